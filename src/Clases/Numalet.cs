/*
 * Spells integers and amounts in Spanish words: the string overload rounds an amount and splits it
 * into whole part and cents, and the integer overload recurses through millions, thousands,
 * hundreds and tens.
 */
using System;
using System.Globalization;

namespace ZalveNo.Clases
{
    /// <summary>
    /// Numbers written in Spanish words.
    /// </summary>
    class Numalet
    {
        static readonly string[] Unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
            "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte",
            "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        /// <summary>
        /// Entries 0 to 2 stay empty because values under 30 are taken from Unidades and never
        /// reach this table.
        /// </summary>
        static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

        /// <summary>
        /// The integer in words: 1234 gives "mil doscientos treinta y cuatro".
        /// </summary>
        public static string ToCardinal(int numero)
        {
            if (numero < 0) return "menos " + ToCardinal(-numero);
            if (numero < 30) return Unidades[numero];
            // Example: 47 gives Decenas[4] "cuarenta" plus " y siete".
            if (numero < 100) return Decenas[numero / 10] + (numero % 10 > 0 ? " y " + Unidades[numero % 10] : "");
            if (numero == 100) return "cien";
            // Example: 115 gives "ciento" plus ToCardinal(15), "ciento quince"; exactly 100 was
            // caught above as "cien".
            if (numero < 1000) return Centenas[numero / 100] + (numero % 100 > 0 ? " " + ToCardinal(numero % 100) : "");
            // Example: 21000 gives Apocope("veintiuno") = "veintiún" plus " mil"; a lone thousand
            // is "mil", not "uno mil".
            if (numero < 1000000)
                return (numero / 1000 == 1 ? "mil" : Apocope(ToCardinal(numero / 1000)) + " mil") + (numero % 1000 > 0 ? " " + ToCardinal(numero % 1000) : "");
            return (numero / 1000000 == 1 ? "un millón" : Apocope(ToCardinal(numero / 1000000)) + " millones") + (numero % 1000000 > 0 ? " " + ToCardinal(numero % 1000000) : "");
        }

        /// <summary>
        /// An amount in words followed by its cents: "12,5" gives "doce con 50/100." (the cents part is always
        /// the last 12 characters).
        /// </summary>
        public static string ToCardinal(string numero)
        {
            // Math.Round keeps cents within 0 to 99 and rounds half to even: "12,345" becomes
            // 12.34, giving "doce con 34/100.".
            decimal valor = Math.Round(Convert.ToDecimal(numero, CultureInfo.CurrentCulture), 2);
            int enteros = (int)Math.Truncate(valor);
            int centavos = (int)((valor - enteros) * 100);
            return ToCardinal(enteros) + " con " + centavos.ToString("00") + "/100.";
        }

        /// <summary>
        /// The "veintiuno" check must come first, since that word also ends in "uno" and would
        /// otherwise lose only its final letter.
        /// </summary>
        static string Apocope(string texto)
        {
            if (texto.EndsWith("veintiuno")) return texto.Substring(0, texto.Length - 9) + "veintiún";
            if (texto.EndsWith("uno")) return texto.Substring(0, texto.Length - 1);
            return texto;
        }
    }
}
