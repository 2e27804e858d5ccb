/*
 * Client-related helpers. `Control_Categorias` checks whether records already tie a client to a
 * category, and it warns and returns false if so. `Vencimiento_DNI` and `Lectura_DNI` split an
 * '@'-separated document string and share the same two layouts: more than 10 fields, or 10 or
 * fewer. The first returns only an expiry warning; the second builds a multi-line text of the
 * fields plus the expiry. `Mayusculas_Minusculas` capitalises each word.
 */
using System;
using System.Linq;
using System.Windows.Forms ;

using System.Data.SqlClient;

using System.Drawing.Imaging;

namespace ZalveNo.Clases
{
    class Ctrol_Clientes
    {

        public static bool Control_Categorias(string Categoria, int Cliente)
        {

            //Control Correcto de Categoria
            SqlConnection cn_Datos = new SqlConnection(Program.Variables.LorlaLio);
            // The category is found by its description, and every matching row's code is checked
            // in turn. If no row matches, the loop is skipped and the method returns true.
            string strSql = "SELECT T_CATEGORIAS.C_CATEGORIA FROM T_CATEGORIAS WHERE DESCRIPCION = @DESCRIPCION";

            SqlCommand cmRptGrupo = new SqlCommand(strSql, cn_Datos);
            cmRptGrupo.Parameters.AddWithValue("@DESCRIPCION", Categoria ?? "");
            SqlDataReader dtrGrupo = null;
                
            cn_Datos.Open();

            dtrGrupo = cmRptGrupo.ExecuteReader();

            while (dtrGrupo.Read())
            {

                // A second connection is needed because `cn_Datos` stays busy with the open outer
                // reader while these checks run. A new one is created for each category row.
                SqlConnection cn_Datos1 = new SqlConnection(Program.Variables.LorlaLio);

                // Codes 1 to 4 have checks. Any other code falls through the switch with no query.
                switch (Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()))
                {
                    case 1://CLIENTES
                        // Code 1 looks for any PARTES row with this client.
                        strSql = "SELECT * FROM PARTES WHERE C_CLIENTE = " + Cliente;

                        SqlCommand cmdGrupo1 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo1 = null;
                        cn_Datos1.Open();

                        dtrGrupo1 = cmdGrupo1.ExecuteReader();

                        if (dtrGrupo1.HasRows)
                        {

                            MessageBox.Show("Debe seleccionar la categoria cliente ya que hay un partes que continene el cliente seleccionado.");

                            // Both connections are closed before returning, which also closes
                            // their readers.
                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;

                        }
                       
                        // Closing the connection also ends its reader.
                        cn_Datos1.Close ();
                        break;

                    case 2:
                    case 3://ACTAS Y FOTOCOPIAS

                        // Codes 2 and 3 check four tables in order: ACTAS, FOTOCOPIAS, TRAMITES
                        // and CERTIFICACION_IMPORTE. Each query is joined to CLIENTES_CATEGORIAS
                        // for this category code and client, and the first table with rows ends
                        // the method with false.
                        strSql = "SELECT * FROM ACTAS, CLIENTES_CATEGORIAS WHERE ACTAS.C_GESTOR = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = " + Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()) + " AND C_GESTOR = " + Cliente;

                        SqlCommand cmdGrupo2 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo2 = null;
                        cn_Datos1.Open();

                        dtrGrupo2 = cmdGrupo2.ExecuteReader();

                        if (dtrGrupo2.HasRows)
                        {
                            MessageBox.Show("Debe seleccionar la categoria gestor ya que hay un acta que continene el gestor seleccionado");

                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;
                        }

                        // The reader keeps `cn_Datos1` busy, so it is closed here and reopened for
                        // the next query. A closed `SqlConnection` can be opened again.
                        cn_Datos1.Close();

                        strSql = "SELECT * FROM FOTOCOPIAS, CLIENTES_CATEGORIAS WHERE FOTOCOPIAS.C_GESTOR = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = " + Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()) + " AND C_GESTOR = " + Cliente;

