namespace ZalveNo.CapaGestion
{
    partial class frmDirecciones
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textCalle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textPiso = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboProvincia = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textPartido = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textLocalidad = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textCPostal = new System.Windows.Forms.TextBox();
            this.BuscarCP = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Aceptar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Text = "Tipo";
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.Location = new System.Drawing.Point(12, 53);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(200, 21);
            this.comboTipo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Text = "Calle";
            // 
            // textCalle
            // 
            this.textCalle.Location = new System.Drawing.Point(12, 96);
            this.textCalle.Name = "textCalle";
            this.textCalle.Size = new System.Drawing.Size(210, 20);
            this.textCalle.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 80);
            this.label3.Name = "label3";
            this.label3.Text = "Número";
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(230, 96);
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(60, 20);
            this.textNumero.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 80);
            this.label4.Name = "label4";
            this.label4.Text = "Piso/Dto.";
            // 
            // textPiso
            // 
            this.textPiso.Location = new System.Drawing.Point(300, 96);
            this.textPiso.Name = "textPiso";
            this.textPiso.Size = new System.Drawing.Size(60, 20);
            this.textPiso.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Provincia";
            // 
            // comboProvincia
            // 
            this.comboProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProvincia.Location = new System.Drawing.Point(12, 139);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Size = new System.Drawing.Size(250, 21);
            this.comboProvincia.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 166);
            this.label6.Name = "label6";
            this.label6.Text = "Partido";
            // 
            // textPartido
            // 
            this.textPartido.Location = new System.Drawing.Point(12, 182);
            this.textPartido.Name = "textPartido";
            this.textPartido.Size = new System.Drawing.Size(170, 20);
            this.textPartido.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(190, 166);
            this.label7.Name = "label7";
            this.label7.Text = "Localidad";
            // 
            // textLocalidad
            // 
            this.textLocalidad.Location = new System.Drawing.Point(190, 182);
            this.textLocalidad.Name = "textLocalidad";
            this.textLocalidad.Size = new System.Drawing.Size(170, 20);
            this.textLocalidad.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 209);
            this.label8.Name = "label8";
            this.label8.Text = "C.Postal";
            // 
            // textCPostal
            // 
            this.textCPostal.Location = new System.Drawing.Point(12, 225);
            this.textCPostal.Name = "textCPostal";
            this.textCPostal.Size = new System.Drawing.Size(100, 20);
            this.textCPostal.TabIndex = 7;
            // 
            // BuscarCP
            // 
            this.BuscarCP.Location = new System.Drawing.Point(120, 223);
            this.BuscarCP.Name = "BuscarCP";
            this.BuscarCP.Size = new System.Drawing.Size(90, 23);
            this.BuscarCP.TabIndex = 8;
            this.BuscarCP.Text = "Buscar C.P.";
            this.BuscarCP.Click += new System.EventHandler(this.BuscarCP_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Aceptar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // Aceptar
            // 
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.Text = "Aceptar";
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmDirecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboTipo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textCalle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textNumero);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textPiso);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboProvincia);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textPartido);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textLocalidad);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textCPostal);
            this.Controls.Add(this.BuscarCP);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDirecciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dirección";
            this.Load += new System.EventHandler(this.frmDirecciones_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textCalle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textPiso;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboProvincia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textPartido;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textLocalidad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textCPostal;
        private System.Windows.Forms.Button BuscarCP;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Aceptar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
