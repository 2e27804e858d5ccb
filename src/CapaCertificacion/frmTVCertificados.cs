/*
 * A settings form for one certificate row. It shows checkbox trees of the bit columns of
 * T_CERTIFICADOS and, for type "V", also of T_CERTIFICADOS_VEHICULOS. Load reads TIPO and
 * DESCRIPCION for the row picked by C_TIPO and C_VERSION_CERTIFICADO, then fills the trees; each
 * node is a described bit column, checked when that column is true. Confirmar writes every node's
 * state back as 1 or 0 and closes; Salir closes without writing. The field WTIPO, set in Load,
 * decides in both Load and Confirmar whether the vehicle table takes part.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    public partial class frmTVCertificados : Form
    {
        /// <summary>
        /// WWidth keeps the designer width so Load can restore it for type "V". WTIPO stays empty
        /// when no row matches, which sends Load and Confirmar down the non-vehicle path.
        /// </summary>
        private int WC_TIPO = 0, WC_VERSION = 0, WWidth = 0;
        private string WTIPO = "";

        /// <summary>
        /// C_TIPO and C_VERSION pick the T_CERTIFICADOS row; the vehicle table is matched by C_TIPO
        /// alone.
        /// </summary>
        public frmTVCertificados(int C_TIPO, int C_VERSION)
        {
            InitializeComponent();
            WC_TIPO = C_TIPO;
            WC_VERSION = C_VERSION;
            // Read after InitializeComponent, so this is the full two-tree width built for a
            // 644-pixel client area.
            WWidth = this.Width;
        }

        private void frmTVCertificados_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataReader dr = null;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select TIPO, DESCRIPCION from T_CERTIFICADOS WHERE C_TIPO = " + WC_TIPO + " AND C_VERSION_CERTIFICADO = " + WC_VERSION, cnn);
            cnn.Open();
            dr = cmd.ExecuteReader();
            // If several rows match, the last one read sets the label and WTIPO; if none match,
            // label1 keeps its designer text.
            while (dr.Read())
            {
                label1.Text = dr["DESCRIPCION"].ToString();
                WTIPO = dr["TIPO"].ToString();
            }
            cnn.Close();
            // Any type other than "V" shows only the left tree, and 326 pixels is wide enough for
            // it, since that tree spans x 3 to 308.
            if (WTIPO != "V")
            {
                Cargo_Lista();
                ListR1.Visible = false;
                label2.Visible = false;
                this.Width = 326;
            }
            else
            {
                ListR1.Visible = true;
                label2.Visible = true;
                this.Width = WWidth;
                // The certificate list is loaded before the vehicle list, both into trees already
                // made visible.
                Cargo_Lista();
                Cargo_Lista_Vehiculo();
            }
        }

        /// <summary>
        /// Builds ListR in two passes per bit column. First it reads the column's extended
        /// properties and adds a node keyed by the column name, with the property value as its
        /// text. Then it reads the selected row and checks that node when the column holds true.
        /// Columns without an extended property get no node, so they never reach the UPDATE in
        /// Confirmar.
        /// </summary>
        private void Cargo_Lista()
        {
            // Clearing first keeps the keys unique, since nodes are looked up and written back by
            // column name.
            ListR.Nodes.Clear();
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlConnection cnnMaster = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataReader dr = null;
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'T_CERTIFICADOS' AND DATA_TYPE = 'bit'", cnnMaster);
                cnnMaster.Open();
                cmd.ExecuteNonQuery();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A second connection is needed because dr still holds an open reader on
                    // cnnMaster, and a connection without MARS allows one active reader.
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                    DataTable dtC = new DataTable();
                    System.Data.SqlClient.SqlDataReader drC = null;
                    string query1 = "select sysobj.[name] as objname, syscol.[name] as colname, sysexp.[name] as propname,  sysexp.[value] as propval " +
                          "from sys.extended_properties sysexp " +
                          "inner join sys.objects sysobj on sysobj.[object_id] = sysexp.major_id " +
                          "left outer join sys.columns syscol on syscol.[object_id] = sysobj.[object_id]  and syscol.[column_id] = sysexp.minor_id " +
                          "where sysexp.class = 1 and sysobj.[name] = 'T_CERTIFICADOS' and syscol.[name] = @col";
                    System.Data.SqlClient.SqlCommand cmdP = new System.Data.SqlClient.SqlCommand(query1, cn);
                    cmdP.Parameters.AddWithValue("@col", dr["COLUMN_NAME"].ToString());
                    cn.Open();
                    cmdP.ExecuteNonQuery();
                    drC = cmdP.ExecuteReader();
                    while (drC.Read())
                    {
                        // The ContainsKey guard keeps the first property value when a column has
                        // several extended properties.
                        if (!ListR.Nodes.ContainsKey(dr["COLUMN_NAME"].ToString())) ListR.Nodes.Add(dr["COLUMN_NAME"].ToString(), drC["propval"].ToString());
                    }
                    cn.Close();
                    // The row is read again for each column, and only the current column's value
                    // is used from it.
                    cmdP = new System.Data.SqlClient.SqlCommand("SELECT * FROM T_CERTIFICADOS WHERE C_TIPO = " + WC_TIPO + " AND C_VERSION_CERTIFICADO = " + WC_VERSION, cn);
                    cn.Open();
                    cmdP.ExecuteNonQuery();
                    drC = cmdP.ExecuteReader();
                    while (drC.Read())
                    {
                        // The node was added in the loop above only if the column has a description
                        // (extended property), so it is looked up by column name and a column
                        // without a node is skipped.
                        if (Convert.ToBoolean(drC[dr["COLUMN_NAME"].ToString()].ToString()) && ListR.Nodes.ContainsKey(dr["COLUMN_NAME"].ToString())) ListR.Nodes[dr["COLUMN_NAME"].ToString()].Checked = true;
                    }
                    cn.Close();
                }
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cnnMaster != null)
                {
                    cnnMaster.Close();
                }
            }
        }

        /// <summary>
        /// Same two-pass build as Cargo_Lista, but for ListR1 and T_CERTIFICADOS_VEHICULOS matched
        /// by C_TIPO. If no row exists for the type, it first inserts one holding only C_TIPO. This
        /// gives both the checkbox read and the later UPDATE in Confirmar a row to work on.
        /// </summary>
        private void Cargo_Lista_Vehiculo()
        {
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlConnection cnnMaster = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            System.Data.SqlClient.SqlDataReader dr = null;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select * from T_CERTIFICADOS_VEHICULOS WHERE C_TIPO = " + WC_TIPO, cnnMaster);
            cnnMaster.Open();
            dr = cmd.ExecuteReader();
            // HasRows is checked while the reader is open; closing the connection next also ends
            // that reader before the INSERT reuses it.
            if (!dr.HasRows)
            {
                cnnMaster.Close();
                string query = "INSERT INTO T_CERTIFICADOS_VEHICULOS (C_TIPO) VALUES (" + WC_TIPO + ")";
                cmd = new System.Data.SqlClient.SqlCommand(query, cnnMaster);
                cnnMaster.Open();
                cmd.ExecuteNonQuery();
            }
            cnnMaster.Close();
            // Cleared only after any insert, so the nodes below reflect the row that now exists.
            ListR1.Nodes.Clear();
            dt = new DataTable();
            // A fresh connection object is used for the column scan, separate from the one used
            // for the existence check.
            cnnMaster = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            dr = null;
            try
            {
                cmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'T_CERTIFICADOS_VEHICULOS' AND DATA_TYPE = 'bit'", cnnMaster);
                cnnMaster.Open();
                cmd.ExecuteNonQuery();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                    DataTable dtC = new DataTable();
                    System.Data.SqlClient.SqlDataReader drC = null;
                    string query1 = "select sysobj.[name] as objname, syscol.[name] as colname, sysexp.[name] as propname,  sysexp.[value] as propval " +
                              "from sys.extended_properties sysexp " +
                              "inner join sys.objects sysobj on sysobj.[object_id] = sysexp.major_id " +
                              "left outer join sys.columns syscol on syscol.[object_id] = sysobj.[object_id]  and syscol.[column_id] = sysexp.minor_id " +
                              "where sysexp.class = 1 and sysobj.[name] = 'T_CERTIFICADOS_VEHICULOS' and syscol.[name] = @col";
                    System.Data.SqlClient.SqlCommand cmdP = new System.Data.SqlClient.SqlCommand(query1, cn);
                    cmdP.Parameters.AddWithValue("@col", dr["COLUMN_NAME"].ToString());
                    cn.Open();
                    cmdP.ExecuteNonQuery();
                    drC = cmdP.ExecuteReader();
                    while (drC.Read())
                    {
                        if (!ListR1.Nodes.ContainsKey(dr["COLUMN_NAME"].ToString())) ListR1.Nodes.Add(dr["COLUMN_NAME"].ToString(), drC["propval"].ToString());
                    }
                    cn.Close();
                    cmdP = new System.Data.SqlClient.SqlCommand("SELECT * FROM T_CERTIFICADOS_VEHICULOS WHERE C_TIPO = " + WC_TIPO, cn);
                    cn.Open();
                    cmdP.ExecuteNonQuery();
                    drC = cmdP.ExecuteReader();
                    while (drC.Read())
                    {
                        // Same lookup as the requester list: nodes exist only for described
                        // columns, so the node is found by column name and an undescribed column
                        // is skipped.
                        if (Convert.ToBoolean(drC[dr["COLUMN_NAME"].ToString()].ToString()) && ListR1.Nodes.ContainsKey(dr["COLUMN_NAME"].ToString())) ListR1.Nodes[dr["COLUMN_NAME"].ToString()].Checked = true;
                    }
                    cn.Close();
                }
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cnnMaster != null)
                {
                    cnnMaster.Close();
                }
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns every node of ListR into a "[column] = 1 or 0" pair, in tree order, joined by
        /// commas. For example, nodes A checked and B unchecked give "[A] = 1,[B] = 0". Doubling
        /// "]" keeps a column name inside its brackets. Unchecked nodes are written as 0 as well,
        /// so the whole described set is overwritten, not just the changes.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            string query = "";
            int i = 0;
            for (; i < ListR.Nodes.Count; i++)
            {
                // The comma goes before each pair except the first, so the list never starts or
                // ends with a separator.
                if (query != "") query += ",";
                if (ListR.Nodes[i].Checked) query += "[" + ListR.Nodes[i].Name.Replace("]", "]]") + "]" + " = " + 1;
                else query += "[" + ListR.Nodes[i].Name.Replace("]", "]]") + "]" + " = " + 0;
            }
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            cnn.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd = new System.Data.SqlClient.SqlCommand("UPDATE T_CERTIFICADOS SET " + query + " WHERE C_TIPO = " + WC_TIPO + " AND C_VERSION_CERTIFICADO = " + WC_VERSION, cnn);
            cmd.ExecuteNonQuery();
            cnn.Close();
            // The vehicle row is written only when Load found type "V", which is exactly when
            // ListR1 was filled.
            if (WTIPO == "V")
            {
                query = "";
                i = 0;
                for (; i < ListR1.Nodes.Count; i++)
                {
                    if (query != "") query += ",";
                    if (ListR1.Nodes[i].Checked) query += "[" + ListR1.Nodes[i].Name.Replace("]", "]]") + "]" + " = " + 1;
                    else query += "[" + ListR1.Nodes[i].Name.Replace("]", "]]") + "]" + " = " + 0;
                }
                cnn = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                cnn.Open();
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd = new System.Data.SqlClient.SqlCommand("UPDATE T_CERTIFICADOS_VEHICULOS SET " + query + " WHERE C_TIPO = " + WC_TIPO, cnn);
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
            // Reached only after both updates succeed; an exception from either leaves the form
            // open.
            this.Close();
        }

    }
}
