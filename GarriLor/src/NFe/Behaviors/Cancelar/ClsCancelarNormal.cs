/*
 * Cancels an issued NF-e by sending a signed cancellation event to the event reception web service
 * and, when the service accepts it, hands back the processed-event XML. Cancelar runs the
 * validations first. It then calls MontarXMLPedidoCancelamento, which builds and signs the request
 * and also returns its object tree. After sending the request it deserializes the reply and checks
 * the status codes. Finally it joins the sent event and the returned event into one proc document,
 * which it serializes, cleans and signs. Any rejection from the service surfaces as an exception
 * rather than a false return.
 */
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.Cancelamento.envEventoCancNFe;

namespace GarriLor.NFe.Behaviors.Cancelar
{
    /// <summary>
    /// Cancellation behavior that runs the regular online event flow against the web service.
    /// </summary>
    public class ClsCancelarNormal : ClsCancelarBehavior
    {
        private const string CabecalhoXml = @"<?xml version=""1.0"" encoding=""UTF-8""?>";

        /// <summary>
        /// Returns the signed processed-event XML through pXmlCancelamento; the order validate,
        /// build, send, check, assemble must hold because later steps read the TEnvEvento filled
        /// during the build.
        /// </summary>
        public override bool Cancelar(ClsNFeFull pNFe, out string pXmlCancelamento)
        {
            //Faz as validações.
            pNFe.ValidarMotivoCancelamento(pNFe.MotivoCancelamento);
            // Both validations run before any XML is built or anything is sent, so bad input never
            // reaches the service.
            pNFe.ValidarCancelamento();

            //Faz o protocolo de enviar o pedido para o web service.
            //Monta o xml e assina.
            TEnvEvento TEnvEvento;
            // The out object is kept so the event part of the proc document can be copied from
            // exactly what was sent, including its Id and dhEvento.
            string lXmlEnvCan = MontarXMLPedidoCancelamento(pNFe, out TEnvEvento);

            //Consome o serviço do web service.
            WebService.RecepcaoEvento.ClsWebServiceRecepcaoEvento lWebServiceRecepcao = WebService.RecepcaoEvento.ClsWebServiceRecepcaoEvento.Get(
                pNFe.GetDadosEmpresa().Cidade,
                pNFe.GetParametrizacoesNFe().Ambiente,
                pNFe.Versao,
                pNFe.Timeout,
                null,
                pNFe.Modelo,
                pNFe.Modelo == NotaFiscal.EnumModeloNF.NFe && pNFe.GetParametrizacoesNFe().IsContingenciaNFe,
                false,
                false);

            // The endpoint was chosen by company city, environment, version, timeout and model;
            // the contingency flag passed there is true only for model NFe with IsContingenciaNFe
            // set.
            var lRetornoXml = lWebServiceRecepcao.RecepcaoEvento(lXmlEnvCan, false);

            //Resgata o retorno.
            GarriLor.NFe.XML.Cancelamento.retEnvEventoCancNFe.TRetEnvEvento lRetEnviCan = new NFe.XML.Cancelamento.retEnvEventoCancNFe.TRetEnvEvento();
            lRetEnviCan = (GarriLor.NFe.XML.Cancelamento.retEnvEventoCancNFe.TRetEnvEvento)ClsDeserealizar.DeserializarStrXml(lRetEnviCan, lRetornoXml);

            // A reply with no retEvento means the whole batch was refused, so only the batch-level
            // cStat and xMotivo are available for the message.
            if (lRetEnviCan.retEvento == null)
            {
                throw new System.Exception(lRetEnviCan.cStat + " - " + lRetEnviCan.xMotivo);
            }

            //Verifica se ocorreu algum erro em dados que impedem o cancelamento.
            if (lRetEnviCan.retEvento[0].infEvento.cStat != "135" && lRetEnviCan.retEvento[0].infEvento.cStat != "136")
            {
                throw new System.Exception(lRetEnviCan.retEvento[0].infEvento.cStat + " - " + lRetEnviCan.retEvento[0].infEvento.xMotivo);
            }

            //Monto o xml de cancelamento.
            var lProcEventoNFe = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TProcEvento();
            lProcEventoNFe.versao = "1.00";
            lProcEventoNFe.evento = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEvento();
            lProcEventoNFe.evento.versao = TEnvEvento.evento[0].versao;
            lProcEventoNFe.evento.infEvento = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEvento();
            lProcEventoNFe.evento.infEvento.Id = TEnvEvento.evento[0].infEvento.Id;
            // These casts convert between enum types from different generated namespaces by
            // underlying value, so both enum types must keep the same members in the same order.
            lProcEventoNFe.evento.infEvento.cOrgao = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TCOrgaoIBGE)TEnvEvento.evento[0].infEvento.cOrgao;
            lProcEventoNFe.evento.infEvento.tpAmb = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TAmb)TEnvEvento.evento[0].infEvento.tpAmb;
            lProcEventoNFe.evento.infEvento.Item = TEnvEvento.evento[0].infEvento.Item;
            lProcEventoNFe.evento.infEvento.chNFe = TEnvEvento.evento[0].infEvento.chNFe;
            lProcEventoNFe.evento.infEvento.dhEvento = TEnvEvento.evento[0].infEvento.dhEvento;
            lProcEventoNFe.evento.infEvento.tpEvento = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEventoTpEvento)TEnvEvento.evento[0].infEvento.tpEvento;
            lProcEventoNFe.evento.infEvento.nSeqEvento = TEnvEvento.evento[0].infEvento.nSeqEvento;
            lProcEventoNFe.evento.infEvento.verEvento = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEventoVerEvento)TEnvEvento.evento[0].infEvento.verEvento;
            lProcEventoNFe.evento.infEvento.detEvento = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEventoDetEvento();
            lProcEventoNFe.evento.infEvento.detEvento.versao = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEventoDetEventoVersao)TEnvEvento.evento[0].infEvento.detEvento.versao;
            lProcEventoNFe.evento.infEvento.detEvento.descEvento = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TEventoInfEventoDetEventoDescEvento)TEnvEvento.evento[0].infEvento.detEvento.descEvento;
            lProcEventoNFe.evento.infEvento.detEvento.nProt = TEnvEvento.evento[0].infEvento.detEvento.nProt;
            lProcEventoNFe.evento.infEvento.detEvento.xJust = TEnvEvento.evento[0].infEvento.detEvento.xJust;

            // The return half is filled only from the first retEvento of the reply, the same entry
            // whose status was checked.
            lProcEventoNFe.retEvento = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TRetEvento();
            lProcEventoNFe.retEvento.versao = lRetEnviCan.retEvento[0].versao;
            lProcEventoNFe.retEvento.infEvento = new GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TRetEventoInfEvento();
            lProcEventoNFe.retEvento.infEvento.Id = lRetEnviCan.retEvento[0].infEvento.Id;
            lProcEventoNFe.retEvento.infEvento.cOrgao = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TCOrgaoIBGE)lRetEnviCan.retEvento[0].infEvento.cOrgao;
            lProcEventoNFe.retEvento.infEvento.tpAmb = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.TAmb)lRetEnviCan.retEvento[0].infEvento.tpAmb;
            lProcEventoNFe.retEvento.infEvento.Item = lRetEnviCan.retEvento[0].infEvento.Item;
            // ItemElementName tells the serializer whether Item is written as CPF or CNPJ, so it
            // must be copied along with Item.
            lProcEventoNFe.retEvento.infEvento.ItemElementName = (GarriLor.NFe.XML.Cancelamento.procEventoCancNFe.ItemChoiceType1)lRetEnviCan.retEvento[0].infEvento.ItemElementName;
            lProcEventoNFe.retEvento.infEvento.chNFe = lRetEnviCan.retEvento[0].infEvento.chNFe;
            lProcEventoNFe.retEvento.infEvento.dhRegEvento = lRetEnviCan.retEvento[0].infEvento.dhRegEvento;
            lProcEventoNFe.retEvento.infEvento.tpEvento = lRetEnviCan.retEvento[0].infEvento.tpEvento;
            lProcEventoNFe.retEvento.infEvento.nSeqEvento = lRetEnviCan.retEvento[0].infEvento.nSeqEvento;
            lProcEventoNFe.retEvento.infEvento.verAplic = lRetEnviCan.retEvento[0].infEvento.verAplic;
            lProcEventoNFe.retEvento.infEvento.cStat = lRetEnviCan.retEvento[0].infEvento.cStat;
            lProcEventoNFe.retEvento.infEvento.emailDest = lRetEnviCan.retEvento[0].infEvento.emailDest;
            lProcEventoNFe.retEvento.infEvento.nProt = lRetEnviCan.retEvento[0].infEvento.nProt;
            lProcEventoNFe.retEvento.infEvento.xEvento = lRetEnviCan.retEvento[0].infEvento.xEvento;
            lProcEventoNFe.retEvento.infEvento.xMotivo = lRetEnviCan.retEvento[0].infEvento.xMotivo;

            pXmlCancelamento = ClsSerializar.SerializeObject(lProcEventoNFe);
            // The replacements strip the xsi and xsd namespace declarations, each with its
            // trailing space, and change the utf-16 label to UTF-8.
            pXmlCancelamento = pXmlCancelamento.Replace(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" ", "")
                                                 .Replace(@"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" ", "")
                                                 .Replace(@"utf-16", "UTF-8");

            // Signing comes last because any text change after it would break the signature over
            // infEvento.
            pXmlCancelamento = ClsAssinaturaDigital.Assinar(pXmlCancelamento, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);

            // Every path that reaches this point returns true; failures leave the method only by
            // exception.
            return true;
        }

        /// <summary>
        /// Static and public, so the signed request can be built without an instance; the caller
        /// gets both the XML string and the object it came from.
        /// </summary>
        public static string MontarXMLPedidoCancelamento(ClsNFeFull pNFe, out TEnvEvento pTEnvEvento)
        {
            pTEnvEvento = new TEnvEvento();

            pTEnvEvento.versao = "1.00";
            // The batch id is zero-padded to 15 digits, so an id of 42 becomes "000000000000042".
            pTEnvEvento.idLote = pNFe.GetIdLote().ToString("000000000000000");
            pTEnvEvento.evento = new TEvento[1] { new TEvento() };
            pTEnvEvento.evento[0].versao = "1.00";
            pTEnvEvento.evento[0].infEvento = new TEventoInfEvento();
            // The Id joins "ID", the event type 110111 (the same value as tpEvento below), the
            // access key and "01". The "01" is sequence 1 in two digits, matching nSeqEvento.
            pTEnvEvento.evento[0].infEvento.Id = "ID" + "110111" + pNFe.ChaveAcesso + "01"; //Inserido aqui não compensa criar um campo na NF para isso.
            // The state code is turned into text and matched against the XmlEnum attribute values
            // of TCOrgaoIBGE, not the enum member names.
            pTEnvEvento.evento[0].infEvento.cOrgao = FenvoVex.ClsStatica.ClsEnums.FindByXmlEnumAttribute<TCOrgaoIBGE>(pNFe.Emitente.Cidade.CodigoEstado.ToString());
            // The environment enum is cast to its integer value, and that number is looked up by
            // XmlEnum attribute in TAmb.
            pTEnvEvento.evento[0].infEvento.tpAmb = FenvoVex.ClsStatica.ClsEnums.FindByXmlEnumAttribute<TAmb>(((int)pNFe.Ambiente).ToString());
            // An 11-character document in the CNPJ field is sent as a CPF, and any other length is
            // sent as a CNPJ.
            pTEnvEvento.evento[0].infEvento.ItemElementName = pNFe.Emitente.CNPJ.Length == 11 ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
            pTEnvEvento.evento[0].infEvento.Item = pNFe.Emitente.CNPJ;
            pTEnvEvento.evento[0].infEvento.chNFe = pNFe.ChaveAcesso;
            // Local time is written with its UTC offset, for example ending in -03:00, in the
            // format the schema expects.
            pTEnvEvento.evento[0].infEvento.dhEvento = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            pTEnvEvento.evento[0].infEvento.tpEvento = TEventoInfEventoTpEvento.Item110111;
            // The sequence is fixed at 1, so each call produces the first cancellation event for
            // this key.
            pTEnvEvento.evento[0].infEvento.nSeqEvento = "1";
            pTEnvEvento.evento[0].infEvento.verEvento = TEventoInfEventoVerEvento.Item100;
            pTEnvEvento.evento[0].infEvento.detEvento = new TEventoInfEventoDetEvento();
            pTEnvEvento.evento[0].infEvento.detEvento.versao = TEventoInfEventoDetEventoVersao.Item100;
            pTEnvEvento.evento[0].infEvento.detEvento.descEvento = TEventoInfEventoDetEventoDescEvento.Cancelamento;
            pTEnvEvento.evento[0].infEvento.detEvento.nProt = pNFe.Protocolo.ToString();
            pTEnvEvento.evento[0].infEvento.detEvento.xJust = ClsXmlUtils.TrataCampo(pNFe.MotivoCancelamento);

            // The request goes through the same namespace and encoding clean-up as the proc
            // document before it is signed.
            var lCancelXml = ClsSerializar.SerializeObject(pTEnvEvento);
            lCancelXml = lCancelXml.Replace(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" ", "")
                                   .Replace(@"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" ", "")
                                   .Replace(@"utf-16", "UTF-8");

            // The infEvento element is signed with the certificate from the NF-e settings, and the
            // signed text is what gets sent.
            lCancelXml = ClsAssinaturaDigital.Assinar(lCancelXml, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);
            return lCancelXml;
        }
    }
}
