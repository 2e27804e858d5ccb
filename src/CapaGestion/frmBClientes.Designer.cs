namespace ZalveNo.CapaGestion
{
    partial class frmBClientes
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
            this.textBuscar = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.dtClientes = new System.Windows.Forms.DataGridView();
            this.COPIA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERSONA_FISICA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Copiar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Text = "Apellido y nombres / Razón social";
            // 
            // textBuscar
            // 
            this.textBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBuscar.Location = new System.Drawing.Point(12, 51);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(380, 20);
            this.textBuscar.TabIndex = 0;
            this.textBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBuscar_KeyDown);
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(398, 49);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(75, 23);
            this.Buscar.TabIndex = 1;
            this.Buscar.Text = "Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // dtClientes
            // 
            this.dtClientes.AllowUserToAddRows = false;
            this.dtClientes.AllowUserToDeleteRows = false;
            this.dtClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COPIA,
            this.C_CLIENTE,
            this.APELLIDO,
            this.NOMBRES,
            this.PERSONA_FISICA});
            this.dtClientes.Location = new System.Drawing.Point(12, 80);
            this.dtClientes.Name = "dtClientes";
            this.dtClientes.RowHeadersVisible = false;
            this.dtClientes.Size = new System.Drawing.Size(560, 330);
            this.dtClientes.TabIndex = 2;
            this.dtClientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtClientes_CellDoubleClick);
            // 
            // COPIA
            // 
            this.COPIA.HeaderText = "Copia";
            this.COPIA.Name = "COPIA";
            this.COPIA.Width = 40;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Visible = false;
            // 
            // APELLIDO
            // 
            this.APELLIDO.HeaderText = "Apellido / Razón social";
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.ReadOnly = true;
            this.APELLIDO.Width = 260;
            // 
            // NOMBRES
            // 
            this.NOMBRES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NOMBRES.HeaderText = "Nombres";
            this.NOMBRES.Name = "NOMBRES";
            this.NOMBRES.ReadOnly = true;
            // 
            // PERSONA_FISICA
            // 
            this.PERSONA_FISICA.HeaderText = "PERSONA_FISICA";
            this.PERSONA_FISICA.Name = "PERSONA_FISICA";
            this.PERSONA_FISICA.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Copiar,
            this.Salir});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // Copiar
            // 
            this.Copiar.Name = "Copiar";
            this.Copiar.Text = "Copiar seleccionados";
            this.Copiar.Click += new System.EventHandler(this.Copiar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmBClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 422);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.dtClientes);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Búsqueda de Clientes";
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBuscar;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.DataGridView dtClientes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn COPIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES;
        private System.Windows.Forms.DataGridViewTextBoxColumn PERSONA_FISICA;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Copiar;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
