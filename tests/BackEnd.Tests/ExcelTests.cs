/*
 * Builds a two-row sheet with Excel, exports it and reads the stream back with EPPlus to check the
 * cell values, the date format and the column widths.
 */
using System;
using System.Collections.Generic;
using ExcelExtract;
using OfficeOpenXml;
using Xunit;

namespace BackEnd.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void ExportData_writes_each_row_from_A1_with_widths_and_dates()
        {
            var excel = new Excel("tourists");
            excel.CellWidths(30, 12);
            var first = new Row();
            first.AddItem("Anna Berg");
            first.AddItem(new DateTime(2027, 7, 14));
            first.AddItem(3);
            var second = new Row();
            second.AddItem("Jon Moe");
            second.AddItem("none");
            second.AddItem(7);

            var stream = excel.ExportData(new List<Row> {first, second});
            // Rewinds the stream so that ExcelPackage reads the workbook from its start and not
            // from where the export finished writing.
            stream.Position = 0;

            using (var package = new ExcelPackage(stream))
            {
                var sheet = package.Workbook.Worksheets["tourists"];
                Assert.Equal("Anna Berg", sheet.Cells["A1"].Value);
                Assert.Equal(new DateTime(2027, 7, 14), sheet.Cells["B1"].GetValue<DateTime>());
                // Only the DateTime cell gets the dd-MM-yyyy format; the string "none" in the same
                // column stays text, as B2 shows.
                Assert.Equal("dd-MM-yyyy", sheet.Cells["B1"].Style.Numberformat.Format);
                Assert.Equal(3.0, sheet.Cells["C1"].GetValue<double>());
                Assert.Equal("Jon Moe", sheet.Cells["A2"].Value);
                Assert.Equal("none", sheet.Cells["B2"].Value);
                Assert.Equal(7.0, sheet.Cells["C2"].GetValue<double>());
                // The widths given to CellWidths apply in order from column A, so 30 goes to
                // column 1 and 12 to column 2.
                Assert.Equal(30, sheet.Column(1).Width);
                Assert.Equal(12, sheet.Column(2).Width);
            }
        }
    }
}
