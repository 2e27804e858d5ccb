namespace ZalveNo.CapaCertificacion
{
    partial class frmCertificadosExistentes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificadosExistentes));
            this.ListPermisos = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Alta = new System.Windows.Forms.ToolStripButton();
            this.AltaVehiculos = new System.Windows.Forms.ToolStripButton();
            this.Visualizacion = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListPermisos
            // 
            this.ListPermisos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListPermisos.Location = new System.Drawing.Point(1, 59);
            this.ListPermisos.Name = "ListPermisos";
            this.ListPermisos.Size = new System.Drawing.Size(573, 370);
            this.ListPermisos.TabIndex = 70;
            this.ListPermisos.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ListPermisos_NodeMouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Alta,
            this.AltaVehiculos,
            this.Visualizacion,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(575, 56);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Alta
            // 
            this.Alta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Alta.Image = ((System.Drawing.Image)(resources.GetObject("Alta.Image")));
            this.Alta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Alta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Alta.Name = "Alta";
            this.Alta.Size = new System.Drawing.Size(150, 53);
            this.Alta.Text = "Alta/Modif.Certif.Varias ";
            this.Alta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Alta.Visible = false;
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // AltaVehiculos
            // 
            this.AltaVehiculos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AltaVehiculos.Image = ((System.Drawing.Image)(resources.GetObject("AltaVehiculos.Image")));
            this.AltaVehiculos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AltaVehiculos.ImageTransparentColor = System.Drawing.Color.White;
            this.AltaVehiculos.Name = "AltaVehiculos";
            this.AltaVehiculos.Size = new System.Drawing.Size(168, 53);
            this.AltaVehiculos.Text = "Alta/Modif. Certif.vehículos";
            this.AltaVehiculos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AltaVehiculos.Visible = false;
            this.AltaVehiculos.Click += new System.EventHandler(this.AltaVehiculos_Click);
            // 
            // Visualizacion
            // 
            this.Visualizacion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Visualizacion.Image = ((System.Drawing.Image)(resources.GetObject("Visualizacion.Image")));
            this.Visualizacion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Visualizacion.ImageTransparentColor = System.Drawing.Color.White;
            this.Visualizacion.Name = "Visualizacion";
            this.Visualizacion.Size = new System.Drawing.Size(160, 53);
            this.Visualizacion.Text = "Requirentes-Visualización";
            this.Visualizacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Visualizacion.Click += new System.EventHandler(this.Visualizacion_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(37, 53);
            this.Salir.Text = "&Salir";
            this.Salir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmCertificadosExistentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 431);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ListPermisos);
            this.Name = "frmCertificadosExistentes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración Certificaciones";
            this.Load += new System.EventHandler(this.frmCertificadosExistenes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView ListPermisos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Alta;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripButton AltaVehiculos;
        private System.Windows.Forms.ToolStripButton Visualizacion;
    }
}
