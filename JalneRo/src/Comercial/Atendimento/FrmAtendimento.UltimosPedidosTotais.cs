/*
 * Rebuilds a customer's recent orders and copies a chosen one into the atendimento being edited,
 * handles changing or clearing the delivery customer, prepares the form when it is first shown,
 * and writes the totals labels. CarregarUltimosPedidos fills bdsUltimosAtendimentos.
 * SelecionarPedido validates a picked order and passes it to AtualizarItensPedido, which rebuilds
 * its item list without inactive, zero-priced or broken combo items.
 * AdicionarItemNoAtendimentoAtualizado and VerificarItemMisto produce each new item. The shared
 * state is bdsAtendimento.Current, the atendimento under edit, together with the TemAlteracoes
 * flag and the visibility of the xtpUltimosPedidos page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.AppEntregador.Enum;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using static FenvoVex.Mensagem.FrmMensagem;
using MensagemDefaultButton = FenvoVex.Mensagem.EnumMensagemDefaultButton;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        #region Arrow
        /// <summary>
        /// The grid is emptied and the page hidden before anything else, so a previous customer's
        /// orders do not linger when the new customer is unregistered or has no orders. The page
        /// becomes visible only when at least one order comes back.
        /// </summary>
        private void CarregarUltimosPedidos(ICliente cliente)
        {
            // No catch here: a failing query propagates to the caller, and the finally block still
            // restores the cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Limpa o cache prévio de pedidos.
                bdsUltimosAtendimentos.DataSource = new List<ClsAtendimentoFull>();
                xtpUltimosPedidos.PageVisible = false;
                if (cliente.IsCadastrado)
                {
                    // Called with maxRegistros 15 and incluirInativos true. A null result becomes
                    // an empty list so the Count check below cannot fail on null.
                    var ultimosPedidosCliente = ClsAtendimentoFull.GetFull(
                        idCliente: cliente.GetId(), maxRegistros: 15, incluirInativos: true
                    ) ?? new List<ClsAtendimentoFull>();

                    if (ultimosPedidosCliente.Count() > 0)
                    {
                        xtpUltimosPedidos.PageVisible = true;

                        // Sorted by NumeroAtendimento descending, so the highest number is listed
                        // first.
                        bdsUltimosAtendimentos.DataSource = ultimosPedidosCliente.OrderByDescending(it => it.NumeroAtendimento).ToList();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private ClsAtendimentoFull AtualizarItensPedido(ClsAtendimentoFull pAtendimento)
        {
            ClsAtendimentoFull atendimentoAAtualizar = pAtendimento.Clone();

            List<ClsAtendimentoItemMisto> itensMisto = new List<ClsAtendimentoItemMisto>();

            List<ClsAtendimentoItem> todosItensDoPedidos = atendimentoAAtualizar.Clone().Itens;

            //Limpa a lista de itens pra ser refeita a partir do antigo
            atendimentoAAtualizar.Itens.Clear();

            //DropPagamentos do atendimento
            atendimentoAAtualizar.Pagamento = null;

            foreach (var item in todosItensDoPedidos)
            {
                //Ignora itens de produto inativo
                if (!item.Produto.Inativo)
                {
                    // Non-combo items, including those of a non-combo ItemMisto, go to the else
                    // branch and are kept only with a positive PrecoVenda.
                    if (item.TemItemMisto && item.ItemMisto.IsCombo)
                    {
                        //Adiciona o combo em itensMisto apenas uma vez
                        if (!itensMisto.Any(e => e.GetId() == item.ItemMisto.GetId()))
                        {
                            // The combo definition is reread by product id so that prices come
                            // from its current options, not from the stored order.
                            var comboBd = ClsProdutoFull.Get(pId: item.ItemMisto.Produto.GetId());
                            bool comboContinueRemocao = false;
                            foreach (var opcaoComboBase in comboBd.ItensCombo)
                            {
                                //Percorre as opções do combo procurando por alguma que tenha o produto
                                if (opcaoComboBase.OpcoesProduto.Any(e => e.Produto.GetId() == item.Produto.GetId()))
                                {
                                    //Altera preço do produto se tiver preço na opção do combo
                                    if (opcaoComboBase.PrecoHabilitado)
                                    {
                                        // The price is set on a Clone of the product, and only
                                        // when the option has PrecoHabilitado. A null option price
                                        // becomes 0 through GetValueOrDefault.
                                        item.Produto = item.Produto.Clone();
                                        item.Produto.PrecoVenda = opcaoComboBase.Preco.GetValueOrDefault();
                                    }

                                    // Checked after the option override, so an enabled option with
                                    // a null or zero price discards the combo.
                                    if (item.Produto.PrecoVenda == 0)
                                    {
                                        //Percorreu as opções e o produto tem preço zero. Ignora o combo e seus itens. O item.ItemMisto chega aqui apenas se ele for combo.
                                        comboContinueRemocao = false;
                                        atendimentoAAtualizar.Itens.RemoveAll(e => e.TemItemMisto && e.ItemMisto.GetId() == item.ItemMisto.GetId());
                                    }
                                    else
                                    {
                                        AdicionarItemNoAtendimentoAtualizado(atendimentoAAtualizar, item);
                                        // On success the combo is not added to itensMisto, so its
                                        // next items are also checked one by one.
                                        comboContinueRemocao = true;
                                        break;
                                    }
                                }
                            }

                            // Reached when no option holds the product or every matching option
                            // gave price zero. Recording the combo makes later items with the same
                            // ItemMisto id get skipped.
                            if (!comboContinueRemocao)
                            {
                                //Não achou o produto no combo. Ignora o combo e seus itens. O item.ItemMisto chega aqui apenas se ele for combo.
                                itensMisto.Add(item.ItemMisto.Clone(item.Atendimento));
                            }
                        }
                    }
                    else
                    {
                        //Ignora produtos com preço zerado
                        if (item.Produto.PrecoVenda > 0) AdicionarItemNoAtendimentoAtualizado(atendimentoAAtualizar, item);
                    }
                }
                else
                {
                    //Caso o item seja de produto inativo. Ignora os itens.
                    if (item.TemItemMisto)
                    {
                        // An inactive product in a combo invalidates the whole combo. Items of
                        // that combo that were already added are removed, and the combo is
                        // recorded so later items are skipped. Inactive non-combo items are simply
                        // left out.
                        if (item.ItemMisto.IsCombo && !itensMisto.Any(e => e.GetId() == item.ItemMisto.GetId()))
                        {
                            itensMisto.Add(item.ItemMisto.Clone(item.Atendimento));
                            atendimentoAAtualizar.Itens.RemoveAll(e => e.TemItemMisto && e.ItemMisto.GetId() == item.ItemMisto.GetId());
                        }
                    }
                }
            }

            //Atualiza preços da MP
            foreach (var itemMisto in atendimentoAAtualizar.ItensMisto.FindAll(itemMisto => itemMisto.IsMultisabores))
            {
                var produtoBd = ClsProdutoFull.Get(pId: itemMisto.Produto.GetId());
                if (produtoBd.FormaCalculoPrecoVendaMultisaboresIsMaiorPreco)
                {
                    decimal precoVendaMax = itemMisto.ItensDoProdutoMisto.Max(it => it.Produto.PrecoVenda);
                    itemMisto.ItensDoProdutoMisto.ForEach(it => it.PrecoBrutoUnitario = precoVendaMax);
                }
            }

            return atendimentoAAtualizar;
        }

        /// <summary>
        /// The new item belongs to bdsAtendimento.Current, not to pAtendimento, and takes its user
        /// from that current atendimento. pIdAtendimentoItemUltimoPedido keeps the id of the source
        /// item. Its ItemMisto is resolved against pAtendimento through VerificarItemMisto.
        /// </summary>
        private void AdicionarItemNoAtendimentoAtualizado(ClsAtendimentoFull pAtendimento, ClsAtendimentoItem pItem)
        {
            pAtendimento.Itens.Add(
                new ClsAtendimentoItem(
                    (ClsAtendimentoFull)bdsAtendimento.Current, pItem.Produto, pItem.Qtd, pItem.Produto.CodNcm, pTransferencia: null,
                    pOpcoes: pItem.Opcoes, VerificarItemMisto(pAtendimento, pItem.ItemMisto),
                    (ClsUsuario)((ClsAtendimentoFull)bdsAtendimento.Current).UsuarioAtendenteFazendoPedidoAtendimento,
                    pIdAtendimentoItemUltimoPedido: pItem.GetId()
                )
            );
        }

        /// <summary>
        /// If pAtendimento already has an ItemMisto with the same id, that entry is returned.
        /// Otherwise a new one is built with the same id, description, options, composition type
        /// and product, attached to the given atendimento.
        /// </summary>
        private ClsAtendimentoItemMisto? VerificarItemMisto(ClsAtendimentoFull atendimento, ClsAtendimentoItemMisto? itemMisto)
        {
            if (itemMisto != null && atendimento.ItensMisto.All(e => e.GetId() != itemMisto.GetId()))
            {
                return new ClsAtendimentoItemMisto(
                    itemMisto.GetId(), atendimento, itemMisto.Descricao, itemMisto.Opcoes, itemMisto.TipoProdutoComposicao, itemMisto.Produto,
                    null
                );
            }
            return atendimento.ItensMisto.FirstOrDefault(e => e.GetId() == itemMisto?.GetId());
        }

        /// <summary>
        /// Throws, with a message meant for display, when the order has nothing usable, and leaves
        /// handling to the caller. The first check requires at least one item with an active
        /// product.
        /// </summary>
        private void SelecionarPedido(ClsAtendimentoFull pAtendimento)
        {
            if (!pAtendimento.Itens.Any(it => !it.Produto.Inativo)) throw new Exception("Todos os produtos neste pedido estão inativos.");

            // Applies when the order has combos and every item belongs to a combo. The order is
            // then rejected if every ItemMisto contains at least one inactive product.
            if (pAtendimento.ItensMisto.Where(it => it.IsCombo).Count() > 0 && !pAtendimento.Itens.Any(it => !(it.ItemMisto?.IsCombo ?? false)))
            {
                if (!pAtendimento.ItensMisto.Any(itMisto => !itMisto.ItensDoProdutoMisto.Any(it => it.Produto.Inativo))) throw new Exception("Todos os produtos neste pedido estão inativos.");
            }

            ClsAtendimentoFull pedidoAtualizado = AtualizarItensPedido(pAtendimento);
            ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
            // Each rebuilt item is added to the current atendimento. bdsItemAInserir is reassigned
            // on every pass, so after the loop it holds a clone of the last item.
            foreach (var item in pedidoAtualizado.Itens)
            {
                atendimento.AdicionarItem(item);

                bdsItemAInserir.DataSource = item.Clone(
                    pAtendimento: atendimento,
                    pItemMisto: item.ItemMisto?.Clone(atendimento)
                );
            }

            // Marks the atendimento as changed, and then refreshes the bindings, clears the
            // quantity box, redraws the items and switches to the items tab.
            TemAlteracoes = true;

            bdsAtendimento.ResetBindings(false);
            txtQtd.ResetText();
            AtualizarItensDisplay();

            //Seleciona tab itens
            tbcItensEDelivery.SelectedTabPageIndex = xtpItens.TabIndex;
        }
        #endregion Arrow

        #region Cliente Delivery

        /// <summary>
        /// A registered customer opens the delivery-customer dialog with the record reloaded by
        /// Codigo, which also offers picking another customer. An unregistered one opens
        /// FrmInformarCliente with its typed data. Both dialogs can confirm a customer or clear it
        /// through SelecionarCliente and LimparCliente.
        /// </summary>
        private void AlterarCliente(ICliente cliente)
        {
            if (cliente.IsCadastrado)
            {
                FrmAtendimentoClienteDelivery frmAtendimentoClienteDel = new FrmAtendimentoClienteDelivery(GetAtendimento(), ClsClienteFull.GetByCodigo(cliente.Codigo), false);

                frmAtendimentoClienteDel.btnConfirmarClick_User += (s1, e1) => SelecionarCliente((ICliente)s1);
                frmAtendimentoClienteDel.OnDeixarSemCliente += () => LimparCliente();
                frmAtendimentoClienteDel.OnSelecionarOutroCliente += () => BuscarCliente();
                frmAtendimentoClienteDel.ShowDialog(this);
            }
            else
            {
                FrmInformarCliente frmClienteDel = new FrmInformarCliente((ClsClienteNaoCadastrado?)cliente ?? new ClsClienteNaoCadastrado("", "", "", "", null), false);

                frmClienteDel.btnConfirmarClick_User += (s1, e1) => SelecionarCliente((ICliente)s1);
                frmClienteDel.OnDeixarSemCliente += () => LimparCliente();
                frmClienteDel.ShowDialog();
            }
        }

        /// <summary>
        /// Does nothing when no customer is set. Declining the confirmation throws
        /// OperationCanceledException, so a caller such as a dialog event can stop its own flow.
        /// </summary>
        private void LimparCliente()
        {
            if (bdsAtendimento.Current == null) throw new Exception("Atendimento não carregado.");

            var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
            if (atendimento.Cliente != null)
            {
                if (ShowMsg("Deixar sem cliente?", this.Text, EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, MensagemDefaultButton.Button1, pOwner: this) == EnumMensagemResult.Yes)
                {
                    atendimento.LimparCliente();

                    //Limpa busca de cliente
                    lkpClienteBuscaDelivery.ClosePopup();
                    lkpClienteBuscaDelivery.EditValue = null;

                    TemAlteracoes = true;
                    // With no customer there are no past orders to show, so the page is hidden,
                    // and the status options are refilled to match.
                    xtpUltimosPedidos.PageVisible = false;

                    FillOpcoesStsAtendimento();
                }
                else
                {
                    throw new OperationCanceledException();
                }
            }
        }
        #endregion Cliente Delivery

        /// <summary>
        /// Sets up menus, contingency state, the delivery-driver panel and the layout once the form
        /// is on screen. Any exception is shown as a message instead of being rethrown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                lstProdutos.UseExplorerTheme = true;
                lstProdutoMultisabores.UseExplorerTheme = true;

                //Visibilidades conforme a configuração
                tsmContingenciaOffline.Visible = ClsConfig.HabilitarNFCe && ClsDadosEmpresa.GetInstancia().PodeEmitirNfceContingenciaOffline;
                // Deleting an atendimento is offered only under the ND profile.
                tsmExcluirAtendimento.Visible = ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND;

                //Estado Contingência
                _configContingencia = ClsConfig.GetConfigContingenciaNFCe();

                tsmContingenciaOffline.Checked = _configContingencia.IsNFCeOffline;
                tsmContingenciaOffline.ToolTipText = _configContingencia.Display;

                var statusAtendimentoDelivery = atendimento.Delivery?.Status;
                if (ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false)
                {
                    var statusPedidoConectaEntregador = atendimento.Delivery?.StatusPedidoConectaEntregador;
                    // The resend link appears only for an order that is out for delivery with a
                    // driver holding a valid ConectaEntregador link. Its text depends on whether
                    // the driver refused, has not confirmed, or never received the order.
                    if (statusAtendimentoDelivery == EnumStatusAtendimentoDelivery.SaiuParaEntrega && (atendimento.Delivery?.Entregador?.HasConectaEntregadorValido ?? false))
                    {
                        if (statusPedidoConectaEntregador == EnumStatusPedidoConectaEntregador.Recusado)
                        {
                            lnkReenviarPedidoConectaEntregador.Text = $"O entregador recusou o pedido.                Reenviar";
                            lnkReenviarPedidoConectaEntregador.Visible = true;
                            // LinkArea marks only the trailing word as clickable. Its start and
                            // length must change together with the padded text.
                            lnkReenviarPedidoConectaEntregador.LinkArea = new LinkArea(46, 8);
                        }
                        else if (statusPedidoConectaEntregador == EnumStatusPedidoConectaEntregador.Pendente)
                        {
                            lnkReenviarPedidoConectaEntregador.Text = $"Entrega ainda não confirmada.                  Reenviar?";
                            lnkReenviarPedidoConectaEntregador.Visible = true;
                            lnkReenviarPedidoConectaEntregador.LinkArea = new LinkArea(47, 9);
                        }
                        else if (statusPedidoConectaEntregador == null)
                        {
                            lnkReenviarPedidoConectaEntregador.Text = $"Pedido não enviado ao entregador.        Enviar";
                            lnkReenviarPedidoConectaEntregador.Visible = true;
                            lnkReenviarPedidoConectaEntregador.LinkArea = new LinkArea(41, 6);
                        }
                    }
                    else
                    {
                        // When the link does not apply, the form is resized and the driver
                        // controls are moved to the positions given here.
                        Size = new Size(960, 560);
                        labelDefault12.Location = new Point(8, 241);
                        uscBuscaEntregador.Location = new Point(9, 255);
                        btnVerLocalizacaoEntregador.Location = new Point(215, 255);
                    }
                }

                //Display da contingência offline
                AtualizarDisplayOffline();
                FillOpcoesStsAtendimento();

                base.OnShown(e);

                //Algumas correções.
                Enabled = false;
                // Input stays disabled until a background thread re-enables the form through
                // Invoke, about 10 ms after showing.
                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(10);
                    Invoke(new Action(() =>
                    {
                        Enabled = true;
                    }));
                }).Start();

                // The delivery button is removed when the user cannot handle other atendimentos or
                // ModoHom is off. The status strip is widened by the button's width only when
                // Visible reports false.
                if (!_usuarioPodeTratarOutrosAtendimentos || !ClsConfig.ModoHom)
                {
                    stsOpcoes.Items.Remove((ToolStripItem)tsbDelivery);
                    tsbDelivery.Enabled = false;

                    int width = 0;
                    width += !tsbDelivery.Visible ? tsbDelivery.Width : 0;

                    stsAtendimento.Size = new Size(stsAtendimento.Size.Width + width, stsAtendimento.Size.Height);

                    TrataVisibleAndEnableTsbLocalizacao(atendimento);
                }

                //Carrega definicoes de entrega independente do stsOpcoes estar ou não visível (evita overflow)
                CarregarDelivery(atendimento, false);

                SetDisplayAtendimentoLivre(atendimento.IsNovo && _usuarioPodeTratarOutrosAtendimentos);

                BringToFront();
                ActiveControl = uscBuscaProduto;

                // EstadoInicial runs on the UI thread about 100 ms later. Closing is cancelled
                // while this thread is alive, so Invoke is never called on a form that has already
                // closed.
                var threadEstadoInicial = new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(100);
                    Invoke(new Action(() =>
                    {
                        EstadoInicial();
                    }));
                });

                this.FormClosing += (s1, e1) =>
                {
                    if (threadEstadoInicial != null && threadEstadoInicial.IsAlive)
                        e1.Cancel = true;
                };

                threadEstadoInicial.Start();
            }
            catch (Exception ex)
            {
                ShowMsg(ex.Message, "Atenção");
            }
        }
        #region Calculos
        /// <summary>
        /// Formats with "0.00" under the current culture. For example, 12.5 becomes "R$ 12,50"
        /// under pt-BR.
        /// </summary>
        private void AtualizarTotaisDisplay()
        {
            lblValorTotalTaxas.Text = "R$ " + ((ClsAtendimentoFull)bdsAtendimento.Current).ValorTotalTaxas.ToString("0.00");
            txtTotalAtendimento.Text = "R$ " + ((ClsAtendimentoFull)bdsAtendimento.Current).ValorTotal.ToString("0.00");
        }
        #endregion
    }          
}
