namespace ZalveNo.CapaCertificacion
{
    partial class frmBCertificadoF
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BuscPor1 = new System.Windows.Forms.RadioButton();
            this.BuscPor2 = new System.Windows.Forms.RadioButton();
            this.BuscPor3 = new System.Windows.Forms.RadioButton();
            this.BuscPor4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.dtZalveNo = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtZalveNo)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Salir });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1143, 39);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BuscPor1);
            this.groupBox2.Controls.Add(this.BuscPor2);
            this.groupBox2.Controls.Add(this.BuscPor3);
            this.groupBox2.Controls.Add(this.BuscPor4);
            this.groupBox2.Location = new System.Drawing.Point(13, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(159, 113);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Búsqueda por";
            // 
            // BuscPor1
            // 
            this.BuscPor1.AutoSize = true;
            this.BuscPor1.Checked = true;
            this.BuscPor1.Location = new System.Drawing.Point(6, 19);
            this.BuscPor1.Name = "BuscPor1";
            this.BuscPor1.Text = "Referencia";
            this.BuscPor1.CheckedChanged += new System.EventHandler(this.BuscPor_CheckedChanged);
            // 
            // BuscPor2
            // 
            this.BuscPor2.AutoSize = true;
            this.BuscPor2.Location = new System.Drawing.Point(6, 42);
            this.BuscPor2.Name = "BuscPor2";
            this.BuscPor2.Text = "Gestor";
            this.BuscPor2.CheckedChanged += new System.EventHandler(this.BuscPor_CheckedChanged);
            // 
            // BuscPor3
            // 
            this.BuscPor3.AutoSize = true;
            this.BuscPor3.Location = new System.Drawing.Point(6, 65);
            this.BuscPor3.Name = "BuscPor3";
            this.BuscPor3.Text = "Búsqueda global";
            this.BuscPor3.CheckedChanged += new System.EventHandler(this.BuscPor_CheckedChanged);
            // 
            // BuscPor4
            // 
            this.BuscPor4.AutoSize = true;
            this.BuscPor4.Location = new System.Drawing.Point(6, 88);
            this.BuscPor4.Name = "BuscPor4";
            this.BuscPor4.Text = "Folio de fotocopias";
            this.BuscPor4.CheckedChanged += new System.EventHandler(this.BuscPor_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 228);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(19, 245);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(235, 20);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(19, 244);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(236, 21);
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(12, 290);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(229, 24);
            this.Buscar.Text = "Buscar";
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // dtZalveNo
            // 
            this.dtZalveNo.AllowUserToAddRows = false;
            this.dtZalveNo.AllowUserToDeleteRows = false;
            this.dtZalveNo.Location = new System.Drawing.Point(264, 42);
            this.dtZalveNo.Name = "dtZalveNo";
            this.dtZalveNo.ReadOnly = true;
            this.dtZalveNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtZalveNo.Size = new System.Drawing.Size(879, 398);
            this.dtZalveNo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtZalveNo_CellClick);
            // 
            // frmBCertificadoF
            // 
            this.AcceptButton = this.Buscar;
            this.ClientSize = new System.Drawing.Size(1143, 443);
            this.Controls.Add(this.dtZalveNo);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBCertificadoF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Búsqueda de certificaciones de fotocopias";
            this.Load += new System.EventHandler(this.frmBCertificadoF_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtZalveNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton BuscPor1;
        private System.Windows.Forms.RadioButton BuscPor2;
        private System.Windows.Forms.RadioButton BuscPor3;
        private System.Windows.Forms.RadioButton BuscPor4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.DataGridView dtZalveNo;
    }
}
