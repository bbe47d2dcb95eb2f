/*
 * Ways to break down report items: by credit/debit, by account, as a statement, or not at all,
 * each labelled by Description.
 */
using System.ComponentModel;

namespace DaldeVio.Relatorios.ContasPagarReceber
{
    public enum EnumFormaDetalhamentoItens
    {
        [Description("Crédito/Débito")]
        CreditoDebito = 0,
        [Description("Conta")]
        Conta = 1,
        [Description("Extrato")]
        Extrato = 2,
        [Description("Não detalhar")]
        NaoDetalhar = 3
    }
}
