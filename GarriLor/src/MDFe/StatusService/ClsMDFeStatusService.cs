/*
 * Checks whether the MDF-e status web service is usable, signalling any problem with
 * ExcStatusServicoIndisponivel. VerificarStatus builds a status request from the framework's
 * environment setting, serializes it, sends it through the status web service client and
 * deserializes the reply. It returns normally only when cStat is "107" and tMed is at most 180.
 */
using GarriLor.MDFe.XML.consStatServMDFe;
using GarriLor.MDFe.XML.retConsStatServMDFe;
using GarriLor.NFe;
using GarriLor.NFe.XML;
using GarriLor.WebService.MdfeStatusServico;
using System;

namespace GarriLor.MDFe.StatusService
{
    public class ExcStatusServicoIndisponivel : Exception
    {
        public ExcStatusServicoIndisponivel(String pMensagem) : base(pMensagem)
        {

        }
    }

    public static class ClsMDFeStatusService
    {
        public static void VerificarStatus()
        {
            try
            {

                TConsStatServ lConsStatus = new TConsStatServ();
                // The homologation environment maps to TAmb.Item2; every other environment value
                // maps to Item1.
                lConsStatus.tpAmb = (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente == EnumAmbiente.HOMOLOGACAO ? TAmb.Item2 : TAmb.Item1);
                lConsStatus.versao = "3.00";
                lConsStatus.xServ = "STATUS";

                ClsWebServiceMdfeStatusServico lWebService = new ClsWebServiceMdfeStatusServico(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade,
                                                                                        ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente,
                                                                                        null,
                                                                                        ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);

                string xmlstr = ClsSerializar.SerializeObject(lConsStatus);

                // The declared encoding text is rewritten to utf-8, and the xsi and xsd namespace
                // declarations are stripped, so the request is sent without them.
                xmlstr = xmlstr.Replace("utf-16", "utf-8");
                xmlstr = xmlstr.Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");
                xmlstr = xmlstr.Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");

                string byte1 = lWebService.StatusServicoMDF(xmlstr);

                TRetConsStatServ lRetConsStatusServico = null;
                lRetConsStatusServico = ClsDeserealizar.DeserializarStrXml<TRetConsStatServ>(byte1);

                //Status do serviço
                if (lRetConsStatusServico.cStat != "107")
                {
                    throw new ExcStatusServicoIndisponivel(lRetConsStatusServico.cStat + " - " + lRetConsStatusServico.xMotivo);
                }

                // Example: a tMed of "181" throws, while "180" passes.
                if (FenvoVex.ClsStatica.Converter.ToInt32(lRetConsStatusServico.tMed, "TMed") > 180)
                {
                    throw new ExcStatusServicoIndisponivel("Tempo limite excedido.");
                }
            }
            catch (ExcStatusServicoIndisponivel)
            {
                // Rethrown unchanged so the general handler below does not wrap its message a
                // second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a failed web call or an unreadable reply, becomes the
                // same exception type with the original message appended.
                throw new ExcStatusServicoIndisponivel("Serviço indisponível.\n" + ex.Message);
            }
        }
    }
}
