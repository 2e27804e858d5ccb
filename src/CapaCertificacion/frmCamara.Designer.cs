namespace ZalveNo.CapaCertificacion
{
    partial class frmCamara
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCamara));
            this.PanelCamara = new System.Windows.Forms.Panel();
            this.Ejecutar = new System.Windows.Forms.Button();
            this.Activar = new System.Windows.Forms.PictureBox();
            this.EspacioCamara = new AForge.Controls.PictureBox();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureCopia = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rReverso = new System.Windows.Forms.RadioButton();
            this.rAnverso = new System.Windows.Forms.RadioButton();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lCodigo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Imagen2 = new AForge.Controls.PictureBox();
            this.Imagen1 = new AForge.Controls.PictureBox();
            this.pictureBlanco = new System.Windows.Forms.PictureBox();
            this.Camara1 = new System.Windows.Forms.RadioButton();
            this.Camara2 = new System.Windows.Forms.RadioButton();
            this.Camara3 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelCamara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Activar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EspacioCamara)).BeginInit();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopia)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlanco)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCamara
            // 
            this.PanelCamara.Controls.Add(this.Ejecutar);
            this.PanelCamara.Controls.Add(this.Activar);
            this.PanelCamara.Controls.Add(this.EspacioCamara);
            this.PanelCamara.Controls.Add(this.videoSourcePlayer1);
            this.PanelCamara.Controls.Add(this.panelPicture);
            this.PanelCamara.Location = new System.Drawing.Point(12, 74);
            this.PanelCamara.Name = "PanelCamara";
            this.PanelCamara.Size = new System.Drawing.Size(753, 485);
            this.PanelCamara.TabIndex = 9;
            // 
            // Ejecutar
            // 
            this.Ejecutar.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Ejecutar.Image = ((System.Drawing.Image)(resources.GetObject("Ejecutar.Image")));
            this.Ejecutar.Location = new System.Drawing.Point(695, 218);
            this.Ejecutar.Name = "Ejecutar";
            this.Ejecutar.Size = new System.Drawing.Size(51, 49);
            this.Ejecutar.TabIndex = 1;
            this.Ejecutar.UseVisualStyleBackColor = false;
            this.Ejecutar.Click += new System.EventHandler(this.Ejecutar_Click);
            // 
            // Activar
            // 
            this.Activar.Image = ((System.Drawing.Image)(resources.GetObject("Activar.Image")));
            this.Activar.Location = new System.Drawing.Point(701, 220);
            this.Activar.Name = "Activar";
            this.Activar.Size = new System.Drawing.Size(45, 45);
            this.Activar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Activar.TabIndex = 12;
            this.Activar.TabStop = false;
            this.Activar.Visible = false;
            this.Activar.Click += new System.EventHandler(this.Activar_Click);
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
            this.EspacioCamara.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EspacioCamara_MouseDown);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(814, 299);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Reverso";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(814, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Anverso";
            // 
            // rReverso
            // 
            this.rReverso.AutoSize = true;
            this.rReverso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rReverso.ForeColor = System.Drawing.Color.White;
            this.rReverso.Location = new System.Drawing.Point(92, 4);
            this.rReverso.Name = "rReverso";
            this.rReverso.Size = new System.Drawing.Size(85, 20);
            this.rReverso.TabIndex = 41;
            this.rReverso.Text = "Reverso";
            this.rReverso.UseVisualStyleBackColor = true;
            this.rReverso.CheckedChanged += new System.EventHandler(this.rReverso_CheckedChanged);
            // 
            // rAnverso
            // 
            this.rAnverso.AutoSize = true;
            this.rAnverso.Checked = true;
            this.rAnverso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rAnverso.ForeColor = System.Drawing.Color.White;
            this.rAnverso.Location = new System.Drawing.Point(3, 4);
            this.rAnverso.Name = "rAnverso";
            this.rAnverso.Size = new System.Drawing.Size(83, 20);
            this.rAnverso.TabIndex = 40;
            this.rAnverso.TabStop = true;
            this.rAnverso.Text = "Anverso";
            this.rAnverso.UseVisualStyleBackColor = true;
            this.rAnverso.CheckedChanged += new System.EventHandler(this.rReverso_CheckedChanged);
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Location = new System.Drawing.Point(909, 187);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(15, 14);
            this.check1.TabIndex = 42;
            this.check1.UseVisualStyleBackColor = true;
            this.check1.Visible = false;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // check2
            // 
            this.check2.AutoSize = true;
            this.check2.Location = new System.Drawing.Point(904, 312);
            this.check2.Name = "check2";
            this.check2.Size = new System.Drawing.Size(15, 14);
            this.check2.TabIndex = 43;
            this.check2.UseVisualStyleBackColor = true;
            this.check2.Visible = false;
            this.check2.CheckedChanged += new System.EventHandler(this.check2_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(774, 39);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.lCodigo);
            this.panel1.Location = new System.Drawing.Point(817, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 145);
            this.panel1.TabIndex = 47;
            this.panel1.Visible = false;
            // 
            // Imagen2
            // 
            this.Imagen2.Image = null;
            this.Imagen2.Location = new System.Drawing.Point(817, 312);
            this.Imagen2.Name = "Imagen2";
            this.Imagen2.Size = new System.Drawing.Size(102, 109);
            this.Imagen2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Imagen2.TabIndex = 37;
            this.Imagen2.TabStop = false;
            this.Imagen2.Click += new System.EventHandler(this.Imagen2_Click);
            // 
            // Imagen1
            // 
            this.Imagen1.Image = null;
            this.Imagen1.Location = new System.Drawing.Point(816, 187);
            this.Imagen1.Name = "Imagen1";
            this.Imagen1.Size = new System.Drawing.Size(108, 109);
            this.Imagen1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Imagen1.TabIndex = 36;
            this.Imagen1.TabStop = false;
            this.Imagen1.Click += new System.EventHandler(this.Imagen1_Click);
            // 
            // pictureBlanco
            // 
            this.pictureBlanco.BackColor = System.Drawing.Color.White;
            this.pictureBlanco.Image = ((System.Drawing.Image)(resources.GetObject("pictureBlanco.Image")));
            this.pictureBlanco.Location = new System.Drawing.Point(930, 187);
            this.pictureBlanco.Name = "pictureBlanco";
            this.pictureBlanco.Size = new System.Drawing.Size(40, 32);
            this.pictureBlanco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBlanco.TabIndex = 13;
            this.pictureBlanco.TabStop = false;
            this.pictureBlanco.Visible = false;
            this.pictureBlanco.Click += new System.EventHandler(this.pictureBlanco_Click);
            // 
            // Camara1
            // 
            this.Camara1.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara1.AutoSize = true;
            this.Camara1.BackColor = System.Drawing.Color.Green;
            this.Camara1.ForeColor = System.Drawing.Color.White;
            this.Camara1.Location = new System.Drawing.Point(10, 45);
            this.Camara1.Name = "Camara1";
            this.Camara1.Size = new System.Drawing.Size(74, 23);
            this.Camara1.TabIndex = 48;
            this.Camara1.TabStop = true;
            this.Camara1.Text = "Camara N°1";
            this.Camara1.UseMnemonic = false;
            this.Camara1.UseVisualStyleBackColor = false;
            this.Camara1.CheckedChanged += new System.EventHandler(this.Camara1_CheckedChanged);
            // 
            // Camara2
            // 
            this.Camara2.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara2.AutoSize = true;
            this.Camara2.BackColor = System.Drawing.Color.Green;
            this.Camara2.ForeColor = System.Drawing.Color.White;
            this.Camara2.Location = new System.Drawing.Point(90, 45);
            this.Camara2.Name = "Camara2";
            this.Camara2.Size = new System.Drawing.Size(74, 23);
            this.Camara2.TabIndex = 49;
            this.Camara2.TabStop = true;
            this.Camara2.Text = "Camara N°2";
            this.Camara2.UseVisualStyleBackColor = false;
            this.Camara2.Visible = false;
            // 
            // Camara3
            // 
            this.Camara3.Appearance = System.Windows.Forms.Appearance.Button;
            this.Camara3.AutoSize = true;
            this.Camara3.BackColor = System.Drawing.Color.Green;
            this.Camara3.ForeColor = System.Drawing.Color.White;
            this.Camara3.Location = new System.Drawing.Point(170, 45);
            this.Camara3.Name = "Camara3";
            this.Camara3.Size = new System.Drawing.Size(74, 23);
            this.Camara3.TabIndex = 50;
            this.Camara3.TabStop = true;
            this.Camara3.Text = "Camara N°3";
            this.Camara3.UseVisualStyleBackColor = false;
            this.Camara3.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rAnverso);
            this.panel2.Controls.Add(this.rReverso);
            this.panel2.Location = new System.Drawing.Point(577, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 30);
            this.panel2.TabIndex = 51;
            // 
            // frmCamara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(774, 571);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Camara3);
            this.Controls.Add(this.Camara2);
            this.Controls.Add(this.Camara1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.check2);
            this.Controls.Add(this.check1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Imagen2);
            this.Controls.Add(this.Imagen1);
            this.Controls.Add(this.pictureBlanco);
            this.Controls.Add(this.PanelCamara);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCamara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camara";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCamara_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCamara_FormClosed);
            this.Load += new System.EventHandler(this.frmCamara_Load);
            this.PanelCamara.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Activar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EspacioCamara)).EndInit();
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCopia)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlanco)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureCopia;
        private System.Windows.Forms.Panel PanelCamara;
        private AForge.Controls.PictureBox EspacioCamara;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox Activar;
        private System.Windows.Forms.PictureBox pictureBlanco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private AForge.Controls.PictureBox Imagen2;
        private AForge.Controls.PictureBox Imagen1;
        private System.Windows.Forms.RadioButton rReverso;
        private System.Windows.Forms.RadioButton rAnverso;
        private System.Windows.Forms.CheckBox check1;
        private System.Windows.Forms.CheckBox check2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lCodigo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Ejecutar;
        private System.Windows.Forms.RadioButton Camara1;
        private System.Windows.Forms.RadioButton Camara2;
        private System.Windows.Forms.RadioButton Camara3;
        private System.Windows.Forms.Panel panel2;
    }
}
