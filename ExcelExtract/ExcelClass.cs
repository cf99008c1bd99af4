using System.Collections.Generic;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;

namespace ExcelExtract
{
    public class Excel
    {
        // instantiate the ExcelPackage.
        private readonly ExcelPackage _excel;

        // The work sheet to publish to
        private readonly string _workSheetName;

        //The widths of the columns. Use sparingly.
        private List<int> _widths;

        public Excel(string worksheet)
        {
            _workSheetName = string.IsNullOrEmpty(worksheet) ? "worksheet" : worksheet;
            _excel = new ExcelPackage();
            _widths = new List<int>();
        }

        // Creates Excel object given a list of rows
        public MemoryStream ExportData(List<Row> rows)
        {
            // The package is released once it is saved, so an instance serves a single export.
            var workSheet = _excel.Workbook.Worksheets.Add(_workSheetName);

            if (_widths.Any())
            {
                for (var j = 0; j < _widths.Count; j++)
                {
                    // EPPlus columns are 1-based, so the first width goes to column A.
                    workSheet.Column(j + 1).Width = _widths[j];
                }
            }
            // Sheet rows are also 1-based, and each Row takes the next row down.
            var rowNumber = 1;
            foreach (var row in rows)
            {
                var cell = 1;
                foreach (var item in row.Cells)
                {
                    using (var exCell = workSheet.Cells[rowNumber, cell])
                    {
                        if (item is DateTime)
                        {
                            exCell.Style.Numberformat.Format = "dd-MM-yyyy";
                            // Reset datetime object to an actual date-aware excel string
                            var date = (DateTime) item;
                            exCell.Formula = "=DATE(" + date.ToString("yyyy,MM,dd") + ")";
                        }

                        exCell.Value = item;
                        exCell.Style.Font.Size = 14;

                    }

                    cell++;
                }

                cell = 1;
                rowNumber++;
            }
            var stream = new MemoryStream();
            // SaveAs leaves the stream positioned at its end, so the caller must rewind it before
            // reading.
            _excel.SaveAs(stream);
            _excel.Dispose();
            // Stream it to the client
            return stream;
        }

        public void CellWidths(params int[] widths)
        {
            // A null or empty call leaves the stored widths as they are.
            if (widths == null || !widths.Any())
                return;
            // Repeated calls append, so a second call's widths apply to the columns after those
            // already set.
            _widths.AddRange(widths);
        }
    }

    public class Row
    {
        // List to add normal objects to create Rows
        // Not limiting to string so we can use DateTime when needed
        private readonly List<object> _row;

        public Row()
        {
            _row = new List<object>();
        }

        // List of cells
        public List<object> Cells
        {
            get { return _row; }
        }

        // Add item to current row
        public void AddItem<T>(T item)
        {
            _row.Add(item);
        }
    }
}
