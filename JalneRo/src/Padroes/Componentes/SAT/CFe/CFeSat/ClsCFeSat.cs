/*
 * Holds the data printed on an electronic fiscal receipt from a SAT device (CF-e SAT), and can
 * build it from the authorized XML. ConverteFromXml reads the document section by section into a
 * new instance: header, issuer, optional recipient, items, totals, payments, fiscal notes,
 * delivery address and complementary text. It also keeps the raw XML in XmlAutorizado. The
 * read-only properties then format those values for display: the grouped serial number and access
 * key, the issuer registration line, the QR code text and image, and Code 128 barcodes of the key.
 * The constructor does not set the key, serial, emission date or QR signature, so callers must
 * assign these before reading the formatting and image properties.
 */
using BarcodeLib;
using JalneRo.Cadastros.Cidade;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using FenvoVex.Utils;
using GarriLor.NFe.XML;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat {
    public class ClsCFeSat {

        /// <summary>
        /// Número do Cupom Fiscal Eletrônico - SAT
        /// </summary>
        public string NumeroCFe { get; set; }

        /// <summary>
        /// Número de série SAT
        /// </summary>
        public string NumeroSerieSat { get; set; }

        /// <summary>
        /// Numero com o formato Sat
        /// </summary>
        public string NumeroSerieSatFormatado => Regex.Replace(NumeroSerieSat, "(.{3})", "$1.").TrimEnd('.');

        /// <summary>
        /// Chave de acesso
        /// </summary>
        public string ChaveAcesso { get; set; }

        /// <summary>
        /// Formata a chave de acesso
        /// </summary>
        public string ChaveAcessoFormatada => Regex.Replace(ChaveAcesso, "(.{4})", "$1 ").TrimEnd();

        /// <summary>
        /// The signature text that GetConteudoQRCode places as the last pipe-separated field of the
        /// QR content.
        /// </summary>
        public string assinaturaQRCODE { get; set; }

        /// <summary>
        /// Data e hora de emissão do cupom
        /// </summary>
        public DateTime DataHoraEmissao { get; set; }

        /// <summary>
        /// Uses a space-dash-space between date and time, with a 24-hour clock.
        /// </summary>
        public string DataHoraEmissaoFormatado {
            get { return DataHoraEmissao.ToString("dd/MM/yyyy - HH:mm:ss"); }
        }

        /// <summary>
        /// Parametros da Empresa/Loja
        /// </summary>
        public ClsCFeSatEmitente Emitente { get; set; }

        /// <summary>
        /// Nome fantasia da empresa
        /// </summary>
        public string EmitenteNomeFantasia {
            // This and the next two issuer getters dereference Emitente directly, so they throw
            // NullReferenceException while it is unset.
            get { return Emitente.NomeFantasia; }
        }

        /// <summary>
        /// Razão Social da Empresa
        /// </summary>
        public string EmitenteRazaoSocial {
            get { return Emitente.RazaoSocial; }
        }

        /// <summary>
        /// Retorna o endereco da empresa
        /// </summary>
        public string EmitenteEnderecoCompleto {
            get { return Emitente.Endereco.EnderecoCompleto; }
        }

        public string EmitenteInformacoesCadastro {
            get {
                // Operator precedence makes the whole concatenation the false branch. A blank CNPJ
                // yields an empty string even when IE or IM exist. IE is dotted every three
                // characters, so "123456789" gives "123.456.789". IM must hold 13 digits to be
                // regrouped, so "1234567890123" gives "1234.567.890.123". Any other IM is printed
                // unchanged.
                return Emitente.Cnpj.IsNullOrWhiteSpace() ? "" : "CNPJ:" + ClsCNPJ.FormatarCNPJ(Emitente.Cnpj) +
                   (Emitente.InscricaoEstadual.IsNullOrWhiteSpace() ? "" : " IE:" + Regex.Replace(Emitente.InscricaoEstadual, "(.{3})", "$1.").TrimEnd('.')) +
                   (Emitente.InscricaoMunicipal.IsNullOrWhiteSpace() ? "" : " IM:" + Regex.Replace(Emitente.InscricaoMunicipal, @"(\d{4}?)(\d{3})(\d{3})(\d{3})", "$1.$2.$3.$4"));
            }
        }

        /// <summary>
        /// Parâmetros do cliente (destinatário)
        /// </summary>
        public ClsCFeSatDestinatario Destinatario { get; set; }

        /// <summary>
        /// Cpf/Cnpj do cliente
        /// </summary>
        public string DestinatarioCpfCnpj => Destinatario?.CpfCnpj ?? "";

        /// <summary>
        /// Retorna o cpf do destinatario formatado
        /// </summary>
        public String DestinatarioCpfCnpjFormatado => FenvoVex.ClsStatica.FormatarCPFCNPJ(Destinatario?.CpfCnpj);

        /// <summary>
        /// Falls back to an empty string when there is no recipient or it has no name.
        /// </summary>
        public string DestinatarioRazaoSocialNome => Destinatario?.Nome ?? "";

        /// <summary>
        /// Observaões de Interesse do Fisco
        /// </summary>
        public List<string> ObsFisco = new List<string>();

        /// <summary>
        /// Retorna as observaões do fisco no cupom
        /// </summary>
        public string ObsFiscoDisplay => string.Join("\n ", ObsFisco.Select(it => it));

        /// <summary>
        /// Parâmetros de entrega
        /// </summary>
        public ClsEndereco EnderecoEntrega { get; set; }

        /// <summary>
        /// Retorna o endereço completo de entrega
        /// </summary>
        public string EnderecoEntregaDisplay => EnderecoEntrega?.EnderecoCompleto ?? "";

        /// <summary>
        /// Observaões de contribuinte 
        /// </summary>
        public string ObsContribuinte { get; set; }

        /// <summary>
        /// Troco da venda
        /// </summary>
        public decimal Troco { get; set; }

        /// <summary>
        /// Desconto Geral em itens
        /// </summary>
        public decimal DescontoItens { get; set; }

        /// <summary>
        /// Acrescimo Geral em itens
        /// </summary>
        public decimal AcrescimoItens { get; set; }

        /// <summary>
        /// Valor de desconto no CF-e
        /// </summary>
        public decimal DescontoSubtotal { get; set; }

        /// <summary>
        /// Valor de acrescimo no CF-e
        /// </summary>
        public decimal AcrescimoSubtotal { get; set; }

        /// <summary>
        /// Valor total dos produtos
        /// </summary>
        public decimal ValorTotalProdutos { get; set; }

        /// <summary>
        /// Valor do Cupom Fiscal Eletrônico
        /// </summary>
        public decimal ValorTotalCFe { get; set; }

        /// <summary>
        /// Valor do total de Tributos do CF-e
        /// </summary>
        public decimal ValorTotalTributos { get; set; }

        /// <summary>
        /// Valor total de ICMS
        /// </summary>
        public decimal ValorTotalICMS { get; set; }

        /// <summary>
        /// Valor total de descontos
        /// </summary>
        public decimal ValorTotalDesconto { get; set; }

        /// <summary>
        /// Valor total de PIS
        /// </summary>
        public decimal ValorTotalPis { get; set; }

        /// <summary>
        /// Valor total de Cofins
        /// </summary>
        public decimal ValorTotalCofins { get; set; }

        /// <summary>
        /// Valor total PIST-ST
        /// </summary>
        public decimal ValorTotalPisST { get; set; }

        /// <summary>
        /// Valor total Cofins ST
        /// </summary>
        public decimal ValorTotalCofinsST { get; set; }

        /// <summary>
        /// Valor total do Outro
        /// </summary>
        public decimal ValorTotalOutro { get; set; }

        /// <summary>
        /// Always mirrors Itens, so it changes as items are added or the list is replaced.
        /// </summary>
        public int QuantidadeItens { get => Itens.Count; }

        /// <summary>
        /// Get-only, so it can be replaced only by the constructor. ConverteFromXml fills it in
        /// place with Add.
        /// </summary>
        public List<ClsCFeSatItem> Itens { get; } = new List<ClsCFeSatItem>();

        /// <summary>
        /// Starts empty. ConverteFromXml appends one entry per MP node.
        /// </summary>
        public List<ClsCFeSatMeioPagamento> MeiosPagamento { get; set; } = new List<ClsCFeSatMeioPagamento>();

        public byte[] ImageQRCode {
            get {
                // The QR code is rebuilt from the current property values on every read, at 180 by
                // 180.
                string conteudoQR = GetConteudoQRCode();
                if (!string.IsNullOrWhiteSpace(conteudoQR))
                    return conteudoQR.ToQrCodeByte(180, 180);
                else
                    return null;
            }
        }

        public byte[] ImageChaveAcessoParte1 {
            get {

                // The first barcode encodes the entire access key, wider, at 500 by 22.
                Barcode barcode = new Barcode() {
                    Height = 22,
                    Width = 500
                };
                return ClsStatica.Converter.ImageToByte(barcode.Encode(TYPE.CODE128B, ChaveAcesso), ImageFormat.Png);
            }
        }

        public byte[] ImageChaveAcessoParte2 {
            get {
                Barcode barcode = new Barcode() {
                    Height = 22,
                    Width = 265
                };

                // For a 44-character key, metade is 22, so this second barcode encodes characters
                // 22 through 43, the back half.
                var metade = ChaveAcesso.Length / 2;
                return ClsStatica.Converter.ImageToByte(barcode.Encode(TYPE.CODE128B, ChaveAcesso.Substring(metade, metade)), ImageFormat.Png);
            }
        }

        public ClsCFeSat() { }

        /// <summary>
        /// Sets everything except the key, serial, emission date, QR signature and the per-tax
        /// totals. The lists are stored as references, so later changes by the caller show up here.
        /// </summary>
        public ClsCFeSat(
            string numeroCFe,
            ClsCFeSatEmitente emitente,
            ClsCFeSatDestinatario destinatario,
            ClsEndereco enderecoEntrega,
            List<ClsCFeSatItem> itens,
            List<string> obsFisco,
            string obsContribuinte,
            List<ClsCFeSatMeioPagamento> meiosPagamento,
            decimal troco,
            decimal descontoItens,
            decimal acrescimoItens,
            decimal descontoSubtotal,
            decimal acrescimoSubtotal,
            decimal valorTotalProdutos,
            decimal valorTotalCFe,
            decimal valorTotalTributos
        ) {
            this.NumeroCFe = numeroCFe;
            this.Emitente = emitente;
            this.Destinatario = destinatario;
            this.EnderecoEntrega = enderecoEntrega;
            // Replaces the empty list made by the initializer. Assigning a get-only auto-property
            // is allowed here because this is the constructor.
            this.Itens = itens;
            this.ObsFisco = obsFisco;
            this.ObsContribuinte = obsContribuinte;
            this.MeiosPagamento = meiosPagamento;
            this.Troco = troco;
            this.DescontoItens = descontoItens;
            this.AcrescimoItens = acrescimoItens;
            this.DescontoSubtotal = descontoSubtotal;
            this.AcrescimoSubtotal = acrescimoSubtotal;
            this.ValorTotalProdutos = valorTotalProdutos;
            this.ValorTotalCFe = valorTotalCFe;
            this.ValorTotalTributos = valorTotalTributos;
        }

        public String GetConteudoQRCode() {
            // Builds five pipe-separated fields: "CFE" plus the key, the emission time as
            // yyyyMMddHHmmss, the total with any comma turned into a dot (so "12,50" becomes
            // "12.50"), the recipient CPF/CNPJ or empty, and the signature. With no recipient the
            // fourth field is empty, giving two adjacent pipes.
            return string.Join("|", new List<string> {
                "CFE" + this.ChaveAcesso,
                this.DataHoraEmissao.ToString("yyyyMMddHHmmss"),
                this.ValorTotalCFe.ToString().Replace(",", "."),
                this.Destinatario != null ? this.Destinatario.CpfCnpj : "",
                this.assinaturaQRCODE
            });
        }

        public string XmlAutorizado { get; set; }

        /// <summary>
        /// Picks the consumer-program name shown on the receipt from the company state held by
        /// ClsDadosEmpresa, not from the XML.
        /// </summary>
        public string NomeAppLoja =>
            ClsDadosEmpresa.GetInstancia().CidadeUF == "CE" ?
                "Sua Nota Tem Valor" :
                "De olho na nota";

        /// <summary>
        /// Creates an empty instance and fills it from the loaded document. Nodes read without a
        /// null check (dEmi, hEmi, infCFe, assinaturaQRCODE, the required item and total fields,
        /// cMP, vMP, xTexto) throw NullReferenceException when absent. Optional ones are skipped
        /// through ?. and Apply.
        /// </summary>
        public static ClsCFeSat ConverteFromXml(string pLocalArquivoXML) {
            ClsCFeSat cfeSat = new ClsCFeSat();
            XmlDocument arquivoXML = ClsDeserealizar.DeserializeObject<XmlDocument>(pLocalArquivoXML, "CFe");

            // A copy of the current culture with "." as decimal separator. It is used only for the
            // ICMS rate and value of each item, which are parsed with decimal.Parse instead of the
            // comma swap used elsewhere.
            CultureInfo formatacaoDecimal = (CultureInfo) CultureInfo.CurrentCulture.Clone();
            formatacaoDecimal.NumberFormat.NumberDecimalSeparator = ".";

            // Date and time are separate nodes, so they are concatenated (8 + 6 digits) and parsed
            // exactly. Any other length or format throws FormatException.
            var dataEmissao = DateTime.ParseExact(
                arquivoXML.SelectSingleNode("//ide/dEmi").InnerText +
                arquivoXML.SelectSingleNode("//ide/hEmi").InnerText,
                "yyyyMMddHHmmss",
                CultureInfo.InvariantCulture
            );

            #region Dados do xml autorizado

            cfeSat.NumeroCFe = arquivoXML.SelectSingleNode("//ide/nCFe")?.Let(it => it.InnerText);
            cfeSat.NumeroSerieSat = arquivoXML.SelectSingleNode("//ide/nserieSAT")?.Let(it => it.InnerText);
            cfeSat.DataHoraEmissao = dataEmissao;

            // The Id attribute is upper-cased before "CFE" is removed. So an Id of "CFe" followed
            // by 44 digits leaves only the 44 digits.
            cfeSat.ChaveAcesso = arquivoXML
                .SelectSingleNode("//infCFe")
                .Attributes.GetNamedItem("Id").InnerText
                .ToUpper().Replace("CFE", "");

            // Required here. A missing node throws rather than leaving the QR signature empty.
            cfeSat.assinaturaQRCODE = arquivoXML.SelectSingleNode("//ide/assinaturaQRCODE").InnerText;

            // Name fields may end up null when absent. CNPJ, IE and IM default to "" so
            // EmitenteInformacoesCadastro can test them. The city comes from the company settings,
            // not from the XML.
            cfeSat.Emitente = new ClsCFeSatEmitente() {
                NomeFantasia = arquivoXML.SelectSingleNode("//emit/xFant")?.InnerText,
                RazaoSocial = arquivoXML.SelectSingleNode("//emit/xNome")?.InnerText,
                Endereco = new ClsEndereco(
                                        arquivoXML.SelectSingleNode("//enderEmit/xLgr")?.InnerText,
                                        arquivoXML.SelectSingleNode("//enderEmit/nro")?.InnerText,
                                        arquivoXML.SelectSingleNode("//enderEmit/xCpl")?.InnerText,
                                        arquivoXML.SelectSingleNode("//enderEmit/xBairro")?.InnerText,
                                        ClsDadosEmpresa.GetInstancia().Cidade,
                                        arquivoXML.SelectSingleNode("//enderEmit/CEP")?.InnerText,
                                        null, null, null
                    ),
                Cnpj = arquivoXML.SelectSingleNode("//emit/CNPJ")?.Let(it => it.InnerText) ?? "",
                InscricaoEstadual = arquivoXML.SelectSingleNode("//emit/IE")?.Let(it => it.InnerText) ?? "",
                InscricaoMunicipal = arquivoXML.SelectSingleNode("//emit/IM")?.Let(it => it.InnerText) ?? ""
            };

            // A recipient is created only when the dest element has children. CPF is preferred
            // over CNPJ, and PessoaFisica reflects whether the document validates as a CPF.
            arquivoXML.SelectSingleNode("//dest")?.Apply(dest => {
                if (dest.HasChildNodes) {
                    cfeSat.Destinatario = new ClsCFeSatDestinatario {
                        CpfCnpj = (dest.SelectSingleNode("CPF") ?? dest.SelectSingleNode("CNPJ"))?.InnerText,
                        Nome = dest.SelectSingleNode("xNome")?.InnerText
                    };

                    cfeSat.Destinatario.PessoaFisica = ClsStatica.ValidaCpf(cfeSat.Destinatario.CpfCnpj);
                }
            });

            // Each det element becomes one ClsCFeSatItem, added in document order. The item number
            // comes from its nItem attribute and must parse as an integer.
            arquivoXML.SelectNodes("//det")
                        .OfType<XmlNode>()
                        .ToList()
                        .ForEach(det => {
                            var item = Int32.Parse(det.Attributes.GetNamedItem("nItem").InnerText);
                            var cProd = det.SelectSingleNode("prod/cProd").InnerText;
                            var xProd = det.SelectSingleNode("prod/xProd").InnerText;
                            var uCom = det.SelectSingleNode("prod/uCom").InnerText;
                            // Quantity, unit price and product value are converted after swapping
                            // the dot for a comma before ToDecimal.
                            var qCom = det.SelectSingleNode("prod/qCom").InnerText.Replace(".", ",").ToDecimal();
                            var vUnCom = det.SelectSingleNode("prod/vUnCom").InnerText.Replace(".", ",").ToDecimal();

                            // The tax block is assumed to be det's last child. Its ICMS element's
                            // last child is the specific ICMS group, and rate and value default to
                            // 0 when that group lacks pICMS or vICMS.
                            decimal
                                aliquotaIcms = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS").InnerText, formatacaoDecimal),
                                valorIcms = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS").InnerText, formatacaoDecimal);

                            var vProd = det.SelectSingleNode("prod/vProd").InnerText.Replace(".", ",").ToDecimal();
                            decimal valorTotalTributos = 0,
                              descontoItem = 0,
                              acrescimoItem = 0,
                              ratDescontoItem = 0,
                              ratAcrescimoItem = 0;

                            // Each optional amount below keeps its default of 0 when the node is
                            // missing or its text converts to zero. Otherwise it is reconverted
                            // after the dot-to-comma swap.
                            det.SelectSingleNode("imposto/vItem12741")
                                ?.Apply(it => {
                                    if (it.InnerText.ToDecimal() != 0)
                                        valorTotalTributos = it.InnerText.Replace(".", ",").ToDecimal();
                                });

                            det.SelectSingleNode("prod/vDesc")
                                ?.Apply(it => {
                                    if (it.InnerText.ToDecimal() != 0)
                                        descontoItem = it.InnerText.Replace(".", ",").ToDecimal();
                                });

                            det.SelectSingleNode("prod/vOutro")
                                ?.Apply(it => {
                                    if (it.InnerText.ToDecimal() != 0)
                                        acrescimoItem = it.InnerText.Replace(".", ",").ToDecimal();
                                });

                            det.SelectSingleNode("prod/vRatDesc")
                                ?.Apply(it => {
                                    if (it.InnerText.ToDecimal() != 0)
                                        ratDescontoItem = it.InnerText.Replace(".", ",").ToDecimal();
                                });

                            det.SelectSingleNode("prod/vRatAcr")
                                ?.Apply(it => {
                                    if (it.InnerText.ToDecimal() != 0)
                                        ratAcrescimoItem = it.InnerText.Replace(".", ",").ToDecimal();
                                });

                            // Argument order matches the ClsCFeSatItem constructor: number, code,
                            // description, unit, quantity and unit price, then discount, surcharge
                            // and both apportioned amounts, product value, tax total, ICMS rate
                            // and ICMS value.
                            cfeSat.Itens.Add(new ClsCFeSatItem(
                                item, cProd, xProd, uCom, qCom, vUnCom,
                                descontoItem, acrescimoItem, ratDescontoItem, ratAcrescimoItem,
                                vProd,
                                valorTotalTributos,
                                aliquotaIcms,
                                valorIcms
                                )
                            );
                        });

            arquivoXML.SelectSingleNode("//total")?.Apply(total => {
               
                // True when the item-level totals carry any discount (vDesc) or other surcharge
                // (vOutro). These node texts are passed to ToDecimal without the dot-to-comma
                // swap.
                bool hasDescontoGeral =
                    total.SelectSingleNode("ICMSTot/vDesc").InnerText.ToDecimal() > 0 ||
                    total.SelectSingleNode("ICMSTot/vOutro").InnerText.ToDecimal() > 0;

                // A missing DescAcrEntr makes the null-conditional yield null, and null > 0 is
                // false. InnerText joins the text of its child, vDescSubtot or vAcresSubtot.
                bool hasDescontoSubTotal = total.SelectSingleNode("DescAcrEntr")?.InnerText.ToDecimal() > 0;  
                
                // ValorTotalProdutos is filled only when some discount or surcharge exists.
                // Otherwise it stays 0 and only ValorTotalCFe carries the sale amount.
                if (hasDescontoGeral || hasDescontoSubTotal) {
                  cfeSat.ValorTotalProdutos = total.SelectSingleNode("ICMSTot/vProd").InnerText.Replace(".", ",").ToDecimal();
                }

                if (hasDescontoGeral) {
                  
                  // Item-level totals are copied only when at least one of them is positive;
                  // otherwise both stay 0.
                  cfeSat.DescontoItens = total.SelectSingleNode("ICMSTot/vDesc").InnerText.Replace(".", ",").ToDecimal();
                  cfeSat.AcrescimoItens = total.SelectSingleNode("ICMSTot/vOutro").InnerText.Replace(".", ",").ToDecimal();
                }

                if (hasDescontoSubTotal) {
                  // Either child may be absent, and each subtotal adjustment is set only when its
                  // own node exists.
                  total.SelectSingleNode("DescAcrEntr")?.Apply(descAcrEntr => {
                    descAcrEntr.SelectSingleNode("vAcresSubtot")?.Apply(it => {
                      cfeSat.AcrescimoSubtotal = it.InnerText.Replace(".", ",").ToDecimal();
                    });

                    descAcrEntr.SelectSingleNode("vDescSubtot")?.Apply(it => {
                      cfeSat.DescontoSubtotal = it.InnerText.Replace(".", ",").ToDecimal();
                    });
                  });
                }
                
                // vCFe and the ICMSTot fields are required here. Only vCFeLei12741 falls back to 0
                // when missing.
                cfeSat.ValorTotalCFe = total.SelectSingleNode("vCFe").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalTributos = total.SelectSingleNode("vCFeLei12741")?.InnerText.Replace(".", ",").ToDecimal() ?? 0;
                cfeSat.ValorTotalICMS = total.SelectSingleNode("ICMSTot/vICMS").InnerText.Replace(".", ",").ToDecimal();
                // Unlike DescontoItens, these totals are assigned unconditionally, so
                // ValorTotalDesconto and ValorTotalOutro hold vDesc and vOutro even when they are
                // zero.
                cfeSat.ValorTotalDesconto = total.SelectSingleNode("ICMSTot/vDesc").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalPis = total.SelectSingleNode("ICMSTot/vPIS").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalCofins = total.SelectSingleNode("ICMSTot/vCOFINS").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalPisST = total.SelectSingleNode("ICMSTot/vPISST").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalCofinsST = total.SelectSingleNode("ICMSTot/vCOFINSST").InnerText.Replace(".", ",").ToDecimal();
                cfeSat.ValorTotalOutro = total.SelectSingleNode("ICMSTot/vOutro").InnerText.Replace(".", ",").ToDecimal();
            });

            arquivoXML.SelectSingleNode("//pgto")?.Apply(pgto => {
                pgto.SelectNodes("MP")
                        .OfType<XmlNode>()
                        .ToList()
                        .ForEach(mp => {
                            // cMP is cast straight to EnumCFeMeioPagamento, so an unknown code
                            // yields an unnamed enum value rather than an error. cAdmC is optional
                            // and becomes null when absent.
                            cfeSat.MeiosPagamento.Add(new ClsCFeSatMeioPagamento(
                                    (EnumCFeMeioPagamento) mp.SelectSingleNode("cMP").InnerText.ToInt(),
                                    mp.SelectSingleNode("vMP").InnerText.Replace(".", ",").ToDecimal(),
                                    mp.SelectSingleNode("cAdmC") != null ? long.Parse(mp.SelectSingleNode("cAdmC").InnerText) : (long?)null
                                )
                            );
                        });

                pgto.SelectSingleNode("vTroco")?.Apply(it => {
                    // Change is set only when positive, so a zero or missing vTroco leaves Troco
                    // at 0.
                    if (it.InnerText.ToDecimal() > 0)
                        cfeSat.Troco = it.InnerText.Replace(".", ",").ToDecimal();
                });
            });

            // Appends to the list created by the field initializer. Every obsFisco element must
            // contain xTexto.
            arquivoXML.SelectNodes("//obsFisco")?
                    .OfType<XmlNode>()
                    .ToList()
                    .ForEach(obs => {
                        cfeSat.ObsFisco.Add(obs.SelectSingleNode("xTexto").InnerText);
                    });

            arquivoXML.SelectSingleNode("//entrega")?.Apply(entrega => {
                // The delivery city is looked up by name and state through ClsCidade.Get.
                // FirstOrDefault leaves it null when no city matches. No postal code is passed.
                cfeSat.EnderecoEntrega = new ClsEndereco(
                    entrega.SelectSingleNode("xLgr")?.InnerText,
                    entrega.SelectSingleNode("nro")?.InnerText,
                    entrega.SelectSingleNode("xCpl")?.InnerText,
                    entrega.SelectSingleNode("xBairro")?.InnerText,
                    ClsCidade.Get(
                        entrega.SelectSingleNode("xMun")?.InnerText,
                        entrega.SelectSingleNode("UF")?.InnerText,
                        false
                    ).FirstOrDefault(),
                    null, null, null, null
                );
            });

            // The complementary text is kept as is. ObsContribuinte stays null when infCpl is
            // absent.
            arquivoXML.SelectSingleNode("//infAdic/infCpl")?.Apply(infCpl => { cfeSat.ObsContribuinte = infCpl.InnerText; });

            // Stores the whole loaded document as a string, so the original XML can be kept
            // alongside the parsed values.
            cfeSat.XmlAutorizado = arquivoXML.InnerXml;

            #endregion

            return cfeSat;
        }
    }
}