                        SqlCommand cmdGrupo3 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo3 = null;
                        cn_Datos1.Open();

                        dtrGrupo3 = cmdGrupo3.ExecuteReader();

                        if (dtrGrupo3.HasRows)
                        {
                            MessageBox.Show("Debe seleccionar la categoria gestor ya que hay un acta fotocopias que continene el gestor seleccionado");
                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;
                        }

                        cn_Datos1.Close();


                        strSql = "SELECT * FROM TRAMITES, CLIENTES_CATEGORIAS WHERE TRAMITES.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = " + Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()) + " AND TRAMITES.C_CLIENTE = " + Cliente;

                        SqlCommand cmdGrupo4 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo4 = null;
                        cn_Datos1.Open();

                        dtrGrupo4 = cmdGrupo4.ExecuteReader();

                        if (dtrGrupo4.HasRows)
                        {
                            MessageBox.Show("Debe seleccionar la categoria gestor ya que hay un CERTIFICADO que continene el gestor seleccionado");
                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;
                        }

                        cn_Datos1.Close();

                        
                        strSql = "SELECT * FROM CERTIFICACION_IMPORTE, CLIENTES_CATEGORIAS WHERE CERTIFICACION_IMPORTE.C_GESTOR = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = " + Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()) + " AND C_GESTOR = " + Cliente;

                        SqlCommand cmdGrupo5 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo5 = null;
                        cn_Datos1.Open();

                        dtrGrupo5 = cmdGrupo5.ExecuteReader();

                        if (dtrGrupo5.HasRows)
                        {
                            MessageBox.Show("Debe seleccionar la categoria gestor ya que hay un trámite que continene el gestor seleccionado");
                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;
                        }

                        cn_Datos1.Close();

                        break;

                    case 4://INTERMEDIARIO
                        // Code 4 looks for ASUNTOS rows of this client under this category.
                        strSql = "SELECT * FROM ASUNTOS, CLIENTES_CATEGORIAS WHERE ASUNTOS.C_CLIENTE = CLIENTES_CATEGORIAS.C_CLIENTE AND C_CATEGORIA = " + Convert.ToInt16(dtrGrupo["C_CATEGORIA"].ToString()) + " AND ASUNTOS.C_CLIENTE = " + Cliente;

                        SqlCommand cmdGrupo6 = new SqlCommand(strSql, cn_Datos1);
                        SqlDataReader dtrGrupo6 = null;
                        cn_Datos1.Open();

                        dtrGrupo6 = cmdGrupo6.ExecuteReader();

                        if (dtrGrupo6.HasRows)
                        {
                            MessageBox.Show("Debe seleccionar la categoria intermediario ya que hay un asunto que continene el gestor seleccionado");
                            cn_Datos1.Close(); cn_Datos.Close();
                            return false;
                        }

                        cn_Datos1.Close();

                        break;

                }

            }

            // Reached only when no check found rows for any matching category.
            cn_Datos.Close();


            return true;
        }

        public static string  Vencimiento_DNI(string LCodigo)
        {
            DateTime fechaActual = DateTime.Now;

            string retorno = "";

            char delimiter = '@';
            // The field count picks the layout: more than 10 fields selects the layout with an
            // expiry field.
            string[] substrings = LCodigo.Split(delimiter);
            
            // This branch indexes field 12 directly, so it expects at least 13 fields. Field 12
            // holds the expiry date and field 9 the issue date.
            if (substrings.Count() > 10)
            {
                DateTime FechaAuxExp;

                DateTime FechaAux;

                // `TryParse` and `Convert.ToDateTime` both use the current culture, so the
                // conversion only runs on text that has already parsed.
                if (DateTime.TryParse(substrings[12], out FechaAux) == true)
                {
                    FechaAuxExp = Convert.ToDateTime(substrings[12]);

                    // A future or current expiry leaves the result empty.
                    if (FechaAuxExp < fechaActual)
                        retorno = "DOCUMENTO VENCIDO " + FechaAuxExp.ToShortDateString();
                }
                else
                {
                    if (DateTime.TryParse(substrings[9], out FechaAux) == true)
                    {
                        // With no readable expiry, the expiry is taken as issue date plus 15
                        // years. An issue date 15 years and one day ago counts as expired.
                        FechaAuxExp = Convert.ToDateTime(substrings[9]).AddYears(15);

                        if (FechaAuxExp < fechaActual)
                            retorno = "DOCUMENTO VENCIDO " + FechaAuxExp.ToShortDateString();
                    }
                }

            }
            else
            {
                // In this layout field 4 holds the number. If its first character is numeric the
                // whole field is parsed; otherwise that first character is dropped. For example,
                // "12345" gives 12345, below 100000, so field 7 plus 15 years is checked.
                // "F123456" gives 123456, so the warning text is returned instead.
                if (Varias.EsNumero(substrings[4].Substring(0, 1)))
                {
                    // At or above 100000, no date is computed and the caller is asked to check
                    // expiry manually.
                    if (Convert.ToDouble(substrings[4]) >= 100000)
                        retorno = "CONTROLE VENCIMIENTO";
                    else
                    {
                        DateTime fechaAux = Convert.ToDateTime(substrings[7]).AddYears(15);

                        if (fechaAux < fechaActual)
                            retorno = "DOCUMENTO VENCIDO " + fechaAux.ToShortDateString();
                    }
                }
                else
                {
                    if (Convert.ToDouble(substrings[4].Substring(1, substrings[4].Length - 1)) >= 100000)
                        retorno = "CONTROLE VENCIMIENTO";
                    else
                    {
                        DateTime fechaAux = Convert.ToDateTime(substrings[7]).AddYears(15);

                        if (fechaAux < fechaActual)
                            retorno = "DOCUMENTO VENCIDO " + fechaAux.ToShortDateString();
                    }
                }
            }

            // An unexpired or unchecked document yields an empty string.
            return retorno.Trim();

        }

        public static string Lectura_DNI(string LCodigo)
        {

            DateTime fechaActual = DateTime.Now;

            // Set when the number field exceeds 90000000. The number field is field 1 in the long
            // layout and field 4 in the short one. When set, the derived issue-plus-15-years
            // expiry is skipped, and a verification note is appended at the end.
            bool control = false;

            string retorno = "";
            int numCampo = 0;

            char delimiter = '@';
            string[] substrings = LCodigo.Split(delimiter);

            if (substrings.Count() > 10)
            {
                // `numCampo` is the field's position. Positions not listed in the switch are
                // skipped, which here means 0, 3, 7, 10, 11 and anything past 12.
                foreach (string s in substrings)
                {
                    switch (numCampo)
                    {
                        case 0: //Documento

                            break;
                        case 1:// Trámite
                            // The first kept field starts the text with no leading line break.
                            retorno = s.Trim();

                            if (Varias.EsNumero(s.Trim()))
                            {
                                // For example, 95000000 sets the flag; 90000000 itself does not,
                                // because the test is strictly greater.
                                if (Convert.ToDouble(s.Trim()) > 90000000)
                                {
                                    control = true;
                                }
                            }
                            break;
                        case 2://Apellidos y nombres

                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 3:
                            break;
                        case 4://Apellidos y nombres

                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 5://Apellidos y nombres

                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 6://Apellidos y nombres

                            retorno += System.Environment.NewLine + s.Trim();

                            break;

                        case 8:
                            // Any value other than "M", including an empty field, is shown as
                            // "Femenino".
                            if (s.Trim() == "M")
                                retorno += System.Environment.NewLine + "Masculino";
                            else
                                retorno += System.Environment.NewLine + "Femenino";
                            break;

                        case 9://Fecha de Expedición

                            retorno += System.Environment.NewLine + "F.Exp." + s.Trim();

                            break;


                        // Reached only with 13 or more fields. With 11 or 12 fields, no expiry
                        // line is added at all.
                        case 12:
                            DateTime FechaAux;

                            if (DateTime.TryParse(s, out FechaAux) == true)
                            {
                                // A parsed expiry is shown as written in the field, and the
                                // expired note depends on comparing it with now.
                                retorno += System.Environment.NewLine + "F.Vto." + s.Trim();


                                if (Convert.ToDateTime(s) < fechaActual)
                                    retorno += System.Environment.NewLine + "DOCUMENTO VENCIDO";
                            }
                            else
                            {
                                if (control == false)
                                {

                                    // The derived expiry is field 9 plus 15 years, always
                                    // formatted dd/MM/yyyy.
                                    DateTime fechaAux = Convert.ToDateTime(substrings[9]).AddYears(15);

                                    retorno += System.Environment.NewLine + "F.Vto." + fechaAux.ToString("dd/MM/yyyy");

                                    if (fechaAux < fechaActual)
                                        retorno += System.Environment.NewLine + "DOCUMENTO VENCIDO";
                                }
                            }

                            break;
                    }

                    numCampo += 1;
                }

            }
            else
            {
                // Positions 1, 2, 3, 4, 5 and 7 are used in this layout; all others are skipped.
                foreach (string s in substrings)
                {
                    switch (numCampo)
                    {
                        case 0: //Documento

                            break;
                        case 1:// Trámite

                            // Every line here starts with a line break; the final `Trim` removes
                            // the leading one.
                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 2://Apellidos y nombres

                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 3:

                            if (s.Trim() == "M")
                                retorno += System.Environment.NewLine + "Masculino";
                            else
                                retorno += System.Environment.NewLine + "Femenino";

                            break;

                        case 4:// Número de documento

                            retorno += System.Environment.NewLine + s.Trim();

                            if (Varias.EsNumero(s.Trim()))
                            {
                                if (Convert.ToDouble(s.Trim()) > 90000000)
                                {
                                    control = true;
                                }
                            }

                            break;

                        case 5://Numero de embarcación

                            retorno += System.Environment.NewLine + s.Trim();

                            break;
                        case 7://Fecha de Expedición

                           retorno += System.Environment.NewLine + "F.Exp." + s.Trim();

                            // Depends on field 4 having set `control` earlier, which holds because
                            // fields are visited in order.
                            if (control == false)
                            {

                                DateTime fechaAux = Convert.ToDateTime(s).AddYears(15);

                                retorno += System.Environment.NewLine + "F.Vto." + fechaAux.ToString("dd/MM/yyyy");

                                if (fechaAux < fechaActual)
                                    retorno += System.Environment.NewLine + "DOCUMENTO VENCIDO";
                            }

                            break;

                    }

                    numCampo += 1;
                }
            }

            // The note is added after all fields, so it is always the last lines of the text.
            if (control == true)
                retorno = retorno + System.Environment.NewLine + "VERIFIQUE VENCIMIENTO" + System.Environment.NewLine + "(Puede ser Res.Temp)";
            

            return retorno.Trim();

        }

        public static string   Mayusculas_Minusculas(string Palabra)
        {
            string Retorno = "";

            char delimiter = ' ';
            // Splitting on single spaces yields empty entries for repeated spaces. Those are
            // skipped, so "jUAN  pEREZ" becomes "Juan Perez" with one space.
            string[] substrings = Palabra.Split(delimiter);


                foreach (var s in substrings)
                {
                    // A one-letter word works because `Substring(1, 0)` is empty; an empty input
                    // returns "".
                    if (s != "")
                        Retorno = Retorno + s.Substring(0, 1).ToUpper() + s.Substring(1, s.Length - 1 ).ToLower() + " ";
                }

            return Retorno.Trim();
        }
    }
}
