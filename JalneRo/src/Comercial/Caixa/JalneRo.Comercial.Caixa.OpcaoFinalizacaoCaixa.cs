/*
 * Lists how a sale is closed fiscally, with explicit codes; Indefinido is 9.
 */
namespace JalneRo.Comercial.Caixa
{
    public enum OpcaoFinalizacaoCaixa
    {
        CupomFiscal = 1, 
        NFe = 2, 
        NFCe = 3,
        SAT = 4,
        MFe = 5,
        Indefinido = 9
    }
}
