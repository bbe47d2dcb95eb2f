namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    /// <summary>
    /// Interface para contexto do gerador de consultas dinâmicas.
    /// </summary>
    public interface ILinkView
    {
        string GetViewName();
    }
}
