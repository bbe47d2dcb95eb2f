/*
 * Lists recipient kinds for a note with display texts; the members have lower-case names and
 * indefinido comes last.
 */
namespace JalneRo.Comercial.NFe
{
    public enum EnumTipoDestinatario
    {
        [System.ComponentModel.Description("Cliente")]      cliente,
        [System.ComponentModel.Description("Fornecedor")]   fornecedor,
        [System.ComponentModel.Description("Loja")]         loja,
        [System.ComponentModel.Description("Indefinido")]   indefinido
    }
}
