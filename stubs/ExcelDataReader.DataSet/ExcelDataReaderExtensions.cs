// Stand-in for the ExcelDataReader.DataSet package (not served here): AsDataSet and its two configuration classes,
// only the members the code sets, reading through the served ExcelDataReader's IExcelDataReader as the package does.
// One DataTable per sheet; with UseHeaderRow the first row read (after ReadHeaderRow) names the columns
// (the name is the column's Caption too); cells are objects, empty cells DBNull; empty rows at a sheet's end are dropped.
using System;
using System.Collections.Generic;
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

        /// <summary>Called before the header row is taken, on the reader standing at the sheet's first row.</summary>
        public Action<IExcelDataReader> ReadHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            var result = new DataSet();
            self.Reset();
            do
            {
                var tableConfiguration = configuration?.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                result.Tables.Add(AsDataTable(self, tableConfiguration));
            }
            while (self.NextResult());
            return result;
        }

        static DataTable AsDataTable(IExcelDataReader self, ExcelDataTableConfiguration configuration)
        {
            var table = new DataTable { TableName = self.Name };
            bool first = true;
            int emptyRows = 0;
            while (self.Read())
            {
                if (first)
                {
                    first = false;
                    if (configuration.UseHeaderRow)
                        configuration.ReadHeaderRow?.Invoke(self);
                    for (int i = 0; i < self.FieldCount; i++)
                    {
                        string name = configuration.UseHeaderRow ? Convert.ToString(self.GetValue(i)) : null;
                        if (string.IsNullOrEmpty(name))
                            name = "Column" + i;
                        string unique = name;
                        for (int n = 1; table.Columns.Contains(unique); n++)
                            unique = name + "_" + n;
                        table.Columns.Add(new DataColumn(unique, typeof(object)) { Caption = name });
                    }
                    if (configuration.UseHeaderRow)
                        continue;
                }

                var values = new List<object>();
                bool empty = true;
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    object value = i < self.FieldCount ? self.GetValue(i) : null;
                    empty &= value == null || value is string s && s.Length == 0;
                    values.Add(value ?? DBNull.Value);
                }
                if (empty)
                {
                    emptyRows++;
                    continue;
                }
                for (; emptyRows > 0; emptyRows--)
                    table.Rows.Add(table.NewRow());
                table.Rows.Add(values.ToArray());
            }
            return table;
        }
    }
}
