/*
 * Handlers on the certificate form that open Chrome at a justice site, attach a chosen PDF to the
 * current certificate, show delete buttons for the focused party or certificate row, and release
 * form components. A chosen PDF goes from the file dialog to SavePDFCapture, which needs positive
 * whole numbers in textBox2 and textBox3 before it builds a destination name from WC_REGISTRO,
 * WC_LIBRO and those two values. The browser is kept in the shared driver field, and Cerrar_Driver
 * is called before that field is replaced.
 */
using Microsoft.CSharp;
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using OpenQA.Selenium.Chrome;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        void DNRPA_Click(object sender, EventArgs e)
        {

            Cerrar_Driver();
            var service = ChromeDriverService.CreateDefaultService();
            service.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();


            // Any failure while starting Chrome or navigating is caught and ignored, so the click
            // then has no visible effect.
            try
            {
                driver = new ChromeDriver(service, options);
                driver.Navigate().GoToUrl("https://www2.jus.gov.ar/site/#!/");

                try
                {
                    driver.Manage().Window.Maximize();
                    // With a ten-minute implicit wait, element lookups on this driver can block up
                    // to that long before failing.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);

                }
                catch { }

            }
            catch { }

        }

        void MAsociarPDF_Click(object sender, EventArgs e)
        {
            OpenFileDialog Archivo = new OpenFileDialog();

            Archivo.Filter = "PDF Files (*.pdf)|*.pdf";
 
            Archivo.FilterIndex = 4;
            Archivo.Title = "Selección de PDF";
            

            if (Archivo.ShowDialog() == DialogResult.OK)
            {
                SavePDFCapture(Archivo.FileName);
            }
        }

        void SavePDFCapture(string Nombre)
        {
            // ACTA and FOLIO must both be numeric and above zero; otherwise a message is shown and
            // the method returns before anything is copied.
            if (!ZalveNo.Clases.Varias.EsNumero(textBox2.Text))
            {
                System.Windows.Forms.MessageBox.Show("Antes de digitalizar una imagen debe cargar el ACTA del certificado");
                textBox2.Focus();
                return;
            }

            if (Convert.ToInt32(textBox2.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Antes de digitalizar una imagen debe cargar el ACTA del certificado");
                textBox2.Focus();
                return;
            }

            if (!ZalveNo.Clases.Varias.EsNumero(textBox3.Text))
            {
                System.Windows.Forms.MessageBox.Show("Antes de digitalizar una imagen debe cargar el FOLIO del certificado");

                textBox2.Focus();
                return;
            }

            if (Convert.ToInt32(textBox3.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Antes de digitalizar una imagen debe cargar el FOLIO del certificado");
                textBox2.Focus();
                return;
            }

            frmImagnesCert tt = new frmImagnesCert(WC_REGISTRO, WC_LIBRO, Convert.ToInt32(textBox2.Text), Convert.ToInt32(textBox3.Text));

            // For example, WC_REGISTRO 5, WC_LIBRO 2, ACTA 10 and FOLIO 3 give
            // ImagenesActas\R5L2A10F3.pdf beside the executable.
            string PNG = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) +
               "\\ImagenesActas\\R" + WC_REGISTRO + "L" + WC_LIBRO + "A" + Convert.ToInt32(textBox2.Text) + "F" + Convert.ToInt32(textBox3.Text) + ".pdf";

            int i = 0;
            // If that name is taken, suffixes are tried in order (R5L2A10F3-1.pdf, then -2, and so
            // on) until a free name is found, so earlier files are not overwritten.
            while (File.Exists(PNG))
            {
                i++;
                PNG = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) +
                "\\ImagenesActas\\R" + WC_REGISTRO + "L" + WC_LIBRO + "A" + Convert.ToInt32(textBox2.Text) + "F" + Convert.ToInt32(textBox3.Text) + "-" + i + ".pdf";
            }

            // The chosen file is copied, not moved, so the original stays where it was.
            File.Copy(Nombre, PNG);

            return;

        }

        void dtPartes_Enter(object sender, EventArgs e)
        {
            // With no rows there is no current row to read, so the button is left as it was.
            if (dtPartes.Rows.Count == 0)
                return;
            BRequirente.Text= "Borrar requirente " + dtPartes.CurrentRow.Cells["APELLIDO"].Value.ToString() + " " + dtPartes.CurrentRow.Cells["NOMBRES"].Value.ToString();
            BRequirente.Visible = true;
        }

        private void dtCertificado_Enter(object sender, EventArgs e)
        {
            if (dtCertificado.Rows.Count == 0)
                return;
            BCertificado.Text = "Borrar certificado " + dtCertificado.CurrentRow.Cells["TCERTIFICADO"].Value.ToString();
            BCertificado.Visible = true;
        }

        private void Ingreso_Click(object sender, EventArgs e)
        {
            Ingreso_Colegio_Escribanos("Ingreso");
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
