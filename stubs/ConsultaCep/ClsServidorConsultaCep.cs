// Local replacement of the CEP lookup service of the address fields (FenvoVex ClsBuscaCep: GET
// http://consultacep.example/ceps/{cep} with the header Chave). It answers from the addresses it holds: those of
// ceps.json beside it and those registered with POST /ceps; an unknown CEP is 404, a missing or wrong key 403.
// Start: mono stubs/ConsultaCep/bin/Debug/ConsultaCep.exe [prefix] (default http://consultacep.example/, with
// consultacep.example mapped to 127.0.0.24 in /etc/hosts).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ConsultaCep
{
    public class ClsServidorConsultaCep : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "http://consultacep.example:80/";
        public const string CHAVE_PADRAO = "<API_KEY>";

        private readonly Dictionary<string, JObject> _enderecos = new Dictionary<string, JObject>();
        private readonly string _chave;

        public ClsServidorConsultaCep(string prefixo = PREFIXO_PADRAO, string chave = CHAVE_PADRAO) : base(prefixo)
        {
            _chave = chave;

            var arquivo = Path.Combine(Path.GetDirectoryName(typeof(ClsServidorConsultaCep).Assembly.Location), "ceps.json");
            if (File.Exists(arquivo))
                foreach (JObject endereco in JArray.Parse(File.ReadAllText(arquivo)))
                    Registrar(endereco);

            Rota("GET", "/ceps/{cep}", r =>
            {
                if (r.Cabecalho("Chave") != _chave)
                    return ClsResposta.Erro(403, "Chave de acesso inválida.");

                var cep = SoDigitos(r["cep"]);
                if (cep.Length != 8)
                    return ClsResposta.Erro(400, "CEP inválido.");

                return _enderecos.TryGetValue(cep, out var endereco) ? ClsResposta.Json(endereco) : ClsResposta.Erro(404, "CEP não encontrado.");
            });
            Rota("POST", "/ceps", r =>
            {
                if (!(r.Json is JObject endereco) || SoDigitos((string)endereco["cep"]).Length != 8)
                    return ClsResposta.Erro(400, "Endereço sem CEP válido.");
                return ClsResposta.Json(Registrar(endereco), 201);
            });
        }

        private static string SoDigitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());

        public JObject Registrar(JObject endereco)
        {
            var cep = SoDigitos((string)endereco["cep"]);
            endereco["cep"] = cep.Substring(0, 5) + "-" + cep.Substring(5);
            _enderecos[cep] = endereco;
            return endereco;
        }

        public static void Main(string[] args)
        {
            new ClsServidorConsultaCep(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
