/*
 * Queries a state's registration data service (CadConsultaCadastro) over SOAP 1.2 and returns the
 * reply node. The static Get picks a subclass from the city's state abbreviation. Each subclass's
 * CadConsultaCadastro does the same setup: it builds a generated proxy, applies the optional
 * timeout and the client certificate from GetCertificado, takes an endpoint from ConfigWebService,
 * then sends the request node. The MG class is the exception: it wraps the request in a hand-built
 * SOAP envelope and rebuilds the reply with its namespaces rewritten as text.
 * PreparaEObtemWebService is the shared setup for the wsCadConsultaCadastro2 proxy, which also
 * needs the nfeCabecMsg header filled.
 */
namespace GarriLor.WebService.CadConsultaCadastro
{
    using GarriLor.NotaFiscal;
    using GarriLor.WebService.Config;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    ///  Classe abstrata de implementaÃ§Ã£o do PADRÃƒO ABSTRACT FACTORY , 
    /// Padrao para definir a chamada, propriedades e resultado
    ///  dos metodos das WebServices do CadConsultaCadastro
    /// (include <see cref="ClsWebServiceCadConsultaCadastro4"/>
    /// e <see cref="ClsWebServiceCadConsultaCadastro1"/>)
    /// </summary>
    public abstract class ClsWebServiceCadConsultaCadastro : ClsWebServiceNFe
    {
        /// <summary>
        /// MÃ©todo utilizado para consulta. A implementaÃ§Ã£o do mÃ©todo deve ser feita nas classes derivadas
        /// </summary>
        public abstract XmlNode CadConsultaCadastro(XmlNode pCadConsultacadastro);

        #region Construtores
        /// <summary>
        /// Forwards every argument to the base and adds a fixed false as the base's last argument,
        /// so no subclass can choose that value.
        /// </summary>
        public ClsWebServiceCadConsultaCadastro(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo, false)
        { }

        #endregion

        /// <summary>
        /// Returns a new wsCadConsultaCadastro2 proxy with header, certificate and endpoint already
        /// set, so callers only invoke the operation on it; each call builds a fresh proxy.
        /// </summary>
        protected GarriLor.wsCadConsultaCadastro2.CadConsultaCadastro2 PreparaEObtemWebService()
        {

            GarriLor.wsCadConsultaCadastro2.CadConsultaCadastro2 ws = new GarriLor.wsCadConsultaCadastro2.CadConsultaCadastro2();
            // The proxy's Timeout is in milliseconds, so the stored value is multiplied by 1000,
            // e.g. 30 becomes 30000; when it is null the proxy keeps its own default.
            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            ws.ClientCertificates.Add(this.GetCertificado());

            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            ws.nfeCabecMsgValue = new GarriLor.wsCadConsultaCadastro2.nfeCabecMsg();
            // cUF carries the state's numeric code from Cidade, as text.
            ws.nfeCabecMsgValue.cUF = this.Cidade.CodigoEstado.ToString();
            // The data version comes from ServicoVersao200, not from this.Versao. It must be set
            // before the endpoint lookup below, which reads it back from the header.
            ws.nfeCabecMsgValue.versaoDados = ServicoVersao200;

            // The URL is resolved with that same header version and the contingency flag, so the
            // header and the endpoint agree on version.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeConsultaCadastro, ws.nfeCabecMsgValue.versaoDados, IsNfeContingencia).Url;

            return ws;
        }

        /// <summary>
        /// Picks the subclass for the city's state. The comparisons are exact and case-sensitive,
        /// so "mt" or "am" fall through to the generic class. Every instance built here uses the
        /// production environment, whatever the caller's setup, and pCidade must not be null.
        /// </summary>
        public static ClsWebServiceCadConsultaCadastro Get(FenvoVex.ICidade pCidade, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
        {
            if (pCidade.SiglaEstado == "MT")
                return new ClsWebServiceCadConsultaCadastro4_MT(pCidade, NFe.EnumAmbiente.PRODUCAO, pVersao, pTimeout, pConfigWebService, pModelo);

            else if (pCidade.SiglaEstado == "AM")
                return new ClsWebServiceCadConsultaCadastro1(pCidade, NFe.EnumAmbiente.PRODUCAO, pVersao, pTimeout, pConfigWebService, pModelo);

            else if (pCidade.SiglaEstado == "MG")
                return new ClsWebServiceCadConsultaCadastro4_MG(pCidade, NFe.EnumAmbiente.PRODUCAO, pVersao, pTimeout, pConfigWebService, pModelo);

            // Any state other than MT, AM and MG uses the generic version-4 client.
            return new ClsWebServiceCadConsultaCadastro4(pCidade, NFe.EnumAmbiente.PRODUCAO, pVersao, pTimeout, pConfigWebService, pModelo);
        }
    }

