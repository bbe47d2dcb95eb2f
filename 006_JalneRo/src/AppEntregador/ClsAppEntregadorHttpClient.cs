using JalneRo.AppEntregador.DataContracts;
using JalneRo.Padroes.Geolocator;
using System;
using System.Collections.Generic;

namespace JalneRo.AppEntregador
{
    /// <summary>
    /// STAND-IN do cliente da API do aplicativo do entregador (servidor externo, nao
    /// reconstruido). Nao faz chamada de rede: toda operacao informa que o servico nao esta
    /// disponivel, como faria o servidor fora do ar; quem chamou mostra ou registra o erro.
    /// </summary>
    public class ClsAppEntregadorHttpClient
    {
        private const string MENSAGEM = "O serviço do aplicativo do entregador não está disponível.";

        public List<ClsAppEntregadorPedidoContract> EncontrarPedidosComIdsAppEntregador(List<Guid> ids) => throw new InvalidOperationException(MENSAGEM);

        public ClsAppEntregadorPedidoContract EnviarPedidoAppEntregador(ClsAppEntregadorPedidoContract pedido) => throw new InvalidOperationException(MENSAGEM);

        public void RemoverPedidoAppEntregador(Guid idPedido) => throw new InvalidOperationException(MENSAGEM);

        public void FinalizarPedido(ClsAppEntregadorFinalizacaoContract finalizacao) => throw new InvalidOperationException(MENSAGEM);

        public void DesvincularAppDoEntregador(Guid? idVinculacao) => throw new InvalidOperationException(MENSAGEM);

        public ClsGeoLocalizacao GetGeoLocalizacaoEntregador(string idVinculacao) => throw new InvalidOperationException(MENSAGEM);

        /// <summary>Base URL of the delivery app API (ends with '/'); unavailable in the stand-in.</summary>
        public string GetBaseUrl() => throw new InvalidOperationException(MENSAGEM);
    }
}
