/*
 * Builds an NF-e or NFC-e for a cash-register sale. The chained constructor first creates an empty
 * outgoing note for the company, and the body then fills it from a clone of the ClsCaixaFull. The
 * body validates configuration and the presence indicator, sets the destinatário, turns delivery
 * fee items into freight and expense amounts, picks the nature of operation and references earlier
 * fiscal documents. It then converts every product, plus synthetic financial items for a financial
 * NFC-e, into ClsNFeItemInk lines, and corrects the last line so the note total equals the amount
 * received. Freight, expenses, transport, billing duplicates and NFC-e payment forms are derived
 * afterwards from the item totals and a ClsCaixaResumo, and NFC-e-only settings such as series,
 * certificate and offline contingency come last.
 */
#region using

using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using ImpressoraFiscalFramework.ECF;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QualaRio.Boleto;
using GarriLor.Administrativo.Parametrizacoes.ConfigEmail;
using GarriLor.ConfigContingencia;
using GarriLor.DadosEmpresa;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.Transporte;
using GarriLor.Produto;
using GarriLor.Tributacao;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System.Security.Authentication;
using JalneRo.Comercial.Caixa.Resumo;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;
#endregion

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull
        , Relatorios.Fiscal.Sped.ISpedNotaFiscal
        , ISintegraNotaFiscal
        , ImpressoraFiscalFramework.Hash.IOwnerHash
    {
        /// <summary>
        /// Percentage left after applying pDesconto2 over what remains of pDesconto1: 10 and 5
        /// give 14.5.
        /// </summary>
        private static decimal DescontoSobreDesconto(decimal pDesconto1, decimal pDesconto2)
        {
            // Both percentages act as factors on what is left of the price. For 20 and 20,
            // (100-20)×(100-20)/100 = 64 is left, so the result is 36. If either input is 100 the
            // result is 100, and 0 and 0 give 0.
            return 100m - (100m - pDesconto1) * (100m - pDesconto2) / 100m;
        }

        #region Propriedades



        #endregion

        #region Construtores

        /// <summary>
        /// The chained constructor receives an empty outgoing ClsNotaFiscalFull: default NF-e
        /// series, current date for both dates, the company as emitter, own emission, regular
        /// document and the company's tax incidence. This body then fills it in.
        /// pUsarPrecoCustoItens prices items at product cost with no discount. pNFCeSemCliente
        /// ignores the sale's customer. nfeBase, when given, supplies the payment forms to copy
        /// instead of building them from the caixa.
        /// </summary>
        public ClsNFeInk(ClsCaixaFull pCaixa, bool pUsarPrecoCustoItens, EnumModeloNF pModelo, EnumIndicadorPresenca pIndicadorPresenca, Form formOwner, bool pNFCeSemCliente = false, ClsNFeInk nfeBase = null)
            : this(pCaixa, null, new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null, null, new List<ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(), null, 0, null, null, null, DateTime.Now, DateTime.Now, true, ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(), pModelo, null, null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria), null, pUsarPrecoCustoItens)
        {
            // Each configuration singleton is read once here and reused by the checks and by the
            // CFOP, NF-e and transport steps below.
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            ClsConfigFiscal configFiscal = ClsConfigFiscal.GetInstancia();
            ClsConfigNFe pConfigNFe = ClsConfigNFe.GetInstancia();

            // The checks run before any field is set. Each throws a plain Exception whose text is
            // meant for the operator, so a failure leaves no partly built note in use.
            if (pCaixa == null)
                throw new Exception("Movimentação de caixa não informada.");
            if (pCaixa.ValorTotalVenda < 0)
                throw new Exception("Valor total da venda deve ser maior que zero.");
            if (dadosEmpresa == null)
                throw new Exception("Os dados da empresa não foram cadastrados.\nFaça este procedimento para continuar.");
            if (dadosEmpresa.Cidade == null)
                throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");
            if (configFiscal == null)
                throw new Exception("Configurações Fiscais não cadastradas.\nFaça este procedimento para continuar.");
            // An NFC-e accepts only the two presencial indicators. An NF-e accepts any indicator
            // except presencial outside the establishment.
            if (pModelo == EnumModeloNF.NFCe && pIndicadorPresenca != EnumIndicadorPresenca.OperacaoPresencial && pIndicadorPresenca != EnumIndicadorPresenca.OperacaoPresencialForaEstabelecimento)
                throw new Exception("Indicador de presença inválido pra NFC-e");
            if (pModelo == EnumModeloNF.NFe && pIndicadorPresenca == EnumIndicadorPresenca.OperacaoPresencialForaEstabelecimento)
                throw new Exception("Indicador de presença inválido pra NF-e");
            if (pConfigNFe == null || !pConfigNFe.IsCadastrada)
                throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");

            // The destinatário comes from the caixa as received, before it is cloned. It is
            // skipped entirely when pNFCeSemCliente is set. A registered customer is loaded in
            // full. Any other customer is cast to ClsNegociacaoClienteNaoCadastrado, and that cast
            // throws if the object is of another type.
            if (pCaixa.GetCliente() != null && !pNFCeSemCliente)
            {
                if (pCaixa.GetCliente().IsCadastrado)
                {
                    ClsClienteFull cliente = pCaixa.GetClienteCadastradoCompleto();
                    SetDestinatario(cliente);
                }
                else
                {
                    SetDestinatario((ClsNegociacaoClienteNaoCadastrado)pCaixa.GetCliente());
                }
            }

            // Everything below changes this copy: fee items are removed, discounts are
            // redistributed and DescontoPercentual is reset. The caller's caixa keeps its own
            // values.
            pCaixa = pCaixa.Clone();

            // These hold the prices of the delivery fee items taken out of the sale. They are
            // spread over the note lines as freight and other expenses once all items exist.
            decimal valorItemFrete = 0;
            decimal valorItemDespesas = 0;

            // This applies only when the first attendance has a delivery with an IdPedidoTray. The
            // entrega and despesas fee items are identified by product ids stored in
            // ClsConfigKeyValue.
            if (pCaixa.Atendimentos?.FirstOrDefault()?.Delivery?.IdPedidoTray != null)
            {
                long idProdutoTaxaServico = ClsConfigKeyValue.GetValue<long>("id_produto_taxa_entrega");
                long idProdutoTaxaDespesas = ClsConfigKeyValue.GetValue<long>("id_produto_taxa_despesas");

                // The loop walks this separate clone while items are removed from the negotiation
                // of pCaixa. This keeps the list being enumerated apart from the list being
                // changed.
                List<ClsNegociacaoItemVendido> aux = pCaixa.Clone().ItensVendidos;

                ClsNegociacaoFull negociacao = pCaixa.GetNegociacao();
                decimal descontoReais = negociacao.DescontoReais;

                aux.ForEach(i =>
                {
                    if (i.GetProdutoOuServico().GetId() == idProdutoTaxaServico)
                    {
                        // The item to remove is looked up by product id in the cloned caixa's
                        // list, while the amount is taken from the aux entry being walked. Each
                        // matching aux entry adds its gross total to the freight.
                        ClsNegociacaoItemVendido item = pCaixa.ItensVendidos.Find(p => p.GetProdutoOuServico().GetId() == idProdutoTaxaServico);
                        negociacao.RemoveItemVendido(item);

                        valorItemFrete += i.PrecoBrutoTotal;
                    }
                    else if (i.GetProdutoOuServico().GetId() == idProdutoTaxaDespesas)
                    {
                        ClsNegociacaoItemVendido item = pCaixa.ItensVendidos.Find(p => p.GetProdutoOuServico().GetId() == idProdutoTaxaDespesas);
                        negociacao.RemoveItemVendido(item);

                        valorItemDespesas += i.PrecoBrutoTotal;
                    }
                });

                // When the sale's reais discount is at least the gross products total, the
                // discount is absorbed first by the expenses and then by the freight. For example,
                // with discount 50, products 40 and expenses 15, the expenses drop to 0 and the
                // discount to 35. Because 35 is below 40, the freight is left untouched.
                if (descontoReais > 0 && descontoReais >= negociacao.ValorTotalBrutoProdutosVendidos)
                {
                    decimal restante = Math.Min(valorItemDespesas, descontoReais);
                    valorItemDespesas -= restante;

                    descontoReais -= restante;
                }

                if (descontoReais > 0 && descontoReais >= negociacao.ValorTotalBrutoProdutosVendidos)
                {
                    decimal restante = Math.Min(valorItemFrete, descontoReais);
                    valorItemFrete -= restante;

                    descontoReais -= restante;
                }

                // Whatever discount is left after that absorption is written back, so the items
                // see only the part that was not consumed by the fees.
                negociacao.DescontoReais = descontoReais;
            }

            // A separate delivery address is attached only when the negotiation has one, there is
            // a destinatário, and that destinatário's PessoaFisicaOuJuridica flag is false. The
            // destinatário's CPF/CNPJ identifies the address.
            if (pCaixa.GetNegociacao().EnderecoEntrega != null && GetDestinatario() != null && !GetDestinatario().PessoaFisicaOuJuridica)
            {
                EnderecoEntrega = new ClsNFeEnderecoEntrega(0
                                                    , this
                                                    , GetDestinatario().CpfCnpj
                                                    , pCaixa.GetNegociacao().EnderecoEntrega);
            }

            // A sale that already has a cupom fiscal, or an NFC-e still in digitação, makes this
            // note a document of special regime.
            if (pCaixa.CupomFiscal != null || (pCaixa.Nfe != null && pCaixa.Nfe.Modelo == EnumModeloNF.NFCe && pCaixa.Nfe.Situacao == SituacaoNFe.EmDigitacao))
            {
                SituacaoDocumento = EnumSituacaoDocumento.DocumentoFiscalRegimeEspecial;
            }

            // Modelo was set by the chained constructor from pModelo. An NFC-e is always for a
            // final consumer, while an NF-e needs the configured default and throws if none is
            // set.
            if (Modelo == EnumModeloNF.NFCe)
                IndicadorFinalizacao = EnumIndicadorFinalizacao.ConsumidorFinal;
            else
            {
                if (!ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.HasValue)
                    throw new Exception("Valor padrão para o indicador de finalização ainda não foi configurado. Configure em \"Administrativo > NF-e > Aba NF-e > Campo Indicador de finalização\"");

                IndicadorFinalizacao = ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.Value;
            }

            // The first matching case picks the nature of operation. A cupom fiscal uses fixed
            // CFOPs 5929 or 6929 depending on the state. Future delivery, a note based on an NFC-e
            // or CF-e, and ordinary sales each use a configured CFOP. When a configured CFOP is
            // not found, NaturezaOperacao keeps its current value.
            if (pCaixa.CupomFiscal != null)
            {

                if (IsOperacaoNoEstado)
                    NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(5929);
                else
                    NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(6929);

            }
            else if (pCaixa.GetNegociacao().VendaEntregaFutura)
            {
                // The configured CFOP is searched for the in-state or out-of-state exit type,
                // depending on IsOperacaoNoEstado.
                ClsConfigFiscalCFOP cfop = configFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaComEntregaFutura, IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
                if (cfop != null)
                    NaturezaOperacao = cfop.GetNaturezaOperacao();

                // The destination follows the chosen nature: Interna when it is of the state,
                // otherwise Interestadual. NFeVendaEntregaFutura marks the note for the
                // future-delivery handling further down.
                DestinoOperacao = NaturezaOperacao.IsDoEstado ? EnumDestinoOperacao.Interna : EnumDestinoOperacao.Interestadual;
                NFeVendaEntregaFutura = true;
            }
            else if (
                         pCaixa.Nfe != null
                         && pCaixa.Nfe.Modelo == EnumModeloNF.NFCe
                         && pCaixa.Nfe.Situacao == SituacaoNFe.EmDigitacao
                         || pCaixa.TemCFeMFe
                    || pCaixa.TemCFeSat)
            {
                ClsConfigFiscalCFOP cfop = configFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaNFeComBaseNaNFCe, IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
                if (cfop != null)
                    NaturezaOperacao = cfop.GetNaturezaOperacao();

                // A note based on an NFC-e or a CF-e is always Interna, whatever the configured
                // CFOP says. NFeDeNFCe records that origin.
                DestinoOperacao = EnumDestinoOperacao.Interna;
                NFeDeNFCe = true;
            }
            else if (!pCaixa.GetNegociacao().TemItensVendidos && pCaixa.EmissaoNFCeProdutoFinanceiro)
            {
                // A financial-product NFC-e with no sold items gets the fixed CFOP 5949 directly,
                // without a configuration lookup.
                NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(5949);
            }
            else
            {
                ClsConfigFiscalCFOP cfop = configFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
                if (cfop != null)
                    NaturezaOperacao = cfop.GetNaturezaOperacao();
            }

            decimal descontoVendaFutura = 0;
            decimal percentualVendaFutura = 0;

            // For future delivery, the non-floating installments are the amount already paid. That
            // amount, capped at the negotiation total, becomes the fraction applied to unit
            // prices. For example, a total of 1000 with 300 paid gives 300 and 0.3. The note is
            // then issued as a debit note of type pagamento antecipado.
            if (pCaixa.GetNegociacao().VendaEntregaFutura)
            {
                List<ClsCaixaParcela> parcelasOriginais = pCaixa.Parcelas.FindAll(p => !p.IsFlutuante());

                if (parcelasOriginais.Any())
                {
                    decimal total = pCaixa.ValorTotalNegociacao;
                    descontoVendaFutura = Math.Min(parcelasOriginais.Sum(p => p.Valor), total);
                    // A zero total leaves the fraction at 0, which skips the price scaling and the
                    // future-delivery branch of the last-item correction.
                    if (total != 0)
                        percentualVendaFutura = descontoVendaFutura / total;

                    FinalidadeEmissao = EnumFinalidadeEmissao.NotaDebito;
                    TipoNotaDebito = EnumTipoNotaDebito.PagamentoAntecipado;
                }
            }

            // The note-level payment form is fetched by code: 0 or 1 depending on IsAVista, and 2
            // when the negotiation has no payment option.
            if (pCaixa.GetNegociacao().OpcaoPagamento != null)
            {
                if (pCaixa.GetNegociacao().OpcaoPagamento.IsAVista)
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(0);
                else
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(1);
            }
            else
            {
                FormaPagamento = ClsNotaFiscalFormaPagamento.Get(2);
            }

            // For an iFood delivery, the token is refreshed when invalid and then loaded, before
            // the merchant UUID is read. The intermediary's CNPJ comes from the delivery's
            // Intermediador.
            if (pCaixa.TemAtendimentos && pCaixa.Atendimentos.FirstOrDefault()?.Delivery?.IsIFood == true)
            {
                if (!ClsDados.GetInstancia().IFoodConfig.TokenIsValid(ClsDados.GetInstancia().IFoodConfig.Token))
                    ClsDados.GetInstancia().IFoodConfig.RefreshToken();

                ClsDados.GetInstancia().IFoodConfig.LoadToken();

                IndicadorIntermediador = EnumIndicadorIntermediador.OperacaoComIntermediador;
                CnpjIntermediadorNFe = pCaixa.Atendimentos?.FirstOrDefault()?.Delivery?.Intermediador.CpfCnpjSemFormatacao;
                UsuarioIntermediadorNFe = ClsDados.GetInstancia().IFoodConfig.GetMerchantUuid();
            }

            // The cupom fiscal is referenced with model code "2D", the ECF sequential number and
            // the COO. A SPED C114 record built from the same ECF data is attached before the
            // document is added.
            if (pCaixa.CupomFiscal != null)
            {
                ClsNFeDocumentoFiscalReferenciado docCupom = new ClsNFeDocumentoFiscalReferenciado(0,
                                                                                            this,
                                                                                            EnumTipoDocumentoFiscalReferenciado.CupomFiscal,
                                                                                            ClsNFeDocumentoFiscalReferenciadoModelo.Get("2D"),
                                                                                            "",
                                                                                            false,
                                                                                            "",
                                                                                            DateTime.MinValue,
                                                                                            "",
                                                                                            "",
                                                                                            null,
                                                                                            0,
                                                                                            "",
                                                                                            pCaixa.CupomFiscal.ECF.NumeroSequencial,
                                                                                            pCaixa.CupomFiscal.COO,
                                                                                            null,
                                                                                            null);
                docCupom.DocSpedFiscalC114 = new ClsDocSpedFiscalC114(0, docCupom.Modelo, pCaixa.CupomFiscal.ECF.NumSerieFabricacao, pCaixa.CupomFiscal.ECF.NumCaixa, pCaixa.CupomFiscal.COO, pCaixa.CupomFiscal.DataHoraInicioEmissao, docCupom);
                DocumentosFiscaisReferenciados.Add(docCupom);
            }

            // Inside this branch Modelo is NFCe, so the ternaries pick the NFC-e type and model
            // "65". The document is referenced by access key, with a SPED C113 record carrying
            // series, number, date and key.
            if (pCaixa.Nfe != null && pCaixa.Nfe.Modelo == EnumModeloNF.NFCe && pCaixa.Nfe.Situacao == SituacaoNFe.EmDigitacao)
            {
                ClsNFeDocumentoFiscalReferenciado docNfe = new ClsNFeDocumentoFiscalReferenciado(0,
                                                                                            this,
                                                                                            pCaixa.Nfe.Modelo == EnumModeloNF.NFCe ? EnumTipoDocumentoFiscalReferenciado.NFCe : EnumTipoDocumentoFiscalReferenciado.NFe,
                                                                                            pCaixa.Nfe.Modelo == EnumModeloNF.NFCe ? ClsNFeDocumentoFiscalReferenciadoModelo.Get("65") : ClsNFeDocumentoFiscalReferenciadoModelo.Get("55"),
                                                                                            pCaixa.Nfe.ChaveAcesso,
                                                                                            false,
                                                                                            "",
                                                                                            DateTime.MinValue,
                                                                                            "",
                                                                                            "",
                                                                                            null,
                                                                                            0,
                                                                                            "",
                                                                                            0,
                                                                                            0,
                                                                                            null,
                                                                                            null);
                docNfe.DocSpedFiscalC113 = new ClsDocSpedFiscalC113(0, pCaixa.Nfe.TipoOperacao, pCaixa.Nfe.IndicadorEmitente, ClsDadosEmpresa.GetInstancia(), ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(pCaixa.Nfe.Modelo), pCaixa.Nfe.Serie, null, pCaixa.Nfe.NumeroNFe, pCaixa.Nfe.DataEmissao, pCaixa.Nfe.ChaveAcesso, docNfe);
                DocumentosFiscaisReferenciados.Add(docNfe);
            }

            // A CF-e SAT is referenced by its access key with the "CFe" text removed, using model
            // "59" and the CF-e emission time.
            if (pCaixa.TemCFeSat)
                DocumentosFiscaisReferenciados.Add(new ClsNFeDocumentoFiscalReferenciado(0
                                                , this
                                                , EnumTipoDocumentoFiscalReferenciado.CFeSAT
                                                , ClsNFeDocumentoFiscalReferenciadoModelo.Get("59")
                                                , pCaixa.GetCFeSat().ChaveAcessoCFe.Replace("CFe", "")
                                                , false
                                                , ""
                                                , pCaixa.GetCFeSat().DataHoraEmissaoCFe
                                                , ""
                                                , ""
                                                , null
                                                , 0
                                                , ""
                                                , 0
                                                , 0L
                                                , null
                                                , null));

            // A CF-e MFe is referenced the same way as the SAT one, also under model "59".
            if (pCaixa.TemCFeMFe)
                DocumentosFiscaisReferenciados.Add(new ClsNFeDocumentoFiscalReferenciado(0
                                                , this
                                                , EnumTipoDocumentoFiscalReferenciado.CFeMFe
                                                , ClsNFeDocumentoFiscalReferenciadoModelo.Get("59")
                                                , pCaixa.GetCFeMFe().ChaveAcessoCFe.Replace("CFe", "")
                                                , false
                                                , ""
                                                , pCaixa.GetCFeMFe().DataHoraEmissaoCFe
                                                , ""
                                                , ""
                                                , null
                                                , 0
                                                , ""
                                                , 0
                                                , 0L
                                                , null
                                                , null));

            // A caixa-level percentage discount is folded into the items. The user profile is
            // raised to Administrador for the duration and restored in finally, even when an
            // exception is thrown.
            if (pCaixa.DescontoPercentual > 0)
            {
                EnumPerfilUsuario usuario = ClsConfig.Usuario.Perfil;
                try
                {
                    ClsConfig.Usuario.Perfil = EnumPerfilUsuario.Administrador;
                    // The total with the caixa discount is captured before any change. This is the
                    // target the last item is adjusted to reach.
                    decimal valorTotalVenda = pCaixa.ValorTotalVenda;
                    foreach (var item in pCaixa.ItensVendidos)
                    {
                        if (!item.Equals(pCaixa.ItensVendidos.Last()))
                        {
                            // Every item except the last gets its own discount combined with the
                            // caixa discount. For example, 10% on the item and 5% on the caixa
                            // give 14.5%.
                            item.DescontoPercentual = DescontoSobreDesconto(item.DescontoPercentual, pCaixa.DescontoPercentual);
                        }
                        else
                        {
                            // At the last item the caixa discount is cleared and the loop repeats
                            // until the recomputed total equals the captured one. If the total is
                            // 0.03 too high, the first pass lowers the item's net total by 0.03,
                            // and each further pass subtracts an extra i/100 on top of the gap. A
                            // total that is too low is made up by raising the negotiation's
                            // AcrescimoReais.
                            pCaixa.DescontoPercentual = 0;
                            decimal diferenca = 0;
                            int i = 0;
                            do
                            {
                                diferenca = valorTotalVenda - pCaixa.ValorTotalVenda;
                                if (diferenca < 0)
                                    item.PrecoLiquidoTotal += diferenca - (i / 100M);
                                else if (diferenca > 0)
                                    pCaixa.GetNegociacao().AcrescimoReais += diferenca;

                                diferenca = valorTotalVenda - pCaixa.ValorTotalVenda;
                                i++;
                            } while (diferenca != 0);
                        }
                    }
                }
                finally
                {
                    ClsConfig.Usuario.Perfil = usuario;
                }
            }

            // For a financial-product NFC-e, crediário receipts, gift vouchers and services become
            // one synthetic item each. The service item's value is ValorTotalVenda minus
            // ValorTotalSomenteProdutos.
            List<ClsNegociacaoItemVendido> itensFinanceiro = new List<ClsNegociacaoItemVendido>();
            if (pCaixa.EmissaoNFCeProdutoFinanceiro)
            {
                if (pCaixa.ValorTotalRecebimentos > 0)
                {
                    itensFinanceiro.Add(new ClsNegociacaoItemVendido(pCaixa.GetNegociacao(), ClsProduto.GetProdutoFinanceiroRecebimentoCrediario(pCaixa.ValorTotalRecebimentos)));
                }
                if (pCaixa.GetNegociacao().ValesPresente.Count > 0)
                {
                    itensFinanceiro.Add(new ClsNegociacaoItemVendido(pCaixa.GetNegociacao(), ClsProduto.GetProdutoFinanceiroValePresente(pCaixa.ValorTotalValesPresente)));
                }
                if (pCaixa.ServicosVendidos.Count > 0)
                {
                    itensFinanceiro.Add(new ClsNegociacaoItemVendido(pCaixa.GetNegociacao(),
                        ClsProduto.GetProdutoFinanceiroSevico(pCaixa.ValorTotalVenda - pCaixa.ValorTotalSomenteProdutos)));
                }
            }
            // The financial items go first, so they get the lowest item numbers, followed by the
            // products sold.
            List<ClsNegociacaoItemVendido> nfeItens = new List<ClsNegociacaoItemVendido>();
            nfeItens.AddRange(itensFinanceiro);
            nfeItens.AddRange(pCaixa.ProdutosVendidos);

            foreach (ClsNegociacaoItemVendido itemVendido in nfeItens)
            {
                // isFinanceiro later keeps acréscimo values off the synthetic financial items.
                bool isFinanceiro = itensFinanceiro.Contains(itemVendido);
                ClsProdutoFull produto = ClsProdutoFull.Get(itemVendido.GetProdutoOuServico().GetId());

                // The discount is derived from the item's totals. For gross 100, gross plus
                // acréscimo 110, discount 5 and acréscimo 10, it is 100 - (110 - 5 - 10) = 5. That
                // is 5% of 100, or about 4.545% of 110 when AcrescimoComposeValorItem is on.
                var descontoTotal = itemVendido.PrecoBrutoTotal - (itemVendido.PrecoBrutoMaisAcrescimoTotal - itemVendido.DescontoReaisTotal - itemVendido.AcrescimoReaisTotal);
                var percDesconto = (descontoTotal * 100) / (ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? itemVendido.PrecoBrutoMaisAcrescimoTotal : itemVendido.PrecoBrutoTotal);

                // A gorjeta item takes its nature of operation from the configured in-state
                // Gorjeta CFOP. Any other item passes null.
                var aux = itemVendido.Gorjeta
                    ? ClsConfigFiscal.GetInstancia().FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.Gorjeta,
                        EnumTipoOperacaoCFOP.SaidaParaOEstado)?.GetNaturezaOperacao()
                    : null;

                // The unit price is the product cost in cost mode, or otherwise the gross price
                // with or without acréscimo as configured. In cost mode the discount string is
                // empty. Item numbers follow Itens.Count + 1, and ExNcm is padded to two digits,
                // so 5 becomes "05".
                ClsNFeItemInk item = new ClsNFeItemInk(this
                                                       , 0
                                                       , produto
                                                       , ((IProduto)produto).GetDescricao()
                                                       , _usarPrecoCustoItens ? produto.PrecoCusto : ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? itemVendido.PrecoBrutoMaisAcrescimoUnitario : itemVendido.PrecoBrutoUnitario
                                                       , new ClsDecimal(itemVendido.Qtd, itemVendido.NumeroCasasDecimaisUnidade)
                                                       , _usarPrecoCustoItens ? "" : percDesconto.ToString()
                                                       , Itens.Count + 1
                                                       , itemVendido.CodNcm
                                                       , produto.ExNcm == null ? "" : produto.ExNcm.Value.ToString("00")
                                                       , ""
                                                       , aux
                                                       , 0
                                                       , 0
                                                       , 0
                                                       , null
                                                       , produto.CEAN
                                                       , produto.CEANTrib
                                                       , null
                                                       , null
                                                       , produto.CEST
                                                       , true
                                                       , 0
                                                       , 0
                                                       , 0
                                                       , 0
                                                       , produto.CodigoAnp
                                                       , produto.DescricaoAnp
                                                       , produto.PercentualGlp
                                                       , produto.PercentualGlgnn
                                                       , produto.PercentualGlgni
                                                       , produto.ValorPartidaGlp
                                                       , true
                                                       , produto.CodigoBeneficioFiscal
                                                       , null
                                                       , 0
                                                       , null
                                                       , produto.IndicadorImportacao
                                                       , produto.CodigoUFOrigem
                                                       , produto.PercentualOriginarioUF
                                                       , produto.PercentualBiodiesel
                                                       , null
                                                       , null);

                if (!isFinanceiro)
                {
                    // The negotiation's acréscimo percentage becomes other expenses on the net
                    // total, rounded to two places with banker's rounding. For example, 123.45 × 2
                    // / 100 = 2.469 gives 2.47. The item's own reais acréscimo is added only when
                    // it is not already inside the unit price and cost mode is off.
                    item.ValorOutrasDespesas = decimal.Round(item.ValorLiquidoTotal * pCaixa.GetNegociacao().AcrescimoPercentual / 100, 2, MidpointRounding.ToEven);
                    if (!ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem && !_usarPrecoCustoItens)
                        item.ValorOutrasDespesas += itemVendido.AcrescimoReaisTotal;
                }

                // For future delivery the unit price is scaled by the paid fraction. For example,
                // 49.90 × 0.3 gives 14.97.
                if (percentualVendaFutura > 0)
                {
                    var old = (item.ValorBrutoUnitario);
                    var min = decimal.Round(old * percentualVendaFutura, 2, MidpointRounding.ToEven);
                    item.ValorBrutoUnitario = min;
                }

                // For an out-of-state operation, the product's interstate ST rate and MVA replace
                // the item's values. This happens only when the product value is nonzero and the
                // item already had a nonzero value.
                if (!IsOperacaoNoEstado)
                {
                    if (produto.GetAliquotaICMSOutroEstado() != 0)
                    {
                        if (item.ICMS.GetIcms().ValorAliquotaST != 0)
                            item.ICMS.GetIcms().ValorAliquotaST = produto.GetAliquotaICMSOutroEstado();
                    }

                    if (produto.GetValorMVAICMSOutroEstado() != 0)
                    {
                        if (item.ICMS.GetIcms().ValorMVA != 0)
                            item.ICMS.GetIcms().ValorMVA = produto.GetValorMVAICMSOutroEstado();
                    }
                }

                // On an NFC-e with ICMS code "900" or "90", every ICMS and ICMS-ST base and value
                // is forced to 0, and each is flagged as informed.
                if ((produto.ICMS.SitTrib.Codigo == "900" || produto.ICMS.SitTrib.Codigo == "90") && Modelo == EnumModeloNF.NFCe)
                {
                    item.ICMS.InformarValorBC = true;
                    item.ICMS.ValorBC = 0;

                    item.ICMS.InformarValorBcSt = true;
                    item.ICMS.ValorBCST = 0;

                    item.ICMS.InformarValorIcms = true;
                    item.ICMS.ValorICMS = 0;

                    item.ICMS.InformarValorIcmsSt = true;
                    item.ICMS.ValorICMSST = 0;
                }

                Itens.Add(item);

                // After the last sold item is added, the note total is pushed to the amount
                // received. That amount is the paid part for future delivery; sale plus receipts
                // plus vouchers for a financial NFC-e; and the products total otherwise. For
                // example, received 100.00 against a total of 100.02 gives dif -0.02, so the last
                // item's discount grows by 0.02, while a positive gap becomes other expenses.
                if (itemVendido.Equals(pCaixa.ItensVendidos.LastOrDefault()) && !_usarPrecoCustoItens)
                {
                    decimal valorRecebido = percentualVendaFutura > 0 ? descontoVendaFutura : pCaixa.EmissaoNFCeProdutoFinanceiro ? pCaixa.ValorTotalVenda + pCaixa.ValorTotalRecebimentos + pCaixa.ValorTotalValesPresente : pCaixa.ValorTotalSomenteProdutos;
                    decimal dif = valorRecebido - GetNotaFiscal().ValorTotal;
                    if (dif < 0)
                        item.DescontoReaisTotal -= dif;
                    else if (dif > 0)
                        item.ValorOutrasDespesas += dif;
                }
            }

            // The total is captured once, so every item's share of freight and expenses uses the
            // same denominator even while those values change the note total.
            var valorTotalNFe = ValorTotal;

            // Tratando o frete
            if (valorItemFrete > 0)
            {
                // Each item gets freight in proportion to its net total. For example, freight 10,
                // note total 200 and an item of 50 give 2.50. The rounding residue between the
                // freight and the note's ValorFrete is added to the last item.
                Itens.ForEach(i =>
                {
                    i.ValorFrete = decimal.Round(valorItemFrete / valorTotalNFe * i.ValorLiquidoTotal, 2, MidpointRounding.ToEven);
                });

                decimal diferenca = valorItemFrete - ValorFrete;
                if (diferenca != 0)
                    Itens.Last().ValorFrete += diferenca;
            }

            // Tratando as despesas
            if (valorItemDespesas > 0)
            {
                // The removed expense fees are spread over the items the same way and added on top
                // of any expenses already set. Any residue goes to the last item.
                Itens.ForEach(i =>
                {
                    i.ValorOutrasDespesas += decimal.Round(valorItemDespesas / valorTotalNFe * i.ValorLiquidoTotal, 2, MidpointRounding.ToEven);
                });

                decimal diferenca = valorItemDespesas - ValorOutrasDespesas;
                if (diferenca != 0)
                    Itens.Last().ValorOutrasDespesas += diferenca;
            }

            // A configured carrier is used, with freight paid by the sender, only for an NF-e or a
            // presencial sale outside the establishment, and only when pNFCeSemCliente is not set.
            // Every other case is recorded as no transport.
            if (pConfigNFe.GetTransportadora() != null
                && (pModelo == EnumModeloNF.NFe || pIndicadorPresenca == EnumIndicadorPresenca.OperacaoPresencialForaEstabelecimento)
                && !pNFCeSemCliente)
            {
                SetTransporte(ModalidadeFrete.ContratacaoFretePorContaRemetente, pConfigNFe.GetTransportadora(), null, null, null, new List<ClsNotaFiscalTransporteVolume>());
            }
            else
            {
                SetTransporte(ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<ClsNotaFiscalTransporteVolume>());
            }

            // When the products have weight, a single volume carrying the total weight is added.
            if (this.TotalPesoProdutos > 0)
                VolumesTransporte.Add(new ClsNFeTransporteVolume(0, 1, "", "", "", 0, this.TotalPesoProdutos, Transporte));

            // Billing starts empty. Only for a non-NFC-e, each floating installment becomes a
            // duplicata in due-date order, numbered "001", "002" and so on. The invoice number is
            // CodVenda, and both the original and the net value are the sum of the duplicatas.
            SetCobranca("", 0, 0, 0, new List<ClsNotaFiscalCobrancaDuplicata>());
            if (pModelo != EnumModeloNF.NFCe)
            {

                foreach (var item in pCaixa.Parcelas.OrderBy(it => it.DataVencimento.Date))
                {
                    if (item.IsFlutuante())
                    {
                        string codigo = (Cobranca.Duplicatas.Count + 1).ToString("000");
                        Cobranca.Duplicatas.Add(new ClsNFeCobrancaDuplicataInk(0, codigo, item.DataVencimento, item.Valor, Cobranca, item));
                    }
                }
                Cobranca.NumeroFatura = pCaixa.CodVenda.ToString();
                Cobranca.ValorOriginal = Cobranca.Duplicatas.Sum(it => it.valor);
                Cobranca.ValorLiquido = Cobranca.ValorOriginal;
            }

            ClsCaixaFull caixaEmissao = pCaixa;
            // When nfeBase is given, its payment forms are cloned onto this note and the caixa
            // summary is not consulted.
            if (nfeBase != null)
            {
                FormasPagamentoNFCe = nfeBase.FormasPagamentoNFCe
                    .Select(it => it.Clone(this))
                    .ToList();
            }
            else if (caixaEmissao != null)
            {
                List<ClsNFeFormaPagamento> aux = new List<ClsNFeFormaPagamento>();

                // An iFood sale with a zero total gets one ProgramaFidelidade payment for the
                // items' gross total. It is added directly to FormasPagamentoNFCe, so the grouping
                // below does not run.
                if (caixaEmissao.Atendimentos.Any(at => at.Delivery?.IsIFood ?? false) && caixaEmissao.ValorTotalVenda == 0)
                {
                    FormasPagamentoNFCe.Add(new ClsNFeFormaPagamento(0
                                , this
                                , EnumFormaPagamento.ProgramaFidelidade
                                , pCaixa.ItensVendidos.Sum(ite => ite.PrecoBrutoTotal)
                                , EnumTipoIntegracaoPagamento.NaoIntegrado
                                , null
                                , null
                                , null
                                , null
                                , null
                                , null));
                }
                else
                {
                    // Payment forms come from the caixa summary's Venda operation. It must exist
                    // whenever there is a positive sale with products or a financial emission.
                    ClsCaixaResumo resumoCaixa = new ClsCaixaResumo(caixaEmissao, true, false);
                    if (caixaEmissao.ValorTotalVenda > 0 && (caixaEmissao.TemProdutosVendidos || caixaEmissao.EmissaoNFCeProdutoFinanceiro))
                    {
                        ClsCaixaResumoOperacao venda = resumoCaixa.Operacoes.Find(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Venda);
                        if (venda == null)
                        {
                            throw new Exception("Resumo de venda não carregado.");
                        }

                        // Outside financial emission, the gap between the sale total and the
                        // products total is taken out of the payments in proportion to each one's
                        // value.
                        var descontoTotalEData = 0M;
                        if (!caixaEmissao.EmissaoNFCeProdutoFinanceiro)
                            descontoTotalEData = caixaEmissao.ValorTotalVenda - caixaEmissao.ValorTotalSomenteProdutos;

                        decimal descontoFinalRestante = descontoTotalEData;

                        // For future delivery, only the non-floating payment forms are listed,
                        // which matches the paid part used for the item prices.
                        List<ClsCaixaResumoOperacaoFormaPagamento> movs = percentualVendaFutura > 0 ? venda.FormasPagamento.FindAll(fp => !fp.FormaPagamento.IsFlutuante) : venda.FormasPagamento;
                        foreach (var mov in movs)
                        {
                            decimal valorMov = mov.Valor;
                            // Every form except the last loses its rounded share, and the last one
                            // takes whatever remains. For example, a gap of 10 over a net total of
                            // 100 with forms of 60 and 40 gives 60 - 6 = 54, then 40 - 4 = 36.
                            if (mov != venda.FormasPagamento.Last())
                            {
                                decimal valorDesconto = decimal.Round(descontoTotalEData / venda.ValorTotalLiquido * mov.Valor, 2, MidpointRounding.ToEven);
                                valorMov = mov.Valor - valorDesconto;
                                descontoFinalRestante -= valorDesconto;
                            }
                            else
                            {
                                valorMov = mov.Valor - descontoFinalRestante;
                            }

                            EnumFormaPagamento formaPagamento = ConverteFormaPagamentoResumoCaixaToNFe(mov, Emitente.Cidade.SiglaEstado);
                            // Store-credit and gift-voucher payments are kept on the note with a
                            // value of 0.
                            if (formaPagamento == EnumFormaPagamento.CreditoLoja || formaPagamento == EnumFormaPagamento.ValePresente)
                                valorMov = 0;

                            aux.Add(new ClsNFeFormaPagamento(0
                                                         , this
                                                         , formaPagamento
                                                         , valorMov
                                                         , mov.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Cartao || mov.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Pix && mov.FormaPagamento.DadosPagamentoEletronico != null
                                                                ? !mov.FormaPagamento.DadosPagamentoEletronico.IsTEF && !mov.FormaPagamento.DadosPagamentoEletronico.IsPOS && !mov.FormaPagamento.DadosPagamentoEletronico.IsContaDigital ? EnumTipoIntegracaoPagamento.NaoIntegrado : EnumTipoIntegracaoPagamento.NaoIntegrado
                                                                : null as EnumTipoIntegracaoPagamento?
                                                         , new ClsCNPJ(mov.FormaPagamento.DadosPagamentoEletronico?.InstituicaoFinanceira?.Cnpj)
                                                         , mov.FormaPagamento.DadosPagamentoEletronico?.BandeiraCartao ?? EnumBandeiraCartao.Outros
                                                         , mov.FormaPagamento.DadosPagamentoEletronico?.NumeroAutorizacao
                                                         , formaPagamento == EnumFormaPagamento.Outros ? "Outros" : null
                                                         , new ClsCNPJ(Emitente.CNPJ)
                                                         , mov.FormaPagamento.DadosPagamentoEletronico?.SerialDispositivo));
                        }
                    }

                    // For a financial NFC-e, the payment forms of the Recebimento and
                    // VendaValePresente operations are added too. Each is mapped and zeroed under
                    // the same rules as the sale forms.
                    if (pCaixa.EmissaoNFCeProdutoFinanceiro)
                    {
                        if (pCaixa.ValorTotalRecebimentos > 0)
                        {
                            List<ClsCaixaResumoOperacao> operacoes = resumoCaixa.Operacoes.FindAll(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Recebimento);
                            IEnumerable<ClsCaixaResumoOperacaoFormaPagamento> fPgtos = operacoes.SelectMany(it => it.FormasPagamento);
                            if (operacoes == null)
                                throw new Exception("Resumo de recebimento não carregado.");

                            foreach (ClsCaixaResumoOperacaoFormaPagamento formaPgto in fPgtos)
                            {
                                decimal valorMov = formaPgto.Valor;

                                EnumFormaPagamento formaPagamento = ConverteFormaPagamentoResumoCaixaToNFe(formaPgto, Emitente.Cidade.SiglaEstado);
                                if (formaPagamento == EnumFormaPagamento.CreditoLoja || formaPagamento == EnumFormaPagamento.ValePresente)
                                    valorMov = 0;

                                aux.Add(new ClsNFeFormaPagamento(0, this,
                                    formaPagamento,
                                    valorMov,
                                    formaPgto.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Cartao ||
                                    (formaPgto.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Pix &&
                                     formaPgto.FormaPagamento.DadosPagamentoEletronico != null)
                                        ? !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsTEF &&
                                          !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsPOS &&
                                          !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsContaDigital
                                            ? EnumTipoIntegracaoPagamento.NaoIntegrado
                                            : EnumTipoIntegracaoPagamento.NaoIntegrado
                                        : (EnumTipoIntegracaoPagamento?)null,
                                    new ClsCNPJ(formaPgto.FormaPagamento?.DadosPagamentoEletronico?.InstituicaoFinanceira
                                        ?.Cnpj),
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.BandeiraCartao ??
                                    EnumBandeiraCartao.Outros,
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.NumeroAutorizacao,
                                    formaPagamento == EnumFormaPagamento.Outros ? "Outros" : null,
                                    new ClsCNPJ(Emitente.CNPJ),
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.SerialDispositivo
                                ));
                            }
                        }

                        if (pCaixa.ValorTotalValesPresente > 0)
                        {
                            List<ClsCaixaResumoOperacao> operacoes = resumoCaixa.Operacoes.FindAll(it => it.Tipo == EnumTipoOperacaoCaixaResumo.VendaValePresente);
                            IEnumerable<ClsCaixaResumoOperacaoFormaPagamento> fPgtos = operacoes.SelectMany(it => it.FormasPagamento);
                            if (operacoes == null)
                                throw new Exception("Resumo de vale presente não carregado.");

                            foreach (ClsCaixaResumoOperacaoFormaPagamento formaPgto in fPgtos)
                            {
                                decimal valorMov = formaPgto.Valor;

                                EnumFormaPagamento formaPagamento = ConverteFormaPagamentoResumoCaixaToNFe(formaPgto, Emitente.Cidade.SiglaEstado);
                                if (formaPagamento == EnumFormaPagamento.CreditoLoja || formaPagamento == EnumFormaPagamento.ValePresente)
                                    valorMov = 0;

                                aux.Add(new ClsNFeFormaPagamento(0, this,
                                    formaPagamento,
                                    valorMov,
                                    formaPgto.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Cartao ||
                                    (formaPgto.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Pix &&
                                     formaPgto.FormaPagamento.DadosPagamentoEletronico != null)
                                        ? !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsTEF &&
                                          !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsPOS &&
                                          !formaPgto.FormaPagamento.DadosPagamentoEletronico.IsContaDigital
                                            ? EnumTipoIntegracaoPagamento.NaoIntegrado
                                            : EnumTipoIntegracaoPagamento.NaoIntegrado
                                        : (EnumTipoIntegracaoPagamento?)null,
                                    new ClsCNPJ(formaPgto.FormaPagamento?.DadosPagamentoEletronico?.InstituicaoFinanceira
                                        ?.Cnpj),
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.BandeiraCartao ??
                                    EnumBandeiraCartao.Outros,
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.NumeroAutorizacao,
                                    formaPagamento == EnumFormaPagamento.Outros ? "Outros" : null,
                                    new ClsCNPJ(Emitente.CNPJ),
                                    formaPgto.FormaPagamento?.DadosPagamentoEletronico?.SerialDispositivo
                                ));
                            }
                        }
                    }

                    // Entries with the same payment form and authorization number are merged with
                    // their values summed. For example, cash of 30 and cash of 20 become one entry
                    // of 50. The description is taken from the enum, and the list is ordered by
                    // display text.
                    FormasPagamentoNFCe = aux
                        .GroupBy(pag => new { pag.FormaPagamento, pag.NumeroAutorizacaoOperacaoCartao })
                        .Select(x => new ClsNFeFormaPagamento(0,
                            this,
                            x.First().FormaPagamento,
                            x.Sum(y => y.Valor),
                            x.First().TipoIntegracaoPagamento,
                            new ClsCNPJ(x.First().CnpjCredenciadoraCartao),
                            x.First().BandeiraCartao,
                            x.First().NumeroAutorizacaoOperacaoCartao,
                            x.First().FormaPagamento.GetDescription(),
                            new ClsCNPJ(Emitente.CNPJ),
                            x.First().IdentificadorTerminalPagamento))
                        .OrderBy(it => it.FormaPagamentoDisplay)
                        .ToList();
                }
            }

            // When the NT 2023.004 data is not sent for the emission date, static PIX and store
            // credit are reported as Outros with a text description. The beneficiary CNPJ and
            // terminal are cleared on every form. This runs after grouping, so several Outros
            // entries can remain.
            var vendasPdv = GarriLor.ClsNFeFramework.GetInstancia().EnviarInfoNT2023004Producao(DataEmissao);
            if (!vendasPdv)
            {
                foreach (var item in FormasPagamentoNFCe)
                {
                    if (item.FormaPagamento == EnumFormaPagamento.PixEstatico)
                    {
                        item.FormaPagamento = EnumFormaPagamento.Outros;
                        item.DescricaoMeioPagamento = "PIX estático";
                    }
                    else if (item.FormaPagamento == EnumFormaPagamento.CreditoLoja)
                    {
                        item.FormaPagamento = EnumFormaPagamento.Outros;
                        item.DescricaoMeioPagamento = "Outros";
                    }

                    item.CnpjBeneficiarioPagamento = null;
                    item.IdentificadorTerminalPagamento = null;
                }
            }

            // A note for a cupom fiscal gets a fixed remark, separated by a space from any
            // existing text.
            if (pCaixa.CupomFiscal != null)
            {
                if (!string.IsNullOrWhiteSpace(InformacoesAdicionais))
                    InformacoesAdicionais += " ";

                InformacoesAdicionais += "Nota fiscal referente ao cupom fiscal referenciado.";
            }

            // Boleto document numbers are listed, ordered by boleto id, only when every
            // installment already has a nonzero id.
            if (pCaixa.Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto) &&
                !pCaixa.Parcelas.Any(it => it.GetId() == 0))
            {
                InformacoesAdicionais += $"\nBoletos referenciados: {string.Join(", ", pCaixa.Parcelas.FindAll(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto).OrderBy(it => it.GetBoleto().GetId()).Select(it => it.GetBoleto().NumeroDocumento))}.";
            }

            if (pCaixa.TemCFeSat && ClsConfig.HabilitarCFeSAT)
                InformacoesAdicionais += "Emitida nos termos da Portaria CAT nº 106 DE 10/09/2015.";

            // The destinatário stays editable when the sale has no customer or the customer is not
            // registered.
            _usuarioPodeAlterarDestinatario = pCaixa == null || pCaixa.GetCliente() == null || !pCaixa.GetCliente().IsCadastrado;

            // NFC-e only: a certificate is required, and the series comes from the local
            // configuration. When pNFCeSemCliente is set, presence is forced to presencial, and
            // OnIndicadorFinalizacaoChanged runs after presence is set.
            if (pModelo == EnumModeloNF.NFCe)
            {
                if (GetParametrizacoesNFe().CertificadoDigital == null)
                    throw new Exception("Certificado ainda não foi selecionado.");

                Serie = ClsConfig.GetConfigInk().NFCeSerie;

                if (pNFCeSemCliente)
                    IndicadorPresenca = EnumIndicadorPresenca.OperacaoPresencial;
                else
                    IndicadorPresenca = pIndicadorPresenca;

                OnIndicadorFinalizacaoChanged();
                ClsConfigNegociacaoComprovante ConfigDanfeNFCe = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);
                // When the DANFE NFC-e receipt is disabled, e-mail is sent automatically and the
                // destinatário has an address, the DANFE is produced without preview.
                if (!ConfigDanfeNFCe.HabilitarComprovante && ClsConfigEmail.GetInstancia().EnviarAutomaticamente && GetDestinatario() != null && !string.IsNullOrWhiteSpace(GetDestinatario().Email))
                {
                    FormatoDanfe = EnumFormatoDanfe.NFCeSemPreview;
                }

                ConfirmarAmbienteHomologacao();

                ClsConfigContingencia contigenciaNFCe = ClsConfig.GetConfigContingenciaNFCe();

                // In offline contingency, the operator confirms only when the caixa's finalization
                // option is NFCe. Cancel throws OperationCanceledException and abandons
                // construction. Otherwise the note copies the contingency's emission type, time
                // and justification, is set to Offline and takes the configured environment.
                if (contigenciaNFCe.IsNFCeOffline)
                {
                    if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe)
                    {
                        string caption = "NFC-e Offline";
                        string text = "NFC-e será emitida Offline.";
                        EnumMensagemButtons buttons = EnumMensagemButtons.OKCancel;
                        EnumMensagemIcon icon = EnumMensagemIcon.Warning;
                        EnumMensagemDefaultButton defaultButton = EnumMensagemDefaultButton.Button1;
                        bool topmost = true;

                        if (FrmMensagem.ShowMsg(text, caption, buttons, icon, defaultButton, pTopMost: topmost) ==
                            EnumMensagemResult.Cancel)
                            throw new OperationCanceledException();
                    }

                    TipoEmissao = contigenciaNFCe.TipoEmissao;
                    DataHoraContingencia = contigenciaNFCe.DataHora;
                    JustificativaContingencia = contigenciaNFCe.Justificativa;
                    SetSituacaoNFe(SituacaoNFe.Offline);
                    SetAmbiente(ClsConfigNFe.GetInstancia().Ambiente);
                }
            }

            // The UF-destination ICMS check runs only after the items and destination are final.
            // The saved handler is attached last, so it applies to the fully built note.
            IdentificaTemIcmsUfDest();
            // Salvar as parcelas sem back. durante o save da NFE.
            OnSaved += new EventNFeDataTreatment(ClsNFeInk_OnSaved_RelacionarCaixaParcela);
        }

        #endregion
    }
}
