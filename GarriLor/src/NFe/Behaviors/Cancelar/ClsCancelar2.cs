/*
 * Cancels an authorized NF-e through the direct cancellation service. It checks the version,
 * situation, reason, parameters, certificate and company location, then builds a cancNFe request,
 * signs it on infCanc and sends it. On status 101 it returns the signed request and the raw reply,
 * wrapped in procCancNFe, through the out parameter. Every failed check and every other status
 * throws, so true is the only value returned. The Obsolete attribute has its error flag set, so
 * any reference to this class fails to compile.
 */
using System;
using GarriLor.NFe.XML;
using GarriLor.WebService;
using GarriLor.NFe.XML.retCancNFe;

namespace GarriLor.NFe.Behaviors.Cancelar
{
    [Obsolete(@"Substituido pelo ClsCancelarRecepcaoEvento ", true)]
    public class ClsCancelar2 : ClsCancelarBehavior
    {
        public override bool Cancelar(ClsNFeFull pNFe, out string pXmlCancelamento)
        {
            // Only version 3.10 is accepted, although the request below declares cancNFe version
            // 2.00.
            if (pNFe.Versao != @"3.10")
                throw new Exception(@"Versão da NF-e inválida.");

            if (pNFe.Situacao != SituacaoNFe.Autorizada)
                throw new Exception(@"Somente NF-e na situação 'Autorizada' pode ser cancelada.");

            pNFe.ValidarMotivoCancelamento(pNFe.MotivoCancelamento);

            // These null checks guard the chained property reads that follow, which call
            // GetParametrizacoesNFe and GetDadosEmpresa again.
            if (pNFe.GetParametrizacoesNFe() == null)
                throw new Exception(@"As parametrizações da NF-e não foram configuradas.");

            if (pNFe.GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception(@"Certificado não selecionado.");

            if (pNFe.GetDadosEmpresa() == null)
                throw new Exception(@"Os dados da empresa não foram cadastrados.");

            if (pNFe.GetDadosEmpresa().Cidade == null)
                throw new Exception(@"A Cidade da empresa não foi informada.");

            // A whitespace-only UF counts as missing, because Trim() leaves it with zero length.
            if ((pNFe.GetDadosEmpresa().Cidade.SiglaEstado == null) || (pNFe.GetDadosEmpresa().Cidade.SiglaEstado.Trim().Length == 0))
                throw new Exception(@"A Sigla do Estado (UF) da empresa não foi informada.");

            // The declaration is kept in a variable so it can be removed before the signed request
            // is embedded in procCancNFe.
            string cabecalho = @"<?xml version=""1.0"" encoding=""UTF-8""?>";
            string xml = @"";
            // The Id is "ID" followed by the access key, and tpAmb is the numeric value of the
            // NF-e's Ambiente enum.
            xml = cabecalho + @"<cancNFe versao=""2.00"" xmlns=""http://www.portalfiscal.inf.br/nfe""><infCanc Id=""ID" + pNFe.ChaveAcesso + @"""><tpAmb>" + ((int)pNFe.Ambiente).ToString() + @"</tpAmb>" +
                  @"<xServ>CANCELAR</xServ><chNFe>" + pNFe.ChaveAcesso + @"</chNFe><nProt>" + pNFe.Protocolo.ToString() + @"</nProt>" +
                  @"<xJust>" + pNFe.MotivoCancelamento + @"</xJust></infCanc></cancNFe>";

            ClsAssinaturaDigital oAssinatura = new ClsAssinaturaDigital();
            xml = oAssinatura.Assinar(xml, @"infCanc", pNFe.GetParametrizacoesNFe().CertificadoDigital);

            // The endpoint is chosen from the company city, the configured environment, the
            // version, the timeout and the model, with null as the fifth argument.
            ClsWebService oWS_NFe_Cancelamento = ClsWebService.Get(pNFe.GetDadosEmpresa().Cidade, pNFe.GetParametrizacoesNFe().Ambiente, pNFe.Versao, pNFe.Timeout, null, pNFe.Modelo);
            string ret = oWS_NFe_Cancelamento.Cancelar(xml);
            TRetCancNFe retCanc = new TRetCancNFe();

            retCanc = (TRetCancNFe)ClsDeserealizar.DeserelizarStrXml(retCanc, ret);
            // The status is compared as a string, and anything other than 101 throws with the code
            // and reason joined by " - ".
            if (retCanc.infCanc.cStat != @"101")
            {
                throw new Exception(retCanc.infCanc.cStat + " - " + retCanc.infCanc.xMotivo);
            }

            // Removing the request's declaration leaves a single declaration at the top of the
            // combined document; the reply is appended exactly as received.
            pXmlCancelamento =
                @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
                @"<procCancNFe versao=""2.00"" xmlns=""http://www.portalfiscal.inf.br/nfe"">" +
                xml.Replace(cabecalho, "") +
                ret +
                @"</procCancNFe>";

            return true;
        }
    }
}
