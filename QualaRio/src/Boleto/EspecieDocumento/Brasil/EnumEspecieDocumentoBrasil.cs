using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.Brasil
{
    /// <summary>
    /// Banco do Brasil document type codes (CNAB 400); the values are the codes written to the
    /// remittance file, so they must not be renumbered.
    /// </summary>
    public enum EnumEspecieDocumentoBrasil
    {
        [Description("Duplicata Mercantil")]
        DuplicataMercantil = 1,
        [Description("Nota Promissória")]
        NotaPromissoria = 2,
        [Description("Nota de Seguro")]
        NotaSeguro = 3,
        [Description("Recibo")]
        Recibo = 5,
        [Description("Letra de Câmbio")]
        LetraCambio = 8,
        [Description("Warrant")]
        Warrant = 9,
        [Description("Cheque")]
        Cheque = 10,
        [Description("Duplicata de Serviço")]
        DuplicataServico = 12,
        [Description("Nota de Débito")]
        NotaDebito = 13,
        [Description("Apólice de Seguro")]
        ApoliceSeguro = 15,
        [Description("Dívida Ativa da União")]
        DividaAtivaUniao = 25,
        [Description("Dívida Ativa de Estado")]
        DividaAtivaEstado = 26,
        [Description("Dívida Ativa de Município")]
        DividaAtivaMunicipio = 27
    }
}
