/*
 * Sends a cancellation-by-substitution event for an issued note and returns the signed
 * processed-event XML. CancelarSubstituicao validates the note.
 * MontarXMLPedidoCancelamentoSubstituicao then builds and signs the request and also hands back
 * the request object. CancelarSubstituicao posts the request through the event reception web
 * service and parses the reply. A reply whose first event status is not 135 or 136 ends in an
 * exception. On success the request object and the reply are merged into one TProcEvento,
 * serialized, cleaned of namespace declarations and signed on infEvento with the note's
 * certificate.
 */
using System;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;
using GarriLor.WebService.RecepcaoEvento;
using FenvoVex;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.CancelamentoSubstituicao.envEventoCancSubst;

namespace GarriLor.NFe.Behaviors.CancelarSubstituicao
{
    class ClsCancelarSubstituicao
    {
        private const string CabecalhoXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

        public bool CancelarSubstituicao(ClsNFeFull pNFe, string chaveAcessoContingencia, out string pXmlCancelamentoSubstituicao)
        {
            // The out value starts as null, so a failed validation returns false with no XML.
            pXmlCancelamentoSubstituicao = null;

            //VALIDACOES
            if (!pNFe.ValidarCancelamento())
                return false;

            TEnvEvento envEvento;
            // envEvento is kept so that the sent event's fields can be copied into the processed
            // event after the reply arrives.
            string xmlPedidoCancelamento = MontarXMLPedidoCancelamentoSubstituicao(pNFe, chaveAcessoContingencia, out envEvento);
            // The contingency flag is passed as true only for the NFe model when the note's
            // settings mark NF-e contingency; every other model gets false.
            var WSevento = ClsWebServiceRecepcaoEvento.Get(pNFe.GetDadosEmpresa().Cidade, pNFe.GetParametrizacoesNFe().Ambiente,
                            pNFe.Versao, pNFe.Timeout, null,
                            pNFe.Modelo, (pNFe.Modelo == EnumModeloNF.NFe && pNFe.GetParametrizacoesNFe().IsContingenciaNFe), false, false);

            string retorno = WSevento.RecepcaoEvento(xmlPedidoCancelamento, false);

            GarriLor.NFe.XML.CancelamentoSubstituicao.retEnvEventoCancSubst.TRetEnvEvento retTRetEnvEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.retEnvEventoCancSubst.TRetEnvEvento();
            // The raw reply text is parsed into TRetEnvEvento, and the object that comes back is
            // cast to that type.
            retTRetEnvEvento = (GarriLor.NFe.XML.CancelamentoSubstituicao.retEnvEventoCancSubst.TRetEnvEvento)ClsDeserealizar.DeserializarStrXml(retTRetEnvEvento, retorno);

            // With no retEvento entries, the batch-level cStat and xMotivo become the exception
            // message, in the form "cStat - xMotivo".
            if (retTRetEnvEvento.retEvento == null)
            {
                throw new Exception(retTRetEnvEvento.cStat + " - " + retTRetEnvEvento.xMotivo);
            }
            else 
            {
                // Only the first returned event is checked. Status 135 or 136 is accepted and
                // anything else is thrown.
                if (retTRetEnvEvento.retEvento[0].infEvento.cStat != "135" & retTRetEnvEvento.retEvento[0].infEvento.cStat != "136")
                {
                    throw new Exception(retTRetEnvEvento.retEvento[0].infEvento.cStat + " - " + retTRetEnvEvento.retEvento[0].infEvento.xMotivo);
                }
            }

            //MONTAR RETORNO
            GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TProcEvento procEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TProcEvento();
            procEvento.versao = "1.00";

            procEvento.evento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEvento();

            // These casts convert between enum types from different namespaces by underlying
            // value, so the request and processed-event enums must keep matching values.
            procEvento.evento.versao = envEvento.evento[0].versao;
            procEvento.evento.infEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEvento();
            procEvento.evento.infEvento.Id = envEvento.evento[0].infEvento.Id;
            procEvento.evento.infEvento.cOrgao = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TCOrgaoIBGE)envEvento.evento[0].infEvento.cOrgao;
            procEvento.evento.infEvento.tpAmb = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TAmb)envEvento.evento[0].infEvento.tpAmb;            

