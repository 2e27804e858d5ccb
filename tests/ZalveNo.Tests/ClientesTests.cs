using System;
using System.Reflection;
using System.Windows.Forms;
using ZalveNo.CapaGestion;
using ZalveNo.CapaGoogle;
using Xunit;

namespace ZalveNo.Tests
{
    public class ClientesTests
    {
        public ClientesTests()
        {
            Entorno.BaseNueva();
            Entorno.Sql("INSERT INTO T_TELEFONOS (C_TELEFONO, DESCRIPCION) VALUES (1, 'PARTICULAR')");
            Entorno.Sql("INSERT INTO T_DIRECCIONES (C_DIRECCION, DESCRIPCION) VALUES (1, 'REAL')");
            Entorno.Sql("INSERT INTO T_ROLES_SOCIEDADES (C_ROL_SOCIEDADES, DESCRIPCION) VALUES (1, 'PRESIDENTE')");
            Entorno.Sql("INSERT INTO T_CONDICION_DGI (C_CONDICION_DGI, DESCRIPCION) VALUES (1, 'RESPONSABLE INSCRIPTO')");
            Entorno.Sql("INSERT INTO T_SOCIEDADES (C_T_SOCIEDAD, DESCRIPCION, DESCRIPCION_CORTA) VALUES (1, 'SOCIEDAD ANONIMA', 'SA')");
            Entorno.Sql("INSERT INTO T_SOCIEDADES_RPI (C_SOCIEDAD_RPI, DESCRIPCION) VALUES (1, 'DPPJ')");
            Entorno.Sql("INSERT INTO USUARIOS (C_USUARIO, APYNOM, C_PERFIL) VALUES (1, 'PRUEBA', 1)");
            Entorno.Sql("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (1, 96)");
            Entorno.Sql("INSERT INTO PERMISOS (C_PERFIL, C_PROGRAMA) VALUES (1, 97)");
        }

        static T C<T>(object f, string nombre) { return Ui.Campo<T>(f, nombre); }

