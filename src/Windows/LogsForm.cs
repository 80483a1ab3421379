using System;
using System.Windows.Forms;
using Aggregator.Util.Logger;

namespace FBReader.GUI
{
    /// <summary>The operations log, and the errors on its second tab.</summary>
    public partial class LogsForm : Form
    {
        public LogsForm() : this(0)
        {
        }

        public LogsForm(int tab)
        {
            InitializeComponent();
            tabControl.SelectedIndex = tab;
            // The handle is made here, on the thread that owns the form, so AddOperation can
            // tell from any thread that it must invoke.
            CreateHandle();
            VisibleChanged += (s, e) =>
                {
                    if (Visible)
                        lstErrors.DataSource = new System.Collections.Generic.List<string>(LogManager.Logger.Errors);
                };
            // The main window shows the same log window again and again, so closing only hides it.
            FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        Hide();
                    }
                };
        }

        public void AddOperation(string text)
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() => AddOperation(text)));
            else
                txtbOperations.AppendText(text.EndsWith("\n") ? text.Replace("\n", Environment.NewLine) : text + Environment.NewLine);
        }
    }
}
