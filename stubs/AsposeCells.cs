// Stand-in for Aspose.Cells (paid licence, not served here). A workbook whose first worksheet's
// cells take values; CSV is written here, XLSX is handed on to ClosedXML. Only the members that
// this program calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        CSV,
        Xlsx
    }

    public class TxtSaveOptions
    {
        public TxtSaveOptions(SaveFormat saveFormat)
        {
            SaveFormat = saveFormat;
        }

        public SaveFormat SaveFormat { get; }
    }

    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet> { new Worksheet() };

        public void Save(string fileName, TxtSaveOptions options)
        {
            Save(fileName, options.SaveFormat);
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            // Only the first worksheet is written, in either format; Aspose.Cells saves every
            // worksheet of the workbook to an XLSX file.
            List<List<string>> rows = Worksheets[0].Cells.Rows;
            if (saveFormat == SaveFormat.CSV)
            {
                File.WriteAllLines(fileName, rows.Select(row => string.Join(",", row.Select(CsvField))));
                return;
            }

            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add("Sheet1");
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Count; c++)
                        sheet.Cell(r + 1, c + 1).Value = rows[r][c];
                workbook.SaveAs(fileName);
            }
        }

        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }

    public class Worksheet
    {
        public Cells Cells { get; } = new Cells();
    }

    public class Cells
    {
        internal List<List<string>> Rows { get; } = new List<List<string>>();

        public Cell this[int row, int column]
        {
            get
            {
                while (Rows.Count <= row)
                    Rows.Add(new List<string>());
                while (Rows[row].Count <= column)
                    Rows[row].Add("");
                return new Cell(Rows[row], column);
            }
        }
    }

    public class Cell
    {
        private readonly List<string> m_row;
        private readonly int m_column;

        internal Cell(List<string> row, int column)
        {
            m_row = row;
            m_column = column;
        }

        public void PutValue(string value)
        {
            m_row[m_column] = value ?? "";
        }
    }
}
