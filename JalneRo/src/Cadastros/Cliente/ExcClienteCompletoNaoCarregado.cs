/*
 * Exception carrying, in Campo, the name of a client field that was not loaded, with a message
 * built from that name.
 */
using System;

namespace JalneRo.Cadastros.Cliente
{
    public class ExcClienteCompletoNaoCarregado : Exception
    {
        public string Campo { get; private set; }

        public ExcClienteCompletoNaoCarregado(string pCampo)
            : base(pCampo + " do cliente não foi carregado")
        {
            Campo = pCampo;
        }
    }
}
