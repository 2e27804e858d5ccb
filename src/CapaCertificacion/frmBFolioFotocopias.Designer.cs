namespace ZalveNo.CapaCertificacion
{
    partial class frmBFolioFotocopias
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
            this.ListaFolios = new System.Windows.Forms.CheckedListBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folios de fotocopias";
            // 
            // ListaFolios
            // 
            this.ListaFolios.CheckOnClick = true;
            this.ListaFolios.FormattingEnabled = true;
            this.ListaFolios.Location = new System.Drawing.Point(12, 28);
            this.ListaFolios.Name = "ListaFolios";
            this.ListaFolios.Size = new System.Drawing.Size(200, 259);
            this.ListaFolios.TabIndex = 1;
            // 
            // Confirmar
            // 
            this.Confirmar.Location = new System.Drawing.Point(12, 296);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(95, 25);
            this.Confirmar.TabIndex = 2;
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.UseVisualStyleBackColor = true;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Location = new System.Drawing.Point(117, 296);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(95, 25);
            this.Salir.TabIndex = 3;
            this.Salir.Text = "&Salir";
            this.Salir.UseVisualStyleBackColor = true;
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmBFolioFotocopias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 331);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ListaFolios);
            this.Controls.Add(this.Confirmar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBFolioFotocopias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de folios";
            this.Load += new System.EventHandler(this.frmBFolioFotocopias_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox ListaFolios;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
    }
}
