/*
 * Reads the first worksheet of an Excel file into a DataTable, taking the first row as column
 * names. The path is normalized and resolved before the file is opened read-only.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace FakturaData
{
    public static class DaneHelper
    {
        public static DataTable GetDataFromExcel(string ExcelFileName)
        {
            // Rejestracja providera dla kodowan dawnych arkuszy (Windows-1250 etc.)
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            // Turns backslashes into the platform separator, so a path written as
            // "dane\\plik.xlsx" also opens on systems that use '/'.
            ExcelFileName = ExcelFileName.Replace('\\', Path.DirectorySeparatorChar);
            // Wzgledna sciezka jest rozstrzygana wzgledem katalogu aplikacji.
            if (!Path.IsPathRooted(ExcelFileName))
            {
                ExcelFileName = Path.Combine(AppContext.BaseDirectory, ExcelFileName);
            }

            // The stream and the reader are disposed when the method returns, so the file is not
            // left open.
            using var stream = File.Open(ExcelFileName, FileMode.Open, FileAccess.Read);
            using var reader = ExcelReaderFactory.CreateReader(stream);
            var result = reader.AsDataSet(new ExcelDataSetConfiguration
            {
                ConfigureDataTable = _ => new ExcelDataTableConfiguration
                {
                    UseHeaderRow = true
                }
            });
            // Only the first sheet is returned, and any further sheets are dropped. A workbook
            // with no sheets makes this index throw.
            return result.Tables[0];
        }
    }
}
