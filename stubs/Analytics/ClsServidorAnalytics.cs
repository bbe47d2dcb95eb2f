// Plain sink standing in for the analytics service (JalneRo Padroes/ColetaDados: POST main/inserir and main/erro
// on https://analyticsapi.example with the header Chave). It keeps the events it is sent, answers 201 and prints
// each one; a wrong key is 403. Start: mono stubs/Analytics/bin/Debug/Analytics.exe (https on 127.0.24.6:443,
// after stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;

namespace Analytics
{
    public class ClsServidorAnalytics : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://analyticsapi.example:443/";
        public const string CHAVE_PADRAO = "<analytics-api-key>";

        public List<JObject> Eventos { get; } = new List<JObject>();
        public List<JObject> Erros { get; } = new List<JObject>();

        public ClsServidorAnalytics(string prefixo = PREFIXO_PADRAO, string chave = CHAVE_PADRAO) : base(prefixo)
        {
            Rota("POST", "/main/inserir", r => Guardar(r, chave, Eventos));
            Rota("POST", "/main/erro", r => Guardar(r, chave, Erros));
        }

        private static ClsResposta Guardar(ClsRequisicao r, string chave, List<JObject> lista)
        {
            if (r.Cabecalho("Chave") != chave)
                return ClsResposta.Erro(403, "Chave inválida.");
            if (!(r.Json is JObject evento))
                return ClsResposta.Erro(400, "Evento inválido.");

            lista.Add(evento);
            Console.WriteLine(evento.ToString(Newtonsoft.Json.Formatting.None));
            return ClsResposta.Vazio(201);
        }

        public static void Main(string[] args)
        {
            new ClsServidorAnalytics(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
