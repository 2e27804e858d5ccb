/*
 * Lists a book's acts with a count of scanned files and of linked document images, and shows the
 * paths for the selected act so they can be opened. The grid load and the selection handler both
 * call Archivos_Acta and Imagenes_Acta, so the counts and the listed paths come from the same
 * searches. Acts are tied to the register through their notary's C_REGISTRO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Documentos escaneados de un libro: por acta, los archivos de ImagenesActas
    /// (R{registro}L{libro}A{acta}F{folio} y F{folio}-{n}, como los graba frmCertificadoL) y las imágenes de
    /// documento enlazadas en CERTIFICADOS_IMAGENES. Doble clic en un archivo lo abre.
    /// </summary>
    public partial class frmReporteLibro : Form
    {
        int WC_LIBRO = 0, WC_REGISTRO = 0;
        /// <summary>
        /// Resolved next to the executable; the folder is only read, never created.
        /// </summary>
        string WCarpeta = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ImagenesActas");

        public frmReporteLibro(int C_LIBRO, int C_REGISTRO)
        {
            InitializeComponent();
            WC_LIBRO = C_LIBRO;
            WC_REGISTRO = C_REGISTRO;
        }

        private void frmReporteLibro_Load(object sender, EventArgs e)
        {
            this.Text = "Documentos escaneados - Registro N° " + WC_REGISTRO + " Libro N° " + WC_LIBRO;
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            // ACTAS holds no register, so the join to NOTARIOS limits the acts to notaries of this
            // register.
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT ACTAS.C_ACTA, ACTAS.ACTA, ACTAS.FOLIO, ACTAS.FECHA FROM ACTAS, NOTARIOS WHERE ACTAS.C_NOTARIO = NOTARIOS.C_NOTARIO AND NOTARIOS.C_REGISTRO = @C_REGISTRO AND ACTAS.C_LIBRO = @C_LIBRO ORDER BY ACTAS.ACTA", WCnn);
            WDa.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", WC_REGISTRO);
            WDa.SelectCommand.Parameters.AddWithValue("@C_LIBRO", WC_LIBRO);
            DataTable WActas = new DataTable();
            WDa.Fill(WActas);
            dtActas.Rows.Clear();
            foreach (DataRow WActa in WActas.Rows)
            {
                // Runs two directory searches and one query for each act, so loading takes longer
                // as a book holds more acts.
                int WArchivos = Archivos_Acta(WActa["ACTA"], WActa["FOLIO"]).Length;
                int WImagenes = Imagenes_Acta(WActa["C_ACTA"]).Rows.Count;
                dtActas.Rows.Add(WActa["C_ACTA"], WActa["ACTA"], WActa["FOLIO"], Convert.ToDateTime(WActa["FECHA"]).ToString("dd/MM/yyyy"), WArchivos, WImagenes);
            }
        }

        private string[] Archivos_Acta(object WActa, object WFolio)
        {
            // A missing folder yields an empty array, so counts show 0 and the list stays empty.
            if (!Directory.Exists(WCarpeta)) return new string[0];
            // For register 3, book 12, act 45 and folio 90 the prefix is "R3L12A45F90".
            // "R3L12A45F90.*" finds R3L12A45F90.pdf, and "-*" finds R3L12A45F90-1.jpg. The "." or
            // "-" right after the folio keeps folio 900 from matching.
            string WPatron = "R" + WC_REGISTRO + "L" + WC_LIBRO + "A" + Convert.ToInt32(WActa) + "F" + Convert.ToInt32(WFolio);
            return Directory.GetFiles(WCarpeta, WPatron + ".*").Concat(Directory.GetFiles(WCarpeta, WPatron + "-*")).ToArray();
        }

        private DataTable Imagenes_Acta(object WC_ACTA)
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            // Returns one row per image linked to the act; the grid shows only the row count.
            SqlDataAdapter WDa = new SqlDataAdapter("SELECT IMAGENES.ID_IMAGEN FROM CERTIFICADOS_IMAGENES, IMAGENES WHERE CERTIFICADOS_IMAGENES.C_IMAGEN = IMAGENES.C_IMAGEN AND CERTIFICADOS_IMAGENES.C_ACTA = @C_ACTA", WCnn);
            WDa.SelectCommand.Parameters.AddWithValue("@C_ACTA", WC_ACTA);
            DataTable WDt = new DataTable();
            WDa.Fill(WDt);
            return WDt;
        }

        /// <summary>
        /// Lists the act's files: the ImagenesActas scans and the front/back ID images ("A -id.jpg",
        /// "R -id.jpg" in WImagenesMG) that exist.
        /// </summary>
        private void dtActas_SelectionChanged(object sender, EventArgs e)
        {
            listArchivos.Items.Clear();
            // CurrentRow is null when the grid is empty or while rows are being cleared on load.
            if (dtActas.CurrentRow == null) return;
            foreach (string WArchivo in Archivos_Acta(dtActas.CurrentRow.Cells["ACTA"].Value, dtActas.CurrentRow.Cells["FOLIO"].Value))
                listArchivos.Items.Add(WArchivo);
            foreach (DataRow WImagen in Imagenes_Acta(dtActas.CurrentRow.Cells["C_ACTA"].Value).Rows)
            {
                // Each linked image adds from zero to two entries, one per side file found, so the
                // list can differ from the image count in the grid.
                foreach (string WLado in new string[] { "A -", "R -" })
                {
                    string WArchivo = Program.Variables.WImagenesMG + WLado + WImagen["ID_IMAGEN"] + ".jpg";
                    if (File.Exists(WArchivo)) listArchivos.Items.Add(WArchivo);
                }
            }
        }

        private void listArchivos_DoubleClick(object sender, EventArgs e)
        {
            if (listArchivos.SelectedItem == null) return;
            try
            {
                // Starting a file path opens it in the program Windows associates with its
                // extension; failures such as a missing association show a message instead of
                // ending the application.
                Process.Start(listArchivos.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Documentos escaneados");
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
