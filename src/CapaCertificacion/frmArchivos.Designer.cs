namespace ZalveNo.CapaCertificacion
{
    partial class frmArchivos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchivos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Alta = new System.Windows.Forms.ToolStripButton();
            this.Baja = new System.Windows.Forms.ToolStripButton();
            this.Modificar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.splitContainerPartes = new System.Windows.Forms.SplitContainer();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.panelDesc3 = new System.Windows.Forms.Panel();
            this.textDesc3 = new System.Windows.Forms.TextBox();
            this.lDesc3 = new System.Windows.Forms.Label();
            this.panelModelos = new System.Windows.Forms.Panel();
            this.comboModelo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTTramite = new System.Windows.Forms.Panel();
            this.WTipo1 = new System.Windows.Forms.RadioButton();
            this.WTipo2 = new System.Windows.Forms.RadioButton();
            this.panelDesc2 = new System.Windows.Forms.Panel();
            this.textDesc2 = new System.Windows.Forms.TextBox();
            this.lDesc2 = new System.Windows.Forms.Label();
            this.panelCheck = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panelOption = new System.Windows.Forms.Panel();
            this.OP5 = new System.Windows.Forms.RadioButton();
            this.OP4 = new System.Windows.Forms.RadioButton();
            this.OP3 = new System.Windows.Forms.RadioButton();
            this.OP2 = new System.Windows.Forms.RadioButton();
            this.OP1 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Cancelar = new System.Windows.Forms.Button();
            this.Agregar = new System.Windows.Forms.Button();
            this.lDesc1 = new System.Windows.Forms.Label();
            this.dtDesc = new System.Windows.Forms.DataGridView();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHECK1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CHECK2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CHECK3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CHECK4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CHECK5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPartes)).BeginInit();
            this.splitContainerPartes.Panel1.SuspendLayout();
            this.splitContainerPartes.Panel2.SuspendLayout();
            this.splitContainerPartes.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.panelDesc3.SuspendLayout();
            this.panelModelos.SuspendLayout();
            this.panelTTramite.SuspendLayout();
            this.panelDesc2.SuspendLayout();
            this.panelCheck.SuspendLayout();
            this.panelOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Alta,
            this.Baja,
            this.Modificar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1105, 39);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Alta
            // 
            this.Alta.Image = ((System.Drawing.Image)(resources.GetObject("Alta.Image")));
            this.Alta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Alta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Alta.Name = "Alta";
            this.Alta.Size = new System.Drawing.Size(56, 36);
            this.Alta.Text = "Alta";
            this.Alta.Visible = false;
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // Baja
            // 
            this.Baja.Image = ((System.Drawing.Image)(resources.GetObject("Baja.Image")));
            this.Baja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Baja.ImageTransparentColor = System.Drawing.Color.White;
            this.Baja.Name = "Baja";
            this.Baja.Size = new System.Drawing.Size(75, 36);
            this.Baja.Text = "Borrar";
            this.Baja.Visible = false;
            this.Baja.Click += new System.EventHandler(this.Baja_Click);
            // 
            // Modificar
            // 
            this.Modificar.Image = ((System.Drawing.Image)(resources.GetObject("Modificar.Image")));
            this.Modificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Modificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(97, 36);
            this.Modificar.Text = "Modificar ";
            this.Modificar.Visible = false;
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // splitContainerPartes
            // 
            this.splitContainerPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPartes.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerPartes.IsSplitterFixed = true;
            this.splitContainerPartes.Location = new System.Drawing.Point(0, 39);
            this.splitContainerPartes.Name = "splitContainerPartes";
            this.splitContainerPartes.Panel1.Controls.Add(this.Panel1);
            this.splitContainerPartes.Panel2.Controls.Add(this.dtDesc);
            this.splitContainerPartes.Size = new System.Drawing.Size(1105, 484);
            this.splitContainerPartes.SplitterDistance = 368;
            this.splitContainerPartes.TabIndex = 86;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.panelDesc3);
            this.Panel1.Controls.Add(this.panelModelos);
            this.Panel1.Controls.Add(this.panelTTramite);
            this.Panel1.Controls.Add(this.panelDesc2);
            this.Panel1.Controls.Add(this.panelCheck);
            this.Panel1.Controls.Add(this.panelOption);
            this.Panel1.Controls.Add(this.textBox1);
            this.Panel1.Controls.Add(this.Cancelar);
            this.Panel1.Controls.Add(this.Agregar);
            this.Panel1.Controls.Add(this.lDesc1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Enabled = false;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(368, 484);
            this.Panel1.TabIndex = 94;
            // 
            // panelDesc3
            // 
            this.panelDesc3.Controls.Add(this.textDesc3);
            this.panelDesc3.Controls.Add(this.lDesc3);
            this.panelDesc3.Location = new System.Drawing.Point(5, 231);
            this.panelDesc3.Name = "panelDesc3";
            this.panelDesc3.Size = new System.Drawing.Size(361, 43);
            this.panelDesc3.TabIndex = 102;
            this.panelDesc3.Visible = false;
            // 
            // textDesc3
            // 
            this.textDesc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDesc3.Location = new System.Drawing.Point(7, 16);
            this.textDesc3.MaxLength = 50;
            this.textDesc3.Name = "textDesc3";
            this.textDesc3.Size = new System.Drawing.Size(350, 22);
            this.textDesc3.TabIndex = 2;
            // 
            // lDesc3
            // 
            this.lDesc3.AutoSize = true;
            this.lDesc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDesc3.Location = new System.Drawing.Point(4, 0);
            this.lDesc3.Name = "lDesc3";
            this.lDesc3.Size = new System.Drawing.Size(63, 13);
            this.lDesc3.TabIndex = 98;
            this.lDesc3.Text = "Descripción";
            this.lDesc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelModelos
            // 
            this.panelModelos.Controls.Add(this.comboModelo);
            this.panelModelos.Controls.Add(this.label1);
            this.panelModelos.Location = new System.Drawing.Point(3, 133);
            this.panelModelos.Name = "panelModelos";
            this.panelModelos.Size = new System.Drawing.Size(361, 37);
            this.panelModelos.TabIndex = 101;
            this.panelModelos.Visible = false;
            // 
            // comboModelo
            // 
            this.comboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModelo.FormattingEnabled = true;
            this.comboModelo.Location = new System.Drawing.Point(6, 13);
            this.comboModelo.Name = "comboModelo";
            this.comboModelo.Size = new System.Drawing.Size(342, 21);
            this.comboModelo.Sorted = true;
            this.comboModelo.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Modelo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTTramite
            // 
            this.panelTTramite.Controls.Add(this.WTipo1);
            this.panelTTramite.Controls.Add(this.WTipo2);
            this.panelTTramite.Location = new System.Drawing.Point(13, 107);
            this.panelTTramite.Name = "panelTTramite";
            this.panelTTramite.Size = new System.Drawing.Size(203, 24);
            this.panelTTramite.TabIndex = 100;
            this.panelTTramite.Visible = false;
            // 
            // WTipo1
            // 
            this.WTipo1.AutoSize = true;
            this.WTipo1.Checked = true;
            this.WTipo1.Location = new System.Drawing.Point(101, 3);
            this.WTipo1.Name = "WTipo1";
            this.WTipo1.Size = new System.Drawing.Size(91, 17);
            this.WTipo1.TabIndex = 1;
            this.WTipo1.TabStop = true;
            this.WTipo1.Text = "Registro (RPI)";
            this.WTipo1.UseVisualStyleBackColor = true;
            this.WTipo1.CheckedChanged += new System.EventHandler(this.WTipo1_CheckedChanged);
            // 
            // WTipo2
            // 
            this.WTipo2.AutoSize = true;
            this.WTipo2.Location = new System.Drawing.Point(5, 4);
            this.WTipo2.Name = "WTipo2";
            this.WTipo2.Size = new System.Drawing.Size(90, 17);
            this.WTipo2.TabIndex = 0;
            this.WTipo2.Text = "Administrativo";
            this.WTipo2.UseVisualStyleBackColor = true;
            this.WTipo2.CheckedChanged += new System.EventHandler(this.WTipo2_CheckedChanged);
            // 
            // panelDesc2
            // 
            this.panelDesc2.Controls.Add(this.textDesc2);
            this.panelDesc2.Controls.Add(this.lDesc2);
            this.panelDesc2.Location = new System.Drawing.Point(5, 300);
            this.panelDesc2.Name = "panelDesc2";
            this.panelDesc2.Size = new System.Drawing.Size(361, 43);
            this.panelDesc2.TabIndex = 2;
            // 
            // textDesc2
            // 
            this.textDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDesc2.Location = new System.Drawing.Point(7, 16);
            this.textDesc2.MaxLength = 100;
            this.textDesc2.Name = "textDesc2";
            this.textDesc2.Size = new System.Drawing.Size(350, 22);
            this.textDesc2.TabIndex = 2;
            // 
            // lDesc2
            // 
            this.lDesc2.AutoSize = true;
            this.lDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDesc2.Location = new System.Drawing.Point(4, 0);
            this.lDesc2.Name = "lDesc2";
            this.lDesc2.Size = new System.Drawing.Size(63, 13);
            this.lDesc2.TabIndex = 98;
            this.lDesc2.Text = "Descripción";
            this.lDesc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCheck
            // 
            this.panelCheck.Controls.Add(this.checkBox3);
            this.panelCheck.Controls.Add(this.checkBox1);
            this.panelCheck.Controls.Add(this.checkBox2);
            this.panelCheck.Location = new System.Drawing.Point(8, 47);
            this.panelCheck.Name = "panelCheck";
            this.panelCheck.Size = new System.Drawing.Size(336, 24);
            this.panelCheck.TabIndex = 96;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(206, 3);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 17);
            this.checkBox3.TabIndex = 93;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 91;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(99, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 17);
            this.checkBox2.TabIndex = 92;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // panelOption
            // 
            this.panelOption.Controls.Add(this.OP5);
            this.panelOption.Controls.Add(this.OP4);
            this.panelOption.Controls.Add(this.OP3);
            this.panelOption.Controls.Add(this.OP2);
            this.panelOption.Controls.Add(this.OP1);
            this.panelOption.Location = new System.Drawing.Point(13, 77);
            this.panelOption.Name = "panelOption";
            this.panelOption.Size = new System.Drawing.Size(336, 24);
            this.panelOption.TabIndex = 95;
            // 
            // OP5
            // 
            this.OP5.AutoSize = true;
            this.OP5.Location = new System.Drawing.Point(249, 4);
            this.OP5.Name = "OP5";
            this.OP5.Size = new System.Drawing.Size(55, 17);
            this.OP5.TabIndex = 4;
            this.OP5.TabStop = true;
            this.OP5.Text = "Tipo 5";
            this.OP5.UseVisualStyleBackColor = true;
            this.OP5.Visible = false;
            // 
            // OP4
            // 
            this.OP4.AutoSize = true;
            this.OP4.Location = new System.Drawing.Point(188, 4);
            this.OP4.Name = "OP4";
            this.OP4.Size = new System.Drawing.Size(55, 17);
            this.OP4.TabIndex = 3;
            this.OP4.TabStop = true;
            this.OP4.Text = "Tipo 4";
            this.OP4.UseVisualStyleBackColor = true;
            this.OP4.Visible = false;
            // 
            // OP3
            // 
            this.OP3.AutoSize = true;
            this.OP3.Location = new System.Drawing.Point(127, 4);
            this.OP3.Name = "OP3";
            this.OP3.Size = new System.Drawing.Size(55, 17);
            this.OP3.TabIndex = 2;
            this.OP3.TabStop = true;
            this.OP3.Text = "Tipo 3";
            this.OP3.UseVisualStyleBackColor = true;
            this.OP3.Visible = false;
            // 
            // OP2
            // 
            this.OP2.AutoSize = true;
            this.OP2.Location = new System.Drawing.Point(66, 4);
            this.OP2.Name = "OP2";
            this.OP2.Size = new System.Drawing.Size(55, 17);
            this.OP2.TabIndex = 1;
            this.OP2.TabStop = true;
            this.OP2.Text = "Tipo 2";
            this.OP2.UseVisualStyleBackColor = true;
            this.OP2.Visible = false;
            // 
            // OP1
            // 
            this.OP1.AutoSize = true;
            this.OP1.Location = new System.Drawing.Point(5, 4);
            this.OP1.Name = "OP1";
            this.OP1.Size = new System.Drawing.Size(55, 17);
            this.OP1.TabIndex = 0;
            this.OP1.TabStop = true;
            this.OP1.Text = "Tipo 1";
            this.OP1.UseVisualStyleBackColor = true;
            this.OP1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(8, 22);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(352, 22);
            this.textBox1.TabIndex = 0;
            // 
            // Cancelar
            // 
            this.Cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("Cancelar.Image")));
            this.Cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancelar.Location = new System.Drawing.Point(182, 180);
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(145, 28);
            this.Cancelar.TabIndex = 4;
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.UseVisualStyleBackColor = true;
            this.Cancelar.Visible = false;
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // Agregar
            // 
            this.Agregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agregar.Location = new System.Drawing.Point(31, 180);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(145, 28);
            this.Agregar.TabIndex = 3;
            this.Agregar.Text = "Confirmar";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Visible = false;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // lDesc1
            // 
            this.lDesc1.AutoSize = true;
            this.lDesc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDesc1.Location = new System.Drawing.Point(5, 6);
            this.lDesc1.Name = "lDesc1";
            this.lDesc1.Size = new System.Drawing.Size(63, 13);
            this.lDesc1.TabIndex = 90;
            this.lDesc1.Text = "Descripción";
            this.lDesc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtDesc
            // 
            this.dtDesc.AllowUserToAddRows = false;
            this.dtDesc.AllowUserToDeleteRows = false;
            this.dtDesc.AllowUserToResizeColumns = false;
            this.dtDesc.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDesc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dtDesc.BackgroundColor = System.Drawing.Color.White;
            this.dtDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDesc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtDesc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtDesc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCION,
            this.DESCRIPCION2,
            this.DESCRIPCION3,
            this.CHECK1,
            this.CHECK2,
            this.CHECK3,
            this.CHECK4,
            this.CHECK5,
            this.C_ID});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDesc.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDesc.Enabled = false;
            this.dtDesc.GridColor = System.Drawing.Color.LightGray;
            this.dtDesc.Location = new System.Drawing.Point(0, 0);
            this.dtDesc.MultiSelect = false;
            this.dtDesc.Name = "dtDesc";
            this.dtDesc.RowHeadersVisible = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtDesc.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dtDesc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtDesc.Size = new System.Drawing.Size(733, 484);
            this.dtDesc.TabIndex = 1;
            this.dtDesc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDesc_CellClick);
            this.dtDesc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDesc_CellContentClick);
            this.dtDesc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDesc_CellEnter);
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = "\"\"";
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle11;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // DESCRIPCION2
            // 
            this.DESCRIPCION2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.NullValue = "\"\"";
            this.DESCRIPCION2.DefaultCellStyle = dataGridViewCellStyle12;
            this.DESCRIPCION2.HeaderText = "Descripción";
            this.DESCRIPCION2.MinimumWidth = 200;
            this.DESCRIPCION2.Name = "DESCRIPCION2";
            this.DESCRIPCION2.Width = 200;
            // 
            // DESCRIPCION3
            // 
            this.DESCRIPCION3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.NullValue = "\"\"";
            this.DESCRIPCION3.DefaultCellStyle = dataGridViewCellStyle13;
            this.DESCRIPCION3.HeaderText = "Descripción";
            this.DESCRIPCION3.Name = "DESCRIPCION3";
            this.DESCRIPCION3.Width = 105;
            // 
            // CHECK1
            // 
            this.CHECK1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CHECK1.HeaderText = "CHECK1";
            this.CHECK1.Name = "CHECK1";
            this.CHECK1.ReadOnly = true;
            this.CHECK1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CHECK1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CHECK1.Width = 85;
            // 
            // CHECK2
            // 
            this.CHECK2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CHECK2.HeaderText = "CHECK2";
            this.CHECK2.Name = "CHECK2";
            this.CHECK2.ReadOnly = true;
            this.CHECK2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CHECK2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CHECK2.Width = 85;
            // 
            // CHECK3
            // 
            this.CHECK3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CHECK3.HeaderText = "CHECK3";
            this.CHECK3.Name = "CHECK3";
            this.CHECK3.ReadOnly = true;
            this.CHECK3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CHECK3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CHECK3.Width = 85;
            // 
            // CHECK4
            // 
            this.CHECK4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CHECK4.HeaderText = "CHECK4";
            this.CHECK4.Name = "CHECK4";
            this.CHECK4.ReadOnly = true;
            this.CHECK4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CHECK4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CHECK4.Width = 85;
            // 
            // CHECK5
            // 
            this.CHECK5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CHECK5.HeaderText = "CHECK5";
            this.CHECK5.Name = "CHECK5";
            this.CHECK5.ReadOnly = true;
            this.CHECK5.Width = 66;
            // 
            // C_ID
            // 
            this.C_ID.HeaderText = "C_ID";
            this.C_ID.Name = "C_ID";
            this.C_ID.Visible = false;
            // 
            // frmArchivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 523);
            this.Controls.Add(this.splitContainerPartes);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArchivos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmArchivos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainerPartes.Panel1.ResumeLayout(false);
            this.splitContainerPartes.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPartes)).EndInit();
            this.splitContainerPartes.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panelDesc3.ResumeLayout(false);
            this.panelDesc3.PerformLayout();
            this.panelModelos.ResumeLayout(false);
            this.panelModelos.PerformLayout();
            this.panelTTramite.ResumeLayout(false);
            this.panelTTramite.PerformLayout();
            this.panelDesc2.ResumeLayout(false);
            this.panelDesc2.PerformLayout();
            this.panelCheck.ResumeLayout(false);
            this.panelCheck.PerformLayout();
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Alta;
        private System.Windows.Forms.ToolStripButton Baja;
        private System.Windows.Forms.ToolStripButton Modificar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer splitContainerPartes;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Panel panelTTramite;
        private System.Windows.Forms.RadioButton WTipo1;
        private System.Windows.Forms.RadioButton WTipo2;
        private System.Windows.Forms.Panel panelDesc2;
        private System.Windows.Forms.TextBox textDesc2;
        private System.Windows.Forms.Label lDesc2;
        private System.Windows.Forms.Panel panelCheck;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panelOption;
        private System.Windows.Forms.RadioButton OP5;
        private System.Windows.Forms.RadioButton OP4;
        private System.Windows.Forms.RadioButton OP3;
        private System.Windows.Forms.RadioButton OP2;
        private System.Windows.Forms.RadioButton OP1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Cancelar;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Label lDesc1;
        private System.Windows.Forms.DataGridView dtDesc;
        private System.Windows.Forms.Panel panelModelos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboModelo;
        private System.Windows.Forms.Panel panelDesc3;
        private System.Windows.Forms.TextBox textDesc3;
        private System.Windows.Forms.Label lDesc3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CHECK5;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ID;
    }
}
