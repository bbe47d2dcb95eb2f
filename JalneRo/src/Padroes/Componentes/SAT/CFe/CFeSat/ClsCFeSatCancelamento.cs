/*
 * Reads a CFe-SAT cancellation XML file into a ClsCFeSatCancelamento whose data is held in an
 * inner ClsCFeSat. ConverteFromXml loads the file as an XmlDocument. It pulls the emission date
 * and time, number, SAT serial, access key, QR code signature, emitter, optional recipient and
 * total through XPath queries, and writes them into a new ClsCFeSat. Every read-only property then
 * forwards to that ClsCFeSat, so they are usable only once CFeSat is set, as ConverteFromXml does.
 */
using JalneRo.Cadastros.Cidade;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarriLor.NFe.XML;
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat
{
    public class ClsCFeSatCancelamento
    {
        /// <summary>
        /// Backing data for every forwarding property below; if it is null, or its Emitente or that
        /// emitter's Endereco is null, reading the dependent properties throws
        /// NullReferenceException.
        /// </summary>
        public ClsCFeSat CFeSat { get; set; }
        public string NumeroCFe => CFeSat.NumeroCFe;
        public string NumeroSerieSat => CFeSat.NumeroSerieSat;
        public string NumeroSerieSatFormatado => CFeSat.NumeroSerieSatFormatado;
        public string ChaveAcesso => CFeSat.ChaveAcesso;
        public string ChaveAcessoFormatada => CFeSat.ChaveAcessoFormatada;
        public string EmitenteNomeFantasia => CFeSat.Emitente.NomeFantasia;
        public string EmitenteRazaoSocial => CFeSat.Emitente.RazaoSocial;
        public string EmitenteEnderecoCompleto => CFeSat.Emitente.Endereco.EnderecoCompleto;
        public string EmitenteInformacoesCadastro => CFeSat.EmitenteInformacoesCadastro;
        public string DestinatarioCpfCnpj => CFeSat.DestinatarioCpfCnpj;
        public string DestinatarioCpfCnpjFormatado => CFeSat.DestinatarioCpfCnpjFormatado;
        public string assinaturaQRCODE => CFeSat.assinaturaQRCODE;
        public DateTime DataHoraEmissao => CFeSat.DataHoraEmissao;
        public string DataHoraEmissaoFormatado => CFeSat.DataHoraEmissaoFormatado;
        public decimal ValorTotalCFe => CFeSat.ValorTotalCFe;
        public byte[] ImageQRCode => CFeSat.ImageQRCode;
        public byte[] ImageChaveAcessoParte1 => CFeSat.ImageChaveAcessoParte1;
        public byte[] ImageChaveAcessoParte2 => CFeSat.ImageChaveAcessoParte2;
        public string NomeAppLoja => CFeSat.NomeAppLoja;

        /// <summary>
        /// When the deserializer yields null the Apply block never runs, so the caller gets an
        /// object with an empty ClsCFeSat instead of an exception.
        /// </summary>
        public static ClsCFeSatCancelamento ConverteFromXml(string pLocalArquivoXML)
        {
            ClsCFeSatCancelamento cfeSatCancelamento = new ClsCFeSatCancelamento { CFeSat = new ClsCFeSat() };

            var documento = ClsDeserealizar.DeserializeObject<XmlDocument>(pLocalArquivoXML, "CFeCanc");

            documento?.Apply(xmlDoc =>
            {
                // dEmi (8 digits) and hEmi (6 digits) are joined and parsed as one yyyyMMddHHmmss
                // value; a missing node or any other layout throws here.
                var dataHoraEmissao = DateTime.ParseExact(xmlDoc.SelectSingleNode("//ide/dEmi").InnerText + xmlDoc.SelectSingleNode("//ide/hEmi").InnerText, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);

                cfeSatCancelamento.CFeSat.NumeroCFe = (xmlDoc.SelectSingleNode("//ide/nCFe"))?.Let(it => it.InnerText);
                cfeSatCancelamento.CFeSat.NumeroSerieSat = (xmlDoc.SelectSingleNode("//ide/nserieSAT"))?.Let(it => it.InnerText);
                cfeSatCancelamento.CFeSat.DataHoraEmissao = dataHoraEmissao;
                // The Id attribute is upper-cased and every "CFE" is removed, so "CFe35…" becomes
                // "35…"; unlike the null-tolerant reads, a missing infCFe, Id or assinaturaQRCODE
                // throws.
                cfeSatCancelamento.CFeSat.ChaveAcesso = xmlDoc.SelectSingleNode("//infCFe").Attributes.GetNamedItem("Id").InnerText.ToUpper().Replace("CFE", "");
                cfeSatCancelamento.CFeSat.assinaturaQRCODE = xmlDoc.SelectSingleNode("//ide/assinaturaQRCODE").InnerText;
                cfeSatCancelamento.CFeSat.Emitente = new ClsCFeSatEmitente
                {
                    NomeFantasia = xmlDoc.SelectSingleNode("//emit/xFant")?.InnerText,
                    RazaoSocial = xmlDoc.SelectSingleNode("//emit/xNome")?.InnerText,
                    Endereco = new ClsEndereco(
                        xmlDoc.SelectSingleNode("//enderEmit/xLgr")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/nro")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/xCpl")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/xBairro")?.InnerText,
                        ClsCidade.Get(xmlDoc.SelectSingleNode("//enderEmit/xMun")?.InnerText, null, false).FirstOrDefault(),
                        xmlDoc.SelectSingleNode("//enderEmit/CEP")?.InnerText,
                        null, null, null
                    ),
                    Cnpj = (xmlDoc.SelectSingleNode("//emit/CNPJ"))?.Let(it => it.InnerText) ?? "",
                    InscricaoEstadual = (xmlDoc.SelectSingleNode("//emit/IE"))?.Let(it => it.InnerText) ?? "",
                    InscricaoMunicipal = (xmlDoc.SelectSingleNode("//emit/IM"))?.Let(it => it.InnerText) ?? ""
                };

                // Destinatario is assigned only when a dest node has a CPF or CNPJ child, CPF
                // taking precedence; otherwise it is left untouched.
                xmlDoc.SelectSingleNode("//dest")?.Apply(dest =>
                {
                    var det = dest.SelectSingleNode("CPF");

                    if (det == null)
                        det = dest.SelectSingleNode("CNPJ");

                    det?.Apply(it =>
                    {
                        cfeSatCancelamento.CFeSat.Destinatario = new ClsCFeSatDestinatario { CpfCnpj = it.InnerText };
                    });
                });

                // The decimal point is turned into a comma before ToDecimal converts the text,
                // e.g. "12.50" becomes "12,50"; a missing vCFe node throws.
                cfeSatCancelamento.CFeSat.ValorTotalCFe = xmlDoc.SelectSingleNode("//total/vCFe").InnerText.Replace(".", ",").ToDecimal("String");
            });

            return cfeSatCancelamento;
        }
    }
}
