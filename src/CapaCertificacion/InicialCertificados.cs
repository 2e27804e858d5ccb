/*
 * Main certification window. On load it reads two encrypted one-line files: a session file in the
 * user's Personal folder and a connection file beside the executable. From them it fills the
 * shared Program.Variables with the user code, entry date and connection string, then builds menus
 * from the REGISTROS table and hides items by user permission. Each register menu item carries "A"
 * plus the register code in its Name; the click handlers strip that first character and pass the
 * number to the form they open. The dashboard form frmCertificados is embedded in panel1, and the
 * session file is deleted when the window closes.
 */
using System;
using System.Windows.Forms;
using ZalveNo.Clases;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using ZalveNo.CapaGestion;

namespace ZalveNo.CapaCertificacion { 
  public partial class InicialCertificados : Form {
    /// <summary>
    /// Holds the code of the register last chosen under Parametros; itemParametros_Click is the
    /// only place in this class that sets it.
    /// </summary>
    private string Registro = "";
    public InicialCertificados() { InitializeComponent(); }

    /// <summary>
    /// Load must finish the shared setup before any menu handler runs, since those handlers and the
    /// child forms use the connection string and user code set here.
    /// </summary>
    private void frmZalveNo_Load(object sender, EventArgs e) {
        // The file's presence gates the whole module: without it the licence message is shown and
        // none of the setup below runs.
        string wruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\TCertIAN.txt";
        if (!System.IO.File.Exists(wruta)) {
          MessageBox.Show("Su escribanía no está habilitada para utilizar módulo de CERTIFICACION." + Environment.NewLine +
        "Para solicitar licencia comuniquesé con RALRENOR. "   + Environment.NewLine +
        "Enviar e.mail sistemas@ralrenor.example", "Licencia CERTIFICACION");
            // Closed once Load has returned: Mono disposes a form closed inside its own Load.
            BeginInvoke((Action)Close);
        } else {
          // Only the first line matters: it is decrypted and kept in sOutput, while any later
          // lines are read and discarded.
          StreamReader objReader = new StreamReader(wruta);
          string sLine = "";
          string sOutput = "";
        int contLinea = 0;
        while (sLine != null) {
            contLinea += 1;
            sLine = objReader.ReadLine();
            if (sLine != null) {
              switch (contLinea) {
          case 1:
            sOutput = ZalveNo.Clases.EncMG.Desencriptar(sLine).Trim();
            break;
          case 2:
            break;
              }
            }
        }
        string sLine2 = objReader.ReadToEnd();
        objReader.Close();
        char delimiter = '|';
        // The decrypted line is pipe-separated: field 0 user code, field 1 entry date, field 2
        // text for the right-aligned label. Fields past index 2 are ignored, and a missing field
        // leaves its value unset.
        string[] substrings = sOutput.Split(delimiter); ;
        int ContItem = 0;
        foreach (var substring in substrings) {
          switch (ContItem) {
            case 0:
              // Convert.ToInt16 throws on a non-numeric or out-of-range field, and that exception
              // leaves Load.
              Program.Variables.WC_Usuario = Convert.ToInt16(substring);
              break;
                case 1:
              // Convert.ToDateTime parses the field with the current culture; the raw text, not
              // the parsed date, goes into the title.
              Program.Variables.WFechaIngreso = Convert.ToDateTime(substring);
              this.Text = "Certificación de Firmas - Ingreso " + substring;
              break;
                case 2:
              LEscribanía.Text = substring;
              break;
          }
          ContItem += 1;
        }
        // The second file has the same layout, but only field 0 is kept, and it becomes the SQL
        // Server connection string used by every query in this form.
        wruta = Path.GetDirectoryName(Application.ExecutablePath) + Convert.ToString("\\TEXTOSQL.txt");
        objReader = new StreamReader(wruta);
        sLine = "";
        sOutput = "";
          contLinea = 0;
          while (sLine != null) {
            contLinea += 1;
            sLine = objReader.ReadLine();
            if (sLine != null) {
              switch (contLinea) {
                case 1:
                  sOutput = ZalveNo.Clases.EncMG.Desencriptar(sLine).Trim();
                  break;
                case 2:
                  break;
              }
            }
          }
          sLine2 = objReader.ReadToEnd();
          substrings = sOutput.Split(delimiter);
        ContItem = 0;
        foreach (var substring in substrings) {
          switch (ContItem) {
            case 0:
              Program.Variables.WBaseMG = substring;
              break;
          }
          ContItem += 1;
        }
        // Looks up the user by code with a parameter and appends APYNOM to the title already
        // holding the entry date.
        SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
        string Wsql = "SELECT * from USUARIOS WHERE C_USUARIO = @usuario";
        SqlCommand Cmd = new SqlCommand(Wsql, cnn);
        Cmd.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario.ToString());
        System.Data.SqlClient.SqlDataReader objReader3 = null;
        cnn.Open();
        objReader3 = Cmd.ExecuteReader();
        objReader3.Read();
        Text += " - " + objReader3["APYNOM"];
        cnn.Close();
        // Menus are filled before the permission checks, so hiding a parent button also hides the
        // register items added under it.
        Cargo_BRegistros();
        // The checks only hide, never show. Parametros stays visible only if both 111 and 110 are
        // granted, and CajaCert needs 110.
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 111)) Parametros.Visible = false;
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 110)) CajaCert.Visible = false;
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 110)) Parametros.Visible = false;
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 93)) Consulta.Visible = false;
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 119)) Automotores.Visible = false;
        // Herramientas disappears only when the user lacks all four of 52, 53, 54 and 119.
        if (!Varias.Permiso(Program.Variables.WC_Usuario, 52) &&
            !Varias.Permiso(Program.Variables.WC_Usuario, 53) &&
            !Varias.Permiso(Program.Variables.WC_Usuario, 54) && !Varias.Permiso(Program.Variables.WC_Usuario, 119)) Herramientas.Visible = false;
        // The first four folders have no trailing backslash and the last three end with one, so
        // code that appends file names must match each form.
        Program.Variables.WDocAsuntos = Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos";
        Program.Variables.WPDF = Path.GetDirectoryName(Application.ExecutablePath) + @"\PDF";
        Program.Variables.WDOC = Path.GetDirectoryName(Application.ExecutablePath) + @"\DOC";
        Program.Variables.WDocMG = Path.GetDirectoryName(Application.ExecutablePath) + @"\DocMG";
        Program.Variables.WImagenesMG = Application.StartupPath + @"\Imagenes\";
        Program.Variables.WImagenesHMG = Application.StartupPath + @"\ImagenesH\";
        Program.Variables.WDocumentosVarios = Application.StartupPath + @"\Documentos Varios\";
        // TopLevel false lets a Form be added to panel1.Controls as a child control, and Dock Fill
        // makes it take the panel's area; panel1.Tag keeps a reference to it.
        frmCertificados frm = new frmCertificados();
        frm.TopLevel = false;
        frm.Dock = DockStyle.Fill;
        panel1.Controls.Add(frm);
        panel1.Tag = frm;
        frm.Show();
  }
}



 
    /// <summary>
    /// Opens frmValores for the clicked register without blocking, unlike the other handlers, which
    /// use ShowDialog. The name "A12" gives Substring(1, 2) = "12", so the code is 12.
    /// </summary>
    private void itemParametros_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      ToolStripMenuItem Pitem = sender as ToolStripMenuItem;
      Registro = Pitem.Name.ToString().Substring(1, Pitem.Name.Length - 1).Trim();
      frmValores frm = new frmValores((int)Convert.ToInt32((Pitem.Name.ToString().Substring(1, Pitem.Name.Length - 1).Trim())));
      frm.Show();
    }
    /// <summary>
    /// Builds one menu item per register row, in ascending register order, under each of Consulta,
    /// CajaCert, BFoliosF, BFoliosA and Parametros. Each item is named "A" plus the register code so the click
    /// handlers can recover the code from the name.
    /// </summary>
    private void Cargo_BRegistros() {
      string strsql = "";
      SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
      strsql = "SELECT C_REGISTRO From REGISTROS ORDER BY C_REGISTRO";
      SqlCommand cmd = new SqlCommand(strsql, cnn);
      SqlDataReader objReader = null;
      cnn.Open();
      objReader = cmd.ExecuteReader();
      ToolStripMenuItem itemR = new ToolStripMenuItem();
      ToolStripMenuItem itemCR = new ToolStripMenuItem();
      ToolStripMenuItem itemFR = new ToolStripMenuItem();
      ToolStripMenuItem itemFCF = new ToolStripMenuItem();
      ToolStripMenuItem itemAFR = new ToolStripMenuItem();
      while (objReader.Read()) {
          itemR = new ToolStripMenuItem();
          itemR.Name = "A" + objReader["C_REGISTRO"];
          itemR.Tag = "Registro N° " + objReader["C_REGISTRO"];
          itemR.Text = "Registro N° " + objReader["C_REGISTRO"];
          itemR.Click += itemREGISTROC_Click;
          Consulta.DropDownItems.Add(itemR);
          itemCR = new ToolStripMenuItem();
          itemCR.Name = "A" + objReader["C_REGISTRO"];
          itemCR.Tag = "Registro N° " + objReader["C_REGISTRO"];
          itemCR.Text = "Registro N° " + objReader["C_REGISTRO"];
          itemCR.Click += itemCaja_Click;
          CajaCert.DropDownItems.Add(itemCR);
          itemFR = new ToolStripMenuItem();
          itemFR.Name = "A" + objReader["C_REGISTRO"];
          itemFR.Tag = "Registro N° " + objReader["C_REGISTRO"];
          itemFR.Text = "Registro N° " + objReader["C_REGISTRO"];
          itemFR.Click += itemFREGISTROC_Click;
          BFoliosF.DropDownItems.Add(itemFR);
          itemAFR = new ToolStripMenuItem();
          itemAFR.Name = "A" + objReader["C_REGISTRO"];
          itemAFR.Tag = "Registro N° " + objReader["C_REGISTRO"];
          itemAFR.Text = "Registro N° " + objReader["C_REGISTRO"];
          itemAFR.Click += itemAREGISTROC_Click;
          BFoliosA.DropDownItems.Add(itemAFR);
          // Parametros already holds Generales and Importes por gestor from the designer. The
          // register items are appended after them, built with the constructor that takes text,
          // image, handler and name.
          Parametros.DropDownItems.Add(new ToolStripMenuItem("Registro N° " + objReader["C_REGISTRO"], null, itemParametros_Click, "A" + objReader["C_REGISTRO"]));
        }
      // After the loop, an "A0" item labelled Completo is added to Consulta and CajaCert only. Its
      // code parses to 0 and is passed to frmCaja like any register code.
      itemR = new ToolStripMenuItem();
      itemR.Name = "A0";
      itemR.Tag = "Completo";
      itemR.Text = "Completo";
      itemR.Click += itemREGISTROC_Click;
      Consulta.DropDownItems.Add(itemR);
      itemCR = new ToolStripMenuItem();
      itemCR.Name = "A0";
      itemCR.Tag = "Completo";
      itemCR.Text = "Completo";
      itemCR.Click += itemCaja_Click;
      CajaCert.DropDownItems.Add(itemCR);
      cnn.Close();
    }
    /// <summary>
    /// Same name-to-code step as the other handlers: "A5" gives 5 for frmBCertificadoF, while
    /// BFoliosA items open frmBCertificado instead.
    /// </summary>
    private void itemFREGISTROC_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      var Opcion = ((ToolStripMenuItem)sender).Name;
      var aux1 = Opcion.Substring(1, Opcion.Length - 1);
      frmBCertificadoF frmbusq = new frmBCertificadoF(Convert.ToInt32(aux1));
      frmbusq.ShowDialog();
    }
    private void itemAREGISTROC_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      var Opcion = ((ToolStripMenuItem)sender).Name;
      var aux1 = Opcion.Substring(1, Opcion.Length - 1);
      frmBCertificado frmbusq = new frmBCertificado(Convert.ToInt32(aux1));
      frmbusq.ShowDialog();
    }
    /// <summary>
    /// CajaCert items open frmCaja with false, and Consulta items through itemREGISTROC_Click open
    /// it with true. Both pass the register code, or 0 for Completo.
    /// </summary>
    private void itemCaja_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      ToolStripMenuItem Pitem = sender as ToolStripMenuItem;
      var Opcion = (((System.Windows.Forms.ToolStripMenuItem)(sender))).Name;
      var aux1 = Opcion.Substring(1, Opcion.Length - 1);
      frmCaja frm = new frmCaja((int)Convert.ToInt32(aux1), false);
      frm.ShowDialog();
    }
    private void itemREGISTROC_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      var Opcion = ((ToolStripMenuItem)sender).Name;
      var aux1 = Opcion.Substring(1, Opcion.Length - 1);
      frmCaja frm = new frmCaja(Convert.ToInt32(aux1), true);
      frm.ShowDialog();
    }
    private void Salir_Click(object sender, EventArgs e) { Close(); }
    private void Estructura_Click(object sender, EventArgs e) {
      frmCertificadosExistentes frm = new frmCertificadosExistentes("ABM");
      frm.ShowDialog();
    }
    private void ingresosCF_Click(object sender, EventArgs e) {
      frmCertImportes frm = new frmCertImportes();
      frm.ShowDialog();
    }
    private void Escanear_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      frmEscaneo frm = new frmEscaneo("", "", false);
      frm.ShowDialog();
    }
    private void CambiarDocumentos_Click(object sender, EventArgs e) {
      frmControlDocumentos frm = new frmControlDocumentos();
      frm.ShowDialog();
    }
    private void Consulta_Click(object sender, EventArgs e) {
     Varias.Cancelacion_de_Terminales();
    }
    private void CajaCert_Click(object sender, EventArgs e) {
    }
    private void Automotores_Click(object sender, EventArgs e) {
      frmArchivos frm = new frmArchivos("T_AUTOMOTORES");
        frm.ShowDialog();
    }
    private void Imágenes_Click(object sender, EventArgs e) {
      Varias.Cancelacion_de_Terminales();
      frmDocumentos frm = new frmDocumentos();
      frm.ShowDialog();
    }
    private void BFoliosF_Click(object sender, EventArgs e) {
    }
    private void MRecibo_Click(object sender, EventArgs e) {
      frmRecibo frm = new frmRecibo("","",0,"");
      frm.ShowDialog();
    }
    // MParametrosG_Click
    private void MParametrosG_Click(object sender, EventArgs e) {
      frmParametrosRecibo frm = new frmParametrosRecibo();
      frm.ShowDialog();
    }
    /// <summary>
    /// Removes the session file that Load requires. The loop retries as long as File.Delete throws,
    /// for example while another process holds the file, and stops once a delete succeeds.
    /// </summary>
    private void InicialCertificados_FormClosed(object sender, FormClosedEventArgs e) {
      string wruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\TCertIAN.txt";
      if (System.IO.File.Exists(wruta)) {
        bool CCorrecto = true;
        while (CCorrecto) {
          try {
            if (System.IO.File.Exists(wruta)) {
              File.Delete(wruta);
              CCorrecto = false;
            }
          } catch {
            CCorrecto = true;
          }
        }
      }
    }
    /// <summary>
    /// Closing is never cancelled here, so FormClosed and the file deletion follow every close
    /// request.
    /// </summary>
    private void InicialCertificados_FormClosing(object sender, FormClosingEventArgs e) {
      e.Cancel = false;
    }
    private void MCRecibos_Click(object sender, EventArgs e) {
      frmCRecibos frm = new frmCRecibos();
      frm.ShowDialog();
    }
 }
}
