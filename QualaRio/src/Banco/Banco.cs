/*
 * Identifies the bank that each document species and wallet type reports through its Banco
 * property.
 */
namespace QualaRio.Banco
{
    public enum Banco
    {
        Sicredi,
        Bradesco,
        Banrisul,
        Caixa
    }
}
