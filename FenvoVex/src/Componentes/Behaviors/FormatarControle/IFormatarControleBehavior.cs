/*
 * Declares the text formats an IFormatarControle control can take and the contract of a behavior
 * that applies one. Every member of TiposFormatacaoControle equals Indefinido, Money or Numero.
 * Callers may use any alias, but code that reads the value back can only tell those three apart.
 */
namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public enum TiposFormatacaoControle
    {
        Indefinido,
        Money,
        Numero,

        #region Outros nomes com que as demais partes chamam os mesmos formatos
        /// <summary>
        /// Names that differ only in case, such as Nenhum, nenhum and NENHUM, are distinct C#
        /// identifiers and all equal 0. ToString on a shared value returns one of the names that
        /// share it, not necessarily the one written.
        /// </summary>
        Nenhum = Indefinido, nenhum = Indefinido, NENHUM = Indefinido, Nenhum_ = Indefinido, Nenhuma = Indefinido, Nullo = Indefinido, Padrao = Indefinido, Default = Indefinido, Normal = Indefinido,
        SemFormatacao = Indefinido, Sem_Formatacao = Indefinido, SemFormato = Indefinido, NaoFormatar = Indefinido, Texto = Indefinido, texto = Indefinido, Text = Indefinido, Somente_Letras = Indefinido,
        Maiusculo = Indefinido, Maiusculas = Indefinido, CaixaAlta = Indefinido, Upper = Indefinido, LetrasMaiusculas = Indefinido,
        Moeda = Money, Monetario = Money, Monetário = Money, Dinheiro = Money, Financeiro = Money, Valor = Money, Decimal = Money, DECIMAL = Money, N2 = Money, DuasCasasDecimais = Money, DuasCasasDecimaisPTBR = Money, Formato_2_Dec = Money, CASAS_DECIMAIS = Money,
        numero = Numero, Numerico = Numero, Numerica = Numero, NumeroEmCasasDecimais = Numero, NumeroDecimal = Numero, Percentual = Numero, Quantidade = Numero, Inteiro = Numero, Integer = Numero, INTEIROS = Numero, NumeroInteiro = Numero, NumerosInteiros = Numero, ApenasNumerosInteiros = Numero,
        SoNumeros = Numero, SomenteNumeros = Numero, somenteNumeros = Numero, apenasNumeros = Numero, Digitos = Numero, AlinharDireita = Numero,
        /// <summary>
        /// Telefone has no format of its own and is handled as Indefinido.
        /// </summary>
        Telefone = Indefinido,
        #endregion
    }

    /// <summary>
    /// Formata o texto de um IFormatarControle.
    /// </summary>
    public interface IFormatarControleBehavior
    {
        TiposFormatacaoControle TipoFormatacao { get; }

        void FormatarColuna(IFormatarControle pControl);
    }
}
