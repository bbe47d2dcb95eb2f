namespace FenvoVex.Componentes
{
    /// <summary>
    /// Prioridade de um link do DataGridViewLinks, que define a cor dele.
    /// </summary>
    public enum Prioridades
    {
        Normal,
        Alta
    }

    /// <summary>
    /// Linha do DataGridViewLinks.
    /// </summary>
    public interface ILinkDefault
    {
        string LinkDescription { get; }

        Prioridades Prioridade { get; }
    }
}
