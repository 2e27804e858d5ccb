namespace ZalveNo.CapaCertificacion
{
    partial class frmEscaneo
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Camara = new System.Windows.Forms.ToolStripButton();
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textDocumento = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textEjemplar = new System.Windows.Forms.TextBox();
            this.pictureA = new System.Windows.Forms.PictureBox();
            this.pictureR = new System.Windows.Forms.PictureBox();
            this.lDatos = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureR)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Camara,
            this.Grabar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(584, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Camara
            // 
            this.Camara.Name = "Camara";
            this.Camara.Size = new System.Drawing.Size(60, 36);
            this.Camara.Text = "&Cámara";
            this.Camara.Click += new System.EventHandler(this.Camara_Click);
            // 
            // Grabar
            // 
            this.Grabar.Name = "Grabar";
            this.Grabar.Size = new System.Drawing.Size(60, 36);
            this.Grabar.Text = "&Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(60, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.Text = "Tipo documento";
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.Location = new System.Drawing.Point(12, 66);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(200, 21);
            this.comboTipo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.Text = "N° Documento";
            // 
            // textDocumento
            // 
            this.textDocumento.Location = new System.Drawing.Point(230, 66);
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(120, 20);
            this.textDocumento.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.Text = "Ejemplar";
            // 
            // textEjemplar
            // 
            this.textEjemplar.Location = new System.Drawing.Point(370, 66);
            this.textEjemplar.Name = "textEjemplar";
            this.textEjemplar.Size = new System.Drawing.Size(50, 20);
            this.textEjemplar.TabIndex = 3;
            // 
            // pictureA
            // 
            this.pictureA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureA.Location = new System.Drawing.Point(12, 100);
            this.pictureA.Name = "pictureA";
            this.pictureA.Size = new System.Drawing.Size(275, 180);
            this.pictureA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureA.TabStop = false;
            this.pictureA.Click += new System.EventHandler(this.pictureA_Click);
            // 
            // pictureR
            // 
            this.pictureR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureR.Location = new System.Drawing.Point(297, 100);
            this.pictureR.Name = "pictureR";
            this.pictureR.Size = new System.Drawing.Size(275, 180);
            this.pictureR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureR.TabStop = false;
            this.pictureR.Click += new System.EventHandler(this.pictureR_Click);
            // 
            // lDatos
            // 
            this.lDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lDatos.Location = new System.Drawing.Point(12, 290);
            this.lDatos.Name = "lDatos";
            this.lDatos.Size = new System.Drawing.Size(560, 120);
            // 
            // frmEscaneo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.lDatos);
            this.Controls.Add(this.pictureR);
            this.Controls.Add(this.pictureA);
            this.Controls.Add(this.textEjemplar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textDocumento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboTipo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "frmEscaneo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digitalizar documento";
            this.Load += new System.EventHandler(this.frmEscaneo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Camara;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textDocumento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textEjemplar;
        private System.Windows.Forms.PictureBox pictureA;
        private System.Windows.Forms.PictureBox pictureR;
        private System.Windows.Forms.Label lDatos;
    }
}
