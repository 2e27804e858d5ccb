/*
 * Brings a running program's main window to the foreground by looking the process up by name and
 * calling user32's SetForegroundWindow. FindWindow is declared but ActivateApp doesn't use it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace ZalveNo.Clases
{
    public class PlatformInvokeTest
    {
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
		

		/// <summary>
		/// If no process has this name, nothing happens; if several do, the first one returned is
		/// used.
		/// </summary>
		public static void ActivateApp(string processName)
            {
                Process[] p = Process.GetProcessesByName(processName);

                // Activate the first instance of the process
                if (p.Count() > 0)
                    SetForegroundWindow(p[0].MainWindowHandle);
			
				
            }

    } // end class PlatformInvokeTest
}
