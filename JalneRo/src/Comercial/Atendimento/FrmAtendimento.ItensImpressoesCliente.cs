/*
 * Adds products to the attendance bound to bdsAtendimento, and handles group-panel layout, client
 * selection, cancelling and the receipts printed after finalizing. AdicionarItem builds an item
 * from a product and fills in NCM, scale weight and price through dialogs when needed. It then
 * validates the item, adds it to the attendance, refreshes the item list and may open the
 * mandatory-options flow, removing the item again if that flow fails. The methods share
 * bdsAtendimento, bdsItemAInserir, TemAlteracoes and _atendimentoOld. In fiscal profiles other
 * than ND, the first item saves the attendance and sets _atendimentoOld, and CancelarOperacao then
 * refuses to cancel while there are changes and items.
 */
using BrightIdeasSoftware;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.InformarNcm;
using JalneRo.Comercial.Negociacao;
using JalneRo.Exceptions;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.StateManagement;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// Any exception leaves the form with an empty preview, search box and quantity, and is
        /// rethrown to the caller. pTratarOpcoesProduto false skips the mandatory-options flow.
        /// pertenceAoItemMisto or a non-null pItemMisto bypasses the "sold in attendance" check.
        /// </summary>
        public void AdicionarItem(ClsProduto pProduto, bool pTratarOpcoesProduto = true, ClsAtendimentoItemMisto pItemMisto = null, decimal? pQtd = null, decimal? pAcrescimoPadrao = null, bool pIsCodBarrasBalanca = false, bool pertenceAoItemMisto = false)
        {
            try
            {
                // Clears the previous preview and search text and switches to the items tab before
                // any validation, so a rejected product still resets the input area.
                this.bdsItemAInserir.Clear();
                this.uscBuscaProduto.txtBusca.Text = string.Empty;
                this.tbcItensEDelivery.SelectedTabPage = this.xtpItens;

                var atendimento = (ClsAtendimentoFull)this.bdsAtendimento.Current;
                atendimento.ValidarAlteracaoEmFechamento();
                atendimento.ValidarAlteracaoDelivery();
                atendimento.ValidarAtendimentoFinalizadoInstancia();
                atendimento.ValidarPedidoCatalogoComPagamentoAntecipado();

                // Products not flagged for attendance sales are accepted only as parts of a mixed
                // item.
                if (!pProduto.VendidoAtendimento && pItemMisto == null && !pertenceAoItemMisto)
                    throw new Exception($"O produto '{pProduto.Descricao}' não está definido como 'Vendido no atendimento'.");

                if (!ClsConfigNegociacao.GetInstancia().PermiteVendaProdutosInativos && pProduto.Inativo)
                    throw new Exception($"Não é permitido realizar vendas de produtos inativos.");

                if (atendimento.UsuarioAtendenteFazendoPedidoAtendimento is null)
                    this.CarregarUsuarioAtendente();

                // Quantity comes from pQtd or is parsed from txtQtd. Parts of a multi-flavor mixed
                // product start with no options; every other item loads the options of its
                // product's subgroup.
                var item = new ClsAtendimentoItem(
                    pAtendimento: atendimento,
                    pProduto: pProduto,
                    pQtd: pQtd ?? FenvoVex.ClsStatica.Converter.ToDecimal(this.txtQtd.Text, "Quantidade"),
                    pCodNCM: pProduto.CodNcm,
                    pTransferencia: null,
                    pOpcoes: pItemMisto != null && _produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores
                                ? new List<ClsAtendimentoItemOpcao>()
                                : ClsAtendimentoItemOpcao.CarregarBySubgrupo(pProduto.GetIdSubGrupo()),
                    pItemMisto: pItemMisto,
                    pUsuarioAtendente: (ClsUsuario)atendimento.UsuarioAtendenteFazendoPedidoAtendimento,
                    pIdAtendimentoItemUltimoPedido: null);

                // The conditional discount is applied only when the app is networked or online,
                // and only to products without a current minimum-quantity discount.
                if ((ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine))
                {
                    var produto = (ClsProduto)item.GetProdutoOuServico();
                    if (item.GetProdutoOuServico().IsProdutoOuServico && !produto.TemQtdMinimaDescontoAtual)
                        item.AplicarDescontoCondicional(produto.DescontoCondicionalPercentualAtual);
                }

                // The preview binds a clone of the item, and of its mixed parent when there is
                // one. Changes made to item after this line (scale weight, price, NCM) are not on
                // the preview.
                this.bdsItemAInserir.DataSource = item.Clone(atendimento, item.ItemMisto?.Clone(atendimento));

                // With NFC-e enabled, an item without NCM opens a dialog. Its confirm handler
                // writes the NCM to the item and to the cached product row in lstProdutos. Closing
                // the dialog with no NCM aborts the whole add.
                if (ClsConfig.HabilitarNFCe && (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine))
                {
                    if (string.IsNullOrEmpty(item.CodNcm))
                    {
                        var formInformarNcm = new FrmInformarNcm(ClsConfig.Usuario, item);
                        formInformarNcm.btnConfirmarClick_User += (s1, e1) =>
                        {
                            ClsInformarNcm.AtualizaNCMItem(item, (ClsInformarNcm)s1);

                            var produto = ClsProduto.GetById(item.Produto.GetId());
                            produto.CodNcm = item.CodNcm;
                            this.lstProdutos.RefreshObject(produto);
                        };
                        formInformarNcm.ShowDialog();

                        if (string.IsNullOrWhiteSpace(item.CodNcm))
                            throw new Exception("Operação cancelada pelo usuário.");
                    }
                }

                // Weighed products read the serial checkout scale unless the quantity already came
                // from a scale barcode. Qtd is zeroed first, so a failed read leaves zero, which
                // the quantity check below would also reject.
                if (pProduto.ProdutoPesadoCaixa && ClsConfig.GetConfigInk().BalancaHabilitarBalancaCheckout && !pIsCodBarrasBalanca)
                {
                    item.Qtd = decimal.Zero;
                    try
                    {
                        item.Qtd = ClsStatica.LerPesoBalancaSerial();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Erro ao ler informação da balança.\n" + ex.Message);
                    }
                }

                // A product with a default surcharge and zero sale price takes its unit price from
                // pAcrescimoPadrao or from a price dialog. Cancelling the dialog aborts the add.
                if (item.Produto.PossuiAcrescimoPadrao && item.Produto.PrecoVenda == decimal.Zero)
                {
                    if (pAcrescimoPadrao != null)
                    {
                        item.PrecoBrutoUnitario = pAcrescimoPadrao.Value;
                    }
                    else if (!AlterarPrecoBrutoUnitarioItem(item))
                    {
                        throw new Exception("Operação cancelada pelo usuário.");
                    }
                }

                // The item must point to the same attendance instance the form holds, or totals
                // would be added to a different object.
                if (!ReferenceEquals(item.Atendimento, atendimento))
                    throw new Exception("Instância do atendimento do item diferente do carregado na tela.");

                if (item.Qtd <= decimal.Zero)
                    throw new Exception("Quantidade do item deve ser maior que zero.");

                if (item.ValorBrutoTotal <= decimal.Zero)
                    throw new Exception("Valor do item deve ser maior que zero.");

                // Quantities above 9999 need confirmation, and -1 is taken as a refusal. For
                // example, Qtd 12000 opens the dialog; a confirmed 12 replaces it, while -1 throws
                // and nothing is added.
                if (item.Qtd > 9999m)
                {
                    decimal novaQtd = FrmNegociacaoConfirmarValor.Show(item.Qtd, -1, EnumTipoValorConfirmacao.QuantidadeItem);
                    if (novaQtd != -1)
                        item.Qtd = novaQtd;
                    else
                        throw new Exception("Quantidade maior que 9999 deve ser confirmada.");
                }

                // The attendance is initialized only before its first change, since TemAlteracoes
                // becomes true once the item is added.
                if (!TemAlteracoes)
                    InicializaAtendimento();

                // Stock is checked only for products, using the final quantity and the current
                // attendance.
                if (item.GetProdutoOuServico().IsProdutoOuServico)
                {
                    ((ClsProduto)item.GetProdutoOuServico()).VerificaEstoqueNegativo(item.Qtd, atendimento);
                }

                atendimento.AdicionarItem(item);
                TemAlteracoes = true;
                this.bdsAtendimento.ResetBindings(false);
                this.txtQtd.ResetText();

                AtualizarItensDisplay();

                // Selects the newly appended last row and scrolls it to the top, so the added item
                // stays visible.
                this.lstItens.SelectedItem = this.lstItens.Items[lstItens.GetItemCount() - 1] as OLVListItem;
                this.lstItens.TopItemIndex = lstItens.GetItemCount() - 1;

                {
                    // Stops the pending debounce filter and reloads the full product list. The
                    // search text is then kept as the last filter; the constant ATENDIMENTO_LIVRE,
                    // compared ignoring case, counts as no filter.
                    _timerDebounceFiltro?.Stop();

                    var filtro = this.uscBuscaProduto.txtBusca.Text?.Trim() ?? string.Empty;
                    if (filtro?.ToUpper() == ATENDIMENTO_LIVRE.ToUpper())
                        filtro = string.Empty;
                    _ultimoTextoFiltro = "";
                    FiltrarProdutos(string.Empty);

                    _ultimoTextoFiltro = string.IsNullOrWhiteSpace(filtro) ? string.Empty : filtro;
                }

                if (pTratarOpcoesProduto)
                {
                    // The options flow runs only if the item or its mixed parent has an option
                    // whose minimum-count limit is enabled. The callback replaces the item with
                    // the edited one and refreshes the list and bindings.
                    if ((item.Opcoes?.Any(it => it.LimiteMinimoOpcoesOwnerHabilitado) == true || item.ItemMisto?.Opcoes?.Any(it => it.LimiteMinimoOpcoesOwnerHabilitado) == true))
                    {
                        try
                        {
                            ClsItemDisplay itemDisplay = lstItens.Objects?.OfType<ClsItemDisplay>().FirstOrDefault(it => ReferenceEquals(it.ItemAtendimento, item))
                                ?? throw new Exception("Item não encontrado.");
                            this.OpcoesObrigatoriasProdutoMisto(itemDisplay, atendimento, (newItem) =>
                            {
                                atendimento.AtualizarItem(itemDisplay.ItemAtendimento, newItem.ItemAtendimento);

                                this.AtualizarItensDisplay();
                                this.bdsAtendimento.ResetBindings(false);
                            });
                        }
                        catch (Exception)
                        {
                            // On any failure in the options flow, the just-added item is removed,
                            // or every part of its mixed product. The preview and bindings are
                            // cleared, and the error is rethrown to the outer catch.
                            if (item.ItemMisto == null)
                                atendimento.RemoverItem(item);
                            else
                                item.ItemMisto.ItensDoProdutoMisto.ForEach(it => atendimento.RemoverItem(it));

                            this.bdsItemAInserir.Clear();
                            this.bdsItemAInserir.ResetBindings(false);

                            this.AtualizarItensDisplay();
                            this.bdsAtendimento.ResetBindings(false);

                            throw;
                        }
                    }
                }

                // In fiscal profiles other than ND, the first item added to an attendance with no
                // snapshot saves it in its own transaction. The first item is marked printed and
                // second-copy printed, with ReverterImpresso set. The clone in _atendimentoOld
                // then stops this from running again for later items.
                if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
                {
                    if (_atendimentoOld is null)
                    {
                        var dr = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL.GetNewConnectionEmRede(false).OpenAndReturn());
                        dr.ExecutaTransacao((b) =>
                        {
                            atendimento.Save(b);
                            atendimento.Itens.First().AtualizarImpresso(true, b.Conexao);
                            atendimento.Itens.First().AtualizarImpressoSegundaVia(true, b.Conexao);
                        });
                        atendimento.Itens.First().ReverterImpresso = true;
                        _atendimentoOld = atendimento.Clone();
                    }
                }
            }
            catch
            {
                this.bdsItemAInserir.Clear();
                this.uscBuscaProduto.txtBusca.Text = string.Empty;
                this.txtQtd.ResetText();

                throw;
            }
        }

        /// <summary>
        /// Returns false when the user cancels the dialog, leaving the price unchanged. Cancelled
        /// items throw before any dialog opens.
        /// </summary>
        private bool AlterarPrecoBrutoUnitarioItem(ClsAtendimentoItem pItem)
        {
            if (pItem.Cancelado)
                throw new Exception("Item não pode ser alterado porque já foi cancelado.");

            decimal precoBrutoUnitario = pItem.PrecoBrutoUnitario;

            if (FrmAlterarValorEmReais.Show(ref precoBrutoUnitario, "Preço Item", this))
            {
                pItem.PrecoBrutoUnitario = precoBrutoUnitario;
                return true;
            }

            return false;
        }

        private bool AlterarPrecoItemMistoDisplay(ClsItemMistoDisplay pItem)
        {
            // A mixed item without a price opens the dialog at zero. The new price is stored only
            // when the dialog is confirmed.
            decimal precoBrutoUnitario = pItem.PrecoItemMisto ?? 0;

            if (FrmAlterarValorEmReais.Show(ref precoBrutoUnitario, "Preço Item", this, true))
            {
                pItem.PrecoItemMisto = precoBrutoUnitario;
                return true;
            }

            return false;
        }

        private void RecalcularTamanhosGrupos()
        {
            // Rows needed equals the panel height divided by 50, rounded up, and capped by
            // LinhasGruposAtendimentos. For example, a height of 120 gives 2 + 1 = 3 rows; with a
            // cap of 2, the inner panel is 100 and the outer panel and first table row are 110.
            var altura = this.flpGrupos.Height / 50 + (this.flpGrupos.Height % 50 > 0 ? 1 : 0);

            if (altura > ClsConfigNegociacao.GetInstancia().LinhasGruposAtendimentos) altura = ClsConfigNegociacao.GetInstancia().LinhasGruposAtendimentos;

            this.pnlGruposInterno.Height = 50 * altura;
            this.pnlGruposExterno.Height = 10 + (50 * altura);

            this.tblGruposEProdutos.RowStyles[0].Height = 10 + (50 * altura);
            this.tblGruposEProdutos.RowStyles[1].Height = 100;
        }

        private void AjustarLayoutBuscaProduto()
        {
            // Pins the search box to the left edge at the control's full width. It does nothing
            // when the box is already at X 0, or when the control or its box is missing.
            if (uscBuscaProduto?.txtBusca == null) return;

            var pos = uscBuscaProduto.txtBusca.Location;
            if (pos.X != 0)
            {
                uscBuscaProduto.txtBusca.Location = new System.Drawing.Point(0, pos.Y);
                uscBuscaProduto.txtBusca.Width = uscBuscaProduto.Width;
            }
        }

        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            // These lists and the context menu are kept out of the default layout validation by
            // reporting them as non-default controls. Every other control goes to the base check.
            var listaNaoValidarLayoutDefault = new List<Control>()
            {
                this.lstProdutos,
                this.lstItens,
                this.lstProdutoMultisabores,
                this.cmsOpcoesItens
            };

            if (listaNaoValidarLayoutDefault.Contains(pControle))
                pIsIControlDefault = false;
            else
                base.ValidarComponente(pControle, out pIsIControlDefault);
        }

        private void RealizaImpressoes(ClsAtendimentoFull pAtendimentoOld, ClsAtendimentoFull pAtendimentoNew)
        {
            try
            {
                // Ticket, delivery and order printing each have their own try, so one failure
                // shows a warning and the next receipt is still attempted.
                if (_imprimirTicket)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.AtendimentoTicket, (configComprovante, _) => ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirTexto(ClsImpressoraNaoFiscalComprovantes.MontarComprovanteAtendimentoTicket(pAtendimentoNew, configComprovante)));
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg($"Atendimento finalizado com sucesso.\nNão foi possível imprimir o ticket de atendimento.\nErro: {ex.Message}", "Atendimento - Ticket", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1, true);
            }

            try
            {
                // The delivery slip prints only for delivery attendances with a client that are
                // delivered to an address.
                if (pAtendimentoNew.Cliente != null && pAtendimentoNew.IsDelivery && pAtendimentoNew.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.AtendimentoEntrega, (configComprovante, _) => ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirTexto(ClsImpressoraNaoFiscalComprovantes.MontarComprovanteDelivery(pAtendimentoNew, configComprovante)));
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg($"Atendimento finalizado com sucesso.\nNão foi possível imprimir o comprovante de entrega.\nErro: {ex.Message}", "Atendimento - Entrega", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1, true);
            }

            try
            {
                var configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoPedido);
                if (configComprovante.HabilitarComprovante)
                {
                    // The order slips (items not printed yet that have a print point) are
                    // printed on the progress thread. Errors raised inside that thread are shown
                    // by the progress window, not caught by this try.
                    ClsAndamentoThread.GetInstancia().Executar((EventMetodoThread)((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                    {
                        try
                        {
                            pStatusChanged("Imprimindo pedido");
                            // Only items that are not cancelled, whose Impresso is not true (false
                            // or null), and whose product has a print point go on the order slip.
                            // An empty list prints nothing.
                            var itensPedido = pAtendimentoNew.Itens.Where(it => !it.Cancelado && it.Impresso != true && it.Produto.PontoImpressao != null).ToList();
                            if (itensPedido.Count > 0)
                                ClsImpressoraNaoFiscalComprovantes.ImprimirPedidosAtendimento(itensPedido, configComprovante, false, false, null, pAtendimentoNew.HasPagamento);
                        }
                        catch (Exception exThread)
                        {
                            pErroOcorrido(exThread);
                        }
                        finally
                        {
                            pMetodoConcluido();
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg($"Atendimento finalizado com sucesso.\nNão foi possível imprimir o pedido atendimento.", "Pedido Atendimento", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1, false, null, null, ex.Message);
            }

            // For each installment with a POS transaction flagged for printing, a POS receipt is
            // built from that transaction, with a nullable installment count converted to int?.
            // This loop is outside any try, so its errors reach the caller.
            foreach (var parcela in pAtendimentoNew.Pagamento.Parcelas)
            {
                if (parcela.OrdemPagamentoTransacao != null && parcela.OrdemPagamentoTransacao.ImprimirTransacaoPOS)
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.TransacaoPOS, (configComprovante, segundaVia) =>
                    {
                        ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal.ImprimirTexto(ClsImpressoraNaoFiscalComprovantes.MontarComprovanteTransacaoPOS(
                            valor: parcela.OrdemPagamentoTransacao.Valor,
                            parcelas: parcela.OrdemPagamentoTransacao.Parcelas is null ? (int?)null : (int)parcela.OrdemPagamentoTransacao.Parcelas,
                            transacaoTipoCartao: parcela.OrdemPagamentoTransacao.TransacaoTipoCartao,
                            codigoAutorizacao: parcela.OrdemPagamentoTransacao.CodigoAutorizacao,
                            bandeiraCartao: parcela.OrdemPagamentoTransacao.BandeiraCartaoEnum,
                            serialPOS: parcela.OrdemPagamentoTransacao.SerialPOS,
                            dataHoraTransacao: parcela.OrdemPagamentoTransacao.DataHoraTransacao));
                    });
                }
            }
        }

        protected override void FullScreen()
        {
            // The group height is stored only when entering full screen. If the mode is off after
            // the base call, the stored height is restored and the group rows are recomputed.
            if (!FullScreenMode)
                _flpGruposHeightOld = flpGrupos.Height;

            base.FullScreen();

            if (!FullScreenMode)
            {
                flpGrupos.Height = _flpGruposHeightOld;
                this.RecalcularTamanhosGrupos();
            }
        }

        private void AtualizarTsbOpcoes()
        {
            var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
            // Delete and transfer are available only for attendances that are already saved, and
            // the cash option only for users allowed to finalize. With no current attendance, the
            // ?. checks disable all three.
            tsmExcluirAtendimento.Enabled = atendimento?.IsNovo == false;
            tsmTransferenciaProdutos.Enabled = atendimento?.IsNovo == false;
            tsmCaixa.Visible = ClsConfig.Usuario.PermitirFinalizarAtendimento;

            // Save is always enabled for attendances with a comanda or table. Otherwise it needs
            // changes, or a user allowed to finalize, plus at least one item or fee.
            tsbSalvar.Enabled = atendimento?.TemComandaOuMesa == true || ((TemAlteracoes || ClsConfig.Usuario.PermitirFinalizarAtendimento) && (atendimento?.Itens?.Any() == true || atendimento?.Pagamento?.Taxas.Any() == true));
        }

        private bool CancelarOperacao(bool pSaindoSistema)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // In fiscal profiles other than ND, an attendance with changes and items must be
                // finalized and cannot be cancelled here.
                if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
                {
                    if (TemAlteracoes && ((ClsAtendimentoFull)bdsAtendimento.Current).Itens.Any())
                        throw new InvalidOperationException("Operação não pode ser cancelada.\nFinalize a operação atual.");
                }

                var msg = _atendimentoOld is null ? "Deseja cancelar o atendimento?" : "Deseja cancelar as alterações do atendimento?";

                // Without changes, no question is asked and the operation just finishes. With
                // changes, the user's profile must approve the cancellation, and an access-denied
                // exception is reported as a cancellation by the user. Returns true only when the
                // operation was finished.
                if (!TemAlteracoes || FrmMensagem.ShowMsg(msg, "Cancelar alterações", EnumMensagemButtons.YesNo, EnumMensagemIcon.Pergunta) == EnumMensagemResult.Yes)
                {
                    if (TemAlteracoes)
                        ClsConfig.Usuario.GetPerfil().CancelarNegociacao(ClsConfig.Usuario);

                    this.OnOperacaoFinalizada(pSaindoSistema);

                    return true;
                }
            }
            catch (ExcAcessoNegado)
            {
                FrmMensagem.ShowMsg($"Operação cancelada pelo usuário.", "Cancelar Atendimento");
            }
            catch (InvalidOperationException ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Cancelar Atendimento");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Cancelar Atendimento", pIcone: EnumMensagemIcon.Erro);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return false;
        }

        private void AtualizarCupomDescontoDisplay()
        {
            var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

            // The coupon field, label and hover tooltip show only for delivery orders from a
            // catalog coupon that produced a discount above zero.
            if (atendimento?.Delivery?.IdCupomCatalogo != null && atendimento.Pagamento.DescontoReais > decimal.Zero)
            {
                this.txtCodigoCupom.Visible = true;
                this.lblCupomDesconto.Visible = true;

                lblHoverInfoCupom.Visible = true;
                lblHoverInfoCupom.Enabled = true;
                ttpAplicacaoCupom.SetToolTip(lblHoverInfoCupom, atendimento.DescricaoCupomCatalogoDisplay);
            }
            else
            {
                this.txtCodigoCupom.Visible = false;
                this.lblCupomDesconto.Visible = false;

                lblHoverInfoCupom.Visible = false;
                lblHoverInfoCupom.Enabled = false;
            }
        }

        /// <summary>
        /// Returns null when no attendance is bound.
        /// </summary>
        public ClsAtendimentoFull GetAtendimento()
        {
            return (ClsAtendimentoFull)bdsAtendimento.Current;
        }

        public ClsAtendimentoItem GetItemAInserir()
        {
            return (ClsAtendimentoItem)bdsItemAInserir.Current;
        }

        private void BuscarCliente()
        {
            frmClienteBusca.ShowDialog(this);
        }

        private void SelecionarCliente(ICliente cliente)
        {
            // Fails when no attendance is loaded. Otherwise it initializes the attendance, loads
            // the client, refreshes the last orders, notes, client display and status options, and
            // marks the form as changed.
            if (this.bdsAtendimento.Current == null) throw new Exception("Atendimento não carregado.");

            var atendimento = (ClsAtendimentoFull)this.bdsAtendimento.Current;

            this.InicializaAtendimento();
            CarregarCliente(cliente, atendimento);

            CarregarUltimosPedidos(cliente);
            AtualizarObsDisplay();
            AtualizarClienteDisplay();
            FillOpcoesStsAtendimento();

            TemAlteracoes = true;
        }

        private void CarregarCliente(ICliente cliente, ClsAtendimentoFull atendimento)
        {
            // Registered clients are reloaded in full by code. Switching to a different client
            // clears the delivery address, which belonged to the previous client, before the
            // lookup is rebuilt. Unregistered clients are assigned as they are, without clearing.
            if (cliente.IsCadastrado)
            {
                var clienteFull = ClsClienteFull.GetByCodigo(cliente.Codigo);
                if (atendimento.Cliente?.GetId() != clienteFull.GetId() && atendimento.Delivery != null)
                {
                    atendimento.Delivery.EnderecoDelivery = null;
                }
                atendimento.LimparCliente();
                atendimento.Cliente = clienteFull;
                RecarregarLockupEnderecos(clienteFull, atendimento);
            }
            else
                atendimento.Cliente = cliente;
        }
    }
}
