// Local replacement of the payment order API (JalneRo OrdemPagamento/ClsOrdemPagamentoHttpClient,
// https://ordempagamentoapi.example/api). A store authenticates (empresa/authenticate: its name, CPF/CNPJ and client id give
// it a bearer token); a POS terminal asks for a pairing code (POST /pos/codigo {nome, serial}), which the store's settings
// screen links (empresa/vincularPOS) or unlinks. The store sends payment orders to its terminals, reads them back and
// cancels a pending one; the terminal pays an order (POST /pos/ordemPagamento/{id}/pagar {formaPagamento, nsu}), which
// finalizes it. Start: mono stubs/OrdemPagamento/bin/Debug/OrdemPagamento.exe (https on 127.0.24.11:443, after
// stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OrdemPagamento
{
    public class ClsServidorOrdemPagamento : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://ordempagamentoapi.example:443/api/";

        // token -> id da empresa; CPF/CNPJ -> id da empresa
        private readonly Dictionary<string, long> _tokens = new Dictionary<string, long>();
        private readonly Dictionary<string, long> _empresas = new Dictionary<string, long>();
        private readonly Random _aleatorio = new Random();

        public Dictionary<string, JObject> Codigos { get; } = new Dictionary<string, JObject>();
        public List<JObject> POSs { get; } = new List<JObject>();
        public List<JObject> Ordens { get; } = new List<JObject>();

        public ClsServidorOrdemPagamento(string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Rota("POST", "/empresa/authenticate", r =>
            {
                var cpfCnpj = (string)r.Json?["cpfCnpj"];
                if (string.IsNullOrWhiteSpace(cpfCnpj) || string.IsNullOrWhiteSpace((string)r.Json["nomeFantasia"]))
                    return ClsResposta.Erro(400, "Informe o nome fantasia e o CPF/CNPJ.");
                if (!_empresas.TryGetValue(cpfCnpj, out var idEmpresa))
                    _empresas[cpfCnpj] = idEmpresa = _empresas.Count + 1;
                var token = Guid.NewGuid().ToString("N");
                _tokens[token] = idEmpresa;
                return ClsResposta.Json(new JObject { ["Token"] = token, ["Empresa"] = new JObject { ["Id"] = idEmpresa } });
            });
            Rota("POST", "/pos/codigo", r =>
            {
                var codigo = _aleatorio.Next(100000, 1000000).ToString();
                Codigos[codigo] = new JObject { ["Nome"] = r.Json?["nome"] ?? "POS", ["Serial"] = r.Json?["serial"] ?? Guid.NewGuid().ToString("N").Substring(0, 12) };
                return ClsResposta.Json(new JObject { ["codigo"] = codigo });
            });
            Rota("POST", "/empresa/vincularPOS", r => DaEmpresa(r, idEmpresa =>
            {
                if (!Codigos.TryGetValue((string)r.Json?["codigo"] ?? "", out var pos))
                    return ClsResposta.Erro(404, "Código de vinculação não encontrado.");
                Codigos.Remove((string)r.Json["codigo"]);
                pos["Id"] = POSs.Count + 1;
                pos["IdEmpresa"] = idEmpresa;
                POSs.Add(pos);
                return ClsResposta.Json(new JObject { ["POS"] = pos });
            }));
            Rota("POST", "/empresa/desvincularPOS", r => DaEmpresa(r, idEmpresa =>
                POSs.RemoveAll(p => (long)p["Id"] == (long)r.Json["idPOS"] && (long)p["IdEmpresa"] == idEmpresa) > 0 ? ClsResposta.Json(new JObject()) : ClsResposta.Erro(404, "POS não encontrado.")));
            Rota("POST", "/ordemPagamento", r => DaEmpresa(r, idEmpresa =>
            {
                var ordem = (JObject)r.Json;
                var pos = POSs.FirstOrDefault(p => (long)p["Id"] == (long?)ordem?["IdPOS"] && (long)p["IdEmpresa"] == idEmpresa);
                if (pos == null)
                    return ClsResposta.Erro(400, "O POS da ordem de pagamento não está vinculado à empresa.");
                ordem["Id"] = Ordens.Count + 1;
                ordem["IdEmpresa"] = idEmpresa;
                ordem["DataHoraCriada"] = DateTime.Now;
                ordem["DataHoraFinalizada"] = null;
                ordem["Pagamentos"] = new JArray();
                ordem["POS"] = pos;
                Ordens.Add(ordem);
                return ClsResposta.Json(ordem);
            }));
            Rota("GET", "/ordemPagamento/filtered", r => DaEmpresa(r, idEmpresa =>
            {
                var ids = (r.Request.QueryString.GetValues("ids") ?? new string[0]).Select(long.Parse).ToList();
                return ClsResposta.Json(Ordens.Where(o => (long)o["IdEmpresa"] == idEmpresa && ids.Contains((long)o["Id"])));
            }));
            Rota("GET", "/ordemPagamento/{id}", r => DaOrdem(r, ordem => ClsResposta.Json(ordem)));
            Rota("DELETE", "/ordemPagamento/{id}", r => DaOrdem(r, ordem =>
            {
                if (ordem["DataHoraFinalizada"].Type != JTokenType.Null)
                    return ClsResposta.Erro(400, "A ordem de pagamento já foi paga.");
                Ordens.Remove(ordem);
                return ClsResposta.Json(ordem);
            }));
            Rota("POST", "/pos/ordemPagamento/{id}/pagar", r =>
            {
                var ordem = Ordens.FirstOrDefault(o => (string)o["Id"] == r["id"]);
                if (ordem == null || ordem["DataHoraFinalizada"].Type != JTokenType.Null)
                    return ClsResposta.Erro(404, "Ordem de pagamento pendente não encontrada.");
                var valor = ((JArray)ordem["Itens"] ?? new JArray()).Sum(i => (decimal)i["ValorBrutoTotalItem"] - (decimal)i["DescontoReaisTotalItem"])
                    + ((JArray)ordem["Taxas"] ?? new JArray()).Sum(t => (decimal)t["Valor"]) - (decimal)(ordem["DescontoReais"] ?? 0) + (decimal)(ordem["AcrescimoReais"] ?? 0);
                ordem["Pagamentos"] = new JArray(new JObject
                {
                    ["Valor"] = valor, ["DataHoraPagamento"] = DateTime.Now, ["FormaPagamento"] = r.Json?["formaPagamento"] ?? "Cartao", ["IsCredito"] = r.Json?["isCredito"] ?? false,
                    ["Transacao"] = new JObject { ["Id"] = ordem["Id"], ["Nsu"] = r.Json?["nsu"] ?? ordem["Id"].ToString().PadLeft(6, '0'), ["CodigoAutorizacao"] = "A" + ordem["Id"], ["Parcelas"] = 1, ["SerialDispositivo"] = ordem["POS"]["Serial"] }
                });
                ordem["ValorRestante"] = 0;
                ordem["DataHoraFinalizada"] = DateTime.Now;
                return ClsResposta.Json(ordem);
            });
        }

        private ClsResposta DaEmpresa(ClsRequisicao r, Func<long, ClsResposta> acao)
        {
            var autorizacao = r.Cabecalho("Authorization") ?? "";
            return autorizacao.StartsWith("Bearer ") && _tokens.TryGetValue(autorizacao.Substring(7), out var idEmpresa) ? acao(idEmpresa) : ClsResposta.Erro(401, "Token inválido.");
        }

        private ClsResposta DaOrdem(ClsRequisicao r, Func<JObject, ClsResposta> acao) => DaEmpresa(r, idEmpresa =>
        {
            var ordem = Ordens.FirstOrDefault(o => (string)o["Id"] == r["id"] && (long)o["IdEmpresa"] == idEmpresa);
            return ordem == null ? ClsResposta.Erro(404, "Ordem de pagamento não encontrada.") : acao(ordem);
        });

        public static void Main(string[] args)
        {
            new ClsServidorOrdemPagamento(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
