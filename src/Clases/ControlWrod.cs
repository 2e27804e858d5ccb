/*
 * Opens a new Word document through COM interop, applies a fixed layout to it, and shows Word to
 * the user. The layout is mirrored margins, a custom paper size, Times New Roman 11, and justified
 * text with exact line spacing. The Word instance is left running and visible, and nothing here
 * closes or releases it. `WordNormal` instead launches Word as an ordinary process with no
 * document settings.
 */
using System.Windows.Forms;

using System.Diagnostics;
using System.Data.SqlClient;
using System.Reflection;

using Word = Microsoft.Office.Interop.Word;

using ZalveNo;

namespace ZalveNo.Clases
{
    class ControlWrod
    {

        public static void WordProtocolo()
        { 
        
            Word.Application oWord = null;
            Word.Document oDoc = null;


//*********************************************************
            

            oWord = new Word.Application();
            object missing = Missing.Value;
 
            // Passing `Missing` for every optional argument creates a document from the default
            // template. It becomes `ActiveDocument`, which the following lines configure.
            oDoc = oWord.Documents.Add(ref missing, ref missing, ref missing, ref missing);

//****************************************************************
//          MARGENES Y PAPEL
            float dLeftMargin = (float)(5.1 / 2.54 * 72d);
            float dRightMargin = (float)(1.8 / 2.54 * 72d);
            float dBottomMargin = (float)(2.1 / 2.54 * 72d);
            float dTopMargin = (float)(3.7 / 2.54 * 72d);

            // Word's COM booleans use -1 for true, so this turns mirrored margins on. Left and
            // right then act as inside and outside on facing pages.
            oWord.ActiveDocument.PageSetup.MirrorMargins = -1 ;
            oWord.ActiveDocument.PageSetup.LeftMargin = dLeftMargin;
            oWord.ActiveDocument.PageSetup.RightMargin = dRightMargin;
            oWord.ActiveDocument.PageSetup.BottomMargin = dBottomMargin;
            oWord.ActiveDocument.PageSetup.TopMargin = dTopMargin;


//***************************************************************************

////***************************************************************
//Tipo Letra
            
            oWord.Selection.Font.Name = "Times New Roman";
            // Font settings on the selection apply at the insertion point, so text typed into the
            // new document uses them.
            oWord.Selection.Font.Size = 11;


//***************************************************************
//Tamaño Papel
            float LargoNegocio = (float)(31.0 / 2.54 * 72d);
            // 31.0 cm is about 878.7 pt, used as the height, and 21.2 cm is about 600.9 pt, used
            // as the width.
            float LargoPapel = (float)(21.2 / 2.54 * 72d);


            oWord.ActiveDocument.PageSetup.PageHeight = LargoNegocio;
            oWord.ActiveDocument.PageSetup.PageWidth = LargoPapel;

//***************************************************************************

//Texto Justificado
            oWord.ActiveDocument.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphJustify;

//***************************************************************************
//***************************************************************************
 // Exact Spacing

            oWord.ActiveDocument.Paragraphs.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceExactly;
            oWord.ActiveDocument.Paragraphs.LineSpacing = 28; // arround 1 cm line spacing
            oWord.ActiveDocument.Paragraphs.SpaceAfter = 0; 
            oWord.ActiveDocument.Paragraphs.SpaceBefore = 0; 

            oDoc.Activate();

// Set visibility to true.
        oWord.Visible = true;


//**********************************************************************
        }

        public static void WordNormal()
        {

            // Word is found by its executable name through the normal process start lookup,
            // without any document or layout settings.
            Process procNotepad = new Process();
            procNotepad.EnableRaisingEvents = false;
            procNotepad.StartInfo.FileName = "winword.exe";
            procNotepad.Start();

            System.Diagnostics.Process.Start("winword.exe"); 
        
        }
    }
}
