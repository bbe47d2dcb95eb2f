/*
 * Fiscal document type with explicit values 0 to 9, so QualquerTipo at 0 is the value of an unset
 * field.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    public enum EnumTipoDocumento
    {
        [Description("qualquer documento")]
        QualquerTipo = 0,
        [Description("NF-e")]
        NFe = 1,
        [Description("NFC-e")]
        NFCe = 2,
        [Description("Cupom Fiscal")]
        CupomFiscal = 3,
        [Description("Modelo 1 ou 1-A")]
        NF = 4,
        [Description("Produtor")]
        NFProdutor = 5,
        [Description("Conta de Energia Elétrica")]
        NTContaEnergiaEletrica = 6,
        [Description("Serviço de Comunicação")]
        NFServicoComunicacao = 7,
        [Description("Serviço de Telecom")]
        NFServicoTelecomunicacoes = 8,
        /// <summary>
        /// NaoInformado takes 9, the last value, and is kept separate from QualquerTipo at 0.
        /// </summary>
        [Description("Não informado")]
        NaoInformado = 9
    }
}
