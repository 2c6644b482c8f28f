/*
 * Builds a one-section MigraDoc report from the passed-in arrays, grid and flags. CreateDocument
 * sets up styles and calls DefineCover, which creates the only section; every later step appends
 * to document.LastSection, so content appears on the page in call order. The header tables and the
 * phase/summary tables are built detached and then nested as cell elements inside wider layout
 * tables, so the layout tables control placement. Images are read from fixed ProgramData paths.
 * The static borderForAll sets the border width of the result, notes, phases and summary tables.
 */
using System;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.Rendering;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;

namespace HelloMigraDoc
{
    /// <summary>
    /// The MigraDoc object model documents.
    /// In MigraDoc the order of functions does not matter, only time of declaration when pdf creation starts.
    /// </summary>
    class Documents
    {
        /// <summary>
        /// Shared border width for the result, notes, phases and summary tables; at zero they draw
        /// no grid lines, and changing it affects all four at once.
        /// </summary>
        static uint borderForAll=0;


        /// <summary>
        /// Creates the report document using MigraDoc document objects.
        /// </summary>
        public static Document CreateDocument(DataGridView dataGridView1, string[,] device, string[,] processInfo, string[,] processSummary,
                                                string[] tableLegend, bool currentLogSterilizationComplete, string notes, string lblResult)
        {
            Document document = new Document();
            document.Info.Title = "Pelratra";

            // Defines the named styles "TableHead1" and "TableData1" that the header table
            // paragraphs refer to by name.
            Styles.DefineStyles(document);
            // Must come before any insert step, because the steps call document.LastSection and
            // DefineCover is the only step that adds a section.
            DefineCover(document);

            Table table1 = addTopTable(document, processInfo, device);
            // Both header tables are finished before insertTables, which places table2 above
            // table1 inside its right-hand cell.
            Table table2 = addBottomTable(document, processInfo, device);
            insertTables(document, table1, table2);

            addChart(document);

            Table table3 = addProcessPhasesTable(document, dataGridView1, tableLegend);
            Table table4 = addProcessSummaryTable(document, processSummary);
            // table3 fills the left column and table4 goes in the right column, under the result
            // banner and above the notes.
            insertBigTables(document, table3, table4, currentLogSterilizationComplete, notes, lblResult);
            insertBox(document);

            insertFooter(document);

            return document;
        }


        ///<summary>Add a cover section with image</summary>
        ///<param name="document"></param>
        public static void DefineCover(Document document)
        {
            Section section = document.AddSection();

            section.PageSetup.BottomMargin = Unit.FromCentimeter(0.5);
            section.PageSetup.TopMargin = Unit.FromCentimeter(1.5);

            // Height 18 has no unit, so MigraDoc reads it as points. WrapStyle.Through lets the
            // content that follows flow over the logo rather than starting below it.
            Image image = section.AddImage("C:\\ProgramData\\Pelratra\\logoPelratraS.png");
            image.Left = ShapePosition.Left;
            image.Height = 18;
            image.RelativeHorizontal = RelativeHorizontal.Margin;
            image.WrapFormat.Style = WrapStyle.Through;
        }

     
        ///<summary> add Plot image 
        ///</summary>
        ///<param name="document"></param>
         private static void addChart(Document document)
        {
            Section section = document.LastSection;
            Image pChart = section.AddImage("C:\\ProgramData\\Pelratra\\chart.bmp");
            // The chart is placed after the header layout table and before the phases and summary
            // layout.
            pChart.Height = "9.7cm";
            pChart.Left = ShapePosition.Left;
        }

        /// <summary>
        /// Lays out the header: a 3.5 cm logo column and a 12 cm column holding the two info
        /// tables, 15.5 cm in total.
        /// </summary>
        public static void insertTables(Document document, Table table1, Table table2)
        {
            Table table = new Table();

            table.TopPadding = Unit.FromCentimeter(0.3);
            table.BottomPadding = Unit.FromCentimeter(0.3);
            table.AddColumn(Unit.FromCentimeter(3.5));

            table.AddColumn(Unit.FromCentimeter(12));

            Row row = table.AddRow();
            // The first row is left empty as a spacer; all content goes into the second row, which
            // row now refers to.
            row = table.AddRow();

            Cell cell = row.Cells[0];
            cell.VerticalAlignment = VerticalAlignment.Center;
            //Company logo
            if (System.IO.File.Exists("C:\\ProgramData\\Pelratra\\companyLogo.jpg"))
            {
                // The logo is added only if the file exists; otherwise the left cell stays blank
                // and the info tables keep their position.
                Image image = cell.AddImage("C:\\ProgramData\\Pelratra\\companyLogo.jpg");
                image.Left = ShapePosition.Center;
                image.Width = Unit.FromCentimeter(3.4);
            }

            cell = row.Cells[1];
            // table2 is added before table1, so the bottom-table row is rendered above the
            // top-table row. Each is 11.6 cm wide (3.3+4.3+4 and 3.3+2.15+2.15+4), which fits the
            // 12 cm cell and lines up their 3.3 cm first columns.
            cell.Elements.Add(table2);
            cell.Elements.Add(table1);

            document.LastSection.Add(table);
        }


