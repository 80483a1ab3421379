/*
 * Wraps MessageBox.Show with an owner window. The short overload always uses an OK button and the
 * information icon, and ShowException always logs the exception before it decides whether to show
 * the message.
 */
using System;
using System.Windows.Forms;
using Aggregator.Util.Logger;

namespace FBReader.Util
{
    /// <summary>The program's message boxes.</summary>
    public static class MessageShow
    {
        public static DialogResult ShowMessage(IWin32Window owner, string text, string caption,
                                               MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult ShowMessage(IWin32Window owner, string text, string caption)
        {
            return ShowMessage(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Logs the exception and, unless silent, shows it.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool silent = false)
        {
            LogManager.Logger.LogException(ex);
            // A silent call still logs, and only the dialog is skipped; the main window passes the
            // inverse of its notify-on-errors setting here.
            if (!silent)
                ShowMessage(owner, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
