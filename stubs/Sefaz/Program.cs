// Local replacement of the tax authority's (SEFAZ) SOAP web services that GarriLor's clients call: NF-e/NFC-e
// authorisation (sync and batch), batch return, protocol lookup, number-range voiding, events (cancellation,
// correction letter, recipient manifestation on the national address), DF-e distribution, taxpayer lookup
// (CadConsultaCadastro), MDF-e (reception, return, events, lookup, status) and SC's Bloco X (PAF-ECF files). It is not the real service: it keeps
// what it authorised in a folder and answers from it. Start (README): dotnet stubs/Sefaz/bin/Debug/Sefaz.dll
// Options: --urls (Kestrel), --dados <folder> (default: "dados" beside the dll), --certificado <pfx> (server certificate).
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Sefaz;

var builder = WebApplication.CreateBuilder(args);
string pfx = builder.Configuration["certificado"] ?? "/etc/ssl/enterprise-stubs/servidor.pfx";
string dados = builder.Configuration["dados"] ?? Path.Combine(AppContext.BaseDirectory, "dados");
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("https://localhost:22443", "https://127.0.0.22:443");
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
{
    h.ServerCertificate = X509CertificateLoader.LoadPkcs12FromFile(pfx, "");
    // Like the real service: mutual TLS, the client presents the company's e-CNPJ (any issuer is taken here).
    h.ClientCertificateMode = ClientCertificateMode.RequireCertificate;
    h.AllowAnyClientCertificate();
}));
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var sefaz = new ClsSefaz(dados, Path.Combine(AppContext.BaseDirectory, "contribuintes.xml"));

app.MapPost("/{**caminho}", async (HttpContext ctx) =>
{
    var envelope = new XmlDocument { PreserveWhitespace = true };
    envelope.LoadXml(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
    XmlElement corpo = (XmlElement)envelope.DocumentElement!.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body");
    XmlElement pedido = corpo.ChildNodes.OfType<XmlElement>().First();
    string servico = pedido.NamespaceURI.TrimEnd('/').Substring(pedido.NamespaceURI.TrimEnd('/').LastIndexOf('/') + 1);
    // SOAP 1.2 names the operation in the content type's action; SOAP 1.1 in the SOAPAction header.
    string acao = ctx.Request.ContentType + " " + ctx.Request.Headers["SOAPAction"];
    string operacao = System.Text.RegularExpressions.Regex.Match(acao, "/([A-Za-z0-9]+)\"?\\s*$|/([A-Za-z0-9]+)\"").Groups.Cast<System.Text.RegularExpressions.Group>().Skip(1).First(g => g.Success).Value;
    bool embrulhado = pedido.LocalName == operacao;                  // document/literal wrapped (DF-e)
    XmlElement dadosMsg = embrulhado ? pedido.ChildNodes.OfType<XmlElement>().First() : pedido;
    XmlNode conteudo = (XmlNode?)dadosMsg.ChildNodes.OfType<XmlElement>().FirstOrDefault() ?? dadosMsg;

    XmlElement? cabecalho = envelope.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Header");
    string resposta = sefaz.Atender(servico, operacao, conteudo, cabecalho?.GetElementsByTagName("cUF", "*").OfType<XmlElement>().FirstOrDefault()?.InnerText);

    string nomeRetorno = servico.EndsWith("4") && operacao != "nfeRecepcaoEventoNF" ? "nfeResultMsg" : operacao + "Result";
    string corpoRetorno = "<" + nomeRetorno + " xmlns=\"" + pedido.NamespaceURI + "\">" + resposta + "</" + nomeRetorno + ">";
    if (embrulhado) corpoRetorno = "<" + operacao + "Response xmlns=\"" + pedido.NamespaceURI + "\">" + corpoRetorno + "</" + operacao + "Response>";
    string ns = envelope.DocumentElement.NamespaceURI;
    ctx.Response.ContentType = (ns.Contains("2003") ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
    await ctx.Response.WriteAsync("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + ns + "\"><soap:Body>" + corpoRetorno + "</soap:Body></soap:Envelope>");
});

app.Run();
