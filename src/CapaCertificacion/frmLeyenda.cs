using System;
using System.Windows.Forms;

namespace ZalveNo.CapaCertificacion
{
    /// <summary>
    /// Nota de representación de una parte (tipo "F" persona física, "J" jurídica). Se abre no
    /// modal; al cerrar, Program.Variables.WLeyenda1 tiene el texto aceptado o el original.
    /// </summary>
    public partial class frmLeyenda : Form
    {
        string WLeyenda = "";

        public frmLeyenda(string leyenda, string tipo)
        {
            InitializeComponent();
            WLeyenda = leyenda;
            Program.Variables.WLeyenda1 = leyenda;
            textLeyenda.Text = leyenda;
            this.Text = "Nota de representación - Persona " + (tipo == "J" ? "Jurídica" : "Física");
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            Program.Variables.WLeyenda1 = textLeyenda.Text.Trim();
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Program.Variables.WLeyenda1 = WLeyenda;
            Close();
        }
    }
}
