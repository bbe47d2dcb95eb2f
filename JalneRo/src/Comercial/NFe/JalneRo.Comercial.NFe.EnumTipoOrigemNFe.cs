/*
 * Lists where an NF-e originates, coded 1 to 5: cash register, customer return, return to
 * supplier, transfer, or effective delivery.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.NFe
{
    public enum EnumTipoOrigemNFe
    {
        [Description("Caixa")]                      Caixa               = 1,
        [Description("Devolução de Cliente")]      DevolucaoCliente    = 2,
        [Description("Devolução para Fornecedor")] DevolucaoFornecedor = 3,
        [Description("Transferência")]             Transferencia       = 4,
        [Description("Entrega Efetiva")]           EntregaEfetiva      = 5
    }
}
