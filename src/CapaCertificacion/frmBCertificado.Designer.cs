namespace ZalveNo.CapaCertificacion
{
    partial class frmBCertificado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBCertificado));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.Buscar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtZalveNo = new System.Windows.Forms.DataGridView();
            this.BuscPor1 = new System.Windows.Forms.RadioButton();
            this.BuscPor2 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BuscPor6 = new System.Windows.Forms.RadioButton();
            this.BuscPor5 = new System.Windows.Forms.RadioButton();
            this.BuscPor4 = new System.Windows.Forms.RadioButton();
            this.BuscPor3 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtZalveNo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Buscar:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // Buscar
            // 
            this.Buscar.Image = ((System.Drawing.Image)(resources.GetObject("Buscar.Image")));
            this.Buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Buscar.Location = new System.Drawing.Point(12, 370);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(229, 24);
            this.Buscar.TabIndex = 29;
            this.Buscar.Text = "Buscar";
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 319);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 45);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones de búsqueda";
            this.groupBox1.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(17, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(187, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Coincidir mayúsculas y minúsculas";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(19, 245);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(235, 20);
            this.textBox1.TabIndex = 27;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1143, 39);
            this.toolStrip1.TabIndex = 34;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtZalveNo
            // 
            this.dtZalveNo.AllowUserToAddRows = false;
            this.dtZalveNo.AllowUserToDeleteRows = false;
            this.dtZalveNo.AllowUserToResizeColumns = false;
            this.dtZalveNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtZalveNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtZalveNo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtZalveNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtZalveNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtZalveNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtZalveNo.Location = new System.Drawing.Point(264, 42);
            this.dtZalveNo.Name = "dtZalveNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtZalveNo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtZalveNo.Size = new System.Drawing.Size(879, 398);
            this.dtZalveNo.TabIndex = 35;
            this.dtZalveNo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtZalveNo_CellClick);
            // 
            // BuscPor1
            // 
            this.BuscPor1.AutoSize = true;
            this.BuscPor1.Checked = true;
            this.BuscPor1.Location = new System.Drawing.Point(6, 19);
            this.BuscPor1.Name = "BuscPor1";
            this.BuscPor1.Size = new System.Drawing.Size(109, 17);
            this.BuscPor1.TabIndex = 36;
            this.BuscPor1.TabStop = true;
            this.BuscPor1.Text = "Apellido o nombre";
            this.BuscPor1.UseVisualStyleBackColor = true;
            this.BuscPor1.CheckedChanged += new System.EventHandler(this.BuscPor1_CheckedChanged);
            // 
            // BuscPor2
            // 
            this.BuscPor2.AutoSize = true;
            this.BuscPor2.Location = new System.Drawing.Point(6, 42);
            this.BuscPor2.Name = "BuscPor2";
            this.BuscPor2.Size = new System.Drawing.Size(133, 17);
            this.BuscPor2.TabIndex = 37;
            this.BuscPor2.Text = "Número de documento";
            this.BuscPor2.UseVisualStyleBackColor = true;
            this.BuscPor2.CheckedChanged += new System.EventHandler(this.BuscPor2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BuscPor6);
            this.groupBox2.Controls.Add(this.BuscPor5);
            this.groupBox2.Controls.Add(this.BuscPor4);
            this.groupBox2.Controls.Add(this.BuscPor3);
            this.groupBox2.Controls.Add(this.BuscPor1);
            this.groupBox2.Controls.Add(this.BuscPor2);
            this.groupBox2.Location = new System.Drawing.Point(13, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(159, 159);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Búsqueda por";
            // 
            // BuscPor6
            // 
            this.BuscPor6.AutoSize = true;
            this.BuscPor6.Location = new System.Drawing.Point(6, 134);
            this.BuscPor6.Name = "BuscPor6";
            this.BuscPor6.Size = new System.Drawing.Size(117, 17);
            this.BuscPor6.TabIndex = 42;
            this.BuscPor6.Text = "Folio de Cert.Firmas";
            this.BuscPor6.UseVisualStyleBackColor = true;
            // 
            // BuscPor5
            // 
            this.BuscPor5.AutoSize = true;
            this.BuscPor5.Location = new System.Drawing.Point(6, 111);
            this.BuscPor5.Name = "BuscPor5";
            this.BuscPor5.Size = new System.Drawing.Size(47, 17);
            this.BuscPor5.TabIndex = 41;
            this.BuscPor5.Text = "Folio";
            this.BuscPor5.UseVisualStyleBackColor = true;
            // 
            // BuscPor4
            // 
            this.BuscPor4.AutoSize = true;
            this.BuscPor4.Location = new System.Drawing.Point(6, 88);
            this.BuscPor4.Name = "BuscPor4";
            this.BuscPor4.Size = new System.Drawing.Size(99, 17);
            this.BuscPor4.TabIndex = 40;
            this.BuscPor4.Text = "Búqueda global";
            this.BuscPor4.UseVisualStyleBackColor = true;
            this.BuscPor4.CheckedChanged += new System.EventHandler(this.BuscPor4_CheckedChanged);
            // 
            // BuscPor3
            // 
            this.BuscPor3.AutoSize = true;
            this.BuscPor3.Location = new System.Drawing.Point(6, 65);
            this.BuscPor3.Name = "BuscPor3";
            this.BuscPor3.Size = new System.Drawing.Size(56, 17);
            this.BuscPor3.TabIndex = 39;
            this.BuscPor3.Text = "Gestor";
            this.BuscPor3.UseVisualStyleBackColor = true;
            this.BuscPor3.CheckedChanged += new System.EventHandler(this.BuscPor3_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(19, 283);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(78, 21);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Libro";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(19, 244);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(236, 21);
            this.comboBox2.Sorted = true;
            this.comboBox2.TabIndex = 41;
            this.comboBox2.Visible = false;
            // 
            // frmBCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 443);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dtZalveNo);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBCertificado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Búsqueda de certificados";
            this.Load += new System.EventHandler(this.frmBCertificado_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtZalveNo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtZalveNo;
        private System.Windows.Forms.RadioButton BuscPor1;
        private System.Windows.Forms.RadioButton BuscPor2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton BuscPor3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton BuscPor4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.RadioButton BuscPor5;
        private System.Windows.Forms.RadioButton BuscPor6;
    }
}
