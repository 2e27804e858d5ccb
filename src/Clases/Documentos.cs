/*
 * Drives Microsoft Word through COM interop. Abrir_Word opens a file in a visible, maximized Word
 * window and leaves it open for the user. Convertir_Word_PDF opens a file without showing Word,
 * exports it to PDF, and then closes the document and quits Word without saving. Each call starts
 * its own Word instance, and the two methods share no state.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace ZalveNo.Clases
{
    class Documentos
    {

        /// <summary>
        /// Word keeps running after this returns, because the method never closes or quits the
        /// instance it starts.
        /// </summary>
        public static void Abrir_Word(string Nombre)
        {

            var wordApp = new Microsoft.Office.Interop.Word.Application(); //MICROSOFT WORD
            var aDocument = wordApp.Documents;

            Document wDoc;

            object Nombrew = Nombre;
            // Missing.Value is passed by reference for every optional COM parameter so that Word
            // uses its own default for each one.
            object oMissing = Missing.Value;

            wDoc = aDocument.Open(ref Nombrew, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            wordApp.Visible = true;
            wordApp.WindowState = WdWindowState.wdWindowStateMaximize;
            wordApp.Activate();
            // Sets the window height to the primary screen's working area, which leaves out the
            // taskbar.
            wordApp.Height = Screen.PrimaryScreen.WorkingArea.Size.Height;

            wDoc.Activate();

        }

        /// <summary>
        /// Word is never made visible here, so the conversion runs without any window for the user.
        /// </summary>
        public static void Convertir_Word_PDF(string NombreW, string NombrePdf)
        {


            var wordApp = new Microsoft.Office.Interop.Word.Application(); //MICROSOFT WORD
			Document wDoc = null;
			var aDocument = wordApp.Documents;
			
			object Nombrew = NombreW;
			object oMissing = Missing.Value;


            try
            {
                wDoc = aDocument.Open(ref Nombrew, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);


                // Exports the whole document, optimized for print, and doesn't open the PDF
                // afterward; the 1, 1 page bounds only apply to page-range exports, so
                // wdExportAllDocument ignores them.
                wDoc.ExportAsFixedFormat(NombrePdf, WdExportFormat.wdExportFormatPDF, false, WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument, 1, 1, WdExportItem.wdExportDocumentContent, false, true, WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref oMissing);


            }
            finally
            {
                // The finally block runs even when Open or the export throws, so the hidden Word
                // process is still quit; wDoc is still null if Open failed.
                if (wDoc != null)
                {
                    // Closing without saving leaves the source file unchanged.
                    object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
                    wDoc.Close(ref saveChanges, ref oMissing, ref oMissing);
                }

                if (wordApp != null)
                {
                    object doNotSaveChanges = false;
                    wordApp.Quit(ref doNotSaveChanges, ref oMissing, ref oMissing);
                }
            }

        }

    }
}
