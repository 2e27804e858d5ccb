namespace ZalveNo.CapaCertificacion
{
    partial class frmCTACTE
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
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Fecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.comboConcepto = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textImporte = new System.Windows.Forms.TextBox();
            this.dtMovimientos = new System.Windows.Forms.DataGridView();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONCEPTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HABER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SALDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSaldo = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMovimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Grabar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(640, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Grabar
            // 
            this.Grabar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Grabar.Name = "Grabar";
            this.Grabar.Size = new System.Drawing.Size(60, 36);
            this.Grabar.Text = "Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Fecha";
            // 
            // Fecha
            // 
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.Location = new System.Drawing.Point(12, 68);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(100, 20);
            this.Fecha.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Concepto";
            // 
            // comboConcepto
            // 
            this.comboConcepto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConcepto.Location = new System.Drawing.Point(125, 68);
            this.comboConcepto.Name = "comboConcepto";
            this.comboConcepto.Size = new System.Drawing.Size(260, 21);
            this.comboConcepto.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Importe";
            // 
            // textImporte
            // 
            this.textImporte.Location = new System.Drawing.Point(400, 68);
            this.textImporte.Name = "textImporte";
            this.textImporte.Size = new System.Drawing.Size(110, 20);
            this.textImporte.TabIndex = 3;
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtMovimientos
            // 
            this.dtMovimientos.AllowUserToAddRows = false;
            this.dtMovimientos.AllowUserToDeleteRows = false;
            this.dtMovimientos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtMovimientos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FECHA,
            this.CONCEPTO,
            this.DEBE,
            this.HABER,
            this.SALDO});
            this.dtMovimientos.Location = new System.Drawing.Point(12, 100);
            this.dtMovimientos.Name = "dtMovimientos";
            this.dtMovimientos.ReadOnly = true;
            this.dtMovimientos.RowHeadersVisible = false;
            this.dtMovimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtMovimientos.Size = new System.Drawing.Size(616, 300);
            this.dtMovimientos.TabIndex = 4;
            // 
            // FECHA
            // 
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            // 
            // CONCEPTO
            // 
            this.CONCEPTO.FillWeight = 250F;
            this.CONCEPTO.HeaderText = "Concepto";
            this.CONCEPTO.Name = "CONCEPTO";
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
            // LSaldo
            // 
            this.LSaldo.AutoSize = true;
            this.LSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LSaldo.Location = new System.Drawing.Point(450, 410);
            this.LSaldo.Name = "LSaldo";
            this.LSaldo.Text = "Saldo:";
            // 
            // frmCTACTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.LSaldo);
            this.Controls.Add(this.dtMovimientos);
            this.Controls.Add(this.textImporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboConcepto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Fecha);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCTACTE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuenta corriente";
            this.Load += new System.EventHandler(this.frmCTACTE_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMovimientos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Fecha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboConcepto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textImporte;
        private System.Windows.Forms.DataGridView dtMovimientos;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONCEPTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HABER;
        private System.Windows.Forms.DataGridViewTextBoxColumn SALDO;
        private System.Windows.Forms.Label LSaldo;
    }
}
