/*
 * Adds a SetState extension to ProgressBar that sends message 1040 through user32 SendMessage to
 * the bar's handle, with state as wParam.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace ZalveNo.Clases
{
    public static class ModifyProgressBarColor
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr w, IntPtr l);
        public static void SetState(this ProgressBar pBar, int state)
        {
            SendMessage(pBar.Handle, 1040, (IntPtr)state, IntPtr.Zero);
        }
    }
}
