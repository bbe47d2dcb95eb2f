/*
 * Combines ICliente and IFrmModeloBuscaItem and adds a numeric id getter.
 */
using JalneRo.Cadastros.Cliente;
using FenvoVex;

namespace JalneRo.Comercial.Negociacao
{
    public interface INegociacaoCliente : ICliente, IFrmModeloBuscaItem
    {
        long GetId();
    }
}
