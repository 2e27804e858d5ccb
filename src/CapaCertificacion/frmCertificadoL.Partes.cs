/*
 * Manages the parties grid dtPartes of the certificate form and the per-notary capitalisation
 * options that shape its text. Selecting a notary loads four flags from NOTARIOS into the
 * checkboxes, and each checkbox click writes its new state back to that notary's row. Parties
 * enter the grid in two ways: client codes left in Program.Variables.WCopia by a search form, or
 * '@'-separated strings in IMAGENES found through Program.Variables.RDocumento and REjemplar,
 * which Reparto_Array splits into cells. Program.Variables is the shared channel between this form
 * and the dialogs it opens. Reparto_Array and the document-number validation end in
 * Validar_Duplicidad, which either removes a repeated party or moves on to Control_Costo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;

using System.Windows.Forms;

using System.Data.SqlClient;

using ZalveNo.Clases;
using System.IO;

using System.Diagnostics;


using Microsoft.Reporting.WinForms;

using WSAFIPFE;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using System.Diagnostics.Contracts;
using ZXing.QrCode.Internal;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {

        /// <summary>
        /// Copies the selected notary's four capitalisation flags into the checkboxes and stores
        /// its certificate version in Program.Variables.WVersion_Certificado. If no NOTARIOS row
        /// matches, the checkboxes keep their previous state.
        /// </summary>
        private void comboNotario_SelectedValueChanged(object sender, EventArgs e)
        {
            // While the combo is being data-bound, SelectedValue can be the DataRowView itself,
            // whose ToString is its type name. Returning here avoids querying NOTARIOS with that
            // text.
            if (comboNotario.SelectedValue.ToString() == "System.Data.DataRowView") return;
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader myreader = null;
            SqlCommand LeerNotario = new SqlCommand("select * from NOTARIOS  WHERE C_NOTARIO = @C_NOTARIO", mycon);
            LeerNotario.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue);
            mycon.Open();
            myreader = LeerNotario.ExecuteReader();
            if (myreader.HasRows)
            {
                // Only the first matching row is read.
                myreader.Read();
                // Each option is set to the selected notary's stored value, on or off.
                MAYUSCULA_APELLIDO_CERT.Checked = Convert.ToBoolean(myreader["MAYUSCULA_APELLIDO_CERT"]);
                MAYUSCULA_NOMBRES_CERT.Checked = Convert.ToBoolean(myreader["MAYUSCULA_NOMBRES_CERT"]);
                MAYUSCULA_APELLIDO_PARTES.Checked = Convert.ToBoolean(myreader["MAYUSCULA_APELLIDO_PARTES"]);
                MAYUSCULA_NOMBRES_PARTES.Checked = Convert.ToBoolean(myreader["MAYUSCULA_NOMBRES_PARTES"]);
                Program.Variables.WVersion_Certificado = Convert.ToInt32(myreader["C_VERSION_CERTIFICADO"].ToString());
            }
            mycon.Close();
        }

        /// <summary>
        /// The handler flips Checked itself and then saves the new state to the selected notary's
        /// row. The flag is written into the SQL text as 0 or 1, and the notary code is passed as a
        /// parameter.
        /// </summary>
        private void MAYUSCULA_APELLIDO_CERT_Click(object sender, EventArgs e)
        {
            if (!MAYUSCULA_APELLIDO_CERT.Checked) MAYUSCULA_APELLIDO_CERT.Checked = true;
            else MAYUSCULA_APELLIDO_CERT.Checked = false;

            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            // Convert.ToByte turns the bool into 1 or 0. For example, a checked box gives "UPDATE
            // NOTARIOS SET MAYUSCULA_APELLIDO_CERT = 1 WHERE C_NOTARIO = @C_NOTARIO".
            string query = "UPDATE NOTARIOS SET MAYUSCULA_APELLIDO_CERT = " + Convert.ToByte(MAYUSCULA_APELLIDO_CERT.Checked) + " WHERE C_NOTARIO = @C_NOTARIO";
            SqlCommand InsertarGrupos = new SqlCommand(query, mycon);
            InsertarGrupos.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue);
            mycon.Open();
            InsertarGrupos.ExecuteNonQuery();
            mycon.Close();
        }

        /// <summary>
        /// Same toggle-and-save pattern for the flag that Reparto_Array reads to decide whether
        /// scanned party surnames go fully upper case.
        /// </summary>
        private void MAYUSCULA_APELLIDO_PARTES_Click(object sender, EventArgs e)
        {
            if (!MAYUSCULA_APELLIDO_PARTES.Checked) MAYUSCULA_APELLIDO_PARTES.Checked = true;
            else MAYUSCULA_APELLIDO_PARTES.Checked = false;

            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            string query = "UPDATE NOTARIOS SET MAYUSCULA_APELLIDO_PARTES = " + Convert.ToByte(MAYUSCULA_APELLIDO_PARTES.Checked) + " WHERE C_NOTARIO = @C_NOTARIO";
            SqlCommand InsertarGrupos = new SqlCommand(query, mycon);
            InsertarGrupos.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue);
            mycon.Open();
            InsertarGrupos.ExecuteNonQuery();
            mycon.Close();
        }

        /// <summary>
        /// Same toggle-and-save pattern for the flag that Reparto_Array reads when writing scanned
        /// party first names.
        /// </summary>
        private void MAYUSCULA_NOMBRES_PARTES_Click(object sender, EventArgs e)
        {
            if (!MAYUSCULA_NOMBRES_PARTES.Checked) MAYUSCULA_NOMBRES_PARTES.Checked = true;
            else MAYUSCULA_NOMBRES_PARTES.Checked = false;

            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            string query = "UPDATE NOTARIOS SET MAYUSCULA_NOMBRES_PARTES = " + Convert.ToByte(MAYUSCULA_NOMBRES_PARTES.Checked) + " WHERE C_NOTARIO = @C_NOTARIO";
            SqlCommand InsertarGrupos = new SqlCommand(query, mycon);
            InsertarGrupos.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue);
            mycon.Open();
            InsertarGrupos.ExecuteNonQuery();
            mycon.Close();
        }

        /// <summary>
        /// Same toggle-and-save pattern for the flag that dtPartes_CellValidated reads when a
        /// NOMBRES cell is edited.
        /// </summary>
        private void MAYUSCULA_NOMBRES_CERT_Click(object sender, EventArgs e)
        {
            if (!MAYUSCULA_NOMBRES_CERT.Checked) MAYUSCULA_NOMBRES_CERT.Checked = true;
            else MAYUSCULA_NOMBRES_CERT.Checked = false;

            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            string query = "UPDATE NOTARIOS SET MAYUSCULA_NOMBRES_CERT = " + Convert.ToByte(MAYUSCULA_NOMBRES_CERT.Checked) + " WHERE C_NOTARIO = @C_NOTARIO";
            SqlCommand InsertarGrupos = new SqlCommand(query, mycon);
            InsertarGrupos.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue);
            mycon.Open();
            InsertarGrupos.ExecuteNonQuery();
            mycon.Close();

        }

        /// <summary>
        /// Opens frmSociedades modally with the arguments 0, "" and 1. Nothing is read back into
        /// the grid afterwards.
        /// </summary>
        private void MClienteNuevoJ_Click(object sender, EventArgs e)
        {
            ZalveNo.CapaGestion.frmSociedades F = new ZalveNo.CapaGestion.frmSociedades(0, "",1);
            F.ShowDialog();

        }

        /// <summary>
        /// Opens frmClientes modally with the arguments 0, "", 1 and "". Nothing is read back into
        /// the grid afterwards.
        /// </summary>
        private void MClienteNuevoF_Click(object sender, EventArgs e)
        {
            ZalveNo.CapaGestion.frmClientes F = new ZalveNo.CapaGestion.frmClientes(0, "", 1, "");
            F.ShowDialog();
        }

        /// <summary>
        /// Slots 1 to 99 of WCopia are emptied first, so that frmBClientes_FormClosed finds only
        /// codes chosen in this search. The search form is shown modelessly, so the grid is filled
        /// only when it closes.
        /// </summary>
        private void MClienteBusqueda_Click(object sender, EventArgs e)
        {
            for (int Ciclo = 1; Ciclo < 100; Ciclo++)
            {
                Program.Variables.WCopia[Ciclo] = "";
            }
            ZalveNo.CapaGestion.frmBClientes F = new ZalveNo.CapaGestion.frmBClientes("C");
            F.FormClosed += new FormClosedEventHandler(frmBClientes_FormClosed); //<<----REFRESCA EL DATAGRID AL CERRAR
            F.Show();
        }

        /// <summary>
        /// Walks WCopia from slot 1 and stops at the first empty slot. For each client code it adds
        /// a grid row and fills it from the first row of the query. For example, WCopia[1] = "15"
        /// and WCopia[2] = "" add exactly one party, client 15.
        /// </summary>
        private void frmBClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            for (int Ciclo = 1; Ciclo < 100; Ciclo++)
            {
                if (Program.Variables.WCopia[Ciclo] == "") return;

                // The fill below always writes into the grid's last row (Rows.Count - 1), so
                // Agregar_Parte has to run before it.
                Agregar_Parte();
                // The LEFT JOINs keep the client even when it has no address, province or document
                // rows; the missing columns then come back as DBNull.
                string MYSQuery = "SELECT CLIENTES.C_CLIENTE, CLIENTES.SEXO, C_NACIONALIDAD, C_ESTADO_CIVIL, FEC_NAC, APELLIDO, NOMBRES, CALLE_N_DEP + ' ' + NUMERO + ' ' + PISO_DEP + ', ' + LOCALIDAD AS DIRECCION, "+
                    "PROVINCIAS.DESCRIPCION AS PROVINCIA, CLIENTES_DOCUMENTOS.C_DOCUMENTO, CLIENTES_DOCUMENTOS.DESCRIPCION AS NDOCUMENTO, PERSONA_FISICA, DGI " +
                    "FROM CLIENTES LEFT JOIN CLIENTES_DIRECCION ON CLIENTES_DIRECCION.C_CLIENTE = CLIENTES.C_CLIENTE " +
                    "LEFT JOIN PROVINCIAS ON PROVINCIAS.C_PROVINCIA = CLIENTES_DIRECCION.C_PROVINCIA " +
                    "LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
                    "LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO " +
                    "WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";

                SqlConnection SQLConexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand SQLGuardar = new SqlCommand(MYSQuery, SQLConexion);
                SQLGuardar.Parameters.AddWithValue("@C_CLIENTE", Program.Variables.WCopia[Ciclo]);
                SqlDataReader SQLLector = null;
                SQLConexion.Open();
                SQLLector = SQLGuardar.ExecuteReader();
                // A client with several document rows returns several result rows. The break at
                // the end of the loop means only the first one is used.
                while (SQLLector.Read())
                {
                    int Xn = dtPartes.Rows.Count - 1;
                    // When the DGI flag is true, the added row is left without client data.
                    if (!Convert.ToBoolean(SQLLector["DGI"].ToString()))
                    {
                        // Any SEXO other than "M", including NULL, is shown as Femenino with a
                        // pink row.
                        if (SQLLector["SEXO"].ToString() == "M")
                        {
                            dtPartes.Rows[Xn].Cells["SEXO"].Value = "Masculino";
                            dtPartes.Rows[Xn].DefaultCellStyle.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            dtPartes.Rows[Xn].Cells["SEXO"].Value = "Femenino";
                            dtPartes.Rows[Xn].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                        dtPartes.Rows[Xn].Cells["APELLIDO"].Value = SQLLector["APELLIDO"].ToString();
                        dtPartes.Rows[Xn].Cells["NOMBRES"].Value = SQLLector["NOMBRES"].ToString();
                        if (SQLLector["C_NACIONALIDAD"] != DBNull.Value) dtPartes.Rows[Xn].Cells["NACIONALIDAD"].Value = Convert.ToInt32(SQLLector["C_NACIONALIDAD"].ToString());
                        if (SQLLector["C_ESTADO_CIVIL"] != DBNull.Value) dtPartes.Rows[Xn].Cells["ESTADO_CIVIL"].Value = Convert.ToInt32(SQLLector["C_ESTADO_CIVIL"].ToString());
                        if (SQLLector["FEC_NAC"] != DBNull.Value) dtPartes.Rows[Xn].Cells["FECHA_NACIMIENTO"].Value = Convert.ToDateTime(SQLLector["FEC_NAC"]).ToShortDateString();
                        dtPartes.Rows[Xn].Cells["DIRECCION"].Value = SQLLector["DIRECCION"].ToString();
                        if (SQLLector["C_DOCUMENTO"] != DBNull.Value) dtPartes.Rows[Xn].Cells["TDOCUMENTO"].Value = Convert.ToInt32(SQLLector["C_DOCUMENTO"].ToString());
                        // Numbers that are numeric once dots are removed are regrouped with "N0"
                        // in the current culture. For example, "12.345.678" becomes 12345678 and
                        // is shown as "12.345.678" or "12,345,678" depending on the culture. Other
                        // values are kept exactly as stored.
                        if (!Varias.EsNumero(SQLLector["NDOCUMENTO"].ToString().Replace(".", "")))
                        {
                            dtPartes.Rows[Xn].Cells["NDOCUMENTO"].Value = SQLLector["NDOCUMENTO"].ToString();
                        }
                        else
                        {
                            dtPartes.Rows[Xn].Cells["NDOCUMENTO"].Value = SQLLector["NDOCUMENTO"].ToString().Replace(".", "");
                            dtPartes.Rows[Xn].Cells["NDOCUMENTO"].Value = Convert.ToInt64(dtPartes.Rows[Xn].Cells["NDOCUMENTO"].Value).ToString("N0");
                        }
                    }
                    break;
                }
                SQLConexion.Close();
            }
        }
        /// <summary>
        /// Finds the first certificate of act WC_ACTA by C_CERT_INDICE and builds a file-name
        /// prefix from register, book, act and certificate numbers. It then lets the user pick a
        /// matching file in the DocCert folder beside the executable and starts it.
        /// </summary>
        private void Certificaciones_Click(object sender, EventArgs e)
        {

            DataTable CERTs = new DataTable();
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader myreader = null;
            SqlCommand LeerCerts = new SqlCommand("select ACTAS_CERTIFICADOS.*, ACTAS.ACTA from ACTAS_CERTIFICADOS,ACTAS "+
                "WHERE actas.c_acta=actas_certificados.c_acta and actas_certificados.C_ACTA = " + WC_ACTA + " ORDER BY C_CERT_INDICE", mycon);
            mycon.Open();
            myreader = LeerCerts.ExecuteReader();
            if (myreader.HasRows)
            {
                // Only the first certificate row is used to build the name.
                myreader.Read();


                // Each part is left-padded with spaces and the spaces are replaced by zeros. For
                // example, register 7, book 12, act 345 and certificate 3 give
                // "C007_012_00345_03*". Longer values are not cut.
                string WArchivoCertificado = "C" +
                WC_REGISTRO.ToString().PadLeft(3).Replace(" ", "0") + "_" +
                WC_LIBRO.ToString().PadLeft(3).Replace(" ", "0") + "_" +
                myreader["ACTA"].ToString().PadLeft(5).Replace(" ", "0") + "_" +
                myreader["C_CERTIFICADO"].ToString().ToString().PadLeft(2).Replace(" ", "0") + "*";
                // The connection is closed before the dialog opens, so it is not held while
                // waiting on the user.
                mycon.Close();


                OpenFileDialog openFileDialog2 = new OpenFileDialog();
                openFileDialog2.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\DocCert";
                // With the prefix above, the filter reads "Files (C007_012_00345_03*.*
                // )|C007_012_00345_03*.*", so only files starting with that prefix are listed.
                openFileDialog2.Filter = "Files (" + WArchivoCertificado + ".* )" + "|" + WArchivoCertificado + ".*";
                openFileDialog2.FilterIndex = 1;
                openFileDialog2.Title = "Selección de Escritos";

                try
                {
                    if (openFileDialog2.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            Process oProcess = new Process();

                            oProcess.StartInfo.FileName = openFileDialog2.FileName;
                            oProcess.Start();
                            // Close only releases this Process object's handle; the started
                            // program keeps running.
                            oProcess.Close();
                        }
                        catch
                        {
                            // Any failure to start the file lands here, and the message names the
                            // prefix pattern rather than the chosen file.
                            MessageBox.Show("El archivo " + WArchivoCertificado + Environment.NewLine + "Tiene inconvenientes para leer, o no existe" + Environment.NewLine + "Compruebe existencia", "Vista de archivos");
                        }
                        Cursor.Current = Cursors.Default;
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Reached when the act has no ACTAS_CERTIFICADOS row.
                MessageBox.Show("No existe Word Asociado al ACTA", "Mensaje");
                mycon.Close();
            }
        }



        /// <summary>
        /// frmCodigo runs modally. Its FormClosed handler then adds a party from whatever
        /// RDocumento and REjemplar hold once the dialog has closed.
        /// </summary>
        private void Agregar_Escaneo_Click(object sender, EventArgs e)
        {
            frmCodigo F = new frmCodigo();
            F.FormClosed += new FormClosedEventHandler(frmCodigo_FormClosed);
            F.ShowDialog();
        }

        private void frmCodigo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Alta_Renglon = true appends a new row, so the 0 passed as the row index is ignored.
            Reparto_Array(0, true);
        }

        /// <summary>
        /// Reads the newest IMAGENES row for RDocumento and REjemplar, splits DIGITALIZACION on '@'
        /// and writes the fields into a new row or into row WRenglon. It then applies fixed
        /// defaults and runs the duplicate check. The number of fields chooses the layout: more
        /// than 10 fields means the long layout, otherwise the short one.
        /// </summary>
        private void Reparto_Array(int WRenglon, bool Alta_Renglon)
        {
            // With an empty RDocumento nothing is read and no row is added.
            if (Program.Variables.RDocumento == "") return;
            SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader myreader = null;
            SqlCommand LeerActa = new SqlCommand("select * from IMAGENES WHERE DOCUMENTO = @DOCUMENTO "+
                "AND EJEMPLAR = @EJEMPLAR "+
                "AND DIGITALIZACION != '' ORDER BY FECHA DESC", mycon);
            LeerActa.Parameters.AddWithValue("@DOCUMENTO", Program.Variables.RDocumento);
            // A null REjemplar is sent as DBNull. Under ANSI_NULLS, "EJEMPLAR = NULL" matches no
            // row, so nothing is added.
            LeerActa.Parameters.AddWithValue("@EJEMPLAR", (object)Program.Variables.REjemplar ?? DBNull.Value);
            mycon.Open();
            myreader = LeerActa.ExecuteReader();
            // Only the newest row by FECHA is examined. If it has no '@', the method stops even
            // when older rows have one.
            if (!myreader.HasRows) { mycon.Close(); return; }
            myreader.Read();
            if (myreader["DIGITALIZACION"].ToString().IndexOf("@") < 0)
            {
                mycon.Close();
                return;
            }

            // The raw string stays in Program.Variables.WArray after the method ends.
            Program.Variables.WArray = myreader["DIGITALIZACION"].ToString();
            mycon.Close();
            string WApellidoMaterno = "";
            string WApellidoPaterno = "";

            char WCaracter = '@';
            string[] clientes;
            clientes = Program.Variables.WArray.Split(WCaracter);
            if (clientes.Count() > 10)
            {
                WApellidoMaterno = clientes[1].ToString().Trim();
                WApellidoPaterno = clientes[2].ToString().Trim();
            }
            else
            {
                WApellidoMaterno = clientes[4].ToString().Trim();
                WApellidoPaterno = clientes[5].ToString().Trim();
            }

            // Rows.Add returns the index of the appended row, so WRen points at the row to fill in
            // either case.
            int WRen = 0;
            if (Alta_Renglon)
            {
                WRen = dtPartes.Rows.Add();
            }
            else
            {
                WRen = WRenglon;
            }

            int x = 0;
            // In the long layout the positions used are: 1 document number, 2 ejemplar letter, 4
            // surname, 5 first names, 6 nationality text and 8 sex. Every other position is
            // skipped.
            if (clientes.Count() > 10)
            {
                foreach (string Valor in clientes)
                {
                    switch (x)
                    {
                        case 0:
                            break;
                        case 1:
                            string WDocumento = Valor.Trim();
                            if (Varias.EsNumero(Valor.Trim()))
                            {
                                // A numeric document is regrouped by the current culture. For
                                // example, "30123456" becomes "30.123.456" where the group
                                // separator is a dot. Non-numeric text is kept as trimmed.
                                WDocumento = Convert.ToInt64(Valor.Trim()).ToString("N0");

                            }
                            dtPartes.Rows[WRen].Cells["NDOCUMENTO"].Value = WDocumento;
                            break;
                        case 2:
                            dtPartes.Rows[WRen].Cells["LETRA_EJEMPLAR"].Value = Valor.Trim();
                            break;
                        case 3:
                            break;
                        case 4:
                            // When the flag is unchecked, the text goes through
                            // Ctrol_Clientes.Mayusculas_Minusculas; when it is checked, it is
                            // fully upper-cased.
                            if (!MAYUSCULA_APELLIDO_PARTES.Checked) dtPartes.Rows[WRen].Cells["APELLIDO"].Value = Ctrol_Clientes.Mayusculas_Minusculas(Valor.Trim());
                            else dtPartes.Rows[WRen].Cells["APELLIDO"].Value = Valor.Trim().ToUpper();
                            break;
                        case 5:
                            if (!MAYUSCULA_NOMBRES_PARTES.Checked) dtPartes.Rows[WRen].Cells["NOMBRES"].Value = Ctrol_Clientes.Mayusculas_Minusculas(Valor.Trim());
                            else dtPartes.Rows[WRen].Cells["NOMBRES"].Value = Valor.Trim().ToUpper();
                            break;
                        case 6:
                            // Nationality starts as 1 and is replaced only when T_NACIONALIDAD has
                            // a row whose upper-cased DESCRIPCION equals the trimmed field. The
                            // field itself is not upper-cased, so under a case-sensitive collation
                            // only upper-case text matches.
                            dtPartes.Rows[WRen].Cells["NACIONALIDAD"].Value = 1;
                            // The method's connection, reader and command variables are reused
                            // here. The first connection was already closed before the split.
                            mycon = new SqlConnection(Program.Variables.WBaseMG);
                            myreader = null;
                            LeerActa = new SqlCommand("select C_NACIONALIDAD from T_NACIONALIDAD  WHERE UPPER(DESCRIPCION) = @DESCRIPCION", mycon);
                            LeerActa.Parameters.AddWithValue("@DESCRIPCION", Valor.Trim());
                            mycon.Open();
                            myreader = LeerActa.ExecuteReader();
                            if (myreader.HasRows)
                            {
                                myreader.Read();
                                dtPartes.Rows[WRen].Cells["NACIONALIDAD"].Value = Convert.ToInt32(myreader["C_NACIONALIDAD"].ToString());
                            }
                            mycon.Close();

                            break;
                        case 8:
                            // The grid cell gets "Masculino" only for an exact "M"; any other
                            // value gives "Femenino". The row colour set later is taken from the
                            // first letter of this cell.
                            if (Valor.Trim() == "M") dtPartes.Rows[WRen].Cells["SEXO"].Value = "Masculino";
                            else dtPartes.Rows[WRen].Cells["SEXO"].Value = "Femenino";
                            break;
                        default:
                            break;
                    }
                    x += 1;
                }
            }
            else
            {
                // The short layout uses positions 1 to 5 only. Nationality is not read from it and
                // is set to 1 after the loop.
                foreach (string Valor in clientes)
                {
                    switch (x)
                    {
                        case 0:
                            break;
                        case 1:
                            if (!MAYUSCULA_APELLIDO_PARTES.Checked) dtPartes.Rows[WRen].Cells["APELLIDO"].Value = Ctrol_Clientes.Mayusculas_Minusculas(Valor.Trim());
                            else dtPartes.Rows[WRen].Cells["APELLIDO"].Value = Valor.Trim().ToUpper();
                            break;
                        case 2:
                            if (!MAYUSCULA_NOMBRES_PARTES.Checked) dtPartes.Rows[WRen].Cells["NOMBRES"].Value = Ctrol_Clientes.Mayusculas_Minusculas(Valor.Trim());
                            else dtPartes.Rows[WRen].Cells["NOMBRES"].Value = Valor.Trim().ToUpper();
                            break;
                        case 3:
                            if (Valor.Trim() == "M") dtPartes.Rows[WRen].Cells["SEXO"].Value = "Masculino";
                            else dtPartes.Rows[WRen].Cells["SEXO"].Value = "Femenino";
                            break;
                        case 4:
                            string WDocumento = Valor.Trim();
                            if (Varias.EsNumero(Valor.Trim()))
                            {
                                WDocumento = Convert.ToInt64(Valor.Trim()).ToString("N0");

                            }
                            dtPartes.Rows[WRen].Cells["NDOCUMENTO"].Value = WDocumento;
                            break;
                        case 5:
                            dtPartes.Rows[WRen].Cells["LETRA_EJEMPLAR"].Value = Valor.Trim();
                            break;

                        default:
                            break;
                    }
                    x += 1;
                }
                // 0  RUBRO
                // 1  APELLIDO PATERNO
                // 2  NOMBRE
                // 3  SEXO
                // 4  DOCUMENTO
                // 5  Ejemplar
                dtPartes.Rows[WRen].Cells["NACIONALIDAD"].Value = 1;
            }

            //Defaults
            if (dtPartes.Rows[WRen].Cells["SEXO"].Value.ToString().Substring(0, 1) == "M") dtPartes.Rows[WRen].DefaultCellStyle.BackColor = Color.LightBlue;
            else dtPartes.Rows[WRen].DefaultCellStyle.BackColor = Color.LightPink;

            // These defaults are written on every call. When Reparto_Array refills an existing
            // row, they overwrite that row's address, document type, clause, type, legend and
            // TIPO_C_V. TDOCUMENTO is always set to 96 here.
            dtPartes.Rows[WRen].Cells["DIRECCION"].Value = "";
            dtPartes.Rows[WRen].Cells["FOTO"].Value = "Ver Imagen";
            dtPartes.Rows[WRen].Cells["TDOCUMENTO"].Value = 96;
            dtPartes.Rows[WRen].Cells["INCISO"].Value = "A";
            dtPartes.Rows[WRen].Cells["TIPO"].Value = "";
            dtPartes.Rows[WRen].Cells["LEYENDA"].Value = "";
            dtPartes.Rows[WRen].Cells["TIPO_C_V"].Value = 2;
            // The check can remove the row that was just filled, if its document already appears
            // in another row.
            Validar_Duplicidad(WRen);
        }

        /// <summary>
        /// Normalises a cell after it has been edited, according to its column. The NDOCUMENTO case
        /// can also refill the row from IMAGENES and remove it as a duplicate.
        /// </summary>
        private void dtPartes_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            switch (dtPartes.Columns[e.ColumnIndex].Name)
            {
                case "APELLIDO":
                    // Upper-casing follows the certificate flags, not the party flags used by
                    // Reparto_Array. When the flag is off, the typed text is left as is.
                    if (MAYUSCULA_APELLIDO_CERT.Checked) dtPartes.Rows[e.RowIndex].Cells["APELLIDO"].Value = dtPartes.Rows[e.RowIndex].Cells["APELLIDO"].Value.ToString().ToUpper();
                    break;
                case "NOMBRES":
                    if (MAYUSCULA_NOMBRES_CERT.Checked) dtPartes.Rows[e.RowIndex].Cells["NOMBRES"].Value = dtPartes.Rows[e.RowIndex].Cells["NOMBRES"].Value.ToString().ToUpper();
                    break;
                case "FECHA_NACIMIENTO":
                    // An empty or null date, or one Varias.EsFecha rejects, becomes the fixed
                    // placeholder "01-01-1800". A valid date is rewritten in the current culture's
                    // short format.
                    bool WEstado = false;
                    if (dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value != null) WEstado = dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value.ToString().Trim() != "";
                    if (!WEstado) dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value = "01-01-1800";
                    else
                    {
                        if (!Varias.EsFecha(dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value.ToString())) dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value = "01-01-1800";
                        else dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value = Convert.ToDateTime(dtPartes.Rows[e.RowIndex].Cells["FECHA_NACIMIENTO"].Value).ToShortDateString();
                    }
                    break;
                case "INCISO":
                    // A null value becomes "" so later code can call ToString on it; otherwise the
                    // text is upper-cased.
                    if (dtPartes.Rows[e.RowIndex].Cells["INCISO"].Value == null) dtPartes.Rows[e.RowIndex].Cells["INCISO"].Value = "";
                    else dtPartes.Rows[e.RowIndex].Cells["INCISO"].Value = dtPartes.Rows[e.RowIndex].Cells["INCISO"].Value.ToString().ToUpper();
                    break;
                case "LETRA_EJEMPLAR":
                    // A null value becomes ""; otherwise the text is upper-cased.
                    if (dtPartes.Rows[e.RowIndex].Cells["LETRA_EJEMPLAR"].Value == null) dtPartes.Rows[e.RowIndex].Cells["LETRA_EJEMPLAR"].Value = "";
                    else dtPartes.Rows[e.RowIndex].Cells["LETRA_EJEMPLAR"].Value = dtPartes.Rows[e.RowIndex].Cells["LETRA_EJEMPLAR"].Value.ToString().ToUpper();
                    break;
                case "NDOCUMENTO":
                    // A null value becomes "". Otherwise the text is upper-cased and its dots are
                    // removed, so "12.345.678" is stored as "12345678".
                    if (dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value == null) dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value = "";
                    else
                    {
                        dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value = dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value.ToString().ToUpper();
                        dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value = dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value.ToString().Replace(".", "");
                    }
                    // A non-empty number is looked up in IMAGENES by document type and by a LIKE
                    // match anywhere in DIGITALIZACION. For example, "1234567" also matches a
                    // string containing "91234567". The newest ID_IMAGEN comes first.
                    if (dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value.ToString().Trim() != "")
                    {
                        SqlConnection mycon = new SqlConnection(Program.Variables.WBaseMG);
                        SqlDataReader myreader = null;
                        SqlCommand LeerActa = new SqlCommand("select * from IMAGENES WHERE C_DOCUMENTO = @C_DOCUMENTO " +
                                                                                        " AND DIGITALIZACION LIKE '%' + @DIGITALIZACION + '%'" +
                                                                                        " ORDER BY ID_IMAGEN DESC", mycon);
                        // The document type is read from the grid's current row, while the number
                        // comes from the edited row.
                        LeerActa.Parameters.AddWithValue("@C_DOCUMENTO", dtPartes.CurrentRow.Cells["TDOCUMENTO"].Value.ToString());
                        LeerActa.Parameters.AddWithValue("@DIGITALIZACION", dtPartes.Rows[e.RowIndex].Cells["NDOCUMENTO"].Value.ToString());
                        mycon.Open();
                        myreader = LeerActa.ExecuteReader();
                        if (myreader.HasRows)
                        {
                            myreader.Read();

                            // When the stored string contains no '0' character, it is not parsed:
                            // only the duplicate check runs.
                            if (myreader["DIGITALIZACION"].ToString().IndexOf("0") < 0)
                            {
                                mycon.Close();
                                Validar_Duplicidad(e.RowIndex);
                                return;
                            }

                            try
                            {
                                string Digitalizacion = myreader["DIGITALIZACION"].ToString();
                                if (Digitalizacion != "")
                                {
                                    char WCaracter = '@';
                                    string[] clientes;
                                    clientes = Digitalizacion.Split(WCaracter);
                                    // RDocumento and REjemplar are taken from the positions each
                                    // layout uses for document and ejemplar, so that Reparto_Array
                                    // finds this record again. Any exception, such as too few
                                    // fields, is swallowed and leaves the previous values in
                                    // place.
                                    if (clientes.Count() > 10)
                                    {
                                        Program.Variables.RDocumento = clientes[1].ToString();
                                        Program.Variables.REjemplar = clientes[2].ToString();
                                    }
                                    else
                                    {
                                        Program.Variables.RDocumento = clientes[4].ToString();
                                        Program.Variables.REjemplar = clientes[5].ToString();

                                    }
                                }
                            } catch { }

                            mycon.Close();
                            // Passing false refills the edited row in place instead of appending
                            // one. Reparto_Array runs its own duplicate check, and the check below
                            // runs again afterwards.
                            Reparto_Array(e.RowIndex, false);

                        }
                        mycon.Close();
                        Validar_Duplicidad(e.RowIndex);
                    }
                    break;

                // An empty or null TIPO clears BLEYENDA and locks it. Any other value sets
                // BLEYENDA to "Nota" and makes it editable.
                case "TIPO":
                    bool WSeleccionado;
                    if (dtPartes.Rows[e.RowIndex].Cells["TIPO"].Value == null) WSeleccionado = false;
                    else WSeleccionado = dtPartes.Rows[e.RowIndex].Cells["TIPO"].Value.ToString() != "";
                    if (!WSeleccionado)
                    {
                        dtPartes.Rows[e.RowIndex].Cells["BLEYENDA"].Value = "";
                        dtPartes.Rows[e.RowIndex].Cells["BLEYENDA"].ReadOnly = true;
                        dtPartes.Rows[e.RowIndex].Cells["TIPO"].Value = "";
                    }
                    else
                    {
                        dtPartes.Rows[e.RowIndex].Cells["BLEYENDA"].Value = "Nota";
                        dtPartes.Rows[e.RowIndex].Cells["BLEYENDA"].ReadOnly = false;
                    }
                    break;

                default:
                    break;
            }
        }
        private void Opciones_Click(object sender, EventArgs e)
        {
            // Opens the certificate options form modally; nothing is read back here.
            frmOpcionesCert F = new frmOpcionesCert();
            F.ShowDialog();
        }

        /// <summary>
        /// Compares row WRenglon with every other row by trimmed, dot-free document number and by
        /// document type. On the first match it shows a message, blanks the row and removes it,
        /// returning without calling Control_Costo. If there is no match, Control_Costo runs. For
        /// example, "12.345.678" and "12345678" with the same TDOCUMENTO count as the same party.
        /// Two rows with empty "" numbers and equal types also match.
        /// </summary>
        private void Validar_Duplicidad (int WRenglon)
        {
            // Any exception, for example a null cell value in one of the compared rows, is
            // swallowed. Neither the removal nor Control_Costo then happens.
            try { 
            for (int WRen = 0; WRen <= (dtPartes.Rows.Count - 1); WRen++)
            {
                if (WRenglon != WRen)
                {
                    string WDocCompara = dtPartes.Rows[WRenglon].Cells["NDOCUMENTO"].Value.ToString().Trim().Replace(".","");
                    string WDigitado = dtPartes.Rows[WRen].Cells["NDOCUMENTO"].Value.ToString().Trim().Replace(".", "");
                    if (WDigitado == WDocCompara && dtPartes.Rows[WRen].Cells["TDOCUMENTO"].Value.ToString().Trim() == dtPartes.Rows[WRenglon].Cells["TDOCUMENTO"].Value.ToString().Trim())
                    {
                        MessageBox.Show("Documento ya fué ingresado en el ACTA", "Control de documento");
                        dtPartes.Rows[WRenglon].Cells["APELLIDO"].Value = "";
                        dtPartes.Rows[WRenglon].Cells["NOMBRES"].Value = "";
                        dtPartes.Rows[WRenglon].Cells["NDOCUMENTO"].Value = "";
                        dtPartes.Rows[WRenglon].Cells["LETRA_EJEMPLAR"].Value = "";
                        dtPartes.Rows[WRenglon].Cells["DIRECCION"].Value = "";
                        dtPartes.Rows[WRenglon].Cells["FECHA_NACIMIENTO"].Value = "";
                        // After RemoveAt, later rows shift up one index, so the method returns at
                        // once instead of continuing with stale indexes.
                        dtPartes.Rows.RemoveAt(WRenglon);
                        return;
                    }
                }
            }
            // Control_Costo runs only after the whole grid has been checked without finding a
            // duplicate.
            Control_Costo();
            }
            catch { }
        }


    }
}
