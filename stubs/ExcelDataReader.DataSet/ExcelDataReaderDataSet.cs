// Zastepstwo pakietu ExcelDataReader.DataSet (niedostepnego w tutejszym rejestrze NuGet):
// tylko te czlonki, ktorych uzywa DaneHelper - AsDataSet, ExcelDataSetConfiguration.ConfigureDataTable
// i ExcelDataTableConfiguration.UseHeaderRow - czytajace arkusze przez IExcelDataReader.
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>Jedna DataTable na arkusz; przy UseHeaderRow pierwszy wiersz daje nazwy kolumn.</summary>
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            var ds = new DataSet();
            reader.Reset();
            do
            {
                var tableConfig = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                var table = new DataTable(reader.Name);
                bool pierwszy = true;
                while (reader.Read())
                {
                    if (pierwszy)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var nazwa = tableConfig.UseHeaderRow ? Convert.ToString(reader.GetValue(i)) : null;
                            // This stub turns an empty or repeated header into Column plus the
                            // index. ExcelDataReader also names empty headers that way, but makes
                            // a repeated name unique by adding a suffix such as _1.
                            if (string.IsNullOrEmpty(nazwa) || table.Columns.Contains(nazwa)) nazwa = "Column" + i;
                            table.Columns.Add(nazwa, typeof(object));
                        }
                        pierwszy = false;
                        if (tableConfig.UseHeaderRow) continue;
                    }
                    var wiersz = table.NewRow();
                    for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                        wiersz[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(wiersz);
                }
                ds.Tables.Add(table);
            } while (reader.NextResult());
            return ds;
        }
    }
}
