/*
 * Edits one company client (sociedad). On load it fills the lookup combos and the Categorias menu
 * from SQL Server; when WC_Cliente is non-zero it also reads the client, its CLIENTES_SOCIEDAD
 * row, its DGI document, addresses, parts, phones and e-mails into the controls and grids. Child
 * forms for addresses, parts, notes and lookup tables pass data back through
 * Program.Variables.WArray, either a '♫'-separated string or "B" for removal, and the FormClosed
 * handlers write it into the grid row saved in WRenglonDireccion or WRenglonPartes. Confirmar
 * validates, inserts or updates the client row, then rewrites the child tables by deleting the
 * client's rows and reinserting what the grids hold, with no transaction around the steps. Borrar
 * flags the client BAJA when TRAMITES, PARTES or ASUNTOS refer to it, and deletes it outright
 * otherwise. On closing, the parts ticked for copy go into Program.Variables.WCopia, and a
 * ChromeDriver session opened for the AFIP lookup is shut down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using Keys = System.Windows.Forms.Keys;

using ZalveNo.CapaCertificacion;
using ZalveNo.CapaGoogle;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    public partial class frmSociedades : Form, IForm
    {
        /// <summary>
        /// Chrome session opened by AFIP_Click. Cerrar_Driver closes it, and only acts once
        /// IngresoWEB is true.
        /// </summary>
        ChromeDriver driver;

        /// <summary>
        /// Receives text back from another form. The text is written into textBox8 only when
        /// NombreTxt is exactly "Notas", and it is always kept in TextoTxt whatever NombreTxt
        /// holds, including null, which matches no case.
        /// </summary>
        public void cambiarTexto(string text)
        {
            switch (NombreTxt)//le pasas el nombre del <textbox>
            {
                case "Notas":
                    textBox8.Text = text;
                    break;
            }

            TextoTxt = text; //aqui guardas el texto que obtienes que será muy util
        }
        /// <summary>
        /// Set by AFIP_Click. While it is false, Cerrar_Driver returns at once, so the driver and
        /// the chromedriver process are touched only after a web lookup was started.
        /// </summary>
        bool IngresoWEB = false;
        /// <summary>
        /// Key of the client being edited; 0 means a new sociedad. Load uses it to choose between
        /// alta and modificación, Insertar_Sociedad replaces it with the new C_CLIENTE, and every
        /// child-table delete and insert filters on it.
        /// </summary>
        int WC_Cliente = 0;
        /// <summary>
        /// ID_CLIENTE returned in the InsertarClientes output parameter; it is used only to read
        /// back the C_CLIENTE of the row just inserted.
        /// </summary>
        int WID_Cliente = 0;
        /// <summary>
        /// Client key of the part whose linked client form is opened from the AGENDA column.
        /// </summary>
        int WC_Cliente_Parte = 0;
        /// <summary>
        /// NombreTxt and TextoTxt hold the title and text exchanged with the note editor;
        /// cambiarTexto switches on NombreTxt.
        /// </summary>
        string NombreTxt;
        string TextoTxt;
        Button newPanelButton = new Button();

        /// <summary>
        /// Optional pipe-separated string from the caller. For a new sociedad, Load reads it as
        /// asunto key, part key and Razón social.
        /// </summary>
        string WVariable = "";
        /// <summary>
        /// WC_Parte and WC_Asunto come from WVariable. When WC_Parte is non-zero, Insertar_Sociedad
        /// links the new client into that PARTES row.
        /// </summary>
        int WC_Parte = 0;
        int WC_Asunto = 0;

        /// <summary>
        /// Grid row indexes saved when a child form is opened, so that form's FormClosed handler
        /// knows which row to update or remove. Opening another child form overwrites them.
        /// </summary>
        int WRenglonDireccion = 0, WRenglonPartes = 0;
        /// <summary>
        /// Category to preselect in the menu when a new sociedad is created.
        /// </summary>
        int WC_Categoria = 0;
        int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Becomes true only when Confirmar_Sociedad gets past validation and through every write;
        /// Confirmar_Click closes the form only then.
        /// </summary>
        bool WSalir = false;
        /// <summary>
        /// Name of the combo that last showed the PAgregar button. PAgregar_Click and
        /// frmArchivos_FormClosed read it to know which lookup table to edit and which combo to
        /// reload.
        /// </summary>
        string WControl;

        /// <summary>
        /// Only stores the arguments. Nothing is read from the database until Load, so these fields
        /// are already set when any handler runs.
        /// </summary>
        public frmSociedades(int SOCIEDAD, string Variable, int C_CATEGORIA)
        {
            InitializeComponent();

            WC_Cliente = SOCIEDAD;
            WC_Categoria = C_CATEGORIA;
            WVariable = Variable;
        }

        /// <summary>
        /// Fills every lookup combo and the category menu, then either loads an existing sociedad
        /// or prepares a new one. The order matters: the combos must hold their items before
        /// Cargo_Sociedad sets SelectedValue on them, and Cargo_Categorias must run while
        /// WC_Cliente still holds the caller's value.
        /// </summary>
        private void frmSociedades_Load(object sender, EventArgs e)
        {
            // Makes the add button a square as tall as the combo; a 21-pixel combo gives a 21 x 21
            // button.
            PAgregar.Height = PAgregar.Width = comboProvinciaInscripcion.Height;

            // Cargo Combo Inscripcion
            Varias.Cargo_Combo(comboProvinciaInscripcion, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIAS");
            // Each query aliases its key as C_ID and its text as DESCRIPCION for
            // Varias.Cargo_Combo. The default of id 1 set after each fill is later overwritten by
            // Cargo_Sociedad for an existing client.
            comboProvinciaInscripcion.SelectedValue = 1;

            // Cargo Combo Nacionalidad
            Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
            comboNacionalidad.SelectedValue = 1;

            // Cargo Combo Inscripcion
            Varias.Cargo_Combo(comboInscripcion, "select C_CONDICION_DGI AS C_ID, DESCRIPCION from T_CONDICION_DGI ORDER BY DESCRIPCION", "Condición DGI");
            comboInscripcion.SelectedValue = 1;

            // Cargo Combo Tipo Documento
            Varias.Cargo_Combo(comboTipo, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS WHERE DGI = 1 ORDER BY DESCRIPCION", "Tipo Documento DGI");
            // Default document type id for the clave fiscal; Cargo_Sociedad replaces it when the
            // client has a DGI document.
            comboTipo.SelectedValue = 80;

            // Cargo Combo Tipo Sociedad
            Varias.Cargo_Combo(comboT_SOCIEDAD, "select C_T_SOCIEDAD AS C_ID, DESCRIPCION_CORTA AS DESCRIPCION from T_SOCIEDADES", "Tipo de SOCIEDADES");
            comboT_SOCIEDAD.SelectedValue = 1;

            // Cargo Combo Tipo Sociedad
            Varias.Cargo_Combo(comboRPI, "select C_SOCIEDAD_RPI AS C_ID, DESCRIPCION from T_SOCIEDADES_RPI", "Tipo de SOCIEDADES RPI");
            comboRPI.SelectedValue = 1;

            // Builds the Categorias menu now, after WC_Cliente and WC_Categoria are set, because
            // both decide which items start checked.
            Cargo_Categorias();

            // A non-zero key means edit mode; zero means alta.
            if (WC_Cliente != 0)
            {
                Confirmar.Text = "Confirmar modificar";
                Cargo_Sociedad();
            }
            else
            {
                Confirmar.Text = "Confirmar alta";

                // A new sociedad shows its start date as dd/MM/yyyy. The saves later parse
                // FechaINICIO.Text back with Convert.ToDateTime, so this display format and the
                // current culture have to agree.
                FechaINICIO.Format = DateTimePickerFormat.Custom;
                FechaINICIO.CustomFormat = "dd/MM/yyyy";

                // WVariable is split on '|' by position: "15|3|Nueva SA" sets WC_Asunto = 15,
                // WC_Parte = 3 and Razón social to "Nueva SA". Extra fields are ignored and
                // missing ones leave the defaults. A non-numeric first or second field makes
                // Convert.ToInt32 throw inside Load.
                if (WVariable != "")
                {
                    int x = 0;
                    char delimiter = '|';
                    string[] substrings = WVariable.Split(delimiter);
                    foreach (var substring in substrings)
                    {
                        switch (x)
                        {
                            case 0:
                                WC_Asunto = Convert.ToInt32(substring);
                                break;
                            case 1:
                                WC_Parte = Convert.ToInt32(substring);
                                break;
                            case 2:
                                textBox1.Text = substring;
                                break;
                        }
                        x++;
                    }

                }
            }
        }

        /// <summary>
        /// Adds one menu item per T_CATEGORIAS row, named "K" plus the category key (key 4 gives
        /// "K4"); itemCategoria_Click switches on that name and strips the K back off. An item
        /// starts checked, with its description listed in listC, when it is the caller's category
        /// on a new sociedad or when CLIENTES_CATEGORIAS links it to WC_Cliente.
        /// </summary>
        private void Cargo_Categorias()
        {
            string SQLQuery = "";
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            SQLQuery = "SELECT T_CATEGORIAS.C_CATEGORIA, DESCRIPCION FROM T_CATEGORIAS ORDER BY DESCRIPCION";
            SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
            SqlDataReader reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            ToolStripMenuItem itemCategorias = new ToolStripMenuItem();
            while (reader.Read())
            {
                itemCategorias = new ToolStripMenuItem();
                itemCategorias.Name = "K" + reader["C_CATEGORIA"].ToString();
                itemCategorias.Tag = reader["DESCRIPCION"].ToString();
                itemCategorias.Text = reader["DESCRIPCION"].ToString();
                itemCategorias.Click += new EventHandler(itemCategoria_Click);
                // For a new client only the caller's category is preselected. Any other category
                // falls through to the CLIENTES_CATEGORIAS query, which with WC_Cliente 0 looks
                // for rows under client key 0. Convert.ToInt16 limits category keys to 32767.
                if (WC_Cliente == 0 && Convert.ToInt16(reader["C_CATEGORIA"].ToString()) == WC_Categoria)
                {
                    itemCategorias.Checked = true;
                    listC.Items.Add(reader.GetString(reader.GetOrdinal("DESCRIPCION")).ToString());
                    // ValueMember is overwritten on each match, so it ends up holding the key text
                    // of the last checked category. Insertar_Categoria finds the keys again by
                    // description, not from this property.
                    listC.ValueMember = reader["C_CATEGORIA"].ToString();
                }
                else
                {
                    // A second connection is needed because the outer reader still holds the first
                    // one open.
                    SqlConnection sqlConn2 = new SqlConnection(Program.Variables.WBaseMG);
                    string SQLQuery2 = "SELECT C_CATEGORIA FROM CLIENTES_CATEGORIAS WHERE CLIENTES_CATEGORIAS.C_CATEGORIA = " + reader["C_CATEGORIA"].ToString() + " AND C_CLIENTE = " + WC_Cliente;
                    SqlCommand cmd2 = new SqlCommand(SQLQuery2, sqlConn2);
                    SqlDataReader reader2 = null;
                    sqlConn2.Open();
                    reader2 = cmd2.ExecuteReader();
                    if (reader2.HasRows)
                    {
                        itemCategorias.Checked = true;
                        listC.Items.Add(reader.GetString(reader.GetOrdinal("DESCRIPCION")).ToString());
                        listC.ValueMember = reader["C_CATEGORIA"].ToString();
                    }
                    sqlConn2.Close();
                }
                categoriasMenu.DropDownItems.Add(itemCategorias);

            }
        }

        /// <summary>
        /// Toggles a category by code and rebuilds listC from every checked item. Before an item is
        /// unchecked, the change is refused while the client is still referenced: K1 is checked
        /// against PARTES, K2 and K3 against TRAMITES, and K4 against ASUNTOS.
        /// </summary>
        private void itemCategoria_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem itemActivado = (ToolStripMenuItem)sender;

            // The assignment yields the item's current Checked value, so this block runs only when
            // the item is checked, that is when the click would uncheck it. Checking an item is
            // never blocked.
            if (itemActivado.Checked = itemActivado.Checked)
            {
                //Verifica si se esta tocando un TIPO de Cliente que ya se encuentra en uso para no permitir la baja
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                string SQLQuery = "";
                SqlCommand cmd;
                SqlDataReader reader = null;


                // Categories other than K1 to K4 match no case, so they are never blocked.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "K1":
                        SQLQuery = "SELECT * FROM PARTES WHERE C_CLIENTE = " + WC_Cliente;
                        cmd = new SqlCommand(SQLQuery, sqlConn);
                        reader = null;
                        sqlConn.Open();
                        reader = cmd.ExecuteReader();
                        if (reader.HasRows)
                        {
                            MessageBox.Show("El cliente figura como cliente en PARTES de un asunto" + Environment.NewLine + "Debe  buscar en PARTES al cliente", "Control Partes");
                            sqlConn.Close();
                            // Returning here leaves the item checked and listC as it was.
                            return;
                        }
                        break;
                    case "K2":
                    case "K3":
                        SQLQuery = "SELECT * FROM TRAMITES WHERE C_CLIENTE = " + WC_Cliente;
                        cmd = new SqlCommand(SQLQuery, sqlConn);
                        reader = null;
                        sqlConn.Open();
                        reader = cmd.ExecuteReader();
                        if (reader.HasRows)
                        {
                            MessageBox.Show("El cliente figura como gestor en TRAMITES" + Environment.NewLine + "Debe  buscar en TRAMITES al gestor", "Control Gestores");
                            sqlConn.Close();
                            return;
                        }
                        break;
                    case "K4":
                        SQLQuery = "SELECT * FROM ASUNTOS WHERE C_CLIENTE = " + WC_Cliente;
                        cmd = new SqlCommand(SQLQuery, sqlConn);
                        reader = null;
                        sqlConn.Open();
                        reader = cmd.ExecuteReader();
                        if (reader.HasRows)
                        {
                            MessageBox.Show("El cliente figura como intermediario en ASUNTO" + Environment.NewLine + "Debe  buscar en ASUNTO al intermediario.", "Control Gestores");
                            sqlConn.Close();
                            return;
                        }
                        break;
                }
                sqlConn.Close();
            }

            // listC is rebuilt from scratch so it always mirrors the checked menu items, in menu
            // order.
            listC.Items.Clear();

            try
            {
                ToolStripMenuItem current = (ToolStripMenuItem)sender;
                // The item's Checked state is flipped here by code before listC is rebuilt from
                // the whole menu.
                current.Checked = !current.Checked;
                foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
                {
                    if (item.Checked)
                    {
                        string str = item.Name;
                        // Strips the leading "K", so "K12" gives "12". As in Cargo_Categorias,
                        // only the last checked key remains in ValueMember.
                        string substr = str.Substring(1, str.Length - 1);
                        listC.Items.Add(item.Text);
                        listC.ValueMember = substr;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns one "Localidad, Partido" string per LOCALIDADES row joined to its DEPARTAMENTOS
        /// row. For example, a row with Centro and Capital gives "Centro, Capital". An empty result
        /// gives an empty list. The adapter opens and closes the connection itself during Fill.
        /// </summary>
        List<string> Localidades()
        {
            List<string> MyList = new List<string>();
            //Carga Localidades
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            String SQLQuery = "select LOCALIDADES.DESCRIPCION AS LOCALIDAD, DEPARTAMENTOS.DESCRIPCION AS PARTIDO from LOCALIDADES, DEPARTAMENTOS WHERE LOCALIDADES.C_DEPARTAMENTO = DEPARTAMENTOS.C_DEPARTAMENTO ";
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery, sqlConn);

            DataTable DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            if (DTdatos.Rows.Count != 0)
            {
                for (int x = 0; x < DTdatos.Rows.Count; x++)
                {
                    DataRow row = DTdatos.Rows[x];
                    MyList.Add(row["LOCALIDAD"].ToString() + ", " + row["PARTIDO"].ToString());
                }
            }
            sqlConn.Close();

            return MyList;
        }

        //          Direcciones
        //******************************
        private void Direcciones_Click(object sender, EventArgs e)
        {

            // An empty argument opens the address form for a new address. frmDireccion_FormClosed
            // then appends whatever the form left in Program.Variables.WArray; because ShowDialog
            // is modal, the row exists before this handler returns.
            frmDirecciones frm = new frmDirecciones("");
            frm.FormClosed += new FormClosedEventHandler(frmDireccion_FormClosed);
            frm.ShowDialog();
        }

        //          Telefonos
        //******************************
        private void Sociedades_Telefonos()
        {
            // Loads the client's phones. Each stored row gets a new grid row through
            // Agregar_Telefonos, and that row's default type is then replaced by the stored type
            // description and number. The type column is a combo, so the stored description must
            // be among its items; it comes from the same T_TELEFONOS table that Agregar_Telefonos
            // reads.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            SqlCommand cmd = new SqlCommand("select CLIENTES_TELEFONOS.DESCRIPCION, T_TELEFONOS.DESCRIPCION AS DESCRIPCIONT from CLIENTES_TELEFONOS, T_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente + " AND CLIENTES_TELEFONOS.C_TELEFONO = T_TELEFONOS.C_TELEFONO", sqlConn);
            SqlDataReader reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {

                // Agregar_Telefonos opens its own connection, which is required because this
                // reader keeps the current one busy.
                Agregar_Telefonos();
                // Rows.Count - 1 is the row just added, because the grid does not allow user-added
                // rows and so has no trailing placeholder row.
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = reader["DESCRIPCIONT"].ToString().Trim();
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["NUMEROT"].Value = reader["DESCRIPCION"].ToString().Trim();

            }
            sqlConn.Close();
        }


        /// <summary>
        /// Appends an empty phone row and gives it the alphabetically first T_TELEFONOS description
        /// as its type. The combo column's item list is shared by all rows, and every call appends
        /// the descriptions to it.
        /// </summary>
        private void Agregar_Telefonos()
        {
            dtTelefonos.Rows.Add();
            string SQLQuery = "";

            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            string primero = "";

            SQLQuery = "SELECT DESCRIPCION FROM T_TELEFONOS ORDER BY DESCRIPCION";
            SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
            SqlDataReader reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // primero keeps only the first description read. With an empty T_TELEFONOS it
                // stays "", and that empty string becomes the new row's type.
                if (primero == "")
                    primero = reader["DESCRIPCION"].ToString();
                DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)dtTelefonos.Columns["DESCRIPCIONT"];
                combo.Items.Add(reader["DESCRIPCION"].ToString());

            }
            sqlConn.Close();

            dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = primero;

        }

        //          E-Mail
        //******************************
        private void Sociedades_EMail()
        {
            // Adds one e-mail row per CLIENTES_EMAIL row, with the address trimmed into
            // DESCRIPCIONE; the EMAIL column only shows its fixed image. Rows are appended, not
            // replaced, so a second call doubles the grid.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            string SQLQuery = "select * from CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente;
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery, sqlConn);

            DataTable DTdatos = new DataTable();
            adapter.Fill(DTdatos);
            for (int x = 0; x < DTdatos.Rows.Count; x++)
            {
                int rowIndex = dtEMAIL.Rows.Add();
                DataRow row = DTdatos.Rows[x];
                dtEMAIL.Rows[rowIndex].Cells["DESCRIPCIONE"].Value = row["DESCRIPCION"].ToString().Trim();
            }
            sqlConn.Close();
        }

        //          Carga Grilla DETALLE 
        //*********************************************
        private void Cargo_Sociedad()
        {
            // Loads an existing sociedad in a fixed order: client data, CLIENTES_SOCIEDAD, DGI
            // document, addresses, then parts, phones and e-mails. Any exception stops the
            // remaining steps and is shown with its full text, leaving the later grids empty.
            try
            {
                //Cargo Datos Sociedad
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                // TraerClientes returns the CLIENTES row. PREFIJO fills Razón social and EMPRESA
                // fills Nombre fantasía, the same mapping that Insertar_Sociedad and
                // Update_Sociedad write back.
                SqlCommand cmd = new SqlCommand("TraerClientes", sqlConn);
                SqlDataReader reader = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                sqlConn.Open();
                reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {

                    while (reader.Read())
                    {
                        textBox1.Text = reader.GetString(reader.GetOrdinal("PREFIJO")).ToString();
                        textBox3.Text = reader.GetString(reader.GetOrdinal("EMPRESA")).ToString();

                        comboInscripcion.SelectedValue = reader.GetInt32(reader.GetOrdinal("C_CONDICION_DGI")).ToString();
                        comboNacionalidad.SelectedValue = reader.GetInt32(reader.GetOrdinal("C_NACIONALIDAD")).ToString();

                        // An active client can be deleted only by a user with permission 96. A
                        // client already marked BAJA becomes read-only, with Confirmar hidden and
                        // the title changed, and can be restored only with permission 97.
                        if (!reader.GetBoolean(reader.GetOrdinal("BAJA")))
                        {
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 96))
                                Borrar.Visible = true;
                        }
                        else
                        {
                            Confirmar.Visible = false;
                            this.Text = "SOCIEDAD dada de Baja";
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 97))
                                Restaurar.Visible = true;
                        }

                    }
                    reader.Close();
                }

                //Si no encontro cliente llamando desde la atualizacion de la busqueda de clientes entonces es porque se elimino el cliente 
                //desde programas desde la web o BDD por lo que se sale inmediatamente del programa
                else
                {
                    // With no client row the method returns before any other table is read, and
                    // the form stays open with the defaults set in Load.
                    return;
                }

                sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                string SQLQuery = "select * from CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + WC_Cliente;
                cmd = new SqlCommand(SQLQuery, sqlConn);
                reader = null;
                sqlConn.Open();
                reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    // Only the first CLIENTES_SOCIEDAD row is read.
                    reader.Read();

                    comboT_SOCIEDAD.SelectedValue = Convert.ToInt32(reader["C_T_SOCIEDAD"].ToString());
                    comboRPI.SelectedValue = Convert.ToInt32(reader["C_SOCIEDAD_RPI"].ToString());

                    comboProvinciaInscripcion.SelectedValue = Convert.ToInt32(reader["C_PROVINCIA_INSCRIPCION"].ToString());
                    textBox3.Text = reader["NOMBRE_FANTASIA"].ToString();
                    textBox2.Text = reader["INSCRIPCION"].ToString();
                    // A year of 1900 or earlier stands for "no date", matching the 1800-01-01 that
                    // Update_Sociedad writes when the picker is unchecked; such a value leaves the
                    // picker unchecked instead of showing it. A NULL column gives an empty string,
                    // which Convert.ToDateTime rejects, ending the load in the catch below.
                    if (Convert.ToDateTime(reader["INICIO_ACTIVIDAD"].ToString()).Year > 1900)
                    {
                        FechaINICIO.Value = Convert.ToDateTime(reader["INICIO_ACTIVIDAD"].ToString());
                    }
                    else
                    {
                        FechaINICIO.Format = DateTimePickerFormat.Custom;
                        FechaINICIO.CustomFormat = "dd/MM/yyyy";
                        FechaINICIO.Checked = false;
                    }
                }
                else
                {
                    // A client with no CLIENTES_SOCIEDAD row gets one at once, built from the
                    // current control values: Load's defaults plus the client's names.
                    // Update_Sociedad only updates, so it depends on this row existing.
                    SqlConnection sqlConnAlta = new SqlConnection(Program.Variables.WBaseMG);

                    cmd = new SqlCommand("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION, INSCRIPCION, C_SOCIEDAD_RPI) VALUES (@C_CLIENTE, @C_T_SOCIEDAD, @NOMBRE_FANTASIA, @INICIO_ACTIVIDAD, @C_PROVINCIA_INSCRIPCION, @INSCRIPCION, @C_SOCIEDAD_RPI)", sqlConnAlta);
                    cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                    cmd.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                    cmd.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                    cmd.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.DateTime);
                    cmd.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                    cmd.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                    cmd.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int);
                    cmd.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                    cmd.Parameters["@C_T_SOCIEDAD"].Value = Convert.ToInt32(comboT_SOCIEDAD.SelectedValue);
                    cmd.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();
                    DateTime Fecha = Convert.ToDateTime(FechaINICIO.Text);
                    cmd.Parameters["@INICIO_ACTIVIDAD"].Value = Fecha;
                    cmd.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = Convert.ToInt32(comboProvinciaInscripcion.SelectedValue);
                    cmd.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                    cmd.Parameters["@C_SOCIEDAD_RPI"].Value = Convert.ToInt32(comboRPI.SelectedValue);

                    // Close does nothing on a connection that is not open; the Open that follows
                    // is what the insert needs.
                    sqlConnAlta.Close();
                    sqlConnAlta.Open();
                    cmd.ExecuteNonQuery();
                    sqlConnAlta.Close();
                }
                sqlConn.Close();

                //Carga Documento DGI
                sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                // Reads the DGI document. If several rows come back, the last one read is what
                // stays in the controls.
                cmd = new SqlCommand("TraerClientesDocumentosDGI", sqlConn);
                reader = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                sqlConn.Open();
                reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        comboTipo.SelectedValue = reader.GetInt32(reader.GetOrdinal("C_DOCUMENTO"));

                        // The stored number carries dashes. They are removed and the digits
                        // reformatted, so "20-12345678-9" is read as 20123456789 and shown again
                        // as 20-12345678-9. Any other non-digit character makes Convert.ToInt64
                        // throw.
                        long Numero = Convert.ToInt64(reader["DESCRIPCION"].ToString().Replace("-", ""));
                        textNumero.Text = Numero.ToString("#-########-#");
                    }
                }
                reader.Close();
                sqlConn.Close();

                //Carga Sucursales
                sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                // Each address row gets its database fields plus the "Ingreso" caption for its
                // button column. The hidden C_DIRECCION and C_PROVINCIA keys are what
                // Insertar_Direcciones writes back.
                cmd = new SqlCommand("TraerClientesDireccion", sqlConn);
                reader = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                sqlConn.Open();
                reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        int index;

                        index = dtDireccion.Rows.Add();

                        dtDireccion.Rows[index].Cells["TIPO"].Value = reader["DESCRIPCION"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["CALLE"].Value = reader["CALLE_N_DEP"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["NUMEROC"].Value = reader["NUMERO"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["PISO_DEP"].Value = reader["PISO_DEP"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["C_POSTAL"].Value = reader["C_POSTAL"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["LOCALIDAD"].Value = reader["LOCALIDAD"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["PARTIDO"].Value = reader["PARTIDO"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["PROVINCIA"].Value = reader["DESC_PROVINCIA"].ToString().Trim(); ;
                        dtDireccion.Rows[index].Cells["C_DIRECCION"].Value = reader["C_DIRECCION"].ToString();
                        dtDireccion.Rows[index].Cells["C_PROVINCIA"].Value = reader["C_PROVINCIA"].ToString();

                        // DataGridView looks up columns by name without regard to case, so
                        // "INGRESAR" finds the Ingresar column.
                        dtDireccion.Rows[index].Cells["INGRESAR"].Value = "Ingreso";
                    }
                }
                reader.Close();
                sqlConn.Close();

                // Parts, phones and e-mails are loaded last, each on its own connection.
                Cargo_Partes();
                Sociedades_Telefonos();
                Sociedades_EMail();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        //          Carga Grilla Partes
        //*********************************************
        private void Cargo_Partes()
        {
            // Clears and refills the parts grid from CLIENTES_PARTES joined to the role table, so
            // any unsaved row edits are dropped. It runs on load and again whenever the linked
            // client form opened from AGENDA closes.
            dtPartes.Rows.Clear();
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            //Carga Datos de la Grilla Partes C_PARTE / C_CATEGORIA_PARTE / DESCRIPION(C_PARTE) / C_CLIENTE / APELLIDO / NOMBRES/ SEXO
            string SQLQuery = "SELECT CLIENTES_PARTES.*, T_ROLES_SOCIEDADES.DESCRIPCION FROM CLIENTES_PARTES, T_ROLES_SOCIEDADES WHERE CLIENTES_PARTES.C_ROL_SOCIEDADES = T_ROLES_SOCIEDADES.C_ROL_SOCIEDADES  AND C_CLIENTE = " + WC_Cliente;
            SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
            SqlDataReader reader = null;
            sqlConn.Open();

            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    int rowIndex = dtPartes.Rows.Add();

                    dtPartes.Rows[rowIndex].Cells["C_CLIENTE"].Value = reader["C_CLIENTE"].ToString().Trim();
                    dtPartes.Rows[rowIndex].Cells["C_ROL_SOCIEDAD"].Value = reader["C_ROL_SOCIEDADES"].ToString().Trim();
                    dtPartes.Rows[rowIndex].Cells["CARGO"].Value = reader["DESCRIPCION"].ToString().Trim();
                    // A year of 1900 or earlier shows as an empty cell, the counterpart of the
                    // 1800-01-01 that Insertar_Partes stores for an empty date.
                    if (Convert.ToDateTime(reader["FEC_VTO_CARGO"].ToString()).Year > 1900)
                        dtPartes.Rows[rowIndex].Cells["FEC_VTO_CARGO"].Value = Convert.ToDateTime(reader["FEC_VTO_CARGO"].ToString()).ToShortDateString();
                    else
                        dtPartes.Rows[rowIndex].Cells["FEC_VTO_CARGO"].Value = "";
                    dtPartes.Rows[rowIndex].Cells["APELLIDO"].Value = reader["APELLIDO"].ToString().Trim();
                    dtPartes.Rows[rowIndex].Cells["NOMBRES"].Value = reader["NOMBRES"].ToString().Trim();
                    dtPartes.Rows[rowIndex].Cells["SEXO"].Value = reader["SEXO"].ToString().Trim();
                    dtPartes.Rows[rowIndex].Cells["C_CLIENTE_PARTE"].Value = reader["C_CLIENTE_PARTE"].ToString().Trim();

                    dtPartes.Rows[rowIndex].Cells["INGRESARP"].Value = "Ingreso";
                    // A part with no linked client (C_CLIENTE_PARTE 0) gets an "Agendar" button,
                    // which opens the part editor. A linked part gets "Agenda", which opens that
                    // client.
                    if (dtPartes.Rows[rowIndex].Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                        dtPartes.Rows[rowIndex].Cells["AGENDA"].Value = "Agendar";
                    else
                        dtPartes.Rows[rowIndex].Cells["AGENDA"].Value = "Agenda";

                    dtPartes.Rows[rowIndex].Cells["NOTAS"].Value = "Nota";
                    dtPartes.Rows[rowIndex].Cells["TNOTAS"].Value = reader["NOTA"].ToString().Trim();

                }
            }

            reader.Close();
            sqlConn.Close();
            // After loading, the notes panel shows the first part's role and note.
            if (dtPartes.Rows.Count > 0)
            {
                LNotaPartes.Text = "NOTAS de " + dtPartes.Rows[0].Cells["CARGO"].Value.ToString();
                textBox8.Text = dtPartes.Rows[0].Cells["TNOTAS"].Value.ToString();
            }
        }

        //          Valida CUIT
        //**************************
        private void textNumero_Validated(object sender, EventArgs e)
        {
            // Runs after textNumero_Validating and repeats its check on the text that handler
            // left. Parentheses, underscores, commas and dashes are stripped, so "20-12345678-9"
            // becomes "20123456789", and Varias.EsCUIT decides. A rejected number is cleared; an
            // accepted one is reformatted.
            if (textNumero.Text.Trim() != "")
            {
                string num = textNumero.Text;
                num = num.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");

                if (!Varias.EsCUIT(num))
                {
                    MessageBox.Show("N° de " + comboTipo.Text + "Erróneo");
                    textNumero.Text = "";
                }
                else
                {
                    long Telefono = Convert.ToInt64(num.ToString());
                    // The pattern puts the last digit after the final dash, the eight digits
                    // before it in the middle, and any remaining leading digits first: 20123456789
                    // gives "20-12345678-9".
                    textNumero.Text = Telefono.ToString("#-########-#");
                }
            }
        }

        //          SALIR -
        //**************************
        private void Salir_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms, because closing saves nothing that is on
            // screen.
            DialogResult dialogResult = MessageBox.Show("Perderá los datos ingresados." + Environment.NewLine + "¿Desea continuar?", "Salida", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            else
                Close();

        }


        /// <summary>
        /// Closes the form only when Confirmar_Sociedad reached its end and set WSalir; a failed
        /// validation leaves the form open for correction.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            Confirmar_Sociedad();
            if (WSalir)
                Close();

        }

        /// <summary>
        /// Validates, saves the client row, then rewrites each child table from what the form
        /// holds. The writes are separate statements with no transaction, so an exception partway
        /// through leaves the earlier tables already changed and WSalir false.
        /// </summary>
        private void Confirmar_Sociedad()
        {
            //Validacion
            //********************
            if (textBox3.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Nombre de Fantasía", "Validación Sociedad");
                textBox3.Focus();
                return;
            }

            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Razón Social", "Validación Sociedad");
                textBox1.Focus();
                return;
            }

            // listC mirrors the checked categories, so an empty list means none is checked.
            if (listC.Items.Count == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Categoría", "Validación Sociedad");
                return;
            }

            // Rejects a DGI number already stored for another client under the same document type.
            // The comparison uses the dashed text as shown, which matches because
            // Insertar_Documentos_DGI stores textNumero.Text with its dashes. For a new sociedad
            // WC_Cliente is 0, so every existing client is checked.
            if (textNumero.Text.Trim() != "")
            {
                string SQLQuery = "SELECT CLIENTES.* " +
                           " FROM CLIENTES_DOCUMENTOS, CLIENTES WHERE CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE AND C_DOCUMENTO = " + comboTipo.SelectedValue + " AND DESCRIPCION = @DESCRIPCION AND CLIENTES_DOCUMENTOS.C_CLIENTE <> " + this.WC_Cliente;

                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand(SQLQuery, sqlConn);
                cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = textNumero.Text.Trim();
                SqlDataReader reader = null;
                sqlConn.Open();
                reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    // PREFIJO holds the Razón social, so the message names the company that
                    // already has the number.
                    MessageBox.Show("El " + comboTipo.Text + " " + textNumero.Text.Trim() + " pertenece a " + reader["PREFIJO"].ToString(), "Validación Cliente");
                    sqlConn.Close();
                    return;
                }
                sqlConn.Close();
            }

            //Insertar/Modificar
            //*****************************
            if (WC_Cliente == 0)
            {
                // Insertar_Sociedad sets WC_Cliente to the new key, which every later call in this
                // method uses.
                Insertar_Sociedad();
            }
            else
            {
                Update_Sociedad();
            }
            // For a new sociedad the categories are written a second time here. Because
            // Insertar_Categoria deletes before it inserts, the resulting rows are the same.
            Insertar_Categoria();
            Insertar_Documentos_DGI();
            Insertar_Telefonos();
            Insertar_Direcciones();
            Insertar_EMail();
            Insertar_Partes();
            //***********
            WSalir = true;
        }
        private void Insertar_Sociedad()
        {
            // Creates the CLIENTES row through InsertarClientes. The person-only parameters get
            // fixed placeholders (birth date 1800-01-01, sex "M", empty names), and PERSONA_FISICA
            // is 0. The procedure returns ID_CLIENTE, which is used to read back C_CLIENTE, the
            // key every other table uses. The method then writes the categories and the
            // CLIENTES_SOCIEDAD row, and, when the form was opened from a part, links that PARTES
            // row to the new client.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            try
            {
                SqlCommand cmd = new SqlCommand("InsertarClientes", sqlConn);
                cmd.Parameters.Add("@ID_CLIENTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                cmd.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                cmd.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = "M";
                cmd.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
                cmd.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
                cmd.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = 1;
                cmd.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = textBox3.Text.Trim();
                cmd.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();

                cmd.Parameters.Add("@REDACCION", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = "";

                sqlConn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
                // The output parameter is filled only after ExecuteNonQuery completes.
                WID_Cliente = Convert.ToInt32(cmd.Parameters["@ID_cliente"].Value);
                sqlConn.Close();

                //Traigo C_Cliente
                cmd = new SqlCommand("SELECT * FROM CLIENTES WHERE ID_CLIENTE = " + WID_Cliente, sqlConn);
                SqlDataReader reader = null;
                sqlConn.Open();

                reader = cmd.ExecuteReader();
                reader.Read();

                // If the select returned no row, Read returns false and this column access throws.
                WC_Cliente = Convert.ToInt32(reader["C_CLIENTE"].ToString());

                sqlConn.Close();

                // Categories need WC_Cliente, so they can only be written after the key is read
                // back.
                Insertar_Categoria();

                //DATOS SOCIEDAD

                cmd = new SqlCommand("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION, INSCRIPCION, C_SOCIEDAD_RPI) VALUES (@C_CLIENTE, @C_T_SOCIEDAD, @NOMBRE_FANTASIA, @INICIO_ACTIVIDAD, @C_PROVINCIA_INSCRIPCION, @INSCRIPCION, @C_SOCIEDAD_RPI)", sqlConn);
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                cmd.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                cmd.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                cmd.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.DateTime);
                cmd.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                cmd.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                cmd.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int);

                cmd.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                cmd.Parameters["@C_T_SOCIEDAD"].Value = Convert.ToInt32(comboT_SOCIEDAD.SelectedValue);
                cmd.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();
                // The date is parsed from the picker's displayed text, so that text must be a form
                // Convert.ToDateTime accepts in the current culture; for a new sociedad, Load set
                // it to dd/MM/yyyy.
                DateTime Fecha = Convert.ToDateTime(FechaINICIO.Text);
                cmd.Parameters["@INICIO_ACTIVIDAD"].Value = Fecha;
                cmd.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = Convert.ToInt32(comboProvinciaInscripcion.SelectedValue);
                cmd.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                cmd.Parameters["@C_SOCIEDAD_RPI"].Value = Convert.ToInt32(comboRPI.SelectedValue);

                sqlConn.Close();
                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();

                //Pongo C_CLIENTE en PARTES
                if (WC_Parte != 0)
                {
                    // WC_Asunto and WC_Parte come from WVariable in Load; this ties the part that
                    // opened the form to the client just created.
                    cmd = new SqlCommand("UPDATE PARTES SET C_CLIENTE = " + WC_Cliente + " WHERE C_ASUNTO = " + WC_Asunto + " AND ID_PARTE  = " + WC_Parte, sqlConn);
                    sqlConn.Open();
                    cmd.ExecuteNonQuery();
                    sqlConn.Close();
                }
            }
            finally
            {
                // Closing again here covers an exception thrown after any of the Open calls above.
                sqlConn.Close();
            }
        }

        private void Insertar_Categoria()
        {

            // Replaces the client's categories. All CLIENTES_CATEGORIAS rows for WC_Cliente are
            // deleted; then, for each description in listC, its key is looked up by DESCRIPCION
            // and one row is inserted. A description not found in T_CATEGORIAS inserts nothing,
            // and when several categories share a description only the first key read is used.
            try
            {

                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                sqlConn.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();

                for (int x = 0; x < listC.Items.Count; x++)
                {
                    // Selecting the item makes listC.Text equal to that item's description, which
                    // is the lookup value below.
                    listC.SelectedIndex = x;

                    string SQLQuery = "SELECT T_CATEGORIAS.C_CATEGORIA FROM T_CATEGORIAS WHERE DESCRIPCION = @DESCRIPCION";
                    SqlCommand cmd2 = new SqlCommand(SQLQuery, sqlConn);
                    cmd2.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = listC.Text;
                    SqlDataReader reader = null;
                    sqlConn.Open();
                    reader = cmd2.ExecuteReader();

                    while (reader.Read())
                    {
                        cmd = new SqlCommand("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (@C_CLIENTE, @C_CATEGORIA)", sqlConn);
                        cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                        cmd.Parameters.Add("@C_CATEGORIA", SqlDbType.Int);
                        cmd.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                        listC.SelectedIndex = x;
                        cmd.Parameters["@C_CATEGORIA"].Value = reader["C_CATEGORIA"].ToString();

                        // Closing the connection also ends the open reader, which frees the
                        // connection for the insert; the break then leaves the loop because the
                        // reader can no longer be read.
                        sqlConn.Close();
                        sqlConn.Open();
                        cmd.ExecuteNonQuery();
                        sqlConn.Close();
                        break;
                    }
                }
            }
            finally
            {
            }
        }

        private void Update_Sociedad()
        {
            // Updates the CLIENTES row through UpdateClientes, using the same placeholders as
            // Insertar_Sociedad, then updates the existing CLIENTES_SOCIEDAD row, which
            // Cargo_Sociedad creates on load if it is missing.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            try
            {
                // 1800-01-01 is kept as the start date whenever the picker is unchecked;
                // Cargo_Sociedad reads that value as "no date".
                DateTime Fecha = Convert.ToDateTime("1800-01-01");
                SqlCommand cmd = new SqlCommand("UpdateClientes", sqlConn);
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = this.WC_Cliente;
                cmd.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                cmd.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = Fecha;
                cmd.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = "M";
                cmd.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = "";

                cmd.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
                cmd.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = "";
                // The client's NOTAS are taken from textBox8, the panel that shows the selected
                // part's note.
                cmd.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = textBox8.Text.Trim();

                cmd.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
                cmd.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = 1;
                cmd.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = textBox3.Text.Trim();
                cmd.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();

                cmd.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                cmd.CommandType = CommandType.StoredProcedure;

                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();

                cmd = new SqlCommand("UPDATE CLIENTES_SOCIEDAD SET C_T_SOCIEDAD = @C_T_SOCIEDAD, NOMBRE_FANTASIA = @NOMBRE_FANTASIA, C_PROVINCIA_INSCRIPCION = @C_PROVINCIA_INSCRIPCION, INICIO_ACTIVIDAD = @INICIO_ACTIVIDAD , INSCRIPCION = @INSCRIPCION, C_SOCIEDAD_RPI = @C_SOCIEDAD_RPI WHERE C_CLIENTE = @C_CLIENTE", sqlConn);
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                cmd.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                cmd.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                cmd.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                cmd.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.Date);
                cmd.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                cmd.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int);

                cmd.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                cmd.Parameters["@C_T_SOCIEDAD"].Value = comboT_SOCIEDAD.SelectedValue;
                cmd.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();
                cmd.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = comboProvinciaInscripcion.SelectedValue;
                // When Checked is false, the 1800-01-01 value set above is sent unchanged.
                if (FechaINICIO.Checked)
                    Fecha = Convert.ToDateTime(FechaINICIO.Text);
                cmd.Parameters["@INICIO_ACTIVIDAD"].Value = Fecha;
                cmd.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                cmd.Parameters["@C_SOCIEDAD_RPI"].Value = comboRPI.SelectedValue;
                

                sqlConn.Open();
                cmd.ExecuteNonQuery();
                sqlConn.Close();

            }
            finally
            {
                sqlConn.Close();
            }
        }

        private void Insertar_Partes()
        {
            // Replaces the client's parts. All CLIENTES_PARTES rows for WC_Cliente are deleted,
            // then each grid row is passed to InsertarClientesPartes. An empty Vto.Cargo cell is
            // sent as 1800-01-01, which Cargo_Partes shows as empty again; the note comes from the
            // hidden TNOTAS column.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("DELETE FROM CLIENTES_PARTES WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
            cmd.ExecuteNonQuery();
            sqlConn.Close();

            for (int x = 0; x < dtPartes.Rows.Count; x++)
            {
                try
                {

                    DateTime Fecha;
                    // The literal is parsed with the current culture. Day and month are both 01,
                    // so their order does not change the result.
                    Fecha = Convert.ToDateTime("01-01-1800");
                    cmd = new SqlCommand("InsertarClientesPartes", sqlConn);
                    cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    cmd.Parameters.Add("@C_ROL_SOCIEDADES", SqlDbType.Int).Value = Convert.ToInt32(dtPartes.Rows[x].Cells["C_ROL_SOCIEDAD"].Value);
                    if (dtPartes.Rows[x].Cells["FEC_VTO_CARGO"].Value.ToString() != "")
                    {
                        Fecha = Convert.ToDateTime(dtPartes.Rows[x].Cells["FEC_VTO_CARGO"].Value.ToString().Trim());
                    }
                    cmd.Parameters.Add("@FEC_VTO_CARGO", SqlDbType.DateTime).Value = Fecha;
                    cmd.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = dtPartes.Rows[x].Cells["APELLIDO"].Value.ToString().Trim();
                    cmd.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = dtPartes.Rows[x].Cells["NOMBRES"].Value.ToString().Trim();
                    cmd.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = dtPartes.Rows[x].Cells["SEXO"].Value.ToString().Trim();
                    cmd.Parameters.Add("@C_CLIENTE_PARTE", SqlDbType.NVarChar).Value = dtPartes.Rows[x].Cells["C_CLIENTE_PARTE"].Value.ToString().Trim();
                    cmd.Parameters.Add("@NOTA", SqlDbType.NVarChar).Value = dtPartes.Rows[x].Cells["TNOTAS"].Value.ToString().Trim();

                    sqlConn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    // The connection is closed after every row. When an insert throws, it is still
                    // closed here before the exception leaves the loop.
                    sqlConn.Close();
                }
            }
        }

        private void Insertar_Telefonos()
        {
            // Replaces the client's phones. The stored ones are deleted, then every row whose
            // number is not blank is inserted, with the C_TELEFONO key looked up from the row's
            // type description. Rows with an empty number are dropped, and a type not found in
            // T_TELEFONOS inserts nothing.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("DELETE FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
            cmd.ExecuteNonQuery();
            sqlConn.Close();

            for (int x = 0; x < dtTelefonos.Rows.Count; x++)
            {
                try
                {
                    if (dtTelefonos.Rows[x].Cells["NUMEROT"].Value != null)
                    {
                        if (dtTelefonos.Rows[x].Cells["NUMEROT"].Value.ToString().Trim() != "")
                        {
                            string NroTel = dtTelefonos.Rows[x].Cells["NUMEROT"].Value.ToString().Trim();

                            // The lookup uses its own connection because sqlConn is opened for the
                            // insert while this reader is still reading.
                            SqlConnection sqlConn2 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlCommand cmd2 = new SqlCommand("SELECT C_TELEFONO FROM T_TELEFONOS WHERE DESCRIPCION  = @DESCRIPCION", sqlConn2);
                            // Cells[1] is the DESCRIPCIONT combo column. The
                            // CurrentCellDirtyStateChanged handler commits its value as soon as it
                            // changes, so the chosen type is already there.
                            cmd2.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = dtTelefonos.Rows[x].Cells[1].Value.ToString().Trim();
                            SqlDataReader reader = null;

                            sqlConn2.Open();
                            reader = cmd2.ExecuteReader();

                            while (reader.Read())
                            {
                                cmd = new SqlCommand("InsertarClientesTelefonos", sqlConn);
                                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                                cmd.Parameters.Add("@C_TELEFONO", SqlDbType.Int).Value = Convert.ToInt32(reader["C_TELEFONO"].ToString());
                                cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = NroTel;

                                sqlConn.Open();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.ExecuteNonQuery();
                            }
                            sqlConn2.Close();
                        }
                    }
                }
                finally
                {
                    sqlConn.Close();
                }
            }
        }


        private void Insertar_Direcciones()
        {
            // Replaces the client's addresses: they are deleted, then each grid row is sent to
            // InsertarClientesDireccion. C_DIRECCION and C_PROVINCIA come from the hidden columns
            // through Convert.ToInt16, so keys above 32767 throw OverflowException and an empty
            // string throws FormatException. An exception stops the loop, and the earlier
            // addresses are already written.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
            cmd.ExecuteNonQuery();
            sqlConn.Close();
            try
            {
                for (int x = 0; x < dtDireccion.Rows.Count; x++)
                {
                    cmd = new SqlCommand("InsertarClientesDireccion", sqlConn);
                    cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    cmd.Parameters.Add("@C_DIRECCION", SqlDbType.Int).Value = Convert.ToInt16(dtDireccion.Rows[x].Cells["C_DIRECCION"].Value);
                    cmd.Parameters.Add("@CALLE_N_DEP", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["CALLE"].Value.ToString().Trim();
                    cmd.Parameters.Add("@NUMERO", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["NUMEROC"].Value.ToString().Trim();
                    cmd.Parameters.Add("@PISO_DEP", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["PISO_DEP"].Value.ToString().Trim();
                    cmd.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["LOCALIDAD"].Value.ToString().Trim();
                    cmd.Parameters.Add("@C_POSTAL", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["C_POSTAL"].Value.ToString().Trim();
                    cmd.Parameters.Add("@PARTIDO", SqlDbType.NVarChar).Value = dtDireccion.Rows[x].Cells["PARTIDO"].Value.ToString().Trim();
                    cmd.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt16(dtDireccion.Rows[x].Cells["C_PROVINCIA"].Value);

                    sqlConn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                    sqlConn.Close();
                }
            }
            finally
            {
            }
        }

        private void Insertar_EMail()
        {
            // Replaces the client's e-mails with every grid row whose address is neither null nor
            // blank. Rows added with the add button and left empty are skipped.
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);

            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("DELETE FROM CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
            cmd.ExecuteNonQuery();
            sqlConn.Close();

            for (int x = 0; x < dtEMAIL.Rows.Count; x++)
            {
                try
                {
                    if (dtEMAIL.Rows[x].Cells["DESCRIPCIONE"].Value != null)
                    {
                        if (dtEMAIL.Rows[x].Cells["DESCRIPCIONE"].Value.ToString().Trim() != "")
                        {
                            cmd = new SqlCommand("InsertarClientesEMail", sqlConn);
                            cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                            cmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = dtEMAIL.Rows[x].Cells["DESCRIPCIONE"].Value.ToString().Trim();
                            sqlConn.Open();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                finally
                {
                    sqlConn.Close();
                }
            }
        }

        private void Insertar_Documentos_DGI()
        {

            // Calls BorrarClientesDocumentos with the client and each document type flagged DGI =
            // 1, then inserts the current number if one was entered. The number is stored as
            // shown, with dashes, which is the form that Confirmar_Sociedad's duplicate check and
            // Cargo_Sociedad expect.
            try
            {

                //Borra todos los DGI
                SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                String SQLQuery = "select * from T_DOCUMENTOS WHERE DGI = 1";

                SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery, sqlConn);

                DataTable DTdatos = new DataTable();
                adapter.Fill(DTdatos);
                for (int x = 0; x < DTdatos.Rows.Count; x++)
                {
                    DataRow row = DTdatos.Rows[x];
                    SqlConnection sqlConn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cmd3 = new SqlCommand("BorrarClientesDocumentos", sqlConn1);
                    cmd3.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    cmd3.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(row["C_DOCUMENTO"].ToString());
                    sqlConn1.Open();
                    cmd3.CommandType = CommandType.StoredProcedure;
                    cmd3.ExecuteNonQuery();
                    sqlConn1.Close();
                }

                sqlConn.Close();
                //Inserta Tipo de documento DGI //
                //******************************
                if (textNumero.Text.Trim() != "")
                {
                    SqlConnection sqlConn1 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cmd2 = new SqlCommand("InsertarClientesDocumentos", sqlConn1);
                    cmd2.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    cmd2.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = comboTipo.SelectedValue;
                    cmd2.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = textNumero.Text;

                    sqlConn1.Open();
                    cmd2.CommandType = CommandType.StoredProcedure;
                    cmd2.ExecuteNonQuery();
                    sqlConn1.Close();
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Records the panel title and text so an editor opened afterwards receives them.
        /// </summary>
        private void textBox8_Enter(object sender, EventArgs e)
        {
            NombreTxt = LNotaPartes.Text;
            TextoTxt = textBox8.Text;
        }

        /// <summary>
        /// Opens the note editor for the current part row. WRenglonPartes records that row so
        /// frmAmpliaTxt_FormClosed writes the result into its TNOTAS cell. With no parts, it only
        /// shows a warning.
        /// </summary>
        private void Ampliar_Click(object sender, EventArgs e)
        {
            TextoTxt = textBox8.Text;
            NombreTxt = LNotaPartes.Text;
            if (dtPartes.Rows.Count <= 0)
            {
                MessageBox.Show("Debe ingresar una Parte previamente", "Advertencia");
                return;
            }
            WRenglonPartes = dtPartes.CurrentRow.Index;
            frmAmpliaTxt frm = new frmAmpliaTxt(TextoTxt, NombreTxt);
            frm.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Hides the enlarge and copy buttons when focus leaves the note, except while the saved
        /// part row is the first one (index 0).
        /// </summary>
        private void textBox8_Validated(object sender, EventArgs e)
        {
            if (WRenglonPartes == 0)
                return;
            Ampliar.Visible = false;
            Copiar.Visible = false;
        }

        /// <summary>
        /// Copies Razón social into Nombre fantasía when the latter is still blank, so one entry
        /// fills both required fields.
        /// </summary>
        private void textBox1_Validated(object sender, EventArgs e)
        {
            if (textBox3.Text.Trim() == "")
            {
                textBox3.Text = textBox1.Text.Trim();
            }
        }

        /// <summary>
        /// Places PAgregar just right of the combo, square to its height, and records the combo in
        /// WControl so that a click edits the nationality table.
        /// </summary>
        private void comboNacionalidad_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboNacionalidad.Left + comboNacionalidad.Width;
            PAgregar.Top = comboNacionalidad.Top;
            PAgregar.Height = comboNacionalidad.Height;
            PAgregar.Width = comboNacionalidad.Height;
            PAgregar.Visible = true;
            WControl = "comboNacionalidad";
        }

        /// <summary>
        /// Hides the button again once the combo has been left and validated.
        /// </summary>
        private void comboNacionalidad_Validated(object sender, EventArgs e)
        {
            PAgregar.Visible = false;
        }

        /// <summary>
        /// Opens the lookup-table editor for the combo named in WControl; any other value does
        /// nothing. Both forms are modal, so frmArchivos_FormClosed reloads the combo before this
        /// handler returns.
        /// </summary>
        private void PAgregar_Click(object sender, EventArgs e)
        {
            switch (WControl)
            {
                case "comboNacionalidad":
                    frmArchivos frm1 = new frmArchivos("T_NACIONALIDAD");
                    frm1.FormClosed += new FormClosedEventHandler(frmArchivos_FormClosed);
                    frm1.ShowDialog();
                    break;
                case "comboT_SOCIEDAD":
                    frmArchivos frm2 = new frmArchivos("T_SOCIEDADES");
                    frm2.FormClosed += new FormClosedEventHandler(frmArchivos_FormClosed);
                    frm2.ShowDialog();
                    break;

            }
        }
        /// <summary>
        /// Reloads the edited combo so new entries appear, then selects id 1; the value chosen
        /// before the edit is not kept.
        /// </summary>
        private void frmArchivos_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (WControl)
            {
                case "comboNacionalidad":
                    Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
                    comboNacionalidad.SelectedValue = 1;
                    break;
                case "comboT_SOCIEDAD":
                    Varias.Cargo_Combo(comboT_SOCIEDAD, "select C_T_SOCIEDAD AS C_ID, DESCRIPCION_CORTA AS DESCRIPCION from T_SOCIEDADES", "Tipo de SOCIEDADES");
                    comboT_SOCIEDAD.SelectedValue = 1;
                    break;

            }

        }

        /// <summary>
        /// Adds a phone row preset to the first type. Its number stays null until typed, and
        /// Insertar_Telefonos skips the row if it is left empty.
        /// </summary>
        private void ATel_Click(object sender, EventArgs e)
        {
            Agregar_Telefonos();
        }

        /// <summary>
        /// Adds an empty e-mail row for typing.
        /// </summary>
        private void AEMail_Click(object sender, EventArgs e)
        {
            int rowIndex = dtEMAIL.Rows.Add();
        }

        /// <summary>
        /// Header clicks (row -1) are ignored. The Ingresar button sends the row to the address
        /// form for editing; the GoogleMaps image opens a map for the row's street, number,
        /// locality and province key.
        /// </summary>
        private void dtDireccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            switch (dtDireccion.Columns[e.ColumnIndex].Name)
            {
                case "Ingresar":
                    Program.Variables.WArray = "";
                    // Joins the cells of every column except the last (GoogleMaps) with '♫', in
                    // column order: TIPO, CALLE, NUMEROC, PISO_DEP, C_POSTAL, LOCALIDAD, PARTIDO,
                    // PROVINCIA, C_DIRECCION, C_PROVINCIA, Ingresar. Convert.ToString turns a null
                    // cell into an empty field.
                    for (int x = 0; x < dtDireccion.Columns.Count - 1; x++)
                    {
                        if (x == 0)
                            Program.Variables.WArray = Convert.ToString(dtDireccion.Rows[e.RowIndex].Cells[x].Value);
                        else
                            Program.Variables.WArray = Program.Variables.WArray + "♫" + Convert.ToString(dtDireccion.Rows[e.RowIndex].Cells[x].Value);
                    }
                    WRenglonDireccion = e.RowIndex;
                    frmDirecciones frm = new frmDirecciones(Program.Variables.WArray);
                    frm.FormClosed += new FormClosedEventHandler(frmDireccionM_FormClosed);
                    // The form is shown non-modally, so WRenglonDireccion must still point at this
                    // row when frmDireccionM_FormClosed runs.
                    frm.Show();
                    break;
                case "GoogleMaps":
                    //Abro Google Maps en forma full Directo
                    frmGoogleMaps frmG = new frmGoogleMaps(dtDireccion.Rows[e.RowIndex].Cells["CALLE"].Value.ToString(), dtDireccion.Rows[e.RowIndex].Cells["NUMEROC"].Value.ToString(), dtDireccion.Rows[e.RowIndex].Cells["LOCALIDAD"].Value.ToString(), Convert.ToInt32(dtDireccion.Rows[e.RowIndex].Cells["C_PROVINCIA"].Value.ToString()));
                    // Only one map form is kept. If one is already open, it is brought to the
                    // front and the form just constructed is never shown. Building that form above
                    // calls Convert.ToInt32 on the hidden C_PROVINCIA cell, which throws if the
                    // cell is empty.
                    foreach (Form OpenForm in Application.OpenForms)
                    {
                        if (OpenForm.GetType() == typeof(frmGoogleMaps))
                        {
                            Application.OpenForms["frmGoogleMaps"].BringToFront();
                            return;
                        }
                    }
                    frmG.Show();
                    break;

            }


        }
        /// <summary>
        /// An empty WArray means the address form closed without a new address. Otherwise the
        /// fields are written into a new row by position, starting at column 0, so the form's field
        /// order must match the grid's column order with TIPO first. The button caption is then set
        /// explicitly.
        /// </summary>
        private void frmDireccion_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WArray != "")
            {
                int x = 0;

                int index = dtDireccion.Rows.Add();
                char delimiter = '♫';
                string[] substrings = Program.Variables.WArray.Split(delimiter);
                foreach (var substring in substrings)
                {
                    dtDireccion.Rows[index].Cells[x].Value = substring;
                    x++;
                }
                dtDireccion.Rows[index].Cells["Ingresar"].Value = "Ingreso";
            }
        }


        /// <summary>
        /// "B" from the address form removes the edited row. Any other non-empty value overwrites
        /// that row's cells by position from column 0. An empty value leaves the row as it was.
        /// </summary>
        private void frmDireccionM_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WArray == "B")
                dtDireccion.Rows.RemoveAt(WRenglonDireccion);
            else
            if (Program.Variables.WArray != "")
            {
                int x = 0;

                char delimiter = '♫';
                string[] substrings = Program.Variables.WArray.Split(delimiter);
                foreach (var substring in substrings)
                {
                    dtDireccion.Rows[WRenglonDireccion].Cells[x].Value = substring;
                    x++;
                }
                dtDireccion.Rows[WRenglonDireccion].Cells["Ingresar"].Value = "Ingreso";
            }
        }

        /// <summary>
        /// Deletes the sociedad after two confirmations. If the client appears in TRAMITES, PARTES
        /// or ASUNTOS and the user agrees to go on at each prompt, it is only flagged BAJA = 1.
        /// With no reference, its rows in CLIENTES, CLIENTES_DIRECCION, CLIENTES_Telefonos,
        /// CLIENTES_DOCUMENTOS, CLIENTES_EMail and CLIENTES_SOCIEDAD are deleted. Answering No at
        /// any prompt returns before any change.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            string SQLQuery = "";
            SqlCommand cmd;
            SqlDataReader reader = null;
            //Confirmacion
            //************
            if (MessageBox.Show("¿Confirma el borrado de la SOCIEDAD " + textBox3.Text + "?", "Borrar SOCIEDAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // B1 records whether any reference was found, and so chooses between the BAJA flag and
            // the physical delete.
            bool B1 = false;

            if (MessageBox.Show("¿Confirma el borrado del cliente " + textBox1.Text + " " + textBox2.Text + "?", "Borrar Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SQLQuery = "SELECT * FROM TRAMITES WHERE C_CLIENTE = " + WC_Cliente;
            cmd = new SqlCommand(SQLQuery, sqlConn);
            reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                // Only the first referencing row is read, to show its asunto number.
                reader.Read();

                DialogResult dialogResult0 = MessageBox.Show("El GESTOR pertenece en TRAMITES del ASUNTO N° " + reader["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);
                if (dialogResult0 == DialogResult.No)
                {
                    return;
                }
                B1 = true;
            }

            sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SQLQuery = "SELECT * FROM PARTES WHERE C_CLIENTE = " + WC_Cliente;
            cmd = new SqlCommand(SQLQuery, sqlConn);
            reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();

                DialogResult dialogResult1 = MessageBox.Show("El CLIENTE pertenece a una PARTE del ASUNTO N° " + reader["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);
                if (dialogResult1 == DialogResult.No)
                {
                    return;
                }
                sqlConn.Close();
                sqlConn.Open();
                B1 = true;
            }

            sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            SQLQuery = "SELECT * FROM ASUNTOS WHERE C_CLIENTE = " + WC_Cliente;
            cmd = new SqlCommand(SQLQuery, sqlConn);
            reader = null;
            sqlConn.Open();
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();

                DialogResult dialogResult2 = MessageBox.Show("El INTERMEDIARIO pertenece a el ASUNTO N° " + reader["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);
                if (dialogResult2 == DialogResult.No)
                {
                    return;
                }
                sqlConn.Close();
                sqlConn.Open();
                B1 = true;
            }

            if (B1)
            {
                // sqlConn is the connection from the ASUNTOS check and is still open; closing its
                // reader frees it for the update.
                reader.Close();
                cmd = new SqlCommand("UPDATE CLIENTES SET BAJA = 1 WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                sqlConn.Open();
                Close();
            }
            else
            {
                sqlConn = new SqlConnection(Program.Variables.WBaseMG);
                sqlConn.Close();
                sqlConn.Open();
                //Borro Cliente
                cmd = new SqlCommand("DELETE FROM CLIENTES WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                //Borro Direcciones
                sqlConn.Open();
                cmd = new SqlCommand("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                //Borro Telefonos
                sqlConn.Open();
                cmd = new SqlCommand("DELETE FROM CLIENTES_Telefonos WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                //Borro Documentos
                sqlConn.Open();
                cmd = new SqlCommand("DELETE FROM CLIENTES_DOCUMENTOS WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                //Borro e-mail
                sqlConn.Open();
                cmd = new SqlCommand("DELETE FROM CLIENTES_EMail WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                sqlConn.Open();

                // Close does not leave the method, so the CLIENTES_SOCIEDAD delete after it still
                // runs.
                Close();
                //Borro Sociedad
                cmd = new SqlCommand("DELETE FROM CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
                sqlConn.Open();

                Close();

            }
        }
        /// <summary>
        /// Clears the BAJA flag and closes; the restored client must be reopened to be edited.
        /// </summary>
        private void Restaurar_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("UPDATE CLIENTES SET BAJA = 0 WHERE C_CLIENTE = " + WC_Cliente, sqlConn);
            cmd.ExecuteNonQuery();
            sqlConn.Close();
            Close();
        }
        private void dtEMAIL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtEMAIL.Columns[e.ColumnIndex].Name == "EMAIL")
            {
                if (Convert.ToString(dtEMAIL.Rows[e.RowIndex].Cells["DESCRIPCIONE"].Value) != "")
                {
                }
            }
        }

        /// <summary>
        /// Commits a pending cell edit at once, so the chosen phone type is in the cell's Value
        /// when other code, such as Insertar_Telefonos, reads it.
        /// </summary>
        private void dtTelefonos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtTelefonos.IsCurrentCellDirty)
            {
                dtTelefonos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Fires as soon as a cell becomes dirty. Committing here makes a combo selection take
        /// effect without leaving the cell.
        /// </summary>
        private void dtTelefonos_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (dtTelefonos.IsCurrentCellDirty)
            {
                dtTelefonos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Same immediate commit for the e-mail grid, so typed addresses reach Value before
        /// Insertar_EMail reads them.
        /// </summary>
        private void dtEMAIL_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtEMAIL.IsCurrentCellDirty)
            {
                dtEMAIL.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dtEMAIL_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (dtEMAIL.IsCurrentCellDirty)
            {
                dtEMAIL.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }



        /// <summary>
        /// Opens the part editor for a new part. gestor is true when any existing row has role "1"
        /// and is passed to frmSocPartes; frmSocPartes_FormClosed appends the new part.
        /// </summary>
        private void Partes_Click(object sender, EventArgs e)
        {
            bool gestor = false;
            for (int x = 0; x < dtPartes.Rows.Count; x++)
            {
                if (dtPartes.Rows[x].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                {
                    gestor = true;
                }
            }
            frmSocPartes frm = new frmSocPartes("", gestor);
            frm.FormClosed += new FormClosedEventHandler(frmSocPartes_FormClosed);
            frm.ShowDialog();
        }

        /// <summary>
        /// Handles the new-part editor. "B" removes the row at WRenglonPartes and clears the note
        /// panel. A non-empty value becomes a new row filled by position from column 0, COPIA
        /// first. An empty value adds nothing.
        /// </summary>
        private void frmSocPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WArray == "B")
            {
                dtPartes.Rows.RemoveAt(this.WRenglonPartes);
                LNotaPartes.Text = "NOTAS PARTES";
                textBox8.Text = "";
            }
            else
            if (Program.Variables.WArray != "")
            {
                int x = 0;

                int index = dtPartes.Rows.Add();
                char delimiter = '♫';
                string[] substrings = Program.Variables.WArray.Split(delimiter);
                foreach (var substring in substrings)
                {

                    dtPartes.Rows[index].Cells[x].Value = substring;
                    x++;
                }

                dtPartes.Rows[index].Cells["IngresarP"].Value = "Ingreso";
                // A zero client key gets "Agendar" and anything else gets "Agenda", the same rule
                // Cargo_Partes applies.
                if (dtPartes.Rows[index].Cells["C_CLIENTE_PARTE"].Value.ToString() != "0")
                    dtPartes.Rows[index].Cells["AGENDA"].Value = "Agenda";
                else
                    dtPartes.Rows[index].Cells["AGENDA"].Value = "Agendar";

                dtPartes.Rows[index].Cells["NOTAS"].Value = "Nota";
                dtPartes.Rows[index].Cells["TNOTAS"].Value = "";

                // The note panel then follows the grid's current row, which need not be the row
                // just added.
                LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
                textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
            }
        }

        /// <summary>
        /// Any cell click shows the enlarge and copy buttons, and puts the row's role and note in
        /// the panel. The button columns then open the part editor (IngresarP), the linked client
        /// or the part editor (AGENDA), or the note editor (NOTAS).
        /// </summary>
        private void dtPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // gestor is true when any row has role "1". For IngresarP and AGENDA it is cleared
            // again when the clicked row itself holds role "1", and then passed to frmSocPartes.
            bool gestor = false;
            foreach (DataGridViewRow row in dtPartes.Rows)
            {
                if (Convert.ToString(row.Cells["C_ROL_SOCIEDAD"].Value) == "1")
                {
                    gestor = true;
                }
            }

            Ampliar.Visible = true;
            Copiar.Visible = true;
            LNotaPartes.Text = "NOTAS de " + dtPartes.Rows[e.RowIndex].Cells["CARGO"].Value.ToString();
            textBox8.Text = dtPartes.Rows[e.RowIndex].Cells["TNOTAS"].Value.ToString();


            switch (dtPartes.Columns[e.ColumnIndex].Name)
            {
                case "IngresarP":
                    if (dtPartes.Rows[e.RowIndex].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                        gestor = false;

                    Program.Variables.WArray = "";
                    // Serializes every column except the last (TNOTAS) with '♫': COPIA,
                    // C_ROL_SOCIEDAD, CARGO, FEC_VTO_CARGO, APELLIDO, NOMBRES, SEXO,
                    // C_CLIENTE_PARTE, C_CLIENTE, AGENDA, IngresarP, NOTAS, twelve fields in all.
                    for (int x = 0; x < dtPartes.Columns.Count - 1; x++)
                    {
                        if (x == 0)
                            Program.Variables.WArray = Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[x].Value);
                        else
                            Program.Variables.WArray = Program.Variables.WArray + "♫" + Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[x].Value);
                    }
                    WRenglonPartes = e.RowIndex;
                    frmSocPartes frm = new frmSocPartes(Program.Variables.WArray, gestor);
                    frm.FormClosed += new FormClosedEventHandler(frmSocMPartes_FormClosed);
                    // Shown non-modally; frmSocMPartes_FormClosed later writes into the row saved
                    // in WRenglonPartes.
                    frm.Show();
                    break;
                case "AGENDA":
                    if (dtPartes.CurrentRow.Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                    {
                        if (dtPartes.Rows[e.RowIndex].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                            gestor = false;

                        Program.Variables.WArray = "";
                        for (int x = 0; x < dtPartes.Columns.Count - 1; x++)
                        {
                            if (x == 0)
                                Program.Variables.WArray = Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[x].Value);
                            else
                                Program.Variables.WArray = Program.Variables.WArray + "♫" + Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[x].Value);
                        }
                        WRenglonPartes = e.RowIndex;
                        frmSocPartes frmS = new frmSocPartes(Program.Variables.WArray, gestor);
                        frmS.FormClosed += new FormClosedEventHandler(frmSocMPartes_FormClosed);
                        frmS.Show();
                    }
                    else
                    {
                        // A linked part opens that client's own form modally. When it closes,
                        // Cargo_Partes reloads the grid from the database, which drops any unsaved
                        // part edits.
                        WC_Cliente_Parte = Convert.ToInt32(dtPartes.CurrentRow.Cells["C_CLIENTE_PARTE"].Value.ToString());
                        frmClientes frmC = new frmClientes(WC_Cliente_Parte, "", 1, "SOCIEDAD");
                        frmC.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                        frmC.ShowDialog();
                    }
                    break;
                case "NOTAS":
                    WRenglonPartes = e.RowIndex;
                    // The note editor receives the hidden TNOTAS text; frmAmpliaTxt_FormClosed
                    // copies Program.Variables.WArray back into it.
                    frmAmpliaTxt frmNota = new frmAmpliaTxt(dtPartes.Rows[e.RowIndex].Cells["TNOTAS"].Value.ToString(), "NOTA PARTE");
                    frmNota.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
                    frmNota.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Reloads the parts so that changes made in the linked client's form appear.
        /// </summary>
        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Partes();
        }
        /// <summary>
        /// Writes the edited note from WArray into the row saved in WRenglonPartes, then refreshes
        /// the panel from the grid's current row.
        /// </summary>
        private void frmAmpliaTxt_FormClosed(object sender, FormClosedEventArgs e)
        {
            dtPartes.Rows[WRenglonPartes].Cells["TNOTAS"].Value = Program.Variables.WArray;
            LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
            textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
        }

        /// <summary>
        /// Handles the edit-part editor. "B" removes the saved row. A non-empty value overwrites
        /// the row by position starting at column 1 (C_ROL_SOCIEDAD), so COPIA keeps its tick. A
        /// field equal to "01/01/1800" is not written, so that cell keeps its previous value.
        /// </summary>
        private void frmSocMPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WArray == "B")
            {
                dtPartes.Rows.RemoveAt(this.WRenglonPartes);
                LNotaPartes.Text = "NOTAS PARTES";
                textBox8.Text = "";
            }
            else
            if (Program.Variables.WArray != "")
            {
                int x = 1;

                char delimiter = '♫';
                string[] substrings = Program.Variables.WArray.Split(delimiter);
                foreach (var substring in substrings)
                {
                    if (substring != "01/01/1800")
                        dtPartes.Rows[WRenglonPartes].Cells[x].Value = substring;
                    x++;
                }

                dtPartes.Rows[WRenglonPartes].Cells["IngresarP"].Value = "Ingreso";
                if (dtPartes.Rows[WRenglonPartes].Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                    dtPartes.Rows[WRenglonPartes].Cells["AGENDA"].Value = "Agendar";
                else
                    dtPartes.Rows[WRenglonPartes].Cells["AGENDA"].Value = "Agenda";

                dtPartes.Rows[WRenglonPartes].Cells["NOTAS"].Value = "Nota";

                LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
                textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
            }
        }

        /// <summary>
        /// Moves PAgregar to the right of the tipo combo and records it in WControl; here the
        /// button keeps the size set in Load.
        /// </summary>
        private void comboT_SOCIEDAD_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboT_SOCIEDAD.Left + comboT_SOCIEDAD.Width;
            PAgregar.Top = comboT_SOCIEDAD.Top;
            PAgregar.Visible = true;
            WControl = "comboT_SOCIEDAD";
        }


        /// <summary>
        /// Enter moves to the next control by sending Tab, and Handled keeps the key from reaching
        /// the combo. The KeyDown handlers that follow do the same for their fields.
        /// </summary>
        private void comboT_SOCIEDAD_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void FechaINICIO_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboNacionalidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboProvinciaInscripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboInscripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void comboTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void dtTelefonos_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the whole note and copies it trimmed. The blank check matters because
        /// Clipboard.SetText throws on an empty string.
        /// </summary>
        private void Copiar_Click(object sender, EventArgs e)
        {
            if (textBox8.Text.Trim() != "")
            {
                textBox8.SelectionStart = 0;
                textBox8.SelectionLength = textBox8.Text.Length;
                Clipboard.SetText(textBox8.Text.Trim());
            }
        }

        /// <summary>
        /// A new ToolTip is created on each hover to show the "Copiar" caption next to the button.
        /// </summary>
        private void Copiar_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.Show("Copiar", Copiar);
        }

        private void Copiar_MouseLeave(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.Hide(Copiar);
        }

        private void LPuntoVenta_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same check and formatting as textNumero_Validated, and it runs first. e.Cancel stays
        /// false, so validation completes. A rejected number is cleared and focus is requested
        /// back, and Validated then finds an empty box and does nothing.
        /// </summary>
        private void textNumero_Validating(object sender, CancelEventArgs e)
        {
            if (textNumero.Text.Trim() != "")
            {
                string num = textNumero.Text;
                num = num.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");

                if (!Varias.EsCUIT(num))
                {
                    MessageBox.Show("N° de " + comboTipo.Text + "Erróneo");
                    textNumero.Text = "";
                    textNumero.Focus();
                }
                else
                {
                    long Telefono = Convert.ToInt64(num.ToString());
                    textNumero.Text = Telefono.ToString("#-########-#");
                }
            }
        }

        /// <summary>
        /// Starts a web lookup of the CUIT. The number without dashes goes to the clipboard for the
        /// user to paste, any earlier Chrome session is closed, and a new ChromeDriver opens the
        /// AFIP constancia page. The 10-minute implicit wait applies to later element lookups on
        /// this driver, and errors while starting Chrome are swallowed.
        /// </summary>
        private void AFIP_Click(object sender, EventArgs e)
        {
            // Set first so that Cerrar_Driver, called just below and again on closing, acts on the
            // session.
            IngresoWEB = true;
            // Clipboard.SetText rejects an empty string, so the copy happens only when digits
            // remain after the dashes are removed.
            if (textNumero.Text.Replace("-","") != "")
            {
                Clipboard.SetText(textNumero.Text.Replace("-", ""));
                MessageBox.Show("Se copiará el N° de CUIT. " + textNumero.Text.Replace("-", "") + Environment.NewLine + "Cuando se abra la página de AFIP posicionarse en casillero CUIT del Contribuyente luego presionar botón derecho y copiar", "Copia de CUIT");
            }

            Cerrar_Driver();

            try {
                var chromeDriverService = OpenQA.Selenium.Chrome.ChromeDriverService.CreateDefaultService();
                chromeDriverService.HideCommandPromptWindow = true;
                driver = new ChromeDriver();
                driver.Navigate().GoToUrl("https://seti.afip.gob.ar/padron-puc-constancia-internet/ConsultaConstanciaAction.do");
                driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Ends the Selenium session when a lookup was started. Close and Quit are tried with any
        /// errors ignored; then the first process named chromedriver that is found is killed and
        /// the method returns at once.
        /// </summary>
        private void Cerrar_Driver()
        {
            if (!IngresoWEB)
                return;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                driver.Close();
                driver.Quit();
            }
            catch
            {
            }
            //Busca ya haber cerrado el Selenium para terminar la tarea//
            //**********************************************************//
            System.Diagnostics.Process[] Procesos = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process PProcesos in Procesos)
            {
                if (PProcesos.ProcessName == "chromedriver")
                {
                    PProcesos.Kill();
                    return;
                }

            }
            //***********************************************************//
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Before closing, the client keys of parts ticked in COPIA and linked to a client are
        /// stored in Program.Variables.WCopia from index 1 upward, because w is incremented before
        /// use; index 0 is left as it was. For example, ticked rows with keys 15, 0 and 22 give
        /// WCopia[1] = "15" and WCopia[2] = "22". EditedFormattedValue also counts a tick still
        /// being edited.
        /// </summary>
        private void frmSociedades_FormClosing(object sender, FormClosingEventArgs e)
        {
            int w = 0;
            foreach (DataGridViewRow row in dtPartes.Rows)
            {
                if (Convert.ToBoolean(row.Cells["COPIA"].EditedFormattedValue) == true)
                {
                    if(row.Cells["C_CLIENTE_PARTE"].Value.ToString()!="0")
                    {
                        w++;
                        Program.Variables.WCopia[w] = row.Cells["C_CLIENTE_PARTE"].Value.ToString();
                    }
                }
            }
            Cerrar_Driver();
        }

        private void LNotas_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
