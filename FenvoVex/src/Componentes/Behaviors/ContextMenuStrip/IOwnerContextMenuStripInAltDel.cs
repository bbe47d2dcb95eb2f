namespace FenvoVex.Componentes.Behaviors.ContextMenuStrip
{
    /// <summary>
    /// Avisa se o item do ContextMenuStrip pode ficar habilitado.
    /// </summary>
    public delegate void EventContextMenuStripCanEnabled(bool canEnabled);

    /// <summary>
    /// Controle dono de um ClsContextMenuStripBehaviorInAltDel (itens Inserir, Alterar e Remover).
    /// </summary>
    public interface IOwnerContextMenuStripInAltDel : IControlDefault
    {
        bool CanEnabledContextMenuStripItem_Inserir { get; }
        bool CanEnabledContextMenuStripItem_Alterar { get; }
        bool CanEnabledContextMenuStripItem_Remover { get; }

        event EventContextMenuStripCanEnabled CanEnabledInserir_Changed;
        event EventContextMenuStripCanEnabled CanEnabledAlterar_Changed;
        event EventContextMenuStripCanEnabled CanEnabledRemover_Changed;

        ClsContextMenuStripBehaviorInAltDel BehaviorInAltDel { get; }

        ContextMenuStripDefault ContextMenuStrip_User { get; }

        void Inserir();
        void Alterar();
        void Remover();

        void ExecuteValueChanged_User();
    }
}
