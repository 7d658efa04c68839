// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program and its interop package is
// not served). It has the interop's type and member names and shapes for the members that the code
// calls, so the same source compiles against Office's own interop on Windows. The worksheet is held
// in memory: cells, pictures, lines and diagonal borders are recorded, SaveAs writes them as plain
// text, one line each, and PrintOut writes the same text to standard output (the stand-in's printer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Records worksheet writes as text lines. Cell values go through SetCell, which keeps one line
    /// per address and overwrites it, while borders, pictures and lines always append a new line.
    /// </summary>
    public enum XlBordersIndex
    {
        xlDiagonalDown = 5,
        xlDiagonalUp = 6
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlLineStyleNone = -4142
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105
    }

    public class Application
    {
        public bool Visible { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing in this stub, unlike Excel, where Quit closes the application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>
        /// Returns an empty workbook without reading the file, unlike Excel, whose opened workbook
        /// holds the file's cells.
        /// </summary>
        public Workbook Open(string Filename)
        {
            if (!File.Exists(Filename))
                throw new COMException("Excel cannot find the file '" + Filename + "'.");
            Workbook book = new Workbook();
            open.Add(book);
            return book;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    public class Sheets
    {
        private readonly Worksheet sheet = new Worksheet();

        /// <summary>The stand-in's workbook has one worksheet, number 1.</summary>
        public object this[object Index]
        {
            get
            {
                // A sheet name fails here in Convert.ToInt32, unlike Excel, which also accepts a
                // worksheet name as the index.
                if (Convert.ToInt32(Index) != 1)
                    throw new COMException("Invalid index.");
                return sheet;
            }
        }
    }

    public class Worksheet
    {
        /// <summary>Every column is this many points wide and every row this many high.</summary>
        public const double ColumnWidth = 54, RowHeight = 15;

        internal readonly List<string> Lines = new List<string>();
        private readonly Dictionary<string, int> cellLines = new Dictionary<string, int>();

        public Worksheet()
        {
            Cells = new Range(this, null);
            Shapes = new Shapes(this);
        }

        public Range Cells { get; }

        public Shapes Shapes { get; }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(this, Convert.ToString(Cell1));
        }

        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas = null)
        {
            Console.Out.Write(Text());
            Console.Out.Flush();
        }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllText(Filename, Text(), Encoding.UTF8);
        }

        internal void SetCell(string address, object value)
        {
            string line = "cell " + address + " " + value;
            if (cellLines.TryGetValue(address, out int index))
                Lines[index] = line;
            else
            {
                cellLines[address] = Lines.Count;
                Lines.Add(line);
            }
        }

        private string Text()
        {
            StringBuilder text = new StringBuilder();
            foreach (string line in Lines)
                text.Append(line).Append('\n');
            return text.ToString();
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly string address;
        private readonly int row, column;

        internal Range(Worksheet sheet, string address)
        {
            this.sheet = sheet;
            this.address = address;
            if (address == null)
                return;
            Match m = Regex.Match(address, "^([A-Za-z]+)([0-9]+)$");
            if (!m.Success)
                throw new COMException("Invalid cell address '" + address + "'.");
            foreach (char c in m.Groups[1].Value.ToUpperInvariant())
                column = column * 26 + (c - 'A' + 1);
            row = int.Parse(m.Groups[2].Value);
            Borders = new Borders(sheet, address);
        }

        /// <summary>Cells[row, column]: the column is given by its letters.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            // A numeric column such as 2 in row 3 yields the address 32 and throws here, unlike
            // Excel, which accepts a column number.
            get { return new Range(sheet, Convert.ToString(ColumnIndex) + RowIndex); }
            set { sheet.SetCell(new Range(sheet, Convert.ToString(ColumnIndex) + RowIndex).address, value); }
        }

        public object Left { get { return (column - 1) * Worksheet.ColumnWidth; } }
        public object Top { get { return (row - 1) * Worksheet.RowHeight; } }
        public object Width { get { return Worksheet.ColumnWidth; } }
        public object Height { get { return Worksheet.RowHeight; } }

        public Borders Borders { get; }

        public object Select()
        {
            return true;
        }
    }

    public class Borders
    {
        private readonly Worksheet sheet;
        private readonly string address;

        internal Borders(Worksheet sheet, string address)
        {
            this.sheet = sheet;
            this.address = address;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(sheet, address, Index); }
        }
    }

    public class Border
    {
        private readonly Worksheet sheet;
        private readonly string name;

        internal Border(Worksheet sheet, string address, XlBordersIndex index)
        {
            this.sheet = sheet;
            name = "border " + address + " " + index;
        }

        public object LineStyle
        {
            set { sheet.Lines.Add(name + " LineStyle " + value); }
        }

        public object ColorIndex
        {
            set { sheet.Lines.Add(name + " ColorIndex " + value); }
        }
    }

    public class Shapes
    {
        private readonly Worksheet sheet;

        internal Shapes(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            if (!File.Exists(Filename))
                throw new COMException("The picture '" + Filename + "' was not found.");
            sheet.Lines.Add(string.Format("picture {0} left {1} top {2} width {3} height {4}", Filename, Left, Top, Width, Height));
            return new Shape();
        }

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            sheet.Lines.Add(string.Format("line {0},{1} {2},{3}", BeginX, BeginY, EndX, EndY));
            return new Shape();
        }
    }

    public class Shape
    {
    }
}
