namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public enum TiposFormatacaoControle
    {
        Indefinido,
        Money,
        Numero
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
