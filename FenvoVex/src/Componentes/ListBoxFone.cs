/*
 * Lists ClsFone entries, using their Fone property both as the display text and as the value.
 * Adding and editing open a modal FrmFone and then rebind with RefreshItems, so changes made to
 * the underlying list show. Deleting removes the selected entry from whichever data source holds
 * it. Entries come in through SetFones, which accepts only a plain list, and go out through
 * GetFones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex.Componentes.Fone;

namespace FenvoVex.Componentes
{
    public class ListBoxFone : ListBoxDefault
    {
        //----------------------------------------------------------------------
        public ListBoxFone() : base()
        {
            DoubleBuffered = true;
            DisplayMember = "Fone";
            ValueMember = "Fone";
            // These go through add accessors that keep a single handler, so any later subscription
            // to the same event replaces these handlers.
            AddNewItem_User += ListBoxFone_AddNewItem_User;
            UpdateItem_User += ListBoxFone_UpdateItem_User;
            DeleteItem_User += ListBoxFone_DeleteItem_User;
        }

        //----------------------------------------------------------------------
        public List<ClsFone> GetFones()
        {
            // Builds a new list, so adding to or removing from it leaves the bound list untouched;
            // the ClsFone objects themselves are shared. An item that is not a ClsFone makes the
            // foreach cast throw.
            List<ClsFone> vListaFone = new List<ClsFone>();
            foreach (ClsFone item in Items)
            {
                vListaFone.Add(item);
            }
            return vListaFone;
        }

        //----------------------------------------------------------------------
        public void SetFones(List<ClsFone> pFones)
        {
            // Refuses to rebind over a BindingSource or subclass; a null argument becomes an empty
            // list, so DataSource is never null after a successful call.
            if ((DataSource != null) && (DataSource.GetType().IsSubclassOf(typeof(BindingSource)) || DataSource.GetType().Equals(typeof(BindingSource))))
            {
                throw new Exception("A lista está amarrada em um binding source.\nAtualize o binding source referente para não perder a amarra.");
            }

            if (pFones == null)
            {
                pFones = new List<ClsFone>();
            }

            DataSource = pFones;
            RefreshItems();
        }

        //----------------------------------------------------------------------
        private void ListBoxFone_AddNewItem_User(object sender, EventArgs e)
        {
            if (!ReadOnly_User)
            {
                ListBoxFone listBoxFone = this;
                FrmFone frmFone = new FrmFone(ref listBoxFone);
                frmFone.ShowDialog(this);
                // Rebinding after the dialog closes makes entries added to the underlying list
                // appear.
                RefreshItems();
            }
        }

        //----------------------------------------------------------------------
        private void ListBoxFone_UpdateItem_User(object sender, EventArgs e)
        {
            if ((SelectedItem != null) && (!ReadOnly_User))
            {
                ClsFone fone = (ClsFone)SelectedItem;
                FrmFone frmFone = new FrmFone(ref fone);
                frmFone.ShowDialog(this);
                RefreshItems();
            }
        }

        //----------------------------------------------------------------------
        protected void ListBoxFone_DeleteItem_User(object sender, EventArgs e)
        {
            if ((SelectedItem != null) && (!ReadOnly_User) && (DataSource != null))
            {
                // A BindingSourceDefault uses its own Remove; any other BindingSource uses the base one.
                if (DataSource.GetType().IsSubclassOf(typeof(BindingSource)) || DataSource.GetType().Equals(typeof(BindingSource)))
                {
                    // A BindingSourceDefault uses its own Remove through the cast; any other
                    // BindingSource uses the base Remove.
                    if (DataSource is BindingSourceDefault)
                        ((BindingSourceDefault)DataSource).Remove(SelectedItem);
                    else
                        ((BindingSource)DataSource).Remove(SelectedItem);
                }
                else
                {
                    // Any data source that is neither a BindingSource nor a List<ClsFone> makes
                    // this cast throw InvalidCastException.
                    List<ClsFone> vListaFones = (List<ClsFone>)DataSource;
                    vListaFones.Remove((ClsFone)SelectedItem);
                }
                RefreshItems();
            }
        }
    }
}
