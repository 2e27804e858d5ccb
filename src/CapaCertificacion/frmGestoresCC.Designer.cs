namespace ZalveNo.CapaCertificacion
{
    partial class frmGestoresCC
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
            this.dtCuenta = new System.Windows.Forms.DataGridView();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LIBRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFERENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HABER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SALDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LTotales = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCuenta)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(860, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(50, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtCuenta
            // 
            this.dtCuenta.AllowUserToAddRows = false;
            this.dtCuenta.AllowUserToDeleteRows = false;
            this.dtCuenta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtCuenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FECHA,
            this.TIPO,
            this.LIBRO,
            this.ACTA,
            this.REFERENCIA,
            this.DEBE,
            this.HABER,
            this.SALDO});
            this.dtCuenta.Location = new System.Drawing.Point(12, 45);
            this.dtCuenta.Name = "dtCuenta";
            this.dtCuenta.ReadOnly = true;
            this.dtCuenta.RowHeadersVisible = false;
            this.dtCuenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtCuenta.Size = new System.Drawing.Size(836, 380);
            this.dtCuenta.TabIndex = 1;
            // 
            // FECHA
            // 
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            // 
            // TIPO
            // 
            this.TIPO.FillWeight = 150F;
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            // 
            // LIBRO
            // 
            this.LIBRO.FillWeight = 50F;
            this.LIBRO.HeaderText = "Libro";
            this.LIBRO.Name = "LIBRO";
            // 
            // ACTA
            // 
            this.ACTA.FillWeight = 50F;
            this.ACTA.HeaderText = "Acta";
            this.ACTA.Name = "ACTA";
            // 
            // REFERENCIA
            // 
            this.REFERENCIA.FillWeight = 150F;
            this.REFERENCIA.HeaderText = "Referencia";
            this.REFERENCIA.Name = "REFERENCIA";
            // 
            // DEBE
            // 
            this.DEBE.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DEBE.HeaderText = "Debe";
            this.DEBE.Name = "DEBE";
            // 
            // HABER
            // 
            this.HABER.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HABER.HeaderText = "Haber";
            this.HABER.Name = "HABER";
            // 
            // SALDO
            // 
            this.SALDO.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SALDO.HeaderText = "Saldo";
            this.SALDO.Name = "SALDO";
            // 
            // LTotales
            // 
            this.LTotales.AutoSize = true;
            this.LTotales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LTotales.Location = new System.Drawing.Point(12, 435);
            this.LTotales.Name = "LTotales";
            this.LTotales.Text = "";
            // 
            // frmGestoresCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 465);
            this.Controls.Add(this.LTotales);
            this.Controls.Add(this.dtCuenta);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmGestoresCC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuenta corriente gestor";
            this.Load += new System.EventHandler(this.frmGestoresCC_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCuenta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtCuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LIBRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFERENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HABER;
        private System.Windows.Forms.DataGridViewTextBoxColumn SALDO;
        private System.Windows.Forms.Label LTotales;
    }
}
