/*
 * Starts and stops the external GalteRex program. Processes are matched by their `ProcessName`,
 * which has no ".exe" suffix. `Apertura_Glosario` avoids starting a second copy, and
 * `Cierre_Glosario` ends the first running copy it finds.
 */
using System.Windows.Forms;

using System.IO ;
using System.Diagnostics;
using System.Data.SqlClient;

using ZalveNo;

namespace ZalveNo.Clases
{
    /// <summary>
    /// Starts and stops the companion GalteRex tool found beside the running executable.
    /// </summary>
    class ControlGlosario
    {

//************************************************************
//          APERTURAS DE GLOSARIOS
        public static void Apertura_Glosario()
        {
             try
             {
                Process[] listaProcesos = Process.GetProcesses();

                foreach (Process p in listaProcesos)
                {

                     // Any running copy counts, so at most one instance is started from here.
                     if (p.ProcessName == "GalteRex")
                        return;

                }

                Process procNotepad = new Process();
                procNotepad.EnableRaisingEvents = false;
                // The executable is looked up in the same folder as the running application, not
                // on the system path.
                procNotepad.StartInfo.FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\GalteRex.exe";
                // Any failure, such as a missing file, is caught and ignored below, so the caller
                // gets no error.
                procNotepad.Start();
            }
            catch  {
            
            }

        }

        public static void Cierre_Glosario()
        {

            Process[] listaProcesos = Process.GetProcesses();

            foreach (Process p in listaProcesos)
            {

                if (p.ProcessName == "GalteRex")
                {
                   // Only the first matching process is killed; returning here leaves any further
                   // copies running.
                   p.Kill();
                   return;
                }

            }


        }
//***********************************************************
    }
}
