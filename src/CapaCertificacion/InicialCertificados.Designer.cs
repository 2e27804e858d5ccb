namespace ZalveNo.CapaCertificacion {
  partial class InicialCertificados {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InicialCertificados));
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
      this.Estructura = new System.Windows.Forms.ToolStripMenuItem();
      this.CambiarDocumentos = new System.Windows.Forms.ToolStripMenuItem();
      this.Parametros = new System.Windows.Forms.ToolStripMenuItem();
      this.MParametrosG = new System.Windows.Forms.ToolStripMenuItem();
      this.ingresosCF = new System.Windows.Forms.ToolStripMenuItem();
      this.Automotores = new System.Windows.Forms.ToolStripMenuItem();
      this.Busqueda = new System.Windows.Forms.ToolStripDropDownButton();
      this.Imágenes = new System.Windows.Forms.ToolStripMenuItem();
      this.BFoliosF = new System.Windows.Forms.ToolStripMenuItem();
      this.BFoliosA = new System.Windows.Forms.ToolStripMenuItem();
      this.CajaCert = new System.Windows.Forms.ToolStripDropDownButton();
      this.Consulta = new System.Windows.Forms.ToolStripDropDownButton();
      this.Escanear = new System.Windows.Forms.ToolStripButton();
      this.MRecibo = new System.Windows.Forms.ToolStripButton();
      this.Salir = new System.Windows.Forms.ToolStripButton();
      this.LCantidad = new System.Windows.Forms.ToolStripLabel();
      this.LEscribanía = new System.Windows.Forms.ToolStripLabel();
      this.MConsulta = new System.Windows.Forms.ToolStripDropDownButton();
      this.MCRecibos = new System.Windows.Forms.ToolStripMenuItem();
      this.panel1 = new System.Windows.Forms.Panel();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // toolStrip1
      // 
      this.toolStrip1.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Herramientas,
            this.Busqueda,
            this.CajaCert,
            this.Consulta,
            this.Escanear,
            this.MRecibo,
            this.Salir,
            this.LCantidad,
            this.LEscribanía,
            this.MConsulta});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStrip1.Size = new System.Drawing.Size(1285, 56);
      this.toolStrip1.TabIndex = 2;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // Herramientas
      // 
      this.Herramientas.AutoSize = false;
      this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Estructura,
            this.CambiarDocumentos,
            this.Parametros,
            this.Automotores});
      this.Herramientas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Herramientas.ForeColor = System.Drawing.Color.White;
      this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
      this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Herramientas.Name = "Herramientas";
      this.Herramientas.Size = new System.Drawing.Size(130, 53);
      this.Herramientas.Text = "Herramientas";
      this.Herramientas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // Estructura
      // 
      this.Estructura.Name = "Estructura";
      this.Estructura.Size = new System.Drawing.Size(222, 22);
      this.Estructura.Text = "Estructura Certificaciones";
      this.Estructura.Click += new System.EventHandler(this.Estructura_Click);
      // 
      // CambiarDocumentos
      // 
      this.CambiarDocumentos.Name = "CambiarDocumentos";
      this.CambiarDocumentos.Size = new System.Drawing.Size(222, 22);
      this.CambiarDocumentos.Text = "Cambiar Documentos";
      this.CambiarDocumentos.Click += new System.EventHandler(this.CambiarDocumentos_Click);
      // 
      // Parametros
      // 
      this.Parametros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MParametrosG,
            this.ingresosCF});
      this.Parametros.Name = "Parametros";
      this.Parametros.Size = new System.Drawing.Size(222, 22);
      this.Parametros.Text = "Parámetros";
      // 
      // MParametrosG
      // 
      this.MParametrosG.Name = "MParametrosG";
      this.MParametrosG.Size = new System.Drawing.Size(134, 22);
      this.MParametrosG.Text = "Generales";
      this.MParametrosG.Click += new System.EventHandler(this.MParametrosG_Click);
      // 
      // ingresosCF
      // 
      this.ingresosCF.Name = "ingresosCF";
      this.ingresosCF.Size = new System.Drawing.Size(134, 22);
      this.ingresosCF.Text = "Importes por gestor";
      this.ingresosCF.Click += new System.EventHandler(this.ingresosCF_Click);
      // 
      // Automotores
      // 
      this.Automotores.Name = "Automotores";
      this.Automotores.Size = new System.Drawing.Size(222, 22);
      this.Automotores.Text = "Automotores";
      this.Automotores.Click += new System.EventHandler(this.Automotores_Click);
      // 
      // Busqueda
      // 
      this.Busqueda.AutoSize = false;
      this.Busqueda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Imágenes,
            this.BFoliosF,
            this.BFoliosA});
      this.Busqueda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Busqueda.ForeColor = System.Drawing.Color.White;
      this.Busqueda.Image = ((System.Drawing.Image)(resources.GetObject("Busqueda.Image")));
      this.Busqueda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Busqueda.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Busqueda.Name = "Busqueda";
      this.Busqueda.Size = new System.Drawing.Size(130, 53);
      this.Busqueda.Text = "Búsqueda";
      this.Busqueda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // Imágenes
      // 
      this.Imágenes.Name = "Imágenes";
      this.Imágenes.Size = new System.Drawing.Size(213, 22);
      this.Imágenes.Text = "Imágenes";
      this.Imágenes.Click += new System.EventHandler(this.Imágenes_Click);
      // 
      // BFoliosF
      // 
      this.BFoliosF.Name = "BFoliosF";
      this.BFoliosF.Size = new System.Drawing.Size(213, 22);
      this.BFoliosF.Text = "Certificados Fotocopias";
      this.BFoliosF.Click += new System.EventHandler(this.BFoliosF_Click);
      // 
      // BFoliosA
      // 
      this.BFoliosA.Name = "BFoliosA";
      this.BFoliosA.Size = new System.Drawing.Size(213, 22);
      this.BFoliosA.Text = "Certificados Firmas";
      // 
      // CajaCert
      // 
      this.CajaCert.AutoSize = false;
      this.CajaCert.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.CajaCert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CajaCert.ForeColor = System.Drawing.Color.White;
      this.CajaCert.Image = ((System.Drawing.Image)(resources.GetObject("CajaCert.Image")));
      this.CajaCert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.CajaCert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.CajaCert.ImageTransparentColor = System.Drawing.Color.White;
      this.CajaCert.Name = "CajaCert";
      this.CajaCert.Size = new System.Drawing.Size(130, 53);
      this.CajaCert.Text = "Caja certificación";
      this.CajaCert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.CajaCert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // Consulta
      // 
      this.Consulta.AutoSize = false;
      this.Consulta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Consulta.ForeColor = System.Drawing.Color.White;
      this.Consulta.Image = ((System.Drawing.Image)(resources.GetObject("Consulta.Image")));
      this.Consulta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Consulta.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Consulta.Name = "Consulta";
      this.Consulta.Size = new System.Drawing.Size(150, 53);
      this.Consulta.Text = "Certificaciónes";
      this.Consulta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Consulta.Visible = false;
      this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
      // 
      // Escanear
      // 
      this.Escanear.AutoSize = false;
      this.Escanear.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Escanear.ForeColor = System.Drawing.Color.White;
      this.Escanear.Image = ((System.Drawing.Image)(resources.GetObject("Escanear.Image")));
      this.Escanear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.Escanear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Escanear.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Escanear.Name = "Escanear";
      this.Escanear.Size = new System.Drawing.Size(150, 53);
      this.Escanear.Text = "Digitalizar documento";
      this.Escanear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Escanear.Click += new System.EventHandler(this.Escanear_Click);
      // 
      // MRecibo
      // 
      this.MRecibo.AutoSize = false;
      this.MRecibo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MRecibo.ForeColor = System.Drawing.Color.White;
      this.MRecibo.Image = ((System.Drawing.Image)(resources.GetObject("MRecibo.Image")));
      this.MRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.MRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.MRecibo.Name = "MRecibo";
      this.MRecibo.Size = new System.Drawing.Size(130, 53);
      this.MRecibo.Text = "Recibo";
      this.MRecibo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.MRecibo.Click += new System.EventHandler(this.MRecibo_Click);
      // 
      // Salir
      // 
      this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Salir.AutoSize = false;
      this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Salir.ForeColor = System.Drawing.Color.White;
      this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
      this.Salir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Salir.Name = "Salir";
      this.Salir.Size = new System.Drawing.Size(99, 53);
      this.Salir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.Salir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Salir.Click += new System.EventHandler(this.Salir_Click);
      // 
      // LCantidad
      // 
      this.LCantidad.Name = "LCantidad";
      this.LCantidad.Size = new System.Drawing.Size(0, 53);
      // 
      // LEscribanía
      // 
      this.LEscribanía.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.LEscribanía.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LEscribanía.ForeColor = System.Drawing.Color.White;
      this.LEscribanía.Name = "LEscribanía";
      this.LEscribanía.Size = new System.Drawing.Size(85, 53);
      this.LEscribanía.Text = "toolStripLabel1";
      // 
      // MConsulta
      // 
      this.MConsulta.AutoSize = false;
      this.MConsulta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MCRecibos});
      this.MConsulta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MConsulta.ForeColor = System.Drawing.Color.White;
      this.MConsulta.Image = ((System.Drawing.Image)(resources.GetObject("MConsulta.Image")));
      this.MConsulta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.MConsulta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.MConsulta.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.MConsulta.Name = "MConsulta";
      this.MConsulta.Size = new System.Drawing.Size(120, 53);
      this.MConsulta.Text = "Consulta";
      this.MConsulta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // MCRecibos
      // 
      this.MCRecibos.Name = "MCRecibos";
      this.MCRecibos.Size = new System.Drawing.Size(152, 22);
      this.MCRecibos.Text = "Recibos";
      this.MCRecibos.Click += new System.EventHandler(this.MCRecibos_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 56);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1285, 599);
      this.panel1.TabIndex = 3;
      // 
      // InicialCertificados
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1285, 655);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.toolStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "InicialCertificados";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Sistema IAN Certificación de firmas";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InicialCertificados_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InicialCertificados_FormClosed);
      this.Load += new System.EventHandler(this.frmZalveNo_Load);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton Escanear;
    private System.Windows.Forms.ToolStripButton Salir;
    private System.Windows.Forms.ToolStripDropDownButton Herramientas;
    private System.Windows.Forms.ToolStripMenuItem Estructura;
    private System.Windows.Forms.ToolStripMenuItem CambiarDocumentos;
    private System.Windows.Forms.ToolStripMenuItem Parametros;
    private System.Windows.Forms.ToolStripDropDownButton Consulta;
    private System.Windows.Forms.ToolStripMenuItem Automotores;
    private System.Windows.Forms.ToolStripLabel LCantidad;
    private System.Windows.Forms.ToolStripDropDownButton Busqueda;
    private System.Windows.Forms.ToolStripMenuItem Imágenes;
    private System.Windows.Forms.ToolStripMenuItem BFoliosF;
    private System.Windows.Forms.ToolStripMenuItem BFoliosA;
    private System.Windows.Forms.ToolStripButton MRecibo;
    private System.Windows.Forms.ToolStripMenuItem MParametrosG;
    private System.Windows.Forms.ToolStripMenuItem ingresosCF;
    private System.Windows.Forms.ToolStripLabel LEscribanía;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolStripDropDownButton CajaCert;
    private System.Windows.Forms.ToolStripDropDownButton MConsulta;
    private System.Windows.Forms.ToolStripMenuItem MCRecibos;
  }
}
