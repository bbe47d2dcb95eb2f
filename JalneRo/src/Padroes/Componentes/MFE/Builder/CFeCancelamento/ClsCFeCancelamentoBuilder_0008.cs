/*
 * Performs the same cancellation assembly as the 0.7 builder, but over the layout 0.8 generated
 * classes. It produces a <CFeCanc> fragment and wraps any failure in ExcMFe, keeping the original
 * exception as the inner exception.
 */
namespace JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento
{
    using Cadastros.Cliente;
    using GarriLor.NFe.XML;
    using System;
    using XML.CfeCancelamento_0008;


    internal class ClsCFeCancelamentoBuilder_0008 : ClsCFeCancelamentoBuilder

    {
        public override string MontarXml()
        {
            try
            {
                cancCFeCFeCancInfCFeIde ide;
                // Homologation uses the ClsMFe test CNPJ, cash register "001" and a fixed signAC
                // literal, instead of the singleton signature that the 0.7 builder reads.
                if (!this.Homologacao)
                {
                    ide = new cancCFeCFeCancInfCFeIde
                    {
                        CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse),
                        numeroCaixa = this.NumeroCaixa,
                        signAC = this.SignAC
                    };
                }
                else
                {
                    ide = new cancCFeCFeCancInfCFeIde
                    {
                        CNPJ = ClsMFe.GetInstancia().CNPJSoftwareHouseHomologacao,
                        numeroCaixa = "001",
                        signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT"
                    };
                }

                cancCFeCFeCancInfCFeEmit emit = new cancCFeCFeCancInfCFeEmit();

                cancCFeCFeCancInfCFeDest dest = new cancCFeCFeCancInfCFeDest();
                // A recipient that does not implement ICliente makes the cast throw, which is
                // rethrown as ExcMFe. With no recipient, dest is left empty.
                if (this.Destinatario != null)
                {
                    dest.Item = ((ICliente)this.Destinatario).CpfCnpj;
                    dest.ItemElementName = ((ICliente)this.Destinatario).PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                }

                cancCFeCFeCancInfCFe infCFe = new cancCFeCFeCancInfCFe
                {
                    chCanc = this.ChaveCancelamento,
                    ide = ide,
                    dest = dest,
                    total = new cancCFeCFeCancInfCFeTotal(),
                    emit = emit
                };


                string xml = ClsSerializar.SerializeObject(infCFe);
                // Replaces every occurrence of the generated prefix, so a name such as
                // cancCFeCFeCancInfCFeIde, if present, would become infCFeIde as well.
                xml = xml.Replace("cancCFeCFeCancInfCFe", "infCFe");

                // Stripping CRLF, the UTF-16 declaration and the xsd/xsi attributes leaves only
                // the element markup, which is then wrapped in CFeCanc.
                xml = xml.Replace("\r\n", "")
                         .Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "")
                         .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                         .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");

                return "<CFeCanc>" + xml + "</CFeCanc>";
            }
            catch (Exception ex)
            {
                throw new ExcMFe(ex.Message, ex);
            }
        }
    }
}
