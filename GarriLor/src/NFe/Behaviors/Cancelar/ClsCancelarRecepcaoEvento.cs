/*
 * Cancels an authorized NF-e by sending a cancellation event to the event reception service.
 * Cancelar repeats the same checks as the older behaviour and builds a signed envEvento batch
 * through MontarXMLPedidoCancelamento. It sends the batch and accepts the reply only when the
 * first event result has status 135 or 136. It then copies the event back out of the sent batch
 * and serializes that result into a namespaced retEvento fragment. Both are joined by
 * MontarXMLCancelamento into procEventoNFe and signed on infEvento again. The builders are public
 * and static, so they can be called without Cancelar.
 */
using System;
using GarriLor.NFe.XML;
using GarriLor.WebService;
using GarriLor.NFe.XML.retCancNFe;
using Padroes = FenvoVex.Padroes;
using GarriLor.Padroes;
using GarriLor.NFe.XML.retEnvEventoCancNFe;

namespace GarriLor.NFe.Behaviors.Cancelar
{
    public class ClsCancelarRecepcaoEvento : ClsCancelarBehavior
    {
        /// <summary>
        /// MontarXMLCancelamento uses this to remove any declaration from the event before
        /// embedding it.
        /// </summary>
        private const string CabecalhoXml = @"<?xml version=""1.0"" encoding=""UTF-8""?>";

        public override bool Cancelar(ClsNFeFull pNFe, out string pXmlCancelamento)
        {
            if (pNFe.Versao != @"3.10")
                throw new Exception(@"Versão da NF-e inválida.");

            if (pNFe.Situacao != SituacaoNFe.Autorizada)
                throw new Exception(@"Somente NF-e na situação 'Autorizada' pode ser cancelada.");

            pNFe.ValidarMotivoCancelamento(pNFe.MotivoCancelamento);

            if (pNFe.GetParametrizacoesNFe() == null)
                throw new Exception(@"As parametrizações da NF-e não foram configuradas.");

            if (pNFe.GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception(@"Certificado não selecionado.");

            if (pNFe.GetDadosEmpresa() == null)
                throw new Exception(@"Os dados da empresa não foram cadastrados.");

            if (pNFe.GetDadosEmpresa().Cidade == null)
                throw new Exception(@"A Cidade da empresa não foi informada.");

            if ((pNFe.GetDadosEmpresa().Cidade.SiglaEstado == null) || (pNFe.GetDadosEmpresa().Cidade.SiglaEstado.Trim().Length == 0))
                throw new Exception(@"A Sigla do Estado (UF) da empresa não foi informada.");

            string xmlEnvioCancelamento = MontarXMLPedidoCancelamento(pNFe);

            // The endpoint is resolved from the company city, the configured environment, the
            // version, the timeout and the model, with null as the fifth argument.
            ClsWebService oWS_NFe_Cancelamento = ClsWebService.Get(pNFe.GetDadosEmpresa().Cidade, pNFe.GetParametrizacoesNFe().Ambiente, pNFe.Versao, pNFe.Timeout, null, pNFe.Modelo);

            string retEvento = oWS_NFe_Cancelamento.RecepcaoEvento(xmlEnvioCancelamento);

            TRetEnvEvento retRecepcaoEvento = new TRetEnvEvento();
            retRecepcaoEvento = (TRetEnvEvento)ClsDeserealizar.DeserelizarStrXml(retRecepcaoEvento, retEvento);
            // A null retEvento list means the batch itself was refused, so the batch-level status
            // and reason are reported instead.
            if (retRecepcaoEvento.retEvento == null)
            {
                throw new Exception(retRecepcaoEvento.cStat + " - " + retRecepcaoEvento.xMotivo);
            }

            // Only the first result is checked, matching the single event the batch carries; 135
            // and 136 pass, and any other code throws with its reason.
            if ((retRecepcaoEvento.retEvento[0].infEvento.cStat != @"135") && (retRecepcaoEvento.retEvento[0].infEvento.cStat != @"136"))
            {
                throw new Exception(retRecepcaoEvento.retEvento[0].infEvento.cStat + " - " + retRecepcaoEvento.retEvento[0].infEvento.xMotivo);
            }

            // The event is taken from the sent request, so dhEvento keeps the registered
            // timestamp; its signature is left out until the final signing step.
            string xmlEvento = ExtrairEventoEnviado(xmlEnvioCancelamento);

            // The serializer writes a UTF-16 declaration, the type name TRetEvento, and xsd/xsi
            // declarations in either order. Each is stripped or renamed, and the NF-e namespace is
            // then added to the opening retEvento tag.
            string retorno = ClsSerializar.SerializeObject(retRecepcaoEvento.retEvento[0]).Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "").Replace("TRetEvento", "retEvento")
                        .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                        .Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                        .Replace(@"<retEvento", @"<retEvento xmlns=""http://www.portalfiscal.inf.br/nfe""");

            // Accents are stripped from the serialized reply before it is combined with the event.
            retorno = ClsStatica.TiraAcentos(retorno);

            pXmlCancelamento = MontarXMLCancelamento(xmlEvento, retorno);

            // Assinar XML de cancelamento após a juntada da resposta com o evento de cancelamento.
            ClsAssinaturaDigital assinatura = new ClsAssinaturaDigital();
            // Signing after assembly means the infEvento signature is computed over the sent
            // event inside procEventoNFe.
            pXmlCancelamento = assinatura.Assinar(pXmlCancelamento, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);

            return true;
        }

