// Stand-in for Excel's interop assembly: Excel is a host program these machines lack. It keeps
// each workbook's sheets and cells in memory, and a visible Excel shows a sheet the one way it
// can here: when the sheet is auto-fitted, it is printed to standard output, its name and then
// its rows, cells separated by tabs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps each workbook's sheets and cell values in memory; the comments below mark where calls
    /// act unlike Excel's.
    /// </summary>
    public class Application
    {
        private readonly List<Workbook> workbooks = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        public object ActiveSheet
        {
            get { return ActiveWorkbook.Worksheets.Active; }
        }

        public Sheets Worksheets
        {
            get { return ActiveWorkbook.Worksheets; }
        }

        internal Workbook ActiveWorkbook { get; set; }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Ignores the template, so each workbook starts blank, unlike Excel, which builds the
        /// workbook from a given template.
        /// </summary>
        public Workbook Add(object template)
        {
            Workbook workbook = new Workbook(application);
            application.ActiveWorkbook = workbook;
            return workbook;
        }
    }

    public class Workbook
    {
        internal Workbook(Application application)
        {
            Worksheets = new Sheets(application);
            Worksheets.Add(Type.Missing, Type.Missing, 1, Type.Missing);
        }

        public Sheets Worksheets { get; private set; }
    }

    public class Sheets
    {
        private readonly Application application;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Application application)
        {
            this.application = application;
        }

        internal Worksheet Active { get; private set; }

        public object Add(object before, object after, object count, object type)
        {
            // With neither before nor after given, new sheets are appended at the end, whereas
            // Excel inserts them before the active sheet.
            int position = sheets.Count;
            if (before is Worksheet)
            {
                position = sheets.IndexOf((Worksheet)before);
            }
            else if (after is Worksheet)
            {
                position = sheets.IndexOf((Worksheet)after) + 1;
            }
            int number = count is int ? (int)count : 1;
            for (int i = 0; i < number; i++)
            {
                Active = new Worksheet(application, "Sheet" + (sheets.Count + 1));
                sheets.Insert(position + i, Active);
            }
            return Active;
        }
    }

    public class Worksheet
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        internal Worksheet(Application application, string name)
        {
            Application = application;
            Name = name;
            Cells = new Range(this);
        }

        internal Application Application { get; private set; }

        public string Name { get; set; }

        public Range Cells { get; private set; }

        internal object this[int row, int column]
        {
            get
            {
                SortedDictionary<int, object> cells;
                object value;
                return rows.TryGetValue(row, out cells) && cells.TryGetValue(column, out value) ? value : null;
            }
            set
            {
                if (!rows.ContainsKey(row))
                {
                    rows[row] = new SortedDictionary<int, object>();
                }
                rows[row][column] = value;
            }
        }

        internal void Show()
        {
            Console.WriteLine(Name);
            int lastColumn = rows.Values.SelectMany(r => r.Keys).DefaultIfEmpty(0).Max();
            for (int row = 1; rows.Count > 0 && row <= rows.Keys.Max(); row++)
            {
                string[] line = new string[lastColumn];
                for (int column = 1; column <= lastColumn; column++)
                {
                    line[column - 1] = Convert.ToString(this[row, column]);
                }
                Console.WriteLine(string.Join("\t", line));
            }
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Returns or sets the cell's value itself, where Excel's Cells[row, column] yields a Range
        /// object.
        /// </summary>
        public object this[object row, object column]
        {
            get { return sheet[Convert.ToInt32(row), Convert.ToInt32(column)]; }
            set { sheet[Convert.ToInt32(row), Convert.ToInt32(column)] = value; }
        }

        public Range EntireColumn
        {
            // Gives back the whole sheet's cells, not a Range of entire columns as Excel does.
            get { return this; }
        }

        public object AutoFit()
        {
            if (sheet.Application.Visible)
            {
                sheet.Show();
            }
            return true;
        }
    }
}