        /// <summary>
        /// Creates the top table of the document.
        /// </summary>
        public static Table addTopTable(Document document, string[,] processInfo, string[,] device)
        {
            Paragraph paragraph;
            Row row;
            Cell cell;

            //top table
            Table table = new Table();
            
            // White borders on the light-blue shaded row show up as thin gaps between cells.
            table.Borders.Width = 1;
            table.Borders.Color = Colors.White;

            table.AddColumn(Unit.FromCentimeter(3.3));
            table.AddColumn(Unit.FromCentimeter(4.3));
            table.AddColumn(Unit.FromCentimeter(4));

            //first row
            row = table.AddRow();
            row.Shading.Color = new Color(221, 241, 252);

            
            cell = row.Cells[0];
            // Array row 0 holds the heading text and row 1 the value, so each cell stacks a
            // heading paragraph over a data paragraph. Here processInfo columns 3 and 4 are used.
            // processInfo[1,4] is also the value Program.Start trims to name the PDF file.
            paragraph = cell.AddParagraph(processInfo[0,3]);
            paragraph.Style = "TableHead1";

            paragraph = cell.AddParagraph(processInfo[1,3]);
            paragraph.Style = "TableData1";

            cell = row.Cells[1];
            paragraph = cell.AddParagraph(processInfo[0,4]);
            paragraph.Style = "TableHead1";

            paragraph = cell.AddParagraph(processInfo[1,4]);
            paragraph.Style = "TableData1";

            
            cell = row.Cells[2];
            // Column 2 of the device array supplies the third cell.
            paragraph = cell.AddParagraph(device[0,2]);
            paragraph.Style = "TableHead1";

            paragraph = cell.AddParagraph(device[1,2]);
            paragraph.Style = "TableData1";     
            
            // The padding values have no unit, so they are points and apply to every cell.
            table.BottomPadding = 3;
            table.LeftPadding = 3;
            table.RightPadding = 3;
            table.TopPadding = 3;

            return table;
        }


        /// <summary>
        /// Creates the second table of the document.
        /// </summary>
        public static Table addBottomTable(Document document, string[,] processInfo, string[,] deviceInfo)
        {
            Paragraph paragraph;
            Row row;
            Cell cell;

            Table table = new Table();
            table.Borders.Width = 1;
            table.Borders.Color = Colors.White;

            table.AddColumn(Unit.FromCentimeter(3.3));
            table.AddColumn(Unit.FromCentimeter(2.15));
            table.AddColumn(Unit.FromCentimeter(2.15));
            table.AddColumn(Unit.FromCentimeter(4));
            
            
            //first row
            row = table.AddRow();
            row.Shading.Color = new Color(221, 241, 252);
           
            cell = row.Cells[0];
            // Uses processInfo columns 0 to 2. The two narrow 2.15 cm cells center their text, and
            // the column 2 value is also bold.
            paragraph = cell.AddParagraph(processInfo[0,0]);
            paragraph.Style = "TableHead1";

            paragraph = cell.AddParagraph(processInfo[1,0]);
            paragraph.Style = "TableData1";

            cell = row.Cells[1];
            paragraph = cell.AddParagraph(processInfo[0,1]);
            paragraph.Style = "TableHead1";
            paragraph.Format.Alignment = ParagraphAlignment.Center;


            paragraph = cell.AddParagraph(processInfo[1,1]);
            paragraph.Style = "TableData1";
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            cell = row.Cells[2];
            paragraph = cell.AddParagraph(processInfo[0,2]);
            paragraph.Style = "TableHead1";
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            paragraph = cell.AddParagraph(processInfo[1,2]);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Style = "TableData1";
            paragraph.Format.Font.Bold = true;

            cell = row.Cells[3];
            // Only column 1 of deviceInfo is used here. Its value is added as bold formatted text
            // on an empty paragraph.
            paragraph = cell.AddParagraph(deviceInfo[0,1]);
            paragraph.Style = "TableHead1";

            paragraph = cell.AddParagraph();
            paragraph.AddFormattedText(deviceInfo[1,1], TextFormat.Bold);
            // The style is set after the text is added; it still applies because it belongs to the
            // paragraph, not the text.
            paragraph.Style = "TableData1";
            
            
            table.Borders.DistanceFromBottom = 0;

            table.BottomPadding = 3;
            table.LeftPadding = 3;
            table.RightPadding = 3;
            table.TopPadding = 3;

            return table;
        }

