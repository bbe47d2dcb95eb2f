/*
 * Reads a CFe cancellation XML into a ClsCFeMFE and exposes its fields as read-only pass-through
 * properties, ready for printing. ConverteFromXml fills the issue date and time, number, MFE
 * serial, access key, QR signature, issuer, optional recipient and total. Every property reads
 * through CFeMFE, so CFeMFE must be set first. The issuer properties also need Emitente and its
 * Endereco to be present. ClsCFeMFEDestinatario holds the recipient's CPF or CNPJ and formats it
 * on read.
 */
using System;
using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Cadastros.Cidade;
using System.Linq;
using GarriLor.NFe.Danfe;
using FenvoVex;
using System.Windows.Forms;
using GarriLor.NFe.XML;
using FenvoVex.Extensions;
using FenvoVex.Componentes.Controles;
using System.Globalization;
using System.Xml;
using GarriLor;

namespace JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE
{
    public class ClsCFeMFECancelamento
    {
        public ClsCFeMFE CFeMFE { get; set; }

        public string NumeroCFe => this.CFeMFE.NumeroCFe;
        public string NumeroSerieMFE => this.CFeMFE.NumeroSerieMFE;
        public string NumeroSerieMFEFormatado => this.CFeMFE.NumeroSerieMFEFormatado;
        public string ChaveAcesso => this.CFeMFE.ChaveAcesso;
        public string ChaveAcessoFormatada => this.CFeMFE.ChaveAcessoFormatada;

        public string EmitenteNomeFantasia => this.CFeMFE.Emitente.NomeFantasia;
        public string EmitenteRazaoSocial => this.CFeMFE.Emitente.RazaoSocial;
        public string EmitenteEnderecoCompleto => this.CFeMFE.Emitente.Endereco.EnderecoCompleto;
        public string EmitenteInformacoesCadastro => this.CFeMFE.EmitenteInformacoesCadastro;

        public string DestinatarioCpfCnpj => this.CFeMFE.DestinatarioCpfCnpj;
        public string DestinatarioCpfCnpjFormatado => this.CFeMFE.DestinatarioCpfCnpjFormatado;

        public string assinaturaQRCODE => this.CFeMFE.assinaturaQRCODE;

        public DateTime DataHoraEmissao => this.CFeMFE.DataHoraEmissao;
        public string  DataHoraEmissaoFormatado => this.CFeMFE.DataHoraEmissaoFormatado;
        
        public decimal ValorTotalCFe => this.CFeMFE.ValorTotalCFe;

        #region Impressão da NFe

        public byte[] ImageQRCode => CFeMFE.ImageQRCode;
        public byte[] ImageChaveAcessoParte1 => CFeMFE.ImageChaveAcessoParte1;
        public byte[] ImageChaveAcessoParte2 => CFeMFE.ImageChaveAcessoParte2;
        public string NomeAppLoja => CFeMFE.NomeAppLoja;

        #endregion Impressão da NFe

        public ClsCFeMFECancelamento() { }

