namespace ZalveNo.CapaCertificacion
{
    partial class frmOpcionesCert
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
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtOpciones = new System.Windows.Forms.DataGridView();
            this.C_NOTARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PREFIJO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAYUSCULA_APELLIDO_CERT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MAYUSCULA_NOMBRES_CERT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MAYUSCULA_APELLIDO_PARTES = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MAYUSCULA_NOMBRES_PARTES = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpciones)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(640, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(70, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(40, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtOpciones
            // 
            this.dtOpciones.AllowUserToAddRows = false;
            this.dtOpciones.AllowUserToDeleteRows = false;
            this.dtOpciones.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtOpciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtOpciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtOpciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_NOTARIO,
            this.PREFIJO,
            this.MAYUSCULA_APELLIDO_CERT,
            this.MAYUSCULA_NOMBRES_CERT,
            this.MAYUSCULA_APELLIDO_PARTES,
            this.MAYUSCULA_NOMBRES_PARTES});
            this.dtOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtOpciones.Location = new System.Drawing.Point(0, 39);
            this.dtOpciones.Name = "dtOpciones";
            this.dtOpciones.RowHeadersVisible = false;
            this.dtOpciones.Size = new System.Drawing.Size(640, 200);
            this.dtOpciones.TabIndex = 1;
            this.dtOpciones.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtOpciones_CurrentCellDirtyStateChanged);
            // 
            // columns
            // 
            this.C_NOTARIO.HeaderText = "C_NOTARIO";
            this.C_NOTARIO.Name = "C_NOTARIO";
            this.C_NOTARIO.Visible = false;
            this.PREFIJO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PREFIJO.HeaderText = "Notario";
            this.PREFIJO.Name = "PREFIJO";
            this.PREFIJO.ReadOnly = true;
            this.MAYUSCULA_APELLIDO_CERT.HeaderText = "Apellido en mayúscula (certificado)";
            this.MAYUSCULA_APELLIDO_CERT.Name = "MAYUSCULA_APELLIDO_CERT";
            this.MAYUSCULA_APELLIDO_CERT.Width = 110;
            this.MAYUSCULA_NOMBRES_CERT.HeaderText = "Nombres en mayúscula (certificado)";
            this.MAYUSCULA_NOMBRES_CERT.Name = "MAYUSCULA_NOMBRES_CERT";
            this.MAYUSCULA_NOMBRES_CERT.Width = 110;
            this.MAYUSCULA_APELLIDO_PARTES.HeaderText = "Apellido en mayúscula (partes)";
            this.MAYUSCULA_APELLIDO_PARTES.Name = "MAYUSCULA_APELLIDO_PARTES";
            this.MAYUSCULA_APELLIDO_PARTES.Width = 110;
            this.MAYUSCULA_NOMBRES_PARTES.HeaderText = "Nombres en mayúscula (partes)";
            this.MAYUSCULA_NOMBRES_PARTES.Name = "MAYUSCULA_NOMBRES_PARTES";
            this.MAYUSCULA_NOMBRES_PARTES.Width = 110;
            // 
            // frmOpcionesCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 239);
            this.Controls.Add(this.dtOpciones);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpcionesCert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opciones de certificación";
            this.Load += new System.EventHandler(this.frmOpcionesCert_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtOpciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_NOTARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PREFIJO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA_APELLIDO_CERT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA_NOMBRES_CERT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA_APELLIDO_PARTES;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA_NOMBRES_PARTES;
    }
}
