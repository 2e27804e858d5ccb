/*
 * Shows a text in a multiline box for editing and returns the result through
 * Program.Variables.WArray, which holds the edited text after Aceptar and the starting text
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace ZalveNo.CapaGestion
{
    public partial class frmAmpliaTxt : Form
    {
        string WTexto;

        public frmAmpliaTxt(string texto, string titulo)
        {
            InitializeComponent();
            WTexto = texto;
            textBox1.Text = texto;
            this.Text = titulo;
            // El que llama siempre lee WArray: al cancelar queda el texto original.
            Program.Variables.WArray = texto;
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = textBox1.Text;
            // Only an owner implementing IForm gets the text pushed back; other callers must read
            // WArray.
            if (Owner is IForm) ((IForm)Owner).cambiarTexto(textBox1.Text);
            Close();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Program.Variables.WArray = WTexto;
            Close();
        }
    }
}
