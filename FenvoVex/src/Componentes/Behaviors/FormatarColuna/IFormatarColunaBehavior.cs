/*
 * Declares the column formats a DataGridViewDefault column can take and the contract of a behavior
 * that applies one. TiposFormatacao has only two distinct values, and every other member is an
 * alias of one of them.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarColuna
{
    public enum TiposFormatacao
    {
        Indefinido,
        Money,

        #region Outros nomes com que as demais partes chamam os mesmos formatos
        /// <summary>
        /// Each alias shares its target's underlying value, so code that reads or switches on the
        /// enum only sees Indefinido or Money. A switch cannot list Money and Moeda as separate
        /// cases.
        /// </summary>
        Nenhum = Indefinido, Padrao = Indefinido, MantemFormatoOriginal = Indefinido, Texto = Indefinido, TextoMaiusculo = Indefinido, Data = Indefinido, DataHora = Indefinido, Status = Indefinido, Cnpj = Indefinido,
        Moeda = Money, Decimal = Money, Decimal3 = Money, DecimalPontosVirgulas = Money, CasaDecimal = Money, Numero = Money, Numerico = Money, Numerico3Casas = Money, Numerico3Decimais = Money, Quantidade = Money, DefaultQuantidade = Money
        #endregion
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
