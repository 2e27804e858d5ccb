namespace ZalveNo.CapaCertificacion
{
    partial class frmCertificados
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificados));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Certif = new System.Windows.Forms.SplitContainer();
            this.Lista = new System.Windows.Forms.TreeView();
            this.PCertif = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MMLibro = new System.Windows.Forms.ToolStripButton();
            this.MLibro = new System.Windows.Forms.ToolStripLabel();
            this.Busqueda = new System.Windows.Forms.ToolStripButton();
            this.Alta = new System.Windows.Forms.ToolStripButton();
            this.MFolios = new System.Windows.Forms.ToolStripButton();
            this.MIndice = new System.Windows.Forms.ToolStripDropDownButton();
            this.MIndiceP = new System.Windows.Forms.ToolStripMenuItem();
            this.MImagenes = new System.Windows.Forms.ToolStripMenuItem();
            this.MFaltantes = new System.Windows.Forms.ToolStripMenuItem();
            this.dtConsulta = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Certif)).BeginInit();
            this.Certif.Panel1.SuspendLayout();
            this.Certif.Panel2.SuspendLayout();
            this.Certif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCertif)).BeginInit();
            this.PCertif.Panel1.SuspendLayout();
            this.PCertif.Panel2.SuspendLayout();
            this.PCertif.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // Certif
            // 
            this.Certif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Certif.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Certif.IsSplitterFixed = true;
            this.Certif.Location = new System.Drawing.Point(0, 0);
            this.Certif.Name = "Certif";
            // 
            // Certif.Panel1
            // 
            this.Certif.Panel1.Controls.Add(this.Lista);
            // 
            // Certif.Panel2
            // 
            this.Certif.Panel2.Controls.Add(this.PCertif);
            this.Certif.Size = new System.Drawing.Size(1299, 560);
            this.Certif.SplitterDistance = 241;
            this.Certif.TabIndex = 1;
            // 
            // Lista
            // 
            this.Lista.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lista.ForeColor = System.Drawing.Color.White;
            this.Lista.Location = new System.Drawing.Point(0, 0);
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(241, 560);
            this.Lista.TabIndex = 9;
            this.Lista.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Lista_AfterSelect);
            // 
            // PCertif
            // 
            this.PCertif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCertif.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.PCertif.Location = new System.Drawing.Point(0, 0);
            this.PCertif.Name = "PCertif";
            this.PCertif.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // PCertif.Panel1
            // 
            this.PCertif.Panel1.AutoScroll = true;
            this.PCertif.Panel1.Controls.Add(this.toolStrip1);
            // 
            // PCertif.Panel2
            // 
            this.PCertif.Panel2.Controls.Add(this.dtConsulta);
            this.PCertif.Size = new System.Drawing.Size(1054, 560);
            this.PCertif.SplitterDistance = 61;
            this.PCertif.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMLibro,
            this.MLibro,
            this.Busqueda,
            this.Alta,
            this.MFolios,
            this.MIndice});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1054, 60);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // MMLibro
            // 
            this.MMLibro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MMLibro.Image = ((System.Drawing.Image)(resources.GetObject("MMLibro.Image")));
            this.MMLibro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MMLibro.ImageTransparentColor = System.Drawing.Color.White;
            this.MMLibro.Name = "MMLibro";
            this.MMLibro.Size = new System.Drawing.Size(36, 57);
            this.MMLibro.Text = "Libro";
            this.MMLibro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MMLibro.ToolTipText = "Ingreso a Libro para modificar";
            this.MMLibro.Click += new System.EventHandler(this.MMLibro_Click);
            // 
            // MLibro
            // 
            this.MLibro.AutoSize = false;
            this.MLibro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MLibro.Name = "MLibro";
            this.MLibro.Size = new System.Drawing.Size(400, 36);
            // 
            // Busqueda
            // 
            this.Busqueda.AutoSize = false;
            this.Busqueda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Busqueda.Image = ((System.Drawing.Image)(resources.GetObject("Busqueda.Image")));
            this.Busqueda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Busqueda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Busqueda.Name = "Busqueda";
            this.Busqueda.Size = new System.Drawing.Size(130, 57);
            this.Busqueda.Text = "Búsqueda";
            this.Busqueda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Busqueda.Click += new System.EventHandler(this.Busqueda_Click);
            // 
            // Alta
            // 
            this.Alta.AutoSize = false;
            this.Alta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Alta.Image = ((System.Drawing.Image)(resources.GetObject("Alta.Image")));
            this.Alta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Alta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Alta.Name = "Alta";
            this.Alta.Size = new System.Drawing.Size(130, 57);
            this.Alta.Text = "Alta de acta";
            this.Alta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // MFolios
            // 
            this.MFolios.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.MFolios.BackColor = System.Drawing.Color.Transparent;
            this.MFolios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MFolios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MFolios.Image = ((System.Drawing.Image)(resources.GetObject("MFolios.Image")));
            this.MFolios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MFolios.Name = "MFolios";
            this.MFolios.Size = new System.Drawing.Size(46, 57);
            this.MFolios.Text = "Folios";
            this.MFolios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MIndice
            // 
            this.MIndice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MIndiceP,
            this.MImagenes,
            this.MFaltantes});
            this.MIndice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MIndice.Image = ((System.Drawing.Image)(resources.GetObject("MIndice.Image")));
            this.MIndice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MIndice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MIndice.Name = "MIndice";
            this.MIndice.Size = new System.Drawing.Size(150, 57);
            this.MIndice.Text = "Impresión/Generación";
            this.MIndice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MIndiceP
            // 
            this.MIndiceP.Name = "MIndiceP";
            this.MIndiceP.Size = new System.Drawing.Size(222, 22);
            this.MIndiceP.Text = "Indice de Libro";
            this.MIndiceP.Click += new System.EventHandler(this.MIndiceP_Click);
            // 
            // MImagenes
            // 
            this.MImagenes.Name = "MImagenes";
            this.MImagenes.Size = new System.Drawing.Size(222, 22);
            this.MImagenes.Text = "Documentos escaneados";
            this.MImagenes.Click += new System.EventHandler(this.MImagenes_Click);
            // 
            // MFaltantes
            // 
            this.MFaltantes.Name = "MFaltantes";
            this.MFaltantes.Text = "Actas faltantes";
            this.MFaltantes.Click += new System.EventHandler(this.MFaltantes_Click);
            // 
            // dtConsulta
            // 
            this.dtConsulta.AllowUserToAddRows = false;
            this.dtConsulta.AllowUserToDeleteRows = false;
            this.dtConsulta.AllowUserToOrderColumns = true;
            this.dtConsulta.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dtConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtConsulta.BackgroundColor = System.Drawing.SystemColors.WindowFrame;
            this.dtConsulta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtConsulta.GridColor = System.Drawing.SystemColors.Control;
            this.dtConsulta.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtConsulta.Location = new System.Drawing.Point(0, 0);
            this.dtConsulta.Name = "dtConsulta";
            this.dtConsulta.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtConsulta.RowHeadersVisible = false;
            this.dtConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtConsulta.Size = new System.Drawing.Size(1054, 495);
            this.dtConsulta.TabIndex = 5;
            this.dtConsulta.Visible = false;
            this.dtConsulta.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtConsulta_CellClick);
            this.dtConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtConsulta_CellContentClick);
            // 
            // Timer1
            // 
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmCertificados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 560);
            this.Controls.Add(this.Certif);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCertificados";
            this.Text = "frmCertificados";
            this.Load += new System.EventHandler(this.frmCertificados_Load);
            this.Certif.Panel1.ResumeLayout(false);
            this.Certif.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Certif)).EndInit();
            this.Certif.ResumeLayout(false);
            this.PCertif.Panel1.ResumeLayout(false);
            this.PCertif.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCertif)).EndInit();
            this.PCertif.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer Certif;
        private System.Windows.Forms.TreeView Lista;
        private System.Windows.Forms.SplitContainer PCertif;
        private System.Windows.Forms.DataGridView dtConsulta;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Alta;
        private System.Windows.Forms.ToolStripButton Busqueda;
        private System.Windows.Forms.ToolStripLabel MLibro;
        private System.Windows.Forms.ToolStripButton MFolios;
        private System.Windows.Forms.ToolStripDropDownButton MIndice;
        private System.Windows.Forms.ToolStripMenuItem MIndiceP;
        private System.Windows.Forms.ToolStripMenuItem MImagenes;
        private System.Windows.Forms.ToolStripMenuItem MFaltantes;
        private System.Windows.Forms.ToolStripButton MMLibro;
        public System.Windows.Forms.Timer Timer1;
    }
}
