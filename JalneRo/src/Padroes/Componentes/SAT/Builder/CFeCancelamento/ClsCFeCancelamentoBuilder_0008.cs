/*
 * Builds the cancellation XML for layout 0.8 in the same shape as the 0.7 builder but with the 0.8
 * generated types: identification, empty emitter and total, optional recipient and the cancelled
 * sale's key, serialized and wrapped in CFeCanc. Any exception is rethrown as ExcSAT.
 */
using System;
using JalneRo.Padroes.Componentes.SAT.XML.CfeCancelamento_0008;
using FenvoVex;
using GarriLor.NFe.XML;

namespace JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento
{
    class ClsCFeCancelamentoBuilder_0008 : ClsCFeCancelamentoBuilder
    {
        public override string MontarXml()
        {
            try
            {
                XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeIde ide;
                if (!Homologacao)
                {
                    ide = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeIde() { CNPJ = ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse), numeroCaixa = NumeroCaixa, signAC = SignAC };
                }
                else
                {
                    // Homologation here always takes the CNPJ from the SAT instance with fixed
                    // test cash register and signature values; there is no separate MFE branch.
                    ide = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeIde() { CNPJ = ClsSat.GetInstancia().CNPJSoftwareHouseHomologacao, numeroCaixa = "001", signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT" };
                }

                var emit = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeEmit();

                var dest = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeDest();
                // PessoaFisica selects CPF or CNPJ as the element name for the recipient's
                // document; with no recipient, dest is serialized empty.
                if (Destinatario != null)
                {
                    dest.Item = Destinatario.CpfCnpj;
                    if (Destinatario.PessoaFisica)
                    {
                        dest.ItemElementName = XML.CfeCancelamento_0008.ItemChoiceType.CPF;
                    }
                    else
                        dest.ItemElementName = XML.CfeCancelamento_0008.ItemChoiceType.CNPJ;
                }
                var infCFeCancelamento = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFe()
                {
                    chCanc = ChaveCancelamento,
                    ide = ide,
                    dest = dest,
                    emit = emit,
                    total = new XML.CfeCancelamento_0008.cancCFeCFeCancInfCFeTotal(),
                };
                // Replaces every occurrence of the generated name cancCFeCFeCancInfCFe with
                // infCFe, then strips line breaks, the exact utf-16 declaration and the xsd and
                // xsi namespace attributes.
                var xmlResult = ClsSerializar.SerializeObject(infCFeCancelamento)
                    .Replace("cancCFeCFeCancInfCFe", "infCFe")
                    .Replace("\r\n", "")
                    .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                    .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                    .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                return "<CFeCanc>" + xmlResult + "</CFeCanc>";
            }
            catch (Exception e)
            {
                throw new ExcSAT(e.Message, e);
            }
        }
    }
}
