/*
 * Wraps the standard ProgressBar so it satisfies IControlDefault. Most interface members are empty
 * or return a fixed value, and only ContextMenuStripChanged is forwarded to a real control event.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes
{
    public class ProgressBarDefault : ProgressBar, IControlDefault
    {
        public bool EnabledAnteriorBusca { get; set; }
        public ProgressBarDefault() : base()
        {

        }
        public void AtualizaEstado(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always reads false and ignores assignments.
        /// </summary>
        public bool AutoState_User
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Returns null, so callers going through IControlDefault must handle having no behavior
        /// and, below, no border.
        /// </summary>
        public ClsContextMenuStripBehavior ContextMenuStripBehavior => null;

        public event EventHandler FormParentShow_User;

        public void ExecuteFormParentShow(FenvoVex.FrmDefault pFrmParent)
        {
        }

        public void FormParentLoad(FenvoVex.FrmDefault pFrmParent)
        {
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {

        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
        }

        /// <summary>
        /// This explicit implementation routes the interface event to
        /// Control.ContextMenuStripChanged, so subscribers added through IControlDefault receive
        /// the base control's notifications.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                ContextMenuStripChanged += value;
            }
            remove
            {
                ContextMenuStripChanged -= value;
            }
        }

        public BorderDefault GetBorda()
        {
            return null;
        }
    }
}
