namespace ZalveNo.CapaCertificacion {
    partial class frmCertificado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificado));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FCertificado = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.AAutorizacion = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.comboAutorizacion = new System.Windows.Forms.ComboBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Borrar = new System.Windows.Forms.Button();
            this.Cancelar = new System.Windows.Forms.Button();
            this.panelAUTO = new System.Windows.Forms.Panel();
            this.textNC = new System.Windows.Forms.TextBox();
            this.labelNC = new System.Windows.Forms.Label();
            this.GenerarTexto = new System.Windows.Forms.Button();
            this.textNM = new System.Windows.Forms.TextBox();
            this.textD = new System.Windows.Forms.TextBox();
            this.textAM = new System.Windows.Forms.TextBox();
            this.textNF = new System.Windows.Forms.TextBox();
            this.labelNM = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.labelAM = new System.Windows.Forms.Label();
            this.labelNF = new System.Windows.Forms.Label();
            this.DatosComprador = new System.Windows.Forms.GroupBox();
            this.rbDatos3 = new System.Windows.Forms.RadioButton();
            this.rbDatos2 = new System.Windows.Forms.RadioButton();
            this.rbDatos1 = new System.Windows.Forms.RadioButton();
            this.DatosVendedor = new System.Windows.Forms.GroupBox();
            this.rbDatos6 = new System.Windows.Forms.RadioButton();
            this.rbDatos5 = new System.Windows.Forms.RadioButton();
            this.rbDatos4 = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtReq = new System.Windows.Forms.DataGridView();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MARCA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.REQUIRENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEYENDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPO_C_V = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AAutorizacion)).BeginInit();
            this.panelAUTO.SuspendLayout();
            this.DatosComprador.SuspendLayout();
            this.DatosVendedor.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReq)).BeginInit();
            this.SuspendLayout();
            // 
            // FCertificado
            // 
            this.FCertificado.Controls.Add(this.splitContainer2);
            this.FCertificado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCertificado.Location = new System.Drawing.Point(0, 200);
            this.FCertificado.Name = "FCertificado";
            this.FCertificado.Size = new System.Drawing.Size(1054, 384);
            this.FCertificado.TabIndex = 0;
            this.FCertificado.TabStop = false;
            this.FCertificado.Text = "Sin valor";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 18);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.textBox3);
            this.splitContainer2.Panel1.Controls.Add(this.textBox2);
            this.splitContainer2.Panel1.Controls.Add(this.AAutorizacion);
            this.splitContainer2.Panel1.Controls.Add(this.textBox1);
            this.splitContainer2.Panel1.Controls.Add(this.checkBox2);
            this.splitContainer2.Panel1.Controls.Add(this.comboAutorizacion);
            this.splitContainer2.Panel1.Controls.Add(this.Confirmar);
            this.splitContainer2.Panel1.Controls.Add(this.Borrar);
            this.splitContainer2.Panel1.Controls.Add(this.Cancelar);
            this.splitContainer2.Panel2.Controls.Add(this.panelAUTO);
            this.splitContainer2.Panel2.Controls.Add(this.DatosComprador);
            this.splitContainer2.Panel2.Controls.Add(this.DatosVendedor);
            this.splitContainer2.Size = new System.Drawing.Size(1048, 363);
            this.splitContainer2.SplitterDistance = 616;
            this.splitContainer2.TabIndex = 12;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(3, 263);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(610, 60);
            this.textBox3.TabIndex = 138;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(3, 195);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(610, 62);
            this.textBox2.TabIndex = 137;
            // 
            // AAutorizacion
            // 
            this.AAutorizacion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AAutorizacion.Image = ((System.Drawing.Image)(resources.GetObject("AAutorizacion.Image")));
            this.AAutorizacion.Location = new System.Drawing.Point(405, 9);
            this.AAutorizacion.Name = "AAutorizacion";
            this.AAutorizacion.Size = new System.Drawing.Size(16, 19);
            this.AAutorizacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AAutorizacion.TabIndex = 136;
            this.AAutorizacion.TabStop = false;
            this.AAutorizacion.Visible = false;
            this.AAutorizacion.Click += new System.EventHandler(this.AAutorizacion_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 34);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(610, 155);
            this.textBox1.TabIndex = 1;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(5, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox2.Size = new System.Drawing.Size(100, 20);
            this.checkBox2.TabIndex = 134;
            this.checkBox2.Text = "Autorización";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // comboAutorizacion
            // 
            this.comboAutorizacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAutorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAutorizacion.FormattingEnabled = true;
            this.comboAutorizacion.Location = new System.Drawing.Point(111, 7);
            this.comboAutorizacion.Name = "comboAutorizacion";
            this.comboAutorizacion.Size = new System.Drawing.Size(288, 21);
            this.comboAutorizacion.TabIndex = 135;
            this.comboAutorizacion.Visible = false;
            this.comboAutorizacion.SelectedIndexChanged += new System.EventHandler(this.comboAutorizacion_SelectedIndexChanged);
            this.comboAutorizacion.Enter += new System.EventHandler(this.comboAutorizacion_Enter);
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Confirmar.Location = new System.Drawing.Point(95, 329);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(131, 27);
            this.Confirmar.TabIndex = 7;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.UseVisualStyleBackColor = true;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Borrar.Location = new System.Drawing.Point(387, 329);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(131, 27);
            this.Borrar.TabIndex = 9;
            this.Borrar.Text = "&Borrar";
            this.Borrar.UseVisualStyleBackColor = true;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Cancelar
            // 
            this.Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("Cancelar.Image")));
            this.Cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancelar.Location = new System.Drawing.Point(241, 329);
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(131, 27);
            this.Cancelar.TabIndex = 8;
            this.Cancelar.Text = "C&ancelar";
            this.Cancelar.UseVisualStyleBackColor = true;
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // panelAUTO
            // 
            this.panelAUTO.Controls.Add(this.textNC);
            this.panelAUTO.Controls.Add(this.labelNC);
            this.panelAUTO.Controls.Add(this.GenerarTexto);
            this.panelAUTO.Controls.Add(this.textNM);
            this.panelAUTO.Controls.Add(this.textD);
            this.panelAUTO.Controls.Add(this.textAM);
            this.panelAUTO.Controls.Add(this.textNF);
            this.panelAUTO.Controls.Add(this.labelNM);
            this.panelAUTO.Controls.Add(this.labelD);
            this.panelAUTO.Controls.Add(this.labelAM);
            this.panelAUTO.Controls.Add(this.labelNF);
            this.panelAUTO.Location = new System.Drawing.Point(3, 118);
            this.panelAUTO.Name = "panelAUTO";
            this.panelAUTO.Size = new System.Drawing.Size(429, 176);
            this.panelAUTO.TabIndex = 1;
            this.panelAUTO.Visible = false;
            // 
            // textNC
            // 
            this.textNC.Location = new System.Drawing.Point(124, 109);
            this.textNC.MaxLength = 100;
            this.textNC.Name = "textNC";
            this.textNC.Size = new System.Drawing.Size(295, 22);
            this.textNC.TabIndex = 6;
            // 
            // labelNC
            // 
            this.labelNC.AutoSize = true;
            this.labelNC.Location = new System.Drawing.Point(6, 115);
            this.labelNC.Name = "labelNC";
            this.labelNC.Size = new System.Drawing.Size(83, 16);
            this.labelNC.TabIndex = 9;
            this.labelNC.Text = "N° de chasis";
            // 
            // GenerarTexto
            // 
            this.GenerarTexto.Location = new System.Drawing.Point(124, 137);
            this.GenerarTexto.Name = "GenerarTexto";
            this.GenerarTexto.Size = new System.Drawing.Size(295, 23);
            this.GenerarTexto.TabIndex = 7;
            this.GenerarTexto.Text = "Generar texto";
            this.GenerarTexto.UseVisualStyleBackColor = true;
            this.GenerarTexto.Click += new System.EventHandler(this.GenerarTexto_Click);
            // 
            // textNM
            // 
            this.textNM.Location = new System.Drawing.Point(124, 81);
            this.textNM.MaxLength = 100;
            this.textNM.Name = "textNM";
            this.textNM.Size = new System.Drawing.Size(295, 22);
            this.textNM.TabIndex = 5;
            // 
            // textD
            // 
            this.textD.Location = new System.Drawing.Point(124, 56);
            this.textD.MaxLength = 100;
            this.textD.Name = "textD";
            this.textD.Size = new System.Drawing.Size(295, 22);
            this.textD.TabIndex = 4;
            this.textD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textD_KeyPress);
            // 
            // textAM
            // 
            this.textAM.Location = new System.Drawing.Point(124, 31);
            this.textAM.MaxLength = 50;
            this.textAM.Name = "textAM";
            this.textAM.Size = new System.Drawing.Size(295, 22);
            this.textAM.TabIndex = 3;
            this.textAM.Click += new System.EventHandler(this.textAM_Click);
            this.textAM.Enter += new System.EventHandler(this.textAM_Enter);
            // 
            // textNF
            // 
            this.textNF.Location = new System.Drawing.Point(124, 6);
            this.textNF.MaxLength = 100;
            this.textNF.Name = "textNF";
            this.textNF.Size = new System.Drawing.Size(295, 22);
            this.textNF.TabIndex = 2;
            // 
            // labelNM
            // 
            this.labelNM.AutoSize = true;
            this.labelNM.Location = new System.Drawing.Point(6, 87);
            this.labelNM.Name = "labelNM";
            this.labelNM.Size = new System.Drawing.Size(78, 16);
            this.labelNM.TabIndex = 3;
            this.labelNM.Text = "N° de motor";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Location = new System.Drawing.Point(6, 62);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(58, 16);
            this.labelD.TabIndex = 2;
            this.labelD.Text = "Dominio";
            // 
            // labelAM
            // 
            this.labelAM.AutoSize = true;
            this.labelAM.Location = new System.Drawing.Point(6, 37);
            this.labelAM.Name = "labelAM";
            this.labelAM.Size = new System.Drawing.Size(110, 16);
            this.labelAM.TabIndex = 1;
            this.labelAM.Text = "Automotor marca";
            // 
            // labelNF
            // 
            this.labelNF.AutoSize = true;
            this.labelNF.Location = new System.Drawing.Point(6, 12);
            this.labelNF.Name = "labelNF";
            this.labelNF.Size = new System.Drawing.Size(103, 16);
            this.labelNF.TabIndex = 0;
            this.labelNF.Text = "N° de formulario";
            // 
            // DatosComprador
            // 
            this.DatosComprador.Controls.Add(this.rbDatos3);
            this.DatosComprador.Controls.Add(this.rbDatos2);
            this.DatosComprador.Controls.Add(this.rbDatos1);
            this.DatosComprador.Location = new System.Drawing.Point(212, 13);
            this.DatosComprador.Name = "DatosComprador";
            this.DatosComprador.Size = new System.Drawing.Size(203, 102);
            this.DatosComprador.TabIndex = 10;
            this.DatosComprador.TabStop = false;
            this.DatosComprador.Text = "Datos comprador";
            // 
            // rbDatos3
            // 
            this.rbDatos3.AutoSize = true;
            this.rbDatos3.Location = new System.Drawing.Point(33, 73);
            this.rbDatos3.Name = "rbDatos3";
            this.rbDatos3.Size = new System.Drawing.Size(85, 20);
            this.rbDatos3.TabIndex = 2;
            this.rbDatos3.Text = "Sin Llenar";
            this.rbDatos3.UseVisualStyleBackColor = true;
            // 
            // rbDatos2
            // 
            this.rbDatos2.AutoSize = true;
            this.rbDatos2.Location = new System.Drawing.Point(33, 47);
            this.rbDatos2.Name = "rbDatos2";
            this.rbDatos2.Size = new System.Drawing.Size(111, 20);
            this.rbDatos2.TabIndex = 1;
            this.rbDatos2.Text = "Llenos Parcial";
            this.rbDatos2.UseVisualStyleBackColor = true;
            // 
            // rbDatos1
            // 
            this.rbDatos1.AutoSize = true;
            this.rbDatos1.Checked = true;
            this.rbDatos1.Location = new System.Drawing.Point(33, 21);
            this.rbDatos1.Name = "rbDatos1";
            this.rbDatos1.Size = new System.Drawing.Size(91, 20);
            this.rbDatos1.TabIndex = 0;
            this.rbDatos1.TabStop = true;
            this.rbDatos1.Text = "Completos";
            this.rbDatos1.UseVisualStyleBackColor = true;
            // 
            // DatosVendedor
            // 
            this.DatosVendedor.Controls.Add(this.rbDatos6);
            this.DatosVendedor.Controls.Add(this.rbDatos5);
            this.DatosVendedor.Controls.Add(this.rbDatos4);
            this.DatosVendedor.Location = new System.Drawing.Point(3, 13);
            this.DatosVendedor.Name = "DatosVendedor";
            this.DatosVendedor.Size = new System.Drawing.Size(203, 102);
            this.DatosVendedor.TabIndex = 11;
            this.DatosVendedor.TabStop = false;
            this.DatosVendedor.Text = "Datos vendedor";
            // 
            // rbDatos6
            // 
            this.rbDatos6.AutoSize = true;
            this.rbDatos6.Location = new System.Drawing.Point(47, 73);
            this.rbDatos6.Name = "rbDatos6";
            this.rbDatos6.Size = new System.Drawing.Size(85, 20);
            this.rbDatos6.TabIndex = 5;
            this.rbDatos6.Text = "Sin Llenar";
            this.rbDatos6.UseVisualStyleBackColor = true;
            // 
            // rbDatos5
            // 
            this.rbDatos5.AutoSize = true;
            this.rbDatos5.Location = new System.Drawing.Point(47, 47);
            this.rbDatos5.Name = "rbDatos5";
            this.rbDatos5.Size = new System.Drawing.Size(111, 20);
            this.rbDatos5.TabIndex = 4;
            this.rbDatos5.Text = "Llenos Parcial";
            this.rbDatos5.UseVisualStyleBackColor = true;
            // 
            // rbDatos4
            // 
            this.rbDatos4.AutoSize = true;
            this.rbDatos4.Checked = true;
            this.rbDatos4.Location = new System.Drawing.Point(47, 21);
            this.rbDatos4.Name = "rbDatos4";
            this.rbDatos4.Size = new System.Drawing.Size(91, 20);
            this.rbDatos4.TabIndex = 3;
            this.rbDatos4.TabStop = true;
            this.rbDatos4.Text = "Completos";
            this.rbDatos4.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1054, 39);
            this.toolStrip1.TabIndex = 73;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtReq
            // 
            this.dtReq.AllowUserToAddRows = false;
            this.dtReq.AllowUserToDeleteRows = false;
            this.dtReq.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtReq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtReq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.MARCA,
            this.REQUIRENTE,
            this.Tipo,
            this.LEYENDA,
            this.TIPO_C_V});
            this.dtReq.Location = new System.Drawing.Point(6, 42);
            this.dtReq.Name = "dtReq";
            this.dtReq.RowHeadersVisible = false;
            this.dtReq.Size = new System.Drawing.Size(1039, 183);
            this.dtReq.TabIndex = 74;
            this.dtReq.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtReq_CurrentCellDirtyStateChanged);
            // 
            // CODIGO
            // 
            this.CODIGO.HeaderText = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Visible = false;
            // 
            // MARCA
            // 
            this.MARCA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MARCA.HeaderText = "";
            this.MARCA.Name = "MARCA";
            this.MARCA.ToolTipText = "Selección Requirente";
            this.MARCA.Width = 5;
            // 
            // REQUIRENTE
            // 
            this.REQUIRENTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.REQUIRENTE.HeaderText = "Requirente";
            this.REQUIRENTE.Name = "REQUIRENTE";
            this.REQUIRENTE.ReadOnly = true;
            this.REQUIRENTE.Width = 84;
            // 
            // Tipo
            // 
            this.Tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Tipo.HeaderText = "Representa a Persona";
            this.Tipo.Name = "Tipo";
            this.Tipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tipo.Width = 72;
            // 
            // LEYENDA
            // 
            this.LEYENDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LEYENDA.DefaultCellStyle = dataGridViewCellStyle1;
            this.LEYENDA.HeaderText = "Nota Representación";
            this.LEYENDA.Name = "LEYENDA";
            this.LEYENDA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LEYENDA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TIPO_C_V
            // 
            this.TIPO_C_V.HeaderText = "Tipo";
            this.TIPO_C_V.Items.AddRange(new object[] {
            "Comprador",
            "Vendedor"});
            this.TIPO_C_V.Name = "TIPO_C_V";
            this.TIPO_C_V.Visible = false;
            // 
            // frmCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 586);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.FCertificado);
            this.Controls.Add(this.dtReq);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertificado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificación";
            this.Load += new System.EventHandler(this.frmTCertificado_Load);
            this.FCertificado.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AAutorizacion)).EndInit();
            this.panelAUTO.ResumeLayout(false);
            this.panelAUTO.PerformLayout();
            this.DatosComprador.ResumeLayout(false);
            this.DatosComprador.PerformLayout();
            this.DatosVendedor.ResumeLayout(false);
            this.DatosVendedor.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox FCertificado;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Cancelar;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Borrar;
        private System.Windows.Forms.GroupBox DatosComprador;
        private System.Windows.Forms.GroupBox DatosVendedor;
        private System.Windows.Forms.RadioButton rbDatos6;
        private System.Windows.Forms.RadioButton rbDatos5;
        private System.Windows.Forms.RadioButton rbDatos4;
        private System.Windows.Forms.RadioButton rbDatos3;
        private System.Windows.Forms.RadioButton rbDatos2;
        private System.Windows.Forms.RadioButton rbDatos1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dtReq;
        private System.Windows.Forms.PictureBox AAutorizacion;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboAutorizacion;
        private System.Windows.Forms.Panel panelAUTO;
        private System.Windows.Forms.Label labelNF;
        private System.Windows.Forms.Label labelNM;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label labelAM;
        private System.Windows.Forms.Button GenerarTexto;
        private System.Windows.Forms.TextBox textNM;
        private System.Windows.Forms.TextBox textD;
        private System.Windows.Forms.TextBox textAM;
        private System.Windows.Forms.TextBox textNF;
        private System.Windows.Forms.TextBox textNC;
        private System.Windows.Forms.Label labelNC;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MARCA;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQUIRENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEYENDA;
        private System.Windows.Forms.DataGridViewComboBoxColumn TIPO_C_V;
        private System.Windows.Forms.TextBox textBox3;
    }
}
