using MigraDoc.DocumentObjectModel;


namespace HelloMigraDoc
{
    /// <summary>
    /// Styles are registered by name and referenced as strings elsewhere, so renaming one here
    /// breaks those lookups.
    /// </summary>
    public class Styles
    {
        public static void DefineStyles(Document document)
        {
            //******Set the "Normal"*********
            //default formmat for all text
            Style style = document.Styles["Normal"];
            //Set the font type
            style.Font.Name = "Calibri";
            style.Font.Color = new Color(112, 111, 111);

            //******Set the "Heading1"*********
            style = document.Styles["Heading1"];
            style.Font.Name = "Tahoma";
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.Font.Color = Colors.DarkBlue;
            // Any "Heading1" paragraph starts a new page, which would break the one-page layout.
            style.ParagraphFormat.PageBreakBefore = true;
            style.ParagraphFormat.SpaceAfter = 6;

            //******Set the "Heading2"*********
            style = document.Styles["Heading2"];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

            //******Set the "Heading3"*********
            style = document.Styles["Heading3"];
            style.Font.Size = 10;
            style.Font.Bold = true;
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            //******Header style*********
            style = document.Styles["Header"];
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            //******Footer style*********
            style = document.Styles["Footer"];
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

            //******Create a new style called TextBox based on style Normal******
            style = document.Styles.AddStyle("TextBox", "Normal");
            style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            style.ParagraphFormat.Borders.Width = 2.5;
            style.ParagraphFormat.Borders.Distance = "3pt";
            style.ParagraphFormat.Shading.Color = Colors.SkyBlue;

            //******Create a new style called TOC based on style Normal******
            style = document.Styles.AddStyle("TOC", "Normal");
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
            style.ParagraphFormat.Font.Color = Colors.Blue;

            //******Create a new style called TableHead1 based on style Normal******
            style = document.Styles.AddStyle("TableHead1", "Normal");
            style.Font.Name = "Calibri";
            style.Font.Size = 10;
            style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
            style.ParagraphFormat.Font.Color = new Color(18, 138, 203);

            //******Create a new style called TableData1 based on style Normal******
            style = document.Styles.AddStyle("TableData1", "Normal");
            
            style.Font.Name = "Calibri";
            style.Font.Size = 12;
            style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
            style.ParagraphFormat.Font.Color = new Color(18, 138, 203);
            style.ParagraphFormat.Font.Bold = true;
            

        }
    }
}
