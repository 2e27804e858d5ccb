/*
 * Edits the text of one certificate and sends the result back to its caller through the shared
 * string Program.Variables.WArray. The constructor stores the caller's values, including the grid
 * of parties; the Load handler copies named parties into dtReq and reads the certificate row from
 * T_CERTIFICADOS. For type "M" it shows the texts passed in and keeps the row's templates for
 * GenerarTexto; for other types it fills textBox1 from the template through Control_ListPermisos.
 * Vehicle certificates, with TIPO "V", also get the vehicle panel through Control_Grilla.
 * Confirmar writes a ♫-separated record into WArray, Cancelar writes an empty string and Borrar
 * writes "B".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion {
    public partial class frmCertificado : Form
    {
        /// <summary>
        /// Caller's grid of parties; Confirmar writes the buyer or seller choice back into its
        /// rows, so the caller sees the change.
        /// </summary>
        private DataGridView WdtPartes;
        /// <summary>
        /// Filled only by Cargo_Tipo, from the first field of WArray.
        /// </summary>
        int WC_Tipo = 0;
        int WC_Certificado = 0;
        int WC_CERT_INDICE = 0;
        int WC_LIBRO = 0;
        int WC_REGISTRO = 0;
        int WC_AUTORIZACION = 0;
        /// <summary>
        /// Acta number used in the Word file name built by Borrar, kept apart from WC_ACTA.
        /// </summary>
        int WACTA_Real = 0;
        string WTexto = "";
        string WTexto1 = "";
        string WTexto2 = "";
        string WTipo = "";
        string WRequirentes = "";
        string WTextoInciso = "";
        /// <summary>
        /// Raw templates from T_CERTIFICADOS; GenerarTexto rebuilds the text from these on every
        /// click, so earlier edits in the boxes are lost.
        /// </summary>
        string WTexto_Programa = "";
        string WTexto_Programa1 = "";
        string WTexto_Programa2 = "";
        /// <summary>
        /// TIPO column of the certificate row; "V" selects the vehicle panel, and it decides which
        /// plural rules GenerarTexto and CambioPlurales apply.
        /// </summary>
        string WTipoCertificado_Vehiculo_Otro="";
        /// <summary>
        /// Buyer and seller counts among requirentes, recomputed before each use.
        /// </summary>
        int CantPartes_Com = 0;
        int CantPartes_Ven = 0;
        /// <summary>
        /// Output of CambioPlurales, read by Control_ListPermisos right after the call.
        /// </summary>
        string TextoX = "";
        int WC_ACTA = 0;

        /// <summary>
        /// WRequirentes holds source row indexes of the requirentes as text; Tipo "A" marks every
        /// party and "M" opens the form with texts already written.
        /// </summary>
        public frmCertificado(string Tipo, int C_Certificado, string Texto, string TextoInciso, string Requirentes, DataGridView dtPartes, int WACTA, int CERT_INDICE, int Registro, int Acta, int Libro, int C_AUTORIZACION, string Texto1, string Texto2)
        {
            InitializeComponent();
            WC_Certificado = C_Certificado;
            WTexto = Texto;
            WTexto1= Texto1;
            WTexto2 = Texto2;
            WTipo = Tipo;
            WdtPartes = dtPartes;
            WRequirentes = Requirentes;
            WTextoInciso = TextoInciso;
            WC_ACTA = WACTA;
            WC_CERT_INDICE = CERT_INDICE;
            WC_LIBRO = Libro;
            WC_REGISTRO = Registro;
            WACTA_Real = Acta;
            WC_AUTORIZACION = C_AUTORIZACION;
        }

        /// <summary>
        /// The combo must be loaded before a stored authorization can be selected in it.
        /// </summary>
        private void frmTCertificado_Load(object sender, EventArgs e) {
            Clases.Varias.Cargo_Combo(comboAutorizacion, "SELECT C_AUTORIZACION AS C_ID, DESCRIPCION FROM T_AUTORIZACIONES ORDER BY DESCRIPCION", "Autorizaciones");
            // Checking the box first runs checkBox2_CheckedChanged, which shows the combo when it
            // has items; only then does setting SelectedValue run
            // comboAutorizacion_SelectedIndexChanged with the combo visible, so the authorization
            // text reaches textBox3.
            if(WC_AUTORIZACION != 0) {
                checkBox2.Checked = true;
                comboAutorizacion.SelectedValue = WC_AUTORIZACION;
                comboAutorizacion.Visible = true;
            }

            // These three certificate versions do not use the completeness radio buttons.
            if (Program.Variables.WVersion_Certificado == 3 || Program.Variables.WVersion_Certificado == 4 || Program.Variables.WVersion_Certificado == 5) {
                DatosComprador.Visible = false;
                DatosVendedor.Visible = false;
            }

            dtReq.Rows.Clear();

            // Parties with a blank surname and first name are skipped. CODIGO stores the source
            // row index, not the dtReq row, so later code can find the caller's row. For example,
            // if row 1 is blank, source row 2 becomes dtReq row 1 with CODIGO 2.
            for (int x = 0; x < WdtPartes.Rows.Count; x++) {
                if (WdtPartes.Rows[x].Cells["APELLIDO"].Value.ToString().Trim() != "" || WdtPartes.Rows[x].Cells["NOMBRES"].Value.ToString().Trim() != "") {
                    int Row = dtReq.Rows.Add();
                    string Requirente = WdtPartes.Rows[x].Cells["APELLIDO"].Value.ToString() + " " + WdtPartes.Rows[x].Cells["NOMBRES"].Value.ToString();
                    dtReq.Rows[Row].Cells["REQUIRENTE"].Value = Requirente;
                    dtReq.Rows[Row].Cells["CODIGO"].Value = x;
                    dtReq.Rows[Row].Cells["TIPO"].Value = WdtPartes.Rows[x].Cells["TIPO"].Value.ToString();
                    dtReq.Rows[Row].Cells["LEYENDA"].Value = WdtPartes.Rows[x].Cells["LEYENDA"].Value.ToString();
                    // The caller codes a buyer as "2"; any other value is shown as seller, and
                    // Confirmar turns the name back into 2 or 1.
                    if (WdtPartes.Rows[x].Cells["TIPO_C_V"].Value.ToString() == "2")
                        dtReq.Rows[Row].Cells["TIPO_C_V"].Value = "Comprador";
                    else
                        dtReq.Rows[Row].Cells["TIPO_C_V"].Value = "Vendedor";
                    // A row is marked when its index text appears in WRequirentes, or for every
                    // row when the type is "A".
                    if (WRequirentes.IndexOf(Convert.ToString(x)) >= 0 || WTipo == "A")
                        dtReq.Rows[Row].Cells["MARCA"].Value = true;
                    else
                        dtReq.Rows[Row].Cells["MARCA"].Value = false;
                }
            }

            // Type "M" shows texts the caller already has, instead of building them from the
            // template.
            if (WTipo == "M") {
                System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                System.Data.SqlClient.SqlDataReader buscador = null;

                System.Data.SqlClient.SqlCommand MyComando = new System.Data.SqlClient.SqlCommand(
                                        "SELECT * FROM T_CERTIFICADOS WHERE C_VERSION_CERTIFICADO = " + Program.Variables.WVersion_Certificado + " AND C_TIPO = " + WC_Certificado, conexion);
                conexion.Open();
                MyComando.ExecuteNonQuery();
                buscador = MyComando.ExecuteReader();

                if (buscador.HasRows) {
                    buscador.Read();

                    FCertificado.Text = buscador["DESCRIPCION"].ToString().Trim();
                    WTipoCertificado_Vehiculo_Otro = buscador["TIPO"].ToString();
                    textBox1.Text=WTexto;
                    textBox2.Text = WTexto1;
                    textBox3.Text = WTexto2;
                    WTexto_Programa = buscador["TEXTO_PROGRAMA"].ToString();
                    WTexto_Programa1 = buscador["TEXTO_PROGRAMA1"].ToString();
                    WTexto_Programa2 = buscador["TEXTO_PROGRAMA2"].ToString();
                    // With no second template only textBox1 is used, and it grows by twice
                    // textBox2's height: 155 + 62 + 62 = 279 pixels.
                    if(WTexto_Programa1.Trim() == "") {
                        textBox2.Visible = false;
                        textBox3.Visible = false;
                        textBox1.Height = textBox1.Height + textBox2.Height + textBox2.Height;
                    }

                    if (buscador["TIPO"].ToString() == "V") {
                        Control_Grilla();
                    }
                    else {
                        // Non-vehicle certificates need no party or vehicle options, so the right
                        // panel is hidden.
                        splitContainer2.Panel2Collapsed= false;
                        splitContainer2.Panel2.Hide();
                    }
                }

                conexion.Close();
            }
            else {
                // Deleting the saved Word file is only offered for type "M".
                Borrar.Visible = false;
                Control_ListPermisos();
            }
        }

        /// <summary>
        /// Splits WArray on ♫. Field 0 goes to WC_Tipo, field 1 to the group caption and field 2 to
        /// textBox1; any later fields are ignored. For "5♫Title♫Body", WC_Tipo becomes 5.
        /// </summary>
        private void Cargo_Tipo() {
            int x = 0;
            char SplitChar = '♫';
            string[] words = Program.Variables.WArray.Split(SplitChar);

            foreach (string word in words) {
                switch (x) {
                    case 0:
                        WC_Tipo = Convert.ToInt16(word);
                        break;
                    case 1:
                        FCertificado.Text = word;
                        break;
                    case 2:
                        textBox1.Text = word;
                        break;
                    case 3:
                        break;
                }
                x++;
            }
        }

        /// <summary>
        /// Reads the certificate row for the current version and type. Vehicle types get the
        /// vehicle panel; other types get the first template, adjusted for plurals, in textBox1.
        /// </summary>
        private void Control_ListPermisos() {
            FCertificado.Text = "";

            System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataReader buscador = null;

            System.Data.SqlClient.SqlCommand MyComando = new System.Data.SqlClient.SqlCommand("select * from T_CERTIFICADOS  WHERE C_VERSION_CERTIFICADO = " + Program.Variables.WVersion_Certificado + " AND C_TIPO = " + WC_Certificado, conexion);

            conexion.Open();

            buscador = MyComando.ExecuteReader();

            if (buscador.HasRows) {
                buscador.Read();

                FCertificado.Text = buscador["DESCRIPCION"].ToString().Trim();
                // Set before CambioPlurales, which tests this value.
                WTipoCertificado_Vehiculo_Otro = buscador["TIPO"].ToString();

                if (buscador["TIPO"].ToString() == "V") {
                    Control_Grilla();
                }
                else {
                    splitContainer2.Panel2Collapsed = false;
                    splitContainer2.Panel2.Hide();   
                    // CambioPlurales counts rows of dtReq, so Load must fill the grid before this
                    // method runs.
                    CambioPlurales(buscador["TEXTO_PROGRAMA"].ToString());
                    textBox1.Text = TextoX;
                }

                WTexto_Programa = buscador["TEXTO_PROGRAMA"].ToString();
                WTexto_Programa1 = buscador["TEXTO_PROGRAMA1"].ToString();
                WTexto_Programa2 = buscador["TEXTO_PROGRAMA2"].ToString();

                if (WTexto_Programa1.Trim() == "")
                    textBox2.Visible = false;
                FCertificado.Visible = true;
            }

            conexion.Close();
        }

        /// <summary>
        /// Reads per-type flags from T_CERTIFICADOS_VEHICULOS and shows only the vehicle fields
        /// that the type uses. GenerarTexto later checks the same Visible values to choose which
        /// placeholders to fill.
        /// </summary>
        private void Control_Grilla() {
            System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataReader buscador = null;

            System.Data.SqlClient.SqlCommand MyComando = new System.Data.SqlClient.SqlCommand("select * from T_CERTIFICADOS_VEHICULOS  WHERE C_TIPO = " + WC_Certificado, conexion);

            conexion.Open();

            buscador = MyComando.ExecuteReader();

            if (buscador.HasRows) {
                buscador.Read();

                // The bit column comes back as the text "True" or "False", which Convert.ToBoolean
                // parses.
                labelNF.Visible = Convert.ToBoolean(buscador["NCERTIFICADO"].ToString());
                textNF.Visible = Convert.ToBoolean(buscador["NCERTIFICADO"].ToString());
                labelAM.Visible = Convert.ToBoolean(buscador["VEHICULO"].ToString());
                textAM.Visible = Convert.ToBoolean(buscador["VEHICULO"].ToString());
                labelD.Visible = Convert.ToBoolean(buscador["DOMINIO"].ToString());
                textD.Visible = Convert.ToBoolean(buscador["DOMINIO"].ToString());
                labelNM.Visible = Convert.ToBoolean(buscador["MOTOR"].ToString());
                textNM.Visible = Convert.ToBoolean(buscador["MOTOR"].ToString());
                labelNC.Visible = Convert.ToBoolean(buscador["CHASIS"].ToString());
                textNC.Visible = Convert.ToBoolean(buscador["CHASIS"].ToString());
            }

            conexion.Close();

            // Whether the buyer or seller column is shown depends on textBox2.Visible at the time
            // of the call, so the order relative to the code that hides textBox2 matters.
            if (textBox2.Visible)
                dtReq.Columns["TIPO_C_V"].Visible = true;
            panelAUTO.Visible = true;
        }

        /// <summary>
        /// Builds a comma-separated list of the CODIGO values of checked rows, for example "0, 2".
        /// Every row, checked or not, writes its buyer or seller choice back to the caller's grid,
        /// and this happens even when the form then refuses to close.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e) {
            string suspende = "";

            foreach (DataGridViewRow row in dtReq.Rows) {
                if (Convert.ToBoolean(row.Cells["MARCA"].Value.ToString())) {
                    if (suspende == "") suspende = row.Cells["CODIGO"].Value.ToString();
                    else suspende = suspende + ", " + row.Cells["CODIGO"].Value.ToString();
                }
                // Rows are written back to the WdtPartes row whose index is kept in CODIGO.
                if (row.Cells["TIPO_C_V"].Value.ToString().Substring(0, 1) == "C")
                    WdtPartes.Rows[Convert.ToInt32(row.Cells["CODIGO"].Value)].Cells["TIPO_C_V"].Value = 2;
                else
                    WdtPartes.Rows[Convert.ToInt32(row.Cells["CODIGO"].Value)].Cells["TIPO_C_V"].Value = 1;
            }

            // With no requirente marked, the form stays open and WArray is left as it was.
            if (suspende.Trim() == "") {
                MessageBox.Show("Debe seleccionar al menos un requirente.");
            }
            else {
                // Ten ♫-separated fields: type, certificate, caption, text, inciso, requirentes,
                // authorization id or 0, certificate index, second text, third text. The caller
                // splits the record by position, so the order must not change.
                if (comboAutorizacion.Visible) {
                    Program.Variables.WArray = WTipo + "♫" + WC_Certificado + "♫" + FCertificado.Text + "♫" + textBox1.Text + "♫" + WTextoInciso + "♫" + suspende + "♫" + comboAutorizacion.SelectedValue + "♫" + WC_CERT_INDICE + "♫" + textBox2.Text + "♫" + textBox3.Text;
                } else {
                    Program.Variables.WArray = WTipo + "♫" + WC_Certificado + "♫" + FCertificado.Text + "♫" + textBox1.Text + "♫" + WTextoInciso + "♫" + suspende + "♫0♫" + WC_CERT_INDICE + "♫" + textBox2.Text + "♫" + textBox3.Text;
                }

                Close();
            }
        }

        /// <summary>
        /// An empty WArray tells the caller that the user cancelled.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e) {
            Program.Variables.WArray = "";

            Close();
        }

        /// <summary>
        /// Builds the Word file name from zero-padded numbers. Registro 7, Libro 12, Acta 345,
        /// certificate 3 and index 1 give "007_012_00345_03_01", so the file is
        /// DocCert\C007_012_00345_03_01.doc next to the executable.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e) {
            string Nombre1;
            string[] Valores = { WC_REGISTRO.ToString().PadLeft(3).Replace(" ", "0"),
                                 "_",
                                 WC_LIBRO.ToString().PadLeft(3).Replace(" ", "0"),
                                 "_",
                                 WACTA_Real.ToString().PadLeft(5).Replace(" ", "0"),
                                 "_",
                                 WC_Certificado.ToString().PadLeft(2).Replace(" ", "0"),
                                 "_",
                                 WC_CERT_INDICE.ToString().PadLeft(2).Replace(" ", "0")                                      
                               };
            Nombre1 = string.Concat(Valores);

            // If the file exists and the user answers No, the method returns before setting "B"
            // and the form stays open.
            if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DocCert\\C" + Nombre1 + ".doc")) {
                try {
                    if (MessageBox.Show("Existe la Certificación: C" + Nombre1 + ".doc. ¿Desea borrarlo?", "Borrar Certificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        System.IO.File.Delete(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DocCert\\C" + Nombre1 + ".doc");
                    else
                        return;
                }
                catch {
                    // A failed delete closes the form without changing WArray.
                    MessageBox.Show("Cierre el certificado que se encuentra abierto y reintente", "No se generó WORD");
                    Close();
                    return;
                }
            }
            // "B" tells the caller to remove the certificate; it is set even when no file was
            // found.
            Program.Variables.WArray = "B";

            Close();
        }

        private void Salir_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Unchecking hides the combo. Checking with an empty combo unchecks again, which re-enters
        /// this handler and hides the combo, and then offers the authorizations editor. After that
        /// editor closes, this form closes too.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e) {
            if (checkBox2.Checked) {
                if (comboAutorizacion.Items.Count == 0) {
                    checkBox2.Checked = false;
                    if (MessageBox.Show("No hay autorizaciones en el sistema." + System.Environment.NewLine + "¿Desea dar de alta una autorización?", "Alta de Autorizacions", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        frmArchivos Archivos = new frmArchivos("T_AUTORIZACIONES");
                        Archivos.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmArchivos_FormClosed);
                        Archivos.ShowDialog();
                        Close();
                    }
                } else {
                    comboAutorizacion.Visible = true;
                }
            }
            else
                comboAutorizacion.Visible = false;
        }

        /// <summary>
        /// The icon next to the combo opens the authorizations editor; frmArchivos_FormClosed then
        /// reloads the combo so new entries appear.
        /// </summary>
        private void AAutorizacion_Click(object sender, EventArgs e) {
            frmArchivos Archivos = new frmArchivos("T_AUTORIZACIONES");

            Archivos.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmArchivos_FormClosed);

            Archivos.ShowDialog();
        }

        private void frmArchivos_FormClosed(object sender, FormClosedEventArgs e) {
            Clases.Varias.Cargo_Combo(comboAutorizacion, "SELECT C_AUTORIZACION AS C_ID, DESCRIPCION FROM T_AUTORIZACIONES ORDER BY DESCRIPCION", "Autorizaciones");
        }

        /// <summary>
        /// Places the icon as a square at the combo's right edge. With the designer's combo at x
        /// 111, width 288 and height 21, the icon is 21 by 21 at x 399.
        /// </summary>
        private void comboAutorizacion_Enter(object sender, EventArgs e) {
            AAutorizacion.Width = comboAutorizacion.Height;
            AAutorizacion.Height = comboAutorizacion.Height;

            AAutorizacion.Left = comboAutorizacion.Left + comboAutorizacion.Width;
            AAutorizacion.Top = comboAutorizacion.Top;
            AAutorizacion.Visible = true;
        }

        /// <summary>
        /// Returns every vehicle description in alphabetical order, for autocomplete. Fill opens
        /// and closes the connection by itself.
        /// </summary>
        private List<string> Automotores() {
            List<string> WAutomotores = new List<string>();
            System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            string query = "select * from T_AUTOMOTORES ORDER BY DESCRIPCION";

            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(query, conexion);

            System.Data.DataTable data = new System.Data.DataTable();
            dataAdapter.Fill(data);
            if (data.Rows.Count != 0) {
                for (int y = 0; y < data.Rows.Count; y++) {
                    DataRow dr = data.Rows[y];
                    WAutomotores.Add(dr["DESCRIPCION"].ToString());
                }
            }

            conexion.Close();

            return WAutomotores;
        }

        private void textAM_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Counts buyers and sellers among the requirentes, then rebuilds the texts from the stored
        /// templates using the visible vehicle fields and the completeness radio buttons.
        /// </summary>
        private void GenerarTexto_Click(object sender, EventArgs e) {
            CantPartes_Com = 0;
            CantPartes_Ven = 0;

            for (int y = 0; y < dtReq.Rows.Count; y++) {
                
                // Uses the same marking test as Load, so it counts from WRequirentes rather than
                // from the MARCA checkboxes.
                if (WRequirentes.IndexOf(Convert.ToString(dtReq.Rows[y].Cells["CODIGO"].Value)) >= 0 || WTipo == "A") {
                    if (dtReq.Rows[y].Cells["TIPO_C_V"].Value == "Comprador")
                        CantPartes_Com++;
                    else
                        CantPartes_Ven++;
                }
            }

            string Texto = WTexto_Programa;
            string Texto1 = WTexto_Programa1;
            string Texto2 = WTexto_Programa2;

            if (textNF.Visible) {
                Texto = Texto.Replace("[NCERTIFICADO]", textNF.Text.Trim());
                Texto1 = Texto1.Replace("[NCERTIFICADO]", textNF.Text.Trim());
            }

            if (textD.Visible)
                Texto = Texto.Replace("[DOMINIO]", textD.Text.Trim().ToUpper());

            // A vehicle description with no exact case-sensitive match in T_AUTOMOTORES is added
            // to it, so later autocomplete offers it.
            if (textAM.Visible) {
                Texto = Texto.Replace("[VEHICULO]", textAM.Text.Trim());

                System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);

                string consultaSQL = "SELECT * From T_AUTOMOTORES WHERE DESCRIPCION = @DESCRIPCION COLLATE Latin1_General_CS_AS";
                System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(consultaSQL, conexion);
                Comando.Parameters.AddWithValue("@DESCRIPCION", textAM.Text.Trim());

                System.Data.SqlClient.SqlDataReader Buscador = null;

                conexion.Open();
                Buscador = Comando.ExecuteReader();

                if (!Buscador.HasRows) {
                    conexion.Close();

                    consultaSQL = "INSERT INTO T_AUTOMOTORES (DESCRIPCION) VALUES (@DESCRIPCION)";
                    System.Data.SqlClient.SqlCommand Comando1 = new System.Data.SqlClient.SqlCommand(consultaSQL, conexion);
                    Comando1.Parameters.AddWithValue("@DESCRIPCION", textAM.Text.Trim());
                    conexion.Open();
                    Comando1.ExecuteNonQuery();
                }

                conexion.Close();
            }

            // Each hidden field removes whatever {…} block comes first in the text at that moment,
            // so the template must keep its motor and chassis blocks in that order and contain a
            // block for each hidden field.
            if (textNM.Visible) {
                Texto = Texto.Replace("[MOTOR]", "");
                Texto = Texto.Replace("<MOTOR>", textNM.Text.Trim());
            }
            else {
                Texto = Texto.Replace("[MOTOR]", "");

                int IndexI = Texto.IndexOf("{");
                int IndexF = Texto.IndexOf("}");
                Texto = Texto.Remove(IndexI, IndexF - IndexI + 1);
            }

            if (textNC.Visible) {
                Texto = Texto.Replace("[CHASIS]", "");
                Texto = Texto.Replace("<CHASIS>", textNC.Text.Trim());
            }
            else {
                Texto = Texto.Replace("[CHASIS]", "");

                int IndexI = Texto.IndexOf("{");
                int IndexF = Texto.IndexOf("}");
                Texto = Texto.Remove(IndexI, IndexF - IndexI + 1);
            }

            // The braces of blocks that were kept are dropped, leaving only their text.
            Texto = Texto.Replace("{", "");
            Texto = Texto.Replace("}", "");

            int Index = Texto.IndexOf("[DATOSCOMPRADOR]");

            // When both parties have the same incomplete state one combined sentence is used;
            // otherwise a sentence is added for each party that is not complete. Buyer complete
            // and seller partial gives only the seller sentence; both complete gives an empty
            // string.
            if (Index > 0) {
                if (rbDatos2.Checked && rbDatos5.Checked)
                    Texto = Texto.Replace("[DATOSCOMPRADOR]", ". Los datos de los firmantes se encuentran parcialmente llenos");
                else {
                    if (rbDatos3.Checked && rbDatos6.Checked)
                        Texto = Texto.Replace("[DATOSCOMPRADOR]", ". Los datos de los firmantes se encuentran sin llenar");
                    else {
                        string TextoX = "";

                        if (rbDatos2.Checked)
                            TextoX = ". Los datos del comprador se encuentran parcialmente llenos";
                        else {
                            if (rbDatos3.Checked)
                                TextoX = ". Los datos del comprador se encuentran sin llenar";
                        }

                        if (rbDatos5.Checked)
                            TextoX = TextoX + ". Los datos del vendedor se encuentran parcialmente llenos";
                        else {
                            if (rbDatos6.Checked)
                                TextoX = TextoX + ". Los datos del vendedor se encuentran sin llenar";
                        }

                        Texto = Texto.Replace("[DATOSCOMPRADOR]", TextoX);
                    }
                }
            }

            textBox1.Text = Texto;
            textBox2.Text = Texto1;

            // Version 3 vehicle certificates put the parts in a different order. With more than
            // one party, # becomes s, $ becomes es and & becomes n; with one party the markers are
            // deleted. With no buyer the third text is cleared and the seller count decides the
            // plurals.
            if (WTipoCertificado_Vehiculo_Otro == "V" && Program.Variables.WVersion_Certificado == 3) {
                if (CantPartes_Com > 0) {
                    Texto = Texto.Replace("[PARTETIPO]", "COMPRADORA");
                    if (CantPartes_Com > 1)
                        Texto = Texto.Replace("#", "s").Replace("$", "es").Replace("&", "n");
                    else
                        Texto = Texto.Replace("#", "").Replace("$", "").Replace("&", "");
                    if (CantPartes_Ven > 1)
                        Texto2 = Texto2.Replace("#", "s").Replace("$", "es").Replace("&", "n");
                    else
                        Texto2 = Texto2.Replace("#", "").Replace("$", "").Replace("&", "");
                }else {
                    Texto = Texto.Replace("[PARTETIPO]", "VENDEDORA");
                    Texto2 = "";
                    if (CantPartes_Ven > 1)
                        Texto = Texto.Replace("#", "s").Replace("$", "es").Replace("&", "n");
                    else
                        Texto = Texto.Replace("#", "").Replace("$", "").Replace("&", "");
                }

                // The second template goes first, and the main text moves to the second box.
                textBox1.Text = Texto1;
                textBox2.Text = Texto;
                textBox3.Text = Texto2;
            }            
        }

        /// <summary>
        /// Rebuilds the suggestion list on each click, so descriptions added by GenerarTexto
        /// appear.
        /// </summary>
        private void textAM_Click(object sender, EventArgs e) {
            List<string> WAutomotores = Automotores();

            textAM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            System.Windows.Forms.AutoCompleteStringCollection hintSource = new System.Windows.Forms.AutoCompleteStringCollection();
            hintSource.AddRange(WAutomotores.ToArray());
            textAM.AutoCompleteCustomSource = hintSource;
            textAM.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void textD_KeyPress(object sender, KeyPressEventArgs e) {
            e.KeyChar = System.Char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Checkbox edits stay pending until the cell is left; committing on each change lets MARCA
        /// hold the clicked value when Confirmar reads it.
        /// </summary>
        private void dtReq_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            if (dtReq.IsCurrentCellDirty) {
                dtReq.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Runs only while the combo is visible. A non-blank authorization text replaces textBox3;
        /// a blank one leaves it as it was.
        /// </summary>
        private void comboAutorizacion_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboAutorizacion.Visible) {
                System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);

                string consultaSQL = "SELECT TEXTO FROM T_AUTORIZACIONES where C_AUTORIZACION =" + comboAutorizacion.SelectedValue;
                System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(consultaSQL, conexion);

                System.Data.SqlClient.SqlDataReader Buscador = null;

                conexion.Open();
                Buscador = Comando.ExecuteReader();

                if (Buscador.HasRows) {
                    Buscador.Read();

                    if (Buscador["TEXTO"].ToString().Trim() != "") {
                        textBox3.Text = Buscador["TEXTO"].ToString().Trim();
                    }
                }

                conexion.Close();
            }
        }

        /// <summary>
        /// TextoX always receives the template. Only non-vehicle certificates of version 5 change
        /// it: with two or more parties in total the markers become s, es and n; with one or none
        /// they are deleted.
        /// </summary>
        private void CambioPlurales(string Texto) {
            TextoX = Texto;

            if (WTipoCertificado_Vehiculo_Otro != "V" && Program.Variables.WVersion_Certificado == 5) {
                CantPartes_Com = 0;
                CantPartes_Ven = 0;

                for (int y = 0; y < dtReq.Rows.Count; y++) {

                    if (WRequirentes.IndexOf(Convert.ToString(dtReq.Rows[y].Cells["CODIGO"].Value)) >= 0 || WTipo == "A") {
                        if (dtReq.Rows[y].Cells["TIPO_C_V"].Value == "Comprador")
                            CantPartes_Com++;
                        else
                            CantPartes_Ven++;
                    }
                }

                if (CantPartes_Com + CantPartes_Ven> 1)
                    TextoX = TextoX.Replace("#", "s").Replace("$", "es").Replace("&", "n");
                else
                    TextoX = TextoX.Replace("#", "").Replace("$", "").Replace("&", "");

                textBox1.Text = TextoX;
            }
        }
    }
}