        public static ClsCFeMFECancelamento ConverteFromXml(string pLocalArquivoXML)
        {
            var ret = new ClsCFeMFECancelamento()
            {
                CFeMFE = new ClsCFeMFE()
            };

            XmlDocument documentoXml = ClsDeserealizar.DeserializeObject<XmlDocument>(pLocalArquivoXML, "CFeCanc");
            // If the document cannot be read, the caller still gets an object with an empty
            // ClsCFeMFE instead of null.
            if (documentoXml == null)
                return ret;

            documentoXml.Apply(xmlDoc =>
            {
                // dEmi (yyyyMMdd) and hEmi (HHmmss) are joined into one 14-digit string. If either
                // node is missing, SelectSingleNode returns null and InnerText throws.
                DateTime dtEmissao = DateTime.ParseExact(xmlDoc.SelectSingleNode("//ide/dEmi").InnerText + xmlDoc.SelectSingleNode("//ide/hEmi").InnerText,
                    "yyyyMMddHHmmss", CultureInfo.InvariantCulture);

                ret.CFeMFE.NumeroCFe = xmlDoc.SelectSingleNode("//ide/nCFe")?.Let(it => it.InnerText);
                
                ret.CFeMFE.NumeroSerieMFE = xmlDoc.SelectSingleNode("//ide/nserieSAT")?.Let(it => it.InnerText);

                ret.CFeMFE.DataHoraEmissao = dtEmissao;

                // The Id attribute is uppercased before "CFE" is removed, so any casing of that
                // prefix is stripped and the remaining key is uppercase.
                ret.CFeMFE.ChaveAcesso = xmlDoc.SelectSingleNode("//infCFe").Attributes.GetNamedItem("Id").InnerText.ToUpper().Replace("CFE", "");
                
                ret.CFeMFE.assinaturaQRCODE = xmlDoc.SelectSingleNode("//ide/assinaturaQRCODE").InnerText;

                // Dados para Emitente
                
                ret.CFeMFE.Emitente = new ClsCFeMFEEmitente()
                {
                    NomeFantasia = xmlDoc.SelectSingleNode("//emit/xFant")?.InnerText,
                    RazaoSocial = xmlDoc.SelectSingleNode("//emit/xNome")?.InnerText,
                    //Endereço
                    Endereco = new ClsEndereco(
                        xmlDoc.SelectSingleNode("//enderEmit/xLgr")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/nro")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/xCpl")?.InnerText,
                        xmlDoc.SelectSingleNode("//enderEmit/xBairro")?.InnerText,
                        ClsCidade.Get(xmlDoc.SelectSingleNode("//enderEmit/xMun")?.InnerText, null, false).FirstOrDefault(),
                        "",
                        "",
                        "",
                        "")
                };

                // Unlike the names above, which stay null when absent, the CNPJ, IE and IM fall
                // back to an empty string.
                ret.CFeMFE.Emitente.Cnpj = xmlDoc.SelectSingleNode("//emit/CNPJ")?.Let(it => it.InnerText) ?? "";
                ret.CFeMFE.Emitente.InscricaoEstadual = xmlDoc.SelectSingleNode("//emit/IE")?.Let(it => it.InnerText) ?? "";
                ret.CFeMFE.Emitente.InscricaoMunicipal = xmlDoc.SelectSingleNode("//emit/IM")?.Let(it => it.InnerText) ?? "";

                // Dados para Destinatario
                
                xmlDoc.SelectSingleNode("//dest")?.Apply(dest =>
                {
                    var noDocumento = dest.SelectSingleNode("CPF");
                    // A CPF takes precedence. CNPJ is read only when no CPF node exists. If
                    // neither exists, or there is no dest node at all, Destinatario is left as
                    // ClsCFeMFE set it.
                    if (noDocumento == null) noDocumento = dest.SelectSingleNode("CNPJ");
                    
                    noDocumento?.Apply(it =>
                    {
                        ret.CFeMFE.Destinatario = new ClsCFeMFEDestinatario()
                        {
                            CpfCnpj = it.InnerText
                        };
                    });
                    
                });

                // The dot in the XML value is turned into a comma before conversion, so "12.50" is
                // passed on as "12,50".
                ret.CFeMFE.ValorTotalCFe = xmlDoc.SelectSingleNode("//total/vCFe").InnerText.Replace(".", ",").ToDecimal("String");
            });

            return ret;
        }
    }

    public class ClsCFeMFEDestinatario
    {
        public bool PessoaFisica { get; set; }

        public string CpfCnpj { get; set; }
        /// <summary>
        /// Formatted on every read, from whatever CpfCnpj currently holds.
        /// </summary>
        public string CpfCnpjFormatado => ClsStatica.FormatarCPFCNPJ(CpfCnpj);

        /// <summary>
        /// PessoaFisica and Nome are not filled by ConverteFromXml.
        /// </summary>
        public string Nome { get; set; }
    }
}
