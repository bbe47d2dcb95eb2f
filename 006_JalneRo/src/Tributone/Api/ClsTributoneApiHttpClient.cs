using JalneRo.Tributone.Api.DataContracts;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;

namespace JalneRo.Tributone.Api
{
    /// <summary>
    /// STAND-IN do cliente da API do Gestor Fiscal (servidor externo, nao reconstruido). Guarda o
    /// token da empresa, mas nao faz chamada de rede: toda requisicao, e a assinatura do acesso
    /// (que depende da chave do servico), informa que o servico nao esta disponivel, como faria o
    /// servidor fora do ar.
    /// </summary>
    public class ClsTributoneApiHttpClient
    {
        private const string MENSAGEM = "O serviço do " + TributoneConstants.APP_NAME + " não está disponível.";

        private static ClsTributoneApiHttpClient _instancia;

        public string Token { get; private set; }

        public static ClsTributoneApiHttpClient GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsTributoneApiHttpClient();
            return _instancia;
        }

        public void SetToken(string token)
        {
            Token = token;
        }

        public static T Request<T>(Method method, string endpoint, object body = null, Dictionary<string, object> parametros = null) => throw new InvalidOperationException(MENSAGEM);

        public static T EnviarArquivo<T>(string endpoint, Stream arquivo, string nomeArquivo) => throw new InvalidOperationException(MENSAGEM);

        public static string GenerateSig(string conteudo) => throw new InvalidOperationException(MENSAGEM);

        public static ClsTributoneSsoContract GetSsoContract() => throw new InvalidOperationException(MENSAGEM);
    }
}
