namespace ZalveNo.CapaGestion
{
    partial class frmCRecibos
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
            this.Consulta = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.FechaD = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.FechaH = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.textNombre = new System.Windows.Forms.TextBox();
            this.dtRecibos = new System.Windows.Forms.DataGridView();
            this.cID_FACTURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNRO_COMPROBANTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRAZON_SOCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNRO_DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDETALLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCAE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LTotal = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecibos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Consulta,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(860, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Consulta
            // 
            this.Consulta.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Consulta.Name = "Consulta";
            this.Consulta.Text = "Consultar";
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Desde";
            // 
            // FechaD
            // 
            this.FechaD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaD.Location = new System.Drawing.Point(12, 67);
            this.FechaD.Name = "FechaD";
            this.FechaD.Size = new System.Drawing.Size(100, 20);
            this.FechaD.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Hasta";
            // 
            // FechaH
            // 
            this.FechaH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaH.Location = new System.Drawing.Point(125, 67);
            this.FechaH.Name = "FechaH";
            this.FechaH.Size = new System.Drawing.Size(100, 20);
            this.FechaH.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Recibí de";
            // 
            // textNombre
            // 
            this.textNombre.Location = new System.Drawing.Point(240, 67);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(250, 20);
            this.textNombre.TabIndex = 3;
            // 
            // dtRecibos
            // 
            this.dtRecibos.AllowUserToAddRows = false;
            this.dtRecibos.AllowUserToDeleteRows = false;
            this.dtRecibos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtRecibos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID_FACTURA,
            this.cFECHA,
            this.cNRO_COMPROBANTE,
            this.cRAZON_SOCIAL,
            this.cNRO_DOCUMENTO,
            this.cDETALLE,
            this.cTOTAL,
            this.cCAE});
            this.dtRecibos.ReadOnly = true;
            this.dtRecibos.RowHeadersVisible = false;
            this.dtRecibos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtRecibos.Location = new System.Drawing.Point(12, 100);
            this.dtRecibos.Name = "dtRecibos";
            this.dtRecibos.Size = new System.Drawing.Size(836, 340);
            this.dtRecibos.TabIndex = 4;
            // 
            // cID_FACTURA
            // 
            this.cID_FACTURA.HeaderText = "ID_FACTURA";
            this.cID_FACTURA.Name = "ID_FACTURA";
            this.cID_FACTURA.Visible = false;
            // 
            // cFECHA
            // 
            this.cFECHA.HeaderText = "Fecha";
            this.cFECHA.Name = "FECHA";
            // 
            // cNRO_COMPROBANTE
            // 
            this.cNRO_COMPROBANTE.HeaderText = "Número";
            this.cNRO_COMPROBANTE.Name = "NRO_COMPROBANTE";
            // 
            // cRAZON_SOCIAL
            // 
            this.cRAZON_SOCIAL.FillWeight = 200F;
            this.cRAZON_SOCIAL.HeaderText = "Recibí de";
            this.cRAZON_SOCIAL.Name = "RAZON_SOCIAL";
            // 
            // cNRO_DOCUMENTO
            // 
            this.cNRO_DOCUMENTO.HeaderText = "CUIT / DNI";
            this.cNRO_DOCUMENTO.Name = "NRO_DOCUMENTO";
            // 
            // cDETALLE
            // 
            this.cDETALLE.FillWeight = 250F;
            this.cDETALLE.HeaderText = "Concepto";
            this.cDETALLE.Name = "DETALLE";
            // 
            // cTOTAL
            // 
            this.cTOTAL.HeaderText = "Importe";
            this.cTOTAL.Name = "TOTAL";
            // 
            // cCAE
            // 
            this.cCAE.FillWeight = 130F;
            this.cCAE.HeaderText = "CAE";
            this.cCAE.Name = "CAE";
            // 
            // LTotal
            // 
            this.LTotal.AutoSize = true;
            this.LTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LTotal.Location = new System.Drawing.Point(12, 450);
            this.LTotal.Name = "LTotal";
            this.LTotal.Text = "";
            // 
            // frmCRecibos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.LTotal);
            this.Controls.Add(this.dtRecibos);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FechaH);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FechaD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCRecibos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Recibos";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecibos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Consulta;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker FechaD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker FechaH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textNombre;
        private System.Windows.Forms.DataGridView dtRecibos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID_FACTURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNRO_COMPROBANTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRAZON_SOCIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNRO_DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDETALLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCAE;
        private System.Windows.Forms.Label LTotal;
    }
}
