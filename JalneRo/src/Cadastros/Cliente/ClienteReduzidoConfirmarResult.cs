/*
 * Three outcomes: register a new customer, view customers, or cancel.
 */
namespace JalneRo.Cadastros.Cliente
{
    public enum ClienteReduzidoConfirmarResult
    {
        CadastrarNovo,
        VisualizarClientes,
        Cancelar
    }
}
