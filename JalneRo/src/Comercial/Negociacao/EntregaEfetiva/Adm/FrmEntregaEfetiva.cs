/*
 * Lets the user pick a client, lists that client's sold items still pending delivery, and turns
 * the rows where a quantity to deliver was typed into one delivery record. Choosing a client in
 * the search form loads the items into bdsAdmEntregaEfetivaItens and bdsCliente, which every
 * handler below reads. Editing the "Entregar" cell checks the typed quantity and resets it to zero
 * when it is rejected. The save button gathers rows with a positive quantity, opens a confirmation
 * dialog, then reloads the list for the same client.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao.EntregaEfetivaItem;
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mensagem = FenvoVex.Mensagem;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    public partial class FrmEntregaEfetiva : FrmModeloSimple
    {
        public List<ClsAdmEntregaEfetivaItem> itensParaEfetuarEntrega;
        public FrmEntregaEfetiva(List<ClsAdmEntregaEfetivaItem> entregaEfetivaItems) : base(Eoperacao.Visualizando, EnumModulo.indefinido)
        {
            InitializeComponent();

            // The caller's list becomes the grid source as is, so grid edits change the caller's
            // items.
            bdsAdmEntregaEfetivaItens.DataSource = entregaEfetivaItems;
            itensParaEfetuarEntrega = new List<ClsAdmEntregaEfetivaItem>();
        }

        /// <summary>
        /// An empty source has no current row, which is how "no pending products" is detected; the
        /// label is hidden whenever its text is blank.
        /// </summary>
        private void AtualizaMensagem()
        {
            ClsAdmEntregaEfetivaItem item = (ClsAdmEntregaEfetivaItem)bdsAdmEntregaEfetivaItens.Current;
            if (item == null)
                lblMensagem.Text = "Este cliente não possui produtos pendentes para entrega.";
            else
                lblMensagem.Text = "";

            lblMensagem.Visible = !string.IsNullOrWhiteSpace(lblMensagem.Text);
        }
        /// <summary>
        /// After loading, focus moves to the next tab stop after the client search box, wrapping
        /// around if needed.
        /// </summary>
        public void BuscarItensVendaComEntregaFutura(ClsCliente cliente)
        {
            List<ClsAdmEntregaEfetivaItem> estoqueCliente = ClsAdmEntregaEfetivaItem.Get(cliente, null);
            bdsAdmEntregaEfetivaItens.DataSource = estoqueCliente;

            this.SelectNextControl(uscBuscaCliente, true, true, true, true);
        }


        private void EfetuarEntrega(List<ClsAdmEntregaEfetivaItem> itensEntregar)
        {
            // With no row to deliver, nothing happens and no dialog opens.
            if (itensEntregar.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                #region Usuário
                // The client comes from the first item, so every item passed in is expected to
                // belong to that same client.
                ClsEntregaEfetiva entregaEfetiva = new ClsEntregaEfetiva()
                {
                    Cliente = itensEntregar.FirstOrDefault().Cliente,
                    Data = DateTime.Now
                };
                #endregion

                entregaEfetiva.ItensEntrega = new List<ClsEntregaEfetivaItem>();
                foreach (ClsAdmEntregaEfetivaItem it in itensEntregar)
                {
                    ClsNegociacaoItemVendido itemVenda = ClsNegociacaoItemVendido.GetById(it.IdNegociacaoItemVendido);
                    // The unit value is the sale line's net total divided by its quantity, e.g. a
                    // net total of 100 over 4 units gives 25 per unit.
                    entregaEfetiva.ItensEntrega.Add(new ClsEntregaEfetivaItem(entregaEfetiva, it.Produto.GetId(), it.QtdEntregar, it.IdNegociacaoItemVendido, itemVenda.ValorLiquidoTotal / itemVenda.Qtd, it.idNFeOrigem));
                }

                //Envia telas para a conferencia.
                FrmEntregaEfetivaConferencia frmConferencia = new FrmEntregaEfetivaConferencia(entregaEfetiva);
                // Subscribing before ShowDialog lets a confirmation reload the grid while the
                // dialog is still open.
                frmConferencia.btnConfirmarClick_User += FrmConferenciaEntrega_btnConfirmarClick_User;
                frmConferencia.ShowDialog();

                Cursor.Current = Cursors.Default;
            }
        }

        private void RefreshBinding()
        {
            // Setting the source to null first drops the old list before the reload.
            bdsAdmEntregaEfetivaItens.DataSource = null;
            BuscarItensVendaComEntregaFutura((ClsCliente)bdsCliente.Current);
        }

        /// <summary>
        /// The sender is the client chosen in the search form. The old items are cleared before
        /// that client is bound, so the grid never shows another client's rows.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            bdsAdmEntregaEfetivaItens.Clear();
            bdsCliente.DataSource = (ClsCliente)sender;
            BuscarItensVendaComEntregaFutura((ClsCliente)bdsCliente.Current);
            AtualizaMensagem();
            Cursor.Current = Cursors.Default;
        }

        private void FrmConferenciaEntrega_btnConfirmarClick_User(object sender, EventArgs e)
        {
            BuscarItensVendaComEntregaFutura((ClsCliente)bdsCliente.Current);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only once a client is chosen and at least one pending item is listed. The
                // cast expects the source to still be a List.
                if (bdsCliente.Count > 0)
                {
                    if (((List<ClsAdmEntregaEfetivaItem>)bdsAdmEntregaEfetivaItens.DataSource).Count > 0)
                    {
                        EfetuarEntrega(((List<ClsAdmEntregaEfetivaItem>)bdsAdmEntregaEfetivaItens.DataSource).FindAll(it => it.QtdEntregar > 0));
                        base.btnInAlt_Click(sender, e);
                        RefreshBinding();
                    }
                }
            }
            catch (Exception ex)
            {
                Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        private void btnHistorico_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FrmEntregaEfetivaHistorico frmEefetivaHistorico = new FrmEntregaEfetivaHistorico(EnumModulo.indefinido, null);
            frmEefetivaHistorico.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only the "Entregar" column is checked, and the checks run in order. The first rejects
        /// fractions for units with zero decimal places, e.g. 2.5 - 2 = 0.5 is not 0, so the value
        /// goes back to 0. The second rejects a negative balance. A stock error from the product
        /// check also lands in the catch, which zeroes the quantity too.
        /// </summary>
        private void dtgItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == qtdEntregarDataGridViewTextBoxColumn.Index)
            {
                try
                {
                    ClsAdmEntregaEfetivaItem entregaItem = (ClsAdmEntregaEfetivaItem)bdsAdmEntregaEfetivaItens.Current;
                    var itemVenda = ClsNegociacaoItemVendido.GetById(entregaItem.IdNegociacaoItemVendido);
                    bool confirmaVazamento = false;

                    if (entregaItem.Produto.Unidade.NumeroCasasDecimais == 0)
                        confirmaVazamento = true;

                    if (confirmaVazamento)
                    {
                        if (entregaItem.QtdEntregar - (long)entregaItem.QtdEntregar != 0)
                        {
                            Mensagem.FrmMensagem.ShowMsg("Quantidade inválida para o produto.", "Atenção!");
                            entregaItem.QtdEntregar = 0;
                            dtgItens.Refresh();
                        }
                    }

                    if (entregaItem.Saldo < 0)
                    {
                        Mensagem.FrmMensagem.ShowMsg("Quantidade indisponível para entrega.", "Atenção!");
                        entregaItem.QtdEntregar = 0;
                        dtgItens.Refresh();
                    }
                    if (itemVenda.GetProdutoOuServico().IsProdutoOuServico)
                    {
                        var produto = (ClsProduto)(object)itemVenda.GetProdutoOuServico();

                        produto.VerificaEstoqueNegativo(entregaItem.QtdEntregar);
                    }
                }
                catch (Exception ex)
                {
                    ((ClsAdmEntregaEfetivaItem)bdsAdmEntregaEfetivaItens.Current).QtdEntregar = 0;
                    Mensagem.FrmMensagem.ShowMsg(ex);
                }
            }
        }

        /// <summary>
        /// Clearing the box empties both the item list and the client, so the save button then does
        /// nothing.
        /// </summary>
        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            bdsAdmEntregaEfetivaItens.Clear();
            bdsCliente.Clear();
        }
    }
}
