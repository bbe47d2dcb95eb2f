/*
 * A double-buffered Splitter that meets IControlDefault with no-op members. AutoState_User always
 * reads false and ignores writes, and ContextMenuStripBehavior and GetBorda return null. The
 * callback setters, AtualizaEstado, ExecuteFormParentShow and FormParentLoad do nothing, and
 * FormParentShow_User is declared but never raised here.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Tortatix: componente SplitterDefault
    /// </summary>
    public class SplitterDefault : Splitter, IControlDefault
    {
        #region construtor

        public SplitterDefault()
            : base()
        {
            this.DoubleBuffered = true;
        }
        #endregion

        /// <summary>
        /// There is no BorderDefault, and the method always returns null.
        /// </summary>
        public BorderDefault GetBorda()
        {
            return null;
        }

        #region não implementados

        public bool EnabledAnteriorBusca { get; set; }

        public event EventHandler FormParentShow_User;

        public bool AutoState_User
        {
            // Reading after any assignment still gives false.
            get
            {
                return false;
            }
            set
            {

            }
        }

        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return null; }
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {

        }

        /// <summary>
        /// Empty, so the splitter's Enabled is never changed by form state.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {

        }


        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {

        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {

        }
        #endregion

    }
}
