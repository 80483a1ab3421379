using System;
using System.Windows.Forms;

namespace FBReader.Util
{
    /// <summary>
    /// How long the user has not touched the keyboard or mouse. The input is seen through a
    /// message filter of the program's own, so it works wherever Windows Forms runs.
    /// </summary>
    public static class UserIdle
    {
        private static DateTime lastInput = DateTime.Now;

        static UserIdle()
        {
            Application.AddMessageFilter(new InputFilter());
        }

        /// <summary>Seconds since the last input.</summary>
        public static uint GetLastInputTime()
        {
            return (uint)Math.Max(0, (DateTime.Now - lastInput).TotalSeconds);
        }

        private class InputFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYDOWN..WM_SYSKEYUP and WM_MOUSEMOVE..WM_MOUSEWHEEL
                if ((m.Msg >= 0x100 && m.Msg <= 0x105) || (m.Msg >= 0x200 && m.Msg <= 0x20A))
                    lastInput = DateTime.Now;
                return false;
            }
        }
    }
}
