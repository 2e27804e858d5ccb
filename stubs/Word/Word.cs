// Stand-in for Microsoft.Office.Interop.Word (Word is a host program and is not available here).
// Only the members that Clases/ControlWrod.cs and Clases/Documentos.cs call. No Word is rebuilt:
// every document that is added, opened, set up, activated, exported or closed is recorded in
// Application.Operaciones ("Open <file>", "Export <file> -> <pdf>", ...) and Application.Todos, and ExportAsFixedFormat writes a
// small real PDF file (one page listing the source document) at the requested path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }
    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpace1pt5 = 1, wdLineSpaceDouble = 2, wdLineSpaceAtLeast = 3, wdLineSpaceExactly = 4, wdLineSpaceMultiple = 5 }
    public enum WdWindowState { wdWindowStateNormal = 0, wdWindowStateMaximize = 1, wdWindowStateMinimize = 2 }
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0, wdExportOptimizeForOnScreen = 1 }
    public enum WdExportRange { wdExportAllDocument = 0, wdExportSelection = 1, wdExportCurrentPage = 2, wdExportFromTo = 3 }
    public enum WdExportItem { wdExportDocumentContent = 0, wdExportDocumentWithMarkup = 7 }
    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0, wdExportCreateHeadingBookmarks = 1, wdExportCreateWordBookmarks = 2 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdPromptToSaveChanges = -2, wdSaveChanges = -1 }

    public class Application
    {
        /// <summary>Every operation done on any document or application, in order.</summary>
        public static readonly List<string> Operaciones = new List<string>();
        /// <summary>Every document added or opened (its page setup and paragraphs as the caller left them).</summary>
        public static readonly List<Document> Todos = new List<Document>();

        public Application() { Documents = new Documents(this); Operaciones.Add("Application"); }
        public Documents Documents { get; }
        public Document ActiveDocument { get; internal set; }
        public Selection Selection { get; } = new Selection();
        public bool Visible { get; set; }
        public WdWindowState WindowState { get; set; }
        public int Height { get; set; }
        public void Activate() { Operaciones.Add("Activate Application"); }
        /// <summary>
        /// Quit only records the call: it ignores SaveChanges and closes no documents, unlike Word.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { Operaciones.Add("Quit"); }
    }

    public class Documents : List<Document>
    {
        readonly Application app;
        internal Documents(Application a) { app = a; }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var d = new Document { FullName = "Documento" + (Count + 1) };
            Agregar(d, "Add");
            return d;
        }

        /// <summary>
        /// A missing file throws FileNotFoundException here, whereas Word signals a missing file
        /// with a COMException.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string f = Convert.ToString(FileName);
            if (!File.Exists(f)) throw new FileNotFoundException("Word no encuentra el archivo " + f, f);
            var d = new Document { FullName = f };
            Agregar(d, "Open");
            return d;
        }

        void Agregar(Document d, string op)
        {
            Add(d);
            Application.Todos.Add(d);
            app.ActiveDocument = d;
            Application.Operaciones.Add(op + " " + d.FullName);
        }
    }

    public class Document
    {
        public string FullName { get; internal set; } = "";
        public PageSetup PageSetup { get; } = new PageSetup();
        public Paragraphs Paragraphs { get; } = new Paragraphs();
        public bool Closed { get; private set; }

        /// <summary>
        /// Records the call only and leaves Application.ActiveDocument unchanged, whereas in Word
        /// the activated document becomes the active one.
        /// </summary>
        public void Activate() { Application.Operaciones.Add("Activate " + FullName); }

        /// <summary>
        /// Every argument except OutputFileName is ignored, so even an XPS request gets a one-page
        /// PDF that shows just the document's file name, unlike Word's export of the rendered
        /// content.
        /// </summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks,
            bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            File.WriteAllBytes(OutputFileName, Pdf(Path.GetFileName(FullName)));
            Application.Operaciones.Add("Export " + FullName + " -> " + OutputFileName);
        }

        /// <summary>
        /// Only sets Closed; the document stays in Documents and remains ActiveDocument, whereas
        /// Word removes a closed document from the collection.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Closed = true;
            Application.Operaciones.Add("Close " + FullName);
        }

        /// <summary>A one-page PDF 1.4 with one line of text.</summary>
        static byte[] Pdf(string texto)
        {
            string linea = "BT /F1 12 Tf 72 760 Td (" + texto.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET";
            string[] objetos = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + linea.Length + " >>\nstream\n" + linea + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var sb = new StringBuilder("%PDF-1.4\n");
            var desde = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                desde.Add(sb.Length);
                sb.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
            }
            int xref = sb.Length;
            sb.Append("xref\n0 ").Append(objetos.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int d in desde) sb.Append(d.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(sb.ToString());
        }
    }

    public class PageSetup
    {
        public int MirrorMargins { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public float PageHeight { get; set; }
        public float PageWidth { get; set; }
    }

    public class Paragraphs
    {
        public WdParagraphAlignment Alignment { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public float LineSpacing { get; set; }
        public float SpaceAfter { get; set; }
        public float SpaceBefore { get; set; }
    }

    public class Selection
    {
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public string Name { get; set; }
        public float Size { get; set; }
    }
}
