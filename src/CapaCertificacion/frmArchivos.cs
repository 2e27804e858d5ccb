/*
 * Maintains one of several small lookup tables in a SQL Server database, chosen by the table name
 * the constructor receives, through a grid that lists the rows and an edit panel for adding,
 * changing and deleting them. frmArchivos_Load shapes the form for that table: title, extra
 * columns, extra fields, and the Alta button by permission. It then calls Cargo_Descripcion, which
 * reads the table and fills the grid row by row. Selecting a grid row stores its index in WRow,
 * and Cargo_Texto copies that row into the edit fields and its key into WID. The Alta, Modificar
 * and Baja buttons set the mode WTipo and enable the panel, and Agregar_Click sends the
 * confirmation to the Grabo method for WArchivo. That method inserts or updates, or for Baja calls
 * Borrar, which checks referring tables before it deletes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmArchivos : Form
    {
        /// <summary>
        /// Only stores the table name after InitializeComponent; nothing is read from the database
        /// until the Load event, so WArchivo is already set when frmArchivos_Load and every later
        /// switch on it run.
        /// </summary>
        public frmArchivos(string Archivo)
        {
            InitializeComponent();
            WArchivo = Archivo;
        }

       

        /// <summary>
        /// Key of the row last copied into the fields by Cargo_Texto, taken from the hidden C_ID
        /// cell. It goes into the WHERE clause of every update, delete and dependency check. It is
        /// 0 only until Cargo_Texto first loads a row, and the Grabo methods refuse Modificar and
        /// Baja while it is 0.
        /// </summary>
        int WID = 0;
        /// <summary>
        /// Table name passed to the constructor. Every switch in the class keys on it, so a name
        /// with no case gets no table-specific layout, no Grabo method and an empty query in
        /// Cargo_Descripcion.
        /// </summary>
        string WArchivo = "";
        /// <summary>
        /// Edit mode: "A" after Alta_Click, "M" after Modificar_Click, "B" after Baja_Click, and
        /// empty before any of them. dtDesc_CellEnter, the trámite radio handlers, Agregar_Click
        /// and every Grabo method branch on it.
        /// </summary>
        string WTipo = "";
        /// <summary>
        /// Grid row index recorded by dtDesc_CellEnter and dtDesc_CellClick, which Cargo_Texto
        /// reads. A click on a column header stores -1, which Cargo_Texto treats as no row.
        /// </summary>
        int WRow = 0;

     

        /// <summary>
        /// Runs once when the form is shown. The first block hides every optional grid column,
        /// checkbox, option button and panel, so each table case below only turns on what it needs.
        /// The designer already hides panelDesc3, panelModelos, panelTTramite, the toolbar buttons
        /// and the confirm and cancel buttons, and it disables Panel1 and the grid. These stay that
        /// way until a toolbar button or Cargo_Descripcion changes them.
        /// </summary>
        private void frmArchivos_Load(object sender, EventArgs e)
        {
            dtDesc.Columns["CHECK1"].Visible = false;
            dtDesc.Columns["CHECK2"].Visible = false;
            dtDesc.Columns["CHECK3"].Visible = false;
            dtDesc.Columns["CHECK4"].Visible = false;
            dtDesc.Columns["CHECK5"].Visible = false;
            dtDesc.Columns["DESCRIPCION2"].Visible = false;
            dtDesc.Columns["DESCRIPCION3"].Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;

            OP1.Visible = false;
            OP2.Visible = false;
            OP3.Visible = false;
            OP4.Visible = false;
            panelOption.Visible = false;
            panelCheck.Visible = false;
            
            panelDesc2.Visible = false;

            Salir.Visible = false;

            // The nine designer columns are the only ones the grid has. Rows are added by hand in
            // Cargo_Descripcion and cells are addressed by these column names.
            dtDesc.AutoGenerateColumns = false;

            // Empties the three edit text boxes before the table-specific setup.
            Limpiar_Variables();

            // Salir and Alta are shown for every table. The switch below hides Alta again when the
            // user lacks that table's permission.
            Salir.Visible = true;
            Alta.Visible = true;

            Limpiar_Variables();

            // The raw table name is the fallback title. Each case below replaces it with a
            // readable one.
            this.Text = WArchivo;

            // Each case sets the title and extra controls for one table and hides Alta when
            // Clases.Varias.Permiso returns false for the current user and the number given.
            // Modificar and Baja are not handled here. Cargo_Descripcion shows them, by their own
            // permission numbers, once the grid has rows.
            switch (WArchivo)
            {
                // Parts use the five CHECK columns to display CODIGO, one ticked cell per row, and
                // the five OP radio buttons to choose it. CHECK1 to CHECK5 and OP1 to OP5 line up
                // with codes 1 to 5, both here and in Grabo_T_PARTES and Cargo_Texto.
                case "T_PARTES":

                    dtDesc.Columns["CHECK1"].HeaderText = "Tipo 1";
                    dtDesc.Columns["CHECK2"].HeaderText = "Tipo 2";
                    dtDesc.Columns["CHECK3"].HeaderText = "Tipo 3";
                    dtDesc.Columns["CHECK4"].HeaderText = "Tipo 4";
                    dtDesc.Columns["CHECK5"].HeaderText = "Tipo 5";

                    dtDesc.Columns["CHECK1"].Visible = true;
                    dtDesc.Columns["CHECK2"].Visible = true;
                    dtDesc.Columns["CHECK3"].Visible = true;
                    dtDesc.Columns["CHECK4"].Visible = true;
                    dtDesc.Columns["CHECK5"].Visible = true;

                    OP1.Text = "Tipo 1";
                    OP2.Text = "Tipo 2";
                    OP3.Text = "Tipo 3";
                    OP4.Text = "Tipo 4";
                    OP5.Text = "Tipo 5";

                    OP1.Visible = true;
                    OP2.Visible = true;
                    OP3.Visible = true;
                    OP4.Visible = true;
                    OP5.Visible = true;

                    panelOption.Visible = true;

                    this.Text = "Tipos de partes";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 49)) Alta.Visible = false;

                    break;
                // Categories, automotores, autorizaciones, perfiles and tipos de imagen edit only
                // the single description in textBox1, so their cases set just the title and the
                // Alta permission.
                case "T_CATEGORIAS":
                    this.Text = "Categorias";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 88)) Alta.Visible = false;

                    break;
                case "T_AUTOMOTORES":
                    this.Text = "Automotores";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119)) Alta.Visible = false;

                    break;
                case "T_AUTORIZACIONES":
                    this.Text = "Autorizaciones";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 114)) Alta.Visible = false;

                    break;
                case "T_TRAMITE":
                    this.Text = "Trámites";
                    // Panel1.Top is set from the bottom edge of panelTTramite. With the designer
                    // values this is 107 + 24 = 131.
                    Panel1.Top = panelTTramite.Top + panelTTramite.Height;
                    // The radio pair selects both which CLASIFICACION the grid lists and which one
                    // is written. WTipo1, checked by the designer, is 1 and WTipo2 is 2, so the
                    // first load lists classification 1.
                    panelTTramite.Visible = true;
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 76)) Alta.Visible = false;

                    break;
                case "PERFILES":
                    this.Text = "Perfiles";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 59)) Alta.Visible = false;

                    break; ;
                case "T_IMAGENES":
                    this.Text = "Tipos de imagen";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 62)) Alta.Visible = false;

                    break;
                case "T_CERTIFICADOS":
                    this.Text = "Tipos de Certificados";
                    // Same bottom-edge placement as for trámites, using panelModelos: 133 + 37 =
                    // 170 with the designer values.
                    Panel1.Top = panelModelos.Top + panelModelos.Height; ;
                    panelModelos.Visible = true;

                    // The query lists the certificate versions of C_TIPO 1 that at least one
                    // NOTARIOS row points to through C_VERSION_CERTIFICADO. GROUP BY removes the
                    // duplicates the join produces when several NOTARIOS rows share a version. The
                    // version id is named C_ID, which the insert and Borrar pass as @ID.
                    // Cargo_Texto casts each item to DataRowView and reads DESCRIPCION, so the
                    // combo must hold rows of a table.
                    Clases.Varias.Cargo_Combo(comboModelo, "select ID AS C_ID, DESCRIPCION from T_VERSION_CERTIFICACION, NOTARIOS WHERE T_VERSION_CERTIFICACION.C_VERSION = NOTARIOS.C_VERSION_CERTIFICADO AND C_TIPO = 1 GROUP BY ID, DESCRIPCION ORDER BY DESCRIPCION", "MODELOS");


                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 52)) Alta.Visible = false;

                    break;
                case "T_CERTIFICADOS_VEHICULOS":
                    this.Text = "Tipos de Certificados Vehiculos";
                    Panel1.Top = panelModelos.Top + panelModelos.Height;  
                    panelModelos.Visible = true;
                    // The same model list as for T_CERTIFICADOS, but for versions of C_TIPO 2,
                    // which Cargo_Descripcion also uses to list the TIPO 'V' rows.
                    Clases.Varias.Cargo_Combo(comboModelo, "select ID AS C_ID, DESCRIPCION from T_VERSION_CERTIFICACION, NOTARIOS WHERE T_VERSION_CERTIFICACION.C_VERSION = NOTARIOS.C_VERSION_CERTIFICADO AND C_TIPO = 2 GROUP BY ID, DESCRIPCION ORDER BY DESCRIPCION", "MODELOS");

                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 52)) Alta.Visible = false;

                    break;
                // Company types edit three texts: DESCRIPCION in textBox1, DESCRIPCION_CORTA in
                // textDesc2 and DESC_UIF in textDesc3, shown in grid columns DESCRIPCION,
                // DESCRIPCION2 and DESCRIPCION3.
                case "T_SOCIEDADES":
                    this.Text = "Tipos de Sociedades";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Desc.Corta";
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    lDesc2.Text = "Descripción corta";
                    dtDesc.Columns["DESCRIPCION3"].HeaderText = "Desc.UIF";
                    dtDesc.Columns["DESCRIPCION3"].Visible = true;
                    lDesc3.Text = "Descripción UIF";
                    // The second panel is placed 10 pixels under textBox1 and the third 10 under
                    // the second. With the designer sizes this gives 22 + 22 + 10 = 54 and 54 + 43
                    // + 10 = 107.
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    panelDesc3.Top = panelDesc2.Top + panelDesc2.Height + 10;
                    panelDesc3.Visible = true;
                    // All three fields are capped at 50 characters here, below the designer's 100
                    // for textBox1 and textDesc2.
                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;
                    textDesc3.MaxLength = 50;

                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 96)) Alta.Visible = false;

                    break;
                // Abbreviations: textBox1 holds the abbreviated word, stored as CLAVE, and
                // textDesc2 the full word, stored as PALABRA.
                case "DICCIONARIO":
                    this.Text = "Abreviaturas";
                        lDesc1.Text = "Palabra abreviada";
                        lDesc2.Text = "Palabra no abreviada";
                        // Integer division of the grid width; a grid 733 pixels wide gives the
                        // second column 366.
                        dtDesc.Columns["DESCRIPCION2"].Width = dtDesc.Width / 2;
                    dtDesc.Columns["DESCRIPCION"].HeaderText = "Palabra abreviada";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Palabra no abreviada";

                    dtDesc.Columns["DESCRIPCION2"].Visible = true;

                    panelDesc2.Visible = true;
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;

                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 107)) Alta.Visible = false;

                    break;
                // Roles add one flag, VENCIMIENTO, shown in the CHECK1 column and edited with
                // checkBox1.
                case "T_ROLES_SOCIEDADES":


                    dtDesc.Columns["CHECK1"].HeaderText = "Vencimiento";
                    

                    dtDesc.Columns["CHECK1"].Visible = true;

                    checkBox1.Text = "Vencimiento";
                    checkBox1.Visible = true;

                    // The checkbox panel is aligned with textBox1 and placed 10 pixels below it,
                    // at 22 + 22 + 10 = 54 with the designer sizes.
                    panelCheck.Left = textBox1.Left;
                    panelCheck.Top = textBox1.Top + textBox1.Height + 10;
                    panelCheck.Visible = true;
                    this.Text = "Tipos de Roles de Societarios";
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 99)) Alta.Visible = false;

                    break;

                // Escritos add a second text, stored as NOMBREMOA, edited in textDesc2 and shown
                // in DESCRIPCION2.
                case "T_ESCRITOS":

                    this.Text = "Escritos Automáticos";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Nombre Documento";
                    
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    lDesc2.Text = "Nombre Documento";
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;


                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124)) Alta.Visible = false;

                    break;
                // Nationalities keep a masculine form in DESCRIPCION, a feminine form in
                // DESCRIPCIONF and an abbreviation, mapped to textBox1, textDesc2 and textDesc3
                // and to the three description columns.
                case "T_NACIONALIDAD":
                    this.Text = "Nacionalidades";
                    lDesc1.Text = "Masculino";
                    lDesc2.Text = "Femenino";
                    lDesc3.Text = "Abreviatura";
                    dtDesc.Columns["DESCRIPCION2"].Width = dtDesc.Width / 2;
                    dtDesc.Columns["DESCRIPCION"].HeaderText = "Masculino";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Femenino";
                    
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    dtDesc.Columns["DESCRIPCION3"].HeaderText = "Abreviatura";

                    dtDesc.Columns["DESCRIPCION3"].Visible = true;

                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    panelDesc3.Top = panelDesc2.Top + panelDesc2.Height + 10;
                    panelDesc3.Visible = true;
                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;
                    textDesc3.MaxLength = 50;
                    panelDesc2.Visible = true;
                    if (!Clases.Varias.Permiso(Program.Variables.WC_Usuario, 59)) Alta.Visible = false;

                    break;
            }
            // Loads the rows only after the switch has set up the form, because for trámites the
            // query depends on which radio button is checked.
            Cargo_Descripcion();

        }

        /// <summary>
        /// One confirm button serves all three modes; its caption reads Alta, Modificar or Borrar.
        /// The only check shared by all tables is a non-blank textBox1, which in Baja mode holds
        /// the selected row's description copied by Cargo_Texto. After the Grabo method returns,
        /// the grid is reloaded even when that method stopped on a message.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar una DESCRIPCIÓN", "Error DESCRIPTCIÓN");
                return;
            }

            // A table name with no case here writes nothing, but the grid is still reloaded below.
            switch (WArchivo)
            {
                case "DICCIONARIO":
                    Grabo_DICCIONARIO();
                    break;

                case "T_PARTES":
                    Grabo_T_PARTES();
                    break;
                case "T_CATEGORIAS":
                    Grabo_T_CATEGORIAS();
                    break;
                case "T_AUTOMOTORES":
                    Grabo_T_AUTOMOTORES();
                    break;
                case "T_AUTORIZACIONES":
                    Grabo_T_AUTORIZACIONES();
                    break;
                case "T_NACIONALIDAD":
                    Grabo_T_NACIONALIDAD();
                    break;
                case "PERFILES":
                    Grabo_PREFILES();
                    break;
                case "T_IMAGENES":
                    Grabo_T_IMAGENES();
                    break;
                case "T_CERTIFICADOS":
                    Grabo_T_CERTIFICADOS();
                    break;
                case "T_TRAMITE":
                    Grabo_T_TRAMITE();
                    break;
                case "T_CERTIFICADOS_VEHICULOS":
                    Grabo_T_CERTIFICADOS_VEHICULOS();
                    break;
                case "T_SOCIEDADES":
                    Grabo_T_SOCIEDADES();
                    break;
                case "T_ROLES_SOCIEDADES":
                    Grabo_T_ROLES_SOCIEDADES();
                    break;
                case "T_ESCRITOS":
                    Grabo_T_ESCRITOS();
                    break;
            }
            // An Alta clears the fields for the next entry. Modificar and Baja copy back into the
            // fields the row at index WRow of the reloaded, re-sorted grid.
            Cargo_Descripcion();
            if (WTipo == "A") 
                Limpiar_Variables(); 
            else 
                Cargo_Texto();
        }
        
        /// <summary>
        /// Clears only the three text boxes. WID, WRow, WTipo, the radio buttons, checkBox1 and the
        /// model combo keep their values.
        /// </summary>
        private void Limpiar_Variables()
        {
            textBox1.Text = "";
            textDesc2.Text = "";
            textDesc3.Text = "";

           
        }
        
        /// <summary>
        /// Writes one DICCIONARIO change for the current mode. The connection is created up front
        /// but opened only by the update and insert branches, since Baja goes through Borrar, which
        /// opens its own. The finally closes it on every path, including an exception from
        /// ExecuteNonQuery; Close on a connection that is already closed or never opened does
        /// nothing.
        /// </summary>
        private void Grabo_DICCIONARIO()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                // WTipo is "A", "M" or "B" from the toolbar buttons; any other value matches no
                // case and nothing is written.
                switch (WTipo)
                {
                    case "B":
                        // break leaves the switch without deleting; the finally still runs and
                        // Agregar_Click still reloads the grid.
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una PALABRA para poder dar de baja", "Error ABREVIATURAS");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder modificar", "Error ABREVIATURAS");
                            break;

                        }
                        // Both words go in as parameters. WID is an int, so it is concatenated
                        // into the text as plain digits.
                        WSql = "UPDATE DICCIONARIO SET CLAVE = @CLAVE, PALABRA = @PALABRA  WHERE ID_DICCIONARIO = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@CLAVE", textBox1.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@PALABRA", textDesc2.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // Each new word starts with NUMERO 0. The key column ID_DICCIONARIO is not
                        // in the insert list, so its value comes from the database.
                        WSql = "INSERT INTO DICCIONARIO (CLAVE, PALABRA, NUMERO) VALUES (@CLAVE, @PALABRA, 0)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@CLAVE", textBox1.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@PALABRA", textDesc2.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        // Closing here and again in the finally is harmless, because a second
                        // Close does nothing.
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one nationality change. It follows the same pattern as the other Grabo methods:
        /// Baja goes through Borrar, and Modificar and Alta each open the connection, run one
        /// statement and leave the finally to close it.
        /// </summary>
        private void Grabo_T_NACIONALIDAD()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder dar de baja", "Error Nacionalidad");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder modificar", "Error Nacionalidad");
                            break;

                        }
                        // All three forms of the nationality are rewritten together from the three
                        // text boxes, so a blank field stores an empty string.
                        WSql = "UPDATE T_NACIONALIDAD SET DESCRIPCION = @DESCRIPCION, DESCRIPCIONF = @DESCRIPCIONF, ABREVIATURA = @ABREVIATURA WHERE C_NACIONALIDAD = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCIONF", textDesc2.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@ABREVIATURA", textDesc3.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The new key is computed inside the statement as the largest
                        // C_NACIONALIDAD plus one. IIF turns the NULL that MAX returns on an empty
                        // table into 0, so the first row gets 1, and a table whose highest key is
                        // 7 gets 8.
                        WSql = "INSERT INTO T_NACIONALIDAD (C_NACIONALIDAD, DESCRIPCION,DESCRIPCIONF, ABREVIATURA) VALUES ((SELECT IIF(MAX(C_NACIONALIDAD) IS NULL,0,MAX(C_NACIONALIDAD)) +1 FROM T_NACIONALIDAD),@DESCRIPCION,@DESCRIPCIONF ,@ABREVIATURA)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCIONF", textDesc2.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@ABREVIATURA", textDesc3.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one trámite change. The classification written comes from the WTipo1 and WTipo2
        /// radio pair, not from the grid row.
        /// </summary>
        private void Grabo_T_TRAMITE()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TRAMITE para poder dar de baja", "Error Trámite");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una TRAMITE para poder modificar", "Error Trámite");
                            break;

                        }
                        // On update the radio pair also rewrites CLASIFICACION, so choosing the
                        // other radio in Modificar moves the trámite to the other list. The radio
                        // handlers skip the reload in this mode, so the grid keeps showing the old
                        // list until the update finishes. WTipo1 gives 1; otherwise 2.
                        if (WTipo1.Checked)
                            {
                                WSql = "UPDATE T_TRAMITE SET DESCRIPCION = @DESCRIPCION, CLASIFICACION = 1 WHERE C_TRAMITE = " + WID;
                            }
                            else
                            {
                                WSql = "UPDATE T_TRAMITE SET DESCRIPCION = @DESCRIPCION, CLASIFICACION = 2  WHERE C_TRAMITE = " + WID;
                            }

                          SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        if (WTipo1.Checked)
                        {
                            // Same maximum-plus-one key as the other tables, computed over the
                            // whole T_TRAMITE table regardless of classification.
                            WSql = "INSERT INTO T_TRAMITE (C_TRAMITE, DESCRIPCION, CLASIFICACION) VALUES ((SELECT IIF(MAX(C_TRAMITE) IS NULL,0,MAX(C_TRAMITE)) +1 FROM T_TRAMITE),@DESCRIPCION, 1)";
                        }
                        else
                        {
                            WSql = "INSERT INTO T_TRAMITE (C_TRAMITE, DESCRIPCION, CLASIFICACION) VALUES ((SELECT IIF(MAX(C_TRAMITE) IS NULL,0,MAX(C_TRAMITE)) +1 FROM T_TRAMITE),@DESCRIPCION, 2)";
                        }
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one part-type change, storing the chosen option as CODIGO 1 to 5.
        /// </summary>
        private void Grabo_T_PARTES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";
                int WCodigo;
                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una PARTE para poder dar de baja", "Error Partes");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una PARTE para poder modificar", "Error Partes");
                            break;

                        }
                        // WCodigo defaults to 1, which covers OP1 and the case where no option is
                        // checked. The else-if chain takes the first of OP2 to OP5 that is
                        // checked, so OP4 gives 4. The five buttons share panelOption, so at most
                        // one of them is checked at a time.
                        WCodigo = 1;
                        if (OP2.Checked) WCodigo = 2;
                        else 
                            if (OP3.Checked) WCodigo = 3;
                        else 
                            if (OP4.Checked) WCodigo = 4;
                        else 
                            if (OP5.Checked) WCodigo = 5;

                        // WCodigo and WID are ints, so both enter the statement text as digits;
                        // only the description is a parameter.
                        WSql = "UPDATE T_PARTES SET DESCRIPCION = @DESCRIPCION, CODIGO = " + WCodigo + " WHERE C_PARTE = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        WCodigo = 1;
                        // The same code selection as in Modificar, on one line.
                        if (OP2.Checked) WCodigo = 2; else if (OP3.Checked) WCodigo = 3; else if (OP4.Checked) WCodigo = 4; else if (OP5.Checked) WCodigo = 5;
                        // The key is the largest C_PARTE plus one, 1 on an empty table, and CODIGO
                        // is inserted as a literal digit.
                        WSql = "INSERT INTO T_PARTES (C_PARTE, DESCRIPCION, CODIGO) VALUES ((SELECT IIF(MAX(C_PARTE) IS NULL,0,MAX(C_PARTE)) +1 FROM T_PARTES),@DESCRIPCION, " + WCodigo + ")";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }

        /// <summary>
        /// Writes one category change. Only DESCRIPCION and the key are written.
        /// </summary>
        private void Grabo_T_CATEGORIAS()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un CATEGORÍA para poder dar de baja", "Error Categoria cliente");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una CATEGORÍA para poder modificar", "Error Categoria cliente");
                            break;

                        }
                        WSql = "UPDATE T_CATEGORIAS SET DESCRIPCION = @DESCRIPCION WHERE C_CATEGORIA = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The row is inserted with the key and description only. Cargo_Descripcion
                        // lists only rows whose FIJA is 0, and this insert leaves FIJA to the
                        // column's default.
                        WSql = "INSERT INTO T_CATEGORIAS (C_CATEGORIA, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_CATEGORIA) IS NULL,0,MAX(C_CATEGORIA)) +1 FROM T_CATEGORIAS),@DESCRIPCION)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }

        /// <summary>
        /// Writes one automotor change, keyed by ID_AUTOMOTOR.
        /// </summary>
        private void Grabo_T_AUTOMOTORES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un AUTOMOTOR para poder dar de baja", "Error AUTOMOTORES");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una AUTOMOTOR para poder modificar", "Error AUTOMOTORES");
                            break;

                        }
                        WSql = "UPDATE T_AUTOMOTORES SET DESCRIPCION = @DESCRIPCION WHERE ID_AUTOMOTOR = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // ID_AUTOMOTOR is not in the insert list, so the database supplies the
                        // key.
                        WSql = "INSERT INTO T_AUTOMOTORES (DESCRIPCION) VALUES (@DESCRIPCION)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one autorización change, keyed by C_AUTORIZACION.
        /// </summary>
        private void Grabo_T_AUTORIZACIONES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un AUTORIZACIÓN para poder dar de baja", "Error Autorización");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una AUTORIZACIÓN para poder modificar", "Error Autorización");
                            break;

                        }
                        WSql = "UPDATE T_AUTORIZACIONES SET DESCRIPCION = @DESCRIPCION WHERE C_AUTORIZACION = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The new key is the largest C_AUTORIZACION plus one, or 1 when the table
                        // is empty.
                        WSql = "INSERT INTO T_AUTORIZACIONES (C_AUTORIZACION, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_AUTORIZACION) IS NULL,0,MAX(C_AUTORIZACION)) +1 FROM T_AUTORIZACIONES),@DESCRIPCION)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one change to PERFILES, keyed by C_PERFIL.
        /// </summary>
        private void Grabo_PREFILES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un PERFIL para poder dar de baja", "Error PERFILES");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un PERFIL para poder modificar", "Error PERFILES");
                            break;

                        }
                        WSql = "UPDATE PERFILES SET DESCRIPCION = @DESCRIPCION WHERE C_PERFIL = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // C_PERFIL is not in the insert list, so the database supplies the key.
                        WSql = "INSERT INTO PERFILES (DESCRIPCION) VALUES (@DESCRIPCION)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one image-type change, keyed by C_T_IMAGEN.
        /// </summary>
        private void Grabo_T_IMAGENES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE IMAGEN para poder dar de baja", "Error TIPOS DE IMAGEN");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE IMAGEN para poder modificar", "Error TIPOS DE IMAGEN");
                            break;

                        }
                        WSql = "UPDATE T_IMAGENES SET DESCRIPCION = @DESCRIPCION WHERE C_T_IMAGEN = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The new key is the largest C_T_IMAGEN plus one, or 1 when the table is
                        // empty.
                        WSql = "INSERT INTO T_IMAGENES (C_T_IMAGEN, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_T_IMAGEN) IS NULL,0,MAX(C_T_IMAGEN)) +1 FROM T_IMAGENES),@DESCRIPCION)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one certificate-type change for rows of TIPO 'C'. The version comes from the
        /// model combo, which Alta_Click enables and Modificar and Baja disable.
        /// </summary>
        private void Grabo_T_CERTIFICADOS()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados para poder dar de baja", "Error Tipo Certificados");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados para poder modificar", "Error Tipo Certificados");
                            break;

                        }
                        // Only the description changes here, since the model combo is disabled in
                        // this mode.
                        WSql = "UPDATE T_CERTIFICADOS SET DESCRIPCION = @DESCRIPCION WHERE C_TIPO = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // C_TIPO is the largest over the whole T_CERTIFICADOS table plus one, so
                        // rows of TIPO 'C' and 'V' share one sequence. The version is looked up
                        // from the selected combo item's id. With nothing selected, the subquery
                        // returns no row and C_VERSION_CERTIFICADO is stored as NULL, which the
                        // join in Cargo_Descripcion cannot match, so that row is not listed.
                        WSql = "INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES ((SELECT IIF(MAX(C_TIPO) IS NULL,0,MAX(C_TIPO)) +1 FROM T_CERTIFICADOS), 'C', @DESCRIPCION,(SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID) )";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        // A missing selection is sent as DBNull because SqlClient treats a
                        // parameter whose value is null as not supplied.
                        WCmdAlta.Parameters.AddWithValue("@ID", comboModelo.SelectedValue ?? DBNull.Value);
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one certificate-type change for rows of TIPO 'V', with versions taken from the
        /// C_TIPO 2 list loaded into the combo in Load.
        /// </summary>
        private void Grabo_T_CERTIFICADOS_VEHICULOS()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
             string  WSql;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados VEHICULOS para poder dar de baja", "Error Tipo Certificados");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados VEHICULOS para poder modificar", "Error Tipo Certificados");
                            break;

                        }
                        WSql = "UPDATE T_CERTIFICADOS SET DESCRIPCION = @DESCRIPCION WHERE C_TIPO = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The same insert as Grabo_T_CERTIFICADOS except for TIPO 'V'; both draw
                        // C_TIPO from one sequence over the whole table.
                        WSql = "INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION,C_VERSION_CERTIFICADO) VALUES ((SELECT IIF(MAX(C_TIPO) IS NULL,0,MAX(C_TIPO)) +1 FROM T_CERTIFICADOS), 'V', @DESCRIPCION,(SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID) )";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@ID", comboModelo.SelectedValue ?? DBNull.Value);
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one company-type change, with short and UIF descriptions alongside the main one.
        /// </summary>
        private void Grabo_T_SOCIEDADES()
        {
            // Checked before any connection exists and for every mode, so a Baja also needs the
            // short description that Cargo_Texto copied from the row.
            if (textDesc2.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar una DESCRIPTCIÓN CORTA", "Error DESCRIPTCIÓN CORTA");
                textDesc2.Focus();
                return;
            }

            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE SOCIEDADES para poder dar de baja", "Error TIPOS SOCIEDADES");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una TIPO DE SOCIEDADES para poder modificar", "Error TIPOS SOCIEDADES");
                            break;

                        }
                        // The three descriptions are rewritten together from textBox1, textDesc2
                        // and textDesc3.
                        WSql = "UPDATE T_SOCIEDADES SET DESCRIPCION = @DESCRIPCION, DESCRIPCION_CORTA = @DESCRIPCION_CORTA, DESC_UIF = @DESC_UIF WHERE C_T_SOCIEDAD = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION_CORTA", textDesc2.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@DESC_UIF", textDesc3.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The new key is the largest C_T_SOCIEDAD plus one, 1 on an empty table;
                        // Cargo_Descripcion lists only keys above 0.
                        WSql = "INSERT INTO T_SOCIEDADES (C_T_SOCIEDAD, DESCRIPCION, DESCRIPCION_CORTA, DESC_UIF) VALUES ((SELECT IIF(MAX(C_T_SOCIEDAD) IS NULL,0,MAX(C_T_SOCIEDAD)) +1 FROM T_SOCIEDADES),@DESCRIPCION,@DESCRIPCION_CORTA,@DESC_UIF)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION_CORTA", textDesc2.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@DESC_UIF", textDesc3.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Writes one company-role change. Baja runs an extra usage check here, before Borrar runs
        /// its own.
        /// </summary>
        private void Grabo_T_ROLES_SOCIEDADES()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una ROL para poder dar de baja", "Error ROL");
                            break;
                        }

                        // Looks for any CLIENTES_PARTES row that uses this role and joins CLIENTES
                        // to get the PREFIJO named in the message. Borrar later repeats a check on
                        // CLIENTES_PARTES alone, so a role in use stops here first.
                        WSql = "SELECT PREFIJO from CLIENTES_PARTES, CLIENTES WHERE CLIENTES_PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND C_ROL_SOCIEDADES = " + WID;
                        SqlCommand WCmd = new SqlCommand(WSql, WCnn);
                        SqlDataReader WDR = null;
                        WCnn.Open();
                        WDR = WCmd.ExecuteReader();
                        if (WDR.HasRows)
                        {
                            WDR.Read();
                            MessageBox.Show("La sociedad " + WDR["PREFIJO"].ToString() + " está utilizando el cargo seleccionado." + System.Environment.NewLine + "No se podrá borrar.", "Control de Roles");
                            WCnn.Close();
                            Limpiar_Variables();
                            // The return is inside try, so the finally still closes the
                            // connection; Agregar_Click then reloads the grid.
                            return;
                        }
                        WCnn.Close();


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ROL para poder modificar", "Error ROL");
                            break;

                        }

                        // Convert.ToByte turns the checkbox into 1 or 0, written as a literal, so
                        // a ticked box produces "VENCIMIENTO = 1 WHERE C_ROL_SOCIEDADES = "
                        // followed by the key.
                        WSql = "UPDATE T_ROLES_SOCIEDADES SET DESCRIPCION = @DESCRIPCION, VENCIMIENTO = " + Convert.ToByte(checkBox1.Checked) + " WHERE C_ROL_SOCIEDADES = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // The new key is the largest C_ROL_SOCIEDADES plus one, and VENCIMIENTO is
                        // the same 1 or 0 literal as in the update.
                        WSql = "INSERT INTO T_ROLES_SOCIEDADES (C_ROL_SOCIEDADES, DESCRIPCION, VENCIMIENTO) VALUES ((SELECT IIF(MAX(C_ROL_SOCIEDADES) IS NULL,0,MAX(C_ROL_SOCIEDADES)) +1 FROM T_ROLES_SOCIEDADES),@DESCRIPCION, " + Convert.ToByte(checkBox1.Checked) + ")";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }

        /// <summary>
        /// Writes one escrito change, with NOMBREMOA taken from textDesc2.
        /// </summary>
        private void Grabo_T_ESCRITOS()
        {
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WSql = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ESCRITO para poder dar de baja", "Error ESCRITOS");
                            break;
                        }


                        Borrar();
                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ESCRITO para poder modificar", "Error ESCRITOS");
                            break;

                        }
                        // Only DESCRIPCION and NOMBREMOA change; the other columns set on insert
                        // keep their values.
                        WSql = "UPDATE T_ESCRITOS SET DESCRIPCION = @DESCRIPCION, nombremoa = @NOMBREMOA WHERE C_escrito = " + WID;
                        SqlCommand WCmdMod = new SqlCommand(WSql, WCnn);
                        WCmdMod.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdMod.Parameters.AddWithValue("@NOMBREMOA", textDesc2.Text.Trim());
                        WCnn.Open();
                        WCmdMod.ExecuteNonQuery();

                        break;

                    case "A":
                        // A new row gets fixed values for three columns: DOC is 'ESCRITURA.DOC',
                        // TIPOSDOC is an empty string and BAJA is 0. Only DESCRIPCION and
                        // NOMBREMOA come from the form. The key is the largest C_ESCRITO plus one.
                        WSql = "INSERT INTO T_ESCRITOS (C_ESCRITO, DESCRIPCION,NOMBREMOA,DOC, TIPOSDOC,BAJA) VALUES ((SELECT IIF(MAX(C_ESCRITO) IS NULL,0,MAX(C_ESCRITO)) +1 FROM T_ESCRITOS),@DESCRIPCION,@NOMBREMOA,'ESCRITURA.DOC','',0)";
                        SqlCommand WCmdAlta = new SqlCommand(WSql, WCnn);
                        WCmdAlta.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        WCmdAlta.Parameters.AddWithValue("@NOMBREMOA", textDesc2.Text.Trim());
                        WCnn.Open();
                        WCmdAlta.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                }
            }
            finally
            {
                WCnn.Close();
            }
        }
        
        /// <summary>
        /// Deletes row WID from the WArchivo table after a Yes/No prompt; it is reached only from a
        /// Grabo method in Baja mode with WID non-zero. Most cases first query a table that refers
        /// to the code. If any row comes back, the case shows a message from the first row, clears
        /// the fields and returns without deleting. T_AUTOMOTORES, DICCIONARIO and T_ESCRITOS are
        /// deleted with no check.
        /// </summary>
        private void Borrar()
        {
            // The prompt names the description in textBox1 and the form title set in Load.
            DialogResult dialogResult = MessageBox.Show("Está por BORRAR " + textBox1.Text + " de " + this.Text + System.Environment.NewLine + "¿Confirma?", "BORRAR " + this.Text, MessageBoxButtons.YesNo);
            // With Yes/No buttons, any answer other than No is Yes; No leaves everything
            // unchanged.
            if (dialogResult == DialogResult.No) 
                return;

            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            string WSql;
            SqlCommand WCmd;
            SqlDataReader WDr;

            // A table name with no case deletes nothing but still reaches the reload at the end.
            switch (WArchivo)
            {
                case "T_PARTES":
                    {
                        // A part type is refused while any PARTES row carries its code.
                        WSql = "SELECT * from PARTES WHERE C_PARTE = " + WID;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            WDr.Read();
                            MessageBox.Show("El rol de la parte que desea borrar pertenece al Asunto N° " + WDr["C_Parte"].ToString() + ". No se podrá borrar.", "Control de Roles");
                            WCnn.Close();
                            Limpiar_Variables();
                            return;
                        }
                        WCnn.Close();
                        string WSqDel = "DELETE FROM T_PARTES WHERE C_PARTE = " + WID;
                        // The delete runs on a new SqlConnection; the one used for the check was
                        // closed just above.
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();
                    }
                    break;
                case "T_CATEGORIAS":
                {
                    // A category is refused while any CLIENTES_CATEGORIAS row uses it; the message
                    // shows that row's PREFIJO.
                    WSql = "SELECT * from CLIENTES_CATEGORIAS WHERE C_CATEGORIA = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("La catergoría que desea borrar pertenece al CLIENTE " + WDr["PREFIJO"].ToString() + ". No se podrá borrar.", "Control de CATEGORÍAS");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();
                    string WSqDel = "DELETE FROM T_CATEGORIAS WHERE C_CATEGORIA = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                }
                break;
                case "T_AUTOMOTORES":
                {
                    // No usage check for this table: the row is deleted as soon as the prompt is
                    // confirmed.
                    string WSqDel = "DELETE FROM T_AUTOMOTORES WHERE ID_AUTOMOTOR = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                    break;
                }
                case "T_AUTORIZACIONES":
                {
                    // Two checks in turn: a row in ACTAS or a row in
                    // VALORES_CERTIFICACION_AUTORIZACION with this code stops the delete, each
                    // with its own message.
                    WSql = "SELECT * from ACTAS WHERE C_AUTORIZACION = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("La AUTORIZACION que desea borrar pertenece al ACTA " + WDr["C_ACTA"].ToString() + ". No se podrá borrar.", "Control de Autorizaciones");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();

                    WSql = "SELECT * from VALORES_CERTIFICACION_AUTORIZACION WHERE C_AUTORIZACION = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("La AUTORIZACION que desea borrar pertenece a valores de certificación. No se podrá borrar.", "Control de Autorizaciones");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();

                    string WSqDel = "DELETE FROM T_AUTORIZACIONES WHERE C_AUTORIZACION = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                    break;
                }
                case "T_TRAMITE":
                {
                    // A trámite type is refused while any TRAMITES row uses it; the message shows
                    // that row's C_ASUNTO.
                    WSql = "SELECT * from TRAMITES WHERE C_TRAMITE = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("El TRAMITE que desea borrar pertenece al ASUNTO " + WDr["C_ASUNTO"].ToString() + ". No se podrá borrar.", "Control de Trámites");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();
                    string WSqDel = "DELETE FROM T_TRAMITE WHERE C_TRAMITE = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                }
                break;
                case "T_NACIONALIDAD":
                    {
                        // A nationality is refused while any CLIENTES row has it; the message
                        // names that client from APELLIDO and NOMBRES.
                        WSql = "SELECT * from CLIENTES WHERE C_NACIONALIDAD = " + WID;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            WDr.Read();
                            MessageBox.Show("La NACIONALIDAD que desea borrar pertenece al Cliente " + WDr["APELLIDO"].ToString() + " " + WDr["NOMBRES"].ToString() + ". No se podrá borrar.", "Control de Nacionalidad");
                            WCnn.Close();
                            Limpiar_Variables();
                            return;
                        }
                        WCnn.Close();
                        string WSqDel = "DELETE FROM T_NACIONALIDAD WHERE C_NACIONALIDAD = " + WID;
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();
                    }
                    break;
                case "PERFILES":
                    {
                        // A profile is refused while any USUARIOS row is assigned to it; the
                        // message appends that user's APYNOM.
                        WSql = "SELECT * from USUARIOS WHERE C_PERFIL = " + WID;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            WDr.Read();
                            MessageBox.Show("Hay operadores que tienen asignado el PERFIL que desea borrar." + WDr["APYNOM"].ToString() + ". No se podrá borrar.", "Control de PERFILES");
                            WCnn.Close();
                            Limpiar_Variables();
                            return;
                        }
                        WCnn.Close();
                        string WSqDel = "DELETE FROM PERFILES WHERE C_PERFIL = " + WID;
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();
                    }
                    break;
                case "T_IMAGENES":
                {
                    // An image type is refused while any IMAGENES row uses it.
                    WSql = "SELECT * from IMAGENES WHERE C_T_IMAGEN = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("Hay IMAGENES que tienen asignado el TIPO DE IMAGEN que desea borrar. No se podrá borrar.", "Control de TIPO DE IMAGEN");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();
                    string WSqDel = "DELETE FROM T_IMAGENES WHERE C_T_IMAGEN = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                    break;
                }
                // Both certificate tables share this case because both live in T_CERTIFICADOS and
                // are identified by C_TIPO together with the version.
                case "T_CERTIFICADOS":
                case "T_CERTIFICADOS_VEHICULOS":
                    {
                        // The version comes from the model combo, which Cargo_Texto set to the
                        // row's model when Baja was clicked. If no T_VERSION_CERTIFICACION row
                        // matches, WVersion stays 1.
                        WSql = "SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID";
                        Int32 WVersion = 1;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WCmd.Parameters.AddWithValue("@ID", comboModelo.SelectedValue ?? DBNull.Value);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            WDr.Read();
                            WVersion = Convert.ToInt32(WDr["C_VERSION"]);
                        }
                        WCnn.Close();

                        // The usage check and the delete both match the type code and the version,
                        // so only that version's row goes. WID 4 with version 2 removes only the
                        // row with C_TIPO 4 and C_VERSION_CERTIFICADO 2.
                        WSql = "SELECT * from ACTAS_CERTIFICADOS WHERE C_CERTIFICADO= " + WID + " AND C_VERSION="+ WVersion;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            // The loop body returns on its first pass, so it acts as one Read of
                            // the first matching row.
                            while (WDr.Read())
                            {
                                MessageBox.Show("Hay CERTIFICADOS que tienen asignado el TIPO DE CERTIFICADO que desea borrar. No se podrá borrar.", "Control de TIPO DE CERTIFICADOS");
                                WCnn.Close();
                                Limpiar_Variables();
                                return;
                            }
                        }
                        WCnn.Close();
                        string WSqDel = "DELETE FROM T_CERTIFICADOS WHERE C_TIPO = " + WID + " AND C_VERSION_CERTIFICADO=" + WVersion;
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();

                        break;
                    }
                case "T_SOCIEDADES":
                    {
                        // A company type is refused while any CLIENTES_SOCIEDAD row uses it.
                        WSql = "SELECT * from CLIENTES_SOCIEDAD WHERE C_T_SOCIEDAD = " + WID;
                        WCmd = new SqlCommand(WSql, WCnn);
                        WDr = null;
                        WCnn.Open();
                        WDr = WCmd.ExecuteReader();
                        if (WDr.HasRows)
                        {
                            WDr.Read();
                            MessageBox.Show("Hay SOCIEDADES que tienen asignado el TIPO DE SOCIEDAD que desea borrar. No se podrá borrar.", "Control de TIPO DE SOCIEDADES");
                            WCnn.Close();
                            Limpiar_Variables();
                            return;
                        }
                        WCnn.Close();
                        string WSqDel = "DELETE FROM T_SOCIEDADES WHERE C_T_SOCIEDAD = " + WID;
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();
                        break;
                    }
                case "DICCIONARIO":
                {
                    // No usage check for abbreviations: the word is deleted as soon as the prompt
                    // is confirmed.
                    string WSqDel = "DELETE FROM DICCIONARIO WHERE ID_DICCIONARIO = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                    break;
                }
                case "T_ROLES_SOCIEDADES":
                {
                    // A role is refused while any CLIENTES_PARTES row uses it;
                    // Grabo_T_ROLES_SOCIEDADES has already run a stricter check joined to
                    // CLIENTES.
                    WSql = "SELECT * from CLIENTES_PARTES WHERE C_ROL_SOCIEDADES = " + WID;
                    WCmd = new SqlCommand(WSql, WCnn);
                    WDr = null;
                    WCnn.Open();
                    WDr = WCmd.ExecuteReader();
                    if (WDr.HasRows)
                    {
                        WDr.Read();
                        MessageBox.Show("Hay SOCIEDADES que tienen asignado el ROL que desea borrar. No se podrá borrar.", "Control de ROLES");
                        WCnn.Close();
                        Limpiar_Variables();
                        return;
                    }
                    WCnn.Close();
                    string WSqDel = "DELETE FROM T_ROLES_SOCIEDADES WHERE C_ROL_SOCIEDADES = " + WID;
                    WCnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                    WCnn.Open();
                    WCmdDel.ExecuteNonQuery();
                    WCnn.Close();
                    break;
                }
                case "T_ESCRITOS":
                    {
                        // No usage check for escritos: the row is deleted as soon as the prompt is
                        // confirmed.
                        string WSqDel = "DELETE FROM T_ESCRITOS WHERE C_ESCRITO = " + WID;
                        WCnn = new SqlConnection(Program.Variables.WBaseMG);
                        SqlCommand WCmdDel = new SqlCommand(WSqDel, WCnn);
                        WCnn.Open();
                        WCmdDel.ExecuteNonQuery();
                        WCnn.Close();
                    }
                    break;

            }
            // Reached only after a delete, or for a table with no case. The refusals above return
            // before this point, and in both paths Agregar_Click reloads the grid again after
            // Borrar returns.
            Cargo_Descripcion();
            Limpiar_Variables();
        }
        
        /// <summary>
        /// Rebuilds the grid from scratch for WArchivo. Each query names the key C_ID and the main
        /// text DESCR, plus extra columns per table, and each result row is copied cell by cell
        /// into the designer columns. Afterwards Modificar and Baja are shown by permission when
        /// the grid has rows, or hidden when it is empty. It runs from Load, after every
        /// Agregar_Click, after a delete in Borrar, and when a trámite radio changes outside
        /// Modificar.
        /// </summary>
        private void Cargo_Descripcion()
        {
            string WSql = "";
            switch (WArchivo)
            {
                case "T_PARTES":
                    // CODIGO is returned as OPCION and decoded below into the five check columns.
                    WSql = "SELECT C_PARTE AS C_ID, DESCRIPCION AS DESCR, CODIGO AS OPCION from T_PARTES ORDER BY DESCRIPCION";
                    break;
                case "T_CATEGORIAS":
                    // Only categories with FIJA = 0 are listed, so any other row is never shown or
                    // edited here.
                    WSql = "SELECT C_CATEGORIA AS C_ID, DESCRIPCION AS DESCR, INTERMEDIARIO AS CHECK2, TRAMITES AS CHECK3 from T_CATEGORIAS where FIJA = 0 ORDER BY DESCRIPCION";
                    break;
                case "T_AUTOMOTORES":
                    WSql = "SELECT ID_AUTOMOTOR AS C_ID, DESCRIPCION AS DESCR from T_AUTOMOTORES ORDER BY DESCRIPCION";
                    break;
                case "T_AUTORIZACIONES":
                    WSql = "SELECT C_AUTORIZACION AS C_ID, DESCRIPCION AS DESCR from T_AUTORIZACIONES ORDER BY DESCRIPCION";
                    break;

                case "T_TRAMITE":
                    // The list follows the radio pair: WTipo1 lists classification 1, otherwise
                    // classification 2. Keys of 0 or below are left out, as in the nationality,
                    // company-type and role queries.
                    if (WTipo1.Checked)
                    {
                        WSql = "SELECT C_TRAMITE AS C_ID, DESCRIPCION AS DESCR, CLASIFICACION from T_TRAMITE WHERE C_TRAMITE > 0 AND CLASIFICACION = 1 ORDER BY DESCRIPCION";
                    }
                    else
                    {
                        WSql = "SELECT C_TRAMITE AS C_ID, DESCRIPCION AS DESCR, CLASIFICACION from T_TRAMITE WHERE C_TRAMITE > 0 AND CLASIFICACION = 2 ORDER BY DESCRIPCION";
                    }
                    break;
                case "T_NACIONALIDAD":
                    // DESCRIPCIONF comes back as DESCR_CORTA, the same name the company-type query
                    // uses, so the fill loop copies both into DESCRIPCION2.
                    WSql = "SELECT C_NACIONALIDAD AS C_ID, DESCRIPCION AS DESCR, DESCRIPCIONF AS DESCR_CORTA, ABREVIATURA from T_NACIONALIDAD WHERE C_NACIONALIDAD > 0 ORDER BY DESCRIPCION";
                    break;
                case "PERFILES":
                    WSql = "SELECT C_PERFIL AS C_ID, DESCRIPCION AS DESCR from PERFILES ORDER BY DESCRIPCION";
                    break;
                case "T_IMAGENES":
                    WSql = "SELECT C_T_IMAGEN AS C_ID, DESCRIPCION AS DESCR from T_IMAGENES ORDER BY DESCRIPCION";
                    break;
                case "T_CERTIFICADOS":
                    // TIPO <> 'V' and version C_TIPO 1 match the models offered by the combo
                    // loaded in Load. DESCR joins the type and version names with " - ", which
                    // Cargo_Texto splits again.
                    WSql = "SELECT T_CERTIFICADOS.C_TIPO AS C_ID, T_CERTIFICADOS.DESCRIPCION + ' - ' + T_VERSION_CERTIFICACION.DESCRIPCION  AS DESCR from T_CERTIFICADOS, T_VERSION_CERTIFICACION WHERE  T_VERSION_CERTIFICACION.C_TIPO = 1 AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = T_VERSION_CERTIFICACION.C_VERSION AND TIPO <> 'V' ORDER BY T_CERTIFICADOS.DESCRIPCION,T_VERSION_CERTIFICACION.DESCRIPCION";
                    break;
                case "T_CERTIFICADOS_VEHICULOS":
                    // Lists only TIPO 'V' rows of the versions with C_TIPO = 2, the ones the model
                    // combo offers, in the same "type - version" format that Cargo_Texto splits.
                    WSql = "SELECT T_CERTIFICADOS.C_TIPO AS C_ID, T_CERTIFICADOS.DESCRIPCION + ' - ' + T_VERSION_CERTIFICACION.DESCRIPCION  AS DESCR from T_CERTIFICADOS, T_VERSION_CERTIFICACION  WHERE  T_VERSION_CERTIFICACION.C_TIPO = 2 AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = T_VERSION_CERTIFICACION.C_VERSION AND TIPO = 'V' ORDER BY T_CERTIFICADOS.DESCRIPCION,T_VERSION_CERTIFICACION.DESCRIPCION";
                    break;
                case "T_SOCIEDADES":
                    WSql = "SELECT C_T_SOCIEDAD AS C_ID, DESCRIPCION AS DESCR, DESCRIPCION_CORTA AS DESCR_CORTA, DESC_UIF from T_SOCIEDADES WHERE C_T_SOCIEDAD > 0 ORDER BY DESCRIPCION";
                    break;
                case "DICCIONARIO":
                    // Abbreviations are sorted by the full word PALABRA, not by the abbreviation
                    // shown in the first column.
                    WSql = "SELECT ID_DICCIONARIO AS C_ID, CLAVE AS DESCR, PALABRA AS DESCR_CORTA from DICCIONARIO ORDER BY PALABRA";
                    break;
                case "T_ROLES_SOCIEDADES":
                    WSql = "SELECT C_ROL_SOCIEDADES AS C_ID, DESCRIPCION AS DESCR, VENCIMIENTO from T_ROLES_SOCIEDADES WHERE C_ROL_SOCIEDADES > 0 ORDER BY DESCRIPCION";
                    break;
                case "T_ESCRITOS":
                    WSql = "SELECT C_ESCRITO AS C_ID, DESCRIPCION AS DESCR, NOMBREMOA  from T_ESCRITOS  ORDER BY DESCRIPCION";

                    break;
            }
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again when done,
            // so the connection is already closed when Close is called below.
            SqlConnection WCnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(WSql, WCnn);
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);

            // The grid stays disabled while rows are added, and dtDesc_CellEnter only records WRow
            // while it is disabled, so no event during the fill calls Cargo_Texto on a row whose
            // cells are not yet set.
            dtDesc.Enabled = false;
            dtDesc.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row1 = dt.Rows[i];
                var index = dtDesc.Rows.Add();
                // Every value is stored as a string; Cargo_Texto parses C_ID back with
                // Convert.ToInt32 and reads the other cells with ToString.
                dtDesc.Rows[index].Cells["C_ID"].Value = row1["C_ID"].ToString();
                dtDesc.Rows[index].Cells["DESCRIPCION"].Value = row1["DESCR"].ToString();

                switch (WArchivo)
                    {
                    case "T_PARTES":
                        {

                            // CODIGO becomes one ticked cell among five: CODIGO 3 sets CHECK3 true
                            // and the rest false, and 0 sets all five false. Cargo_Texto reads the
                            // cells back in order CHECK1 to CHECK5 to pick the option button.
                            switch (Convert.ToInt32(row1["OPCION"].ToString()))
                            {
                                case 0:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = false;

                                    break;
                                case 1:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = true;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = false;
                                    break;
                                case 2:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = true;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = false;
                                    break;
                                case 3:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = true;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = false;
                                    break;
                                case 4:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = true;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = false;
                                    break;
                                case 5:
                                    dtDesc.Rows[index].Cells["CHECK1"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK2"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK3"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK4"].Value = false;
                                    dtDesc.Rows[index].Cells["CHECK5"].Value = true;
                                    break;
                            }
                        }
                        break;
                    case "T_CATEGORIAS":
                        break;
                    case "T_AUTOMOTORES":
                        break;
                    case "T_SOCIEDADES":
                        // The short and UIF descriptions go into the second and third text
                        // columns, which Load made visible for this table.
                        dtDesc.Rows[index].Cells["DESCRIPCION2"].Value = row1["DESCR_CORTA"].ToString();
                        dtDesc.Rows[index].Cells["DESCRIPCION3"].Value = row1["DESC_UIF"].ToString();
                        break;
                    case "T_NACIONALIDAD":
                        dtDesc.Rows[index].Cells["DESCRIPCION2"].Value = row1["DESCR_CORTA"].ToString();
                        dtDesc.Rows[index].Cells["DESCRIPCION3"].Value = row1["ABREVIATURA"].ToString();
                        break;
                    case "DICCIONARIO":
                            dtDesc.Rows[index].Cells["DESCRIPCION2"].Value = row1["DESCR_CORTA"].ToString();
                            break;
                    case "T_TRAMITE":
                            // The classification number is stored in the DESCRIPCION2 cell, hidden
                            // for this table, where Cargo_Texto reads "1" to select WTipo1.
                            dtDesc.Rows[index].Cells["DESCRIPCION2"].Value = row1["CLASIFICACION"].ToString();
                            break;
                    case "T_ROLES_SOCIEDADES":
                            // Convert.ToBoolean on text accepts only "True" or "False", the text a
                            // bit column's value gives.
                            dtDesc.Rows[index].Cells["CHECK1"].Value = Convert.ToBoolean(row1["VENCIMIENTO"].ToString());
                            break;
                    case "T_ESCRITOS":
                        dtDesc.Rows[index].Cells["DESCRIPCION2"].Value = row1["NOMBREMOA"].ToString();
                        break;

                }
            }
            WCnn.Close();

            // With no rows there is nothing to change or delete, so both buttons are hidden and
            // the grid stays disabled.
            if (dtDesc.Rows.Count == 0)
            {
                Modificar.Visible = false;
                Baja.Visible = false;
            }
            else
            {

                dtDesc.Enabled = true;
                // Buttons are only ever shown here. A user without the permission keeps them
                // hidden, as the designer left them.
                switch (WArchivo)
                {
                    case "T_PARTES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 51)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 50)) Modificar.Visible = true;
                        break;
                    case "T_CATEGORIAS":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 114)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 115)) Modificar.Visible = true;
                        break;
                    case "T_AUTOMOTORES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119)) Modificar.Visible = true;
                        break;
                    case "T_AUTORIZACIONES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 115)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 116)) Modificar.Visible = true;
                        break;
                    case "T_TRAMITE":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 74)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 75)) Modificar.Visible = true;
                        break;
                    case "T_NACIONALIDAD":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 57)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 58)) Modificar.Visible = true;
                        break;
                    case "PERFILES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 33)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 32)) Modificar.Visible = true;
                        break;
                    case "T_IMAGENES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 60)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 61)) Modificar.Visible = true;
                        break;
                    case "T_CERTIFICADOS":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 54)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 53)) Modificar.Visible = true;
                        break;
                    case "T_CERTIFICADOS_VEHICULOS":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 54)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 53)) Modificar.Visible = true;
                        break;
                    case "T_SOCIEDADES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 94)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 95)) Modificar.Visible = true;
                        break;
                    case "DICCIONARIO":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 105)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 106)) Modificar.Visible = true;
                        break;
                    case "T_ROLES_SOCIEDADES":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 97)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 98)) Modificar.Visible = true;
                        break;
                    case "T_ESCRITOS":
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124)) Baja.Visible = true;
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124)) Modificar.Visible = true;
                        break;
                }
                // Focusing the grid gives it a current cell, which raises dtDesc_CellEnter and so
                // records a row in WRow.
                dtDesc.Focus();
            }
        }
        
        /// <summary>
        /// Resets only the edit panel: fields cleared, panel disabled, confirm and cancel hidden.
        /// The grid and its rows are left as they are.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            Limpiar_Variables();
            Panel1.Text = "";
            Panel1.Enabled = false;
            Agregar.Visible = false;
            Cancelar.Visible = false;
        }

        /// <summary>
        /// Closes the form; nothing pending is written.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
     
        /// <summary>
        /// Starts an insert. It sets WTipo to "A" so that moving through the grid no longer copies
        /// rows into the fields, because dtDesc_CellEnter skips Cargo_Texto in this mode. For the
        /// certificate tables it enables the model combo so a version can be chosen for the new
        /// type.
        /// </summary>
        private void Alta_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox1.Enabled = true;
            textDesc2.Text = "";
            textDesc2.Enabled = true;
            textDesc3.Text = "";
        
            Panel1.Text = Alta.Text;
            Panel1.Enabled = true;
            WTipo = "A";
            Agregar.Text = "Alta";
            Agregar.Visible = true;
            Cancelar.Visible = true;
            if (WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = true;
            textBox1.Focus();
        }

        /// <summary>
        /// Starts an update of the row at WRow. WTipo is set to "M" before Cargo_Texto, so the
        /// certificate cases disable the combo, and the trámite radio set by Cargo_Texto does not
        /// reload the grid.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = true;
            textDesc2.Enabled = true;
            Panel1.Text = Modificar.Text;
            Panel1.Enabled = true;
            WTipo = "M";
            Cargo_Texto(); 
            Agregar.Text = "Modificar";
            Agregar.Visible = true;
            Cancelar.Visible = true;
            if (WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = false;
            textBox1.Focus();
        }

        /// <summary>
        /// Starts a delete of the row at WRow. The text boxes are disabled so the description shown
        /// is the one Borrar names in its prompt, and Cargo_Texto loads WID for the delete.
        /// </summary>
        private void Baja_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = false;
            textDesc2.Enabled = false;
            Panel1.Text = Baja.Text;
            Panel1.Enabled = true;
            WTipo = "B";
            Cargo_Texto();
            Agregar.Text = "Borrar";
            Agregar.Visible = true;
            Cancelar.Visible = true;
            if (WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = false;
            Agregar.Focus();
        }

        /// <summary>
        /// Copies the grid row at WRow into the edit controls and its C_ID into WID, which the
        /// update and delete statements then use. A negative WRow, as after a header click, hides
        /// the confirm and cancel buttons instead, and an empty grid changes nothing. It also shows
        /// those buttons, but they respond only once a toolbar button has enabled Panel1, which
        /// contains them.
        /// </summary>
        private void Cargo_Texto()
        {
            if (WRow < 0)
            {
                Agregar.Visible = false;
                Cancelar.Visible = false;
            }
            else
            {
                if (dtDesc.Rows.Count != 0)
                {
                       
                    // The C_ID text written by Cargo_Descripcion is parsed back to the int key.
                    WID = Convert.ToInt32(dtDesc.Rows[WRow].Cells["C_ID"].Value.ToString());
                    Agregar.Visible = true;
                    Cancelar.Visible = true;
                    textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString();

                    switch (WArchivo)
                    {
                        case "T_ROLES_SOCIEDADES":
                            // Restores the VENCIMIENTO flag from the "True" or "False" text in the
                            // CHECK1 cell.
                            checkBox1.Checked = Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK1"].Value.ToString());
                            break;
                        case "T_PARTES":
                            // The first ticked cell wins. If all five are false, as for CODIGO 0,
                            // no option is changed and the previous choice stays checked.
                            if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK1"].Value.ToString()))
                                OP1.Checked = true;
                            else
                                if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK2"].Value.ToString()))
                                OP2.Checked = true;
                            else
                                if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK3"].Value.ToString()))
                                OP3.Checked = true;
                            else
                                if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK4"].Value.ToString()))
                                OP4.Checked = true;
                            else
                                if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK5"].Value.ToString()))
                                OP5.Checked = true;
                            break;
                        case "T_CATEGORIAS":
                            break;
                        case "T_AUTOMOTORES":
                            break;
                        case "T_AUTORIZACIONES":
                            break;
                        case "T_SOCIEDADES":
                            textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                            textDesc3.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION3"].Value.ToString();
                            break;
                        case "DICCIONARIO":
                            textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                            break;
                        case "T_NACIONALIDAD":
                            textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                            textDesc3.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION3"].Value.ToString();
                            break;
                        case "T_TRAMITE":
                            // "1" selects WTipo1 and any other text WTipo2. The grid lists only
                            // the checked classification, so this normally sets the radio already
                            // checked, which raises no CheckedChanged.
                            if (dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString() == "1")
                            {
                                WTipo1.Checked = true;
                            }
                            else
                            {
                                WTipo2.Checked = true;
                            }
                                break;
                        case "T_ESCRITOS":
                            textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                            break;
                        case "T_CERTIFICADOS":
                            // Each row of this grid shows "description - version", built by
                            // Cargo_Descripcion, and the last " - " splits it, so a dash inside the
                            // description stays in it. For "Compraventa - Modelo A" the dash is at
                            // 12. Substring(0, 11) gives "Compraventa" without the space before the
                            // dash. The version name starts at 12 + 2 = 14, which skips the dash and
                            // the space after it.
                            Int32 WPos = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().LastIndexOf(" - ") + 1;
                            textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(0, WPos - 1);
                            // Selects each combo item in turn until its DESCRIPCION equals the
                            // version text after the dash. With no match the last item stays
                            // selected, and with an empty combo nothing is selected. Borrar later
                            // reads SelectedValue from this selection to find the version to
                            // delete.
                            for (int i = 0; i < comboModelo.Items.Count; i++)
                            {
                                comboModelo.SelectedIndex = i;
                                DataRowView drv = (DataRowView)comboModelo.SelectedItem;
                                DataRow WRow1 = drv.Row;
                                // For "Compraventa - Modelo A", 22 characters long with WPos 12,
                                // this compares against Substring(14, 22 - 12 - 2), which is
                                // Substring(14, 8) and gives "Modelo A".
                                if (WRow1["DESCRIPCION"].ToString() == dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(WPos + 2, dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Length - WPos - 2)) break;
                            }
                            // Only Alta leaves the model selectable; in Modificar and Baja the row
                            // keeps the version it was stored with.
                            if (WTipo != "A") comboModelo.Enabled = false; else comboModelo.Enabled = true;
                            break;
                        case "T_CERTIFICADOS_VEHICULOS":
                            // Same split as for T_CERTIFICADOS: the text before the last " - " is the
                            // description and the text after it is the model name.
                            WPos = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().LastIndexOf(" - ") + 1;
                            textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(0, WPos - 1);
                            // Same search as for T_CERTIFICADOS, over the C_TIPO 2 models loaded
                            // for this table.
                            for (int i = 0; i < comboModelo.Items.Count; i++)
                            {
                                comboModelo.SelectedIndex = i;
                                DataRowView drv = (DataRowView)comboModelo.SelectedItem;
                                DataRow WRow1 = drv.Row;
                                if (WRow1["DESCRIPCION"].ToString() == dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(WPos + 2, dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Length - WPos - 2)) break;
                            }
                            if (WTipo != "A") comboModelo.Enabled = false; else comboModelo.Enabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Raised whenever the current cell changes, by mouse or keyboard. It records the row and,
        /// while the grid is enabled and outside Alta, copies that row into the fields, so in
        /// Modificar and Baja moving through the grid changes the target row and WID.
        /// </summary>
        private void dtDesc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            WRow = e.RowIndex;
            if (dtDesc.Enabled)
            {
                if (WTipo != "A") Cargo_Texto();
            }
        }

        /// <summary>
        /// Each radio raises CheckedChanged both when it gains and when it loses the check, so one
        /// switch reloads the grid twice. Outside Modificar the grid follows the chosen
        /// classification; in Modificar it stays, so the radio only decides what the update writes.
        /// </summary>
        private void WTipo2_CheckedChanged(object sender, EventArgs e)
        {
            if (WTipo != "M") Cargo_Descripcion();
        }

        /// <summary>
        /// Same rule as WTipo2_CheckedChanged; the pair covers both directions of a switch.
        /// </summary>
        private void WTipo1_CheckedChanged(object sender, EventArgs e)
        {
            if (WTipo != "M") Cargo_Descripcion();
        }
        
        /// <summary>
        /// Records the clicked row without loading it. A header click stores -1, after which
        /// Modificar or Baja hides the confirm button instead of loading a row.
        /// </summary>
        private void dtDesc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            WRow = e.RowIndex;
        }

        private void dtDesc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }

    
}