        public static void insertBigTables(Document document, Table table1, Table table2, bool currentLogSterilizationComplete, string notes, string lblResult)
        {
            // Builds the result banner table for the right-hand column. Its 5 cm width matches the
            // outer table's second column.
            Table table = new Table();          
            // The result row has white text on a green or red fill that depends on the
            // sterilization flag; the label text is the same either way.
            table.Borders.Width = borderForAll;
            Column column = table.AddColumn(Unit.FromCentimeter(5));
            column.Format.Alignment = ParagraphAlignment.Center;
            column.Format.Font.Color = Colors.White;

            Row row = table.AddRow();
            //Valideringsrad
            row.Height = Unit.FromCentimeter(1.2);
            row.VerticalAlignment = VerticalAlignment.Center;
            // Both branches add the same lblResult text; only the fill differs, green when the
            // flag is true and red otherwise. The column's white font is what shows on either
            // fill.
            if (currentLogSterilizationComplete)
            {
                row.Shading.Color = new Color(141, 192, 68); //green              
                row.Cells[0].AddParagraph(lblResult);
            }
            else
            {  
                row.Shading.Color = Colors.Red;
                row.Cells[0].AddParagraph(lblResult);
            }

            //Notes
            row = table.AddRow();
            row.Height = Unit.FromCentimeter(0.56);
            
            // Builds the notes table: an empty 1.2 cm spacer row, then a 1.8 cm light-grey row
            // with the notes in 8-point, left-aligned text.
            Table table3 = new Table();
            table3.BottomPadding = 3;
            table3.LeftPadding = 3;
            table3.RightPadding = 3;
            table3.TopPadding = 3;
            table3.Borders.Width = borderForAll;
            table3.AddColumn(Unit.FromCentimeter(5));
             
            row = table3.AddRow();
            
            row.Height = Unit.FromCentimeter(1.2);

            Row row2 = table3.AddRow();
            row2.Cells[0].AddParagraph(notes);
            row2.Height = Unit.FromCentimeter(1.8);
            row2.Format.Alignment = ParagraphAlignment.Left;
            row2.Format.Font.Size = 8;
            row2.Shading.Color = new Color(245, 245, 245);

            //outer table - A table in a cell 
            Table table4 = new Table();

            // The outer table is 16.3 cm wide (11.3 + 5). The phases table is 0.8 + 2.8 + 5 × 1.5
            // = 11.1 cm, so it fits the left column, and the 3 + 2 cm summary exactly fills the
            // right column.
            table4.AddColumn(Unit.FromCentimeter(11.3));
            table4.AddColumn(Unit.FromCentimeter(5));
                    
            //sub row
            row = table4.AddRow();
     
            //col 1
            row = table4.AddRow();
            // The first outer row is left empty as a spacer. Top alignment makes both columns
            // start at the same height even when the left column is much taller.
            row.VerticalAlignment = VerticalAlignment.Top;

            Cell cell = row.Cells[0];
            cell.Elements.Add(table1);
            // col 2          
            cell = row.Cells[1];
            //Table above of table1
            cell.Elements.Add(table);
            // Right-column order is banner, then summary, then notes, and that is the order they
            // render from top to bottom.
            cell.Elements.Add(table2);    
            cell.Elements.Add(table3);
            
            document.LastSection.Add(table4);  

        }
        
        


