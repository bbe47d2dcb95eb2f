/*
 * Builds an outgoing NF-e or NFC-e from one or more cash-register sales. The constructor first
 * chains to another constructor, passing a new exit-type note that carries the company data and
 * default NF-e series. It then checks the configuration and picks the recipient from the sales it
 * received. After that it works on the Clone results of those sales: it lists the earlier fiscal
 * documents they produced, spreads any sale-level discount onto the items, and turns each sold
 * product into a note item. Last it sets transport and splits the payment amounts, so the items
 * and totals must already exist when the payments are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Comercial.Caixa;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Cliente;
using GarriLor.NFe;
using ImpressoraFiscalFramework.ECF;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using System.Windows.Forms;
using GarriLor.NotaFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using GarriLor.NFe.EnderecoEntrega;
using JalneRo.Relatorios.Fiscal.Sped;
using ImpressoraFiscalFramework;
using GarriLor;
using GarriLor.Tributacao;
using GarriLor.NotaFiscal.Cobranca;
using JalneRo.Comercial.Negociacao;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using QualaRio.Boleto;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario.Perfil;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using GarriLor.Transportadora;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.ConfigContingencia;
using GarriLor.Administrativo.Parametrizacoes.ConfigEmail;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using EnumFormaPagamento = GarriLor.NFe.FormaPagamento.EnumFormaPagamento;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash
    {
        /// <summary>
        /// pCaixas are the sales being invoiced. pUsarPrecoCustoItens prices items at product cost
        /// with no discount. pNFCeSemCliente skips the recipient. Every check below throws before
        /// the note is filled in.
        /// </summary>
        public ClsNFeInk(List<ClsCaixaFull> pCaixas, Boolean pUsarPrecoCustoItens,
            EnumModeloNF pModelo, EnumIndicadorPresenca pIndicadorPresenca, Form formOwner, Boolean pNFCeSemCliente = false) : this(null, null,
            new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null, null, new List<ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(), null, EnumAplicacaoMaterial.REVENDA, null, null, null, DateTime.Now,
                DateTime.Now, true, ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(), pModelo, null,
                null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria), null, pUsarPrecoCustoItens)
        {
            // The singletons are fetched once and checked for null below. Later lines still call
            // ClsConfigNFe.GetInstancia() again directly.
            var xEmitente = ClsDadosEmpresa.GetInstancia();
            var xFiscal = ClsConfigFiscal.GetInstancia();
            var xConfigNFe = ClsConfigNFe.GetInstancia();
            if (pCaixas == null || pCaixas.Count() == 0)
                throw new Exception("Movimentação de caixa não informada.");
            // The sum covers all sales, so one sale of 10 and another of -10 add up to 0 and are
            // rejected together.
            if (pCaixas.Sum(it => it.ValorTotalVenda) <= 0)
                throw new Exception("Valor total da venda deve ser maior que zero.");
            if (xEmitente == null)
                throw new Exception("Os dados da empresa não foram cadastrados.\nFaça este procedimento para continuar.");
            if (xEmitente.Cidade == null)
                throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");
            if (xFiscal == null)
                throw new Exception("Configurações Fiscais não cadastradas.\nFaça este procedimento para continuar.");
            // An NFC-e accepts only an in-person or home-delivery presence indicator. An NF-e
            // accepts anything except home delivery.
            if (pModelo == EnumModeloNF.NFCe && pIndicadorPresenca != EnumIndicadorPresenca.OperacaoPresencial && pIndicadorPresenca != EnumIndicadorPresenca.NFCeEntregaDomicilio)
                throw new Exception("Indicador de presença inválido pra NFC-e");
            if (pModelo == EnumModeloNF.NFe && pIndicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio)
                throw new Exception("Indicador de presença inválido pra NF-e");
            if (xConfigNFe == null)
                throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");

            // A recipient is set only when some sale has a client and pNFCeSemCliente is false.
            // With several clients, a registered one wins over an unregistered one, and among them
            // the first in list order is used.
            if (pCaixas.Any(it => it.GetCliente() != null) && !pNFCeSemCliente)
            {
                if (pCaixas.Any(it => it.GetCliente() != null && it.GetCliente().IsCadastrado))
                {
                    var xClienteCadastrado = pCaixas.FirstOrDefault(it => it.GetCliente() != null && it.GetCliente().IsCadastrado);
                    var xClienteCadastradoCompleto = xClienteCadastrado.GetClienteCadastradoCompleto();
                    SetDestinatario(xClienteCadastradoCompleto);
                }
                else
                {
                    SetDestinatario((ClsNegociacaoClienteNaoCadastrado)pCaixas.First(it => it.GetCliente()?.IsCadastrado == false).GetCliente());
                }
            }

            // From here on the list holds the Clone results. The discount and surcharge changes
            // below are made on them, while the recipient above was read from the sales as passed
            // in.
            pCaixas = pCaixas.Select(it => it.Clone()).ToList();

            // A delivery address is added only when the first sale with a registered client has an
            // EnderecoEntrega in its negotiation. A recipient must also exist with
            // PessoaFisicaOuJuridica false. The address is paired with the recipient's CpfCnpj.
            if (pCaixas.Any(it => it.GetCliente() != null) && pCaixas.FirstOrDefault(it => it.GetCliente() != null && it.GetCliente().IsCadastrado)?.GetNegociacao().EnderecoEntrega != null &&
                GetDestinatario() != null && GetDestinatario().PessoaFisicaOuJuridica == false)
            {
                EnderecoEntrega = new ClsNFeEnderecoEntrega(0, this, GetDestinatario().CpfCnpj,
                (ClsEndereco)pCaixas.First(it => it.GetCliente() != null && it.GetCliente().IsCadastrado).GetNegociacao().EnderecoEntrega);
            }

            // Any earlier ECF coupon or NFC-e among the sales marks the document situation as the
            // special-regime one instead of the regular one set by the base note.
            if (pCaixas.Any(it => it.CupomFiscal != null) || (pCaixas.Any(it => it.Nfe != null) && pCaixas.Any(it => it.Nfe.Modelo == EnumModeloNF.NFCe)))
            {
                SituacaoDocumento = EnumSituacaoDocumento.DocumentoFiscalRegimeEspecial;
            }

            // NFC-e is always for the final consumer. An NF-e needs the configured default and
            // throws with the menu path when none is set.
            if (Modelo == EnumModeloNF.NFCe)
                IndicadorFinalizacao = EnumIndicadorFinalizacao.ConsumidorFinal;
            else if (!ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.HasValue)
                throw new Exception($"Valor padrão para o indicador de finalização ainda não foi configurado. Configure em \"Administrativo > NF-e > Aba NF-e > Campo Indicador de finalização\"");
            else
                IndicadorFinalizacao = ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.Value;

            // An ECF coupon forces the nature of operation by CFOP, with 5929 inside the state and
            // 6929 otherwise.
            if (pCaixas.Any(it => it.CupomFiscal != null))
            {
                if (IsOperacaoNoEstado)
                    NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(5929);
                else
                    NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(6929);
            }
            else if (pCaixas.FindAll(it => !(!(it.Nfe != null && it.Nfe.Modelo == EnumModeloNF.NFCe && it.Nfe.Situacao == SituacaoNFe.Autorizada)
                && !it.TemCFeSat && !it.TemCFeMFe)).Count() > 0)
            {
                var xNatureza = xFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaNFeComBaseNaNFCe,
                    EnumTipoOperacaoCFOP.SaidaParaOEstado, false);

                // If no CFOP config is found, NaturezaOperacao keeps whatever value it already
                // had.
                if (xNatureza != null)
                    NaturezaOperacao = xNatureza.GetNaturezaOperacao();

                DestinoOperacao = EnumDestinoOperacao.Interna;
                NFeDeNFCe = true;
            }
            else
            {
                // This is a plain sale with no earlier fiscal document, so the CFOP config depends
                // on whether the operation stays in the state.
                var xNatureza = xFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, IsOperacaoNoEstado
                    ? EnumTipoOperacaoCFOP.SaidaParaOEstado
                    : EnumTipoOperacaoCFOP.SaidaParaOutroEstado, false);

                if (xNatureza != null)
                    NaturezaOperacao = xNatureza.GetNaturezaOperacao();
            }

            // If any sale has a payment option, one cash option among them selects form id 0, and
            // otherwise id 1. If no sale has an option, id 2 is used.
            if (pCaixas.Any(it => it.GetNegociacao().OpcaoPagamento != null))
            {
                if (pCaixas.Any(it => it.GetNegociacao().OpcaoPagamento.IsAVista))
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(0);
                else
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(1);
            }
            else
            {
                FormaPagamento = ClsNotaFiscalFormaPagamento.Get(2);
            }

            // Each ECF coupon becomes a referenced document of model "2D" identified by the ECF
            // sequence number and COO. It also gets a C114 record with the serial number, cash
            // number, COO and emission start time.
            if (pCaixas.Any(it => it.CupomFiscal != null))
            {
                foreach (var xCaixa in pCaixas.FindAll(it => it.CupomFiscal != null))
                {
                    var xDoc = new ClsNFeDocumentoFiscalReferenciado(0, this, EnumTipoDocumentoFiscalReferenciado.CupomFiscal,
                        ClsNFeDocumentoFiscalReferenciadoModelo.Get("2D"), String.Empty, false,
                        String.Empty, DateTime.MinValue, string.Empty, String.Empty,
                        0, 0, String.Empty, xCaixa.CupomFiscal.ECF.NumeroSequencial, xCaixa.CupomFiscal.COO, null, null);

                    xDoc.DocSpedFiscalC114 = new ClsDocSpedFiscalC114(0, xDoc.Modelo,
                        xCaixa.CupomFiscal.ECF.NumSerieFabricacao,
                        xCaixa.CupomFiscal.ECF.NumCaixa,
                        xCaixa.CupomFiscal.COO,
                        xCaixa.CupomFiscal.DataHoraInicioEmissao, xDoc);

                    DocumentosFiscaisReferenciados.Add(xDoc);
                }
            }

            // Each earlier NFC-e is referenced by its access key under model "65". A C113 record
            // repeats its series, number, date and key, with the company as issuer.
            if (pCaixas.Any(it => it.Nfe != null && it.Nfe.Modelo == EnumModeloNF.NFCe))
            {
                foreach (var xCaixa in pCaixas.FindAll(it => it.Nfe != null && it.Nfe.Modelo == EnumModeloNF.NFCe))
                {
                    var xDoc = new ClsNFeDocumentoFiscalReferenciado(0, this, EnumTipoDocumentoFiscalReferenciado.NF,
                            ClsNFeDocumentoFiscalReferenciadoModelo.Get("65"), xCaixa.Nfe.ChaveAcesso, false,
                            String.Empty, DateTime.MinValue, string.Empty, String.Empty,
                            null, 0, String.Empty, 0, 0, null, null);

                    xDoc.DocSpedFiscalC113 = new ClsDocSpedFiscalC113(0, xCaixa.Nfe.TipoOperacao, xCaixa.Nfe.IndicadorEmitente, xEmitente,
                        ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(xCaixa.Nfe.Modelo), xCaixa.Nfe.Serie,
                        null, xCaixa.Nfe.NumeroNFe, xCaixa.Nfe.DataEmissao, xCaixa.Nfe.ChaveAcesso, xDoc);

                    DocumentosFiscaisReferenciados.Add(xDoc);
                }
            }

            // CF-e SAT and CF-e MFe are both referenced under model "59". The text "CFe" is
            // removed from the stored access key before it is used.
            if (pCaixas.Any(it => it.TemCFeSat))
            {
                foreach (var xCaixa in pCaixas.FindAll(it => it.TemCFeSat))
                {
                    var xDoc = new ClsNFeDocumentoFiscalReferenciado(0, this, EnumTipoDocumentoFiscalReferenciado.CFeSAT,
                            ClsNFeDocumentoFiscalReferenciadoModelo.Get("59"), xCaixa.GetCFeSat().ChaveAcessoCFe.Replace("CFe", String.Empty), false,
                            String.Empty, xCaixa.GetCFeSat().DataHoraEmissaoCFe, string.Empty, String.Empty,
                            null, 0, String.Empty, 0, 0, null, null);
                    DocumentosFiscaisReferenciados.Add(xDoc);
                }
            }
            if (pCaixas.Any(it => it.TemCFeMFe))
            {
                foreach (var xCaixa in pCaixas.FindAll(it => it.TemCFeMFe))
                {
                    var xDoc = new ClsNFeDocumentoFiscalReferenciado(0, this, EnumTipoDocumentoFiscalReferenciado.CFeMFe,
                            ClsNFeDocumentoFiscalReferenciadoModelo.Get("59"), xCaixa.GetCFeMFe().ChaveAcessoCFe.Replace("CFe", String.Empty), false,
                            String.Empty, xCaixa.GetCFeMFe().DataHoraEmissaoCFe, string.Empty, String.Empty,
                            null, 0, String.Empty, 0, 0, null, null);
                    DocumentosFiscaisReferenciados.Add(xDoc);
                }
            }

            // The user profile is switched to Administrador while the discounts and prices below
            // are changed. The finally block puts the previous profile back even if a step throws.
            if (pCaixas.Any(it => it.DescontoPercentual > 0))
            {
                var xPerfil = ClsConfig.Usuario.Perfil;

                try
                {
                    ClsConfig.Usuario.Perfil = EnumPerfilUsuario.Administrador;
                    foreach (var xCaixa in pCaixas.FindAll(it => it.DescontoPercentual > 0))
                    {
                        // The sale total is taken before any item changes, so the amount actually
                        // charged is the target the last item must reach again.
                        var xTotalOriginal = xCaixa.ValorTotalVenda;
                        foreach (var xItem in xCaixa.ItensVendidos)
                        {
                            // Every item except the last gets the sale percentage stacked on its
                            // own through DescontoSobreDesconto, and the sale-level percentage is
                            // then cleared.
                            if (Equals(xItem, xCaixa.ItensVendidos.Last()) == false)
                            {
                                xItem.DescontoPercentual = DescontoSobreDesconto(
                                    xItem.DescontoPercentual, xCaixa.DescontoPercentual);
                            }
                            else
                            {
                                // On the last item, the sale discount is zeroed and the gap to the
                                // original total is closed by repeated passes. A negative gap
                                // (total now too high) lowers the item's net price. A positive gap
                                // is added to the negotiation's surcharge in reais.
                                xCaixa.DescontoPercentual = 0;
                                decimal xDiferenca;
                                Int32 xI = 0;
                                do
                                {
                                    xDiferenca = xTotalOriginal - xCaixa.ValorTotalVenda;
                                    // xI grows by one each pass, so later passes overshoot by an
                                    // extra cent each time. On the second pass, a gap of -0.01
                                    // lowers the price by 0.01 + 0.01 = 0.02.
                                    if (xDiferenca < 0)
                                        xItem.PrecoLiquidoTotal += xDiferenca - ((decimal)xI / 100);
                                    else if (xDiferenca > 0)
                                        xCaixa.GetNegociacao().AcrescimoReais += xDiferenca;

                                    xDiferenca = xTotalOriginal - xCaixa.ValorTotalVenda;
                                    xI++;
                                } while (xDiferenca != 0);
                            }
                        }
                    }
                }
                finally
                {
                    ClsConfig.Usuario.Perfil = xPerfil;
                }
            }

            // Items are numbered Itens.Count + 1, so numbering starts at 1 and runs on across all
            // sales. xValorOperacoes restarts at zero for each sale.
            foreach (var xCaixa in pCaixas)
            {
                decimal xValorOperacoes = 0;

                foreach (var xProdutoVendido in xCaixa.ProdutosVendidos)
                {
                    // The product is reloaded by id to read its current fiscal data. The price
                    // comes from cost, from gross price plus unitary surcharge, or from gross
                    // price alone, in that order of choice. ExNcm is padded to two digits, so 5
                    // becomes "05".
                    var xProduto = ClsProdutoFull.Get(xProdutoVendido.GetProdutoOuServico().GetId());

                    var xItem = new ClsNFeItemInk(this, 0, xProduto,
                            xProduto.Descricao,
                            _usarPrecoCustoItens ? xProduto.PrecoCusto : //preco de custo
                            ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem ? xProdutoVendido.PrecoBrutoMaisAcrescimoUnitario :
                                xProdutoVendido.PrecoBrutoUnitario, // preco unitario
                            new ClsDecimal(xProdutoVendido.Qtd, xProdutoVendido.NumeroCasasDecimaisUnidade), // quantidade
                            _usarPrecoCustoItens ? "" : xProdutoVendido.DescontoPercentual.ToString(),
                            Itens.Count + 1,
                            xProdutoVendido.CodNcm,
                            xProduto.ExNcm == null ? "" : (xProduto.ExNcm.Value).ToString("00"),
                            "",
                            null,
                            0, 0, 0, null,
                            xProduto.CEAN,
                            xProduto.CEANTrib,
                            null, null, xProduto.CEST, true, 0, 0, 0, 0,
                            xProduto.CodigoAnp, xProduto.DescricaoAnp,
                            xProduto.PercentualGlp, xProduto.PercentualGlgnn, xProduto.PercentualGlgni, xProduto.ValorPartidaGlp, true,
                            xProduto.CodigoBeneficioFiscal, null, 0, null, xProduto.IndicadorImportacao,
                            xProduto.CodigoUFOrigem, xProduto.PercentualOriginarioUF, xProduto.PercentualBiodiesel, null, null);

                    // The negotiation's percentage surcharge becomes the item's other expenses,
                    // rounded to cents with banker's rounding. For example, 50.00 × 2.5 / 100 =
                    // 1.25, and 12.345 rounds to 12.34.
                    xItem.ValorOutrasDespesas = Decimal.Round(xItem.ValorLiquidoTotal * xCaixa.GetNegociacao().AcrescimoPercentual / 100, 2, MidpointRounding.ToEven);

                    // When the surcharge is not built into the item price and cost pricing is off,
                    // the item's absolute surcharge is added to other expenses instead.
                    if (!ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem && _usarPrecoCustoItens == false)
                        xItem.ValorOutrasDespesas += xProdutoVendido.AcrescimoReaisTotal;

                    // Outside the state, the ST rate and MVA are swapped for the product's
                    // other-state values. This happens only when both the product value and the
                    // item's current value are nonzero.
                    if (IsOperacaoNoEstado == false)
                    {
                        if (xProduto.GetAliquotaICMSOutroEstado() != 0)
                            if (xItem.ICMS.GetIcms().ValorAliquotaST != 0)
                                xItem.ICMS.GetIcms().ValorAliquotaST = xProduto.GetAliquotaICMSOutroEstado();

                        if (xProduto.GetValorMVAICMSOutroEstado() != 0)
                            if (xItem.ICMS.GetIcms().ValorMVA != 0)
                                xItem.ICMS.GetIcms().ValorMVA = xProduto.GetValorMVAICMSOutroEstado();
                    }

                    Itens.Add(xItem);

                    xValorOperacoes += xItem.ValorOperacao;

                    // At the last item of the sale, the gap between the products-only total and
                    // the summed item operation values is pushed onto that item. For example,
                    // products of 100.00 against items of 100.03 give -0.03, which becomes 0.03 of
                    // extra discount. A positive gap goes to other expenses.
                    if (Equals(xProdutoVendido, xCaixa.ItensVendidos.Last()) == true && _usarPrecoCustoItens == false)
                    {
                        var xDiferencaItens = xCaixa.ValorTotalSomenteProdutos - xValorOperacoes;

                        if (xDiferencaItens < 0)
                            xItem.DescontoReaisTotal -= xDiferencaItens;
                        else if (xDiferencaItens > 0)
                            xItem.ValorOutrasDespesas += xDiferencaItens;
                    }
                }
            }

            // The configured carrier is used, with freight paid by the sender, only for an NF-e or
            // a home-delivery NFC-e. In every other case the note carries no transport.
            if (xConfigNFe.GetTransportadora() != null && (pModelo == EnumModeloNF.NFe || pIndicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio))
            {
                SetTransporte(ModalidadeFrete.ContratacaoFretePorContaRemetente, xConfigNFe.GetTransportadora(), null, null, null, new List<ClsNotaFiscalTransporteVolume>());
            }
            else
            {
                SetTransporte(ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<ClsNotaFiscalTransporteVolume>());
            }

            // When products have weight, a single volume holding the total product weight is
            // added.
            if (TotalPesoProdutos > 0)
            {
                var xVolume = new ClsNFeTransporteVolume(0, 1, "", "", "", 0, TotalPesoProdutos, Transporte);
                VolumesTransporte.Add(xVolume);
            }

            // Billing is set to an empty record with no duplicates.
            SetCobranca("", 0, 0, 0, new List<ClsNotaFiscalCobrancaDuplicata>());

            var xFormasPagamento = new List<ClsNFeFormaPagamento>();

            foreach (var xCaixa in pCaixas)
            {
                if (xCaixa != null)
                {
                    // Payments come from the sale summary's Venda operation. A summary without one
                    // aborts construction.
                    var xResumo = new ClsCaixaResumo(xCaixa, true, false);

                    var xOp = xResumo.Operacoes.Find(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Venda);

                    if (xOp == null) throw new Exception("Resumo de venda não carregado.");

                    // xDif is what the sale total holds beyond the products-only total. Each
                    // payment except the last gives up a share of xDif proportional to its value,
                    // and the last gives up the remainder so the shares add up exactly to xDif.
                    // For example, xDif 3.00 and net 300 split over payments of 100 and 200 gives
                    // 99.00 and 198.00.
                    var xDif = xCaixa.ValorTotalVenda - xCaixa.ValorTotalSomenteProdutos;
                    var xRestoADividir = xDif;

                    foreach (var xFP in xOp.FormasPagamento)
                    {
                        var xValor = xFP.Valor;
                        if (xFP != xOp.FormasPagamento.Last())
                        {
                            var xValorDasOperacoes = Decimal.Round(xDif / xOp.ValorTotalLiquido * xFP.Valor, 2, MidpointRounding.ToEven);
                            xValor = xFP.Valor - xValorDasOperacoes;
                            xRestoADividir -= xValorDasOperacoes;
                        }
                        else
                        {
                            xValor = xFP.Valor - xRestoADividir;
                        }

                        // The payment type is mapped using the emitter's state. A type meaning no
                        // payment or later payment is recorded with value zero.
                        var xTipo = ConverteFormaPagamentoResumoCaixaToNFe(xFP, Emitente.Cidade.SiglaEstado);

                        if (xTipo == EnumFormaPagamento.SemPagamento || xTipo == EnumFormaPagamento.PagamentoPosterior)
                            xValor = Decimal.Zero;

                        var xFormaPagamento = new ClsNFeFormaPagamento(0, this,
                            xTipo, xValor, null,
                            null, null, null, null, new ClsCNPJ(Emitente.CNPJ),
                            xFP.FormaPagamento.DadosPagamentoEletronico?.SerialDispositivo);

                        xFormasPagamento.Add(xFormaPagamento);
                    }
                }

                // This is reassigned on every pass with the growing list, sorted by display text,
                // so after the loop it holds the payments of all sales.
                FormasPagamentoNFCe = xFormasPagamento.OrderBy(it => it.FormaPagamentoDisplay).ToList();
            }

            // A space is added only when text already exists, so the sentence is appended cleanly.
            if (pCaixas.Any(it => it.CupomFiscal != null))
            {
                if (!String.IsNullOrWhiteSpace(InformacoesAdicionais))
                    InformacoesAdicionais += " ";
                InformacoesAdicionais += "Nota fiscal referente ao cupom fiscal referenciado.";
            }

            // Each sale with boleto instalments appends its boleto numbers on a new line, ordered
            // by boleto id.
            foreach (var xCaixa in pCaixas)
            {
                if (xCaixa.Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto))
                {
                    InformacoesAdicionais += "\nBoletos referenciados: " + String.Join(", ",
                        xCaixa.Parcelas.FindAll(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto).OrderBy(it => it.GetBoleto().GetId()).Select(it => it.GetBoleto().NumeroDocumento)) + ".";
                }
            }

            // The SAT and MFe checks are separate, each also depending on its feature switch. When
            // both apply, the same sentence is appended twice.
            if (pCaixas.Any(it => it.TemCFeSat) && ClsConfig.HabilitarCFeSAT)
                InformacoesAdicionais += "Emitida nos termos da Portaria CAT nº 106 DE 10/09/2015.";
            if (pCaixas.Any(it => it.TemCFeMFe) && ClsConfig.HabilitarCFeMFe)
                InformacoesAdicionais += "Emitida nos termos da Portaria CAT nº 106 DE 10/09/2015.";

            // && binds tighter than ||, so the recipient is editable when the list is null or a
            // sale lacks a client. It is also editable when no client is registered and some
            // client is not. The later lambdas run only once every sale has a client, so
            // GetCliente() is not null there.
            _usuarioPodeAlterarDestinatario =
                pCaixas == null
                || pCaixas.Any(it => it.GetCliente() == null)
                || !pCaixas.Any(cli => cli.GetCliente().IsCadastrado)
                && pCaixas.Any(cli => !cli.GetCliente().IsCadastrado);

            if (pModelo == EnumModeloNF.NFCe)
            {
                // NFC-e takes its series from the Ink config rather than the NF-e default given to
                // the base note. OnIndicadorFinalizacaoChanged is called after the presence
                // indicator is set.
                Serie = ClsConfig.GetConfigInk().NFCeSerie;

                IndicadorPresenca = pIndicadorPresenca;

                OnIndicadorFinalizacaoChanged();

                var xConfig = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);

                // The electronic-message DANFE format is chosen only when three things hold:
                // printing of the NFC-e receipt is off, e-mail is sent automatically, and the
                // recipient has an e-mail address.
                if (xConfig.HabilitarComprovante == false && ClsConfigEmail.GetInstancia().EnviarAutomaticamente && GetDestinatario() != null && !String.IsNullOrWhiteSpace(GetDestinatario().Email))
                {
                    FormatoDanfe = EnumFormatoDanfe.NFCe_MensagemEletronica;
                }

                // In homologation, any answer other than Ok cancels the whole construction with
                // OperationCanceledException.
                if (ClsConfigNFe.GetInstancia().Ambiente == EnumAmbiente.Homologacao)
                {
                    if (FrmMensagem.ShowMsg(
                        $@"NFC-e será transmitida em ambiente de homologação.",
                        @"Homologação",
                        EnumMensagemButtons.OkCancel,
                        EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Default,
                        true, null) != EnumMensagemResult.Ok)
                        throw new OperationCanceledException();
                }

                var xConfigCont = ClsConfig.GetConfigContingenciaNFCe();
                // In offline contingency, the prompt appears only when some sale was finalized as
                // NFC-e, and only Cancel aborts. The contingency type, time and justification are
                // then copied, and the note is marked Offline in the configured environment.
                if (xConfigCont.IsNFCeOffline)
                {
                    if (pCaixas.Any(it => it.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe))
                    {
                        if (FrmMensagem.ShowMsg(
                            $@"NFC-e será emitida Offline.",
                            @"NFC-e Offline",
                            EnumMensagemButtons.OkCancel,
                            EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Default,
                            true, null) == EnumMensagemResult.Cancel)
                            throw new OperationCanceledException();
                    }

                    TipoEmissao = xConfigCont.TipoEmissao;
                    DataHoraContingencia = xConfigCont.DataHora;
                    JustificativaContingencia = xConfigCont.Justificativa;
                    SetSituacaoNFe(SituacaoNFe.Offline);
                    SetAmbiente(ClsConfigNFe.GetInstancia().Ambiente);
                }
            }

            // This is called after the items and the recipient are in place.
            IdentificaTemIcmsUfDest();

            // ClsNFeInk_OnSaved_RelacionarCaixaParcela is attached so that it runs whenever this
            // note raises OnSaved.
            OnSaved += ClsNFeInk_OnSaved_RelacionarCaixaParcela;
        }
    }
}