    /// <summary>
    /// MG client: sends the request wrapped in a complete SOAP envelope inside nfeDadosMsg, and
    /// returns the reply with wsdl namespaces and element prefixes stripped and the nfe namespace
    /// put back on retConsCad.
    /// </summary>
    public class ClsWebServiceCadConsultaCadastro4_MG : ClsWebServiceCadConsultaCadastro
    {
        public ClsWebServiceCadConsultaCadastro4_MG(
            FenvoVex.ICidade pCidade,
            NFe.EnumAmbiente pAmbiente,
            string pVersao,
            int? pTimeout,
            ClsConfigWebService pConfigWebService,
            EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        { }

        public override XmlNode CadConsultaCadastro(XmlNode pCadConsultacadastro)
        {
            // Cria serviço padrão
            var ws = new GarriLor.wsCadConsultaCadastro4_MG.CadConsultaCadastro4();

            if (this.Timeout != null)
                ws.Timeout = this.Timeout.Value * 1000;

            // The endpoint is looked up with this.Versao, the version given to the constructor,
            // together with the contingency flag.
            ws.Url = this.ConfigWebService
                .GetEnderecoByServico(EnumServicoWebService.NfeConsultaCadastro, this.Versao, IsNfeContingencia)
                .Url;

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            // Wrap manual para envelope SOAP (padrão MG)
            string soapXml = MontarEnvelopeSoap(pCadConsultacadastro);

            // Converter string → XmlNode
            XmlDocument doc = new XmlDocument();
            // LoadXml throws XmlException if the wrapped content is not well-formed. The whole
            // Envelope element, not just its body, becomes the Any content of nfeDadosMsg.
            doc.LoadXml(soapXml);

            // Chamada correta do método Web Service
            var result = ws.consultaCadastro(
                new GarriLor.wsCadConsultaCadastro4_MG.nfeDadosMsg
                {
                    Any = new XmlNode[]
                    {
                        doc.DocumentElement // <- Envia o envelope inteiro
                    }
                }
            )[0]; // O método retorna um array, pegar o primeiro

            // The first item of the returned array is cast to XmlNode[], and the parent of its
            // third node is taken as the reply root. Fewer than three nodes throws
            // IndexOutOfRangeException, and any other runtime type throws InvalidCastException.
            var node = (XmlNode)((XmlNode[])result)[2].ParentNode;

            return NormalizaRetorno(node);
        }

        /// <summary>
        /// Returns the request as text inside a SOAP 1.2 Envelope/Body/nfeDadosMsg skeleton that
        /// carries its own XML declaration.
        /// </summary>
        private string MontarEnvelopeSoap(XmlNode conteudoOriginal)
        {
            // 1. Serializa o XML CORRETAMENTE (sem perder declaração)
            string conteudoXml = conteudoOriginal.OuterXml.Trim();

            // 2. Remove apenas a declaração XML, não tudo
            if (conteudoXml.StartsWith("<?xml"))
            {
                // Only the first declaration is cut. For <?xml version="1.0"?><ConsCad/>, IndexOf
                // finds the "?>", and Substring(index + 2) keeps <ConsCad/>. A declaration
                // normally appears only when the node is a whole document.
                int index = conteudoXml.IndexOf("?>");
                conteudoXml = conteudoXml.Substring(index + 2).Trim();
            }

            // 3. Monta o Envelope SOAP exigido pelo SVC-RS
            string soapEnvelope = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
                <soap12:Envelope xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">
                  <soap12:Body>
                    <nfeDadosMsg xmlns=""http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro4"">
                      {conteudoXml}
                    </nfeDadosMsg>
                  </soap12:Body>
                </soap12:Envelope>";

            // The content is pasted in verbatim, so an inner root without its own xmlns takes on
            // the nfeDadosMsg namespace.
            return soapEnvelope;
        }

        /// <summary>
        /// Rewrites namespaces on the text, and the steps run in order. Step 2 also catches spaced
        /// forms such as xmlns = "...", which step 3 does not. Step 3 drops every remaining
        /// declaration, the nfe one included, which is why step 5 has to put it back. Step 4 strips
        /// prefixes from element tags only, e.g. &lt;/ns2:retConsCad&gt; becomes
        /// &lt;/retConsCad&gt;.
        /// </summary>
        private XmlNode NormalizaRetorno(XmlNode node)
        {
            // 1) Obter XML completo como string
            string xmlString = node.OuterXml;

            // 2) Remover QUALQUER atributo xmlns="http://www.portalfiscal.inf.br/nfe/wsdl/*"
            xmlString = System.Text.RegularExpressions.Regex.Replace(
                xmlString,
                @"xmlns\s*=\s*""http://www\.portalfiscal\.inf\.br/nfe/wsdl/[^""]+""",
                string.Empty);

            // 3) Remover qualquer xmlns:prefixo="..."
            xmlString = System.Text.RegularExpressions.Regex.Replace(
                xmlString,
                @"\s+xmlns(:\w+)?=""[^""]+""",
                string.Empty);

            // 4) Remover prefixos usados no XML (ex.: <ns2:retConsCad> → <retConsCad>)
            xmlString = System.Text.RegularExpressions.Regex.Replace(
                xmlString,
                @"(<|</)\w+:",
                "$1");

            // 5) Agora injeta o namespace correto no retorno
            xmlString = xmlString.Replace(
                "<retConsCad ",
                "<retConsCad xmlns=\"http://www.portalfiscal.inf.br/nfe\" ");

            // 6) Criar novo XML limpo e válido
            XmlDocument cleanDoc = new XmlDocument();
            // Step 5 matches only "<retConsCad " with a trailing space, so a retConsCad tag
            // without attributes is left with no namespace; Replace rewrites every matching tag.
            // LoadXml throws XmlException if the rewritten text is no longer well-formed.
            cleanDoc.LoadXml(xmlString);

            // Returns the root of a new document, so the result is detached from the proxy's
            // response.
            return cleanDoc.DocumentElement;
        }

    }

