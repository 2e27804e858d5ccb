/*
 * Copies one row of INMPBA or INMCABA, chosen by jurisdiction, together with its rows in the
 * _IMPUESTOS, _UF_UC and _PARTIDAS tables. The copy gets a new C_INMUEBLE and a given C_ASUNTO.
 * The file also rewrites the text of one TextBox into another: dictionary keys become their words,
 * and numbers are spelled out with metre units through Convierte_Numeros. The methods share no
 * state except the connection string Program.Variables.WBaseMG, from which each one opens its own
 * SqlConnection objects. Convierte_Numeros is the only method called by another one here, from the
 * number branches of Conversor_Esctritos.
 */
using System;
using System.Windows.Forms;

namespace ZalveNo.Clases
{
    /// <summary>
    /// Static helpers with no fields, so calls do not depend on one another or on call order.
    /// </summary>
    class Inmuebles
    {
        /// <summary>
        /// Copies in this order: compute the next C_INMUEBLE, copy the main row through a stored
        /// procedure, set its keys, then copy taxes, then copy each UF_UC row with its partidas.
        /// Every child copy points at the new C_INMUEBLE, so that number must be known before any
        /// child is written.
        /// </summary>
        public static void CopioInmueble(int C_INMUEBLE, int C_ASUNTO, int JURISDICCION)
        {
            //desglose   
            string SQL = "";
            // Tabla is both the main table name and the prefix of the three child tables, e.g.
            // INMPBA_IMPUESTOS. Only JURISDICCION 1 and 2 set it.
            string Tabla = "";
            int IdInmueble = 0;
            switch (JURISDICCION)
            {
                case 1:
                    Tabla = "INMPBA";
                    break;
                case 2:
                    Tabla = "INMCABA";
                    break;
            }

            System.Data.SqlClient.SqlConnection ConnInmuebles = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);

            // The maximum is taken over the whole table, not per asunto, so the new code is
            // global: with a current maximum of 41 the copy gets 42.
            SQL = "SELECT MAX(C_INMUEBLE) AS M FROM " + Tabla;
            System.Data.SqlClient.SqlCommand SqlInmuebles = new System.Data.SqlClient.SqlCommand(SQL, ConnInmuebles);
            System.Data.SqlClient.SqlDataReader drInmuebles = null;
            ConnInmuebles.Open();
            // This runs the SELECT once and discards it; the value actually used comes from the
            // reader opened on the next line.
            SqlInmuebles.ExecuteNonQuery();
            drInmuebles = SqlInmuebles.ExecuteReader();
            // An aggregate without GROUP BY returns one row even on an empty table, so on an empty
            // table it is the DBNull test below that yields 1.
            if (!drInmuebles.HasRows)
            {
                IdInmueble = 1;
            }
            else
            {
                drInmuebles.Read();
                if (drInmuebles["M"] == DBNull.Value)
                    IdInmueble = 1;
                else
                    IdInmueble = Convert.ToInt32(drInmuebles["M"].ToString()) + 1;
            }
            // Closing the connection also ends the open reader, which lets the same connection be
            // reopened for the next command.
            ConnInmuebles.Close();

