// Local replacement of the integrated-payment hub (JalneRo PagamentoIntegrado/ClsPagamentoHub,
// https://pagamentointegradoapi.example/pagamento, mapped to this machine by stubs/ServidorHttpLocal/certificado.sh):
// a SignalR hub. The store's connection carries the headers chave and userId; what it sends and receives is JSON
// encrypted with the hub's AES key (PagamentoIntegrado/Utils/ClsPagamentoHubEncrypter). A POS asks for a pairing code
// (POST /pos/codigo {"serial", "nome"}); VincularPOS with that code pairs it with the store and answers POSVinculado.
// SolicitarPagamento to a paired POS is kept pending (StatusPagamento) until the POS pays it (GET /pos/{serial}/pagamentos
// lists them, POST /pos/pagamentos/{id}/pagar answers PagamentoEfetuado with the transaction, /recusar answers Erro);
// SolicitarExclusaoPagamento cancels a paid transaction (PagamentoExcluido), AbortarPagamento drops a pending one.
// Start: dotnet stubs/PagamentoIntegrado/bin/Debug/PagamentoIntegrado.dll [--urls https://127.0.24.4:443] (the
// certificate certificado.sh leaves in /etc/ssl/servicos-locais-stubs/443.pfx).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
var certificado = "/etc/ssl/servicos-locais-stubs/443.pfx";
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate =
    System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadPkcs12FromFile(certificado, "")));
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("https://127.0.24.4:443");
builder.Services.AddSignalR();
builder.Services.AddSingleton<Estado>();
var app = builder.Build();
app.MapHub<HubPagamento>("/pagamento");

app.MapPost("/pos/codigo", (JsonObject pos, Estado estado) =>
{
    var serial = (string?)pos["serial"];
    if (string.IsNullOrWhiteSpace(serial) || string.IsNullOrWhiteSpace((string?)pos["nome"]))
        return Results.BadRequest(new { mensagem = "Informe o serial e o nome do POS." });
    var codigo = Random.Shared.Next(100000, 999999).ToString();
    estado.POSs[serial] = new JsonObject { ["serial"] = serial, ["nome"] = (string?)pos["nome"], ["status"] = 0, ["codigoVinculacao"] = codigo };
    return Results.Json(new { codigoVinculacao = codigo });
});
app.MapGet("/pos/{serial}/pagamentos", (string serial, Estado estado) =>
    Results.Json(estado.Pagamentos.Values.Where(p => (string?)p["serialPOS"] == serial && p["pendente"]!.GetValue<bool>()).Select(p => p.DeepClone())));
app.MapPost("/pos/pagamentos/{id}/pagar", async (string id, JsonObject? cartao, Estado estado, IHubContext<HubPagamento> hub) =>
{
    if (!estado.Pagamentos.TryGetValue(id, out var pagamento) || !pagamento["pendente"]!.GetValue<bool>())
        return Results.NotFound(new { mensagem = "Pagamento não encontrado ou já concluído." });
    pagamento["pendente"] = false;
    var transacao = new JsonObject
    {
        ["id"] = id, ["serialPOS"] = (string?)pagamento["serialPOS"], ["serialCliente"] = (string?)pagamento["serialCliente"],
        ["serialDispositivo"] = (string?)pagamento["serialPOS"], ["origemConexaoId"] = (string?)pagamento["origemConexaoId"],
        ["codigoAutorizacao"] = Random.Shared.Next(100000, 999999).ToString(), ["codigoTransacao"] = Guid.NewGuid().ToString("N")[..12],
        ["valor"] = pagamento["valor"]!.DeepClone(), ["nsu"] = Random.Shared.Next(1000000, 9999999).ToString(),
        ["parcelas"] = pagamento["numeroParcelas"]?.DeepClone() ?? 1, ["nomeAdquirente"] = (string?)cartao?["adquirente"] ?? "Adquirente local",
        ["cnpjInstituicaoFinanceira"] = (string?)cartao?["cnpj"] ?? "01027058000191", ["bandeiraCartao"] = cartao?["bandeira"]?.DeepClone() ?? 1,
        ["codigoExterno"] = (string?)pagamento["codigoExterno"], ["dataHoraCriado"] = DateTime.Now, ["tipo"] = pagamento["tipo"]!.DeepClone(),
        ["pdv"] = pagamento["pdv"]?.DeepClone(), ["tipoParcelamento"] = pagamento["tipoParcelamento"]?.DeepClone()
    };
    estado.Transacoes[id] = transacao;
    await hub.Clients.Client((string)pagamento["conexao"]!).SendAsync("PagamentoEfetuado", Cifra.Cifrar(transacao.ToJsonString()));
    return Results.Json(transacao);
});
app.MapPost("/pos/pagamentos/{id}/recusar", async (string id, Estado estado, IHubContext<HubPagamento> hub) =>
{
    if (!estado.Pagamentos.TryRemove(id, out var pagamento))
        return Results.NotFound(new { mensagem = "Pagamento não encontrado." });
    await hub.Clients.Client((string)pagamento["conexao"]!).SendAsync("Erro", Cifra.Cifrar(new JsonObject { ["codigo"] = "RECUSADO", ["mensagem"] = "Pagamento recusado no POS." }.ToJsonString()));
    return Results.Ok();
});
app.Run();

