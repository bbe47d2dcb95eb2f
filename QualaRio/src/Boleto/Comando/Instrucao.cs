/*
 * Lists boleto instruction commands, each with an explicit code that its Description repeats in
 * front; the leading zeros in 06 and 09 are plain decimal in C#, so the values are 6 and 9.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.Comando
{
    public enum Instrucao
    {
        [Description("02 - Pedido de Baixa")]
        Pedido_baixa = 2,
        [Description("06 - Alteração de Vencimento")]
        Alteracao_Vencimento = 06,
        [Description("09 - Pedido de Protesto")]
        Pedido_Protesto = 09,
        [Description("18 - Sustar Protesto e Baixar Título")]
        Sustar_Protesto_Baixar_Titulo = 18,
        [Description("45 - Incluir negativação")]
        Incluir_Negativação = 45,
        [Description("76 - Excluir negativação e baixar títulos")]
        Sustar_Negativacao_Baixar_Titulo = 76
    }

}