        /// <summary>
        /// Creates the 3rd table (process phases)
        /// the first row is table legend
        /// </summary>
        public static Table addProcessPhasesTable(Document document, DataGridView dataGridView1, string[] tableLegend)
        {
            Table table = new Table();

            table.Borders.Width = borderForAll;
            
            // The table has seven columns: a narrow 0.8 cm centered first column, a 2.8 cm column
            // and five 1.5 cm columns.
            Column column = table.AddColumn(Unit.FromCentimeter(0.8));
            column.Format.Alignment = ParagraphAlignment.Center;

            table.AddColumn(Unit.FromCentimeter(2.8));
            table.AddColumn(Unit.FromCentimeter(1.5));
            table.AddColumn(Unit.FromCentimeter(1.5));
            table.AddColumn(Unit.FromCentimeter(1.5));
            table.AddColumn(Unit.FromCentimeter(1.5));
            table.AddColumn(Unit.FromCentimeter(1.5));
                     
            Row row;
            int rowCounter = 0;
            int colCounter = 0;
            //Adding the table header
            row = table.AddRow();
            row.Height = Unit.FromCentimeter(0.6);
            row.VerticalAlignment = VerticalAlignment.Center;
            row.Format.Font.Color = new Color(18, 138, 203);
            row.Format.Font.Bold = true;
            // The loop starts at 1, so tableLegend[0] is skipped and the first column's header
            // stays blank. Legend entries map by index, so entries up to index 6 have a matching
            // column.
            for (int i = 1; i < tableLegend.Length; i++)
            {
                row.Cells[i].AddParagraph(tableLegend[i]);
            }
            
            string textValue;
            //for each DataGridView row
            foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
            {
                //Add a migraDoc row
                row = table.AddRow();
                row.Height = Unit.FromCentimeter(0.6);
                row.VerticalAlignment = VerticalAlignment.Center;
                colCounter = 0;
                //Setting the backcolor of the new row
                if (rowCounter % 2 == 0) row.Shading.Color = new Color(221, 241, 252);

                //for each DataGridView cell in the row
                foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                {
                    //Add a migraDoc cell at the end of the row
                    Cell cell = row.Cells[colCounter];

                    // A null cell value becomes an empty paragraph, so the row keeps its cell
                    // positions.
                    if (dgvCell.Value == null) textValue = "";
                    else textValue = dgvCell.Value.ToString();

                    //Add a migraDoc paragraph with the value of the dataGridView cell to migraDoc cell
                    cell.AddParagraph(textValue);

                    colCounter++;
                }
                rowCounter++;
            }

            return table;
        }


        /// <summary>
        /// Creates the 4th table (process summary) of the document.
        /// </summary>
        public static Table addProcessSummaryTable(Document document, string[,] processSummary)
        {
            Table table = new Table();
            table.Borders.Width = borderForAll;

            Column column = table.AddColumn(Unit.FromCentimeter(3));
            column.Format.Alignment = ParagraphAlignment.Left;


            table.AddColumn(Unit.FromCentimeter(2));
                    
            Cell cell;


             // Creates one table row for each first-dimension entry of processSummary. Each
             // second-dimension entry fills the column at that position, so only two columns are
             // defined. An empty array yields a table with no rows.
             for (int rowNo = 0; rowNo < processSummary.GetLength(0); rowNo++)
             {
                Row row = table.AddRow();
                row.Format.Font.Color = new Color(18, 138, 203);
                row.Height = Unit.FromCentimeter(0.6);
                row.VerticalAlignment = VerticalAlignment.Center;
                // Even rows, starting with row 0, get the light-blue fill, matching the striping
                // of the phases table.
                if (rowNo % 2 == 0) row.Shading.Color = new Color(221, 241, 252);

                for (int colNo = 0; colNo < processSummary.GetLength(1); colNo++)
                {
                    cell = row.Cells[colNo];
                    cell.AddParagraph(processSummary[rowNo, colNo]);
                }

            }
            table.BottomPadding = 1;

            return table;
        }


        /// <summary>
        /// Adds a full-width 16.4 cm light-blue box with the fixed text "Label" in 8-point type,
        /// placed below the phases and summary layout.
        /// </summary>
        static void insertBox(Document document)
        {
            Table table = new Table();
            
            table.Borders.Width = 0;
            table.BottomPadding = 0;
            table.LeftPadding = 0;
            table.RightPadding = 0;
            table.TopPadding = 5;

            // This replaces the earlier zero width, so the box is drawn with 3-point white
            // borders.
            table.Borders.Width = 3;
            table.Borders.Color = Colors.White;

            Column column = table.AddColumn(Unit.FromCentimeter(16.4));
            column.Format.Alignment = ParagraphAlignment.Left;

            Row row = table.AddRow();
            row.Height = Unit.FromCentimeter(1.2);

            row.Format.Font.Color = new Color(18, 138, 203);
            row.Format.Font.Size = 8;            
           
            row.Shading.Color = new Color(221, 241, 252);           

            Cell cell = row.Cells[0];
            cell.AddParagraph("Label");

            document.LastSection.Add(table);
        }


        /// <summary>
        /// Appends a plain centered paragraph after the box rather than a page footer, so it
        /// appears once, right after the content.
        /// </summary>
        static void insertFooter(Document document)
        {
            Paragraph paragraph = new Paragraph();
            // Uses the local date as two-digit day, two-digit month and four-digit year, separated
            // by hyphens, after the word "Print".
            paragraph.AddText("Print " + DateTime.Today.ToString("dd-MM-yyyy"));
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;
            paragraph.Format.SpaceBefore = Unit.FromCentimeter(0.3);
            document.LastSection.Add(paragraph);
        } 
    }
}
