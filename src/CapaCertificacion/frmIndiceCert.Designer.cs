namespace ZalveNo.CapaCertificacion
{
    partial class frmIndiceCert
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
            this.Imprimir = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtIndice = new System.Windows.Forms.DataGridView();
            this.ACTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOLIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOLIOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CERTIFICADOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIndice)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Imprimir,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(900, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Imprimir
            // 
            this.Imprimir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Imprimir.Name = "Imprimir";
            this.Imprimir.Size = new System.Drawing.Size(64, 36);
            this.Imprimir.Text = "Imprimir";
            this.Imprimir.Click += new System.EventHandler(this.Imprimir_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(40, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtIndice
            // 
            this.dtIndice.AllowUserToAddRows = false;
            this.dtIndice.AllowUserToDeleteRows = false;
            this.dtIndice.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dtIndice.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtIndice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtIndice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtIndice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACTA,
            this.FOLIO,
            this.FECHA,
            this.FOLIOS,
            this.PARTES,
            this.CERTIFICADOS});
            this.dtIndice.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtIndice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtIndice.Location = new System.Drawing.Point(0, 39);
            this.dtIndice.Name = "dtIndice";
            this.dtIndice.ReadOnly = true;
            this.dtIndice.RowHeadersVisible = false;
            this.dtIndice.Size = new System.Drawing.Size(900, 461);
            this.dtIndice.TabIndex = 1;
            // 
            // columns
            // 
            this.ACTA.HeaderText = "Acta";
            this.ACTA.Name = "ACTA";
            this.ACTA.Width = 50;
            this.FOLIO.HeaderText = "Folio";
            this.FOLIO.Name = "FOLIO";
            this.FOLIO.Width = 50;
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 80;
            this.FOLIOS.HeaderText = "F° Act.Not.";
            this.FOLIOS.Name = "FOLIOS";
            this.FOLIOS.Width = 100;
            this.PARTES.HeaderText = "Requirentes";
            this.PARTES.Name = "PARTES";
            this.PARTES.Width = 300;
            this.CERTIFICADOS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CERTIFICADOS.HeaderText = "Certificados";
            this.CERTIFICADOS.Name = "CERTIFICADOS";
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Indice";
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // frmIndiceCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dtIndice);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmIndiceCert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Índice";
            this.Load += new System.EventHandler(this.frmIndiceCert_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIndice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Imprimir;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtIndice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLIOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn CERTIFICADOS;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