        public static string MontarXMLEventoCancelamento(ClsNFeFull pNFe)
        {
            // 110111 is the cancellation event type, and nSeqEvento is fixed at 1, so only the
            // first cancellation event for a note is ever built.
            string tpEvento = 110111.ToString();
            int nSeqEvento = 1;

            // For an access key K, the Id becomes "ID110111" + K + "01", with the sequence padded
            // to two digits.
            string sId = "ID" + tpEvento + pNFe.ChaveAcesso
                    + nSeqEvento.ToString("00");

            // cOrgao comes from the issuer's state code, not the company city checked in Cancelar,
            // and dhEvento is local time with its offset, for example ending in -03:00.
            string detEvento =
                @"<evento versao=""1.00""><infEvento Id=""" + sId + @""">" +
                    "<cOrgao>" + pNFe.Emitente.Cidade.CodigoEstado + "</cOrgao>" +
                    "<tpAmb>" + ((int)pNFe.Ambiente).ToString() + "</tpAmb>" +
                    "<CNPJ>" + pNFe.Emitente.CNPJ + "</CNPJ>" +
                    "<chNFe>" + pNFe.ChaveAcesso + "</chNFe>" +
                    "<dhEvento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEvento>" +
                    "<tpEvento>" + tpEvento + "</tpEvento>" +
                    "<nSeqEvento>" + nSeqEvento + "</nSeqEvento>" +
                    "<verEvento>1.00</verEvento>" +
                    @"<detEvento versao=""1.00"">" +
                        "<descEvento>Cancelamento</descEvento>" +
                        "<nProt>" + pNFe.Protocolo.ToString() + "</nProt>" +
                        "<xJust>" + pNFe.MotivoCancelamento + "</xJust>" +
                    "</detEvento>" +
                "</infEvento></evento>";

            return detEvento;
        }

        public static string MontarXMLPedidoCancelamento(ClsNFeFull pNFe)
        {
            string xmlCancelamento = "";

            // idLote is zero-padded to 15 digits, so a lot id of 42 becomes 000000000000042.
            xmlCancelamento = @"<?xml version=""1.0"" encoding=""UTF-8""?><envEvento versao=""1.00"" xmlns=""http://www.portalfiscal.inf.br/nfe"">" +
                "<idLote>" + pNFe.GetIdLote().ToString("000000000000000") + @"</idLote>" +
                    MontarXMLEventoCancelamento(pNFe) +
                "</envEvento>";

            ClsAssinaturaDigital assinatura = new ClsAssinaturaDigital();
            // Any Signature this call places inside the event is what ExtrairEventoEnviado later
            // cuts out of the copied event.
            xmlCancelamento = assinatura.Assinar(xmlCancelamento, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);

            return xmlCancelamento;
        }

        private static string ExtrairEventoEnviado(string pXmlEnvio)
        {
            // This is a plain text search from the first "<evento" to the end of the first
            // "</evento>"; "<envEvento" does not match because of the letter case.
            int inicio = pXmlEnvio.IndexOf("<evento");
            int fim = pXmlEnvio.IndexOf("</evento>") + "</evento>".Length;
            string evento = pXmlEnvio.Substring(inicio, fim - inicio);
            // When a Signature block is present, it is cut from its opening tag to the end of its
            // closing tag, leaving the unsigned event for the final signing in Cancelar.
            int iniAss = evento.IndexOf("<Signature");
            if (iniAss >= 0)
                evento = evento.Remove(iniAss, evento.IndexOf("</Signature>", iniAss) + "</Signature>".Length - iniAss);
            return evento;
        }

        /// <summary>
        /// The event comes first and the reply second inside procEventoNFe; the reply must already
        /// have no XML declaration.
        /// </summary>
        public static string MontarXMLCancelamento(string pXmlEventoCancelamento, string pXmlRetornoCanc)
        {
            string XMLCancelamento = @"<?xml version=""1.0"" encoding=""UTF-8""?><procEventoNFe xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""1.00"">" +
                                        pXmlEventoCancelamento.Replace(CabecalhoXml, "") +
                                        pXmlRetornoCanc +
                                     @"</procEventoNFe>";

            return XMLCancelamento;
        }
    }
}
