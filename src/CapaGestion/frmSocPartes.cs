/*
 * Edits one partner of a company: the constructor keeps the incoming row and whether role 1 is
 * taken, Load fills the role combo and, for an existing row, splits it on '♫' into the controls,
 * and each button leaves its answer in Program.Variables.WArray before closing. The caller reads
 * WArray after the form closes.
 */
using System;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    public partial class frmSocPartes : Form
    {
        string WFila;
        bool WRol1Ocupado;
        /// <summary>
        /// Both client keys stay "0" for a new partner and are passed back unchanged, since this
        /// form never edits them.
        /// </summary>
        string WC_Cliente_Parte = "0";
        string WC_Cliente = "0";

        /// <summary>
        /// fila "" = parte nueva; si no, las columnas de la grilla de partes de frmSociedades unidas
        /// con '♫' (COPIA, C_ROL_SOCIEDAD, CARGO, FEC_VTO_CARGO, APELLIDO, NOMBRES, SEXO,
        /// C_CLIENTE_PARTE, C_CLIENTE, ...). rol1Ocupado: otra parte ya tiene el rol 1.
        /// Devuelve en WArray: "" cancela, "B" borra; si no, los campos desde C_ROL_SOCIEDAD
        /// (parte nueva: precedidos por el valor de COPIA, porque se cargan desde la columna 0).
        /// </summary>
        public frmSocPartes(string fila, bool rol1Ocupado)
        {
            InitializeComponent();
            WFila = fila;
            WRol1Ocupado = rol1Ocupado;
        }

        private void frmSocPartes_Load(object sender, EventArgs e)
        {
            // Cleared first so that closing with the window button reads as a cancel.
            Program.Variables.WArray = "";
            Varias.Cargo_Combo(comboRol, "select C_ROL_SOCIEDADES AS C_ID, DESCRIPCION from T_ROLES_SOCIEDADES ORDER BY DESCRIPCION", "Roles Societarios");
            comboSexo.SelectedIndex = 0;
            FechaVto.Checked = false;

            if (WFila == "")
            {
                Borrar.Visible = false;
                return;
            }
            string[] campos = WFila.Split('♫');
            // Column 2 (CARGO) is not read, because the description is taken from comboRol.Text
            // when accepting.
            comboRol.SelectedValue = Convert.ToInt32(campos[1]);
            if (campos[3] != "")
            {
                FechaVto.Value = Convert.ToDateTime(campos[3]);
                FechaVto.Checked = true;
            }
            textApellido.Text = campos[4];
            textNombres.Text = campos[5];
            // Only "F" selects index 1; any other value falls back to index 0.
            comboSexo.SelectedIndex = campos[6] == "F" ? 1 : 0;
            WC_Cliente_Parte = campos[7] == "" ? "0" : campos[7];
            WC_Cliente = campos[8] == "" ? "0" : campos[8];
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // The role is compared as the string "1", so only that key is blocked when another
            // partner holds it.
            if (WRol1Ocupado && Convert.ToString(comboRol.SelectedValue) == "1")
            {
                MessageBox.Show("El cargo " + comboRol.Text + " ya está asignado a otra parte", "Validación Partes");
                return;
            }
            if (textApellido.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el Apellido", "Validación Partes");
                textApellido.Focus();
                return;
            }
            // An unchecked date travels as an empty field; a checked one is written with the
            // current culture's short date format.
            string fecha = FechaVto.Checked ? FechaVto.Value.ToShortDateString() : "";
            // Example: role 3 with no date, apellido "perez" and nombres "juan" gives "3♫<role
            // text>♫♫PEREZ♫JUAN♫<sex text>♫0♫0".
            Program.Variables.WArray = Convert.ToString(comboRol.SelectedValue) + "♫" + comboRol.Text + "♫" + fecha + "♫" + textApellido.Text.Trim().ToUpper() + "♫" + textNombres.Text.Trim().ToUpper()
                + "♫" + comboSexo.Text + "♫" + WC_Cliente_Parte + "♫" + WC_Cliente;
            if (WFila == "")
                Program.Variables.WArray = "False♫" + Program.Variables.WArray;
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // "B" tells the caller to remove the row; it is set regardless of what the controls
            // hold.
            Program.Variables.WArray = "B";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            Close();
        }
    }
}
