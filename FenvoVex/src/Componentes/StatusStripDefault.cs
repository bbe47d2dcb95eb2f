/*
 * Status strip that warns about items of non-standard types and can shift menu-item text
 * vertically through a custom renderer. VerticalPaddingSubitems switches Renderer between
 * ClsVerticalPaddingRenderer and ToolStripSystemRenderer, and the nested renderer applies the
 * offset as each menu item's text is drawn. The IControlDefault members for automatic state are
 * empty: AutoState_User is always false and AtualizaEstado does nothing.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static FenvoVex.Componentes.StatusStripDefault;

namespace FenvoVex.Componentes
{
    public class StatusStripDefault : StatusStrip, IControlDefault
    {
        public bool EnabledAnteriorBusca { get; set; } = false;

        [DefaultValue(null), DisplayName("[VerticalPaddingSubitems]")]
        public int? VerticalPaddingSubitems
        {
            // Null means the custom renderer is not installed; otherwise the getter returns the
            // padding stored in it.
            get => Renderer is ClsVerticalPaddingRenderer ? ((ClsVerticalPaddingRenderer)Renderer).VerticalPadding : (int?)null;
            set
            {
                if (value.HasValue)
                {
                    // Installs the renderer only when needed, so setting a value again just
                    // updates the padding.
                    if (!(Renderer is ClsVerticalPaddingRenderer))
                        Renderer = new ClsVerticalPaddingRenderer();
                    ((ClsVerticalPaddingRenderer)Renderer).VerticalPadding = value.Value;
                }
                else
                {
                    // Swaps back only when the custom renderer is active, so any other renderer is
                    // left in place.
                    if (Renderer is ClsVerticalPaddingRenderer)
                        Renderer = new ToolStripSystemRenderer();
                }
            }
        }

        public StatusStripDefault()
        {
            DoubleBuffered = true;
            BackColor = Color.Transparent;
            // Copies the left padding to the right side and keeps top and bottom as they are.
            Padding = new Padding(Padding.Left, Padding.Top, Padding.Left, Padding.Bottom);
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            // Control hosts and items that implement IComponentDefault pass; any other item shows
            // a warning but is still added by base below.
            if (!e.Item.GetType().Equals(typeof(ToolStripControlHost)) && !e.Item.GetType().IsSubclassOf(typeof(ToolStripControlHost)) && (!e.Item.GetType().GetInterfaces().Contains(typeof(IComponentDefault))))
            {
                MessageBox.Show($"O componente a seguir não é do tipo padrão:\n{e.Item.GetType().FullName}\nParent: {this.GetType().FullName}", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            base.OnItemAdded(e);
        }

        public BorderDefault GetBorda()
        {
            return null;
        }

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        [DisplayName("[ContextMenuStripBehavior]"), Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Browsable(false),DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            // Always false and ignores writes, matching the empty AtualizaEstado.
            get { return false; }
            set { }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
        }

        private EventHandler _formParentShow_User = null;

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // One handler at a time: add replaces the stored delegate and remove clears it.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }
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

        public class ClsVerticalPaddingRenderer : ToolStripSystemRenderer
        {
            public int VerticalPadding { get; set; }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                // A null argument draws nothing.
                if (e == null)
                    return;
                // Only menu items change: clearing HidePrefix lets the mnemonic underline show,
                // and the text rectangle moves down by VerticalPadding pixels. For example, 3
                // draws the text 3 pixels lower, and a negative value moves it up.
                if (e.Item is ToolStripMenuItem)
                {
                    e.TextFormat &= ~TextFormatFlags.HidePrefix;
                    e.TextFormat |= TextFormatFlags.VerticalCenter;
                    var rect = e.TextRectangle;
                    rect.Offset(0, VerticalPadding);
                    e.TextRectangle = rect;
                }
                base.OnRenderItemText(e);
            }
        }
    }
}
