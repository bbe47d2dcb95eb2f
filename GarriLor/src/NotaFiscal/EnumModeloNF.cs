using System.ComponentModel;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Fiscal document model; the value is the two-digit model code (mod) of the XML and of the SPED files.
    /// PermiteEmissao marks the models this library issues.
    /// </summary>
    public enum EnumModeloNF
    {
        [Description("Nota Fiscal (1/1A)")]
        [PermiteEmissao(false)]
        NF = 1,
        [Description("Nota Fiscal de Produtor")]
        [PermiteEmissao(false)]
        NFProdutor = 4,
        [Description("Nota Fiscal/Conta de Energia Elétrica")]
        [PermiteEmissao(false)]
        NTContaEnergiaEletrica = 6,
        [Description("Nota Fiscal de Serviço de Comunicação")]
        [PermiteEmissao(false)]
        NFServicoComunicacao = 21,
        [Description("Nota Fiscal de Serviço de Telecomunicações")]
        [PermiteEmissao(false)]
        NFServicoTelecomunicacoes = 22,
        [Description("NF-e")]
        [PermiteEmissao(true)]
        NFe = 55,
        [Description("CF-e SAT")]
        [PermiteEmissao(false)]
        CFe = 59,
        [Description("NFC-e")]
        [PermiteEmissao(true)]
        NFCe = 65,
        [Description("Não informado")]
        [PermiteEmissao(false)]
        NaoInformado = 99,
    }
}
