namespace ZalveNo.CapaCertificacion
{
    partial class frmDocumentos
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
            this.TSSalir = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.dtImagenes = new System.Windows.Forms.DataGridView();
            this.C_IMAGEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITULAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(900, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // TSSalir
            // 
            this.TSSalir.Name = "TSSalir";
            this.TSSalir.Size = new System.Drawing.Size(65, 36);
            this.TSSalir.Text = "&Salir";
            this.TSSalir.Click += new System.EventHandler(this.TSSalir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Buscar);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 50);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.Text = "N° Documento o apellido";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(215, 20);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(100, 23);
            this.Buscar.TabIndex = 1;
            this.Buscar.Text = "&Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // dtImagenes
            // 
            this.dtImagenes.AllowUserToAddRows = false;
            this.dtImagenes.AllowUserToDeleteRows = false;
            this.dtImagenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_IMAGEN,
            this.DOCUMENTO,
            this.TITULAR,
            this.FECHAG,
            this.DA,
            this.DR});
            this.dtImagenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtImagenes.Location = new System.Drawing.Point(0, 89);
            this.dtImagenes.Name = "dtImagenes";
            this.dtImagenes.ReadOnly = true;
            this.dtImagenes.RowHeadersVisible = false;
            this.dtImagenes.Size = new System.Drawing.Size(900, 411);
            this.dtImagenes.TabIndex = 2;
            this.dtImagenes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtImagenes_CellClick);
            // 
            // C_IMAGEN
            // 
            this.C_IMAGEN.HeaderText = "C_IMAGEN";
            this.C_IMAGEN.Name = "C_IMAGEN";
            this.C_IMAGEN.Visible = false;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 250;
            // 
            // TITULAR
            // 
            this.TITULAR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TITULAR.HeaderText = "Titular";
            this.TITULAR.Name = "TITULAR";
            // 
            // FECHAG
            // 
            this.FECHAG.HeaderText = "Fecha Grabación";
            this.FECHAG.Name = "FECHAG";
            // 
            // DA
            // 
            this.DA.HeaderText = "Anverso";
            this.DA.Name = "DA";
            this.DA.Width = 150;
            // 
            // DR
            // 
            this.DR.HeaderText = "Reverso";
            this.DR.Name = "DR";
            this.DR.Width = 150;
            // 
            // frmDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dtImagenes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmDocumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imágenes de documentos";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.DataGridView dtImagenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_IMAGEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITULAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHAG;
        private System.Windows.Forms.DataGridViewTextBoxColumn DA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DR;
    }
}
