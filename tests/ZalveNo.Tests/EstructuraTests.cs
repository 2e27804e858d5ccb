/*
 * Exercises the catalogue forms and the certificate text forms. Results come back either through
 * Program.Variables after a button press (WC_Entero from the type picker, WArray from
 * frmCertificado, WLeyenda1 from frmLeyenda) or through the table that frmArchivos maintains,
 * which is chosen by the name given to its constructor. Permisos seeds user 1 with profile 1 and a
 * list of program codes, and those codes decide which toolbar buttons frmArchivos shows. In
 * frmArchivos a deletion is Baja followed by Agregar, the same button that stores an Alta.
 */
using System;
using System.Windows.Forms;
using ZalveNo.CapaCertificacion;
using Xunit;

namespace ZalveNo.Tests
{
    /// <summary>Certificate types, lookup tables, certificate text and party note (frmTipoCertificado,
    /// frmArchivos, frmCertificado, frmLeyenda).</summary>
    public class EstructuraTests
    {
        public EstructuraTests() { Entorno.BaseNueva(); }

        /// <summary>
        /// Short form of Ui.Campo&lt;T&gt;, passing the form and the control name through
        /// unchanged.
        /// </summary>
        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        /// <summary>
        /// The form is built and shown inside one delegate given to Ui.Ejecutar, and the shown form
        /// is returned.
        /// </summary>
        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        [Fact]
        public void TipoElegidoVuelveEnWC_EnteroYCeroAlCancelar()
        {
            // Types 4 and 6 have C_VERSION_CERTIFICADO 1 and type 9 has 2. The list must hold only
            // the first two.
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES (4, 'C', 'Firma', 1), (6, 'C', 'Poder', 1), (9, 'C', 'Otra version', 2)");
            var frm = Abrir(() => new frmTipoCertificado());
            Ui.Ejecutar(() =>
            {
                var lista = C<ListBox>(frm, "listTipos");
                Assert.Equal(2, lista.Items.Count);
                // Selecting by value 6 picks type 6 by its C_TIPO, which Aceptar then copies into
                // WC_Entero.
                lista.SelectedValue = 6;
            });
            Ui.Click(frm, "Aceptar");
            Assert.Equal(6, Program.Variables.WC_Entero);

            frm = Abrir(() => new frmTipoCertificado());
            Ui.Click(frm, "Cancelar");
            // WC_Entero still held 6 from the first pick, so Cancelar must write 0 rather than
            // leave the old value.
            Assert.Equal(0, Program.Variables.WC_Entero);
        }

        [Fact]
        public void AutorizacionSeAgregaNoSeBorraEnUsoYSeBorraLibre()
        {
            Permisos(114, 115, 116);
            var frm = Abrir(() => new frmArchivos("T_AUTORIZACIONES"));
            Ui.Click(frm, "Alta");
            Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text = "PODER ESPECIAL");
            Ui.Click(frm, "Agregar");
            // The key is read back by description because the form, not the test, assigns it.
            int id = Convert.ToInt32(Entorno.Escalar("SELECT C_AUTORIZACION FROM T_AUTORIZACIONES WHERE DESCRIPCION = 'PODER ESPECIAL'"));

            // Act 5 refers to the new authorization, which blocks its deletion until the act is
            // gone.
            Entorno.Sql("INSERT INTO ACTAS (C_ACTA, C_LIBRO, C_NOTARIO, ACTA, FOLIO, FECHA, C_AUTORIZACION) VALUES (5, 1, 1, 1, 1, '2024-03-05', @ID)", ("@ID", id));
            // Selects row 0 of dtDesc, presses Baja and confirms with Agregar. The same steps run
            // again after the act is removed.
            Action borrar = () =>
            {
                Fila(frm, 0);
                Ui.Click(frm, "Baja");
                Ui.Click(frm, "Agregar");
            };
            borrar();
            // The message names 5, the C_ACTA key of the act, not its ACTA number 1.
            Assert.Contains(Ui.Textos, t => t != null && t.Contains("pertenece al ACTA 5"));
            Assert.Equal(1, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM T_AUTORIZACIONES")));

            Entorno.Sql("DELETE FROM ACTAS");
            borrar();
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM T_AUTORIZACIONES")));
            Ui.Ejecutar(() => frm.Close());
        }

        /// <summary>
        /// Inserts user 1 with profile 1 and one PERMISOS row per code, all for profile 1. The
        /// tests call it once per fact, since each call inserts user 1 again.
        /// </summary>
        static void Permisos(params int[] programas)
        {
            Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, C_PERFIL, APYNOM) VALUES (1, 1, 'OPERADOR')");
            foreach (int p in programas) Entorno.Sql("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (1, @P)", ("@P", p));
        }

