namespace FenvoVex
{
    /// <summary>
    /// A janela principal do sistema, sobre a qual o FrmNotifyUser mostra as notificações.
    /// </summary>
    public interface IFrmNotifyOwner
    {
    }
}
