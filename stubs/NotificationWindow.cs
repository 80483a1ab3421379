// Stand-in for the NotificationWindow library: a borderless top-most window at a corner of a
// screen that shows an image, a title and a text for a while. Only the members the program calls
// are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotificationWindow
{
    public enum Position
    {
        TopLeft = 0,
        BottomRight = 1,
        Custom = 2
    }

    public class PopupNotifier : Component
    {
        private Form window;
        private Position position = Position.BottomRight;
        private int screenIndex;

        public PopupNotifier()
        {
            Delay = 3000;
            Size = new Size(400, 100);
            TitleColor = Color.Gray;
            ContentColor = Color.Black;
            BodyColor = SystemColors.Control;
            TitleFont = SystemFonts.CaptionFont;
            ContentFont = SystemFonts.DefaultFont;
        }

        public event EventHandler Click;

        public int Delay { get; set; }
        /// <summary>
        /// AnimationInterval, AnimationDuration, GradientPower, Scroll and ShowGrip are stored but
        /// never read. The stub's window appears and closes at once, with a flat BodyColor and no
        /// grip, whereas the library fades or slides the pop-up in and out and paints its body with
        /// a gradient.
        /// </summary>
        public int AnimationInterval { get; set; }
        public int AnimationDuration { get; set; }
        public int GradientPower { get; set; }
        public string TitleText { get; set; }
        public string ContentText { get; set; }
        public Color TitleColor { get; set; }
        public Color ContentColor { get; set; }
        public Color BodyColor { get; set; }
        public bool Scroll { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowOptionsButton { get; set; }
        public bool ShowGrip { get; set; }
        public Padding TitlePadding { get; set; }
        public Padding ContentPadding { get; set; }
        public Padding ImagePadding { get; set; }
        public Font ContentFont { get; set; }
        public Font TitleFont { get; set; }
        public Size Size { get; set; }
        public Image Image { get; set; }
        public ContextMenuStrip OptionsMenu { get; set; }

        public void SetPosition(Position value)
        {
            position = value;
        }

        public void SetScreen(int index)
        {
            screenIndex = index;
        }

        /// <summary>Shows the window; it closes by itself after Delay milliseconds.</summary>
        public void Popup()
        {
            Hide();
            window = new PopupWindow
                {
                    FormBorderStyle = FormBorderStyle.None,
                    TopMost = true,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Size = Size,
                    BackColor = BodyColor
                };
            Screen[] screens = Screen.AllScreens;
            Rectangle area = screens[screenIndex >= 0 && screenIndex < screens.Length ? screenIndex : 0].WorkingArea;
            window.Location = position == Position.BottomRight
                                  ? new Point(area.Right - Size.Width, area.Bottom - Size.Height)
                                  : area.Location;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            if (ShowCloseButton)
                buttons.Controls.Add(MakeButton("x", (s, e) => Hide()));
            if (ShowOptionsButton && OptionsMenu != null)
            {
                Button options = MakeButton("...", null);
                options.Click += (s, e) => OptionsMenu.Show(options, new Point(0, options.Height));
                buttons.Controls.Add(options);
            }
            var title = new Label { Text = TitleText, ForeColor = TitleColor, Font = TitleFont, Dock = DockStyle.Top, AutoSize = true, Padding = TitlePadding };
            var content = new Label { Text = ContentText, ForeColor = ContentColor, Font = ContentFont, Dock = DockStyle.Fill, Padding = ContentPadding };
            content.Click += OnClick;
            title.Click += OnClick;
            window.Click += OnClick;
            window.Controls.Add(content);
            if (Image != null)
            {
                var picture = new PictureBox { Image = Image, Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.Zoom, Width = Size.Height, Padding = ImagePadding };
                picture.Click += OnClick;
                window.Controls.Add(picture);
            }
            window.Controls.Add(title);
            window.Controls.Add(buttons);

            var timer = new Timer { Interval = Math.Max(1, Delay) };
            Form shown = window;
            timer.Tick += (s, e) =>
                {
                    timer.Dispose();
                    if (window == shown)
                        Hide();
                };
            // Mono gives every window it shows the focus, so the control that had it gets it back.
            Control focused = Form.ActiveForm;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            window.Show();
            if (focused != null && !focused.IsDisposed)
                focused.Focus();
            timer.Start();
        }

        public void Hide()
        {
            if (window != null)
            {
                window.Close();
                window.Dispose();
                window = null;
            }
        }

        /// <summary>The pop-up's window; it does not take the focus from the window the user works in.</summary>
        private class PopupWindow : Form
        {
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }

        private Button MakeButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Width = 28, Height = 24, FlatStyle = FlatStyle.Flat };
            if (click != null)
                button.Click += click;
            return button;
        }

        private void OnClick(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Hide();
            base.Dispose(disposing);
        }
    }
}