        /// <summary>
        /// Sets CurrentCell on the DESCRIPCION cell of the given row of dtDesc. That is how the
        /// tests choose the row that Baja or Modificar acts on.
        /// </summary>
        static void Fila(Form frm, int fila)
        {
            Ui.Ejecutar(() => { var dt = C<DataGridView>(frm, "dtDesc"); dt.CurrentCell = dt.Rows[fila].Cells["DESCRIPCION"]; });
        }

        [Fact]
        public void TipoDeImagenSeBorraSoloConElPermisoDeBorrarTiposDeImagen()
        {
            // Codes 61, 62 and 74 alone leave Baja hidden. Adding code 60 below makes it visible
            // and lets the deletion go through.
            Permisos(61, 62, 74);
            var frm = Abrir(() => new frmArchivos("T_IMAGENES"));
            Assert.False(Ui.Ejecutar(() => C<ToolStripButton>(frm, "Baja").Visible));
            Ui.Ejecutar(() => frm.Close());

            Entorno.Sql("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (1, 60)");
            frm = Abrir(() => new frmArchivos("T_IMAGENES"));
            Assert.True(Ui.Ejecutar(() => C<ToolStripButton>(frm, "Baja").Visible));
            Fila(frm, 0);
            Ui.Click(frm, "Baja");
            Ui.Click(frm, "Agregar");
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM T_IMAGENES")));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void TipoDeSociedadLibreSeBorraYTrasCancelarUnaBajaSeAgregaOtro()
        {
            Permisos(94, 95, 96);
            Entorno.Sql("INSERT INTO T_SOCIEDADES (C_T_SOCIEDAD, DESCRIPCION, DESCRIPCION_CORTA) VALUES (1, 'SOCIEDAD ANONIMA', 'SA'), (2, 'SOCIEDAD COLECTIVA', 'SC')");
            var frm = Abrir(() => new frmArchivos("T_SOCIEDADES"));
            // Baja followed by Cancelar must leave the form where Alta works and textDesc2, the
            // short name, is editable.
            Fila(frm, 0);
            Ui.Click(frm, "Baja");
            Ui.Click(frm, "Cancelar");
            Ui.Click(frm, "Alta");
            Ui.Ejecutar(() =>
            {
                C<TextBox>(frm, "textBox1").Text = "SOCIEDAD DE RESPONSABILIDAD LIMITADA";
                Assert.True(C<TextBox>(frm, "textDesc2").Enabled);
                C<TextBox>(frm, "textDesc2").Text = "SRL";
            });
            Ui.Click(frm, "Agregar");
            // textDesc2 is stored as DESCRIPCION_CORTA of the new row.
            Assert.Equal("SRL", Entorno.Escalar("SELECT DESCRIPCION_CORTA FROM T_SOCIEDADES WHERE DESCRIPCION = 'SOCIEDAD DE RESPONSABILIDAD LIMITADA'"));

            Fila(frm, 1);   // SOCIEDAD COLECTIVA, which no company has
            Ui.Click(frm, "Baja");
            Ui.Click(frm, "Agregar");
            Assert.Equal(0, Convert.ToInt32(Entorno.Escalar("SELECT COUNT(*) FROM T_SOCIEDADES WHERE C_T_SOCIEDAD = 2")));
            Ui.Ejecutar(() => frm.Close());
        }

        [Fact]
        public void TiposDeCertificadoConGuionYDeVehiculosSeListanConSuModelo()
        {
            Permisos(52, 53, 54, 59);
            Entorno.Sql("INSERT INTO NOTARIOS (C_NOTARIO, C_REGISTRO, PREFIJO, C_VERSION_CERTIFICADO) VALUES (1, 1, 'ESC. PEREZ', 1)");
            // Version 1 has one model for C_TIPO 1 and one for C_TIPO 2. The plain certificate
            // form shows the first, and the vehicle form offers the second.
            Entorno.Sql("INSERT INTO T_VERSION_CERTIFICACION (C_VERSION, C_TIPO, DESCRIPCION) VALUES (1, 1, 'Modelo A'), (1, 2, 'Modelo automotor')");
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES (1, 'C', 'Compra-venta', 1)");
            var frm = Abrir(() => new frmArchivos("T_CERTIFICADOS"));
            Fila(frm, 0);
            Ui.Click(frm, "Modificar");
            Ui.Ejecutar(() =>
            {
                Assert.Equal("Compra-venta", C<TextBox>(frm, "textBox1").Text);
                // The combo shows the version 1 model with C_TIPO 1, matching the type's
                // C_VERSION_CERTIFICADO.
                Assert.Equal("Modelo A", C<ComboBox>(frm, "comboModelo").Text);
                frm.Close();
            });

            frm = Abrir(() => new frmArchivos("T_CERTIFICADOS_VEHICULOS"));
            Ui.Click(frm, "Alta");
            Ui.Ejecutar(() => { C<TextBox>(frm, "textBox1").Text = "Transferencia"; C<ComboBox>(frm, "comboModelo").SelectedIndex = 0; });
            Ui.Click(frm, "Agregar");
            Ui.Ejecutar(() =>
            {
                // The grid joins the description and the model name with " - ".
                Assert.Equal("Transferencia - Modelo automotor", C<DataGridView>(frm, "dtDesc").Rows[0].Cells["DESCRIPCION"].Value);
                frm.Close();
            });
        }

        [Fact]
        public void TextoDelCertificadoSeArmaDeLaPlantillaConDosPartes()
        {
            // Set to 5 to match the C_VERSION_CERTIFICADO of type 4 inserted below.
            Program.Variables.WVersion_Certificado = 5;
            // The template marks plurals. With two named parties, "requirente#" becomes
            // "requirentes" and "firmaro&" becomes "firmaron"; with one named party, both marks
            // are simply dropped.
            Entorno.Sql("INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO, TEXTO_PROGRAMA, TEXTO_PROGRAMA1, TEXTO_PROGRAMA2) VALUES (4, 'C', 'Firma', 5, 'CERTIFICO que los requirente# firmaro& ante mi', '', '')");
            DataGridView partes = null;
            // Builds a detached grid with the five columns that frmCertificado reads, one row per
            // surname. A non-empty surname gets a fixed first name and TIPO_C_V "1"; an empty one
            // gets empty names and TIPO_C_V "2". The grid is kept in partes so that it can be read
            // after Confirmar.
            frmCertificado Abrir_Con(params string[] apellidos) => Abrir(() =>
            {
                partes = new DataGridView { AllowUserToAddRows = false };
                foreach (var c in new[] { "APELLIDO", "NOMBRES", "TIPO", "LEYENDA", "TIPO_C_V" }) partes.Columns.Add(c, c);
                foreach (var a in apellidos) partes.Rows.Add(a, a == "" ? "" : "ANA", "", "", a == "" ? "2" : "1");
                return new frmCertificado("A", 4, "", "", "", partes, 0, 1, 1, 1, 1, 0, "", "");
            });
            var frm = Abrir_Con("GOMEZ", "DIAZ");
            Assert.Equal("CERTIFICO que los requirentes firmaron ante mi", Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text));
            Ui.Click(frm, "Confirmar");
            // WArray holds the fields separated by '♫': the first constructor argument, the type
            // code, its description and the final text, with the parties at index 5.
            var campos = Program.Variables.WArray.Split('♫');
            Assert.Equal(new[] { "A", "4", "Firma", "CERTIFICO que los requirentes firmaron ante mi" }, new[] { campos[0], campos[1], campos[2], campos[3] });
            // "0, 1" lists grid rows 0 and 1. In the second case only "1", the named row, is
            // listed, joined the same way.
            Assert.Equal("0, 1", campos[5]);

            // A party without a name has no requester row; the named one keeps its own code and row.
            frm = Abrir_Con("", "GOMEZ");
            Assert.Equal("CERTIFICO que los requirente firmaro ante mi", Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text));
            Ui.Click(frm, "Confirmar");
            Assert.Equal("1", Program.Variables.WArray.Split('♫')[5]);
            // Confirmar must leave TIPO_C_V "2" of the unnamed row as it was.
            Assert.Equal("2", Ui.Ejecutar(() => partes.Rows[0].Cells["TIPO_C_V"].Value.ToString()));
        }

        [Fact]
        public void NotaDeRepresentacionVuelveAlAceptarYQuedaLaOriginalAlCancelar()
        {
            var frm = Abrir(() => new frmLeyenda("ORIGINAL", "J"));
            Ui.Ejecutar(() => C<TextBox>(frm, "textLeyenda").Text = "en representación de ACME SA");
            Ui.Click(frm, "Aceptar");
            // Aceptar stores the edited text, not the text the form was opened with.
            Assert.Equal("en representación de ACME SA", Program.Variables.WLeyenda1);

            frm = Abrir(() => new frmLeyenda("ORIGINAL", "F"));
            Ui.Ejecutar(() => C<TextBox>(frm, "textLeyenda").Text = "otra cosa");
            Ui.Click(frm, "Cancelar");
            // WLeyenda1 still held the text accepted above, so Cancelar must write back the
            // constructor's text rather than keep the old value or take the edit.
            Assert.Equal("ORIGINAL", Program.Variables.WLeyenda1);
        }
    }
}
