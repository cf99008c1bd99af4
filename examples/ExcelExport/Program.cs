// The ExcelExtract library's example: turns a tab-separated text file into an .xlsx.
// Usage: mono ExcelExport.exe rows.tsv out.xlsx
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelExtract;

namespace ExcelExport
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ExcelExport.exe INPUT.tsv OUTPUT.xlsx");
                return 2;
            }

            // One Row a line; a cell that reads as a yyyy-MM-dd date is added as a DateTime.
            var rows = File.ReadAllLines(args[0]).Select(line =>
            {
                var row = new Row();
                foreach (var cell in line.Split('\t'))
                {
                    DateTime date;
                    if (DateTime.TryParseExact(cell, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        row.AddItem(date);
                    else
                        row.AddItem(cell);
                }
                return row;
            }).ToList();

            var excel = new Excel("export");
            excel.CellWidths(20, 15, 15);
            using (var stream = excel.ExportData(rows))
            {
                File.WriteAllBytes(args[1], stream.ToArray());
            }
            Console.WriteLine("wrote " + rows.Count + " rows to " + args[1]);
            return 0;
        }
    }
}
