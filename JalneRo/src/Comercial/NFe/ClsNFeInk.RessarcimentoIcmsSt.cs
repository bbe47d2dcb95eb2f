/*
 * Builds an ICMS ST reimbursement NF-e on this ClsNFeInk, and loads ICMS data for an item of a
 * return to a supplier from the values in that supplier's XML. GerarNFeRessarcimento sets the
 * nature of operation from the fiscal CFOP setup and marks the note as an adjustment with no
 * payment. It then references each entry note linked to the return, with a SPED C113 record, and
 * adds one item worth the base note's ICMS ST with its ICMS fields set to zero.
 * FindItemXmlNotaFornecedor finds the supplier XML line that matches an entry item.
 * CarregarIcmsDevolucaoFornecedor picks the ICMS class and CST from the company's and the
 * supplier's tax regimes, and scales XML totals to the quantity returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using static FenvoVex.ClsStatica;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Estoque.NotaEntrada;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal, JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal,
        ImpressoraFiscalFramework.Hash.IOwnerHash, ImpressoraFiscalFramework.Hash.IHash
    {
        #region Ressarcimento ICMS ST
        /// <summary>
        /// Fills this note in place. The fields set here (nature of operation, purpose, payments,
        /// references, items, additional info) are changed directly, so a failure partway leaves
        /// earlier changes applied. The product check runs first, so a missing product throws
        /// before anything is touched.
        /// </summary>
        private void GerarNFeRessarcimento(ClsNFeInk pNotaBase, ClsDevolucaoFornecedorFull pDevolucaoFornecedor,
            List<ClsNotaEntradaFull> pNotasEntrada, ClsConfigNFe pConfigNFe, ClsConfigFiscal pConfigFiscal, ClsConfigFiscalItem pConfigFiscalDevolucao)
        {
            // The item's product comes from the return's fiscal config item, not from the returned
            // goods.
            ClsProduto vProduto = pConfigFiscalDevolucao.ProdutoRessarcimentoDevolucaoSt;
            if (vProduto == null)
                throw new Exception("Produto para ressarcimento não configurado.");

            // IsOperacaoNoEstado chooses between the in-state and out-of-state outgoing CFOP for
            // the reimbursement movement type.
            ClsConfigFiscalCFOP vConfigFiscalCFOP = pConfigFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.RessarcimentoIcmsSt,
                IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado :
                EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
            // NaturezaOperacao is only replaced when a CFOP config is found. Otherwise the note
            // keeps whatever nature it already had, and that value still has to pass the two
            // checks below.
            if (vConfigFiscalCFOP != null)
                NaturezaOperacao = vConfigFiscalCFOP.GetNaturezaOperacao();
            if (NaturezaOperacao == null)
                throw new Exception("Natureza de operação para Ressarcimento de ICMS ST não configurada.");
            // A nature without a CFOP is rejected, because the item built below takes its CFOP
            // from this nature.
            if (!NaturezaOperacao.TemCfop)
                throw new Exception("Natureza de operação configurada para Ressarcimento de ICMS ST inválida.");

            //Configura a NFe como Ajuste
            FinalidadeEmissao = EnumFinalidadeEmissao.Ajuste;

            // Replaces any existing payment list with a single SemPagamento entry of zero value
            // described as "Devolução".
            FormasPagamentoNFCe = new List<ClsNFeFormaPagamento>
            {
                new ClsNFeFormaPagamento(0, this, EnumFormaPagamento.SemPagamento,
                        decimal.Zero, null, null, null, null, "Devolução", null, null)
            };

            // A null list skips all references. An empty list adds none and also skips the closing
            // text at the end.
            if (pDevolucaoFornecedor.NotasReferenciadas != null)
            {
                GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado vFornRef;
                foreach (ClsNotaEntrada vNotaRef in pDevolucaoFornecedor.NotasReferenciadas)
                {
                    // Cleared on each pass so no reference carries over. Every branch that does
                    // not throw assigns it, so the C113 step below always has a value.
                    vFornRef = null;
                    switch (vNotaRef.Modelo)
                    {
                        // Electronic models are referenced only by their access key.
                        case EnumModeloNF.NFe:
                        case EnumModeloNF.NFCe:
                            vFornRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                                new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNFe(vNotaRef.ChaveAcesso, false, null));
                            break;

                        // Paper notes are referenced by series, number, issuer UF, issue date and
                        // issuer CPF/CNPJ, with the model taken from the "01" entry.
                        case EnumModeloNF.NF:
                            vFornRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                                new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNF(
                                    vNotaRef.Serie, vNotaRef.Numero, vNotaRef.UfEmitente, vNotaRef.DataEmissao, vNotaRef.CpfCnpjEmitente,
                                    GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.Get("01"), null));
                            break;

                        // The cast throws if the issuer does not implement INFeParticipante. The
                        // flag decides which of the two document slots gets CpfCnpjEmitente (the
                        // other gets null) and is also passed on.
                        case EnumModeloNF.NFProdutor:
                            bool vProdutorCpf = ((INFeParticipante)vNotaRef.Emitente).PessoaFisicaOuJuridica;
                            vFornRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                                new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNFP(
                                    vNotaRef.Serie, vNotaRef.Numero, GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(vNotaRef.Modelo),
                                    vNotaRef.UfEmitente, vNotaRef.DataEmissao, vNotaRef.InscEstadualEmitente, vProdutorCpf ? null : vNotaRef.CpfCnpjEmitente,
                                    vProdutorCpf ? vNotaRef.CpfCnpjEmitente : null, vProdutorCpf, null));
                            break;

                        // These service and utility models cannot be referenced. The message shows
                        // the number, series and model description.
                        case EnumModeloNF.NTContaEnergiaEletrica:
                        case EnumModeloNF.NFServicoComunicacao:
                        case EnumModeloNF.NFServicoTelecomunicacoes:
                            throw new Exception(String.Format("Modelo da nota de entrada referenciada inválido.\nNF Número/Série: {0}/{1}\nModelo: {2}",
                                vNotaRef.Numero.ToString(), vNotaRef.Serie.ToString(), FenvoVex.ClsStatica.ClsEnums.ObterDescricao(vNotaRef.Modelo)));

                        // A note with no model stops the whole generation instead of being
                        // skipped.
                        case EnumModeloNF.NaoInformado:
                            throw new Exception(String.Format("Modelo da nota de entrada referenciada não informado.\nNF Número/Série: {0}/{1}",
                                vNotaRef.Numero.ToString(), vNotaRef.Serie.ToString()));

                        // Any model value not listed above also throws, so the loop never adds a
                        // reference of unknown type.
                        default:
                            throw new Exception(String.Format("Modelo da nota de entrada referenciada não identificado.\nNF Número/Série: {0}/{1}\nModelo: {2}",
                                vNotaRef.Numero.ToString(), vNotaRef.Serie.ToString(), FenvoVex.ClsStatica.ClsEnums.ObterDescricao(vNotaRef.Modelo)));
                    }
                    // Each reference carries a C113 record marked as a third-party entry. It
                    // copies the note's issuer, model, series, number, date and key, and points
                    // back to vFornRef.
                    vFornRef.DocSpedFiscalC113 = new GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113.ClsDocSpedFiscalC113(0,
                        EnumTipoOperacaoNF.Entrada, EnumIndicadorEmitente.Terceiros, vNotaRef.Emitente,
                        GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(vNotaRef.Modelo),
                        vNotaRef.Serie, null, vNotaRef.Numero, vNotaRef.DataEmissao, vNotaRef.ChaveAcesso, vFornRef);


                    // References are added in the order of NotasReferenciadas.
                    DocumentosFiscaisReferenciados.Add(vFornRef);
                }
            }

            // The single item has unit value pNotaBase.ValorICMSST and quantity 1 at the product's
            // decimal places. The NCM EX is written with two digits (5 becomes "05"), and is empty
            // when null.
            ClsNFeItemInk pNFeItem = new ClsNFeItemInk(this, 0, vProduto, vProduto.Descricao, pNotaBase.ValorICMSST,
                new ClsDecimal(decimal.One, vProduto.NumeroCasasDecimais), null, 1, vProduto.CodNcm, (vProduto.ExNcm == null) ? "" : vProduto.ExNcm.Value.ToString("00"), "",
                NaturezaOperacao, decimal.Zero, decimal.Zero, decimal.Zero, null, vProduto.CEAN, vProduto.CEANTrib, null, null, vProduto.CEST, false, 
                decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, "", "", decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, true, null,
                null, 0, null, null, null, null, null, null, null);

            // PIS and COFINS use the product's CST and rate, or the defaults when the product has
            // none.
            pNFeItem.PIS.CodigoST = vProduto.GetSitTribPisProdOuPadrao().Codigo;
            pNFeItem.PIS.GetPis().ValorAliquota = vProduto.GetAliquotaPisProdOuPadrao();
            pNFeItem.COFINS.CodigoST = vProduto.GetSitTribCofinsProdOuPadrao().Codigo;
            pNFeItem.COFINS.GetCofins().ValorAliquota = vProduto.GetAliquotaCofinsProdOuPadrao();
            // The ICMS setup is a Clone of the product's (or default) outgoing ICMS, with the
            // product's origin and zero monetary amounts.
            pNFeItem.SetIcms(new ClsNotaFiscalItemIcms(pNFeItem,
                vProduto.GetIcmsSaidaProdOuPadrao().Clone(), null, null, null, null, null,
                vProduto.OrigemMercadoria, decimal.Zero, decimal.Zero, decimal.Zero, null, null, 
                null, decimal.Zero, decimal.Zero)); 
            // For each field the item's tax situation carries, the value is flagged as informed
            // and forced to zero. This way the reimbursed amount appears only as the item value,
            // not as ICMS or ICMS ST.
            if (pNFeItem.TemValorBCICMS)
            {
                pNFeItem.InformarValorBcIcms = true;
                pNFeItem.ValorBCICMS = decimal.Zero;
            }
            if (pNFeItem.TemValorICMS)
            {
                pNFeItem.InformarValorIcms = true;
                pNFeItem.ValorICMS = decimal.Zero;
            }
            if (pNFeItem.TemValorBCICMSST)
            {
                pNFeItem.InformarValorBcIcmsSt = true;
                pNFeItem.ValorBCSTICMS = decimal.Zero;
            }
            if (pNFeItem.TemValorICMSST)
            {
                pNFeItem.InformarValorIcmsSt = true;
                pNFeItem.ValorSTICMS = decimal.Zero;
            }

            // The item is added only after its taxes are set.
            Itens.Add(pNFeItem);

            // A space is added only when text already exists. The wording is singular for one
            // referenced note and plural for two or more.
            if (pDevolucaoFornecedor.NotasReferenciadas != null && pDevolucaoFornecedor.NotasReferenciadas.Count > 0)
            {
                if (!String.IsNullOrWhiteSpace(InformacoesAdicionais))
                    InformacoesAdicionais += " ";

                if (pDevolucaoFornecedor.NotasReferenciadas.Count == 1)
                    InformacoesAdicionais += "Ressarcimento de ICMS ST referente a nota fiscal referenciada.";
                else
                    InformacoesAdicionais += "Ressarcimento de ICMS ST referente as notas fiscais referenciadas.";
            }
        }

        /// <summary>
        /// Returns the det element of the supplier XML for the entry item, or throws a message
        /// naming the product. The checks run in this order: no linked entry item, then no XML,
        /// then no XML sequence number, then no matching det.
        /// </summary>
        private static GarriLor.NFe.XML.procNFe.TNFeInfNFeDet FindItemXmlNotaFornecedor(ClsDevolucaoFornecedorItem pItemDevolucao, ClsNotaEntradaItem pItemNotaEntrada, ClsNotaEntradaFull pNotaEntrada)
        {
            if (pItemDevolucao.NotaEntradaItem != null)
            {
                // The lookup needs both the item's XML sequence number and the supplier XML. If
                // either is missing, control goes to the else branch.
                if (pItemNotaEntrada.OrdemSeqXml.HasValue && pNotaEntrada.GetTNFeProc() != null)
                {
                    // FirstOrDefault returns the first det whose nItem equals OrdemSeqXml; for
                    // example, OrdemSeqXml 3 matches nItem "3". A non-numeric nItem makes
                    // Convert.ToInt32 throw before any match.
                    GarriLor.NFe.XML.procNFe.TNFeInfNFeDet vDet = null;
                    // nItem is text in the XML and is converted to int for the comparison.
                    vDet = pNotaEntrada.GetTNFeProc().NFe.infNFe.det.FirstOrDefault(it => Convert.ToInt32(it.nItem)
                        == pItemNotaEntrada.OrdemSeqXml);
                    if (vDet == null)
                        throw new Exception(String.Format("Item não encontrado no XML do fornecedor.\nProduto {0}", pItemDevolucao.DescricaoProduto));
                    return vDet;
                }
                else
                {
                    // Tells the user whether the XML itself is missing or whether the entry item
                    // just has no XML sequence number.
                    if (pNotaEntrada.GetTNFeProc() == null)
                    {
                        throw new Exception(String.Format("Nota fiscal de entrada não possui o XML do fornecedor.\nProduto {0}", pItemDevolucao.DescricaoProduto));
                    }
                    else
                    {
                        throw new Exception(String.Format("Item vinculado da nota de entrada não está relacionado com o XML do fornecedor.\nProduto {0}", pItemDevolucao.DescricaoProduto));
                    }
                }
            }
            else
            {
                // Reached when the return item has no linked entry item, whatever the other
                // arguments are.
                throw new Exception(String.Format("Nota fiscal de entrada não foi vinculada.\nProduto {0}", pItemDevolucao.DescricaoProduto));
            }
        }

        /// <summary>
        /// The String parameters are raw XML text. Null or blank ones are skipped, so the matching
        /// field keeps the zero or default set at construction. Both out parameters are assigned on
        /// every path that does not throw.
        /// </summary>
        private void CarregarIcmsDevolucaoFornecedor(out ClsNFeItemIcms pIcms, out GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms pSitTribIcmsFornecedor,
            ClsNFeItemInk pItemNFe, ClsDevolucaoFornecedorItem pItemDevolucao, ClsNotaEntradaItem pItemNotaEntrada, decimal pQCom, String pPCST,
            String pVBC, String pVBCST, String pVICMS, String pVICMSST, int? pModBC, int? pModBCST, int? pOrig, String pPICMS, String pPICMSST,
            String pPMVAST, String pPRedBC, String pPRedBCST, String pVBCSTRet, String pVICMSSTRet, ClsConfigFiscalItem pConfigFiscalDevolucao,
            String pPercDiferimento, String pVICMSDeson, String pVBCFCP, String pPFCP, String pValorFcp, String pVBCFCPST = null, String pPFCPST = null, String pVFCPST = null)
        {
            // Argument checks run before the out parameters are assigned.
            if (pItemDevolucao == null)
                throw new ArgumentNullException("pItemDevolucao");
            if (pItemNotaEntrada == null)
                throw new ArgumentNullException("pItemNotaEntrada");
            if (pPCST == null)
                throw new ArgumentNullException("ppCST");
            // Only zero is rejected; a negative pQCom passes and flips the sign of every prorated
            // value.
            if (pQCom == decimal.Zero)
                throw new ArgumentException("Quantidade comercial deve ser maior que zero", "pqCom");

            // The company's own regime picks the ICMS class. Only NORMAL carries the product's
            // AdRemICMSRet; SIMPLES gets zero.
            switch (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
            {
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                    pIcms = new ClsNFeItemIcms(pItemNFe, new GarriLor.Tributacao.ClsIcmsNormal(), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2),
                        GarriLor.Tributacao.ClsIcmsOrigem.GetDefault(), decimal.Zero, decimal.Zero, decimal.Zero, ((ClsProduto)pItemNFe.GetProduto()).AdRemICMSRet, null, null, null); break;

                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                    pIcms = new ClsNFeItemIcms(pItemNFe, new GarriLor.Tributacao.ClsIcmsSimples(), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2), new ClsDecimal(decimal.Zero, 2),
                        GarriLor.Tributacao.ClsIcmsOrigem.GetDefault(), decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, null, null, null); break;

                default:
                    throw new Exception("Tipo de regime tributário não identificado.");
            }

            // The supplier's regime, read from its XML, decides which CST table reads pPCST. The
            // result is returned as pSitTribIcmsFornecedor.
            switch (pItemNotaEntrada.GetOwner().GetRegimeFornecedorByXml())
            {
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                    pSitTribIcmsFornecedor = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.Get(pPCST);
                    break;
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                    pSitTribIcmsFornecedor = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get(pPCST);
                    break;
                default:
                    throw new Exception("Regime tributário do fornecedor não identificado.");
            }

            //Verifica se a empresa emitente não é do Regime Normal
            if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario != GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
            {
                // A company that is not on the normal regime always uses situation "900", whatever
                // the supplier CST is.
                pIcms.SetSitTrib(GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get("900"));
            }
            else
            {
                // A normal-regime company gets "90" when the supplier is on Simples, and otherwise
                // reuses the supplier's CST as is.
                if (pItemNotaEntrada.GetOwner().GetRegimeFornecedorByXml() == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES)
                {
                    pIcms.SetSitTrib(GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.Get("90"));
                }
                else
                {
                    pIcms.SetSitTrib(GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.Get(pPCST));
                }
            }

            if (!String.IsNullOrWhiteSpace(pVBC))
            {
                decimal vVBC = ConverterToDecimalFromXMLNFe(pVBC, "Valor da BC do ICMS");
                // XML totals are divided by pQCom and by QtdProduto to get a per-unit value, then
                // multiplied by the quantity returned. Example: vBC 100, qCom 10, QtdProduto 2
                // gives 5 per unit, so returning 4 gives 20. A QtdProduto of zero throws
                // DivideByZeroException.
                decimal vVBCUnit = (vVBC / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.InformarValorBC = true;
                pIcms.ValorBC = vVBCUnit * pItemDevolucao.QtdDevolvida;
            }
            if (!String.IsNullOrWhiteSpace(pVICMS))
            {
                decimal vVICMS = ConverterToDecimalFromXMLNFe(pVICMS, "Valor do ICMS");
                decimal vVICMSUnit = (vVICMS / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.InformarValorIcms = true;
                pIcms.ValorICMS = vVICMSUnit * pItemDevolucao.QtdDevolvida;
            }
            if (!String.IsNullOrWhiteSpace(pVBCST))
            {
                decimal vVBCST = ConverterToDecimalFromXMLNFe(pVBCST, "Valor da BC do ICMS ST");
                decimal vVBCSTUnit = (vVBCST / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.InformarValorBcSt = true;
                pIcms.ValorBCST = vVBCSTUnit * pItemDevolucao.QtdDevolvida;
            }
            if (!String.IsNullOrWhiteSpace(pVICMSST))
            {
                decimal vVICMSST = ConverterToDecimalFromXMLNFe(pVICMSST, "Valor do ICMS ST");
                decimal vVICMSSTUnit = (vVICMSST / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.InformarValorIcmsSt = true;
                pIcms.ValorICMSST = vVICMSSTUnit * pItemDevolucao.QtdDevolvida;
            }
            if (!String.IsNullOrWhiteSpace(pVBCSTRet))
            {
                decimal vVBCSTRet = ConverterToDecimalFromXMLNFe(pVBCSTRet, "Valor da BC do ICMS ST retido");
                decimal vVBCSTRetUnit = (vVBCSTRet / pQCom) / pItemNotaEntrada.QtdProduto;

                // Retained ST base and value are stored per unit and are not multiplied by the
                // quantity returned.
                pIcms.GetIcms().BcIcmsSTRetidoAnteriormente = vVBCSTRetUnit;
            }
            if (!String.IsNullOrWhiteSpace(pVICMSSTRet))
            {
                decimal vVICMSSTRet = ConverterToDecimalFromXMLNFe(pVICMSSTRet, "Valor do ICMS ST retido");
                decimal vVICMSSTRetUnit = (vVICMSSTRet / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.GetIcms().IcmsSTRetidoAnteriormente = vVICMSSTRetUnit;
            }

            // Unlike the other fields, this checks only for null, so an empty or blank string
            // still reaches the converter.
            if (pPercDiferimento != null)
                pIcms.GetIcms().PercentualDiferimento = ConverterToDecimalFromXMLNFe(pPercDiferimento, "Percentual de diferimento");
            
            // Numeric XML codes are mapped through the Get lookups of each type.
            if (pModBC != null)
                pIcms.GetIcms().ModalidadeBC = GarriLor.Tributacao.ClsIcmsNormalModalidadeBC.Get(pModBC.Value);

            if (pModBCST != null)
                pIcms.GetIcms().ModalidadeBCST = GarriLor.Tributacao.ClsIcmsModalidadeBCST.Get(pModBCST.Value);

            if (pOrig != null)
                pIcms.OrigemMercadoria = GarriLor.Tributacao.ClsIcmsOrigem.Get(pOrig.Value);

            // Rates, percentages and MVA are copied as read, with no proration.
            if (!String.IsNullOrWhiteSpace(pPICMS))
                pIcms.GetIcms().ValorAliquota = ConverterToDecimalFromXMLNFe(pPICMS, "Alíquota de ICMS");
            
            if (!String.IsNullOrWhiteSpace(pPRedBC))
                pIcms.GetIcms().PercentualReducaoBC = ConverterToDecimalFromXMLNFe(pPRedBC, "Percentual da Redução de BC");
            
            if (!String.IsNullOrWhiteSpace(pPICMSST))
                pIcms.GetIcms().ValorAliquotaST = ConverterToDecimalFromXMLNFe(pPICMSST, "Alíquota de ICMS ST");
            
            if (!String.IsNullOrWhiteSpace(pPMVAST))
                pIcms.GetIcms().ValorMVA = ConverterToDecimalFromXMLNFe(pPMVAST, "MVA do ICMS ST");
            
            if (!String.IsNullOrWhiteSpace(pPRedBCST))
                pIcms.GetIcms().PercentualReducaoBCST = ConverterToDecimalFromXMLNFe(pPRedBCST, "Percentual da Redução de BC do ICMS ST");
            
            // The exempted ICMS value is copied as the XML total, without per-unit scaling.
            if (!String.IsNullOrWhiteSpace(pVICMSDeson))
                pIcms.ValorICMSDesonerado = ConverterToDecimalFromXMLNFe(pVICMSDeson, "Valor do ICMS desonerado");

            if (!String.IsNullOrWhiteSpace(pPFCPST))
                pIcms.PercentualFcpSt = ConverterToDecimalFromXMLNFe(pPFCPST, "Percentual do ICMS FCP ST");

            if (!String.IsNullOrWhiteSpace(pVFCPST))
            {
                // The FCP ST value is prorated in the same way as the other amounts.
                decimal vVFCPST = ConverterToDecimalFromXMLNFe(pVFCPST, "Valor do ICMS FCP ST");
                decimal vVFCPSTUnit = (vVFCPST / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.ValorFcpSt = vVFCPSTUnit * pItemDevolucao.QtdDevolvida;
            }

            // The FCP ST base fills the ST base only when the XML has no vBCST, so it never
            // replaces a base set from pVBCST. The same proration is applied.
            if (!String.IsNullOrWhiteSpace(pVBCFCPST) && String.IsNullOrWhiteSpace(pVBCST))
            {
                decimal vVBCFCPST = ConverterToDecimalFromXMLNFe(pVBCFCPST, "Valor da BC do ICMS FCP ST");
                decimal vVBCFCPSTUnit = (vVBCFCPST / pQCom) / pItemNotaEntrada.QtdProduto;

                pIcms.InformarValorBcSt = true;
                pIcms.ValorBCST = vVBCFCPSTUnit * pItemDevolucao.QtdDevolvida;
            }
        }
        #endregion
    }
}
