/*
 * Overrides the DevExpress Excel schema provider's test row count, fixing it at 5000 rows.
 */
using DevExpress.DataAccess.Excel;

namespace JalneRo.Padroes.Importador
{
    class ClsCustomExcelSchemaProvider : ExcelSchemaProvider
    {
        public override int TestRowCount => 5000;
    }
}
