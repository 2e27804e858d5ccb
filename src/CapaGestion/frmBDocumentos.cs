/*
 * Shows, in a grouped ListView, the files linked to one case number and lets the user open,
 * convert to PDF, unlink, delete or attach them. On load, Cargar_Asunto reads the case's number,
 * jurisdiction and date into fields, and Cargar_Documentos then uses those fields to rebuild the
 * list. The list draws on five sources: case files on disk, half-month PDF folders, ARBA
 * certificate PDFs, rows of ASUNTOS_DOCUMENTOS_VARIOS and invoice rows of ASUNTOS_FACTURA. Each
 * list item carries four sub-items (name before the first dot, text after it, description, full
 * path), and every menu handler reads those by index. Each handler that adds or removes a link
 * calls Cargar_Documentos again so the list matches the database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ZalveNo.CapaGestion
{
	public class frmBDocumentos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Case key passed to the constructor; 0 makes the Load handler skip both loads, leaving
		/// the list empty.
		/// </summary>
		private int WC_ASUNTO=0;
		/// <summary>
		/// WNumero is filled by Cargar_Asunto as "Esc" plus the case NUMERO padded to four digits,
		/// and is used as the prefix of converted PDF names; WNombre_PDF holds the last output path
		/// built by MConvertir_Click.
		/// </summary>
		private string WNumero="", WNombre_PDF="";
		/// <summary>
		/// Case date from Cargar_Asunto; if never set it keeps the DateTime default (year 1), which
		/// fails the year &gt; 2009 tests in Cargar_Documentos and MConvertir_Click.
		/// </summary>
		private DateTime WFECHA;
		/// <summary>
		/// Jurisdiction code from Cargar_Asunto; only the value 1 makes Cargar_Documentos add the
		/// ARBA group.
		/// </summary>
		private int WJurisdiccion=0;

		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Context menu of LV1; Cargar_Documentos enables it only when the list has items, and
		/// Menu_Opening shows or hides its entries per selected item.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip Menu;
		protected System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripMenuItem MConvertir;
		private System.Windows.Forms.ToolStripMenuItem MAbrir;
		private System.Windows.Forms.ToolStripMenuItem MBorrar;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton Salir;
		/// <summary>
		/// The four columns map to sub-items 0 to 3: name, type (extension text), description and
		/// full path, which the open, delete, unlink and convert handlers read back.
		/// </summary>
		private System.Windows.Forms.ListView LV1;
		private System.Windows.Forms.ColumnHeader Nombre;
		private System.Windows.Forms.ColumnHeader Tipo;
		private System.Windows.Forms.ColumnHeader Descripcion;
		private System.Windows.Forms.ColumnHeader Direccion;
		private System.Windows.Forms.ToolStripDropDownButton MBuscar;
		private System.Windows.Forms.ToolStripMenuItem MDoc;
		private System.Windows.Forms.ToolStripMenuItem MPDF;
		private System.Windows.Forms.ToolStripMenuItem MOtros;
		private System.Windows.Forms.ToolStripMenuItem MDesasociar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the case; the database and disk work starts in the Load handler.
		/// </summary>
		public frmBDocumentos(int C_Asunto)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			WC_ASUNTO = C_Asunto;
		}

		/// <summary>
		/// Cargar_Asunto must run first because Cargar_Documentos reads WFECHA and WJurisdiccion
		/// that it sets.
		/// </summary>
		private void frmBDocumentos_Load(object sender, System.EventArgs e)
		{
			if (WC_ASUNTO != 0)
			{
				Cargar_Asunto();
				Cargar_Documentos();
			}
		}

		/// <summary>
		/// Clears LV1 and refills it source by source, in group order Word, PDF, ARBA, Otros,
		/// Facturas. Groups are new objects on each call, so repeated reloads do not reuse groups
		/// from an earlier run.
		/// </summary>
		private void Cargar_Documentos()
		{

			string WQuery="";
			string WLetra="";
			string WExt="";

			// One array is refilled for every item before each new ListViewItem is built from it.
			string[] It = new string[4];

			LV1.Items.Clear();

			ListViewItem itmX;
			ListViewGroup WGrupoDocWord = new ListViewGroup("Documentos Word",HorizontalAlignment.Left);
			ListViewGroup WGrupoDocPDF = new ListViewGroup("Documentos PDF",HorizontalAlignment.Left);
			ListViewGroup WGrupoArba = new ListViewGroup("ARBA",HorizontalAlignment.Left);
			ListViewGroup WGrupoFac = new ListViewGroup("Facturas",HorizontalAlignment.Left);
			ListViewGroup WGrupoOtros = new ListViewGroup("Otros",HorizontalAlignment.Left);

			// Matches files in WDocAsuntos that start with "A" and the case padded to five digits;
			// case 123 gives the pattern "A00123*.*". The padding sets a minimum width, so a
			// six-digit case is not cut.
			string[] files = System.IO.Directory.GetFiles(Program.Variables.WDocAsuntos, "A" + WC_ASUNTO.ToString("00000")+"*.*");
			
			foreach (string file in files)
			{
				string fl = file;

				string fle = System.IO.Path.GetFileName(fl);

				if (fle != null)
				{
					char Ch='.';
					// Vect[0] is the text before the first dot and Vect[1] the text between the
					// first and second dots; "A00123-contrato.docx" gives "A00123-contrato" and
					// "docx".
					string[] Vect = fle.Split(Ch);

					WLetra = Vect[0];
					WExt = Vect[1];

					SqlConnection WCon=new SqlConnection(Program.Variables.WBaseMG);

					// Looks up the description by case and exact file name, the bare name that
					// MDoc_Click stores in NOMBRE.
					WQuery = "select *  from DOCUMENTOS WHERE C_ASUNTO =  " + WC_ASUNTO + " AND NOMBRE = @NOMBRE";

					SqlCommand WCmd=new SqlCommand(WQuery,WCon);
					WCmd.Parameters.AddWithValue("@NOMBRE", fle);
					SqlDataReader WReader = null;

					WCon.Open();
					WReader = WCmd.ExecuteReader();
					// With a matching row, the description comes from the first row only; without
					// one, the file is still listed with a blank description.
					if (WReader.HasRows)
					{
						WReader.Read();

						It[0] = WLetra;
						It[1] = WExt;
						It[2] = WReader["DESCRIPCION"].ToString().Trim();
						It[3] = Program.Variables.WDocAsuntos + "\\" + fle;
						
					}
					else
					{
						It[0] = WLetra;
						It[1] = WExt;
						It[2] = "";
						It[3] = Program.Variables.WDocAsuntos + "\\" + fle;

					}

					// Every file found here goes into the Word group whatever its extension;
					// Abrir_Documento picks how to open it by the type sub-item, not by the group.
					itmX = new ListViewItem(It,WGrupoDocWord);

					LV1.Items.Add(itmX);

					WCon.Close();

				}
				LV1.Groups.Add(WGrupoDocWord);


			}

			/**************** Lista documentos PDF ********/
			string WDir_Path = System.IO.Path.GetDirectoryName(Program.Variables.WPDF + @"\ " + WFECHA.Year);
			// WDir_Path is the parent of WPDF plus "\ " plus the year, which is WPDF itself (WPDF
			// "C:\PDF" gives "C:\PDF\ 2015", whose parent is "C:\PDF"), so only the root PDF
			// folder is created here.
			if (!System.IO.Directory.Exists(WDir_Path))
			{
				System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(WDir_Path);
			}
			// PDFs are only searched for dates after 2009, which also skips a case whose date was
			// never read.
			if (WFECHA.Year > 2009)
			{
				// Days 1 to 15 map to the "-1" folder and days 16 onward to "-2", with the month
				// unpadded; 20 March 2015 gives WPDF\2015\3-2\. This follows the same
				// Year\Month-half layout that MConvertir_Click writes to.
				if (WFECHA.Day <= 15 )
				{
					WDir_Path = Program.Variables.WPDF + @"\" + WFECHA.Year + @"\" + WFECHA.Month + @"-1\";
				}
				else
				{
					WDir_Path = Program.Variables.WPDF + @"\" + WFECHA.Year + @"\" + WFECHA.Month + @"-2\";
				}

				// The pattern matches any file containing the padded case number anywhere in its
				// name. If the half-month folder does not exist, no PDF is listed.
				files = System.IO.Directory.Exists(WDir_Path) ? System.IO.Directory.GetFiles(WDir_Path, "*" + WC_ASUNTO.ToString("00000")+"*.*") : new string[0];

				foreach (string file in files)
				{
					string fl = file;

					string fle = System.IO.Path.GetFileName(fl);

					if (fle != null)
					{
						char Ch='.';
						string[] Vect = fle.Split(Ch);

						WLetra = Vect[0];
						WExt = Vect[1];

						It[0] = WLetra;
						It[1] = WExt;
						It[2] = "";
						// WDir_Path already ends with a backslash, so plain concatenation forms
						// the full path.
						It[3] = WDir_Path + fle;

						itmX = new ListViewItem(It,WGrupoDocPDF);

						LV1.Items.Add(itmX);

					}

				}
				LV1.Groups.Add(WGrupoDocPDF);
			}

			/*****************Proceso incorporación documentos ARBA**************/

			if (WJurisdiccion == 1)
			{
				SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);

				// Lists the case's properties that have a procedure with C_TRAMITE = 3 and brings
				// NRO_TRAMITE along; the ORDER BY fixes the order in which ARBA items appear.
				WQuery = @"SELECT INMPBA.*, TRAMITES.NRO_TRAMITE " + 
					" from INMPBA, TRAMITES WHERE " + 
					"INMPBA.C_INMUEBLE = TRAMITES.C_INMUEBLE AND " +
					"C_TRAMITE = 3 AND INMPBA.C_ASUNTO = " + WC_ASUNTO + " ORDER BY CCIRC, CSECC, CMANZ, CPARC,  SUBPARCELA";
                

				SqlCommand WCmd=new SqlCommand(WQuery,WCon);   
				SqlDataReader WReader;

				WCon.Open();
				WReader = WCmd.ExecuteReader();

				string WCatastro="";

				while (WReader.Read())
				{
					// Joins the five cadastral parts with dots; CCIRC "I", CSECC "A", CMANZ "12",
					// CPARC "5" and an empty SUBPARCELA give "I.A.12.5.".
					WCatastro = WReader["CCIRC"].ToString().Trim() + "." +
						WReader["CSECC"].ToString().Trim() + "." + 
						WReader["CMANZ"].ToString().Trim() + "." + 
						WReader["CPARC"].ToString().Trim() + "." + 
						WReader["SUBPARCELA"].ToString().Trim();

					// Fetches the property code and the description of partida 1. Because of the
					// LEFT JOIN, a property without that partida still returns a row with a NULL
					// description, which ToString turns into an empty string.
					WQuery = @"SELECT INMPBA.CODIGO, INMPBA_PARTIDAS.DESCRIPCION " + 
						"from INMPBA LEFT JOIN INMPBA_PARTIDAS ON " +
						"INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE " +
						"AND INMPBA_PARTIDAS.C_PARTIDA = 1 " +
						"WHERE C_ASUNTO = " + WC_ASUNTO + 
						" AND INMPBA.C_INMUEBLE = " + WReader["C_INMUEBLE"].ToString();

					// A second connection is opened because WReader still holds WCon open while
					// its rows are read.
					SqlConnection WCon1 = new SqlConnection(Program.Variables.WBaseMG);

                    WCmd=new SqlCommand(WQuery,WCon1);   
					WCon1.Open();
                    SqlDataReader WReader1 = WCmd.ExecuteReader();
					if (WReader1.HasRows == true)
					{
						WReader1.Read();

						// Report names are CODIGO-DESCRIPCION-NRO_TRAMITE plus a suffix; CODIGO
						// "045", DESCRIPCION "12345" and NRO_TRAMITE "777" give "045-12345-777FC".
						string WNombre_Report = WReader1["CODIGO"].ToString()+"-"+ WReader1["DESCRIPCION"].ToString() + "-" + WReader["NRO_TRAMITE"].ToString() + "FC";

						// Certificates are looked for under the executable's folder, not under
						// WPDF or WDocAsuntos.
						string NomPDF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

						// Each candidate is listed only if its file exists, so a property can add
						// zero to five items.
						if (System.IO.File.Exists(NomPDF) == true)
						{
							It[0] = WNombre_Report;
							It[1] = "PDF";
							It[2] = "ARBA Cert. Catastral " + WCatastro;
							It[3] = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

							itmX = new ListViewItem(It,WGrupoArba);

							LV1.Items.Add(itmX);
						}

						// The ZC, ZC1 and ZC2 suffixes share one description text and differ only
						// in the file name.
						WNombre_Report = WReader1["CODIGO"].ToString()+"-"+ WReader1["DESCRIPCION"].ToString() + "-" + WReader["NRO_TRAMITE"].ToString() + "ZC";

						NomPDF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

						if (System.IO.File.Exists(NomPDF) == true)
						{
							It[0] = WNombre_Report;
							It[1] = "PDF";
							It[2] = "ARBA Cert. Catastral ZIP " + WCatastro;
							It[3] = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

							itmX = new ListViewItem(It,WGrupoArba);

							LV1.Items.Add(itmX);
						}

						WNombre_Report = WReader1["CODIGO"].ToString()+"-"+ WReader1["DESCRIPCION"].ToString() + "-" + WReader["NRO_TRAMITE"].ToString() + "ZC1";

						NomPDF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

						if (System.IO.File.Exists(NomPDF) == true)
						{
							It[0] = WNombre_Report;
							It[1] = "PDF";
							It[2] = "ARBA Cert. Catastral ZIP " + WCatastro;
							It[3] = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

							itmX = new ListViewItem(It,WGrupoArba);

							LV1.Items.Add(itmX);
						}

						WNombre_Report = WReader1["CODIGO"].ToString()+"-"+ WReader1["DESCRIPCION"].ToString() + "-" + WReader["NRO_TRAMITE"].ToString() + "ZC2";

						NomPDF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

						if (System.IO.File.Exists(NomPDF) == true)
						{
							It[0] = WNombre_Report;
							It[1] = "PDF";
							It[2] = "ARBA Cert. Catastral ZIP " + WCatastro;
							It[3] = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombre_Report + ".PDF";

							itmX = new ListViewItem(It,WGrupoArba);

							LV1.Items.Add(itmX);
						}

						// The AD suffix is looked for in the R-551A folder instead of the
						// certificate folder.
						WNombre_Report = WReader1["CODIGO"].ToString()+"-"+ WReader1["DESCRIPCION"].ToString() + "-" + WReader["NRO_TRAMITE"].ToString() + "AD";

						NomPDF = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\R-551A-Aviso de Deudas\" + WNombre_Report + ".PDF";

						if (System.IO.File.Exists(NomPDF) == true)
						{
							It[0] = WNombre_Report;
							It[1] = "PDF";
							It[2] = "ARBA 551A " + WCatastro;
							It[3] = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\R-551A-Aviso de Deudas\" + WNombre_Report + ".PDF";

							itmX = new ListViewItem(It,WGrupoArba);

							LV1.Items.Add(itmX);
						}

						WCon1.Close();

					}
				}
				WCon.Close();
				// Agrego documentos varios asociados al asunto
				LV1.Groups.Add(WGrupoArba);
			}

				// Files attached through MPDF_Click and MOtros_Click are listed from their
				// database rows, not by scanning a folder.
				SqlConnection WCond = new SqlConnection(Program.Variables.WBaseMG);

				WQuery = "select *  from ASUNTOS_DOCUMENTOS_VARIOS WHERE C_ASUNTO =  " + WC_ASUNTO;

				SqlCommand WCmdd = new SqlCommand(WQuery, WCond);
				SqlDataReader WReaderd = null;

				WCond.Open();
				WReaderd = WCmdd.ExecuteReader();
				if (WReaderd.HasRows == true)
				{
					while (WReaderd.Read())
					{
						char Ch = '\\';
						// PATH is split on backslashes and its last segment taken as the file
						// name, so a stored bare name such as "plano.pdf" is used whole.
						string[] Vect = WReaderd["PATH"].ToString().Trim().Split(Ch);
						string WPath = Vect[Vect.Count() - 1];
						Ch = '.';
						string[] Vect2 = WPath.Split(Ch);

						WLetra = Vect2[0];
						WExt = Vect2[1];

						It[0] = WLetra;
						It[1] = WExt;
						It[2] = WReaderd["DESCRIPCION"].ToString().Trim();
						// The full path is WDocumentosVarios with PATH appended directly, matching
						// how MPDF_Click and MOtros_Click build the copy target from the same
						// folder and a bare file name.
						It[3] = Program.Variables.WDocumentosVarios + WReaderd["PATH"].ToString().Trim();

						itmX = new ListViewItem(It, WGrupoOtros);

						LV1.Items.Add(itmX);

					}
					// The Otros group is added only when the case has rows in
					// ASUNTOS_DOCUMENTOS_VARIOS.
					LV1.Groups.Add(WGrupoOtros);
				}
				// Closing here lets the same WCond connection be reopened for the invoice query.
				WCond.Close();

				/*******Cargadas las facturas *****/
				WQuery = "SELECT * FROM ASUNTOS_FACTURA WHERE C_ASUNTO = " + WC_ASUNTO + " AND PATH <> ''";


				// Invoice rows store a full path, used as-is for the path sub-item instead of
				// being joined to a base folder.
				WCmdd = new SqlCommand(WQuery, WCond);

				WCond.Open();
				WReaderd = WCmdd.ExecuteReader();
				if (WReaderd.HasRows == true)
				{
					while (WReaderd.Read())
					{
						// An invoice row is shown only if its file exists on disk.
						if (System.IO.File.Exists(WReaderd["PATH"].ToString()))
						{
							char Ch = '\\';
							string[] Vect = WReaderd["PATH"].ToString().Trim().Split(Ch);
							string WPath = Vect[Vect.Count() - 1];
							Ch = '.';
							string[] Vect2 = WPath.Split(Ch);

							WLetra = Vect2[0];
							WExt = Vect2[1];

							It[0] = WLetra;
							It[1] = WExt;
							// The fixed text "Comprobantes" is what Menu_Opening checks to hide
							// delete, unlink and convert for invoice items.
							It[2] = "Comprobantes";
							It[3] = WReaderd["PATH"].ToString();

							itmX = new ListViewItem(It, WGrupoFac);

							LV1.Items.Add(itmX);
						}
					}
					// The Facturas group is added whenever invoice rows exist, even if none of
					// their files were found.
					LV1.Groups.Add(WGrupoFac);
				}
				WCond.Close();
			// With an empty list the whole context menu is disabled, so the handlers that read
			// SelectedItems[0] cannot be reached from it.
			if (LV1.Items.Count == 0) Menu.Enabled = false; else Menu.Enabled = true;

		}

		private void MAbrir_Click(object sender, System.EventArgs e)
		{
			Abrir_Documento();

		}

		/// <summary>
		/// Opens the selected item according to its type sub-item. Word types go through
		/// Clases.Documentos.Abrir_Word; PDF and every other type start a process on the path. With
		/// no selection, SelectedItems[0] throws and the outer catch ends the call silently.
		/// </summary>
		private void Abrir_Documento()
		{

            try
            {

                // The type is upper-cased first, so "docx" and "DOCX" take the same branch.
                switch (LV1.SelectedItems[0].SubItems[1].Text.ToUpper())
                {
                    case "DOCX":
                    case "DOCM":
                    case "DOTX":
                    case "DOTM":
                    case "DOC":

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The form is minimized before Word opens and is not restored here.
                        this.WindowState = FormWindowState.Minimized;
                        Clases.Documentos.Abrir_Word(LV1.SelectedItems[0].SubItems[3].Text);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                        break;

                    case "PDF":
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // A failed start shows a message built from the name and type sub-items,
                        // for example "El archivo A00123-contrato. pdf" followed by the notice
                        // lines.
                        try
                        {
                            System.Diagnostics.Process WProcess = new System.Diagnostics.Process();
                            WProcess.StartInfo.FileName = LV1.SelectedItems[0].SubItems[3].Text;
                            WProcess.Start();
                            WProcess.Close();
                        }
                        catch
                        {
                            string[] It;
                            It = new string[8];
                            It[0] = "El archivo ";
                            It[1] = LV1.SelectedItems[0].SubItems[0].Text;
                            It[2] = ". ";
                            It[3] = LV1.SelectedItems[0].SubItems[1].Text;
                            It[4] = System.Environment.NewLine;
                            It[5] = "Tiene inconvenientes para leer, o no existe";
                            It[6] = System.Environment.NewLine;
                            It[7] = "Compruebe existencia";
                            MessageBox.Show(string.Concat(It), "Vista de archivos PDF");

                        }

                        break;
                    default:
                        // Other types use the same start-and-report steps as PDF, including the
                        // PDF caption on the message box.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        try
                        {
                            System.Diagnostics.Process WProcess = new System.Diagnostics.Process();
                            WProcess.StartInfo.FileName = LV1.SelectedItems[0].SubItems[3].Text;
                            WProcess.Start();
                            WProcess.Close();
                        }
                        catch
                        {
                            string[] It;
                            It = new string[8];
                            It[0] = "El archivo ";
                            It[1] = LV1.SelectedItems[0].SubItems[0].Text;
                            It[2] = ". ";
                            It[3] = LV1.SelectedItems[0].SubItems[1].Text;
                            It[4] = System.Environment.NewLine;
                            It[5] = "Tiene inconvenientes para leer, o no existe";
                            It[6] = System.Environment.NewLine;
                            It[7] = "Compruebe existencia";
                            MessageBox.Show(string.Concat(It), "Vista de archivos PDF");

                        }

                        break;

                }

		}
			catch
			{

			}
        }

		private void MBorrar_Click(object sender, System.EventArgs e)
		{
			Borrar_Documento();
		}

		/// <summary>
		/// Removes only the database link after a Yes/No prompt; unlike Borrar_Documento, it leaves
		/// the file on disk. With no selection it returns at once.
		/// </summary>
		private void MDesasociar_Click(object sender, EventArgs e)
		{
			if (LV1.SelectedItems.Count == 0) return;
			string WQuery = "";
			// The name is rebuilt as name sub-item, dot, type sub-item; "A00123-contrato" and
			// "docx" give "A00123-contrato.docx", the form stored in DOCUMENTOS.NOMBRE and in
			// ASUNTOS_DOCUMENTOS_VARIOS.PATH.
			string WNombre = LV1.SelectedItems[0].SubItems[0].Text + "." + LV1.SelectedItems[0].SubItems[1].Text;

			SqlConnection WCon=new SqlConnection (Program.Variables.WBaseMG);
			SqlCommand WCmd;
			if (MessageBox.Show("Se va a desasociar el documento " + LV1.SelectedItems[0].SubItems[0].Text + "." + LV1.SelectedItems[0].SubItems[1].Text + " asociado al asunto." + System.Environment.NewLine + "¿Continúa?", "Desasociar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				switch (LV1.SelectedItems[0].SubItems[1].Text.ToUpper())
				{
					case "DOCX":
					case "DOCM":
					case "DOTX":
					case "DOTM":
					case "DOC":
						// Word types are linked through DOCUMENTOS, keyed by name and case.
						WQuery = "DELETE DOCUMENTOS WHERE NOMBRE = @NOMBRE AND C_ASUNTO = " + WC_ASUNTO;
						WCmd=new SqlCommand(WQuery,WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;

					case "PDF":

						// A PDF whose path does not contain the WDocumentosVarios folder is
						// treated as a DOCUMENTOS entry; one inside it is treated as an attached
						// file in ASUNTOS_DOCUMENTOS_VARIOS.
						if (LV1.SelectedItems[0].SubItems[3].Text.IndexOf(Program.Variables.WDocumentosVarios) < 0)
						{
							WQuery = "DELETE DOCUMENTOS WHERE NOMBRE = @NOMBRE AND C_ASUNTO = " + WC_ASUNTO;
						}
						else
						{
							WQuery = "DELETE ASUNTOS_DOCUMENTOS_VARIOS WHERE PATH = @NOMBRE AND C_ASUNTO = " + WC_ASUNTO;

						}
						WCmd=new SqlCommand(WQuery,WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;
					default:

						// Every other type can only come from the attach handlers, so it is
						// unlinked from ASUNTOS_DOCUMENTOS_VARIOS.
						WQuery = "DELETE ASUNTOS_DOCUMENTOS_VARIOS WHERE PATH = @NOMBRE AND C_ASUNTO = " + WC_ASUNTO;

						WCmd = new SqlCommand(WQuery, WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;

				}
				
				// Reloading rebuilds the list, so a removed database link drops the description
				// from its item or removes the item.
				Cargar_Documentos();
			}
			
		}

		/*Inicio Cargar asunto*/

		private void Cargar_Asunto()
		{
			// Calls the TraerAsuntos stored procedure for the case and copies NUMERO,
			// C_JURISDICCION and FECHA into fields. If several rows come back, the last row's
			// values win. Any exception is shown in a message box and the fields keep their
			// earlier values.
			try
			{
				SqlConnection WCon=new SqlConnection(Program.Variables.WBaseMG);
				SqlCommand WCmd = new SqlCommand("TraerAsuntos",WCon);
				SqlDataReader WReader = null;
				WCmd.CommandType = CommandType.StoredProcedure;
				WCmd.Parameters.Add("@C_ASUNTO", System.Data.SqlDbType.Int).Value = WC_ASUNTO;
				WCon.Open();
				WReader = WCmd.ExecuteReader();
				if (WReader.HasRows)
				{
					while (WReader.Read())
					{
						// NUMERO 42 gives "Esc0042"; the format pads to at least four digits.
						WNumero = "Esc" + System.Convert.ToInt32(WReader["NUMERO"]).ToString("0000");
						WJurisdiccion = System.Convert.ToInt32(WReader["C_JURISDICCION"].ToString());
						// FECHA is read as a DateTime, formatted dd/MM/yyyy and passed to
						// Clases.Varias.EsFecha; WFECHA is set only when that returns true. A NULL
						// FECHA makes GetDateTime throw, and the exception is shown by the catch
						// below.
						if (Clases.Varias.EsFecha(WReader.GetDateTime(WReader.GetOrdinal("FECHA")).ToString("dd/MM/yyyy")))
						{
							WFECHA = System.Convert.ToDateTime(WReader["FECHA"]);
						}
					}
					WCon.Close();
				}

			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}

}

		/*Fin carga de asunto*/


		/*************** Conversión de documentos word a PDF *************/
		private void MConvertir_Click(object sender, System.EventArgs e)
		{
			// A year of 2009 or earlier, including a date never read, blocks conversion with a
			// message.
			if (WFECHA.Year <= 2009)
			{
				System.Windows.Forms.MessageBox.Show("Archivo " + LV1.SelectedItems[0].SubItems[0].Text + "." + LV1.SelectedItems[0].SubItems[1].Text + " no se puede convertir." + System.Environment.NewLine + "No tiene fecha de escritura");
			}
			else
			{
				try
				{
					// The year folder under the executable's PDF folder is created first, then the
					// half-month folder, so both levels exist before the file is written.
					string WFolder = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\PDF\" + WFECHA.Year;
					if (!System.IO.Directory.Exists(WFolder))
					{
						System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(WFolder);
					}

					// Same split as Cargar_Documentos: days 1 to 15 go to "Month-1", the rest to
					// "Month-2".
					if (WFECHA.Day <= 15 )
					{
						WFolder = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\PDF\" + WFECHA.Year + @"\" + WFECHA.Month + @"-1\";
					}
					else
					{
						WFolder = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\PDF\" + WFECHA.Year + @"\" + WFECHA.Month + @"-2\";
					}

					if (!System.IO.Directory.Exists(WFolder))
					{
						System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(WFolder);
					}

					string WSource_Doc = LV1.SelectedItems[0].SubItems[3].Text;
					string WLetra = LV1.SelectedItems[0].SubItems[0].Text;

					// For case number 42 dated 20 March 2015 and item "A00123-contrato", the
					// output is exe\PDF\2015\3-2\Esc0042_2015_A00123-contrato.PDF.
					this.WNombre_PDF = WFolder + WNumero  + "_" + WFECHA.Year + "_" + WLetra + ".PDF";

					// The conversion runs only when the source path still exists on disk.
					if (System.IO.File.Exists(WSource_Doc))
					{
						Clases.Documentos.Convertir_Word_PDF(WSource_Doc, WNombre_PDF);
					}

					MessageBox.Show("El archivo fué convertido a PDF en " + WNombre_PDF, "Conversión exitosa");

					//Start process to view the PDF file.  
					System.Diagnostics.Process WProcess = new System.Diagnostics.Process();
					WProcess.StartInfo.FileName = WNombre_PDF;
					WProcess.Start();
					WProcess.Close();

					// Reloads the list so the folder scan can pick up the new PDF.
					this.Cargar_Documentos();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.ToString());
				}
			}
		}

		private void Salir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void LV1_DoubleClick(object sender, System.EventArgs e)
		{
			Abrir_Documento();
		}
		/// <summary>
		/// Asks for confirmation, removes the database link and then deletes the file itself. Table
		/// choice follows the same type and path rules as MDesasociar_Click. With no selection it
		/// returns at once.
		/// </summary>
		private void Borrar_Documento()
		{
			if (LV1.SelectedItems.Count == 0) return;
			string WQuery="";
			string WNombre = LV1.SelectedItems[0].SubItems[0].Text + "." + LV1.SelectedItems[0].SubItems[1].Text;

			SqlConnection WCon=new SqlConnection (Program.Variables.WBaseMG);
			SqlCommand WCmd;
			if (MessageBox.Show("Se borrará el documento " + WNombre + " asociado al asunto." + System.Environment.NewLine + "¿Continúa?", "Borrado de documento asociado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				switch (LV1.SelectedItems[0].SubItems[1].Text.ToUpper())
				{
					case "DOCX":
					case "DOCM":
					case "DOTX":
					case "DOTM":
					case "DOC":
						// This Word-type delete filters on name only, with no case condition.
						WQuery = "DELETE DOCUMENTOS WHERE NOMBRE = @NOMBRE";
						WCmd=new SqlCommand(WQuery,WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;

					case "PDF":
						
						if (LV1.SelectedItems[0].SubItems[3].Text.IndexOf(Program.Variables.WDocumentosVarios) < 0)
						{
							WQuery = "DELETE DOCUMENTOS WHERE NOMBRE = @NOMBRE AND C_ASUNTO = " + WC_ASUNTO;
						}
						else
						{
							WQuery = "DELETE ASUNTOS_DOCUMENTOS_VARIOS WHERE PATH = @NOMBRE" + " AND C_ASUNTO = " + WC_ASUNTO;

						}
						WCmd=new SqlCommand(WQuery,WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;

					default:

						WQuery = "DELETE ASUNTOS_DOCUMENTOS_VARIOS WHERE PATH = @NOMBRE" + " AND C_ASUNTO = " + WC_ASUNTO;
						WCmd = new SqlCommand(WQuery, WCon);
						WCmd.Parameters.AddWithValue("@NOMBRE", WNombre);

						WCon.Open();
						WCmd.ExecuteNonQuery();
						WCon.Close();

						break;

				}

				// The file is deleted after the database row, using the path sub-item; a missing
				// file is skipped without error.
				if (System.IO.File.Exists(LV1.SelectedItems[0].SubItems[3].Text))
				{
					System.IO.File.Delete(LV1.SelectedItems[0].SubItems[3].Text);	
				}

				// Reloading drops the deleted file from the list.
				Cargar_Documentos();
			}


		}

		/// <summary>
		/// Reads the case jurisdiction into a local that hides the field of the same name, so this
		/// value does not reach Cargar_Documentos. The method then calls
		/// Clases.ControlAsuntos.Cierre_Asuntos and, when Clases.Varias.Permiso grants the current
		/// user permission 123, Clases.ControlGlosario.Apertura_Glosario.
		/// </summary>
		private void Control_Escritos()
		{
			int WJurisdiccion = 0;

			SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);

			string WQuery = "SELECT * From ASUNTOS WHERE C_ASUNTO = " + WC_ASUNTO ;

			SqlCommand WCmd = new SqlCommand(WQuery, WCon);
			SqlDataReader WReader = null;

			WCon.Open();
			WReader = WCmd.ExecuteReader();
			if (WReader.HasRows)
			{
				WReader.Read();
				WJurisdiccion = System.Convert.ToInt32(WReader["C_JURISDICCION"].ToString());
			}
			WCon.Close();

			Clases.ControlAsuntos.Cierre_Asuntos();

			if (Clases.Varias.Permiso(Program.Variables.WC_Usuario,123)) Clases.ControlGlosario.Apertura_Glosario();
		}

		/// <summary>
		/// Links a Word file by name only: no file is copied. The row shows up in the list only if
		/// a file with that exact name exists in WDocAsuntos and starts with "A" plus the padded
		/// case.
		/// </summary>
		private void MDoc_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\MawAsuntos\";
			openFileDialog1.Filter = "Documentos Word|*.Doc*"; 
			openFileDialog1.Title = "Selcción de documentos Word";
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string WCliente = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción del texto seleccionado", "Descripción", "", -1, -1);

				// An empty description, which is also what InputBox returns when cancelled, stops
				// the link with an error message.
				if (WCliente == "")
				{
					System.Windows.Forms.MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
				}
				else
				{
					string doc_completo = System.IO.Path.GetFileName(openFileDialog1.FileName);

					SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);

					string WQuery = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION, @C_ASUNTO, @NOMBRE)";  

					SqlCommand WCmd = new SqlCommand(WQuery,WCon);   
					WCmd.Parameters.AddWithValue("@DESCRIPCION", WCliente);
					WCmd.Parameters.AddWithValue("@C_ASUNTO", WC_ASUNTO.ToString());
					// NOMBRE is saved as the bare file name chosen in the dialog.
					WCmd.Parameters.AddWithValue("@NOMBRE", doc_completo);

					WCon.Open();
					WCmd.ExecuteNonQuery();
					WCon.Close();

					Cargar_Documentos();

				}
			}
		}

		/// <summary>
		/// Copies the chosen PDF into WDocumentosVarios when no file of that name is there, then
		/// inserts an ASUNTOS_DOCUMENTOS_VARIOS row whose PATH is the bare file name.
		/// Cargar_Documentos then lists it in the Otros group.
		/// </summary>
		private void MPDF_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			openFileDialog1.Filter = "Documentos PDF|*.PDF*";
			openFileDialog1.Title = "Selcción de documentos PDF";
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string WDescrip = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción del texto seleccionado", "Descripción", "", -1, -1);

				if (WDescrip == "")
				{
					System.Windows.Forms.MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
				}
				else
				{
                    string doc_completo = (openFileDialog1.FileName);

                    // Path.Combine with one argument returns it unchanged, so the target is
                    // WDocumentosVarios with the dialog's file name appended.
                    string WNombreArchivo = Program.Variables.WDocumentosVarios + System.IO.Path.Combine(openFileDialog1.SafeFileName);

					// If the target file exists and is already linked to this case, the attach
					// stops. If it exists but is not linked, it is linked without copying only
					// when it is the chosen file itself; otherwise the attach stops.
					if (System.IO.File.Exists(WNombreArchivo) == true)
					{
						SqlConnection WConV = new SqlConnection(Program.Variables.WBaseMG);
						string WQueryV = "select *  from ASUNTOS_DOCUMENTOS_VARIOS WHERE C_ASUNTO =  " + WC_ASUNTO + " AND PATH = @PATH";
						SqlCommand WCmdV = new SqlCommand(WQueryV, WConV);
						// The parameter is the text after the last backslash of the chosen path,
						// the same bare-name form the insert below stores.
						WCmdV.Parameters.AddWithValue("@PATH", openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("\\") + 1));
						SqlDataReader WReaderV = null;
						WConV.Open();
						WReaderV = WCmdV.ExecuteReader();
						if (WReaderV.HasRows || !string.Equals(System.IO.Path.GetFullPath(doc_completo), System.IO.Path.GetFullPath(WNombreArchivo), StringComparison.OrdinalIgnoreCase))
						{
							System.Windows.Forms.MessageBox.Show("El archivo " + openFileDialog1.FileName + " que desea copiar existe, cambie su nombre y vuelva a intentar", "Mensaje de archivo existente");
							return;
                        }
                    }
                    else
                        System.IO.File.Copy(doc_completo, WNombreArchivo, true);

                    // Only the file name is stored; Cargar_Documentos adds WDocumentosVarios back
                    // when building the full path.
                    string WPath = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("\\") + 1);

                    SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);

                    string WQuery = "INSERT INTO ASUNTOS_DOCUMENTOS_VARIOS (DESCRIPCION, C_ASUNTO, PATH) VALUES (@DESCRIPCION, @C_ASUNTO, @PATH)";

                    SqlCommand WCmd = new SqlCommand(WQuery, WCon);
                    WCmd.Parameters.AddWithValue("@DESCRIPCION", WDescrip);
                    WCmd.Parameters.AddWithValue("@C_ASUNTO", WC_ASUNTO.ToString());
                    WCmd.Parameters.AddWithValue("@PATH", WPath);

                    WCon.Open();
                    WCmd.ExecuteNonQuery();
                    WCon.Close();

                    // Reloading makes the new attachment appear under Otros.
                    Cargar_Documentos();

                }
			}
		}

		/// <summary>
		/// Same attach flow as MPDF_Click, but with an all-files filter and a different starting
		/// folder; any type attached here is listed under Otros and unlinked from
		/// ASUNTOS_DOCUMENTOS_VARIOS.
		/// </summary>
		private void MOtros_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Otros Documentos|*.*";

			openFileDialog1.Title = "Selcción de documentos Otros";
			openFileDialog1.FileName = "";
			openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Otros Documentos\";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string WDescrip = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción del texto seleccionado", "Descripción", "", -1, -1);

				if (WDescrip == "")
				{
					System.Windows.Forms.MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
				}
				else
				{
                    string doc_completo = (openFileDialog1.FileName);

                    string WNombreArchivo = Program.Variables.WDocumentosVarios + System.IO.Path.Combine(openFileDialog1.SafeFileName);

                    // If a file of that name already sits in WDocumentosVarios, the attach goes
                    // ahead without copying only when it is the chosen file itself and is not yet
                    // linked to this case.
                    if (System.IO.File.Exists(WNombreArchivo) == true)
                    {
                        SqlConnection WConV = new SqlConnection(Program.Variables.WBaseMG);
                        string WQueryV = "select *  from ASUNTOS_DOCUMENTOS_VARIOS WHERE C_ASUNTO =  " + WC_ASUNTO + " AND PATH = @PATH";
                        SqlCommand WCmdV = new SqlCommand(WQueryV, WConV);
                        WCmdV.Parameters.AddWithValue("@PATH", openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("\\") + 1));
                        SqlDataReader WReaderV = null;
                        WConV.Open();
                        WReaderV = WCmdV.ExecuteReader();
                        if (WReaderV.HasRows || !string.Equals(System.IO.Path.GetFullPath(doc_completo), System.IO.Path.GetFullPath(WNombreArchivo), StringComparison.OrdinalIgnoreCase))
                        {
                            System.Windows.Forms.MessageBox.Show("El archivo " + openFileDialog1.FileName + " que desea copiar existe, cambie su nombre y vuelva a intentar", "Mensaje de archivo existente");
                            return;
                        }
                    }
                    else
                        System.IO.File.Copy(doc_completo, WNombreArchivo, true);

                    // Stored as a bare file name, as in MPDF_Click.
                    string WPath = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("\\") + 1);

					SqlConnection WCon = new SqlConnection(Program.Variables.WBaseMG);

					string WQuery = "INSERT INTO ASUNTOS_DOCUMENTOS_VARIOS (DESCRIPCION, C_ASUNTO, PATH) VALUES (@DESCRIPCION, @C_ASUNTO, @PATH)";  

					SqlCommand WCmd = new SqlCommand(WQuery,WCon);   
					WCmd.Parameters.AddWithValue("@DESCRIPCION", WDescrip);
					WCmd.Parameters.AddWithValue("@C_ASUNTO", WC_ASUNTO.ToString());
					WCmd.Parameters.AddWithValue("@PATH", WPath);

					WCon.Open();
					WCmd.ExecuteNonQuery();
					WCon.Close();

					Cargar_Documentos();

				}
			}
		}

		/// <summary>
		/// The handler wired to the toolbar's Salir button.
		/// </summary>
		private void Salir_Click_1(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Shapes the context menu for the selected item each time it opens. With no selection,
		/// SelectedItems[0] throws and the catch leaves the entries as they were last set.
		/// </summary>
		private void Menu_Opening(object sender, CancelEventArgs e)
		{
            try
            {
                // Invoice items keep only Abrir, so they cannot be deleted, unlinked or converted
                // from this menu.
                if (LV1.SelectedItems[0].SubItems[2].Text == "Comprobantes")
                {
                    MBorrar.Visible = false;
                    MDesasociar.Visible = false;
                    MConvertir.Visible = false;
                }
                else
                {
                    MBorrar.Visible = true;
                    MDesasociar.Visible = true;
                    MConvertir.Visible = true;

                    // Labels carry the rebuilt file name, for example "Borrar
                    // A00123-contrato.docx".
                    MBorrar.Text = "Borrar " + this.LV1.SelectedItems[0].SubItems[0].Text + "." + this.LV1.SelectedItems[0].SubItems[1].Text;
                    MDesasociar.Text = "Desasociar " + LV1.SelectedItems[0].SubItems[0].Text + "." + LV1.SelectedItems[0].SubItems[1].Text;
                    // Convert stays visible only when the type starts with "D" (doc, docx, dotm
                    // and so on). An empty type makes Substring throw, which the catch absorbs
                    // after the entries were already made visible.
                    if (this.LV1.SelectedItems[0].SubItems[1].Text.ToUpper().Substring(0, 1) == "D") MConvertir.Visible = true; else MConvertir.Visible = false;
                }
            }
            catch
            { }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBDocumentos));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MConvertir = new System.Windows.Forms.ToolStripMenuItem();
			this.MAbrir = new System.Windows.Forms.ToolStripMenuItem();
			this.MBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MDesasociar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.MBuscar = new System.Windows.Forms.ToolStripDropDownButton();
			this.MDoc = new System.Windows.Forms.ToolStripMenuItem();
			this.MPDF = new System.Windows.Forms.ToolStripMenuItem();
			this.MOtros = new System.Windows.Forms.ToolStripMenuItem();
			this.Salir = new System.Windows.Forms.ToolStripButton();
			this.LV1 = new System.Windows.Forms.ListView();
			this.Nombre = new System.Windows.Forms.ColumnHeader();
			this.Tipo = new System.Windows.Forms.ColumnHeader();
			this.Descripcion = new System.Windows.Forms.ColumnHeader();
			this.Direccion = new System.Windows.Forms.ColumnHeader();
			this.Menu.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "PDF.png");
			this.imageList1.Images.SetKeyName(1, "Word32.png");
			this.imageList1.Images.SetKeyName(2, "text_16xMD.png");
			// 
			// Menu
			// 
			this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MConvertir,
            this.MAbrir,
            this.MBorrar,
            this.MDesasociar});
			this.Menu.Name = "contextMenuStrip1";
			this.Menu.Size = new System.Drawing.Size(173, 114);
			this.Menu.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Opening);
			// 
			// MConvertir
			// 
			this.MConvertir.Name = "MConvertir";
			this.MConvertir.Size = new System.Drawing.Size(172, 22);
			this.MConvertir.Text = "Convertir a PDF";
			this.MConvertir.Click += new System.EventHandler(this.MConvertir_Click);
			// 
			// MAbrir
			// 
			this.MAbrir.Name = "MAbrir";
			this.MAbrir.Size = new System.Drawing.Size(172, 22);
			this.MAbrir.Text = "Abrir Documento";
			this.MAbrir.Click += new System.EventHandler(this.MAbrir_Click);
			// 
			// MBorrar
			// 
			this.MBorrar.Name = "MBorrar";
			this.MBorrar.Size = new System.Drawing.Size(172, 22);
			this.MBorrar.Text = "Borrar Documento";
			this.MBorrar.Click += new System.EventHandler(this.MBorrar_Click);
			// 
			// MDesasociar
			// 
			this.MDesasociar.Name = "MDesasociar";
			this.MDesasociar.Size = new System.Drawing.Size(172, 22);
			this.MDesasociar.Text = "Desaciosiar";
			this.MDesasociar.Click += new System.EventHandler(this.MDesasociar_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MBuscar,
            this.Salir});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(514, 39);
			this.toolStrip1.TabIndex = 34;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// MBuscar
			// 
			this.MBuscar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MDoc,
            this.MPDF,
            this.MOtros});
			this.MBuscar.Image = ((System.Drawing.Image)(resources.GetObject("MBuscar.Image")));
			this.MBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.MBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MBuscar.Name = "MBuscar";
			this.MBuscar.Size = new System.Drawing.Size(153, 36);
			this.MBuscar.Text = "Buscar Documento";
			// 
			// MDoc
			// 
			this.MDoc.Name = "MDoc";
			this.MDoc.Size = new System.Drawing.Size(166, 22);
			this.MDoc.Text = "Documentos Doc";
			this.MDoc.Click += new System.EventHandler(this.MDoc_Click);
			// 
			// MPDF
			// 
			this.MPDF.Name = "MPDF";
			this.MPDF.Size = new System.Drawing.Size(166, 22);
			this.MPDF.Text = "Documentos Pdf";
			this.MPDF.Click += new System.EventHandler(this.MPDF_Click);
			// 
			// MOtros
			// 
			this.MOtros.Name = "MOtros";
			this.MOtros.Size = new System.Drawing.Size(166, 22);
			this.MOtros.Text = "Otros";
			this.MOtros.Click += new System.EventHandler(this.MOtros_Click);
			// 
			// Salir
			// 
			this.Salir.AutoSize = false;
			this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
			this.Salir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Salir.Name = "Salir";
			this.Salir.Size = new System.Drawing.Size(200, 36);
			this.Salir.Text = "Salir";
			this.Salir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Salir.Click += new System.EventHandler(this.Salir_Click_1);
			// 
			// LV1
			// 
			this.LV1.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
			this.LV1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Nombre,
            this.Tipo,
            this.Descripcion,
            this.Direccion});
			this.LV1.ContextMenuStrip = this.Menu;
			this.LV1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LV1.FullRowSelect = true;
			this.LV1.GridLines = true;
			this.LV1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LV1.Location = new System.Drawing.Point(0, 39);
			this.LV1.Name = "LV1";
			this.LV1.Size = new System.Drawing.Size(514, 359);
			this.LV1.TabIndex = 35;
			this.LV1.UseCompatibleStateImageBehavior = false;
			this.LV1.View = System.Windows.Forms.View.Details;
			// 
			// Nombre
			// 
			this.Nombre.Text = "Nombre";
			this.Nombre.Width = 150;
			// 
			// Tipo
			// 
			this.Tipo.Text = "Tipo";
			// 
			// Descripcion
			// 
			this.Descripcion.Text = "Descripción";
			this.Descripcion.Width = 300;
			// 
			// Direccion
			// 
			this.Direccion.Text = "Dirección";
			this.Direccion.Width = 400;
			// 
			// frmBDocumentos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(514, 398);
			this.Controls.Add(this.LV1);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBDocumentos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Búsqueda de documentos";
			this.Load += new System.EventHandler(this.frmBDocumentos_Load);
			this.Menu.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion



	}
}
