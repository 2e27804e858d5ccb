/*
 * Edits one natural-person client. The constructor stores a client code, a pipe-separated context
 * string, a default category and the caller's origin. The Load handler fills the combos, the grid
 * combo columns and the category menu, then either loads the client or prepares an insert.
 * Confirmar checks the surname, the categories and who owns each document. It then writes the main
 * row and rewrites categories, documents, phones, addresses and e-mails from the grids, clearing
 * each set first. WC_Cliente is the key shared by every write, and addresses travel to and from
 * frmDirecciones as ♫-separated text in Program.Variables.WArray.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZalveNo.CapaGoogle;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    /// <summary>
    /// Persona física: la pareja de frmSociedades (mismos procedimientos, documentos, direcciones,
    /// teléfonos, e-mails y categorías).
    /// </summary>
    public partial class frmClientes : Form, IForm
    {
        /// <summary>
        /// Client key. Zero means a new client until Insertar_Cliente replaces it with the
        /// C_CLIENTE found for the inserted row; every child read, write and delete filters on it.
        /// </summary>
        int WC_Cliente = 0;
        int WID_Cliente = 0;
        /// <summary>
        /// Category ticked by default in Cargo_Categorias, but only when WC_Cliente is zero.
        /// </summary>
        int WC_Categoria = 0;
        /// <summary>
        /// Parsed from WVariable for a new client and used with WC_Parte to point the PARTES row at
        /// the inserted client.
        /// </summary>
        int WC_Asunto = 0;
        /// <summary>
        /// Stays zero unless WVariable carries a second field; Insertar_Cliente touches PARTES only
        /// when it is non-zero.
        /// </summary>
        int WC_Parte = 0;
        string WVariable = "";
        /// <summary>
        /// When it is "SOCIEDAD", Borrar is hidden in Load and Cargo_Cliente does not show it
        /// again.
        /// </summary>
        string WOrigen = "";
        /// <summary>
        /// Index of the address row being edited, saved before frmDirecciones opens so
        /// frmDireccionM_FormClosed knows which row to replace or remove.
        /// </summary>
        int WRenglonDireccion = 0;
        /// <summary>
        /// Set only after Confirmar_Cliente finishes every write, so any validation that returns
        /// early leaves the form open.
        /// </summary>
        bool WSalir = false;

        /// <summary>
        /// Overwrites the notes box, the same text Ampliar_Click hands to frmAmpliaTxt.
        /// </summary>
        public void cambiarTexto(string text)
        {
            textNotas.Text = text;
        }

        /// <summary>
        /// Only stores the arguments; no database access happens until the Load handler runs.
        /// </summary>
        public frmClientes(int C_CLIENTE, string Variable, int C_CATEGORIA, string Origen)
        {
            InitializeComponent();

            WC_Cliente = C_CLIENTE;
            WVariable = Variable;
            WC_Categoria = C_CATEGORIA;
            WOrigen = Origen;
        }

        private void frmClientes_Load(object sender, EventArgs e)
        {
            // Each combo starts on value 1, which a new client keeps; Cargo_Cliente overwrites all
            // three for an existing one.
            Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
            comboNacionalidad.SelectedValue = 1;
            Varias.Cargo_Combo(comboEstadoCivil, "select C_ESTADO_CIVIL AS C_ID, DESCRIPCION from T_ESTADO_CIVIL ORDER BY DESCRIPCION", "ESTADO CIVIL");
            comboEstadoCivil.SelectedValue = 1;
            Varias.Cargo_Combo(comboInscripcion, "select C_CONDICION_DGI AS C_ID, DESCRIPCION from T_CONDICION_DGI ORDER BY DESCRIPCION", "Condición DGI");
            comboInscripcion.SelectedValue = 1;
            comboSexo.SelectedIndex = 0;
            // Unchecked means no birth date, and Parametros_Cliente then sends 1800-01-01 instead
            // of the picker value.
            FechaNac.Checked = false;

            // The grid combo columns hold plain descriptions, not codes; the save methods map them
            // back to codes by matching DESCRIPCION.
            Cargo_Combo_Columna((DataGridViewComboBoxColumn)dtDocumentos.Columns["DESCRIPCIOND"], "SELECT DESCRIPCION FROM T_DOCUMENTOS ORDER BY DESCRIPCION");
            Cargo_Combo_Columna((DataGridViewComboBoxColumn)dtTelefonos.Columns["DESCRIPCIONT"], "SELECT DESCRIPCION FROM T_TELEFONOS ORDER BY DESCRIPCION");

            // Runs before Cargo_Cliente, so listC and the menu ticks already reflect the stored
            // categories when the rest of the client loads.
            Cargo_Categorias();

            // Desde la grilla de partes de una sociedad no se borra al cliente.
            if (WOrigen == "SOCIEDAD")
                Borrar.Visible = false;

            if (WC_Cliente != 0)
            {
                Confirmar.Text = "Confirmar modificar";
                Cargo_Cliente();
            }
            else
            {
                Confirmar.Text = "Confirmar alta";
                // WVariable "asunto|parte|apellido", igual que en frmSociedades.
                if (WVariable != "")
                {
                    // Example: "12|3|PEREZ" gives asunto 12, parte 3 and surname PEREZ, while "12"
                    // alone leaves parte at 0. A non-numeric first field makes Convert.ToInt32
                    // throw.
                    string[] substrings = WVariable.Split('|');
                    WC_Asunto = Convert.ToInt32(substrings[0]);
                    if (substrings.Length > 1) WC_Parte = Convert.ToInt32(substrings[1]);
                    if (substrings.Length > 2) textApellido.Text = substrings[2];
                }
            }
        }

        /// <summary>
        /// Appends each trimmed DESCRIPCION as a column item, so the list follows the query's ORDER
        /// BY and a second call would duplicate the items.
        /// </summary>
        private void Cargo_Combo_Columna(DataGridViewComboBoxColumn combo, string SQLQuery)
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
            sqlConn.Open();
            SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
                combo.Items.Add(reader["DESCRIPCION"].ToString().Trim());
            sqlConn.Close();
        }

        /// <summary>
        /// Un ítem de menú por categoría ("K" + código); para un cliente nuevo queda tildada la
        /// categoría recibida, para uno existente las de CLIENTES_CATEGORIAS.
        /// </summary>
        private void Cargo_Categorias()
        {
            // Two reads on one connection that Fill opens and closes by itself: all categories,
            // and the ones already linked to this client.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT C_CATEGORIA, DESCRIPCION FROM T_CATEGORIAS ORDER BY DESCRIPCION", sqlConn);
            DataTable DTCategorias = new DataTable();
            adapter.Fill(DTCategorias);
            adapter = new SqlDataAdapter("SELECT C_CATEGORIA FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = @C_CLIENTE", sqlConn);
            adapter.SelectCommand.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            DataTable DTCliente = new DataTable();
            adapter.Fill(DTCliente);

            foreach (DataRow row in DTCategorias.Rows)
            {
                ToolStripMenuItem itemCategorias = new ToolStripMenuItem();
                // The "K" + code name is the only link from a menu item back to its category.
                // Example: code 7 becomes "K7", which Insertar_Categoria turns back into 7 with
                // Substring(1).
                itemCategorias.Name = "K" + row["C_CATEGORIA"].ToString();
                itemCategorias.Text = row["DESCRIPCION"].ToString();
                itemCategorias.Click += new EventHandler(itemCategoria_Click);
                if (WC_Cliente == 0)
                    itemCategorias.Checked = Convert.ToInt32(row["C_CATEGORIA"]) == WC_Categoria;
                else
                    itemCategorias.Checked = DTCliente.Select("C_CATEGORIA = " + row["C_CATEGORIA"].ToString()).Length > 0;
                // listC mirrors the ticked items, and Confirmar_Cliente refuses to save while it
                // is empty.
                if (itemCategorias.Checked)
                    listC.Items.Add(itemCategorias.Text);
                categoriasMenu.DropDownItems.Add(itemCategorias);
            }
        }

        /// <summary>
        /// Tilda o destilda la categoría y rearma listC. Como en frmSociedades, K1 no se toca si el
        /// cliente figura en PARTES, K2 y K3 si figura en TRAMITES y K4 si figura en ASUNTOS.
        /// </summary>
        private void itemCategoria_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem current = (ToolStripMenuItem)sender;
            string tabla = "";
            // Only K1 to K4 are guarded; any other category gets an empty table name and toggles
            // freely.
            switch (current.Name)
            {
                case "K1": tabla = "PARTES"; break;
                case "K2":
                case "K3": tabla = "TRAMITES"; break;
                case "K4": tabla = "ASUNTOS"; break;
            }
            // Only unticking is checked against the database; ticking never queries. Example: a
            // ticked K1 for a client with rows in PARTES shows the message and stays ticked.
            if (current.Checked && tabla != "")
            {
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM " + tabla + " WHERE C_CLIENTE = @C_CLIENTE", sqlConn);
                cmd.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
                sqlConn.Open();
                int usos = Convert.ToInt32(cmd.ExecuteScalar());
                sqlConn.Close();
                if (usos > 0)
                {
                    MessageBox.Show("El cliente figura en " + tabla + Environment.NewLine + "Debe buscar en " + tabla + " al cliente", "Control Categorías");
                    return;
                }
            }
            // The toggle is done here by hand, after the guard, so a refused click leaves the tick
            // as it was.
            current.Checked = !current.Checked;
            // listC is rebuilt from scratch in menu order instead of adding or removing one entry.
            listC.Items.Clear();
            foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
            {
                if (item.Checked)
                    listC.Items.Add(item.Text);
            }
        }

        private void Cargo_Cliente()
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            // TraerClientes returns the main row; when it returns no row the method exits and the
            // form keeps its default values.
            SqlCommand cmd = new SqlCommand("TraerClientes", sqlConn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            sqlConn.Open();
            SqlDataReader reader = cmd.ExecuteReader();
            if (!reader.Read())
            {
                sqlConn.Close();
                return;
            }
            textApellido.Text = reader["APELLIDO"].ToString().Trim();
            textNombres.Text = reader["NOMBRES"].ToString().Trim();
            // Years up to 1900 are treated as no date, which covers the 1800-01-01 that
            // Parametros_Cliente writes when the picker is unchecked.
            if (reader["FEC_NAC"] != DBNull.Value && Convert.ToDateTime(reader["FEC_NAC"]).Year > 1900)
            {
                FechaNac.Value = Convert.ToDateTime(reader["FEC_NAC"]);
                FechaNac.Checked = true;
            }
            // Only a trimmed "F" selects index 1; any other value, including empty, selects index
            // 0.
            comboSexo.SelectedIndex = reader["SEXO"].ToString().Trim() == "F" ? 1 : 0;
            comboNacionalidad.SelectedValue = Convert.ToInt32(reader["C_NACIONALIDAD"]);
            comboEstadoCivil.SelectedValue = Convert.ToInt32(reader["C_ESTADO_CIVIL"]);
            comboInscripcion.SelectedValue = Convert.ToInt32(reader["C_CONDICION_DGI"]);
            textProfesion.Text = reader["PROFESION"].ToString().Trim();
            textNotas.Text = reader["NOTAS"].ToString().Trim();
            // Activo: Borrar con permiso 96. Dado de baja: sin Confirmar, Restaurar con permiso 97.
            if (!Convert.ToBoolean(reader["BAJA"]))
            {
                if (WOrigen != "SOCIEDAD" && Varias.Permiso(Program.Variables.WC_Usuario, 96))
                    Borrar.Visible = true;
            }
            else
            {
                // With Confirmar hidden, a client in baja cannot be saved from this form. Only
                // Restaurar, if permission 97 allows it, or Salir remain.
                Confirmar.Visible = false;
                this.Text = "CLIENTE dado de Baja";
                if (Varias.Permiso(Program.Variables.WC_Usuario, 97))
                    Restaurar.Visible = true;
            }
            // The connection is closed before the adapters below; Fill opens and closes a closed
            // connection on its own, while the address reader further down reopens it explicitly.
            sqlConn.Close();

            //Documentos
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT CLIENTES_DOCUMENTOS.DESCRIPCION, T_DOCUMENTOS.DESCRIPCION AS DESCRIPCIOND FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE", sqlConn);
            adapter.SelectCommand.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            DataTable DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            foreach (DataRow row in DTdatos.Rows)
                dtDocumentos.Rows.Add(row["DESCRIPCIOND"].ToString().Trim(), row["DESCRIPCION"].ToString().Trim());

            //Direcciones
            cmd = new SqlCommand("TraerClientesDireccion", sqlConn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Values are added by position, so their order must match the grid's column order.
                // Cargo_Direccion and the Ingresar handler also read and write cells by index. The
                // two codes go in as text, and the last two values are the button captions.
                dtDireccion.Rows.Add(reader["DESCRIPCION"].ToString().Trim(), reader["CALLE_N_DEP"].ToString().Trim(), reader["NUMERO"].ToString().Trim(), reader["PISO_DEP"].ToString().Trim(),
                    reader["C_POSTAL"].ToString().Trim(), reader["LOCALIDAD"].ToString().Trim(), reader["PARTIDO"].ToString().Trim(), reader["DESC_PROVINCIA"].ToString().Trim(),
                    reader["C_DIRECCION"].ToString(), reader["C_PROVINCIA"].ToString(), "Ingreso", "Mapa");
            }
            sqlConn.Close();

            //Telefonos
            adapter = new SqlDataAdapter("SELECT CLIENTES_TELEFONOS.DESCRIPCION, T_TELEFONOS.DESCRIPCION AS DESCRIPCIONT FROM CLIENTES_TELEFONOS, T_TELEFONOS WHERE CLIENTES_TELEFONOS.C_TELEFONO = T_TELEFONOS.C_TELEFONO AND C_CLIENTE = @C_CLIENTE", sqlConn);
            adapter.SelectCommand.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            foreach (DataRow row in DTdatos.Rows)
                dtTelefonos.Rows.Add(row["DESCRIPCIONT"].ToString().Trim(), row["DESCRIPCION"].ToString().Trim());

            //E-Mail
            adapter = new SqlDataAdapter("SELECT DESCRIPCION FROM CLIENTES_EMAIL WHERE C_CLIENTE = @C_CLIENTE", sqlConn);
            adapter.SelectCommand.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            foreach (DataRow row in DTdatos.Rows)
                dtEMAIL.Rows.Add(row["DESCRIPCION"].ToString().Trim());
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so a value typed without leaving the cell is
            // included in the checks and the save.
            dtDocumentos.EndEdit();
            dtTelefonos.EndEdit();
            dtEMAIL.EndEdit();
            Confirmar_Cliente();
            if (WSalir)
                Close();
        }

        private void Confirmar_Cliente()
        {
            // Validation runs before any write, and each failure returns with WSalir still false.
            if (textApellido.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el Apellido", "Validación Cliente");
                textApellido.Focus();
                return;
            }
            if (listC.Items.Count == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Categoría", "Validación Cliente");
                return;
            }
            // Un documento no puede pertenecer a otro cliente.
            foreach (DataGridViewRow row in dtDocumentos.Rows)
            {
                // Rows with a blank number are skipped here and also by Insertar_Documentos, so
                // they are neither checked nor saved.
                if (Convert.ToString(row.Cells["NUMEROD"].Value).Trim() == "")
                    continue;
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                // Matches on type description plus trimmed number and ignores the current client.
                // Example: a number already stored for another client names that person and stops
                // the save before anything is written.
                SqlCommand cmd = new SqlCommand("SELECT CLIENTES.APELLIDO, CLIENTES.NOMBRES FROM CLIENTES_DOCUMENTOS, CLIENTES, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE AND CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO" +
                    " AND T_DOCUMENTOS.DESCRIPCION = @TIPO AND CLIENTES_DOCUMENTOS.DESCRIPCION = @DESCRIPCION AND CLIENTES.C_CLIENTE <> @C_CLIENTE", sqlConn);
                cmd.Parameters.AddWithValue("@TIPO", Convert.ToString(row.Cells["DESCRIPCIOND"].Value));
                cmd.Parameters.AddWithValue("@DESCRIPCION", Convert.ToString(row.Cells["NUMEROD"].Value).Trim());
                cmd.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
                sqlConn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    MessageBox.Show("El " + row.Cells["DESCRIPCIOND"].Value + " " + row.Cells["NUMEROD"].Value + " pertenece a " + reader["APELLIDO"].ToString().Trim() + " " + reader["NOMBRES"].ToString().Trim(), "Validación Cliente");
                    sqlConn.Close();
                    return;
                }
                sqlConn.Close();
            }

            // The main row is written first because the child writers all key on WC_Cliente, which
            // Insertar_Cliente sets for a new client.
            if (WC_Cliente == 0)
                Insertar_Cliente();
            else
                Update_Cliente();
            // Each writer opens its own connections and commits on its own, so a failure in a
            // later one leaves the earlier writes in place.
            Insertar_Categoria();
            Insertar_Documentos();
            Insertar_Telefonos();
            Insertar_Direcciones();
            Insertar_EMail();
            WSalir = true;
        }

        /// <summary>
        /// Parámetros comunes de InsertarClientes y UpdateClientes.
        /// </summary>
        private void Parametros_Cliente(SqlCommand cmd)
        {
            // Both name parts are saved trimmed and in upper case.
            cmd.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = textApellido.Text.Trim().ToUpper();
            cmd.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = textNombres.Text.Trim().ToUpper();
            // An unchecked picker sends 1800-01-01, which Cargo_Cliente later reads back as no
            // date because its year is not above 1900.
            cmd.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = FechaNac.Checked ? FechaNac.Value.Date : Convert.ToDateTime("1800-01-01");
            // Sex and marital status are sent as the combos' display text, and marital status is
            // also sent as a code in @C_ESTADO_CIVIL.
            cmd.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = comboSexo.Text;
            cmd.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = comboEstadoCivil.Text;
            cmd.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
            // This form always sends the parameters it does not edit as empty strings, zeros or
            // false bits.
            cmd.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = textNotas.Text.Trim();
            cmd.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
            cmd.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = "";
            // Always 0; a client already in baja never reaches this because Cargo_Cliente hides
            // Confirmar.
            cmd.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
            cmd.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = textProfesion.Text.Trim();
            cmd.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = Convert.ToInt32(comboEstadoCivil.SelectedValue);
            cmd.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = "";
            // Surname and first names joined and upper-cased. Example: "Perez" and "Juan" give
            // "PEREZ JUAN", while an empty first name gives "PEREZ" with no trailing space.
            cmd.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = (textApellido.Text.Trim() + " " + textNombres.Text.Trim()).Trim().ToUpper();
            cmd.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = 0;
            cmd.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = 0;
            cmd.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = 0;
            cmd.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
            // The command type is set here, so callers only pass a procedure name and add their
            // own extra parameters.
            cmd.CommandType = CommandType.StoredProcedure;
        }

        private void Insertar_Cliente()
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("InsertarClientes", sqlConn);
            // Output parameter read after ExecuteNonQuery; it is the inserted row's ID_CLIENTE,
            // not C_CLIENTE.
            cmd.Parameters.Add("@ID_CLIENTE", SqlDbType.Int).Direction = ParameterDirection.Output;
            Parametros_Cliente(cmd);
            // These two parameters exist only for the insert; UpdateClientes gets just @C_CLIENTE
            // plus the common set.
            cmd.Parameters.Add("@REDACCION", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = 1;
            sqlConn.Open();
            cmd.ExecuteNonQuery();
            WID_Cliente = Convert.ToInt32(cmd.Parameters["@ID_CLIENTE"].Value);
            sqlConn.Close();

            // Maps the new ID_CLIENTE to C_CLIENTE, which all later child writes in
            // Confirmar_Cliente need.
            cmd = new SqlCommand("SELECT C_CLIENTE FROM CLIENTES WHERE ID_CLIENTE = @ID_CLIENTE", sqlConn);
            cmd.Parameters.AddWithValue("@ID_CLIENTE", WID_Cliente);
            sqlConn.Open();
            WC_Cliente = Convert.ToInt32(cmd.ExecuteScalar());
            sqlConn.Close();

            //Pongo C_CLIENTE en PARTES
            if (WC_Parte != 0)
            {
                // Links the PARTES row named by asunto and parte in WVariable to the newly created
                // client.
                cmd = new SqlCommand("UPDATE PARTES SET C_CLIENTE = @C_CLIENTE WHERE C_ASUNTO = @C_ASUNTO AND ID_PARTE = @ID_PARTE", sqlConn);
                cmd.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
                cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                cmd.Parameters.AddWithValue("@ID_PARTE", WC_Parte);
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }
        }

        private void Update_Cliente()
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("UpdateClientes", sqlConn);
            // Added before the common parameters, so @C_CLIENTE comes first in the collection.
            cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
            Parametros_Cliente(cmd);
            sqlConn.Open();
            cmd.ExecuteNonQuery();
            sqlConn.Close();
        }

        private void Ejecutar(string SQLQuery, int C_CATEGORIA = 0)
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
            cmd.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
            cmd.Parameters.AddWithValue("@C_CATEGORIA", C_CATEGORIA);
            sqlConn.Open();
            cmd.ExecuteNonQuery();
            sqlConn.Close();
        }

        private void Insertar_Categoria()
        {
            // All existing links are removed and only the ticked items are re-inserted. Example:
            // ticked "K5" and "K9" leave exactly categories 5 and 9.
            Ejecutar("DELETE FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = @C_CLIENTE");
            foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
            {
                if (item.Checked)
                    Ejecutar("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (@C_CLIENTE, @C_CATEGORIA)", Convert.ToInt32(item.Name.Substring(1)));
            }
        }

        /// <summary>
        /// Borra los documentos del cliente de todos los tipos y graba los de la grilla.
        /// </summary>
        private void Insertar_Documentos()
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            // The type table is read once and serves both to clear every type for this client and
            // to map grid descriptions to codes.
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT C_DOCUMENTO, DESCRIPCION FROM T_DOCUMENTOS", sqlConn);
            DataTable DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            foreach (DataRow row in DTdatos.Rows)
            {
                // One delete call per document type, each on its own open and close of the shared
                // connection.
                SqlCommand cmd = new SqlCommand("BorrarClientesDocumentos", sqlConn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                cmd.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(row["C_DOCUMENTO"]);
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }
            foreach (DataGridViewRow fila in dtDocumentos.Rows)
            {
                if (Convert.ToString(fila.Cells["NUMEROD"].Value).Trim() == "")
                    continue;
                // Single quotes are doubled for the DataTable filter. Example: O'X becomes 'O''X'.
                // If no type matches, the row is skipped without a message.
                foreach (DataRow row in DTdatos.Select("DESCRIPCION = '" + Convert.ToString(fila.Cells["DESCRIPCIOND"].Value).Replace("'", "''") + "'"))
                {
                    SqlCommand cmd = new SqlCommand("InsertarClientesDocumentos", sqlConn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    cmd.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(row["C_DOCUMENTO"]);
                    cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["NUMEROD"].Value).Trim();
                    sqlConn.Open();
                    cmd.ExecuteNonQuery();
                    sqlConn.Close();
                    // The break makes sure at most one insert is done per grid row, even if two
                    // types share a description.
                    break;
                }
            }
        }

        private void Insertar_Telefonos()
        {
            // Phones are cleared first, then each non-blank row is re-inserted.
            Ejecutar("DELETE FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE");
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            foreach (DataGridViewRow fila in dtTelefonos.Rows)
            {
                if (Convert.ToString(fila.Cells["NUMEROT"].Value).Trim() == "")
                    continue;
                // The type description is looked up row by row; ExecuteScalar returns null when no
                // type matches, and that row is skipped.
                SqlCommand cmd = new SqlCommand("SELECT C_TELEFONO FROM T_TELEFONOS WHERE DESCRIPCION = @DESCRIPCION", sqlConn);
                cmd.Parameters.AddWithValue("@DESCRIPCION", Convert.ToString(fila.Cells["DESCRIPCIONT"].Value));
                sqlConn.Open();
                object C_TELEFONO = cmd.ExecuteScalar();
                sqlConn.Close();
                if (C_TELEFONO == null)
                    continue;
                cmd = new SqlCommand("InsertarClientesTelefonos", sqlConn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                cmd.Parameters.Add("@C_TELEFONO", SqlDbType.Int).Value = Convert.ToInt32(C_TELEFONO);
                cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["NUMEROT"].Value).Trim();
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }
        }

        private void Insertar_Direcciones()
        {
            // Unlike the other grids, there is no blank check: every address row is inserted.
            Ejecutar("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = @C_CLIENTE");
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            foreach (DataGridViewRow fila in dtDireccion.Rows)
            {
                SqlCommand cmd = new SqlCommand("InsertarClientesDireccion", sqlConn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                // The code cells hold text and are converted back to int here; Convert.ToInt32
                // gives 0 for a null cell and throws on non-numeric text.
                cmd.Parameters.Add("@C_DIRECCION", SqlDbType.Int).Value = Convert.ToInt32(fila.Cells["C_DIRECCION"].Value);
                cmd.Parameters.Add("@CALLE_N_DEP", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["CALLE"].Value).Trim();
                cmd.Parameters.Add("@NUMERO", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["NUMEROC"].Value).Trim();
                cmd.Parameters.Add("@PISO_DEP", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["PISO_DEP"].Value).Trim();
                cmd.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["LOCALIDAD"].Value).Trim();
                cmd.Parameters.Add("@C_POSTAL", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["C_POSTAL"].Value).Trim();
                cmd.Parameters.Add("@PARTIDO", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["PARTIDO"].Value).Trim();
                cmd.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(fila.Cells["C_PROVINCIA"].Value);
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }
        }

        private void Insertar_EMail()
        {
            // E-mails are cleared first, then each non-blank row is re-inserted.
            Ejecutar("DELETE FROM CLIENTES_EMAIL WHERE C_CLIENTE = @C_CLIENTE");
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            foreach (DataGridViewRow fila in dtEMAIL.Rows)
            {
                if (Convert.ToString(fila.Cells["DESCRIPCIONE"].Value).Trim() == "")
                    continue;
                SqlCommand cmd = new SqlCommand("InsertarClientesEMail", sqlConn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Convert.ToString(fila.Cells["DESCRIPCIONE"].Value).Trim();
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }
        }

        private void ADocumento_Click(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)dtDocumentos.Columns["DESCRIPCIOND"];
            // The new row starts on the first document type so its combo cell holds a valid item.
            // When the list is empty it starts as null.
            dtDocumentos.Rows.Add(combo.Items.Count > 0 ? combo.Items[0] : null, "");
        }

        private void ATel_Click(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)dtTelefonos.Columns["DESCRIPCIONT"];
            dtTelefonos.Rows.Add(combo.Items.Count > 0 ? combo.Items[0] : null, "");
        }

        private void AEMail_Click(object sender, EventArgs e)
        {
            dtEMAIL.Rows.Add();
        }

        private void Ampliar_Click(object sender, EventArgs e)
        {
            // Opens modally with the current notes and the caption "NOTAS".
            frmAmpliaTxt frm = new frmAmpliaTxt(textNotas.Text, "NOTAS");
            frm.ShowDialog(this);
        }

        //          Direcciones
        //******************************
        private void Direcciones_Click(object sender, EventArgs e)
        {
            // An empty string opens the dialog for a new address; the result is read in
            // frmDireccion_FormClosed from Program.Variables.WArray.
            frmDirecciones frm = new frmDirecciones("");
            frm.FormClosed += new FormClosedEventHandler(frmDireccion_FormClosed);
            frm.ShowDialog();
        }

        private void frmDireccion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty WArray means the dialog returned no address, so no row is added.
            if (Program.Variables.WArray == "")
                return;
            // The blank row is added first so Cargo_Direccion can fill it by index.
            int index = dtDireccion.Rows.Add();
            Cargo_Direccion(index);
        }

        private void frmDireccionM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // "B" removes the row being edited; any other non-empty text replaces its cells; empty
            // leaves it unchanged.
            if (Program.Variables.WArray == "B")
                dtDireccion.Rows.RemoveAt(WRenglonDireccion);
            else if (Program.Variables.WArray != "")
                Cargo_Direccion(WRenglonDireccion);
        }

        private void Cargo_Direccion(int index)
        {
            // Fields go into cells by position starting at column 0. Example: "a♫b♫c" fills the
            // first three cells, and more fields than columns throws.
            string[] substrings = Program.Variables.WArray.Split('♫');
            for (int x = 0; x < substrings.Length; x++)
                dtDireccion.Rows[index].Cells[x].Value = substrings[x];
            // Button captions are set again after the positional copy, which could have
            // overwritten them.
            dtDireccion.Rows[index].Cells["Ingresar"].Value = "Ingreso";
            dtDireccion.Rows[index].Cells["GoogleMaps"].Value = "Mapa";
        }

        private void dtDireccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click, which is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow fila = dtDireccion.Rows[e.RowIndex];
            switch (dtDireccion.Columns[e.ColumnIndex].Name)
            {
                case "Ingresar":
                    Program.Variables.WArray = "";
                    // Joins every cell except the last column's with ♫, in column order, as the
                    // text frmDirecciones receives. Example: cells "Casa", "Mitre", "10" give
                    // "Casa♫Mitre♫10".
                    for (int x = 0; x < dtDireccion.Columns.Count - 1; x++)
                        Program.Variables.WArray += (x == 0 ? "" : "♫") + Convert.ToString(fila.Cells[x].Value);
                    // Saved before the dialog opens so frmDireccionM_FormClosed updates or removes
                    // this same row.
                    WRenglonDireccion = e.RowIndex;
                    frmDirecciones frm = new frmDirecciones(Program.Variables.WArray);
                    frm.FormClosed += new FormClosedEventHandler(frmDireccionM_FormClosed);
                    frm.ShowDialog();
                    break;
                case "GoogleMaps":
                    // Only one map form is kept open; if one exists it is brought to the front and
                    // does not get this row's address.
                    if (Application.OpenForms["frmGoogleMaps"] != null)
                    {
                        Application.OpenForms["frmGoogleMaps"].BringToFront();
                        return;
                    }
                    // Street, number, locality and the province code from the row are passed; an
                    // empty province cell makes Convert.ToInt32 throw.
                    new frmGoogleMaps(Convert.ToString(fila.Cells["CALLE"].Value), Convert.ToString(fila.Cells["NUMEROC"].Value), Convert.ToString(fila.Cells["LOCALIDAD"].Value), Convert.ToInt32(fila.Cells["C_PROVINCIA"].Value)).Show();
                    break;
            }
        }

        /// <summary>
        /// Como en frmSociedades: si el cliente figura en TRAMITES, PARTES, ASUNTOS o como gestor de
        /// ACTAS solo se marca BAJA = 1; si no, se borran el cliente y sus tablas.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Confirma el borrado del cliente " + textApellido.Text + " " + textNombres.Text + "?", "Borrar Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Set once any reference query finds a row and the user chooses to go on, which turns
            // the delete into a baja.
            bool B1 = false;
            // Each pair is a query and the message prefix shown with the first value it returns;
            // the last query checks C_GESTOR instead of C_CLIENTE.
            string[,] controles = { { "SELECT C_ASUNTO FROM TRAMITES WHERE C_CLIENTE = @C_CLIENTE", "El GESTOR pertenece en TRAMITES del ASUNTO N° " },
                                    { "SELECT C_ASUNTO FROM PARTES WHERE C_CLIENTE = @C_CLIENTE", "El CLIENTE pertenece a una PARTE del ASUNTO N° " },
                                    { "SELECT C_ASUNTO FROM ASUNTOS WHERE C_CLIENTE = @C_CLIENTE", "El INTERMEDIARIO pertenece a el ASUNTO N° " },
                                    { "SELECT C_ACTA FROM ACTAS WHERE C_GESTOR = @C_CLIENTE", "El GESTOR figura en el ACTA N° " } };
            for (int x = 0; x < controles.GetLength(0); x++)
            {
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand(controles[x, 0], sqlConn);
                cmd.Parameters.AddWithValue("@C_CLIENTE", WC_Cliente);
                sqlConn.Open();
                // ExecuteScalar returns the first column of the first row, or null when nothing
                // matches, which counts as no reference.
                object referencia = cmd.ExecuteScalar();
                sqlConn.Close();
                if (referencia == null)
                    continue;
                // Answering No at any reference cancels everything; Yes moves on to the next
                // query.
                if (MessageBox.Show(controles[x, 1] + referencia + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                B1 = true;
            }

            if (B1)
                Ejecutar("UPDATE CLIENTES SET BAJA = 1 WHERE C_CLIENTE = @C_CLIENTE");
            else
            {
                // The main row and each child table are deleted one statement at a time, each on
                // its own connection.
                Ejecutar("DELETE FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE");
                Ejecutar("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = @C_CLIENTE");
                Ejecutar("DELETE FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE");
                Ejecutar("DELETE FROM CLIENTES_DOCUMENTOS WHERE C_CLIENTE = @C_CLIENTE");
                Ejecutar("DELETE FROM CLIENTES_EMAIL WHERE C_CLIENTE = @C_CLIENTE");
                Ejecutar("DELETE FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = @C_CLIENTE");
            }
            Close();
        }

        private void Restaurar_Click(object sender, EventArgs e)
        {
            // Clears BAJA and closes; the grids are not saved.
            Ejecutar("UPDATE CLIENTES SET BAJA = 0 WHERE C_CLIENTE = @C_CLIENTE");
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            // Closes without saving after confirmation; nothing has been written unless Confirmar
            // already ran.
            if (MessageBox.Show("Perderá los datos ingresados." + Environment.NewLine + "¿Desea continuar?", "Salida", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            Close();
        }
    }
}
