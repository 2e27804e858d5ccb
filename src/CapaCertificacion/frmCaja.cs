/*
 * Windows Forms screen that lists notarial signature certifications (actas) and photocopy
 * certifications for a date range, with their charges, payments and balances, and sums them into a
 * totals panel. Consulta_Click checks the type checkboxes and calls Cargo_Data. Cargo_Data builds
 * SQL text from the filters, fills the shared DataTValor table, binds it to dtConsulta, and then
 * runs Totales_Grilla and Colores_Grilla. When the user passes permission check 112 and the form
 * is not in consult mode, Control_Costo and Control_Costo_Fotocopia compute an expected fee for
 * each row and hand it back through the shared WValor_a_Cobrar field. The context menu stores the
 * current row's id and type in WC_ACTA and WTipo before Ingreso_Click or CtaCte_Click opens a
 * detail form. Closing that form reloads the grid and reselects the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalveNo.Clases;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Cash-desk and query form for certifications of one registry, or of all registries when the
    /// registry number is 0.
    /// </summary>
    public class frmCaja : Form
    {
        /// <summary>
        /// Top toolbar holding the action buttons, the search box and the progress bar.
        /// </summary>
        private ToolStrip Cobranzas;
        private ToolStripButton Salir;
        private SplitContainer PanelCaja;
        private ComboBox comboGestor;
        private Button Consulta;
        private DateTimePicker FechaH;
        private DateTimePicker FechaD;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox1;
        private RadioButton Saldo4;
        private RadioButton Saldo3;
        private RadioButton Saldo2;
        private RadioButton Saldo1;
        private Label label1;
        private ToolStripButton ConsultarCobranza;
        /// <summary>
        /// Fixed 18-row summary grid. Its rows are created in frmCaja_Load and filled by index in
        /// Totales_Grilla.
        /// </summary>
        private DataGridView dtTotales;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private DataGridViewTextBoxColumn DESCRIPCION;
        private DataGridViewTextBoxColumn TOTAL;
        private ToolStripSeparator Separador1;
        /// <summary>
        /// Progress bar advanced once per reader row in Cargo_Data. Its maximum comes from the
        /// COUNT queries run beforehand.
        /// </summary>
        private ToolStripProgressBar PB;
        private ToolStripLabel LBuscar;
        private ToolStripTextBox Buscar;
        private ToolStripSeparator Separador2;
        private ToolStripButton Busco;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Ingreso;
        private ToolStripMenuItem CtaCte;
        /// <summary>
        /// Result grid bound to DataTValor. Its column indexes follow the column order defined in
        /// frmCaja_Load.
        /// </summary>
        private DataGridView dtConsulta;
        private ToolStripDropDownButton Gestores;
        private ToolStripButton Impresion;
        private ToolStripButton Ayuda;
        private ToolStripButton MRecibo;
        /// <summary>
        /// Designer component container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds DataTValor from the first load; Cargo_Data clears its Tables collection on every
        /// query.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        /// <summary>
        /// Backing table for the result grid and for printing; its rows are cleared and rebuilt on
        /// each query.
        /// </summary>
        DataTable DataTValor = new DataTable();
        /// <summary>
        /// Id (C_ACTA or C_FOTOCOPIA) of the row chosen through the context menu, read later by
        /// Ingreso_Click and the reload handler.
        /// </summary>
        int WC_ACTA = 0;
        /// <summary>
        /// Type of the chosen row: "C" for certificates, "F" for photocopies. It pairs with WC_ACTA
        /// because ids of both kinds can coincide.
        /// </summary>
        string WTipo = "";
        /// <summary>
        /// Output of the cost methods, copied into the VALOR_A_COBRAR (Calculado) column of the
        /// next added row. The cost methods overwrite it only when the permission check in
        /// Cargo_Data passes.
        /// </summary>
        Double WValor_a_Cobrar = 0;
        /// <summary>
        /// Registry number received by the constructor. 0 drops the registry filter from every
        /// query.
        /// </summary>
        int WC_Registro = 0;
        /// <summary>
        /// True for read-only consult mode: hides cashier controls and monetary columns and skips
        /// the cost calculations.
        /// </summary>
        bool WConsulta = false;
        /// <summary>
        /// Last searched text. When it matches the current search text, Busco_Click continues below
        /// the current row instead of restarting at the top.
        /// </summary>
        string WBuscar = "";

        /// <summary>
        /// Sets the title and mode. The search controls stay hidden until a query returns rows.
        /// </summary>
        public frmCaja(int C_Registro, bool Consulta)
        {
            InitializeComponent();
            WC_Registro = C_Registro;
            WConsulta = Consulta;
            LBuscar.Visible = false;
            Busco.Visible = false;
            Buscar.Visible = false;
            Separador1.Visible = false;
            Separador2.Visible = false;

            if (WConsulta)
            {
                this.Text = "Consulta de Certificaciones Registro N° " + WC_Registro;
                ConsultarCobranza.Visible = false;
                Saldo4.Checked = true;
                groupBox1.Visible = false;
            }
            else
                this.Text = "Caja de Certificaciones Registro N° " + WC_Registro;

            // Checked last, so a registry of 0 overrides either title set above.
            if (WC_Registro == 0)
                this.Text = "Consulta de Certificaciones";
        }

        /// <summary>
        /// One-time setup. Loads the gestor menu, builds the fixed totals rows and the result table
        /// schema, and fills the gestor combo.
        /// </summary>
        private void frmCaja_Load(object sender, EventArgs e)
        {
            Cargo_Gestores();
            // Creates rows 0 to 17 in three blocks of six: a caption, count, folios, billed,
            // collected and balance. The blocks are certificates, photocopies and the grand total,
            // and Totales_Grilla addresses them by these indexes.
            for (int i = 0; i <= 17; i++)
            {
                dtTotales.Rows.Add();
            }
            dtTotales.Rows[0].Cells["DESCRIPCION"].Value = "";
            dtTotales.Rows[1].Cells["DESCRIPCION"].Value = "Cantidad";
            dtTotales.Rows[2].Cells["DESCRIPCION"].Value = "Folios utilizados"; 
            dtTotales.Rows[3].Cells["DESCRIPCION"].Value = "Facturado";
            dtTotales.Rows[4].Cells["DESCRIPCION"].Value = "Cobrado";
            dtTotales.Rows[5].Cells["DESCRIPCION"].Value = "Total";
            dtTotales.Rows[6].Cells["DESCRIPCION"].Value = "";
            dtTotales.Rows[7].Cells["DESCRIPCION"].Value = "Cantidad";
            dtTotales.Rows[8].Cells["DESCRIPCION"].Value = "Folios utilizados";
            dtTotales.Rows[9].Cells["DESCRIPCION"].Value = "Faturado";
            dtTotales.Rows[10].Cells["DESCRIPCION"].Value = "Cobrado";
            dtTotales.Rows[11].Cells["DESCRIPCION"].Value = "Total";
            dtTotales.Rows[12].Cells["DESCRIPCION"].Value = "";
            dtTotales.Rows[13].Cells["DESCRIPCION"].Value = "Cantidad Actos";
            dtTotales.Rows[14].Cells["DESCRIPCION"].Value = "Folios utilizados";
            dtTotales.Rows[15].Cells["DESCRIPCION"].Value = "Facturado";
            dtTotales.Rows[16].Cells["DESCRIPCION"].Value = "Cobrado";
            dtTotales.Rows[17].Cells["DESCRIPCION"].Value = "TOTAL";

            // Column order matters: Rows.Add in Cargo_Data passes values positionally, and
            // Cargo_Data and Colores_Grilla address grid columns by number. For example, 6 is
            // DEBE, 8 is SALDO and 11 is VALOR_A_COBRAR.
            DataSetValor.Tables.Add(DataTValor);
            DataTValor.Columns.Add("FECHA", typeof(DateTime));
            DataTValor.Columns.Add("LIBRO", typeof(int));
            DataTValor.Columns.Add("ACTA", typeof(int));
            DataTValor.Columns.Add("DESCRIPCION", typeof(string));
            DataTValor.Columns.Add("GESTOR", typeof(string));
            DataTValor.Columns.Add("FOLIOS", typeof(int));
            DataTValor.Columns.Add("DEBE", typeof(decimal));
            DataTValor.Columns.Add("HABER", typeof(decimal));
            DataTValor.Columns.Add("SALDO", typeof(decimal));
            DataTValor.Columns.Add("TIPO", typeof(string));
            DataTValor.Columns.Add("ID_MOVIMIENTOS", typeof(int));
            DataTValor.Columns.Add("VALOR_A_COBRAR", typeof(decimal));
            DataTValor.Columns.Add("TFOLIOS", typeof(string));

            // Fills comboGestor through Clases.Varias.Cargo_Combo with the same category-2 client
            // query used for the toolbar menu.
            Clases.Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE", "Gestores");
        }

        /// <summary>
        /// Adds one drop-down item per client in category 2 to the Gestores toolbar button, ordered
        /// by full name.
        /// </summary>
        private void Cargo_Gestores()
        {
            string Consulta = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            Consulta = "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE ORDER BY DESCRIPCION";
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            SqlDataReader Registro = null;
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            ToolStripMenuItem itemGestores = new ToolStripMenuItem();

            while (Registro.Read())
            {
                itemGestores = new ToolStripMenuItem();
                // The client id is stored in the item name behind a one-letter prefix, and
                // itemGestor_Click strips that prefix to recover the id.
                itemGestores.Name = "A" + Registro["C_ID"].ToString();
                itemGestores.Tag = Registro["DESCRIPCION"].ToString().Trim();
                itemGestores.Text = Registro["DESCRIPCION"].ToString().Trim();
                itemGestores.Click += new EventHandler(itemGestor_Click);
                Gestores.DropDownItems.Add(itemGestores);
            }
            Conexion.Close();
        }

        /// <summary>
        /// Opens the current-account form of the clicked gestor as a modal dialog.
        /// </summary>
        private void itemGestor_Click(Object sender, EventArgs e)
        {
            String ButtonName = ((ToolStripMenuItem)sender).Name;
            // Removes the leading "A" added in Cargo_Gestores, so an item named "A42" yields "42".
            string WC_Gestor = ButtonName.Substring(1, ButtonName.Length - 1);

            // Convert.ToInt16 accepts ids up to 32767; a larger id throws OverflowException.
            frmGestoresCC Form = new frmGestoresCC(Convert.ToInt16(WC_Gestor));
            Form.ShowDialog();
        }

        /// <summary>
        /// Runs the query. It first counts matching rows to size the progress bar, then reads actas
        /// and photocopies, looks up their movements, folios and optional expected cost, applies
        /// the balance filter, and finally binds and formats the grid.
        /// </summary>
        private void Cargo_Data()
        {
            PB.Visible = true;
            string Gestor = "";
            string Gestor_C = "";
            // The picker text is parsed and rewritten as yyyyMMdd so it can be embedded as a
            // string literal in the SQL date comparisons.
            string WFecha_D = Convert.ToString(Convert.ToDateTime(FechaD.Text).ToString("yyyyMMdd"));
            string WFecha_H = Convert.ToString(Convert.ToDateTime(FechaH.Text).ToString("yyyyMMdd"));
            if (radioButton1.Checked) // Gestores propios
            {
                Gestor = " AND (ACTAS.C_GESTOR = 0)";
                Gestor_C = " AND (FOTOCOPIAS.C_GESTOR = 0)";
            }
            else if (radioButton2.Checked) // Por gestor
            {
                Gestor = " AND (ACTAS.C_GESTOR = " + comboGestor.SelectedValue + ")";
                Gestor_C = " AND (FOTOCOPIAS.C_GESTOR = " + comboGestor.SelectedValue + ")";
            }
            // Reset before the counts because the maximum is accumulated: the certificate count is
            // assigned and the photocopy count added to it.
            PB.Maximum = 0;
            string Consulta = "";
            string WNotarios = "";

            // Certificate count. It uses the same LEFT JOINs as the later row query, so an acta
            // with several parties counts once per party row, matching the number of reader rows
            // that advance the bar.
            if (checkBox1.Checked)
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                if (WC_Registro == 0)
                {
                        Consulta = "SELECT COUNT(*) AS CANTIDAD FROM ACTAS LEFT JOIN CLIENTES ON ACTAS.C_GESTOR = CLIENTES.C_CLIENTE LEFT JOIN ACTAS_PARTES ON ACTAS_PARTES.C_ACTA = ACTAS.C_ACTA WHERE " + 
                            " ACTAS.FECHA >= '" + WFecha_D + "' AND ACTAS.FECHA <= '" + WFecha_H + "'" + Gestor;
                } else
                {
                    // Actas carry a notary rather than a registry, so the registry is turned into
                    // an OR-list of its notaries. WNotarios is reused by the row query further
                    // down, which runs under the same checkBox1 condition.
                    Consulta = "SELECT NOTARIOS.C_NOTARIO FROM NOTARIOS WHERE C_REGISTRO = " + WC_Registro;
                    SqlCommand ComandoN = new SqlCommand(Consulta, Conexion);
                    SqlDataReader RegistroN = null;
                    Conexion.Open();
                    RegistroN = ComandoN.ExecuteReader();
                    bool HayNotarios = RegistroN.Read();
                    // With notaries 7 and 9 the condition becomes "ACTAS.C_NOTARIO = 7 OR
                    // ACTAS.C_NOTARIO = 9". With none it is "1 = 0", so no acta matches.
                    WNotarios = HayNotarios ? "ACTAS.C_NOTARIO = " + RegistroN["C_NOTARIO"].ToString() : "1 = 0";
                    while (RegistroN.Read())
                    {
                        WNotarios = WNotarios + " OR ACTAS.C_NOTARIO = " + RegistroN["C_NOTARIO"].ToString();
                    }
                    Conexion.Close();
                    Consulta = "SELECT COUNT(*) AS CANTIDAD FROM ACTAS LEFT JOIN CLIENTES ON ACTAS.C_GESTOR = CLIENTES.C_CLIENTE LEFT JOIN ACTAS_PARTES ON ACTAS_PARTES.C_ACTA = ACTAS.C_ACTA WHERE (" + WNotarios + ")" +
                        " AND  ACTAS.FECHA >= '" + WFecha_D + "' AND ACTAS.FECHA <= '" + WFecha_H + "'" + Gestor;
                }
                SqlCommand Comando = new SqlCommand(Consulta, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();
   
                // COUNT(*) always returns one row; the HasRows guard just reads it into the
                // progress maximum.
                if(Registro.HasRows)
                {
                    Registro.Read();
                    PB.Maximum = Convert.ToInt32(Registro["CANTIDAD"].ToString());
                }
                Registro.Close();
                Conexion.Close();
            }

            // Photocopies carry C_REGISTRO directly, so the registry filter needs no notary
            // lookup.
            if (checkBox2.Checked)
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                if(WC_Registro == 0)
                {
                    Consulta = "SELECT COUNT(*) AS CANTIDAD FROM FOTOCOPIAS LEFT JOIN CLIENTES ON FOTOCOPIAS.C_GESTOR = CLIENTES.C_CLIENTE WHERE " +
                        "FOTOCOPIAS.FECHA >= '" + WFecha_D + "' AND FOTOCOPIAS.FECHA <= '" + WFecha_H + "'" + Gestor_C;
                } else
                {
                    Consulta = "SELECT COUNT(*) AS CANTIDAD FROM FOTOCOPIAS LEFT JOIN CLIENTES ON FOTOCOPIAS.C_GESTOR = CLIENTES.C_CLIENTE WHERE " +
                        "FOTOCOPIAS.FECHA >= '" + WFecha_D + "' AND FOTOCOPIAS.FECHA <= '" + WFecha_H + "'" + Gestor_C + " AND C_REGISTRO = " + WC_Registro ;
                }
                SqlCommand Comando = new SqlCommand(Consulta, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if (Registro.HasRows)
                {
                    Registro.Read();
                    PB.Maximum = PB.Maximum + Convert.ToInt32(Registro["CANTIDAD"].ToString());
                }
                Registro.Close();
                Conexion.Close();
            }

            decimal Debe = 0;
            decimal Haber = 0;
            decimal Saldo = 0;
            decimal TFolios = 0;
            // Removes the table from the DataSet's collection and deletes its rows. Columns stay,
            // so the positional Rows.Add calls keep matching.
            DataSetValor.Tables.Clear();
            DataTValor.Clear();

            // Reads actas ordered by C_ACTA. The LEFT JOIN to ACTAS_PARTES yields one row per
            // party, which the loop below merges into a single grid row.
            if (checkBox1.Checked)
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                if (WC_Registro == 0)
                {
                    Consulta = "SELECT ACTAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, ACTAS_PARTES.APELLIDO + ' ' + ACTAS_PARTES.NOMBRES AS PARTES, C_REGISTRO FROM ACTAS LEFT JOIN CLIENTES ON ACTAS.C_GESTOR = CLIENTES.C_CLIENTE LEFT JOIN ACTAS_PARTES ON ACTAS_PARTES.C_ACTA = ACTAS.C_ACTA LEFT JOIN NOTARIOS ON NOTARIOS.C_NOTARIO = ACTAS.C_NOTARIO WHERE " +
                        " ACTAS.FECHA >= '" + WFecha_D + "' AND ACTAS.FECHA <= '" + WFecha_H + "'" + Gestor + " ORDER BY ACTAS.C_ACTA";
                } else
                {
                    Conexion.Close();
                    Consulta = "SELECT ACTAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, ACTAS_PARTES.APELLIDO + ' ' + ACTAS_PARTES.NOMBRES AS PARTES, C_REGISTRO FROM ACTAS LEFT JOIN CLIENTES ON ACTAS.C_GESTOR = CLIENTES.C_CLIENTE LEFT JOIN ACTAS_PARTES ON ACTAS_PARTES.C_ACTA = ACTAS.C_ACTA LEFT JOIN NOTARIOS ON NOTARIOS.C_NOTARIO = ACTAS.C_NOTARIO WHERE (" + WNotarios + ")" + 
                        " AND ACTAS.FECHA >= '" + WFecha_D + "' AND ACTAS.FECHA <= '" + WFecha_H + "'" + Gestor + " ORDER BY ACTAS.C_ACTA";
                }
                SqlCommand Comando = new SqlCommand(Consulta, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                bool Repetido = false;

                // For each reader row, either appends the party name to an existing grid row or
                // computes the full row.
                if (Registro.HasRows)
                {
                    while (Registro.Read())
                    {
                        // Advanced for every joined row, including duplicates, to match the joined
                        // COUNT used as the maximum.
                        PB.Value += 1;
                        Repetido = false;
                        // Linear scan of the rows built so far. At this point the table only holds
                        // certificate rows, so ID_MOVIMIENTOS is compared with C_ACTA.
                        for (int j = 0; j < DataTValor.Rows.Count; j++)
                        {
                            if (Registro["C_ACTA"].ToString() == DataTValor.Rows[j]["ID_MOVIMIENTOS"].ToString())
                            {
                                // Column 3 is DESCRIPCION; a second party turns "A B" into "A B, C
                                // D".
                                DataTValor.Rows[j][3] = DataTValor.Rows[j][3] + ", " + Registro["PARTES"].ToString().Trim();
                                Repetido = true;
                            }
                        }

                        // First appearance of this acta: compute movements, optional expected cost
                        // and folios.
                        if (!Repetido)
                        {
                            Saldo = 0;
                            Debe = 0;
                            Haber = 0;
                            TFolios = 0;
                            SqlConnection Conexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            // Sums type-'C' money movements of the acta, grouped by the concept's
                            // DEBITO flag. Each group's sum goes to Debe when the flag is true and
                            // to Haber otherwise.
                            Consulta = "SELECT SUM(IMPORTE) AS IMPORTE,  T_CONCEPTOS_FACTURACION.DEBITO from MOVIMIENTOS_MONETARIOS, T_CONCEPTOS_FACTURACION where MOVIMIENTOS_MONETARIOS.C_CONCEPTO_FACTURACION = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION and MOVIMIENTOS_MONETARIOS.C_TIPO = " + Registro["C_ACTA"].ToString() + " AND MOVIMIENTOS_MONETARIOS.TIPO = 'C' GROUP BY DEBITO ";
                            SqlCommand Comando2 = new SqlCommand(Consulta, Conexion2);
                            SqlDataReader Registro2 = null;
                            Conexion2.Open();
                            Registro2 = Comando2.ExecuteReader();
                            if (Registro2.HasRows)
                            {
                                while (Registro2.Read())
                                {
                                    if (Convert.ToBoolean(Registro2["DEBITO"].ToString()))
                                    {
                                        Debe = Convert.ToDecimal(Registro2["IMPORTE"].ToString());
                                    }
                                    else
                                    {
                                        Haber = Convert.ToDecimal(Registro2["IMPORTE"].ToString());
                                    }
                                }
                            }
                            Conexion2.Close();
                            // Expected fee is computed only for users passing permission 112 and
                            // outside consult mode. The result arrives in WValor_a_Cobrar.
                            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 112) && WConsulta == false)
                            {
                                Control_Costo(Convert.ToInt32(Registro["C_ACTA"].ToString()), Convert.ToInt32(Registro["C_GESTOR"].ToString()), Convert.ToInt32(Registro["C_REGISTRO"].ToString()), Registro["FECHA"].ToString());
                            }
                            // Each CERTIFICADOS_F_ACT_NOTARIAL row counts as one folio, and their
                            // F_ACT_NOTARIAL values are joined with spaces for the Folios column
                            // shown in consult mode.
                            Consulta = "SELECT F_ACT_NOTARIAL from CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = " + Registro["C_ACTA"].ToString();
                            Comando2 = new SqlCommand(Consulta, Conexion2);
                            Registro2 = null;
                            Conexion2.Open();
                            Registro2 = Comando2.ExecuteReader();
                            string Nombres = "";
                            while (Registro2.Read())
                            {
                                TFolios += 1;
                                Nombres = (Nombres + "  " + Registro2["F_ACT_NOTARIAL"].ToString()).Trim();
                            }
                            Conexion2.Close();
                            // The acta's own VALOR_A_COBRAR is added to the debit movements.
                            // Example: debits 50, credits 120, VALOR_A_COBRAR 100 give Debe 150
                            // and Saldo 30.
                            Debe = Debe + Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString());
                            Saldo = Debe - Haber;

                            if (Saldo1.Checked)
                            {
                                if (Saldo > 0)
                                {
                                    DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["PARTES"].ToString(), Registro["GESTOR"].ToString(), TFolios, Debe, Haber, Saldo, "C", Convert.ToInt32(Registro["C_ACTA"].ToString()), WValor_a_Cobrar, Nombres);
                                }
                            }
                            else if (Saldo2.Checked)
                            {
                                if (Saldo < 0)
                                {
                                    DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["PARTES"].ToString(), Registro["GESTOR"].ToString(), TFolios, Debe, Haber, Saldo, "C", Convert.ToInt32(Registro["C_ACTA"].ToString()), WValor_a_Cobrar, Nombres);
                                }
                            }
                            else if (Saldo3.Checked)
                            {
                                if (Saldo == 0)
                                {
                                    DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["PARTES"].ToString(), Registro["GESTOR"].ToString(), TFolios, Debe, Haber, Saldo, "C", Convert.ToInt32(Registro["C_ACTA"].ToString()), WValor_a_Cobrar, Nombres);
                                }
                            } else
                                DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["PARTES"].ToString(), Registro["GESTOR"].ToString(), TFolios, Debe, Haber, Saldo, "C", Convert.ToInt32(Registro["C_ACTA"].ToString()), WValor_a_Cobrar, Nombres);

                        }
                    }
                }
                Conexion.Close();
            }

            // Photocopies have no party join, so each reader row becomes at most one grid row and
            // needs no duplicate check.
            if (checkBox2.Checked)
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                if (WC_Registro == 0)
                {
                    Consulta = "SELECT FOTOCOPIAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, C_REGISTRO from FOTOCOPIAS LEFT JOIN CLIENTES ON FOTOCOPIAS.C_GESTOR = CLIENTES.C_CLIENTE WHERE " +
                        "FOTOCOPIAS.FECHA >= '" + WFecha_D + "' AND FOTOCOPIAS.FECHA <= '" + WFecha_H + "'" + Gestor_C;
                } else
                {
                    Consulta = "SELECT FOTOCOPIAS.*, CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES AS GESTOR, C_REGISTRO from FOTOCOPIAS LEFT JOIN CLIENTES ON FOTOCOPIAS.C_GESTOR = CLIENTES.C_CLIENTE WHERE C_REGISTRO = " + WC_Registro +
                        " AND FOTOCOPIAS.FECHA >= '" + WFecha_D + "' AND FOTOCOPIAS.FECHA <= '" + WFecha_H + "'" + Gestor_C;
                }
                SqlCommand Comando = new SqlCommand(Consulta, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();

                while (Registro.Read())
                {
                    PB.Value += 1;
                    Saldo = 0;
                    Debe = 0;
                    Haber = 0;
                    TFolios = 0;
                    // Same permission and mode rule as for actas. The photocopy date is passed
                    // already in yyyyMMdd form.
                    if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 112) && !WConsulta)
                        Control_Costo_Fotocopia(Convert.ToInt32(Registro["C_FOTOCOPIA"].ToString()), Convert.ToInt32(Registro["C_GESTOR"].ToString()), Convert.ToInt32(Registro["C_REGISTRO"].ToString()), Convert.ToInt32(Registro["CANTIDAD_HOJAS"].ToString()), Convert.ToDateTime(Registro["FECHA"].ToString()).ToString("yyyyMMdd"));
                    Haber = 0;
                    SqlConnection Conexion2 = new SqlConnection(Program.Variables.WBaseMG);
                    // Same debit/credit split as for actas, over movements of type 'F' keyed by
                    // C_FOTOCOPIA.
                    Consulta = "SELECT SUM(IMPORTE) AS IMPORTE,  T_CONCEPTOS_FACTURACION.DEBITO from MOVIMIENTOS_MONETARIOS, T_CONCEPTOS_FACTURACION where MOVIMIENTOS_MONETARIOS.C_CONCEPTO_FACTURACION = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION and MOVIMIENTOS_MONETARIOS.C_TIPO = " + Registro["C_FOTOCOPIA"].ToString() + " AND MOVIMIENTOS_MONETARIOS.TIPO = 'F' GROUP BY DEBITO ";
                    SqlCommand Comando2 = new SqlCommand(Consulta, Conexion2);
                    SqlDataReader Registro2 = null;
                    Conexion2.Open();
                    Registro2 = Comando2.ExecuteReader();
                    if (Registro2.HasRows)
                    {
                        while (Registro2.Read())
                        {
                            if (Convert.ToBoolean(Registro2["DEBITO"].ToString()))
                            {
                                Debe = Convert.ToDecimal(Registro2["IMPORTE"].ToString());
                            }
                            else
                            {
                                Haber = Convert.ToDecimal(Registro2["IMPORTE"].ToString());
                            }
                        }
                    }
                    Conexion2.Close();
                    Consulta = "SELECT * from CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = " + Registro["C_FOTOCOPIA"].ToString();
                    Comando2 = new SqlCommand(Consulta, Conexion2);
                    Registro2 = null;
                    Conexion2.Open();
                    Registro2 = Comando2.ExecuteReader();
                    string Nombres = "";
                    while (Registro2.Read())
                    {
                        TFolios += 1;
                        Nombres = (Nombres + "  " + Registro2["F_FOTOCOPIA"].ToString()).Trim();
                    }
                    Conexion2.Close();
                    // As with actas, Saldo includes both the debit movements and VALOR_A_COBRAR.
                    Debe = Debe + Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString());
                    Saldo = Debe - Haber;
                    // When no client matches C_GESTOR, the joined name is empty and the
                    // photocopy's REFERENCIA is shown as gestor instead.
                    string WGestor = Registro["GESTOR"].ToString().Trim();
                    if (WGestor == "")
                        WGestor = Registro["REFERENCIA"].ToString();

                    if (Saldo1.Checked)
                    {
                        if (Saldo > 0)
                        {
                            // Unlike actas, the DEBE column receives only the photocopy's
                            // VALOR_A_COBRAR, while SALDO was computed from the full Debe
                            // including debit movements.
                            DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["TEXTO"].ToString(), WGestor, TFolios, Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString()), Haber, Saldo, "F", Convert.ToInt32(Registro["C_FOTOCOPIA"].ToString()), WValor_a_Cobrar, Nombres);
                        }
                    }
                    else if (Saldo2.Checked)
                    {
                        if (Saldo < 0)
                        {
                            DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["TEXTO"].ToString(), WGestor, TFolios, Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString()), Haber, Saldo, "F", Convert.ToInt32(Registro["C_FOTOCOPIA"].ToString()), WValor_a_Cobrar, Nombres);
                        }
                    }
                    else if (Saldo3.Checked)
                    {
                        if (Saldo == 0)
                        {
                            // In the zero-balance case the description column is filled from
                            // REFERENCIA; the other three cases use TEXTO.
                            DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["REFERENCIA"].ToString(), WGestor, TFolios, Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString()), Haber, Saldo, "F", Convert.ToInt32(Registro["C_FOTOCOPIA"].ToString()), WValor_a_Cobrar, Nombres);
                        }
                    } else
                        DataTValor.Rows.Add(Registro["FECHA"].ToString(), Convert.ToInt32(Registro["C_LIBRO"].ToString()), Convert.ToInt32(Registro["ACTA"].ToString()), Registro["TEXTO"].ToString(), WGestor, TFolios, Convert.ToDecimal(Registro["VALOR_A_COBRAR"].ToString()), Haber, Saldo, "F", Convert.ToInt32(Registro["C_FOTOCOPIA"].ToString()), WValor_a_Cobrar, Nombres);
                }
                Conexion.Close();
            }

            // Binding generates grid columns from DataTValor, so the index-based formatting below
            // depends on the column order set in frmCaja_Load.
            dtConsulta.DataSource = DataTValor;
            dtConsulta.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConsulta.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConsulta.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtConsulta.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConsulta.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtConsulta.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[11].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConsulta.Columns[6].DefaultCellStyle.Format = "N2";
            dtConsulta.Columns[7].DefaultCellStyle.Format = "N2";
            dtConsulta.Columns[8].DefaultCellStyle.Format = "N2";
            dtConsulta.Columns[11].DefaultCellStyle.Format = "N2";
            // TIPO (9) and ID_MOVIMIENTOS (10) stay bound but hidden. The context menu, totals and
            // reload handler read them by name.
            dtConsulta.Columns[9].Visible = false;
            dtConsulta.Columns[10].Visible = false;
            // Consult mode hides the money columns 6 to 11 and shows the folio-name column 12.
            // Cash mode does the reverse.
            if (WConsulta)
            {
                for (int i = 6; i <= 11; i++)
                {
                    dtConsulta.Columns[i].Visible = false;
                }
            } else
            {
                dtConsulta.Columns[12].Visible = false;
            }
            dtConsulta.Columns[0].HeaderCell.Value = "Fecha";
            dtConsulta.Columns[1].HeaderCell.Value = "Libro";
            dtConsulta.Columns[2].HeaderCell.Value = "Acta";
            dtConsulta.Columns[3].HeaderCell.Value = "Partes/Referencia";
            dtConsulta.Columns[4].HeaderCell.Value = "Gestor";
            dtConsulta.Columns[5].HeaderCell.Value = "Folios";
            dtConsulta.Columns[6].HeaderCell.Value = "Debe";
            dtConsulta.Columns[7].HeaderCell.Value = "Haber";
            dtConsulta.Columns[8].HeaderCell.Value = "Saldo";
            dtConsulta.Columns[11].HeaderCell.Value = "Calculado";
            dtConsulta.Columns[12].HeaderCell.Value = "Folios";
            // The Calculado column is only meaningful when the cost methods ran, so users without
            // permission 112 never see it.
            if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 112))
            {
                dtConsulta.Columns[11].Visible = false;
            }
            // Sorting the DefaultView reorders the bound grid by date, book and act number without
            // changing DataTValor's row order.
            DataTValor.DefaultView.Sort = "FECHA, LIBRO, ACTA";
            dtConsulta.ReadOnly = true;
            PB.Visible = false;
            dtConsulta.Visible = true;
            // Search controls appear only when there is something to search.
            if (dtConsulta.Rows.Count > 0)
            {
                LBuscar.Visible = true;
                Busco.Visible = true;
                Buscar.Visible = true;
                Separador1.Visible = true;
                Separador2.Visible = true;
            }
            // Totals and colours read the grid rows, so they must run after binding.
            Totales_Grilla();
            Colores_Grilla();
        }

        /// <summary>
        /// Sums the visible grid rows per type and writes counts, folios and money totals into the
        /// fixed rows of dtTotales, then hides the blocks that do not apply to the checked types.
        /// </summary>
        private void Totales_Grilla()
        {
            decimal WTDebe_C = 0;
            decimal WTHaber_C = 0;
            decimal WTSaldo_C = 0;
            decimal WTDebe_F = 0;
            decimal WTHaber_F = 0;
            decimal WTSaldo_F = 0;
            int WTCantidad_Fotocopias = 0;
            int WTCantidad_Certificados = 0;
            int WFolios_C = 0;
            int WFolios_F = 0;
            int WFolios_TF = 0;
            // Any row whose TIPO is not "C" is counted as a photocopy.
            foreach (DataGridViewRow Row in dtConsulta.Rows)
            {
                if(Row.Cells["TIPO"].Value.ToString() == "C")
                {
                    WTCantidad_Certificados++;
                    WTDebe_C = WTDebe_C + Convert.ToDecimal(Row.Cells["DEBE"].Value.ToString());
                    WTHaber_C = WTHaber_C + Convert.ToDecimal(Row.Cells["HABER"].Value.ToString());
                    WTSaldo_C = WTSaldo_C + Convert.ToDecimal(Row.Cells["SALDO"].Value.ToString());
                    WFolios_C = WFolios_C + Convert.ToInt32(Row.Cells["FOLIOS"].Value.ToString());
                } else
                {
                    WTCantidad_Fotocopias++;
                    WTDebe_F = WTDebe_F + Convert.ToDecimal(Row.Cells["DEBE"].Value.ToString());
                    WTHaber_F = WTHaber_F + Convert.ToDecimal(Row.Cells["HABER"].Value.ToString());
                    WTSaldo_F = WTSaldo_F + Convert.ToDecimal(Row.Cells["SALDO"].Value.ToString());
                    WFolios_F = WFolios_F + Convert.ToInt32(Row.Cells["FOLIOS"].Value.ToString());
                }
            }
            dtTotales.Rows[0].Cells["TOTAL"].Value = "Certificación de Firmas";
            dtTotales.Rows[0].Cells["TOTAL"].Style.ForeColor = Color.Blue;
            dtTotales.Rows[1].Cells["TOTAL"].Value = WTCantidad_Certificados;
            dtTotales.Rows[1].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[1].Cells["TOTAL"].Style.BackColor = Color.Blue;
            dtTotales.Rows[2].Cells["TOTAL"].Value = WFolios_C.ToString();
            dtTotales.Rows[2].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[2].Cells["TOTAL"].Style.BackColor = Color.Blue;
            dtTotales.Rows[3].Cells["TOTAL"].Value = Convert.ToString(WTDebe_C.ToString("N2"));
            dtTotales.Rows[3].Cells["TOTAL"].Style.ForeColor = Color.Blue;
            dtTotales.Rows[4].Cells["TOTAL"].Value = Convert.ToString(WTHaber_C.ToString("N2"));
            dtTotales.Rows[4].Cells["TOTAL"].Style.ForeColor = Color.Blue;
            dtTotales.Rows[5].Cells["TOTAL"].Value = Convert.ToString(WTSaldo_C.ToString("N2"));
            dtTotales.Rows[5].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[5].Cells["TOTAL"].Style.BackColor = Color.Blue;

            dtTotales.Rows[6].Cells["TOTAL"].Value = "Fotocopias";
            dtTotales.Rows[6].Cells["TOTAL"].Style.ForeColor = Color.Green;
            dtTotales.Rows[7].Cells["TOTAL"].Value = WTCantidad_Fotocopias;
            dtTotales.Rows[7].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[7].Cells["TOTAL"].Style.BackColor = Color.Green;
            dtTotales.Rows[8].Cells["TOTAL"].Value = WFolios_F.ToString();
            dtTotales.Rows[8].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[8].Cells["TOTAL"].Style.BackColor = Color.Green;
            dtTotales.Rows[9].Cells["TOTAL"].Value = Convert.ToString(WTDebe_F.ToString("N2"));
            dtTotales.Rows[9].Cells["TOTAL"].Style.ForeColor = Color.Green;
            dtTotales.Rows[10].Cells["TOTAL"].Value = Convert.ToString(WTHaber_F.ToString("N2"));
            dtTotales.Rows[10].Cells["TOTAL"].Style.ForeColor = Color.Green;
            dtTotales.Rows[11].Cells["TOTAL"].Value = Convert.ToString(WTSaldo_F.ToString("N2"));
            dtTotales.Rows[11].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[11].Cells["TOTAL"].Style.BackColor = Color.Green;

            // Grand totals add both blocks; WTCantidad_Certificados is reused to hold the combined
            // count for row 13.
            WFolios_TF = WFolios_F + WFolios_C;
            WTCantidad_Certificados = WTCantidad_Fotocopias + WTCantidad_Certificados;
            dtTotales.Rows[12].Cells["TOTAL"].Value = "TOTAL GENERAL";
            dtTotales.Rows[12].Cells["TOTAL"].Style.ForeColor = Color.Red;
            dtTotales.Rows[13].Cells["TOTAL"].Value = WTCantidad_Certificados;
            dtTotales.Rows[13].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[13].Cells["TOTAL"].Style.BackColor = Color.Red;
            dtTotales.Rows[14].Cells["TOTAL"].Value = WFolios_TF.ToString();
            dtTotales.Rows[14].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[14].Cells["TOTAL"].Style.BackColor = Color.Red;
            decimal WTotal = WTDebe_C + WTDebe_F;
            dtTotales.Rows[15].Cells["TOTAL"].Value = Convert.ToString(WTotal.ToString("N2"));
            dtTotales.Rows[15].Cells["TOTAL"].Style.ForeColor = Color.Red;
            WTotal = WTHaber_C + WTHaber_F;
            dtTotales.Rows[16].Cells["TOTAL"].Value = Convert.ToString(WTotal.ToString("N2"));
            dtTotales.Rows[16].Cells["TOTAL"].Style.ForeColor = Color.Red;
            WTotal = WTSaldo_C + WTSaldo_F;
            dtTotales.Rows[17].Cells["TOTAL"].Value = Convert.ToString(WTotal.ToString("N2"));
            dtTotales.Rows[17].Cells["TOTAL"].Style.ForeColor = Color.White;
            dtTotales.Rows[17].Cells["TOTAL"].Style.BackColor = Color.Red;
            // Previous queries may have hidden rows, so all rows are made visible before hiding
            // again.
            for(int j = 0; j <= 17; j++)
            {
                dtTotales.Rows[j].Visible = true;
            }
            // Without certificates, that block and the grand total block (rows 12 to 17) are
            // hidden. The next check does the same for photocopies, so the grand total shows only
            // when both types are selected.
            if(checkBox1.Checked == false)
            {
                dtTotales.Rows[0].Visible = false;
                dtTotales.Rows[1].Visible = false;
                dtTotales.Rows[2].Visible = false;
                dtTotales.Rows[3].Visible = false;
                dtTotales.Rows[4].Visible = false;
                dtTotales.Rows[5].Visible = false;
                dtTotales.Rows[12].Visible = false;
                dtTotales.Rows[13].Visible = false;
                dtTotales.Rows[14].Visible = false;
                dtTotales.Rows[15].Visible = false;
                dtTotales.Rows[16].Visible = false;
                dtTotales.Rows[17].Visible = false;
            }
            if (checkBox2.Checked == false)
            {
                dtTotales.Rows[6].Visible = false;
                dtTotales.Rows[7].Visible = false;
                dtTotales.Rows[8].Visible = false;
                dtTotales.Rows[9].Visible = false;
                dtTotales.Rows[10].Visible = false;
                dtTotales.Rows[11].Visible = false;
                dtTotales.Rows[12].Visible = false;
                dtTotales.Rows[13].Visible = false;
                dtTotales.Rows[14].Visible = false;
                dtTotales.Rows[15].Visible = false;
                dtTotales.Rows[16].Visible = false;
                dtTotales.Rows[17].Visible = false;
            }
            dtTotales.Visible = true;
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared FormClosed handler for the account and certificate forms. It reloads the query so
        /// edits made there appear, then reselects the previously chosen row.
        /// </summary>
        private void frmCTACTE_FormClosed(object sender, FormClosedEventArgs e)
        {
            int Acta = WC_ACTA;
            string Tipo = WTipo;
            Cargo_Data();
            // Matches on both id and type because an acta and a photocopy can share a number. If
            // the reload filtered the row out, nothing is selected.
            for(int i = 0; i <= (dtConsulta.Rows.Count - 1); i++)
            {
                if (Convert.ToInt32(dtConsulta.Rows[i].Cells["ID_MOVIMIENTOS"].Value.ToString()) == Acta && Convert.ToString(dtConsulta.Rows[i].Cells["TIPO"].Value.ToString()) ==  Tipo)
                {
                    dtConsulta.Rows[i].Selected = true;
                    break;
                }
                    
            }
        }

        /// <summary>
        /// Opens the current account of the current row as a modal dialog. Its closing triggers the
        /// reload in frmCTACTE_FormClosed.
        /// </summary>
        private void CtaCte_Click(object sender, EventArgs e)
        {
            // Returns early when the current row index is negative.
            if (dtConsulta.CurrentRow.Index < 0)
                return;
            WC_ACTA  = Convert.ToInt32( dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["ID_MOVIMIENTOS"].Value.ToString());
            WTipo = dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["TIPO"].Value.ToString();
            frmCTACTE Form = new frmCTACTE(WTipo, WC_ACTA);
            Form.FormClosed += new FormClosedEventHandler(frmCTACTE_FormClosed);
            Form.ShowDialog();
        }

        /// <summary>
        /// Hides results, printing and search before querying so stale data is not shown while
        /// Cargo_Data runs.
        /// </summary>
        private void Consulta_Click(object sender, EventArgs e)
        {
            LBuscar.Visible = false;
            Busco.Visible = false;
            Buscar.Visible = false;
            dtConsulta.Visible = false;
            Impresion.Visible = false;
            Separador1.Visible = false;
            Separador2.Visible = false;
            Buscar.Text = "";
            // At least one of Certificados or Fotocopias must be checked, otherwise the query
            // would return nothing.
            if (checkBox1.Checked == false && checkBox2.Checked == false)
            {
                MessageBox.Show("Debe seleccionar al menos un tipo de certificación");
                checkBox1.Focus();
            }
            else
            {
                Cargo_Data();
                // Printing is offered only when the query produced rows.
                if (dtConsulta.RowCount != 0)
                    Impresion.Visible = true;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }
        /// <summary>
        /// The gestor combo is shown only for "por gestor". All three radio handlers call this so
        /// any change in the group updates it.
        /// </summary>
        private void Control_Gestor()
        {
            if (radioButton2.Checked)
                comboGestor.Visible = true;
            else
                comboGestor.Visible = false;
        }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Control_Gestor();
        }

        /// <summary>
        /// Opens the collections query form as a modal dialog.
        /// </summary>
        private void ConsultarCobranza_Click(object sender, EventArgs e)
        {
            frmCobranzas Form = new frmCobranzas();
            Form.ShowDialog();
        }

        /// <summary>
        /// Computes the expected fee of one acta into WValor_a_Cobrar. The fee is a signature
        /// tariff plus extra signatures, plus an annex charge when folios outnumber certificate
        /// rows, plus authorization surcharges.
        /// </summary>
        private void Control_Costo(int C_ACTA, int Gestor, int C_Registro, string Fecha)
        {
            int WCertificados = 0;
            WValor_a_Cobrar = 0;
            int WC_VALORES_CERTIFICACION = 0;
            double WIMPORTE = 0;
            int WLinea = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader Registro = null;
            string Cadera_SQL = @"SELECT * FROM ACTAS_CERTIFICADOS WHERE C_ACTA = " + C_ACTA;
            SqlCommand Comando = new SqlCommand(Cadera_SQL, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            // Each ACTAS_CERTIFICADOS row adds its comma-separated REQUIRENTES to the signature
            // count and counts as one line. An empty REQUIRENTES still counts as one, since
            // splitting an empty string yields one element.
            while (Registro.Read())
            {
                string Comparecencia = Registro["REQUIRENTES"].ToString();
                char delimiter = ',';
                string[] substrings = Comparecencia.Split(delimiter);
                WCertificados = WCertificados + substrings.Count();
                WLinea = WLinea + 1;
            }
            // With no certificate rows, WLinea is forced to 1 so the annex comparison below still
            // works.
            if (WLinea == 0)
                WLinea = 1;
            int WAnexos = 1;
            Conexion.Close();
            // COUNT(*) always returns a row, so WAnexos ends up as the actual folio count; the
            // initial 1 is only used if no row were read.
            Cadera_SQL = @"SELECT count(*) FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = " + C_ACTA;
            Comando = new SqlCommand(Cadera_SQL, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            if(Registro.HasRows)
            {
                Registro.Read();
                WAnexos = Convert.ToInt32(Registro[0].ToString());
            }
            Conexion.Close();
            // Picks the tariff for this gestor and registry with the latest FECHA_VIGENCIA not
            // after the acta date. Only the first row of the descending order is read.
            Cadera_SQL = @"select * from VALORES_CERTIFICACION WHERE C_GESTOR = " + Gestor + " AND C_REGISTRO = " + C_Registro + " AND FECHA_VIGENCIA <= '" + 
                Convert.ToDateTime(Fecha).ToString("yyyyMMdd") + @"' ORDER BY FECHA_VIGENCIA DESC";
            Comando = new SqlCommand(Cadera_SQL, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            if (Registro.HasRows)
            {
                Registro.Read();
                // Example with VALOR_FIRMA 100, VALOR_MINIMA 40, CANT_MINIMA 2 and 3 signatures:
                // 100 + 2*40 = 180. With more folios than lines, 3*40 more is added, giving 300.
                if (WCertificados > Convert.ToInt32(Registro["CANT_MINIMA"].ToString()))
                {
                    if (WAnexos > WLinea)
                        WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + (decimal)(WCertificados - 1) * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()) + (decimal)WCertificados * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                    else
                        WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + (decimal)(WCertificados -1) * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                } else
                {
                    if (WAnexos > WLinea)
                        WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                    else
                        WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()));
                }
                WC_VALORES_CERTIFICACION = Convert.ToInt32(Registro["C_VALORES_CERTIFICACION"].ToString());
            } else
            {
                // No gestor-specific tariff, so the same lookup is repeated for the general tariff
                // (C_GESTOR = 0). If that also fails, the fee stays 0 and no tariff id is set.
                Conexion.Close();
                Cadera_SQL = @"select * from VALORES_CERTIFICACION WHERE C_GESTOR = 0 AND C_REGISTRO = " + C_Registro + " AND FECHA_VIGENCIA <= '" +
                Convert.ToDateTime(Fecha).ToString("yyyyMMdd") + @"' ORDER BY FECHA_VIGENCIA DESC";
                Comando = new SqlCommand(Cadera_SQL, Conexion);
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if(Registro.HasRows)
                {
                    Registro.Read();
                    if (WCertificados > Convert.ToInt32(Registro["CANT_MINIMA"].ToString()))
                    {
                        if (WAnexos > WLinea)
                            WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + (decimal)(WCertificados - 1) * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()) + (decimal)WCertificados * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                        else
                            WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + (decimal)(WCertificados - 1) * Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                    }
                    else
                    {
                        if (WAnexos > WLinea)
                            WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()) + Convert.ToDecimal(Registro["VALOR_MINIMA"].ToString()));
                        else
                            WValor_a_Cobrar = Convert.ToDouble(Convert.ToDecimal(Registro["VALOR_FIRMA"].ToString()));
                    }
                    WC_VALORES_CERTIFICACION = Convert.ToInt32(Registro["C_VALORES_CERTIFICACION"].ToString());
                }
            }
            Conexion.Close();
            // For each certificate row with an authorization, adds that authorization's IMPORTE
            // for the chosen tariff. Two rows priced at 25 each add 50.
            Cadera_SQL = @"SELECT * FROM ACTAS_CERTIFICADOS WHERE C_ACTA = " + C_ACTA + @" AND C_AUTORIZACION > 0";
            Comando = new SqlCommand(Cadera_SQL, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                SqlConnection Conexion_Authologia = new SqlConnection(Program.Variables.WBaseMG);
                Cadera_SQL = @"select * from VALORES_CERTIFICACION_AUTORIZACION WHERE C_VALORES_CERTIFICACION = " + WC_VALORES_CERTIFICACION + @" AND C_AUTORIZACION = " + Registro["C_AUTORIZACION"].ToString();
                SqlCommand Comando_Authologia = new SqlCommand(Cadera_SQL, Conexion_Authologia);
                Conexion_Authologia.Open();
                SqlDataReader Registro_Authologia = Comando_Authologia.ExecuteReader();
                if(Registro_Authologia.HasRows)
                {
                    Registro_Authologia.Read();
                    WIMPORTE = WIMPORTE + Convert.ToDouble(Registro_Authologia["IMPORTE"].ToString());
                }
                Conexion_Authologia.Close();
            }
            Conexion.Close();
            // Authorization surcharges are added after the base fee, whichever tariff branch
            // produced it.
            WValor_a_Cobrar = WValor_a_Cobrar + WIMPORTE;
        }

        /// <summary>
        /// Computes the expected photocopy fee into WValor_a_Cobrar. Example:
        /// CERTIFICACION_FOTOCOPIAS 200, CANT_MINIMA_FOTOCOPIAS 5, VALOR_HOJA 10 and 8 sheets give
        /// 200 + 3*10 = 230. If no tariff is found, the field is 0.
        /// </summary>
        private void Control_Costo_Fotocopia(int C_FOTOCOPIA, int GESTOR, int C_REGISTRO, int CANTIDAD_HOJAS, string FECHA)
        {
            WValor_a_Cobrar = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader Registro = null;
            String Consulta = "";
            // The gestor's own tariff is tried only while the "por gestor" combo is visible.
            // Otherwise the first query already targets the general tariff, and the fallback below
            // repeats it.
            if (comboGestor.Visible)
            {
                Consulta = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = " + GESTOR  + " AND C_REGISTRO = " + C_REGISTRO + " AND FECHA_VIGENCIA <= '" +
                            FECHA + @"' ORDER BY FECHA_VIGENCIA DESC";
            } else
            {
                Consulta = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = 0 AND C_REGISTRO = " + C_REGISTRO + " AND FECHA_VIGENCIA <= '" +
                            FECHA + @"' ORDER BY FECHA_VIGENCIA DESC";

            }
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            if(Registro.HasRows)
            {
                Registro.Read();
                WValor_a_Cobrar = Convert.ToDouble(Registro["CERTIFICACION_FOTOCOPIAS"].ToString());
                if(CANTIDAD_HOJAS > Convert.ToInt32(Registro["CANT_MINIMA_FOTOCOPIAS"].ToString()))
                {
                    WValor_a_Cobrar = WValor_a_Cobrar + ((CANTIDAD_HOJAS - Convert.ToInt32(Registro["CANT_MINIMA_FOTOCOPIAS"].ToString())) * Convert.ToDouble(Registro["VALOR_HOJA"].ToString()));
                }
            } else
            {
                // Fallback to the general tariff of the registry when the first lookup returned
                // nothing.
                Conexion.Close();
                Consulta = "select * from VALORES_CERTIFICACION WHERE C_GESTOR = 0 AND C_REGISTRO = " + C_REGISTRO + " AND FECHA_VIGENCIA <= '" +
                            FECHA + @"' ORDER BY FECHA_VIGENCIA DESC";
                Comando = new SqlCommand(Consulta, Conexion);
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if (Registro.HasRows)
                {
                    Registro.Read();
                    WValor_a_Cobrar = Convert.ToDouble(Registro["CERTIFICACION_FOTOCOPIAS"].ToString());
                    if (CANTIDAD_HOJAS > Convert.ToInt32(Registro["CANT_MINIMA_FOTOCOPIAS"].ToString()))
                    {
                        WValor_a_Cobrar = WValor_a_Cobrar + ((CANTIDAD_HOJAS - Convert.ToInt32(Registro["CANT_MINIMA_FOTOCOPIAS"].ToString())) * Convert.ToDouble(Registro["VALOR_HOJA"].ToString()));
                    }
                }
            }
            Conexion.Close();
        }

        /// <summary>
        /// Colours each grid row. The Calculado cell (11) is compared with the charged Debe (6),
        /// and the Saldo cell (8) is coloured by whether it is zero.
        /// </summary>
        private void Colores_Grilla()
        {
            foreach(DataGridViewRow Fila in dtConsulta.Rows)
            {
                // Red when the charged Debe is below the calculated fee (for example Debe 180 and
                // Calculado 300), green when above, and plain white and black when equal.
                if (Convert.ToDouble(dtConsulta.Rows[Fila.Index].Cells[6].Value.ToString()) < Convert.ToDouble(dtConsulta.Rows[Fila.Index].Cells[11].Value.ToString()))
                {
                    dtConsulta.Rows[Fila.Index].Cells[11].Style.BackColor = Color.Red;
                    dtConsulta.Rows[Fila.Index].Cells[11].Style.ForeColor = Color.White;
                } else
                {
                    if (Convert.ToDouble(dtConsulta.Rows[Fila.Index].Cells[6].Value.ToString()) > Convert.ToDouble(dtConsulta.Rows[Fila.Index].Cells[11].Value.ToString()))
                    {
                        dtConsulta.Rows[Fila.Index].Cells[11].Style.BackColor = Color.Green;
                        dtConsulta.Rows[Fila.Index].Cells[11].Style.ForeColor = Color.White;
                    } else
                    {
                        dtConsulta.Rows[Fila.Index].Cells[11].Style.BackColor = Color.White;
                        dtConsulta.Rows[Fila.Index].Cells[11].Style.ForeColor = Color.Black;
                    }
                }
                // Zero balances get green text and any other balance red text.
                if(Convert.ToDecimal(dtConsulta.Rows[Fila.Index].Cells[8].Value.ToString()) == 0)
                {
                    dtConsulta.Rows[Fila.Index].Cells[8].Style.BackColor = Color.White;
                    dtConsulta.Rows[Fila.Index].Cells[8].Style.ForeColor = Color.Green;
                } else
                {
                    dtConsulta.Rows[Fila.Index].Cells[8].Style.BackColor = Color.White;
                    dtConsulta.Rows[Fila.Index].Cells[8].Style.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Colours are applied again after a header click re-sorts the grid.
        /// </summary>
        private void dtConsulta_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Colores_Grilla();
        }

        /// <summary>
        /// Opens the detail form of the row stored by contextMenuStrip1_Opening: the certificate
        /// form for "C", otherwise the photocopy certification form. Either one reloads the grid
        /// when closed.
        /// </summary>
        private void Ingreso_Click(object sender, EventArgs e)
        {
            if (WTipo == "C")
            {
                int WC_LIBRO = 0;
                int WC_NOTARIO = 0;
                int WC_REGISTRO = 0;
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                // Book, notary and registry are read from the acta joined to its notary. If the
                // acta is not found, the method returns without opening anything.
                string Cadera_SQL = @"SELECT ACTAS.*, NOTARIOS.C_REGISTRO FROM ACTAS, NOTARIOS WHERE ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO AND C_ACTA = " + WC_ACTA;
                SqlCommand Comando = new SqlCommand(Cadera_SQL, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if (!Registro.HasRows)
                    return;
                Registro.Read();
                WC_LIBRO = Convert.ToInt32(Registro["C_LIBRO"].ToString());
                WC_NOTARIO = Convert.ToInt32(Registro["C_NOTARIO"].ToString());
                WC_REGISTRO = Convert.ToInt32(Registro["C_REGISTRO"].ToString());
                Conexion.Close();
                frmCertificadoL Form = new frmCertificadoL(WC_LIBRO, WC_ACTA, WC_NOTARIO, WC_REGISTRO);
                Form.FormClosed += new FormClosedEventHandler(frmCTACTE_FormClosed);
                Form.ShowDialog();
            }
            else
            {
                // The photocopy id is read again from the current grid row rather than from
                // WC_ACTA.
                int WC_FOTOCOPIA = Convert.ToInt32(dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["ID_MOVIMIENTOS"].Value.ToString());
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                string Cadera_SQL = @"SELECT * FROM FOTOCOPIAS WHERE C_FOTOCOPIA = " + WC_FOTOCOPIA;
                SqlCommand Comando = new SqlCommand(Cadera_SQL, Conexion);
                SqlDataReader Registro = null;
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if (!Registro.HasRows)
                    return;
                Registro.Read();
                string WC_REGISTRO = Registro["C_REGISTRO"].ToString();
                Conexion.Close();
                frmCertFirmas Form = new frmCertFirmas(WC_REGISTRO, WC_FOTOCOPIA);
                Form.FormClosed += new FormClosedEventHandler(frmCTACTE_FormClosed);
                Form.ShowDialog();
            }
        }

        /// <summary>
        /// Finds the next row with any visible cell containing the search text (case-sensitive
        /// substring), selects it and makes it current.
        /// </summary>
        private void Busco_Click(object sender, EventArgs e)
        {
            if (Buscar.Text.Trim() == "")
                return;
            int Fila = 0;
            // Repeating the same text continues below the current row. With matches in rows 2 and
            // 5, the clicks select 2, then 5, then report no result; the search does not wrap.
            if (WBuscar == Buscar.Text)
                Fila = dtConsulta.CurrentRow.Index + 1;
            else
                WBuscar = Buscar.Text;
            int i;
            for (i = Fila; i <= dtConsulta.Rows.Count - 1; i++)
            {
                for(int j = 0; j < dtConsulta.Columns.Count ; j++)
                {
                    // Hidden columns such as TIPO and ID_MOVIMIENTOS are skipped, so only
                    // displayed values are matched.
                    if (dtConsulta.Rows[i].Cells[j].Visible == true)
                    {
                        String WPalabra = Convert.ToString(dtConsulta.Rows[i].Cells[j].Value.ToString());
                        if (WPalabra.IndexOf(Buscar.Text) >= 0)
                        {
                            dtConsulta.Rows[i].Selected = true;
                            dtConsulta.CurrentCell = dtConsulta.Rows[Convert.ToInt32(i)].Cells[0];
                            return;
                        }
                    }
                }
            }
            // Reached only when the loop ran past the last row without returning.
            if(i > dtConsulta.Rows.Count - 1)
                MessageBox.Show("No se ha encontrado resultado");
        }

        /// <summary>
        /// Builds a header text listing the date range, the selected types and the balance filter,
        /// then hands DataTValor to the print form.
        /// </summary>
        private void Impresion_Click(object sender, EventArgs e)
        {
            string WGestor = " ";
            string WContenido = "Fechas desde " + (FechaD.Text) + "  hasta " + FechaH.Text;
            if (checkBox1.Checked == true)
                WContenido = WContenido + Environment.NewLine + "Certificados";
            if (checkBox2.Checked == true)
                WContenido = WContenido + Environment.NewLine + "Fotocopias"; ;
            // The gestor name is printed only when filtering by a single gestor; otherwise a
            // single space is passed.
            if (comboGestor.Visible)
                WGestor = comboGestor.Text;
            if (Saldo1.Checked == true)
                WContenido = WContenido + Environment.NewLine + "Saldo deudor";
            if (Saldo2.Checked == true)
                WContenido = WContenido + Environment.NewLine + "Saldo acreedor";
            if (Saldo3.Checked == true)
                WContenido = WContenido + Environment.NewLine + "Saldo saldado";
            frmImpresion Form = new frmImpresion(DataTValor, WContenido, WGestor);
            Form.ShowDialog();
        }

        private void Ayuda_Click(object sender, EventArgs e)
        {

        }

        private void Gestores_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the receipt form with empty arguments as a modal dialog.
        /// </summary>
        private void MRecibo_Click(object sender, EventArgs e)
        {
            ZalveNo.CapaGestion.frmRecibo Objeto2 = new ZalveNo.CapaGestion.frmRecibo("", "", 0, "");
            Objeto2.ShowDialog();
        }

        /// <summary>
        /// Runs when the right-click menu opens. It records the current row's id and type for
        /// Ingreso_Click and CtaCte_Click and labels the open item with the row's description. With
        /// an empty grid the items keep their previous state.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (dtConsulta.Rows.Count == 0)
                return;
            Ingreso.Visible = false;
            CtaCte.Visible = false;
            // WC_ACTA and WTipo are set here and read after the chosen form closes, to reselect
            // the same row.
            WC_ACTA = Convert.ToInt32(dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["ID_MOVIMIENTOS"].Value.ToString());
            WTipo = dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["TIPO"].Value.ToString();
            if(WTipo == "F")
                Ingreso.Text = "Abrir Certificación de Fotocopias " + dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["DESCRIPCION"].Value.ToString();
            else
                Ingreso.Text = "Abrir Certificacion de Firmas " + dtConsulta.Rows[dtConsulta.CurrentRow.Index].Cells["DESCRIPCION"].Value.ToString();
            CtaCte.Text = "Cuenta Corriente";
            Ingreso.Visible = true;
            CtaCte.Visible = true;
        }

        /// <summary>
        /// Disposes the designer components when the form is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The toolbar sits on top; a split container holds dates, type
        /// checkboxes, gestor filter, balance filter, Consultar button and totals on the left, and
        /// the result grid with its context menu on the right. It also wires the click, opening,
        /// load and header handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaja));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.Cobranzas = new ToolStrip();
            this.ConsultarCobranza = new ToolStripButton();
            this.Gestores = new ToolStripDropDownButton();
            this.Impresion = new ToolStripButton();
            this.MRecibo = new ToolStripButton();
            this.Salir = new ToolStripButton();
            this.Separador1 = new ToolStripSeparator();
            this.LBuscar = new ToolStripLabel();
            this.Buscar = new ToolStripTextBox();
            this.Busco = new ToolStripButton();
            this.Separador2 = new ToolStripSeparator();
            this.PB = new ToolStripProgressBar();
            this.Ayuda = new ToolStripButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.Ingreso = new ToolStripMenuItem();
            this.CtaCte = new ToolStripMenuItem();
            this.PanelCaja = new SplitContainer();
            this.dtTotales = new DataGridView();
            this.DESCRIPCION = new DataGridViewTextBoxColumn();
            this.TOTAL = new DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.Consulta = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.Saldo4 = new RadioButton();
            this.Saldo3 = new RadioButton();
            this.Saldo2 = new RadioButton();
            this.Saldo1 = new RadioButton();
            this.FechaH = new DateTimePicker();
            this.FechaD = new DateTimePicker();
            this.comboGestor = new ComboBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.dtConsulta = new DataGridView();
            this.Cobranzas.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCaja)).BeginInit();
            this.PanelCaja.Panel1.SuspendLayout();
            this.PanelCaja.Panel2.SuspendLayout();
            this.PanelCaja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // Cobranzas
            // 
            this.Cobranzas.GripStyle = ToolStripGripStyle.Hidden;
            this.Cobranzas.Items.AddRange(new ToolStripItem[] {
            this.ConsultarCobranza,
            this.Gestores,
            this.Impresion,
            this.MRecibo,
            this.Salir,
            this.Separador1,
            this.LBuscar,
            this.Buscar,
            this.Busco,
            this.Separador2,
            this.PB,
            this.Ayuda});
            this.Cobranzas.Location = new Point(0, 0);
            this.Cobranzas.Name = "Cobranzas";
            this.Cobranzas.RenderMode = ToolStripRenderMode.Professional;
            this.Cobranzas.Size = new Size(1293, 56);
            this.Cobranzas.TabIndex = 31;
            this.Cobranzas.Text = "toolStrip1";
            // 
            // ConsultarCobranza
            // 
            this.ConsultarCobranza.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ConsultarCobranza.Image = ((Image)(resources.GetObject("ConsultarCobranza.Image")));
            this.ConsultarCobranza.ImageScaling = ToolStripItemImageScaling.None;
            this.ConsultarCobranza.ImageTransparentColor = Color.White;
            this.ConsultarCobranza.Name = "ConsultarCobranza";
            this.ConsultarCobranza.Size = new Size(128, 53);
            this.ConsultarCobranza.Text = "Consulta Cobranzas";
            this.ConsultarCobranza.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ConsultarCobranza.Click += new EventHandler(this.ConsultarCobranza_Click);
            // 
            // Gestores
            // 
            this.Gestores.AutoSize = false;
            this.Gestores.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Gestores.Image = ((Image)(resources.GetObject("Gestores.Image")));
            this.Gestores.ImageScaling = ToolStripItemImageScaling.None;
            this.Gestores.ImageTransparentColor = Color.FromArgb(192, 0, 192);
            this.Gestores.Name = "Gestores";
            this.Gestores.Size = new Size(128, 53);
            this.Gestores.Text = "Gestores";
            this.Gestores.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Gestores.Click += new EventHandler(this.Gestores_Click);
            // 
            // Impresion
            // 
            this.Impresion.AutoSize = false;
            this.Impresion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Impresion.Image = ((Image)(resources.GetObject("Impresion.Image")));
            this.Impresion.ImageScaling = ToolStripItemImageScaling.None;
            this.Impresion.ImageTransparentColor = Color.White;
            this.Impresion.Name = "Impresion";
            this.Impresion.Size = new Size(128, 53);
            this.Impresion.Text = "Impresión";
            this.Impresion.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Impresion.Visible = false;
            this.Impresion.Click += new EventHandler(this.Impresion_Click);
            // 
            // MRecibo
            // 
            this.MRecibo.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MRecibo.Image = ((Image)(resources.GetObject("MRecibo.Image")));
            this.MRecibo.ImageScaling = ToolStripItemImageScaling.None;
            this.MRecibo.ImageTransparentColor = Color.Magenta;
            this.MRecibo.Name = "MRecibo";
            this.MRecibo.Size = new Size(52, 53);
            this.MRecibo.Text = "Recibo";
            this.MRecibo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.MRecibo.Click += new EventHandler(this.MRecibo_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = ToolStripItemAlignment.Right;
            this.Salir.AutoSize = false;
            this.Salir.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(128, 53);
            this.Salir.Text = "&Salir";
            this.Salir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Salir.Click += new EventHandler(this.Salir_Click);
            // 
            // Separador1
            // 
            this.Separador1.Name = "Separador1";
            this.Separador1.Size = new Size(6, 56);
            // 
            // LBuscar
            // 
            this.LBuscar.Name = "LBuscar";
            this.LBuscar.Size = new Size(42, 53);
            this.LBuscar.Text = "Buscar";
            // 
            // Buscar
            // 
            this.Buscar.AutoSize = false;
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new Size(300, 56);
            // 
            // Busco
            // 
            this.Busco.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Busco.Image = ((Image)(resources.GetObject("Busco.Image")));
            this.Busco.ImageTransparentColor = Color.Magenta;
            this.Busco.Name = "Busco";
            this.Busco.Size = new Size(23, 53);
            this.Busco.Text = "toolStripButton2";
            this.Busco.Click += new EventHandler(this.Busco_Click);
            // 
            // Separador2
            // 
            this.Separador2.Name = "Separador2";
            this.Separador2.Size = new Size(6, 56);
            // 
            // PB
            // 
            this.PB.AutoSize = false;
            this.PB.Name = "PB";
            this.PB.Size = new Size(500, 30);
            this.PB.Visible = false;
            // 
            // Ayuda
            // 
            this.Ayuda.Alignment = ToolStripItemAlignment.Right;
            this.Ayuda.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Ayuda.Image = ((Image)(resources.GetObject("Ayuda.Image")));
            this.Ayuda.ImageScaling = ToolStripItemImageScaling.None;
            this.Ayuda.ImageTransparentColor = Color.White;
            this.Ayuda.Name = "Ayuda";
            this.Ayuda.Size = new Size(36, 53);
            this.Ayuda.Text = "Ayuda";
            this.Ayuda.Click += new EventHandler(this.Ayuda_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.Ingreso,
            this.CtaCte});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(165, 48);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // Ingreso
            // 
            this.Ingreso.Name = "Ingreso";
            this.Ingreso.Size = new Size(164, 22);
            this.Ingreso.Text = "Abrir Certificado";
            this.Ingreso.Click += new EventHandler(this.Ingreso_Click);
            // 
            // CtaCte
            // 
            this.CtaCte.Name = "CtaCte";
            this.CtaCte.Size = new Size(164, 22);
            this.CtaCte.Text = "Cuenta Corriente";
            this.CtaCte.Visible = false;
            this.CtaCte.Click += new EventHandler(this.CtaCte_Click);
            // 
            // PanelCaja
            // 
            this.PanelCaja.Dock = DockStyle.Fill;
            this.PanelCaja.FixedPanel = FixedPanel.Panel1;
            this.PanelCaja.IsSplitterFixed = true;
            this.PanelCaja.Location = new Point(0, 56);
            this.PanelCaja.Name = "PanelCaja";
            this.PanelCaja.Panel1.Controls.Add(this.dtTotales);
            this.PanelCaja.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.PanelCaja.Panel1.Controls.Add(this.Consulta);
            this.PanelCaja.Panel1.Controls.Add(this.label1);
            this.PanelCaja.Panel1.Controls.Add(this.groupBox1);
            this.PanelCaja.Panel1.Controls.Add(this.FechaH);
            this.PanelCaja.Panel1.Controls.Add(this.FechaD);
            this.PanelCaja.Panel1.Controls.Add(this.comboGestor);
            this.PanelCaja.Panel1.Controls.Add(this.flowLayoutPanel2);
            this.PanelCaja.Panel2.Controls.Add(this.dtConsulta);
            this.PanelCaja.Size = new Size(1293, 616);
            this.PanelCaja.SplitterDistance = 327;
            this.PanelCaja.TabIndex = 34;
            // 
            // dtTotales
            // 
            this.dtTotales.AllowUserToAddRows = false;
            this.dtTotales.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            this.dtTotales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtTotales.BackgroundColor = SystemColors.Control;
            this.dtTotales.BorderStyle = BorderStyle.None;
            this.dtTotales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTotales.ColumnHeadersVisible = false;
            this.dtTotales.Columns.AddRange(new DataGridViewColumn[] {
            this.DESCRIPCION,
            this.TOTAL});
            this.dtTotales.Enabled = false;
            this.dtTotales.GridColor = SystemColors.Control;
            this.dtTotales.Location = new Point(9, 209);
            this.dtTotales.MultiSelect = false;
            this.dtTotales.Name = "dtTotales";
            this.dtTotales.ReadOnly = true;
            this.dtTotales.RowHeadersVisible = false;
            this.dtTotales.Size = new Size(312, 404);
            this.dtTotales.TabIndex = 0;
            this.dtTotales.Visible = false;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle2;
            this.DESCRIPCION.HeaderText = "";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            this.DESCRIPCION.Width = 5;
            // 
            // TOTAL
            // 
            this.TOTAL.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TOTAL.DefaultCellStyle = dataGridViewCellStyle3;
            this.TOTAL.HeaderText = "";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.ReadOnly = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radioButton3);
            this.flowLayoutPanel1.Controls.Add(this.radioButton2);
            this.flowLayoutPanel1.Controls.Add(this.radioButton1);
            this.flowLayoutPanel1.Location = new Point(46, 74);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(241, 25);
            this.flowLayoutPanel1.TabIndex = 45;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new Point(3, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(60, 20);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "todos";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new Point(69, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(87, 20);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "por gestor";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new Point(162, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(72, 20);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "propios";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // Consulta
            // 
            this.Consulta.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Consulta.Location = new Point(77, 176);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new Size(179, 27);
            this.Consulta.TabIndex = 9;
            this.Consulta.Text = "Consultar";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Click += new EventHandler(this.Consulta_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(52, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(204, 16);
            this.label1.TabIndex = 42;
            this.label1.Text = "Fecha desde              Fecha hasta";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Saldo4);
            this.groupBox1.Controls.Add(this.Saldo3);
            this.groupBox1.Controls.Add(this.Saldo2);
            this.groupBox1.Controls.Add(this.Saldo1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(9, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(311, 40);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Saldo";
            // 
            // Saldo4
            // 
            this.Saldo4.AutoSize = true;
            this.Saldo4.Checked = true;
            this.Saldo4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Saldo4.Location = new Point(0, 14);
            this.Saldo4.Name = "Saldo4";
            this.Saldo4.Size = new Size(60, 20);
            this.Saldo4.TabIndex = 8;
            this.Saldo4.TabStop = true;
            this.Saldo4.Text = "todos";
            this.Saldo4.UseVisualStyleBackColor = true;
            // 
            // Saldo3
            // 
            this.Saldo3.AutoSize = true;
            this.Saldo3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Saldo3.Location = new Point(230, 14);
            this.Saldo3.Name = "Saldo3";
            this.Saldo3.Size = new Size(76, 20);
            this.Saldo3.TabIndex = 7;
            this.Saldo3.Text = "saldado";
            this.Saldo3.UseVisualStyleBackColor = true;
            // 
            // Saldo2
            // 
            this.Saldo2.AutoSize = true;
            this.Saldo2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Saldo2.Location = new Point(143, 14);
            this.Saldo2.Name = "Saldo2";
            this.Saldo2.Size = new Size(81, 20);
            this.Saldo2.TabIndex = 6;
            this.Saldo2.Text = "acreedor";
            this.Saldo2.UseVisualStyleBackColor = true;
            // 
            // Saldo1
            // 
            this.Saldo1.AutoSize = true;
            this.Saldo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Saldo1.Location = new Point(74, 14);
            this.Saldo1.Name = "Saldo1";
            this.Saldo1.Size = new Size(69, 20);
            this.Saldo1.TabIndex = 5;
            this.Saldo1.Text = "deudor";
            this.Saldo1.UseVisualStyleBackColor = true;
            // 
            // FechaH
            // 
            this.FechaH.Format = DateTimePickerFormat.Short;
            this.FechaH.Location = new Point(175, 19);
            this.FechaH.Name = "FechaH";
            this.FechaH.Size = new Size(97, 20);
            this.FechaH.TabIndex = 1;
            // 
            // FechaD
            // 
            this.FechaD.Format = DateTimePickerFormat.Short;
            this.FechaD.Location = new Point(55, 19);
            this.FechaD.Name = "FechaD";
            this.FechaD.Size = new Size(97, 20);
            this.FechaD.TabIndex = 0;
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGestor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboGestor.FormattingEnabled = true;
            this.comboGestor.Location = new Point(9, 103);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new Size(311, 21);
            this.comboGestor.TabIndex = 7;
            this.comboGestor.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.checkBox1);
            this.flowLayoutPanel2.Controls.Add(this.checkBox2);
            this.flowLayoutPanel2.Location = new Point(63, 45);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(209, 28);
            this.flowLayoutPanel2.TabIndex = 46;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(98, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Certificados";
            this.checkBox1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new Point(107, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(95, 20);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Fotocopias";
            this.checkBox2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // dtConsulta
            // 
            this.dtConsulta.AllowUserToAddRows = false;
            this.dtConsulta.AllowUserToDeleteRows = false;
            this.dtConsulta.AllowUserToResizeColumns = false;
            this.dtConsulta.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtConsulta.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtConsulta.BackgroundColor = SystemColors.Control;
            this.dtConsulta.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dtConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtConsulta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtConsulta.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dtConsulta.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtConsulta.Dock = DockStyle.Fill;
            this.dtConsulta.ImeMode = ImeMode.NoControl;
            this.dtConsulta.Location = new Point(0, 0);
            this.dtConsulta.MultiSelect = false;
            this.dtConsulta.Name = "dtConsulta";
            this.dtConsulta.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dtConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtConsulta.RowHeadersVisible = false;
            this.dtConsulta.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtConsulta.Size = new Size(962, 616);
            this.dtConsulta.TabIndex = 32;
            this.dtConsulta.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dtConsulta_ColumnHeaderMouseClick);
            // 
            // frmCaja
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1293, 672);
            this.Controls.Add(this.PanelCaja);
            this.Controls.Add(this.Cobranzas);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCaja";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Caja";
            this.Load += new EventHandler(this.frmCaja_Load);
            this.Cobranzas.ResumeLayout(false);
            this.Cobranzas.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelCaja.Panel1.ResumeLayout(false);
            this.PanelCaja.Panel1.PerformLayout();
            this.PanelCaja.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCaja)).EndInit();
            this.PanelCaja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
   }
}
