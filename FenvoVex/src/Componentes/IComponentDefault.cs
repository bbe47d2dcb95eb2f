namespace FenvoVex.Componentes
{
    /// <summary>
    /// Marca os componentes padrão; os menus e barras recusam com aviso os itens que não a têm.
    /// </summary>
    public interface IComponentDefault
    {
    }
}
