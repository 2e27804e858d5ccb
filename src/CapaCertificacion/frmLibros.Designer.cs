namespace ZalveNo.CapaCertificacion
{
    partial class frmLibros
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
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textLibro = new System.Windows.Forms.TextBox();
            this.textPaginas = new System.Windows.Forms.TextBox();
            this.textAvisoAN = new System.Windows.Forms.TextBox();
            this.textAvisoF = new System.Windows.Forms.TextBox();
            this.textCodigo = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(334, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(70, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(40, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Text = "N° de Libro";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Text = "Cantidad de Actas (páginas)";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Text = "Aviso folios Cert.Firmas";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 145);
            this.label4.Name = "label4";
            this.label4.Text = "Aviso folios Fotocopias";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 175);
            this.label5.Name = "label5";
            this.label5.Text = "Código";
            // 
            // text boxes
            // 
            this.textLibro.Location = new System.Drawing.Point(200, 52);
            this.textLibro.Name = "textLibro";
            this.textLibro.Size = new System.Drawing.Size(110, 20);
            this.textLibro.TabIndex = 1;
            this.textPaginas.Location = new System.Drawing.Point(200, 82);
            this.textPaginas.Name = "textPaginas";
            this.textPaginas.Size = new System.Drawing.Size(110, 20);
            this.textPaginas.TabIndex = 2;
            this.textAvisoAN.Location = new System.Drawing.Point(200, 112);
            this.textAvisoAN.Name = "textAvisoAN";
            this.textAvisoAN.Size = new System.Drawing.Size(110, 20);
            this.textAvisoAN.TabIndex = 3;
            this.textAvisoAN.Text = "0";
            this.textAvisoF.Location = new System.Drawing.Point(200, 142);
            this.textAvisoF.Name = "textAvisoF";
            this.textAvisoF.Size = new System.Drawing.Size(110, 20);
            this.textAvisoF.TabIndex = 4;
            this.textAvisoF.Text = "0";
            this.textCodigo.Location = new System.Drawing.Point(200, 172);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(110, 20);
            this.textCodigo.TabIndex = 5;
            // 
            // frmLibros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 211);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.textAvisoF);
            this.Controls.Add(this.textAvisoAN);
            this.Controls.Add(this.textPaginas);
            this.Controls.Add(this.textLibro);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLibros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Libros";
            this.Load += new System.EventHandler(this.frmLibros_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textLibro;
        private System.Windows.Forms.TextBox textPaginas;
        private System.Windows.Forms.TextBox textAvisoAN;
        private System.Windows.Forms.TextBox textAvisoF;
        private System.Windows.Forms.TextBox textCodigo;
    }
}
