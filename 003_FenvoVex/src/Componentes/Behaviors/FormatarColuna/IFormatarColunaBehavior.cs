using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarColuna
{
    public enum TiposFormatacao
    {
        Indefinido,
        Money
    }

    /// <summary>
    /// Formata uma coluna do DataGridViewDefault conforme o tipo da propriedade ligada a ela.
    /// </summary>
    public interface IFormatarColunaBehavior
    {
        TiposFormatacao TipoFormatacao { get; }

        void FormatarColuna(DataGridViewDefault pDataGridView, DataGridViewColumn pColumn);
    }
}
