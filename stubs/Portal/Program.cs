// Local replacement of the partner portal that JalneRo's ClsPortalHttpClient calls (https://api.partner.example):
// the licence portal always refuses (activation, registration details, licence checks and notices), so the demo's own
// trial stays the only way in; billing answers that the client's charge is unpaid ("Aguardando Pagamento"), and only a
// test's own call (POST /teste/cobranca/{id}/status) sets a charge's status otherwise. Not the real service.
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
app.MapPost("/teste/cobranca/{id:long}/status", async (long id, HttpRequest req) =>
{
    statusCobranca[id] = int.Parse(await new StreamReader(req.Body).ReadToEndAsync());
    return Results.NoContent();
});

app.Run();
