/*
 * Shows one NF-e event for viewing or editing and sends it on confirmation. The constructor loads
 * a copy of the given event into bdsEvento, and bdsItens follows that copy's Itens list.
 * TrataCamposByEvento and TrataGridItensByEvento then show only the panels, tab and grid columns
 * that this event's Tem* flags allow. The confirm button validates the copy, asks for confirmation
 * in homologation, transmits it in a background runner, and then passes it to the base handler.
 * The grid handlers add, remove or replace items through bdsItens, each going through
 * FrmEventoNFeItem or a confirmation prompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NFe.EventosNFe.Enums;

namespace GarriLor.NFe.EventosNFe
{
    public partial class FrmEventoNFe : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// Null until a data source is set, which is why the layout helpers check it before use.
        /// </summary>
        private ClsEventoNFe Evento => bdsEvento.Current as ClsEventoNFe;

        public FrmEventoNFe(ClsEventoNFe evento) : base(Eoperacao.Alterar)
        {
            InitializeComponent();

            // Fills the combo before binding data arrives, so the bound IndAceitacao value can
            // match an enum entry.
            cmbIndAceite.CarregarEnum(typeof(EnumIndicadorAceite));

            // The form edits a clone, so the caller's event object stays untouched while the user
            // makes changes.
            bdsEvento.DataSource = ((ClsEventoNFe)evento).Clone();

            // Both helpers read flags from the clone, so they must run after the data source is
            // set.
            TrataCamposByEvento();
            TrataGridItensByEvento();

            // The check uses the caller's object; for a transmitted event, or one whose owner
            // refuses events, the confirm button is disabled and the form only shows data.
            if (((ClsEventoNFe)evento).Transmitido || !((ClsEventoNFe)evento).Owner.PodeFazerEventoNfe()) GetBtnInAlt().Enabled = false;
        }

        private void TrataCamposByEvento()
        {
            if (this.Evento == null) return;

            pnlPrevisaoEntrega.Visible = this.Evento.TemDataPrevEntrega;
            pnlIndicadorAceite.Visible = this.Evento.TemIndAceite;
            
            // The two panels share the same spot at the bottom of the group box. When both are
            // hidden, the description grows into that space: with the 21-pixel combo, a height of
            // 115 becomes 141.
            if (!this.Evento.TemDataPrevEntrega && !this.Evento.TemIndAceite) txtDescricao.Height += cmbIndAceite.Height + 5;
        }

        private void TrataGridItensByEvento()
        {
            if (this.Evento == null) return;

            // An event without items loses the whole Itens tab instead of showing an empty grid.
            if (!this.Evento.TemItens)
            {
                this.tbcEvento.TabPages.Remove(tbpItens);
            }
            else
            {
                // Each Tem* flag controls one column or a group of related columns, and that flag
                // alone decides whether they are visible.
                this.nItemDataGridViewTextBoxColumn.Visible = this.Evento.TemNItem;
                this.vIbsDataGridViewTextBoxColumn.Visible = this.Evento.TemIbsCbsItem;
                this.vCbsDataGridViewTextBoxColumn.Visible = this.Evento.TemIbsCbsItem;
                this.vBcCredPresDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.cCredPresDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.pCredPresIbsDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.vCredPresIbsDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.pCredPresCbsDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.vCredPresCbsDataGridViewTextBoxColumn.Visible = this.Evento.TemCreditoPresumido;
                this.quantidadeDataGridViewTextBoxColumn.Visible = this.Evento.TemQtdEstoque;
                this.unidadeDataGridViewTextBoxColumn.Visible = this.Evento.TemQtdEstoque;
                this.vIbsEstoqueDataGridViewTextBoxColumn.Visible = this.Evento.TemIbsCbsEstoque;
                this.vCbsEstoqueDataGridViewTextBoxColumn.Visible = this.Evento.TemIbsCbsEstoque;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.Evento.Transmitido) throw new Exception("Não é possível alterar um evento que já foi transmitido.");

                this.Evento.Validar();

                // Any answer other than YES returns before transmission; the finally block still
                // restores the cursor.
                if (this.Evento.Ambiente == EnumAmbiente.HOMOLOGACAO)
                {
                    var confirmaAmbienteHomologacao = FrmMensagem.ShowMsg("Evento será emitido em ambiente de Homologação.", "Ambiente de Homologação", pIcone: EnumMensagemIcon.EXCLAMATION) == EnumMensagemResult.YES;
                    if (!confirmaAmbienteHomologacao) return;
                }

                // pMetodoConcluido runs in finally, so the runner hears that the work finished
                // even when Transmitir throws.
                ClsAndamentoThread.GetInstancia().Executar(this, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        this.Evento.Transmitir();
                    }
                    catch (Exception exc)
                    {
                        pErroOcorrido(exc);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });

                // Passes the edited copy to the base handler as the sender, not the button.
                base.btnInAlt_Click(this.Evento, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgItensEvento_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.Evento == null) throw new Exception("Evento não está disponível.");

                if (!this.Evento.PodeAlterarEvento) throw new Exception("Não é possível alterar um evento que já foi transmitido ou cancelado.");

                // The new item is built with the current event, before the item dialog is opened.
                var itemEvento = new ClsEventoNFeItem(Evento);
                var frmItem = new FrmEventoNFeItem(itemEvento);
                frmItem.btnConfirmarClick_User += new EventHandler((s, ev) =>
                {
                    var item = s as ClsEventoNFeItem;

                    // A duplicate item number throws, so the item never reaches the list.
                    if (this.Evento.Itens.Any(it => it.NItem == item.NItem)) throw new Exception($"Item {item.NItem} já informado no evento.");

                    // bdsItens has bdsEvento's Itens as its data member, so Add puts the item in
                    // the event's list; MoveLast selects the new row.
                    this.bdsItens.Add(item);
                    this.bdsItens.MoveLast();
                });

                frmItem.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the row; leaving it unset lets the grid remove the item from
        /// Itens.
        /// </summary>
        private void dtgItensEvento_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.Evento == null) throw new Exception("Evento não está disponível.");

                if (this.bdsItens.Current == null) throw new Exception("Nenhum item selecionado.");

                if (!this.Evento.PodeAlterarEvento) throw new Exception("Não é possível alterar um evento que já foi transmitido.");

                var itemEvento = (ClsEventoNFeItem)this.bdsItens.Current;

                var confirmaDelete = FrmMensagem.ShowMsgSimNao("Excluir o item selecionado?", "Confirmação de Exclusão", pIcone: EnumMensagemIcon.QUESTION);
                if (!confirmaDelete) e.Cancel = true;
            }
            catch (Exception ex)
            {
                // Any failure above also cancels the removal, so the item stays in the event.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Double-click opens the selected item in FrmEventoNFeItem; nothing happens when no row is
        /// current.
        /// </summary>
        private void dtgItensEvento_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.Evento == null) return;

                var itemEvento = this.bdsItens.Current as ClsEventoNFeItem;

                if (itemEvento != null)
                {
                    var frmItem = new FrmEventoNFeItem(itemEvento);
                    frmItem.btnConfirmarClick_User += new EventHandler((s, ev) =>
                    {
                        // Replaces the entry at the grid's current position with the object the
                        // item form confirmed.
                        this.Evento.Itens[this.bdsItens.Position] = (ClsEventoNFeItem)s;
                        // Replacing an entry in the list does not refresh the grid by itself, so
                        // the bindings are reset to show the new values.
                        this.bdsItens.ResetBindings(false);
                    });

                    frmItem.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
