/*
 * Runs the certificate side of a notarial act form: it validates the requesting parties in
 * dtPartes, lists and edits certificates in dtCertificado, and shows or prints scanned images
 * listed in dtImagenes. Child dialogs return their results through shared static values in
 * Program.Variables, mainly WArray, WC_Entero and WLeyenda1. Each FormClosed handler here reads
 * those values and writes them back into the grids. When adding a certificate, ATipo_Click clears
 * WArray and opens the type picker. Its close handler checks the parties and opens frmCertificado,
 * and frmCertificadoM_FormClosed parses the '♫'-separated reply into a grid row. WRenglonDireccion
 * must point at the target row before a certificate dialog closes, because the close handler
 * writes into that row.
 */
using ZalveNo.Clases;
using ZalveNo.CapaCertificacion;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using ZalveNo.CapaGestion;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        /// <summary>
        /// Copies the legend left in Program.Variables.WLeyenda1 into the LEYENDA cell of row
        /// WRenglonParte. WRenglonParte has to be set to the edited party's row before the legend
        /// dialog closes.
        /// </summary>
        private void frmLeyenda_FormClosed(object sender, FormClosedEventArgs e)
        {
            dtPartes.Rows[WRenglonParte].Cells["LEYENDA"].Value = Program.Variables.WLeyenda1;
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)//TAB AL PRECIONAR ENTER
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                // Marking the key handled keeps the control from also processing Enter itself
                // after the synthetic Tab is queued.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts only digits, the decimal point and Backspace (char 8). Enter sends focus to
        /// Fecha. For example, 'x' ends with Handled true and is dropped, while '.' is first
        /// rejected as a non-digit and then re-allowed by the next check.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)//campo numerico o tecla backspace.
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                Fecha.Focus();
            }
            else
            {
                if ((!char.IsDigit(e.KeyChar)))
                {
                    
                    e.Handled = true;
                }
                // This runs after the digit test, so it overrides the rejection for '.' and
                // Backspace.
                if (e.KeyChar == '.' || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }
        /// <summary>
        /// Opens the camera capture window without waiting for it. Nothing is read back from it
        /// here.
        /// </summary>
        private void Escaneo_Click(object sender, EventArgs e)
        {
            frmCamara frmS = new frmCamara();
                frmS.Show();
        }
        /// <summary>
        /// Routes a click on the image grid by column name. IMPRIMIR opens the print dialog, and
        /// Anverso, Reverso and HUELLA show the file path stored in the hidden DA, DR or DH cell of
        /// the current row. Clicks on any other column do nothing.
        /// </summary>
        private void dtImagenes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtImagenes.Rows.Count > 0)
            {
                string WC = dtImagenes.Columns[e.ColumnIndex].Name;
                switch (WC)
                {
                    case ("IMPRIMIR"):
                        ImpresionAR();
                        break;
                    case ("Anverso"):
                        // An empty path string means that side has not been scanned, so a message
                        // is shown instead of trying to open a file.
                        if (dtImagenes.CurrentRow.Cells["DA"].Value.ToString() == "")
                        {
                            MessageBox.Show("Documento no contiene su Anverso", "Mensaje de error");
                        }
                        else
                        {
                            VerAR(dtImagenes.CurrentRow.Cells["DA"].Value.ToString());
                        }
                        break;
                    case ("Reverso"):
                        if (dtImagenes.CurrentRow.Cells["DR"].Value.ToString() == "")
                        {
                            MessageBox.Show("Documento no contiene su Reverso", "Mensaje de error");
                        }
                        else
                        {
                            VerAR(dtImagenes.CurrentRow.Cells["DR"].Value.ToString());
                        }
                        break;

                    case ("HUELLA"):
                       
                            if (dtImagenes.CurrentRow.Cells["DH"].Value.ToString() == "")
                            {
                                MessageBox.Show("No existe huella", "Mensaje de error");
                            }
                            else
                            {
                                VerAR(dtImagenes.CurrentRow.Cells["DH"].Value.ToString());
                            }
                       
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the image at the given path in a frmFoto window, or reports that the file is
        /// missing. The return inside the loop means the check runs once, and only when dtImagenes
        /// has at least one row.
        /// </summary>
        private void VerAR(string WNombre)//verifica la imagen antes de mostrarla
        {
            foreach(DataGridViewRow renglon in dtImagenes.Rows)
            {
                if (File.Exists(WNombre)) 
                {
                    // The loaded image is placed in pictureBox1 first, and frmFoto receives that
                    // picture box rather than the path.
                    pictureBox1.Image = Image.FromFile(WNombre);
                    frmFoto FFoto= new frmFoto(pictureBox1);
                    FFoto.Show();
                }
                else
                {
                    MessageBox.Show("Archivo seleccionado no se encuenta", "Archivo no encontrado");
                }
                return;
            }
        }
        /// <summary>
        /// Requires at least one of the front (DA) or back (DR) paths to be non-empty. It then
        /// opens frmImagenes modally with the current row's document code, number, copy and a
        /// caption built as DOCUMENTO plus a space plus DESCRIPCION.
        /// </summary>
        private void ImpresionAR()//almacena las partes a imprimir (anverso /reverso) en un array parametrizado con a, r o ar
        {
            if (Convert.ToString(dtImagenes.CurrentRow.Cells["DA"].Value) == "" && Convert.ToString(dtImagenes.CurrentRow.Cells["DR"].Value) == "")
                MessageBox.Show("Debe Digitalizar el documento antes de imprimir", "Advertencia");
            else
            {
                frmImagenes FActasT = new frmImagenes(dtImagenes.CurrentRow.Cells["C_DOCUMENTO"].Value.ToString(), dtImagenes.CurrentRow.Cells["N_DOCUMENTO"].Value.ToString(), dtImagenes.CurrentRow.Cells["EJEMPLAR"].Value.ToString(), (dtImagenes.CurrentRow.Cells["DOCUMENTO"].Value.ToString() + " " + dtImagenes.CurrentRow.Cells["DESCRIPCION"].Value.ToString()));
                FActasT.ShowDialog();
            }
        }
        /// <summary>
        /// Prints the front image at the page origin and, when a back image also exists, stacks it
        /// directly below. The back image is offset downward by pictureA.Height, so a front picture
        /// box 500 tall puts the back image at y = 500.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)// imprime el anverso o reverso en función a existencia de imagen
        {
            if (pictureA.Image != null)
            {
                e.Graphics.DrawImage(pictureA.Image, 0, 0);//Imprime un único folio
                if (pictureR.Image != null)
                {
                    e.Graphics.DrawImage(pictureR.Image, 0, pictureA.Height);
                }
            }
            else
                e.Graphics.DrawImage(pictureR.Image, 0, 0);
        }
        /// <summary>
        /// Same filter as textBox5_KeyPress: digits, '.' and Backspace pass, other keys are
        /// dropped, and Enter moves focus to Fecha.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)//campo numerico o tecla backspace.
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                Fecha.Focus();
            }
            else
            {
                if ((!char.IsDigit(e.KeyChar)))
                {

                    e.Handled = true;
                }
                if (e.KeyChar == '.' || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }
        /// <summary>
        /// Turns Enter into a Tab keystroke so focus advances to the next control in tab order.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)//TAB AL PRECIONAR ENTER
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        /// <summary>
        /// Opens the scanning dialog modally. frmCodigo_FormClosed is subscribed before ShowDialog
        /// so it handles whatever the dialog leaves behind when it closes.
        /// </summary>
        private void Escanear_Click(object sender, EventArgs e)
        {
            frmEscaneo frmCod;
            frmCod = new frmEscaneo("","",true);//parte contraria

            frmCod.FormClosed += new FormClosedEventHandler(frmCodigo_FormClosed);

            frmCod.ShowDialog();
        }
        /// <summary>
        /// Enter moves one cell to the right while notlastColumn is true. Otherwise Enter jumps to
        /// the first cell with Home and sets notlastColumn back to true, so the next Enter resumes
        /// moving right.
        /// </summary>
        private void dtPartes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && notlastColumn )
            {
                SendKeys.Send("{right}");
            }
            else if (e.KeyCode == Keys.Return)
            {
                   SendKeys.Send("{home}");
                notlastColumn = true;
            }
        }
        /// <summary>
        /// Opens the folio dialog for the current act and register, passing this form so the dialog
        /// can call back into it. Costs are recomputed after it closes.
        /// </summary>
        private void Selcción_Click(object sender, EventArgs e)
        {
            frmBFolio FBFolio;
            FBFolio = new frmBFolio(WC_ACTA, WC_REGISTRO, this);       
            FBFolio.FormClosed += new FormClosedEventHandler(frmBFolio_FormClosed);
            FBFolio.ShowDialog();
        }
        private void frmBFolio_FormClosed(object sender, FormClosedEventArgs e)
        {
            Control_Costo();
        }
        /// <summary>
        /// Rebuilds ListR from Program.Variables.WArray, adding one list item per comma-separated
        /// element.
        /// </summary>
        public void PerformRefreshForm()
        {
            ListR.Items.Clear();
            char Separador = ',';//Separa Los elementos dentro del Array armado por las pantallas que ingresan gestores y Autorizaciones
            string[] SubCadena;
            // Split always returns at least one element. For example, "12,15" gives the items "12"
            // and "15", and an empty WArray gives a single empty item.
            SubCadena = Program.Variables.WArray.Split(Separador);
            foreach (string s in SubCadena)
                ListR.Items.Add(s);
        }
        private void splitCertificado_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Replaces any text that Varias.EsNumero rejects with "0", so later integer conversions of
        /// this box get a number.
        /// </summary>
        private void textBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ZalveNo.Clases.Varias.EsNumero(textBox3.Text) == false)
            {
                textBox3.Text = "0";
            }
        }
        /// <summary>
        /// Adding a certificate needs at least one party row, because the type dialog's close
        /// handler validates parties and passes dtPartes on.
        /// </summary>
        private void ATipo_Click(object sender, EventArgs e)
        {
            if (dtPartes.RowCount > 0)//Existen renglones en Partes Intervinientes
            {
                // Clears WArray so the close handlers only see what the dialogs opened from here
                // write into it.
                Program.Variables.WArray = "";
                frmTipoCertificado frmA = new frmTipoCertificado();
                frmA.FormClosed += new FormClosedEventHandler(frmTipoCertificado_FormClosed);
                frmA.ShowDialog();
                // The FormClosed handler, including the nested certificate dialog it may open,
                // runs before ShowDialog returns. Costs are therefore recomputed after the whole
                // add sequence is finished.
                Control_Costo();
            }
            else
            {
                MessageBox.Show("Debe ingresar previamente los requirentes", "INGRESE REQUIRENTES");
            }
        }
        /// <summary>
        /// Runs when the type picker closes. A non-zero WC_Entero means a type was chosen. The
        /// handler checks that the parties meet the type's data rules, finds the next free
        /// certificate index and opens frmCertificado in "A" (add) mode.
        /// </summary>
        private void frmTipoCertificado_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WC_Entero != 0)//Se Selecciono el tipo
            {
                // Reset first, so a failed check in Control_Requirentes leaves it false and the
                // certificate dialog is not opened.
                RequirentesOK = false;
                Control_Requirentes();
                
                //Buscar el primer código de certificado disponible para el libro
                int cantidadRegistros = dtCertificado.RowCount;
                // Takes the highest C_CERT_INDICE in the grid. With indices 3, 7 and 5 the new
                // certificate gets 8, and with no rows it gets 1.
                int ultimoCE = 0;
                for (int j = 0; j < cantidadRegistros; j++)
                {
                    if (ultimoCE < Convert.ToInt32(dtCertificado.Rows[j].Cells["C_CERT_INDICE"].Value))
                        ultimoCE = Convert.ToInt32(dtCertificado.Rows[j].Cells["C_CERT_INDICE"].Value);
                }
                if(RequirentesOK)
                { 
                    // WC_REGISTRO, WC_LIBRO and textBox2.Text go through Convert.ToInt32, so they
                    // must hold whole-number text. frmCertificadoM_FormClosed handles the reply,
                    // and it adds a new grid row when the first field is "A".
                    frmCertificado FCertifiado = new frmCertificado("A", Program.Variables.WC_Entero, "", "", "", dtPartes,WC_ACTA,ultimoCE+1, Convert.ToInt32(WC_REGISTRO), Convert.ToInt32(textBox2.Text), Convert.ToInt32(WC_LIBRO), 0, "", ""); 
                    FCertifiado.FormClosed += new FormClosedEventHandler(frmCertificadoM_FormClosed);
                    FCertifiado.ShowDialog();//Añade o modifica certificado y devuelve la colección en WArray del tipo "A",C_CERTIFICado,TCertificado,Texto,Texto_inciso,Colección de Requirentes ó "M",C_CERTIFICADo,Texto,Texto_inciso,C_AUTORIZACION,Colección de Requirentes
                }
            }
        }
        /// <summary>
        /// Reads the T_CERTIFICADOS row for the current certificate version and the chosen type
        /// (WC_Entero) to learn which party data is required. It then sets RequirentesOK only if
        /// every party row has the required data.
        /// </summary>
        private void Control_Requirentes()
        {
            // Verifica que los requirentes tengan cargados los datos que exige el tipo de certificado
            bool Mostrar_AM = false;
            bool Mostrar_Direccion = false;
            bool Mostrar_Documento = false;
            
            DataTable TablaT = new DataTable();
            SqlConnection SqlConnectionT = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader SqlDataReaderT = null;
            SqlCommand Comando;

            Comando = new SqlCommand("select * from T_CERTIFICADOS "
                                     + " WHERE C_VERSION_CERTIFICADO = @Version"
                                     + " and C_TIPO = @Tipo", SqlConnectionT);
            Comando.Parameters.AddWithValue("@Version", Program.Variables.WVersion_Certificado);
            Comando.Parameters.AddWithValue("@Tipo", Program.Variables.WC_Entero);
            
            SqlConnectionT.Open();
            SqlDataReaderT = Comando.ExecuteReader();
                
            // If no matching row exists, all the flags stay false and every party passes.
            if (SqlDataReaderT.HasRows)
            {
                SqlDataReaderT.Read();
                // The columns are read as text and parsed as booleans, so they must read "True" or
                // "False".
                Mostrar_AM = Convert.ToBoolean(SqlDataReaderT["APELLIDO_NOMBRE"].ToString());
                Mostrar_Direccion = Convert.ToBoolean(SqlDataReaderT["DIRECCION"].ToString());
                Mostrar_Documento = Convert.ToBoolean(SqlDataReaderT["DOCUMENTO"].ToString());
            }
            SqlConnectionT.Close();

            // Stops at the first party missing a required surname/first name or document number.
            // It shows one message and returns without setting RequirentesOK.
            for (int i = 0; i < dtPartes.Rows.Count; i++)
                {
                    if ((dtPartes.Rows[i].Cells["APELLIDO"].Value.ToString().Trim() == "" || dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString().Trim() == "") && Mostrar_AM)
                    {
                        MessageBox.Show("Debe ingresar los nombres y apellidos de TODOS los requirentes. Complete los datos y reintente");
                        return;
                    }
                    if (dtPartes.Rows[i].Cells["NDOCUMENTO"].Value.ToString().Trim() == "" && Mostrar_Documento)
                    {
                        MessageBox.Show("Debe ingresar el documento de TODOS los requirentes. Complete los datos y reintente");
                        return;
                    }
                }
                RequirentesOK = true;
        }
        /// <summary>
        /// Handles clicks on the certificate grid. Clicks on row or column headers carry negative
        /// indices and are ignored.
        /// </summary>
        private void dtCertificado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            { 
                string WC = dtCertificado.Columns[e.ColumnIndex].Name;
                // Every party must have both first name and surname before any action on a
                // certificate. A null cell and a blank cell are treated the same.
                if (dtPartes.Rows.Count > 0)
                { 
                    for(int i = 0; i < dtPartes.Rows.Count; i++)
                    { 
                        if (dtPartes.Rows[i].Cells["NOMBRES"].Value == null || dtPartes.Rows[i].Cells["NOMBRES"].Value.ToString().Trim() == "")
                        { 
                            MessageBox.Show("Debe ingresar un Nombre", "Partes");
                            dtPartes.Focus();
                            return;
                        }
                        else if (dtPartes.Rows[i].Cells["APELLIDO"].Value == null || dtPartes.Rows[i].Cells["APELLIDO"].Value.ToString().Trim() == "")
                        { 
                            MessageBox.Show("Debe ingresar un Apellido", "Partes");
                            dtPartes.Focus();
                            return;
                        }
                    }
                }
                // IMPRESION prints the row, FOLIO opens the folio picker, and a click in column 0
                // of any other column opens the certificate for modification.
                switch (WC)
                { 
                    case ("IMPRESION"):
                        if (dtPartes.RowCount > 0)
                        { 
                            WC_C_CERTIFICADO = Convert.ToInt32(dtCertificado.Rows[e.RowIndex].Cells["C_CERTIFICADO"].Value);
                            string WTexto = Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO"].Value);
                            string WTexto1 = Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO1"].Value);
                            string WTexto2= Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO2"].Value);
                            string WTextoInciso = Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO_INCISO"].Value);
                            string Wrequirentes = Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["REQUIRENTES"].Value);
                            int WCert_Indice= Convert.ToInt32(dtCertificado.Rows[e.RowIndex].Cells["C_CERT_INDICE"].Value);
                            int IndiceRender = e.RowIndex;
                        
                            // REQUIRENTES holds the selected parties for this certificate. An
                            // empty value means none were ticked, so printing is refused.
                            if (Wrequirentes != "")
                            { 
                                //Valido campos obligatorios antes de cerrar el folio
                                WError = 0;
                                // WError is cleared first, and printing goes ahead only if it is
                                // still 0 after Confirmar_Certificado.
                                Confirmar_Certificado();
                                if(WError==0)
                                {
                                    // Stores the clicked row so later handlers that use
                                    // WRenglonDireccion work on this certificate.
                                    WRenglonDireccion = e.RowIndex;
                                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                    // The local WTextoInciso variable is not passed here;
                                    // TEXTO_INCISO is read again from the same row. The local
                                    // shadows the field of the same name, which
                                    // Agrego_Texto_Inciso fills.
                                    frmEscritoCertificado FStampilla = new frmEscritoCertificado(WC_ACTA, WC_C_CERTIFICADO, WTexto, Convert.ToString(dtCertificado.Rows[IndiceRender].Cells["TEXTO_INCISO"].Value), Wrequirentes, WCert_Indice, 0 ,0,WTexto1,WTexto2);
                                    FStampilla.ShowDialog();
                                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                                }
                            }
                            else
                            { 
                                MessageBox.Show("Para imprimir debe indicar los requirentes involucrados. Ingrese al certificado y tilde los que corresponden", "INGRESE PARTES");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Para imprimir debe Ingresar previamente las partes requirentes", "INGRESE PARTES");
                        }
                        break;
                    // Opens the folio picker after the same confirmation as printing, but
                    // non-modally and with no close handler, so costs are not recomputed here.
                    case ("FOLIO"):

                     WError = 0;
                     Confirmar_Certificado();
                     if (WError == 0)
                     {
                                frmBFolio FBFolio;
                                FBFolio = new frmBFolio(WC_ACTA, WC_REGISTRO, this);
                         FBFolio.Show();
                     }
                     break;
                    default:
                        if (e.ColumnIndex == 0)
                        {
                            // Must be set before the dialog closes, because
                            // frmCertificadoM_FormClosed writes its reply into this row index.
                            WRenglonDireccion = e.RowIndex;
                            
                            // Opens the certificate in "M" (modify) mode with every stored field
                            // of the row. TEXTO1 and TEXTO2 are read with Value.ToString(), so
                            // those cells must not be null.
                            frmCertificado FCertificadoM = new frmCertificado("M", Convert.ToInt32(dtCertificado.Rows[e.RowIndex].Cells["C_CERTIFICADO"].Value), Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO"].Value), Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["TEXTO_INCISO"].Value), Convert.ToString(dtCertificado.Rows[e.RowIndex].Cells["REQUIRENTES"].Value), dtPartes, WC_ACTA, Convert.ToInt32(dtCertificado.Rows[e.RowIndex].Cells["C_CERT_INDICE"].Value), Convert.ToInt32(WC_REGISTRO), Convert.ToInt32(textBox2.Text), Convert.ToInt32(WC_LIBRO), Convert.ToInt32(dtCertificado.Rows[e.RowIndex].Cells["C_AUTORIZACION"].Value), dtCertificado.Rows[e.RowIndex].Cells["TEXTO1"].Value.ToString(), dtCertificado.Rows[e.RowIndex].Cells["TEXTO2"].Value.ToString());
                            FCertificadoM.FormClosed += new FormClosedEventHandler(frmCertificadoM_FormClosed);
                            FCertificadoM.ShowDialog();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Applies the reply of a certificate dialog. An empty WArray means nothing changed, "B"
        /// removes row WRenglonDireccion, and anything else is a '♫'-separated list of fields in a
        /// fixed order. Costs are recomputed in every case.
        /// </summary>
        private void frmCertificadoM_FormClosed(object sender, FormClosedEventArgs e)/*Modifico un certificado*/
        {
            if (Program.Variables.WArray != "")
            {
                if (Program.Variables.WArray == "B")//brado un certificado
                {
                    // Removes the row recorded by the click that opened the dialog.
                    dtCertificado.Rows.RemoveAt(WRenglonDireccion);
                }
                else
                { 
                    if (Program.Variables.WArray != "")//Se Selecciono el tipo
                    { 
                        int i = 1;
                        // The separator is a character unlikely to occur in certificate text, so
                        // free text such as TEXTO can be carried inside WArray.
                        char Separador = '♫';
                        string[] SubCadena;
                        // Field positions: 1 mode, 2 C_CERTIFICADO, 3 TCERTIFICADO, 4 TEXTO, 5
                        // TEXTO_INCISO, 6 REQUIRENTES, 7 C_AUTORIZACION, 8 C_CERT_INDICE, 9
                        // TEXTO1, 10 TEXTO2. For "A♫41♫…" a new row is appended and 41 lands in
                        // C_CERTIFICADO, and positions past 10 are ignored.
                        SubCadena = Program.Variables.WArray.Split(Separador);
                        foreach (string s in SubCadena)
                        {
                            switch (i)
                            {
                                case 1:
                                    // Only "A" appends a row and moves WRenglonDireccion to it.
                                    // Any other mode overwrites the row already held in
                                    // WRenglonDireccion.
                                    if (s == "A")
                                    { 
                                        dtCertificado.Rows.Add();
                                        WRenglonDireccion = dtCertificado.Rows.Count - 1;
                                    }
                                    break;
                                case 2:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["C_CERTIFICADO"].Value = s;
                                    break;
                                case 3:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["TCERTIFICADO"].Value = s;
                                    break;
                                case 4:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["TEXTO"].Value = s;
                                    break;
                                case 5:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["TEXTO_INCISO"].Value = s;
                                    break;
                                case 6:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["REQUIRENTES"].Value = s;
                                    break;
                                case 7://C_AUTORIZACION
                                    dtCertificado.Rows[WRenglonDireccion].Cells["C_AUTORIZACION"].Value = s;
                                    // An authorization code of "0" means no authorization, so the
                                    // description cell is cleared. Any other code is looked up in
                                    // T_AUTORIZACIONES to fill AUTORIZACION.
                                    if (s != "0")
                                    { 
                                        SqlConnection SqlConnectionT = new SqlConnection(Program.Variables.WBaseMG);
                                        SqlDataReader SqlDataReaderT = null;
                                        SqlCommand Comando;

                                        Comando = new SqlCommand("select * from T_AUTORIZACIONES "

                                                                 + " WHERE C_AUTORIZACION = @Autorizacion", SqlConnectionT);
                                        Comando.Parameters.AddWithValue("@Autorizacion", s);

                                        SqlConnectionT.Open();
                                        SqlDataReaderT = Comando.ExecuteReader();
                                        // If several rows match, the last one read sets the
                                        // description. If none match, the cell keeps its previous
                                        // value.
                                        while (SqlDataReaderT.Read())
                                        {
                                            dtCertificado.Rows[WRenglonDireccion].Cells["AUTORIZACION"].Value = SqlDataReaderT["DESCRIPCION"].ToString();
                                        }
                                        SqlConnectionT.Close();
                                    }
                                    else
                                        dtCertificado.Rows[WRenglonDireccion].Cells["AUTORIZACION"].Value = "";
                                    break;
                                case 8:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["C_CERT_INDICE"].Value = s;
                                    break;
                                case 9:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["TEXTO1"].Value = s;
                                    break;
                                case 10:
                                    dtCertificado.Rows[WRenglonDireccion].Cells["TEXTO2"].Value = s;
                                    break;
                            }
                            // Written on every pass, so the print link text is present however
                            // many fields arrive.
                            dtCertificado.Rows[WRenglonDireccion].Cells["IMPRESION"].Value = "Impresión";
                            i++;
                        }
                    }
                }
            }
            Control_Costo();
        }
        /// <summary>
        /// Fills a freshly added row from a '♫'-separated reply with no mode field. The order is
        /// C_CERTIFICADO, TCERTIFICADO, TEXTO, TEXTO_INCISO, REQUIRENTES and TEXTO1, and later
        /// positions are ignored.
        /// </summary>
        private void frmCertificadoA_FormClosed(object sender, FormClosedEventArgs e)/*Agregué un certificado*/
        {
            if (Program.Variables.WArray != "")
            {
                int i = 1;
                // Rows.Add returns the index of the new row, which every following assignment
                // targets.
                int WC_Nuevo = dtCertificado.Rows.Add();
                char Separador = '♫' ;
                string[] SubCadena;

                SubCadena = Program.Variables.WArray.Split(Separador);
                foreach (string s in SubCadena)
                {
                    switch (i)
                    {
                        case 1:
                            dtCertificado.Rows[WC_Nuevo].Cells["C_CERTIFICADO"].Value = s;
                            break;
                        case 2:
                            dtCertificado.Rows[WC_Nuevo].Cells["TCERTIFICADO"].Value = s;//DCERTIFICADO
                            break;
                        case 3:
                            dtCertificado.Rows[WC_Nuevo].Cells["TEXTO"].Value = s;
                            break;
                        case 4:
                            dtCertificado.Rows[WC_Nuevo].Cells["TEXTO_INCISO"].Value = s;
                            break;
                        case 5:
                            dtCertificado.Rows[WC_Nuevo].Cells["REQUIRENTES"].Value = s;
                            break;
                        case 6:
                            dtCertificado.Rows[WC_Nuevo].Cells["TEXTO1"].Value = s;
                            break;
                    }
                    i++;
                }
                dtCertificado.Rows[WC_Nuevo].Cells["IMPRESION"].Value = "Impresión";
                // This runs last, so it replaces the REQUIRENTES value taken from position 5 with
                // the caption "Requirentes".
                dtCertificado.Rows[WC_Nuevo].Cells["REQUIRENTES"].Value = "Requirentes";
            }
        }
        private void dtPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits a cell edit as soon as its content is clicked, so a checkbox value takes
            // effect without leaving the cell.
            dtPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        private void dtPartes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A DataGridView keeps an edited checkbox value pending until the cell loses focus.
            // Committing on the dirty notification writes it through immediately.
            if (dtPartes.IsCurrentCellDirty)
            {
                dtPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Turns Enter into a Tab keystroke to move to the next control.
        /// </summary>
        private void FechaExpedicion_KeyDown(object sender, KeyEventArgs e)//TAB AL PRECIONAR ENTER
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        private void FechaExpedicion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking Enter as handled keeps it from being processed further by the date
                // control.
                e.Handled = true;
                //Vuelvo al combo de partes 
                ListR.Focus();
            }
        }
        /// <summary>
        /// Shows the gestor combo while the box is checked. If no gestores are loaded, the box is
        /// unchecked and the user is offered a dialog to register one. Answering yes opens that
        /// dialog modally and then closes this whole form.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)//Si se chequea el checkbox de Gestor
        {
            if (checkBox1.Checked)
            {
                if (comboGestor.Items.Count == 0)
                {
                    checkBox1.Checked = false;//Desmarco el check
                    if (MessageBox.Show("No hay gestores cargados en el sistema." + Environment.NewLine + "¿Desea dar de alta un gestor?", "Alta de Gestores", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ZalveNo.CapaGestion.frmClientes frmClientesT = new ZalveNo.CapaGestion.frmClientes(0, "", 2, "");
                        frmClientesT.FormClosed += new FormClosedEventHandler(FormulariosGestor_FormClosed);
                        frmClientesT.ShowDialog();//Alta, Modificacion y Baja de Requirenes
                        // Runs only after the registration dialog returns, so the user must reopen
                        // this form to pick the new gestor.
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
        /// <summary>
        /// Sizes the add-gestor button as a square matching the combo's height and places it flush
        /// to the combo's right edge while the combo has focus.
        /// </summary>
        private void comboGestor_Enter(object sender, EventArgs e)
        {
            AGestor.Width = comboGestor.Height;
            AGestor.Height = comboGestor.Height;
            AGestor.Left = comboGestor.Left + comboGestor.Width;
            AGestor.Top = comboGestor.Top;
            AGestor.Visible = true;
        }
        /// <summary>
        /// Hides the add button once the combo's value is accepted, and recomputes costs because
        /// the chosen gestor can change them.
        /// </summary>
        private void comboGestor_Validated(object sender, EventArgs e)
        {
            AGestor.Visible = false;
            Control_Costo();
        }
        /// <summary>
        /// Opens the client maintenance dialog with category 2 so a gestor can be added. The combo
        /// is reloaded when it closes.
        /// </summary>
        private void AGestor_Click(object sender, EventArgs e)
        {
            ZalveNo.CapaGestion.frmClientes frmClientesT = new ZalveNo.CapaGestion.frmClientes(0, "", 2, "");
            frmClientesT.FormClosed += new FormClosedEventHandler(FormulariosGestor_FormClosed);
            frmClientesT.ShowDialog();//Alta, Modificacion y Baja de Requirenes
        }
        private void FormulariosGestor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the combo with every client in category 2, showing "APELLIDO NOMBRES" and
            // keeping C_CLIENTE as the id.
            Clases.Varias.Cargo_Combo(comboGestor, "SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE", "Notarios");
        }
        /// <summary>
        /// Key filter for the editing control of dtPartes, keyed by column position. Column 5
        /// accepts no digits and forces upper case. Column 4 accepts only digits and Backspace
        /// unless the row's TDOCUMENTO is "94".
        /// </summary>
        private void dText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dtPartes.CurrentCell.ColumnIndex == 5)//Nombre
            {
                if (Char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }

                // Letters already in upper case and symbols whose upper case is the same character
                // pass unchanged.
                if (e.KeyChar.ToString() == e.KeyChar.ToString().ToUpper())
                    return;
                else
                {
                    e.Handled = true;
                    // A lower-case key is dropped and replaced by its upper-case form. The resent
                    // key comes back through this handler and then passes the check above.
                    SendKeys.Send(e.KeyChar.ToString().ToUpper());
                }
            }

            if (dtPartes.CurrentCell.ColumnIndex == 4)//Documento
            {
                // The key is accepted in both branches only after the TDOCUMENTO check; for "94"
                // every key falls through unfiltered.
                if (dtPartes.CurrentRow.Cells["TDOCUMENTO"].Value.ToString() != "94") //SIN DOCUMENTO
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != ((char)Keys.Back).ToString())//Puede ser que sea backspace, delete    
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Counts how many of a certificate's selected parties are identified under inciso A and
        /// how many under any other inciso. It then rebuilds that row's TEXTO_INCISO from those
        /// counts through Agrego_Texto_Inciso.
        /// </summary>
        private void Verifico_Inciso(int WRow)//Los requirentes aparecen en orden tal cual fueron ingresados
        {
            string Wrequirentes = dtCertificado.Rows[WRow].Cells["REQUIRENTES"].Value.ToString().Trim();
            
            DataGridView WdtPartes= dtPartes;//datos del acta
            // These counters are fields read by Agrego_Texto_Inciso, so they must be reset before
            // each count.
            CantPartesIA = 0;
            CantPartesIB = 0;

            string Wcad = "";
            int Cont = 1;
            // The first party index is taken as a single character.
            if (Wrequirentes.Length < 1)
                Wcad = "";
            else
                Wcad = Wrequirentes.Substring(0, 1);
            while (Wcad != "")
            {
                string sql;
                sql = "SELECT * FROM ACTAS_PARTES WHERE C_ACTA= @Acta and c_parte=@Parte";
                
                SqlConnection objcon = new SqlConnection(Program.Variables.WBaseMG);
                SqlDataAdapter data = new SqlDataAdapter(sql, objcon);
                data.SelectCommand.Parameters.AddWithValue("@Acta", WC_ACTA);
                // Grid indices in REQUIRENTES start at zero while c_parte starts at one, so 1 is
                // added before querying ACTAS_PARTES for this act.
                data.SelectCommand.Parameters.AddWithValue("@Parte", Convert.ToInt32(Wcad) + 1);
                DataTable dt1 = new DataTable();
                data.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        DataRow datardatar;
                        datardatar = dt1.Rows[i];
                        // Any INCISO value other than "A", including an empty one, is counted
                        // under B.
                        if (datardatar["INCISO"].ToString() == "A")
                            CantPartesIA = CantPartesIA + 1;
                        else
                            CantPartesIB = CantPartesIB + 1;
                    }
                }

                // Later entries are read two characters at a time, three positions apart. For "0,
                // 1, 2" (length 7) the reads are " 1" at offset 2, then " 2" at offset 5, and then
                // 7 < 10 ends the loop. Convert.ToInt32 accepts the leading space.
                if (Wrequirentes.Length >= ((Cont + 3)))
                {
                    Wcad = Wrequirentes.Substring((Cont + 1), 2);
                    Cont = Cont + 3;
                }
                else
                    Wcad = "";
            }

            // This check runs after the counting loop, which already did nothing for an empty
            // value, and it leaves TEXTO_INCISO unchanged.
            if (Wrequirentes.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar al menos un requirente.");
                return;
            }
            //Recupero la cadena del texto del inciso
            Agrego_Texto_Inciso();
            dtCertificado.Rows[WRow].Cells["TEXTO_INCISO"].Value = WTextoInciso;
        }
        /// <summary>
        /// Builds WTextoInciso from CantPartesIA and CantPartesIB using the wording set for
        /// Program.Variables.WVersion_Certificado. Versions 1–3 share one text, 4 and 5 have their
        /// own, and any other version or zero parties of both kinds leaves it empty.
        /// </summary>
        private void Agrego_Texto_Inciso()
        { 
            WTextoInciso = "";
            switch (Program.Variables.WVersion_Certificado)
            {
                case 1:
                case 2:
                case 3:
                            if (CantPartesIA > 0)
                            {
                                if (CantPartesIA > 1)
                                {
                                    string WLetra;
                                    // The count is spelled out with Numalet.ToCardinal, and its
                                    // last 12 characters are cut off before insertion. With more
                                    // than one A party this is the text that follows "para los
                                    // primeros".
                                    WLetra = Clases.Numalet.ToCardinal(CantPartesIA.ToString());
                                    if (CantPartesIB > 0)
                                    {
                                        if (CantPartesIB > 1)
                                            WTextoInciso = "a) para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + ", del Código Civil y Comercial de la Nación, con los Documentos de Identidad mencionados, que me exhiben y en copia se guardan, e inciso b), del Código Civil y Comercial de la Nación para los siguientes";
                                        else
                                            WTextoInciso = "a) para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + ", del Código Civil y Comercial de la Nación, con los Documentos de Identidad mencionados, que me exhiben y en copia se guardan, e inciso b) del Código Civil y Comercial de la Nación para el siguiente";
                                    }
                                    else
                                        WTextoInciso = "a), del Código Civil y Comercial de la Nación, con los Documentos de Identidad mencionados, que me exhiben y en copia se guardan";
                                }
                                else
                                {
                                    // With exactly one A party the singular wording is used. It is
                                    // extended with "para el primero" and an inciso b) clause
                                    // worded for one or several B parties.
                                    WTextoInciso = "a), del Código Civil y Comercial de la Nación, con el Documento de Identidad mencionado, que me exhibe y en copia se guarda";
                                    if (CantPartesIB > 0)
                                    {
                                        if (CantPartesIB > 1)
                                            WTextoInciso = WTextoInciso + " para el primero y b), del Código Civil y Comercial de la Nación para los siguientes";
                                        else
                                            WTextoInciso = WTextoInciso + " para el primero y b), del Código Civil y Comercial de la Nación para el segundo";
                                    }
                                }
                            }
                            else
                            {
                                // With no A party only the inciso b) citation is produced, and
                                // only if some B party exists.
                                if (CantPartesIB > 0)
                                    WTextoInciso = "b), del Código Civil y Comercial de la Nación";
                            }
                    break;
                // Same branching as versions 1–3 (many A, one A, or no A parties), with wording
                // that refers to digitised copies of the documents.
                case 4:
                            if (CantPartesIA > 0)
                            {
                                if (CantPartesIA > 1)
                                {
                                    string WLetra;
                                    WLetra = Clases.Numalet.ToCardinal(CantPartesIA.ToString());
                                    if (CantPartesIB > 0)
                                    {
                                        if (CantPartesIB > 1)
                                            WTextoInciso = "a) para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + ", del Código Civil y Comercial de la Nación, con sus documentos, que en original me exhiben y en copia digitalizada archivo, e inciso b) del Código Civil y Comercial de la Nación para los siguientes";
                                        else
                                            WTextoInciso = "a) para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + ", del Código Civil y Comercial de la Nación, con sus documentos, que en original me exhiben  y en copia digitalizada archivo, e inciso b) del Código Civil y Comercial de la Nación para el siguiente";
                                    }
                                    else
                                        WTextoInciso = "a) del Código Civil y Comercial de la Nación, con sus documentos, que en original me exhiben y en copia digitalizada archivo";
                                }
                                else
                                {
                                    WTextoInciso = "a) del Código Civil y Comercial de la Nación, con su documento, que en original tengo a la vista  y en copia digitalizada archivo";
                                    if (CantPartesIB > 0)
                                    {
                                        if (CantPartesIB > 1)
                                            WTextoInciso = WTextoInciso + " para el primero y b) del Código Civil y Comercial de la Nación para los siguientes";
                                        else
                                            WTextoInciso = WTextoInciso + " para el primero y b) del Código Civil y Comercial de la Nación para el segundo";
                                    }
                                }
                            }
                            else
                            {
                                if (CantPartesIB > 0)
                                    WTextoInciso = "b), del Código Civil y Comercial de la Nación";
                            }
                    break;
                // Same branching again, but written as a full clause citing Art. 306. When only B
                // parties exist the text has its own sentence instead of the short citation used
                // by the other versions.
                case 5:
                            #region 

                    if (CantPartesIA > 0)
                    {
                        if (CantPartesIA > 1)
                        {
                            string WLetra;
                            WLetra = Clases.Numalet.ToCardinal(CantPartesIA.ToString());
                            if (CantPartesIB > 0)
                            {
                                if (CantPartesIB > 1)
                                    WTextoInciso = "a quienes identifico con la exhibición de los documentos idóneos originales que tengo a la vista, de acuerdo al Art. 306 inciso a) del Código Civil y Comercial de la Nación Unificado para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + ", e inciso b), del Código Civil y Comercial de la Nación Unificado para los siguientes.";
                                else
                                    WTextoInciso = "a quienes identifico con la exhibición de los documentos idóneos originales que tengo a la vista, de acuerdo al Art. 306 inciso a) del Código Civil y Comercial de la Nación Unificado para los primeros " + WLetra.Substring(0, WLetra.Length - 12).Trim() + " e inciso b) del Código Civil y Comercial de la Nación Unificado para el siguiente.";
                            }
                            else
                                WTextoInciso = "a quienes identifico con la exhibición de los documentos idóneos originales que tengo a la vista, de acuerdo al Art. 306 inciso a) del Código Civil y Comercial de la Nación Unificado.";
                        }
                        else
                        {
                            WTextoInciso = "a quien identifico con la exhibición del documento idóneo original que tengo a la vista, de acuerdo al Art. 306 inciso a) del Código Civil y Comercial de la Nación Unificado.";
                            if (CantPartesIB > 0)
                            {
                                if (CantPartesIB > 1)
                                    WTextoInciso = WTextoInciso + " para el primero y b), del Código Civil y Comercial de la Nación Unificado para los siguientes.";
                                else
                                    WTextoInciso = WTextoInciso + " para el primero y b), del Código Civil y Comercial de la Nación Unificado para el segundo.";
                            }
                        }
                    }
                    else
                    {
                        if (CantPartesIB > 0)
                            WTextoInciso = "capaces y de mi conocimiento, de acuerdo al Art. 306 inciso b) del Código Civil y Comercial de la Nación Unificado.";
                    }
                        break;
                        #endregion
            }

        }
    }
}