    /// <summary>
    /// Fornece um mÃ©todo funcional para consulta de dados cadastrais no
    /// estado de MT
    /// </summary>
    public class ClsWebServiceCadConsultaCadastro4_MT : ClsWebServiceCadConsultaCadastro
    {
        #region Construtores
        public ClsWebServiceCadConsultaCadastro4_MT(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        { }

        #endregion


        /// <summary>
        /// MÃ©todo utilizado para consulta 
        /// </summary>
        public override XmlNode CadConsultaCadastro(XmlNode pCadConsultacadastro)
        {

            // MT uses its own generated proxy and otherwise follows the generic flow: no header is
            // filled, and the request node is sent as it is.
            GarriLor.wsCadConsultaCadastro4_MT.CadConsultaCadastro4 ws = new GarriLor.wsCadConsultaCadastro4_MT.CadConsultaCadastro4();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // Uses this.Versao from the constructor, while the AM path uses ServicoVersao200.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeConsultaCadastro, this.Versao, IsNfeContingencia).Url;

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            // The proxy's reply node is returned unchanged.
            return ws.consultaCadastro(pCadConsultacadastro);

        }
    }

    /// <summary>
    /// Fornece um mÃ©todo funcional para consulta de dados cadastrais no
    /// estado confome consta no site da NF-e (portalfiscal.inf.br/nfe)
    /// </summary>
    public class ClsWebServiceCadConsultaCadastro4 : ClsWebServiceCadConsultaCadastro
    {
        #region Construtores
        public ClsWebServiceCadConsultaCadastro4(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        { }

        #endregion

        /// <summary>
        /// MÃ©todo utilizado para consulta
        /// </summary>
        public override XmlNode CadConsultaCadastro(XmlNode pCadConsultacadastro)
        {

            // Generic version-4 client, used for every state that Get does not single out.
            GarriLor.wsCadConsultaCadastro4.CadConsultaCadastro4 ws = new GarriLor.wsCadConsultaCadastro4.CadConsultaCadastro4();

            if (this.Timeout != null) ws.Timeout = this.Timeout.Value * 1000;

            // The endpoint depends on the configuration, the constructor's version and the
            // contingency flag.
            ws.Url = this.ConfigWebService.GetEnderecoByServico(EnumServicoWebService.NfeConsultaCadastro, this.Versao, IsNfeContingencia).Url;

            ws.ClientCertificates.Add(this.GetCertificado());
            ws.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;

            return ws.consultaCadastro(pCadConsultacadastro);
        }
    }
}
