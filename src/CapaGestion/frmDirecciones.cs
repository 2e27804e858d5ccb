/*
 * Edits one address and returns the result through the shared Program.Variables.WArray string
 * rather than a return value. Load fills the type and province combos from the database; when
 * editing, it splits the incoming row on '♫' and fills the fields. Aceptar, Borrar and Salir each
 * set WArray before closing. The postal-code lookup opens frmCPostal modally and reads its answer
 * from that same WArray, so the handler must copy the value and clear it.
 */
using System;
using System.Windows.Forms;
using ZalveNo.Clases;

namespace ZalveNo.CapaGestion
{
    public partial class frmDirecciones : Form
    {
        string WFila;

        /// <summary>
        /// fila "" = dirección nueva; si no, los campos de la fila de la grilla de direcciones
        /// unidos con '♫' (TIPO, CALLE, NUMERO, PISO_DEP, C_POSTAL, LOCALIDAD, PARTIDO, PROVINCIA,
        /// C_DIRECCION, C_PROVINCIA). Devuelve en WArray: "" cancela, "B" borra, o los mismos
        /// campos en ese orden.
        /// </summary>
        public frmDirecciones(string fila)
        {
            InitializeComponent();
            WFila = fila;
        }

        private void frmDirecciones_Load(object sender, EventArgs e)
        {
            // Cleared first so that closing with the window's own close box, which sets nothing,
            // reads as a cancel to the caller.
            Program.Variables.WArray = "";
            Varias.Cargo_Combo(comboTipo, "select C_DIRECCION AS C_ID, DESCRIPCION from T_DIRECCIONES ORDER BY DESCRIPCION", "Tipo de Dirección");
            Varias.Cargo_Combo(comboProvincia, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIAS");
            // Province id 1 is the default for a new address; an edited row replaces it from
            // campos[9] below.
            comboProvincia.SelectedValue = 1;

            if (WFila == "")
            {
                // A new address has nothing to delete, so the delete button is hidden and the
                // fields stay empty.
                Borrar.Visible = false;
                return;
            }
            // campos[0] and campos[7], the type and province names, are not read, because the
            // combos are selected by their ids in campos[8] and campos[9].
            string[] campos = WFila.Split('♫');
            textCalle.Text = campos[1];
            textNumero.Text = campos[2];
            textPiso.Text = campos[3];
            textCPostal.Text = campos[4];
            textLocalidad.Text = campos[5];
            textPartido.Text = campos[6];
            comboTipo.SelectedValue = Convert.ToInt32(campos[8]);
            comboProvincia.SelectedValue = Convert.ToInt32(campos[9]);
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // The street is the only required field; number, floor and the rest may be empty.
            if (textCalle.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar la Calle", "Validación Dirección");
                textCalle.Focus();
                return;
            }
            // Rebuilds the ten fields in the order Load reads them. Slots 0 and 7 hold the combo
            // display text, the middle slots hold the trimmed text fields, and slots 8 and 9 hold
            // the combo ids.
            Program.Variables.WArray = comboTipo.Text + "♫" + textCalle.Text.Trim() + "♫" + textNumero.Text.Trim() + "♫" + textPiso.Text.Trim() + "♫" + textCPostal.Text.Trim()
                + "♫" + textLocalidad.Text.Trim() + "♫" + textPartido.Text.Trim() + "♫" + comboProvincia.Text + "♫" + Convert.ToString(comboTipo.SelectedValue) + "♫" + Convert.ToString(comboProvincia.SelectedValue);
            Close();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "B";
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = "";
            Close();
        }

        /// <summary>
        /// Busca el código postal de la dirección en frmCPostal (provincia|partido|localidad|calle).
        /// </summary>
        private void BuscarCP_Click(object sender, EventArgs e)
        {
            // Sends the province id, not its name, ahead of the trimmed partido, localidad and
            // calle.
            frmCPostal frm = new frmCPostal(Convert.ToString(comboProvincia.SelectedValue) + "|" + textPartido.Text.Trim() + "|" + textLocalidad.Text.Trim() + "|" + textCalle.Text.Trim());
            frm.FormClosed += new FormClosedEventHandler(frmCPostal_FormClosed);
            frm.ShowDialog();
        }

        private void frmCPostal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a non-empty answer overwrites the postal code. WArray is then reset so the
            // lookup's value is not left as this form's own result if it closes without Aceptar.
            if (Program.Variables.WArray != "")
                textCPostal.Text = Program.Variables.WArray;
            Program.Variables.WArray = "";
        }
    }
}
