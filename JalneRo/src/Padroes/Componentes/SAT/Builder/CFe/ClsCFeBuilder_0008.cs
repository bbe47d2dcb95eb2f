/*
 * Builds the XML of a CF-e-SAT sale in layout 0.08 from the state inherited from ClsCFeBuilder:
 * the header, issuer, customer, delivery address, items, payments and totals. MontarXml turns each
 * part into the generated envCFe* serialization classes, serializes the whole tree, reshapes the
 * output string and, if configured, writes a copy to the log folder. The iSComplementar flag
 * changes almost every section: a complementary document zeroes quantities, prices and taxes and
 * carries only the per-item "other" amounts taken from cfeOrigem, paid through one payment entry.
 * Any failure is rethrown as ExcSAT.
 */
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.XML.CfeRecepcao_0008;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Builder.CFe
{
    /// <summary>
    /// Layout 0.08 builder; only MontarXml is overridden, and every input (Homologacao, Emitente,
    /// Itens, MeiosPagamento, the global discount and surcharge) comes from the base class.
    /// </summary>
    class ClsCFeBuilder_0008 : ClsCFeBuilder
    {
        /// <summary>
        /// Written into versaoDadosEnt of infCFe.
        /// </summary>
        private const string VERSAO_LAYOUT = "0.08";

        /// <summary>
        /// Returns the serialized CFe string. When iSComplementar is true, cfeOrigem must be the
        /// original document: its access key goes into infAdic and its items give the vOutro
        /// values.
        /// </summary>
        public override string MontarXml(bool iSComplementar, ClsCFeSat cfeOrigem = null)
        {
            // Every exception below, including the validation throws, reaches the catch and is
            // rethrown as ExcSAT with the same message and the original as inner exception.
            try
            {
                // The issuer is needed only in production; in homologation its CNPJ and IE come
                // from the ClsSat singleton instead.
                if (!Homologacao && Emitente == null)
                    throw new ArgumentNullException("Emitente não carregado.");

                // Header of the sale: software-house CNPJ, till number and signAC.
                envCFeCFeInfCFeIde dadosCabecalho;
                // In production the software-house CNPJ has its mask removed, and the till number
                // and signAC come from the builder's own properties.
                if (!Homologacao)
                {
                    dadosCabecalho = new envCFeCFeInfCFeIde
                    {
                        CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(CNPJSoftwareHouse),
                        numeroCaixa = NumeroCaixa,
                        signAC = SignAC
                    };
                }
                else
                {
                    // Homologation ignores the configured till and signature and uses fixed
                    // values: till "001" and a fixed signAC text, with the CNPJ taken from the
                    // ClsSat singleton.
                    dadosCabecalho = new envCFeCFeInfCFeIde
                    {
                        CNPJ = ClsSat.GetInstancia().CNPJSoftwareHouseHomologacao,
                        numeroCaixa = "001",
                        signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT"
                    };
                }

                // indRatISSQN is always "N" here, whatever the environment.
                var xmlEmitente = new envCFeCFeInfCFeEmit
                {
                    indRatISSQN = "N",
                };

                if (Homologacao)
                {
                    xmlEmitente.CNPJ = ClsSat.GetInstancia().CNPJEmitenteHomologacao;
                    xmlEmitente.IE = ClsSat.GetInstancia().IEEmitenteHomologacao;
                }
                else
                {
                    // Mask removal keeps only the CNPJ digits, and ExtrairNumeros drops any
                    // non-digit from the state registration.
                    xmlEmitente.CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(Emitente.Cnpj);
                    xmlEmitente.IE = FenvoVex.ClsStatica.ExtrairNumeros(Emitente.InscricaoEstadual);
                }

                // An empty dest element is always sent; it is filled only for a normal sale with a
                // customer.
                var xmlDestinatario = new envCFeCFeInfCFeDest();
                if (Destinatario != null && !iSComplementar)
                {
                    // A blank document becomes null so the element is left out, while
                    // ItemElementName still chooses CPF for a natural person and CNPJ otherwise.
                    xmlDestinatario.Item = string.IsNullOrWhiteSpace(Destinatario.CpfCnpj) ? null : Destinatario.CpfCnpj;
                    xmlDestinatario.ItemElementName = Destinatario.PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                    xmlDestinatario.xNome = string.IsNullOrWhiteSpace(Destinatario.Nome) ? null : Destinatario.Nome.RemoverAcentos();
                }

                envCFeCFeInfCFeEntrega xmlEntrega = null;
                // The delivery block is built only for a normal sale; a complementary document
                // never carries one.
                if (EnderecoEntrega != null && !iSComplementar)
                {
                    // Street, number and district are required, and a blank value stops the build
                    // with an exception; city and state are copied without checks.
                    if (string.IsNullOrWhiteSpace(EnderecoEntrega.Logradouro))
                        throw new Exception("Logradouro do endereço do destinatário inválido");

                    if (string.IsNullOrWhiteSpace(EnderecoEntrega.Numero))
                        throw new Exception("Número do endereço do destinatário inválido");

                    if (string.IsNullOrWhiteSpace(EnderecoEntrega.Bairro))
                        throw new Exception("Bairro do endereço do destinatário inválido");

                    xmlEntrega = new envCFeCFeInfCFeEntrega
                    {
                        xLgr = EnderecoEntrega.Logradouro,
                        nro = EnderecoEntrega.Numero,
                        xBairro = EnderecoEntrega.Bairro,
                        xMun = EnderecoEntrega.Cidade.DescricaoCidade,
                        UF = EnderecoEntrega.SiglaEstado,
                    };

                    // The complement is optional and is set only when it holds text.
                    if (EnderecoEntrega.Complemento.NotIsNullOrWhiteSpace())
                        xmlEntrega.xCpl = EnderecoEntrega.Complemento;
                }

                // One det element per sold item, in the order of Itens; nItem comes from
                // NumeroItemSat and is not renumbered here.
                var xmlItens = Itens.Select(itemVendido =>
                {
                    // Optional codes (EAN, NCM, CEST) become null when blank so they are omitted.
                    // The description is stripped of accents and cut to 120 characters, the unit
                    // to 6. In a complementary document quantity, unit price and discount are zero
                    // and vOutro is computed by CalculaValorvOutros from the first origin item
                    // with the same product code, or from null if none matches.
                    var xmlItem = new envCFeCFeInfCFeDet
                    {
                        nItem = itemVendido.NumeroItemSat.ToString(),
                        prod = new envCFeCFeInfCFeDetProd
                        {
                            cProd = itemVendido.Produto.Codigo,
                            cEAN = !string.IsNullOrWhiteSpace(itemVendido.Produto.CEAN) ? itemVendido.Produto.CEAN : null,
                            xProd = SubStringInfoCFe(itemVendido.Produto.Descricao.RemoverAcentos(), 120),
                            NCM = !string.IsNullOrWhiteSpace(itemVendido.CodNcm) ? itemVendido.CodNcm : null,
                            CFOP = itemVendido.CFOP.ToString(),
                            CEST = !string.IsNullOrWhiteSpace(itemVendido.Produto.CEST) ? itemVendido.Produto.CEST : null,
                            uCom = SubStringInfoCFe(itemVendido.Unidade, 6),
                            qCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.Quantidade, 4) : FormatarDecimalCFe(0, 4),
                            vUnCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.PrecoBrutoUnitario, 3) : FormatarDecimalCFe(0, 3),
                            indRegra = itemVendido.Produto.IAT == ImpressoraFiscal.EnumIAT.Arredondamento ? "A" : "T",
                            vDesc = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorDesconto, 2) : FormatarDecimalCFe(0, 2),
                            vOutro = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorAcrescimo, 2) : CalculaValorvOutros(cfeOrigem?.Itens.Find(it => it.Codigo == itemVendido.Produto.Codigo), itemVendido),
                        }
                    };

                    // CFOP 5656 gets an observation carrying the ANP product code, or an empty
                    // text when the product has none.
                    if (itemVendido.CFOP.ToString() == "5656")
                    {
                        xmlItem.prod.obsFiscoDet = new envCFeCFeInfCFeDetProdObsFiscoDet[]
                        {
                            new envCFeCFeInfCFeDetProdObsFiscoDet()
                            {
                                // Field label of the observation, paired with the ANP code below.
                                xCampoDet = "Cod. Produto ANP",
                                xTextoDet = itemVendido.Produto.CodigoAnp ?? ""
                            }
                        };
                    }

                    // vItem12741 is the net item total times the product's tax percentage, e.g.
                    // 100.00 × 13.45 / 100 = 13.45; a zero or negative percentage leaves it null.
                    // A complementary document never sends it. ICMS, PIS and COFINS containers are
                    // always created so the switches below can fill them.
                    xmlItem.imposto = !iSComplementar ? new envCFeCFeInfCFeDetImposto
                    {
                        vItem12741 = itemVendido.Produto.ValorTotalTributos > 0 ? FormatarDecimalCFe(((itemVendido.ValorLiquidoTotal) * itemVendido.Produto.ValorTotalTributos) / 100, 2) : null,
                        Item = new envCFeCFeInfCFeDetImpostoICMS(),
                        PIS = new envCFeCFeInfCFeDetImpostoPIS(),
                        COFINS = new envCFeCFeInfCFeDetImpostoCOFINS()
                    } : new envCFeCFeInfCFeDetImposto
                    {
                        vItem12741 = null,
                        Item = new envCFeCFeInfCFeDetImpostoICMS(),
                        PIS = new envCFeCFeInfCFeDetImpostoPIS(),
                        COFINS = new envCFeCFeInfCFeDetImpostoCOFINS()
                    };

                    // The ICMS container was created just above, so this cast always holds.
                    var xmlICMS = (envCFeCFeInfCFeDetImpostoICMS)xmlItem.imposto.Item;

                    // The ICMS group depends on the product's CST or CSOSN code. The ICMS group is
                    // built for complementary documents too, so an unknown code fails in both
                    // modes.
                    switch (itemVendido.Produto.ICMS.SitTrib.Codigo)
                    {
                        // CST 00, 20 and 90 all use the ICMS00 group with the effective rate.
                        case ("00"):
                        case ("20"):
                        case ("90"):

                            xmlICMS.Item = new envCFeCFeInfCFeDetImpostoICMSICMS00
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;
                        // CST 40, 41 and 60 use the ICMS40 group, which carries no rate.
                        case ("40"):
                        case ("41"):
                        case ("60"):

                            xmlICMS.Item = new envCFeCFeInfCFeDetImpostoICMSICMS40
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;
                        // CST 61 is sent as an ICMS00 group whose CST is the code looked up for
                        // "90", and the real code travels in an item observation.
                        case ("61"):

                            xmlICMS.Item = new envCFeCFeInfCFeDetImpostoICMSICMS00
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms.GetByCstCsosn("90").Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            // This replaces any observation set earlier, so an item with CFOP 5656
                            // and CST 61 keeps only the CST observation, not the ANP one.
                            xmlItem.prod.obsFiscoDet = new envCFeCFeInfCFeDetProdObsFiscoDet[]
                                    {
                                        new envCFeCFeInfCFeDetProdObsFiscoDet()
                                        {
                                            // Field label of the observation, paired with the
                                            // product's real CST below.
                                            xCampoDet = "CST",
                                            xTextoDet = itemVendido.Produto.ICMS.SitTrib.Codigo
                                        }
                                    };
                            break;

                        // Simples Nacional CSOSN 102, 300, 400 and 500 share the SN102 group
                        // without a rate.
                        case ("102"):
                        case ("300"):
                        case ("400"):
                        case ("500"):

                            xmlICMS.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN102
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;

                        // CSOSN 900 is the only Simples Nacional case that sends pICMS.
                        case ("900"):

                            xmlICMS.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN900
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;

                        // Any other code aborts the whole document, and the message reaches the
                        // caller through ExcSAT.
                        default:
                            throw new Exception($"CST ICMS \"{itemVendido.Produto.ICMS.SitTrib.Codigo}\" inválido para o CF-e-SAT.");
                    }

                    // For a normal sale PIS and COFINS follow the product's codes; a complementary
                    // document sends fixed zero groups instead.
                    if (!iSComplementar)
                    {
                        // A product with no PIS code yields null here and falls to the default
                        // branch, which sends CST 04.
                        switch (itemVendido.Produto.SitTribPis?.Codigo)
                        {
                            // Rate-based CSTs: the base comes from GetValorBCPis with only the net
                            // item total, and the percentage is divided by 100 before formatting,
                            // so 1.65 is written as 0.0165.
                            case ("01"):
                            case ("02"):
                            case ("05"):
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pPIS = FormatarDecimalCFe((itemVendido.Produto.AliquotaPis / 100), 4)
                                };
                                break;

                            // Quantity-based CST: the PIS value is base × rate / 100 and the
                            // per-unit amount is that value over the quantity, e.g. base 100.00 at
                            // 1.65 gives 1.65, and 4 units give 0.4125 each.
                            case ("03"):
                                decimal vPISQtd = GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaPis / 100;
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISQtde
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vPISQtd / itemVendido.Quantidade, 4),
                                    vPIS = FormatarDecimalCFe(vPISQtd, 2)
                                };
                                break;

                            // Non-taxed CSTs send only the code.
                            case ("04"):
                            case ("06"):
                            case ("07"):
                            case ("08"):
                            case ("09"):
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;

                            // CST 49 uses the SN group with the code only.
                            case ("49"):
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISSN
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;

                            // vPIS is computed as in CST 03, but is sent only when it is above
                            // zero.
                            case ("99"):
                                decimal vPIS = GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaPis / 100;
                                // Items and ItemsElementName are paired by position, so the base
                                // must stay first and the rate second. Unlike CSTs 01/02/05, the
                                // rate is written without dividing by 100.
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISOutr
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    ItemsElementName = new ItemsChoiceType[]
                                    {
                                        ItemsChoiceType.vBC,
                                        ItemsChoiceType.pPIS
                                    },
                                    Items = new string[]
                                    {
                                        FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                        FormatarDecimalCFe(itemVendido.Produto.AliquotaPis, 4)
                                    },
                                    vPIS = vPIS > 0 ? FormatarDecimalCFe(vPIS, 2) : null
                                };
                                break;

                            // Unknown or missing codes are reported as non-taxed CST 04 instead of
                            // failing, unlike the ICMS switch.
                            default:
                                xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = "04"
                                };
                                break;
                        }

                        // Same rules as the PIS switch, using the COFINS code, rate and base.
                        switch (itemVendido.Produto.SitTribCofins?.Codigo)
                        {
                            // Rate-based CSTs: the percentage is divided by 100, so 7.60 is
                            // written as 0.0760.
                            case ("01"):
                            case ("02"):
                            case ("05"):
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pCOFINS = FormatarDecimalCFe((itemVendido.Produto.AliquotaCofins / 100), 4)
                                };
                                break;

                            // COFINS value is base × rate / 100; the per-unit amount divides it by
                            // the quantity.
                            case ("03"):
                                decimal vCOFINSQtd = GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaCofins / 100;
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vCOFINSQtd / itemVendido.Quantidade, 4),
                                    vCOFINS = FormatarDecimalCFe(vCOFINSQtd, 2)
                                };
                                break;

                            // Non-taxed CSTs send only the code.
                            case ("04"):
                            case ("06"):
                            case ("07"):
                            case ("08"):
                            case ("09"):
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;

                            // CST 49 uses the SN group with the code only.
                            case ("49"):
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSSN
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;

                            // Element names and values are paired by position: base first, then
                            // rate, written without dividing by 100; vCOFINS is left out when
                            // zero.
                            case ("99"):
                                decimal vCOFINS = GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0) * itemVendido.Produto.AliquotaCofins / 100;
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    ItemsElementName = new ItemsChoiceType2[]
                                    {
                                        ItemsChoiceType2.vBC,
                                        ItemsChoiceType2.pCOFINS
                                    },
                                    Items = new string[]
                                    {
                                        FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                        FormatarDecimalCFe(itemVendido.Produto.AliquotaCofins, 4)
                                    },
                                    vCOFINS = vCOFINS > 0 ? FormatarDecimalCFe(vCOFINS, 2) : null
                                };
                                break;

                            // A missing or unknown code is sent as CST 04.
                            default:
                                xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
                                {
                                    CST = "04"
                                };
                                break;
                        }
                    }
                    else
                    {
                        // A complementary document sends PIS and COFINS as CST 01 with a zero base
                        // and zero rate for every item.
                        xmlItem.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(0, 0, 0, 0, 0), 2),
                            pPIS = FormatarDecimalCFe(0, 4)
                        };
                        xmlItem.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(0, 0, 0, 0, 0), 2),
                            pCOFINS = FormatarDecimalCFe(0, 4)
                        };
                    }

                    // ToList runs the projection at once, so any exception from an item surfaces
                    // here, before payments are built.
                    return xmlItem;
                }).ToList();

                // Payments: for a normal sale one entry per configured means of payment.
                List<envCFeCFeInfCFePgtoMP> xmlMeiosPagamento = null;
                if (!iSComplementar)
                {
                    // cMP is the enum value padded to two digits (3 becomes "03"). vMP takes a
                    // "N2" text such as 1.234,50, drops the dots and turns the comma into a dot,
                    // giving 1234.50. cAdmC is padded to three digits (5 becomes "005") and stays
                    // null without a card acquirer.
                    xmlMeiosPagamento = this.MeiosPagamento.Select(meioPagamento => new envCFeCFeInfCFePgtoMP
                    {
                        cMP = ((int)meioPagamento.MeioPagamento).ToString("00"),
                        vMP = meioPagamento.Valor.ToString("N2").Replace(".", "").Replace(",", "."),
                        cAdmC = meioPagamento.CodCredenciadoraCreditoDebito?.ToString("000"),
                    }).ToList();
                }
                else
                {
                    // The complementary payment equals the sum of all items' vOutro. Each value is
                    // turned back to a decimal by swapping the dot for a comma, e.g. "1.50"
                    // becomes "1,50", then the sum is rounded to two places.
                    decimal valorTodosOutros = decimal.Round(xmlItens.Sum(it => Convert.ToDecimal(it.prod.vOutro.Replace(".", ","))), 2);
                    xmlMeiosPagamento = new List<envCFeCFeInfCFePgtoMP>();
                    // A single entry with code "99" carries that total, with no acquirer.
                    xmlMeiosPagamento.Add(new envCFeCFeInfCFePgtoMP
                    {
                        cMP = "99",
                        vMP = valorTodosOutros.ToString("N2").Replace(".", "").Replace(",", "."),
                        cAdmC = null,
                    });
                }

                // Approximate tax total: the per-item products are summed unrounded and rounded
                // once with banker's rounding, so 0.125 becomes 0.12.
                var valorAproximadoDosTributosEstados = decimal.Round(this.Itens.Sum(it => ((it.ValorLiquidoTotal) * it.Produto.ValorTotalTributos) / 100), 2, MidpointRounding.ToEven);
                // Discount and surcharge are netted: discount 5 and surcharge 2 give 3, and the
                // sign decides the element chosen below.
                var valorDescontoAcrescimo = Math.Abs(this.DescontoGlobal - this.AcrescimoGlobal);

                // A complementary document sends an empty total. Otherwise DescAcrEntr appears
                // only when the net amount is non-zero, as acresEntr when the surcharge is larger
                // and as descAcrEntr otherwise. "0.00" has no thousands separator, so the replaces
                // only turn a decimal comma into a dot, e.g. "12,30" becomes "12.30".
                var xmlTotal = iSComplementar ? new envCFeCFeInfCFeTotal() : new envCFeCFeInfCFeTotal
                {
                    DescAcrEntr = valorDescontoAcrescimo > 0 ? new envCFeCFeInfCFeTotalDescAcrEntr
                    {
                        ItemElementName = AcrescimoGlobal > DescontoGlobal ? ItemChoiceType1.acresEntr : ItemChoiceType1.descAcrEntr,
                        Item = valorDescontoAcrescimo.ToString("0.00").Replace(".", "").Replace(",", ".")
                    } : null,
                    vCFeLei12741 = valorAproximadoDosTributosEstados.ToString("0.00").Replace(".", "").Replace(",", ".")
                };

                // A complementary document carries the origin's access key in infCpl, so cfeOrigem
                // cannot be null here; a normal sale sends a single space.
                var xmlInfAdicional = iSComplementar ? new envCFeCFeInfCFeInfAdic
                {
                    infCpl = cfeOrigem.ChaveAcesso,
                } : new envCFeCFeInfCFeInfAdic
                {
                    infCpl = " ",
                };

                // Assembles the document from the parts built above; the payment list is never
                // null at this point, because both branches create it.
                var xmlCfe = new envCFeCFe
                {
                    infCFe = new envCFeCFeInfCFe
                    {
                        versaoDadosEnt = ClsCFeBuilder_0008.VERSAO_LAYOUT,
                        ide = dadosCabecalho,
                        emit = xmlEmitente,
                        dest = xmlDestinatario,
                        entrega = xmlEntrega,
                        det = xmlItens.ToArray(),
                        total = xmlTotal,
                        pgto = new envCFeCFeInfCFePgto
                        {
                            MP = xmlMeiosPagamento.ToArray()
                        },
                        infAdic = xmlInfAdicional,
                    }
                };

                // The serialized text is reshaped: every "envCFeCFe" substring becomes "CFe", line
                // breaks are removed, and the utf-16 declaration and the xsd and xsi namespace
                // attributes are dropped.
                string xmlString = GarriLor.NFe.XML.ClsSerializar.SerializeObject(xmlCfe)
                    .Replace("envCFeCFe", "CFe")
                    .Replace("\r\n", "")
                    .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                    .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                    .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                // When sale logging is on, the XML is written under a name made from the current
                // time to the second, so a second document in the same second overwrites the
                // first.
                if (ClsConfig.HabilitarLogVenda)
                    File.WriteAllText(ClsConfig.LocalArquivosLog + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml", xmlString);

                // The returned text is the same string that was logged.
                return xmlString;
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original message and the original as inner exception, so
                // callers only need to catch ExcSAT.
                throw new ExcSAT(ex.Message, ex);
            }
        }
    }
}