            //inserto copia de inmueble
            try
            {
                // The steps below share no transaction, so an exception partway leaves the rows
                // already written in place; the finally block only closes the main connection.
                System.Data.SqlClient.SqlCommand drInmublesCopiar = new System.Data.SqlClient.SqlCommand();
                switch (JURISDICCION)
                {
                    case 1:
                        // The procedure receives the source C_INMUEBLE and reports, through the
                        // @ID_INMUEBLE output parameter, the ID_INMUEBLE of the row it inserted.
                        // The UPDATE below finds the copy by that ID.
                        drInmublesCopiar = new System.Data.SqlClient.SqlCommand("CopiarInmuebleBA", ConnInmuebles);
                        break;
                    case 2:
                        drInmublesCopiar = new System.Data.SqlClient.SqlCommand("CopiarInmuebleCABA", ConnInmuebles);
                        break;
                }
                // The output parameter has to be declared before execution so its value can be
                // read back afterwards. Convert.ToInt32 throws if the procedure leaves it as
                // DBNull.
                drInmublesCopiar.Parameters.Add("@ID_INMUEBLE", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
                drInmublesCopiar.Parameters.Add("@C_INMUEBLE", System.Data.SqlDbType.Int).Value = C_INMUEBLE;

                ConnInmuebles.Open();
                drInmublesCopiar.CommandType = System.Data.CommandType.StoredProcedure;
                drInmublesCopiar.ExecuteNonQuery();
                int IdNuevoInmueble = Convert.ToInt32(drInmublesCopiar.Parameters["@ID_INMUEBLE"].Value);
                ConnInmuebles.Close();
                System.Data.SqlClient.SqlDataReader drInmubles;

                //actualizo asunto y el id nuevo en el inmueble copiado
                SQL = "UPDATE " + Tabla + " SET C_INMUEBLE = " + IdInmueble + ", C_ASUNTO = " + C_ASUNTO + " WHERE ID_INMUEBLE = " + IdNuevoInmueble;
                // The copy is located by the ID returned from the procedure and given the
                // C_INMUEBLE computed at the start, the number every child copy below uses.
                ConnInmuebles.Open();
                drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnInmuebles);
                drInmublesCopiar.ExecuteNonQuery();
                ConnInmuebles.Close();

                //copio los impuestos
                SQL = "SELECT * FROM " + Tabla + "_IMPUESTOS WHERE C_INMUEBLE = " + C_INMUEBLE;
                // Reads the tax rows of the source C_INMUEBLE; this reader keeps ConnInmuebles
                // busy until the loop ends.
                drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnInmuebles);
                ConnInmuebles.Open();
                drInmubles = drInmublesCopiar.ExecuteReader();
                while (drInmubles.Read())
                {
                    // Each insert opens its own connection because ConnInmuebles is held by the
                    // open reader; a SqlConnection allows one open reader at a time unless MARS is
                    // enabled.
                    System.Data.SqlClient.SqlConnection ConnI = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                    // Only C_IMPUESTO is carried over, under the new C_INMUEBLE.
                    SQL = "INSERT INTO " + Tabla + "_IMPUESTOS (C_INMUEBLE, C_IMPUESTO) VALUES (" + IdInmueble + ", @C_IMPUESTO)";
                    ConnI.Open();
                    drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnI);//ARCHIVO DE IMPUESTOS
                    drInmublesCopiar.Parameters.AddWithValue("@C_IMPUESTO", drInmubles["C_IMPUESTO"].ToString());
                    drInmublesCopiar.ExecuteNonQuery();
                    ConnI.Close();
                }
                ConnInmuebles.Close();

