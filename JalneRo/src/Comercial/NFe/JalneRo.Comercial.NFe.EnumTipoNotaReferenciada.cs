/*
 * Lists kinds of referenced note coded 0 to 2: NF-e, supplier or undefined.
 */
namespace JalneRo.Comercial.NFe
{
    public enum EnumTipoNotaReferenciada
    {
        [System.ComponentModel.Description("NF-e")] 		    nfe = 0,
        [System.ComponentModel.Description("Fornecedor")] 		fornecedor = 1,
        [System.ComponentModel.Description("Indefinido")] 		indefinido = 2 
    }
}
