/*
 * Builds the items of an outgoing NF-e that returns goods to a supplier, filling this partial
 * class's Itens list from a devolution record and the entry notes it points to. For each returned
 * item it looks for the matching line in the supplier's original NF-e XML, prorates that line's
 * values to the returned quantity and copies its ICMS and IPI data. When no XML line is found, it
 * uses the product's cost and the product's own output ICMS instead. Each item also gets PIS and
 * COFINS from the devolution fiscal configuration and a CFOP-based operation nature. XML lookup
 * failures are collected as warnings, but any other failure on an item stops the whole run.
 */
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Log;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NFe.XML.procNFe;
using GarriLor.Produto;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using GarvoTro.NFSe;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.NFSe;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Relatorios.Fiscal.Sintegra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ImpressoraFiscalFramework.Hash;
using GarvoTro;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk
      : ClsNFeFull, Relatorios.Fiscal.Sped.ISpedNotaFiscal, Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal, IOwnerHash
    {

        #region GerarNotaDevolucaoFornecedor

        /// <summary>
        /// Expects IsOperacaoNoEstado to be set already, since it selects both the header and the
        /// per-item CFOP. pNotasEntrada must contain the entry notes that the items reference; an
        /// item whose note or note line is missing there is treated as having no XML.
        /// </summary>
        private void GerarNFeBaseParaDevolucao(ClsDevolucaoFornecedorFull pDevolucaoFornecedor, List<ClsNotaEntradaFull> pNotasEntrada, ClsConfigNFe pConfigNFe, ClsConfigFiscal pConfigFiscal, ClsConfigFiscalItem pConfigFiscalDevolucao)
        {

            // The note-level operation nature uses only the movement type and the in-state or
            // interstate direction. Each item gets a more specific lookup further down. If no
            // configuration matches, NaturezaOperacao keeps its previous value.
            var configCFOP = pConfigFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.Devolucao, IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado);
            if (configCFOP != null) NaturezaOperacao = configCFOP.GetNaturezaOperacao();
            // Collects messages from XML lookups that failed. These do not stop generation and are
            // written to the log after all items are processed.
            var avisosItem = new StringBuilder();
            foreach (var itemDevolucao in pDevolucaoFornecedor.Itens)
            {

                // Any exception inside this block is rethrown with the product and reference note
                // attached (see the catch). The first failing item aborts the loop, so items added
                // before it stay in Itens.
                try
                {
                    var modelProduto = ClsProdutoFull.Get(itemDevolucao.GetProduto().GetId());
                    ClsNotaEntradaFull notaEntrada = null;
                    ClsNotaEntradaItem notaEntradaItem = null;
                    TNFeInfNFeDet itemXmlNota = null;
                    ClsSitTribIcms sitTribIcms = null;
                    if (itemDevolucao.NotaEntradaItem != null)
                    {
                        // Links the devolution item to its entry note and then to the note line by
                        // id. Either Find returns null when the id is absent, which leaves
                        // itemXmlNota null and sends the item to the product-based fallback.
                        notaEntrada = pNotasEntrada.Find(nota => nota.GetId() == itemDevolucao.NotaEntradaItem.NotaEntrada.GetId());
                        if (notaEntrada != null)
                        {
                            notaEntradaItem = notaEntrada.Itens.Find(itemNota => itemNota.GetId() == itemDevolucao.NotaEntradaItem.IdNotaEntradaItem);
                            if (notaEntradaItem != null)
                            {
                                // A failure to locate the line in the supplier XML only becomes a
                                // warning. The item then carries on without XML data, using the
                                // product's cost price and tax.
                                try
                                {
                                    itemXmlNota = FindItemXmlNotaFornecedor(itemDevolucao, notaEntradaItem, notaEntrada);
                                }
                                catch (Exception exception)
                                {
                                    avisosItem.AppendLine(exception.Message);
                                }
                            }
                        }
                    }

                    // All XML-derived amounts default to zero. When no XML line is found, the item
                    // gets only the cost price, and its freight, insurance, other costs and
                    // discount stay zero.
                    decimal valorUnitario = decimal.Zero;
                    decimal valorDesconto = decimal.Zero;
                    decimal qtdeXml = decimal.Zero;
                    decimal valFrete = decimal.Zero;
                    decimal valSeg = decimal.Zero;
                    decimal valOutro = decimal.Zero;
                    decimal valUnitarioCalc;
                    decimal valDescontoCalc = decimal.Zero;
                    decimal valFreteCalc = decimal.Zero;
                    decimal valSegCalc = decimal.Zero;
                    decimal valOutroCalc = decimal.Zero;
                    string chNFe = null;
                    int? nItem = null;
                    if (itemXmlNota != null)
                    {
                        // The access key and line number of the supplier's note go into the new
                        // item as its reference to the original document line.
                        chNFe = notaEntrada.ChaveAcesso;
                        nItem = itemXmlNota.nItem.ToInt();
                        valorUnitario = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.vUnCom, "Valor Unitário de Comercialização");
                        valorDesconto = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.vDesc, "Valor do Desconto");
                        qtdeXml = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.qCom, "Quantidade Comercial");
                        valFrete = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.vFrete, "Valor Total do Frete");
                        valSeg = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.vSeg, "Valor Total do Seguro");
                        valOutro = ConverterToDecimalFromXMLNFe(itemXmlNota.prod.vOutro, "Outras despesas acessórias");
                        //Geração das informações financeiras com base ao XML
                        valUnitarioCalc = valorUnitario / notaEntradaItem.QtdProduto;
                        // The unit price from the XML is divided only by the entry line's
                        // QtdProduto. Discount, freight, insurance and other costs are XML line
                        // totals, so they are also divided by the XML quantity. Example: vFrete
                        // 24, qCom 2, QtdProduto 12 gives 1 per unit, so returning 5 units yields
                        // a freight of 5 below. A zero qCom or QtdProduto throws here and is
                        // reported through the outer catch.
                        valDescontoCalc = valorDesconto / qtdeXml / notaEntradaItem.QtdProduto;
                        valFreteCalc = valFrete / qtdeXml / notaEntradaItem.QtdProduto;
                        valSegCalc = valSeg / qtdeXml / notaEntradaItem.QtdProduto;
                        valOutroCalc = valOutro / qtdeXml / notaEntradaItem.QtdProduto;
                    }
                    else valUnitarioCalc = modelProduto.PrecoCusto;
                    // The new line's sequence number is Itens.Count + 1, so items are numbered in
                    // the order they are added. ExNcm is written as two digits (5 becomes "05"),
                    // or as empty when the product has none. Freight, insurance and other costs
                    // are per-unit values multiplied by the returned quantity.
                    var itemNotaFiscalDevolucao = new ClsNFeItemInk(this, 0, itemDevolucao.GetProduto(), ((IProduto)itemDevolucao.GetProduto()).GetDescricao(), valUnitarioCalc, itemDevolucao.GetQtdDevolvida().Clone(), null, Itens.Count + 1, itemDevolucao.GetProduto().CodNcm, itemDevolucao.GetProduto().ExNcm != null ? itemDevolucao.GetProduto().ExNcm.Value.ToString("00") : "", "", null, valFreteCalc * itemDevolucao.QtdDevolvida, valSegCalc * itemDevolucao.QtdDevolvida, valOutroCalc * itemDevolucao.QtdDevolvida, null, itemDevolucao.GetProduto().CEAN, itemDevolucao.GetProduto().CEANTrib, null, null, itemDevolucao.GetProduto().CEST, false, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, modelProduto.CodigoAnp, modelProduto.DescricaoAnp, modelProduto.PercentualGlp, modelProduto.PercentualGlgnn, modelProduto.PercentualGlgni, modelProduto.ValorPartidaGlp, true, modelProduto.CodigoBeneficioFiscal, null, 0, null, modelProduto.IndicadorImportacao, modelProduto.CodigoUFOrigem, modelProduto.PercentualOriginarioUF, modelProduto.PercentualBiodiesel, chNFe, nItem);
                    // The discount is prorated the same way as freight. It is written only when it
                    // differs from the value the item already holds after construction.
                    var desconto = valDescontoCalc * itemDevolucao.QtdDevolvida;
                    if (itemNotaFiscalDevolucao.DescontoReaisTotal != desconto) itemNotaFiscalDevolucao.DescontoReaisTotal = desconto;
                    // PIS and COFINS never come from the supplier XML. They always take their CST
                    // and rate from the devolution fiscal configuration item.
                    itemNotaFiscalDevolucao.PIS.CodigoST = pConfigFiscalDevolucao.SitTribPis.Codigo;
                    itemNotaFiscalDevolucao.PIS.GetPis().ValorAliquota = pConfigFiscalDevolucao.AliquotaPis;
                    itemNotaFiscalDevolucao.COFINS.CodigoST = pConfigFiscalDevolucao.SitTribCofins.Codigo;
                    itemNotaFiscalDevolucao.COFINS.GetCofins().ValorAliquota = pConfigFiscalDevolucao.AliquotaCofins;
                    // IBS/CBS is set from a clone of the product's output configuration (or the
                    // default), so later changes on the item do not touch the product's data. A
                    // null result is passed through as null.
                    itemNotaFiscalDevolucao.IbsCbs.SetIbsCbs(modelProduto.GetIbsCbsSaidaProdOuPadrao()?.Clone());
                    // Becomes true only when an ICMS group from the XML was turned into item ICMS.
                    // While it stays false, ICMS is filled from the product further down.
                    bool tributacaoXmlNotaDevolucao = false;
                    if (itemXmlNota != null)
                    {
                        ClsNFeItemIcms icmsXml = null;
                        // Only the first ICMS entry in the line's taxes is used. The matching
                        // below is by exact concrete type. The ICMSPart and ICMSST groups have
                        // empty branches and leave icmsXml null, so those items fall back to
                        // product-based ICMS. An unrecognised type is logged and handled the same
                        // way.
                        var impostoXmlNf = itemXmlNota.imposto.Items.FirstOrDefault(it => it.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMS)));
                        if (impostoXmlNf != null)
                        {
                            var icms = ((TNFeInfNFeDetImpostoICMS)impostoXmlNf).Item;
                            // Each branch passes the fields that its ICMS group carries and null
                            // for the rest. CarregarIcmsDevolucaoFornecedor returns both the item
                            // ICMS and the tax situation, using qtdeXml and the returned quantity
                            // for proration.
                            if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS00)))
                            {
                                var icms00 = (TNFeInfNFeDetImpostoICMSICMS00)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms00.CST.GetXmlEnumAttributeValueFromEnum(), icms00.vBC, null, icms00.vICMS, null, (int)icms00.modBC, null, (int)icms00.orig, icms00.pICMS, null, null, null, null, null, null, pConfigFiscalDevolucao, null, null, null, icms00.pFCP, icms00.vFCP);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS10)))
                            {
                                var icms10 = (TNFeInfNFeDetImpostoICMSICMS10)icms;
                                // CST 10 from the supplier is issued on the return as CST "90"
                                // rather than copying the CST from the XML.
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, "90", icms10.vBC, icms10.vBCST, icms10.vICMS, icms10.vICMSST, (int)icms10.modBC, (int)icms10.modBCST, (int)icms10.orig, icms10.pICMS, icms10.pICMSST, icms10.pMVAST, null, icms10.pRedBCST, null, null, pConfigFiscalDevolucao, null, null, icms10.vBCFCP, icms10.pFCP, icms10.vFCP, icms10.vBCFCPST, icms10.pFCPST, icms10.vFCPST);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS20)))
                            {
                                var icms20 = (TNFeInfNFeDetImpostoICMSICMS20)icms;
                                // Groups 20, 30, 40, 70, 90 and SN900 also pass a relieved ICMS
                                // amount prorated from the entry line for the returned quantity.
                                // The other groups pass null for it.
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms20.CST.GetXmlEnumAttributeValueFromEnum(), icms20.vBC, null, icms20.vICMS, null, (int)icms20.modBC, null, (int)icms20.orig, icms20.pICMS, null, null, icms20.pRedBC, null, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), icms20.vBCFCP, icms20.pFCP, icms20.vFCP);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS30)))
                            {
                                var icms30 = (TNFeInfNFeDetImpostoICMSICMS30)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms30.CST.GetXmlEnumAttributeValueFromEnum(), null, icms30.vBCST, null, icms30.vICMSST, null, (int)icms30.modBCST, (int)icms30.orig, null, icms30.pICMSST, icms30.pMVAST, null, icms30.pRedBCST, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), null, null, null, icms30.vBCFCPST, icms30.pFCPST, icms30.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS40)))
                            {
                                var icms40 = (TNFeInfNFeDetImpostoICMSICMS40)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms40.CST.GetXmlEnumAttributeValueFromEnum(), null, null, null, null, null, null, (int)icms40.orig, null, null, null, null, null, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), null, null, null);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS51)))
                            {
                                var icms51 = (TNFeInfNFeDetImpostoICMSICMS51)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms51.CST.GetXmlEnumAttributeValueFromEnum(), icms51.vBC, null, icms51.vICMS, null, (int)icms51.modBC, null, (int)icms51.orig, icms51.pICMS, null, null, icms51.pRedBC, null, null, null, pConfigFiscalDevolucao, icms51.pDif, null, icms51.vBCFCP, icms51.pFCP, icms51.vFCP);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS60)))
                            {
                                var icms60 = (TNFeInfNFeDetImpostoICMSICMS60)icms;
                                // For CST 60 and CSOSN 500, only the ST rate and the base and
                                // value previously retained by ST are carried over. No own ICMS or
                                // ST base is passed.
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms60.CST.GetXmlEnumAttributeValueFromEnum(), null, null, null, null, null, null, (int)icms60.orig, null, icms60.pST, null, null, null, icms60.vBCSTRet, icms60.vICMSSTRet, pConfigFiscalDevolucao, null, null, null, null, null, null, null, null);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS70)))
                            {
                                var icms70 = (TNFeInfNFeDetImpostoICMSICMS70)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms70.CST.GetXmlEnumAttributeValueFromEnum(), icms70.vBC, icms70.vBCST, icms70.vICMS, icms70.vICMSST, (int)icms70.modBC, (int)icms70.modBCST, (int)icms70.orig, icms70.pICMS, icms70.pICMSST, icms70.pMVAST, icms70.pRedBC, icms70.pRedBCST, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), icms70.vBCFCP, icms70.pFCP, icms70.vFCP, icms70.vBCFCPST, icms70.pFCPST, icms70.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMS90)))
                            {
                                var icms90 = (TNFeInfNFeDetImpostoICMSICMS90)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms90.CST.GetXmlEnumAttributeValueFromEnum(), icms90.vBC, icms90.vBCST, icms90.vICMS, icms90.vICMSST, (int)icms90.modBC, (int)icms90.modBCST, (int)icms90.orig, icms90.pICMS, icms90.pICMSST, icms90.pMVAST, icms90.pRedBC, icms90.pRedBCST, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), icms90.vBCFCP, icms90.pFCP, icms90.vFCP, icms90.vBCFCPST, icms90.pFCPST, icms90.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSPart)))
                            {
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN101)))
                            {
                                var icms101 = (TNFeInfNFeDetImpostoICMSICMSSN101)icms;
                                // For CSOSN 101 and 102, only the code and the origin are passed.
                                // All base, rate and value fields are null.
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms101.CSOSN.GetXmlEnumAttributeValueFromEnum(), null, null, null, null, null, null, (int)icms101.orig, null, null, null, null, null, null, null, pConfigFiscalDevolucao, null, null, null, null, null, null, null, null);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN102)))
                            {
                                var icms102 = (TNFeInfNFeDetImpostoICMSICMSSN102)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms102.CSOSN.GetXmlEnumAttributeValueFromEnum(), null, null, null, null, null, null, (int)icms102.orig, null, null, null, null, null, null, null, pConfigFiscalDevolucao, null, null, null, null, null, null, null, null);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN201)))
                            {
                                var icms201 = (TNFeInfNFeDetImpostoICMSICMSSN201)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms201.CSOSN.GetXmlEnumAttributeValueFromEnum(), null, icms201.vBCST, null, icms201.vICMSST, null, (int)icms201.modBCST, (int)icms201.orig, null, icms201.pICMSST, icms201.pMVAST, null, icms201.pRedBCST, null, null, pConfigFiscalDevolucao, null, null, null, null, null, icms201.vBCFCPST, icms201.pFCPST, icms201.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN202)))
                            {
                                var icms202 = (TNFeInfNFeDetImpostoICMSICMSSN202)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms202.CSOSN.GetXmlEnumAttributeValueFromEnum(), null, icms202.vBCST, null, icms202.vICMSST, null, (int)icms202.modBCST, (int)icms202.orig, null, icms202.pICMSST, icms202.pMVAST, null, icms202.pRedBCST, null, null, pConfigFiscalDevolucao, null, null, null, null, null, icms202.vBCFCPST, icms202.pFCPST, icms202.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN500)))
                            {
                                var icms500 = (TNFeInfNFeDetImpostoICMSICMSSN500)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms500.CSOSN.GetXmlEnumAttributeValueFromEnum(), null, null, null, null, null, null, (int)icms500.orig, null, icms500.pST, null, null, null, icms500.vBCSTRet, icms500.vICMSSTRet, pConfigFiscalDevolucao, null, null, null, null, null, null, null, null);

                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSSN900)))
                            {
                                var icms900 = (TNFeInfNFeDetImpostoICMSICMSSN900)icms;
                                CarregarIcmsDevolucaoFornecedor(out icmsXml, out sitTribIcms, itemNotaFiscalDevolucao, itemDevolucao, notaEntradaItem, qtdeXml, icms900.CSOSN.GetXmlEnumAttributeValueFromEnum(), icms900.vBC, icms900.vBCST, icms900.vICMS, icms900.vICMSST, (int)icms900.modBC, (int)icms900.modBCST, (int)icms900.orig, icms900.pICMS, icms900.pICMSST, icms900.pMVAST, icms900.pRedBC, icms900.pRedBCST, null, null, pConfigFiscalDevolucao, null, CalculaICMSDesoneradoParaDevolucao(notaEntradaItem, qtdeXml, itemDevolucao.QtdDevolvida), null, null, null, icms900.vBCFCPST, icms900.pFCPST, icms900.vFCPST);
                            }
                            else if (icms.GetType().Equals(typeof(TNFeInfNFeDetImpostoICMSICMSST)))
                            {
                            }
                            else _logNewNFeInk.AppendLine(string.Format("Tipo do ICMS do item {0} não identificado: {1}", itemNotaFiscalDevolucao.OrdemSeq, icms.GetType().FullName));
                        }
                        // icmsXml stays null when the taxes have no ICMS entry or the group
                        // matched an empty or unknown branch.
                        if (icmsXml != null)
                        {
                            itemNotaFiscalDevolucao.SetIcms(icmsXml);
                            tributacaoXmlNotaDevolucao = true;
                        }
                        // IPI is handled separately from ICMS and does not affect the fallback
                        // flag. Only the first TIpi entry is read, and the non-taxed IPINT group
                        // adds nothing.
                        var impostoXmlNfIpi = itemXmlNota.imposto.Items.FirstOrDefault(it => it.GetType().Equals(typeof(TIpi)));
                        if (impostoXmlNfIpi != null)
                        {
                            var ipi = ((TIpi)impostoXmlNfIpi).Item;
                            if (ipi.GetType().Equals(typeof(TIpiIPINT)))
                            {
                            }
                            else if (ipi.GetType().Equals(typeof(TIpiIPITrib)))
                            {
                                var ipiTrib = (TIpiIPITrib)ipi;
                                decimal valorTotalIpi = ConverterToDecimalFromXMLNFe(ipiTrib.vIPI, "Valor do IPI");
                                // Uses the same proration as freight. Example: vIPI 48, qCom 2,
                                // QtdProduto 12 gives 2 per unit, so 5 returned units give 10.
                                decimal valorUnitarioIpi = valorTotalIpi / qtdeXml / notaEntradaItem.QtdProduto;
                                decimal ipiDevolucao = valorUnitarioIpi * itemDevolucao.QtdDevolvida;
                                // When the prorated IPI is zero or less, the item keeps its
                                // default IPI state.
                                if (ipiDevolucao > 0m)
                                {
                                    itemNotaFiscalDevolucao.TemIPI = true;
                                    itemNotaFiscalDevolucao.InformarValorIpi = true;
                                    itemNotaFiscalDevolucao.ValorIPI = ipiDevolucao;
                                    // The stored rate is not the supplier's IPI rate. It is the
                                    // returned quantity as a percentage of the original quantity:
                                    // QtdNF 5 against qCom 2 times QtdProduto 12 gives 5 * 100 /
                                    // 24, about 20.83.
                                    itemNotaFiscalDevolucao.IPI.GetIpi().ValorAliquota = itemNotaFiscalDevolucao.QtdNF * 100m / (qtdeXml * notaEntradaItem.QtdProduto);
                                    // The CST is always set to "99" when IPI is carried over,
                                    // whatever CST the supplier used.
                                    itemNotaFiscalDevolucao.IPI.GetIpi().CodigoST = "99";
                                }
                            }
                            else _logNewNFeInk.AppendLine(string.Format("Tipo do IPI do item {0} não identificado: {1}", itemNotaFiscalDevolucao.OrdemSeq, ipi.GetType().FullName));
                        }
                    }
                    // Fallback for items without usable XML ICMS: ICMS is built from a clone of
                    // the product's output ICMS, with origin and ad rem value taken from the
                    // product and zeros in the other amounts.
                    if (!tributacaoXmlNotaDevolucao)
                    {
                        // The product's tax situation must belong to the same tax regime as the
                        // company. Otherwise the item is rejected, and the outer catch adds the
                        // product and note details to the message.
                        if (modelProduto.GetIcmsSaidaProdOuPadrao().SitTrib.Regime == ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        {
                            itemNotaFiscalDevolucao.SetIcms(new ClsNFeItemIcms(itemNotaFiscalDevolucao, modelProduto.GetIcmsSaidaProdOuPadrao().Clone()
                                , null, null, null, null
                                , null, modelProduto.OrigemMercadoria
                                , decimal.Zero, decimal.Zero, decimal.Zero
                                , modelProduto.AdRemICMSRet, null, null, null));
                        }
                        else throw new Exception("Tributação do produto inválida para o regime tributário da empresa.\nProduto: " + modelProduto.Codigo + " - " + modelProduto.Descricao);

                        // For interstate returns, the product's interstate ST rate and MVA replace
                        // the item's values. This happens only when the product defines a nonzero
                        // value and the item already has a nonzero one, so an item without ST does
                        // not gain ST here.
                        if (!IsOperacaoNoEstado)
                        {
                            if (modelProduto.GetAliquotaICMSOutroEstado() != decimal.Zero)
                            {
                                if (itemNotaFiscalDevolucao.ICMS.GetIcms().ValorAliquotaST != decimal.Zero)
                                    itemNotaFiscalDevolucao.ICMS.GetIcms().ValorAliquotaST = modelProduto.GetAliquotaICMSOutroEstado();
                            }
                            if (modelProduto.GetValorMVAICMSOutroEstado() != decimal.Zero)
                            {
                                if (itemNotaFiscalDevolucao.ICMS.GetIcms().ValorMVA != decimal.Zero)
                                    itemNotaFiscalDevolucao.ICMS.GetIcms().ValorMVA = modelProduto.GetValorMVAICMSOutroEstado();
                            }
                        }
                    }
                    // The per-item CFOP is searched as a substitution case when any one of three
                    // things holds: the XML situation is ST, the item's resulting situation is ST,
                    // or the item has a positive ST value. The product is also passed to refine
                    // the match.
                    var configCFOPItem = pConfigFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.Devolucao,
                        IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado,
                        (sitTribIcms?.TipoTributacao == TipoTributacaoIcms.SubstituicaoTributaria || itemNotaFiscalDevolucao.SitTribICMS.TipoTributacao == TipoTributacaoIcms.SubstituicaoTributaria) || itemNotaFiscalDevolucao.ICMS.ValorICMSST > 0m
                        , modelProduto);
                    // If no configuration matches, the item keeps the operation nature it got when
                    // it was created.
                    if (configCFOPItem != null) itemNotaFiscalDevolucao.NaturezaOperacao = configCFOPItem.GetNaturezaOperacao();
                    // The item is added only after all the steps above succeed, so a failing item
                    // is never half-added.
                    Itens.Add(itemNotaFiscalDevolucao);
                }
                catch (Exception exception)
                {
                    // Keeps the original exception as the inner exception and adds the product
                    // description. The reference note display is added only when the item is
                    // linked to an entry note line.
                    throw new Exception(string.Format("{0}\nProduto: {1}{2}.", exception.Message, itemDevolucao.DescricaoProduto, itemDevolucao.NotaEntradaItem != null ? "\nNF entrada: " + itemDevolucao.NotaFiscalReferenciadaDisplay : ""), exception);
                }
            }
            // Warnings go to LogNewNFeInk once, after all items, under a heading line and a blank
            // line.
            if (avisosItem.Length > 0)
            {
                LogNewNFeInk.AppendLine("Verifique as informações dos itens com advertências.");
                LogNewNFeInk.AppendLine();
                LogNewNFeInk.AppendLine(avisosItem.ToString());
            }
        }

        #endregion
    }
}
