using System;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.IO;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using PdfSharp.Fonts;
using PdfSharp.Snippets.Font;
using DataGridView = System.Windows.Forms.DataGridView;
using System.Diagnostics;

namespace HelloMigraDoc
{
    /// <summary>
    /// Represents the program.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Sets PDFsharp's font source once per process, before the first render: Windows fonts
        /// under Windows, a failsafe font elsewhere.
        /// </summary>
        static Program()
        {
            GlobalFontSettings.UseWindowsFontsUnderWindows = true;
            GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver();
        }

        public static void Start(DataGridView dataGridView1, string[,] device, string[,] processInfo, string[,] processSummary,
                        string[] tableLegend, bool currentLogSterilizationComplete, string notes, string lblResult)
        {
            //get a document
            Document document = Documents.CreateDocument(dataGridView1, device, processInfo, processSummary, tableLegend,
                                                            currentLogSterilizationComplete, notes, lblResult);

            //save a backup of the mdddl file
            DdlWriter.WriteToFile(document, "C:\\ProgramData\\Pelratra\\MigraDoc.mdddl");

            

            //----------------------------------------------------------------------------
            // Create a renderer for the MigraDoc document.
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
            pdfRenderer.Document = document;

            // Render the pdf document.
            pdfRenderer.RenderDocument();
            
            //removes white spaces
            string batchNo = processInfo[1, 4].Trim();
            
            //create a unique file name for the pdf               
            string filename = "C:\\ProgramData\\Pelratra\\" + DateTime.Now.ToString("yyyy-MM-dd")
                                          + "_" + batchNo + ".pdf";





            //Save the pdf to a file
            pdfRenderer.PdfDocument.Save(filename);


            //show the file in pdf reader
            Process.Start(filename);

        }



    }
}
