using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace ZalveNo.Clases

{
    class EncMG
    {
        /// <summary>
        /// Left-pads to Ancho, for example ("ab", 5, ' ') gives "   ab". A longer string comes back
        /// unchanged, never cut.
        /// </summary>
        public static string PadL(string Cadena, int Ancho, char CaracterRelleno)
        {
            int LongCadena;
            string copy = "";

            LongCadena = Cadena.Length;  //saco la longitud de la cadena
            if (LongCadena > Ancho)  //si esta es mayor que la longitud pedida entonces
            {
                Ancho = LongCadena;  //el ancho se pone igual a la longitud de la cadena bruta
            }

            for (int i = 0; i < Ancho - LongCadena; i++)
            {
                copy = copy + CaracterRelleno;
            }
            return copy + Cadena;
        }

        /// <summary>
        /// Two hex digits per char, for example "A" (65) gives "41". Round-tripping through
        /// HexStringToAsciiString only holds for chars up to 0xFF.
        /// </summary>
        public static string AsciiStringToHexString(string aStr)
        {
            string outStr = "";
            string temp = "";
            int s;
            for (int j = 0; j < aStr.Length; j++)
            {
                s = System.Convert.ToInt32(aStr[j]);
                temp = s.ToString("X");
                if (temp.Length < 2) temp = "0" + temp;
                outStr = outStr + temp[0] + temp[1];
            }

            return outStr;
        }

        public static string HexStringToAsciiString(string sHex)
        {
            string cRes = "";
            // Needs an even length. An odd length makes Substring throw on the last pair. Empty
            // input gives "".
            for (int i = 0; i < sHex.Length; i = i + 2)  //las cadena deberás venir en pares "00","55","BF"
            {
                string copy = sHex.Substring(i, 2); //saco el primer par
                cRes = cRes + System.Convert.ToChar(System.Convert.ToUInt32(copy, 16)); //lo paso en hexadecimal  a su valor ascii
            }

            return cRes; //retorno la cadena convertida
        }

        /// <summary>
        /// XOR is its own inverse, so the same routine both encodes and decodes. The base repeated
        /// 20 times must reach at least Longitud characters.
        /// </summary>
        public static string EncriptarClave(string VjaClave, int Longitud)
        {
            String VjaClaveBase = "CLAVE_BASE_PLACEHOLDER_XXXXX"; //punto de partida de codificacion  base 28 caracteres
            String copy = "";
            for (int i = 0; i < 20; i++)  //repite la cadena de caracteres patron 20 veces asi alcanza para que sean 560 caracteres
            {
                copy += VjaClaveBase; //suma la frase a la bases a copy
            }

            int x, y;
            string cRes = "";


            // A null VjaClave passes this test and throws inside PadL.
            if (VjaClave != "") //si la cadena viene vacía no la recodifca, sino
            {
                // Shorter input gains leading spaces that survive decoding. Longer input keeps
                // only its first Longitud chars.
                VjaClave = PadL(VjaClave, Longitud, ' '); //llena de caracteres hasta esta logitud
                for (int i = 0; i < Longitud; i++) //barre la cadena enviada de el conjunto de caracteres
                {
                    x = VjaClave[i];            //recupero un caracter de la clave
                    y = copy[i];                 //recupero el caracter de la vjaclave basica
                    cRes = cRes + System.Convert.ToChar(x ^ y); //hace un XOR Bit  a bit entre el valor en ascii de la clave y el valor en ascii correspondiente a la clave base
                }

                return cRes; //retorna la vjaClave encriptada, dependerá de si se reciben 280 o 560 caracteres
            }
            else
            {
                return VjaClave; //si la encriptacion se pidió para valores en blanco la retorna en blanco y sin hacer nada
            }
        }

        public static string Encriptar(string Value)
        {
            int lon = 560; //empieza encriptando con 560 caracteres
            // 560 / 2 = 280 XOR chars, which become 560 hex digits.
            return AsciiStringToHexString(EncriptarClave(Value, (int)(lon / 2)))
                .Trim(); //esta rutina es la mas fuerte del sistema y puede llegar encriptar con 560 caracteres
        }

        public static string Desencriptar(string Value)
        {
            int lon = 560; //empieza tratando de desencriptar la clave recibida con 560 caracteres
            return
                EncriptarClave(HexStringToAsciiString(Value), (int)(lon / 2)); //si puede desencripta con 560 caracteres
        }
    }
}
