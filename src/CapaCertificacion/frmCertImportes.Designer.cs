namespace ZalveNo.CapaCertificacion
{
    partial class frmCertImportes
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
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textImporte = new System.Windows.Forms.TextBox();
            this.dtImportes = new System.Windows.Forms.DataGridView();
            this.cID_CERTIFICACION_IMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cC_GESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Grabar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(500, 39);
            this.toolStrip1.TabIndex = 0;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Gestor";
            // 
            // comboGestor
            // 
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGestor.Location = new System.Drawing.Point(12, 67);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(300, 21);
            this.comboGestor.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Importe";
            // 
            // textImporte
            // 
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textImporte.Location = new System.Drawing.Point(330, 67);
            this.textImporte.Name = "textImporte";
            this.textImporte.Size = new System.Drawing.Size(120, 20);
            this.textImporte.TabIndex = 2;
            // 
            // dtImportes
            // 
            this.dtImportes.AllowUserToAddRows = false;
            this.dtImportes.AllowUserToDeleteRows = false;
            this.dtImportes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtImportes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID_CERTIFICACION_IMPORTE,
            this.cC_GESTOR,
            this.cGESTOR,
            this.cIMPORTE});
            this.dtImportes.ReadOnly = true;
            this.dtImportes.RowHeadersVisible = false;
            this.dtImportes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtImportes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtImportes_CellClick);
            this.dtImportes.Location = new System.Drawing.Point(12, 100);
            this.dtImportes.Name = "dtImportes";
            this.dtImportes.Size = new System.Drawing.Size(476, 285);
            this.dtImportes.TabIndex = 3;
            // 
            // cID_CERTIFICACION_IMPORTE
            // 
            this.cID_CERTIFICACION_IMPORTE.HeaderText = "ID_CERTIFICACION_IMPORTE";
            this.cID_CERTIFICACION_IMPORTE.Name = "ID_CERTIFICACION_IMPORTE";
            this.cID_CERTIFICACION_IMPORTE.Visible = false;
            // 
            // cC_GESTOR
            // 
            this.cC_GESTOR.HeaderText = "C_GESTOR";
            this.cC_GESTOR.Name = "C_GESTOR";
            this.cC_GESTOR.Visible = false;
            // 
            // cGESTOR
            // 
            this.cGESTOR.FillWeight = 250F;
            this.cGESTOR.HeaderText = "Gestor";
            this.cGESTOR.Name = "GESTOR";
            // 
            // cIMPORTE
            // 
            this.cIMPORTE.HeaderText = "Importe";
            this.cIMPORTE.Name = "IMPORTE";
            // 
            // frmCertImportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dtImportes);
            this.Controls.Add(this.textImporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboGestor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCertImportes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importes de certificación por gestor";
            this.Load += new System.EventHandler(this.frmCertImportes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textImporte;
        private System.Windows.Forms.DataGridView dtImportes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID_CERTIFICACION_IMPORTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cC_GESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIMPORTE;
    }
}
