/*
 * Shows a cash report built from a table of rows handed in by the caller, and lets the user choose
 * which of nine columns the report displays. The constructor keeps the table and the condition and
 * gestor texts, and Load ticks every column. The Reporte button copies the rows, builds the
 * visibility and text parameters, binds the embedded ReportCaja.rdlc report and then reveals the
 * viewer, which stays hidden until that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZalveNo.DataSets;

namespace ZalveNo.CapaCertificacion
{
    public class frmImpresion : Form
    {
        private ToolStrip Cobranzas;
        private ToolStripButton Salir;
        private SplitContainer PReporte;
        private Button Reporte;
        private Label label1;
        private CheckedListBox checkedListBox1;
        private ReportViewer ReportCaja;
        DataSet DataSetValor = new DataSet();
        System.Data.DataTable DataTValor = new System.Data.DataTable();
        private string WCondicion = "";
        private string WGestor = "";
        private System.ComponentModel.IContainer components = null;

        public frmImpresion(System.Data.DataTable WDataTValor, string Condiciones,string Gestor)
        {
            InitializeComponent();
            DataTValor = WDataTValor;
            WCondicion = Condiciones;
            WGestor = Gestor;
        }

        private void frmImpresion_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i,true);
            }            
        }

        private void Reporte_Click(object sender, EventArgs e)
        {
            DataSet DatSCaja = new ZalveNo.DataSets.DataSetCaja();
            DataTable DT=DatSCaja.Tables[0];
            
            if (DataTValor.Rows.Count > 0)
            {
                // Clone copies only the schema, so each row is then imported one by one. An empty
                // input table returns early, which leaves the viewer hidden and any earlier report
                // unchanged.
                DT = DataTValor.Clone();
                for (int i = 0; i < DataTValor.Rows.Count; i++)
                {
                    DT.ImportRow(DataTValor.Rows[i]);
                }
            }
            else return;
            // The order must match the checked list items, because parameter i takes its value
            // from item i. For example, unticking the fifth entry, Gestor, sends GESTOR as
            // "False".
            string[] IColumn = { "FECHA", "LIBRO", "ACTA", "DESCRIPCION", "GESTOR", "FOLIOS", "DEBE", "HABER", "SALDO" };
            ReportCaja.ProcessingMode = ProcessingMode.Local;
            // Replaces the designer's RFacturaC report. The name "DataSetCaja" given below must be
            // the dataset name this report expects.
            ReportCaja.LocalReport.ReportEmbeddedResource = "ZalveNo.Listados.ReportCaja.rdlc";
            ReportParameter[] Parametros = new ReportParameter[11];
            for (int i = 0; i <= 8; i++)
            {
                Parametros[i] = new ReportParameter(IColumn[i], Convert.ToString(checkedListBox1.GetItemChecked(i)));
            }
            Parametros[9] = new ReportParameter("Condiciones", WCondicion);
            Parametros[10] = new ReportParameter("Gestores", WGestor);
            // Asignar Source 
            ReportDataSource RDCaja = new ReportDataSource();
            RDCaja.Name = "DataSetCaja";
            RDCaja.Value = DT;
            // Clearing removes the designer's DataSet1 source and the table from any previous
            // click before the new one is added.
            ReportCaja.LocalReport.DataSources.Clear();
            ReportCaja.LocalReport.DataSources.Add(RDCaja);
            //Visualiza el Reporte
            ReportCaja.LocalReport.SetParameters(Parametros); 
            ReportCaja.RefreshReport();
            ReportCaja.Visible = true;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpresion));
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.Cobranzas = new ToolStrip();
            this.Salir = new ToolStripButton();
            this.PReporte = new SplitContainer();
            this.Reporte = new Button();
            this.label1 = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.ReportCaja = new ReportViewer();
            this.Cobranzas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PReporte)).BeginInit();
            this.PReporte.Panel1.SuspendLayout();
            this.PReporte.Panel2.SuspendLayout();
            this.PReporte.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cobranzas
            // 
            this.Cobranzas.GripStyle = ToolStripGripStyle.Hidden;
            this.Cobranzas.Items.AddRange(new ToolStripItem[] {
            this.Salir});
            this.Cobranzas.Location = new Point(0, 0);
            this.Cobranzas.Name = "Cobranzas";
            this.Cobranzas.RenderMode = ToolStripRenderMode.Professional;
            this.Cobranzas.Size = new Size(1080, 39);
            this.Cobranzas.TabIndex = 32;
            this.Cobranzas.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Alignment = ToolStripItemAlignment.Right;
            this.Salir.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageAlign = ContentAlignment.MiddleLeft;
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(69, 36);
            this.Salir.Text = "&Salir";
            this.Salir.TextAlign = ContentAlignment.MiddleRight;
            this.Salir.Click += new EventHandler(this.Salir_Click);
            // 
            // PReporte
            // 
            this.PReporte.Dock = DockStyle.Fill;
            this.PReporte.FixedPanel = FixedPanel.Panel1;
            this.PReporte.IsSplitterFixed = true;
            this.PReporte.Location = new Point(0, 39);
            this.PReporte.Name = "PReporte";
            this.PReporte.Panel1.Controls.Add(this.Reporte);
            this.PReporte.Panel1.Controls.Add(this.label1);
            this.PReporte.Panel1.Controls.Add(this.checkedListBox1);
            this.PReporte.Panel2.Controls.Add(this.ReportCaja);
            this.PReporte.Size = new Size(1080, 461);
            this.PReporte.SplitterDistance = 158;
            this.PReporte.TabIndex = 33;
            // 
            // Reporte
            // 
            this.Reporte.Location = new Point(29, 195);
            this.Reporte.Name = "Reporte";
            this.Reporte.Size = new Size(95, 26);
            this.Reporte.TabIndex = 2;
            this.Reporte.Text = "Reporte";
            this.Reporte.UseVisualStyleBackColor = true;
            this.Reporte.Click += new EventHandler(this.Reporte_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(134, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Visibilidad Columnas";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Fecha",
            "Libro",
            "Acta",
            "Descripción",
            "Gestor",
            "Folios",
            "Debe",
            "Haber",
            "Saldo"});
            this.checkedListBox1.Location = new Point(12, 25);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(127, 157);
            this.checkedListBox1.TabIndex = 0;
            // 
            // ReportCaja
            // 
            this.ReportCaja.AutoScroll = true;
            this.ReportCaja.AutoSize = true;
            this.ReportCaja.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = null;
            this.ReportCaja.LocalReport.DataSources.Add(reportDataSource1);
            this.ReportCaja.LocalReport.ReportEmbeddedResource = "ZalveNo.Listados.RFacturaC.rdlc";
            this.ReportCaja.Location = new Point(0, 0);
            this.ReportCaja.Name = "ReportCaja";
            this.ReportCaja.Size = new Size(918, 461);
            this.ReportCaja.TabIndex = 34;
            this.ReportCaja.Visible = false;
            // 
            // frmImpresion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1080, 500);
            this.Controls.Add(this.PReporte);
            this.Controls.Add(this.Cobranzas);
            this.Name = "frmImpresion";
            this.Text = "Impresiones";
            this.Load += new EventHandler(this.frmImpresion_Load);
            this.Cobranzas.ResumeLayout(false);
            this.Cobranzas.PerformLayout();
            this.PReporte.Panel1.ResumeLayout(false);
            this.PReporte.Panel1.PerformLayout();
            this.PReporte.Panel2.ResumeLayout(false);
            this.PReporte.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PReporte)).EndInit();
            this.PReporte.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
