/*
 * Cancels a cash-register sale together with its fiscal coupon, electronic notes, TEF
 * transactions, Pix receipt and catalog orders, and transmits the sale's NF-e or NFC-e. Desativar
 * does the full cancellation in a fixed order: guards, coupon, cancellation receipt, then one
 * database transaction that marks the caixa inactive, refreshes hashes and cancels SAT, MFe and
 * NF-e, and only afterwards TEF reversal, Pix receipt and catalog cancellation. CancelarDocumentos
 * takes a different route: with approved TEF, the coupon and note are cancelled from the
 * TefCancelado event through TefCancelado_CancelarNFe. RealizarVendaTEF sends pending card and Pix
 * parcels to TEF or integrated payment, and the transmit methods send a note still in typing, with
 * retry or NFC-e options on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NotaFiscal;
using GarriLor.NFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using FenvoVex.Mensagem;

using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.ImpressoraFiscal;
using JalneRo.Comercial.NFe;
using JalneRo.TEF;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Comercial.Atendimento;
using System.Linq.Expressions;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.ContaDigital.Enums;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner, JalneRo.TEF.ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, JalneRo.Comercial.NFe.INFeOrigemLink, GarriLor.NFe.INFeOrigem, JalneRo.ContaDigital.Interface.IContaDigitalVenda
    {
        #region Métodos
            /// <summary>
            /// Each stage has its own try block, so the message thrown tells which stage failed;
            /// stages already done are not undone when a later one fails.
            /// </summary>
            public new void Desativar()
            {
                if (Inativo) throw new Exception("Movimentação de caixa já está desativada.");

                // For a future-delivery sale, any effective delivery item already recorded for the
                // negotiation blocks the cancellation before anything is touched.
                if (Negociacao.VendaEntregaFutura)
                {
                    List<JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem> cees = JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem.Get(null, Negociacao.GetId());
                    if (cees.Count > 0) throw new Exception("Movimentação de caixa já está vinculada a uma entrega efetiva.");
                }

                try
                {
                    // The coupon is cancelled only when it is open or already printed, and a null
                    // CupomFiscal counts as not yet cancelled, so it still reaches
                    // CancelarCupomFiscal.
                    if (IsCupomAberto || IsCupomJaImpresso())
                    {
                        if (CupomFiscal == null || !CupomFiscal.IsCupomCancelado)
                        {
                            CancelarCupomFiscal();
                        }
                    }
                }
                catch (Exception err)
                {
                    // The caixa row has not been changed by this method yet, so this failure
                    // leaves the sale active.
                    throw new Exception("Não foi possível cancelar a venda.\nHouve erro ao cancelar o cupom fiscal.\nErro: \"" + err.Message + "\".");
                }

                try
                {
                    // The text cancellation receipt is printed only in homologation mode or when
                    // NFC-e is enabled; the lambda ignores the configuration argument and passes
                    // only the second-copy flag.
                    if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes
                                                    .ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Cancelamento,
                                                                        (configComprovante, segundaVia) => ImprimirCancelamentoSomenteTexto(segundaVia) );
                    }
                }
                catch (Exception err)
                {
                    throw new Exception("Não foi possível cancelar a venda.\nHouve erro ao imprimir o comprovante.\nErro: \"" + err.Message + "\".");
                }

                string descricao;
                try
                {
                    // The inactive flag, hash refreshes, SAT and MFe cancellation, NF-e
                    // cancellation and loyalty point removal all run inside one ExecutaTransacao
                    // call; an exception from any of them is logged through ClsErrosLog and
                    // rethrown with the logged description.
                    ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(delegate (FenvoVex.IFenvoVexDB pDB)
                    {
                        NpgsqlCommand cmd = new NpgsqlCommand("UPDATE caixa SET inativo = true WHERE id_caixa = @id_caixa;");

                        cmd.Parameters.Add("@id_caixa", NpgsqlDbType.Bigint).Value = GetId();

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                        // The caixa hash is refreshed after the inactive flag is written, and the
                        // same is done for the product or service of each sold item and the
                        // product of each returned item.
                        GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);

                        // Every sold item's product or service must implement IOwnerHash,
                        // otherwise the cast throws and the whole block fails into the catch
                        // below.
                        foreach (ClsNegociacaoItemVendido item in ItensVendidos)
                        {
                            ((ImpressoraFiscalFramework.Hash.IOwnerHash)item.GetProdutoOuServico()).GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                        }
                        foreach (JalneRo.Comercial.Negociacao.Devolucao.ClsNegociacaoItemDevolvido item in GetNegociacao().ItensDevolvidos)
                        {
                            item.GetProduto().GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                        }

                        if (TemCFeSat) CancelarCFeSat();
                        if (TemCFeMFe) CancelarCFeMFe();

                        // Nfe is tested only after CarregarNFe, so CancelaOuDeletaNFe runs only
                        // when that call leaves a note set; its OperationCanceledException for a
                        // declined cancellation also ends up in the catch below.
                        CarregarNFe();
                        if (Nfe != null)
                        {
                            CancelaOuDeletaNFe();
                        }
                        RemoverPontosFidelidade(this);

                    }, null);
                }
                catch (Exception err)
                {
                    descricao = ClsErrosLog.RegistrarErro("Não foi possível cancelar a venda." + "\nFavor reter o comprovante." + "\nErro: \"" + err.Message + "\".", nameof(ClsCaixaFull) + "."
                                                                    + nameof(Desativar));
                    throw new Exception(descricao);
                }

                // TEF reversal runs after the transaction, so when it fails the caixa is already
                // inactive; the failure is raised as ExcTEFNaoFoiCancelado with the original
                // exception as inner exception.
                try
                {
                    if (this.TemTEFAprovado)
                    {
                        List<ITEFParcela> parcelasTef = new List<ITEFParcela>();
                        foreach (ClsCaixaParcela parcela in this.Parcelas)
                        {
                            if (parcela.IsTEFAprovado) parcelasTef.Add(parcela);
                        }
                        // Parcels are grouped by TipoTef so each TEF kind cancels only its own
                        // parcels; for example two card parcels on Tef and one on
                        // PagamentoIntegrado give two CancelarTransacoes calls, with two and one
                        // parcel.
                        IEnumerable<IGrouping<EnumTipoTef, ITEFParcela>> agrupamentoTef = parcelasTef.GroupBy(it => it.TipoTef);
                        foreach (IGrouping<EnumTipoTef, ITEFParcela> agrupTef in agrupamentoTef)
                        {
                            ClsTEF.GetInstancia().Get(agrupTef.Key).CancelarTransacoes(agrupTef.ToList());
                        }
                    }
                }
                catch (Exception err)
                {
                    throw new ExcTEFNaoFoiCancelado(err.Message, err);
                }

                // The Pix receipt is printed when any parcel was paid by Pix or change was
                // returned by Pix with a positive amount; a print failure is only shown and does
                // not stop the remaining steps.
                if (Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Pix) 
                        || (IsTrocoPix && ValorTroco > 0))
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes
                                                    .ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Pix,
                                                                        (configComprovante, segundaVia) => ImprimirComprovanteCancelamentoVendaPix(segundaVia));
                    }
                    catch (Exception err)
                    {
                        FrmMensagem.ShowMsg(string.Format("Pagamento finalizado com sucesso.\nNão foi possível imprimir o comprovante Pix." +
                                                "\nErro: {0}", err.Message), "Comprovante Pix");
                    }
                }

                // A Delivery of null counts as not a catalog order, so only atendimentos with a
                // catalog order are cancelled online.
                List<ClsAtendimentoFull> atendimentosPedidosCatalogo = Atendimentos.FindAll(it => it.Delivery?.IsPedidoCatalogo ?? false);
                if (atendimentosPedidosCatalogo.Count > 0)
                {
                    ClsCatalogoService catalogoService = new ClsCatalogoService();

                    foreach (ClsAtendimentoFull atendimentoDelivery in atendimentosPedidosCatalogo)
                    {
                        JalneRo.Comercial.Delivery.ClsAtendimentoDeliveryFull delivery = atendimentoDelivery.Delivery;

                        try
                        {
                            // IdPedidoCatalogo.Value throws InvalidOperationException when the id
                            // is null, which falls to the generic catch below and is only shown.
                            catalogoService.CancelarPedido(delivery.IdPedidoCatalogo.Value, delivery?.IdCupomCatalogo);
                        }
                        catch (System.Web.HttpException ex)
                        {
                            // A 422 reply is compared with the stored last migrated catalog order
                            // id: with a stored 500, order 480 counts as migrated and order 520
                            // does not; a missing stored value makes every order count as not
                            // migrated, which is logged and shown.
                            if (ex.GetHttpCode() == 422)
                            {
                                var keyUltimoPedidoMigradoCatalogo = "ultimo_pedido_migrado_catalogo";
                                var ultimoPedidoMigradoCatalogo = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<int?>(keyUltimoPedidoMigradoCatalogo);
                                bool pedidoCatalogoMigrado = ultimoPedidoMigradoCatalogo != null
                                                        && delivery.IdPedidoCatalogo != null
                                                        && delivery.IdPedidoCatalogo <= ultimoPedidoMigradoCatalogo;

                                if (pedidoCatalogoMigrado)
                                {
                                    var pagamento = atendimentoDelivery.Pagamento;

                                    // For a migrated order the user is warned only when a parcel
                                    // was charged through Conta Digital with an invoice id and
                                    // Conta Digital is enabled; otherwise the 422 is passed over
                                    // silently.
                                    if (pagamento.Parcelas.Any(p => p.CobrancaPagaPelaContaDigital && p.IdFaturaContaDigital != null)
                                        && ClsConfigContaDigital.GetInstancia().Habilitado)
                                        FrmMensagem.ShowMsg("Este pedido foi feito em uma versão anterior do Catálogo Online. Por isso, o estorno não pode ser realizado automaticamente." +
                                                    "\n\nPara devolver o valor ao cliente, faça o estorno manualmente na Conta Digital.", 
                                        "Conta Digital");
                                }
                                else
                                {
                                    ClsErrosLog.RegistrarErro(ex);
                                    FrmMensagem.ShowMsg(ex);
                                }
                            }
                            else
                            {
                                ClsErrosLog.RegistrarErro(ex);
                                FrmMensagem.ShowMsg(ex);
                            }
                        }
                        catch (Exception err)
                        {
                            // Any other failure is only shown, and the loop goes on with the next
                            // catalog order.
                            FrmMensagem.ShowMsg(string.Format("Venda cancelada com sucesso.\nNão foi possível cancelar a transação da Conta Digital." +
                                                    "\nErro: {0}", err.Message), "Conta Digital");
                        }
                    }
                }
            }

            /// <summary>
            /// Returns true when the credit terms in the caixa no longer cover what was negotiated,
            /// first by total and then parcel by parcel.
            /// </summary>
            public bool VerificaCreditoUtilizadoAlterado()
            {
                if (this.ValorTotalParcelasAPrazo > this.GetNegociacao().ValorTotalParcelas) return true;

                // A copy is made so matched parcels can be removed without touching the
                // negotiation's own list.
                List<ClsNegociacaoParcela> parcelasNegociacao = new List<ClsNegociacaoParcela>(this.GetNegociacao().Parcelas);
                List<ClsCaixaParcela> parcelasCaixa = this.Parcelas.FindAll(it => it.IsFlutuante());
                foreach (ClsCaixaParcela parcelaCaixa in parcelasCaixa)
                {
                    decimal parcelaCaixa_Valor = parcelaCaixa.Valor;
                    // Caixa forms other than Boleto and Nota_Promissoria map to Outros, which the
                    // final check ignores.
                    FormaPagamentoVenda parcelaCaixa_Forma = FormaPagamentoVenda.Outros;
                    switch (parcelaCaixa.FormaPagamento)
                    {
                        case EnumFormaPagCaixaAPrazo.Boleto:          parcelaCaixa_Forma = FormaPagamentoVenda.Boleto; break;
                        case EnumFormaPagCaixaAPrazo.Nota_Promissoria: parcelaCaixa_Forma = FormaPagamentoVenda.Nota_Promissoria; break;
                    }
                    DateTime parcelaCaixa_Vencimento = parcelaCaixa.DataVencimento;

                    // Each floating caixa parcel removes at most one negotiation parcel with equal
                    // value, form and due date, so duplicates are counted; when none matches,
                    // FirstOrDefault yields null and Remove changes nothing.
                    parcelasNegociacao.Remove(parcelasNegociacao.FirstOrDefault((it) => (it.Valor == parcelaCaixa_Valor
                                                                                            && it.FormaPagamento == parcelaCaixa_Forma
                                                                                            && it.DataVencimento == parcelaCaixa_Vencimento)));
                }
                // A leftover boleto or promissory note means a negotiated credit parcel has no
                // matching caixa parcel; for example two negotiated boletos of 100 on the same
                // date against one floating caixa boleto of 100 on that date leave one and return
                // true.
                if (parcelasNegociacao.Exists(it => it.FormaPagamento != FormaPagamentoVenda.Outros)) return true;

                return false;
            }
        #endregion





        #region CancelamentoVenda

        /// <summary>
        /// With approved TEF, coupon and NF-e cancellation are not called here but from
        /// TefCancelado_CancelarNFe while CancelarTEF runs; otherwise they run directly, and Nfe is
        /// used as currently loaded.
        /// </summary>
        public void CancelarDocumentos()
        {
            if (TemTEFAprovado)
            {
                CancelarTEF();
            }
            else
            {
                if (IsCupomAberto || IsCupomJaImpresso())
                {
                    CancelarCupomFiscal();
                }
                if (Nfe != null)
                {
                    CancelaOuDeletaNFe();
                }
            }
        }

        /// <summary>
        /// An authorized note is cancelled with a reason from the user, a note in typing is
        /// deleted, and any other situation throws with its description.
        /// </summary>
        private void CancelaOuDeletaNFe()
        {
            if (Nfe == null) throw new Exception("Nota fiscal não carregada");

            // A note whose situation was never consulted is queried first so the switch below acts
            // on its current state.
            if (Nfe.Situacao == SituacaoNFe.NaoConsultada)
            {
                var Ret = Nfe.ConsultarSituacao(null);
                Nfe.AtualizarSituacao(null, Ret, null);
            }

            switch (Nfe.Situacao)
            {
                case SituacaoNFe.Autorizada:
                    {
                        // The default reason comes from the NFC-e or NF-e setting depending on the
                        // note's model.
                        string mot = Comercial.NFe.FrmNFeMotivo.Show(Nfe.Modelo == EnumModeloNF.NFCe ? ClsConfigNFe.GetInstancia().MotivoCancelamentoNFCe
                                                                                                     : ClsConfigNFe.GetInstancia().MotivoCancelamentoNFe,
                                                                                    Comercial.NFe.EnumMotivoNFCe.Cancelamento,
                                                                                    Nfe.NumeroNFe,
                                                                                    Nfe.Modelo,
                                                                                    null);
                        if (!string.IsNullOrWhiteSpace(mot))
                        {
                            FenvoVex.ThreadManagement.AndamentoThread.ClsAndamentoThread.GetInstancia().Executar(CancelarNFe, Nfe, mot);
                        }
                        // A blank reason skips the cancellation, and a cancellation that does not
                        // end in Cancelada is treated the same way: OperationCanceledException
                        // stops the caller.
                        if (!(Nfe.Situacao == SituacaoNFe.Cancelada))
                        {
                            throw new OperationCanceledException();
                        }
                    }
                    break;
                case SituacaoNFe.EmDigitacao:
                    // A note still in typing was never authorized, so it is deleted instead of
                    // cancelled.
                    Nfe.Delete(null);
                    break;
                default:
                    throw new Exception(string.Format("Nota fiscal na situação \"{0}\" não pode ser cancelada", Nfe.SituacaoNFeString));
            }
        }

        /// <summary>
        /// Cancels the coupon only when CCF is zero or equals the printer's current CCF; any other
        /// value raises ExcCaixaNaoReferenteAoUltimoCupom because only the last coupon can be
        /// cancelled.
        /// </summary>
        private void CancelarCupomFiscal()
        {
            JalneRo.ImpressoraFiscal.ClsImpressoraFiscal fiscal = JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia();

            if (CCF == 0 || CCF == fiscal.CCF)
            {
                if (Inativo) throw new Exception("Movimentação de caixa já cancelada.");

                // Every parcel with a COOCCD above zero is reversed with its coupon COO and value
                // before the coupon itself is cancelled.
                foreach (ClsCaixaParcela parcela in Parcelas)
                {
                    if (parcela.COOCCD > 0)
                    {
                        fiscal.EstornarCCD(parcela.COOCCD, parcela.COOCupomFiscal, parcela.Valor);
                    }
                }

                fiscal.CancelarUltimoCupom();
            }
            else
            {
                throw new ExcCaixaNaoReferenteAoUltimoCupom();
            }
        }

        /// <summary>
        /// Cancels approved TEF parcels grouped by TipoTef, with TefCancelado_CancelarNFe attached
        /// to each TEF instance only while its CancelarTransacoes runs.
        /// </summary>
        private void CancelarTEF()
        {
            try
            {
                if (this.TemTEFAprovado)
                {
                    List<ITEFParcela> parcelasTef = new List<ITEFParcela>();
                    foreach (ClsCaixaParcela parcela in this.Parcelas)
                    {
                        if (parcela.IsTEFAprovado) parcelasTef.Add(parcela);
                    }
                    IEnumerable<IGrouping<EnumTipoTef, ITEFParcela>> agrupamentoTef = parcelasTef.GroupBy(it => it.TipoTef);
                    foreach (IGrouping<EnumTipoTef, ITEFParcela> agrupTef in agrupamentoTef)
                    {
                        ClsTEF.GetInstancia().Get(agrupTef.Key).TefCancelado += TefCancelado_CancelarNFe;
                        try
                        {
                            ClsTEF.GetInstancia().Get(agrupTef.Key).CancelarTransacoes(agrupTef.ToList());
                        }
                        finally
                        {
                            // Detaching in finally removes the handler even when
                            // CancelarTransacoes throws, so it does not stay attached after this
                            // call.
                            ClsTEF.GetInstancia().Get(agrupTef.Key).TefCancelado -= TefCancelado_CancelarNFe;
                        }
                    }
                }
                else throw new Exception("Esta negociação não possui TEF aprovado para ser cancelado.");
            }
            catch (Exception err)
            {
                // Any failure, including the no-approved-TEF case, is rethrown as a plain
                // Exception carrying only the message.
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// The pVenda argument is ignored; the coupon and note of this instance are cancelled, in
        /// the same order as the non-TEF path of CancelarDocumentos.
        /// </summary>
        private void TefCancelado_CancelarNFe(ITEFVenda pVenda)
        {
            if (IsCupomAberto || IsCupomJaImpresso())
            {
                CancelarCupomFiscal();
            }
            if (Nfe != null)
            {
                CancelaOuDeletaNFe();
            }
        }
        #endregion

        #region Controle de pagamentos TEF
        /// <summary>
        /// With no forms given, Pix and Cartao parcels are sent.
        /// </summary>
        private void RealizarVendaTEF(params EnumFormaPagCaixaAPrazo[] formasPagamento)
        {
            if (formasPagamento == null || formasPagamento.Count() == 0)
            {
                formasPagamento = new EnumFormaPagCaixaAPrazo[]
                {
                    EnumFormaPagCaixaAPrazo.Pix,
                    EnumFormaPagCaixaAPrazo.Cartao,
                };
            }

            // Envia a venda para os TEFs atualmente configurados
            if (StatusQrCodePixContaDigitalDialog == EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao) return;
            // Tef is used when the sale has TEF payments, otherwise integrated payment, and the
            // Pix dialog status can force integrated payment; a ContinuarSemConfirmacao status
            // returns before the check that throws below.
            EnumTipoTef tipoTef = PossuiPagamentoTEF ? EnumTipoTef.Tef : EnumTipoTef.PagamentoIntegrado;
            if (StatusQrCodePixContaDigitalDialog == EnumStatusQrCodePixContaDigitalDialog.ContinuarComPagamentoIntegrado) 
                tipoTef = EnumTipoTef.PagamentoIntegrado;
            if (!PossuiPagamentoTEF && !PossuiPagamentoIntegrado)
            {
                throw new Exception("Esta venda não possui pagamentos para serem realizados no TEF ou no Pagamento Integrado.");
            }

            List<ITEFParcela> pIntegradoParcelasPgto = new List<ITEFParcela>();

            if (Parcelas != null)
            {
                foreach (ClsCaixaParcela pdv in Parcelas)
                {
                    // Only parcels of the chosen forms that are not approved, not marked
                    // TEF-ignored and not charged through Conta Digital are sent; for example
                    // approved card, pending Pix and a cash parcel give only the Pix parcel.
                    if (formasPagamento.Contains(pdv.FormaPagamento) && !pdv.IsTEFAprovado && !pdv.TEFIgnorado
                        && !pdv.CobrancaPagaPelaContaDigital)
                    {
                        pIntegradoParcelasPgto.Add(pdv);
                    }
                }
            }

            // Lança para ser realizada
            if (pIntegradoParcelasPgto.Count > 0)
            {
                ClsTEF.GetInstancia().Get(tipoTef).Vender(this, pIntegradoParcelasPgto.ToList());
                
                // The pending list is rebuilt from Parcelas after the first attempt, without the
                // TEF-ignored filter, so it holds whatever is still not approved.
                pIntegradoParcelasPgto = Parcelas.FindAll(it => !it.IsTEFAprovado && !it.CobrancaPagaPelaContaDigital && formasPagamento.Contains(it.FormaPagamento)).OfType<ITEFParcela>().ToList();
                
                // Caso a opção selecionada tenha sido o TEF e seja possível PagamentoIntegrado, realizar o uso do mesmo.
                if (tipoTef == EnumTipoTef.Tef && pIntegradoParcelasPgto.Any())
                {
                    // Leftover parcels go to integrated payment only after a Tef attempt and when
                    // at least one POS is configured.
                    if (new Administrativo.Parametrizacoes.ConfigPagamentoIntegrado.ClsConfigPagamentoIntegrado().POSs.Any())
                    {
                        ClsTEF.GetInstancia().Get(EnumTipoTef.PagamentoIntegrado).Vender(this, pIntegradoParcelasPgto.ToList());
                    }
                }

                // Card parcels whose TEF return reports Pix are reclassified as Pix; this loop
                // covers every parcel, not only those just sent.
                foreach (var parcela in this.Parcelas)
                {
                    if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao
                        && parcela.RetornoTEF?.IsPix == true)
                    {
                        parcela.FormaPagamento = EnumFormaPagCaixaAPrazo.Pix;
                    }
                }
            }
        }
        #endregion

        public void AtualizarDadosCupomFiscal()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE caixa SET " +
                                                            "coo = @coo, " +
                                                            "ccf = @ccf " +
                                                        "WHERE id_caixa = @id_caixa;");
            cmd.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = this.COO;
            if (CCF > 0)
                cmd.Parameters.Add("@ccf", NpgsqlDbType.Bigint).Value = this.CCF;
            else
                cmd.Parameters.Add("@ccf", NpgsqlDbType.Bigint);

            cmd.Parameters.Add("@id_caixa", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }


        /// <summary>
        /// Runs TransmitirNFe_AndamentoThread through ClsAndamentoThread, passing the owner form as
        /// the only parameter.
        /// </summary>
        public void TransmitirNFeComAndamentoThread(Form pOwner)
        {
            FenvoVex.ThreadManagement.AndamentoThread.ClsAndamentoThread.GetInstancia().Executar(TransmitirNFe_AndamentoThread, pOwner);
        }

        /// <summary>
        /// The status callback names NFC-e or NF-e from the note's model, errors go to
        /// pErroOcorrido instead of propagating, and pMetodoConcluido is called in finally on both
        /// paths.
        /// </summary>
        void TransmitirNFe_AndamentoThread(EventMetodoThreadStatusChanged pStatusChanged,
                                            EventMetodoThreadErroOcorrido pErroOcorrido,
                                            EventMetodoThreadConcluido pMetodoConcluido,
                                            object[] pParams)
        {
            try
            {
                pStatusChanged(string.Format("Transmitindo {0}", ((Nfe.Modelo == EnumModeloNF.NFCe) ? "NFC-e" : "NF-e")));
                TryTransmitirNFe((Form)pParams[0]);
            }
            catch (Exception err)
            {
                pErroOcorrido(err);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        /// <summary>
        /// Em caso de erro na transmissão de nota, oferece opção de tentar novamente.<br />
        /// * Para NF-e sempre oferece a opção de tentar novamente, mesmo se pOwner for null.
        /// </summary>
        public void TryTransmitirNFe(Form pOwner = null)
        {
            try
            {
                TransmitirNFe();
            }
            catch (Exception err)
            {
                // For NF-e the method calls itself again while the user chooses to retry, each
                // time running a fresh TransmitirNFe; declining rethrows the error, while NFC-e
                // errors go to ShowOpcoesErroTransmissaoNFCe and are not rethrown.
                if (Nfe.Modelo == EnumModeloNF.NFe)
                {
                    if (Padroes.FrmTentarNovamente.Show("Erro na transmissão.\nDeseja tentar novamente?", err.Message, pOwner)) TryTransmitirNFe(pOwner);
                    else throw;
                }
                else
                {
                    ShowOpcoesErroTransmissaoNFCe(pOwner, err);
                }
            }
        }

        public void TransmitirNFe()
        {
            if (Nfe == null) throw new Exception("Não existe NF-e relacionada com a venda.");

            // As in CancelaOuDeletaNFe, a note whose situation was never consulted is queried
            // first so the check below uses its current state.
            if (Nfe.Situacao == SituacaoNFe.NaoConsultada)
            {
                var Ret = Nfe.ConsultarSituacao(null);
                Nfe.AtualizarSituacao(null, Ret, null);
            }

            // Only notes still in typing (never sent, or rejected) are transmitted; notes in any
            // other state are left as they are.
            if (Nfe.Situacao == SituacaoNFe.EmDigitacao)
            {
                Nfe.Transmitir(null);

                // Runs only after Transmitir returns without throwing; an exception from
                // Transmitir skips it and reaches the caller.
                Padroes.ColetaDados.Erros.ClsErrorHandler.NotaFiscalAutorizadaProducaoEventHandle(Nfe);
            }
        }
    }
}
