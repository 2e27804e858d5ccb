namespace ZalveNo.CapaCertificacion
{
    partial class frmCobranzas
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCobranzas));
            this.PanelCaja = new System.Windows.Forms.SplitContainer();
            this.Totales2 = new System.Windows.Forms.GroupBox();
            this.dtCantidad = new System.Windows.Forms.DataGridView();
            this.DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Totales = new System.Windows.Forms.GroupBox();
            this.dtTotales = new System.Windows.Forms.DataGridView();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.FechaH = new System.Windows.Forms.DateTimePicker();
            this.FechaD = new System.Windows.Forms.DateTimePicker();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Consulta = new System.Windows.Forms.Button();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.dtConsulta = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.EXCEL = new System.Windows.Forms.ToolStripButton();
            this.PB = new System.Windows.Forms.ToolStripProgressBar();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCaja)).BeginInit();
            this.PanelCaja.Panel1.SuspendLayout();
            this.PanelCaja.Panel2.SuspendLayout();
            this.PanelCaja.SuspendLayout();
            this.Totales2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCantidad)).BeginInit();
            this.Totales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCaja
            // 
            this.PanelCaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCaja.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.PanelCaja.Location = new System.Drawing.Point(0, 39);
            this.PanelCaja.Name = "PanelCaja";
            // 
            // PanelCaja.Panel1
            // 
            this.PanelCaja.Panel1.Controls.Add(this.Totales2);
            this.PanelCaja.Panel1.Controls.Add(this.Totales);
            this.PanelCaja.Panel1.Controls.Add(this.label1);
            this.PanelCaja.Panel1.Controls.Add(this.FechaH);
            this.PanelCaja.Panel1.Controls.Add(this.FechaD);
            this.PanelCaja.Panel1.Controls.Add(this.radioButton3);
            this.PanelCaja.Panel1.Controls.Add(this.radioButton2);
            this.PanelCaja.Panel1.Controls.Add(this.radioButton1);
            this.PanelCaja.Panel1.Controls.Add(this.Consulta);
            this.PanelCaja.Panel1.Controls.Add(this.comboGestor);
            // 
            // PanelCaja.Panel2
            // 
            this.PanelCaja.Panel2.Controls.Add(this.dtConsulta);
            this.PanelCaja.Size = new System.Drawing.Size(1140, 527);
            this.PanelCaja.SplitterDistance = 267;
            this.PanelCaja.TabIndex = 36;
            // 
            // Totales2
            // 
            this.Totales2.Controls.Add(this.dtCantidad);
            this.Totales2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Totales2.Location = new System.Drawing.Point(18, 337);
            this.Totales2.Name = "Totales2";
            this.Totales2.Size = new System.Drawing.Size(241, 178);
            this.Totales2.TabIndex = 44;
            this.Totales2.TabStop = false;
            this.Totales2.Text = "Cantidades";
            this.Totales2.Visible = false;
            // 
            // dtCantidad
            // 
            this.dtCantidad.AllowUserToAddRows = false;
            this.dtCantidad.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dtCantidad.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtCantidad.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtCantidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtCantidad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCantidad.ColumnHeadersVisible = false;
            this.dtCantidad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESC,
            this.CANTIDAD});
            this.dtCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtCantidad.GridColor = System.Drawing.SystemColors.Control;
            this.dtCantidad.Location = new System.Drawing.Point(3, 18);
            this.dtCantidad.Name = "dtCantidad";
            this.dtCantidad.RowHeadersVisible = false;
            this.dtCantidad.Size = new System.Drawing.Size(235, 157);
            this.dtCantidad.TabIndex = 0;
            // 
            // DESC
            // 
            this.DESC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DESC.DefaultCellStyle = dataGridViewCellStyle2;
            this.DESC.HeaderText = "";
            this.DESC.Name = "DESC";
            this.DESC.Width = 5;
            // 
            // CANTIDAD
            // 
            this.CANTIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.CANTIDAD.DefaultCellStyle = dataGridViewCellStyle3;
            this.CANTIDAD.HeaderText = "";
            this.CANTIDAD.Name = "CANTIDAD";
            // 
            // Totales
            // 
            this.Totales.Controls.Add(this.dtTotales);
            this.Totales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Totales.Location = new System.Drawing.Point(15, 217);
            this.Totales.Name = "Totales";
            this.Totales.Size = new System.Drawing.Size(244, 114);
            this.Totales.TabIndex = 43;
            this.Totales.TabStop = false;
            this.Totales.Text = "Totales";
            this.Totales.Visible = false;
            // 
            // dtTotales
            // 
            this.dtTotales.AllowUserToAddRows = false;
            this.dtTotales.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.dtTotales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtTotales.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtTotales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTotales.ColumnHeadersVisible = false;
            this.dtTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCION,
            this.TOTAL});
            this.dtTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTotales.GridColor = System.Drawing.SystemColors.Control;
            this.dtTotales.Location = new System.Drawing.Point(3, 18);
            this.dtTotales.Name = "dtTotales";
            this.dtTotales.RowHeadersVisible = false;
            this.dtTotales.Size = new System.Drawing.Size(238, 93);
            this.dtTotales.TabIndex = 0;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle5;
            this.DESCRIPCION.HeaderText = "";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 5;
            // 
            // TOTAL
            // 
            this.TOTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Format = "N2";
            this.TOTAL.DefaultCellStyle = dataGridViewCellStyle6;
            this.TOTAL.HeaderText = "";
            this.TOTAL.Name = "TOTAL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 16);
            this.label1.TabIndex = 42;
            this.label1.Text = "Fecha desde              Fecha hasta";
            // 
            // FechaH
            // 
            this.FechaH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaH.Location = new System.Drawing.Point(137, 35);
            this.FechaH.Name = "FechaH";
            this.FechaH.Size = new System.Drawing.Size(97, 20);
            this.FechaH.TabIndex = 1;
            // 
            // FechaD
            // 
            this.FechaD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaD.Location = new System.Drawing.Point(15, 35);
            this.FechaD.Name = "FechaD";
            this.FechaD.Size = new System.Drawing.Size(97, 20);
            this.FechaD.TabIndex = 0;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new System.Drawing.Point(15, 107);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(60, 20);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "todos";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(15, 84);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 20);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "por gestor";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(15, 61);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(72, 20);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "propios";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // Consulta
            // 
            this.Consulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Consulta.Location = new System.Drawing.Point(44, 176);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new System.Drawing.Size(179, 35);
            this.Consulta.TabIndex = 9;
            this.Consulta.Text = "Consultar";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGestor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboGestor.FormattingEnabled = true;
            this.comboGestor.Location = new System.Drawing.Point(15, 133);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(241, 21);
            this.comboGestor.TabIndex = 7;
            this.comboGestor.Visible = false;
            // 
            // dtConsulta
            // 
            this.dtConsulta.AllowUserToAddRows = false;
            this.dtConsulta.AllowUserToDeleteRows = false;
            this.dtConsulta.AllowUserToResizeColumns = false;
            this.dtConsulta.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dtConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtConsulta.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtConsulta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtConsulta.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtConsulta.Location = new System.Drawing.Point(0, 0);
            this.dtConsulta.Name = "dtConsulta";
            this.dtConsulta.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtConsulta.RowHeadersVisible = false;
            this.dtConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtConsulta.Size = new System.Drawing.Size(869, 527);
            this.dtConsulta.TabIndex = 32;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EXCEL,
            this.PB,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1140, 39);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // EXCEL
            // 
            this.EXCEL.Image = ((System.Drawing.Image)(resources.GetObject("EXCEL.Image")));
            this.EXCEL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EXCEL.ImageTransparentColor = System.Drawing.Color.White;
            this.EXCEL.Name = "EXCEL";
            this.EXCEL.Size = new System.Drawing.Size(123, 36);
            this.EXCEL.Text = "Exportar a Excel";
            this.EXCEL.Visible = false;
            this.EXCEL.Click += new System.EventHandler(this.EXCEL_Click);
            // 
            // PB
            // 
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(300, 36);
            this.PB.Visible = false;
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmCobranzas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 566);
            this.Controls.Add(this.PanelCaja);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCobranzas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cobranzas";
            this.Load += new System.EventHandler(this.frmCobranzas_Load);
            this.PanelCaja.Panel1.ResumeLayout(false);
            this.PanelCaja.Panel1.PerformLayout();
            this.PanelCaja.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCaja)).EndInit();
            this.PanelCaja.ResumeLayout(false);
            this.Totales2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtCantidad)).EndInit();
            this.Totales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer PanelCaja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker FechaH;
        private System.Windows.Forms.DateTimePicker FechaD;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button Consulta;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.DataGridView dtConsulta;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.GroupBox Totales;
        private System.Windows.Forms.DataGridView dtTotales;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL;
        private System.Windows.Forms.ToolStripButton EXCEL;
        private System.Windows.Forms.ToolStripProgressBar PB;
        private System.Windows.Forms.GroupBox Totales2;
        private System.Windows.Forms.DataGridView dtCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CANTIDAD;
    }
}
