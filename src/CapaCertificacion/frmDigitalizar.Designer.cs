namespace ZalveNo.CapaCertificacion
{
    partial class frmDigitalizar
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDigitalizar));
            this.PanelCamara = new System.Windows.Forms.Panel();
            this.Ejecutar = new System.Windows.Forms.Button();
            this.EspacioCamara = new AForge.Controls.PictureBox();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureCopia = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBlanco = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lCodigo = new System.Windows.Forms.Label();
            this.Imagen1 = new AForge.Controls.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Imagen2 = new AForge.Controls.PictureBox();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Camara3 = new System.Windows.Forms.RadioButton();
            this.Camara2 = new System.Windows.Forms.RadioButton();
            this.Camara1 = new System.Windows.Forms.RadioButton();
            this.Cancelar = new System.Windows.Forms.ToolStripButton();
            this.PanelCamara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EspacioCamara)).BeginInit();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlanco)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCamara
            // 
            this.PanelCamara.Controls.Add(this.Ejecutar);
            this.PanelCamara.Controls.Add(this.EspacioCamara);
            this.PanelCamara.Controls.Add(this.videoSourcePlayer1);
            this.PanelCamara.Controls.Add(this.panelPicture);
            this.PanelCamara.Controls.Add(this.label3);
            this.PanelCamara.Controls.Add(this.pictureBlanco);
            this.PanelCamara.Controls.Add(this.panel1);
            this.PanelCamara.Controls.Add(this.Imagen1);
            this.PanelCamara.Controls.Add(this.label4);
            this.PanelCamara.Controls.Add(this.Imagen2);
            this.PanelCamara.Location = new System.Drawing.Point(12, 71);
            this.PanelCamara.Name = "PanelCamara";
            this.PanelCamara.Size = new System.Drawing.Size(753, 485);
            this.PanelCamara.TabIndex = 9;
            // 
            // Ejecutar
            // 
            this.Ejecutar.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Ejecutar.Image = ((System.Drawing.Image)(resources.GetObject("Ejecutar.Image")));
            this.Ejecutar.Location = new System.Drawing.Point(699, 218);
            this.Ejecutar.Name = "Ejecutar";
            this.Ejecutar.Size = new System.Drawing.Size(51, 49);
            this.Ejecutar.TabIndex = 1;
            this.Ejecutar.UseVisualStyleBackColor = false;
            this.Ejecutar.Click += new System.EventHandler(this.Ejecutar_Click);
            // 
            // EspacioCamara
            // 
            this.EspacioCamara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EspacioCamara.Image = null;
            this.EspacioCamara.Location = new System.Drawing.Point(0, 0);
            this.EspacioCamara.Name = "EspacioCamara";
            this.EspacioCamara.Size = new System.Drawing.Size(753, 485);
            this.EspacioCamara.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.EspacioCamara.TabIndex = 1;
            this.EspacioCamara.TabStop = false;
            this.EspacioCamara.Paint += new System.Windows.Forms.PaintEventHandler(this.EspacioCamara_Paint);
            this.EspacioCamara.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EspacioCamara_MouseMove);
            this.EspacioCamara.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EspacioCamara_MouseUp);
            // 
            // videoSourcePlayer1
            // 
            this.videoSourcePlayer1.Location = new System.Drawing.Point(560, 168);
            this.videoSourcePlayer1.Name = "videoSourcePlayer1";
            this.videoSourcePlayer1.Size = new System.Drawing.Size(40, 25);
            this.videoSourcePlayer1.TabIndex = 5;
            this.videoSourcePlayer1.Text = "videoSourcePlayer1";
            this.videoSourcePlayer1.VideoSource = null;
            // 
            // panelPicture
            // 
            this.panelPicture.BackColor = System.Drawing.Color.CadetBlue;
            this.panelPicture.Controls.Add(this.pictureBox1);
            this.panelPicture.Controls.Add(this.pictureCopia);
            this.panelPicture.Location = new System.Drawing.Point(626, 382);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(101, 103);
            this.panelPicture.TabIndex = 10;
            this.panelPicture.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // pictureCopia
            // 
            this.pictureCopia.BackColor = System.Drawing.Color.White;
            this.pictureCopia.Location = new System.Drawing.Point(28, 23);
            this.pictureCopia.Name = "pictureCopia";
            this.pictureCopia.Size = new System.Drawing.Size(38, 39);
            this.pictureCopia.TabIndex = 8;
            this.pictureCopia.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(474, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Anverso";
            // 
            // pictureBlanco
            // 
            this.pictureBlanco.BackColor = System.Drawing.Color.White;
            this.pictureBlanco.Image = ((System.Drawing.Image)(resources.GetObject("pictureBlanco.Image")));
            this.pictureBlanco.Location = new System.Drawing.Point(590, 56);
            this.pictureBlanco.Name = "pictureBlanco";
            this.pictureBlanco.Size = new System.Drawing.Size(40, 32);
            this.pictureBlanco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBlanco.TabIndex = 13;
            this.pictureBlanco.TabStop = false;
            this.pictureBlanco.Visible = false;
            this.pictureBlanco.Click += new System.EventHandler(this.pictureBlanco_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.lCodigo);
            this.panel1.Location = new System.Drawing.Point(477, 296);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 145);
            this.panel1.TabIndex = 47;
            this.panel1.Visible = false;
            // 
            // lCodigo
            // 
            this.lCodigo.AutoSize = true;
            this.lCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCodigo.ForeColor = System.Drawing.Color.White;
            this.lCodigo.Location = new System.Drawing.Point(3, 2);
            this.lCodigo.Name = "lCodigo";
            this.lCodigo.Size = new System.Drawing.Size(51, 16);
            this.lCodigo.TabIndex = 46;
            this.lCodigo.Text = "label1";
            // 
            // Imagen1
            // 
            this.Imagen1.Image = null;
            this.Imagen1.Location = new System.Drawing.Point(476, 56);
            this.Imagen1.Name = "Imagen1";
            this.Imagen1.Size = new System.Drawing.Size(108, 109);
            this.Imagen1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Imagen1.TabIndex = 36;
            this.Imagen1.TabStop = false;
            this.Imagen1.Click += new System.EventHandler(this.Imagen1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(474, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Reverso";
            // 
            // Imagen2
            // 
            this.Imagen2.Image = null;
            this.Imagen2.Location = new System.Drawing.Point(477, 181);
            this.Imagen2.Name = "Imagen2";
            this.Imagen2.Size = new System.Drawing.Size(102, 109);
            this.Imagen2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Imagen2.TabIndex = 37;
            this.Imagen2.TabStop = false;
            this.Imagen2.Click += new System.EventHandler(this.Imagen2_Click);
            // 
            // check1
            // 
            this.check1.Location = new System.Drawing.Point(0, 0);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(104, 24);
            this.check1.TabIndex = 55;
            // 
            // check2
            // 
            this.check2.Location = new System.Drawing.Point(0, 0);
            this.check2.Name = "check2";
            this.check2.Size = new System.Drawing.Size(104, 24);
            this.check2.TabIndex = 54;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir,
            this.Cancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(779, 39);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Camara3
            // 
            this.Camara3.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara3.AutoSize = true;
            this.Camara3.BackColor = System.Drawing.Color.Green;
            this.Camara3.ForeColor = System.Drawing.Color.White;
            this.Camara3.Location = new System.Drawing.Point(172, 42);
            this.Camara3.Name = "Camara3";
            this.Camara3.Size = new System.Drawing.Size(74, 23);
            this.Camara3.TabIndex = 53;
            this.Camara3.TabStop = true;
            this.Camara3.Text = "Camara N°3";
            this.Camara3.UseVisualStyleBackColor = false;
            this.Camara3.Visible = false;
            // 
            // Camara2
            // 
            this.Camara2.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara2.AutoSize = true;
            this.Camara2.BackColor = System.Drawing.Color.Green;
            this.Camara2.ForeColor = System.Drawing.Color.White;
            this.Camara2.Location = new System.Drawing.Point(92, 42);
            this.Camara2.Name = "Camara2";
            this.Camara2.Size = new System.Drawing.Size(74, 23);
            this.Camara2.TabIndex = 52;
            this.Camara2.TabStop = true;
            this.Camara2.Text = "Camara N°2";
            this.Camara2.UseVisualStyleBackColor = false;
            this.Camara2.Visible = false;
            // 
            // Camara1
            // 
            this.Camara1.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara1.AutoSize = true;
            this.Camara1.BackColor = System.Drawing.Color.Green;
            this.Camara1.ForeColor = System.Drawing.Color.White;
            this.Camara1.Location = new System.Drawing.Point(12, 42);
            this.Camara1.Name = "Camara1";
            this.Camara1.Size = new System.Drawing.Size(74, 23);
            this.Camara1.TabIndex = 51;
            this.Camara1.TabStop = true;
            this.Camara1.Text = "Camara N°1";
            this.Camara1.UseMnemonic = false;
            this.Camara1.UseVisualStyleBackColor = false;
            this.Camara1.CheckedChanged += new System.EventHandler(this.Camara1_CheckedChanged);
            // 
            // Cancelar
            // 
            this.Cancelar.BackColor = System.Drawing.Color.Black;
            this.Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("Cancelar.Image")));
            this.Cancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelar.ImageTransparentColor = System.Drawing.Color.White;
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(89, 36);
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // frmDigitalizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(779, 568);
            this.Controls.Add(this.Camara3);
            this.Controls.Add(this.Camara2);
            this.Controls.Add(this.Camara1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.check2);
            this.Controls.Add(this.check1);
            this.Controls.Add(this.PanelCamara);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDigitalizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digitalizar Documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCamara_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCamara_FormClosed);
            this.Load += new System.EventHandler(this.frmCamara_Load);
            this.PanelCamara.ResumeLayout(false);
            this.PanelCamara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EspacioCamara)).EndInit();
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlanco)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureCopia;
        private System.Windows.Forms.Panel PanelCamara;
        private AForge.Controls.PictureBox EspacioCamara;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox pictureBlanco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private AForge.Controls.PictureBox Imagen2;
        private AForge.Controls.PictureBox Imagen1;
        private System.Windows.Forms.CheckBox check1;
        private System.Windows.Forms.CheckBox check2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lCodigo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton Camara3;
        private System.Windows.Forms.RadioButton Camara2;
        private System.Windows.Forms.RadioButton Camara1;
        private System.Windows.Forms.Button Ejecutar;
        private System.Windows.Forms.ToolStripButton Cancelar;
    }
}
