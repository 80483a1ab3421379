// Stand-in for the Guifreaks NavigationBar library: a bar of bands, one shown at a time, with a
// button per band to switch, and groups that collapse to their caption. Only the members the
// program calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Guifreaks.NavigationBar
{
    public class NaviBar : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private NaviBand activeBand;

        public NaviBar(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Stored only. The stub shows every band as a small button in one row at the bottom,
        /// whereas the library's bar shows this many bands as large buttons.
        /// </summary>
        public int VisibleLargeButtons { get; set; }

        public NaviBand ActiveBand
        {
            get { return activeBand; }
            set
            {
                activeBand = value;
                foreach (NaviBand band in Controls.OfType<NaviBand>())
                    band.Visible = band == value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var band = e.Control as NaviBand;
            if (band == null)
                return;
            band.Dock = DockStyle.Fill;
            band.BringToFront();
            band.Visible = band == activeBand;
            var button = new Button { Text = band.Text, AutoSize = true, Image = band.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText };
            band.TextChanged += (s, a) => button.Text = band.Text;
            button.Click += (s, a) => ActiveBand = band;
            buttons.Controls.Add(button);
        }
    }

    public class NaviBand : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly Panel clientArea = new Panel { Dock = DockStyle.Fill };

        public NaviBand(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Controls.Add(clientArea);
        }

        public Panel ClientArea
        {
            get { return clientArea; }
        }

        public Image SmallImage { get; set; }
    }

    public class NaviGroup : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 22, BackColor = SystemColors.ControlDark, TextAlign = ContentAlignment.MiddleLeft };
        private bool expanded = true;
        private int expandedHeight;

        public NaviGroup(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Controls.Add(header);
            header.Click += (s, e) => Expanded = !Expanded;
        }

        public string Caption
        {
            get { return header.Text; }
            set { header.Text = value; }
        }

        public ContextMenuStrip HeaderContextMenuStrip
        {
            get { return header.ContextMenuStrip; }
            set { header.ContextMenuStrip = value; }
        }

        public int ExpandedHeight
        {
            get { return expandedHeight; }
            set { expandedHeight = value; }
        }

        /// <summary>A collapsed group shows only its caption.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                foreach (Control control in Controls)
                    if (control != header)
                        control.Visible = value;
                if (Dock != DockStyle.Fill && expandedHeight > 0)
                    Height = value ? expandedHeight : header.Height;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            header.SendToBack();
        }
    }
}
