/*
 * Stores messages and their recipients in the database named by Program.Variables.WBaseMG, and
 * sends email. Enviar_Mensaje creates a message with the InsertarMENSAJES stored procedure and
 * returns its new ID, or it updates an existing message and deletes all of that message's
 * recipients. Enviar_Mensaje_Usuarios then writes one recipient row per user with four flags.
 * Because editing a message wipes its recipients, recipient rows have to be written after
 * Enviar_Mensaje. Enviar_Mail reads SMTP settings from a SERVER_INTERNET row, sends the mail over
 * SSL and shows the result in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;


namespace ZalveNo.Clases
{
    class EnviarCorreo
    {
        /// <summary>
        /// Deleting before inserting means that calling this twice for the same message and user
        /// leaves a single row that holds the latest flags.
        /// </summary>
        public static void Enviar_Mensaje_Usuarios(int ID, int C_USUARIO, bool Recordar, bool Alarma, bool Agenda, bool Email)
        {

            SqlConnection CnSql = new SqlConnection(Program.Variables.WBaseMG);


            string vl_consulta = "DELETE FROM MENSAJES_USUARIOS WHERE ID_MENSAJE = " + ID + " and C_USUARIO = " + C_USUARIO;
            SqlCommand Sql = new SqlCommand(vl_consulta, CnSql);
            CnSql.Open();
            Sql.ExecuteNonQuery();
            CnSql.Close();

            // Convert.ToByte stores each bool as 1 or 0.
            vl_consulta = "INSERT INTO MENSAJES_USUARIOS (ID_MENSAJE, C_USUARIO, RECORDAR, ALARMA, AGENDA, EMAIL) VALUES (" + ID + ", " + C_USUARIO + ", " + Convert.ToByte(Recordar) + ", " + Convert.ToByte(Alarma) + ", " + Convert.ToByte(Agenda) + ", " + Convert.ToByte(Email) + ")";
            Sql = new SqlCommand(vl_consulta, CnSql);
            CnSql.Open();
            Sql.ExecuteNonQuery();
            CnSql.Close();
        }
        /// <summary>
        /// An ID of 0 creates a new message; any other ID edits that existing message. Both paths
        /// return the message's ID.
        /// </summary>
        public static int Enviar_Mensaje(int ID, string Fecha, bool Alarma, string Mensaje)
        {

            SqlConnection CnSql = new SqlConnection(Program.Variables.WBaseMG);


            if (ID != 0)
            {
                string vl_consulta = "UPDATE MENSAJES SET FECHA = @FECHA, ACTO = @ACTO WHERE ID_MENSAJE = " + ID;
                SqlCommand Sql = new SqlCommand(vl_consulta, CnSql);
                // A null Fecha or Mensaje is sent as DBNull, so the column is set to NULL.
                Sql.Parameters.Add("@FECHA", SqlDbType.NVarChar).Value = (object)Fecha ?? DBNull.Value;
                Sql.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = (object)Mensaje ?? DBNull.Value;
                CnSql.Open();
                Sql.ExecuteNonQuery();
                CnSql.Close();

                // Removes every recipient of the edited message; the caller must add them again
                // with Enviar_Mensaje_Usuarios.
                vl_consulta = "DELETE FROM MENSAJES_USUARIOS  WHERE ID_MENSAJE = " + ID;
                Sql = new SqlCommand(vl_consulta, CnSql);
                CnSql.Open();
                Sql.ExecuteNonQuery();
                CnSql.Close();


                return ID;
            }
            else
            {
                SqlCommand Sql = new SqlCommand("InsertarMENSAJES", CnSql);



                // The stored procedure fills this output parameter with the new message ID, which
                // is read back once the command has run.
                Sql.Parameters.Add("@ID_MENSAJE", SqlDbType.Int).Direction = ParameterDirection.Output;
                // The date string goes into a DateTime parameter, so it is converted when the
                // command runs, and a string that can't be read as a date makes the execution
                // fail.
                Sql.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = Fecha;
                Sql.Parameters.Add("@ACTO", SqlDbType.NVarChar).Value = Mensaje;
                Sql.Parameters.Add("@C_USUARIO", SqlDbType.Int).Value = Program.Variables.WC_Usuario;
                Sql.CommandType = CommandType.StoredProcedure;

                CnSql.Open();


                Sql.ExecuteNonQuery();


                CnSql.Close();


                return Convert.ToInt32(Sql.Parameters["@ID_MENSAJE"].Value);

            }

        }

        /// <summary>
        /// Returns true only after Send succeeds. Any exception, such as a bad address, a bad port
        /// value or an SMTP error, is shown in a message box and returns false.
        /// </summary>
        public static bool Enviar_Mail(int ID, string Receptor, string Asunto, string Mensaje, string Adjunto)
        {
            try
            {

                using (SqlConnection WSql = new SqlConnection(Program.Variables.WBaseMG))
                {

                    string vl_consulta = "select * from SERVER_INTERNET WHERE ID_SERVER = " + ID;
                    SqlDataReader VR = null;
                    WSql.Open();
                    SqlCommand Sql = new SqlCommand(vl_consulta, WSql);
                    Sql.ExecuteNonQuery();
                    VR = Sql.ExecuteReader();

                    // If no server row matches ID, the method stops and returns false before any
                    // mail is built.
                    if (!VR.HasRows)
                    {
                        MessageBox.Show("Servidor seleccionado inexistente");
                        return false;
                    }
                    else
                    {
                        // Only the first row is read, and its NOMBRE, SERVER, PUERTO and PASSWORD
                        // fields configure the sender and the SMTP client.
                        VR.Read();
                    }

                    var eMail = Receptor;
                    var eAsunto = Asunto;
                    var eMensaje = Mensaje;

                    var email = new System.Net.Mail.MailMessage();
                    email.To.Add(new System.Net.Mail.MailAddress(eMail));
                    // The row's NOMBRE value is used both as the From address and as the SMTP
                    // login name.
                    email.From = new System.Net.Mail.MailAddress(VR["NOMBRE"].ToString());
                    email.Subject = eAsunto;
                    email.Body = eMensaje;
                    email.IsBodyHtml = false;

                    //Compruebo si se va a enviar algún archivo adjunto
                    if (Adjunto != "")
                    {
                        // Adjunto is a comma-separated list of paths, and paths are not trimmed.
                        // For example, "a.pdf,b.txt" where only a.pdf exists attaches just a.pdf,
                        // and missing files are skipped without notice.
                        var adjuntos = Adjunto.Split(',');
                        foreach (var a in adjuntos)
                        {

                            if (File.Exists(a))
                                email.Attachments.Add(new System.Net.Mail.Attachment(a));
                        }
                    }

                    System.Net.Mail.SmtpClient s = new System.Net.Mail.SmtpClient();

                    s.Host = VR["SERVER"].ToString();
                    // A PUERTO value that isn't numeric throws here, and the catch below handles
                    // it.
                    s.Port = Convert.ToInt32(VR["PUERTO"].ToString());

                    using (s)
                    {
                        s.Credentials = new System.Net.NetworkCredential(VR["NOMBRE"].ToString(),
                            VR["PASSWORD"].ToString());
                        //Habilitamos la conexion SSL
                        s.EnableSsl = true;
                        s.Send(email);
                    }

                    MessageBox.Show("Mensaje enviado");

                    return true;
                }
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
                return false;

            }
        }
    }
}
