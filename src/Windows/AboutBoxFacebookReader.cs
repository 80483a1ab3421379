using System.Reflection;
using System.Windows.Forms;

namespace FBReader.GUI
{
    /// <summary>The program's name, version, build and release date.</summary>
    public class AboutBoxFacebookReader : Form
    {
        public AboutBoxFacebookReader()
        {
            Text = "About FB Reader";
            ClientSize = new System.Drawing.Size(400, 160);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, Padding = new Padding(12), Text = Describe() });
        }

        internal static string Describe()
        {
            var settings = Properties.Settings.Default;
            return string.Format("FB Reader\r\nVersion {0} ({1})\r\nBuild {2}\r\nReleased {3:d}",
                                 Assembly.GetExecutingAssembly().GetName().Version, settings.VersionNumber, settings.BuildNumber, settings.ReleaseDate);
        }
    }

    /// <summary>The program's version history: the version in use and its release.</summary>
    public class VersionHistoryDialog : Form
    {
        public VersionHistoryDialog()
        {
            Text = "Version history";
            ClientSize = new System.Drawing.Size(400, 160);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, Text = AboutBoxFacebookReader.Describe() });
        }
    }
}
