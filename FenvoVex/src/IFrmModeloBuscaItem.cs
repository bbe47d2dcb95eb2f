namespace FenvoVex
{
    /// <summary>
    /// Item listado num FrmModeloBusca: a busca devolve ao form que a chamou uma cópia do item
    /// escolhido (Clone), identificado pelo seu Id.
    /// </summary>
    public interface IFrmModeloBuscaItem
    {
        IFrmModeloBuscaItem Clone();

        long GetId();
    }
}
