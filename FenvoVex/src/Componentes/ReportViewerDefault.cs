/*
 * Sets up a ReportViewer as a form component. The constructor hides the find, refresh and stop
 * controls, keeps printing and zooms to full page, and OnLoad lets the viewer grow and shrink. The
 * state, callback and parent-form members required by the component interfaces do nothing here.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using SysBehavior = FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    public class ReportViewerDefault : Microsoft.Reporting.WinForms.ReportViewer, IControlDefault, IComponentDefault
    {
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        /// <summary>
        /// Informa se o componente estava habilitado ou não antes de buscar no BD.
        /// </summary>
        public Boolean EnabledAnteriorBusca { get; set; }

        public ReportViewerDefault()
        {
            DoubleBuffered = true;

            ShowFindControls = false;
            ShowRefreshButton = false;
            ShowStopButton = false;
            ShowPrintButton = true;
            ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Applied after base loading, so the sizing mode takes effect once the viewer has
            // loaded.
            SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
        }


        public BorderDefault GetBorda()
        {
            return null;
        }


        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public SysBehavior.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }


        public event EventHandler FormParentShow_User;

        [Browsable(false)]
        public Boolean AutoState_User { get { return false; } set { } }

        /// <summary>
        /// Accepts the callback without storing it; no state or value changes are reported.
        /// </summary>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                base.ContextMenuStripChanged += value;
            }
            remove
            {
                base.ContextMenuStripChanged -= value;
            }
        }
    }
}
