/*
 * Exception signalling an NCM code rejected for not having eight digits.
 */
using System;

namespace JalneRo.Cadastros.Produto
{
    public class ExcCodNcmInvalido : Exception
    {
        public ExcCodNcmInvalido()
            : base("Código NCM inválido. Deve ter 8 dígitos.")
        {
        }
    }
}
