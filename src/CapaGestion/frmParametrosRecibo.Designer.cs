namespace ZalveNo.CapaGestion
{
    partial class frmParametrosRecibo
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textCUIT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textPUNTO_VENTA = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textPFX = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textCLAVE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textLICENCIA = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Grabar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(360, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Grabar
            // 
            this.Grabar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Grabar.Name = "Grabar";
            this.Grabar.Text = "Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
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
            this.label1.Text = "CUIT";
            // 
            // textCUIT
            // 
            this.textCUIT.Location = new System.Drawing.Point(12, 67);
            this.textCUIT.Name = "textCUIT";
            this.textCUIT.Size = new System.Drawing.Size(150, 20);
            this.textCUIT.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Punto de venta";
            // 
            // textPUNTO_VENTA
            // 
            this.textPUNTO_VENTA.Location = new System.Drawing.Point(180, 67);
            this.textPUNTO_VENTA.Name = "textPUNTO_VENTA";
            this.textPUNTO_VENTA.Size = new System.Drawing.Size(80, 20);
            this.textPUNTO_VENTA.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 97);
            this.label3.Name = "label3";
            this.label3.Text = "Certificado (AFIP_PFX)";
            // 
            // textPFX
            // 
            this.textPFX.Location = new System.Drawing.Point(12, 114);
            this.textPFX.Name = "textPFX";
            this.textPFX.Size = new System.Drawing.Size(150, 20);
            this.textPFX.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 97);
            this.label4.Name = "label4";
            this.label4.Text = "Clave del certificado";
            // 
            // textCLAVE
            // 
            this.textCLAVE.Location = new System.Drawing.Point(180, 114);
            this.textCLAVE.Name = "textCLAVE";
            this.textCLAVE.Size = new System.Drawing.Size(150, 20);
            this.textCLAVE.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 144);
            this.label5.Name = "label5";
            this.label5.Text = "Licencia";
            // 
            // textLICENCIA
            // 
            this.textLICENCIA.Location = new System.Drawing.Point(12, 161);
            this.textLICENCIA.Name = "textLICENCIA";
            this.textLICENCIA.Size = new System.Drawing.Size(150, 20);
            this.textLICENCIA.TabIndex = 5;
            // 
            // frmParametrosRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Controls.Add(this.textLICENCIA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textCLAVE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textPFX);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textPUNTO_VENTA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textCUIT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmParametrosRecibo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parámetros del recibo";
            this.Load += new System.EventHandler(this.frmParametrosRecibo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textCUIT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textPUNTO_VENTA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textPFX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textCLAVE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textLICENCIA;
    }
}
