/*
 * Lists values that may need confirmation, each with a short label through the FenvoVex
 * DisplayAttribute and a question through Description.
 */
using FenvoVex;
using System.ComponentModel;

namespace JalneRo.Comercial.Negociacao
{
    public enum EnumTipoValorConfirmacao
    {
        [DisplayAttribute("Quantidade do item")][Description("Confirmar a quantidade do item?")] QuantidadeItem,        
        [DisplayAttribute("Acréscimo do item")][Description("Confirmar o acréscimo do item?")] AcrescimoItem,
        /// <summary>
        /// Surcharge and discount each have an item-level and a total-level member, so the member
        /// must match the scope being confirmed.
        /// </summary>
        [DisplayAttribute("Acréscimo")][Description("Confirmar acréscimo?")] AcrescimoTotal,        
        [DisplayAttribute("Desconto do item")][Description("Confirmar o desconto do item?")] DescontoItem, 
        [DisplayAttribute("Desconto")][Description("Confirmar desconto?")] DescontoTotal,
        [DisplayAttribute("Valor")][Description("Confirmar valor?")] Valor,        
        [DisplayAttribute("Preço líquido unitário")][Description("Confirmar preço líquido unitário do item?")] PrecoLiquidoUnitario
    }
}
