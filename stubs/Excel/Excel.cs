// Stand-in for the spreadsheet program driven through Microsoft.Office.Interop.Excel: a workbook
// whose cells and pictures are kept in memory, and whose SaveAs writes them out as an HTML table
// followed by the pictures, which spreadsheet programs and browsers open.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }

    public enum MsoScaleFrom { msoScaleFromTopLeft = 0, msoScaleFromBottomRight = 2 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public interface Application
    {
        bool Visible { get; set; }
        bool ScreenUpdating { get; set; }
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
    }

    public class ApplicationClass : Application
    {
        /// <summary>
        /// These only store the value set here; in Excel, setting Visible shows or hides the
        /// program window.
        /// </summary>
        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        /// <summary>
        /// The template argument is ignored here, while in Excel it decides what the new workbook
        /// starts from.
        /// </summary>
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();

        public void Activate() { }

        // Writes the cells that were set as an HTML table, then each picture at its scaled size;
        // ".xls" is added to a name that has no extension, as the program does for this format.
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Every argument but Filename is ignored, so no format, password or backup choice
            // takes effect as it would in Excel.
            var sheet = (Worksheet)ActiveSheet;
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\n<table border=\"1\">\n");
            List<Range> set = sheet.CellsByPosition.Values.Where(cell => cell.Value2 != null).ToList();
            int rowCount = set.Select(cell => cell.Row).DefaultIfEmpty(0).Max();
            int columnCount = set.Select(cell => cell.Column).DefaultIfEmpty(0).Max();
            for (int row = 1; row <= rowCount; row++)
            {
                html.Append("<tr>");
                for (int column = 1; column <= columnCount; column++)
                    html.Append("<td>").Append(SecurityElement.Escape(Convert.ToString(sheet.Cells[row, column].Value2, CultureInfo.InvariantCulture))).Append("</td>");
                html.Append("</tr>\n");
            }
            html.Append("</table>\n");
            foreach (Shape picture in sheet.Shapes.Pictures)
                html.AppendFormat(CultureInfo.InvariantCulture, "<img width=\"{0}\" height=\"{1}\" src=\"data:image/png;base64,{2}\">\n", picture.Width, picture.Height, Convert.ToBase64String(picture.Png));
            html.Append("</body></html>\n");
            string name = (string)Filename;
            File.WriteAllText(Path.HasExtension(name) ? name : name + ".xls", html.ToString(), Encoding.UTF8);
        }
    }

    public class Worksheet
    {
        public Range Cells { get; }

        public Shapes Shapes { get; } = new Shapes();

        internal Worksheet()
        {
            Cells = new Range(this, 1, 1);
        }

        internal readonly Dictionary<Tuple<int, int>, Range> CellsByPosition = new Dictionary<Tuple<int, int>, Range>();
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
        }

        internal int Row { get; }

        internal int Column { get; }

        // The cell at (row, column) counted from this range's top left, 1-based.
        public Range this[int row, int column]
        {
            get
            {
                var position = Tuple.Create(Row + row - 1, Column + column - 1);
                Range cell;
                if (!sheet.CellsByPosition.TryGetValue(position, out cell))
                    sheet.CellsByPosition[position] = cell = new Range(sheet, position.Item1, position.Item2);
                return cell;
            }
        }

        public object Value2 { get; set; }

        // In points: columns 48 wide, rows 15 high.
        public double Left
        {
            get { return (Column - 1) * 48; }
        }

        public double Top
        {
            get { return (Row - 1) * 15; }
        }
    }

    public class Shapes
    {
        internal readonly List<Shape> Pictures = new List<Shape>();

        // Reads the picture at once: the caller may delete the file right after.
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // Left and Top are ignored here, while Excel places the picture at that position over
            // the cells.
            var picture = new Shape(File.ReadAllBytes(Filename), Width, Height);
            Pictures.Add(picture);
            return picture;
        }
    }

    public class Shape
    {
        private readonly Size original;

        internal Shape(byte[] file, float width, float height)
        {
            using (var image = Image.FromStream(new MemoryStream(file)))
            using (var png = new MemoryStream())
            {
                original = image.Size;
                image.Save(png, ImageFormat.Png);
                Png = png.ToArray();
            }
            Width = width;
            Height = height;
        }

        internal byte[] Png { get; }

        internal float Width { get; private set; }

        internal float Height { get; private set; }

        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale)
        {
            // The Scale anchor is ignored; in Excel it only decides which corner stays in place,
            // so the resulting size is the same.
            Height = (RelativeToOriginalSize == MsoTriState.msoTrue ? original.Height : Height) * Factor;
        }

        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale)
        {
            Width = (RelativeToOriginalSize == MsoTriState.msoTrue ? original.Width : Width) * Factor;
        }
    }
}
