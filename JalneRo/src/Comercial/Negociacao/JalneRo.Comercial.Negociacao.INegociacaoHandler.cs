/*
 * Declares one method that receives a full client record and returns one.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao
{
    public interface INegociacaoHandler
    {
        ClsClienteFull NotificarPendenciaUltimaVerificacao(ClsClienteFull pCliente);
    }    
}
