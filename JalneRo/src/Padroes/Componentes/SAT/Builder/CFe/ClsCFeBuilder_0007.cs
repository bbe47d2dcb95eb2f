/*
 * Builds the XML input that a SAT device receives for a CF-e sale in layout 0.07. It fills the
 * generated envCFe* classes from the builder's state: emitter, recipient, delivery address, items,
 * payments, and global discount and surcharge. It then serializes them and trims the text. The
 * Homologacao flag replaces identification and emitter data with fixed test values taken from
 * ClsSat. Complementary mode zeroes quantities, prices and discounts, sends each item's vOutro
 * from CalculaValorvOutros, pays the total with one code-99 payment, and writes the origin CF-e
 * access key into infCpl. Any exception is rethrown wrapped in ExcSAT.
 */
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.XML.CfeRecepcao_0007;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe.XML;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Builder.CFe
{
    /// <summary>
    /// Classe responsável por gerar o xml para CF-e-SAT.
    /// <para>Layout: 0.07-2017</para>
    /// </summary>
    class ClsCFeBuilder_0007 : ClsCFeBuilder
    {
        /// <summary>
        /// Layout version written into versaoDadosEnt of the generated CF-e.
        /// </summary>
        private const string VERSAO_LAYOUT = "0.07";

        /// <summary>
        /// Returns the finished XML string. When iSComplementar is true, cfeOrigem is required: its
        /// ChaveAcesso is read without a null check further down, so a null origin ends in an
        /// exception wrapped as ExcSAT. Items are matched to the origin by product code.
        /// </summary>
        public override string MontarXml(bool iSComplementar, ClsCFeSat cfeOrigem = null)
        {
            try
            {
                // Emitente is only required outside homologation, because homologation takes the
                // emitter CNPJ and IE from ClsSat instead.
                if (!Homologacao && Emitente == null)
                    throw new ArgumentNullException("Emitente não carregado.");

                envCFeCFeInfCFeIde ide;
                // Production identification uses the configured software-house CNPJ with its mask
                // removed, plus this register's caixa number and AC signature.
                if (!Homologacao)
                {
                    ide = new envCFeCFeInfCFeIde
                        {
                            CNPJ = ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse),
                            numeroCaixa = this.NumeroCaixa,
                            signAC = this.SignAC
                        };
                }
                else
                {
                    // Homologation identification uses the test CNPJ from ClsSat, caixa "001" and
                    // a fixed signAC text, so no production data is needed.
                    ide = new envCFeCFeInfCFeIde
                        {
                            CNPJ = ClsSat.GetInstancia().CNPJSoftwareHouseHomologacao,
                            numeroCaixa = "001",
                            signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT"
                        };
                }
                
                // indRatISSQN is always "N", whatever the mode.
                envCFeCFeInfCFeEmit emit = new envCFeCFeInfCFeEmit { indRatISSQN = "N" };
                if (Homologacao)
                {
                    emit.CNPJ = ClsSat.GetInstancia().CNPJEmitenteHomologacao;
                    emit.IE = ClsSat.GetInstancia().IEEmitenteHomologacao;
                }
                else
                {
                    emit.CNPJ = ClsStatica.RemoverMascaraCpfCnpj(this.Emitente.Cnpj);
                    // Only the digits of the state registration are kept, so masked input such as
                    // dots and dashes is stripped.
                    emit.IE = ClsStatica.ExtrairNumeros(this.Emitente.InscricaoEstadual);
                }

                // dest is always created, even when empty, and is filled only for a normal sale
                // that has a Destinatario. A blank document or name becomes null, so that element
                // is left out when serialized.
                envCFeCFeInfCFeDest dest = new envCFeCFeInfCFeDest();
                if (this.Destinatario != null && !iSComplementar)
                {
                    dest.Item = string.IsNullOrWhiteSpace(this.Destinatario.CpfCnpj) ? null : this.Destinatario.CpfCnpj;
                    // ItemElementName picks whether the document is written under a CPF or a CNPJ
                    // tag, following PessoaFisica.
                    dest.ItemElementName = (Destinatario.PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ);
                    dest.xNome = string.IsNullOrWhiteSpace(this.Destinatario.Nome) ? null : this.Destinatario.Nome.RemoverAcentos();
                }

                envCFeCFeInfCFeEntrega entrega = null;
                // entrega stays null, and is then left out of the XML, unless a delivery address
                // exists and the sale is not complementary.
                if (this.EnderecoEntrega != null && !iSComplementar)
                {
                    // Street, number and district are validated before anything is built; a blank
                    // one aborts the whole build with a message naming the field.
                    if (this.EnderecoEntrega.Logradouro.IsNullOrWhiteSpace())
                        throw new Exception("Logradouro do endereço do destinatário inválido");
                    if (this.EnderecoEntrega.Numero.IsNullOrWhiteSpace())
                        throw new Exception("Número do endereço do destinatário inválido");
                    if (this.EnderecoEntrega.Bairro.IsNullOrWhiteSpace())
                        throw new Exception("Bairro do endereço do destinatário inválido");

                    entrega = new envCFeCFeInfCFeEntrega();
                    entrega.xLgr = this.EnderecoEntrega.Logradouro;
                    entrega.nro = this.EnderecoEntrega.Numero;
                    entrega.xBairro = this.EnderecoEntrega.Bairro;
                    entrega.xMun = this.EnderecoEntrega.Cidade.DescricaoCidade;
                    entrega.UF = this.EnderecoEntrega.SiglaEstado;
                    // The complement is optional and is set only when it has text.
                    if (this.EnderecoEntrega.Complemento.NotIsNullOrWhiteSpace())
                        entrega.xCpl = this.EnderecoEntrega.Complemento;
                }

                // Items are converted lazily inside Select, and the conversion runs at ToList. An
                // exception thrown for any single item, such as an unsupported ICMS code,
                // therefore aborts the whole XML.
                List<envCFeCFeInfCFeDet> lstDet = this.Itens.Select(itemVendido =>
                {
                    // Decimals go through FormatarDecimalCFe with the layout's precision: 4 places
                    // for quantity, 3 for unit price and 2 for discount and surcharge. In
                    // complementary mode these are formatted zeros, and vOutro comes from the
                    // matching origin item. vItem12741 is net total times tax percentage over 100;
                    // for example, 50.00 at 30 gives 15.00. It is omitted when the percentage is
                    // not positive or the sale is complementary.
                    envCFeCFeInfCFeDet det = new envCFeCFeInfCFeDet
                    {
                        nItem = itemVendido.NumeroItemSat.ToString(),
                        prod = new envCFeCFeInfCFeDetProd
                        {
                            cProd = itemVendido.Produto.Codigo,
                            cEAN = !string.IsNullOrWhiteSpace(itemVendido.Produto.CEAN) ? itemVendido.Produto.CEAN : null,
                            xProd = this.SubStringInfoCFe(itemVendido.Produto.Descricao.RemoverAcentos(),  120),
                            NCM = !string.IsNullOrWhiteSpace(itemVendido.CodNcm) ? itemVendido.CodNcm : null,
                            CFOP = itemVendido.CFOP.ToString(),
                            uCom = this.SubStringInfoCFe(itemVendido.Unidade, 6),
                            qCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.Quantidade, 4) : FormatarDecimalCFe(0, 4),
                            vUnCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.PrecoBrutoUnitario, 3) : FormatarDecimalCFe(0, 3),
                            indRegra = itemVendido.Produto.IAT == ImpressoraFiscal.EnumIAT.Arredondamento ? "A" : "T",
                            vDesc = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorDesconto, 2) : FormatarDecimalCFe(0, 2),
                            vOutro = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorAcrescimo, 2) : CalculaValorvOutros(cfeOrigem?.Itens.Find(it => it.Codigo == itemVendido.Produto.Codigo), itemVendido)
                        },
                        imposto = new envCFeCFeInfCFeDetImposto
                        {
                            vItem12741 = iSComplementar ? null : (itemVendido.Produto.ValorTotalTributos > 0) ? FormatarDecimalCFe(itemVendido.ValorLiquidoTotal * itemVendido.Produto.ValorTotalTributos / 100, 2) : null,
                            Item = new envCFeCFeInfCFeDetImpostoICMS(),
                            PIS = new envCFeCFeInfCFeDetImpostoPIS(),
                            COFINS = new envCFeCFeInfCFeDetImpostoCOFINS()
                        }
                    };

                    // The ICMS group is chosen by the product's code; each branch sets the inner
                    // Item of the ICMS object created above.
                    switch (itemVendido.Produto.ICMS.SitTrib.Codigo)
                    {
                        // Codes 00, 20 and 90 use the ICMS00 group, which carries the effective
                        // ICMS rate with 2 decimals.
                        case "00":
                        case "20":
                        case "90":
                            ((envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item).Item = new envCFeCFeInfCFeDetImpostoICMSICMS00
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;
                        // Codes 40, 41 and 60 use the ICMS40 group, which has origin and CST but
                        // no rate.
                        case "40":
                        case "41":
                        case "60":
                            ((envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item).Item = new envCFeCFeInfCFeDetImpostoICMSICMS40
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;
                        // Code 61 is sent inside an ICMS00 group with CST "90" from
                        // ClsSitTribIcms. The real code "61" is kept in an obsFiscoDet entry under
                        // the field name "CST".
                        case "61":
                            var icms00 = new envCFeCFeInfCFeDetImpostoICMSICMS00
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = ClsSitTribIcms.GetByCstCsosn("90").Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            ((envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item).Item = icms00;
                            det.prod.obsFiscoDet = new[] 
                            { 
                                new envCFeCFeInfCFeDetProdObsFiscoDet()
                                {
                                    xCampoDet = "CST",
                                    xTextoDet = itemVendido.Produto.ICMS.SitTrib.Codigo
                                }
                            };
                            break;
                        // Simples Nacional CSOSNs 102, 300, 400 and 500 use the SN102 group with
                        // no rate.
                        case "102":
                        case "300":
                        case "400":
                        case "500":
                            ((envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item).Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN102
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;
                        // CSOSN 900 uses the SN900 group, which also carries the effective rate.
                        case "900":
                            ((envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item).Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN900
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;
                        // Any other code, including null, stops the build; the message quotes the
                        // offending code.
                        default:
                            throw new Exception("CST ICMS \"" + itemVendido.Produto.ICMS.SitTrib.Codigo + "\" inválido para o CF-e-SAT.");
                    }

                    // PIS and COFINS groups are derived from the product only for a normal sale; a
                    // complementary sale gets fixed zero groups instead.
                    if (!iSComplementar)
                    {
                        // The null-conditional sends a product without a PIS situation to the
                        // default branch, which writes CST 04.
                        switch (itemVendido.Produto.SitTribPis?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                // The base comes from GetValorBCPis on the item's net total with
                                // the other arguments zero. pPIS is the percentage divided by 100;
                                // for example, 1.65 becomes 0.0165 with 4 decimals.
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    vBC = FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pPIS = FormatarDecimalCFe(itemVendido.Produto.AliquotaPis / 100, 4)
                                };
                                break;
                            case "03":
                                // For CST 03, the value is base times rate over 100, and the
                                // per-unit amount is that value divided by quantity. For example,
                                // base 100.00 at 1.65 gives 1.65, and with quantity 3 the per-unit
                                // amount is 0.5500. A zero quantity throws DivideByZeroException
                                // here.
                                decimal vPis = (ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaPis / 100);

                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISQtde
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vPis / itemVendido.Quantidade, 4),
                                    vPIS = FormatarDecimalCFe(vPis, 2)
                                };
                                break;
                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                // The non-taxed CSTs 04, 06, 07, 08 and 09 send only the CST.
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;
                            // CST 49 uses the Simples Nacional group, which holds just the CST.
                            case "49":
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISSN
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;
                            case "99":
                                // CST 99 sends base and rate through the ItemsElementName/Items
                                // choice pair, whose two arrays must stay aligned. vPIS is omitted
                                // when the computed value is zero.
                                var vPisOut = ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaPis / 100;

                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISOutr
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    ItemsElementName = new[] { ItemsChoiceType.vBC, ItemsChoiceType.pPIS },
                                    Items = new[]
                                    {
                                        FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                        FormatarDecimalCFe(itemVendido.Produto.AliquotaPis / 100, 4)
                                    },
                                    vPIS = (vPisOut > 0) ? FormatarDecimalCFe(vPisOut, 2) : null
                                };
                                break;
                            default:
                                // An unknown or missing PIS code falls back to the non-taxed group
                                // with CST 04 and no error.
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = "04"
                                };
                                break;
                        }

                        // COFINS follows the same code mapping as PIS, using the COFINS base
                        // helper and rate. For example, base 100.00 at 7.6 gives pCOFINS 0.0760
                        // and, under CST 03, vCOFINS 7.60.
                        switch (itemVendido.Produto.SitTribCofins?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    vBC = FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pCOFINS = FormatarDecimalCFe(itemVendido.Produto.AliquotaCofins / 100, 4)
                                };
                                break;
                            case "03":
                                decimal vCofins = (ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaCofins / 100);

                                // As with PIS, a zero quantity makes vAliqProd divide by zero.
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vCofins / itemVendido.Quantidade, 4),
                                    vCOFINS = FormatarDecimalCFe(vCofins, 2)
                                };
                                break;
                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;
                            case "49":
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSSN
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;
                            case "99":
                                var vCofinsOut = ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaCofins / 100;

                                // The choice types are ItemsChoiceType2 here, not the PIS enum,
                                // and the order vBC then pCOFINS must match the Items array.
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    ItemsElementName = new[] { ItemsChoiceType2.vBC, ItemsChoiceType2.pCOFINS },
                                    Items = new[]
                                    {
                                        FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                        FormatarDecimalCFe(itemVendido.Produto.AliquotaCofins / 100, 4)
                                    },
                                    vCOFINS = (vCofinsOut > 0) ? FormatarDecimalCFe(vCofinsOut, 2) : null
                                };
                                break;
                            default:
                                // An unknown or missing COFINS code falls back to CST 04.
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
                                {
                                    CST = "04"
                                };
                                break;
                        }
                    }
                    else
                    {
                        // A complementary sale reports PIS and COFINS as CST 01 with a zero base
                        // and a zero rate.
                        det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq { CST = "01", vBC = FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(0, 0, 0, 0, 0), 2), pPIS = FormatarDecimalCFe(0, 4) };
                        det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq { CST = "01", vBC = FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(0, 0, 0, 0, 0), 2), pCOFINS = FormatarDecimalCFe(0, 4) };
                    }

                    return det;
                }).ToList();
                
                List<envCFeCFeInfCFePgtoMP> lstMP = null;
                // A normal sale sends one MP entry per payment. Pix is sent with the Outros code,
                // and codes are padded to two digits.
                if(!iSComplementar)
                {
                    lstMP = (from meioPagamento in this.MeiosPagamento
                            select new envCFeCFeInfCFePgtoMP
                            {
                                cMP = ((int)((meioPagamento.MeioPagamento == EnumCFeMeioPagamento.Pix) ? EnumCFeMeioPagamento.Outros : meioPagamento.MeioPagamento)).ToString("00"),
                                vMP = meioPagamento.Valor.ToString("N2").Replace(".", "").Replace(",", "."),
                                cAdmC = (meioPagamento.CodCredenciadoraCreditoDebito != null) ? meioPagamento.CodCredenciadoraCreditoDebito.Value.ToString("000") : null
                            }).ToList();
                }
                else
                {
                    // The complementary payment equals the sum of every item's vOutro. The strings
                    // are parsed back by swapping "." for ",", which depends on the same
                    // comma-decimal culture, and the sum is rounded to 2 places. It is sent as a
                    // single code-99 payment with no acquirer.
                    var vOutrosTotal = decimal.Round(lstDet.Sum(it=> Convert.ToDecimal(it.prod.vOutro.Replace(".",","))),2);
                    lstMP = new List<envCFeCFeInfCFePgtoMP>();
                    lstMP.Add(new envCFeCFeInfCFePgtoMP(){ cMP = "99", vMP = vOutrosTotal.ToString("N2").Replace(".", "").Replace(",", "."), cAdmC = null});
                }
                   

                // The total is recomputed from unrounded per-item values and rounded half-to-even,
                // so 0.125 becomes 0.12. It can therefore differ by cents from the sum of the item
                // vItem12741 values.
                decimal vCFeLei12741 = decimal.Round(this.Itens.Sum(it => it.ValorLiquidoTotal * it.Produto.ValorTotalTributos / 100), 2, MidpointRounding.ToEven);
                // Discount and surcharge are netted into one magnitude. Discount 10 with surcharge
                // 4 gives 6 as vDescSubtot; surcharge 10 with discount 4 gives 6 as vAcresSubtot;
                // equal values give 0, and then no DescAcrEntr is sent.
                decimal vDesc = Math.Abs(this.DescontoGlobal - this.AcrescimoGlobal);

                // A complementary sale sends an empty total element.
                envCFeCFeInfCFeTotal total = (iSComplementar)
                    ? new envCFeCFeInfCFeTotal()
                    : new envCFeCFeInfCFeTotal
                    {
                        DescAcrEntr = (vDesc > 0) ?
                            new envCFeCFeInfCFeTotalDescAcrEntr
                            {
                                ItemElementName = AcrescimoGlobal > DescontoGlobal ? ItemChoiceType1.vAcresSubtot : ItemChoiceType1.vDescSubtot,
                                Item = vDesc.ToString("0.00").Replace(".", "").Replace(",", ".")
                            } : null,
                        vCFeLei12741 = vCFeLei12741.ToString("0.00")
                            .Replace(".", "").Replace(",", ".")
                    };

                // infCpl holds the origin access key for a complementary sale and a single space
                // otherwise.
                envCFeCFeInfCFeInfAdic infAdic_compl = (iSComplementar)
                    ? new envCFeCFeInfCFeInfAdic() { infCpl = cfeOrigem.ChaveAcesso }
                    : new envCFeCFeInfCFeInfAdic() { infCpl = " " };

                // The generated tree is assembled here; entrega may be null, while dest and pgto
                // are always present.
                envCFeCFe cfe = new envCFeCFe
                    {
                        infCFe = new envCFeCFeInfCFe
                        {
                            versaoDadosEnt = VERSAO_LAYOUT,
                            ide = ide,
                            emit = emit,
                            dest = dest,
                            entrega = entrega,
                            det = lstDet.ToArray(),
                            total = total,
                            pgto = new envCFeCFeInfCFePgto { MP = lstMP.ToArray() },
                            infAdic = infAdic_compl
                        }
                    };

                // After serialization, every occurrence of the text envCFeCFe becomes CFe. Line
                // breaks, that exact UTF-16 declaration and the two XML Schema namespace
                // attributes are also removed, leaving a single-line document.
                string xml = ClsSerializar.SerializeObject(cfe)
                    .Replace("envCFeCFe", "CFe")
                    .Replace("\r\n", "")
                    .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                    .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                    .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                // When sale logging is enabled, the XML is written to a file named with the
                // current time down to the second. Two builds within the same second overwrite
                // each other.
                if (Padroes.ClsConfig.HabilitarLogVenda)
                    System.IO.File.WriteAllText(Padroes.ClsConfig.LocalArquivosLog + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml", xml);

                return xml;
            }
            catch (Exception e)
            {
                // Validation, mapping and I/O errors alike are wrapped as ExcSAT, keeping the
                // original message and the inner exception.
                throw new ExcSAT(e.Message, e);
            }
        } //end method
    } //end class
}
