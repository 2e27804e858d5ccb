namespace ZalveNo.CapaCertificacion
{
    partial class frmTVCertificadosVisualizacion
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtVisualizacion = new System.Windows.Forms.DataGridView();
            this.CERTIFICADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisualizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(900, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(40, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtVisualizacion
            // 
            this.dtVisualizacion.AllowUserToAddRows = false;
            this.dtVisualizacion.AllowUserToDeleteRows = false;
            this.dtVisualizacion.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtVisualizacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtVisualizacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtVisualizacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CERTIFICADO});
            this.dtVisualizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtVisualizacion.Location = new System.Drawing.Point(0, 39);
            this.dtVisualizacion.Name = "dtVisualizacion";
            this.dtVisualizacion.ReadOnly = true;
            this.dtVisualizacion.RowHeadersVisible = false;
            this.dtVisualizacion.Size = new System.Drawing.Size(900, 461);
            this.dtVisualizacion.TabIndex = 1;
            // 
            // CERTIFICADO
            // 
            this.CERTIFICADO.Frozen = true;
            this.CERTIFICADO.HeaderText = "Certificado";
            this.CERTIFICADO.Name = "CERTIFICADO";
            this.CERTIFICADO.Width = 250;
            // 
            // frmTVCertificadosVisualizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dtVisualizacion);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTVCertificadosVisualizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estructura de certificados - Datos a pedir";
            this.Load += new System.EventHandler(this.frmTVCertificadosVisualizacion_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVisualizacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtVisualizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CERTIFICADO;
    }
}
