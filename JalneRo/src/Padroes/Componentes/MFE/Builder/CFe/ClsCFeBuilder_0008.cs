/*
 * Builds the XML for a CF-e sale (layout 0.08) from the builder's emitter, customer, delivery
 * address, sold items, payments and global discount or surcharge, and returns it as one compact
 * string. MontarXml fills the serializable envCFe* objects step by step: identification, emitter,
 * customer, delivery, items with their ICMS, PIS and COFINS groups, payments, totals and extra
 * info. These are put into one envCFeCFe, serialized, and stripped of the XML declaration,
 * namespace attributes and line breaks. A complementary mode zeroes quantities, prices and taxes,
 * takes surcharges from an origin CF-e, and cites that CF-e's access key. Any failure along the
 * way is rethrown as ExcMFe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.MFE.XML.CfeRecepcao_0008;
using JalneRo.ImpressoraFiscal;
using GarriLor.Tributacao.SitTrib.Pis;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.NFe.XML;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using FenvoVex;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.MFE.Builder.CFe
{
    /// <summary>
    /// Builder for layout 0.08 that supplies MontarXml; it reads its inputs from inherited members
    /// such as Homologacao, Emitente, Itens, MeiosPagamento, DescontoGlobal and AcrescimoGlobal.
    /// </summary>
    internal class ClsCFeBuilder_0008 : ClsCFeBuilder
    {
        /// <summary>
        /// Written into versaoDadosEnt on infCFe, so it sets the layout version the produced XML
        /// declares.
        /// </summary>
        private const String VERSAO_LAYOUT = "0.08";

        /// <summary>
        /// When iSComplementar is true, cfeOrigem must be given: its items feed vOutro and its
        /// ChaveAcesso is dereferenced for infCpl. Otherwise cfeOrigem is ignored.
        /// </summary>
        public override String MontarXml(Boolean iSComplementar, ClsCFeMFE cfeOrigem = null)
        {
            try
            {
                // Only production mode needs Emitente, because homologation takes the emitter's
                // CNPJ and IE from the ClsMFe singleton instead.
                if (!Homologacao && Emitente == null)
                    throw new ArgumentNullException("Emitente não carregado.");

                //Ide
                envCFeCFeInfCFeIde ide;
                // Production uses the configured software house CNPJ with its mask removed, plus
                // this caixa's number and signature. Homologation uses the singleton's test CNPJ,
                // caixa "001" and a fixed signature text.
                if (!Homologacao)
                {
                    ide = new envCFeCFeInfCFeIde()
                    {
                        CNPJ = ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse),
                        numeroCaixa = this.NumeroCaixa,
                        signAC = SignAC
                    };
                }
                else
                {
                    ide = new envCFeCFeInfCFeIde()
                    {
                        CNPJ = ClsMFe.GetInstancia().CNPJSoftwareHouseHomologacao,
                        numeroCaixa = "001",
                        signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT"
                    };
                }

                //Emitente
                envCFeCFeInfCFeEmit emit = new envCFeCFeInfCFeEmit()
                {
                    indRatISSQN = "N"
                };
                // In production the emitter's CNPJ loses its mask and the IE keeps only its
                // digits, so a formatted registration is reduced to bare numbers.
                if (Homologacao)
                {
                    emit.CNPJ = ClsMFe.GetInstancia().CNPJEmitenteHomologacao;
                    emit.IE = ClsMFe.GetInstancia().IEEmitenteHomologacao;
                }
                else
                {
                    emit.CNPJ = ClsStatica.RemoverMascaraCpfCnpj(Emitente.Cnpj);
                    emit.IE = ClsStatica.ExtrairNumeros(Emitente.InscricaoEstadual);
                }

                //Destinatario
                envCFeCFeInfCFeDest dest = new envCFeCFeInfCFeDest();
                // Without a customer, or in complementary mode, dest stays an empty object rather
                // than null.
                if (Destinatario != null && !iSComplementar)
                {
                    // A blank CpfCnpj gives a null Item, but ItemElementName is still set from
                    // PessoaFisica. The name is sent without accents, or as null when blank.
                    dest.Item = String.IsNullOrWhiteSpace(Destinatario.CpfCnpj) ? null : Destinatario.CpfCnpj;
                    dest.ItemElementName = Destinatario.PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                    dest.xNome = String.IsNullOrWhiteSpace(Destinatario.Nome) ? null : Destinatario.Nome.RemoverAcentos();
                }

                envCFeCFeInfCFeEntrega entrega = null;
                // Delivery is only sent outside complementary mode. Street, number and district
                // are required, and each failure throws an Exception that the outer catch wraps in
                // ExcMFe.
                if (EnderecoEntrega != null && !iSComplementar)
                {
                    if (EnderecoEntrega.Logradouro.IsNullOrWhiteSpace()) throw new Exception("Logradouro do endereço do destinatário inválido");
                    if (EnderecoEntrega.Numero.IsNullOrWhiteSpace()) throw new Exception("Número do endereço do destinatário inválido");
                    if (EnderecoEntrega.Bairro.IsNullOrWhiteSpace()) throw new Exception("Bairro do endereço do destinatário inválido");

                    entrega = new envCFeCFeInfCFeEntrega()
                    {
                        xLgr = EnderecoEntrega.Logradouro,
                        nro = EnderecoEntrega.Numero,
                        xBairro = EnderecoEntrega.Bairro,
                        xMun = EnderecoEntrega.Cidade.DescricaoCidade,
                        UF = EnderecoEntrega.SiglaEstado
                    };

                    // The complement is optional and is set only when it has content.
                    if (EnderecoEntrega.Complemento.NotIsNullOrWhiteSpace())
                        entrega.xCpl = EnderecoEntrega.Complemento;
                }

                //Itens
                List<envCFeCFeInfCFeDet> itens = Itens.Select(itemVendido =>
                {
                    // Each sold item becomes one det entry numbered by NumeroItemMFE. The
                    // description is cut to 120 characters and the unit to 6. In complementary
                    // mode qCom, vUnCom and vDesc are zero and vItem12741 is null. vOutro then
                    // comes from CalculaValorvOutros, using the first origin item whose Codigo
                    // matches the product code, or null when none matches or there is no origin.
                    // Otherwise the per-item tax total is ValorLiquidoTotal times
                    // ValorTotalTributos over 100; for example 50.00 at 13.45 gives 6.725 before
                    // two-decimal formatting.
                    envCFeCFeInfCFeDet item = new envCFeCFeInfCFeDet()
                    {
                        nItem = itemVendido.NumeroItemMFE.ToString(),
                        prod = new envCFeCFeInfCFeDetProd()
                        {
                            cProd = itemVendido.Produto.Codigo,
                            cEAN = !String.IsNullOrWhiteSpace(itemVendido.Produto.CEAN) ? itemVendido.Produto.CEAN : null,
                            xProd = SubStringInfoCFe(itemVendido.Produto.Descricao.RemoverAcentos(), 120),
                            NCM = !String.IsNullOrWhiteSpace(itemVendido.CodNcm) ? itemVendido.CodNcm : null,
                            CFOP = itemVendido.CFOP.ToString(),
                            CEST = !String.IsNullOrWhiteSpace(itemVendido.Produto.CEST) ? itemVendido.Produto.CEST : null,
                            uCom = SubStringInfoCFe(itemVendido.Unidade, 6),
                            qCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.Quantidade, quantidadeCasasDecimais: 4) : FormatarDecimalCFe(0, quantidadeCasasDecimais: 4),
                            vUnCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.PrecoBrutoUnitario, quantidadeCasasDecimais: 3) : FormatarDecimalCFe(0, quantidadeCasasDecimais: 3),
                            indRegra = itemVendido.Produto.IAT == EnumIAT.Arredondamento ? "A" : "T", // A = Arredondamento; T = Truncamento
                            vDesc = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorDesconto, quantidadeCasasDecimais: 2) : FormatarDecimalCFe(0, quantidadeCasasDecimais: 2),
                            vOutro = !iSComplementar
                                ? FormatarDecimalCFe(itemVendido.ValorAcrescimo, quantidadeCasasDecimais: 2)
                                : CalculaValorvOutros(cfeOrigem?.Itens.Find(it => it.Codigo == itemVendido.Produto.Codigo), itemVendido)
                        },
                        imposto = new envCFeCFeInfCFeDetImposto()
                        {
                            vItem12741 = iSComplementar
                                ? null
                                : (itemVendido.Produto.ValorTotalTributos > 0
                                    ? FormatarDecimalCFe(itemVendido.ValorLiquidoTotal * itemVendido.Produto.ValorTotalTributos / 100, quantidadeCasasDecimais: 2)
                                    : null),
                            Item = new envCFeCFeInfCFeDetImpostoICMS(),
                            PIS = new envCFeCFeInfCFeDetImpostoPIS(),
                            COFINS = new envCFeCFeInfCFeDetImpostoCOFINS()
                        }
                    };

                    // The ICMS wrapper was created in the initializer above; the cast reaches it
                    // so its inner group can be picked by the product's tax code.
                    envCFeCFeInfCFeDetImpostoICMS icms = (envCFeCFeInfCFeDetImpostoICMS)item.imposto.Item;
                    // The code picks the ICMS group. 00, 20 and 90 go to ICMS00 with the effective
                    // rate. 40, 41 and 60 go to ICMS40 with no rate. Simples Nacional 102, 300,
                    // 400 and 500 go to SN102. 900 goes to SN900 with the effective rate.
                    switch (itemVendido.Produto.ICMS.SitTrib.Codigo)
                    {
                        case "00":
                        case "20":
                        case "90":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMS00()
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, quantidadeCasasDecimais: 2)
                            };
                            break;

                        case "40":
                        case "41":
                        case "60":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMS40()
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;

                        case "102":
                        case "300":
                        case "400":
                        case "500":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN102()
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;

                        case "900":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN900()
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, quantidadeCasasDecimais: 2)
                            };
                            break;

                        // An unmapped code throws inside the Select lambda. ToList forces it, so
                        // one bad item aborts the whole XML and surfaces as ExcMFe.
                        default:
                            throw new Exception($"CST ICMS \"{itemVendido.Produto.ICMS.SitTrib.Codigo}\" inválido para o CF-e-MFE.");
                    }

                    // PIS and COFINS groups are picked from each product's own codes only for
                    // normal sales. The complementary branch below writes fixed zero groups
                    // instead.
                    if (!iSComplementar)
                    {
                        // The null-conditional sends a product without a PIS code to the default
                        // branch, which writes a non-taxed group with CST 04. For 01, 02 and 05
                        // the rate is sent as a fraction: 1.65 becomes 0.0165 with four decimals.
                        switch (itemVendido.Produto.SitTribPis?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq()
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    vBC = FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal), quantidadeCasasDecimais: 2),
                                    pPIS = FormatarDecimalCFe(itemVendido.Produto.AliquotaPis / 100, quantidadeCasasDecimais: 4)
                                };
                                break;

                            // For CST 03 the tax is base times rate over 100, and the per-unit
                            // amount is that tax divided by the quantity. For example, a base of
                            // 100.00 from GetValorBCPis at 1.65 gives vPIS 1.65, and with quantity
                            // 4 vAliqProd is 0.4125.
                            case "03":
                                decimal vPIS = ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal) * itemVendido.Produto.AliquotaPis / 100;
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISQtde()
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, quantidadeCasasDecimais: 4),
                                    vAliqProd = FormatarDecimalCFe(vPIS / itemVendido.Quantidade, quantidadeCasasDecimais: 4),
                                    vPIS = FormatarDecimalCFe(vPIS, quantidadeCasasDecimais: 2)
                                };
                                break;

                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT()
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;

                            case "49":
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISSN()
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;

                            // For CST 99 the base and rate are sent as paired choice elements, and
                            // the rate is written as stored, not divided by 100. vPIS is left out
                            // when the computed tax is not positive.
                            case "99":
                                decimal vPIS99 = ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal) * itemVendido.Produto.AliquotaPis / 100;
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISOutr()
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.vBC, ItemsChoiceType.pPIS },
                                    Items = new String[] { FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal), quantidadeCasasDecimais: 2), FormatarDecimalCFe(itemVendido.Produto.AliquotaPis, quantidadeCasasDecimais: 4) },
                                    vPIS = vPIS99 > 0 ? FormatarDecimalCFe(vPIS99, quantidadeCasasDecimais: 2) : null
                                };
                                break;

                            default:
                                item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT()
                                {
                                    CST = "04"
                                };
                                break;
                        }

                        // COFINS follows the same mapping as PIS. 01, 02 and 05 are rate-based, 03
                        // is quantity-based, 04 and 06 to 09 are non-taxed, 49 is Simples
                        // Nacional, and 99 is other. A missing or unknown code falls back to a
                        // non-taxed group with CST 04.
                        switch (itemVendido.Produto.SitTribCofins?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq()
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    vBC = FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal), quantidadeCasasDecimais: 2),
                                    pCOFINS = FormatarDecimalCFe(itemVendido.Produto.AliquotaCofins / 100, quantidadeCasasDecimais: 4)
                                };
                                break;

                            case "03":
                                decimal vCOFINS = ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal) * itemVendido.Produto.AliquotaCofins / 100;
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde()
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, quantidadeCasasDecimais: 4),
                                    vAliqProd = FormatarDecimalCFe(vCOFINS / itemVendido.Quantidade, quantidadeCasasDecimais: 4),
                                    vCOFINS = FormatarDecimalCFe(vCOFINS, quantidadeCasasDecimais: 2)
                                };
                                break;

                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT()
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;

                            case "49":
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSSN()
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo
                                };
                                break;

                            case "99":
                                decimal vCOFINS99 = ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal) * itemVendido.Produto.AliquotaCofins / 100;
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr()
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    ItemsElementName = new ItemsChoiceType2[] { ItemsChoiceType2.vBC, ItemsChoiceType2.pCOFINS },
                                    Items = new String[] { FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal), quantidadeCasasDecimais: 2), FormatarDecimalCFe(itemVendido.Produto.AliquotaCofins, quantidadeCasasDecimais: 4) },
                                    vCOFINS = vCOFINS99 > 0 ? FormatarDecimalCFe(vCOFINS99, quantidadeCasasDecimais: 2) : null
                                };
                                break;

                            default:
                                item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT()
                                {
                                    CST = "04"
                                };
                                break;
                        }
                    }
                    else
                    {
                        // In complementary mode both PIS and COFINS are sent as CST 01, with a
                        // base computed from zero and a zero rate.
                        item.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq()
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(ClsSitTribPis.GetValorBCPis(0), quantidadeCasasDecimais: 2),
                            pPIS = FormatarDecimalCFe(0, quantidadeCasasDecimais: 4)
                        };
                        item.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq()
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(ClsSitTribCofins.GetValorBCCofins(0), quantidadeCasasDecimais: 2),
                            pCOFINS = FormatarDecimalCFe(0, quantidadeCasasDecimais: 4)
                        };
                    }

                    return item;
                }).ToList();

                //MeiosPagamento
                List<envCFeCFeInfCFePgtoMP> meiosPagamento = null;
                // For a normal sale, each payment maps to one MP entry. The enum value is padded
                // to two digits, for example 3 becomes "03". An acquirer code is padded to three
                // digits, for example 4 becomes "004", and stays null when absent.
                if (!iSComplementar)
                {
                    // vMP relies on "N2" under a culture with "." for grouping and "," for
                    // decimals. With such a culture, 1234.5 becomes "1.234,50", then "1234,50",
                    // and finally "1234.50".
                    meiosPagamento = MeiosPagamento.Select(meioPagamento => new envCFeCFeInfCFePgtoMP()
                    {
                        cMP = ((Int32)meioPagamento.MeioPagamento).ToString("00"),
                        vMP = meioPagamento.Valor.ToString("N2").Replace(".", "").Replace(",", "."),
                        cAdmC = meioPagamento.CodCredenciadoraCreditoDebito?.ToString("000")
                    }).ToList();
                }
                else
                {
                    // A complementary CF-e has a single payment with code 99, worth the sum of
                    // every item's vOutro rounded to two decimals. The "." to "," swap lets
                    // Convert.ToDecimal read the values under a comma-decimal culture.
                    decimal vMpOutro = decimal.Round(itens.Sum(it => Convert.ToDecimal(it.prod.vOutro.Replace(".", ","))), 2);
                    meiosPagamento = new List<envCFeCFeInfCFePgtoMP>();
                    meiosPagamento.Add(new envCFeCFeInfCFePgtoMP
                    {
                        cMP = "99",
                        vMP = vMpOutro.ToString("N2").Replace(".", "").Replace(",", "."),
                        cAdmC = null
                    });
                }

                //Totais
                var vItem12741 = decimal.Round(Itens.Sum(it => it.ValorLiquidoTotal * it.Produto.ValorTotalTributos / 100), 2, MidpointRounding.ToEven);
                // Only the net of global discount and surcharge is sent. Discount 10 and surcharge
                // 3 give 7 as vDescSubtot. Surcharge 5 and discount 2 give 3 as vAcresSubtot.
                // Equal values give 0, and the group is omitted.
                var vDesconto = Math.Abs(DescontoGlobal - AcrescimoGlobal);

                // A complementary CF-e gets an empty total. A normal sale gets the net adjustment
                // and the sum of item tax amounts, rounded to even. So a sum of 6.725 is written
                // as 6.72.
                envCFeCFeInfCFeTotal total = iSComplementar
                    ? new envCFeCFeInfCFeTotal()
                    : new envCFeCFeInfCFeTotal()
                      {
                          DescAcrEntr = vDesconto <= 0 ? null
                                : new envCFeCFeInfCFeTotalDescAcrEntr()
                                {
                                    ItemElementName = AcrescimoGlobal > DescontoGlobal ? ItemChoiceType1.vAcresSubtot : ItemChoiceType1.vDescSubtot,
                                    Item = vDesconto.ToString("0.00").Replace(".", "").Replace(",", ".")
                                },
                          vCFeLei12741 = vItem12741.ToString("0.00").Replace(".", "").Replace(",", ".")
                      };

                //InfAdic
                envCFeCFeInfCFeInfAdic infAdic;
                // In complementary mode the origin CF-e's access key goes into infCpl, which links
                // the document to the sale it complements.
                if (iSComplementar)
                {
                    infAdic = new envCFeCFeInfCFeInfAdic()
                    {
                        infCpl = cfeOrigem.ChaveAcesso
                    };
                }
                else
                {
                    infAdic = new envCFeCFeInfCFeInfAdic();
                }

                //Montagem do XML
                envCFeCFe objXML = new envCFeCFe()
                {
                    infCFe = new envCFeCFeInfCFe()
                    {
                        versaoDadosEnt = VERSAO_LAYOUT,
                        ide = ide,
                        emit = emit,
                        dest = dest,
                        entrega = entrega,
                        det = itens.ToArray(),
                        total = total,
                        pgto = new envCFeCFeInfCFePgto()
                        {
                            MP = meiosPagamento.ToArray()
                        },
                        infAdic = infAdic
                    }
                };

                // Serialization output is compacted. Every occurrence of the text "envCFeCFe"
                // becomes "CFe", which renames the class-derived element. Line breaks, the UTF-16
                // declaration, and the xsd and xsi namespace attributes are then removed.
                String retorno = ClsSerializar.SerializeObject(objXML)
                    .Replace("envCFeCFe", "CFe")
                    .Replace("\r\n", "")
                    .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                    .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                    .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                // When sale logging is on, the XML is written to a file named by the current time
                // down to the second. Two builds in the same second write to the same name.
                if (ClsConfig.HabilitarLogVenda)
                    System.IO.File.WriteAllText(ClsConfig.LocalArquivosLog + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml", retorno);

                return retorno;
            }
            catch (Exception ex)
            {
                // Every exception, including the validation ones above, is rethrown as ExcMFe with
                // the same message, and the original is kept as the inner exception.
                throw new ExcMFe(ex.Message, ex);
            }
        }
    }
}
