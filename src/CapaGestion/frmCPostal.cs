/*
 * Looks up the new and old postal code for an address entered as province, partido, locality,
 * street and house number, then hands the chosen code back through Program.Variables.WArray and
 * the clipboard. The constructor fills the province combo, and frmCPostal_Load can prefill the
 * text boxes from a pipe-separated argument, checking each piece against the database before it
 * moves on to the next. Entering each text box rebuilds its autocomplete list from the fields
 * above it, so they are meant to be filled top to bottom. Consultar finds the number range that
 * holds the house number and then reads both codes for that range. Province value 2 follows a
 * separate path, where partido and locality are fixed and two fixed locality codes replace the
 * locality name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    public partial class frmCPostal : Form
    {
        /// <summary>
        /// Upper-cased constructor argument. When it is empty there is nothing to prefill;
        /// otherwise frmCPostal_Load reads it as pieces in this order: province code, partido,
        /// localidad, calle.
        /// </summary>
        string WVariable;

        public frmCPostal(string Variable)
        {
            // The string is upper-cased once here, so every piece that Load compares or copies
            // into the text boxes is already upper case.
            WVariable = Variable.ToUpper();
            // This must run before Cargo_Combo, because comboProvincia is created inside
            // InitializeComponent.
            InitializeComponent();
            // The query aliases the province code and name to C_ID and DESCRIPCION, and those are
            // the column names passed on to the combo loader.
            Clases.Varias.Cargo_Combo(comboProvincia, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIA");
            // This is the default selection; Load replaces it with the first piece of WVariable,
            // or with index 0 when WVariable is empty.
            comboProvincia.SelectedValue = 1;
        }
        /// <summary>
        /// Builds the autocomplete list of partido names for the selected province, ordered by
        /// name. A province with no partidos yields an empty list.
        /// </summary>
        private List<string> Partidos()
        {
            List<string> listaSugerencia = new List<string>();

            SqlConnection BaseMG = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);
            // The province code is read from comboProvincia.SelectedValue, so a province has to be
            // selected before this runs.
            string aux = "select PARTIDO AS DESCRIPCION from PARTIDOS WHERE C_PROVINCIA = " + comboProvincia.SelectedValue + " ORDER BY DESCRIPCION";
            SqlDataAdapter adapter = new SqlDataAdapter(aux, BaseMG);
            DataTable dt = new DataTable();
            // The data adapter opens the closed connection itself and closes it again after
            // filling, so this method has no Open or Close.
            adapter.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                listaSugerencia.Add(dr["DESCRIPCION"].ToString());
            }

            return listaSugerencia;
        }

        /// <summary>
        /// Lists localities whose partido matches textPartido exactly within the selected province.
        /// A partido typed with different spelling gives an empty suggestion list.
        /// </summary>
        private List<string> Localidades()
        {
            List<string> listaSugerencia = new List<string>();

            SqlConnection BaseMG = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);
            string aux = "select LOCALIDAD AS DESCRIPCION from LOCALIDADES, PARTIDOS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO  AND  C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido ORDER BY DESCRIPCION";
            SqlDataAdapter adapter = new SqlDataAdapter(aux, BaseMG);
            adapter.SelectCommand.Parameters.AddWithValue("@Partido", textPartido.Text);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                listaSugerencia.Add(dr["DESCRIPCION"].ToString());
            }

            return listaSugerencia;
        }

        /// <summary>
        /// Lists street names for autocomplete. For province value 2 it ignores partido and
        /// locality and takes the streets of two fixed locality codes; otherwise it filters by
        /// province, partido and locality.
        /// </summary>
        private List<string> Calles()
        {
            List<string> listaSugerencia = new List<string>();

            SqlConnection BaseMG = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);

            string aux = "";
            // The province-2 query text does not reference @Partido or @Localidad, although both
            // parameters are still added below.
            if (Convert.ToInt16(comboProvincia.SelectedValue) == 2) aux = "SELECT  CALLE AS DESCRIPCION" + " FROM CALLES" + " WHERE C_LOCALIDAD = 2123 OR C_LOCALIDAD = 25062";
            else aux = "select CALLE AS DESCRIPCION from LOCALIDADES, PARTIDOS, CALLES WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO  AND  LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDAD = @Localidad";

            SqlDataAdapter adapter = new SqlDataAdapter(aux, BaseMG);
            adapter.SelectCommand.Parameters.AddWithValue("@Partido", textPartido.Text);
            adapter.SelectCommand.Parameters.AddWithValue("@Localidad", textLocalidad.Text);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                listaSugerencia.Add(dr["DESCRIPCION"].ToString());
            }

            return listaSugerencia;
        }

        private void frmCPostal_Load(object sender, EventArgs e)
        {
            // Encontro records that the partido piece matched a PARTIDOS row, and it gates the
            // locality lookup.
            bool Encontro = false;
            // Encontro1 records that the locality matched within the province, and together with
            // Encontro it gates the street lookup.
            bool Encontro1 = false;
            // Cleared first, so closing the form without Copiar leaves the caller an empty result.
            Program.Variables.WArray = "";
            // Copiar stays hidden until Consultar finds a range.
            Copiar.Visible = false;
            // With no prefill the radio buttons are hidden, and CN, checked in the designer, makes
            // Copiar return the new code.
            if (WVariable == "")
            {
                comboProvincia.SelectedIndex = 0;
                CN.Visible = false;
                CV.Visible = false;
            }
            else
            {
                SqlConnection BaseMG = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);

                int Conta = 0;
                char separador = '|';
                // Example: "1|ABC|DEF|GHI" sets province 1, partido ABC, localidad DEF and calle
                // GHI. Fewer pieces simply stop early, and pieces past the fourth are ignored. A
                // non-numeric first piece makes Convert.ToInt32 throw a FormatException.
                String[] WDato = WVariable.Split(separador);
                foreach (string WVDato in WDato)
                {
                    switch (Conta)
                    {
                       case 0:
                            // Changing the selection raises comboProvincia_SelectedIndexChanged,
                            // which clears the three text boxes. For value 2 it also fills in the
                            // fixed partido and localidad texts.
                            comboProvincia.SelectedValue = Convert.ToInt32(WVDato);
                            break;
                        case 1:
                            // For province 2 the partido piece is skipped. Encontro stays false,
                            // so the locality and street pieces are skipped as well, and the fixed
                            // texts remain.
                            if (comboProvincia.SelectedValue.ToString() == "2") break;
                            // The partido is matched by name only, not by the selected province.
                            string aux = "select PARTIDO AS DESCRIPCION from PARTIDOS WHERE PARTIDO = @Partido";
                            SqlCommand BuscarPartido = new SqlCommand(aux, BaseMG);
                            BuscarPartido.Parameters.AddWithValue("@Partido", WVDato.Trim());
                            SqlDataReader leerp = null;
                            BaseMG.Open();
                            leerp = BuscarPartido.ExecuteReader();
                            // Only whether a row exists matters; the row that is read is not used.
                            if (leerp.HasRows)
                            {
                                leerp.Read();
                                Encontro = true;
                            }
                            else
                            {
                                textLocalidad.Text = "";
                                textCalle.Text = "";
                            }
                            BaseMG.Close();
                            // The piece is shown even when no partido matched. The else branch
                            // only clears the locality and street boxes.
                            textPartido.Text = WVDato.Trim();
                            break;
                        case 2:
                            if (Encontro)
                            {
                                // The locality must belong to a partido of the selected province;
                                // it is not tied to the partido piece.
                                aux = "select * from LOCALIDADES, PARTIDOS WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO  AND  C_PROVINCIA = " + comboProvincia.SelectedValue + " AND LOCALIDAD = @Localidad";
                                BuscarPartido = new SqlCommand(aux, BaseMG); 
                                BuscarPartido.Parameters.AddWithValue("@Localidad", WVDato.Trim().ToUpper());
                                leerp = null;
                                BaseMG.Open();
                                leerp = BuscarPartido.ExecuteReader();
                                if (leerp.HasRows)
                                {
                                    leerp.Read();
                                    Encontro1 = true;
                                }
                                else
                                {
                                    textLocalidad.Text = "";
                                    textCalle.Text = "";
                                }
                                BaseMG.Close();
                                // Like the partido, the locality text is set whether or not a row
                                // matched.
                                textLocalidad.Text = WVDato.Trim();
                            }
                            break;
                        case 3:
                            // A single & on two bools evaluates both sides but gives the same
                            // result as && here.
                            if (Encontro & Encontro1)
                            {
                                // The street must match the partido and locality that the earlier
                                // pieces have just written into the text boxes.
                                aux = "select C_CALLE AS C_ID, CALLE AS DESCRIPCION " + " from LOCALIDADES, PARTIDOS, CALLES" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO " + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDADES.LOCALIDAD = @Localidad AND CALLE = @Calle";
                                BuscarPartido = new SqlCommand(aux, BaseMG);
                                BuscarPartido.Parameters.AddWithValue("@Partido", textPartido.Text);
                                BuscarPartido.Parameters.AddWithValue("@Localidad", textLocalidad.Text);
                                BuscarPartido.Parameters.AddWithValue("@Calle", WVDato.Trim());
                                leerp = null;
                                BaseMG.Open();
                                leerp = BuscarPartido.ExecuteReader();
                                if (leerp.HasRows)
                                {
                                    leerp.Read();
                                    Encontro1 = true;
                                }
                                else
                                {
                                    textCalle.Text = "";
                                } 
                                BaseMG.Close();
                                // The street piece is written to textCalle even when the lookup
                                // found no row.
                                textCalle.Text = WVDato.Trim();
                            }
                            break;
                    }
                    Conta++;
                }
            }
        }

        private void comboProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            textPartido.Text = "";
            textLocalidad.Text = "";
            textCalle.Text = "";
            // While the combo is being bound, SelectedValue can be the row object itself, whose
            // string form is this type name. The handler stops there after clearing the boxes.
            if (Convert.ToString(comboProvincia.SelectedValue) == "System.Data.DataRowView") return;
            switch (comboProvincia.SelectedValue.ToString())
            {
                // Value 2 locks partido and localidad to fixed texts. Consultar still sends that
                // partido text, but it uses two fixed locality codes in place of the locality
                // name.
                case "2":
                    textPartido.Enabled = false;
                    textPartido.Text = "CAPITAL FEDERAL";
                    textLocalidad.Text = "CIUDAD AUTONOMA DE BUENOS AIRES";
                    textLocalidad.Enabled = false;
                    break;
                default:
                    lPartido.Visible = true;
                    lLocalidad.Visible = true;
                    textPartido.Enabled = true;
                    textLocalidad.Enabled = true;
                    break;
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the new code when CN is checked and the old code otherwise, by placing it both
        /// in WArray for the caller and on the clipboard, then closes the form.
        /// </summary>
        private void Copiar_Click(object sender, EventArgs e)
        {
            if (CN.Checked) Program.Variables.WArray = textBox1.Text;
            else Program.Variables.WArray = textBox2.Text;
            Clipboard.SetText(Program.Variables.WArray);
            Close();
        }

        /// <summary>
        /// The list is rebuilt on every entry, so it follows the province selected at that moment.
        /// </summary>
        private void textPartido_Enter(object sender, EventArgs e)
        {
            List<string> listaSug = Partidos();
            this.textPartido.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            col.AddRange(listaSug.ToArray());
            this.textPartido.AutoCompleteCustomSource = col;
            this.textPartido.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Suggestions depend on the exact text in textPartido at the moment focus enters this box.
        /// </summary>
        private void textLocalidad_Enter(object sender, EventArgs e)
        {
            List<string> listaSug = Localidades();
            this.textLocalidad.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            col.AddRange(listaSug.ToArray());
            this.textLocalidad.AutoCompleteCustomSource = col;
            this.textLocalidad.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Entering the street box also reveals the BuscarCalle toolbar button, which runs a
        /// substring search.
        /// </summary>
        private void textCalle_Enter(object sender, EventArgs e)
        {
            BuscarCalle.Visible = true;
            List<string> listaSug = Calles();
            this.textCalle.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            col.AddRange(listaSug.ToArray());
            this.textCalle.AutoCompleteCustomSource = col;
            this.textCalle.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void BSalir_Click(object sender, EventArgs e)
        {
            textCalle.Text = comboCalle.Text;
            panelBuscar.Visible = false;
            textCalle.Focus();
        }

        /// <summary>
        /// Loads streets containing the typed text into comboCalle and shows the panel that holds
        /// it. Picking a street there is copied back into textCalle by the combo handlers.
        /// </summary>
        private void BuscarCalle_Click(object sender, EventArgs e)
        {
            string aux = "";
            // Example: typing " san " becomes LIKE '%SAN%', and O'X becomes O''X after quotes are
            // doubled. Only the street text is trimmed; partido and locality are not.
            if (Convert.ToInt16(comboProvincia.SelectedValue) == 2) aux = "SELECT  C_CALLE AS C_ID, CALLE AS DESCRIPCION" + " FROM CALLES" + " WHERE (C_LOCALIDAD = 2123 OR C_LOCALIDAD = 25062)"  + " AND CALLE LIKE '%" + textCalle.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            else aux = "select C_CALLE AS C_ID, CALLE AS DESCRIPCION" + " from LOCALIDADES, PARTIDOS, CALLES" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO" + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = '" + textPartido.Text.ToUpper().Replace("'", "''") + "' AND LOCALIDADES.LOCALIDAD = '" + textLocalidad.Text.ToUpper().Replace("'", "''") + "' AND CALLE LIKE '%" + textCalle.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            Clases.Varias.Cargo_Combo(comboCalle, aux, "Calles");
            panelBuscar.Visible = true;
        }

        /// <summary>
        /// Leaving the combo copies its text into textCalle, hides the panel and returns focus to
        /// the street box.
        /// </summary>
        private void comboCalle_Validated(object sender, EventArgs e)
        {
            textCalle.Text = comboCalle.Text;
            panelBuscar.Visible = false;
            textCalle.Focus();
        }

        private void comboCalle_SelectedValueChanged(object sender, EventArgs e)
        {
            // During binding the combo text can be the row type name, and that text must not be
            // copied into textCalle.
            if (Convert.ToString(comboCalle.Text) == "System.Data.DataRowView") return;
            textCalle.Text = comboCalle.Text;
        }

        private void textBox3_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks that the height box is non-blank and accepted by Varias.EsEntero. Otherwise it
        /// shows an error and returns focus to that box without querying.
        /// </summary>
        private void Consultar_Click(object sender, EventArgs e)
        {
            if (textBox3.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Error carga de ALTURA de calle", "Mensaje de error");
                textBox3.Focus();
            }
            else
            {
                if (!Varias.EsEntero(textBox3.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Error carga de ALTURA de calle", "Mensaje de error");
                    textBox3.Focus();
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    string aux = "";
                    SqlConnection BaseMG = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);
                    SqlCommand BuscarDato;
                    SqlDataReader leer;
                    int i;
                    int provincia = Convert.ToInt32(comboProvincia.SelectedValue);
                    switch (provincia)
                    {
                        case 2:
                            // Ranges are kept by parity. For height 1234 (even), a range starting
                            // at 1200 and ending at 1298 qualifies, but one starting at 1201 does
                            // not. For 1235 (odd) it is the other way round. The height must also
                            // fall between DESDE and HASTA.
                            if (Convert.ToInt32(textBox3.Text) % 2 == 0)
                            {
                                // For province 2 the locality is restricted by the two fixed
                                // codes, and @Localidad is not used.
                                aux = "select ALTURAS.C_ALTURA, DESDE" + " from LOCALIDADES, PARTIDOS, CALLES, ALTURAS" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO" + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND (LOCALIDADES.C_LOCALIDAD = 25062 OR LOCALIDADES.C_LOCALIDAD = 2123) AND ALTURAS.C_CALLE = CALLES.C_CALLE" + " AND CALLE = @Calle AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 = '0' ORDER BY C_ALTURA, DESDE";
                            }
                            else
                            {
                                aux = "select ALTURAS.C_ALTURA, DESDE" + " from LOCALIDADES, PARTIDOS, CALLES, ALTURAS" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO" + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND (LOCALIDADES.C_LOCALIDAD = 25062 OR LOCALIDADES.C_LOCALIDAD = 2123) AND ALTURAS.C_CALLE = CALLES.C_CALLE" + " AND CALLE = @Calle AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 <> '0' ORDER BY C_ALTURA, DESDE";
                            }
                            break;
                        default:
                            if (Convert.ToInt32(textBox3.Text) % 2 == 0)
                            {
                                aux = "select ALTURAS.C_ALTURA, DESDE" + " from LOCALIDADES, PARTIDOS, CALLES, ALTURAS" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO" + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDADES.LOCALIDAD = @Localidad AND ALTURAS.C_CALLE = CALLES.C_CALLE" + " AND CALLE = @Calle AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 = '0' ORDER BY C_ALTURA, DESDE";
                            }
                            else
                            {
                                aux = "select ALTURAS.C_ALTURA, DESDE" + " from LOCALIDADES, PARTIDOS, CALLES, ALTURAS" + " WHERE LOCALIDADES.C_PARTIDO = PARTIDOS.C_PARTIDO" + " AND LOCALIDADES.C_LOCALIDAD = CALLES.C_LOCALIDAD" + " AND C_PROVINCIA = " + comboProvincia.SelectedValue + " AND PARTIDO = @Partido AND LOCALIDADES.LOCALIDAD = @Localidad AND ALTURAS.C_CALLE = CALLES.C_CALLE" + " AND CALLE = @Calle AND DESDE <= @Altura AND HASTA >= @Altura AND DESDE %2 <> '0' ORDER BY C_ALTURA, DESDE";
                            }
                            break;
                    }

                    BuscarDato = new SqlCommand(aux, BaseMG);
                    BuscarDato.Parameters.AddWithValue("@Partido", textPartido.Text.ToUpper());
                    BuscarDato.Parameters.AddWithValue("@Localidad", textLocalidad.Text.ToUpper());
                    BuscarDato.Parameters.AddWithValue("@Calle", textCalle.Text.Trim().ToUpper());
                    // Convert.ToInt32 parses the same text that EsEntero has just accepted.
                    BuscarDato.Parameters.AddWithValue("@Altura", Convert.ToInt32(textBox3.Text));
                    BaseMG.Open();
                    leer = BuscarDato.ExecuteReader();
                    // Only the first row is used, and ORDER BY C_ALTURA makes it the range with
                    // the lowest C_ALTURA. When nothing matches, the code boxes are cleared
                    // and Copiar is hidden.
                    if (leer.HasRows)
                    {
                        leer.Read();
                        // The two code lookups run on a second connection, because the first
                        // reader is still open on BaseMG.
                        i = Convert.ToInt32(leer["C_ALTURA"].ToString());
                        SqlConnection BaseMG1 = new SqlConnection(ZalveNo.Program.Variables.WBaseMG);
                        aux = "select CP from CP, ALTURAS WHERE CP.C_CP = ALTURAS.C_CP " + " AND  C_ALTURA = " + i;
                        SqlCommand Buscar1 = new SqlCommand(aux, BaseMG1);
                        BaseMG1.Open();
                        SqlDataReader leer1 = Buscar1.ExecuteReader();
                        // If several rows come back, the box keeps the last one.
                        while (leer1.Read())
                        {
                            textBox1.Text = leer1["CP"].ToString();
                        }
                        BaseMG1.Close();
                        // CP_1974 feeds textBox2, the box labelled as the old code.
                        aux = "select CP_1974 from CP_1974, ALTURAS WHERE CP_1974.C_CP_1974 = ALTURAS.C_CP_1974 AND " + " C_ALTURA = " + i;
                        Buscar1 = new SqlCommand(aux, BaseMG1);
                        leer1 = null;
                        BaseMG1.Open();
                        leer1 = Buscar1.ExecuteReader();
                        while (leer1.Read())
                        {
                            textBox2.Text = leer1["CP_1974"].ToString();
                        }
                        BaseMG1.Close();
                        Copiar.Visible = true;
                    }
                    else
                    {
                        textBox1.Text = "";
                        textBox2.Text = "";
                        Copiar.Visible = false;
                    }
                    BaseMG.Close();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        private void textPartido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with its upper-case form. Text pasted into the box
            // does not pass through KeyPress.
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }
    }
}
