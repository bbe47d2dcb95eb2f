/*
 * Lists cash register operation types with display texts; QualquerTipo, whose text reads "qualquer
 * tipo", stands beside the five concrete operations.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    public enum EnumTipoOperacaoCaixa
    {
        [Description("Venda")] Venda, 
        [Description("Devolução")] Devolucao, 
        [Description("Pagamento")] Pagamentos,
        [Description("Recebimento")] Recebimentos,
        [Description("Vale Presente")] ValePresente,
        [Description("qualquer tipo")] QualquerTipo
    }
}
