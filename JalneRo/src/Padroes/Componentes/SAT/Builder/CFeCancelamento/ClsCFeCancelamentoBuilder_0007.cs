/*
 * Builds the cancellation XML for layout 0.7: it fills the identification block, an empty emitter
 * and total, an optional recipient and the key of the sale being cancelled, then serializes them
 * and wraps the result in a CFeCanc element. Any exception along the way is rethrown as ExcSAT
 * carrying the original message and inner exception.
 */
using System;
using JalneRo.Padroes.Componentes.MFE;
using JalneRo.Padroes.Componentes.SAT.XML.CfeCancelamento_0007;
using FenvoVex;
using GarriLor.NFe.XML;

namespace JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento
{
    class ClsCFeCancelamentoBuilder_0007 : ClsCFeCancelamentoBuilder
    {
        public override string MontarXml()
        {
            try
            {
                XML.CfeCancelamento_0007.infCFeIde ide;
                // In production the configured software house CNPJ (mask removed), cash register
                // number and signature code are used; in homologation fixed test values are used,
                // with the CNPJ taken from the MFE instance when SAT is disabled and from the SAT
                // instance otherwise.
                if (!Homologacao)
                {
                    ide = new XML.CfeCancelamento_0007.infCFeIde()
                    {
                        CNPJ = ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse),
                        numeroCaixa = NumeroCaixa,
                        signAC = SignAC,
                    };
                }
                else
                {
                    if (!ClsConfig.HabilitarCFeSAT)
                    {
                        ide = new XML.CfeCancelamento_0007.infCFeIde()
                        {
                            CNPJ = ClsMFe.GetInstancia().CNPJSoftwareHouseHomologacao,
                            numeroCaixa = "001",
                            signAC = "CODIGO DE VINCULACAO AC DO MFE-CFE",
                        };
                    }
                    else
                    {
                        ide = new XML.CfeCancelamento_0007.infCFeIde()
                        {
                            CNPJ = ClsSat.GetInstancia().CNPJSoftwareHouseHomologacao,
                            numeroCaixa = "001",
                            signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT",
                        };
                    }
                }

                var emit = new XML.CfeCancelamento_0007.infCFeEmit();

                var dest = new XML.CfeCancelamento_0007.infCFeDest();
                // Without a recipient the dest element stays empty; with one, PessoaFisica chooses
                // whether the document is written as CPF or CNPJ.
                if (Destinatario != null)
                {
                    dest.Item = Destinatario.CpfCnpj;
                    if (Destinatario.PessoaFisica)
                    {
                        dest.ItemElementName = XML.CfeCancelamento_0007.ItemChoiceType.CPF;
                    }
                    else
                        dest.ItemElementName = XML.CfeCancelamento_0007.ItemChoiceType.CNPJ;
                }
                var infCFeCancelamento = new XML.CfeCancelamento_0007.infCFe()
                {
                    chCanc = ChaveCancelamento,
                    ide = ide,
                    dest = dest,
                    emit = emit,
                    total = new XML.CfeCancelamento_0007.infCFeTotal(),
                };
                // Renames the generated envCFeCFe name to infCFe and drops line breaks, the exact
                // utf-16 XML declaration and the xsd and xsi namespace attributes, leaving a bare
                // fragment that can be nested inside CFeCanc.
                var xmlResult = ClsSerializar.SerializeObject(infCFeCancelamento)
                    .Replace("envCFeCFe", "infCFe")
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