            procEvento.evento.infEvento.Item = envEvento.evento[0].infEvento.Item;
            procEvento.evento.infEvento.chNFe = envEvento.evento[0].infEvento.chNFe;
            procEvento.evento.infEvento.dhEvento = envEvento.evento[0].infEvento.dhEvento;
            procEvento.evento.infEvento.tpEvento = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEventoTpEvento)envEvento.evento[0].infEvento.tpEvento;
            procEvento.evento.infEvento.nSeqEvento = envEvento.evento[0].infEvento.nSeqEvento;

            procEvento.evento.infEvento.verEvento = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEventoVerEvento)envEvento.evento[0].infEvento.verEvento;

            procEvento.evento.infEvento.detEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEventoDetEvento();
            procEvento.evento.infEvento.detEvento.versao = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEventoDetEventoVersao)envEvento.evento[0].infEvento.detEvento.versao;
            procEvento.evento.infEvento.detEvento.descEvento = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TEventoInfEventoDetEventoDescEvento)envEvento.evento[0].infEvento.detEvento.descEvento;            
            procEvento.evento.infEvento.detEvento.nProt = envEvento.evento[0].infEvento.detEvento.nProt;
            procEvento.evento.infEvento.detEvento.xJust = envEvento.evento[0].infEvento.detEvento.xJust;

            procEvento.retEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TRetEvento();
            procEvento.retEvento.versao = retTRetEnvEvento.retEvento[0].versao;
            procEvento.retEvento.infEvento = new GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TRetEventoInfEvento();
            procEvento.retEvento.infEvento.Id = retTRetEnvEvento.retEvento[0].infEvento.Id;
            procEvento.retEvento.infEvento.tpAmb = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TAmb)retTRetEnvEvento.retEvento[0].infEvento.tpAmb;
            procEvento.retEvento.infEvento.verAplic = retTRetEnvEvento.retEvento[0].infEvento.verAplic;
            procEvento.retEvento.infEvento.cOrgao = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TCOrgaoIBGE)retTRetEnvEvento.retEvento[0].infEvento.cOrgao;
            procEvento.retEvento.infEvento.cStat = retTRetEnvEvento.retEvento[0].infEvento.cStat;
            procEvento.retEvento.infEvento.xMotivo = retTRetEnvEvento.retEvento[0].infEvento.xMotivo;

            procEvento.retEvento.infEvento.chNFe = retTRetEnvEvento.retEvento[0].infEvento.chNFe;
            // Setting the Specified flags makes XmlSerializer write tpEvento and cOrgaoAutor.
            // Without them those elements would be left out.
            procEvento.retEvento.infEvento.tpEventoSpecified = true;
            procEvento.retEvento.infEvento.tpEvento = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TRetEventoInfEventoTpEvento)retTRetEnvEvento.retEvento[0].infEvento.tpEvento;
            procEvento.retEvento.infEvento.xEvento = retTRetEnvEvento.retEvento[0].infEvento.xEvento;
            procEvento.retEvento.infEvento.nSeqEvento = retTRetEnvEvento.retEvento[0].infEvento.nSeqEvento;
            
            procEvento.retEvento.infEvento.cOrgaoAutorSpecified = true;
            procEvento.retEvento.infEvento.cOrgaoAutor = (GarriLor.NFe.XML.CancelamentoSubstituicao.procEventoCancSubst.TCodUfIBGE)retTRetEnvEvento.retEvento[0].infEvento.cOrgaoAutor;
            procEvento.retEvento.infEvento.dhRegEvento = retTRetEnvEvento.retEvento[0].infEvento.dhRegEvento;
            procEvento.retEvento.infEvento.nProt = retTRetEnvEvento.retEvento[0].infEvento.nProt;
            
            pXmlCancelamentoSubstituicao = ClsSerializar.SerializeObject(procEvento);
            
            // Both namespace removals match only when a trailing space follows. Every "utf-16"
            // text in the document becomes "UTF-8", including the declaration.
            pXmlCancelamentoSubstituicao = pXmlCancelamentoSubstituicao.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").Replace("utf-16", "UTF-8");

            // Signing comes after the text cleanup. Any change to the string after this point
            // would no longer match the signature.
            pXmlCancelamentoSubstituicao = ClsAssinaturaDigital.Assinar(pXmlCancelamentoSubstituicao, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);
                        
            return true;
        }


        /// <summary>
        /// Returns the signed request XML and also exposes the request object through pTEnvEvento.
        /// </summary>
        public static string MontarXMLPedidoCancelamentoSubstituicao(ClsNFeFull pNFe, string chaveAcessoContingencia, out TEnvEvento pTEnvEvento)
        {

            pTEnvEvento = new TEnvEvento();

            pTEnvEvento.versao = "1.00";
            // The lot id is padded to 15 digits, so 42 becomes "000000000000042".
            pTEnvEvento.idLote = pNFe.GetIdLote().ToString("000000000000000");

            pTEnvEvento.evento = new TEvento[] { new TEvento() };
            pTEnvEvento.evento[0].versao = "1.00";
            pTEnvEvento.evento[0].infEvento = new TEventoInfEvento();
            // The Id joins "ID", the event type 110112, the access key and the sequence "01". With
            // a 44-digit key that gives 54 characters.
            pTEnvEvento.evento[0].infEvento.Id = "ID" + 110112.ToString() + pNFe.ChaveAcesso + "01";
            // The receiving body and, further down, the author body are both looked up from the
            // emitter's state code as text.
            pTEnvEvento.evento[0].infEvento.cOrgao = ClsStatica.ClsEnums.FindByXmlEnumAttribute<TCOrgaoIBGE>(pNFe.Emitente.Cidade.CodigoEstado.ToString());
            pTEnvEvento.evento[0].infEvento.tpAmb = ClsStatica.ClsEnums.FindByXmlEnumAttribute<TAmb>(((int)pNFe.Ambiente).ToString());
            pTEnvEvento.evento[0].infEvento.ItemElementName = ItemChoiceType.CNPJ;
            pTEnvEvento.evento[0].infEvento.Item = pNFe.Emitente.CNPJ;
            pTEnvEvento.evento[0].infEvento.chNFe = pNFe.ChaveAcesso;
            // The "zzz" specifier adds the local UTC offset, such as -03:00.
            pTEnvEvento.evento[0].infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            pTEnvEvento.evento[0].infEvento.tpEvento = TEventoInfEventoTpEvento.Item110112;
            // The sequence "1" matches the "01" at the end of the Id, so changing one requires
            // changing the other.
            pTEnvEvento.evento[0].infEvento.nSeqEvento = "1";
            pTEnvEvento.evento[0].infEvento.verEvento = GarriLor.NFe.XML.CancelamentoSubstituicao.envEventoCancSubst.TEventoInfEventoVerEvento.Item100;
            pTEnvEvento.evento[0].infEvento.detEvento = new TEventoInfEventoDetEvento();
            pTEnvEvento.evento[0].infEvento.detEvento.versao = GarriLor.NFe.XML.CancelamentoSubstituicao.envEventoCancSubst.TEventoInfEventoDetEventoVersao.Item100;
            pTEnvEvento.evento[0].infEvento.detEvento.descEvento = GarriLor.NFe.XML.CancelamentoSubstituicao.envEventoCancSubst.TEventoInfEventoDetEventoDescEvento.Cancelamentoporsubstituicao;
            pTEnvEvento.evento[0].infEvento.detEvento.nProt = pNFe.Protocolo.ToString(); ;
            pTEnvEvento.evento[0].infEvento.detEvento.xJust = "Cancelamento por Substituicao";
            // chNFeRef carries the key passed in by the caller, not the note's own key.
            pTEnvEvento.evento[0].infEvento.detEvento.chNFeRef = chaveAcessoContingencia;
            pTEnvEvento.evento[0].infEvento.detEvento.cOrgaoAutor = ClsStatica.ClsEnums.FindByXmlEnumAttribute<TCodUfIBGE>(pNFe.Emitente.Cidade.CodigoEstado.ToString());
            pTEnvEvento.evento[0].infEvento.detEvento.verAplic = "1.00";

            // The note's reason is set here before anything is sent, so it stays set even when the
            // web service call later fails.
            pNFe.MotivoCancelamento = "Cancelamento por Substituicao";

            string xmlPedidoCancelamento = ClsSerializar.SerializeObject(pTEnvEvento);
            xmlPedidoCancelamento = xmlPedidoCancelamento.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").Replace("utf-16", "UTF-8");

            // The namespace cleanup happens before signing so that the signed infEvento matches
            // the text that is actually sent.
            xmlPedidoCancelamento = ClsAssinaturaDigital.Assinar(xmlPedidoCancelamento, "infEvento", pNFe.GetParametrizacoesNFe().CertificadoDigital);

            return xmlPedidoCancelamento;
        }
    }
}
