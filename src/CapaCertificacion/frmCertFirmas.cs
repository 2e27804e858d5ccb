/*
 * Records or edits a photocopy certification for a notarial registry and prices it. On load the
 * form either prepares a new entry, with today's date and the registry's highest book number, or
 * fills every field from an existing FOTOCOPIAS row and its linked folios. It then loads the
 * legend list for the registry's photocopy version. Control_Costo derives the suggested charge
 * from VALORES_CERTIFICACION using the sheet count, the date and whether an agent is shown.
 * Confirmar saves through a stored procedure, relinks folios and may record a cash payment before
 * the certificate form opens. WC_FOTOCOPIA is the shared state: 0 means a new record, and
 * Confirma_Grabacion replaces it with the new key.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ZalveNo.Clases;
using System.Data.SqlClient;
using System.Globalization;
using ZalveNo.CapaGestion;


namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertFirmas : Form
    {
        #region setup
        /// <summary>
        /// Registry key kept as text. The constructor sets it, loading an existing record replaces
        /// it with that record's registry, and it is converted to int for the stored procedure and
        /// the certificate form.
        /// </summary>
        string WC_REGISTRO = "";
        /// <summary>
        /// Key of the FOTOCOPIAS row being edited. A value of 0 marks a new record, and several
        /// handlers branch on that value.
        /// </summary>
        int WC_FOTOCOPIA = 0;
        /// <summary>
        /// Confirma_Grabacion sets this to 1 when a validation check fails. Callers reset it to 0
        /// first and open the certificate only if it is still 0.
        /// </summary>
        int WError = 0;
        /// <summary>
        /// Set to true only on the new-record path in Load. When it is false, Confirmar asks before
        /// printing.
        /// </summary>
        bool Imprimir = false;

        /// <summary>
        /// A C_FOTOCOPIA of 0 opens the form for a new entry. Any other value makes Load read that
        /// record.
        /// </summary>
        public frmCertFirmas(string C_REGISTRO, int C_FOTOCOPIA)
        {
            InitializeComponent();
            WC_REGISTRO = C_REGISTRO;
            WC_FOTOCOPIA = C_FOTOCOPIA;
        }

        private void frmCertFirmas_Load(object sender, EventArgs e)
        {
            // The agent combo is filled first, because the edit branch below sets its
            // SelectedValue and Control_Costo reads it. It lists clients in category 2.
            Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE", "Notarios");


            if (WC_FOTOCOPIA == 0)
            {
                FechaD.Value = DateTime.Now;
                // The date can be moved back but not past the moment the form opened, and this
                // limit applies only to new records.
                FechaD.MaxDate = DateTime.Now;
                Imprimir = true;

                // The book field defaults to the highest C_LIBRO recorded for this registry.
                SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader resul = null;
                string SQL = "SELECT ISNULL(MAX(C_LIBRO), 0)  AS LIBRO FROM LIBROS WHERE C_REGISTRO = @C_REGISTRO";
                SqlCommand Comm = new SqlCommand(SQL, Cons);
                Comm.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
                Cons.Open();
                resul = Comm.ExecuteReader();
                // MAX always returns one row, so HasRows is true even when the registry has no
                // books; ISNULL then gives book 0 and the else branch is never taken.
                if (resul.HasRows)
                {
                    resul.Read();
                    textLIBRO.Text = resul["LIBRO"].ToString();
                }
                else
                {
                    textLIBRO.Text = "0";
                }
                Cons.Close();
                // Act, total and payment start at "0", so the numeric checks and conversions in
                // Confirma_Grabacion and Control_Costo have a value to work with.
                textACTA.Text = "0";

                textTOTAL.Text = "0";
                textPago.Text = "0";
                textREFERENCIA.Text = "";

            }
            else
            {
                SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader resul = null;
                // Edit path: reads the stored record and fills the form from it.
                string SQL = "SELECT * FROM FOTOCOPIAS WHERE C_FOTOCOPIA = " + WC_FOTOCOPIA;
                SqlCommand Comm = new SqlCommand(SQL, Cons);
                Cons.Open();
                resul = Comm.ExecuteReader();
                if (resul.HasRows)
                {
                    resul.Read();
                    textCANTIDAD.Text = resul["CANTIDAD_HOJAS"].ToString();
                    // A C_GESTOR of 0 means the record has no agent. Checking the box raises
                    // checkBox1_CheckedChanged, which also decides the combo's visibility.
                    if (Convert.ToInt32(resul["C_GESTOR"].ToString()) != 0)
                    {
                        checkBox1.Checked = true;
                        comboGestor.SelectedValue = Convert.ToInt32(resul["C_GESTOR"].ToString());
                        comboGestor.Visible = true;
                    }
                    // The registry is taken from the record so that the tariff and version queries
                    // use it.
                    WC_REGISTRO = resul["C_REGISTRO"].ToString();
                    Decimal Wim = Convert.ToDecimal(resul["VALOR_A_COBRAR"].ToString());
                    // The stored value is shown with N2 in the current culture, for example 1234.5
                    // becomes 1,234.50 or 1.234,50 depending on the culture.
                    textTOTAL.Text = Convert.ToString(Wim.ToString("N2"));
                    FechaD.Value = Convert.ToDateTime(resul["FECHA"].ToString());
                    textLIBRO.Text = resul["C_LIBRO"].ToString();
                    textACTA.Text = resul["ACTA"].ToString();
                    textREFERENCIA.Text = resul["REFERENCIA"].ToString();
                    // The payment box is hidden when editing. Because Confirma_Grabacion checks
                    // textPago.Visible, it then skips Grabo_Cobranza.
                    textPago.Visible = false;
                    label5.Visible = false;
                    textCertifica.Text = resul["TEXTO"].ToString();
                    // With WC_FOTOCOPIA not 0, Control_Costo only updates the LTotal label and
                    // leaves the stored value in textTOTAL untouched.
                    Control_Costo();
                }
                Cons.Close();
                // Lists the folios currently linked to this record. Confirma_Grabacion requires
                // ListR to have items.
                Comm = new SqlCommand("select * from CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = " + WC_FOTOCOPIA, Cons);
                Cons.Open();
                resul = Comm.ExecuteReader();
                ListR.Items.Clear();
                while (resul.Read())
                {
                    ListR.Items.Add(resul["F_FOTOCOPIA"].ToString());
                }
                Cons.Close();
            }

            // Carga Versión de Fotocopias
            SqlConnection ConsV = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader resulV = null;
            // Reads the photocopy version from the NOTARIOS row with C_CONDICION 4 for this
            // registry. If there is no such row, Program.Variables.WVersion_Fotocopia keeps
            // whatever value it already held.
            string SQLV = "SELECT * FROM NOTARIOS WHERE C_CONDICION=4 AND C_REGISTRO = @C_REGISTRO";
            SqlCommand CommV = new SqlCommand(SQLV, ConsV);
            CommV.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            ConsV.Open();
            resulV = CommV.ExecuteReader();
            if (resulV.HasRows)
            {
                resulV.Read();
                Program.Variables.WVersion_Fotocopia = Convert.ToInt32(resulV["C_VERSION_FOTOCOPIA"].ToString());
            }
            ConsV.Close();
            // Legends shown are only those of the registry's photocopy version.
            Cargo_Lista(listBox1, "SELECT ID_LEYENDA AS C_ID, TEXTO AS DESCRIPCION FROM LEYENDA_FOTOCOPIA WHERE C_VERSION_FOTOCOPIA = " + Program.Variables.WVersion_Fotocopia + "ORDER BY TEXTO", "LEYENDAS");

        }


        /// <summary>
        /// Binds a list box to a query that must return C_ID and DESCRIPCION columns. DataSource is
        /// cleared first because WinForms does not allow Items.Clear on a bound list. The binding
        /// is set inside the row loop, so a query with no rows leaves the list unbound and empty.
        /// The adapter's Fill opens and closes the connection itself.
        /// </summary>
        private void Cargo_Lista(ListBox Listbox, string SQL, string DescTabla)
        {
            Listbox.DataSource = null;
            Listbox.Items.Clear();
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(SQL, Cons);
            DataTable ds = new DataTable();
            da.Fill(ds);
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                DataRow row = ds.Rows[i];
                col.Add(row["DESCRIPCION"].ToString());
                Listbox.DataSource = ds;
                Listbox.DisplayMember = "DESCRIPCION";
                Listbox.ValueMember = "C_ID";
            }
            Cons.Close();
        }
        #endregion
        #region default
        /// <summary>
        /// A non-numeric quantity falls back to "0". For new records the total is then recomputed.
        /// </summary>
        private void textCANTIDAD_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textCANTIDAD.Text))
                textCANTIDAD.Text = "0";
            if (WC_FOTOCOPIA == 0) Control_Total();
        }

        /// <summary>
        /// For new records, recomputes the total the same way as after a quantity change.
        /// </summary>
        private void textIMPORTE_Validated(object sender, EventArgs e)
        {
            if (WC_FOTOCOPIA == 0) Control_Total();
        }

        /// <summary>
        /// Normalizes the quantity and refreshes the pricing. Dots become commas before the
        /// current-culture decimal conversion, then the value is written back with F0 in es-ES, so
        /// "7" stays "7". textTOTAL is reset to "0,00" and Control_Costo then replaces it with the
        /// suggested total for new records, provided its numeric check passes.
        /// </summary>
        private void Control_Total()
        {
            if (!Varias.EsNumero(textCANTIDAD.Text))
                textCANTIDAD.Text = "0";
            decimal wcantidad = Convert.ToDecimal(textCANTIDAD.Text.Replace(".", ","));

            decimal wtotal = 0;

            textCANTIDAD.Text = wcantidad.ToString("F0", CultureInfo.CreateSpecificCulture("es-ES"));
            textTOTAL.Text = wtotal.ToString("F2", CultureInfo.CreateSpecificCulture("es-ES"));
            Control_Costo();
        }

        private void Salir_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Opens the client form modally with category argument 2. When it closes,
        /// FormulariosGestor_FormClosed reloads the agent combo.
        /// </summary>
        private void AGestor_Click(object sender, EventArgs e)
        {
            ZalveNo.CapaGestion.frmClientes F;
            F = new CapaGestion.frmClientes(0, "", 2, "");
            F.FormClosed += new FormClosedEventHandler(FormulariosGestor_FormClosed);
            F.ShowDialog();
        }

        #endregion
        #region Confirmar
        /// <summary>
        /// Saves first, then optionally asks about printing, and opens the certificate only if
        /// validation passed. Confirma_Grabacion closes this form on success, but this method still
        /// runs to the end after that call returns.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            WError = 0;
            Confirma_Grabacion();
            if (!Imprimir)
            {
                if (MessageBox.Show("¿Quiere imprimir formulario?", "Impresión de formulario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            if (WError == 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                // WC_FOTOCOPIA here already holds the key assigned by Confirma_Grabacion for a new
                // record.
                frmEscritoCertificado frm = new frmEscritoCertificado(0, WC_FOTOCOPIA, "", "", "", 0, 1, Convert.ToInt32(WC_REGISTRO), "", "");
                frm.Show();

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter moves focus to the certificate text. Digits and control keys such as backspace
        /// pass through and every other key is dropped, so the quantity is always a whole number.
        /// </summary>
        private void textCANTIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textCertifica.Focus();
            }
            else if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves focus to the date. Digits, punctuation, separators and control keys pass
        /// through and every other key is dropped.
        /// </summary>
        private void textIMPORTE_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                e.Handled = true;
                FechaD.Focus();
            }
            else if (Char.IsPunctuation(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsSeparator(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void Selcción_Click(object sender, EventArgs e)
        {
            // The folio selector receives this form so that it can call PerformRefreshForm when
            // the selection changes.
            frmBFolioFotocopias frmSel = new frmBFolioFotocopias(this.WC_FOTOCOPIA, this.WC_REGISTRO, this);
            frmSel.ShowDialog();

        }
        /// <summary>
        /// Rebuilds ListR from the comma-separated Program.Variables.WArray, one item per value,
        /// for example "A1,A2" gives two items. An empty WArray gives a single empty item, which
        /// Confirma_Grabacion skips when linking.
        /// </summary>
        public void PerformRefreshForm()
        {
            ListR.Items.Clear();
            char delimiter = ',';
            string Stringv = Program.Variables.WArray;
            string[] valores = Stringv.Split(delimiter);
            foreach (string v in valores)
                ListR.Items.Add(v);
        }
        #endregion

        /// <summary>
        /// Validates, then saves. The checks run in order: the quantity must be numeric, then
        /// greater than 0, then at least one folio must be listed. The first failure shows a
        /// message, sets focus, sets WError to 1 and saves nothing, so a quantity of "0" stops at
        /// the second check.
        /// </summary>
        private void Confirma_Grabacion()

        {
            if (!Varias.EsNumero(textCANTIDAD.Text))
            {
                MessageBox.Show("La cantidad debe ser mayor a 0(Cero)");
                textCANTIDAD.Focus();
                WError = 1;
            }
            else if (Convert.ToDouble(textCANTIDAD.Text.Replace(",", ".")) <= 0)
            {
                MessageBox.Show("La cantidad debe ser mayor a 0(Cero)");
                WError = 1;
                textCANTIDAD.Focus();
            }
            else if (ListR.Items.Count <= 0)
            {
                MessageBox.Show("Debe asignar los folios antes de Confirmar o Imprimir");
                WError = 1;
                ListR.Focus();
            }

            else
            {
                SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader resul = null;
                SqlCommand Comm;
                try

                {
                    // The stored procedure receives C_FOTOCOPIA, which is 0 for a new record, and
                    // returns the identity in the output parameter @ID_FOTOCOPIA.
                    Comm = new SqlCommand("InsertarCertificacionFotocopias", Cons);
                    Comm.Parameters.Add("@ID_FOTOCOPIA", SqlDbType.Int).Direction = ParameterDirection.Output;
                    Comm.Parameters.Add("@C_FOTOCOPIA", SqlDbType.Int).Value = WC_FOTOCOPIA;
                    Comm.Parameters.Add("@C_REGISTRO", SqlDbType.Int).Value = Convert.ToInt32(WC_REGISTRO);
                    Comm.Parameters.Add("@CANTIDAD_HOJAS", SqlDbType.Int).Value = Convert.ToInt32(textCANTIDAD.Text);

                    // When the picker text is empty or fails the date check, FECHA is stored as
                    // 1800-01-01.
                    DateTime wfecha = Convert.ToDateTime("1800-01-01");
                    if (FechaD.Text.Trim() != "" && Varias.EsFecha(FechaD.Text))
                        wfecha = Convert.ToDateTime(FechaD.Text);
                    // Without the agent box checked, C_GESTOR is sent as 0, the same value Load
                    // reads as "no agent".
                    if (!checkBox1.Checked)
                        Comm.Parameters.Add("@C_GESTOR", SqlDbType.Int).Value = 0;
                    else
                        Comm.Parameters.Add("@C_GESTOR", SqlDbType.Int).Value = comboGestor.SelectedValue;

                    // Turns the displayed amount into an invariant number: thousand dots are
                    // removed and the decimal comma becomes a dot, so "1.234,50" becomes "1234.50"
                    // and then 1234.5.
                    Comm.Parameters.Add("@VALOR_A_COBRAR", SqlDbType.Money).Value = Convert.ToDouble(textTOTAL.Text.Replace(".", "").Replace(",", "."), CultureInfo.InvariantCulture);

                    Comm.Parameters.Add("@FECHA", SqlDbType.Date).Value = wfecha;
                    Comm.Parameters.Add("@TEXTO", SqlDbType.Text).Value = textCertifica.Text;
                    Comm.Parameters.Add("@C_LIBRO", SqlDbType.Int).Value = Convert.ToInt32(textLIBRO.Text);
                    Comm.Parameters.Add("@ACTA", SqlDbType.Int).Value = Convert.ToInt32(textACTA.Text);
                    Comm.Parameters.Add("@REFERENCIA", SqlDbType.NVarChar).Value = textREFERENCIA.Text;

                    Comm.CommandType = CommandType.StoredProcedure;
                    Cons.Open();
                    Comm.ExecuteNonQuery();

                    // WC_FOTOCOPIA is still 0 only for a new record; after this block it holds the
                    // new key.
                    if (WC_FOTOCOPIA == 0)
                    {

                        // The output identity is used to look up C_FOTOCOPIA. If several rows
                        // match, the last one read wins.
                        int idretornado = Convert.ToInt32(Comm.Parameters["@ID_FOTOCOPIA"].Value);
                        Cons.Close();
                        DataTable dt = new DataTable();
                        resul = null;

                        {
                            string SQL = "SELECT C_FOTOCOPIA FROM FOTOCOPIAS WHERE ID_FOTOCOPIA = " + idretornado;
                            Comm = new SqlCommand(SQL, Cons);
                            Cons.Open();
                            resul = Comm.ExecuteReader();
                            while (resul.Read())
                            {
                                WC_FOTOCOPIA = Convert.ToInt32(resul["C_FOTOCOPIA"].ToString());
                            }
                        }

                    }
                }
                finally
                {
                    Cons.Close();
                }

                {


                    // Every folio is unlinked from this record, then each one listed in ListR is
                    // linked again, so a folio removed from the list ends up with C_FOTOCOPIA 0.
                    Comm = new SqlCommand("UPDATE CERTIFICADOS_F_FOTOCOPIAS SET C_FOTOCOPIA = 0 WHERE C_FOTOCOPIA = " + WC_FOTOCOPIA, Cons);
                    Cons.Open();
                    Comm.ExecuteNonQuery();
                    Cons.Close();

                    for (int i = 0; i < ListR.Items.Count; i++)
                    {
                        // Selecting each index in turn makes ListR.Text return that item's text.
                        ListR.SelectedIndex = i;
                        if (ListR.Text != "")
                        {
                            Comm = new SqlCommand("UPDATE CERTIFICADOS_F_FOTOCOPIAS SET C_FOTOCOPIA = " + WC_FOTOCOPIA
                                + " WHERE F_FOTOCOPIA = @F_FOTOCOPIA", Cons);
                            Comm.Parameters.AddWithValue("@F_FOTOCOPIA", ListR.Text);
                            Cons.Open();
                            Comm.ExecuteNonQuery();
                            Cons.Close();
                        }
                    }
                    // A payment is recorded only for new records, where the box is visible, and
                    // only when the amount converts to more than 0.
                    if (textPago.Visible)
                    {
                        if (Convert.ToDecimal(textPago.Text) > 0)
                            // cobrado efectivo
                            Grabo_Cobranza();
                    }
                    // Closing here does not stop Confirmar_Click, which continues after this call
                    // returns.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Records the cash payment through InsertaMOVIMIENTOS_MONETARIOS with type "F", the record
        /// key and concept "COBRANZA". The amount is converted like the total, so "1.000,00"
        /// becomes 1000. WC_FOTOCOPIA must already hold the new key, which is why this runs after
        /// the insert.
        /// </summary>
        private void Grabo_Cobranza()
        {
            SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                SqlCommand Comm = new SqlCommand("InsertaMOVIMIENTOS_MONETARIOS", Cons);
                Comm.Parameters.Add("@ID_MOVIMIENTOS", SqlDbType.Int).Value = 0;
                Comm.Parameters.Add("@TIPO", SqlDbType.NVarChar).Value = "F";
                Comm.Parameters.Add("@C_TIPO", SqlDbType.Int).Value = WC_FOTOCOPIA;
                Comm.Parameters.Add("@FECHA", SqlDbType.Date).Value = Convert.ToDateTime(FechaD.Text);
                Comm.Parameters.Add("@IMPORTE", SqlDbType.Decimal).Value = Convert.ToDouble(textPago.Text.Replace(".", "").Replace(",", "."), CultureInfo.InvariantCulture);
                Comm.Parameters.Add("@C_CONCEPTO_FACTURACION", SqlDbType.NVarChar).Value = "COBRANZA";
                Comm.CommandType = CommandType.StoredProcedure;
                Cons.Open();
                Comm.ExecuteNonQuery();

            }
            finally
            {
                Cons.Close();
            }

        }
        /// <summary>
        /// The combo's visibility doubles as the agent flag for Control_Costo's tariff choice. If
        /// there are no agents, unchecking the box re-enters this handler and hides the combo. If
        /// the user then agrees, the client form opens with category 4, and this form closes once
        /// that form is dismissed.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (comboGestor.Items.Count == 0)
                {
                    checkBox1.Checked = false;
                    if (MessageBox.Show("No hay gestores cargados en el sistema." + Environment.NewLine + "¿Desea dar de alta un gestor?", "Alta de Gestores", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                    {
                        ZalveNo.CapaGestion.frmClientes F11;
                        F11 = new CapaGestion.frmClientes(0, "", 4, "");
                        F11.FormClosed += new FormClosedEventHandler(FormulariosGestor_FormClosed);
                        F11.ShowDialog();
                        this.Close();
                    }

                }
                else
                {
                    comboGestor.Visible = true;
                }
            }
            else
                comboGestor.Visible = false;

        }
        private void FormulariosGestor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses the same query as Load, so a client added through the client form shows up in
            // the combo.
            Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE", "Notarios");
        }
        private void comboGestor_Validated(object sender, EventArgs e)
        {
            AGestor.Visible = false;
        }

        /// <summary>
        /// Places the AGestor icon just to the right of the combo while it has focus.
        /// comboGestor_Validated hides it again.
        /// </summary>
        private void comboGestor_Enter(object sender, EventArgs e)
        {
            AGestor.Visible = true;
            AGestor.Left = comboGestor.Left + comboGestor.Width;
            AGestor.Top = comboGestor.Top;
            AGestor.Visible = true;
        }

        private void textCANTIDAD_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typing replace the whole value.
            textCANTIDAD.SelectAll();
        }

        private void textTOTAL_Enter(object sender, EventArgs e)
        {
            textTOTAL.SelectAll();
        }

        private void textLIBRO_Enter(object sender, EventArgs e)
        {
            textLIBRO.SelectAll();
        }

        private void textACTA_Enter(object sender, EventArgs e)
        {
            textACTA.SelectAll();
        }

        /// <summary>
        /// Runs the same save-then-print sequence as Confirmar, without the print prompt.
        /// </summary>
        private void Impresion_Click(object sender, EventArgs e)
        {
            WError = 0;
            Confirma_Grabacion();
            if (WError == 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                frmEscritoCertificado frm = new frmEscritoCertificado(0, WC_FOTOCOPIA, "", "", "", 0, 1, Convert.ToInt32(WC_REGISTRO), "", "");
                frm.Show();

                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Computes the suggested charge. A quantity of 0 gives 0,00. Otherwise the most recent
        /// tariff in force on the chosen date is used: the agent's tariff when the combo is
        /// visible, or the self-managed one (C_GESTOR 0). The charge is CERTIFICACION_FOTOCOPIAS
        /// plus VALOR_HOJA for each sheet above CANT_MINIMA_FOTOCOPIAS; with a base of 500, a
        /// minimum of 3 and 50 per sheet, 5 sheets cost 500 + 2 × 50 = 600 and 3 sheets cost 500.
        /// </summary>
        void Control_Costo()
        {
            decimal Wacumu = 0;
            decimal totalT = 0;
            if (Convert.ToInt32(textCANTIDAD.Text) > 0)
            {
                SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataReader resul = null;

                string SQL = "";

                if (comboGestor.Visible)
                {
                    // con gestor
                    SQL = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = @C_GESTOR AND C_REGISTRO = @C_REGISTRO AND FECHA_VIGENCIA <= @FECHA ORDER BY FECHA_VIGENCIA DESC";

                }
                else

                {
                    // autogestión
                    SQL = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = 0 AND C_REGISTRO = @C_REGISTRO AND FECHA_VIGENCIA <= @FECHA ORDER BY FECHA_VIGENCIA DESC";
                }
                SqlCommand Comm = new SqlCommand(SQL, Cons);
                if (comboGestor.Visible)
                    Comm.Parameters.AddWithValue("@C_GESTOR", comboGestor.SelectedValue ?? DBNull.Value);
                Comm.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
                // The date is passed as an unseparated year-month-day string, for comparison with
                // FECHA_VIGENCIA.
                Comm.Parameters.AddWithValue("@FECHA", Convert.ToDateTime(FechaD.Text).ToString("yyyyMMdd"));

                Cons.Open();
                resul = Comm.ExecuteReader();
                // Because rows are ordered newest-first, the single Read takes the latest tariff
                // whose FECHA_VIGENCIA is not after the date.
                if (resul.HasRows)
                {
                    resul.Read();
                    Wacumu = Convert.ToDecimal(resul["CERTIFICACION_FOTOCOPIAS"].ToString());
                    if (Convert.ToInt32(textCANTIDAD.Text) > Convert.ToInt32(resul["CANT_MINIMA_FOTOCOPIAS"].ToString()))
                    {
                        Wacumu = Wacumu + (Convert.ToInt32(textCANTIDAD.Text) - Convert.ToInt32(resul["CANT_MINIMA_FOTOCOPIAS"].ToString())) * Convert.ToDecimal(resul["VALOR_HOJA"].ToString());
                    }
                    totalT = Wacumu;
                }
                else
                {
                    // The connection is closed first to release the open reader before the second
                    // query runs on the same connection.
                    Cons.Close();
                    // When the agent has no tariff, the self-managed tariff (C_GESTOR = 0) is used
                    // instead, the latest one in force as above.
                    SQL = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = 0 AND C_REGISTRO = @C_REGISTRO AND FECHA_VIGENCIA <= @FECHA ORDER BY FECHA_VIGENCIA DESC";
                    Comm = new SqlCommand(SQL, Cons);
                    Comm.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
                    Comm.Parameters.AddWithValue("@FECHA", Convert.ToDateTime(FechaD.Text).ToString("yyyyMMdd"));

                    Cons.Open();
                    resul = Comm.ExecuteReader();
                    if (resul.HasRows)
                    {
                        resul.Read();
                        Wacumu = Convert.ToDecimal(resul["CERTIFICACION_FOTOCOPIAS"].ToString());
                        if (Convert.ToInt32(textCANTIDAD.Text) > Convert.ToInt32(resul["CANT_MINIMA_FOTOCOPIAS"].ToString()))
                        {
                            Wacumu = Wacumu + (Convert.ToInt32(textCANTIDAD.Text) - Convert.ToInt32(resul["CANT_MINIMA_FOTOCOPIAS"].ToString())) * Convert.ToDecimal(resul["VALOR_HOJA"].ToString());
                        }
                        totalT = Wacumu;
                    }

                }
                Cons.Close();
            }
            // The label always shows the suggestion, while textTOTAL is overwritten only for new
            // records, so an edited record keeps its stored charge.
            LTotal.Text = totalT.ToString("N2");


            if (WC_FOTOCOPIA == 0)
            {
                if (Varias.EsNumero(textTOTAL.Text))
                {
                    textTOTAL.Text = Convert.ToString(totalT.ToString("N2"));
                }
            }

        }

        private void FechaD_Validated(object sender, EventArgs e)
        {
            // Compares the day parts as short-date strings, so the time of day is ignored. The red
            // warning label shows whenever the date is not today.
            if (Convert.ToDateTime(FechaD.Text).ToShortDateString() != Convert.ToDateTime(DateTime.Now).ToShortDateString())
                LMFecha.Visible = true;
            else
                LMFecha.Visible = false;
        }

        /// <summary>
        /// A non-numeric or negative payment shows a message and takes focus back. Otherwise the
        /// value is reformatted with N2, for example "1500" becomes 1,500.00 or 1.500,00 depending
        /// on the culture.
        /// </summary>
        private void textPago_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textPago.Text))
            {
                MessageBox.Show("Pago/Anticipo debe ser numérico");
                textPago.Focus();
            }
            else
            {
                decimal wtotal;
                wtotal = Convert.ToDecimal(textPago.Text);
                if (wtotal < 0)
                {
                    MessageBox.Show("Pago/Anticipo debe ser mayor o igual a 0(Cero)");
                    textPago.Focus();
                }
                else
                {
                    wtotal = Convert.ToDecimal(textPago.Text);
                    textPago.Text = Convert.ToString(wtotal.ToString("N2"));
                }
            }
        }

        private void listBox1_Click(object sender, EventArgs e)
        {
            // Clicking a legend replaces the certificate text with it and places the caret at the
            // end, ready for more typing.
            textCertifica.Text = listBox1.Text;
            textCertifica.Focus();
            textCertifica.Select(textCertifica.Text.Length, 0);
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, deletes the selected legend by its ID. The list is then reloaded
        /// with all legends, without the version filter used in Load.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Confirmar el borrado de la leyenda?" + Environment.NewLine + listBox1.Text,
                "Borrado de leyenda", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                SqlConnection Cons = new SqlConnection(Program.Variables.WBaseMG);
                string SQL = "DELETE FROM LEYENDA_FOTOCOPIA WHERE ID_LEYENDA = @ID_LEYENDA";
                SqlCommand Comm = new SqlCommand(SQL, Cons);
                Comm.Parameters.AddWithValue("@ID_LEYENDA", listBox1.SelectedValue ?? DBNull.Value);
                Cons.Open();
                Comm.ExecuteNonQuery();
                Cons.Close();
                Cargo_Lista(listBox1, "SELECT ID_LEYENDA AS C_ID, TEXTO AS DESCRIPCION FROM LEYENDA_FOTOCOPIA ORDER BY TEXTO", "LEYENDAS");
            }
        }

        private void Alta_Click(object sender, EventArgs e)
        {
            // An argument of 0 opens the legend form for a new entry. The list reloads when it
            // closes.
            var F = new CapaCertificacion.frmLeyendaF(0);
            F.FormClosed += new FormClosedEventHandler(frmLeyendaF_FormClosed);
            F.ShowDialog();
        }
        private void frmLeyendaF_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Lista(listBox1, "SELECT ID_LEYENDA AS C_ID, TEXTO AS DESCRIPCION FROM LEYENDA_FOTOCOPIA ORDER BY TEXTO", "LEYENDAS");
        }

        private void PopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Opens the legend form for the selected legend's ID and reloads the list when it
            // closes.
            var F = new CapaCertificacion.frmLeyendaF(Convert.ToInt32(listBox1.SelectedValue));
            F.FormClosed += new FormClosedEventHandler(frmLeyendaF_FormClosed);
            F.ShowDialog();
        }

        /// <summary>
        /// Edit and delete are hidden when there are no legends, while adding stays available. A
        /// right click opens the menu at the pointer.
        /// </summary>
        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                Modificar.Visible = false;
                Borrar.Visible = false;
            }
            else
            {
                Modificar.Visible = true;
                Borrar.Visible = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                PopupMenu.Show(listBox1, new System.Drawing.Point(e.X, e.Y));
            }
        }


        /// <summary>
        /// Enter moves focus to the payment box. Backspace passes, a typed '.' is rewritten to ',',
        /// and otherwise only digits and the current culture's decimal separator get through.
        /// </summary>
        private void textTOTAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textPago.Focus();
            }
            //CONTROL BACKSPACE
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                //FORZAMOS LA COMA COMO SEPARADOR DECIMAL
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }

                #region filtro_teclas
                //OBTENEMOS INFORMACIÓN SOBRE LA CONFIGURACIÓN REGIONAL
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;

                //COMPROBACIÓN
                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator) e.Handled = false;
                else e.Handled = true;
                #endregion

            }
        }

        /// <summary>
        /// Uses the same filter as the total box: backspace passes, '.' becomes ',', and only
        /// digits or the current decimal separator are accepted.
        /// </summary>
        private void textPago_KeyPress(object sender, KeyPressEventArgs e)
        {

            //CONTROL BACKSPACE
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                //FORZAMOS LA COMA COMO SEPARADOR DECIMAL
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }

                #region filtro_teclas
                //OBTENEMOS INFORMACIÓN SOBRE LA CONFIGURACIÓN REGIONAL
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;

                //COMPROBACIÓN
                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator) e.Handled = false;
                else e.Handled = true;
                #endregion
            }

        }

        /// <summary>
        /// A non-numeric or negative total shows a message and takes focus back. A valid value is
        /// reformatted with N2, which Confirma_Grabacion later strips of thousand dots.
        /// </summary>
        private void textTOTAL_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textTOTAL.Text))
            {
                MessageBox.Show("Valor a cobrar debe ser numérico");
                textTOTAL.Focus();
            }
            else
            {
                decimal wtotal;
                wtotal = Convert.ToDecimal(textTOTAL.Text);
                if (wtotal < 0)
                {
                    MessageBox.Show("Valor a cobrar  debe ser mayor o igual a 0(Cero)");
                    textTOTAL.Focus();
                }
                else
                {
                    wtotal = Convert.ToDecimal(textTOTAL.Text);
                    textTOTAL.Text = Convert.ToString(wtotal.ToString("N2"));
                }
            }
        }

        /// <summary>
        /// The event is not cancelled; non-numeric text is simply replaced with "0", so the
        /// Convert.ToInt32 on the act in Confirma_Grabacion gets a number.
        /// </summary>
        private void textACTA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Varias.EsNumero(textACTA.Text))
            {
                textACTA.Text = "0";

            }
        }

        /// <summary>
        /// Same as the act field: non-numeric book text becomes "0" and focus is free to move.
        /// </summary>
        private void textLIBRO_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Varias.EsNumero(textLIBRO.Text))
            {
                textLIBRO.Text = "0";

            }
        }

        private void Ayuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The payment's thousand dots are removed before the current-culture decimal conversion,
        /// and a non-numeric payment gives 0. The receipt form gets type "F" and a description
        /// naming the book and act.
        /// </summary>
        private void MRecibo_Click(object sender, EventArgs e)
        {
            decimal Wimporte = 0;
            if (Varias.EsNumero(textPago.Text))
                Wimporte = Convert.ToDecimal(textPago.Text.Replace(".", ""));
            ZalveNo.CapaGestion.frmRecibo F = new CapaGestion.frmRecibo("F", "Libro: " + textLIBRO.Text.Trim() + " Acta: " + textACTA.Text.Trim(), Wimporte, "");
            F.ShowDialog();
        }






    }
}
