using System;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Contrato dos controles padrão: o FrmDefault amarra cada um deles ao estado do form, ao aviso
    /// de valor alterado e ao comportamento do ContextMenuStrip.
    /// </summary>
    public interface IControlDefault
    {
        ContextMenuStrip ContextMenuStrip { get; set; }

        event EventHandler ContextMenuStripChanged;

        ClsContextMenuStripBehavior ContextMenuStripBehavior { get; }

        bool EnabledAnteriorBusca { get; set; }

        void AtualizaEstado(object sender, EventArgs e);

        void SetAutoStateChanged_User(EventHandler pMethod);

        void SetValueChanged_User(EventHandler pMethod);

        void ExecuteFormParentShow(FrmDefault pFrmParent);

        void FormParentLoad(FrmDefault pFrmParent);
    }
}
