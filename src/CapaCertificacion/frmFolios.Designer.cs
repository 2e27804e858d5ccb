namespace ZalveNo.CapaCertificacion
{
    partial class frmFolios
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
            this.Comprar = new System.Windows.Forms.ToolStripButton();
            this.Anular = new System.Windows.Forms.ToolStripButton();
            this.BorrarU = new System.Windows.Forms.ToolStripButton();
            this.BorrarF = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateCompra = new System.Windows.Forms.DateTimePicker();
            this.textDesde = new System.Windows.Forms.TextBox();
            this.textHasta = new System.Windows.Forms.TextBox();
            this.lLibres = new System.Windows.Forms.Label();
            this.dtFolios = new System.Windows.Forms.DataGridView();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESDE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HASTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LIBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USADOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANULADOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFolios)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Comprar,
            this.Anular,
            this.BorrarU,
            this.BorrarF,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(560, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Comprar
            // 
            this.Comprar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Comprar.Name = "Comprar";
            this.Comprar.Size = new System.Drawing.Size(64, 36);
            this.Comprar.Text = "Comprar";
            this.Comprar.Click += new System.EventHandler(this.Comprar_Click);
            // 
            // Anular
            // 
            this.Anular.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Anular.Name = "Anular";
            this.Anular.Size = new System.Drawing.Size(50, 36);
            this.Anular.Text = "Anular";
            this.Anular.Click += new System.EventHandler(this.Anular_Click);
            // 
            // BorrarU
            // 
            this.BorrarU.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BorrarU.Name = "BorrarU";
            this.BorrarU.Size = new System.Drawing.Size(110, 36);
            this.BorrarU.Text = "Borrar por unidad";
            this.BorrarU.Click += new System.EventHandler(this.BorrarU_Click);
            // 
            // BorrarF
            // 
            this.BorrarF.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BorrarF.Name = "BorrarF";
            this.BorrarF.Size = new System.Drawing.Size(150, 36);
            this.BorrarF.Text = "Borrar por fecha de compra";
            this.BorrarF.Click += new System.EventHandler(this.BorrarF_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(40, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateCompra);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textDesde);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textHasta);
            this.panel1.Controls.Add(this.lLibres);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 60);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Fecha compra";
            // 
            // dateCompra
            // 
            this.dateCompra.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateCompra.Location = new System.Drawing.Point(8, 26);
            this.dateCompra.Name = "dateCompra";
            this.dateCompra.Size = new System.Drawing.Size(110, 20);
            this.dateCompra.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 8);
            this.label2.Name = "label2";
            this.label2.Text = "Folio desde";
            // 
            // textDesde
            // 
            this.textDesde.Location = new System.Drawing.Point(130, 26);
            this.textDesde.Name = "textDesde";
            this.textDesde.Size = new System.Drawing.Size(90, 20);
            this.textDesde.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 8);
            this.label3.Name = "label3";
            this.label3.Text = "Folio hasta";
            // 
            // textHasta
            // 
            this.textHasta.Location = new System.Drawing.Point(230, 26);
            this.textHasta.Name = "textHasta";
            this.textHasta.Size = new System.Drawing.Size(90, 20);
            this.textHasta.TabIndex = 3;
            // 
            // lLibres
            // 
            this.lLibres.AutoSize = true;
            this.lLibres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lLibres.Location = new System.Drawing.Point(340, 28);
            this.lLibres.Name = "lLibres";
            this.lLibres.Text = "Folios libres: 0";
            // 
            // dtFolios
            // 
            this.dtFolios.AllowUserToAddRows = false;
            this.dtFolios.AllowUserToDeleteRows = false;
            this.dtFolios.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtFolios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtFolios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtFolios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FECHA,
            this.DESDE,
            this.HASTA,
            this.LIBRES,
            this.USADOS,
            this.ANULADOS});
            this.dtFolios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtFolios.Location = new System.Drawing.Point(0, 99);
            this.dtFolios.Name = "dtFolios";
            this.dtFolios.ReadOnly = true;
            this.dtFolios.RowHeadersVisible = false;
            this.dtFolios.Size = new System.Drawing.Size(560, 300);
            this.dtFolios.TabIndex = 2;
            // 
            // columns
            // 
            this.FECHA.HeaderText = "Fecha compra";
            this.FECHA.Name = "FECHA";
            this.DESDE.HeaderText = "Folio desde";
            this.DESDE.Name = "DESDE";
            this.HASTA.HeaderText = "Folio hasta";
            this.HASTA.Name = "HASTA";
            this.LIBRES.HeaderText = "Libres";
            this.LIBRES.Name = "LIBRES";
            this.USADOS.HeaderText = "Usados";
            this.USADOS.Name = "USADOS";
            this.ANULADOS.HeaderText = "Anulados";
            this.ANULADOS.Name = "ANULADOS";
            // 
            // frmFolios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 399);
            this.Controls.Add(this.dtFolios);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFolios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Folios";
            this.Load += new System.EventHandler(this.frmFolios_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFolios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Comprar;
        private System.Windows.Forms.ToolStripButton Anular;
        private System.Windows.Forms.ToolStripButton BorrarU;
        private System.Windows.Forms.ToolStripButton BorrarF;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateCompra;
        private System.Windows.Forms.TextBox textDesde;
        private System.Windows.Forms.TextBox textHasta;
        private System.Windows.Forms.Label lLibres;
        private System.Windows.Forms.DataGridView dtFolios;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESDE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HASTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn LIBRES;
        private System.Windows.Forms.DataGridViewTextBoxColumn USADOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANULADOS;
    }
}
