using System;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Exceção que indica que o cliente da negociação teve sua tabela de preço alterada.
    /// </summary>
    public class ExcNegociacaoAlteradaClienteComTabelaPrecoConfigurada : Exception
    {
        /// <summary>
        /// Projeção do cliente que teve a tabela de preço alterada.
        /// </summary>
        public ClsCliente Cliente { get; private set; }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="cliente">Projeção do cliente que teve a tabela de preço alterada</param>
        /// <param name="message">Mensagem da exceção</param>
        public ExcNegociacaoAlteradaClienteComTabelaPrecoConfigurada(ClsCliente cliente, string message) : base(message)
        {
            // The customer is kept so the handler can tell which customer's price table changed.
            Cliente = cliente;
        }
    }
}
