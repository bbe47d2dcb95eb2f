/*
 * Represents one side bar entry in a ListView, mirroring a ClsOwnerItemSideBar. The entry's text
 * is the owner's shortcut and text, and its image goes into the list's small image list. The entry
 * adds itself to or removes itself from the ListView as the owner's Enabled state changes. Both
 * visibility and position are worked out by matching Text: presence in the ListView means visible,
 * and the index in the side bar's Itens list sets the order when an entry is re-shown. Owner
 * events keep the text and visibility in sync.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SideBar
{
    public class ListViewItemSideBar : ListViewItem
    {
        private ClsOwnerItemSideBar _item;
        private UserControlPanelSideBar _sideBar;
        private ListView _listView;

        /// <summary>
        /// Matches by Text, so entries with identical text all resolve to the first one; the result
        /// is -1 when no entry in Itens has this text.
        /// </summary>
        public Int32 IndexSideBar
        {
            get
            {
                return _sideBar.Itens.FindIndex((ListViewItemSideBar it) => { return it.Text == this.Text; });
            }
        }

        /// <summary>
        /// Visible means an item with the same text is currently in the ListView, not that this
        /// particular instance is there.
        /// </summary>
        public Boolean Visible
        {
            get
            {
                foreach (ListViewItem it in _listView.Items)
                    if (it.Text == this.Text)
                        return true;

                return false;
            }
            set
            {
                // Setting the current state again is a no-op, so repeated EnabledChanged
                // notifications do not duplicate or reorder entries.
                if (value != this.Visible)
                {
                    if (value)
                    {
                        // An entry not yet registered in Itens is simply appended to the end.
                        if (this.IndexSideBar == -1)
                        {
                            _listView.Items.Add(this);
                        }
                        else
                        {
                            // Restores the side bar order by removing every listed entry that
                            // ranks after this one, adding this one, and then re-adding the
                            // removed entries. With Itens A, B, C and the list showing A, C,
                            // showing B removes C and leaves A, B, C. The loop casts every list
                            // item to ListViewItemSideBar.
                            List<ListViewItemSideBar> vItensRemovidos = new List<ListViewItemSideBar>();
                            if (this.IndexSideBar > 0)
                            {
                                foreach (ListViewItemSideBar it in _listView.Items)
                                {
                                    if (it.IndexSideBar > this.IndexSideBar)
                                    {
                                        vItensRemovidos.Add(it);
                                        it.Remove();
                                    }
                                }
                            }
                            _listView.Items.Add(this);
                            _listView.Items.AddRange(vItensRemovidos.ToArray());
                        }
                    }
                    else
                    {
                        _listView.Items.Remove(this);
                    }
                }
            }
        }

        public ListViewItemSideBar(ListView pListView, ClsOwnerItemSideBar pItem, UserControlPanelSideBar pSideBar)
        {
            if (pListView == null)
                throw new Exception("Lista não informada.");

            if (pItem == null)
                throw new Exception("Item do qual o link pertence não informado.");

            if (pSideBar == null)
                throw new Exception("Barra lateral não informada.");

            _listView = pListView;
            _item = pItem;
            _sideBar = pSideBar;

            // Falls back to the side bar's default image; each construction adds one image to the
            // shared list and points ImageIndex at that new last slot.
            Image vImagem = pItem.Image;

            if (vImagem == null)
                vImagem = pSideBar.ImagemPadrao_User;

            if (vImagem != null)
            {
                if (pListView.SmallImageList == null)
                    pListView.SmallImageList = new ImageList();

                pListView.SmallImageList.Images.Add(vImagem);

                this.ImageIndex = pListView.SmallImageList.Images.Count - 1;
            }

            // The text must be set before Visible, because both Visible and IndexSideBar find
            // entries by Text.
            this.AtualizaText();

            // Initial presence follows the owner's Enabled state; the owner's Visible state is not
            // consulted.
            this.Visible = _item.Enabled;

            // Subscribed after the initial setup; VisibleChanged is not subscribed, so only text
            // and enabled changes are mirrored.
            _item.TextChanged += pOwner_TextChanged;
            _item.EnabledChanged += pOwner_EnabledChanged;
        }
        
        public void AtualizaText()
        {
            // Builds "shortcut - text", for example "F2 - Salvar"; a blank shortcut gives just
            // "Salvar".
            this.Text = "";
            if (_item.Atalho != null
                && _item.Atalho.Trim().Length > 0)
                this.Text = _item.Atalho + " - ";
            this.Text += _item.Text;
        }

        public ClsOwnerItemSideBar GetItem()
        {
            return _item;
        }

        private void pOwner_EnabledChanged(object sender, EventArgs e)
        {
            this.Visible = _item.Enabled;
        }

        private void pOwner_TextChanged(object sender, EventArgs e)
        {
            this.AtualizaText();
        }

        /// <summary>
        /// Runs the owner's own click action, whether that is a button, a menu item or a tab
        /// switch.
        /// </summary>
        public void Click()
        {
            _item.PerformClick();
        }
    }
}