/// <summary>POS, pagamentos pendentes e transacoes que o hub guarda.</summary>
public class Estado
{
    public ConcurrentDictionary<string, JsonObject> POSs { get; } = new();
    public ConcurrentDictionary<string, JsonObject> Pagamentos { get; } = new();
    public ConcurrentDictionary<string, JsonObject> Transacoes { get; } = new();
}

/// <summary>O JSON cifrado que o hub e a loja trocam (AES, a chave e o vetor do programa).</summary>
public static class Cifra
{
    private static Aes Aes()
    {
        var aes = System.Security.Cryptography.Aes.Create();
        aes.Key = Encoding.ASCII.GetBytes("CHAVE_AES_PLACEHOLDER_32_BYTES__");
        aes.IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
        return aes;
    }

    public static string Cifrar(string texto)
    {
        using var aes = Aes();
        return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(texto), aes.IV));
    }

    public static JsonObject Decifrar(string base64)
    {
        using var aes = Aes();
        return JsonNode.Parse(Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(base64), aes.IV)))!.AsObject();
    }
}

public class HubPagamento(Estado estado) : Hub
{
    public const string CHAVE = "CHAVE_API_PLACEHOLDER";

    public override Task OnConnectedAsync()
    {
        var http = Context.GetHttpContext();
        if (http == null || http.Request.Headers["chave"].ToString() != CHAVE || string.IsNullOrWhiteSpace(http.Request.Headers["userId"].ToString()))
            Context.Abort();
        return base.OnConnectedAsync();
    }

    private Task Responder(string metodo, JsonObject dados) => Clients.Caller.SendAsync(metodo, Cifra.Cifrar(dados.ToJsonString()));

    private Task Erro(string codigo, string mensagem) => Responder("Erro", new JsonObject { ["codigo"] = codigo, ["mensagem"] = mensagem });

    public async Task VincularPOS(string cifrado)
    {
        var vinculacao = Cifra.Decifrar(cifrado);
        var pos = estado.POSs.Values.FirstOrDefault(p => (string?)p["codigoVinculacao"] == (string?)vinculacao["codigoVinculacao"] && (int)p["status"]! == 0);
        if (pos == null || string.IsNullOrWhiteSpace((string?)vinculacao["cliente"]?["cpfCnpj"])) {
            await Erro("VINCULACAO", "Código de vinculação inválido ou já utilizado.");
            return;
        }
        pos["status"] = 1;
        pos["cpfCnpj"] = (string?)vinculacao["cliente"]!["cpfCnpj"];
        await Responder("POSVinculado", new JsonObject { ["serial"] = (string?)pos["serial"], ["nome"] = (string?)pos["nome"], ["status"] = 1, ["codigoVinculacao"] = (string?)pos["codigoVinculacao"] });
    }

    public async Task SolicitarPagamento(string cifrado)
    {
        var pagamento = Cifra.Decifrar(cifrado);
        var pos = estado.POSs.GetValueOrDefault((string?)pagamento["serialPOS"] ?? "");
        if (pos == null || (int)pos["status"]! != 1) {
            await Erro("POS", "POS não vinculado.");
            return;
        }
        if (pagamento["valor"] == null || pagamento["valor"]!.GetValue<decimal>() <= 0) {
            await Erro("VALOR", "Valor do pagamento inválido.");
            return;
        }
        var id = Guid.NewGuid().ToString("N");
        pagamento["id"] = id;
        pagamento["conexao"] = Context.ConnectionId;
        pagamento["pendente"] = true;
        estado.Pagamentos[id] = pagamento;
        await Responder("StatusPagamento", new JsonObject { ["mensagem"] = "Aguardando o pagamento no POS " + (string?)pos["nome"] + "." });
    }

    public async Task SolicitarExclusaoPagamento(string cifrado)
    {
        var transacao = Cifra.Decifrar(cifrado);
        if (!estado.Transacoes.TryGetValue((string?)transacao["id"] ?? "", out var paga) || paga["dataHoraCancelada"] != null) {
            await Erro("EXCLUSAO", "Transação não encontrada ou já cancelada.");
            return;
        }
        paga["dataHoraCancelada"] = DateTime.Now;
        await Responder("PagamentoExcluido", paga);
    }

    public Task AbortarPagamento(string cifrado)
    {
        var pagamento = Cifra.Decifrar(cifrado);
        foreach (var pendente in estado.Pagamentos.Values.Where(p => (string?)p["codigoExterno"] == (string?)pagamento["codigoExterno"] && p["pendente"]!.GetValue<bool>()).ToList())
            estado.Pagamentos.TryRemove((string)pendente["id"]!, out _);
        return Task.CompletedTask;
    }
}
