/*
 * These tests scan and browse identity documents through the certification forms, using camera
 * frames that are written to an image file. The test sets ZALVENO_CAMARA to that file, and between
 * the two captures it swaps the file's contents, so frmCamara reads the front first and the back
 * second. Results are checked in three places: the IMAGENES table, the image folder in
 * Program.Variables.WImagenesMG, and the shared fields RDocumento, REjemplar and WArray. Each test
 * first calls Entorno.BaseNueva, and then either runs the scan itself or uses a scan as the setup
 * for the browse and rename screens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveNo.CapaCertificacion;

namespace ZalveNo.Tests
{
    /// <summary>
    /// Scanning and browsing ID documents with camera frames made here: ZALVENO_CAMARA names one image file, the
    /// camera stand-in's only device, and the test replaces that file to show the camera the front, then the back.
    /// </summary>
    public class ImagenesTests
    {
        // Short DNI barcode layout: procedure@surname@names@sex@number@copy@birth@issue@...
        const string DNI = "00123456789@PEREZ@JUAN@M@12345678@A@01/01/1980@15/03/2015@200";
        /// <summary>
        /// The path is static, so every test uses the same file, and each Mostrar call replaces
        /// whatever frame the last test left there.
        /// </summary>
        static readonly string Camara = Path.Combine(Entorno.Temporal("camara"), "camara.png");

        /// <summary>
        /// Renders the text as a PDF417 barcode on a 500 by 200 bitmap with a 10-pixel margin. This
        /// is the same size as Blanco, so the front and back frames of a scan match in size.
        /// </summary>
        static Bitmap Codigo(string texto)
        {
            var w = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.PDF_417, Options = new ZXing.Common.EncodingOptions { Width = 500, Height = 200, Margin = 10 } };
            return w.Write(texto);
        }

        /// <summary>
        /// A white frame with a navy block and no barcode. It serves as the front of a scan, and as
        /// a back that has nothing to decode.
        /// </summary>
        static Bitmap Blanco()
        {
            var b = new Bitmap(500, 200);
            using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); g.FillRectangle(Brushes.Navy, 20, 20, 150, 160); }
            return b;
        }

        /// <summary>Shows the camera this image: written beside it and moved into place, so no half file is read.</summary>
        static void Mostrar(Bitmap imagen)
        {
            imagen.Save(Camara + ".png");
            // File.Move throws when the destination already exists, so the old frame is deleted
            // first. On the first call the file is missing, and File.Delete does not throw in that
            // case.
            File.Delete(Camara);
            File.Move(Camara + ".png", Camara);
        }

        /// <summary>
        /// Returns the form of type T that comes last in OpenForms, reading it on the UI thread.
        /// Last throws if no such form is open.
        /// </summary>
        static T Abierta<T>() where T : Form => Ui.Ejecutar(() => Application.OpenForms.OfType<T>().Last());

        /// <summary>
        /// The list is copied with ToList before any form is closed, because closing a form removes
        /// it from OpenForms while the loop is running.
        /// </summary>
        static void CerrarVentanas() => Ui.Ejecutar(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Namespace == "ZalveNo.CapaCertificacion").ToList()) f.Close(); });

        /// <summary>frmEscaneo through frmCamara: front captured, then back, then saved.</summary>
        static void Escanear(string documento, Bitmap frente, Bitmap dorso)
        {
            // The variable is set before the forms open, so the camera form finds the file that
            // Mostrar writes.
            Environment.SetEnvironmentVariable("ZALVENO_CAMARA", Camara);
            Mostrar(frente);
            var esc = Ui.Ejecutar(() => { var f = new frmEscaneo(documento, "", true); f.Show(); return f; });
            Ui.Click(esc, "Camara");
            var cam = Abierta<frmCamara>();
            // The 800 ms pause lets the camera form show the front frame before the first capture.
            // The pause after the swap is longer, so the back frame has time to replace it.
            Ui.Esperar(800);
            Ui.Click(cam, "Ejecutar");
            Mostrar(dorso);
            Ui.Esperar(1200);
            Ui.Click(cam, "Ejecutar");
            // Salir closes the camera form before Grabar, and Grabar stores both captures along
            // with the data read from the back.
            Ui.Click(cam, "Salir");
            Ui.Click(esc, "Grabar");
            CerrarVentanas();
        }

        [Fact]
        public void Escaneo_GrabaImagenesYDevuelveElDocumentoLeido()
        {
            Entorno.BaseNueva();
            // No document number is given. The number comes from the barcode on the back: split on
            // '@', field 4 gives 12345678 and field 5 gives the copy letter A.
            Escanear("", Blanco(), Codigo(DNI));

            // Single fails unless the scan stored exactly one row.
            var fila = Entorno.Tabla("SELECT * FROM IMAGENES").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("12345678", fila["DOCUMENTO"].ToString());
            Assert.Equal("A", fila["EJEMPLAR"].ToString());
            Assert.Equal(96, Convert.ToInt32(fila["C_DOCUMENTO"]));
            Assert.Equal(DNI, fila["DIGITALIZACION"].ToString());
            // NOMBRE_A is the copy letter, "DNI", the number, a hyphen, the row's ID_IMAGEN and
            // ".jpg". With ID_IMAGEN 1, for example, this gives "A DNI12345678-1.jpg".
            Assert.Equal("A DNI12345678-" + fila["ID_IMAGEN"] + ".jpg", fila["NOMBRE_A"].ToString());
            // WImagenesMG is joined to the file name by plain concatenation, so the folder path
            // has to end with its separator.
            Assert.True(File.Exists(Program.Variables.WImagenesMG + fila["NOMBRE_A"]));
            Assert.True(File.Exists(Program.Variables.WImagenesMG + fila["NOMBRE_R"]));
            Assert.Equal("12345678", Program.Variables.RDocumento);
            Assert.Equal("A", Program.Variables.REjemplar);
        }

        [Fact]
        public void Escaneo_SinCodigoLegibleDejaRDocumentoVacio()
        {
            Entorno.BaseNueva();
            // This time the number is typed in and both frames are blank. The row is stored under
            // 30111222, with an empty DIGITALIZACION and no number read back.
            Escanear("30111222", Blanco(), Blanco());

            Assert.Equal("", Program.Variables.RDocumento);
            Assert.Equal("", Entorno.Escalar("SELECT DIGITALIZACION FROM IMAGENES WHERE DOCUMENTO = '30111222'").ToString());
        }

        [Fact]
        public void Digitalizar_DecodificaElCodigoDelDocumento()
        {
            Entorno.BaseNueva();
            Environment.SetEnvironmentVariable("ZALVENO_CAMARA", Camara);
            Mostrar(Codigo(DNI));
            // frmDigitalizar reads the camera on its own once it is shown. No button is pressed;
            // the test just waits for a frame to be decoded.
            var dig = Ui.Ejecutar(() => { var f = new frmDigitalizar(); f.Show(); return f; });
            Ui.Esperar(1200);

            Assert.Equal(DNI, Program.Variables.WArray);
            Assert.Contains("12345678", Ui.Ejecutar(() => Ui.Campo<Label>(dig, "lCodigo").Text));
            // Decoding also opens frmEscaneoDoc, which lists the parsed fields, including the
            // surname.
            Assert.Contains("PEREZ", Ui.Ejecutar(() => Ui.Campo<Label>(Abierta<frmEscaneoDoc>(), "lDatos").Text));
            CerrarVentanas();
        }

        [Fact]
        public void Documentos_ListaElDocumentoYAbreSuImagen()
        {
            Entorno.BaseNueva();
            Escanear("", Blanco(), Codigo(DNI));
            var doc = Ui.Ejecutar(() => { var f = new frmDocumentos(); f.Show(); return f; });
            Ui.Ejecutar(() => Ui.Campo<TextBox>(doc, "textBox1").Text = "12345678");
            Ui.Click(doc, "Buscar");

            var grilla = Ui.Campo<DataGridView>(doc, "dtImagenes");
            Assert.Equal(1, Ui.Ejecutar(() => grilla.Rows.Count));
            Assert.Contains("12345678", Ui.Ejecutar(() => grilla.Rows[0].Cells["DOCUMENTO"].Value.ToString()));
            // The private click handler is called through reflection, on column DA of row 0. It
            // opens frmFotoDir, whose title ends with the file name of the stored front image.
            Ui.Ejecutar(() => doc.GetType().GetMethod("dtImagenes_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(doc, new object[] { grilla, new DataGridViewCellEventArgs(grilla.Columns["DA"].Index, 0) }));
            Assert.EndsWith("A DNI12345678-" + Entorno.Escalar("SELECT ID_IMAGEN FROM IMAGENES") + ".jpg", Ui.Ejecutar(() => Abierta<frmFotoDir>().Text));
            CerrarVentanas();
        }

        [Fact]
        public void ControlDocumentos_CambiaElDocumentoYLosNombresDeArchivo()
        {
            Entorno.BaseNueva();
            Escanear("", Blanco(), Codigo(DNI));
            // The id is read before the rename, because the new file name keeps the id and changes
            // only the number.
            int id = Convert.ToInt32(Entorno.Escalar("SELECT ID_IMAGEN FROM IMAGENES"));
            var ctl = Ui.Ejecutar(() => { var f = new frmControlDocumentos(); f.Show(); return f; });
            Ui.Ejecutar(() => Ui.Campo<TextBox>(ctl, "textBox1").Text = "12345678");
            Ui.Click(ctl, "Buscar");
            var grilla = Ui.Campo<DataGridView>(ctl, "dtImagenes");
            // Row 0 is made current and its first cell is ticked, so the rename applies to that
            // row.
            Ui.Ejecutar(() => { grilla.CurrentCell = grilla.Rows[0].Cells["DOCUMENTO"]; grilla.Rows[0].Cells[0].Value = true; });
            // Any form other than frmCambiarDocumento is closed. The new number is typed in, and
            // Aceptar is posted to the dialog's own message loop.
            Ui.Responder(f =>
            {
                if (!(f is frmCambiarDocumento)) { Ui.Cerrar(f); return; }
                Ui.Campo<TextBox>(f, "textDocumento").Text = "99888777";
                // Clicked from the dialog's own loop, so the confirmation it raises is answered by the next timer tick.
                f.BeginInvoke((Action)(() => Ui.Campo<Button>(f, "Aceptar").PerformClick()));
            });
            Ui.Click(ctl, "CambiarD");

            var fila = Entorno.Tabla("SELECT * FROM IMAGENES").Rows[0];
            Assert.Equal("99888777", fila["DOCUMENTO"].ToString());
            Assert.Equal("A DNI99888777-" + id + ".jpg", fila["NOMBRE_A"].ToString());
            Assert.True(File.Exists(Program.Variables.WImagenesMG + fila["NOMBRE_A"]));
            // The file under the old name must be gone, which shows the image was renamed rather
            // than copied.
            Assert.False(File.Exists(Program.Variables.WImagenesMG + "A DNI12345678-" + id + ".jpg"));
            CerrarVentanas();
        }
    }
}
