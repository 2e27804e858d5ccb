/*
 * Shows and stores the images of one record, identified by registro, libro, acta and folio
 * numbers, as JPEG files in an ImagenesActas folder beside the executable. Cargo_Listbox lists the
 * matching files into a hidden list box and into a one-row grid of 100-pixel thumbnails, one
 * column per file. A clicked column index therefore doubles as the list index that MostrarImagen
 * shows. Images from the frmDigitalizar dialog or from a file picker both go through
 * SaveImageCapture, which picks a free name, writes JPEG and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace ZalveNo.CapaCertificacion
{
    public class frmImagnesCert : Form
    {
        private ListBox listBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private ToolStripButton Digitalizar;
        private PictureBox Imagen1;
        private DataGridView dtImagenes;
        private DataGridViewTextBoxColumn Fotos;
        private ToolStripButton Tomar;
        private SplitContainer SImagen;
        /// <summary>
        /// WL, WA, WF and WR hold the libro, acta, folio and registro numbers given to the
        /// constructor, and every file name and search pattern is built from them.
        /// </summary>
        Int32 WL = 0;
        Int32 WA = 0;
        Int32 WF = 0;
        Int32 WR = 0;

        // Para el manejo de archivos
        private string lecturadearchivos = Path.GetDirectoryName(Application.ExecutablePath) + "\\ImagenesActas";

        private System.ComponentModel.IContainer components = null;
        
        public frmImagnesCert(Int32 Registro, Int32 Libro, Int32 Acta,Int32 Folio)
        {
            InitializeComponent();
            // Posiciona el formulario en la parte superior derecha
            Screen pantalla = Screen.PrimaryScreen;
            // Places the form flush against the right edge of the primary screen, one pixel from
            // the top. The designer sets StartPosition to Manual, so these values are kept.
            this.Left = pantalla.Bounds.Width - this.Width;
            this.Top = 1;
            WL = Libro;WA=Acta;WF=Folio;WR=Registro;
            this.Text = "Imágenes del Libro: " + WL + " Acta: " + WA+ " Folio: "+WF;
        }

        private void frmImagnesCert_Load(object sender, EventArgs e)
        {
            // The row template height is set before Cargo_Listbox adds the thumbnail row, so that
            // row is created 100 pixels tall.
            DataGridViewRow firstRow = dtImagenes.RowTemplate;

            // Set the default cell style to bisque
            firstRow.DefaultCellStyle.BackColor = Color.Bisque;

            // Set the default cell height to 100px
            firstRow.Height = 100;

            firstRow.MinimumHeight = 100;

            Cargo_Listbox();

        }

        private void MostrarImagen(int Indice)
        {
            // The hidden list box holds the full paths. Selecting the index makes its Text equal
            // to that item's path, which is then loaded into the main picture.
            listBox1.SelectedIndex = Indice;
            Imagen1.Image = Image.FromFile(listBox1.Text);
            System.Threading.Thread.Sleep(1000);
            Application.DoEvents();
        }
        private void frmImagnesCert_Shown(object sender, EventArgs e)
        {
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void SaveImageCapture(System.Drawing.Image image)
        {
            String FileName=Path.GetDirectoryName(Application.ExecutablePath)+"\\ImagenesActas\\"+"R"+WR+"L" + WL + "A" + WA + "F" + WF + ".Jpeg";
            Int32 Ind = 0;
  
            // Appends -1, -2 and so on until the name is unused. For example, if R5L2A10F3.Jpeg
            // and R5L2A10F3-1.Jpeg both exist, the image is written as R5L2A10F3-2.Jpeg.
            while (File.Exists(FileName))
            {
                Ind++;
                FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\ImagenesActas\\" + "R" + WR + "L" + WL + "A" + WA + "F" + WF + "-" + Ind + ".Jpeg";
            }


            FileStream stream = new FileStream(FileName, FileMode.Create);
            image.Save(stream, ImageFormat.Jpeg);
            stream.Close();
            Cargo_Listbox();
        }
        private void Cargo_Listbox()
        {
            dtImagenes.Rows.Clear();
            listBox1.Items.Clear();

            // Lee el directorio que contiene la carpeta y la guarda en listBox
            string fullpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\ImagenesActas";
            string path = fullpath;

            // si queremos ver sólo ficheros de cierto tipo, hay que añadir un filtro:

            string patron = "R" + WR + "L" + WL + "A" + WA + "F" + WF;
            // The wildcard alone would also match other folios that share the prefix, such as
            // R5L2A10F30.Jpeg for the pattern R5L2A10F3. So only the exact name, or the name
            // followed by a dash and a suffix, is kept, ignoring case.
            string[] fileArray = Array.FindAll(Directory.GetFiles(path, patron + "*.Jpeg"), f =>
            {
                string nombre = Path.GetFileNameWithoutExtension(f);
                return string.Equals(nombre, patron, StringComparison.OrdinalIgnoreCase)
                    || nombre.StartsWith(patron + "-", StringComparison.OrdinalIgnoreCase);
            });

            foreach (string filename in fileArray)
            {
                listBox1.Items.Add(filename.Replace('\\', Path.DirectorySeparatorChar));
            }
            if (listBox1.Items.Count > 0) MostrarImagen(0);
            
            //Carga el gridview
            System.Windows.Forms.DataGridViewImageColumn fotoCol;

            dtImagenes.Columns.Clear();
            fotoCol = new System.Windows.Forms.DataGridViewImageColumn();
            dtImagenes.Columns.Add(fotoCol);
             
            if (listBox1.Items.Count > 0)
            {
                // All thumbnails sit in one row, with file i in column i; the column added above
                // is reused for the first file. With no files, the grid has a single empty column
                // and no rows.
                dtImagenes.Rows.Add();
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    if (i != 0)
                    {
                        fotoCol = new System.Windows.Forms.DataGridViewImageColumn();
                        dtImagenes.Columns.Add(fotoCol);
                    }

                    listBox1.SelectedIndex = i;
                    Image p = Image.FromFile(listBox1.Text);
                    // The thumbnail is taken before the full image is disposed, so only the 100 by
                    // 100 copy stays in the grid.
                    Image newImage2 = p.GetThumbnailImage(100, 100, null, IntPtr.Zero);
                    fotoCol.Width = 100;
                    dtImagenes.Rows[0].Cells[i].Value = newImage2;
                    dtImagenes.Rows[0].Height = 100;
                    p.Dispose();
                }
            }
        }

        private void Digitalizar_Click(object sender, EventArgs e)
        {
            frmDigitalizar FF = new frmDigitalizar();
            FF.FormClosed += new FormClosedEventHandler(frmDigitalizar_FormClosed);
            FF.ShowDialog();
        }

        private void frmDigitalizar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves only when the shared WRFotoA picture belongs to the dialog that just closed
            // and holds an image, so closing the dialog without a capture stores nothing.
            if (Program.Variables.WRFotoA != null && Program.Variables.WRFotoA.FindForm() == sender && Program.Variables.WRFotoA.Image != null) SaveImageCapture(Program.Variables.WRFotoA.Image);
        }

        private void dtImagenes_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The column index equals the list index because Cargo_Listbox puts file i in column
            // i.
            MostrarImagen(e.ColumnIndex);
        }

        private void Tomar_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdAbrir = new OpenFileDialog();
            ofdAbrir.Filter = "Todas las Imagenes|*.bmp;*.gif;*.jpg;*.png";
            ofdAbrir.FilterIndex = 4;
            ofdAbrir.Title = "Selección de imágenes";

            if (ofdAbrir.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Image image;

                image = Image.FromFile(ofdAbrir.FileName);
                SaveImageCapture(image);
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImagnesCert));
            this.listBox1 = new ListBox();
            this.toolStrip1 = new ToolStrip();
            this.Digitalizar = new ToolStripButton();
            this.Salir = new ToolStripButton();
            this.Tomar = new ToolStripButton();
            this.Imagen1 = new PictureBox();
            this.dtImagenes = new DataGridView();
            this.Fotos = new DataGridViewTextBoxColumn();
            this.SImagen = new SplitContainer();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SImagen)).BeginInit();
            this.SImagen.Panel1.SuspendLayout();
            this.SImagen.Panel2.SuspendLayout();
            this.SImagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(227, 87);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(161, 329);
            this.listBox1.TabIndex = 39;
            this.listBox1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Digitalizar,
            this.Salir,
            this.Tomar});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(839, 56);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Digitalizar
            // 
            this.Digitalizar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Digitalizar.ForeColor = Color.Black;
            this.Digitalizar.Image = ((Image)(resources.GetObject("Digitalizar.Image")));
            this.Digitalizar.ImageScaling = ToolStripItemImageScaling.None;
            this.Digitalizar.ImageTransparentColor = Color.Magenta;
            this.Digitalizar.Name = "Digitalizar";
            this.Digitalizar.Size = new Size(70, 53);
            this.Digitalizar.Text = "Digitalizar";
            this.Digitalizar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Digitalizar.Click += new EventHandler(this.Digitalizar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = ToolStripItemAlignment.Right;
            this.Salir.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(37, 53);
            this.Salir.Text = "&Salir";
            this.Salir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Salir.Click += new EventHandler(this.Salir_Click);
            // 
            // Tomar
            // 
            this.Tomar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Tomar.Image = ((Image)(resources.GetObject("Tomar.Image")));
            this.Tomar.ImageScaling = ToolStripItemImageScaling.None;
            this.Tomar.ImageTransparentColor = Color.Magenta;
            this.Tomar.Name = "Tomar";
            this.Tomar.Size = new Size(96, 53);
            this.Tomar.Text = "Tomar Imagen";
            this.Tomar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Tomar.Click += new EventHandler(this.Tomar_Click);
            // 
            // Imagen1
            // 
            this.Imagen1.Dock = DockStyle.Fill;
            this.Imagen1.Location = new Point(0, 0);
            this.Imagen1.Name = "Imagen1";
            this.Imagen1.Size = new Size(839, 525);
            this.Imagen1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Imagen1.TabIndex = 43;
            this.Imagen1.TabStop = false;
            // 
            // dtImagenes
            // 
            this.dtImagenes.AllowUserToAddRows = false;
            this.dtImagenes.AllowUserToDeleteRows = false;
            this.dtImagenes.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dtImagenes.BorderStyle = BorderStyle.None;
            this.dtImagenes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtImagenes.ColumnHeadersVisible = false;
            this.dtImagenes.Columns.AddRange(new DataGridViewColumn[] {
            this.Fotos});
            this.dtImagenes.Dock = DockStyle.Fill;
            this.dtImagenes.Location = new Point(0, 0);
            this.dtImagenes.Name = "dtImagenes";
            this.dtImagenes.RowHeadersVisible = false;
            this.dtImagenes.Size = new Size(839, 106);
            this.dtImagenes.TabIndex = 88;
            this.dtImagenes.CellClick += new DataGridViewCellEventHandler(this.dtImagenes_CellClick);
            // 
            // Fotos
            // 
            this.Fotos.HeaderText = "Column1";
            this.Fotos.Name = "Fotos";
            this.Fotos.Visible = false;
            // 
            // SImagen
            // 
            this.SImagen.Dock = DockStyle.Fill;
            this.SImagen.IsSplitterFixed = true;
            this.SImagen.Location = new Point(0, 56);
            this.SImagen.Name = "SImagen";
            this.SImagen.Orientation = Orientation.Horizontal;
            this.SImagen.Panel1.Controls.Add(this.dtImagenes);
            this.SImagen.Panel2.BackColor = SystemColors.ActiveCaptionText;
            this.SImagen.Panel2.Controls.Add(this.Imagen1);
            this.SImagen.Size = new Size(839, 635);
            this.SImagen.SplitterDistance = 106;
            this.SImagen.TabIndex = 89;
            // 
            // frmImagnesCert
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaptionText;
            this.ClientSize = new Size(839, 691);
            this.Controls.Add(this.SImagen);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmImagnesCert";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "frmImagnesCert";
            this.Load += new EventHandler(this.frmImagnesCert_Load);
            this.Shown += new EventHandler(this.frmImagnesCert_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).EndInit();
            this.SImagen.Panel1.ResumeLayout(false);
            this.SImagen.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SImagen)).EndInit();
            this.SImagen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
