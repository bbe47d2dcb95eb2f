/*
 * Builds an inbound NF-e for goods a customer returns, from the return's cash movement and its
 * negotiation. The constructor first chains to a base setup with an empty outbound note, default
 * series and company data, then checks that the required configuration exists. It then turns the
 * note into an inbound return and fills in the recipient, payment form and nature of operation. A
 * database query links each returned item to the authorized NF-e item it was originally sold on.
 * Each returned item becomes a note item with its PIS, COFINS, ICMS, IBS/CBS and CFOP, followed by
 * payment, transport, billing, additional text and an OnSaved handler.
 */
using LinkConfig;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.NFSe;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal, ISintegraNotaFiscal, ImpressoraFiscalFramework.Hash.IOwnerHash, ImpressoraFiscalFramework.Hash.IHash
    {
        /// <summary>
        /// The chained call builds a blank note, marked as outbound with no items, dated now, using
        /// the configured default series and company data; the body below changes it into a return.
        /// </summary>
        public ClsNFeInk(ClsNFeOrigemDevolucao pDevolucaoCliente, GarriLor.NFe.EnumIndicadorPresenca pIndicadorPresenca) : this(pDevolucaoCliente, null, new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null, null, new List<GarriLor.NotaFiscal.ObsContribuinte.ClsNotaFiscalObsContribuinte>(), new List<GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado>(), null,
            default(EnumAplicacaoMaterial), null, null, null, DateTime.Now, DateTime.Now, true, ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(),
            EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria), null, false)
        {
            // Each configuration comes from a shared instance; a null instance means that setup
            // was never saved, and the checks below stop construction with a message telling the
            // user what to configure.
            ClsDadosEmpresa lDadosEmpresa = ClsDadosEmpresa.GetInstancia();
            ClsConfigFiscal lConfigFiscal = ClsConfigFiscal.GetInstancia();
            ClsConfigNFe lConfigNFe = ClsConfigNFe.GetInstancia();

            if (lDadosEmpresa == null)
                throw new Exception("Os dados da empresa não foram cadastrados.\n" +
                  "Faça este procedimento para continuar.");

            if (lDadosEmpresa.Cidade == null)
                throw new Exception("A cidade não foi informada nos dados da empresa\n" +
                  "Faça este procedimento para continuar.");

            // Home delivery is an NFC-e presence option, so it is rejected here because this
            // document is an NF-e.
            if (pIndicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio)
                throw new Exception("Indicador de presença inválido pra NF-e");

            if (lConfigFiscal == null)
                throw new Exception("Configurações Fiscais não cadastradas.\n" +
                  "Faça este procedimento para continuar.");

            if (lConfigNFe == null)
                throw new Exception("Configurações da NF-e não cadastradas.\n" +
                  "Faça este procedimento para continuar.");

            // This check must stay before the IndicadorFinalizacao assignment further down, which
            // reads `.Value` and would throw an unclear error if the setting were empty.
            if (!lConfigNFe.IndicadorFinalizacaoNFe.HasValue)
                throw new Exception("Valor padrão para o indicador de finalização ainda não foi configurado." +
                    " Configure em \"Administrativo > NF-e > Aba NF-e > Campo Indicador de finalização\"");

            #region Adicionando campos da Devolução no XML

            //Operação - Entrada
            GetNotaFiscal().TipoOperacao = EnumTipoOperacaoNF.Entrada;

            //Finalidade - Devolução
            FinalidadeEmissao = EnumFinalidadeEmissao.DevolucaoMercadoria;

            //Destinatário da nota
            if (pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetCliente() != null)
            {
                // A registered customer is loaded in full from the registry; otherwise the
                // negotiation's customer object is cast to the unregistered-customer type and used
                // as the recipient.
                if (pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetCliente().IsCadastrado)
                    SetDestinatario(pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetClienteCadastradoCompleto());
                else
                    SetDestinatario((ClsNegociacaoClienteNaoCadastrado)pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetCliente());
            }

            //Indicador de finalização - NF-e
            IndicadorFinalizacao = JalneRo.Administrativo.Parametrizacoes.ConfigNFe.ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.Value;

            //Natureza da operação
            JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscalCFOP naturezaConfig = lConfigFiscal.FindConfigCFOP(
                JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumFindConfigCFOPTipoMovimentacao.Devolucao,
            IsOperacaoNoEstado ? GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado : GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOutroEstado);

            // If no return CFOP is configured for this direction (in-state or out-of-state), the
            // nature of operation keeps whatever value it already had.
            if (naturezaConfig != null)
                NaturezaOperacao = naturezaConfig.GetNaturezaOperacao();

            //Forma de pagamento
            if (pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetNegociacao().OpcaoPagamento != null)
            {
                // An option marked cash uses form 0 and any other option uses form 1; a
                // negotiation with no payment option uses form 2, as the inline comments show.
                if (pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetNegociacao().OpcaoPagamento.IsAVista)
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(0); //à vista
                else
                    FormaPagamento = ClsNotaFiscalFormaPagamento.Get(1); //a prazo
            }
            else
            {
                FormaPagamento = ClsNotaFiscalFormaPagamento.Get(2); //outros
            }

            #region NFe Referenciada

            //Dados das notas referenciadas
            List<Dictionary<string, dynamic>> dfesReferenciados = new List<Dictionary<string, dynamic>>();
            // Caches NF-e objects already loaded by the query below, so several returned items
            // from the same sale reuse one loaded note.
            List<ClsNFe> nfesReferenciadas = new List<ClsNFe>();


            // For each returned item of the negotiation, follows it back to its sold item, that
            // sale's negotiation and cash entry, and any authorized NF-e on that entry. It then
            // finds the NF-e item with the same product and sequence number. GROUP BY collapses
            // duplicate join rows to one per returned item, NF-e and NF-e item.
            string sql = @"
                SELECT 
                    negociacao_item_devolvido.id_negociacao_item_devolvido, 
                    nfe.id_nfe,
                    nfe_item.ordem_seq
                FROM 
                    negociacao_item_devolvido
                    INNER JOIN negociacao_item_vendido ON negociacao_item_vendido.id_negociacao_item_vendido = negociacao_item_devolvido.id_negociacao_item_vendido
                    INNER JOIN negociacao ON negociacao.id_negociacao = negociacao_item_vendido.id_negociacao
                    INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao
                    INNER JOIN nfe ON nfe.id_caixa = caixa.id_caixa 
                        AND nfe.situacao = 'Autorizada'
                    INNER JOIN nfe_item ON nfe.id_nfe = nfe_item.id_nfe
                        AND nfe_item.id_produto = negociacao_item_vendido.id_produto
                        AND nfe_item.ordem_seq = negociacao_item_vendido.numero_item
                WHERE 
                    negociacao_item_devolvido.id_negociacao = @id_negociacao
                GROUP BY 
                    negociacao_item_devolvido.id_negociacao_item_devolvido, nfe.id_nfe, nfe_item.id_nfe_item;
            ";

            NpgsqlCommand command = new NpgsqlCommand(sql);
            // The negotiation id is passed as a parameter rather than concatenated into the SQL
            // text.
            command.Parameters.AddWithValue("@id_negociacao", pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetNegociacao().GetId());
            // The callback runs once per result row and fills the two lists declared above.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeituraDt(command, (row) =>
            {
                long idItemDevolvido = row.Get<long>("id_negociacao_item_devolvido");
                long idNFe = row.Get<long>("id_nfe");
                int nItem = row.Get<int>("ordem_seq");

                // Reuses an NF-e loaded by an earlier row when the id matches, and only otherwise
                // loads it by id.
                ClsNFe nfe = nfesReferenciadas.FirstOrDefault(it => it.GetId() == idNFe) ?? ClsNFe.Get(null, idNFe);

                // Each entry records the returned item id, the original note's access key and the
                // original item number, so the item loop can reference the exact source item.
                dfesReferenciados.Add(new Dictionary<string, dynamic> { { "idItemDevolvido", idItemDevolvido }, { "chaveAcesso", nfe.ChaveAcesso }, { "nItem", nItem } });
                nfesReferenciadas.Add(nfe);

            }, false);

            #endregion

            //Adicionando produtos da devolução na NFe
            foreach (Negociacao.Devolucao.ClsNegociacaoItemDevolvido item in pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetNegociacao().ItensDevolvidos)
            {
                ClsProdutoFull lProduto = ClsProdutoFull.Get(item.GetProduto().GetId());

                // Takes the first row for this returned item; when no authorized NF-e was found,
                // the result is null and the access key and item number passed at the end of the
                // constructor call are null too.
                var dfeReferenciado = dfesReferenciados.FirstOrDefault(it => it["idItemDevolvido"] == item.GetId());

                // Decimal places for the quantity come from the sold item when the return is
                // linked to one (id > 0), otherwise from the product when it has a unit, else 0.
                // The item number Itens.Count + 1 gives 1, 2, 3… because each item is added at the
                // end of the loop. An ExNcm of 5 is written as "05".
                ClsNFeItemInk itemNF = new ClsNFeItemInk(this, 0, lProduto,
                      item.GetProduto().Descricao, item.PrecoLiquidoUnitario, new ClsDecimal(item.Qtd, (item.GetIdItemVendido() > 0 ? item.GetNumeroCasasDecimaisItemVendido() : (lProduto != null && lProduto.Unidade != null ? lProduto.NumeroCasasDecimais : 0))),
                      "", Itens.Count + 1, item.GetProduto().CodNcm, item.GetProduto().ExNcm.HasValue ? item.GetProduto().ExNcm.Value.ToString("00") : "", "",
                      null, 0, 0, 0,
                      null, item.GetProduto().CEAN, item.GetProduto().CEANTrib, null, null, item.GetProduto().CEST, false, 0, 0, 0, 0,
                      lProduto.CodigoAnp, lProduto.DescricaoAnp, lProduto.PercentualGlp,
                      lProduto.PercentualGlgnn, lProduto.PercentualGlgni, lProduto.ValorPartidaGlp, true, lProduto.CodigoBeneficioFiscal,
                      null, 0, null, lProduto.IndicadorImportacao, lProduto.CodigoUFOrigem, lProduto.PercentualOriginarioUF, lProduto.PercentualBiodiesel, dfeReferenciado?["chaveAcesso"], dfeReferenciado?["nItem"]);


                #region Tributação (PIS, COFINS e ICMS)

                #region PIS

                //Verifica se este produto informa dados de PIS diferente do padrão
                if (lProduto.InformarPisEntrada)
                {
                    // Products flagged to override inbound PIS use their own tax situation code
                    // and rate; all others use the inbound defaults from the fiscal configuration.
                    itemNF.PIS.CodigoST = lProduto.SitTribPisEntrada.Codigo;
                    itemNF.PIS.GetPis().ValorAliquota = lProduto.AliquotaPisEntrada;
                }
                else
                {
                    //Coloca os dados padrão configurados em Menu > Parametrizações > PIS/COFINS
                    itemNF.PIS.CodigoST = lConfigFiscal.Entrada.SitTribPis.Codigo;
                    itemNF.PIS.GetPis().ValorAliquota = lConfigFiscal.Entrada.AliquotaPis;
                }

                #endregion

                #region COFINS

                if (lProduto.InformarCofinsEntrada)
                {
                    // COFINS follows the same rule as PIS: the product's own inbound values when
                    // flagged, otherwise the inbound defaults from the fiscal configuration.
                    itemNF.COFINS.CodigoST = lProduto.SitTribCofinsEntrada.Codigo;
                    itemNF.COFINS.GetCofins().ValorAliquota = lProduto.AliquotaCofinsEntrada;
                }
                else
                {
                    itemNF.COFINS.CodigoST = lConfigFiscal.Entrada.SitTribCofins.Codigo;
                    itemNF.COFINS.GetCofins().ValorAliquota = lConfigFiscal.Entrada.AliquotaCofins;
                }

                #endregion

                #region ICMS, 

                if (lProduto.InformarIcms)
                {
                    // A product's own ICMS is accepted only if its tax situation belongs to the
                    // company's tax regime; a mismatch stops building the whole note and names the
                    // product. The ICMS object is cloned so later changes to this item do not
                    // touch the product's data.
                    if (lProduto.SitTribICMS.Regime == ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        itemNF.SetIcms(new GarriLor.NFe.ClsNFeItemIcms(itemNF, lProduto.GetIcms().Clone(), null, null, null, null, null, lProduto.OrigemMercadoria, decimal.Zero, decimal.Zero, decimal.Zero, lProduto.AdRemICMSRet, null, null, null));
                    else
                        throw new Exception("Tributação do produto inválida para o regime tributário da empresa.\nProduto: " + lProduto.Codigo + " - " + lProduto.Descricao);
                }
                else
                {
                    // Without product-specific ICMS, the item uses a copy of the outbound ICMS
                    // default from the fiscal configuration.
                    itemNF.SetIcms(new GarriLor.NFe.ClsNFeItemIcms(itemNF, lConfigFiscal.Saida.GetIcms().Clone(), null, null, null, null, null, lProduto.OrigemMercadoria, decimal.Zero, decimal.Zero, decimal.Zero, lProduto.AdRemICMSRet, null, null, null));
                }

                // For operations with another state, the product's interstate ST rate and MVA
                // replace the item's values only when both are non-zero. For example, an item with
                // ST rate 0 keeps 0 even if the product has an interstate rate of 12.
                if (!this.IsOperacaoNoEstado)
                {
                    if (lProduto.GetAliquotaICMSOutroEstado() != decimal.Zero)
                    {
                        if (itemNF.ICMS.GetIcms().ValorAliquotaST != decimal.Zero)
                            itemNF.ICMS.GetIcms().ValorAliquotaST = lProduto.GetAliquotaICMSOutroEstado();
                    }
                    if (lProduto.GetValorMVAICMSOutroEstado() != decimal.Zero)
                    {
                        if (itemNF.ICMS.GetIcms().ValorMVA != decimal.Zero)
                            itemNF.ICMS.GetIcms().ValorMVA = lProduto.GetValorMVAICMSOutroEstado();
                    }
                }

                #region IBS/CBS
                // The product's IBS/CBS is used when flagged; otherwise the configured outbound
                // IBS/CBS is cloned, and it stays null when none is configured.
                if (lProduto.InformarIbsCbs)
                    itemNF.IbsCbs.SetIbsCbs(lProduto.IbsCbs);
                else
                    itemNF.IbsCbs.SetIbsCbs(lConfigFiscal.Saida.IbsCbs?.Clone());
                #endregion
                #endregion

                // The item CFOP is looked up per product, by direction and by whether the ICMS
                // just set is taxed, so items in one note can end up with different natures of
                // operation.
                ClsConfigFiscalCFOP cfop = lConfigFiscal.FindConfigCFOP(
                       JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumFindConfigCFOPTipoMovimentacao.Devolucao,
                       IsOperacaoNoEstado ? GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado : GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOutroEstado,
                       itemNF.SitTribICMS.TipoTributacao == GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.Tributado, lProduto);

                if (cfop != null)
                    itemNF.NaturezaOperacao = cfop.GetNaturezaOperacao();

                #endregion

                // Adding the item here raises Itens.Count, which sets the next item's sequence
                // number.
                Itens.Add(itemNF);
            }

            #endregion

            #region Formas Pagamento NFCe

            // A return has no payment, so the NFC-e payment list holds a single "no payment" entry
            // with value 0 and the description "Devolução".
            this.FormasPagamentoNFCe = new List<GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento>() {
                new GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento(0, this, EnumFormaPagamento.SemPagamento, 0m, null, null, null, null, "Devolução", null, null)
            };

            #endregion

            #region Dados do Transporte

            // No freight applies, and the volume list starts empty.
            SetTransporte(GarriLor.NotaFiscal.Transporte.ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume>());


            // A volume entry is added only when the items have weight; that one entry carries the
            // total weight of all products.
            if (TotalPesoProdutos > decimal.Zero)
            {
                ClsNFeTransporteVolume transporteVolume = new ClsNFeTransporteVolume(
                    0, 1, "", "", "", decimal.Zero, TotalPesoProdutos, Transporte);
                VolumesTransporte.Add(transporteVolume);
            }

            #endregion

            #region Dados de cobrança

            // Billing is set with an empty number, zero amounts and no installments.
            SetCobranca("", decimal.Zero, decimal.Zero, decimal.Zero, new List<GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata>());

            #endregion

            // The recipient is locked only when the note has an origin, that origin supplies a
            // recipient and the customer is registered; in every other case the user may still
            // change it.
            _usuarioPodeAlterarDestinatario = !(TemOrigem && GetOrigemLink().TemDestinatario && pDevolucaoCliente.GetMovimentacaoCaixaDevolucao().GetCliente().IsCadastrado);

            #region Informações Adicionais Devolução
            // Builds a return note for the additional information from the referenced documents
            // gathered for this note.
            if (((DocumentosFiscaisReferenciados?.Count ?? 0) > 0))
            {
                // The first count covers every referenced document that is not a coupon, and the
                // second counts coupons. Two NF-e and no coupons give "as notas fiscais
                // referenciadas", and one of each gives "aos documentos fiscais referenciados".
                int quantCupomFiscalReferenciado = DocumentosFiscaisReferenciados.Count(it => it.TipoDocumento != GarriLor.NFe.DocumentoFiscalReferenciado.EnumTipoDocumentoFiscalReferenciado.CupomFiscal);
                int quantDaEcfReferenciado = DocumentosFiscaisReferenciados.Count(it => it.TipoDocumento == GarriLor.NFe.DocumentoFiscalReferenciado.EnumTipoDocumentoFiscalReferenciado.CupomFiscal);
                if (quantCupomFiscalReferenciado > 0 || quantDaEcfReferenciado > 0)
                {
                    string quantidadeCupons = "";
                    if (quantCupomFiscalReferenciado > 0 && quantDaEcfReferenciado > 0) quantidadeCupons = "aos documentos fiscais referenciados";
                    else if (quantCupomFiscalReferenciado > 0) quantidadeCupons = quantCupomFiscalReferenciado == 1 ? "a nota fiscal referenciada" : "as notas fiscais referenciadas";
                    else quantidadeCupons = quantDaEcfReferenciado == 1 ? "ao cupom fiscal referenciado" : "aos cupons fiscais referenciados";

                    // A space goes in only when earlier text exists, so the sentence is never
                    // glued to it and never starts with a blank.
                    if (!string.IsNullOrWhiteSpace(InformacoesAdicionais))
                        InformacoesAdicionais += " ";

                    InformacoesAdicionais += $"Devolução total e/ou parcial referente {quantidadeCupons}.";
                }
            }


            // Registers ClsNFeInk_OnSaved_RelacionarCaixaParcela on OnSaved, so it runs whenever
            // this note raises that event.
            OnSaved += ClsNFeInk_OnSaved_RelacionarCaixaParcela;
            #endregion

        }
    }
}
