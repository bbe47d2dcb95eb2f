using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Purpose of the invoice; the value is the finNFe code.
    /// </summary>
    public enum EnumFinalidadeEmissao
    {
        [Description("NF-e normal")]
        Normal = 1,
        [Description("NF-e complementar")]
        Complementar = 2,
        [Description("NF-e de ajuste")]
        Ajuste = 3,
        [Description("Devolução de mercadoria")]
        DevolucaoMercadoria = 4,
        [Description("Nota de crédito")]
        NotaCredito = 5,
        [Description("Nota de débito")]
        NotaDebito = 6,
    }
}
