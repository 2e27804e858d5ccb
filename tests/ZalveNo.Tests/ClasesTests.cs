using System;
using ZalveNo.Clases;
using Xunit;

namespace ZalveNo.Tests
{
    public class ClasesTests
    {
        public ClasesTests() { Entorno.Cultura(); }

        [Fact]
        public void EsNumeroLeeNumerosEspañoles()
        {
            Assert.True(Varias.EsNumero("1.234,50"));
            Assert.True(Varias.EsNumero("-7"));
            Assert.False(Varias.EsNumero("12a"));
            Assert.False(Varias.EsNumero(""));
        }

        [Fact]
        public void EsEnteroRechazaDecimalesYTexto()
        {
            Assert.True(Varias.EsEntero("42"));
            Assert.False(Varias.EsEntero("4,2"));
            Assert.False(Varias.EsEntero("cuatro"));
        }

        [Fact]
        public void EsFechaUsaElOrdenDiaMes()
        {
            Assert.True(Varias.EsFecha("31/12/2020"));
            Assert.False(Varias.EsFecha("12/31/2020"));
            Assert.False(Varias.EsFecha("mañana"));
        }

        [Fact]
        public void EsCUITControlaElDigitoVerificador()
        {
            Assert.True(Varias.EsCUIT("20123456786"));
            Assert.False(Varias.EsCUIT("20123456781"));
            Assert.False(Varias.EsCUIT("2012345678"));
            Assert.False(Varias.EsCUIT("2012345678X"));
        }

        [Fact]
        public void NumaletEscribeEnterosEnPalabras()
        {
            Assert.Equal("mil doscientos treinta y cuatro", Numalet.ToCardinal(1234));
            Assert.Equal("cien", Numalet.ToCardinal(100));
            Assert.Equal("veintiún mil quinientos", Numalet.ToCardinal(21500));
            Assert.Equal("dos millones", Numalet.ToCardinal(2000000));
        }

        [Fact]
        public void NumaletDeTextoTerminaEnDoceCaracteresDeCentavos()
        {
            string texto = Numalet.ToCardinal("3");
            Assert.Equal("tres", texto.Substring(0, texto.Length - 12).Trim());
            Assert.Equal("doce con 50/100.", Numalet.ToCardinal("12,5"));
        }

        [Fact]
        public void EncMGDesencriptaLoEncriptado()
        {
            string texto = "Data Source=127.0.0.1,14330;User ID=sa|2";
            string cifrado = EncMG.Encriptar(texto);
            Assert.NotEqual(texto, cifrado);
            Assert.Equal(texto, EncMG.Desencriptar(cifrado).Trim());
        }

        [Fact]
        public void LecturaDNIFormatoCorto()
        {
            string codigo = "00412345678@PEREZ@JUAN CARLOS@M@A1234@A@01/02/1980@15/03/2015";
            string texto = Ctrol_Clientes.Lectura_DNI(codigo);
            Assert.Contains("PEREZ", texto);
            Assert.Contains("Masculino", texto);
            Assert.Contains("F.Exp.15/03/2015", texto);
            Assert.Contains("F.Vto.15/03/2030", texto);
            Assert.DoesNotContain("VENCIDO", texto);
            Assert.Equal("", Ctrol_Clientes.Vencimiento_DNI(codigo));
            Assert.StartsWith("DOCUMENTO VENCIDO", Ctrol_Clientes.Vencimiento_DNI(codigo.Replace("2015", "2005")));
        }

        [Fact]
        public void LecturaDNIFormatoLargoConResidenciaTemporal()
        {
            string codigo = "@95123456@A@1@GARCIA@ANA@PER@01/01/1990@F@10/10/2010@1234@5@10/10/2012@";
            string texto = Ctrol_Clientes.Lectura_DNI(codigo);
            Assert.StartsWith("95123456", texto);
            Assert.Contains("Femenino", texto);
            Assert.Contains("F.Vto.10/10/2012", texto);
            Assert.Contains("DOCUMENTO VENCIDO", texto);
            Assert.EndsWith("(Puede ser Res.Temp)", texto);
        }

        [Fact]
        public void MayusculasMinusculasCapitalizaCadaPalabra()
        {
            Assert.Equal("Juan Perez", Ctrol_Clientes.Mayusculas_Minusculas("JUAN  perez"));
        }
    }
}
