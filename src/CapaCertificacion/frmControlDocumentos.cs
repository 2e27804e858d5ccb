/*
 * Lets a user find stored document images, view them, delete them, or move them to another
 * document number, keeping the IMAGENES table and the image files in step. Cargar_Imagenes fills
 * the grid from the database, searching either by document number or by recording date, and writes
 * into the DA, DR and HU cells the full path of each image file that exists on disk. Delete and
 * change-document actions act on the rows whose checkbox is ticked and read those path cells. A
 * change first opens frmCambiarDocumento, and its closing handler reads the chosen values from
 * Program.Variables.WArray. After either action the grid is reloaded by calling Cargar_Imagenes
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.IO.Ports;
using System.Data.SqlClient;
using Microsoft.VisualBasic.FileIO;

namespace ZalveNo.CapaCertificacion
{
    public class frmControlDocumentos : Form
    {
        int WBuscar = 4;
        /// <summary>
        /// Scratch paths shared by Cargar_Imagenes and TSBorrar_Click; both reset or overwrite them
        /// for each row before use, so no value carries over between rows.
        /// </summary>
        string WNombre1 = "", WNombre2 = "", WNombre3 = "";
        public frmControlDocumentos()
        {
            InitializeComponent();
            // The date panel is moved onto the document panel's spot, so ControlBus can swap the
            // two in the same place by toggling Visible.
            panelF.Location = panelD.Location;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: clears it, runs one query for the chosen search mode,
        /// and adds one row per IMAGENES record joined to its document-type and image-type
        /// descriptions.
        /// </summary>
        private void Cargar_Imagenes()
        {
            int I_Fila, WR;
            DateTime WFecha;
            string WSql = "";
            SqlConnection SQLConexion;
            SqlCommand SQLComando;
            SqlDataReader SQLReg;

            // The grid is cleared first, so a search with no matches leaves it empty.
            dtImagenes.Rows.Clear();
            dtImagenes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // BusD chooses the document-number search with textBox1 as the parameter; otherwise
            // the search is by the date picked in Fecha.
            if (BusD.Checked)
            {
                WSql = "SELECT IMAGENES.*, LTRIM(RTRIM(T_DOCUMENTOS.DESCRIPCION)) AS TD, LTRIM(RTRIM(T_IMAGENES.DESCRIPCION)) AS TI From IMAGENES, T_DOCUMENTOS, T_IMAGENES WHERE IMAGENES.DOCUMENTO = @DOCUMENTO" +
                              " AND IMAGENES.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_IMAGENES.C_T_IMAGEN = IMAGENES.C_T_IMAGEN";
            }
            else
            {
                WFecha = Convert.ToDateTime(Fecha.Text);
                // The date is split into year, month and day integers and matched with
                // YEAR/MONTH/DAY, so any time of day on that date matches; for example 5 March
                // gives YEAR = y, MONTH = 3, DAY = 5.
                WSql = "SELECT IMAGENES.*, LTRIM(RTRIM(T_DOCUMENTOS.DESCRIPCION)) AS TD, LTRIM(RTRIM(T_IMAGENES.DESCRIPCION)) AS TI From IMAGENES, T_DOCUMENTOS, T_IMAGENES WHERE YEAR(IMAGENES.FECHA) = " + WFecha.Year + " AND MONTH(IMAGENES.FECHA) = " + WFecha.Month + " AND DAY(IMAGENES.FECHA) = " + WFecha.Day +
                    "AND IMAGENES.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND T_IMAGENES.C_T_IMAGEN = IMAGENES.C_T_IMAGEN";
            }
            SQLConexion = new SqlConnection(Program.Variables.WBaseMG);
            SQLComando = new SqlCommand(WSql, SQLConexion);
            // The parameter is added in both modes; the date query has no @DOCUMENTO placeholder.
            SQLComando.Parameters.AddWithValue("@DOCUMENTO", textBox1.Text);
            SQLReg = null;
            SQLConexion.Open();
            SQLReg = SQLComando.ExecuteReader();
            while (SQLReg.Read())
            {
                // For each image row a second connection looks up clients whose
                // CLIENTES_DOCUMENTOS.DESCRIPCION equals the typed text; if several match, the
                // last one read sets WApellidoNombre.
                string WApellidoNombre = "";
                WR = dtImagenes.Rows.Add();
                WSql = "SELECT * From CLIENTES, CLIENTES_DOCUMENTOS WHERE CLIENTES.C_CLIENTE =  CLIENTES_DOCUMENTOS.C_CLIENTE AND CLIENTES_DOCUMENTOS.DESCRIPCION = @DESCRIPCION";
                SqlConnection SQLCon1 = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand SQLComando1 = new SqlCommand(WSql, SQLCon1);
                SQLComando1.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text);
                SqlDataReader SQLReg1 = null;
                SQLCon1.Open();
                SQLReg1 = SQLComando1.ExecuteReader();
                while (SQLReg1.Read())
                {
                    WApellidoNombre = SQLReg1.GetString(SQLReg1.GetOrdinal("APELLIDO")) + " " + SQLReg1.GetString(SQLReg1.GetOrdinal("NOMBRES"));
                }
                SQLCon1.Close();
                dtImagenes.Rows[WR].Cells["C_IMAGEN"].Value = SQLReg.GetInt32(SQLReg.GetOrdinal("ID_IMAGEN"));
                dtImagenes.Rows[WR].Cells["DOCUMENTO"].Value = SQLReg.GetString(SQLReg.GetOrdinal("TD"));
                // Builds a two-line cell, e.g. DOCUMENTO "123" and EJEMPLAR "B" give "123
                // Ejemplar: 'B'", then the OBSERVACION text on the next line.
                dtImagenes.Rows[WR].Cells["DESCRIPCION"].Value = SQLReg["DOCUMENTO"].ToString().Trim() + " Ejemplar: '" + SQLReg["EJEMPLAR"].ToString().Trim() + "'" + 
                                                                Environment.NewLine + SQLReg.GetString(SQLReg.GetOrdinal("OBSERVACION"));
                dtImagenes.Rows[WR].Cells["FECHAG"].Value = Convert.ToDateTime(SQLReg["FECHA"].ToString()).ToShortDateString();
                WNombre1 = "";
                WNombre2 = "";
                WNombre3 = "";
                // The table stores bare file names; front and back images are prefixed with
                // WImagenesMG and the fingerprint image with WImagenesHMG to make full paths. A
                // NULL column leaves the path empty.
                if (!SQLReg.IsDBNull(SQLReg.GetOrdinal("NOMBRE_A")))
                    WNombre1 = Program.Variables.WImagenesMG+SQLReg.GetString(SQLReg.GetOrdinal("NOMBRE_A"));
                if (!SQLReg.IsDBNull(SQLReg.GetOrdinal("NOMBRE_R")))
                    WNombre2 = Program.Variables.WImagenesMG+SQLReg.GetString(SQLReg.GetOrdinal("NOMBRE_R"));
                if (!SQLReg.IsDBNull(SQLReg.GetOrdinal("NOMBRE_H")))
                    WNombre3 = Program.Variables.WImagenesHMG+SQLReg.GetString(SQLReg.GetOrdinal("NOMBRE_H"));
                // A cell receives a path only when the file exists, otherwise an empty string;
                // CellClick, the delete action and the change handler all treat an empty cell as
                // "no image".
                if (System.IO.File.Exists(WNombre1))
                {
                    dtImagenes.Rows[WR].Cells["DA"].Value = WNombre1;
                }
                else
                {
                    dtImagenes.Rows[WR].Cells["DA"].Value = "";
                }
                if (System.IO.File.Exists(WNombre2))
                {
                    dtImagenes.Rows[WR].Cells["DR"].Value = WNombre2; 
                }
                else
                {
                    dtImagenes.Rows[WR].Cells["DR"].Value = "";
                }
                if (System.IO.File.Exists(WNombre3))
                {
                    dtImagenes.Rows[WR].Cells["HU"].Value = WNombre3;
                }
                else
                {
                    dtImagenes.Rows[WR].Cells["HU"].Value = "";
                }
            }
            SQLConexion.Close();
            // Rows are first sized to content and then fixed at 90 pixels, so every row ends up
            // the same height whatever its text.
            dtImagenes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dtImagenes.AllowUserToResizeRows = false;
            I_Fila = 90;
            foreach (DataGridViewRow rw in dtImagenes.Rows)
            {
                rw.Height = I_Fila;
            }
            textBox1.Focus();

        }
        private void Salir_Click(object sender, EventArgs e)
        {

        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            Cargar_Imagenes();
        }

        /// <summary>
        /// Asks for confirmation, then for every ticked row deletes the front (DA) and back (DR)
        /// files and the IMAGENES record with that ID_IMAGEN, opening a new connection per row.
        /// </summary>
        private void TSBorrar_Click(object sender, EventArgs e)
        {
            DialogResult result3 = MessageBox.Show("Se borrarán los documentos seleccionados." + Environment.NewLine + 
                                                   "¿Confirma el borrado de imágenes seleccionadas?", "Borrar Imágenes", MessageBoxButtons.YesNo);
            if (result3 == DialogResult.No)
            {
                return;
            }
            else
            {
                string WD;
                SqlConnection SQLConexion;
                SqlCommand SQLComando;

                foreach (DataGridViewRow rw in dtImagenes.Rows)
                {
                    // EditedFormattedValue reads the checkbox in column 0 including a tick not yet
                    // committed, so a box just clicked counts as selected.
                    if (Convert.ToBoolean(rw.Cells[0].EditedFormattedValue))
                    {
                        WNombre1 = rw.Cells["DA"].Value.ToString();
                        WNombre2 = rw.Cells["DR"].Value.ToString();
                        if (System.IO.File.Exists(WNombre1))
                        {
                            // A file that cannot be deleted is skipped silently, and its database
                            // record is still deleted below.
                            try
                            {
                                System.IO.File.Delete(WNombre1);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        if (System.IO.File.Exists(WNombre2))
                        {
                            try
                            {
                                System.IO.File.Delete(WNombre2);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // The id comes from the hidden C_IMAGEN cell, filled from the integer
                        // ID_IMAGEN column in Cargar_Imagenes.
                        WD = "DELETE From IMAGENES WHERE ID_IMAGEN = " + rw.Cells["c_imagen"].Value;
                        SQLConexion = new SqlConnection(Program.Variables.WBaseMG);
                        SQLComando = new SqlCommand(WD, SQLConexion);
                        SQLConexion.Open();
                        SQLComando.ExecuteNonQuery();
                        SQLConexion.Close();
                    }
                }
                // Reloads with the current search so deleted rows disappear.
                Cargar_Imagenes();
            }
        }

        private void TSSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is swallowed and focus moves to the search button, so a second
            // Enter there runs the search.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Buscar.Focus();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Buscar.Focus();
            }
        }

        private void BusF_CheckedChanged(object sender, EventArgs e)
        {
            ControlBus();
        }

        private void BusD_CheckedChanged(object sender, EventArgs e)
        {
            ControlBus();
        }
        /// <summary>
        /// Shows the input panel for the checked search mode and relabels the search button.
        /// Checking one radio button unchecks the other, so both handlers call this and it reaches
        /// the same state either way. The change-document menu item is shown only in
        /// document-number mode.
        /// </summary>
        private void ControlBus()
        {
            if (BusF.Checked)
            {
                Buscar.Text = "Buscar por Fecha GRABACIÓN";
                panelF.Visible = true;
                panelD.Visible = false;
                CambiarD.Visible = false;
                Fecha.Focus();
            }
            else
            {
                Buscar.Text = "Buscar por N° de DOCUMENTO";
                panelF.Visible = false;
                panelD.Visible = true;
                CambiarD.Visible = true;
                textBox1.Focus();
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        /// <summary>
        /// Allows at most one ticked row; with more it warns and stops. With exactly one it opens
        /// the change dialog modally, and with none it only reloads the grid.
        /// </summary>
        private void CambiarD_Click(object sender, EventArgs e)
        {
            bool Result = false;


            Int32 I = 0;
            foreach (DataGridViewRow rw in dtImagenes.Rows)
            {
                if (Convert.ToBoolean(rw.Cells[0].EditedFormattedValue))
                {
                    I++;
                }
            }
            // This check is what lets the close handler stop after the first ticked row it
            // updates.
            if (I > 1)
            {
                MessageBox.Show("Debe seleccionar un solo item");
                return;
            }
            foreach (DataGridViewRow rw in dtImagenes.Rows)
            {
                if (Convert.ToBoolean(rw.Cells[0].EditedFormattedValue))
                {

                    // The dialog receives the image id of the checked row, and its closing
                    // handler reads the result back from Program.Variables.WArray before this
                    // method reloads the grid.
                    frmCambiarDocumento fr = new frmCambiarDocumento(Convert.ToInt32(rw.Cells["C_IMAGEN"].Value.ToString()));
                    fr.FormClosed += new FormClosedEventHandler(frmCambiarDocumento_FormClosed);
                    // ShowDialog blocks until the dialog closes, so frmCambiarDocumento_FormClosed
                    // has run before the grid is reloaded below.
                    fr.ShowDialog();
                    Result = true;
                }
            }
            Result = false; 
            Cargar_Imagenes();
        }
        /// <summary>
        /// Applies the choice made in the change dialog. An empty WArray means no choice and
        /// nothing is changed.
        /// </summary>
        private void frmCambiarDocumento_FormClosed(object sender, FormClosedEventArgs e)
        {
            int X = 0;
            string WCT = "", WCodigo = "", WDescri = "", WEjemplar = "";
            if (Program.Variables.WArray == "")
                return;

            // WArray holds fields separated by '♫': 0 is the new C_DOCUMENTO, 1 a code, 2 the new
            // DOCUMENTO value, 3 the EJEMPLAR. Missing fields stay empty and any extra fields are
            // ignored.
            foreach (string param in Program.Variables.WArray.Split('♫'))
            {
                switch (X)
                {
                    case 0:
                        WCT = param;
                        break;
                    case 1:
                        WCodigo = param;
                        break;
                    case 2:
                        WDescri = param;
                        break;
                    case 3:
                        WEjemplar = param;
                        break;
                }
                X++;
            }

         
            DialogResult result3 = MessageBox.Show("Se cambiará los documentos seleccionados por " + WCodigo +  WDescri + Environment.NewLine + "¿Confirma la modificación de imágenes seleccionadas?", "Cambio de documentos", MessageBoxButtons.YesNo);
            if (result3 == DialogResult.No)
            {
                return;
            }
            else
            {


                // For the ticked row, renames each existing image file to match the new document
                // and builds one UPDATE for DOCUMENTO, C_DOCUMENTO and EJEMPLAR, plus a name
                // column for each file that was renamed.
                foreach (DataGridViewRow rw in dtImagenes.Rows)
                {
                    if (Convert.ToBoolean(rw.Cells[0].EditedFormattedValue))
                    {
                        string NuevoNombre;
                        string AntiguoNombre;
                        string WId;
                        string NuevoNombre2, NuevoNombre3;
                        NuevoNombre = "";
                        AntiguoNombre = "";
                        WId = rw.Cells["C_IMAGEN"].Value.ToString();
                        NuevoNombre2 = "";
                        NuevoNombre3 = "";
                        SqlCommand SQLComando4 = new SqlCommand();
                        // Name columns are appended to this statement only after a rename
                        // succeeds, so the stored name and the file on disk stay in step.
                        string wSql = "UPDATE IMAGENES SET DOCUMENTO = @DOCUMENTO, C_DOCUMENTO = @C_DOCUMENTO , EJEMPLAR = @EJEMPLAR";
                        SQLComando4.Parameters.AddWithValue("@DOCUMENTO", WDescri);
                        SQLComando4.Parameters.AddWithValue("@C_DOCUMENTO", WCT);
                        SQLComando4.Parameters.AddWithValue("@EJEMPLAR", WEjemplar);
                        if (rw.Cells["DA"].Value.ToString() != "")
                        {
                            AntiguoNombre = rw.Cells["DA"].Value.ToString();
                        }
                        if (rw.Cells["DR"].Value.ToString() != "")
                        {
                            NuevoNombre2 = rw.Cells["DR"].Value.ToString();
                        }
                        if (rw.Cells["HU"].Value.ToString() != "")
                        {
                            NuevoNombre3 = rw.Cells["HU"].Value.ToString();
                        }
                        if (AntiguoNombre != "")
                        {
                            if (System.IO.File.Exists(AntiguoNombre))
                            {
                                // RenameFile takes a bare new name and keeps the file in its
                                // folder, so the bare name is also what goes into NOMBRE_A. For
                                // example code "12", description "345" and id 7 give "A
                                // 12345-7.jpg".
                                NuevoNombre = "A " + WCodigo + WDescri + "-" + WId + ".jpg";
                                try
                                {
                                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(AntiguoNombre, NuevoNombre);
                                    // The column is set only after RenameFile returns; if the rename
                                    // throws, that column keeps its old name and the UPDATE still
                                    // runs for the other columns.
                                    wSql = wSql + ", NOMBRE_A = @NOMBRE_A";
                                    SQLComando4.Parameters.AddWithValue("@NOMBRE_A", NuevoNombre);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                        // The back image uses the same pattern with an "R " prefix.
                        if (NuevoNombre2 != "")
                        {
                            if (System.IO.File.Exists(NuevoNombre2))
                            {
                                NuevoNombre = "R " + WCodigo + WDescri + "-" + WId + ".jpg";
                                try
                                {
                                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(NuevoNombre2, NuevoNombre);
                                    wSql = wSql + ", NOMBRE_R = @NOMBRE_R";
                                    SQLComando4.Parameters.AddWithValue("@NOMBRE_R", NuevoNombre);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                        // The fingerprint image uses an "H " prefix; its folder is the one
                        // Cargar_Imagenes joins with WImagenesHMG.
                        if (NuevoNombre3 != "")
                        {
                            if (System.IO.File.Exists(NuevoNombre3))
                            {
                                NuevoNombre = "H " + WCodigo + WDescri + "-" + WId + ".jpg";
                                try
                                {
                                    Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(NuevoNombre3, NuevoNombre);
                                    wSql = wSql + ", NOMBRE_H = @NOMBRE_H";
                                    SQLComando4.Parameters.AddWithValue("@NOMBRE_H", NuevoNombre);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                        SqlConnection SQLConexion4 = new SqlConnection(Program.Variables.WBaseMG);

                        // The WHERE clause is added last because the SET list grows with each
                        // successful rename.
                        wSql = wSql + " WHERE ID_IMAGEN = " + Convert.ToInt32(rw.Cells["C_IMAGEN"].Value.ToString());
                        SQLComando4.CommandText = wSql;
                        SQLComando4.Connection = SQLConexion4;
                        SQLConexion4.Open();
                        SQLComando4.ExecuteNonQuery();
                        SQLConexion4.Close();
                        // Returns after the first ticked row; CambiarD_Click allows only one. The
                        // Rows.Clear below runs only when no row is ticked.
                        return;
                    }
                }
                dtImagenes.Rows.Clear();
            }
        }
        private void frmControlDocumentos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking an image-path cell opens that image; an empty path shows a message naming the
        /// missing side instead. Clicks in other columns do nothing.
        /// </summary>
        private void dtImagenes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtImagenes.Rows.Count == 0) 
                return;

            // Columns are matched by name, and the row comes from the grid's current row, which a
            // cell click sets.
            string colName = dtImagenes.Columns[e.ColumnIndex].Name;
            switch (colName)
            {
                case "DA":
                    if (dtImagenes.CurrentRow.Cells["DA"].Value.ToString() == "")
                    {
                        MessageBox.Show("Documento no contiene su Anverso", "Mensaje de error");
                        return;
                    }
                    VerAR(dtImagenes.CurrentRow.Cells["DA"].Value.ToString());
                    break;
                case "DR":
                    if (dtImagenes.CurrentRow.Cells["DR"].Value.ToString() == "")
                    {
                        MessageBox.Show("Documento no contiene su Reverso", "Mensaje de error");
                        return;
                    }
                    VerAR(dtImagenes.CurrentRow.Cells["DR"].Value.ToString());
                    break;
                case "HU":
                    if (dtImagenes.CurrentRow.Cells["HU"].Value.ToString() == "")
                    {
                        MessageBox.Show("No existe huella", "Mensaje de error");
                        return;
                    }
                    VerAR(dtImagenes.CurrentRow.Cells["HU"].Value.ToString());
                    break;
            }

        }

        /// <summary>
        /// Opens a non-modal frmFotoDir for the given path, so several viewers can be open at once.
        /// The file is checked again because it may have been removed since the grid was loaded.
        /// </summary>
        private void VerAR(string WNombre)
        {
            frmFotoDir frv;
            // The body runs for the first row only and then returns; CellClick does not call this
            // on an empty grid.
            foreach (DataGridViewRow rw in dtImagenes.Rows)
            {
                if (System.IO.File.Exists(WNombre))
                {
                    frv = new frmFotoDir(WNombre);
                    frv.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Archivo seleccionado no se encuenta", "Archivo no encontrado");
                }
                return;
            }
        }

        #region lmpiar Clases
        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Designer layout. Code elsewhere looks up cells by the column names set here (C_IMAGEN,
        /// DOCUMENTO, DA, DR, HU, FECHAG); the DataGridView lookup by name ignores case, so
        /// "DESCRIPCION" finds the Descripcion column. The checkbox column must stay first, because
        /// selection is read through Cells[0]. The date panel starts hidden and BusD starts
        /// checked, which matches ControlBus's document-number state.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlDocumentos));
            this.dtImagenes = new System.Windows.Forms.DataGridView();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_IMAGEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSHerramienta = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.CambiarD = new System.Windows.Forms.ToolStripMenuItem();
            this.TSSalir = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelF = new System.Windows.Forms.Panel();
            this.Fecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panelD = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.BusF = new System.Windows.Forms.RadioButton();
            this.BusD = new System.Windows.Forms.RadioButton();
            this.Buscar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelF.SuspendLayout();
            this.panelD.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtImagenes
            // 
            this.dtImagenes.AllowUserToAddRows = false;
            this.dtImagenes.AllowUserToDeleteRows = false;
            this.dtImagenes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dtImagenes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtImagenes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtImagenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtImagenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.C_IMAGEN,
            this.DOCUMENTO,
            this.Descripcion,
            this.DA,
            this.DR,
            this.HU,
            this.FECHAG});
            this.dtImagenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtImagenes.Location = new System.Drawing.Point(0, 0);
            this.dtImagenes.Name = "dtImagenes";
            this.dtImagenes.RowHeadersVisible = false;
            this.dtImagenes.Size = new System.Drawing.Size(1007, 465);
            this.dtImagenes.TabIndex = 3;
            this.dtImagenes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtImagenes_CellClick);
            // 
            // Check
            // 
            this.Check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Check.FalseValue = "F";
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Check.TrueValue = "T";
            this.Check.Width = 19;
            // 
            // C_IMAGEN
            // 
            this.C_IMAGEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.C_IMAGEN.HeaderText = "C_IMAGEN";
            this.C_IMAGEN.Name = "C_IMAGEN";
            this.C_IMAGEN.Visible = false;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DOCUMENTO.DefaultCellStyle = dataGridViewCellStyle1;
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 87;
            // 
            // Descripcion
            // 
            this.Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descripcion.DefaultCellStyle = dataGridViewCellStyle2;
            this.Descripcion.HeaderText = "Tipo de imagen";
            this.Descripcion.MinimumWidth = 200;
            this.Descripcion.Name = "Descripcion";
            // 
            // DA
            // 
            this.DA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.DA.HeaderText = "Dirección Anverso";
            this.DA.Name = "DA";
            this.DA.ReadOnly = true;
            this.DA.Width = 5;
            // 
            // DR
            // 
            this.DR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.DR.HeaderText = "Dirección Reverso";
            this.DR.Name = "DR";
            this.DR.ReadOnly = true;
            this.DR.Width = 5;
            // 
            // HU
            // 
            this.HU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.HU.HeaderText = "Direccion huella";
            this.HU.Name = "HU";
            this.HU.Width = 5;
            // 
            // FECHAG
            // 
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.FECHAG.DefaultCellStyle = dataGridViewCellStyle3;
            this.FECHAG.HeaderText = "Fecha Grabación";
            this.FECHAG.Name = "FECHAG";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(138, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSHerramienta,
            this.TSSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1007, 39);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSHerramienta
            // 
            this.TSHerramienta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBorrar,
            this.CambiarD});
            this.TSHerramienta.Image = ((System.Drawing.Image)(resources.GetObject("TSHerramienta.Image")));
            this.TSHerramienta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSHerramienta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSHerramienta.Name = "TSHerramienta";
            this.TSHerramienta.Size = new System.Drawing.Size(123, 36);
            this.TSHerramienta.Text = "&Herramientas";
            // 
            // TSBorrar
            // 
            this.TSBorrar.Name = "TSBorrar";
            this.TSBorrar.Size = new System.Drawing.Size(306, 22);
            this.TSBorrar.Text = "Borrar imágenes seleccionadas";
            this.TSBorrar.Click += new System.EventHandler(this.TSBorrar_Click);
            // 
            // CambiarD
            // 
            this.CambiarD.Name = "CambiarD";
            this.CambiarD.Size = new System.Drawing.Size(306, 22);
            this.CambiarD.Text = "Cambiar N° de DOCUMENTO seleccionados";
            this.CambiarD.Click += new System.EventHandler(this.CambiarD_Click);
            // 
            // TSSalir
            // 
            this.TSSalir.Image = ((System.Drawing.Image)(resources.GetObject("TSSalir.Image")));
            this.TSSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TSSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSSalir.Name = "TSSalir";
            this.TSSalir.Size = new System.Drawing.Size(65, 36);
            this.TSSalir.Text = "&Salir";
            this.TSSalir.Click += new System.EventHandler(this.TSSalir_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelF);
            this.splitContainer1.Panel1.Controls.Add(this.panelD);
            this.splitContainer1.Panel1.Controls.Add(this.BusF);
            this.splitContainer1.Panel1.Controls.Add(this.BusD);
            this.splitContainer1.Panel1.Controls.Add(this.Buscar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtImagenes);
            this.splitContainer1.Size = new System.Drawing.Size(1007, 546);
            this.splitContainer1.SplitterDistance = 77;
            this.splitContainer1.TabIndex = 6;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // panelF
            // 
            this.panelF.Controls.Add(this.Fecha);
            this.panelF.Controls.Add(this.label2);
            this.panelF.Location = new System.Drawing.Point(363, 4);
            this.panelF.Name = "panelF";
            this.panelF.Size = new System.Drawing.Size(149, 47);
            this.panelF.TabIndex = 7;
            this.panelF.Visible = false;
            // 
            // Fecha
            // 
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.Location = new System.Drawing.Point(6, 24);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(79, 20);
            this.Fecha.TabIndex = 76;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha de grabación";
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.textBox1);
            this.panelD.Controls.Add(this.label1);
            this.panelD.Location = new System.Drawing.Point(3, 24);
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(149, 47);
            this.panelD.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "N° Documento";
            // 
            // BusF
            // 
            this.BusF.AutoSize = true;
            this.BusF.Location = new System.Drawing.Point(97, 4);
            this.BusF.Name = "BusF";
            this.BusF.Size = new System.Drawing.Size(55, 17);
            this.BusF.TabIndex = 5;
            this.BusF.Text = "Fecha";
            this.BusF.UseVisualStyleBackColor = true;
            this.BusF.CheckedChanged += new System.EventHandler(this.BusF_CheckedChanged);
            // 
            // BusD
            // 
            this.BusD.AutoSize = true;
            this.BusD.Checked = true;
            this.BusD.Location = new System.Drawing.Point(6, 4);
            this.BusD.Name = "BusD";
            this.BusD.Size = new System.Drawing.Size(80, 17);
            this.BusD.TabIndex = 4;
            this.BusD.TabStop = true;
            this.BusD.Text = "Documento";
            this.BusD.UseVisualStyleBackColor = true;
            this.BusD.CheckedChanged += new System.EventHandler(this.BusD_CheckedChanged);
            // 
            // Buscar
            // 
            this.Buscar.Image = ((System.Drawing.Image)(resources.GetObject("Buscar.Image")));
            this.Buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Buscar.Location = new System.Drawing.Point(158, 47);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(252, 27);
            this.Buscar.TabIndex = 2;
            this.Buscar.Text = "Buscar por N° de DOCUMENTO";
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // frmControlDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 585);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmControlDocumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modificación de Documentos";
            this.Load += new System.EventHandler(this.frmControlDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelF.ResumeLayout(false);
            this.panelF.PerformLayout();
            this.panelD.ResumeLayout(false);
            this.panelD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DataGridView dtImagenes;
        private System.Windows.Forms.Button Buscar;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton TSHerramienta;
        private System.Windows.Forms.ToolStripMenuItem TSBorrar;
        private System.Windows.Forms.ToolStripButton TSSalir;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelD;
        private System.Windows.Forms.RadioButton BusF;
        private System.Windows.Forms.RadioButton BusD;
        private System.Windows.Forms.DateTimePicker Fecha;
        private System.Windows.Forms.ToolStripMenuItem CambiarD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_IMAGEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DR;
        private System.Windows.Forms.DataGridViewTextBoxColumn HU;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHAG;
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
