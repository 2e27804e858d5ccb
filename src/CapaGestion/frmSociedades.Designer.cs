namespace ZalveNo.CapaGestion
{
    partial class frmSociedades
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSociedades));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboProvinciaInscripcion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboNacionalidad = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.FechaINICIO = new System.Windows.Forms.DateTimePicker();
            this.comboT_SOCIEDAD = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dtTelefonos = new System.Windows.Forms.DataGridView();
            this.C_TELEFONO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCIONT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUMEROT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATel = new System.Windows.Forms.PictureBox();
            this.dtEMAIL = new System.Windows.Forms.DataGridView();
            this.DESCRIPCIONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewImageColumn();
            this.AEMail = new System.Windows.Forms.PictureBox();
            this.dtDireccion = new System.Windows.Forms.DataGridView();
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
            this.GoogleMaps = new System.Windows.Forms.DataGridViewImageColumn();
            this.Direcciones = new System.Windows.Forms.PictureBox();
            this.comboInscripcion = new System.Windows.Forms.ComboBox();
            this.lNroDGI = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.lDocumento = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Copiar = new System.Windows.Forms.PictureBox();
            this.Ampliar = new System.Windows.Forms.PictureBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.categoriasMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dtPartes = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Partes = new System.Windows.Forms.PictureBox();
            this.listC = new System.Windows.Forms.ListBox();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Restaurar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.LNotas = new System.Windows.Forms.ToolStrip();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label10 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboRPI = new System.Windows.Forms.ComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label13 = new System.Windows.Forms.Label();
            this.AFIP = new System.Windows.Forms.PictureBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.label14 = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.label16 = new System.Windows.Forms.Label();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.LNotaPartes = new System.Windows.Forms.Label();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label17 = new System.Windows.Forms.Label();
            this.COPIA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_ROL_SOCIEDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FEC_VTO_CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDA = new System.Windows.Forms.DataGridViewButtonColumn();
            this.IngresarP = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NOTAS = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TNOTAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Direcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Copiar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliar)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Partes)).BeginInit();
            this.LNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AFIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(271, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "N° de inscripción";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(274, 193);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(143, 20);
            this.textBox2.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Inscripta en";
            // 
            // comboProvinciaInscripcion
            // 
            this.comboProvinciaInscripcion.BackColor = System.Drawing.SystemColors.Window;
            this.comboProvinciaInscripcion.DisplayMember = "C_NACIONALIDAD";
            this.comboProvinciaInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProvinciaInscripcion.FormattingEnabled = true;
            this.comboProvinciaInscripcion.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboProvinciaInscripcion.ItemHeight = 13;
            this.comboProvinciaInscripcion.Location = new System.Drawing.Point(5, 193);
            this.comboProvinciaInscripcion.Name = "comboProvinciaInscripcion";
            this.comboProvinciaInscripcion.Size = new System.Drawing.Size(263, 21);
            this.comboProvinciaInscripcion.TabIndex = 7;
            this.comboProvinciaInscripcion.ValueMember = "C_NACIONALIDAD";
            this.comboProvinciaInscripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboProvinciaInscripcion_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(96, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 77;
            this.label7.Text = "Nacionalidad";
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(314, 154);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(18, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 65;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 76;
            this.label6.Text = "Inicio actividades";
            // 
            // comboNacionalidad
            // 
            this.comboNacionalidad.BackColor = System.Drawing.SystemColors.Window;
            this.comboNacionalidad.DisplayMember = "C_NACIONALIDAD";
            this.comboNacionalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNacionalidad.FormattingEnabled = true;
            this.comboNacionalidad.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboNacionalidad.ItemHeight = 13;
            this.comboNacionalidad.Location = new System.Drawing.Point(99, 154);
            this.comboNacionalidad.Name = "comboNacionalidad";
            this.comboNacionalidad.Size = new System.Drawing.Size(209, 21);
            this.comboNacionalidad.TabIndex = 6;
            this.comboNacionalidad.ValueMember = "C_NACIONALIDAD";
            this.comboNacionalidad.Enter += new System.EventHandler(this.comboNacionalidad_Enter);
            this.comboNacionalidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNacionalidad_KeyDown);
            this.comboNacionalidad.Validated += new System.EventHandler(this.comboNacionalidad_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Tipo";
            // 
            // FechaINICIO
            // 
            this.FechaINICIO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaINICIO.Location = new System.Drawing.Point(6, 154);
            this.FechaINICIO.Name = "FechaINICIO";
            this.FechaINICIO.Size = new System.Drawing.Size(79, 20);
            this.FechaINICIO.TabIndex = 5;
            this.FechaINICIO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FechaINICIO_KeyDown);
            // 
            // comboT_SOCIEDAD
            // 
            this.comboT_SOCIEDAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboT_SOCIEDAD.FormattingEnabled = true;
            this.comboT_SOCIEDAD.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboT_SOCIEDAD.Location = new System.Drawing.Point(56, 0);
            this.comboT_SOCIEDAD.Name = "comboT_SOCIEDAD";
            this.comboT_SOCIEDAD.Size = new System.Drawing.Size(362, 21);
            this.comboT_SOCIEDAD.TabIndex = 2;
            this.comboT_SOCIEDAD.Enter += new System.EventHandler(this.comboT_SOCIEDAD_Enter);
            this.comboT_SOCIEDAD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboT_SOCIEDAD_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Nombre fantasía";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Razón social";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 76);
            this.textBox3.MaxLength = 100;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(412, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(5, 115);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(413, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // dtTelefonos
            // 
            this.dtTelefonos.AllowUserToAddRows = false;
            this.dtTelefonos.AllowUserToDeleteRows = false;
            this.dtTelefonos.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtTelefonos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtTelefonos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTelefonos.ColumnHeadersVisible = false;
            this.dtTelefonos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_TELEFONO,
            this.DESCRIPCIONT,
            this.NUMEROT});
            this.dtTelefonos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTelefonos.GridColor = System.Drawing.SystemColors.Control;
            this.dtTelefonos.Location = new System.Drawing.Point(0, 0);
            this.dtTelefonos.MultiSelect = false;
            this.dtTelefonos.Name = "dtTelefonos";
            this.dtTelefonos.RowHeadersVisible = false;
            this.dtTelefonos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtTelefonos.Size = new System.Drawing.Size(332, 69);
            this.dtTelefonos.TabIndex = 21;
            this.dtTelefonos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtTelefonos_CellContentClick);
            this.dtTelefonos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtTelefonos_CurrentCellDirtyStateChanged);
            this.dtTelefonos.Validated += new System.EventHandler(this.dtTelefonos_Validated);
            // 
            // C_TELEFONO
            // 
            this.C_TELEFONO.HeaderText = "C_TELEFONO";
            this.C_TELEFONO.Name = "C_TELEFONO";
            this.C_TELEFONO.ReadOnly = true;
            this.C_TELEFONO.Visible = false;
            // 
            // DESCRIPCIONT
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DESCRIPCIONT.DefaultCellStyle = dataGridViewCellStyle1;
            this.DESCRIPCIONT.HeaderText = "DESCRIPCION";
            this.DESCRIPCIONT.Name = "DESCRIPCIONT";
            this.DESCRIPCIONT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DESCRIPCIONT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // NUMEROT
            // 
            this.NUMEROT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NUMEROT.HeaderText = "NUMERO";
            this.NUMEROT.Name = "NUMEROT";
            // 
            // ATel
            // 
            this.ATel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ATel.BackColor = System.Drawing.Color.LightGreen;
            this.ATel.Image = ((System.Drawing.Image)(resources.GetObject("ATel.Image")));
            this.ATel.Location = new System.Drawing.Point(313, 4);
            this.ATel.Name = "ATel";
            this.ATel.Size = new System.Drawing.Size(16, 16);
            this.ATel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ATel.TabIndex = 67;
            this.ATel.TabStop = false;
            this.ATel.Click += new System.EventHandler(this.ATel_Click);
            // 
            // dtEMAIL
            // 
            this.dtEMAIL.AllowUserToAddRows = false;
            this.dtEMAIL.AllowUserToDeleteRows = false;
            this.dtEMAIL.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtEMAIL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtEMAIL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtEMAIL.ColumnHeadersVisible = false;
            this.dtEMAIL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCIONE,
            this.EMAIL});
            this.dtEMAIL.GridColor = System.Drawing.SystemColors.Control;
            this.dtEMAIL.Location = new System.Drawing.Point(3, 3);
            this.dtEMAIL.MultiSelect = false;
            this.dtEMAIL.Name = "dtEMAIL";
            this.dtEMAIL.RowHeadersVisible = false;
            this.dtEMAIL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtEMAIL.Size = new System.Drawing.Size(248, 19);
            this.dtEMAIL.TabIndex = 22;
            this.dtEMAIL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtEMAIL_CellClick);
            this.dtEMAIL.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtEMAIL_CellContentClick);
            this.dtEMAIL.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtEMAIL_CurrentCellDirtyStateChanged);
            // 
            // DESCRIPCIONE
            // 
            this.DESCRIPCIONE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DESCRIPCIONE.DefaultCellStyle = dataGridViewCellStyle2;
            this.DESCRIPCIONE.HeaderText = "DESCRIPCION";
            this.DESCRIPCIONE.Name = "DESCRIPCIONE";
            // 
            // EMAIL
            // 
            this.EMAIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EMAIL.HeaderText = "";
            this.EMAIL.Image = ((System.Drawing.Image)(resources.GetObject("EMAIL.Image")));
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 5;
            // 
            // AEMail
            // 
            this.AEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AEMail.BackColor = System.Drawing.Color.LightGreen;
            this.AEMail.Image = ((System.Drawing.Image)(resources.GetObject("AEMail.Image")));
            this.AEMail.Location = new System.Drawing.Point(313, 4);
            this.AEMail.Name = "AEMail";
            this.AEMail.Size = new System.Drawing.Size(16, 16);
            this.AEMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AEMail.TabIndex = 66;
            this.AEMail.TabStop = false;
            this.AEMail.Click += new System.EventHandler(this.AEMail_Click);
            // 
            // dtDireccion
            // 
            this.dtDireccion.AllowUserToAddRows = false;
            this.dtDireccion.AllowUserToDeleteRows = false;
            this.dtDireccion.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtDireccion.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDireccion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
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
            this.dtDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDireccion.GridColor = System.Drawing.SystemColors.Control;
            this.dtDireccion.Location = new System.Drawing.Point(0, 0);
            this.dtDireccion.MultiSelect = false;
            this.dtDireccion.Name = "dtDireccion";
            this.dtDireccion.ReadOnly = true;
            this.dtDireccion.RowHeadersVisible = false;
            this.dtDireccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtDireccion.Size = new System.Drawing.Size(1106, 73);
            this.dtDireccion.TabIndex = 68;
            this.dtDireccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDireccion_CellClick);
            // 
            // TIPO
            // 
            this.TIPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TIPO.HeaderText = "";
            this.TIPO.Name = "TIPO";
            this.TIPO.ReadOnly = true;
            this.TIPO.Width = 19;
            // 
            // CALLE
            // 
            this.CALLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CALLE.HeaderText = "Calle";
            this.CALLE.Name = "CALLE";
            this.CALLE.ReadOnly = true;
            // 
            // NUMEROC
            // 
            this.NUMEROC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMEROC.HeaderText = "N°";
            this.NUMEROC.Name = "NUMEROC";
            this.NUMEROC.ReadOnly = true;
            this.NUMEROC.Width = 44;
            // 
            // PISO_DEP
            // 
            this.PISO_DEP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PISO_DEP.HeaderText = "Piso / Dep";
            this.PISO_DEP.Name = "PISO_DEP";
            this.PISO_DEP.ReadOnly = true;
            this.PISO_DEP.Width = 83;
            // 
            // C_POSTAL
            // 
            this.C_POSTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_POSTAL.FillWeight = 1F;
            this.C_POSTAL.HeaderText = "C.Postal";
            this.C_POSTAL.Name = "C_POSTAL";
            this.C_POSTAL.ReadOnly = true;
            this.C_POSTAL.Width = 71;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            this.LOCALIDAD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LOCALIDAD.Width = 200;
            // 
            // PARTIDO
            // 
            this.PARTIDO.FillWeight = 150F;
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.ReadOnly = true;
            this.PARTIDO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PARTIDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARTIDO.Width = 150;
            // 
            // PROVINCIA
            // 
            this.PROVINCIA.FillWeight = 150F;
            this.PROVINCIA.HeaderText = "Provincia";
            this.PROVINCIA.Name = "PROVINCIA";
            this.PROVINCIA.ReadOnly = true;
            this.PROVINCIA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PROVINCIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PROVINCIA.Width = 150;
            // 
            // C_DIRECCION
            // 
            this.C_DIRECCION.HeaderText = "C_DIRECCION";
            this.C_DIRECCION.Name = "C_DIRECCION";
            this.C_DIRECCION.ReadOnly = true;
            this.C_DIRECCION.Visible = false;
            // 
            // C_PROVINCIA
            // 
            this.C_PROVINCIA.HeaderText = "C_PROVINCIA";
            this.C_PROVINCIA.Name = "C_PROVINCIA";
            this.C_PROVINCIA.ReadOnly = true;
            this.C_PROVINCIA.Visible = false;
            // 
            // Ingresar
            // 
            this.Ingresar.HeaderText = "";
            this.Ingresar.Name = "Ingresar";
            this.Ingresar.ReadOnly = true;
            // 
            // GoogleMaps
            // 
            this.GoogleMaps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.GoogleMaps.HeaderText = "";
            this.GoogleMaps.Image = ((System.Drawing.Image)(resources.GetObject("GoogleMaps.Image")));
            this.GoogleMaps.Name = "GoogleMaps";
            this.GoogleMaps.ReadOnly = true;
            this.GoogleMaps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoogleMaps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GoogleMaps.Width = 19;
            // 
            // Direcciones
            // 
            this.Direcciones.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Direcciones.BackColor = System.Drawing.Color.LightGreen;
            this.Direcciones.Image = ((System.Drawing.Image)(resources.GetObject("Direcciones.Image")));
            this.Direcciones.Location = new System.Drawing.Point(1077, 6);
            this.Direcciones.Name = "Direcciones";
            this.Direcciones.Size = new System.Drawing.Size(16, 16);
            this.Direcciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Direcciones.TabIndex = 67;
            this.Direcciones.TabStop = false;
            this.Direcciones.Click += new System.EventHandler(this.Direcciones_Click);
            // 
            // comboInscripcion
            // 
            this.comboInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInscripcion.FormattingEnabled = true;
            this.comboInscripcion.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboInscripcion.Location = new System.Drawing.Point(3, 16);
            this.comboInscripcion.Name = "comboInscripcion";
            this.comboInscripcion.Size = new System.Drawing.Size(274, 21);
            this.comboInscripcion.TabIndex = 11;
            this.comboInscripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInscripcion_KeyDown);
            // 
            // lNroDGI
            // 
            this.lNroDGI.AutoSize = true;
            this.lNroDGI.Location = new System.Drawing.Point(100, 40);
            this.lNroDGI.Name = "lNroDGI";
            this.lNroDGI.Size = new System.Drawing.Size(19, 13);
            this.lNroDGI.TabIndex = 29;
            this.lNroDGI.Text = "N°";
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(103, 56);
            this.textNumero.MaxLength = 12;
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(109, 20);
            this.textNumero.TabIndex = 13;
            this.textNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textNumero_KeyDown);
            this.textNumero.Validating += new System.ComponentModel.CancelEventHandler(this.textNumero_Validating);
            this.textNumero.Validated += new System.EventHandler(this.textNumero_Validated);
            // 
            // lDocumento
            // 
            this.lDocumento.AutoSize = true;
            this.lDocumento.Location = new System.Drawing.Point(2, 40);
            this.lDocumento.Name = "lDocumento";
            this.lDocumento.Size = new System.Drawing.Size(61, 13);
            this.lDocumento.TabIndex = 27;
            this.lDocumento.Text = "Clave fiscal";
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboTipo.Location = new System.Drawing.Point(3, 56);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(85, 21);
            this.comboTipo.TabIndex = 12;
            this.comboTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboTipo_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Inscripción";
            // 
            // Copiar
            // 
            this.Copiar.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Copiar.ErrorImage")));
            this.Copiar.Image = ((System.Drawing.Image)(resources.GetObject("Copiar.Image")));
            this.Copiar.InitialImage = ((System.Drawing.Image)(resources.GetObject("Copiar.InitialImage")));
            this.Copiar.Location = new System.Drawing.Point(318, 28);
            this.Copiar.Name = "Copiar";
            this.Copiar.Size = new System.Drawing.Size(16, 16);
            this.Copiar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Copiar.TabIndex = 68;
            this.Copiar.TabStop = false;
            this.Copiar.Visible = false;
            this.Copiar.Click += new System.EventHandler(this.Copiar_Click);
            this.Copiar.MouseEnter += new System.EventHandler(this.Copiar_MouseEnter);
            this.Copiar.MouseLeave += new System.EventHandler(this.Copiar_MouseLeave);
            // 
            // Ampliar
            // 
            this.Ampliar.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Ampliar.ErrorImage")));
            this.Ampliar.Image = ((System.Drawing.Image)(resources.GetObject("Ampliar.Image")));
            this.Ampliar.InitialImage = ((System.Drawing.Image)(resources.GetObject("Ampliar.InitialImage")));
            this.Ampliar.Location = new System.Drawing.Point(318, 3);
            this.Ampliar.Name = "Ampliar";
            this.Ampliar.Size = new System.Drawing.Size(16, 16);
            this.Ampliar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ampliar.TabIndex = 67;
            this.Ampliar.TabStop = false;
            this.Ampliar.Click += new System.EventHandler(this.Ampliar_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(0, 3);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox8.Size = new System.Drawing.Size(312, 258);
            this.textBox8.TabIndex = 31;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.categoriasMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1112, 24);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // categoriasMenu
            // 
            this.categoriasMenu.Name = "categoriasMenu";
            this.categoriasMenu.Size = new System.Drawing.Size(75, 20);
            this.categoriasMenu.Text = "Categorias";
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToDeleteRows = false;
            this.dtPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COPIA,
            this.C_ROL_SOCIEDAD,
            this.CARGO,
            this.FEC_VTO_CARGO,
            this.APELLIDO,
            this.NOMBRES,
            this.SEXO,
            this.C_CLIENTE_PARTE,
            this.C_CLIENTE,
            this.AGENDA,
            this.IngresarP,
            this.NOTAS,
            this.TNOTAS});
            this.dtPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPartes.GridColor = System.Drawing.SystemColors.Control;
            this.dtPartes.Location = new System.Drawing.Point(0, 0);
            this.dtPartes.MultiSelect = false;
            this.dtPartes.Name = "dtPartes";
            this.dtPartes.RowHeadersVisible = false;
            this.dtPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtPartes.Size = new System.Drawing.Size(1105, 91);
            this.dtPartes.TabIndex = 69;
            this.dtPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // Partes
            // 
            this.Partes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Partes.BackColor = System.Drawing.Color.LightGreen;
            this.Partes.Image = ((System.Drawing.Image)(resources.GetObject("Partes.Image")));
            this.Partes.Location = new System.Drawing.Point(1085, 4);
            this.Partes.Name = "Partes";
            this.Partes.Size = new System.Drawing.Size(16, 16);
            this.Partes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Partes.TabIndex = 70;
            this.Partes.TabStop = false;
            this.Partes.Click += new System.EventHandler(this.Partes_Click);
            // 
            // listC
            // 
            this.listC.BackColor = System.Drawing.SystemColors.Control;
            this.listC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listC.ForeColor = System.Drawing.Color.Green;
            this.listC.FormattingEnabled = true;
            this.listC.ItemHeight = 15;
            this.listC.Location = new System.Drawing.Point(4, 66);
            this.listC.Name = "listC";
            this.listC.Size = new System.Drawing.Size(66, 45);
            this.listC.TabIndex = 71;
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(75, 36);
            this.Borrar.Text = "&Borrar";
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Restaurar
            // 
            this.Restaurar.Image = ((System.Drawing.Image)(resources.GetObject("Restaurar.Image")));
            this.Restaurar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Restaurar.ImageTransparentColor = System.Drawing.Color.White;
            this.Restaurar.Name = "Restaurar";
            this.Restaurar.Size = new System.Drawing.Size(92, 36);
            this.Restaurar.Text = "&Restaurar";
            this.Restaurar.Visible = false;
            this.Restaurar.Click += new System.EventHandler(this.Restaurar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "&Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.Salir_Click);
            // 
            // LNotas
            // 
            this.LNotas.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.LNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Restaurar,
            this.toolStripButton1});
            this.LNotas.Location = new System.Drawing.Point(0, 24);
            this.LNotas.Name = "LNotas";
            this.LNotas.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.LNotas.Size = new System.Drawing.Size(1112, 39);
            this.LNotas.TabIndex = 26;
            this.LNotas.Text = "toolStrip1";
            this.LNotas.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.LNotas_ItemClicked);
            // 
            // splitContainer3
            // 
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(4, 365);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer3.Panel1.Controls.Add(this.label10);
            this.splitContainer3.Panel1.Controls.Add(this.Partes);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dtPartes);
            this.splitContainer3.Size = new System.Drawing.Size(1105, 120);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 78;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(524, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Partes";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(5, 116);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.comboRPI);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.textBox3);
            this.splitContainer1.Panel2.Controls.Add(this.comboProvinciaInscripcion);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.PAgregar);
            this.splitContainer1.Panel2.Controls.Add(this.comboT_SOCIEDAD);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.FechaINICIO);
            this.splitContainer1.Panel2.Controls.Add(this.comboNacionalidad);
            this.splitContainer1.Size = new System.Drawing.Size(422, 243);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(146, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 16);
            this.label11.TabIndex = 20;
            this.label11.Text = "Datos societarios";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Tipo RPI";
            // 
            // comboRPI
            // 
            this.comboRPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRPI.FormattingEnabled = true;
            this.comboRPI.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboRPI.Location = new System.Drawing.Point(55, 25);
            this.comboRPI.Name = "comboRPI";
            this.comboRPI.Size = new System.Drawing.Size(362, 21);
            this.comboRPI.TabIndex = 83;
            // 
            // splitContainer2
            // 
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(433, 66);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer2.Panel1.Controls.Add(this.label13);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.AFIP);
            this.splitContainer2.Panel2.Controls.Add(this.comboInscripcion);
            this.splitContainer2.Panel2.Controls.Add(this.label15);
            this.splitContainer2.Panel2.Controls.Add(this.lNroDGI);
            this.splitContainer2.Panel2.Controls.Add(this.comboTipo);
            this.splitContainer2.Panel2.Controls.Add(this.textNumero);
            this.splitContainer2.Panel2.Controls.Add(this.lDocumento);
            this.splitContainer2.Size = new System.Drawing.Size(332, 113);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.TabIndex = 80;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(143, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 16);
            this.label13.TabIndex = 20;
            this.label13.Text = "D.G.I.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AFIP
            // 
            this.AFIP.Image = ((System.Drawing.Image)(resources.GetObject("AFIP.Image")));
            this.AFIP.Location = new System.Drawing.Point(232, 50);
            this.AFIP.Name = "AFIP";
            this.AFIP.Size = new System.Drawing.Size(87, 30);
            this.AFIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AFIP.TabIndex = 31;
            this.AFIP.TabStop = false;
            this.AFIP.Click += new System.EventHandler(this.AFIP_Click);
            // 
            // splitContainer4
            // 
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(433, 178);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer4.Panel1.Controls.Add(this.ATel);
            this.splitContainer4.Panel1.Controls.Add(this.label14);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dtTelefonos);
            this.splitContainer4.Size = new System.Drawing.Size(332, 98);
            this.splitContainer4.SplitterDistance = 25;
            this.splitContainer4.TabIndex = 81;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(127, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 16);
            this.label14.TabIndex = 20;
            this.label14.Text = "Teléfonos";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer5
            // 
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(433, 282);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer5.Panel1.Controls.Add(this.AEMail);
            this.splitContainer5.Panel1.Controls.Add(this.label16);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.dtEMAIL);
            this.splitContainer5.Size = new System.Drawing.Size(332, 77);
            this.splitContainer5.SplitterDistance = 25;
            this.splitContainer5.TabIndex = 82;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(119, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 16);
            this.label16.TabIndex = 20;
            this.label16.Text = "E-Mails";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer6
            // 
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(771, 66);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer6.Panel1.Controls.Add(this.LNotaPartes);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.Copiar);
            this.splitContainer6.Panel2.Controls.Add(this.Ampliar);
            this.splitContainer6.Panel2.Controls.Add(this.textBox8);
            this.splitContainer6.Size = new System.Drawing.Size(339, 293);
            this.splitContainer6.SplitterDistance = 25;
            this.splitContainer6.TabIndex = 83;
            // 
            // LNotaPartes
            // 
            this.LNotaPartes.BackColor = System.Drawing.Color.Transparent;
            this.LNotaPartes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNotaPartes.ForeColor = System.Drawing.Color.Black;
            this.LNotaPartes.Location = new System.Drawing.Point(3, 3);
            this.LNotaPartes.Name = "LNotaPartes";
            this.LNotaPartes.Size = new System.Drawing.Size(336, 22);
            this.LNotaPartes.TabIndex = 20;
            this.LNotaPartes.Text = "Notas Partes";
            this.LNotaPartes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer7
            // 
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(3, 491);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer7.Panel1.Controls.Add(this.Direcciones);
            this.splitContainer7.Panel1.Controls.Add(this.label17);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.dtDireccion);
            this.splitContainer7.Size = new System.Drawing.Size(1106, 102);
            this.splitContainer7.SplitterDistance = 25;
            this.splitContainer7.TabIndex = 84;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(505, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 16);
            this.label17.TabIndex = 20;
            this.label17.Text = "Direcciones";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // COPIA
            // 
            this.COPIA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COPIA.HeaderText = "Copia";
            this.COPIA.Name = "COPIA";
            this.COPIA.ToolTipText = "Selección para copia";
            this.COPIA.Width = 40;
            // 
            // C_ROL_SOCIEDAD
            // 
            dataGridViewCellStyle3.NullValue = "0";
            this.C_ROL_SOCIEDAD.DefaultCellStyle = dataGridViewCellStyle3;
            this.C_ROL_SOCIEDAD.HeaderText = "C_ROL_SOCIEDAD";
            this.C_ROL_SOCIEDAD.Name = "C_ROL_SOCIEDAD";
            this.C_ROL_SOCIEDAD.ReadOnly = true;
            this.C_ROL_SOCIEDAD.Visible = false;
            // 
            // CARGO
            // 
            this.CARGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CARGO.HeaderText = "Cargo societario";
            this.CARGO.Name = "CARGO";
            this.CARGO.ReadOnly = true;
            this.CARGO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CARGO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FEC_VTO_CARGO
            // 
            this.FEC_VTO_CARGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.FEC_VTO_CARGO.DefaultCellStyle = dataGridViewCellStyle4;
            this.FEC_VTO_CARGO.HeaderText = "Vto.Cargo";
            this.FEC_VTO_CARGO.Name = "FEC_VTO_CARGO";
            this.FEC_VTO_CARGO.ReadOnly = true;
            this.FEC_VTO_CARGO.Width = 79;
            // 
            // APELLIDO
            // 
            this.APELLIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.APELLIDO.HeaderText = "Apellido";
            this.APELLIDO.MinimumWidth = 200;
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.ReadOnly = true;
            this.APELLIDO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.APELLIDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.APELLIDO.Width = 200;
            // 
            // NOMBRES
            // 
            this.NOMBRES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMBRES.HeaderText = "Nombres";
            this.NOMBRES.MinimumWidth = 200;
            this.NOMBRES.Name = "NOMBRES";
            this.NOMBRES.ReadOnly = true;
            this.NOMBRES.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NOMBRES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NOMBRES.Width = 200;
            // 
            // SEXO
            // 
            this.SEXO.HeaderText = "SEXO";
            this.SEXO.Name = "SEXO";
            this.SEXO.ReadOnly = true;
            this.SEXO.Visible = false;
            // 
            // C_CLIENTE_PARTE
            // 
            dataGridViewCellStyle5.NullValue = "0";
            this.C_CLIENTE_PARTE.DefaultCellStyle = dataGridViewCellStyle5;
            this.C_CLIENTE_PARTE.HeaderText = "C_CLIENTE_PARTE";
            this.C_CLIENTE_PARTE.Name = "C_CLIENTE_PARTE";
            this.C_CLIENTE_PARTE.ReadOnly = true;
            this.C_CLIENTE_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            dataGridViewCellStyle6.NullValue = "0";
            this.C_CLIENTE.DefaultCellStyle = dataGridViewCellStyle6;
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.ReadOnly = true;
            this.C_CLIENTE.Visible = false;
            // 
            // AGENDA
            // 
            this.AGENDA.HeaderText = "";
            this.AGENDA.Name = "AGENDA";
            this.AGENDA.ReadOnly = true;
            // 
            // IngresarP
            // 
            this.IngresarP.HeaderText = "";
            this.IngresarP.Name = "IngresarP";
            this.IngresarP.ReadOnly = true;
            // 
            // NOTAS
            // 
            this.NOTAS.HeaderText = "";
            this.NOTAS.Name = "NOTAS";
            this.NOTAS.ReadOnly = true;
            // 
            // TNOTAS
            // 
            this.TNOTAS.HeaderText = "TNOTAS";
            this.TNOTAS.Name = "TNOTAS";
            this.TNOTAS.ReadOnly = true;
            this.TNOTAS.Visible = false;
            // 
            // frmSociedades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 595);
            this.Controls.Add(this.splitContainer7);
            this.Controls.Add(this.splitContainer6);
            this.Controls.Add(this.splitContainer5);
            this.Controls.Add(this.splitContainer4);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.listC);
            this.Controls.Add(this.LNotas);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSociedades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sociedades";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSociedades_FormClosing);
            this.Load += new System.EventHandler(this.frmSociedades_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Direcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Copiar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliar)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Partes)).EndInit();
            this.LNotas.ResumeLayout(false);
            this.LNotas.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AFIP)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lNroDGI;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Label lDocumento;
        public System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox comboInscripcion;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.PictureBox Ampliar;
        private System.Windows.Forms.DateTimePicker FechaINICIO;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.PictureBox PAgregar;
        private System.Windows.Forms.ComboBox comboNacionalidad;
        protected System.Windows.Forms.DataGridView dtTelefonos;
        protected System.Windows.Forms.DataGridView dtEMAIL;
        private System.Windows.Forms.PictureBox AEMail;
        private System.Windows.Forms.PictureBox ATel;
        private System.Windows.Forms.PictureBox Direcciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCIONE;
        private System.Windows.Forms.DataGridViewImageColumn EMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TELEFONO;
        private System.Windows.Forms.DataGridViewComboBoxColumn DESCRIPCIONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox comboT_SOCIEDAD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboProvinciaInscripcion;
        protected System.Windows.Forms.DataGridView dtPartes;
        private System.Windows.Forms.PictureBox Partes;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ListBox listC;
        private System.Windows.Forms.ToolStripMenuItem categoriasMenu;
        private System.Windows.Forms.PictureBox Copiar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Restaurar;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip LNotas;
        protected System.Windows.Forms.DataGridView dtDireccion;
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
        private System.Windows.Forms.DataGridViewImageColumn GoogleMaps;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Label LNotaPartes;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboRPI;
        private System.Windows.Forms.PictureBox AFIP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn COPIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ROL_SOCIEDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FEC_VTO_CARGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewButtonColumn AGENDA;
        private System.Windows.Forms.DataGridViewButtonColumn IngresarP;
        private System.Windows.Forms.DataGridViewButtonColumn NOTAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TNOTAS;
    }
}
