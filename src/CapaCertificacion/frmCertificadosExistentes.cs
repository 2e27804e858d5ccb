

/*
 * Shows the certificate catalogue as a tree and, depending on the mode string passed to the
 * constructor, either opens a certificate's structure for editing or opens a certificate for use.
 * The mode is kept in WTipo, which the load handler checks to decide, together with user
 * permissions, whether the two add/modify buttons appear, and the double-click handler checks
 * again on each click. Cargo_Certificados fills the tree from the database, and its node keys pack
 * the version code and type code as two three-digit fields, which the double-click handler slices
 * back apart. Both add/modify dialogs reload the tree when they close.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Media;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;

using AForge.Video.DirectShow;
using AForge.Video;

using System.Data.SqlClient;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Diagnostics.Eventing.Reader;



    namespace ZalveNo.CapaCertificacion
{
    public partial class frmCertificadosExistentes : Form
    {

        /// <summary>
        /// Mode from the constructor; only "ABM" is tested, and any other value means selection
        /// mode.
        /// </summary>
        String WTipo = "";
        public frmCertificadosExistentes(String Tipo)
        {
            InitializeComponent();
            WTipo = Tipo;
            if (WTipo == "ABM")
                Text = "Estructura Certificaciones de ";
            else
                Text = "Selección de Certificación";

           
        }

        private void frmCertificadosExistenes_Load(object sender, EventArgs e)
        {
            Cargo_Certificados();
            if (WTipo == "ABM")
            {
                // Any one of permissions 52, 53 or 54 is enough to show both add/modify buttons;
                // outside "ABM" mode they stay hidden as the designer leaves them.
                if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 52) || Clases.Varias.Permiso(Program.Variables.WC_Usuario, 53) || Clases.Varias.Permiso(Program.Variables.WC_Usuario, 54))
                {
                    Alta.Visible = true;
                    AltaVehiculos.Visible = true;
                }
            }
        }

        private void Cargo_Certificados()
        {
             // Clearing first lets this run again after an add/modify dialog closes without
             // duplicating nodes.
             ListPermisos.Nodes.Clear();


            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);

            SqlDataReader Reader = null;

             
            try
            {
                // The join with NOTARIOS keeps only certificates whose version appears there, and
                // GROUP BY collapses the repeated rows that join can give. Ordering by TIPO keeps
                // rows of one TIPO together, which the grouping below relies on.
                String Q = "SELECT  T_VERSION_CERTIFICACION.DESCRIPCION AS DESC2, TIPO, T_CERTIFICADOS.C_TIPO,  T_CERTIFICADOS.descripcion AS DESC1, T_CERTIFICADOS.C_VERSION_CERTIFICADO " +
                "FROM T_CERTIFICADOS,T_VERSION_CERTIFICACION, NOTARIOS WHERE T_VERSION_CERTIFICACION.C_VERSION = T_CERTIFICADOS.C_VERSION_CERTIFICADO and T_VERSION_CERTIFICACION.c_tipo=1  AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = NOTARIOS.C_VERSION_CERTIFICADO " +
                "GROUP BY T_VERSION_CERTIFICACION.DESCRIPCION, TIPO, T_CERTIFICADOS.C_TIPO,  T_CERTIFICADOS.descripcion, T_CERTIFICADOS.C_VERSION_CERTIFICADO ORDER BY TIPO, T_CERTIFICADOS.C_TIPO";
                SqlCommand sqlCommand = new SqlCommand(Q, cn);
                cn.Open();
                sqlCommand.ExecuteNonQuery();
                Reader = sqlCommand.ExecuteReader();
                // i counts the root nodes added so far, so Nodes[i-1] is the most recent root.
                int i = 0;
                String Tipo = "";
                while (Reader.Read()) {

                    if (Reader["TIPO"].ToString() == "C")
                    {
                      Tipo = Reader["TIPO"].ToString();
                        // Key example: version 2 and type 15 give "002" + "015" = "002015"; the
                        // text is the version description, "- ", then the certificate description.
                        ListPermisos.Nodes.Add(Reader["C_VERSION_CERTIFICADO"].ToString().PadLeft(3, '0') + Reader["C_TIPO"].ToString().PadLeft(3, '0'), Reader["DESC2"].ToString() + "- " + Reader["DESC1"].ToString());
                        i++;
                    }
                    else
                    {
                    
                        // Each new TIPO other than "C" opens a root keyed "0" and captioned
                        // Vehículos; later rows of that same TIPO become its children.
                        if (Reader["TIPO"].ToString() != Tipo) 
                        {
                            Tipo = Reader["TIPO"].ToString();
                            ListPermisos.Nodes.Add("0", "Vehículos");
                            
                            i++;
                            ListPermisos.Nodes[i-1].Nodes.Add(Reader["C_VERSION_CERTIFICADO"].ToString().PadLeft(3, '0') + Reader["C_TIPO"].ToString().PadLeft(3, '0'), Reader["DESC2"].ToString() + "- " + Reader["DESC1"].ToString());
                        }
                        else
                            ListPermisos.Nodes[i-1].Nodes.Add(Reader["C_VERSION_CERTIFICADO"].ToString().PadLeft(3, '0') + Reader["C_TIPO"].ToString().PadLeft(3, '0'), Reader["DESC2"].ToString() + "- " + Reader["DESC1"].ToString());

                    }
                    }
            }
            finally
            {
                if (Reader != null)
                {
                    Reader.Close();
                }

                if (cn != null)
                {
                    cn.Close();
                }
            }



        }

        private void Alta_Click(object sender, EventArgs e)
        {
            // Modal add/modify dialog on the given table; its FormClosed reloads the tree so
            // changes appear.
            ZalveNo.CapaCertificacion.frmArchivos Form1 = new ZalveNo.CapaCertificacion.frmArchivos("T_CERTIFICADOS");
            Form1.FormClosed += Formularios_FormClosed;
            Form1.ShowDialog(this);
        }

        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
               Cargo_Certificados();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AltaVehiculos_Click(object sender, EventArgs e)
        {
            // Same flow as Alta_Click, on the vehicle certificates table.
            ZalveNo.CapaCertificacion.frmArchivos Form1 = new ZalveNo.CapaCertificacion.frmArchivos("T_CERTIFICADOS_VEHICULOS");
            Form1.FormClosed += Formularios_FormClosed;
            Form1.ShowDialog(this);
        }

        private void ListPermisos_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
             // In "ABM" mode the group node "0" is ignored, and a certificate key is split into
             // type (last three digits) and version (first three), so "002015" gives 15 and 2.
             if (WTipo == "ABM")
            {
                if (e.Node.Name != "0")
                {
                    ZalveNo.CapaCertificacion.frmTVCertificados Form1 = new ZalveNo.CapaCertificacion.frmTVCertificados(Convert.ToInt32(e.Node.Name.Substring(3, 3)), Convert.ToInt32(e.Node.Name.Substring(0, 3)));
                    Form1.ShowDialog(this);
                }
            }
            else

            { 
                // In selection mode the Vehículos group node is not a certificate, so nothing
                // opens.
                if (e.Node.Name == "0")
                    return;

                DataTable dt = new DataTable();
                SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);

                SqlDataReader Reader = null;
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM T_CERTIFICADOS WHERE C_TIPO = " + Convert.ToInt32(e.Node.Name.Substring(3, 3)) + " AND C_VERSION_CERTIFICADO"
                    + "= " + Convert.ToInt32(e.Node.Name.Substring(0, 3)), cn);
                cn.Open();
                sqlCommand.ExecuteNonQuery();

                Reader = sqlCommand.ExecuteReader();

                if (Reader.HasRows)
                {

                    Reader.Read();
                    // Vehicle certificates ("V") open nothing in selection mode.
                    if (Reader["TIPO"].ToString() == "V")
                    {
                        cn.Close();
                        return;
                    }


                    cn.Close();
                    // The whole key is passed as one number, so "002015" becomes 2015.
                    ZalveNo.CapaCertificacion.frmCertificadoL Form1 = new ZalveNo.CapaCertificacion.frmCertificadoL(Convert.ToInt32(e.Node.Name), 0, 0, 0);
                    Form1.ShowDialog();
                }

                cn.Close();
            }
    }

        private void Visualizacion_Click(object sender, EventArgs e)
        {
            // Opens the viewing form modally; its button is never hidden here, so it works in both
            // modes.
            ZalveNo.CapaCertificacion.frmTVCertificadosVisualizacion Form1 = new ZalveNo.CapaCertificacion.frmTVCertificadosVisualizacion();
            Form1.ShowDialog(this);

        }
    }
}
