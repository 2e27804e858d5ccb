/*
 * Starts a Windows Forms app under the Spanish (Spain) culture and opens the certificate start
 * form, then holds a nested static class of process-wide fields that any form can read or
 * overwrite at any time.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;

namespace ZalveNo
{
    static class Program
    {      

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only CurrentCulture is set, so number and date formatting and parsing on this thread
            // follow es-ES, for example a comma as the decimal separator, while UI resource lookup
            // is left unchanged.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");

            Application.EnableVisualStyles();
            // This call throws if any window has already been created, so these two lines must
            // stay before the first form is built.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until this form closes, and then Main returns and the process ends.
            Application.Run(new CapaCertificacion.InicialCertificados());
            
        }              

        public static class Variables        
        {            
            public static string WEscribanoRegistroSQL;
            public static string WBaseMG;
            /// <summary>
            /// This is a read-only alias that reads WBaseMG on each access, so it always returns
            /// that field's latest value.
            /// </summary>
            public static string LorlaLio { get { return WBaseMG; } }
            public static string WDocAsuntos;
            public static string WDocMG;
            public static string WPDF;
            public static string WDOC;
            public static string WBACKUP;
            public static string WImagenesMG;
            public static string WImagenesHMG;
            public static string WDocumentosVarios;
            public static PictureBox WRFotoA;
            public static PictureBox WRFotoR;
            public static string WImporteF;
            public static string WCodigoF;
            public static string WClaveSistemaMG;
            /// <summary>
            /// Fields without initializers start as null, 0, false or DateTime.MinValue until some
            /// caller assigns them.
            /// </summary>
            public static int WVersion_Certificado;
            public static int WVersion_Fotocopia;
            public static DateTime WFechaIngreso;
          
            public static int WC_Usuario = 0;
            public static int WMaquinas = 0;
            public static int WC_Entero = 0;           
            public static string WArray = "";
            public static bool WMApellido = true;
            public static bool WMNombres = false ;
            public static bool WMPrefijo = false;          
            public static string WFinger_Data = "";
            public static string WLeyenda1 = "";
            public static string WLeyenda2 = "";
            public static string WWFC = "";
            public static string RDocumento = "";
            public static string REjemplar = "";
            public static bool WHabilitaGestion  = false;  
            public static bool WHabilitaFacturacion  = false; 
            public static bool WHabilitaFirma  = false; 
            public static bool WHabilitaCaja  = false;    
            /// <summary>
            /// Both arrays have fixed sizes, 20 and 100, and their elements start as null, so an
            /// index past 19 or 99 throws IndexOutOfRangeException.
            /// </summary>
            public static string [] txtCompa = new string[20];
            public static string[] WCopia = new string[100];
            
        }
    }
}
