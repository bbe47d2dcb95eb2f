/*
 * Wraps one fiscal coupon item and works out its ICMS, PIS and COFINS tax data and its CFOP
 * configuration. The constructor loads the item's product or service record by id. When
 * IsProdutoOuServico is true the item is handled as a product: tax codes and rates come from the
 * ClsProduto record, and bases and amounts come from the item itself. Otherwise the PIS and COFINS
 * amounts are zero, their situations are null and the ICMS code is "000". Nothing is cached, so
 * every property read recomputes its value and repeats any lookups behind it.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using GarriLor;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;

namespace JalneRo.ImpressoraFiscal.CupomFiscalUtils
{
    public class ClsCupomFiscalItemUtils
    {
        private readonly ClsECFMovimentacaoCupomFiscalItem _item;
        public ClsECFMovimentacaoCupomFiscalItem Item
        {
            get
            {
                return _item;
            }
        }

        private readonly IProdutoOuServico _produtoOuServico;
        public IProdutoOuServico ProdutoOuServico
        {
            get
            {
                return _produtoOuServico;
            }
        }

        /// <summary>
        /// Preference order: first the item's own CST, prefixed with the text of OrigemMercadoria
        /// (when that renders as "0" and CstIcms is "60", the result is "060"), then the item's
        /// CSOSN, then the code from the product record. A CST with no origin falls through to the
        /// CSOSN check.
        /// </summary>
        public string CSTComOrigem_CSOSN
        {
            get
            {
                if (Item.IsProdutoOuServico)
                {
                    if (!string.IsNullOrWhiteSpace(Item.CstIcms) && Item.OrigemMercadoria.HasValue)
                        return Item.OrigemMercadoria.ToString() + Item.CstIcms;
                    else if (!string.IsNullOrWhiteSpace(Item.CsosnIcms))
                        return Item.CsosnIcms;
                    else
                        return ((ClsProduto)ProdutoOuServico).GetCSTComOrigemProdOuPadrao();
                }
                else
                    return "000";
            }
        }

        public ClsSitTribIcms SitTribIcms
        {
            get
            {
                // The code looked up is always CSTComOrigem_CSOSN, and only the table changes. A
                // CST on the item selects the normal table. A CSOSN on its own selects the simples
                // table.
                if (!string.IsNullOrWhiteSpace(Item.CstIcms) || !string.IsNullOrWhiteSpace(Item.CsosnIcms))
                {
                    if (!string.IsNullOrWhiteSpace(Item.CstIcms))
                        return ClsSitTribIcmsNormal.Get(CSTComOrigem_CSOSN);
                    else
                        return ClsSitTribIcmsSimples.Get(CSTComOrigem_CSOSN);
                }
                else
                {
                    // When the item carries neither code, the company's tax regime picks the
                    // table. Non-products then look up "000" in that table.
                    if (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.IsRegimeNormal)
                        return ClsSitTribIcmsNormal.Get(CSTComOrigem_CSOSN);
                    else
                        return ClsSitTribIcmsSimples.Get(CSTComOrigem_CSOSN);
                }
            }
        }

        public ClsSitTribPis SitTribPis
        {
            get
            {
                // The cast depends on the constructor having loaded a ClsProduto whenever the flag
                // is true.
                if (Item.IsProdutoOuServico)
                    return ((ClsProduto)ProdutoOuServico).GetSitTribPisProdOuPadrao();
                else
                    return null;
            }
        }
        public string CstPis
        {
            get
            {
                // This is null for non-products because SitTribPis is null for them. Each
                // reference to SitTribPis here repeats the product lookup.
                if (SitTribPis != null)
                    return SitTribPis.Codigo;
                else
                    return null;
            }
        }
        public decimal BcPis
        {
            get
            {
                if (Item.IsProdutoOuServico)
                    return Item.GetBcPis();
                else
                    return 0;
            }
        }
        public decimal AliquotaPis
        {
            get
            {
                if (Item.IsProdutoOuServico)
                    return ((ClsProduto)ProdutoOuServico).GetAliquotaPisProdOuPadrao();
                else
                    return 0;
            }
        }
        public decimal ValorPis
        {
            get
            {
                // The rate from the product record is passed into the item's own calculation, so
                // rate and base come from different sources.
                if (Item.IsProdutoOuServico)
                    return Item.GetValorPis(AliquotaPis);
                else
                    return 0;
            }
        }

        public ClsSitTribCofins SitTribCofins
        {
            get
            {
                if (Item.IsProdutoOuServico)
                    return ((ClsProduto)ProdutoOuServico).GetSitTribCofinsProdOuPadrao();
                else
                    return null;
            }
        }
        public string CstCofins
        {
            get
            {
                if (SitTribCofins != null)
                    return SitTribCofins.Codigo;
                else
                    return null;
            }
        }
        public decimal BcCofins
        {
            get
            {
                if (Item.IsProdutoOuServico)
                    return Item.GetBcCofins();
                else
                    return 0;
            }
        }
        public decimal AliquotaCofins
        {
            get
            {
                if (Item.IsProdutoOuServico)
                    return ((ClsProduto)ProdutoOuServico).GetAliquotaCofinsProdOuPadrao();
                else
                    return 0;
            }
        }
        public decimal ValorCofins
        {
            get
            {
                // This mirrors ValorPis: the product's COFINS rate is fed into the item's
                // calculation, and non-products give 0.
                if (Item.IsProdutoOuServico)
                    return Item.GetValorCofins(AliquotaCofins);
                else
                    return 0;
            }
        }

        public ClsConfigFiscalCFOP ConfigCFOP
        {
            get
            {
                // The lookup is always a sale with output within the state. The substitution flag
                // is true only when the item's TipoTributacao is SubstituicaoTributaria.
                // Non-products pass a null product.
                ClsConfigFiscalCFOP configCFOP = ClsConfigFiscal.GetInstancia().FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, EnumTipoOperacaoCFOP.SaidaParaOEstado, Item.TipoTributacao == ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria, Item.IsProdutoOuServico ? (ClsProduto)_produtoOuServico : null);
                return configCFOP;
            }
        }

        public ClsNaturezaOperacao NaturezaOperacao
        {
            get
            {
                // Each read performs a new CFOP lookup before deriving the operation nature.
                return ConfigCFOP.GetNaturezaOperacao();
            }
        }

        /// <summary>
        /// The record is loaded again by the item's id instead of reusing the object the item
        /// returns.
        /// </summary>
        public ClsCupomFiscalItemUtils(ClsECFMovimentacaoCupomFiscalItem pItem)
        {
            _item = pItem;

            if (Item.IsProdutoOuServico)
            {
                _produtoOuServico = ClsProduto.GetById(pItem.GetProdutoOuServico().GetId());
            }
            else
            {
                _produtoOuServico = ClsServico.GetById(pItem.GetProdutoOuServico().GetId(), null);
                // A missing service fails construction, and the message includes the id. That
                // failure propagates to anything that builds these wrappers.
                if (_produtoOuServico == null) throw new Exception("Nenhum serviço encontrado com o identificador informado.\nIdentificador: " + pItem.GetProdutoOuServico().GetId());
            }
        }
    }
}
