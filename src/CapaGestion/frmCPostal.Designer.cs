namespace ZalveNo.CapaGestion
{
    partial class frmCPostal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCPostal));
            this.comboProvincia = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CN = new System.Windows.Forms.RadioButton();
            this.CV = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Copiar = new System.Windows.Forms.ToolStripButton();
            this.BuscarCalle = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textLocalidad = new System.Windows.Forms.TextBox();
            this.textPartido = new System.Windows.Forms.TextBox();
            this.textCalle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lLocalidad = new System.Windows.Forms.Label();
            this.lPartido = new System.Windows.Forms.Label();
            this.comboCalle = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelBuscar = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.Consultar = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panelBuscar.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboProvincia
            // 
            this.comboProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProvincia.FormattingEnabled = true;
            this.comboProvincia.Location = new System.Drawing.Point(39, 73);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Size = new System.Drawing.Size(253, 21);
            this.comboProvincia.Sorted = true;
            this.comboProvincia.TabIndex = 0;
            this.comboProvincia.SelectedIndexChanged += new System.EventHandler(this.comboProvincia_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(140, 310);
            this.textBox1.MaxLength = 8;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(104, 20);
            this.textBox1.TabIndex = 6;
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(140, 336);
            this.textBox2.MaxLength = 8;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(104, 20);
            this.textBox2.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 317);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Código Nuevo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 343);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Código Viejo";
            // 
            // CN
            // 
            this.CN.AutoSize = true;
            this.CN.Checked = true;
            this.CN.Location = new System.Drawing.Point(250, 313);
            this.CN.Name = "CN";
            this.CN.Size = new System.Drawing.Size(14, 13);
            this.CN.TabIndex = 9;
            this.CN.TabStop = true;
            this.CN.UseVisualStyleBackColor = true;
            // 
            // CV
            // 
            this.CV.AutoSize = true;
            this.CV.Location = new System.Drawing.Point(250, 339);
            this.CV.Name = "CV";
            this.CV.Size = new System.Drawing.Size(14, 13);
            this.CV.TabIndex = 10;
            this.CV.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Copiar,
            this.BuscarCalle,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(306, 39);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Copiar
            // 
            this.Copiar.Image = ((System.Drawing.Image)(resources.GetObject("Copiar.Image")));
            this.Copiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Copiar.ImageTransparentColor = System.Drawing.Color.White;
            this.Copiar.Name = "Copiar";
            this.Copiar.Size = new System.Drawing.Size(153, 36);
            this.Copiar.Text = "Copiar código postal";
            this.Copiar.Click += new System.EventHandler(this.Copiar_Click);
            // 
            // BuscarCalle
            // 
            this.BuscarCalle.Image = ((System.Drawing.Image)(resources.GetObject("BuscarCalle.Image")));
            this.BuscarCalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BuscarCalle.ImageTransparentColor = System.Drawing.Color.White;
            this.BuscarCalle.Name = "BuscarCalle";
            this.BuscarCalle.Size = new System.Drawing.Size(107, 36);
            this.BuscarCalle.Text = "Buscar Calle";
            this.BuscarCalle.Visible = false;
            this.BuscarCalle.Click += new System.EventHandler(this.BuscarCalle_Click);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Provincia";
            // 
            // textLocalidad
            // 
            this.textLocalidad.Location = new System.Drawing.Point(39, 153);
            this.textLocalidad.MaxLength = 100;
            this.textLocalidad.Name = "textLocalidad";
            this.textLocalidad.Size = new System.Drawing.Size(253, 20);
            this.textLocalidad.TabIndex = 2;
            this.textLocalidad.Enter += new System.EventHandler(this.textLocalidad_Enter);
            // 
            // textPartido
            // 
            this.textPartido.Location = new System.Drawing.Point(39, 113);
            this.textPartido.MaxLength = 100;
            this.textPartido.Name = "textPartido";
            this.textPartido.Size = new System.Drawing.Size(253, 20);
            this.textPartido.TabIndex = 1;
            this.textPartido.Enter += new System.EventHandler(this.textPartido_Enter);
            this.textPartido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPartido_KeyPress);
            // 
            // textCalle
            // 
            this.textCalle.Location = new System.Drawing.Point(39, 194);
            this.textCalle.MaxLength = 100;
            this.textCalle.Name = "textCalle";
            this.textCalle.Size = new System.Drawing.Size(253, 20);
            this.textCalle.TabIndex = 3;
            this.textCalle.Enter += new System.EventHandler(this.textCalle_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Calle";
            // 
            // lLocalidad
            // 
            this.lLocalidad.AutoSize = true;
            this.lLocalidad.Location = new System.Drawing.Point(36, 137);
            this.lLocalidad.Name = "lLocalidad";
            this.lLocalidad.Size = new System.Drawing.Size(53, 13);
            this.lLocalidad.TabIndex = 15;
            this.lLocalidad.Text = "Localidad";
            // 
            // lPartido
            // 
            this.lPartido.AutoSize = true;
            this.lPartido.Location = new System.Drawing.Point(36, 97);
            this.lPartido.Name = "lPartido";
            this.lPartido.Size = new System.Drawing.Size(40, 13);
            this.lPartido.TabIndex = 14;
            this.lPartido.Text = "Partido";
            // 
            // comboCalle
            // 
            this.comboCalle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCalle.FormattingEnabled = true;
            this.comboCalle.Location = new System.Drawing.Point(3, 23);
            this.comboCalle.Name = "comboCalle";
            this.comboCalle.Size = new System.Drawing.Size(227, 21);
            this.comboCalle.TabIndex = 19;
            this.comboCalle.SelectedValueChanged += new System.EventHandler(this.comboCalle_SelectedValueChanged);
            this.comboCalle.Validated += new System.EventHandler(this.comboCalle_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Selección de calle";
            // 
            // panelBuscar
            // 
            this.panelBuscar.Controls.Add(this.comboCalle);
            this.panelBuscar.Controls.Add(this.label6);
            this.panelBuscar.Location = new System.Drawing.Point(307, 131);
            this.panelBuscar.Name = "panelBuscar";
            this.panelBuscar.Size = new System.Drawing.Size(236, 60);
            this.panelBuscar.TabIndex = 22;
            this.panelBuscar.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(39, 233);
            this.textBox3.MaxLength = 8;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(104, 20);
            this.textBox3.TabIndex = 4;
            this.textBox3.Validated += new System.EventHandler(this.textBox3_Validated);
            // 
            // Consultar
            // 
            this.Consultar.BackColor = System.Drawing.Color.Green;
            this.Consultar.ForeColor = System.Drawing.Color.White;
            this.Consultar.Location = new System.Drawing.Point(100, 263);
            this.Consultar.Name = "Consultar";
            this.Consultar.Size = new System.Drawing.Size(124, 33);
            this.Consultar.TabIndex = 5;
            this.Consultar.Text = "Consultar";
            this.Consultar.UseVisualStyleBackColor = false;
            this.Consultar.Click += new System.EventHandler(this.Consultar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Altura";
            // 
            // frmCPostal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(306, 389);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Consultar);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.panelBuscar);
            this.Controls.Add(this.textCalle);
            this.Controls.Add(this.textPartido);
            this.Controls.Add(this.textLocalidad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboProvincia);
            this.Controls.Add(this.lPartido);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.CV);
            this.Controls.Add(this.lLocalidad);
            this.Controls.Add(this.CN);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCPostal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Códigos postales";
            this.Load += new System.EventHandler(this.frmCPostal_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelBuscar.ResumeLayout(false);
            this.panelBuscar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboProvincia;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton CN;
        private System.Windows.Forms.RadioButton CV;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripButton Copiar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textLocalidad;
        private System.Windows.Forms.TextBox textPartido;
        private System.Windows.Forms.TextBox textCalle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lLocalidad;
        private System.Windows.Forms.Label lPartido;
        private System.Windows.Forms.ComboBox comboCalle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton BuscarCalle;
        private System.Windows.Forms.Panel panelBuscar;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button Consultar;
        private System.Windows.Forms.Label label5;
    }
}
