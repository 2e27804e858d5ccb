namespace ZalveNo.CapaCertificacion
{
    partial class frmReporteLibro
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
            this.dtActas = new System.Windows.Forms.DataGridView();
            this.C_ACTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOLIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ARCHIVOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMAGENES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listArchivos = new System.Windows.Forms.ListBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActas)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(600, 39);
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
            // dtActas
            // 
            this.dtActas.AllowUserToAddRows = false;
            this.dtActas.AllowUserToDeleteRows = false;
            this.dtActas.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtActas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtActas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtActas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ACTA,
            this.ACTA,
            this.FOLIO,
            this.FECHA,
            this.ARCHIVOS,
            this.IMAGENES});
            this.dtActas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtActas.Location = new System.Drawing.Point(0, 39);
            this.dtActas.MultiSelect = false;
            this.dtActas.Name = "dtActas";
            this.dtActas.ReadOnly = true;
            this.dtActas.RowHeadersVisible = false;
            this.dtActas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtActas.Size = new System.Drawing.Size(600, 281);
            this.dtActas.TabIndex = 1;
            this.dtActas.SelectionChanged += new System.EventHandler(this.dtActas_SelectionChanged);
            // 
            // columns
            // 
            this.C_ACTA.HeaderText = "C_ACTA";
            this.C_ACTA.Name = "C_ACTA";
            this.C_ACTA.Visible = false;
            this.ACTA.HeaderText = "Acta";
            this.ACTA.Name = "ACTA";
            this.FOLIO.HeaderText = "Folio";
            this.FOLIO.Name = "FOLIO";
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.ARCHIVOS.HeaderText = "Escaneos";
            this.ARCHIVOS.Name = "ARCHIVOS";
            this.IMAGENES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IMAGENES.HeaderText = "Imágenes de documentos";
            this.IMAGENES.Name = "IMAGENES";
            // 
            // listArchivos
            // 
            this.listArchivos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listArchivos.Location = new System.Drawing.Point(0, 320);
            this.listArchivos.Name = "listArchivos";
            this.listArchivos.Size = new System.Drawing.Size(600, 130);
            this.listArchivos.TabIndex = 2;
            this.listArchivos.DoubleClick += new System.EventHandler(this.listArchivos_DoubleClick);
            // 
            // frmReporteLibro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.dtActas);
            this.Controls.Add(this.listArchivos);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmReporteLibro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Documentos escaneados";
            this.Load += new System.EventHandler(this.frmReporteLibro_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtActas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtActas;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ACTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ARCHIVOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMAGENES;
        private System.Windows.Forms.ListBox listArchivos;
    }
}
