using System.Collections.Generic;
using System.Data;

namespace JalneRo.Padroes.Importador
{
    /// <summary>
    /// Um tipo importável pela FrmImportadorExcel: suas propriedades [Import] recebem as colunas da
    /// planilha, uma cópia (Clone) por linha, e cada cópia é gravada por Save.
    /// </summary>
    public interface IItemImportado
    {
        string MensagemRodape { get; }

        bool ExportarArquivoExcel { get; }

        IItemImportado Clone();

        FrmModeloSimple GetAdvancedFormConfig();

        void Validar(List<ClsPropriedadeImportacao> propriedades);

        void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades);

        void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades);

        void OnBeforeSave();

        void Save();

        void OnExportToExcel(DataTable dataTable);
    }
}
