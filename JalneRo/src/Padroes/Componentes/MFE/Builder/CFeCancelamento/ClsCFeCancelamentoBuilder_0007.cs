/*
 * Builds the layout 0.7 cancellation request by filling the generated infCFe classes from the base
 * builder's state, serializing them, and trimming the output into a bare <CFeCanc> fragment. Any
 * failure along the way is rethrown as ExcMFe, with the original exception kept as the inner
 * exception.
 */
namespace JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento
{
    using Cadastros.Cliente;
    using GarriLor.NFe.XML;
    using System;
    using XML.CfeCancelamento_0007;

    internal class ClsCFeCancelamentoBuilder_0007 : ClsCFeCancelamentoBuilder
    {
        public override string MontarXml()
        {
            try
            {
                infCFeIde ide;
                // In production the software house CNPJ has its mask removed. In homologation, the
                // caller's values are replaced by cash register "001" and the test CNPJ and
                // signature from the ClsMFe singleton.
                if (!this.Homologacao)
                {
                    ide = new infCFeIde
                    {
                        CNPJ = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(this.CNPJSoftwareHouse),
                        numeroCaixa = this.NumeroCaixa,
                        signAC = this.SignAC
                    };
                }
                else
                {
                    ide = new infCFeIde
                    {
                        CNPJ = ClsMFe.GetInstancia().CNPJSoftwareHouseHomologacao,
                        numeroCaixa = "001",
                        signAC = ClsMFe.GetInstancia().AssinaturaSoftwareHouseHomologacao
                    };
                }

                infCFeEmit emit = new infCFeEmit();

                infCFeDest dest = new infCFeDest();
                // The recipient must also implement ICliente, otherwise the cast throws and
                // surfaces as ExcMFe. Without a recipient, dest stays empty.
                if (this.Destinatario != null)
                {
                    dest.Item = ((ICliente)this.Destinatario).CpfCnpj;
                    dest.ItemElementName = ((ICliente)this.Destinatario).PessoaFisica ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                }

                infCFe infCFe = new infCFe
                {
                    chCanc = this.ChaveCancelamento,
                    ide = ide,
                    dest = dest,
                    total = new infCFeTotal(),
                    emit = emit
                };


                string xml = ClsSerializar.SerializeObject(infCFe);
                // Renames every occurrence of the generated type name to the element name infCFe.
                xml = xml.Replace("envCFeCFe", "infCFe");

                // Removes line breaks, the UTF-16 declaration and the xsd/xsi namespace attributes
                // so the fragment can be embedded in the wrapper element.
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
