using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Exceptions
{
    /// <summary>
    /// Falha de uma chamada as APIs das plataformas de delivery: Message e a mensagem para o
    /// operador, Detalhe o texto tecnico (status e conteudo da resposta).
    /// </summary>
    public class WebRequestException : Exception
    {
        public WebRequestException(string message, string detalhe, Exception innerException) : base(message, innerException)
        {
            this.Detalhe = detalhe;
        }

        public string Detalhe { get; }
    }
}
