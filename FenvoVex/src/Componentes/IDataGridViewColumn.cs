using FenvoVex.Componentes.Behaviors.FormatarColuna;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Coluna padrão do DataGridViewDefault: formatação, exportação para o Excel e se o usuário pode
    /// escondê-la.
    /// </summary>
    public interface IDataGridViewColumn
    {
        bool ExportarParaExcel { get; }

        bool UsuarioPodeAlterarVisible { get; }

        IFormatarColunaBehavior GetFormatarColunaBehavior();
    }
}
