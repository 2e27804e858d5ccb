namespace ZalveNo.CapaCertificacion
{
    partial class frmCertFirmas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertFirmas));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.MRecibo = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Ayuda = new System.Windows.Forms.ToolStripButton();
            this.textCANTIDAD = new System.Windows.Forms.TextBox();
            this.LFecha = new System.Windows.Forms.Label();
            this.FechaD = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ListR = new System.Windows.Forms.ListBox();
            this.textCertifica = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textTOTAL = new System.Windows.Forms.TextBox();
            this.lTotalC = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textACTA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textLIBRO = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LTotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textPago = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textREFERENCIA = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.PopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Alta = new System.Windows.Forms.ToolStripMenuItem();
            this.Modificar = new System.Windows.Forms.ToolStripMenuItem();
            this.Borrar = new System.Windows.Forms.ToolStripMenuItem();
            this.LMFecha = new System.Windows.Forms.Label();
            this.AGestor = new System.Windows.Forms.PictureBox();
            this.Selcción = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AGestor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.MRecibo,
            this.Salir,
            this.Ayuda});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(726, 39);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(156, 36);
            this.Confirmar.Text = "&Confirmar/Imprimir";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // MRecibo
            // 
            this.MRecibo.AutoSize = false;
            this.MRecibo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MRecibo.Image = ((System.Drawing.Image)(resources.GetObject("MRecibo.Image")));
            this.MRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MRecibo.Name = "MRecibo";
            this.MRecibo.Size = new System.Drawing.Size(100, 36);
            this.MRecibo.Text = "Recibo";
            this.MRecibo.Click += new System.EventHandler(this.MRecibo_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Ayuda
            // 
            this.Ayuda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Ayuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ayuda.Image = ((System.Drawing.Image)(resources.GetObject("Ayuda.Image")));
            this.Ayuda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Ayuda.ImageTransparentColor = System.Drawing.Color.White;
            this.Ayuda.Name = "Ayuda";
            this.Ayuda.Size = new System.Drawing.Size(36, 36);
            this.Ayuda.Text = "Ayuda";
            this.Ayuda.Click += new System.EventHandler(this.Ayuda_Click);
            // 
            // textCANTIDAD
            // 
            this.textCANTIDAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCANTIDAD.Location = new System.Drawing.Point(164, 79);
            this.textCANTIDAD.MaxLength = 20;
            this.textCANTIDAD.Name = "textCANTIDAD";
            this.textCANTIDAD.Size = new System.Drawing.Size(93, 22);
            this.textCANTIDAD.TabIndex = 1;
            this.textCANTIDAD.Text = "0";
            this.textCANTIDAD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCANTIDAD.Enter += new System.EventHandler(this.textCANTIDAD_Enter);
            this.textCANTIDAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCANTIDAD_KeyPress);
            this.textCANTIDAD.Validated += new System.EventHandler(this.textCANTIDAD_Validated);
            // 
            // LFecha
            // 
            this.LFecha.AutoSize = true;
            this.LFecha.BackColor = System.Drawing.SystemColors.Control;
            this.LFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LFecha.Location = new System.Drawing.Point(11, 53);
            this.LFecha.Name = "LFecha";
            this.LFecha.Size = new System.Drawing.Size(46, 16);
            this.LFecha.TabIndex = 106;
            this.LFecha.Text = "Fecha";
            // 
            // FechaD
            // 
            this.FechaD.CalendarForeColor = System.Drawing.Color.Black;
            this.FechaD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FechaD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaD.Location = new System.Drawing.Point(164, 49);
            this.FechaD.Name = "FechaD";
            this.FechaD.Size = new System.Drawing.Size(93, 22);
            this.FechaD.TabIndex = 9;
            this.FechaD.Validated += new System.EventHandler(this.FechaD_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 16);
            this.label2.TabIndex = 107;
            this.label2.Text = "Cantidad de fotocopias";
            // 
            // ListR
            // 
            this.ListR.FormattingEnabled = true;
            this.ListR.Location = new System.Drawing.Point(607, 78);
            this.ListR.Name = "ListR";
            this.ListR.Size = new System.Drawing.Size(111, 199);
            this.ListR.TabIndex = 112;
            // 
            // textCertifica
            // 
            this.textCertifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCertifica.Location = new System.Drawing.Point(6, 401);
            this.textCertifica.Multiline = true;
            this.textCertifica.Name = "textCertifica";
            this.textCertifica.Size = new System.Drawing.Size(712, 180);
            this.textCertifica.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 382);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 114;
            this.label3.Text = "Certifica:";
            // 
            // textTOTAL
            // 
            this.textTOTAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTOTAL.Location = new System.Drawing.Point(244, 256);
            this.textTOTAL.MaxLength = 20;
            this.textTOTAL.Name = "textTOTAL";
            this.textTOTAL.Size = new System.Drawing.Size(123, 22);
            this.textTOTAL.TabIndex = 6;
            this.textTOTAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textTOTAL.Enter += new System.EventHandler(this.textTOTAL_Enter);
            this.textTOTAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTOTAL_KeyPress);
            this.textTOTAL.Validated += new System.EventHandler(this.textTOTAL_Validated);
            // 
            // lTotalC
            // 
            this.lTotalC.AutoSize = true;
            this.lTotalC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotalC.Location = new System.Drawing.Point(14, 235);
            this.lTotalC.Name = "lTotalC";
            this.lTotalC.Size = new System.Drawing.Size(184, 18);
            this.lTotalC.TabIndex = 119;
            this.lTotalC.Text = "Total a cobrar sugerido";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(10, 112);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(67, 20);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Gestor";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGestor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboGestor.FormattingEnabled = true;
            this.comboGestor.Location = new System.Drawing.Point(98, 111);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(398, 21);
            this.comboGestor.TabIndex = 3;
            this.comboGestor.Visible = false;
            this.comboGestor.Enter += new System.EventHandler(this.comboGestor_Enter);
            this.comboGestor.Validated += new System.EventHandler(this.comboGestor_Validated);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textACTA);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textLIBRO);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(14, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 79);
            this.groupBox1.TabIndex = 123;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Completar sólo si está asociado a ACTA";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(167, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 16);
            this.label7.TabIndex = 123;
            this.label7.Text = "Acta";
            // 
            // textACTA
            // 
            this.textACTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textACTA.Location = new System.Drawing.Point(170, 41);
            this.textACTA.MaxLength = 20;
            this.textACTA.Name = "textACTA";
            this.textACTA.Size = new System.Drawing.Size(93, 22);
            this.textACTA.TabIndex = 4;
            this.textACTA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textACTA.Enter += new System.EventHandler(this.textACTA_Enter);
            this.textACTA.Validating += new System.ComponentModel.CancelEventHandler(this.textACTA_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(25, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 16);
            this.label6.TabIndex = 121;
            this.label6.Text = "Libro";
            // 
            // textLIBRO
            // 
            this.textLIBRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLIBRO.Location = new System.Drawing.Point(28, 42);
            this.textLIBRO.MaxLength = 20;
            this.textLIBRO.Name = "textLIBRO";
            this.textLIBRO.Size = new System.Drawing.Size(93, 22);
            this.textLIBRO.TabIndex = 3;
            this.textLIBRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textLIBRO.Enter += new System.EventHandler(this.textLIBRO_Enter);
            this.textLIBRO.Validating += new System.ComponentModel.CancelEventHandler(this.textLIBRO_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(274, 237);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 16);
            this.label4.TabIndex = 124;
            this.label4.Text = "Valor a cobrar";
            // 
            // LTotal
            // 
            this.LTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTotal.Location = new System.Drawing.Point(14, 259);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new System.Drawing.Size(184, 18);
            this.LTotal.TabIndex = 125;
            this.LTotal.Text = "0,00";
            this.LTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(403, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 16);
            this.label5.TabIndex = 127;
            this.label5.Text = "Pago/Anticipo";
            // 
            // textPago
            // 
            this.textPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPago.Location = new System.Drawing.Point(373, 256);
            this.textPago.MaxLength = 20;
            this.textPago.Name = "textPago";
            this.textPago.Size = new System.Drawing.Size(123, 22);
            this.textPago.TabIndex = 7;
            this.textPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textPago.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPago_KeyPress);
            this.textPago.Validated += new System.EventHandler(this.textPago_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(306, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 16);
            this.label8.TabIndex = 132;
            this.label8.Text = "Referencia";
            // 
            // textREFERENCIA
            // 
            this.textREFERENCIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textREFERENCIA.Location = new System.Drawing.Point(306, 190);
            this.textREFERENCIA.MaxLength = 30;
            this.textREFERENCIA.Name = "textREFERENCIA";
            this.textREFERENCIA.Size = new System.Drawing.Size(295, 22);
            this.textREFERENCIA.TabIndex = 5;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 284);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(712, 95);
            this.listBox1.TabIndex = 133;
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            // 
            // PopupMenu
            // 
            this.PopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Alta,
            this.Modificar,
            this.Borrar});
            this.PopupMenu.Name = "PopupMenu";
            this.PopupMenu.Size = new System.Drawing.Size(142, 70);
            this.PopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PopupMenu_Opening);
            // 
            // Alta
            // 
            this.Alta.Name = "Alta";
            this.Alta.Size = new System.Drawing.Size(141, 22);
            this.Alta.Text = "Alta";
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // Modificar
            // 
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(141, 22);
            this.Modificar.Text = "Modifcación";
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(141, 22);
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // LMFecha
            // 
            this.LMFecha.AutoSize = true;
            this.LMFecha.BackColor = System.Drawing.Color.Red;
            this.LMFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LMFecha.ForeColor = System.Drawing.Color.White;
            this.LMFecha.Location = new System.Drawing.Point(274, 52);
            this.LMFecha.Name = "LMFecha";
            this.LMFecha.Size = new System.Drawing.Size(151, 16);
            this.LMFecha.TabIndex = 134;
            this.LMFecha.Text = "NO es fecha de HOY";
            this.LMFecha.Visible = false;
            // 
            // AGestor
            // 
            this.AGestor.Image = ((System.Drawing.Image)(resources.GetObject("AGestor.Image")));
            this.AGestor.Location = new System.Drawing.Point(502, 116);
            this.AGestor.Name = "AGestor";
            this.AGestor.Size = new System.Drawing.Size(18, 16);
            this.AGestor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AGestor.TabIndex = 122;
            this.AGestor.TabStop = false;
            this.AGestor.Visible = false;
            this.AGestor.Click += new System.EventHandler(this.AGestor_Click);
            // 
            // Selcción
            // 
            this.Selcción.Image = global::ZalveNo.Properties.Resources.folder_Open_16xLG;
            this.Selcción.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Selcción.Location = new System.Drawing.Point(607, 48);
            this.Selcción.Name = "Selcción";
            this.Selcción.Size = new System.Drawing.Size(111, 25);
            this.Selcción.TabIndex = 9;
            this.Selcción.Text = "Folios.";
            this.Selcción.UseVisualStyleBackColor = true;
            this.Selcción.Click += new System.EventHandler(this.Selcción_Click);
            // 
            // frmCertFirmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 617);
            this.Controls.Add(this.LMFecha);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textREFERENCIA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textPago);
            this.Controls.Add(this.LTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AGestor);
            this.Controls.Add(this.textTOTAL);
            this.Controls.Add(this.lTotalC);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboGestor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textCertifica);
            this.Controls.Add(this.ListR);
            this.Controls.Add(this.Selcción);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LFecha);
            this.Controls.Add(this.FechaD);
            this.Controls.Add(this.textCANTIDAD);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertFirmas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificación";
            this.Load += new System.EventHandler(this.frmCertFirmas_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AGestor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.TextBox textCANTIDAD;
        private System.Windows.Forms.Label LFecha;
        private System.Windows.Forms.DateTimePicker FechaD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox ListR;
        private System.Windows.Forms.Button Selcción;
        private System.Windows.Forms.TextBox textCertifica;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textTOTAL;
        private System.Windows.Forms.Label lTotalC;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.PictureBox AGestor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textACTA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textLIBRO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textPago;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textREFERENCIA;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ContextMenuStrip PopupMenu;
        private System.Windows.Forms.ToolStripMenuItem Alta;
        private System.Windows.Forms.ToolStripMenuItem Modificar;
        private System.Windows.Forms.ToolStripMenuItem Borrar;
        private System.Windows.Forms.ToolStripButton Ayuda;
        private System.Windows.Forms.Label LMFecha;
        private System.Windows.Forms.ToolStripButton MRecibo;
    }
}
