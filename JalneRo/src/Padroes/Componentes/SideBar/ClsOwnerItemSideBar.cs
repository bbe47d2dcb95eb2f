/*
 * Adapts three different WinForms sources to the single item shape the side bar works with: a
 * Button, a TabControl's next/previous-tab navigation, and a ToolStripMenuItem. That shape is
 * text, shortcut label, image, enabled and visible state, change events and a click action. The
 * button and menu item wrappers read their state live from the wrapped control and forward event
 * subscriptions to it. The tab wrapper builds its text and shortcut from a direction flag and
 * raises no events. ListViewItemSideBar consumes these wrappers to build and refresh its entries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SideBar
{
    /// <summary>
    /// Common surface used by ListViewItemSideBar; Atalho is only a display label for the shortcut
    /// and performs no key binding itself.
    /// </summary>
    public abstract class ClsOwnerItemSideBar
    {
        public abstract event EventHandler TextChanged;
        public abstract event EventHandler EnabledChanged;
        public abstract event EventHandler VisibleChanged;
        public abstract Boolean Enabled { get; }
        public abstract String Atalho { get; }
        public abstract String Text { get; }
        public abstract Boolean Visible { get; }
        public abstract Image Image { get; }

        public abstract void PerformClick();
    }

    public class ClsOwnerItemSideBarButton : ClsOwnerItemSideBar
    {
        private Button _button;
        private String _atalho;

        /// <summary>
        /// Handlers are attached to the Button itself, so the sender they receive is the Button and
        /// not this wrapper.
        /// </summary>
        public override event EventHandler TextChanged
        {
            add
            {
                _button.TextChanged += value;
            }
            remove
            {
                _button.TextChanged -= value;
            }
        }
        public override event EventHandler EnabledChanged
        {
            add
            {
                _button.EnabledChanged += value;
            }
            remove
            {
                _button.EnabledChanged -= value;
            }
        }
        public override event EventHandler VisibleChanged
        {
            add
            {
                _button.VisibleChanged += value;
            }
            remove
            {
                _button.VisibleChanged -= value;
            }
        }
        public override Boolean Enabled
        {
            get { return _button.Enabled; }
        }
        public override String Atalho
        {
            get { return _atalho; }
        }
        /// <summary>
        /// Optional label override set only by the three-argument constructor; a null or whitespace
        /// value falls back to the button's own text, so " " shows the button text.
        /// </summary>
        private String _text = null;
        public override String Text
        {
            get { if (_text != null && _text.Trim().Length > 0) return _text; return _button.Text; }
        }
        public override Boolean Visible
        {
            get { return _button.Visible; }
        }
        public override Image Image
        {
            get { return _button.Image; }
        }

        /// <summary>
        /// Without a text override the side bar shows whatever the button currently displays.
        /// </summary>
        public ClsOwnerItemSideBarButton(Button pButton, String pAtalho)
        {
            _button = pButton;
            _atalho = pAtalho;
        }

        public ClsOwnerItemSideBarButton(Button pButton, String pAtalho, String pText)
        {
            _button = pButton;
            _atalho = pAtalho;
            _text = pText;
        }

        public override void PerformClick()
        {
            _button.PerformClick();
        }
    }

    public class ClsOwnerItemSideBarTabControl : ClsOwnerItemSideBar
    {
        private TabControl _tabControl;

        /// <summary>
        /// The accessors discard handlers, so a subscriber never hears about text, enabled or
        /// visible changes through this wrapper, and a side bar entry built from it keeps its
        /// initial state.
        /// </summary>
        public override event EventHandler TextChanged
        {
            add
            {
            }
            remove
            {
            }
        }
        public override event EventHandler EnabledChanged
        {
            add
            {
            }
            remove
            {
            }
        }
        public override event EventHandler VisibleChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// True wraps the "next tab" action, false the "previous tab" action; the same flag picks
        /// the label, the shortcut text and the direction in PerformClick.
        /// </summary>
        private Boolean _proximoOuAnterior;
        public override bool Enabled
        {
            get { return _tabControl.Enabled; }
        }
        /// <summary>
        /// Fixed descriptive strings; this class does not listen for those keys.
        /// </summary>
        public override String Atalho
        {
            get { if (_proximoOuAnterior) return "Ctrl+Direita"; return "Ctrl+Esquerda"; }
        }
        public override String Text
        {
            get { if (_proximoOuAnterior) return "Próxima aba"; return "Aba anterior"; }
        }
        public override Boolean Visible
        {
            get { return _tabControl.Visible; }
        }
        public override Image Image
        {
            get { return null; }
        }

        public ClsOwnerItemSideBarTabControl(TabControl pTabControl, Boolean pProximoOuAnterior)
        {
            _tabControl = pTabControl;
            _proximoOuAnterior = pProximoOuAnterior;
        }

        /// <summary>
        /// Moves the selection one tab and wraps at either end; it expects at least one tab page
        /// with one selected. When RightToLeft is Yes and RightToLeftLayout is on, the tabs are
        /// mirrored, so "next" lowers the index. With 4 tabs, "next" from index 0 in a mirrored
        /// layout goes to 3, and in a normal layout "next" from 3 goes to 0.
        /// </summary>
        public override void PerformClick()
        {
            if (_proximoOuAnterior)
            {
                if (_tabControl.RightToLeft == RightToLeft.Yes
                    && _tabControl.RightToLeftLayout)
                {
                    if (_tabControl.SelectedIndex.Equals(0))
                        _tabControl.SelectTab(_tabControl.TabPages[(_tabControl.TabPages.Count - 1)]);
                    else
                        _tabControl.SelectTab(_tabControl.SelectedIndex - 1);
                }
                else
                {
                    // Compares the selected page with the last page, which is the same test as
                    // SelectedIndex equal to Count - 1.
                    if (_tabControl.SelectedTab.Equals(_tabControl.TabPages[(_tabControl.TabPages.Count - 1)]))
                        _tabControl.SelectTab(0);
                    else
                        _tabControl.SelectTab(_tabControl.SelectedIndex + 1);
                }
            }
            else
            {
                if (_tabControl.RightToLeft == RightToLeft.Yes
                    && _tabControl.RightToLeftLayout)
                {
                    // In a mirrored layout "previous" moves to the higher index, the reverse of
                    // the normal branch below.
                    if (_tabControl.SelectedTab.Equals(_tabControl.TabPages[(_tabControl.TabPages.Count - 1)]))
                        _tabControl.SelectTab(0);
                    else
                        _tabControl.SelectTab(_tabControl.SelectedIndex + 1);
                }
                else
                {
                    if (_tabControl.SelectedIndex.Equals(0))
                        _tabControl.SelectTab(_tabControl.TabPages[(_tabControl.TabPages.Count - 1)]);
                    else
                        _tabControl.SelectTab(_tabControl.SelectedIndex - 1);
                }
            }
        }
    }

    public class ClsOwnerItemSideBarToolStripMenuItem : ClsOwnerItemSideBar
    {
        private ToolStripMenuItem _item;

        public override event EventHandler TextChanged 
        {
            add
            {
                _item.TextChanged += value;
            }
            remove
            {
                _item.TextChanged -= value;
            }
        }
        public override event EventHandler EnabledChanged
        {
            add
            {
                _item.EnabledChanged += value;
            }
            remove
            {
                _item.EnabledChanged -= value;
            }
        }
        public override event EventHandler VisibleChanged
        {
            add
            {
                _item.VisibleChanged += value;
            }
            remove
            {
                _item.VisibleChanged -= value;
            }
        }
        public override bool Enabled 
        {
            get { return _item.Enabled; }
        }
        public override string Atalho
        {
            get 
            {
                // Priority order: an explicit display string, then the ShortcutKeys value
                // converted to text, then an empty string, so a menu item with no shortcut gets a
                // label with no shortcut prefix.
                if (_item.ShortcutKeyDisplayString != null
                    && _item.ShortcutKeyDisplayString.Trim().Length > 0)
                    return _item.ShortcutKeyDisplayString;

                if (_item.ShortcutKeys != Keys.None)
                    return FenvoVex.ClsStatica.Converter.KeysToString(_item.ShortcutKeys);

                return "";
            }
        }
        public override string Text
        {
            get
            {
                if (String.IsNullOrWhiteSpace(_item.Text))
                    return "";

                // Every '&' is stripped, which removes the mnemonic markers: "&Salvar" shows as
                // "Salvar", and a literal "&&" disappears entirely.
                return _item.Text.Replace("&", "");
            }
        }
        public override bool Visible
        {
            get { return _item.Visible; }
        }
        public override Image Image
        {
            get { return _item.Image; }
        }

        public ClsOwnerItemSideBarToolStripMenuItem(ToolStripMenuItem pItem)
        {
            
            // The wrapper cannot work without an item, since every member dereferences _item.
            if (pItem == null)
                throw new Exception("Item não informado.");
            _item = pItem;
        }

        public override void PerformClick()
        {
            _item.PerformClick();
        }
    }
}
