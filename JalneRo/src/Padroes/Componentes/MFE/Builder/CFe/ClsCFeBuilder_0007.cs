/*
 * Builds the XML string for a version 0.07 CF-e sale coupon, or for a complementary coupon, from
 * the sale data held by the base builder. MontarXml first fills the identification, issuer,
 * recipient and delivery blocks. It then maps each sold item into a detail with ICMS, PIS and
 * COFINS groups, adds the payment list and the totals, and serializes the result. Homologacao
 * decides whether identity values come from the ClsMFe singleton or from this builder's own
 * properties. The complementary flag zeroes quantities, prices and taxes and pays the added value
 * with a single "99" payment. Every failure is rethrown as ExcMFe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using JalneRo.Padroes.Componentes.MFE.XML.CfeRecepcao_0007;
using FenvoVex.Extensions;
using GarriLor.NFe.XML;

namespace JalneRo.Padroes.Componentes.MFE.Builder.CFe
{
    /// <see cref="https://github.com/Sefaz-Rondonia/SATCFe-Layout"/>
    /// <see cref="https://github.com/Sefaz-Rondonia/SATCFe-Layout/blob/master/Layout_CFe_venda.xml"/>
    internal class ClsCFeBuilder_0007 : ClsCFeBuilder
    {

        #region Constantes

        /// <summary>
        /// Written into versaoDadosEnt of infCFe, so the generated XML always declares this layout
        /// version.
        /// </summary>
        private const String VERSAO_LAYOUT = "0.07";

        #endregion

        /// <summary>
        /// Returns the finished XML text. cfeOrigem is read only when iSComplementar is true, where
        /// it supplies the original items that CalculaValorvOutros uses to find each item's added
        /// value.
        /// </summary>
        public override string MontarXml(Boolean iSComplementar, ClsCFeMFE cfeOrigem = null)
        {
            try
            {
                // Outside homologation the issuer's CNPJ and IE come from Emitente, so it must be
                // loaded before anything else is built.
                if (!Homologacao && Emitente == null)
                    throw new ArgumentNullException("Emitente não carregado.");

                envCFeCFeInfCFeIde ide;
                // In production the software-house CNPJ has its mask removed and the till number
                // and signature come from this builder. In homologation the singleton's test
                // values and a fixed till "001" are used.
                if (!Homologacao)
                {
                    ide = new envCFeCFeInfCFeIde
                    {
                        CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(CNPJSoftwareHouse),
                        numeroCaixa = NumeroCaixa,
                        signAC = SignAC
                    };
                }
                else
                {
                    //Apartir do dia 01/06/2021, a Sefaz do RO vai passar a exigir esses valores na tag <ide></ide>
                    ide = new envCFeCFeInfCFeIde
                    {
                        CNPJ = ClsMFe.GetInstancia().CNPJSoftwareHouseHomologacao,
                        numeroCaixa = "001",
                        signAC = ClsMFe.GetInstancia().AssinaturaSoftwareHouseHomologacao
                    };
                }

                // indRatISSQN is always "N", whatever the mode.
                envCFeCFeInfCFeEmit emit = new envCFeCFeInfCFeEmit
                {
                    indRatISSQN = "N"
                };

                // Homologation takes the test issuer from the singleton. Production strips the
                // CNPJ mask and keeps only the digits of the state registration.
                if (Homologacao)
                {
                    emit.CNPJ = ClsMFe.GetInstancia().CNPJEmitenteHomologacao;
                    emit.IE = ClsMFe.GetInstancia().IEEmitenteHomologacao;
                }
                else
                {
                    emit.CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(Emitente.Cnpj);
                    emit.IE = FenvoVex.ClsStatica.ExtrairNumeros(Emitente.InscricaoEstadual);
                }

                // dest is always created, so the XML carries the element even when it is empty, as
                // it is for complementary coupons or when no recipient is set.
                envCFeCFeInfCFeDest dest = new envCFeCFeInfCFeDest();
                if (Destinatario != null && !iSComplementar)
                {
                    // Blank values become null so the serializer leaves the element out;
                    // ItemElementName below picks whether the document is written as CPF or CNPJ.
                    dest.Item = String.IsNullOrWhiteSpace(Destinatario.CpfCnpj) ? null : Destinatario.CpfCnpj;
                    dest.ItemElementName = Destinatario.PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                    dest.xNome = String.IsNullOrWhiteSpace(Destinatario.Nome) ? null : Destinatario.Nome.RemoverAcentos();
                }

                envCFeCFeInfCFeEntrega entrega = null;
                // Delivery is skipped for complementary coupons. Street, number and district are
                // required, and a blank one aborts the whole build with an exception.
                if (EnderecoEntrega != null && !iSComplementar)
                {
                    if (EnderecoEntrega.Logradouro.IsNullOrWhiteSpace())
                        throw new Exception("Logradouro do endereço do destinatário inválido");

                    if (EnderecoEntrega.Numero.IsNullOrWhiteSpace())
                        throw new Exception("Número do endereço do destinatário inválido");

                    if (EnderecoEntrega.Bairro.IsNullOrWhiteSpace())
                        throw new Exception("Bairro do endereço do destinatário inválido");

                    entrega = new envCFeCFeInfCFeEntrega();
                    entrega.xLgr = EnderecoEntrega.Logradouro;
                    entrega.nro = EnderecoEntrega.Numero;
                    entrega.xBairro = EnderecoEntrega.Bairro;
                    entrega.xMun = EnderecoEntrega.Cidade.DescricaoCidade;
                    entrega.UF = EnderecoEntrega.SiglaEstado;

                    // The complement is optional and stays unset when blank.
                    if (EnderecoEntrega.Complemento.NotIsNullOrWhiteSpace())
                        entrega.xCpl = EnderecoEntrega.Complemento;
                }

                // Each sold item becomes one det entry. In complementary mode quantity, unit price
                // and discount are zero, and vOutro comes from CalculaValorvOutros using the first
                // item of cfeOrigem with the same product code, or null when cfeOrigem is null or
                // has no match.
                List<envCFeCFeInfCFeDet> itens = Itens.Select(itemVendido =>
                {
                    // vItem12741 is the item's approximate tax, ValorLiquidoTotal ×
                    // ValorTotalTributos / 100; for example, 20.00 at 15 gives 3.00. It is omitted
                    // when the percentage is zero or the coupon is complementary.
                    envCFeCFeInfCFeDet det = new envCFeCFeInfCFeDet
                    {
                        nItem = itemVendido.NumeroItemMFE.ToString(),
                        prod = new envCFeCFeInfCFeDetProd
                        {
                            cProd = itemVendido.Produto.Codigo,
                            cEAN = !string.IsNullOrWhiteSpace(itemVendido.Produto.CEAN) ? itemVendido.Produto.CEAN : null,
                            xProd = SubStringInfoCFe(itemVendido.Produto.Descricao.RemoverAcentos(), 120),
                            NCM = !String.IsNullOrWhiteSpace(itemVendido.CodNcm) ? itemVendido.CodNcm : null,
                            CFOP = itemVendido.CFOP.ToString(),
                            uCom = SubStringInfoCFe(itemVendido.Unidade, 6),
                            qCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.Quantidade, 4) : FormatarDecimalCFe(0, 4),
                            vUnCom = !iSComplementar ? FormatarDecimalCFe(itemVendido.PrecoBrutoUnitario, 3) : FormatarDecimalCFe(0, 3),
                            indRegra = itemVendido.Produto.IAT == ImpressoraFiscal.EnumIAT.Arredondamento ? "A" : "T",
                            vDesc = !iSComplementar ? FormatarDecimalCFe(itemVendido.ValorDesconto, 2) : FormatarDecimalCFe(0, 2),
                            vOutro = !iSComplementar ?
                            FormatarDecimalCFe(itemVendido.ValorAcrescimo, 2) :
                            CalculaValorvOutros(cfeOrigem?.Itens.Find(it => it.Codigo == itemVendido.Produto.Codigo), itemVendido)
                        },
                        imposto = new envCFeCFeInfCFeDetImposto()
                        {
                            vItem12741 = iSComplementar ? null :
                            itemVendido.Produto.ValorTotalTributos > decimal.Zero
                                ? FormatarDecimalCFe(((itemVendido.ValorLiquidoTotal * itemVendido.Produto.ValorTotalTributos) / 100), 2)
                                : null, //Não informar caso seja zerado O.S: 5619

                            //Aqui começa a montar o imposto referente aos itens do cupom.
                            Item = new envCFeCFeInfCFeDetImpostoICMS(),
                            PIS = new envCFeCFeInfCFeDetImpostoPIS(),
                            COFINS = new envCFeCFeInfCFeDetImpostoCOFINS()
                        }
                    };
                    #region ICMS

                    // The ICMS group is chosen by the product's code: "00", "20" and "90" carry a
                    // rate, "40", "41" and "60" only origin and CST, "102", "300", "400" and "500"
                    // a rateless CSOSN, and "900" a CSOSN with a rate. Any other code throws and
                    // stops the whole XML.
                    var icms = (envCFeCFeInfCFeDetImpostoICMS)det.imposto.Item;
                    switch (itemVendido.Produto.ICMS.SitTrib.Codigo)
                    {
                        case "00":
                        case "20":
                        case "90":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMS00
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;
                        case "40":
                        case "41":
                        case "60":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMS40
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CST = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;
                        case "102":
                        case "300":
                        case "400":
                        case "500":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN102
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo
                            };
                            break;
                        //CSOSN 900 (Outros) , Y06 - AliquotaICMS não é opcional
                        case "900":
                            icms.Item = new envCFeCFeInfCFeDetImpostoICMSICMSSN900
                            {
                                Orig = itemVendido.Produto.OrigemMercadoria.Codigo.ToString(),
                                CSOSN = itemVendido.Produto.ICMS.SitTrib.Codigo,
                                pICMS = FormatarDecimalCFe(itemVendido.Produto.AliquotaIcmsEfetiva, 2)
                            };
                            break;
                        default:
                            throw new Exception("CST ICMS \"" + itemVendido.Produto.ICMS.SitTrib.Codigo + "\" inválido para o CF-e-SAT.");
                    }
                    #endregion

                    #region PIS

                    // PIS and COFINS follow the product's own codes only for sale coupons; a
                    // complementary coupon gets fixed zero groups in the else branch.
                    if (!iSComplementar)
                    {
                        // A null SitTribPis falls to the default branch and is sent as non-taxed
                        // CST "04". The rate is sent as a fraction, so an AliquotaPis of 1.65
                        // becomes 0.0165 at four decimals.
                        switch (itemVendido.Produto.SitTribPis?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pPIS = FormatarDecimalCFe((itemVendido.Produto.AliquotaPis / 100), 4)
                                };
                                break;
                            case "03":
                                // For CST "03" the tax is base × rate and the per-unit amount is
                                // tax ÷ quantity. For example, a base of 10.00 at 1.65% gives
                                // 0.165, and with a quantity of 2 the per-unit amount is 0.0825.
                                // Quantidade must be non-zero here because it is a divisor.
                                decimal vBCPISQtde03 = GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0);
                                decimal vPIS = vBCPISQtde03 * (itemVendido.Produto.AliquotaPis / 100);

                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISQtde
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vPIS / itemVendido.Quantidade, 4),
                                    vPIS = FormatarDecimalCFe(vPIS, 2)
                                };

                                break;
                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;
                            case "49":
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISSN
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo
                                };
                                break;
                            case "99":
                                // The two arrays of PISOutr are matched by position, so vBC must
                                // stay first and pPIS second in both. vPIS is left out when the
                                // computed tax is not positive.
                                decimal vBCPIS = GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0);
                                decimal vPISOutr = (vBCPIS * (itemVendido.Produto.AliquotaPis / 100));
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISOutr
                                {
                                    CST = itemVendido.Produto.SitTribPis.Codigo,
                                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.vBC, ItemsChoiceType.pPIS },
                                    Items = new String[] {
                                        FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                        FormatarDecimalCFe((itemVendido.Produto.AliquotaPis / 100), 4)},
                                    vPIS = vPISOutr > decimal.Zero ? FormatarDecimalCFe(vPISOutr, 2) : null
                                };
                                break;
                            default:
                                // Codes outside the listed ones, including a missing PIS code, are
                                // reported as non-taxed CST "04" instead of failing.
                                det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISNT
                                {
                                    CST = "04"
                                };
                                break;
                        }

                        // COFINS mirrors the PIS mapping branch for branch, using AliquotaCofins
                        // and the COFINS base calculation.
                        switch (itemVendido.Produto.SitTribCofins?.Codigo)
                        {
                            case "01":
                            case "02":
                            case "05":
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    pCOFINS = FormatarDecimalCFe((itemVendido.Produto.AliquotaCofins / 100), 4)
                                };
                                break;
                            case "03":
                                // Same per-quantity split as PIS "03": the tax is base ×
                                // AliquotaCofins/100, and vAliqProd divides it by a quantity that
                                // must be non-zero.
                                decimal vBCCOFINSQtde03 = GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0);
                                decimal vCofins03 = vBCCOFINSQtde03 * (itemVendido.Produto.AliquotaCofins / 100);

                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSQtde
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    qBCProd = FormatarDecimalCFe(itemVendido.Quantidade, 4),
                                    vAliqProd = FormatarDecimalCFe(vCofins03 / itemVendido.Quantidade, 4),
                                    vCOFINS = FormatarDecimalCFe(vCofins03, 2)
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
                                // The element-name array and the value array must keep vBC and
                                // pCOFINS in the same order. vCOFINS is omitted when the tax is
                                // zero or negative.
                                decimal vBCCOFINSOutr = GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0);
                                decimal vCOFINSOutr = (vBCCOFINSOutr * (itemVendido.Produto.AliquotaCofins / 100));

                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSOutr
                                {
                                    CST = itemVendido.Produto.SitTribCofins.Codigo,
                                    ItemsElementName = new ItemsChoiceType2[] { ItemsChoiceType2.vBC, ItemsChoiceType2.pCOFINS },
                                    Items = new String[] {
                                    FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(itemVendido.ValorLiquidoTotal, 0, 0, 0, 0), 2),
                                    FormatarDecimalCFe((itemVendido.Produto.AliquotaCofins / 100), 4)},
                                    vCOFINS = vCOFINSOutr > decimal.Zero ? FormatarDecimalCFe(vCOFINSOutr, 2) : null
                                };
                                break;
                            default:
                                // A missing or unlisted COFINS code is sent as non-taxed CST "04".
                                det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSNT
                                {
                                    CST = "04"
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Complementary items always carry PIS and COFINS as CST "01", with the
                        // base computed from all-zero inputs and a zero rate, so they add no tax.
                        det.imposto.PIS.Item = new envCFeCFeInfCFeDetImpostoPISPISAliq
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(0, 0, 0, 0, 0), 2),
                            pPIS = FormatarDecimalCFe(0, 4)
                        };

                        det.imposto.COFINS.Item = new envCFeCFeInfCFeDetImpostoCOFINSCOFINSAliq
                        {
                            CST = "01",
                            vBC = FormatarDecimalCFe(GarriLor.Tributacao.SitTrib.Cofins.ClsSitTribCofins.GetValorBCCofins(0, 0, 0, 0, 0), 2),
                            pCOFINS = FormatarDecimalCFe(0, 4)
                        };
                    }

                    #endregion

                    return det;
                }).ToList();


                #region Montando os meios de pagamentos, só monta no caso do ser um Cupom de Venda, pois, o cancela não há pagamento

                // Assigned in both branches below, so it is never null by the time pgto turns it
                // into an array.
                List<envCFeCFeInfCFePgtoMP> meiosPagamento = null;
                if (!iSComplementar)
                {
                    // Pix is sent with the Outros code. cMP is the enum value padded to two
                    // digits, so 3 becomes "03". Under a culture that groups with "." and uses ","
                    // for decimals, "N2" turns 1234.5 into "1.234,50" and then into "1234.50".
                    // cAdmC stays null when no credentialing code is set.
                    meiosPagamento = MeiosPagamento.Select(meioPagamento => new envCFeCFeInfCFePgtoMP
                    {
                        cMP = ((int)(meioPagamento.MeioPagamento == EnumCFeMeioPagamento.Pix ? EnumCFeMeioPagamento.Outros : meioPagamento.MeioPagamento)).ToString("00"),
                        vMP = meioPagamento.Valor.ToString("N2").Replace(".", "").Replace(",", "."),
                        cAdmC = meioPagamento.CodCredenciadoraCreditoDebito?.ToString("000")
                    }).ToList();
                }
                else
                {
                    //Complementar por exemplo não monta o "MeiosPagamento" ele é nulo, então está caindo aqui, para novas regras referente ao meio de pagamento em caso de complementar colocar aqui.
                    decimal vOutro = decimal.Round(itens.Sum(it => Convert.ToDecimal(it.prod.vOutro.Replace(".", ","))), 2);
                    // The complementary payment is one "99" entry whose value is the sum of all
                    // item vOutro values. Each vOutro has "." swapped for "," before parsing with
                    // the current culture, then the sum is rounded to two places.
                    meiosPagamento = new List<envCFeCFeInfCFePgtoMP> {
                        new envCFeCFeInfCFePgtoMP
                        {
                            cMP = "99",//Outros conforme o modelo
                            vMP = vOutro.ToString("N2").Replace(".", "").Replace(",", "."),
                            cAdmC = null

                        }
                    };
                }

                #endregion

                // The coupon-wide approximate tax sums each item's ValorLiquidoTotal ×
                // ValorTotalTributos / 100 and uses banker's rounding, so a total of 0.125 becomes
                // 0.12 and not 0.13.
                decimal vAproxTributos = decimal.Round(Itens.Sum(it => (it.ValorLiquidoTotal * it.Produto.ValorTotalTributos) / 100), 2, MidpointRounding.ToEven);
                // Only the net of global discount and surcharge is sent. With a discount of 5 and
                // a surcharge of 2 the result is 3, which goes out as vDescSubtot; when the
                // surcharge is larger it goes as acresEntr, and when they are equal the block is
                // left out.
                decimal diferencaAcrescimoDesconto = Math.Abs(DescontoGlobal - AcrescimoGlobal);

                // Complementary coupons get an empty total with no discount or surcharge block and
                // no tax amount.
                envCFeCFeInfCFeTotal total = iSComplementar ? new envCFeCFeInfCFeTotal() : new envCFeCFeInfCFeTotal
                {
                    DescAcrEntr = diferencaAcrescimoDesconto <= decimal.Zero ? null : new envCFeCFeInfCFeTotalDescAcrEntr { ItemElementName = this.AcrescimoGlobal > this.DescontoGlobal ? ItemChoiceType1.acresEntr : ItemChoiceType1.vDescSubtot, Item = diferencaAcrescimoDesconto.ToString("0.00").Replace(".", "").Replace(",", ".") },
                    vCFeLei12741 = vAproxTributos.ToString("0.00").Replace(".", "").Replace(",", ".")
                };

                // All blocks built above are assembled here. Items and payments are turned into
                // arrays in the order they were produced.
                var cfe = new envCFeCFe
                {
                    infCFe = new envCFeCFeInfCFe
                    {
                        versaoDadosEnt = VERSAO_LAYOUT,
                        ide = ide,
                        emit = emit,
                        dest = dest,
                        entrega = entrega,
                        det = itens.ToArray(),
                        total = total,
                        pgto = new envCFeCFeInfCFePgto
                        {
                            MP = meiosPagamento.ToArray()
                        }
                    }
                };

                // Every occurrence of the text "envCFeCFe" is replaced with "CFe", which renames
                // the generated type names. Line breaks, the UTF-16 declaration and the xsd/xsi
                // namespace declarations are removed, leaving the CFe element on a single line.
                var xml = ClsSerializar.SerializeObject(cfe)
                        .Replace("envCFeCFe", "CFe")
                        .Replace("\r\n", "")
                        .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                        .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                        .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                // When sale logging is on, the XML is saved under a name stamped to the second, so
                // two builds within the same second write to the same file. The folder string is
                // joined directly, so it must end with a path separator.
                if (ClsConfig.HabilitarLogVenda)
                    System.IO.File.WriteAllText(ClsConfig.LocalArquivosLog + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml", xml);



                return xml;
            }
            catch (Exception e)
            {
                // Any failure above, validation messages included, reaches the caller as ExcMFe
                // with the original message and the original exception kept as the inner
                // exception.
                throw new ExcMFe(e.Message, e);
            }
        }

    }
}