        static void Invocar(object f, string metodo, params object[] a)
        {
            f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, a.Length > 0 ? a[0] : EventArgs.Empty });
        }

        static T Abrir<T>(Func<T> crear) where T : Form
        {
            return Ui.Ejecutar(() => { var f = crear(); f.Show(); return f; });
        }

        /// <summary>Answers frmDirecciones / frmSocPartes with the given data, any message box with its first button (on the UI thread).</summary>
        static void Responder(string calle, string apellido)
        {
            Ui.Responder(f =>
            {
                if (f is frmDirecciones)
                {
                    C<TextBox>(f, "textCalle").Text = calle;
                    C<TextBox>(f, "textNumero").Text = "1234";
                    C<TextBox>(f, "textLocalidad").Text = "LA PLATA";
                    C<ToolStripItem>(f, "Aceptar").PerformClick();
                }
                else if (f is frmSocPartes)
                {
                    C<TextBox>(f, "textApellido").Text = apellido;
                    C<TextBox>(f, "textNombres").Text = "ANA";
                    C<ToolStripItem>(f, "Aceptar").PerformClick();
                }
                else Ui.Cerrar(f);
            });
        }

        static int Cliente(string apellido)
        {
            return Convert.ToInt32(Entorno.Escalar("SELECT C_CLIENTE FROM CLIENTES WHERE APELLIDO = @A", ("@A", apellido)));
        }

        [Fact]
        public void PersonaNuevaConDocumentoDireccionYTelefonoSeGrabaYSeVuelveALeer()
        {
            Responder("SAN MARTIN", "");
            var frm = Abrir(() => new frmClientes(0, "", 1, ""));
            Ui.Ejecutar(() =>
            {
                C<TextBox>(frm, "textApellido").Text = "PEREZ";
                C<TextBox>(frm, "textNombres").Text = "JUAN";
                Invocar(frm, "ADocumento_Click");
                C<DataGridView>(frm, "dtDocumentos").Rows[0].Cells["NUMEROD"].Value = "20111222";
                Invocar(frm, "ATel_Click");
                C<DataGridView>(frm, "dtTelefonos").Rows[0].Cells["NUMEROT"].Value = "4444-5555";
                Invocar(frm, "Direcciones_Click");
            });
            Ui.Click(frm, "Confirmar");
            Assert.True(Ui.Ejecutar(() => frm.IsDisposed));

            var leido = Abrir(() => new frmClientes(Cliente("PEREZ"), "", 1, ""));
            Ui.Ejecutar(() =>
            {
                Assert.Equal("JUAN", C<TextBox>(leido, "textNombres").Text);
                Assert.Equal("20111222", C<DataGridView>(leido, "dtDocumentos").Rows[0].Cells["NUMEROD"].Value);
                Assert.Equal("4444-5555", C<DataGridView>(leido, "dtTelefonos").Rows[0].Cells["NUMEROT"].Value);
                Assert.Equal("SAN MARTIN", C<DataGridView>(leido, "dtDireccion").Rows[0].Cells["CALLE"].Value);
                leido.Close();
            });
        }

        [Fact]
        public void DireccionTomaElCodigoPostalDeFrmCPostal()
        {
            Ui.Responder(f =>
            {
                C<TextBox>(f, "textBox1").Text = "B1900";
                C<RadioButton>(f, "CN").Checked = true;
                C<ToolStripItem>(f, "Copiar").PerformClick();
            });
            var frm = Abrir(() => new frmDirecciones(""));
            Ui.Ejecutar(() => C<TextBox>(frm, "textCalle").Text = "CALLE 7");
            Ui.Click(frm, "BuscarCP");
            Assert.Equal("B1900", Ui.Ejecutar(() => C<TextBox>(frm, "textCPostal").Text));
            Ui.Click(frm, "Salir");
            Assert.Equal("", Program.Variables.WArray);
        }

        [Fact]
        public void GestorNuevoApareceEnLaListaDeGestoresDelActa()
        {
            var frm = Abrir(() => new frmClientes(0, "", 2, ""));
            Ui.Ejecutar(() => C<TextBox>(frm, "textApellido").Text = "GOMEZ");
            Ui.Click(frm, "Confirmar");

            var gestores = Entorno.Tabla("SELECT CLIENTES.C_CLIENTE AS C_ID, (APELLIDO +' '+ NOMBRES) AS DESCRIPCION FROM CLIENTES,CLIENTES_CATEGORIAS WHERE C_CATEGORIA = 2 AND CLIENTES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE");
            Assert.Single(gestores.Select("C_ID = " + Cliente("GOMEZ")));
        }

        [Fact]
        public void SociedadConParteYDireccionSeGrabaYMuestraElMapa()
        {
            Responder("CALLE 7", "LOPEZ");
            Entorno.Sql("INSERT INTO T_SOCIEDADES_RPI (C_SOCIEDAD_RPI, DESCRIPCION) VALUES (2, 'IGJ')");
            var frm = Abrir(() => new frmSociedades(0, "", 1));
            Ui.Ejecutar(() =>
            {
                C<TextBox>(frm, "textBox1").Text = "O'HARA SA";
                C<TextBox>(frm, "textBox3").Text = "ACME";
                C<ComboBox>(frm, "comboProvinciaInscripcion").SelectedValue = 2;
                C<ComboBox>(frm, "comboRPI").SelectedValue = 2;
                Invocar(frm, "Direcciones_Click");
                Invocar(frm, "Partes_Click");
            });
            Ui.Click(frm, "Confirmar");

            int c = Cliente("O'HARA SA");
            foreach (var columna in new[] { "C_PROVINCIA_INSCRIPCION", "C_SOCIEDAD_RPI" })
                Assert.Equal(2, Convert.ToInt32(Entorno.Escalar("SELECT " + columna + " FROM CLIENTES_SOCIEDAD WHERE C_CLIENTE = @C", ("@C", c))));
            Assert.Equal("LOPEZ", Entorno.Escalar("SELECT APELLIDO FROM CLIENTES_PARTES WHERE C_CLIENTE = @C", ("@C", c)));
            Assert.Equal("CALLE 7", Entorno.Escalar("SELECT CALLE_N_DEP FROM CLIENTES_DIRECCION WHERE C_CLIENTE = @C", ("@C", c)));

            var leido = Abrir(() => new frmSociedades(c, "", 1));
            Ui.Ejecutar(() =>
            {
                Assert.Equal(2, Convert.ToInt32(C<ComboBox>(leido, "comboProvinciaInscripcion").SelectedValue));
                var dt = C<DataGridView>(leido, "dtDireccion");
                Invocar(leido, "dtDireccion_CellClick", new DataGridViewCellEventArgs(dt.Columns["GoogleMaps"].Index, 0));
                var mapa = (frmGoogleMaps)Application.OpenForms["frmGoogleMaps"];
                Assert.Contains(Uri.EscapeDataString("CALLE 7 1234, LA PLATA"), mapa.URL);
                mapa.Close();
                leido.Close();
            });
        }

        [Fact]
        public void SociedadUsadaEnUnAsuntoSeDaDeBajaYSeRestaura()
        {
            Responder("", "");
            var frm = Abrir(() => new frmSociedades(0, "", 1));
            Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text = C<TextBox>(frm, "textBox3").Text = "BETA SRL");
            Ui.Click(frm, "Confirmar");
            int c = Cliente("BETA SRL");
            Entorno.Sql("INSERT INTO PARTES (C_ASUNTO, C_CLIENTE) VALUES (7, @C)", ("@C", c));

            frm = Abrir(() => new frmSociedades(c, "", 1));
            Ui.Click(frm, "Borrar");
            Assert.Equal(true, Entorno.Escalar("SELECT BAJA FROM CLIENTES WHERE C_CLIENTE = @C", ("@C", c)));

            frm = Abrir(() => new frmSociedades(c, "", 1));
            Assert.Equal("SOCIEDAD dada de Baja", Ui.Ejecutar(() => frm.Text));
            Ui.Click(frm, "Restaurar");
            Assert.Equal(false, Entorno.Escalar("SELECT BAJA FROM CLIENTES WHERE C_CLIENTE = @C", ("@C", c)));
        }

        [Fact]
        public void BusquedaDevuelveLosDosClientesElegidosEnWCopia()
        {
            foreach (var a in new[] { "ALFA", "ALFARO", "BRAVO" })
            {
                var f = Abrir(() => new frmClientes(0, "", 1, ""));
                Ui.Ejecutar(() => C<TextBox>(f, "textApellido").Text = a);
                Ui.Click(f, "Confirmar");
            }
            var frm = Abrir(() => new frmBClientes("C"));
            Ui.Ejecutar(() => C<TextBox>(frm, "textBuscar").Text = "ALFA");
            Ui.Click(frm, "Buscar");
            Ui.Ejecutar(() =>
            {
                var dt = C<DataGridView>(frm, "dtClientes");
                Assert.Equal(2, dt.Rows.Count);
                foreach (DataGridViewRow r in dt.Rows) r.Cells["COPIA"].Value = true;
            });
            Ui.Click(frm, "Copiar");

            Assert.Equal(Cliente("ALFA").ToString(), Program.Variables.WCopia[1]);
            Assert.Equal(Cliente("ALFARO").ToString(), Program.Variables.WCopia[2]);
            Assert.Equal("", Program.Variables.WCopia[3]);
        }

        [Fact]
        public void NotaAmpliadaDevuelveElTextoAlAceptarYElOriginalAlCancelar()
        {
            Ui.Responder(f =>
            {
                C<TextBox>(f, "textBox1").Text = "nota nueva";
                C<ToolStripItem>(f, "Aceptar").PerformClick();
            });
            var cli = Abrir(() => new frmClientes(0, "", 1, ""));
            Ui.Ejecutar(() => Invocar(cli, "Ampliar_Click"));
            Assert.Equal("nota nueva", Program.Variables.WArray);
            Assert.Equal("nota nueva", Ui.Ejecutar(() => C<TextBox>(cli, "textNotas").Text));

            var frm = Abrir(() => new frmAmpliaTxt("original", "NOTA"));
            Ui.Ejecutar(() => C<TextBox>(frm, "textBox1").Text = "cambiada");
            Ui.Click(frm, "Cancelar");
            Assert.Equal("original", Program.Variables.WArray);
        }
    }
}
