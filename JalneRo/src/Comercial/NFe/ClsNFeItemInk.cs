/*
 * Builds a product line of an NF-e whose owner is a ClsNFeInk, adding tax setup and hash tracking
 * on top of the ClsNFeItem base. When asked, the constructor loads PIS, COFINS, ICMS and IBS/CBS
 * settings from the product for the note's direction, throws if the product's ICMS regime differs
 * from the company's, and then applies the interstate rate, the state FCP percentage and, if none
 * was given, a nature of operation found through the CFOP configuration. Clone rebuilds an item
 * without that reload and copies this item's tax objects onto it. The item also supplies two extra
 * database columns and the table data used by its hash record.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using System;
using System.Collections.Generic;
using System.Linq;


namespace JalneRo.Comercial.NFe
{
    public class ClsNFeItemInk : ClsNFeItem, IHash
    {

        /// <summary>
        /// Kept so that AtualizaFCPItem, which is public and takes no owner argument, can read the
        /// note's model, destination, recipient and final-consumer flag after construction.
        /// </summary>
        private ClsNFeInk _owner;
        private ClsProduto _produto;
        /// <summary>
        /// Created as the last step of the constructor from the validity flag it receives; Clone
        /// passes this object's Valido on, so a copy keeps the same validity state.
        /// </summary>
        private ClsHash _hash = null;


        /// <summary>
        /// The product of an item of this type can never be changed by the user.
        /// </summary>
        public override bool UsuarioPodeAlterarProduto { get => false; }

        #region CONSTRUTORES

        /// <summary>
        /// The owner is passed to the base as ClsNFeFull. When
        /// pCarregarConfiguracoesProdutoByTipoOperacao is false, only the owner, product and hash
        /// are set here, and tax data stays as the base left it; Clone relies on that path.
        /// </summary>
        public ClsNFeItemInk(ClsNFeInk pOwner,
                              long pId,
                              ClsProduto pProduto,
                              string pDescricao,
                              decimal pValorBrutoUnitario,
                              ClsDecimal pQtd,
                              string pDesconto,
                              int pOrdemSeq,
                              string pNcm,
                              string pexTipi,
                              string pInfAdic,
                              ClsNaturezaOperacao pNaturezaOperacao,
                              decimal pValorFrete,
                              decimal pValorSeguro,
                              decimal pValorOutrasDespesas,
                              string pFCI,
                              string pCEAN,
                              string pCEANTrib,
                              ClsDecimal pValorTotalBrutoInformado,
                              ClsDecimal pValorTotalLiquidoInformado,
                              string pCest,
                              bool pCarregarConfiguracoesProdutoByTipoOperacao,
                              decimal pValorBcIcmsUfDest,
                              decimal pFcpUfDest,
                              decimal pAliquotaIcmsUfDest,
                              decimal pAliquotaIcmsInterestadual,
                              string pCodigoAnp,
                              string pDescricaoAnp,
                              decimal pPercentualGlp,
                              decimal pPercentualGlgnn,
                              decimal pPercentualGlgni,
                              decimal pValorPartidaGlp,
                              bool pHashValido,
                              string pCodigoBeneficioFiscal,
                              string pNumeroPedidoCompra,
                              int pNumeroItemPedidoCompra,
                              List<ClsNotaFiscalItemLote> pLotes,
                              EnumIndicadorImportacao? pIndicadorImportacao,
                              int? pCodigoUFOrigem,
                              decimal? pPercentualOriginarioUF,
                              decimal? pPercentualBiodiesel,
                              string pChaveAcessoDFeReferenciado,
                              int? pNumeroItemDFeReferenciado
                              ) : base((ClsNFeFull)pOwner, pId, pProduto, pDescricao, pValorBrutoUnitario, pQtd, pDesconto, pOrdemSeq, pNcm, pexTipi, pInfAdic, pNaturezaOperacao, true, pValorFrete, pValorSeguro, pValorOutrasDespesas, pFCI, pCEAN, pCEANTrib, pValorTotalBrutoInformado, pValorTotalLiquidoInformado, pCest, pValorBcIcmsUfDest, pFcpUfDest, pAliquotaIcmsUfDest, pAliquotaIcmsInterestadual, pCodigoAnp, pDescricaoAnp, pPercentualGlp, pPercentualGlgnn, pPercentualGlgni, pValorPartidaGlp, pCodigoBeneficioFiscal, pNumeroPedidoCompra, pNumeroItemPedidoCompra, pLotes, pIndicadorImportacao, pCodigoUFOrigem, pPercentualOriginarioUF, pPercentualBiodiesel,
                                pChaveAcessoDFeReferenciado,
                                pNumeroItemDFeReferenciado
                                )
        {
            _owner = pOwner;
            _produto = pProduto;
            if (pCarregarConfiguracoesProdutoByTipoOperacao)
            {
                // Read once here and used only by the CFOP lookups further down.
                ClsConfigFiscal lConfigFiscal = ClsConfigFiscal.GetInstancia();
                // Outbound notes take the product's outbound PIS code and rate; every other
                // direction takes its entry code and rate. COFINS below follows the same rule.
                if (pOwner.TipoOperacao == EnumTipoOperacaoNF.Saida)
                {
                    PIS.CodigoST = pProduto.GetSitTribPisProdOuPadrao().Codigo;
                    PIS.GetPis().ValorAliquota = pProduto.GetAliquotaPisProdOuPadrao();
                }
                else
                {
                    PIS.CodigoST = pProduto.GetSitTribPisEntradaProdOuPadrao().Codigo;
                    PIS.GetPis().ValorAliquota = pProduto.GetAliquotaPisEntradaProdOuPadrao();
                }
                if (pOwner.TipoOperacao == EnumTipoOperacaoNF.Saida)
                {
                    COFINS.CodigoST = pProduto.GetSitTribCofinsProdOuPadrao().Codigo;
                    COFINS.GetCofins().ValorAliquota = pProduto.GetAliquotaCofinsProdOuPadrao();
                }
                else
                {
                    COFINS.CodigoST = pProduto.GetSitTribCofinsEntradaProdOuPadrao().Codigo;
                    COFINS.GetCofins().ValorAliquota = pProduto.GetAliquotaCofinsEntradaProdOuPadrao();
                }
                if (pOwner.TipoOperacao == EnumTipoOperacaoNF.Saida)
                {
                    // The ICMS setup is used only when its tax situation's regime equals the
                    // company's tax regime; otherwise an exception naming the product code and
                    // description stops construction, so no item is built.
                    if (pProduto.GetIcmsSaidaProdOuPadrao().SitTrib.Regime == ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        SetIcms(new ClsNFeItemIcms(this, pProduto.GetIcmsSaidaProdOuPadrao().Clone(), null, null, null, null, null, pProduto.OrigemMercadoria, 0, 0, 0, pProduto.AdRemICMSRet, null, null, null));
                    else
                        throw new Exception("Tributação do produto inválida para o regime tributário da empresa.\n" + "Produto: " + pProduto.Codigo + " - " + pProduto.Descricao);
                }
                else
                {
                    // Same regime check as the outbound branch, but using the product's entry ICMS
                    // settings.
                    if (pProduto.GetIcmsEntradaProdOuPadrao().SitTrib.Regime == ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        SetIcms(new ClsNFeItemIcms(this, pProduto.GetIcmsEntradaProdOuPadrao().Clone(), null, null, null, null, null, pProduto.OrigemMercadoria, 0, 0, 0, pProduto.AdRemICMSRet, null, null, null));
                    else
                        throw new Exception("Tributação do produto inválida para o regime tributário da empresa.\n" + "Produto: " + pProduto.Codigo + " - " + pProduto.Descricao);
                }
                // Both updates must run after SetIcms, because they read the item's ICMS origin,
                // rate flags and tax situation, which come from the ICMS object just set.
                AtualizaAliquotaInterestadual(pOwner);
                AtualizaFCPItem();
                // The product's outbound IBS/CBS settings are used whatever the note's direction.
                // The call is skipped when the item has no IbsCbs object; if the product returns
                // none, null is passed on.
                base.IbsCbs?.SetIbsCbs(pProduto.GetIbsCbsSaidaProdOuPadrao()?.Clone());
                // A nature given by the caller is kept as is. In every branch below, a lookup that
                // returns null leaves the item's nature unset rather than failing.
                if (pNaturezaOperacao == null)
                {
                    if (pOwner.NFeDeNFCe)
                    {
                        // For an NF-e issued from an NFC-e, the sale-from-NFC-e configuration is
                        // looked up for an in-state or out-of-state outbound operation.
                        ClsConfigFiscalCFOP lCfop =
                            lConfigFiscal.FindConfigCFOP(
                                EnumFindConfigCFOPTipoMovimentacao.VendaNFeComBaseNaNFCe,
                                pOwner.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
                        if (lCfop != null) NaturezaOperacao = lCfop.GetNaturezaOperacao();
                    }
                    else
                    {
                        // When the header's CFOP is one of these two codes, the item reuses
                        // exactly the header's CFOP; the null-conditional checks mean a header
                        // without a nature falls through to the other branches.
                        if (pOwner.NaturezaOperacao?.Cfop == 5929 || pOwner.NaturezaOperacao?.Cfop == 6929)
                        {
                            NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(pOwner.NaturezaOperacao.Cfop);
                        }
                        else
                        {
                            if (pOwner.NFeVendaEntregaFutura)
                            {
                                // Future-delivery sales and their later effective deliveries each
                                // look up their own configuration, filtered by this product and
                                // with the substitution flag forced to false.
                                ClsConfigFiscalCFOP lCfop =
                               lConfigFiscal.FindConfigCFOP(
                                   EnumFindConfigCFOPTipoMovimentacao.VendaComEntregaFutura,
                                   pOwner.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado,
                                   pSubstituicao: false,
                                   pProduto: pProduto);
                                if (lCfop != null) NaturezaOperacao = lCfop.GetNaturezaOperacao();
                            }
                            else if (pOwner.NFeEntregaEfetivaVendaEntregaFutura)
                            {
                                ClsConfigFiscalCFOP lCfop =
                               lConfigFiscal.FindConfigCFOP(
                                   EnumFindConfigCFOPTipoMovimentacao.EntrefaEfetivaVendaEntregaFutura,
                                   pOwner.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado,
                                   pSubstituicao: false,
                                   pProduto: pProduto);
                                if (lCfop != null) NaturezaOperacao = lCfop.GetNaturezaOperacao();
                            }
                            else if (pProduto.IsProdutoFinanceiro)
                            {
                                // Financial products get a configuration built in place with a
                                // fixed CFOP, whatever the note's direction or state, so the null
                                // check after it never fails.
                                ClsConfigFiscalCFOP lCfop = new
                                           ClsConfigFiscalCFOP(0,
                                                             ClsNaturezaOperacao.GetByCFOP(5949),
                                                             EnumTipoCFOP.OutrasOperacoes);
                                if (lCfop != null) NaturezaOperacao = lCfop.GetNaturezaOperacao();
                            }
                            else
                            {
                                // Returns look up the return configuration, everything else the
                                // sale one; inbound notes use the entry in-state/out-of-state
                                // codes. The boolean tells the lookup whether the item's ICMS
                                // situation is tax substitution.
                                ClsConfigFiscalCFOP lCfop =
                                lConfigFiscal.FindConfigCFOP(
                                    pOwner.FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria ? EnumFindConfigCFOPTipoMovimentacao.Devolucao :
                                    EnumFindConfigCFOPTipoMovimentacao.VendaCompra,
                                    pOwner.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Saida ?
                                    pOwner.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado
                                    : pOwner.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.EntradaDoEstado : EnumTipoOperacaoCFOP.EntradaDeOutroEstado,
                                    SitTribICMS.TipoTributacao == GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.SubstituicaoTributaria,
                                    pProduto);
                                if (lCfop != null) NaturezaOperacao = lCfop.GetNaturezaOperacao();
                            }
                        }
                    }
                }
            }
            // Built last, so the hash wraps the item only after all tax data and the nature have
            // been set.
            _hash = new ClsHash(this, pHashValido);
        }

        #endregion CONSTRUTORES

        #region MÉTODOS

        /// <summary>
        /// Does nothing for in-state notes. Example: if the owner returns 12 for the item's ICMS
        /// origin, the item's ICMS rate becomes 12 when it has one, and AliquotaIcmsInterestadual
        /// also becomes 12 only when the note carries destination-state ICMS and the ANP code
        /// qualifies.
        /// </summary>
        private void AtualizaAliquotaInterestadual(ClsNFeInk pOwner)
        {
            if (!pOwner.IsOperacaoNoEstado)
            {
                decimal lAliquotaInterestadual = pOwner.GetAliquotaInterestadual(ICMS.OrigemMercadoria);
                if (TemAliquotaICMS)
                    ValorAliquotaICMS = lAliquotaInterestadual;
                if (pOwner.TemIcmsUfDest && PossuiCodigoANPComICMSInterestadual())
                    AliquotaIcmsInterestadual = lAliquotaInterestadual;
            }
        }

        /// <summary>
        /// Can be called again after the recipient or note data change. The three percentages are
        /// zeroed first so a recalculation leaves no stale value, and the full product is loaded by
        /// id on every call to read its per-state FCP list.
        /// </summary>
        public void AtualizaFCPItem()
        {
            ClsNFeInk lOwner = _owner;
            ClsProdutoFull lProduto = ClsProdutoFull.Get(_produto.GetId());
            INFeParticipante lDestinatario = lOwner.GetDestinatario();
            ICMS.PercentualFcp = 0;
            ICMS.PercentualFcpSt = 0;
            ICMS.PercentualFcpStRet = 0;
            // NFC-e uses the company's own state; NF-e uses the recipient city's state. With no
            // recipient or city, the value is null, the check below fails and all three
            // percentages stay zero.
            string lCidadeUFVerificarFcp = lOwner.Modelo == EnumModeloNF.NFCe ? ClsDadosEmpresa.GetInstancia().CidadeUF : lDestinatario?.GetCidade()?.SiglaEstado;
            if (lCidadeUFVerificarFcp.NotIsNullOrWhiteSpace())
            {
                // Takes the first entry for that state; no entry gives 0, and then nothing is set.
                // Financial products never get an FCP percentage.
                decimal lPercentualFcpUf = lProduto.FcpsUFProduto.FirstOrDefault(it => it.SiglaEstado == lCidadeUFVerificarFcp)?.PercentualFcp ?? 0;
                if (lPercentualFcpUf > 0 && !lProduto.IsProdutoFinanceiro)
                {
                    bool lEhVendaOperacao = lOwner.DestinoOperacao == EnumDestinoOperacao.Interestadual;
                    bool lEhFinaliznado = lOwner.IndicadorFinalizacao == EnumIndicadorFinalizacao.ConsumidorFinal;
                    bool lEhSomenteConsumidorFinal = lDestinatario?.IndicadorInscEstadual == EnumIndicadorInscEstadual.NaoContribuinte;
                    // Example: an interstate NF-e to a final consumer whose recipient is a
                    // non-contributor puts the percentage only into FcpUfDest, leaving the ICMS
                    // FCP fields at zero. Any other NF-e, and every NFC-e, puts it into an ICMS
                    // field instead.
                    bool lEhVendaInterCujoDestEhSomenteConsumidorFinal = 
                        lOwner.Modelo == EnumModeloNF.NFe && lEhVendaOperacao && lEhFinaliznado && lEhSomenteConsumidorFinal;
                    //Se for NFC-e, nunca entrará nessa condição abaixo, pois ela sempre usa o percentual mesmo sendo venda interestadual.
                    if (lOwner.Modelo == EnumModeloNF.NFCe || !lEhVendaInterCujoDestEhSomenteConsumidorFinal)
                    {
                        // Only one field gets the percentage, in this priority: previously
                        // retained ST, then ST rate, then plain ICMS rate. A situation with none
                        // of these gets no FCP.
                        if (SitTribICMS.TemSTRetidoAnteriormente) ICMS.PercentualFcpStRet = lPercentualFcpUf;
                        else if (SitTribICMS.TemAliquotaST)
                            ICMS.PercentualFcpSt = lPercentualFcpUf;
                        else if (SitTribICMS.TemAliquota)
                            ICMS.PercentualFcp = lPercentualFcpUf;
                    }
                    // FcpUfDest is not zeroed at the start of this method, so outside this case it
                    // keeps whatever value it already had.
                    if (lEhVendaInterCujoDestEhSomenteConsumidorFinal)
                    {
                        FcpUfDest = lPercentualFcpUf;
                    }
                }
            }
        }

        /// <summary>
        /// The owner must be a ClsNFeInk or the cast throws. The false argument stops the
        /// constructor from reloading taxes from the product; the tax objects are instead cloned
        /// from this item and bound to the new one. Lotes is passed as the same list object,
        /// without a Clone call.
        /// </summary>
        public override ClsNFeItem Clone(ClsNFeFull pOwner)
        {
            ClsNFeItemInk lRetorno =
                new ClsNFeItemInk((ClsNFeInk)pOwner,
                                 GetId(),
                                 (ClsProduto)GetProduto(),
                                 Descricao,
                                 ValorBrutoUnitario,
                                 GetQtdNF().Clone(),
                                 Desconto,
                                 OrdemSeq,
                                 NCM,
                                 ExTipi,
                                 InfAdic,
                                 NaturezaOperacao == null ? null : NaturezaOperacao.Clone(),
                                 ValorFrete,
                                 ValorSeguro,
                                 ValorOutrasDespesas,
                                 FCI,
                                 CEAN,
                                 CEANTrib,
                                 GetValorTotalBrutoInformado() == null ? null : GetValorTotalBrutoInformado().Clone(),
                                 GetValorTotalLiquidoInformado() == null ? null : GetValorTotalLiquidoInformado().Clone(),
                                 CEST,
                                 false,
                                 ValorBcIcmsUfDest,
                                 FcpUfDest,
                                 AliquotaIcmsUfDest,
                                 AliquotaIcmsInterestadual,
                                 CodigoAnp,
                                 DescricaoAnp,
                                 PercentualGlp,
                                 PercentualGlgnn,
                                 PercentualGlgni,
                                 ValorPartidaGlp,
                                 _hash.Valido,
                                 CodigoBeneficioFiscal,
                                 NumeroPedidoCompra,
                                 NumeroItemPedidoCompra,
                                 Lotes,
                                 IndicadorImportacao,
                                 CodigoUFOrigem,
                                 PercentualOriginarioUF,
                                 PercentualBiodiesel,
                                 ChaveAcessoDFeReferenciado,
                                 NumeroItemDFeReferenciado);
            lRetorno.SetPis(PIS.Clone(lRetorno));
            lRetorno.SetCofins(COFINS.Clone(lRetorno));
            // An ICMS item gets ICMS and, if present, IPI copied; any other item gets its ISSQN
            // copied instead, so IPI is only ever copied together with ICMS.
            if (IsICMS)
            {
                lRetorno.SetIcms(ICMS.Clone(lRetorno));
                if (TemIPI)
                    lRetorno.SetIpi(IPI.Clone(lRetorno));
            }
            else
                lRetorno.SetIssqn(ISSQN.Clone(lRetorno));
            // IbsCbs is cloned without a null check, unlike the constructor's null-conditional
            // call.
            lRetorno.IbsCbs = IbsCbs.Clone(lRetorno);
            return lRetorno;
        }

        /// <summary>
        /// Adds the product id and the number of decimal places of the quantity to the columns
        /// saved for this item type.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> ColunasEspecificas()
        {
            return new List<ClsNFeFrameworkColumnDB>()
            {
                new ClsNFeFrameworkColumnDB("id_produto", NpgsqlDbType.Bigint, "", GetProduto().GetId(), true),
                new ClsNFeFrameworkColumnDB("numero_casas_decimais_unidade", NpgsqlDbType.Integer, "", GetQtdNF().NumeroCasasDecimais, true)
            };
        }

        #endregion MÉTODOS

        #region PROPERTIES

        /// <summary>
        /// Returns the base value unchanged.
        /// </summary>
        public override decimal ValorOperacao { get => base.ValorOperacao; }

        #region IHash

        /// <summary>
        /// The IHash members identify this item's row as table nfe_item, keyed by column
        /// id_nfe_item with the item's id as its value.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "nfe_item";
        }
        string IHash.GetNomeColunaId()
        {
            return "id_nfe_item";
        }
        object IHash.GetValorColunaId()
        {
            return GetId();
        }
        /// <summary>
        /// Returns the record made at the end of the constructor; it is never null once
        /// construction completes.
        /// </summary>
        public ClsHash GetHash() => _hash;

        #endregion IHash

        #endregion PROPERTIES
    }
}
