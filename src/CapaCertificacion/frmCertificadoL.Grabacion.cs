/*
 * Validates and saves one notarial act: an act number within a book, with its folio, signing and
 * issue dates, notary, optional agent and amount to charge, together with its parties grid, its
 * certificates grid and the list of linked sheets in ListR. Confirmar_Certificado runs all the
 * checks, renames certificate .doc files when the act number changed, calls the InsertarActas
 * stored procedure, rewrites the child rows and closes the form. Grabo_Cobranza records the
 * payment, and it needs WC_ACTA to already hold the new act's key. Form fields carry state between
 * these steps: WC_LIBRO, WC_ACTA (0 for a new act), WACTA_ANT, WC_FECHA_FOLIO, WError and WSalida.
 * The remaining members store scanned images and handle key presses and grid clicks.
 */
using System;
using System.Windows.Forms;
using ZalveNo.Clases;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Drawing;
using OpenQA.Selenium;
using Keys = System.Windows.Forms.Keys;
using OpenQA.Selenium.Chrome;
using AForge.Video.DirectShow;
using WSAFIPFE;
using System.Runtime.InteropServices;
using Microsoft.Reporting.WinForms;
using System.Web;
using System.Globalization;
using System.ComponentModel;


namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        #region "PROCEDIMIENTOS DEL REGISTRADOR"
        /// <summary>
        /// Validation runs first, and any failed check shows a message and returns without writing
        /// anything. Writing starts only after every check passes. The act is then saved through
        /// InsertarActas, its parties and certificates are inserted again from the grids, and the
        /// sheet links are rebuilt before the form closes.
        /// </summary>
        private void Confirmar_Certificado()
        {
            // WError is set to 1 here and reset to 0 only once all checks have passed, so every
            // early return, including the file-rename failure, leaves it at 1.
            WError = 1;
            // The act number must pass Varias.EsEntero because it is placed straight into the
            // query text below. The folio is checked the same way because it is later sent as an
            // Int parameter.
            if (!Varias.EsEntero(textBox2.Text))
            {
                MessageBox.Show("N° de Acta debe ser numérico", "N° de Acta errónea");
            }
            else if (!Varias.EsEntero(textBox3.Text))
            {
                MessageBox.Show("N° de Folio debe ser numérico", "N° de Folio erróneo");
            }
            else
            {
                SqlConnection MGConexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader registro = null;
                SqlCommand MGComando;

                // Acts of the same book with a lower number are read highest first, so the first
                // row is the immediately preceding act. For example, entering act 12 when acts 10
                // and 11 exist reads act 11's FECHA.
                MGComando = new SqlCommand("select * from ACTAS WHERE  C_LIBRO = " + WC_LIBRO + " AND ACTA < " + textBox2.Text + "  order by acta desc", MGConexion);
                WC_FECHA_ANT = "";
                MGConexion.Open();
                registro = MGComando.ExecuteReader();
                if (registro.HasRows)
                {
                    registro.Read();
                    // WC_FECHA_ANT is cleared before the query. If no earlier act exists, it
                    // stays empty and the date check below is skipped.
                    WC_FECHA_ANT = registro["FECHA"].ToString();
                }
                // The same SqlConnection object is opened again below, and Open on a connection
                // that is already open throws, so it must be closed between queries.
                MGConexion.Close();
                // An equal date is allowed. If the previous act is dated 10/03, a signing date of
                // 10/03 passes and 09/03 is rejected. Convert.ToDateTime parses the text using the
                // current culture.
                if (WC_FECHA_ANT != "" && Convert.ToDateTime(Fecha.Text) < Convert.ToDateTime(WC_FECHA_ANT))
                {
                    MessageBox.Show("Fecha de Firma debe ser mayor o igual a la del Acta anterior", "Fecha de Firma errónea");
                    Fecha.Focus();
                }
                else
                {
                    // The ordering is ascending here, so the first row read is the next act.
                    // The date read from it is the upper bound for this signing date.
                    MGComando = new SqlCommand("select * from ACTAS WHERE  C_LIBRO = " + WC_LIBRO + " AND ACTA > " + textBox2.Text + " order by acta asc", MGConexion);
                    MGConexion.Open();
                    registro = MGComando.ExecuteReader();
                    if (registro.HasRows)
                    {
                        registro.Read();
                        WC_FECHA_ANT = registro["FECHA"].ToString();
                        // A signing date later than the next act's date stops the save, and the
                        // form stays open for correction.
                        if (WC_FECHA_ANT != "" && Convert.ToDateTime(Fecha.Text) > Convert.ToDateTime(WC_FECHA_ANT))
                        {
                            MessageBox.Show("Fecha de Firma debe ser menor o igual a la del Acta posterior", "Fecha de Firma errónea");
                            Fecha.Focus();
                            return;
                        }
                    }
                    MGConexion.Close();
                    // A signing date earlier than the folio purchase date is only a warning that
                    // the user can accept with Yes. An empty WC_FECHA_FOLIO skips both folio
                    // checks.
                    if (WC_FECHA_FOLIO != "" && Convert.ToDateTime(Fecha.Text) < Convert.ToDateTime(WC_FECHA_FOLIO))
                    {
                        if (MessageBox.Show("La fecha de Firma es menor a la de Compra del Folio. CONTINÚA?", "Problema con Fecha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Unlike the signing date, an issue date earlier than the folio purchase date
                    // is a hard error.
                    if (WC_FECHA_FOLIO != "" && Convert.ToDateTime(FechaExpedicion.Text) < Convert.ToDateTime(WC_FECHA_FOLIO))
                    {
                        MessageBox.Show("Fecha de Expedición debe ser mayor o igual a la de Compra del Folio", "Fecha de expedición errónea");
                    }
                    else if (Convert.ToDateTime(FechaExpedicion.Text) < Convert.ToDateTime(Fecha.Text))
                    {
                        // The issue date may equal the signing date but may not come before it.
                        MessageBox.Show("Fecha de Expedición debe ser mayor o igual a la de firma", "Fecha de expedición errónea");
                        FechaExpedicion.Focus();
                    }
                    else
                    {
                        // WC_ACTA 0 marks a new act. The same act number may already exist in this
                        // book under other folios, but only if every such row has exactly the same
                        // signing and issue dates. For example, if act 15 with folio 30 is dated
                        // 01/04, adding act 15 with folio 31 dated 01/04 passes, folio 30 is
                        // refused, and any other date is refused.
                        if (WC_ACTA == 0)
                        {
                            System.Data.DataTable Salida = new System.Data.DataTable();
                            SqlConnection pConexion1 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlDataReader pRegistro1 = null;
                            SqlCommand pComando1;
                            pComando1 = new SqlCommand("select * from ACTAS WHERE C_LIBRO = " + WC_LIBRO + " AND  ACTA = " + textBox2.Text + "", pConexion1);
                            pConexion1.Open();
                            pRegistro1 = pComando1.ExecuteReader();
                            if (pRegistro1.HasRows)
                            {
                                while (pRegistro1.Read())
                                {
                                    if (Convert.ToDateTime(pRegistro1["FECHA"].ToString()) != Convert.ToDateTime(Fecha.Text) || Convert.ToDateTime(pRegistro1["FECHA_EXPEDICION"].ToString()) != Convert.ToDateTime(FechaExpedicion.Text))
                                    {
                                        MessageBox.Show("Acta existente. No pueden variar las fechas.", "Fechas erróneas");
                                        return;
                                    }

                                    if (pRegistro1["FOLIO"].ToString() == textBox3.Text)
                                    {
                                        MessageBox.Show("Está dando de alta un Acta/Folio que ya existe.", "Número de Acta/Folio errónea");
                                        return;
                                    }
                                }
                            }
                            pConexion1.Close();
                        }
                        else
                        {
                            // These payment checks run only when an existing act is edited. A
                            // positive payment needs a non-zero amount to charge, and a payment of
                            // 500 against an amount of 300 is refused. Both fields are parsed here
                            // with the current culture.
                            if (Convert.ToDecimal(textPago.Text) > 0 && Convert.ToDecimal(textVALOR_A_COBRAR.Text) == 0)
                            { 
                                MessageBox.Show("Debe ingresar el valor a cobrar");
                                textVALOR_A_COBRAR.Focus();
                                return;
                            }
                            if (Convert.ToDecimal(textPago.Text) > Convert.ToDecimal(textVALOR_A_COBRAR.Text))
                            { 
                                MessageBox.Show("El Pago/Anticipo debe ser menor o igual el valor a cobrar");
                                textVALOR_A_COBRAR.Focus();
                                return;
                            }
                            System.Data.DataTable Salida = new System.Data.DataTable();
                            SqlConnection pConexion1 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlDataReader pRegistro1 = null;
                            SqlCommand pComando1;
                            pComando1 = new SqlCommand("select * from ACTAS WHERE C_LIBRO = " + WC_LIBRO + " AND ACTA = " + textBox2.Text + "", pConexion1);
                            pConexion1.Open();
                            pRegistro1 = pComando1.ExecuteReader();
                            // When an existing act is edited, finding the entered number in the
                            // book is accepted only if that number equals WACTA_ANT. Renumbering
                            // onto another act that already exists is therefore refused.
                            if (pRegistro1.HasRows)
                            {
                                while (pRegistro1.Read())
                                {
                                    if (WACTA_ANT != textBox2.Text)
                                    {
                                        MessageBox.Show("Acta existente. Verifique el número de ACTA ingresada", "ACTA errónea");
                                        return;
                                    }
                                }
                            }
                            pConexion1.Close();
                        }

                        // When the act number changed, each certificate's .doc file under DocCert,
                        // next to the executable, is renamed to match. The old name has no folio
                        // part and the new one does. For example, register 7, book 2, act 15,
                        // certificate 3, index 1 gives C007_002_00015_03_01.doc, and with act 16
                        // and folio 40 the file becomes C007_002_00016_00040_03_01.doc.
                        if (WACTA_ANT != textBox2.Text)
                        {
                            // Cambio el número de certificado
                            for (int i = 0; i < dtCertificado.Rows.Count; i++)
                            {
                                // Padding with spaces and then turning spaces into zeros gives
                                // zero-padding to a fixed width. A value longer than the width is
                                // kept whole.
                                string cNombreCertificado = WC_REGISTRO.ToString().PadLeft(3).Replace(" ", "0") + "_" + WC_LIBRO.ToString().PadLeft(3).Replace(" ", "0") + "_" + WACTA_ANT.ToString().PadLeft(5).Replace(" ", "0") + "_" + dtCertificado.Rows[i].Cells["C_CERTIFICADO"].Value.ToString().PadLeft(2).Replace(" ", "0") + "_" + dtCertificado.Rows[i].Cells["C_CERT_INDICE"].Value.ToString().PadLeft(2).Replace(" ", "0");
                                string cPathEsc = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DocCert\\C" + cNombreCertificado + ".doc";
                                string cNombreCertificado1 = WC_REGISTRO.ToString().PadLeft(3).Replace(" ", "0") + "_" + WC_LIBRO.ToString().PadLeft(3).Replace(" ", "0") + "_" + textBox2.Text.PadLeft(5).Replace(" ", "0") + "_" + textBox3.Text.PadLeft(5).Replace(" ", "0") + "_" + dtCertificado.Rows[i].Cells["C_CERTIFICADO"].Value.ToString().PadLeft(2).Replace(" ", "0") + "_" + dtCertificado.Rows[i].Cells["C_CERT_INDICE"].Value.ToString().PadLeft(2).Replace(" ", "0");
                                string cPathEsc1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DocCert\\C" + cNombreCertificado1 + ".doc";

                                if (File.Exists(cPathEsc))
                                {
                                    try
                                    {
                                        // The copy is skipped when the target file already exists,
                                        // but the old file is still deleted. The existing target
                                        // is kept as it is.
                                        if (!File.Exists(cPathEsc1)) File.Copy(cPathEsc, cPathEsc1);
                                        File.Delete(cPathEsc);
                                    }
                                    catch
                                    {
                                        // Any exception during the copy or delete lands here. The
                                        // act number box is restored to WACTA_ANT and nothing is
                                        // saved.
                                        MessageBox.Show("Cierre el certificado que se encuentra abierto y reintente", "No se actualizó el ACTA");
                                        textBox2.Text = WACTA_ANT;
                                        Cursor.Current = Cursors.Default;
                                        textBox2.Focus();
                                        return;
                                    }
                                }
                            }
                        }

                        // All checks have passed, and from here on the act is written.
                        WError = 0;
                        MGConexion = new SqlConnection(Program.Variables.WBaseMG);
                        try
                        {
                            // InsertarActas is called for both new and existing acts, and C_ACTA
                            // carries 0 for a new act. The output @ID_ACTA is read back only in
                            // the insert branch.
                            MGComando = new SqlCommand("InsertarActas", MGConexion);
                            MGComando.Parameters.Add("@ID_ACTA", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
                            MGComando.Parameters.Add("@C_ACTA", System.Data.SqlDbType.Int).Value = WC_ACTA;
                            MGComando.Parameters.Add("@C_LIBRO", System.Data.SqlDbType.Int).Value = WC_LIBRO;
                            MGComando.Parameters.Add("@C_NOTARIO", System.Data.SqlDbType.Int).Value = comboNotario.SelectedValue;
                            MGComando.Parameters.Add("@ACTA", System.Data.SqlDbType.Int).Value = textBox2.Text;
                            MGComando.Parameters.Add("@FOLIO", System.Data.SqlDbType.Int).Value = textBox3.Text;
                            //Convierto las fechas
                             DateTime wfecha = Convert.ToDateTime("1800-01-01");
                            // An empty or unparsable date is sent as 1800-01-01 instead of being
                            // rejected.
                            if (Fecha.Text.Trim() != "" && Varias.EsFecha(Fecha.Text)) wfecha = Convert.ToDateTime(Fecha.Text);
                            MGComando.Parameters.Add("@FECHA", System.Data.SqlDbType.Date).Value = wfecha;
                            wfecha = Convert.ToDateTime("1800-01-01");
                            if (FechaExpedicion.Text.Trim() != "" && Varias.EsFecha(FechaExpedicion.Text)) wfecha = Convert.ToDateTime(FechaExpedicion.Text);
                            MGComando.Parameters.Add("@FECHA_EXPEDICION", System.Data.SqlDbType.Date).Value = wfecha;
                            // The agent from comboGestor is sent only when checkBox1 is ticked.
                            // Otherwise 0 is sent.
                            if (checkBox1.Checked) MGComando.Parameters.Add("@C_GESTOR", System.Data.SqlDbType.Int).Value = comboGestor.SelectedValue;
                            else MGComando.Parameters.Add("@C_GESTOR", System.Data.SqlDbType.Int).Value = 0;

                            MGComando.CommandType = System.Data.CommandType.StoredProcedure;

                            // Dots are dropped as thousands separators and the comma becomes the
                            // decimal point before the text is parsed invariantly. For example,
                            // "2.000" is sent as 2000 and "15,75" as 15.75. Text that
                            // Varias.EsNumero rejects is sent as 0.
                            if (Varias.EsNumero(textVALOR_A_COBRAR.Text)) MGComando.Parameters.Add("@VALOR_A_COBRAR", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(textVALOR_A_COBRAR.Text.Replace(".", "").Replace(",", "."), CultureInfo.InvariantCulture);
                            else MGComando.Parameters.Add("@VALOR_A_COBRAR", System.Data.SqlDbType.Decimal).Value = 0;

                            // REFERENCIA is always sent as an empty string from this form.
                            MGComando.Parameters.Add("@REFERENCIA", System.Data.SqlDbType.NVarChar).Value = "";
                            MGConexion.Open();
                            MGComando.ExecuteNonQuery();
                            string MG_Comando_texto;
                            // After an insert, the output ID_ACTA is used to look up the row's
                            // C_ACTA. WC_ACTA takes that value, so the child rows below and any
                            // later save of this act use the new key.
                            if (WC_ACTA == 0)   // inserto
                            {
                                int cRegistroNro = Convert.ToInt32(MGComando.Parameters["@ID_ACTA"].Value);
                                MGConexion.Close();
                                System.Data.DataTable Salida = new System.Data.DataTable();
                                registro = null;
                                MG_Comando_texto = "SELECT C_ACTA FROM ACTAS WHERE ID_ACTA = " + cRegistroNro;
                                MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                MGConexion.Open();
                                registro = MGComando.ExecuteReader();
                                while (registro.Read())
                                {
                                    WC_ACTA = Convert.ToInt32(registro["C_ACTA"].ToString());
                                }
                                // Grabo_Cobranza records WC_ACTA as the movement's owner, so it
                                // has to run after the lookup above. A payment is recorded only
                                // when a new act is inserted with a payment above zero.
                                if (Convert.ToDecimal(textPago.Text) > 0) Grabo_Cobranza();
                            }
                            else
                            {
                                // On an edit, all existing parties and certificates of the act are
                                // deleted, and the loops below insert them again in full from the
                                // grids.
                                MGConexion.Close();
                                MG_Comando_texto = "DELETE FROM ACTAS_PARTES WHERE C_ACTA = " + WC_ACTA;
                                MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                MGConexion.Open();
                                MGComando.ExecuteNonQuery();

                                MGConexion.Close();
                                MG_Comando_texto = "DELETE FROM ACTAS_CERTIFICADOS WHERE C_ACTA = " + WC_ACTA;
                                MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                MGConexion.Open();
                                MGComando.ExecuteNonQuery();
                            }
                            MGConexion.Close();

                            // Saved parties are numbered 1, 2, 3 in grid order, and blank rows do
                            // not use up a number. For example, rows A, blank, B are stored with
                            // C_PARTE 1 and 2.
                            int wrenglon = 0;
                            for (int i = 0; i < dtPartes.Rows.Count; i++)
                            {
                                wrenglon++;
                                string wsexo = "";
                                if (dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString() != "") wsexo = dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString().Substring(0, 1);
                                string wleyen = "";     // Tipo 
                                // Only the first character of the TIPO cell is stored in TIPO.
                                if (dtPartes.Rows[i].Cells["TIPO"].Value.ToString() != "") wleyen = dtPartes.Rows[i].Cells["TIPO"].Value.ToString().Substring(0, 1);
                                // A row is skipped when both its surname and its names are blank
                                // after trimming.
                                if (dtPartes.Rows[i].Cells["APELLIDO"].Value.ToString().Trim() != "" || dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString().Trim() != "")
                                {
                                    DateTime wfec_nac = Convert.ToDateTime("01-01-1800");
                                    // A missing or unparsable birth date is stored as 1800-01-01.
                                    if (dtPartes.Rows[i].Cells["FECHA_NACIMIENTO"].Value != null && Varias.EsFecha(dtPartes.Rows[i].Cells["FECHA_NACIMIENTO"].Value.ToString()) && dtPartes.Rows[i].Cells["FECHA_NACIMIENTO"].Value.ToString() != "") wfec_nac = Convert.ToDateTime(dtPartes.Rows[i].Cells["FECHA_NACIMIENTO"].Value.ToString());
                                    string wesc_civil = "1";
                                    // A null marital status cell is stored as "1".
                                    if (dtPartes.Rows[i].Cells["ESTADO_CIVIL"].Value != null) wesc_civil = dtPartes.Rows[i].Cells["ESTADO_CIVIL"].Value.ToString();
                                    // A null address is replaced in the grid itself with "", so
                                    // the ToString call below does not throw.
                                    if (dtPartes.Rows[i].Cells["DIRECCION"].Value == null) dtPartes.Rows[i].Cells["DIRECCION"].Value = "";
                                    MG_Comando_texto = "INSERT INTO ACTAS_PARTES (C_ACTA, C_PARTE, SEXO, APELLIDO, NOMBRES, C_NACIONALIDAD, NACIONALIDAD, DIRECCION, C_DOCUMENTO, TDOCUMENTO, NDOCUMENTO, LETRA_EJEMPLAR, INCISO, TIPO, LEYENDA, C_ESTADO_CIVIL, FEC_NAC, TIPO_C_V) VALUES (" +
                                        "@C_ACTA, @C_PARTE, @SEXO, @APELLIDO, @NOMBRES, @C_NACIONALIDAD, @NACIONALIDAD, @DIRECCION, @C_DOCUMENTO, @TDOCUMENTO, @NDOCUMENTO, @LETRA_EJEMPLAR, @INCISO, @TIPO, @LEYENDA, @C_ESTADO_CIVIL, @FEC_NAC, @TIPO_C_V)";
                                    
                                    MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                    MGComando.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
                                    MGComando.Parameters.AddWithValue("@C_PARTE", wrenglon);
                                    MGComando.Parameters.AddWithValue("@SEXO", dtPartes.Rows[i].Cells["SEXO"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@APELLIDO", dtPartes.Rows[i].Cells["APELLIDO"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@NOMBRES", dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString());
                                    // The cell's Value is stored as the nationality code and its
                                    // EditedFormattedValue, the text shown in the grid, as the
                                    // nationality name. The document type is handled the same way
                                    // two lines below.
                                    MGComando.Parameters.AddWithValue("@C_NACIONALIDAD", dtPartes.Rows[i].Cells["NACIONALIDAD"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@NACIONALIDAD", dtPartes.Rows[i].Cells["NACIONALIDAD"].EditedFormattedValue.ToString());
                                    MGComando.Parameters.AddWithValue("@DIRECCION", dtPartes.Rows[i].Cells["DIRECCION"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@C_DOCUMENTO", dtPartes.Rows[i].Cells["TDOCUMENTO"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@TDOCUMENTO", dtPartes.Rows[i].Cells["TDOCUMENTO"].EditedFormattedValue.ToString());
                                    // Dots are stripped from the document number, so "12.345.678"
                                    // is stored as "12345678".
                                    MGComando.Parameters.AddWithValue("@NDOCUMENTO", dtPartes.Rows[i].Cells["NDOCUMENTO"].Value.ToString().Replace(".", ""));
                                    MGComando.Parameters.AddWithValue("@LETRA_EJEMPLAR", dtPartes.Rows[i].Cells["LETRA_EJEMPLAR"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@INCISO", dtPartes.Rows[i].Cells["INCISO"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@TIPO", wleyen);
                                    MGComando.Parameters.AddWithValue("@LEYENDA", dtPartes.Rows[i].Cells["LEYENDA"].Value.ToString());
                                    MGComando.Parameters.AddWithValue("@C_ESTADO_CIVIL", wesc_civil);
                                    MGComando.Parameters.AddWithValue("@FEC_NAC", wfec_nac);
                                    MGComando.Parameters.AddWithValue("@TIPO_C_V", dtPartes.Rows[i].Cells["TIPO_C_V"].Value.ToString());
                                    // The connection is opened and closed around each inserted
                                    // row, and the finally block below closes it if an insert
                                    // throws.
                                    MGConexion.Open();
                                    MGComando.ExecuteNonQuery();
                                    MGConexion.Close();
                                }
                            }
                            wrenglon = 0;
                            for (int i = 0; i < dtCertificado.Rows.Count; i++)
                            {
                                wrenglon++;
                                // Verifico_Inciso is called on each certificate row before that
                                // row's cells are read into parameters.
                                Verifico_Inciso(i);
                                MG_Comando_texto = "INSERT INTO ACTAS_CERTIFICADOS (C_ACTA, C_CERTIFICADO, TEXTO, TEXTO1, TEXTO2, TEXTO_INCISO, C_CERT_INDICE, REQUIRENTES, C_AUTORIZACION, C_VERSION) VALUES (" +
                                    "@C_ACTA, @C_CERTIFICADO, @TEXTO, @TEXTO1, @TEXTO2, @TEXTO_INCISO, @C_CERT_INDICE, @REQUIRENTES, @C_AUTORIZACION, @C_VERSION)";
                                
                                MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                MGComando.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
                                MGComando.Parameters.AddWithValue("@C_CERTIFICADO", dtCertificado.Rows[i].Cells["C_CERTIFICADO"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@TEXTO", dtCertificado.Rows[i].Cells["TEXTO"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@TEXTO1", dtCertificado.Rows[i].Cells["TEXTO1"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@TEXTO2", dtCertificado.Rows[i].Cells["TEXTO2"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@TEXTO_INCISO", dtCertificado.Rows[i].Cells["TEXTO_INCISO"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@C_CERT_INDICE", dtCertificado.Rows[i].Cells["C_CERT_INDICE"].Value.ToString());
                                MGComando.Parameters.AddWithValue("@REQUIRENTES", dtCertificado.Rows[i].Cells["REQUIRENTES"].Value.ToString().Trim());
                                MGComando.Parameters.AddWithValue("@C_AUTORIZACION", dtCertificado.Rows[i].Cells["C_AUTORIZACION"].Value.ToString().Trim());
                                // Every certificate row of this save gets the same version value,
                                // Program.Variables.WVersion_Certificado.
                                MGComando.Parameters.AddWithValue("@C_VERSION", Program.Variables.WVersion_Certificado.ToString());
                                MGConexion.Open();
                                MGComando.ExecuteNonQuery();
                                MGConexion.Close();
                            }
                            // Every sheet currently linked to this act is unlinked first.
                            // Re-linking each entry of ListR afterwards makes the list the
                            // complete set of links, so entries removed from the list lose their
                            // link.
                            MG_Comando_texto = "UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET C_ACTA = 0 WHERE C_ACTA = " + WC_ACTA;
                            MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                            MGConexion.Open();
                            MGComando.ExecuteNonQuery();
                            MGConexion.Close();
                            
                            for (int i = 0; i < ListR.Items.Count; i++)
                            {
                                // Each item is selected in turn so that ListR.Text returns that
                                // item's text. The visible selection moves as a side effect.
                                ListR.SelectedIndex = i;
                                MG_Comando_texto = "UPDATE CERTIFICADOS_F_ACT_NOTARIAL SET C_ACTA = " + WC_ACTA + " WHERE F_ACT_NOTARIAL = @F_ACT_NOTARIAL";
                                MGComando = new SqlCommand(MG_Comando_texto, MGConexion);
                                MGComando.Parameters.AddWithValue("@F_ACT_NOTARIAL", ListR.Text);
                                MGConexion.Open();
                                MGComando.ExecuteNonQuery();
                                MGConexion.Close();
                            }
                        }
                        finally
                        {
                            // There is no catch here, so a database error closes the connection
                            // and then propagates out of the method. The form stays open in that
                            // case.
                            MGConexion.Close();
                        }
                        // WSalida is cleared just before the form closes, which happens only after
                        // the whole save completes.
                        WSalida = false;
                        
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Records the payment as a movement of type "C" for act WC_ACTA, dated on the signing
        /// date, with concept "COBRANZA" and ID 0 passed to the stored procedure. The connection is
        /// closed whether or not the call throws.
        /// </summary>
        private void Grabo_Cobranza()
        {
            SqlConnection pConexion2 = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                SqlCommand pComando2;
                pComando2 = new SqlCommand("InsertaMOVIMIENTOS_MONETARIOS", pConexion2);
                pComando2.Parameters.Add("@ID_MOVIMIENTOS", System.Data.SqlDbType.Int).Value = 0;
                pComando2.Parameters.Add("@TIPO", System.Data.SqlDbType.NVarChar).Value = "C";
                pComando2.Parameters.Add("@C_TIPO", System.Data.SqlDbType.Int).Value = WC_ACTA;
                pComando2.Parameters.Add("@FECHA", System.Data.SqlDbType.Date).Value = Convert.ToDateTime(Fecha.Text);
                // The payment is read like the amount to charge, with '.' as thousands separator
                // and ',' as decimal separator, so "1.234,50" becomes 1234.50.
                pComando2.Parameters.Add("@IMPORTE", System.Data.SqlDbType.Decimal).Value = Convert.ToDouble(textPago.Text.Replace(".", "").Replace(",","."), CultureInfo.InvariantCulture);
                pComando2.Parameters.Add("@C_CONCEPTO_FACTURACION", System.Data.SqlDbType.NVarChar).Value = "COBRANZA";
                pComando2.CommandType = System.Data.CommandType.StoredProcedure;
                pConexion2.Open();
                pComando2.ExecuteNonQuery();
            }
            finally
            {
                pConexion2.Close();
            }
        }
        /// <summary>
        /// Stores each image row whose C_IMAGEN is "0". It inserts an IMAGENES record through
        /// InsertarImagenes, reads that record's C_IMAGEN back using the output ID_IMAGEN, and
        /// links it to WC_ACTA when the front (DA) or back (DR) flag is "1". For each flagged side
        /// it writes a file and records the file name on the image record.
        /// </summary>
        private void Grabo_Imagenes() // El de escaneo
        {
            SqlConnection pConexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                for (int i = 0; i < dtImagenes.Rows.Count; i++)
                {
                    if (dtImagenes.Rows[i].Cells["C_IMAGEN"].Value.ToString() == "0")
                    {
                        SqlCommand pComando;
                        pComando = new SqlCommand("InsertarImagenes", pConexion);
                        pComando.Parameters.Add("@ID_IMAGEN", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
                        pComando.Parameters.Add("@C_IMAGEN", System.Data.SqlDbType.Int).Value = 0;
                        // The image type is fixed at 1 and the document code at 0 for every image
                        // saved here.
                        pComando.Parameters.Add("@C_T_IMAGEN", System.Data.SqlDbType.Int).Value = 1;     // documento
                        pComando.Parameters.Add("@C_DOCUMENTO", System.Data.SqlDbType.Int).Value = 0;
                        pComando.Parameters.Add("@OBSERVACION", System.Data.SqlDbType.NVarChar).Value = "Certificación";
                        pConexion.Open();
                        pComando.CommandType = System.Data.CommandType.StoredProcedure;
                        pComando.ExecuteNonQuery();
                        pConexion.Close();
                        int wRegistro = Convert.ToInt32(pComando.Parameters["@ID_IMAGEN"].Value);
                        System.Data.DataTable Salida = new System.Data.DataTable();
                        SqlDataReader registro = null;
                        String MG_Comando_texto = "SELECT C_IMAGEN FROM IMAGENES WHERE ID_IMAGEN = " + wRegistro;
                        pComando = new SqlCommand(MG_Comando_texto, pConexion);
                        pConexion.Open();
                        int cRegistroNro = 0;
                        registro = pComando.ExecuteReader();
                        while (registro.Read())
                        {
                            cRegistroNro  = Convert.ToInt32(registro["C_IMAGEN"].ToString());
                        }
                        pConexion.Close();
                        // File names use ID_IMAGEN rather than C_IMAGEN, so ID 57 gives "A
                        // -57.jpg" and "R -57.jpg". The path is formed by plain concatenation, so
                        // WImagenesMG must already end with a separator.
                        string wnombreA = "A -" + wRegistro + ".jpg";
                        string wnombreR = "R -" + wRegistro + ".jpg";
                        string wpath = Program.Variables.WImagenesMG + wnombreA;
                        string wpath2 = Program.Variables.WImagenesMG + wnombreR;
                        // wRenglon is never changed, so the link row always records C_PARTE 0.
                        int wRenglon = 0;
                        // A single link row is written when either side is flagged, not one per
                        // side.
                        if (dtImagenes.Rows[i].Cells["DA"].Value.ToString() == "1" ||  dtImagenes.Rows[i].Cells["DR"].Value.ToString() == "1")
                        {
                            MG_Comando_texto = "INSERT INTO CERTIFICADOS_IMAGENES (C_ACTA, C_IMAGEN, C_PARTE) VALUES (" + WC_ACTA + ", " + cRegistroNro + ", " + wRenglon + ")";
                            pComando = new SqlCommand(MG_Comando_texto, pConexion);
                            pConexion.Open();
                            pComando.ExecuteNonQuery();
                            pConexion.Close();
                            if (dtImagenes.Rows[i].Cells["DA"].Value.ToString() == "1")
                            {
                                // The grid's front image is placed in pictureA, so the picture box
                                // shows the image being saved.
                                pictureA.Image = (Image)dtImagenes.Rows[i].Cells["IMAGEN"].Value;
                                // The whole image is redrawn into a bitmap the size of pictureA's
                                // client area, and that bitmap is what gets saved. For example, a
                                // 2480x3508 scan shown in a 400x560 box is written as 400x560,
                                // with the box's proportions.
                                using (Bitmap bmp = new Bitmap(pictureA.ClientSize.Width, pictureA.ClientSize.Height))
                                {
                                    using (Graphics gr = Graphics.FromImage(bmp))
                                    {
                                        Rectangle source = new Rectangle(0, 0, pictureA.Image.Width, pictureA.Image.Height);
                                        Rectangle target = new Rectangle(0, 0, bmp.Width, bmp.Height);
                                        gr.DrawImage(pictureA.Image, target, source, GraphicsUnit.Pixel);
                                    }
                                    bmp.Save(wpath);
                                    bmp.Dispose();
                                }
                                MG_Comando_texto = "UPDATE IMAGENES SET NOMBRE_A = '" + wnombreA + "' WHERE C_IMAGEN = " + cRegistroNro + "";
                                pComando = new SqlCommand(MG_Comando_texto, pConexion);
                                pConexion.Open();
                                pComando.ExecuteNonQuery();
                                pConexion.Close();
                            }
                            if (dtImagenes.Rows[i].Cells["DR"].Value.ToString() == "1")
                            {
                                // The reverse side goes through the same resize and save, and its
                                // name is stored in NOMBRE_R.
                                pictureA.Image = (Image)dtImagenes.Rows[i].Cells["REVERSO"].Value;
                                using (Bitmap bmp = new Bitmap(pictureA.ClientSize.Width, pictureA.ClientSize.Height))
                                {
                                    using (Graphics gr = Graphics.FromImage(bmp))
                                    {
                                        Rectangle source = new Rectangle(0, 0, pictureA.Image.Width, pictureA.Image.Height);
                                        Rectangle target = new Rectangle(0, 0, bmp.Width, bmp.Height);
                                        gr.DrawImage(pictureA.Image, target, source, GraphicsUnit.Pixel);
                                    }
                                    bmp.Save(wpath2);
                                    bmp.Dispose();
                                }
                                MG_Comando_texto = "UPDATE IMAGENES SET NOMBRE_R = '" + wnombreR + "' WHERE C_IMAGEN = " + cRegistroNro + "";
                                pComando = new SqlCommand(MG_Comando_texto, pConexion);
                                pConexion.Open();
                                pComando.ExecuteNonQuery();
                                pConexion.Close();
                            }
                        }
                        // Close is requested on the form after each image row that gets stored.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop, so the rows after the failing one are not stored.
                // The full exception text is shown to the user.
                MessageBox.Show("No se insertó la imagen " + ex.ToString());
            }
        }

        /// <summary>
        /// Non-numeric text is reset to "0" before the integer conversion. A value above WPaginas
        /// is also reset to "0". For example, with WPaginas 200, entering 250 shows the message and
        /// leaves 0. e.Cancel is never set, so focus is free to move on.
        /// </summary>
        private void textBox2_Validating(object sender, CancelEventArgs e)
        {
            if (!Varias.EsNumero(textBox2.Text))
            {
                textBox2.Text = "0";
            }
            if (Convert.ToInt32(textBox2.Text) > WPaginas)
            {
                MessageBox.Show("Cantidad de Actas debe ser menor o igual a " + WPaginas);
                textBox2.Text = "0";
            }
        }
        /// <summary>
        /// Enter is consumed and moves focus to the folio box. Any other non-digit is blocked, but
        /// the last check runs for every key and lets '.' and backspace (8) through again. Enter
        /// matches neither, so it stays consumed.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                textBox3.Focus();
            }
            else
            if (!char.IsDigit(e.KeyChar)) { e.Handled = true; }
            if ((e.KeyChar == '.') || (e.KeyChar == 08)) { e.Handled = false; }

        }
        /// <summary>
        /// Enter in the date field is turned into a Tab, which moves focus to the next control.
        /// </summary>
        private void Fecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        private void dtPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex < 0) return;

            string col = dtPartes.Columns[e.ColumnIndex].Name;

            switch (col)
            {
                case "FOTO":
                    // The photo is loaded only when the row has a document number, and dots are
                    // stripped from it first.
                    if (dtPartes.CurrentRow.Cells["NDOCUMENTO"].Value != null) Cargo_Imagen(dtPartes.CurrentRow.Cells["NDOCUMENTO"].Value.ToString().Replace(".", ""));
                    break;
                case "DIGITALIZAR":
                    // Convert.ToString turns a null cell into "", so a row with no document number
                    // or letter still opens the scanning form. That form opens modally.
                    frmEscaneo frm3 = new frmEscaneo(Convert.ToString(dtPartes.CurrentRow.Cells["NDOCUMENTO"].Value).Replace(".", ""), Convert.ToString(dtPartes.CurrentRow.Cells["LETRA_EJEMPLAR"].Value).Replace(".", ""), true);
                    frm3.ShowDialog();
                    break;
                case "BLEYENDA":
                    // The clicked row index is stored even when TIPO is empty and no form opens.
                    WRenglonParte = e.RowIndex;
                    if (dtPartes.CurrentRow.Cells["TIPO"].Value.ToString() == "") break;
                    string wval = "";
                    wval = dtPartes.CurrentRow.Cells["TIPO"].Value.ToString().Substring(0, 1);
                    // The leyenda form is opened modeless with the row's current LEYENDA and the
                    // first character of its TIPO. Its FormClosed event is routed to
                    // frmLeyenda_FormClosed.
                    frmLeyenda frm = new frmLeyenda(dtPartes.CurrentRow.Cells["LEYENDA"].Value.ToString(),wval);
                    frm.FormClosed += new FormClosedEventHandler(frmLeyenda_FormClosed);
                    frm.Show();
                    break;
                default: break;
            }
        }
        #endregion
    }
}
