namespace ZalveNo.CapaCertificacion
{
    partial class frmValores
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
            this.Nuevo = new System.Windows.Forms.ToolStripButton();
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtValores = new System.Windows.Forms.DataGridView();
            this.cC_VALORES_CERTIFICACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cC_GESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFECHA_VIGENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVALOR_FIRMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVALOR_MINIMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCANT_MINIMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCERTIFICACION_FOTOCOPIAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCANT_MINIMA_FOTOCOPIAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVALOR_HOJA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FechaVigencia = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.textVALOR_FIRMA = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textVALOR_MINIMA = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textCANT_MINIMA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textCERTIFICACION_FOTOCOPIAS = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textCANT_MINIMA_FOTOCOPIAS = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textVALOR_HOJA = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtAutorizaciones = new System.Windows.Forms.DataGridView();
            this.cC_AUTORIZACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAutorizaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Nuevo,
            this.Grabar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(800, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Nuevo
            // 
            this.Nuevo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Nuevo.Name = "Nuevo";
            this.Nuevo.Text = "Nuevo";
            this.Nuevo.Click += new System.EventHandler(this.Nuevo_Click);
            // 
            // Grabar
            // 
            this.Grabar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Grabar.Name = "Grabar";
            this.Grabar.Text = "Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtValores
            // 
            this.dtValores.AllowUserToAddRows = false;
            this.dtValores.AllowUserToDeleteRows = false;
            this.dtValores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cC_VALORES_CERTIFICACION,
            this.cC_GESTOR,
            this.cGESTOR,
            this.cFECHA_VIGENCIA,
            this.cVALOR_FIRMA,
            this.cVALOR_MINIMA,
            this.cCANT_MINIMA,
            this.cCERTIFICACION_FOTOCOPIAS,
            this.cCANT_MINIMA_FOTOCOPIAS,
            this.cVALOR_HOJA});
            this.dtValores.ReadOnly = true;
            this.dtValores.RowHeadersVisible = false;
            this.dtValores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtValores.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtValores_CellClick);
            this.dtValores.Location = new System.Drawing.Point(12, 45);
            this.dtValores.Name = "dtValores";
            this.dtValores.Size = new System.Drawing.Size(776, 200);
            this.dtValores.TabIndex = 1;
            // 
            // cC_VALORES_CERTIFICACION
            // 
            this.cC_VALORES_CERTIFICACION.HeaderText = "C_VALORES_CERTIFICACION";
            this.cC_VALORES_CERTIFICACION.Name = "C_VALORES_CERTIFICACION";
            this.cC_VALORES_CERTIFICACION.Visible = false;
            // 
            // cC_GESTOR
            // 
            this.cC_GESTOR.HeaderText = "C_GESTOR";
            this.cC_GESTOR.Name = "C_GESTOR";
            this.cC_GESTOR.Visible = false;
            // 
            // cGESTOR
            // 
            this.cGESTOR.FillWeight = 200F;
            this.cGESTOR.HeaderText = "Gestor";
            this.cGESTOR.Name = "GESTOR";
            // 
            // cFECHA_VIGENCIA
            // 
            this.cFECHA_VIGENCIA.HeaderText = "Vigencia";
            this.cFECHA_VIGENCIA.Name = "FECHA_VIGENCIA";
            // 
            // cVALOR_FIRMA
            // 
            this.cVALOR_FIRMA.HeaderText = "Valor firma";
            this.cVALOR_FIRMA.Name = "VALOR_FIRMA";
            // 
            // cVALOR_MINIMA
            // 
            this.cVALOR_MINIMA.HeaderText = "Valor mínima";
            this.cVALOR_MINIMA.Name = "VALOR_MINIMA";
            // 
            // cCANT_MINIMA
            // 
            this.cCANT_MINIMA.HeaderText = "Cant. mínima";
            this.cCANT_MINIMA.Name = "CANT_MINIMA";
            // 
            // cCERTIFICACION_FOTOCOPIAS
            // 
            this.cCERTIFICACION_FOTOCOPIAS.HeaderText = "Cert. fotocopias";
            this.cCERTIFICACION_FOTOCOPIAS.Name = "CERTIFICACION_FOTOCOPIAS";
            // 
            // cCANT_MINIMA_FOTOCOPIAS
            // 
            this.cCANT_MINIMA_FOTOCOPIAS.HeaderText = "Cant. mín. fotocopias";
            this.cCANT_MINIMA_FOTOCOPIAS.Name = "CANT_MINIMA_FOTOCOPIAS";
            // 
            // cVALOR_HOJA
            // 
            this.cVALOR_HOJA.HeaderText = "Valor hoja";
            this.cVALOR_HOJA.Name = "VALOR_HOJA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 255);
            this.label1.Name = "label1";
            this.label1.Text = "Gestor";
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGestor.Location = new System.Drawing.Point(12, 272);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(250, 21);
            this.comboGestor.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 255);
            this.label2.Name = "label2";
            this.label2.Text = "Vigencia desde";
            // 
            // FechaVigencia
            // 
            this.FechaVigencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaVigencia.Location = new System.Drawing.Point(280, 272);
            this.FechaVigencia.Name = "FechaVigencia";
            this.FechaVigencia.Size = new System.Drawing.Size(100, 20);
            this.FechaVigencia.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 305);
            this.label3.Name = "label3";
            this.label3.Text = "Valor firma";
            // 
            // textVALOR_FIRMA
            // 
            this.textVALOR_FIRMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVALOR_FIRMA.Location = new System.Drawing.Point(12, 322);
            this.textVALOR_FIRMA.Name = "textVALOR_FIRMA";
            this.textVALOR_FIRMA.Size = new System.Drawing.Size(90, 20);
            this.textVALOR_FIRMA.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(112, 305);
            this.label4.Name = "label4";
            this.label4.Text = "Valor mínima";
            // 
            // textVALOR_MINIMA
            // 
            this.textVALOR_MINIMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVALOR_MINIMA.Location = new System.Drawing.Point(112, 322);
            this.textVALOR_MINIMA.Name = "textVALOR_MINIMA";
            this.textVALOR_MINIMA.Size = new System.Drawing.Size(90, 20);
            this.textVALOR_MINIMA.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(212, 305);
            this.label5.Name = "label5";
            this.label5.Text = "Cant. mínima";
            // 
            // textCANT_MINIMA
            // 
            this.textCANT_MINIMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCANT_MINIMA.Location = new System.Drawing.Point(212, 322);
            this.textCANT_MINIMA.Name = "textCANT_MINIMA";
            this.textCANT_MINIMA.Size = new System.Drawing.Size(90, 20);
            this.textCANT_MINIMA.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 355);
            this.label6.Name = "label6";
            this.label6.Text = "Cert. fotocopias";
            // 
            // textCERTIFICACION_FOTOCOPIAS
            // 
            this.textCERTIFICACION_FOTOCOPIAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCERTIFICACION_FOTOCOPIAS.Location = new System.Drawing.Point(12, 372);
            this.textCERTIFICACION_FOTOCOPIAS.Name = "textCERTIFICACION_FOTOCOPIAS";
            this.textCERTIFICACION_FOTOCOPIAS.Size = new System.Drawing.Size(90, 20);
            this.textCERTIFICACION_FOTOCOPIAS.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(112, 355);
            this.label7.Name = "label7";
            this.label7.Text = "Cant. mín. fotoc.";
            // 
            // textCANT_MINIMA_FOTOCOPIAS
            // 
            this.textCANT_MINIMA_FOTOCOPIAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCANT_MINIMA_FOTOCOPIAS.Location = new System.Drawing.Point(112, 372);
            this.textCANT_MINIMA_FOTOCOPIAS.Name = "textCANT_MINIMA_FOTOCOPIAS";
            this.textCANT_MINIMA_FOTOCOPIAS.Size = new System.Drawing.Size(90, 20);
            this.textCANT_MINIMA_FOTOCOPIAS.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(212, 355);
            this.label8.Name = "label8";
            this.label8.Text = "Valor hoja";
            // 
            // textVALOR_HOJA
            // 
            this.textVALOR_HOJA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVALOR_HOJA.Location = new System.Drawing.Point(212, 372);
            this.textVALOR_HOJA.Name = "textVALOR_HOJA";
            this.textVALOR_HOJA.Size = new System.Drawing.Size(90, 20);
            this.textVALOR_HOJA.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 255);
            this.label9.Name = "label9";
            this.label9.Text = "Importe por autorización";
            // 
            // dtAutorizaciones
            // 
            this.dtAutorizaciones.AllowUserToAddRows = false;
            this.dtAutorizaciones.AllowUserToDeleteRows = false;
            this.dtAutorizaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtAutorizaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cC_AUTORIZACION,
            this.cDESCRIPCION,
            this.cIMPORTE});
            this.dtAutorizaciones.RowHeadersVisible = false;
            this.dtAutorizaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtAutorizaciones.Location = new System.Drawing.Point(420, 272);
            this.dtAutorizaciones.Name = "dtAutorizaciones";
            this.dtAutorizaciones.Size = new System.Drawing.Size(368, 160);
            this.dtAutorizaciones.TabIndex = 10;
            // 
            // cC_AUTORIZACION
            // 
            this.cC_AUTORIZACION.HeaderText = "C_AUTORIZACION";
            this.cC_AUTORIZACION.Name = "C_AUTORIZACION";
            this.cC_AUTORIZACION.Visible = false;
            // 
            // cDESCRIPCION
            // 
            this.cDESCRIPCION.FillWeight = 200F;
            this.cDESCRIPCION.HeaderText = "Autorización";
            this.cDESCRIPCION.Name = "DESCRIPCION";
            this.cDESCRIPCION.ReadOnly = true;
            // 
            // cIMPORTE
            // 
            this.cIMPORTE.HeaderText = "Importe";
            this.cIMPORTE.Name = "IMPORTE";
            // 
            // frmValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 445);
            this.Controls.Add(this.dtAutorizaciones);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textVALOR_HOJA);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textCANT_MINIMA_FOTOCOPIAS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textCERTIFICACION_FOTOCOPIAS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textCANT_MINIMA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textVALOR_MINIMA);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textVALOR_FIRMA);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FechaVigencia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboGestor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtValores);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmValores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valores de certificación";
            this.Load += new System.EventHandler(this.frmValores_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAutorizaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Nuevo;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtValores;
        private System.Windows.Forms.DataGridViewTextBoxColumn cC_VALORES_CERTIFICACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn cC_GESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFECHA_VIGENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVALOR_FIRMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVALOR_MINIMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCANT_MINIMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCERTIFICACION_FOTOCOPIAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCANT_MINIMA_FOTOCOPIAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVALOR_HOJA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker FechaVigencia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textVALOR_FIRMA;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textVALOR_MINIMA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textCANT_MINIMA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textCERTIFICACION_FOTOCOPIAS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textCANT_MINIMA_FOTOCOPIAS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textVALOR_HOJA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dtAutorizaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn cC_AUTORIZACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIMPORTE;
    }
}
