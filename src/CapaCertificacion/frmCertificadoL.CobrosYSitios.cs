/*
 * Works out what a certificate costs and manages the form's amount boxes, party and certificate
 * grids, image lookup, a browser session on the notary college portal, and close-time cleanup.
 * Each certificate row's REQUIRENTES cell holds comma-separated row indices into dtPartes.
 * Control_Costo counts those indices and prices them from VALORES_CERTIFICACION, adding any
 * authorization amounts, and writes the result to WValor_a_Cobrar, LTotal and textVALOR_A_COBRAR.
 * Deleting a certificate or a party reruns Control_Costo, and deleting a party first renumbers the
 * stored indices so they still match dtPartes. The portal methods share the form's driver field,
 * and every new session first passes through Cerrar_Driver.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalveNo.Clases;
using System.Threading;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadoL : Form
    {
        /// <summary>
        /// Recomputes WValor_a_Cobrar from scratch. It counts requirentes and certificate rows,
        /// picks the newest rate in force on Fecha for the registry (gestor-specific first, then
        /// gestor 0), applies the count formula, and lets summed authorization amounts replace the
        /// result when they are non-zero. Fecha.Text must parse as a date, or Convert.ToDateTime
        /// throws before any query runs.
        /// </summary>
        private void Control_Costo()
        {
            // Key of the chosen rate row, used later to find authorization amounts; it stays 0
            // when no rate row is found, and the price then stays 0.
            int Wcuantos = 0;
            decimal WValorA = 0;
            WValor_a_Cobrar = 0;
            int Wfilas = 0;

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader myReader;
            SqlCommand myCommand;

            string Ssql;
            Ssql = "";
            int Wrequirente = 0;
            // Wrequirente becomes the total number of comma-separated entries across all
            // certificates, and Wfilas the number of certificate rows.
            foreach (DataGridViewRow row in dtCertificado.Rows)
            {
                // Only the commas matter for the count, so the appended text only adds to the last
                // piece. "0, 2" splits into 2 pieces, and an empty cell still yields 1, so every
                // row counts at least one requirente.
                String itemText = row.Cells["REQUIRENTES"].Value.ToString().Trim() + "')";
                char coma = ',';
                string[] VALOR = itemText.Split(coma);
                Wrequirente += VALOR.Count();
                Wfilas++;
            }
            // A visible gestor combo means the rate is looked up for the chosen gestor; otherwise
            // the general rate, stored with C_GESTOR 0, is used.
            if (comboGestor.Visible)
            {
                // Rates whose FECHA_VIGENCIA falls on or before the form date are sorted newest
                // first, so the single Read below takes the rate in force on that date.
                Ssql = "select * from VALORES_CERTIFICACION WHERE " +
                        "C_GESTOR = @gestor" +
                        " AND C_REGISTRO = " + WC_REGISTRO +
                        " AND FECHA_VIGENCIA <= '" + Convert.ToDateTime(Fecha.Text).ToString("yyyyMMdd") +
                        "' ORDER BY FECHA_VIGENCIA DESC";
            }
            else
            {
                Ssql = "select * from VALORES_CERTIFICACION WHERE " +
                        "C_GESTOR = 0 " +
                        " AND C_REGISTRO = " + WC_REGISTRO +
                        " AND FECHA_VIGENCIA <= '" + Convert.ToDateTime(Fecha.Text).ToString("yyyyMMdd") +
                        "' ORDER BY FECHA_VIGENCIA DESC";
            }
            myCommand = new SqlCommand(Ssql, conn);
            if (comboGestor.Visible)
                myCommand.Parameters.AddWithValue("@gestor", comboGestor.SelectedValue ?? DBNull.Value);
            // The reader is read once and is not closed on its own; closing conn ends it before
            // the next command opens the connection again.
            conn.Open();
            myReader = myCommand.ExecuteReader();
            int Wtotal;
            if (myReader.HasRows)
            {
                myReader.Read();
                // ListR's item count is compared with the number of certificate rows. Both are
                // raised to at least 1, so empty lists don't decide the branch by zero.
                Wtotal = ListR.Items.Count;
                if (Wtotal == 0) Wtotal = 1;
                if (Wfilas == 0) Wfilas = 1;
                // Above CANT_MINIMA each requirente beyond the first costs VALOR_MINIMA, and one
                // more VALOR_MINIMA per requirente is added when ListR has more items than there
                // are certificates. With VALOR_FIRMA 100, VALOR_MINIMA 10, CANT_MINIMA 2 and 3
                // requirentes: 100 + 2*10 = 120, or 120 + 3*10 = 150 in the second case.
                if (Wrequirente > Convert.ToInt32(myReader["CANT_MINIMA"].ToString()))
                {
                    if (Wtotal > Wfilas)
                        WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                ((Wrequirente - 1) * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString())) +
                                (Wrequirente * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString()));
                    else
                        WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                        (Wrequirente - 1) * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString());
                }
                else
                {
                    // At or below CANT_MINIMA the price is VALOR_FIRMA, plus a single VALOR_MINIMA
                    // when ListR has more items than there are certificates.
                    if (Wtotal > Wfilas)
                        WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString());
                    else
                        WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString());
                }
                // The rate row's key is kept so the authorization amounts below belong to this
                // same rate.
                Wcuantos = Convert.ToInt32(myReader["C_VALORES_CERTIFICACION"].ToString());
            }
            else
            {
                // No gestor-specific rate matched, so the general rate (C_GESTOR 0) is tried with
                // the same pricing rules.
                conn.Close();
                Ssql = "select * from VALORES_CERTIFICACION WHERE " +
                        "C_GESTOR = 0 " +
                        " AND C_REGISTRO = " + WC_REGISTRO +
                        " AND FECHA_VIGENCIA <= '" + Convert.ToDateTime(Fecha.Text).ToString("yyyyMMdd") +
                        "' ORDER BY FECHA_VIGENCIA DESC";
                myCommand = new SqlCommand(Ssql, conn);
                conn.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    myReader.Read();
                    Wtotal = ListR.Items.Count;
                    if (Wtotal == 0) Wtotal = 1;
                    if (Wfilas == 0) Wfilas = 1;
                    if (Wrequirente > Convert.ToInt32(myReader["CANT_MINIMA"].ToString()))
                    {
                        if (Wtotal > Wfilas)
                            WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                    ((Wrequirente - 1) * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString())) +
                                    (Wrequirente * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString()));
                        else
                            WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                            (Wrequirente - 1) * Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString());
                    }
                    else
                    {
                        if (Wtotal > Wfilas)
                            WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString()) +
                                    Convert.ToDecimal(myReader["VALOR_MINIMA"].ToString());
                        else
                            WValor_a_Cobrar = Convert.ToDecimal(myReader["VALOR_FIRMA"].ToString());
                    }
                    Wcuantos = Convert.ToInt32(myReader["C_VALORES_CERTIFICACION"].ToString());
                }
            }
            conn.Close();
            // Every certificate with an authorization code other than "0" adds the IMPORTE stored
            // for that code under the chosen rate. Codes with no row for that rate add nothing.
            foreach (DataGridViewRow row in dtCertificado.Rows)
            {
                if (row.Cells["C_AUTORIZACION"].Value.ToString() != "0")
                {
                    Ssql =
                    "select * from VALORES_CERTIFICACION_AUTORIZACION WHERE "  +
                    "C_VALORES_CERTIFICACION = " + Wcuantos +
                    " AND C_AUTORIZACION = @autorizacion";
                    myCommand = new SqlCommand(Ssql, conn);
                    myCommand.Parameters.AddWithValue("@autorizacion", row.Cells["C_AUTORIZACION"].Value.ToString().Trim());
                    conn.Open();
                    myReader = myCommand.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        myReader.Read();
                        WValorA += Convert.ToDecimal(myReader["IMPORTE"].ToString());
                    }
                    conn.Close();
                }
            }
            // A non-zero authorization total replaces the computed price instead of adding to it.
            // Amounts of 40 and 25 give 65 whatever the count formula gave, while a total of 0
            // leaves the formula's price.
            if (WValorA == 0)
                WValor_a_Cobrar += WValorA;
            else
                WValor_a_Cobrar = WValorA;
            LTotal.Text = Convert.ToString(WValor_a_Cobrar.ToString("N2"));
            // The editable amount is overwritten only when it holds a number and no act is loaded
            // (WC_ACTA 0), so an act's saved amount is kept.
            if (Varias.EsNumero(textVALOR_A_COBRAR.Text))
            {
                if (WC_ACTA == 0)
                {
                    textVALOR_A_COBRAR.Text = Convert.ToString(WValor_a_Cobrar.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Filters keys typed into the amount box. Backspace passes, '.' is turned into ',', and
        /// after that only digits and the current culture's decimal separator pass. Any other key,
        /// '-' included, is dropped.
        /// </summary>
        private void textVALOR_A_COBRAR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                // Under a culture whose decimal separator is ',' this makes the '.' key type the
                // separator; under a '.' culture the converted ',' then fails the separator test
                // below.
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// After leaving the box, text that Varias.EsNumero rejects and negative amounts both show
        /// a message, reset the box to "0" and return focus. Any other value is rewritten with two
        /// decimals.
        /// </summary>
        private void textVALOR_A_COBRAR_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textVALOR_A_COBRAR.Text))
            {
                MessageBox.Show("Valor a cobrar debe ser numerico");
                textVALOR_A_COBRAR.Text = "0";
                textVALOR_A_COBRAR.Focus();
            }
            else
            {
                decimal WPago = Convert.ToDecimal(textVALOR_A_COBRAR.Text);
                if (WPago < 0)
                {
                    MessageBox.Show("Valor a cobrar debe ser mayor o igual a 0(Cero)");
                    textVALOR_A_COBRAR.Text = "0";
                    textVALOR_A_COBRAR.Focus();
                }
                else
                {
                    WPago = Convert.ToDecimal(textVALOR_A_COBRAR.Text);
                    textVALOR_A_COBRAR.Text = Convert.ToString(WPago.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Checks the amount against the act's saved VALOR_A_COBRAR and, if the user confirms a
        /// change, saves the new amount before opening the act's current-account form. ACTAS must
        /// have a row for WC_ACTA, because the first Read's result is used unchecked.
        /// </summary>
        private void Cobranzas_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader myReader = null;
            string Ssql = "";
            Ssql = "SELECT *  from ACTAS WHERE C_ACTA = " + WC_ACTA + " ORDER BY FECHA";
            SqlCommand myCommand = new SqlCommand(Ssql, conn);
            conn.Open();
            myReader = myCommand.ExecuteReader();
            myReader.Read();
            // The box text must convert to a decimal here; a negative value stops the flow with
            // focus back on the box and no current-account form.
            decimal WPago = Convert.ToDecimal(textVALOR_A_COBRAR.Text);
            if (WPago < 0)
            {
                MessageBox.Show("Valor a cobrar debe ser mayor o igual a 0(Cero)");
                textVALOR_A_COBRAR.Focus();
            }
            else
            {
                // The box is rewritten with two decimals first, so the comparison with the saved
                // amount uses the rounded value the user sees.
                WPago = Convert.ToDecimal(textVALOR_A_COBRAR.Text);
                textVALOR_A_COBRAR.Text = Convert.ToString(WPago.ToString("N2"));
                decimal WAnticipo = Convert.ToDecimal(myReader["VALOR_A_COBRAR"].ToString());
                conn.Close();
                // When the amounts differ and the user answers No, the method returns without
                // saving and without opening the current-account form. When they match, nothing is
                // written.
                if (WAnticipo != Convert.ToDecimal(textVALOR_A_COBRAR.Text))
                {
                    DialogResult Wsalir = MessageBox.Show("El valor a cobrar difiere con el que estaba ingreasdo con anterioridad" + Environment.NewLine +
                            "¿Desea continuar?", "Control de valor a cobrar", MessageBoxButtons.YesNo);
                    if (Wsalir == DialogResult.No)
                    {
                        return;
                    }
                    Ssql = "UPDATE ACTAS SET VALOR_A_COBRAR = @valor" + 
                            " WHERE C_ACTA = " + WC_ACTA;
                    myCommand = new SqlCommand(Ssql, conn);
                    myCommand.Parameters.AddWithValue("@valor", Convert.ToDecimal(textVALOR_A_COBRAR.Text));
                    conn.Open();
                    myCommand.ExecuteNonQuery();
                    conn.Close();
                }
                // "C" and the act key are passed to frmCTACTE, which is shown modally, so this
                // handler waits until it closes.
                frmCTACTE WCtaCte = new frmCTACTE("C", WC_ACTA);
                WCtaCte.ShowDialog();
            }
        }
        /// <summary>
        /// Same key filter as textVALOR_A_COBRAR_KeyPress: backspace, digits and the culture's
        /// decimal separator pass, and '.' is first turned into ','.
        /// </summary>
        private void textPago_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Non-numeric text is reset to "0" with a message. Unlike the amount box, a negative
        /// payment stays in the box and only focus returns. Valid values are rewritten with two
        /// decimals.
        /// </summary>
        private void textPago_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textPago.Text))
            {
                MessageBox.Show("Pago/Anticipo debe ser numerico");
                textPago.Text = "0";
                textPago.Focus();
            }
            else
            {
                decimal WPago = Convert.ToDecimal(textPago.Text);
                if (WPago < 0)
                {
                    MessageBox.Show("Pago/Anticipo debe ser mayor o igual a 0(Cero)");
                    textPago.Focus();
                }
                else
                {
                    WPago = Convert.ToDecimal(textPago.Text);
                    textPago.Text = Convert.ToString(WPago.ToString("N2"));
                }
            }
        }
        /// <summary>
        /// Runs for state changes of any cell but acts only for the SEXO column, and it colors the
        /// grid's current row rather than the row of e.Cell.
        /// </summary>
        private void dtPartes_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (dtPartes.Columns[e.Cell.ColumnIndex].Name == "SEXO")
            {
                // Row color follows the first letter of SEXO: "M" gives light blue, anything else
                // light pink. SEXO is still empty while Agregar_Parte adds the row.
                if (Convert.ToString(dtPartes.CurrentRow.Cells["SEXO"].Value).StartsWith("M"))
                    dtPartes.CurrentRow.DefaultCellStyle.BackColor = Color.LightBlue;
                else
                    dtPartes.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Removes the selected certificate and reprices, since both the certificate count and the
        /// requirente count change.
        /// </summary>
        private void BCertificado_Click(object sender, EventArgs e)
        {
            dtCertificado.Rows.RemoveAt(dtCertificado.CurrentRow.Index);
            dtCertificado.Refresh();
            Control_Costo();
        }

        /// <summary>
        /// Deletes the selected party only if no certificate references it. It then lowers every
        /// higher index stored in REQUIRENTES by one, and only after that removes the row and
        /// reprices, so the stored indices keep pointing at the same parties.
        /// </summary>
        private void BRequirente_Click(object sender, EventArgs e)
        {
            if (dtPartes.Rows.Count == 0) return;
            int Cantidad = 0;
            // The reference test is a plain substring search for the party's row index in each
            // REQUIRENTES text; any hit blocks the delete and names that certificate.
            for (; Cantidad < dtCertificado.Rows.Count; Cantidad++)
            {
                String itemText = Convert.ToString(dtCertificado.Rows[Cantidad].Cells["REQUIRENTES"].Value);
                if (itemText.IndexOf(Convert.ToString(dtPartes.CurrentRow.Index)) >= 0)
                {
                    MessageBox.Show("El " + dtCertificado.Rows[Cantidad].Cells["TCERTIFICADO"].Value.ToString() + 
                            " está utilizando el requirente que desea borrar"
                            + Environment.NewLine +
                            "Ingrese al al certificado y desasigne el requirente");
                    return;
                }
            }
            Cantidad = 0;
            for (; Cantidad < dtCertificado.Rows.Count; Cantidad++)
            {
                String woca = "";
                // Rows with empty REQUIRENTES are left as they are. Others are rebuilt with ", "
                // between entries, and surrounding spaces in each piece are accepted by
                // Convert.ToInt32.
                String itemText = Convert.ToString(dtCertificado.Rows[Cantidad].Cells["REQUIRENTES"].Value).Trim();
                char coma = ',';
                if (itemText != "")
                {
                    string[] VALOR = itemText.Split(coma);
                    foreach (string Cadena in VALOR)
                    {
                        int Cantidad2 = Convert.ToInt32(dtPartes.CurrentRow.Index);
                        int Cantidad3 = Convert.ToInt32(Cadena);
                        // After the party row is deleted, every higher index moves down by one, so
                        // the stored references are shifted to match. Removing row 1 turns "0, 2, 3"
                        // into "0, 1, 2".
                        if (Cantidad3 > Cantidad2)
                        {
                            Cantidad3--;
                        }
                        if (woca == "")
                            woca = Convert.ToString(Cantidad3);
                        else
                            woca = woca + ", " + Convert.ToString(Cantidad3);
                    }
                    dtCertificado.Rows[Cantidad].Cells["REQUIRENTES"].Value = woca;
                }
            }
            // The row is removed only after the renumbering, because the renumbering reads
            // dtPartes.CurrentRow.Index as the deleted position.
            dtPartes.Rows.RemoveAt(dtPartes.CurrentRow.Index);
            dtPartes.Refresh();
            Control_Costo();
        }

        /// <summary>
        /// Commits a pending edit as soon as cell content is clicked, so the new value is stored in
        /// the cell at once rather than when the cell loses focus.
        /// </summary>
        private void dtCertificado_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtCertificado.IsCurrentCellDirty)
            {
                dtCertificado.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Rebuilds the CEPBA drop-down with one entry per party, always keeping the entry at index
        /// 0. Each entry's Name carries the document number and sex letter that item_Click hands to
        /// the portal lookup.
        /// </summary>
        private void CEPBA_Click(object sender, EventArgs e)
        {
            // Counting down to index 1 removes every item except the first, so old party entries
            // don't pile up between clicks.
            for (int Contar = CEPBA.DropDownItems.Count - 1; Contar > 0; Contar--)
            {
                CEPBA.DropDownItems.RemoveAt(Contar);
            }
            foreach (DataGridViewRow item in dtPartes.Rows)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                // Dots are dropped from the document number and the first character of the SEXO
                // display text is appended. "12.345.678" with SEXO starting "F" gives "12345678F".
                // Every party needs a non-empty SEXO, or Substring throws.
                menuItem.Name = item.Cells["NDOCUMENTO"].Value.ToString().Replace(".", "") + item.Cells["SEXO"].FormattedValue.ToString().Substring(0, 1);
                menuItem.Tag = item.Cells["TDOCUMENTO"].FormattedValue.ToString()+item.Cells["NDOCUMENTO"].Value.ToString();
                menuItem.Text = item.Cells["TDOCUMENTO"].FormattedValue.ToString() + " " + item.Cells["NDOCUMENTO"].Value.ToString();
                menuItem.Click += new EventHandler(item_Click);
                CEPBA.DropDownItems.Add(menuItem);
            }
            // With no party rows only the first item is left, and any open browser session is
            // closed.
            if (CEPBA.DropDownItems.Count == 1)
            {
                Cerrar_Driver();
                var driverService = ChromeDriverService.CreateDefaultService();
                driverService.HideCommandPromptWindow = true;
                ChromeOptions options = new ChromeOptions();
            }
        }
        /// <summary>
        /// Toggles the clicked entry's check mark and, for any entry other than the one named
        /// "CEPBA", starts a portal session for the document and sex stored in its Name.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
            string WName = ((ToolStripMenuItem)sender).Name;
            if (WName != "CEPBA")
            {
                this.Ingreso_Colegio_Escribanos(WName);
            }
        }
        /// <summary>
        /// Opens a fresh Chrome session through the form's driver field, logs in to the portal's
        /// single sign-on page with the notary's stored credentials, and opens the identity-query
        /// page. For a party name it fills in the document and sex and submits the query. Every
        /// failure is caught and ignored, so the browser simply stays wherever it stopped.
        /// </summary>
        private void Ingreso_Colegio_Escribanos(string WName)
        {
            // Any earlier session and chromedriver process is ended first, so each click works in
            // a single new browser.
            Cerrar_Driver();
            var driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();
            try
            {
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.colescba.org.ar/cas/login?service=http%3A%2F%2Fwww.colescba.org.ar%2Fwww%2Fj_spring_cas_security_check");
                string WClave = "";
                string WUsuario = "";
                // The portal user and password come from the act's notary's web-credential row with
                // key 'CEPBA'. If there is none, the login proceeds with empty fields after the
                // message.
                string Ssql = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB WHERE C_NOTARIO = @C_NOTARIO AND C_CLAVE_WEB = 'CEPBA'";

                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand myCommand = new SqlCommand(Ssql, conn);
                myCommand.Parameters.AddWithValue("@C_NOTARIO", comboNotario.SelectedValue ?? DBNull.Value);
                SqlDataReader myReader = null;
                conn.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    myReader.Read();
                    WUsuario = myReader["USUARIO"].ToString();
                    WClave = myReader["CLAVE"].ToString();
                }
                else
                {
                    MessageBox.Show("Debe ingresar al notario e ingresar la clave del mismo");
                }
                conn.Close();
                try
                {
                    driver.Manage().Window.Maximize();
                    // TimeSpan(0, 10, 0) is ten minutes, so every element lookup below can wait
                    // that long for the element before throwing.
                    driver.Manage().Timeouts().ImplicitWait = new System.TimeSpan(0, 10, 0);

                    IWebElement username = driver.FindElementById("username");
                    IWebElement password = driver.FindElementById("password");

                    username.SendKeys(WUsuario);
                    password.SendKeys(WClave);

                    // The login button is located by its position in the page's form structure, so
                    // a change in the page layout makes this lookup fail into the empty catch.
                    IWebElement submit = driver.FindElementByXPath("//*[@id='fm1']/section[4]/input[4]");
                    submit.Click();

                    try
                    {
                        driver.Navigate().GoToUrl("http://www.colescba.org.ar/consultaRenaper/pages/formConsultaRenaper.jsf");
                        // For "Ingreso" only the query page is opened. Otherwise the last
                        // character of WName is the sex option value and the rest is the document,
                        // so "12345678F" types 12345678 and selects "F".
                        if (WName != "Ingreso")
                        {
                            driver.FindElement(By.Name("formulario:j_id34")).SendKeys(WName.Substring(0, WName.Length-1));
                            SelectElement gender = new SelectElement(driver.FindElement(By.Name("formulario:solbsexo")));
                            gender.SelectByValue(WName.Substring(WName.Length-1,1));

                            submit = driver.FindElementByXPath("//*[@id='formulario:fPLbotonProcesarConsulta']");
                            submit.Click();
                        }

                    }
                    catch { }
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Ends the current browser session, ignoring errors such as no session having been
        /// started, and then kills a running chromedriver process.
        /// </summary>
        private void Cerrar_Driver()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                driver.Close();
                driver.Quit();
            }
            catch { }
            var processlist = System.Diagnostics.Process.GetProcessesByName("chromedriver");
            // Only the first chromedriver process found is killed, and the method returns right
            // after, before the cursor reset below.
            foreach (var process in processlist)
            {
                if (process.ProcessName == "chromedriver")
                {
                    process.Kill();
                    return;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The grid reuses one editing TextBox for every column, so the column name is stored in
        /// NombreCol for ColumnX_KeyPress. The handler is removed before it is added, so repeated
        /// edits never attach it twice.
        /// </summary>
        private void dtPartes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = null;
            tb = e.Control as TextBox;
            NombreCol = dtPartes.Columns[dtPartes.CurrentCell.ColumnIndex].Name;
            e.Control.KeyPress -= new KeyPressEventHandler(ColumnX_KeyPress);
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(ColumnX_KeyPress);
            }
        }
        /// <summary>
        /// Picks the allowed characters by the column being edited. NOMBRES takes letters, space
        /// and '.', and APELLIDO also takes apostrophes. NDOCUMENTO takes letters, digits and '.',
        /// LETRA_EJEMPLAR letters only, and FECHA_NACIMIENTO digits and '/'. Backspace passes in
        /// every case, and other columns accept any key.
        /// </summary>
        private void ColumnX_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (NombreCol)
            {
                case "NOMBRES":
                    if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ')
                    {
                        e.Handled = false;
                    }
                    else if (e.KeyChar == '.')
                    {
                        e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                case "APELLIDO":
                    if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ' || 
                        e.KeyChar == '\'')
                    {
                        e.Handled = false;
                    }
                    else if (e.KeyChar == '.')
                    {
                        e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                case "NDOCUMENTO":
                    if (Char.IsLetter(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                    else if (e.KeyChar == '.')
                    {
                        e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                case "LETRA_EJEMPLAR":
                    if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                case "FECHA_NACIMIENTO":
                    if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                    else if (e.KeyChar == '/')
                    {
                        e.Handled = false;
                    }
                    else
                        e.Handled = true;
                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Same characters as the NOMBRES case of ColumnX_KeyPress: letters, backspace, space and
        /// '.'.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same characters as the APELLIDO case: letters, backspace, space, apostrophe and '.'.
        /// </summary>
        private void Column2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ' || e.KeyChar == '\'')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same characters as the NDOCUMENTO case: letters, digits, backspace and '.'; space is
        /// rejected.
        /// </summary>
        private void Column4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same characters as the LETRA_EJEMPLAR case: letters and backspace only.
        /// </summary>
        private void Column5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Accepts letters, digits, backspace, space and '.'.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ')
            {
                e.Handled = false;
            }
            else if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void MImagenes_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the image form for this registry and book only when the ACTA (textBox2) and FOLIO
        /// (textBox3) boxes both hold positive whole numbers; otherwise it shows a message and
        /// focuses the box that failed.
        /// </summary>
        private void MAsociar_Click(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textBox2.Text))
            {
                MessageBox.Show("Antes de digitalizar una imagen debe cargar el ACTA del certificado");
                textBox2.Focus();
            }
            else
                if (Convert.ToInt32(textBox2.Text) <= 0)
                {
                    MessageBox.Show("Antes de digitalizar una imagen debe cargar el ACTA del certificado");
                    textBox2.Focus();
                }
                else
                {
                    if (!Varias.EsNumero(textBox3.Text))
                    {
                        MessageBox.Show("Antes de digitalizar una imagen debe cargar el FOLIO del certificado");
                        textBox3.Focus();
                    }
                    else if (Convert.ToInt32(textBox3.Text) <= 0)
                    {
                        MessageBox.Show("Antes de digitalizar una imagen debe cargar el FOLIO del certificado");
                        textBox3.Focus();
                    }
                    else
                    {
                        frmImagnesCert Imagen = new frmImagnesCert(WC_REGISTRO, WC_LIBRO, Convert.ToInt32(textBox2.Text), Convert.ToInt32(textBox3.Text));
                        Imagen.ShowDialog();
                    }
                }
        }

        /// <summary>
        /// Lets the user pick one of the record's image files and opens it with the program
        /// associated with that file. Both boxes must hold whole numbers, since the conversions run
        /// before the try.
        /// </summary>
        private void MVer_Click(object sender, EventArgs e)
        {
            // The file patterns are R<registry>L<book>A<acta>F<folio> and the same with -<n>, the
            // names used for the record's scanned images under ImagenesActas next to the executable.
            String Archivo =  "R" + WC_REGISTRO + "L" + WC_LIBRO + "A" + Convert.ToInt32(textBox2.Text) +
                              "F" + Convert.ToInt32(textBox3.Text);
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) +
                                         "\\ImagenesActas\\";
            theDialog.Filter = "Files (*.*)|" + Archivo + ".*;" + Archivo + "-*.*";
            theDialog.FilterIndex = 4;
            theDialog.Title = "Selección de imágenes";
            try
            {
                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                    char barra = '\\';
                    string[] words = theDialog.FileName.Split(barra);
                    string dire2 = words[words.Count() - 1];
                    barra = '.';
                    string[] extensiones = dire2.Split(barra);
                    // The extension is the text after the first dot in the file name. A name
                    // without a dot throws here, and the outer catch drops it silently.
                    string extasco = extensiones[1];
                    switch (extasco)
                    {
                        // The match is case-sensitive, so only "PDF" takes this branch. Both
                        // branches open the file the same way and differ only in the title of the
                        // error message.
                        case ("PDF"):
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                Process miproceso = new Process();
                                miproceso.StartInfo.FileName = theDialog.FileName;
                                miproceso.Start();
                                miproceso.Close();
                            }
                            catch
                            {
                                MessageBox.Show("El archivo " + dire2 + Environment.NewLine +
                                                "Tiene inconvenientes para leer, o no existe" + Environment.NewLine +
                                                "Compruebe existencia", "Vista de archivos PDF");
                            }
                            break;
                        default:
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                Process miproceso = new Process();
                                miproceso.StartInfo.FileName = theDialog.FileName;
                                miproceso.Start();
                                miproceso.Close();
                            }
                            catch
                            {
                                MessageBox.Show("El archivo " + dire2 + Environment.NewLine +
                                                "Tiene inconvenientes para leer, o no existe" + Environment.NewLine +
                                                "Compruebe existencia", "Vista de archivos");
                            }
                            break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The browser session is closed before the question, so it ends even when the user then
        /// cancels. With WSalida set, answering No keeps the form open.
        /// </summary>
        private void frmCertificadoL_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cerrar_Driver();
            if (WSalida == true)
            {
                DialogResult Wsalir = MessageBox.Show("Perderá los datos ingresados." + Environment.NewLine +
                        "¿Desea Salir?", "Salida", MessageBoxButtons.YesNo);
                if (Wsalir == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears three shared Program.Variables strings once the form has closed, so they start
        /// empty the next time they are used.
        /// </summary>
        private void frmCertificadoL_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.Variables.WArray = "";
            Program.Variables.RDocumento = "";
            Program.Variables.REjemplar = "";
        }
    }
}
