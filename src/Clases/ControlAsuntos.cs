using System.Diagnostics;

namespace ZalveNo.Clases
{
    /// <summary>
    /// Stops the companion matters tool, as ControlGlosario does for the glossary.
    /// </summary>
    class ControlAsuntos
    {
        public static void Cierre_Asuntos()
        {
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName == "MawAsuntos")
                {
                    p.Kill();
                    return;
                }
            }
        }
    }
}
