/*
 * Pairs the full client record with its ClsClienteReceita for the client sheet.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Relatorios.Ficha.ClienteFicha
{
    public interface IRelClienteFicha
    {
        ClsClienteFull DadosCliente { get; }
        ClsClienteReceita ReceitaCliente { get; }
    }
}
