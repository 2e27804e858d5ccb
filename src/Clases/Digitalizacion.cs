/*
 * Looks up the text for a `C_MENSAJE_HUELLA` code in `MENSAJES_HUELLA` and returns it prefixed
 * with "Error:  ". If no row matches, the message shows the code itself after the same prefix.
 */
using System;
using System.Data.SqlClient;


using System.Drawing.Imaging;
using System.Windows.Forms;



using DocRenderer = ZXing.Datamatrix.DataMatrixWriter;

namespace ZalveNo.Clases
{
    class Digitalizacion
    {
        //Retorna el mesaje de la huella digital.
        public static string Mensajes_Huella(string C_MENSAJE_HUELLA)
        {
            String mensaje;            
            
            mensaje = "Error:  " + C_MENSAJE_HUELLA;

            SqlConnection cn_Datos = new SqlConnection(Program.Variables.LorlaLio);

            string strSql = "SELECT * FROM MENSAJES_HUELLA WHERE C_MENSAJE_HUELLA = @C_MENSAJE_HUELLA";

            SqlCommand cmRptGrupo = new SqlCommand(strSql, cn_Datos);
            // A null code is sent as an empty string, so the query still runs and normally falls
            // back to the default message.
            cmRptGrupo.Parameters.AddWithValue("@C_MENSAJE_HUELLA", C_MENSAJE_HUELLA ?? "");

            SqlDataReader dtrGrupo = null;

            cn_Datos.Open();

            dtrGrupo = cmRptGrupo.ExecuteReader();

            if (dtrGrupo.HasRows)
            {
                // Only the first matching row's `DETALLE` is used.
                dtrGrupo.Read();

                mensaje = "Error:  " + dtrGrupo["DETALLE"].ToString();

            }

            cn_Datos.Close();

            return mensaje;

        }


    }
}
