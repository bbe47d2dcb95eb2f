/*
 * Lists negotiation form states; Inativo comes first, so it is the default value 0.
 */
namespace JalneRo.Comercial.Negociacao
{
    public enum EstadoNegociacaoForm
    {
        Inativo,
        Novo, 
        Alterar, 
        Visualizar, 
        PreVenda, 
        Atendimento,
        AlterarPreVenda,
        AlterarAtendimento
    }
}
