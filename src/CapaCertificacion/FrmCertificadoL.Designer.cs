namespace ZalveNo.CapaCertificacion
{
    partial class frmCertificadoL
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificadoL));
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
            this.splitGeneral = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Escanear = new System.Windows.Forms.ToolStripButton();
            this.Certificaciones = new System.Windows.Forms.ToolStripButton();
            this.MImagenes = new System.Windows.Forms.ToolStripDropDownButton();
            this.MAsociar = new System.Windows.Forms.ToolStripMenuItem();
            this.MAsociarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.MVer = new System.Windows.Forms.ToolStripMenuItem();
            this.CLIENTES = new System.Windows.Forms.ToolStripDropDownButton();
            this.MClienteBusqueda = new System.Windows.Forms.ToolStripMenuItem();
            this.MClienteNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.MClienteNuevoF = new System.Windows.Forms.ToolStripMenuItem();
            this.MClienteNuevoJ = new System.Windows.Forms.ToolStripMenuItem();
            this.Cobranzas = new System.Windows.Forms.ToolStripButton();
            this.NotasGlosario = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CEPBA = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DNRPA = new System.Windows.Forms.ToolStripButton();
            this.splitCertificado = new System.Windows.Forms.SplitContainer();
            this.lPago = new System.Windows.Forms.Label();
            this.textPago = new System.Windows.Forms.TextBox();
            this.ATipo = new System.Windows.Forms.Button();
            this.LTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lTotalC = new System.Windows.Forms.Label();
            this.textVALOR_A_COBRAR = new System.Windows.Forms.TextBox();
            this.AGestor = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.dtPartes = new System.Windows.Forms.DataGridView();
            this.SEXO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TDOCUMENTO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NDOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LETRA_EJEMPLAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIRECCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ESTADO_CIVIL = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NACIONALIDAD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FECHA_NACIMIENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INCISO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LEYENDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLEYENDA = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FOTO = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DIGITALIZAR = new System.Windows.Forms.DataGridViewImageColumn();
            this.TIPO_C_V = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BRequirente = new System.Windows.Forms.ToolStripMenuItem();
            this.FechaExpedicion = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.ListR = new System.Windows.Forms.ListBox();
            this.Selcción = new System.Windows.Forms.Button();
            this.panelEsc = new System.Windows.Forms.Panel();
            this.dtImagenes = new System.Windows.Forms.DataGridView();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anverso = new System.Windows.Forms.DataGridViewImageColumn();
            this.Reverso = new System.Windows.Forms.DataGridViewImageColumn();
            this.HUELLA = new System.Windows.Forms.DataGridViewImageColumn();
            this.DA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPRIMIR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DIGITALIZACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.N_DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EJEMPLAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureA = new System.Windows.Forms.PictureBox();
            this.pictureR = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.Agregar = new System.Windows.Forms.Button();
            this.lLibro = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.Fecha = new System.Windows.Forms.DateTimePicker();
            this.dtCertificado = new System.Windows.Forms.DataGridView();
            this.TCERTIFICADO = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TEXTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTORIZACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_AUTORIZACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPRESION = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_CERTIFICADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CERT_INDICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Requirentes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEXTO_INCISO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEXTO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEXTO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BCertificado = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Herramientas = new System.Windows.Forms.ToolStripMenuItem();
            this.MAYUSCULA_APELLIDO_CERT = new System.Windows.Forms.ToolStripMenuItem();
            this.MAYUSCULA_NOMBRES_CERT = new System.Windows.Forms.ToolStripMenuItem();
            this.MAYUSCULA_APELLIDO_PARTES = new System.Windows.Forms.ToolStripMenuItem();
            this.MAYUSCULA_NOMBRES_PARTES = new System.Windows.Forms.ToolStripMenuItem();
            this.datosAPedir = new System.Windows.Forms.ToolStripMenuItem();
            this.Opciones = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Ingreso = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitGeneral)).BeginInit();
            this.splitGeneral.Panel1.SuspendLayout();
            this.splitGeneral.Panel2.SuspendLayout();
            this.splitGeneral.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCertificado)).BeginInit();
            this.splitCertificado.Panel1.SuspendLayout();
            this.splitCertificado.Panel2.SuspendLayout();
            this.splitCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AGestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCertificado)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitGeneral
            // 
            this.splitGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGeneral.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitGeneral.IsSplitterFixed = true;
            this.splitGeneral.Location = new System.Drawing.Point(0, 24);
            this.splitGeneral.Name = "splitGeneral";
            this.splitGeneral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitGeneral.Panel1
            // 
            this.splitGeneral.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitGeneral.Panel2
            // 
            this.splitGeneral.Panel2.Controls.Add(this.splitCertificado);
            this.splitGeneral.Size = new System.Drawing.Size(1295, 591);
            this.splitGeneral.SplitterDistance = 55;
            this.splitGeneral.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Escanear,
            this.Certificaciones,
            this.MImagenes,
            this.CLIENTES,
            this.Cobranzas,
            this.NotasGlosario,
            this.Salir,
            this.toolStripSeparator1,
            this.CEPBA,
            this.toolStripSeparator2,
            this.DNRPA});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1295, 56);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.AutoSize = false;
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(140, 53);
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Escanear
            // 
            this.Escanear.AutoSize = false;
            this.Escanear.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Escanear.Image = ((System.Drawing.Image)(resources.GetObject("Escanear.Image")));
            this.Escanear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Escanear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Escanear.Name = "Escanear";
            this.Escanear.Size = new System.Drawing.Size(120, 53);
            this.Escanear.Text = "Digitalizar";
            this.Escanear.Visible = false;
            this.Escanear.Click += new System.EventHandler(this.Escanear_Click);
            // 
            // Certificaciones
            // 
            this.Certificaciones.AutoSize = false;
            this.Certificaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Certificaciones.Image = ((System.Drawing.Image)(resources.GetObject("Certificaciones.Image")));
            this.Certificaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Certificaciones.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Certificaciones.Name = "Certificaciones";
            this.Certificaciones.Size = new System.Drawing.Size(140, 53);
            this.Certificaciones.Text = "&Certificaciones";
            this.Certificaciones.Click += new System.EventHandler(this.Certificaciones_Click);
            // 
            // MImagenes
            // 
            this.MImagenes.AutoSize = false;
            this.MImagenes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MAsociar,
            this.MAsociarPDF,
            this.MVer});
            this.MImagenes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MImagenes.Image = ((System.Drawing.Image)(resources.GetObject("MImagenes.Image")));
            this.MImagenes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MImagenes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MImagenes.Name = "MImagenes";
            this.MImagenes.Size = new System.Drawing.Size(120, 53);
            this.MImagenes.Text = "Imágenes";
            this.MImagenes.ToolTipText = "Asociar imágenes";
            this.MImagenes.Click += new System.EventHandler(this.MImagenes_Click);
            // 
            // MAsociar
            // 
            this.MAsociar.Name = "MAsociar";
            this.MAsociar.Size = new System.Drawing.Size(155, 22);
            this.MAsociar.Text = "Asociar y ver";
            this.MAsociar.Click += new System.EventHandler(this.MAsociar_Click);
            // 
            // MAsociarPDF
            // 
            this.MAsociarPDF.Name = "MAsociarPDF";
            this.MAsociarPDF.Size = new System.Drawing.Size(155, 22);
            this.MAsociarPDF.Text = "Asociar PDF";
            this.MAsociarPDF.Click += new System.EventHandler(this.MAsociarPDF_Click);
            // 
            // MVer
            // 
            this.MVer.Name = "MVer";
            this.MVer.Size = new System.Drawing.Size(155, 22);
            this.MVer.Text = "Ver Imágenes";
            this.MVer.Click += new System.EventHandler(this.MVer_Click);
            // 
            // CLIENTES
            // 
            this.CLIENTES.AutoSize = false;
            this.CLIENTES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MClienteBusqueda,
            this.MClienteNuevo});
            this.CLIENTES.Image = ((System.Drawing.Image)(resources.GetObject("CLIENTES.Image")));
            this.CLIENTES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CLIENTES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CLIENTES.Name = "CLIENTES";
            this.CLIENTES.Size = new System.Drawing.Size(120, 53);
            this.CLIENTES.Text = "Clientes";
            // 
            // MClienteBusqueda
            // 
            this.MClienteBusqueda.Name = "MClienteBusqueda";
            this.MClienteBusqueda.Size = new System.Drawing.Size(126, 22);
            this.MClienteBusqueda.Text = "Búsqueda";
            this.MClienteBusqueda.Click += new System.EventHandler(this.MClienteBusqueda_Click);
            // 
            // MClienteNuevo
            // 
            this.MClienteNuevo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MClienteNuevoF,
            this.MClienteNuevoJ});
            this.MClienteNuevo.Name = "MClienteNuevo";
            this.MClienteNuevo.Size = new System.Drawing.Size(126, 22);
            this.MClienteNuevo.Text = "Alta";
            // 
            // MClienteNuevoF
            // 
            this.MClienteNuevoF.Name = "MClienteNuevoF";
            this.MClienteNuevoF.Size = new System.Drawing.Size(159, 22);
            this.MClienteNuevoF.Text = "Persona Física";
            this.MClienteNuevoF.Click += new System.EventHandler(this.MClienteNuevoF_Click);
            // 
            // MClienteNuevoJ
            // 
            this.MClienteNuevoJ.Name = "MClienteNuevoJ";
            this.MClienteNuevoJ.Size = new System.Drawing.Size(159, 22);
            this.MClienteNuevoJ.Text = "Persona Juridica";
            this.MClienteNuevoJ.Click += new System.EventHandler(this.MClienteNuevoJ_Click);
            // 
            // Cobranzas
            // 
            this.Cobranzas.AutoSize = false;
            this.Cobranzas.Image = ((System.Drawing.Image)(resources.GetObject("Cobranzas.Image")));
            this.Cobranzas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cobranzas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Cobranzas.Name = "Cobranzas";
            this.Cobranzas.Size = new System.Drawing.Size(120, 53);
            this.Cobranzas.Text = "Cta.Cte.";
            this.Cobranzas.Visible = false;
            this.Cobranzas.Click += new System.EventHandler(this.Cobranzas_Click);
            // 
            // NotasGlosario
            // 
            this.NotasGlosario.AutoSize = false;
            this.NotasGlosario.Image = ((System.Drawing.Image)(resources.GetObject("NotasGlosario.Image")));
            this.NotasGlosario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.NotasGlosario.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NotasGlosario.Name = "NotasGlosario";
            this.NotasGlosario.Size = new System.Drawing.Size(120, 53);
            this.NotasGlosario.Text = "Notas";
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 53);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // CEPBA
            // 
            this.CEPBA.AutoSize = false;
            this.CEPBA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CEPBA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ingreso});
            this.CEPBA.Image = ((System.Drawing.Image)(resources.GetObject("CEPBA.Image")));
            this.CEPBA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CEPBA.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CEPBA.Name = "CEPBA";
            this.CEPBA.Size = new System.Drawing.Size(130, 53);
            this.CEPBA.Text = "toolStripButton1";
            this.CEPBA.ToolTipText = "Seleccione Documento en lista";
            this.CEPBA.Click += new System.EventHandler(this.CEPBA_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // DNRPA
            // 
            this.DNRPA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DNRPA.Image = ((System.Drawing.Image)(resources.GetObject("DNRPA.Image")));
            this.DNRPA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DNRPA.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.DNRPA.Name = "DNRPA";
            this.DNRPA.Size = new System.Drawing.Size(81, 53);
            this.DNRPA.Text = "toolStripButton1";
            this.DNRPA.ToolTipText = "Seleccione Documento en lista";
            this.DNRPA.Click += new System.EventHandler(this.DNRPA_Click);
            // 
            // splitCertificado
            // 
            this.splitCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCertificado.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCertificado.Location = new System.Drawing.Point(0, 0);
            this.splitCertificado.Name = "splitCertificado";
            this.splitCertificado.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCertificado.Panel1
            // 
            this.splitCertificado.Panel1.Controls.Add(this.lPago);
            this.splitCertificado.Panel1.Controls.Add(this.textPago);
            this.splitCertificado.Panel1.Controls.Add(this.ATipo);
            this.splitCertificado.Panel1.Controls.Add(this.LTotal);
            this.splitCertificado.Panel1.Controls.Add(this.label6);
            this.splitCertificado.Panel1.Controls.Add(this.lTotalC);
            this.splitCertificado.Panel1.Controls.Add(this.textVALOR_A_COBRAR);
            this.splitCertificado.Panel1.Controls.Add(this.AGestor);
            this.splitCertificado.Panel1.Controls.Add(this.checkBox1);
            this.splitCertificado.Panel1.Controls.Add(this.comboGestor);
            this.splitCertificado.Panel1.Controls.Add(this.dtPartes);
            this.splitCertificado.Panel1.Controls.Add(this.FechaExpedicion);
            this.splitCertificado.Panel1.Controls.Add(this.label1);
            this.splitCertificado.Panel1.Controls.Add(this.ListR);
            this.splitCertificado.Panel1.Controls.Add(this.Selcción);
            this.splitCertificado.Panel1.Controls.Add(this.panelEsc);
            this.splitCertificado.Panel1.Controls.Add(this.label5);
            this.splitCertificado.Panel1.Controls.Add(this.comboNotario);
            this.splitCertificado.Panel1.Controls.Add(this.Agregar);
            this.splitCertificado.Panel1.Controls.Add(this.lLibro);
            this.splitCertificado.Panel1.Controls.Add(this.label2);
            this.splitCertificado.Panel1.Controls.Add(this.label3);
            this.splitCertificado.Panel1.Controls.Add(this.label4);
            this.splitCertificado.Panel1.Controls.Add(this.textBox2);
            this.splitCertificado.Panel1.Controls.Add(this.textBox3);
            this.splitCertificado.Panel1.Controls.Add(this.Fecha);
            this.splitCertificado.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitCertificado_Panel1_Paint);
            // 
            // splitCertificado.Panel2
            // 
            this.splitCertificado.Panel2.Controls.Add(this.dtCertificado);
            this.splitCertificado.Size = new System.Drawing.Size(1295, 532);
            this.splitCertificado.SplitterDistance = 412;
            this.splitCertificado.TabIndex = 71;
            // 
            // lPago
            // 
            this.lPago.AutoSize = true;
            this.lPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPago.Location = new System.Drawing.Point(535, 190);
            this.lPago.Name = "lPago";
            this.lPago.Size = new System.Drawing.Size(93, 16);
            this.lPago.TabIndex = 132;
            this.lPago.Text = "Pago/Anticipo";
            this.lPago.Visible = false;
            // 
            // textPago
            // 
            this.textPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPago.Location = new System.Drawing.Point(518, 209);
            this.textPago.MaxLength = 30;
            this.textPago.Name = "textPago";
            this.textPago.Size = new System.Drawing.Size(111, 22);
            this.textPago.TabIndex = 11;
            this.textPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textPago.Visible = false;
            this.textPago.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPago_KeyPress);
            this.textPago.Validated += new System.EventHandler(this.textPago_Validated);
            // 
            // ATipo
            // 
            this.ATipo.Image = ((System.Drawing.Image)(resources.GetObject("ATipo.Image")));
            this.ATipo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ATipo.Location = new System.Drawing.Point(3, 385);
            this.ATipo.Name = "ATipo";
            this.ATipo.Size = new System.Drawing.Size(199, 24);
            this.ATipo.TabIndex = 8;
            this.ATipo.Text = "Agregar documento a certificar";
            this.ATipo.UseVisualStyleBackColor = true;
            this.ATipo.Click += new System.EventHandler(this.ATipo_Click);
            // 
            // LTotal
            // 
            this.LTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTotal.Location = new System.Drawing.Point(214, 209);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new System.Drawing.Size(181, 18);
            this.LTotal.TabIndex = 128;
            this.LTotal.Text = "0,00";
            this.LTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(418, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 127;
            this.label6.Text = "Valor a cobrar";
            // 
            // lTotalC
            // 
            this.lTotalC.AutoSize = true;
            this.lTotalC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotalC.Location = new System.Drawing.Point(211, 185);
            this.lTotalC.Name = "lTotalC";
            this.lTotalC.Size = new System.Drawing.Size(184, 18);
            this.lTotalC.TabIndex = 126;
            this.lTotalC.Text = "Total a cobrar sugerido";
            // 
            // textVALOR_A_COBRAR
            // 
            this.textVALOR_A_COBRAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textVALOR_A_COBRAR.Location = new System.Drawing.Point(401, 209);
            this.textVALOR_A_COBRAR.MaxLength = 30;
            this.textVALOR_A_COBRAR.Name = "textVALOR_A_COBRAR";
            this.textVALOR_A_COBRAR.Size = new System.Drawing.Size(111, 22);
            this.textVALOR_A_COBRAR.TabIndex = 10;
            this.textVALOR_A_COBRAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVALOR_A_COBRAR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVALOR_A_COBRAR_KeyPress);
            this.textVALOR_A_COBRAR.Validated += new System.EventHandler(this.textVALOR_A_COBRAR_Validated);
            // 
            // AGestor
            // 
            this.AGestor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AGestor.Image = ((System.Drawing.Image)(resources.GetObject("AGestor.Image")));
            this.AGestor.Location = new System.Drawing.Point(451, 144);
            this.AGestor.Name = "AGestor";
            this.AGestor.Size = new System.Drawing.Size(16, 19);
            this.AGestor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AGestor.TabIndex = 101;
            this.AGestor.TabStop = false;
            this.AGestor.Visible = false;
            this.AGestor.Click += new System.EventHandler(this.AGestor_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(0, 143);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(67, 20);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Gestor";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGestor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboGestor.FormattingEnabled = true;
            this.comboGestor.Location = new System.Drawing.Point(107, 140);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(288, 21);
            this.comboGestor.TabIndex = 6;
            this.comboGestor.Visible = false;
            this.comboGestor.Enter += new System.EventHandler(this.comboGestor_Enter);
            this.comboGestor.Validated += new System.EventHandler(this.comboGestor_Validated);
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToDeleteRows = false;
            this.dtPartes.AllowUserToResizeColumns = false;
            this.dtPartes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPartes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtPartes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtPartes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SEXO,
            this.NOMBRES,
            this.APELLIDO,
            this.TDOCUMENTO,
            this.NDOCUMENTO,
            this.LETRA_EJEMPLAR,
            this.DIRECCION,
            this.ESTADO_CIVIL,
            this.NACIONALIDAD,
            this.FECHA_NACIMIENTO,
            this.INCISO,
            this.TIPO,
            this.LEYENDA,
            this.BLEYENDA,
            this.FOTO,
            this.DIGITALIZAR,
            this.TIPO_C_V});
            this.dtPartes.ContextMenuStrip = this.contextMenuStrip1;
            this.dtPartes.Location = new System.Drawing.Point(3, 240);
            this.dtPartes.Name = "dtPartes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtPartes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtPartes.RowHeadersVisible = false;
            this.dtPartes.RowHeadersWidth = 20;
            this.dtPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtPartes.Size = new System.Drawing.Size(1289, 139);
            this.dtPartes.TabIndex = 8;
            this.dtPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellClick);
            this.dtPartes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellContentClick);
            this.dtPartes.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.dtPartes_CellStateChanged);
            this.dtPartes.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellValidated);
            this.dtPartes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtPartes_CurrentCellDirtyStateChanged);
            this.dtPartes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtPartes_EditingControlShowing);
            this.dtPartes.Enter += new System.EventHandler(this.dtPartes_Enter);
            this.dtPartes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtPartes_KeyDown);
            // 
            // SEXO
            // 
            this.SEXO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Items.AddRange(new object[] {
            "Femenino",
            "Masculino"});
            this.SEXO.Name = "SEXO";
            this.SEXO.Width = 45;
            // 
            // NOMBRES
            // 
            this.NOMBRES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMBRES.FillWeight = 200F;
            this.NOMBRES.HeaderText = "Nombres";
            this.NOMBRES.MaxInputLength = 100;
            this.NOMBRES.MinimumWidth = 150;
            this.NOMBRES.Name = "NOMBRES";
            this.NOMBRES.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NOMBRES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NOMBRES.Width = 150;
            // 
            // APELLIDO
            // 
            this.APELLIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.APELLIDO.FillWeight = 150F;
            this.APELLIDO.HeaderText = "Apellido";
            this.APELLIDO.MaxInputLength = 50;
            this.APELLIDO.MinimumWidth = 150;
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.APELLIDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.APELLIDO.Width = 150;
            // 
            // TDOCUMENTO
            // 
            this.TDOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TDOCUMENTO.HeaderText = "T.Doc.";
            this.TDOCUMENTO.Name = "TDOCUMENTO";
            this.TDOCUMENTO.Width = 54;
            // 
            // NDOCUMENTO
            // 
            this.NDOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NDOCUMENTO.HeaderText = "N° Documento";
            this.NDOCUMENTO.MaxInputLength = 20;
            this.NDOCUMENTO.Name = "NDOCUMENTO";
            this.NDOCUMENTO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NDOCUMENTO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NDOCUMENTO.Width = 90;
            // 
            // LETRA_EJEMPLAR
            // 
            this.LETRA_EJEMPLAR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LETRA_EJEMPLAR.FillWeight = 60F;
            this.LETRA_EJEMPLAR.HeaderText = "L.Ejem.";
            this.LETRA_EJEMPLAR.MaxInputLength = 1;
            this.LETRA_EJEMPLAR.Name = "LETRA_EJEMPLAR";
            this.LETRA_EJEMPLAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LETRA_EJEMPLAR.Width = 58;
            // 
            // DIRECCION
            // 
            this.DIRECCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DIRECCION.FillWeight = 300F;
            this.DIRECCION.HeaderText = "Dirección";
            this.DIRECCION.MaxInputLength = 200;
            this.DIRECCION.Name = "DIRECCION";
            this.DIRECCION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DIRECCION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DIRECCION.Width = 71;
            // 
            // ESTADO_CIVIL
            // 
            this.ESTADO_CIVIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ESTADO_CIVIL.HeaderText = "Estado Civil";
            this.ESTADO_CIVIL.Name = "ESTADO_CIVIL";
            this.ESTADO_CIVIL.Width = 77;
            // 
            // NACIONALIDAD
            // 
            this.NACIONALIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NACIONALIDAD.HeaderText = "Nacionalidad";
            this.NACIONALIDAD.Name = "NACIONALIDAD";
            this.NACIONALIDAD.Width = 95;
            // 
            // FECHA_NACIMIENTO
            // 
            this.FECHA_NACIMIENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FECHA_NACIMIENTO.HeaderText = "Fec.Nac.";
            this.FECHA_NACIMIENTO.Name = "FECHA_NACIMIENTO";
            this.FECHA_NACIMIENTO.Width = 87;
            // 
            // INCISO
            // 
            this.INCISO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.INCISO.HeaderText = "Inciso";
            this.INCISO.Items.AddRange(new object[] {
            "A",
            "B"});
            this.INCISO.Name = "INCISO";
            this.INCISO.Width = 49;
            // 
            // TIPO
            // 
            this.TIPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIPO.DefaultCellStyle = dataGridViewCellStyle4;
            this.TIPO.HeaderText = "Repres. Persona";
            this.TIPO.Items.AddRange(new object[] {
            "",
            "Física",
            "Jurídica"});
            this.TIPO.Name = "TIPO";
            this.TIPO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TIPO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TIPO.Width = 123;
            // 
            // LEYENDA
            // 
            this.LEYENDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LEYENDA.HeaderText = "LEYENDA";
            this.LEYENDA.Name = "LEYENDA";
            this.LEYENDA.Visible = false;
            // 
            // BLEYENDA
            // 
            this.BLEYENDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BLEYENDA.DefaultCellStyle = dataGridViewCellStyle5;
            this.BLEYENDA.HeaderText = "Nota Repr.";
            this.BLEYENDA.Name = "BLEYENDA";
            this.BLEYENDA.Width = 71;
            // 
            // FOTO
            // 
            this.FOTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOTO.HeaderText = "";
            this.FOTO.Name = "FOTO";
            this.FOTO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FOTO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FOTO.Width = 19;
            // 
            // DIGITALIZAR
            // 
            this.DIGITALIZAR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DIGITALIZAR.HeaderText = "";
            this.DIGITALIZAR.Image = ((System.Drawing.Image)(resources.GetObject("DIGITALIZAR.Image")));
            this.DIGITALIZAR.MinimumWidth = 50;
            this.DIGITALIZAR.Name = "DIGITALIZAR";
            this.DIGITALIZAR.ReadOnly = true;
            this.DIGITALIZAR.Width = 50;
            // 
            // TIPO_C_V
            // 
            dataGridViewCellStyle6.NullValue = "2";
            this.TIPO_C_V.DefaultCellStyle = dataGridViewCellStyle6;
            this.TIPO_C_V.HeaderText = "";
            this.TIPO_C_V.Name = "TIPO_C_V";
            this.TIPO_C_V.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BRequirente});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            // 
            // BRequirente
            // 
            this.BRequirente.Name = "BRequirente";
            this.BRequirente.Size = new System.Drawing.Size(166, 22);
            this.BRequirente.Text = "Borrar Requirente";
            this.BRequirente.Visible = false;
            this.BRequirente.Click += new System.EventHandler(this.BRequirente_Click);
            // 
            // FechaExpedicion
            // 
            this.FechaExpedicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FechaExpedicion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaExpedicion.Location = new System.Drawing.Point(119, 112);
            this.FechaExpedicion.Name = "FechaExpedicion";
            this.FechaExpedicion.Size = new System.Drawing.Size(88, 22);
            this.FechaExpedicion.TabIndex = 4;
            this.FechaExpedicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FechaExpedicion_KeyDown);
            this.FechaExpedicion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FechaExpedicion_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-2, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.TabIndex = 96;
            this.label1.Text = "Fecha expedición";
            // 
            // ListR
            // 
            this.ListR.FormattingEnabled = true;
            this.ListR.Location = new System.Drawing.Point(518, 57);
            this.ListR.Name = "ListR";
            this.ListR.Size = new System.Drawing.Size(111, 95);
            this.ListR.TabIndex = 95;
            // 
            // Selcción
            // 
            this.Selcción.Image = global::ZalveNo.Properties.Resources.folder_Open_16xLG;
            this.Selcción.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Selcción.Location = new System.Drawing.Point(518, 27);
            this.Selcción.Name = "Selcción";
            this.Selcción.Size = new System.Drawing.Size(111, 25);
            this.Selcción.TabIndex = 7;
            this.Selcción.Text = "F° Act. Not.";
            this.Selcción.UseVisualStyleBackColor = true;
            this.Selcción.Click += new System.EventHandler(this.Selcción_Click);
            // 
            // panelEsc
            // 
            this.panelEsc.Controls.Add(this.dtImagenes);
            this.panelEsc.Controls.Add(this.pictureA);
            this.panelEsc.Controls.Add(this.pictureR);
            this.panelEsc.Controls.Add(this.pictureBox1);
            this.panelEsc.Location = new System.Drawing.Point(651, 3);
            this.panelEsc.Name = "panelEsc";
            this.panelEsc.Size = new System.Drawing.Size(603, 231);
            this.panelEsc.TabIndex = 85;
            // 
            // dtImagenes
            // 
            this.dtImagenes.AllowUserToAddRows = false;
            this.dtImagenes.AllowUserToDeleteRows = false;
            this.dtImagenes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dtImagenes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtImagenes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtImagenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtImagenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DOCUMENTO,
            this.Anverso,
            this.Reverso,
            this.HUELLA,
            this.DA,
            this.DR,
            this.DH,
            this.IMPRIMIR,
            this.DIGITALIZACION,
            this.C_DOCUMENTO,
            this.N_DOCUMENTO,
            this.EJEMPLAR,
            this.DESCRIPCION});
            this.dtImagenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtImagenes.Location = new System.Drawing.Point(0, 0);
            this.dtImagenes.Name = "dtImagenes";
            this.dtImagenes.RowHeadersVisible = false;
            this.dtImagenes.Size = new System.Drawing.Size(603, 231);
            this.dtImagenes.TabIndex = 87;
            this.dtImagenes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtImagenes_CellClick);
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DOCUMENTO.DefaultCellStyle = dataGridViewCellStyle7;
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 87;
            // 
            // Anverso
            // 
            this.Anverso.HeaderText = "Anverso";
            this.Anverso.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Anverso.Name = "Anverso";
            this.Anverso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Anverso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Reverso
            // 
            this.Reverso.HeaderText = "Reverso";
            this.Reverso.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Reverso.Name = "Reverso";
            this.Reverso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Reverso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // HUELLA
            // 
            this.HUELLA.HeaderText = "Huella";
            this.HUELLA.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.HUELLA.Name = "HUELLA";
            this.HUELLA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HUELLA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DA
            // 
            this.DA.HeaderText = "DA";
            this.DA.Name = "DA";
            this.DA.ReadOnly = true;
            this.DA.Visible = false;
            // 
            // DR
            // 
            this.DR.HeaderText = "DR";
            this.DR.Name = "DR";
            this.DR.ReadOnly = true;
            this.DR.Visible = false;
            // 
            // DH
            // 
            this.DH.HeaderText = "DH";
            this.DH.Name = "DH";
            this.DH.Visible = false;
            // 
            // IMPRIMIR
            // 
            this.IMPRIMIR.HeaderText = "";
            this.IMPRIMIR.Name = "IMPRIMIR";
            this.IMPRIMIR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IMPRIMIR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IMPRIMIR.Text = "Impresión";
            this.IMPRIMIR.ToolTipText = "Impresión";
            // 
            // DIGITALIZACION
            // 
            this.DIGITALIZACION.HeaderText = "DIGITALIZACION";
            this.DIGITALIZACION.Name = "DIGITALIZACION";
            this.DIGITALIZACION.Visible = false;
            // 
            // C_DOCUMENTO
            // 
            this.C_DOCUMENTO.HeaderText = "C_DOCUMENTO";
            this.C_DOCUMENTO.Name = "C_DOCUMENTO";
            this.C_DOCUMENTO.Visible = false;
            // 
            // N_DOCUMENTO
            // 
            this.N_DOCUMENTO.HeaderText = "N_DOCUMENTO";
            this.N_DOCUMENTO.Name = "N_DOCUMENTO";
            this.N_DOCUMENTO.Visible = false;
            // 
            // EJEMPLAR
            // 
            this.EJEMPLAR.HeaderText = "EJEMPLAR";
            this.EJEMPLAR.Name = "EJEMPLAR";
            this.EJEMPLAR.Visible = false;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "DESCRIPCION";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Visible = false;
            // 
            // pictureA
            // 
            this.pictureA.BackColor = System.Drawing.Color.Black;
            this.pictureA.Location = new System.Drawing.Point(71, 36);
            this.pictureA.Name = "pictureA";
            this.pictureA.Size = new System.Drawing.Size(107, 117);
            this.pictureA.TabIndex = 4;
            this.pictureA.TabStop = false;
            this.pictureA.Visible = false;
            // 
            // pictureR
            // 
            this.pictureR.BackColor = System.Drawing.Color.Black;
            this.pictureR.Location = new System.Drawing.Point(238, 7);
            this.pictureR.Name = "pictureR";
            this.pictureR.Size = new System.Drawing.Size(107, 117);
            this.pictureR.TabIndex = 86;
            this.pictureR.TabStop = false;
            this.pictureR.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(91, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 91);
            this.pictureBox1.TabIndex = 102;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-1, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.TabIndex = 75;
            this.label5.Text = "Notario";
            // 
            // comboNotario
            // 
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.Location = new System.Drawing.Point(69, 31);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(326, 21);
            this.comboNotario.TabIndex = 0;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            // 
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agregar.Location = new System.Drawing.Point(3, 210);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(200, 24);
            this.Agregar.TabIndex = 12;
            this.Agregar.Text = "Agregar requirente";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // lLibro
            // 
            this.lLibro.AutoSize = true;
            this.lLibro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLibro.Location = new System.Drawing.Point(-1, 12);
            this.lLibro.Name = "lLibro";
            this.lLibro.Size = new System.Drawing.Size(58, 16);
            this.lLibro.TabIndex = 70;
            this.lLibro.Text = "Libro N° ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(152, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "N° Folio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(-1, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Fecha";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-1, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "N° Acta";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(69, 58);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(55, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox2_Validating);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(213, 58);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(55, 20);
            this.textBox3.TabIndex = 2;
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            this.textBox3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox3_Validating);
            // 
            // Fecha
            // 
            this.Fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.Location = new System.Drawing.Point(119, 83);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(88, 22);
            this.Fecha.TabIndex = 3;
            this.Fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fecha_KeyDown);
            // 
            // dtCertificado
            // 
            this.dtCertificado.AllowUserToAddRows = false;
            this.dtCertificado.AllowUserToDeleteRows = false;
            this.dtCertificado.AllowUserToResizeColumns = false;
            this.dtCertificado.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtCertificado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dtCertificado.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtCertificado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtCertificado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtCertificado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCertificado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TCERTIFICADO,
            this.TEXTO,
            this.AUTORIZACION,
            this.C_AUTORIZACION,
            this.IMPRESION,
            this.C_CERTIFICADO,
            this.C_CERT_INDICE,
            this.Requirentes,
            this.TEXTO_INCISO,
            this.TEXTO1,
            this.TEXTO2});
            this.dtCertificado.ContextMenuStrip = this.contextMenuStrip2;
            this.dtCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtCertificado.Location = new System.Drawing.Point(0, 0);
            this.dtCertificado.Name = "dtCertificado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtCertificado.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtCertificado.RowHeadersVisible = false;
            this.dtCertificado.RowHeadersWidth = 20;
            this.dtCertificado.Size = new System.Drawing.Size(1295, 116);
            this.dtCertificado.TabIndex = 99;
            this.dtCertificado.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCertificado_CellClick);
            this.dtCertificado.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCertificado_CellContentClick);
            this.dtCertificado.Enter += new System.EventHandler(this.dtCertificado_Enter);
            // 
            // TCERTIFICADO
            // 
            this.TCERTIFICADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TCERTIFICADO.HeaderText = "Certificado";
            this.TCERTIFICADO.Name = "TCERTIFICADO";
            this.TCERTIFICADO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TCERTIFICADO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TCERTIFICADO.Width = 97;
            // 
            // TEXTO
            // 
            this.TEXTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TEXTO.FillWeight = 200F;
            this.TEXTO.HeaderText = "Texto";
            this.TEXTO.MinimumWidth = 200;
            this.TEXTO.Name = "TEXTO";
            this.TEXTO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEXTO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AUTORIZACION
            // 
            this.AUTORIZACION.HeaderText = "Autorización";
            this.AUTORIZACION.Name = "AUTORIZACION";
            // 
            // C_AUTORIZACION
            // 
            this.C_AUTORIZACION.HeaderText = "C_AUTORIZACION";
            this.C_AUTORIZACION.Name = "C_AUTORIZACION";
            this.C_AUTORIZACION.Visible = false;
            // 
            // IMPRESION
            // 
            this.IMPRESION.HeaderText = "";
            this.IMPRESION.Name = "IMPRESION";
            this.IMPRESION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IMPRESION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // C_CERTIFICADO
            // 
            this.C_CERTIFICADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_CERTIFICADO.HeaderText = "C_CERTIFICADO";
            this.C_CERTIFICADO.MinimumWidth = 200;
            this.C_CERTIFICADO.Name = "C_CERTIFICADO";
            this.C_CERTIFICADO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_CERTIFICADO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_CERTIFICADO.Visible = false;
            // 
            // C_CERT_INDICE
            // 
            this.C_CERT_INDICE.HeaderText = "C_CERT_INDICE";
            this.C_CERT_INDICE.Name = "C_CERT_INDICE";
            this.C_CERT_INDICE.Visible = false;
            // 
            // Requirentes
            // 
            this.Requirentes.HeaderText = "";
            this.Requirentes.Name = "Requirentes";
            this.Requirentes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Requirentes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Requirentes.Visible = false;
            // 
            // TEXTO_INCISO
            // 
            this.TEXTO_INCISO.HeaderText = "TEXTO_INCISO";
            this.TEXTO_INCISO.Name = "TEXTO_INCISO";
            this.TEXTO_INCISO.Visible = false;
            // 
            // TEXTO1
            // 
            this.TEXTO1.HeaderText = "TEXTO1";
            this.TEXTO1.Name = "TEXTO1";
            this.TEXTO1.Visible = false;
            // 
            // TEXTO2
            // 
            this.TEXTO2.HeaderText = "TEXTO2";
            this.TEXTO2.Name = "TEXTO2";
            this.TEXTO2.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BCertificado});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(168, 26);
            // 
            // BCertificado
            // 
            this.BCertificado.Name = "BCertificado";
            this.BCertificado.Size = new System.Drawing.Size(167, 22);
            this.BCertificado.Text = "Borrar Certificado";
            this.BCertificado.Visible = false;
            this.BCertificado.Click += new System.EventHandler(this.BCertificado_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Herramientas});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1295, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Herramientas
            // 
            this.Herramientas.Checked = true;
            this.Herramientas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MAYUSCULA_APELLIDO_CERT,
            this.MAYUSCULA_NOMBRES_CERT,
            this.MAYUSCULA_APELLIDO_PARTES,
            this.MAYUSCULA_NOMBRES_PARTES,
            this.datosAPedir,
            this.Opciones});
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(90, 20);
            this.Herramientas.Text = "Herramientas";
            // 
            // MAYUSCULA_APELLIDO_CERT
            // 
            this.MAYUSCULA_APELLIDO_CERT.Name = "MAYUSCULA_APELLIDO_CERT";
            this.MAYUSCULA_APELLIDO_CERT.Size = new System.Drawing.Size(216, 22);
            this.MAYUSCULA_APELLIDO_CERT.Text = "Mayuscula apellido";
            this.MAYUSCULA_APELLIDO_CERT.Click += new System.EventHandler(this.MAYUSCULA_APELLIDO_CERT_Click);
            // 
            // MAYUSCULA_NOMBRES_CERT
            // 
            this.MAYUSCULA_NOMBRES_CERT.Name = "MAYUSCULA_NOMBRES_CERT";
            this.MAYUSCULA_NOMBRES_CERT.Size = new System.Drawing.Size(216, 22);
            this.MAYUSCULA_NOMBRES_CERT.Text = "Mayúscula nombres";
            this.MAYUSCULA_NOMBRES_CERT.Click += new System.EventHandler(this.MAYUSCULA_NOMBRES_CERT_Click);
            // 
            // MAYUSCULA_APELLIDO_PARTES
            // 
            this.MAYUSCULA_APELLIDO_PARTES.Name = "MAYUSCULA_APELLIDO_PARTES";
            this.MAYUSCULA_APELLIDO_PARTES.Size = new System.Drawing.Size(216, 22);
            this.MAYUSCULA_APELLIDO_PARTES.Text = "Mayúscula apellido partes";
            this.MAYUSCULA_APELLIDO_PARTES.Click += new System.EventHandler(this.MAYUSCULA_APELLIDO_PARTES_Click);
            // 
            // MAYUSCULA_NOMBRES_PARTES
            // 
            this.MAYUSCULA_NOMBRES_PARTES.Name = "MAYUSCULA_NOMBRES_PARTES";
            this.MAYUSCULA_NOMBRES_PARTES.Size = new System.Drawing.Size(216, 22);
            this.MAYUSCULA_NOMBRES_PARTES.Text = "Mayúscula nombres partes";
            this.MAYUSCULA_NOMBRES_PARTES.Click += new System.EventHandler(this.MAYUSCULA_NOMBRES_PARTES_Click);
            // 
            // datosAPedir
            // 
            this.datosAPedir.Name = "datosAPedir";
            this.datosAPedir.Size = new System.Drawing.Size(216, 22);
            this.datosAPedir.Text = "Datos a pedir";
            this.datosAPedir.Click += new System.EventHandler(this.datosAPedir_Click);
            // 
            // Opciones
            // 
            this.Opciones.Name = "Opciones";
            this.Opciones.Size = new System.Drawing.Size(216, 22);
            this.Opciones.Text = "Opciones";
            this.Opciones.Click += new System.EventHandler(this.Opciones_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.MinimumWidth = 50;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // Ingreso
            // 
            this.Ingreso.Name = "Ingreso";
            this.Ingreso.Size = new System.Drawing.Size(257, 22);
            this.Ingreso.Text = "Ingreso sin número de documento";
            this.Ingreso.Click += new System.EventHandler(this.Ingreso_Click);
            // 
            // frmCertificadoL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1295, 615);
            this.Controls.Add(this.splitGeneral);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCertificadoL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCertificadoL_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCertificadoL_FormClosed);
            this.Load += new System.EventHandler(this.frmLCertificado_Load);
            this.splitGeneral.Panel1.ResumeLayout(false);
            this.splitGeneral.Panel1.PerformLayout();
            this.splitGeneral.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitGeneral)).EndInit();
            this.splitGeneral.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitCertificado.Panel1.ResumeLayout(false);
            this.splitCertificado.Panel1.PerformLayout();
            this.splitCertificado.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCertificado)).EndInit();
            this.splitCertificado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AGestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEsc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCertificado)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitGeneral;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Escanear;
        private System.Windows.Forms.ToolStripButton Certificaciones;
        private System.Windows.Forms.ToolStripDropDownButton MImagenes;
        private System.Windows.Forms.ToolStripMenuItem MAsociar;
        private System.Windows.Forms.ToolStripMenuItem MAsociarPDF;
        private System.Windows.Forms.ToolStripMenuItem MVer;
        private System.Windows.Forms.ToolStripDropDownButton CLIENTES;
        private System.Windows.Forms.ToolStripMenuItem MClienteBusqueda;
        private System.Windows.Forms.ToolStripMenuItem MClienteNuevo;
        private System.Windows.Forms.ToolStripMenuItem MClienteNuevoF;
        private System.Windows.Forms.ToolStripMenuItem MClienteNuevoJ;
        private System.Windows.Forms.ToolStripButton Cobranzas;
        private System.Windows.Forms.ToolStripButton NotasGlosario;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton CEPBA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton DNRPA;
        private System.Windows.Forms.SplitContainer splitCertificado;
        private System.Windows.Forms.Label lPago;
        private System.Windows.Forms.TextBox textPago;
        private System.Windows.Forms.Button ATipo;
        private System.Windows.Forms.Label LTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lTotalC;
        private System.Windows.Forms.TextBox textVALOR_A_COBRAR;
        private System.Windows.Forms.PictureBox AGestor;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.DataGridView dtPartes;
        private System.Windows.Forms.DataGridViewComboBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewComboBoxColumn TDOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NDOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LETRA_EJEMPLAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIRECCION;
        private System.Windows.Forms.DataGridViewComboBoxColumn ESTADO_CIVIL;
        private System.Windows.Forms.DataGridViewComboBoxColumn NACIONALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA_NACIMIENTO;
        private System.Windows.Forms.DataGridViewComboBoxColumn INCISO;
        private System.Windows.Forms.DataGridViewComboBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEYENDA;
        private System.Windows.Forms.DataGridViewButtonColumn BLEYENDA;
        private System.Windows.Forms.DataGridViewButtonColumn FOTO;
        private System.Windows.Forms.DataGridViewImageColumn DIGITALIZAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO_C_V;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem BRequirente;
        private System.Windows.Forms.DateTimePicker FechaExpedicion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox ListR;
        private System.Windows.Forms.Button Selcción;
        private System.Windows.Forms.Panel panelEsc;
        private System.Windows.Forms.DataGridView dtImagenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewImageColumn Anverso;
        private System.Windows.Forms.DataGridViewImageColumn Reverso;
        private System.Windows.Forms.DataGridViewImageColumn HUELLA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DH;
        private System.Windows.Forms.DataGridViewButtonColumn IMPRIMIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIGITALIZACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn N_DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn EJEMPLAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.PictureBox pictureA;
        private System.Windows.Forms.PictureBox pictureR;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Label lLibro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.DateTimePicker Fecha;
        private System.Windows.Forms.DataGridView dtCertificado;
        private System.Windows.Forms.DataGridViewButtonColumn TCERTIFICADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUTORIZACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_AUTORIZACION;
        private System.Windows.Forms.DataGridViewButtonColumn IMPRESION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CERTIFICADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CERT_INDICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Requirentes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTO_INCISO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTO2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem BCertificado;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Herramientas;
        private System.Windows.Forms.ToolStripMenuItem MAYUSCULA_APELLIDO_CERT;
        private System.Windows.Forms.ToolStripMenuItem MAYUSCULA_NOMBRES_CERT;
        private System.Windows.Forms.ToolStripMenuItem MAYUSCULA_APELLIDO_PARTES;
        private System.Windows.Forms.ToolStripMenuItem MAYUSCULA_NOMBRES_PARTES;
        private System.Windows.Forms.ToolStripMenuItem datosAPedir;
        private System.Windows.Forms.ToolStripMenuItem Opciones;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem Ingreso;
    }
}
