/*
 * Edits one conditional order (a ClsPedidoCondicionalFull) through bdsPedidoCondicional, with
 * FrmModeloFull driving the new/search/edit/saved states through the Novo and RetornoBusca
 * delegates. Client, seller and product choices come back from the search forms'
 * btnInAltClick_user events, with the picked object as sender. Client and seller are written onto
 * the current order, followed by ResetBindings so the read-only display bindings repaint. A picked
 * product is parked in bdsProdutoAInserir until btnInserir_Click merges it into the order's Itens.
 * The state overrides switch the return/sale/at-client columns and the print button, and both
 * saving and the print button route the order to the fiscal or non-fiscal printer.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.PedidoCondicional
{
    public partial class FrmPedidoCondicional : FrmModeloFull
    {
        /// <summary>
        /// The base receives the factory for a blank order and the mapping from a search result to
        /// a full order, so it can create or load the record itself.
        /// </summary>
        public FrmPedidoCondicional()
            : base(EnumModulo.comercial_pedido_condicional, true, Novo, RetornoBusca)
        {
            InitializeComponent();
            // Printing after a save hooks into the base's save-click event rather than overriding
            // a method.
            base.btnSalvarClick_User += FrmPedidoCondicional_btnSalvarClick_User;
        }

        /// <summary>
        /// Chaining to this() means InitializeComponent has already built the bindings before the
        /// supplied order becomes the data source.
        /// </summary>
        public FrmPedidoCondicional(ClsPedidoCondicionalFull pPedidoCondicional, bool pBuscarOuNovo,
                                    bool pPodeAlterarCliente, bool pDesabilitarNovoEBuscar)
            : this()
        {
            bdsPedidoCondicional.DataSource = pPedidoCondicional;

            // pBuscarOuNovo true opens the order read-only as a found record; false treats it as a
            // new entry.
            if (pBuscarOuNovo)
                this.EstadoBuscar();
            else
                this.EstadoNovo();

            if (!pPodeAlterarCliente)
            {
                uscBuscaCliente.AutoState_User = false;
                uscBuscaCliente.ReadOnly_User = true;
            }

            // The base re-enables these buttons on state changes, so each EnabledChanged handler
            // turns its button off again whenever it becomes enabled, keeping it disabled for the
            // life of the form.
            if (pDesabilitarNovoEBuscar)
            {
                this.GetBtnBuscar().Enabled = false;
                this.GetBtnNovo().Enabled = false;

                this.GetBtnBuscar().EnabledChanged += (s1, e1) => { this.GetBtnBuscar().Enabled = false; };
                this.GetBtnNovo().EnabledChanged += (s1, e1) => { this.GetBtnNovo().Enabled = false; };
            }
        }

        //-------------------------------------------------------------------------------------
        #region Metodos sobrescritos do Modelo
        public override void EstadoNovo()
        {
            // A new order has no returns or sales yet, so the three follow-up quantity columns are
            // hidden, and printing waits until it is saved.
            base.EstadoNovo();
            dtpPrazo.Enabled = chkTemPrazo.Checked;
            QtdTotalRetorno.Visible = false;
            QtdTotalVenda.Visible = false;
            QtdNoCliente.Visible = false;
            btnImprimir.Enabled = false;
        }

        public override void EstadoAlterar()
        {
            // Printing stays off while editing so unsaved changes are never printed.
            base.EstadoAlterar();
            dtpPrazo.Enabled = chkTemPrazo.Checked;
            QtdTotalRetorno.Visible = true;
            QtdTotalVenda.Visible = true;
            QtdNoCliente.Visible = true;
            btnImprimir.Enabled = false;
        }

        public override void EstadoBuscar()
        {
            // In search state the due date picker is always locked, whatever chkTemPrazo shows,
            // and printing is allowed.
            base.EstadoBuscar();
            dtpPrazo.Enabled = false;
            QtdTotalRetorno.Visible = true;
            QtdTotalVenda.Visible = true;
            QtdNoCliente.Visible = true;
            btnImprimir.Enabled = true;
        }

        public override void EstadoSalvo()
        {
            // Column visibility is left as the previous state set it; only the date picker and
            // printing are updated.
            base.EstadoSalvo();
            dtpPrazo.Enabled = chkTemPrazo.Checked;
            btnImprimir.Enabled = true;
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // These are the item-entry controls; changes to them stay out of the base handler, so
            // picking a product or typing a quantity is not treated as an edit of the order
            // itself.
            var controlesNaoTrate = new List<object>() { dupQtdAInserir, chkUsaLeitorCodigoBarras, uscBuscaProduto.txtBusca, uscBuscaProduto, txtUn};
            if (!controlesNaoTrate.Contains(sender))
                base.ComponentesValueChanged_User(sender, e);
        }

        private void FrmPedidoCondicional_btnSalvarClick_User(object sender, EventArgs e)
        {
            try
            {
                // Taken before printing so the lambda prints the order that was current when save
                // was clicked.
                ClsPedidoCondicionalFull pedidoCondicional = (ClsPedidoCondicionalFull)bdsPedidoCondicional.Current;

                ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.PedidoCondicional, (configComprovante, segundaVia) =>
                {
                    // The fiscal printer's management report is used only outside ModoHom with
                    // NFCe disabled; any other setting prints a non-fiscal receipt, passing the
                    // second-copy flag.
                    if (!ClsConfig.ModoHom && !(ClsConfig.HabilitarNFCe))
                        ClsImpressoraFiscalRelatoriosGerenciais.ImprimirPedidoCondicional(pedidoCondicional);
                    else
                        ClsImpressoraNaoFiscalComprovantes.ImprimirPedidoCondicional(pedidoCondicional, segundaVia);
                }, true, false);
            }
            catch (Exception ex)
            {
                // A printing failure is shown as a message and does not leave the handler.
                FrmMensagem.ShowMsg(ex.Message, "Pedido Condicional");
            }
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // An order that already has any settlement cannot be edited; the base edit action runs
            // only when TemAcerto is false or there is no current order.
            if (bdsPedidoCondicional.Current != null && ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current).TemAcerto)
            {
                FrmMensagem.ShowMsg("Não é permitido alterar este pedido condicional pois o mesmo possui algum acerto.", "Atenção",
                    pIcone: EnumMensagemIcon.Warning);
            }
            else
                base.btnAlterar_Click(sender, e);
        }
        #endregion

        //-----------------------------------------------------------------------------
        #region Cliente
        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current).Cliente = null;
            // ResetBindings(false) re-reads values without rebuilding the schema, refreshing
            // ClienteDisplay, whose binding never writes back.
            bdsPedidoCondicional.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsPedidoCondicional.Current != null)
            {
                ClsPedidoCondicionalFull pedidoCondicional = (ClsPedidoCondicionalFull)bdsPedidoCondicional.Current;
                if (pedidoCondicional.Cliente != null)
                {
                    try
                    {
                        // The stored client is expanded into a full record before the client form
                        // is shown modally over this one.
                        var frm = new JalneRo.Cadastros.Cliente.FrmCliente(ClsClienteFull.GetByCliente(pedidoCondicional.Cliente), true);
                        frm.btnConfirmarClick_User += (s1, e1) => { };
                        frm.ShowDialog(this);
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Warning);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current).Cliente = (ClsCliente)sender;
            // sender is the ClsCliente chosen in the search form.
            bdsPedidoCondicional.ResetBindings(false);
        }
        #endregion

        //-----------------------------------------------------------------------------
        #region Vendedor
        private void uscBuscaVendedor_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current).Vendedor = null;
            bdsPedidoCondicional.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaVendedor_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The seller cannot be opened from here; the action only shows this warning.
            FrmMensagem.ShowMsg("Opção não disponível para o vendedor.", "Atenção", pIcone: EnumMensagemIcon.Warning);

            Cursor.Current = Cursors.Default;
        }

        private void frmUsuarioVendedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current).Vendedor = (ClsUsuario)sender;
            // sender is the ClsUsuario chosen in the seller search form.
            bdsPedidoCondicional.ResetBindings(false);
        }
        #endregion

        //-----------------------------------------------------------------------------
        #region Produto
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Emptying the staging source also blanks the product text and unit box bound to it.
            bdsProdutoAInserir.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProdutoAInserir.Current != null)
            {
                try
                {
                    // The full product is reloaded by id, since the staged object is the lighter
                    // ClsProduto from the search.
                    var frm = new JalneRo.Cadastros.Produto.FrmProduto(
                        ClsProdutoFull.Get(((ClsProduto)bdsProdutoAInserir.Current).GetId()), (s1, e1) => { });
                    frm.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Warning);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsProdutoAInserir.DataSource = sender;

            // With the barcode option on, a picked product is inserted at once with the current
            // quantity, so each scan adds an item without pressing Inserir.
            if (chkUsaLeitorCodigoBarras.Checked)
                btnInserir_Click(sender, e);
        }

        private void frmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {
            // When the search window closes, focus returns to the product field so the next scan
            // or search starts there.
            if (!frmProdutoBusca.Visible)
                uscBuscaProduto.Focus();
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsPedidoCondicional.Current != null)
            {
                if (bdsProdutoAInserir.Current != null)
                {
                    ClsProduto produto = (ClsProduto)bdsProdutoAInserir.Current;
                    // For example, if the product is already listed with 2 and the box holds 3,
                    // the existing line becomes 5 rather than a second line for the same product
                    // id.
                    decimal qtdAInserir = Converter.ToDecimal(dupQtdAInserir.Text, "Quantidade");
                    ClsPedidoCondicionalFull pedidoCondicional = ((ClsPedidoCondicionalFull)bdsPedidoCondicional.Current);

                    var itemAAtualizarQtd =
                        pedidoCondicional.Itens.FirstOrDefault(it => it.GetProduto().GetId() == produto.GetId());

                    if (itemAAtualizarQtd != null)
                    {
                        //jogando os dados para a lista de itens apenas se o produto não estiver na lista, caso esteja apenas soma a quantidade
                        itemAAtualizarQtd.QtdCondicional += qtdAInserir;

                        //levando o registro para a posição selecionada
                        bdsItens.Position = bdsItens.OfType<ClsPedidoCondicionalItem>().ToList().IndexOf(itemAAtualizarQtd);
                    }
                    else
                    {
                        //inseri o novo produto
                        pedidoCondicional.Itens.Add(new ClsPedidoCondicionalItem(0, pedidoCondicional, produto,
                                                                     new ClsDecimal(qtdAInserir, produto.NumeroCasasDecimais),
                                                                     new ClsDecimal(0, produto.NumeroCasasDecimais),
                                                                     new ClsDecimal(0, produto.NumeroCasasDecimais)));
                        // The list raises no change of its own: the grid takes the new line before it is made current (Mono's grid refuses a position past its rows).
                        bdsItens.ResetBindings(false);
                        bdsItens.MoveLast();
                    }

                    // Resetting the quantity and staged product after each insert keeps them from
                    // carrying into the next item.
                    dupQtdAInserir.ResetText();
                    bdsProdutoAInserir.Clear();
                    uscBuscaProduto.Focus();
                    // Refreshes the order's bindings so the grid and any values derived from Itens
                    // show the change.
                    bdsPedidoCondicional.ResetBindings(false);

                    //irá fazer o datagridview obter o foco no registro atual (linha)
                    dtgItens.CurrentCell = dtgItens[qtdCondicionalDataGridViewTextBoxColumn.Index, dtgItens.CurrentRow.Index];
                }
                else
                    FrmMensagem.ShowMsg("Selecione um produto.", "Atenção", pIcone: EnumMensagemIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        //-----------------------------------------------------------------------------
        #region Botão imprimir
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even when printing throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsPedidoCondicional.Current != null)
                {
                    ClsPedidoCondicionalFull pedidoCondicional = (ClsPedidoCondicionalFull)bdsPedidoCondicional.Current;

                    // The progress text comes from the DisplayMessage attribute on the
                    // PedidoCondicional enum value; the callback makes the same printer choice as
                    // the save handler.
                    ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante
                        .PedidoCondicional.GetAttribute<JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.DisplayMessage>().Display, true,
                        segunda =>
                        {
                            if (!ClsConfig.ModoHom && !(ClsConfig.HabilitarNFCe))
                                ClsImpressoraFiscalRelatoriosGerenciais.ImprimirPedidoCondicional(pedidoCondicional);
                            else
                                ClsImpressoraNaoFiscalComprovantes.ImprimirPedidoCondicional(pedidoCondicional, segunda);
                        });
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        //-----------------------------------------------------------------------------
        #region Demais Botões
        private void dupQtdAInserir_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box works like pressing Inserir.
            if (e.KeyCode == Keys.Enter)
                btnInserir.PerformClick();
        }

        private void chkTemPrazo_CheckedChanged(object sender, EventArgs e)
        {
            // Data binding also sets Checked when an order loads, so only a focused, user-driven
            // change toggles the date picker; loads leave it to the state methods.
            if (chkTemPrazo.Enabled && chkTemPrazo.ContainsFocus)
                dtpPrazo.Enabled = chkTemPrazo.Checked;
        }
        #endregion

        //-------------------------------------------------------------------------------------
        #region Métodos Privados

        private static IFrmModeloFullItem Novo()
        {
            // A new order starts with the logged-in user from ClsConfig.
            return new ClsPedidoCondicionalFull() { Usuario = ClsConfig.Usuario };
        }

        private static IFrmModeloFullItem RetornoBusca(IFrmModeloBuscaItem pFrmModeloBuscaItem)
        {
            // The search form yields a summary ClsPedidoCondicional, which is reloaded as a full
            // order with its items.
            return ClsPedidoCondicionalFull.Get((ClsPedidoCondicional)pFrmModeloBuscaItem);
        }
        #endregion
    }
}
