namespace ZalveNo.CapaGestion
{
    partial class frmClientes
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
            this.textApellido = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textNombres = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FechaNac = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.comboSexo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboNacionalidad = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboEstadoCivil = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textProfesion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboInscripcion = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.listC = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ADocumento = new System.Windows.Forms.Button();
            this.dtDocumentos = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.Direcciones = new System.Windows.Forms.Button();
            this.dtDireccion = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.ATel = new System.Windows.Forms.Button();
            this.dtTelefonos = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.AEMail = new System.Windows.Forms.Button();
            this.dtEMAIL = new System.Windows.Forms.DataGridView();
            this.label14 = new System.Windows.Forms.Label();
            this.Ampliar = new System.Windows.Forms.Button();
            this.textNotas = new System.Windows.Forms.TextBox();
            this.DESCRIPCIOND = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUMEROD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMEROC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PISO_DEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_POSTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROVINCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_DIRECCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PROVINCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ingresar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GoogleMaps = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DESCRIPCIONT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUMEROT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCIONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.categoriasMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Confirmar = new System.Windows.Forms.ToolStripMenuItem();
            this.Borrar = new System.Windows.Forms.ToolStripMenuItem();
            this.Restaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Apellido";
            // 
            // textApellido
            // 
            this.textApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textApellido.Location = new System.Drawing.Point(12, 56);
            this.textApellido.Name = "textApellido";
            this.textApellido.Size = new System.Drawing.Size(200, 20);
            this.textApellido.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textNombres.Location = new System.Drawing.Point(220, 56);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(200, 20);
            this.textNombres.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(430, 40);
            this.label3.Name = "label3";
            this.label3.Text = "Fecha de nacimiento";
            // 
            // FechaNac
            // 
            this.FechaNac.CustomFormat = "dd/MM/yyyy";
            this.FechaNac.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FechaNac.ShowCheckBox = true;
            this.FechaNac.Location = new System.Drawing.Point(430, 56);
            this.FechaNac.Name = "FechaNac";
            this.FechaNac.Size = new System.Drawing.Size(120, 20);
            this.FechaNac.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(560, 40);
            this.label4.Name = "label4";
            this.label4.Text = "Sexo";
            // 
            // comboSexo
            // 
            this.comboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSexo.Items.AddRange(new object[] {
            "M",
            "F"});
            this.comboSexo.Location = new System.Drawing.Point(560, 56);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Size = new System.Drawing.Size(50, 21);
            this.comboSexo.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 82);
            this.label5.Name = "label5";
            this.label5.Text = "Nacionalidad";
            // 
            // comboNacionalidad
            // 
            this.comboNacionalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNacionalidad.Location = new System.Drawing.Point(12, 98);
            this.comboNacionalidad.Name = "comboNacionalidad";
            this.comboNacionalidad.Size = new System.Drawing.Size(200, 21);
            this.comboNacionalidad.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(220, 82);
            this.label6.Name = "label6";
            this.label6.Text = "Estado civil";
            // 
            // comboEstadoCivil
            // 
            this.comboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEstadoCivil.Location = new System.Drawing.Point(220, 98);
            this.comboEstadoCivil.Name = "comboEstadoCivil";
            this.comboEstadoCivil.Size = new System.Drawing.Size(200, 21);
            this.comboEstadoCivil.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(430, 82);
            this.label7.Name = "label7";
            this.label7.Text = "Profesión";
            // 
            // textProfesion
            // 
            this.textProfesion.Location = new System.Drawing.Point(430, 98);
            this.textProfesion.Name = "textProfesion";
            this.textProfesion.Size = new System.Drawing.Size(180, 20);
            this.textProfesion.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 124);
            this.label8.Name = "label8";
            this.label8.Text = "Condición DGI";
            // 
            // comboInscripcion
            // 
            this.comboInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInscripcion.Location = new System.Drawing.Point(12, 140);
            this.comboInscripcion.Name = "comboInscripcion";
            this.comboInscripcion.Size = new System.Drawing.Size(200, 21);
            this.comboInscripcion.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 124);
            this.label9.Name = "label9";
            this.label9.Text = "Categorías";
            // 
            // listC
            // 
            this.listC.Location = new System.Drawing.Point(430, 140);
            this.listC.Name = "listC";
            this.listC.Size = new System.Drawing.Size(180, 56);
            this.listC.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 170);
            this.label10.Name = "label10";
            this.label10.Text = "Documentos";
            // 
            // ADocumento
            // 
            this.ADocumento.Location = new System.Drawing.Point(100, 165);
            this.ADocumento.Name = "ADocumento";
            this.ADocumento.Size = new System.Drawing.Size(24, 23);
            this.ADocumento.TabIndex = 9;
            this.ADocumento.Text = "+";
            this.ADocumento.Click += new System.EventHandler(this.ADocumento_Click);
            // 
            // dtDocumentos
            // 
            this.dtDocumentos.AllowUserToAddRows = false;
            this.dtDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCIOND,
            this.NUMEROD});
            this.dtDocumentos.RowHeadersVisible = false;
            this.dtDocumentos.Location = new System.Drawing.Point(12, 190);
            this.dtDocumentos.Name = "dtDocumentos";
            this.dtDocumentos.Size = new System.Drawing.Size(400, 90);
            this.dtDocumentos.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 290);
            this.label11.Name = "label11";
            this.label11.Text = "Direcciones";
            // 
            // Direcciones
            // 
            this.Direcciones.Location = new System.Drawing.Point(100, 285);
            this.Direcciones.Name = "Direcciones";
            this.Direcciones.Size = new System.Drawing.Size(24, 23);
            this.Direcciones.TabIndex = 11;
            this.Direcciones.Text = "+";
            this.Direcciones.Click += new System.EventHandler(this.Direcciones_Click);
            // 
            // dtDireccion
            // 
            this.dtDireccion.AllowUserToAddRows = false;
            this.dtDireccion.AllowUserToDeleteRows = false;
            this.dtDireccion.ReadOnly = true;
            this.dtDireccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDireccion_CellClick);
            this.dtDireccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIPO,
            this.CALLE,
            this.NUMEROC,
            this.PISO_DEP,
            this.C_POSTAL,
            this.LOCALIDAD,
            this.PARTIDO,
            this.PROVINCIA,
            this.C_DIRECCION,
            this.C_PROVINCIA,
            this.Ingresar,
            this.GoogleMaps});
            this.dtDireccion.RowHeadersVisible = false;
            this.dtDireccion.Location = new System.Drawing.Point(12, 310);
            this.dtDireccion.Name = "dtDireccion";
            this.dtDireccion.Size = new System.Drawing.Size(800, 100);
            this.dtDireccion.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 420);
            this.label12.Name = "label12";
            this.label12.Text = "Teléfonos";
            // 
            // ATel
            // 
            this.ATel.Location = new System.Drawing.Point(100, 415);
            this.ATel.Name = "ATel";
            this.ATel.Size = new System.Drawing.Size(24, 23);
            this.ATel.TabIndex = 13;
            this.ATel.Text = "+";
            this.ATel.Click += new System.EventHandler(this.ATel_Click);
            // 
            // dtTelefonos
            // 
            this.dtTelefonos.AllowUserToAddRows = false;
            this.dtTelefonos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCIONT,
            this.NUMEROT});
            this.dtTelefonos.RowHeadersVisible = false;
            this.dtTelefonos.Location = new System.Drawing.Point(12, 440);
            this.dtTelefonos.Name = "dtTelefonos";
            this.dtTelefonos.Size = new System.Drawing.Size(300, 90);
            this.dtTelefonos.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(320, 420);
            this.label13.Name = "label13";
            this.label13.Text = "E-Mail";
            // 
            // AEMail
            // 
            this.AEMail.Location = new System.Drawing.Point(400, 415);
            this.AEMail.Name = "AEMail";
            this.AEMail.Size = new System.Drawing.Size(24, 23);
            this.AEMail.TabIndex = 15;
            this.AEMail.Text = "+";
            this.AEMail.Click += new System.EventHandler(this.AEMail_Click);
            // 
            // dtEMAIL
            // 
            this.dtEMAIL.AllowUserToAddRows = false;
            this.dtEMAIL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCIONE});
            this.dtEMAIL.RowHeadersVisible = false;
            this.dtEMAIL.Location = new System.Drawing.Point(320, 440);
            this.dtEMAIL.Name = "dtEMAIL";
            this.dtEMAIL.Size = new System.Drawing.Size(250, 90);
            this.dtEMAIL.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(580, 420);
            this.label14.Name = "label14";
            this.label14.Text = "Notas";
            // 
            // Ampliar
            // 
            this.Ampliar.Location = new System.Drawing.Point(640, 415);
            this.Ampliar.Name = "Ampliar";
            this.Ampliar.Size = new System.Drawing.Size(30, 23);
            this.Ampliar.TabIndex = 17;
            this.Ampliar.Text = "...";
            this.Ampliar.Click += new System.EventHandler(this.Ampliar_Click);
            // 
            // textNotas
            // 
            this.textNotas.Multiline = true;
            this.textNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textNotas.Location = new System.Drawing.Point(580, 440);
            this.textNotas.Name = "textNotas";
            this.textNotas.Size = new System.Drawing.Size(232, 90);
            this.textNotas.TabIndex = 18;
            // 
            // DESCRIPCIOND
            // 
            this.DESCRIPCIOND.HeaderText = "Tipo";
            this.DESCRIPCIOND.Name = "DESCRIPCIOND";
            this.DESCRIPCIOND.Width = 150;
            // 
            // NUMEROD
            // 
            this.NUMEROD.HeaderText = "Número";
            this.NUMEROD.Name = "NUMEROD";
            this.NUMEROD.Width = 200;
            // 
            // TIPO
            // 
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.Width = 70;
            // 
            // CALLE
            // 
            this.CALLE.HeaderText = "Calle";
            this.CALLE.Name = "CALLE";
            this.CALLE.Width = 150;
            // 
            // NUMEROC
            // 
            this.NUMEROC.HeaderText = "Número";
            this.NUMEROC.Name = "NUMEROC";
            this.NUMEROC.Width = 55;
            // 
            // PISO_DEP
            // 
            this.PISO_DEP.HeaderText = "Piso/Dto.";
            this.PISO_DEP.Name = "PISO_DEP";
            this.PISO_DEP.Width = 60;
            // 
            // C_POSTAL
            // 
            this.C_POSTAL.HeaderText = "C.P.";
            this.C_POSTAL.Name = "C_POSTAL";
            this.C_POSTAL.Width = 60;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.Width = 110;
            // 
            // PARTIDO
            // 
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.Width = 100;
            // 
            // PROVINCIA
            // 
            this.PROVINCIA.HeaderText = "Provincia";
            this.PROVINCIA.Name = "PROVINCIA";
            this.PROVINCIA.Width = 100;
            // 
            // C_DIRECCION
            // 
            this.C_DIRECCION.HeaderText = "C_DIRECCION";
            this.C_DIRECCION.Name = "C_DIRECCION";
            this.C_DIRECCION.Visible = false;
            // 
            // C_PROVINCIA
            // 
            this.C_PROVINCIA.HeaderText = "C_PROVINCIA";
            this.C_PROVINCIA.Name = "C_PROVINCIA";
            this.C_PROVINCIA.Visible = false;
            // 
            // Ingresar
            // 
            this.Ingresar.HeaderText = "";
            this.Ingresar.Name = "Ingresar";
            this.Ingresar.Width = 60;
            // 
            // GoogleMaps
            // 
            this.GoogleMaps.HeaderText = "";
            this.GoogleMaps.Name = "GoogleMaps";
            this.GoogleMaps.Width = 50;
            // 
            // DESCRIPCIONT
            // 
            this.DESCRIPCIONT.HeaderText = "Tipo";
            this.DESCRIPCIONT.Name = "DESCRIPCIONT";
            this.DESCRIPCIONT.Width = 110;
            // 
            // NUMEROT
            // 
            this.NUMEROT.HeaderText = "Número";
            this.NUMEROT.Name = "NUMEROT";
            this.NUMEROT.Width = 150;
            // 
            // DESCRIPCIONE
            // 
            this.DESCRIPCIONE.HeaderText = "E-Mail";
            this.DESCRIPCIONE.Name = "DESCRIPCIONE";
            this.DESCRIPCIONE.Width = 220;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.categoriasMenu,
            this.Borrar,
            this.Restaurar,
            this.Salir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(830, 24);
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // categoriasMenu
            // 
            this.categoriasMenu.Name = "categoriasMenu";
            this.categoriasMenu.Text = "Categorías";
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Restaurar
            // 
            this.Restaurar.Name = "Restaurar";
            this.Restaurar.Text = "Restaurar";
            this.Restaurar.Visible = false;
            this.Restaurar.Click += new System.EventHandler(this.Restaurar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 545);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textApellido);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FechaNac);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboSexo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboNacionalidad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboEstadoCivil);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textProfesion);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboInscripcion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.listC);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ADocumento);
            this.Controls.Add(this.dtDocumentos);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Direcciones);
            this.Controls.Add(this.dtDireccion);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.ATel);
            this.Controls.Add(this.dtTelefonos);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.AEMail);
            this.Controls.Add(this.dtEMAIL);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Ampliar);
            this.Controls.Add(this.textNotas);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.frmClientes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textApellido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textNombres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker FechaNac;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboSexo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboNacionalidad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboEstadoCivil;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textProfesion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboInscripcion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox listC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button ADocumento;
        private System.Windows.Forms.DataGridView dtDocumentos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Direcciones;
        private System.Windows.Forms.DataGridView dtDireccion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button ATel;
        private System.Windows.Forms.DataGridView dtTelefonos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button AEMail;
        private System.Windows.Forms.DataGridView dtEMAIL;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button Ampliar;
        private System.Windows.Forms.TextBox textNotas;
        private System.Windows.Forms.DataGridViewComboBoxColumn DESCRIPCIOND;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CALLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PISO_DEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_POSTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PROVINCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_DIRECCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PROVINCIA;
        private System.Windows.Forms.DataGridViewButtonColumn Ingresar;
        private System.Windows.Forms.DataGridViewButtonColumn GoogleMaps;
        private System.Windows.Forms.DataGridViewComboBoxColumn DESCRIPCIONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCIONE;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem categoriasMenu;
        private System.Windows.Forms.ToolStripMenuItem Confirmar;
        private System.Windows.Forms.ToolStripMenuItem Borrar;
        private System.Windows.Forms.ToolStripMenuItem Restaurar;
        private System.Windows.Forms.ToolStripMenuItem Salir;
    }
}
