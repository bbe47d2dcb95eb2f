/*
 * Sends the recipient's acknowledgement of a fiscal document, identified by its access key, as a
 * signed event. The method maps the requested acknowledgement kind to an event code and
 * description, then builds a one-event batch using the company CNPJ and the environment setting.
 * It removes serializer namespaces, signs infEvento with the configured certificate and posts it
 * to the event reception web service. It checks the batch status and then the first event's
 * status, throwing with the reason if either is not accepted.
 */
using System;
using static FenvoVex.ClsStatica;
using GarriLor.WebService.RecepcaoEvento;
using ManifestacaoDestinatarioXmlEnvio = GarriLor.NFe.XML.ManifestacaoDestinatario.envConfRecebto;
using ManifestacaoDestinatarioXmlElementoRetorno = GarriLor.NFe.XML.ManifestacaoDestinatario.retEnvConfRecebto;

namespace GarriLor.NFe.ManifestacaoDestinatario
{
    public class ClsManifestacaoDestinatario
    {        
        public static void EnviarEvento(EnumTipoManifestacao pTipoManifestacao, string pJustificativaOperacaoNaoRealizada, string pChaveAcesso)
        {
            // These defaults apply when pTipoManifestacao matches no case. In that case the Id
            // gets no event code.
            string lTpEventoStr = "";
            ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento lTpEvento = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento.Item210200;
            ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento lTpDescEventoConhecimentoOperacao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento.CienciadaOperacao;
            // Each case sets the numeric code used in the Id, the matching XML event type and the
            // description sent in detEvento.
            switch (pTipoManifestacao)
            {
                case EnumTipoManifestacao.ConfirmacaoDaOperacao:
                    lTpEventoStr = 210200.ToString();
                    lTpEvento = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento.Item210200; ;
                    lTpDescEventoConhecimentoOperacao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento.ConfirmacaodaOperacao;
                    break;

                case EnumTipoManifestacao.CienciaDaOperacao:                    
                    lTpEventoStr = 210210.ToString();
                    lTpEvento = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento.Item210210;
                    lTpDescEventoConhecimentoOperacao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento.CienciadaOperacao;
                    break;

                case EnumTipoManifestacao.DesconhecimentoDaOperacao:
                    lTpEventoStr = 210220.ToString();
                    lTpEvento = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento.Item210220; ;
                    lTpDescEventoConhecimentoOperacao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento.DesconhecimentodaOperacao;
                    break;

                case EnumTipoManifestacao.OperacaoNaoRealizada:                    
                    lTpEventoStr = 210240.ToString();
                    lTpEvento = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoTpEvento.Item210240;
                    lTpDescEventoConhecimentoOperacao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoDescEvento.OperacaonaoRealizada;
                    break;
            }

            ManifestacaoDestinatarioXmlEnvio.TEnvEvento xmlEnvio = new ManifestacaoDestinatarioXmlEnvio.TEnvEvento();
            string lCnpjEmp = ClsNFeFramework.GetInstancia().GetDadosEmpresa().CNPJ;
            xmlEnvio.versao = "1.00";
            // The batch id is a fixed string of zeros because only one event is sent.
            xmlEnvio.idLote = "000000000000000";
            xmlEnvio.evento = new ManifestacaoDestinatarioXmlEnvio.TEvento[] { new ManifestacaoDestinatarioXmlEnvio.TEvento() };
            xmlEnvio.evento[0].versao = "1.00";
            xmlEnvio.evento[0].infEvento = new ManifestacaoDestinatarioXmlEnvio.TEventoInfEvento();
            // The Id is "ID", then the six-digit event code, then the access key, then "01". The
            // final "01" is the sequence number "1" set below, written as two digits.
            xmlEnvio.evento[0].infEvento.Id = "ID" + lTpEventoStr + pChaveAcesso + "01";
            // cOrgao is always set to the fixed Item91 value, whatever the company's state.
            xmlEnvio.evento[0].infEvento.cOrgao = ManifestacaoDestinatarioXmlEnvio.TCOrgaoIBGE.Item91;
            xmlEnvio.evento[0].infEvento.tpAmb = ClsEnums.FindByXmlEnumAttribute<ManifestacaoDestinatarioXmlEnvio.TAmb>(((int)ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente).ToString());
            // An 11-character document is sent as a CPF and any other length as a CNPJ, and the
            // same text fills Item.
            xmlEnvio.evento[0].infEvento.ItemElementName = lCnpjEmp.Length == 11 ? ManifestacaoDestinatarioXmlEnvio.ItemChoiceType.CPF : ManifestacaoDestinatarioXmlEnvio.ItemChoiceType.CNPJ;
            xmlEnvio.evento[0].infEvento.Item = lCnpjEmp;
            xmlEnvio.evento[0].infEvento.chNFe = pChaveAcesso;
            // Local time with its UTC offset, e.g. "-03:00", is appended by the zzz format.
            xmlEnvio.evento[0].infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            xmlEnvio.evento[0].infEvento.tpEvento = lTpEvento;
            xmlEnvio.evento[0].infEvento.nSeqEvento = "1";
            xmlEnvio.evento[0].infEvento.verEvento = ClsEnums.GetXmlEnumAttributeValueFromEnum((Enum)ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoVersao.Item100);
            xmlEnvio.evento[0].infEvento.detEvento = new ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEvento();
            xmlEnvio.evento[0].infEvento.detEvento.versao = ManifestacaoDestinatarioXmlEnvio.TEventoInfEventoDetEventoVersao.Item100;
            xmlEnvio.evento[0].infEvento.detEvento.descEvento = lTpDescEventoConhecimentoOperacao;
            // Justification text is sent only for the not-performed case and is ignored for the
            // other kinds.
            if (pTipoManifestacao == EnumTipoManifestacao.OperacaoNaoRealizada)
                xmlEnvio.evento[0].infEvento.detEvento.xJust = pJustificativaOperacaoNaoRealizada;

            string lXmlEnvio = XML.ClsSerializar.SerializeObject(xmlEnvio);
            // Removes the serializer namespace declarations and relabels the declaration as UTF-8
            // before signing, so the signature covers the final text.
            lXmlEnvio = lXmlEnvio.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                                 .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                                 .Replace("utf-16", "UTF-8");
            lXmlEnvio = XML.ClsAssinaturaDigital.Assinar(lXmlEnvio, "infEvento", ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital);
            // The web service is chosen from the company's city, the environment, layout "4.00",
            // the NFe model and the contingency setting.
            ClsWebServiceRecepcaoEvento lWebServiceRecepcaoEvento = ClsWebServiceRecepcaoEvento.Get(
                ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade,
                ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente,
                "4.00", null, null, NotaFiscal.EnumModeloNF.NFe, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe, true, false);            
            string resposta = lWebServiceRecepcaoEvento.RecepcaoEvento(lXmlEnvio, true);
            GarriLor.NFe.XML.ManifestacaoDestinatario.retEnvConfRecebto.TRetEnvEvento xmlRetorno = new ManifestacaoDestinatarioXmlElementoRetorno.TRetEnvEvento();
            xmlRetorno = (ManifestacaoDestinatarioXmlElementoRetorno.TRetEnvEvento)XML.ClsDeserealizar.DeserializarStrXml(xmlRetorno, resposta);
            // The batch must return "128", or the batch reason is thrown. Then the first event
            // must return "135" or "136", or that event's reason is thrown. The method returns
            // nothing when both checks pass.
            if (xmlRetorno.cStat != "128")
            {
                throw new Exception(xmlRetorno.xMotivo);
            }
            else
            {
                if(xmlRetorno.retEvento[0].infEvento.cStat != "135" && xmlRetorno.retEvento[0].infEvento.cStat != "136")
                    throw new Exception(xmlRetorno.retEvento[0].infEvento.xMotivo);
            }
        }        
    }
}
