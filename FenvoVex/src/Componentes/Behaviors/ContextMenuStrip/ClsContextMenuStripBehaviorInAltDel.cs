/*
 * Manages three menu items, Inserir, Alterar and Remover, on an owner's ContextMenuStrip, and
 * keeps them ahead of any other entries, with the strip's default separator and cancel item last.
 * The constructor builds the three items and subscribes to the owner's three CanEnabled change
 * events. From then on, each item's Enabled state comes from the owner's permission flag combined
 * with whether a click handler is registered through the matching public event. Clicking an
 * enabled item runs that single stored handler and then notifies the owner that its value changed.
 * ReorganizaItens rebuilds the full order and yields the five-item layout (three items, separator,
 * cancel) that AddItem and AddSeparator require before they act.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Properties;
using System.Collections.Generic;
using System.Linq;

namespace FenvoVex.Componentes.Behaviors.ContextMenuStrip
{
    /// <summary>
    /// Behavior padrão que contém os itens básicos do ContextMenuStrip na seguinte ordem: 
    /// Inserir, Alterar, Remover
    /// </summary>
    public class ClsContextMenuStripBehaviorInAltDel : ClsContextMenuStripBehavior
    {
        /// <summary>
        /// Selects which of the three items AtualizaEstado changes.
        /// </summary>
        public enum ItensDisponiveis
        {
            Inserir,
            Alterar,
            Remover
        }

        #region Eventos
        /// <summary>
        /// Holds at most one handler. The add accessor below assigns rather than combines, so a
        /// second subscription replaces the first.
        /// </summary>
        private EventHandler _addNewItem_User;
        /// <summary>
        /// Evento executado ao clicar a opção Inserir do ContextMenuStrip
        /// </summary>
        [Description("Dev: evento executado ao clicar a opção Inserir do ContextMenuStrip")]
        [DisplayName("[AddNewItem_User]")]
        public event EventHandler AddNewItem_User
        {
            // Recomputes Enabled when a handler arrives. The item stays disabled while the owner's
            // CanEnabledContextMenuStripItem_Inserir flag is false, even with a handler present.
            add
            {
                _addNewItem_User = value;
                _inserir.Enabled = GetOwner().CanEnabledContextMenuStripItem_Inserir && _addNewItem_User != null;
            }
            // Clears the stored handler whatever delegate is passed, and always disables the item.
            remove
            {
                _addNewItem_User = null;
                _inserir.Enabled = false;
            }
        }

        private EventHandler _updateItem_User;
        /// <summary>
        /// Evento executado ao clicar na opção Alterar do ContextMenuStrip
        /// </summary>
        [Description("Dev: evento executado ao clicar na opção Alterar do ContextMenuStrip")]
        [DisplayName("[UpdateItem_User]")]
        public event EventHandler UpdateItem_User
        {
            add
            {
                _updateItem_User = value;
                _alterar.Enabled = GetOwner().CanEnabledContextMenuStripItem_Alterar && _updateItem_User != null;
            }
            remove
            {
                _updateItem_User = null;
                _alterar.Enabled = false;
            }
        }
        private EventHandler _deleteItem_User;
        /// <summary>
        /// Evento executado ao clicar na opção Remover do ContextMenuStrip
        /// </summary>
        [Description("Dev: evento executado ao clicar na opção Remover do ContextMenuStrip")]
        [DisplayName("[DeleteItem_User]")]
        public event EventHandler DeleteItem_User
        {
            add
            {
                _deleteItem_User = value;
                _remover.Enabled = GetOwner().CanEnabledContextMenuStripItem_Remover && _deleteItem_User != null;
            }
            remove
            {
                _deleteItem_User = null;
                _remover.Enabled = false;
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// The same three instances live for the whole behavior. ReorganizaItens and the click
        /// handlers identify them by reference, so they are never replaced.
        /// </summary>
        private ToolStripMenuItemDefault _inserir = new ToolStripMenuItemDefault();
        private ToolStripMenuItemDefault _alterar = new ToolStripMenuItemDefault();
        private ToolStripMenuItemDefault _remover = new ToolStripMenuItemDefault();

        #endregion

        #region Construtores

        /// <summary>
        /// Takes the narrower owner interface so that the CanEnabled events and flags are
        /// reachable. The base constructor still rejects a null owner by throwing.
        /// </summary>
        public ClsContextMenuStripBehaviorInAltDel(IOwnerContextMenuStripInAltDel pOwner) : base(pOwner)
        {
            //
            // Inserir
            //
            _inserir.Text = "Inserir";
            _inserir.ToolTipText = "Inserir";
            _inserir.Image = Resources.symbol_add;
            _inserir.ShortcutKeys = ClsConfig.ShortcutKeyContextMenuStripInAltDelInserir;
            _inserir.ShortcutKeyDisplayString = "F3";
            _inserir.Click += inserir_Click;
            // This initial true is overwritten as soon as a handler subscribes or unsubscribes, or
            // the owner raises its CanEnabled event.
            _inserir.Enabled = true;

            //
            // Alterar
            //
            _alterar.Text = "Alterar";
            _alterar.ToolTipText = "Alterar";
            _alterar.Image = Resources.edit_16;
            _alterar.ShortcutKeys = ClsConfig.ShortcutKeyContextMenuStripInAltDelAlterar;
            _alterar.ShortcutKeyDisplayString = "F4";
            _alterar.Click += alterar_Click;
            _alterar.Enabled = true;

            //
            // Remover
            //
            _remover.Text = "Remover";
            _remover.ToolTipText = "Remover";
            _remover.Image = Resources.delete;
            // Unlike Inserir and Alterar, the Remover shortcut is fixed here rather than read from
            // ClsConfig.
            _remover.ShortcutKeys = Keys.Delete;
            _remover.ShortcutKeyDisplayString = "Del";
            _remover.Click += remover_Click;
            _remover.Enabled = true;

            // These calls go through this class's AddItem override, which adds nothing unless the
            // owner already has a ContextMenuStripDefault with at least five items. Otherwise the
            // items reach the strip only when ReorganizaItens runs.
            AddItem(_inserir);
            AddItem(_alterar);
            AddItem(_remover);

            // Handlers receive the owner's new permission flag. They reapply it together with the
            // handler-present check, so a later permission change cannot enable an item that has
            // no handler.
            pOwner.CanEnabledInserir_Changed += pOwner_CanEnabledInserir_Changed;
            pOwner.CanEnabledAlterar_Changed += pOwner_CanEnabledAlterar_Changed;
            pOwner.CanEnabledRemover_Changed += pOwner_CanEnabledRemover_Changed;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtém o Owner deste Behavior
        /// </summary>
        /// <returns></returns>
        public new IOwnerContextMenuStripInAltDel GetOwner()
        {
            // The cast always succeeds, because the only constructor stores an
            // IOwnerContextMenuStripInAltDel in the base field.
            return (IOwnerContextMenuStripInAltDel)base.GetOwner();
        }

        /// <summary>
        /// Atualiza o estado do ContextMenuStrip
        /// </summary>
        /// <param name="pItem">Item para atualizar</param>
        /// <param name="pEnable">Estado do Item do ContextMenuStrip</param>
        /// <returns>void</returns>
        public void AtualizaEstado(ItensDisponiveis pItem, bool pEnable)
        {
            // Sets Enabled directly and skips the handler check used elsewhere, so passing true
            // can enable an item with no subscriber.
            switch (pItem)
            {
                case ItensDisponiveis.Alterar:
                    _alterar.Enabled = pEnable;
                    break;
                case ItensDisponiveis.Inserir:
                    _inserir.Enabled = pEnable;
                    break;
                case ItensDisponiveis.Remover:
                    _remover.Enabled = pEnable;
                    break;
                // Reached only for an integer cast to ItensDisponiveis outside its three defined
                // values.
                default:
                    throw new Exception("Item não identificado.");
            }
        }

        /// <summary>
        /// Evento executado ao clicar no botão Remover
        /// </summary>
        /// <param name="sender">Objeto executor</param>
        private void remover_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the handler runs, and resets it to the default cursor
            // afterwards.
            Cursor.Current = Cursors.WaitCursor;
            // Enabled is checked again here, so nothing runs while the item is vetoed, even though
            // the handler is still stored.
            if (_deleteItem_User != null && _remover.Enabled)
            {
                _deleteItem_User(sender, e);
                // Runs only after the user handler returns, so the owner's value-changed
                // notification reflects the work the handler did.
                GetOwner().ExecuteValueChanged_User();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento executado ao clicar no botão editar
        /// </summary>
        /// <param name="sender">Objeto executor</param>
        private void alterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_updateItem_User != null && _alterar.Enabled)
            {
                _updateItem_User(sender, e);
                GetOwner().ExecuteValueChanged_User();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento executado ao clicar no botão novo
        /// </summary>
        /// <param name="sender">Objeto executor</param>
        private void inserir_Click(object sender, EventArgs e)
        {
            //Executar o evento
            Cursor.Current = Cursors.WaitCursor;
            // The same rule as in remover_Click: the handler must exist and the item must be
            // enabled.
            if (_addNewItem_User != null && _inserir.Enabled)
            {
                _addNewItem_User(sender, e);
                GetOwner().ExecuteValueChanged_User();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Obtém o item de ContextMenuStrip referente ao Botão Inserir
        /// </summary>
        /// <returns>_inserir</returns>
        public ToolStripMenuItemDefault GetItemInserir()
        {
            return _inserir;
        }

        /// <summary>
        /// Obtém o item de ContextMenuStrip referente ao Botão Alterar
        /// </summary>
        /// <returns>_alterar</returns>
        public ToolStripMenuItemDefault GetItemAlterar()
        {
            return _alterar;
        }

        /// <summary>
        /// Obtém o item de ContextMenuStrip referente ao Botão Remover
        /// </summary>
        /// <returns>_remover</returns>
        public ToolStripMenuItemDefault GetItemRemover()
        {
            return _remover;
        }

        /// <summary>
        /// Veta ou não o item de ContextMenuStrip Inserir de acordo com o Owner
        /// </summary>
        /// <param name="canEnabled">Habilitado ou não</param>
        /// <returns>void</returns>
        private void pOwner_CanEnabledInserir_Changed(bool canEnabled)
        {
            // Both conditions must hold. For example, canEnabled true with no AddNewItem_User
            // subscriber leaves Inserir disabled.
            _inserir.Enabled = canEnabled && _addNewItem_User != null;
        }

        /// <summary>
        /// Veta ou não o item de ContextMenuStrip Alterar de acordo com o Owner
        /// </summary>
        /// <param name="canEnabled">Habilitado ou não</param>
        /// <returns>void</returns>
        private void pOwner_CanEnabledAlterar_Changed(bool canEnabled)
        {
            _alterar.Enabled = canEnabled && _updateItem_User != null;
        }

        /// <summary>
        /// Veta ou não o item de ContextMenuStrip Remover de acordo com o Owner
        /// </summary>
        /// <param name="canEnabled">Habilitado ou não</param>
        /// <returns>void</returns>
        private void pOwner_CanEnabledRemover_Changed(bool canEnabled)
        {
            _remover.Enabled = canEnabled && _deleteItem_User != null;
        }

        /// <summary>
        /// Reorganiza os itens do ContextMenuStrip para ficar na ordem correta
        /// </summary>
        /// <returns>void</returns>
        public override void ReorganizaItens()
        {
            // Creates a ContextMenuStripDefault when the owner has no strip, so this method,
            // unlike AddItem, works on a fresh owner.
            if (base.GetOwner().ContextMenuStrip == null)
            {
                base.GetOwner().ContextMenuStrip = new ContextMenuStripDefault();
            }

            // The comparison is on the exact type, so a subclass of ContextMenuStripDefault is
            // rejected here too, with a warning and no change.
            if (!base.GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
            {
                MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + base.GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + base.GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ContextMenuStripDefault tmpContextMenuStripDefault = (ContextMenuStripDefault)base.GetOwner().ContextMenuStrip;

            List<ToolStripItem> tmpItens = new List<ToolStripItem>();

            // Keeps, in their current order, every item except the three standard ones and the
            // current default separator and cancel item, matched by reference. These five are
            // added back in fixed positions below.
            foreach (ToolStripItem item in tmpContextMenuStripDefault.Items)
            {
                if (item != tmpContextMenuStripDefault.GetCancelarDefault() && item != tmpContextMenuStripDefault.GetSeparadorDefault() && item != _inserir && item != _remover && item != _alterar)
                {
                    tmpItens.Add(item);
                }
            }

            // Clearing the collection only detaches the items. The kept list and the fields still
            // hold them for re-adding.
            tmpContextMenuStripDefault.Items.Clear();

            // The three standard items always become positions 0, 1 and 2.
            tmpContextMenuStripDefault.Items.Add(_inserir);
            tmpContextMenuStripDefault.Items.Add(_alterar);
            tmpContextMenuStripDefault.Items.Add(_remover);

            if (tmpItens.Count > 0)
            {
                foreach (ToolStripItem item in tmpItens)
                {
                    // Re-adds only items whose type implements IComponentDefault. Any other item
                    // is dropped from the strip, and a warning is shown for it.
                    if (item.GetType().GetInterfaces().Contains(typeof(IComponentDefault)))
                    {
                        tmpContextMenuStripDefault.Items.Add(item);
                    }
                    else
                    {
                        MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + item.GetType().FullName + "\nParent: " + tmpContextMenuStripDefault, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                }
            }

            // Each call creates a new separator and registers it as the strip's default. The
            // previous default was already filtered out above, so it is not re-added.
            ToolStripSeparatorDefault tmpSeparadorDefault = new ToolStripSeparatorDefault();

            tmpContextMenuStripDefault.SetSeparadorDefault(tmpSeparadorDefault);

            tmpContextMenuStripDefault.Items.Add(tmpSeparadorDefault);
            // The cancel item ends up last. With no extra items the strip now has exactly five
            // entries: Inserir, Alterar, Remover, separator, cancel.
            tmpContextMenuStripDefault.Items.Add(tmpContextMenuStripDefault.GetCancelarDefault());

        }

        /// <summary>
        /// Adiciona um separador no ContextMenuStrip
        /// </summary>
        /// <returns>void</returns>
        public override void AddSeparator()
        {
            if (base.GetOwner().ContextMenuStrip != null)
            {
                if (!base.GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + base.GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + base.GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)base.GetOwner().ContextMenuStrip;

                // Fewer than five items means ReorganizaItens has not built the layout yet, so
                // nothing is added.
                if (base.GetOwner().ContextMenuStrip.Items == null || tmpStrip.Items.Count < 5)
                    return;

                // At exactly five items, an extra separator is appended first. Trace:
                // [I,A,R,Sep,Canc] becomes [I,A,R,Sep,Canc,s1]; removing Sep and Canc gives
                // [I,A,R,s1]; adding s2 gives [I,A,R,s1,s2]; re-adding Sep and Canc ends with
                // seven items.
                if (tmpStrip.Items.Count == 5)
                    tmpStrip.Items.Add(new ToolStripSeparatorDefault());

                // The default separator and cancel item are taken out and re-added after the new
                // entry, so they stay the last two items.
                tmpStrip.Items.Remove(tmpStrip.GetSeparadorDefault());
                tmpStrip.Items.Remove(tmpStrip.GetCancelarDefault());

                tmpStrip.Items.Add(new ToolStripSeparatorDefault());

                tmpStrip.Items.Add(tmpStrip.GetSeparadorDefault());
                tmpStrip.Items.Add(tmpStrip.GetCancelarDefault());
            }
        }

        /// <summary>
        /// Adiciona um item no ContextmenuStrip
        /// </summary>
        /// <param name="pItem">Item para ser inserido</param>
        /// <returns>void</returns>
        public override void AddItem(ToolStripMenuItemDefault pItem)
        {
            if (base.GetOwner().ContextMenuStrip != null)
            {
                if (!base.GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + base.GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + base.GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)base.GetOwner().ContextMenuStrip;

                // Same five-item precondition as AddSeparator. Below that count the item is
                // silently not added.
                if (tmpStrip.Items == null || tmpStrip.Items.Count < 5)
                    return;

                // On the first custom item only, this separator divides the three standard items
                // from the custom ones. Trace: five items [I,A,R,Sep,Canc] become
                // [I,A,R,s1,pItem,Sep,Canc]. Later calls see more than five items and skip it.
                if (tmpStrip.Items.Count == 5)
                    tmpStrip.Items.Add(new ToolStripSeparatorDefault());

                tmpStrip.Items.Remove(tmpStrip.GetSeparadorDefault());
                tmpStrip.Items.Remove(tmpStrip.GetCancelarDefault());

                // Items added here sit between the custom separator and the default separator, in
                // call order.
                tmpStrip.Items.Add(pItem);

                tmpStrip.Items.Add(tmpStrip.GetSeparadorDefault());
                tmpStrip.Items.Add(tmpStrip.GetCancelarDefault());
            }
        }

        /// <summary>
        /// Insere um item em uma posição específica no ContextMenuStrip
        /// </summary>
        /// <param name="index">Posição do item desejada</param>
        /// <param name="pItem">Item à ser inserido</param>
        /// <returns>void</returns>
        public override void InsertItem(int index, ToolStripMenuItemDefault pItem)
        {
            // Inserts at the raw index with no reordering. An index below 0 or greater than
            // Items.Count makes the collection throw, and an index past the standard items can
            // place the item after the cancel entry until ReorganizaItens runs again.
            if (base.GetOwner().ContextMenuStrip != null)
            {
                if (!base.GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + base.GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + base.GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)base.GetOwner().ContextMenuStrip;

                if (base.GetOwner().ContextMenuStrip.Items != null)
                    tmpStrip.Items.Insert(index, pItem);
            }
        }
        #endregion
    }
}
