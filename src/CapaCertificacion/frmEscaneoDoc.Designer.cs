namespace ZalveNo.CapaCertificacion
{
    partial class frmEscaneoDoc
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
            this.lDatos = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lDatos
            // 
            this.lDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lDatos.Location = new System.Drawing.Point(0, 0);
            this.lDatos.Name = "lDatos";
            this.lDatos.Size = new System.Drawing.Size(284, 201);
            this.lDatos.TabIndex = 0;
            // 
            // frmEscaneoDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(284, 201);
            this.Controls.Add(this.lDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Location = new System.Drawing.Point(330, 0);
            this.Name = "frmEscaneoDoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Datos del documento";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lDatos;
    }
}
