// Local replacement of the partner portal that JalneRo's ClsPortalHttpClient calls (https://api.partner.example):
// the licence portal always refuses (activation, registration details, licence checks and notices), so the demo's own
// trial stays the only way in; billing answers that the client's charge is unpaid ("Aguardando Pagamento"), and only
// who started it (a test) sets a charge's status otherwise, by a line "<id> <status>" on its standard input (a pipe). The online stores' login
// (/lojasOnline/autenticar) gives a company, by its CPF/CNPJ, the store's token of stubs/Plug4Market (--tokenPlug4Market,
// default token-plug4market) and a refresh token it keeps; a kept refresh token is swapped once for a new pair.
// Not the real service.
// Start (README): dotnet stubs/Portal/bin/Debug/Portal.dll   (https://127.0.22.6:443; --urls to change it)
using System.Collections.Concurrent;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
string pfx = builder.Configuration["certificado"] ?? "/etc/ssl/enterprise-stubs/servidor.pfx";
if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls("https://127.0.22.6:443");
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate = X509CertificateLoader.LoadPkcs12FromFile(pfx, "")));
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

const int AGUARDANDO_PAGAMENTO = 3;
var statusCobranca = new ConcurrentDictionary<long, int>();

// Every licence call is refused, as the portal does for an unknown client or registration code.
app.Map("/licencaLink/{**resto}", () => Results.Json(new { Status = 403, Message = "Licença não autorizada pelo portal: cliente ou código de registro não encontrado." }, statusCode: 403));

app.MapGet("/consulta/gestaoCobranca/cobranca/cliente/{idCliente:long}", (long idCliente) => Results.Json(new
{
    idCobranca = idCliente,
    tituloCobranca = "Mensalidade em aberto",
    mensagemCobranca = "Há uma mensalidade aguardando pagamento.",
    statusCobranca = statusCobranca.GetValueOrDefault(idCliente, AGUARDANDO_PAGAMENTO),
    qrCodePix = "",
    valorCobranca = 0m
}));
app.MapGet("/consulta/gestaoCobranca/cobranca/{id:long}/status", (long id) => Results.Json(new { status = statusCobranca.GetValueOrDefault(id, AGUARDANDO_PAGAMENTO) }));
if (Console.IsInputRedirected) _ = Task.Run(() =>
{
    for (string? linha; (linha = Console.ReadLine()) != null;)
        if (linha.Split(' ') is [var id, var status]) statusCobranca[long.Parse(id)] = int.Parse(status);
});

string tokenPlug4Market = builder.Configuration["tokenPlug4Market"] ?? "token-plug4market";
var refreshTokens = new ConcurrentDictionary<string, string>();
async Task<string> Campo(HttpRequest req, string nome) =>
    (string?)(ServidorHttpLocal.ClsCorpoJson.Ler(await new StreamReader(req.Body).ReadToEndAsync()) as Newtonsoft.Json.Linq.JObject)?[nome] ?? "";
IResult ParTokens(string cpfCnpj)
{
    string refresh = Guid.NewGuid().ToString("N");
    refreshTokens[refresh] = cpfCnpj;
    return Results.Json(new { accessToken = tokenPlug4Market, refreshToken = refresh });
}
app.MapPost("/lojasOnline/autenticar", async (HttpRequest req) =>
{
    string cpfCnpj = await Campo(req, "DadosEmpresa");
    if (!(cpfCnpj.Length == 11 || cpfCnpj.Length == 14) || !cpfCnpj.All(char.IsDigit))
        return Results.Json(new { Status = 400, Message = "CPF/CNPJ da empresa inválido: " + cpfCnpj }, statusCode: 400);
    return ParTokens(cpfCnpj);
});
app.MapPost("/lojasOnline/autenticar/refresh", async (HttpRequest req) =>
{
    string refresh = await Campo(req, "RefreshToken");
    if (!refreshTokens.TryRemove(refresh, out var cpfCnpj))
        return Results.Json(new { Status = 401, Message = "Refresh token inválido ou já usado." }, statusCode: 401);
    return ParTokens(cpfCnpj);
});

app.Run();