                //copio UCDESG 
                int IdUcDesg = 0;
                int IdUfDesg = 0;
                // Finds the highest sub-number used by the source inmueble. JURISDICCION 2 reads
                // the CABA column, and every other value reads the PBA column.
                switch (JURISDICCION)
                {
                    case 2:
                        SQL = "SELECT MAX(C_INMCABA_UF_UC) AS MAXIMO FROM  " + Tabla + "_UF_UC WHERE C_INMUEBLE = " + C_INMUEBLE;
                        break;
                    default:
                        SQL = "SELECT MAX(C_INMPBA_UF_UC) AS MAXIMO FROM  " + Tabla + "_UF_UC WHERE C_INMUEBLE = " + C_INMUEBLE;
                        break;
                }
                drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnInmuebles);
                ConnInmuebles.Open();
                drInmubles = drInmublesCopiar.ExecuteReader();
                // With no UF_UC rows, or a NULL maximum, IdUcDesg stays 0, so the copies are
                // numbered from 1.
                if (drInmubles.HasRows)
                {
                    drInmubles.Read();
                    if (drInmubles["MAXIMO"] != DBNull.Value)
                        IdUcDesg = Convert.ToInt32(drInmubles["MAXIMO"].ToString());
                }
                ConnInmuebles.Close();

                // Each source row is copied with a new sub-number counting up from that maximum:
                // source rows 1, 2 and 5 give a maximum of 5, so the copies get 6, 7 and 8 under
                // the new C_INMUEBLE.
                SQL = "SELECT * FROM  " + Tabla + "_UF_UC WHERE C_INMUEBLE = " + C_INMUEBLE;
                drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnInmuebles);
                ConnInmuebles.Open();
                drInmubles = drInmublesCopiar.ExecuteReader();
                while (drInmubles.Read())
                {
                    // The new sub-number advances before the insert, so the first copy gets
                    // maximum plus one.
                    IdUcDesg++;
                    switch (JURISDICCION)
                    {
                        case 1:
                            // IdUfDesg keeps the source row's own sub-number; the partidas lookup
                            // below needs it to find the children of this row.
                            IdUfDesg = Convert.ToInt32(drInmubles["C_INMPBA_UF_UC"].ToString());
                            break;
                        case 2:
                            IdUfDesg = Convert.ToInt32(drInmubles["C_INMCABA_UF_UC"].ToString());
                            break;
                    }

                    System.Data.SqlClient.SqlConnection ConnI = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                    SQL = "INSERT INTO  " + Tabla + "_UF_UC (C_INMUEBLE, ";
                    switch (JURISDICCION)
                    {
                        case 1:
                            SQL = SQL + "C_INMPBA_UF_UC, ";
                            break;
                        case 2:
                            SQL = SQL + "C_INMCABA_UF_UC, ";
                            break;
                    }
                    SQL = SQL + "C_UF_UC, C_TIPO_UC, NUMERO, SUPERFICIE, PORCENTAJE, VALUACION,POLIGONO, PLANO) VALUES (" +
                    IdInmueble + ", " +
                    IdUcDesg + ", @C_UF_UC, @C_TIPO_UC, @NUMERO, @SUPERFICIE, @PORCENTAJE, @VALUACION, @POLIGONO, @PLANO)";
                    ConnI.Open();
                    drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnI);
                    drInmublesCopiar.Parameters.AddWithValue("@C_UF_UC", drInmubles["C_UF_UC"].ToString());
                    drInmublesCopiar.Parameters.AddWithValue("@C_TIPO_UC", drInmubles["C_TIPO_UC"].ToString());
                    drInmublesCopiar.Parameters.AddWithValue("@NUMERO", drInmubles["NUMERO"].ToString());
                    // These values are read as text, and any comma is turned into a dot, so 12,5
                    // is sent as 12.5. Like the other fields, they go in as string parameters.
                    drInmublesCopiar.Parameters.AddWithValue("@SUPERFICIE", drInmubles["SUPERFICIE"].ToString().Replace(',', '.'));
                    drInmublesCopiar.Parameters.AddWithValue("@PORCENTAJE", drInmubles["PORCENTAJE"].ToString().Replace(',', '.'));
                    drInmublesCopiar.Parameters.AddWithValue("@VALUACION", drInmubles["VALUACION"].ToString().Replace(',', '.'));
                    drInmublesCopiar.Parameters.AddWithValue("@POLIGONO", drInmubles["POLIGONO"].ToString());
                    drInmublesCopiar.Parameters.AddWithValue("@PLANO", drInmubles["PLANO"].ToString());
                    drInmublesCopiar.ExecuteNonQuery();
                    ConnI.Close();

                    switch (JURISDICCION)
                    {
                        case 1:
                            SQL = "SELECT * FROM  " + Tabla + "_PARTIDAS WHERE C_INMUEBLE = " + C_INMUEBLE + " AND C_INMPBA_UF_UC = " + IdUfDesg;
                            break;
                        case 2:
                            SQL = "SELECT * FROM  " + Tabla + "_PARTIDAS WHERE C_INMUEBLE = " + C_INMUEBLE + " AND C_INMCABA_UF_UC = " + IdUfDesg;
                            break;
                    }
                    // ConnI, closed after the UF_UC insert, is reopened to read the partidas of
                    // the source sub-row. The inserts therefore need yet another connection,
                    // ConnP.
                    drInmublesCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnI);
                    ConnI.Open();
                    System.Data.SqlClient.SqlDataReader drp = drInmublesCopiar.ExecuteReader();
                    while (drp.Read())
                    {
                        System.Data.SqlClient.SqlConnection ConnP = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                        switch (JURISDICCION)
                        {
                            case 1:
                                // Each partida is written under the new C_INMUEBLE and the new
                                // sub-number IdUcDesg, so it follows its copied UF_UC row rather
                                // than the source row.
                                SQL = "INSERT INTO  " + Tabla + "_PARTIDAS (C_INMUEBLE, C_INMPBA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (" +
                                    IdInmueble + ", " + IdUcDesg + ", @C_PARTIDA, @DESCRIPCION)";
                                break;
                            case 2:
                                SQL = "INSERT INTO  " + Tabla + "_PARTIDAS (C_INMUEBLE, C_INMCABA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (" +
                                    IdInmueble + ", " + IdUcDesg + ", @C_PARTIDA, @DESCRIPCION)";
                                break;
                        }
                        ConnP.Open();
                        System.Data.SqlClient.SqlCommand drPartidasCopiar = new System.Data.SqlClient.SqlCommand(SQL, ConnP);
                        drPartidasCopiar.Parameters.AddWithValue("@C_PARTIDA", drp["C_PARTIDA"].ToString());
                        drPartidasCopiar.Parameters.AddWithValue("@DESCRIPCION", drp["DESCRIPCION"].ToString());
                        drPartidasCopiar.ExecuteNonQuery();
                        ConnP.Close();
                    }
                    ConnI.Close();
                }
                ConnInmuebles.Close();
            }
            finally
            {
                // Close on a SqlConnection that is already closed does nothing, so this is
                // harmless after the normal path and closes the connection after an exception.
                ConnInmuebles.Close();
            }
        }

        /// <summary>
        /// Reads Text2 and writes the rewritten phrase to Text1 in two passes. First, every
        /// DICCIONARIO row with numero=0 is applied as a substring replacement. Then each
        /// space-separated token is either looked up whole or scanned character by character for
        /// numbers.
        /// </summary>
        public static void Conversor_Esctritos(TextBox Text1, TextBox Text2)
        {

            string C = "", PalabraEscrita = "", Enteros = "", Decimales = "", isComa = "", PalabrasEscritas = "";
            char Barra = ' ';
            string Frase = "";
            Frase = Text2.Text;
            // An apostrophe becomes a space, so it also splits the word into two tokens in the
            // second pass.
            Frase = Frase.Replace("'", " "); // elimino caracteres invialidos

            System.Data.SqlClient.SqlConnection ConnTemporal = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            // These rows replace their CLAVE wherever it appears, even inside longer words, in the
            // order the reader returns them, so later rows see the output of earlier ones.
            string SQL = "select * from DICCIONARIO where numero=0";
            System.Data.SqlClient.SqlCommand SqlTemporal = new System.Data.SqlClient.SqlCommand(SQL, ConnTemporal);
            ConnTemporal.Open();
            SqlTemporal.ExecuteNonQuery();
            System.Data.SqlClient.SqlDataReader drTemporal = SqlTemporal.ExecuteReader();
            if (drTemporal.HasRows)
            {
                while (drTemporal.Read())
                {
                    Frase = Frase.Replace(drTemporal["CLAVE"].ToString(), drTemporal["PALABRA"].ToString());
                }
            }
            ConnTemporal.Close();

            string v2 = Frase;
            bool EdiObv;
            string con;
            string W;
            // Only the space separates tokens; consecutive spaces give empty tokens, which still
            // go through the lookup.
            char[] charSeparators = new char[] { Barra };
            string[] result;
            result = v2.Split(charSeparators);

            foreach (string s in result)
            {
                PalabraEscrita = s;
                Enteros = "";
                Decimales = "";
                EdiObv = false;
                System.Data.SqlClient.SqlConnection Conni = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);

                // The case-sensitive collation makes M and m different keys; unlike the first
                // pass, this matches the whole token only.
                con = "select * from DICCIONARIO WHERE CLAVE = @CLAVE Collate SQL_Latin1_General_CP1_CS_AS";
                System.Data.SqlClient.SqlCommand Sqli = new System.Data.SqlClient.SqlCommand(con, Conni);
                Sqli.Parameters.AddWithValue("@CLAVE", s);
                Conni.Open();
                Sqli.ExecuteNonQuery();
                System.Data.SqlClient.SqlDataReader dri = Sqli.ExecuteReader();

                if (dri.HasRows)
                {
                    dri.Read();
                    PalabraEscrita = dri["PALABRA"].ToString();
                    // NUMERO is read through its text, and Convert.ToBoolean accepts only True or
                    // False in any case. On a hit marked as a number, ENTEROS and DECIMALES are
                    // kept for the spelling step after the token.
                    EdiObv = Convert.ToBoolean(dri["NUMERO"].ToString());
                    if (EdiObv)
                    {
                        Enteros = dri["ENTEROS"].ToString();
                        Decimales = dri["DECIMALES"].ToString();
                    }
                    Conni.Close();
                    // The first word is written without a leading space; later words are joined
                    // with one.
                    if (PalabrasEscritas == "") PalabrasEscritas = PalabraEscrita;
                    else PalabrasEscritas = PalabrasEscritas + ' ' + PalabraEscrita;
                }
                else
                {
                    // The token has no dictionary entry: a space is added, then the token is
                    // rebuilt character by character.
                    PalabrasEscritas = PalabrasEscritas + " ";
                    Enteros = "";
                    Decimales = "";
                    isComa = "";
                    C = s;
                    int i;
                    // Tokens containing a hyphen have each digit spelled on its own, so 12-3 is
                    // spelled as 1, 2 and 3, never as 12; every other character is copied
                    // unchanged.
                    if (C.Contains("-"))
                    {
                        for (i = 0; i < C.Length; i++)
                        {
                            switch (C.Substring(i, 1))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    W = C.Substring(i, 1);
                                    if (Varias.EsNumero(W))
                                    {
                                        Enteros = W;
                                        Decimales = "";
                                        // The Trim removes the space added above, since
                                        // Convierte_Numeros returns text that starts with its own
                                        // space; only this branch upper-cases the spelled digit.
                                        PalabrasEscritas = PalabrasEscritas.Trim() + Convierte_Numeros(Enteros, ",", Decimales, C).ToUpper();
                                        W = "";
                                        Enteros = "";
                                    }
                                    break;
                                default:
                                    if (i < C.Length)
                                        PalabrasEscritas = PalabrasEscritas + C.Substring(i, 1);
                                    else
                                        i = C.Length;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Digits collect in Enteros until a comma or dot is seen, then in
                        // Decimales. The separator itself is held in isComa.
                        for (i = 0; i < C.Length; i++)
                        {
                            switch (C.Substring(i, 1))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    if (isComa == "")
                                        Enteros = Enteros + C.Substring(i, 1);
                                    else
                                        Decimales = Decimales + C.Substring(i, 1);
                                    break;
                                case ",":
                                case ".":
                                    isComa = C.Substring(i, 1);
                                    break;
                                case "-":
                                    W = Enteros + "," + Decimales;
                                    if (Varias.EsNumero(W))
                                    {
                                        PalabrasEscritas = PalabrasEscritas.Trim() + Convierte_Numeros(Enteros, ",", Decimales, C);
                                        if (C.Contains("m2"))
                                        {
                                            C = C.Replace("m2", "");
                                        }
                                        if (C.Contains("m"))
                                        {
                                            C = C.Replace("m", "");
                                        }
                                        Enteros = "";
                                        isComa = "";
                                        Decimales = "";
                                        W = "";
                                    }
                                    if (i < C.Length)
                                        PalabrasEscritas = PalabrasEscritas + C.Substring(i, 1);
                                    else
                                        i = C.Length;
                                    break;
                                default:
                                    // Any other character ends the pending number. The whole token
                                    // is passed as Campo, so a unit anywhere in it, such as m2,
                                    // picks the wording.
                                    W = Enteros + isComa + Decimales;
                                    if (Varias.EsNumero(W))
                                    {
                                        PalabrasEscritas = PalabrasEscritas.Trim() + Convierte_Numeros(Enteros, ",", Decimales, C);
                                        // The unit is cut from C so it is not copied again. With
                                        // 25m2, once Varias.EsNumero accepts 25, C shrinks to 25.
                                        // At index 2 the length check then ends the loop, so m2 is
                                        // never written out.
                                        if (C.Contains("m2"))
                                        {
                                            C = C.Replace("m2", "");
                                        }
                                        if (C.Contains("m"))
                                        {
                                            C = C.Replace("m", "");
                                        }
                                        Enteros = "";
                                        isComa = "";
                                        Decimales = "";
                                        W = "";
                                        Enteros = "";
                                        PalabraEscrita = "";
                                    }
                                    // A separator that closed no number, as in a.b, is written
                                    // back before the next character when Varias.EsNumero rejects
                                    // the text in W, and is then cleared.
                                    if (i < C.Length)
                                    {
                                        PalabrasEscritas = PalabrasEscritas + isComa.Trim() + C.Substring(i, 1);
                                        isComa = "";
                                    }
                                    else
                                        i = C.Length;
                                    break;
                            }
                        }
                    }
                }
                // Handles digits still pending when the token ends, either because it ended in a
                // digit or because a dictionary hit carried ENTEROS and DECIMALES. The comma is
                // always used as separator here.
                W = Enteros + "," + Decimales;
                if (Varias.EsNumero(W))
                {
                    PalabrasEscritas = PalabrasEscritas.Trim() + Convierte_Numeros(Enteros, ",", Decimales, C);
                    if (C.Contains("m2"))
                    {
                        C = C.Replace("m2", "");
                    }
                    if (C.Contains("m"))
                    {
                        C = C.Replace("m", "");
                    }
                    Enteros = "";
                    isComa = "";
                    Decimales = "";
                    W = "";
                }
                else
                {
                    // W of length one means no digits were collected, so a token like casa, gets
                    // back the trailing comma that the loop only stored in isComa.
                    if ((W.Length == 1 & isComa == ",")) PalabrasEscritas = PalabrasEscritas + isComa.Trim();
                }

                Conni.Close();
                // Text1 is refreshed after every token; once the loop ends it holds the whole
                // converted phrase.
                Text1.Text = PalabrasEscritas.Trim();
            }

        }

        /// <summary>
        /// Spells a number in words through Numalet.ToCardinal. The unit depends on Campo: m2 gives
        /// metros cuadrados, or decímetros cuadrados after metros when there are decimals; m gives
        /// metros or centímetros. A non-numeric integer part counts as 0. Decimals are spelled as
        /// an integer of two digits, so 5,05 gives cinco metros cinco centímetros and 5,5 gives cinco
        /// metros cincuenta centímetros. Convert.ToInt32 throws above int range.
        /// </summary>
        public static string Convierte_Numeros(string Enteros, string Coma, string Decimales, string Campo)
        {
            // The result always begins with a space, which callers rely on when they trim their
            // own text before appending it.
            string cn = "";
            string wCampo = Campo;
            string Busca = "";
            // m2 is tested before m because every text containing m2 also contains m.
            Busca = "m2";
            if (!Varias.EsNumero(Enteros))
                Enteros = "0";
            if (Decimales == "")
            {
                if (wCampo.Contains(Busca))
                {
                    // Reassigning Campo changes only this local string and not the caller's, so
                    // Conversor_Esctritos removes the unit from its own copy after calling here.
                    Campo = Campo.Replace("m2", "");

                    cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros cuadrados";
                }
                else
                {
                    Busca = "m";
                    if (wCampo.Contains(Busca))
                    {
                        Campo = Campo.Replace("m", "");
                        cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros";
                    }
                    else
                        cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros));
                }
            }
            else
            {
                if (wCampo.Contains(Busca))
                {
                    Campo = Campo.Replace("m2", "");
                    // PadRight reads one decimal digit as tenths: 3,7 with m2 spells seven for the
                    // integer and seventy for the decimals, followed by decímetros cuadrados.
                    cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros " + Numalet.ToCardinal(Convert.ToInt32(Decimales.PadRight(2, '0'))) + " decímetros cuadrados";
                }
                else
                {
                    Busca = "m";
                    if (wCampo.Contains(Busca))
                    {
                        Campo = Campo.Replace("m", "");
                        cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros " + Numalet.ToCardinal(Convert.ToInt32(Decimales.PadRight(2, '0'))) + " centímetros";
                    }
                    else
                    {
                        // Enteros was already forced to be numeric above, so this branch always
                        // adds the integer. Without a unit the decimals follow "coma" as written,
                        // each leading zero as "cero": 5,05 gives cinco coma cero cinco.
                        string Ceros = "";
                        // The loop stops before the last digit, so 00 gives one cero followed by
                        // the spelling of 0, and a single 0 gives just the spelling of 0.
                        for (int i = 0; i < Decimales.Length - 1 && Decimales[i] == '0'; i++) Ceros = Ceros + "cero ";
                        if (Varias.EsNumero(Enteros))
                            cn = cn + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " coma " + Ceros + Numalet.ToCardinal(Convert.ToInt32(Decimales));
                    }
                }
            }
            // When Decimales is empty and Campo contains no m, only the integer is spelled, with
            // no unit.
            return cn;
        }
    }
}
