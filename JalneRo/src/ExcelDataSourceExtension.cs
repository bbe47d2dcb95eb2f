/*
 * Copies the rows of an ExcelDataSource into a new DataTable, with one column for each view
 * column, using the same name and property type.
 */
using DevExpress.DataAccess.Excel;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace JalneRo
{
    public static class ExcelDataSourceExtension
    {
        public static DataTable ToDataTable(this ExcelDataSource excelDataSource)
        {
            var viewList = ((IListSource)excelDataSource).GetList();
            // The list must be the DevExpress Excel DataView, or this cast throws
            // InvalidCastException.
            var viewObj = (DevExpress.DataAccess.Native.Excel.DataView)viewList;

            var columns = viewObj.Columns.ToList();
            var dataTable = new DataTable();

            for (var i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
                dataTable.Columns.Add(column.Name, column.PropertyType);
            }


            // One buffer is reused for every row; this works because Rows.Add(object[]) copies the
            // values into a new DataRow.
            var values = new object[columns.Count];

            foreach (var viewRow in viewList.Cast<DevExpress.DataAccess.Native.Excel.ViewRow>())
            {
                for (var i = 0; i < values.Length; i++)
                {
                    values[i] = columns[i].GetValue(viewRow);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }
    }
}
