// Stand-in for the ExcelDataReader.DataSet package: AsDataSet() with the default configuration, one
// DataTable per worksheet (named after the sheet, columns Column1, Column2... of type object, every
// row, empty cells as DBNull), read through the served ExcelDataReader.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            self.Reset();
            var result = new DataSet();
            do
            {
                var table = new DataTable(self.Name);
                for (int i = 0; i < self.FieldCount; i++)
                    table.Columns.Add(null, typeof(object));
                table.BeginLoadData();
                while (self.Read())
                {
                    var values = new object[self.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = self.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(values);
                }
                table.EndLoadData();
                result.Tables.Add(table);
            }
            while (self.NextResult());
            result.AcceptChanges();
            return result;
        }
    }
}
