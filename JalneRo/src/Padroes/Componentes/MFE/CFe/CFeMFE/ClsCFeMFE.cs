/*
 * Holds one CF-e fiscal coupon (issuer, optional recipient and delivery address, items, payments,
 * observations and totals) and derives the text, QR code and barcode images shown from it.
 * ConverteFromXml is the main way an instance gets filled: it loads the XML with root CFe, reads
 * the ide, emit, dest, det, total, pgto, obsFisco, entrega and infAdic nodes in turn, and writes
 * them into a new instance. Every derived property is computed from the stored values on each
 * read. So ChaveAcesso, NumeroSerieMFE and Emitente must be set before their formatted forms or
 * images are read, or the getters throw.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Xml;

namespace JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE
{
    public class ClsCFeMFE
    {
        public string NumeroCFe { get; set; }
        public string NumeroSerieMFE { get; set; }
        /// <summary>
        /// Puts a dot after each run of three characters and trims the final one, so "123456789"
        /// becomes "123.456.789" and "1234" becomes "123.4"; a null serial makes Regex.Replace
        /// throw.
        /// </summary>
        public string NumeroSerieMFEFormatado => System.Text.RegularExpressions.Regex.Replace(NumeroSerieMFE, "(.{3})", "$1.").TrimEnd('.');
        public string ChaveAcesso { get; set; }
        /// <summary>
        /// Puts a space after each run of four characters and trims the trailing one, so "ABCDEFGH"
        /// becomes "ABCD EFGH".
        /// </summary>
        public string ChaveAcessoFormatada => System.Text.RegularExpressions.Regex.Replace(ChaveAcesso, "(.{4})", "$1 ").TrimEnd();
        public string assinaturaQRCODE { get; set; }
        public DateTime DataHoraEmissao { get; set; }
        public string DataHoraEmissaoFormatado => DataHoraEmissao.ToString("dd/MM/yyyy - HH:mm:ss");
        public ClsCFeMFEEmitente Emitente { get; set; }
        /// <summary>
        /// These three getters dereference Emitente without a null check, so they throw while it is
        /// unset.
        /// </summary>
        public string EmitenteNomeFantasia => Emitente.NomeFantasia;
        public string EmitenteRazaoSocial => Emitente.RazaoSocial;
        public string EmitenteEnderecoCompleto => Emitente.Endereco.EnderecoCompleto;
        /// <summary>
        /// Returns "" whenever the CNPJ is blank, even if IE or IM are present. The IE is dotted in
        /// threes like the serial number. The IM is reshaped only when it holds 13 digits in a row,
        /// for example "1234567890123" becomes "1234.567.890.123"; any other IM is kept unchanged.
        /// </summary>
        public string EmitenteInformacoesCadastro => Emitente.Cnpj.IsNullOrWhiteSpace() ? "" : "CNPJ:" + ClsCNPJ.FormatarCNPJ(Emitente.Cnpj) + (Emitente.InscricaoEstadual.IsNullOrWhiteSpace() ? "" : " IE:" + System.Text.RegularExpressions.Regex.Replace(Emitente.InscricaoEstadual, "(.{3})", "$1.").TrimEnd('.')) + (Emitente.InscricaoMunicipal.IsNullOrWhiteSpace() ? "" : " IM:" + System.Text.RegularExpressions.Regex.Replace(Emitente.InscricaoMunicipal, @"(\d{4}?)(\d{3})(\d{3})(\d{3})", "$1.$2.$3.$4"));
        public ClsCFeMFEDestinatario Destinatario { get; set; }
        /// <summary>
        /// Destinatario stays null when the XML has no filled dest node, so these getters fall back
        /// to "" instead of throwing.
        /// </summary>
        public string DestinatarioCpfCnpj => Destinatario?.CpfCnpj ?? "";
        public string DestinatarioCpfCnpjFormatado => ClsStatica.FormatarCPFCNPJ(Destinatario?.CpfCnpj);
        public string DestinatarioRazaoSocialNome => Destinatario?.Nome ?? "";
        /// <summary>
        /// Joins the observations with a newline plus a space; an empty list gives "".
        /// </summary>
        public string ObsFiscoDisplay => string.Join("\n ", ObsFisco.Select(it => it));
        public ClsEndereco EnderecoEntrega { get; set; }
        public string EnderecoEntregaDisplay => EnderecoEntrega?.EnderecoCompleto ?? "";
        public string ObsContribuinte { get; set; }
        /// <summary>
        /// Get-only, but the full constructor replaces it with the caller's list; ConverteFromXml
        /// appends to the initial empty list.
        /// </summary>
        public List<ClsCFeMFEItem> Itens { get; } = new List<ClsCFeMFEItem>();
        public List<ClsCFeMFEMeioPagamento> MeiosPagamento { get; set; } = new List<ClsCFeMFEMeioPagamento>();
        public decimal Troco { get; set; }
        public decimal DescontoItens { get; set; }
        public decimal AcrescimoItens { get; set; }
        public decimal DescontoSubtotal { get; set; }
        public decimal AcrescimoSubtotal { get; set; }
        public decimal ValorTotalProdutos { get; set; }
        public decimal ValorTotalCFe { get; set; }
        public decimal ValorTotalTributos { get; set; }
        public decimal ValorTotalICMS { get; set; }
        public decimal ValorTotalDesconto { get; set; }
        public decimal ValorTotalPis { get; set; }
        public decimal ValorTotalCofins { get; set; }
        public decimal ValorTotalPisST { get; set; }
        public decimal ValorTotalCofinsST { get; set; }
        public decimal ValorTotalOutro { get; set; }
        public int QuantidadeItens => Itens.Count;
        /// <summary>
        /// Public field rather than a property; the full constructor replaces it with the caller's
        /// list, so a null argument breaks ObsFiscoDisplay.
        /// </summary>
        public List<string> ObsFisco = new List<string>();
        public byte[] ImageQRCode
        {
            get
            {
                // Encodes the pipe-separated text built by GetConteudoQRCode into a 180 by 180
                // image returned as bytes.
                var conteudo = GetConteudoQRCode();
                return !string.IsNullOrWhiteSpace(conteudo) ? conteudo.ToQrCodeByte(180, 180) : null;
            }
        }
        public byte[] ImageChaveAcessoParte1
        {
            get
            {
                // Encodes the whole access key as Code 128 set B in a 500 by 22 image and returns
                // it as PNG bytes.
                var barCode = new BarcodeLib.Barcode
                {
                    Height = 22,
                    Width = 500,
                };
                var barCode128 = barCode.Encode(BarcodeLib.TYPE.CODE128B, ChaveAcesso);
                var imgbarCode128 = ClsStatica.Converter.ImageToByte(barCode128, ImageFormat.Png);
                return imgbarCode128;
            }
        }
        public byte[] ImageChaveAcessoParte2
        {
            get
            {
                // Integer division, so for a 44-character key the image holds characters 22 to 43;
                // with an odd length the last character is left out.
                var tamanhoChave = ChaveAcesso.Length / 2;
                var barCode = new BarcodeLib.Barcode
                {
                    Height = 22,
                    Width = 265,
                };
                var barCode128 = barCode.Encode(BarcodeLib.TYPE.CODE128B, ChaveAcesso.Substring(tamanhoChave, tamanhoChave));
                var imgbarCode128 = ClsStatica.Converter.ImageToByte(barCode128, ImageFormat.Png);
                return imgbarCode128;
            }
        }
        public string XmlAutorizado { get; set; }
        /// <summary>
        /// Chooses between two app labels by comparing the company's state code, read from the
        /// shared company data, with "CE".
        /// </summary>
        public string NomeAppLoja => ClsDadosEmpresa.GetInstancia().CidadeUF == "CE" ? "Sua Nota Tem Valor" : "De olho na nota";
        public ClsCFeMFE()
        {

        }

        /// <summary>
        /// Stores the given lists by reference. It does not set ChaveAcesso, NumeroSerieMFE,
        /// DataHoraEmissao or assinaturaQRCODE, so these must be assigned before the images or
        /// formatted text are read.
        /// </summary>
        public ClsCFeMFE(string numeroCFe, ClsCFeMFEEmitente emitente, ClsCFeMFEDestinatario destinatario, ClsEndereco enderecoEntrega, List<ClsCFeMFEItem> itens, List<string> obsFisco, string obsContribuinte, List<ClsCFeMFEMeioPagamento> meiosPagamento, decimal troco, decimal descontoItens, decimal acrescimoItens, decimal descontoSubtotal, decimal acrescimoSubtotal, decimal valorTotalProdutos, decimal valorTotalCFe, decimal valorTotalTributos)
        {
            NumeroCFe = numeroCFe;
            Emitente = emitente;
            Destinatario = destinatario;
            EnderecoEntrega = enderecoEntrega;
            Itens = itens;
            ObsFisco = obsFisco;
            ObsContribuinte = obsContribuinte;
            MeiosPagamento = meiosPagamento;
            Troco = troco;
            DescontoItens = descontoItens;
            AcrescimoItens = acrescimoItens;
            DescontoSubtotal = descontoSubtotal;
            AcrescimoSubtotal = acrescimoSubtotal;
            ValorTotalProdutos = valorTotalProdutos;
            ValorTotalCFe = valorTotalCFe;
            ValorTotalTributos = valorTotalTributos;
        }

        public string GetConteudoQRCode()
        {
            // Five fields joined by "|": the key with "CFE" put back in front, the issue time as
            // yyyyMMddHHmmss, the total with any comma turned into a dot (12,50 gives 12.50 under
            // a comma-decimal culture), the recipient document or "" when there is no recipient,
            // and the signature.
            var conteudo = string.Join("|", new List<string>() {
                "CFE" + ChaveAcesso,
                DataHoraEmissao.ToString("yyyyMMddHHmmss"),
                ValorTotalCFe.ToString().Replace(",", "."),
                Destinatario != null ? Destinatario.CpfCnpj : "",
                assinaturaQRCODE
            });
            return conteudo;
        }

        public static ClsCFeMFE ConverteFromXml(string pLocalArquivoXML)
        {
            var cfeMFE = new ClsCFeMFE();
            var xmlDoc = GarriLor.NFe.XML.ClsDeserealizar.DeserializeObject<XmlDocument>(pLocalArquivoXML, "CFe");
            // A copy of the current culture with a dot as decimal separator, used only to parse
            // the per-item ICMS rate and value.
            var formatacaoDecimal = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            formatacaoDecimal.NumberFormat.NumberDecimalSeparator = ".";
            // The 8-character date and 6-character time are concatenated into the 14 characters
            // the exact format needs; a missing dEmi or hEmi node throws here.
            var dataEmissao = DateTime.ParseExact(xmlDoc.SelectSingleNode("//ide/dEmi").InnerText + xmlDoc.SelectSingleNode("//ide/hEmi").InnerText, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
            cfeMFE.NumeroCFe = xmlDoc.SelectSingleNode("//ide/nCFe")?.Let(it => it.InnerText);
            cfeMFE.NumeroSerieMFE = xmlDoc.SelectSingleNode("//ide/nserieSAT")?.Let(it => it.InnerText);
            cfeMFE.DataHoraEmissao = dataEmissao;
            // The Id attribute is uppercased and every "CFE" is removed, leaving the bare key;
            // GetConteudoQRCode adds the prefix back.
            cfeMFE.ChaveAcesso = xmlDoc.SelectSingleNode("//infCFe").Attributes.GetNamedItem("Id").InnerText.ToUpper().Replace("CFE", "");
            // Required node: the coupon cannot be loaded without it.
            cfeMFE.assinaturaQRCODE = xmlDoc.SelectSingleNode("//ide/assinaturaQRCODE").InnerText;
            // The issuer's city comes from the company data, not from the XML. Missing CNPJ, IE
            // and IM become "" so EmitenteInformacoesCadastro can test them.
            cfeMFE.Emitente = new ClsCFeMFEEmitente()
            {
                NomeFantasia = xmlDoc.SelectSingleNode("//emit/xFant")?.InnerText,
                RazaoSocial = xmlDoc.SelectSingleNode("//emit/xNome")?.InnerText,
                Endereco = new ClsEndereco(
                    xmlDoc.SelectSingleNode("//enderEmit/xLgr")?.InnerText,
                    xmlDoc.SelectSingleNode("//enderEmit/nro")?.InnerText,
                    xmlDoc.SelectSingleNode("//enderEmit/xCpl")?.InnerText,
                    xmlDoc.SelectSingleNode("//enderEmit/xBairro")?.InnerText,
                    ClsDadosEmpresa.GetInstancia().Cidade,
                    "", "", "", ""),
                Cnpj = xmlDoc.SelectSingleNode("//emit/CNPJ")?.Let(it => it.InnerText) ?? "",
                InscricaoEstadual = xmlDoc.SelectSingleNode("//emit/IE")?.Let(it => it.InnerText) ?? "",
                InscricaoMunicipal = xmlDoc.SelectSingleNode("//emit/IM")?.Let(it => it.InnerText) ?? ""
            };

            xmlDoc.SelectSingleNode("//dest")?.Apply(dest =>
            {
                // An empty dest element leaves Destinatario null. CPF is preferred over CNPJ, and
                // PessoaFisica is set from ClsStatica.ValidaCpf applied to that document.
                if (dest.HasChildNodes)
                {
                    cfeMFE.Destinatario = new ClsCFeMFEDestinatario()
                    {
                        CpfCnpj = (dest.SelectSingleNode("CPF") ?? dest.SelectSingleNode("CNPJ"))?.InnerText,
                        Nome = dest.SelectSingleNode("xNome")?.InnerText
                    };
                    cfeMFE.Destinatario.PessoaFisica = ClsStatica.ValidaCpf(cfeMFE.Destinatario.CpfCnpj);
                }
            });

            xmlDoc.SelectNodes("//det").OfType<XmlNode>().ToList().ForEach(det =>
            {
                // nItem, cProd, xProd, uCom, qCom, vUnCom and vProd are required; a det missing
                // any of them throws and stops the whole load.
                var nItem = int.Parse(det.Attributes.GetNamedItem("nItem").InnerText);
                var codigo = det.SelectSingleNode("prod/cProd").InnerText;
                var descricao = det.SelectSingleNode("prod/xProd").InnerText;
                var unidade = det.SelectSingleNode("prod/uCom").InnerText;
                // Quantities and amounts swap the XML dot for a comma before ToDecimal, unlike the
                // ICMS fields below, which parse the dot with formatacaoDecimal.
                var quantidade = det.SelectSingleNode("prod/qCom").InnerText.Replace(".", ",").ToDecimal();
                var precoUnitario = det.SelectSingleNode("prod/vUnCom").InnerText.Replace(".", ",").ToDecimal();
                var valorTotal = det.SelectSingleNode("prod/vProd").InnerText.Replace(".", ",").ToDecimal();
                decimal valorTotalTributos = 0;
                decimal descontoItem = 0;
                decimal acrescimoItem = 0;
                decimal ratDescontoItem = 0;
                decimal ratAcrescimoItem = 0;
                // Assumes the det's last child holds an ICMS node whose own last child is the
                // specific ICMS group; a missing pICMS or vICMS gives 0, but a missing ICMS node
                // throws.
                decimal aliquotaIcms = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS").InnerText, formatacaoDecimal);
                decimal valorIcms = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS").InnerText, formatacaoDecimal);
                // Each of these optional nodes replaces its zero default only when it is present
                // and nonzero.
                det.SelectSingleNode("imposto/vItem12741")?.Apply(valorTotTributos => { if (valorTotTributos.InnerText.ToDecimal() != 0)  valorTotalTributos = valorTotTributos.InnerText.Replace(".", ",").ToDecimal(); });
                det.SelectSingleNode("prod/vDesc")?.Apply(desconto => { if (desconto.InnerText.ToDecimal() != 0) { descontoItem = desconto.InnerText.Replace(".", ",").ToDecimal(); } });
                det.SelectSingleNode("prod/vOutro")?.Apply(outro => { if (outro.InnerText.ToDecimal() != 0) { acrescimoItem = outro.InnerText.Replace(".", ",").ToDecimal(); } });
                det.SelectSingleNode("prod/vRatDesc")?.Apply(rateioDesconto => { if (rateioDesconto.InnerText.ToDecimal() != 0) { ratDescontoItem = rateioDesconto.InnerText.Replace(".", ",").ToDecimal(); } });
                det.SelectSingleNode("prod/vRatAcr")?.Apply(rateioAcrescimo => { if (rateioAcrescimo.InnerText.ToDecimal() != 0) { ratAcrescimoItem = rateioAcrescimo.InnerText.Replace(".", ",").ToDecimal(); } });
                // Items are added in the document order of the det nodes, keeping each one's
                // nItem.
                cfeMFE.Itens.Add(new ClsCFeMFEItem(nItem, codigo, descricao, unidade, quantidade, precoUnitario, descontoItem, acrescimoItem, ratDescontoItem, ratAcrescimoItem, valorTotal, valorTotalTributos, aliquotaIcms, valorIcms));
            });

            xmlDoc.SelectSingleNode("//total")?.Apply(total =>
            {
                // ValorTotalProdutos is filled only when there is an item discount or surcharge,
                // or a subtotal adjustment; otherwise it stays 0. An absent DescAcrEntr makes the
                // nullable comparison false.
                var temDescontoOuAcrescimoItem = total.SelectSingleNode("ICMSTot/vDesc").InnerText.ToDecimal() > 0 || total.SelectSingleNode("ICMSTot/vOutro").InnerText.ToDecimal() > 0;
                var temRateioDescontoAcrescimoAportado = total.SelectSingleNode("DescAcrEntr")?.InnerText.ToDecimal() > 0;
                if (temDescontoOuAcrescimoItem || temRateioDescontoAcrescimoAportado)
                {
                    cfeMFE.ValorTotalProdutos = total.SelectSingleNode("ICMSTot/vProd").InnerText.Replace(".", ",").ToDecimal();
                }
                if (temDescontoOuAcrescimoItem)
                {
                    cfeMFE.DescontoItens = total.SelectSingleNode("ICMSTot/vDesc").InnerText.Replace(".", ",").ToDecimal();
                    cfeMFE.AcrescimoItens = total.SelectSingleNode("ICMSTot/vOutro").InnerText.Replace(".", ",").ToDecimal();
                }
                // Each subtotal value is read only if its child node exists, so a missing one
                // stays 0.
                if (temRateioDescontoAcrescimoAportado)
                {
                    total.SelectSingleNode("DescAcrEntr")?.Apply(descAcrEntr =>
                    {
                        descAcrEntr.SelectSingleNode("vAcresSubtot")?.Apply(it =>
                        {
                            cfeMFE.AcrescimoSubtotal = it.InnerText.Replace(".", ",").ToDecimal();
                        });
                        descAcrEntr.SelectSingleNode("vDescSubtot")?.Apply(it =>
                        {
                            cfeMFE.DescontoSubtotal = it.InnerText.Replace(".", ",").ToDecimal();
                        });
                    });
                }
                // vCFe and the ICMSTot values are required; the tax total from vCFeLei12741 falls
                // back to 0 when absent.
                cfeMFE.ValorTotalCFe = total.SelectSingleNode("vCFe").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalTributos = total.SelectSingleNode("vCFeLei12741")?.InnerText.Replace(".", ",").ToDecimal() ?? 0;
                cfeMFE.ValorTotalICMS = total.SelectSingleNode("ICMSTot/vICMS").InnerText.Replace(".", ",").ToDecimal();
                // Filled whenever totals exist, unlike DescontoItens, which is set only under the
                // condition above.
                cfeMFE.ValorTotalDesconto = total.SelectSingleNode("ICMSTot/vDesc").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalPis = total.SelectSingleNode("ICMSTot/vPIS").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalCofins = total.SelectSingleNode("ICMSTot/vCOFINS").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalPisST = total.SelectSingleNode("ICMSTot/vPISST").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalCofinsST = total.SelectSingleNode("ICMSTot/vCOFINSST").InnerText.Replace(".", ",").ToDecimal();
                cfeMFE.ValorTotalOutro = total.SelectSingleNode("ICMSTot/vOutro").InnerText.Replace(".", ",").ToDecimal();
            });

            xmlDoc.SelectSingleNode("//pgto")?.Apply(pgto =>
            {
                // Each MP node becomes one payment: the numeric cMP is cast to the payment enum,
                // and cAdmC, when present, is parsed as a long and otherwise left null.
                pgto.SelectNodes("MP").OfType<XmlNode>().ToList().ForEach(mp =>
                {
                    cfeMFE.MeiosPagamento.Add(new ClsCFeMFEMeioPagamento(
                        (EnumCFeMeioPagamento)(mp.SelectSingleNode("cMP").InnerText.ToInt()),
                        mp.SelectSingleNode("vMP").InnerText.Replace(".", ",").ToDecimal(),
                        mp.SelectSingleNode("cAdmC") != null ? long.Parse(mp.SelectSingleNode("cAdmC").InnerText) : (long?)null));
                });
                pgto.SelectSingleNode("vTroco")?.Apply(it =>
                {
                    // Change is stored only when it is positive, so zero or negative change leaves
                    // Troco at 0.
                    if (it.InnerText.ToDecimal() > 0) cfeMFE.Troco = it.InnerText.Replace(".", ",").ToDecimal();
                });
            });
            xmlDoc.SelectNodes("//obsFisco")?.OfType<XmlNode>().ToList().ForEach(obs =>
            {
                // Each obsFisco node must contain xTexto, or the load throws.
                cfeMFE.ObsFisco.Add(obs.SelectSingleNode("xTexto").InnerText);
            });

            xmlDoc.SelectSingleNode("//entrega")?.Apply(entrega =>
            {
                // The delivery city is looked up by name and state with ClsCidade.Get; when
                // nothing matches, FirstOrDefault gives null.
                cfeMFE.EnderecoEntrega = new ClsEndereco(
                    entrega.SelectSingleNode("xLgr")?.InnerText,
                    entrega.SelectSingleNode("nro")?.InnerText,
                    entrega.SelectSingleNode("xCpl")?.InnerText,
                    entrega.SelectSingleNode("xBairro")?.InnerText,
                    ClsCidade.Get(
                        entrega.SelectSingleNode("xMun")?.InnerText,
                        entrega.SelectSingleNode("UF")?.InnerText,
                        false
                    ).FirstOrDefault(), "", "", "", "");
            });

            xmlDoc.SelectSingleNode("//infAdic/infCpl")?.Apply(infCpl =>
            {
                // Takes the whole text of infCpl; without it ObsContribuinte stays null.
                cfeMFE.ObsContribuinte = infCpl.InnerText;
            });

            // Keeps the markup of the whole loaded document with the parsed values.
            cfeMFE.XmlAutorizado = xmlDoc.InnerXml;

            return cfeMFE;
        }
    }
}
