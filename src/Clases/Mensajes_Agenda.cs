/*
 * Fills two agenda grids for the logged user from the SQL Server database in
 * Program.Variables.WBaseMG. Cargo_Mensajes builds the list for one chosen date in a fixed order:
 * the user's agenda messages (sending pending e-mail reminders as it reads them), low-sheet
 * warnings per registry, holidays and, for dates other than today, matters whose deadlines fall on
 * that date. Cargo_Mensajes_Asuntos_dia lists matters whose deadline windows contain today, with a
 * countdown in days. Both clear their grid first, write to cells by column name and turn a
 * deadline kind 1–4 into text through the vP array. Nested lookups run on a second connection
 * because the outer reader still holds the first.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Data;


namespace ZalveNo.Clases
{
    /// <summary>
    /// Holds only static methods, so callers pass in the grid to fill and no state is kept between
    /// calls.
    /// </summary>
    class Mensajes_Agenda
    {

        /// <summary>
        /// Rebuilds dgMensajes for the day Fecha, appending each block of rows after the previous
        /// one, so the grid order is messages, act-notarial warnings, photocopy warnings, holidays,
        /// then deadlines. The whole body is inside a try with an empty catch, so a failure at any
        /// point ends the load silently and leaves the rows added so far.
        /// </summary>
        public static void Cargo_Mensajes(DateTime Fecha,DataGridView dgMensajes)
        {
            // Indexed by the deadline kind wvh: 1 dominio, 2 inhibición, 3 inscripción, 4
            // reincripción. Index 0 is never used because a row is added only when wvh is not 0.
            string[] vP = { "", "dominio", "inhibición", "inscripción", "reincripción" };
            try
            {


                dgMensajes.Rows.Clear();
                DataGridViewColumn Col0 = dgMensajes.Columns[0];
                // The first three columns get 5%, 10% and 75% of the grid width in integer
                // arithmetic. For example, a width of 800 gives 40, 80 and 600, and any other
                // columns keep their own widths.
                Col0.Width = (Int32)(dgMensajes.Width * 5 / 100);
                Col0 = dgMensajes.Columns[1];
                Col0.Width = dgMensajes.Width * 10 / 100;
                Col0 = dgMensajes.Columns[2];
                Col0.Width = dgMensajes.Width * 75 / 100;
                Int32 cfila = 0;

                SqlConnection db = new SqlConnection(Program.Variables.WBaseMG);
                // Matches day, month and year separately, so any time of day on Fecha qualifies.
                // ORDER BY FECHA makes the rows come out in time order, and the grid keeps that
                // order.
                string csql = "SELECT MENSAJES.*, MENSAJES_USUARIOS.*, USUARIOS.APYNOM From MENSAJES, MENSAJES_USUARIOS, USUARIOS where MENSAJES.ID_MENSAJE =  MENSAJES_USUARIOS.ID_MENSAJE AND MENSAJES.C_USUARIO = USUARIOS.C_USUARIO AND MENSAJES_USUARIOS.C_USUARIO = @usuario AND DAY(FECHA) = @dia AND MONTH(FECHA) = @mes AND YEAR(FECHA) = @anio ORDER BY FECHA";
                SqlCommand cmd = new SqlCommand(csql,db);
                cmd.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
                cmd.Parameters.AddWithValue("@dia", Fecha.Day);
                cmd.Parameters.AddWithValue("@mes", Fecha.Month);
                cmd.Parameters.AddWithValue("@anio", Fecha.Year);

                SqlDataReader dr = null;
                db.Open();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Computed for every row before the AGENDA test because the e-mail subject
                    // below also uses it.
                    string Hora= dr.GetDateTime(dr.GetOrdinal("FECHA")).ToString("HH:mm");
                    // The flag is read through its string form. A bit column gives "True" or
                    // "False". A NULL would give an empty string, which makes Convert.ToBoolean
                    // throw and ends the whole load through the catch.
                    if (System.Convert.ToBoolean(dr["AGENDA"].ToString()))
                    {
                        cfila = dgMensajes.Rows.Add();
                        dgMensajes.Rows[cfila].Cells["Hora"].Value = Hora;
                        // "Editar" is the default for the user's own messages. The block below
                        // replaces it when C_USUARIO belongs to someone else.
                        dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Editar";
                        dgMensajes.Rows[cfila].Cells["Mensaje"].Value = dr.GetString(dr.GetOrdinal("ACTO")).ToString();
                        // A C_USUARIO different from the logged user marks the message as coming
                        // from another person. That person's messages show read state instead of
                        // an edit action.
                        if (!(System.Convert.ToInt32(dr["C_USUARIO"].ToString()) == Program.Variables.WC_Usuario))
                        {
                            if (System.Convert.ToBoolean(dr["LEIDO"].ToString()))
                                dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Leido";
                            else { 
                            // Unread messages from others are highlighted in red with the text
                            // "Leer".
                            dgMensajes.Rows[cfila].Cells["Sobre"].Style.BackColor = Color.Red;
                             dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Leer"; }
                        }
                        if (System.Convert.ToBoolean(dr["RECORDAR"].ToString()))
                        {
                            if (!(System.Convert.ToInt32(dr["C_USUARIO"].ToString()) == Program.Variables.WC_Usuario))
                            {
                                // Reminders from someone else are tagged with the sender's APYNOM,
                                // taken from the USUARIOS join on the message author.
                                dgMensajes.Rows[cfila].Cells["Mensaje"].Value = dgMensajes.Rows[cfila].Cells["Mensaje"].Value + " (Mensaje de " + dr["APYNOM"].ToString() + ")";
                            }
                            else
                            {
                                // For the user's own reminders, the text is extended with every
                                // recipient flagged RECORDAR for this message.
                                dgMensajes.Rows[cfila].Cells["Mensaje"].Value += " (Recordar a ";
                                // A separate connection is needed because dr still has an open
                                // reader on db, and a connection serves one open reader at a time.
                                SqlConnection db2 = new SqlConnection(Program.Variables.WBaseMG);
                                string csql2 = "SELECT MENSAJES_USUARIOS.*, USUARIOS.APYNOM From MENSAJES_USUARIOS, USUARIOS where MENSAJES_USUARIOS.ID_MENSAJE = @mensaje and MENSAJES_USUARIOS.C_USUARIO = USUARIOS.C_USUARIO AND MENSAJES_USUARIOS.RECORDAR = 1";

                                SqlCommand cmd2 = new SqlCommand(csql2, db2);
                                cmd2.Parameters.AddWithValue("@mensaje", dr.GetInt32(dr.GetOrdinal("ID_MENSAJE")));
                                SqlDataReader dr2 = null;
                                db2.Open();
                                dr2 = cmd2.ExecuteReader();
                                while (dr2.Read())
                                {
                                    // Each name is appended followed by a space, so "ACTO" with
                                    // recipients X and Y becomes "ACTO (Recordar a X Y " before
                                    // the trim.
                                    dgMensajes.Rows[cfila].Cells["Mensaje"].Value = dgMensajes.Rows[cfila].Cells["Mensaje"].Value + dr2["APYNOM"].ToString() + " ";
                                }
                                // Trim removes the trailing space before the closing parenthesis.
                                // With no matching recipients the text ends up as "ACTO (Recordar
                                // a)".
                                dgMensajes.Rows[cfila].Cells["Mensaje"].Value = dgMensajes.Rows[cfila].Cells["Mensaje"].Value.ToString().Trim() + ")";
                                db2.Close();
                            }
                        }
                        // Every agenda row carries its message id as text. The warning and holiday
                        // rows below use an empty string here instead.
                        dgMensajes.Rows[cfila].Cells["ID_MENSAJE"].Value = dr.GetInt32(dr.GetOrdinal("ID_MENSAJE")).ToString();
                    }
                    // The e-mail check runs for every message row, whether or not AGENDA put it on
                    // the grid.
                    if (System.Convert.ToBoolean(dr["EMAIL"].ToString()))
                    { 
                        SqlConnection dbm = new SqlConnection(Program.Variables.WBaseMG);
                        // PRIORITARIO DESC puts the preferred server first, and only that first
                        // row is read.
                        SqlCommand cmdm = new SqlCommand("SELECT ID_SERVER, NOMBRE FROM SERVER_INTERNET WHERE C_USUARIO = @usuario ORDER BY PRIORITARIO DESC",dbm);
                        cmdm.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
                        SqlDataReader drm = null;
                        dbm.Open();
                        drm = cmdm.ExecuteReader();              
                         if (drm.HasRows)
                        {       drm.Read();
                            Int32 WC_Server = System.Convert.ToInt32(drm["ID_SERVER"].ToString());

                            // Sends through the chosen server id and its NOMBRE. The subject is
                            // "Hoy a las " plus the HH:mm time, and the body is the message ACTO.
                            EnviarCorreo.Enviar_Mail(WC_Server, drm["NOMBRE"].ToString(), "Hoy a las " + Hora, dr["ACTO"].ToString(), "");
                        }


                        dbm.Close();
                        SqlConnection dbs = new SqlConnection(Program.Variables.WBaseMG);
                        // Clears the EMAIL flag on every MENSAJES_USUARIOS row of this message, so
                        // the next load does not send it again. The flag is cleared even when the
                        // user has no server row and nothing was sent.
                        SqlCommand cmds = new SqlCommand("UPDATE  MENSAJES_USUARIOS SET EMAIL = @email WHERE ID_MENSAJE = @mensaje", dbs);
                        cmds.Parameters.AddWithValue("@email", 0);
                        cmds.Parameters.AddWithValue("@mensaje", dr["ID_MENSAJE"].ToString());
                        dbs.Open();
                        cmds.ExecuteNonQuery();
                        dbs.Close();
                    }
                   
                }

                // db must be closed before it is reused by the next query. Closing it also ends
                // dr.
                db.Close();

                Int32 cantreal = 0;

                 // HOJAS_AVISO_F_ACT_NOTARIAL acts as a per-registry warning threshold, and
                 // registries with 0 or less are skipped.
                 csql = "SELECT C_REGISTRO, HOJAS_AVISO_F_ACT_NOTARIAL From REGISTROS WHERE HOJAS_AVISO_F_ACT_NOTARIAL > 0";

                 cmd = new SqlCommand(csql, db);

                 dr = null;
                db.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows) {
                    while (dr.Read())
                    {
                        SqlConnection db2 = new SqlConnection(Program.Variables.WBaseMG);
                         // Counts the registry's certificate sheets whose C_ACTA is 0. Because of
                         // GROUP BY, a registry with no such sheets returns no row at all rather
                         // than a count of 0.
                         csql = "SELECT COUNT(F_ACT_NOTARIAL) AS CANTIDAD, C_REGISTRO From CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 AND C_REGISTRO = @registro GROUP BY C_REGISTRO";
                        
                         SqlCommand cmd2 = new SqlCommand(csql, db2);
                         cmd2.Parameters.AddWithValue("@registro", dr["C_REGISTRO"]);

                         SqlDataReader dr2 = null;
                        db2.Open();
                        dr2 = cmd2.ExecuteReader();
                        // With no row returned, HasRows is false and no warning is added, even
                        // though the count is below the threshold.
                        if (dr2.HasRows)
                        {dr2.Read();
                            // Warns only when the count is strictly below the threshold. For
                            // example, a threshold of 50 and a count of 12 adds "Cuenta con 12
                            // FOLIOS DE CERT.FIRMAS", while a count of exactly 50 adds nothing.
                            if (Convert.ToInt32(dr2["CANTIDAD"]) < Convert.ToInt32(dr["HOJAS_AVISO_F_ACT_NOTARIAL"])){
                                cfila = dgMensajes.Rows.Add();

                                dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Registro " + dr["C_REGISTRO"];
                                dgMensajes.Rows[cfila].Cells["Mensaje"].Value = "Cuenta con " + Convert.ToInt32(dr2["CANTIDAD"]) + " FOLIOS DE CERT.FIRMAS";
                                dgMensajes.Rows[cfila].Cells["ID_MENSAJE"].Value = "";

                            }
                        }
                        db2.Close();
                    }
                }
                db.Close();


                 // Same threshold check as above, applied to photocopy sheets with C_FOTOCOPIA = 0
                 // and HOJAS_AVISO_F_FOTOCOPIAS.
                 csql = "SELECT C_REGISTRO, HOJAS_AVISO_F_FOTOCOPIAS From REGISTROS WHERE HOJAS_AVISO_F_FOTOCOPIAS > 0";

                cmd = new SqlCommand(csql, db);

                dr = null;
                db.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        SqlConnection db2 = new SqlConnection(Program.Variables.WBaseMG);
                        csql = "SELECT COUNT(F_FOTOCOPIA) AS CANTIDAD, C_REGISTRO From CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 AND C_REGISTRO = @registro GROUP BY C_REGISTRO";

                        SqlCommand cmd2 = new SqlCommand(csql, db2);
                        cmd2.Parameters.AddWithValue("@registro", dr["C_REGISTRO"]);

                        SqlDataReader dr2 = null;
                        db2.Open();
                        dr2 = cmd2.ExecuteReader();
                        if (dr2.HasRows)
                        {
                            dr2.Read();
                            // As above, a warning appears only for a count greater than 0 and
                            // below the threshold.
                            if (Convert.ToInt32(dr2["CANTIDAD"]) < Convert.ToInt32( dr["HOJAS_AVISO_F_FOTOCOPIAS"]))
                            {
                                cfila = dgMensajes.Rows.Add();

                                dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Registro " + dr["C_REGISTRO"];
                                dgMensajes.Rows[cfila].Cells["Mensaje"].Value = "Cuenta con " + Convert.ToInt32(dr2["CANTIDAD"]) + " FOLIOS DE FOTOCOPIAS";
                                dgMensajes.Rows[cfila].Cells["ID_MENSAJE"].Value = "";

                            }
                        }
                        db2.Close();
                    }
                }
                db.Close();


                // Holidays matching Fecha by day, month and year, with one grid row per holiday.
                csql = "SELECT * FROM FERIADOS WHERE  DAY(FECHA) = @dia AND MONTH(FECHA) = @mes AND YEAR(FECHA) = @anio";

                cmd = new SqlCommand(csql, db);
                cmd.Parameters.AddWithValue("@dia", Fecha.Day);
                cmd.Parameters.AddWithValue("@mes", Fecha.Month);
                cmd.Parameters.AddWithValue("@anio", Fecha.Year);

                dr = null;
                db.Open();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cfila = dgMensajes.Rows.Add();
                    // Holiday rows always show the fixed time "14:00", whatever the stored FECHA
                    // holds.
                    dgMensajes.Rows[cfila].Cells["Hora"].Value = "14:00";
                    dgMensajes.Rows[cfila].Cells["Sobre"].Value = "";
                    dgMensajes.Rows[cfila].Cells["Mensaje"].Value = dr["DESCRIPCION"].ToString();
                    dgMensajes.Rows[cfila].Cells["ID_MENSAJE"].Value = "";
                }

                db.Close();
                // Short date strings compare only the calendar day, so deadline rows are skipped
                // for any time on today's date.
                if (System.DateTime.Now.ToShortDateString() != Fecha.ToShortDateString())
                {
                    // wvh holds the deadline kind found for the current row, and wlabel is set to
                    // 1 when Fecha equals the exact due date rather than the date ending in F.
                    Int32 wvh = 0;
                    Int32 wlabel = 0;
                    
                    cmd = new SqlCommand("TraerVencimientosCompleto", db);
                    dr = null;
                    cmd.CommandType = CommandType.StoredProcedure;
                    
                    db.Open();
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {

                            // The checks run in a fixed order: 45-day, 30-day, 180-day, 180R, then
                            // dominio or inhibición. The first match wins, so a matter shows at
                            // most one deadline row per load. For each kind, a match on either the
                            // F date or the plain date qualifies.
                            if (System.Convert.ToDateTime(dr["FECHAVTO45F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTO45"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                wvh = 3;
                                if (System.Convert.ToDateTime(dr["FECHAVTO45"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    wlabel = 1;
                            }
                            else
                            {
                                if (System.Convert.ToDateTime(dr["FECHAVTO30F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTO30"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                {
                                    wvh = 3;
                                    if (System.Convert.ToDateTime(dr["FECHAVTO30"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                        wlabel = 1;
                                }
                                else
                                {

                                    if (System.Convert.ToDateTime(dr["FECHAVTO180F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTO180"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    {
                                        wvh = 4;
                                        if (System.Convert.ToDateTime(dr["FECHAVTO180"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                            wlabel = 1;
                                    }
                                    else
                                    {
                                        if (System.Convert.ToDateTime(dr["FECHAVTO180RF"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTO180R"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                        {
                                            wvh = 4;
                                            if (System.Convert.ToDateTime(dr["FECHAVTO180R"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                                wlabel = 1;
                                        }
                                        else
                                        {
                                            // Dominio and inhibición are checked only when
                                            // FECHAVTO45 has a year of 1900 or earlier, which the
                                            // code treats as having no 45-day date.
                                            if (!(System.Convert.ToDateTime(dr["FECHAVTO45"]).Year > 1900))
                                            {
                                                if (System.Convert.ToDateTime(dr["FECHAVTODF"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                                {
                                                    wvh = 1;
                                                    if (System.Convert.ToDateTime(dr["FECHAVTOdominio"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                                        wlabel = 1;
                                                }
                                                else
                                                {
                                                    if (System.Convert.ToDateTime(dr["FECHAVTOIF"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || System.Convert.ToDateTime(dr["FECHAVTOINHIBICION"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                                    {

                                                        wvh = 2;
                                                        if (System.Convert.ToDateTime(dr["FECHAVTOinhibicion"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                                            wlabel = 1;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            // A row is added only when some kind matched. wlabel then picks "Vence
                            // plazo de" for the exact due date and "Último plazo de" for the F
                            // date.
                            if (wvh != 0)
                            {
                                cfila = dgMensajes.Rows.Add();

                                dgMensajes.Rows[cfila].Cells["Sobre"].Value = "Asunto N° " + dr["C_ASUNTO"].ToString();
                                if (wlabel == 1)
                                    dgMensajes.Rows[cfila].Cells["Mensaje"].Value = "Vence plazo de " + vP[wvh] + " de " + dr["ENCAB"].ToString();
                                else
                                    dgMensajes.Rows[cfila].Cells["Mensaje"].Value = "Último plazo de " + vP[wvh] + " de " + dr["ENCAB"].ToString();
                                // Stores the matter number C_ASUNTO in the ID_MENSAJE column, as
                                // text.
                                dgMensajes.Rows[cfila].Cells["ID_MENSAJE"].Value = dr["C_ASUNTO"].ToString();
                                // Both are reset here because they are declared outside the loop.
                                // Without the reset, the next matter would inherit this kind and
                                // label.
                                wvh = 0;
                                    wlabel = 0;

                            }
                        }
                        db.Close();
                    } 
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists in dtAsuntos every matter from TraerVencimientosCompleto for which today falls
        /// inside one of its deadline windows. Each row gets a countdown in days to the window's
        /// end. There is no try block here, so any failure in the query or the date conversions
        /// propagates to the caller.
        /// </summary>
        public static void Cargo_Mensajes_Asuntos_dia(DataGridView dtAsuntos)
        {


            string[] vP = { "", "dominio", "inhibición", "inscripción", "reincripción" };

            dtAsuntos.Rows.Clear();
            Int32 wdif = 0;
            Int32 cfila = 0;
            Int32 wvh = 0;
            // Now is read once, so every row is measured against the same moment.
            DateTime wproc = System.DateTime.Now;
            bool wtipodedoc = false;

            SqlConnection db = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("TraerVencimientosCompleto", db);
            SqlDataReader dr = null;
            cmd.CommandType = CommandType.StoredProcedure;
            db.Open();
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // wtipodedoc is recomputed per matter. It becomes true when either the 45-day
                    // or 30-day date has a year after 1900.
                    wtipodedoc = false;
                    if (Convert.ToDateTime(dr["FECHAVTO45"]).Year > 1900 || Convert.ToDateTime(dr["FECHAVTO30"]).Year > 1900) wtipodedoc = true;
                    // Each window is inclusive on both ends and compares dates only. Windows are
                    // tried in the order 45, 30, 180, 180R, dominio, inhibición, and the first one
                    // containing today wins.
                    if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTO40F"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTO45F"].ToString()).Date)
                    {
                        // Round-tripping wproc through its short date string gives today at
                        // midnight, so the difference counts whole days to the window end. For
                        // example, today the 10th and FECHAVTO45F the 13th gives 3.
                        TimeSpan dif = Convert.ToDateTime(dr["FECHAVTO45F"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                        wdif = dif.Days;
                        wvh = 3;
                    }
                    else
                    {
                        if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTO25F"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTO30F"].ToString()).Date)
                        {
                            TimeSpan dif = Convert.ToDateTime(dr["FECHAVTO30F"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                            wdif = dif.Days;
                            wvh = 3;
                        }
                        else
                        {

                            if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTO175F"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTO180F"].ToString()).Date)
                            {
                                TimeSpan dif = Convert.ToDateTime(dr["FECHAVTO180F"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                                wdif = dif.Days;
                                wvh = 4;
                            }
                            else
                            {
                                if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTO175RF"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTO180RF"].ToString()).Date)
                                {
                                    TimeSpan dif = Convert.ToDateTime(dr["FECHAVTO180RF"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                                    wdif = dif.Days;
                                    wvh = 4;
                                }
                                else
                                {
                                    // Dominio and inhibición windows are considered only for
                                    // matters without a 45-day or 30-day date.
                                    if (!wtipodedoc)
                                    {
                                        if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTODA"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTODF"].ToString()).Date)
                                        {
                                            TimeSpan dif = Convert.ToDateTime(dr["FECHAVTODF"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                                            wdif = dif.Days;
                                            wvh = 1;
                                        }
                                        else
                                        {
                                            if (wproc.Date >= Convert.ToDateTime(dr["FECHAVTOIA"].ToString()).Date && wproc.Date <= Convert.ToDateTime(dr["FECHAVTOIF"].ToString()).Date)
                                            {
                                                TimeSpan dif = Convert.ToDateTime(dr["FECHAVTOIF"].ToString()) - Convert.ToDateTime(wproc.ToShortDateString());
                                                wdif = dif.Days;
                                                wvh = 2;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    // wdif is used only here, and every branch that sets wvh also sets wdif, so
                    // its value always comes from the current row.
                    if (wvh != 0)
                    {
                        cfila = dtAsuntos.Rows.Add();
                        dtAsuntos.Rows[cfila].Cells["ABOTON"].Value = "Asunto N° " + dr.GetInt32(dr.GetOrdinal("C_ASUNTO"));
                        // A wdif of 0 reads "Hoy", 1 reads "Mañana", and anything else reads "En N
                        // días", for example "En 3 días vence plazo de inscripción de ..." for a
                        // 45-day window.
                        if (wdif == 0)
                            dtAsuntos.Rows[cfila].Cells["AMENSAJE"].Value = "Hoy vence plazo de " + vP[wvh] + " de " + dr.GetString(dr.GetOrdinal("ENCAB"));
                        else if (wdif == 1)
                            dtAsuntos.Rows[cfila].Cells["AMENSAJE"].Value = "Mañana vence plazo de " + vP[wvh] + " de " + dr.GetString(dr.GetOrdinal("ENCAB"));
                        else
                            dtAsuntos.Rows[cfila].Cells["AMENSAJE"].Value = "En " + wdif + " días vence plazo de " + vP[wvh] + " de " + dr.GetString(dr.GetOrdinal("ENCAB"));
                        // Unlike Cargo_Mensajes, the matter number is stored as an integer here.
                        dtAsuntos.Rows[cfila].Cells["ID_ASUNTO"].Value = dr.GetInt32(dr.GetOrdinal("C_ASUNTO"));
                        dtAsuntos.Rows[cfila].Cells["ABOTON"].ToolTipText = "Hacer click para ingresar al Asunto N° " + dr.GetInt32(dr.GetOrdinal("C_ASUNTO"));
                        dtAsuntos.Rows[cfila].Cells["AMENSAJE"].ToolTipText = "Hacer click para ingresar al Asunto N° " + dr.GetInt32(dr.GetOrdinal("C_ASUNTO"));
                    // wvh is reset so that a later matter with no open window does not reuse this
                    // kind and get a row.
                    wvh = 0;

                    }

                }
            }
            // Closing the connection also ends the reader.
            db.Close();
            
        }
    }
}
