// Local replacement of the SMTP server the company data points at (dados_empresa.smtp_server/port/user/password):
// SMTP with STARTTLS (the code always sets EnableSsl) and login, on the package SmtpServer. It accepts any login and
// keeps each message it receives as an .eml file in its folder; it delivers nothing further. Not a real mail server.
// Start (README): dotnet stubs/Smtp/bin/Debug/Smtp.dll   (localhost:22025; --urls smtp://localhost:PORT, --dados DIR)
using System.Buffers;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Protocol;
using SmtpServer.Storage;

string? Opcao(string nome) => args.SkipWhile(a => a != "--" + nome).Skip(1).FirstOrDefault();
int porta = Opcao("urls") == null ? 22025 : new Uri(Opcao("urls")!).Port;
string dados = Opcao("dados") ?? Path.Combine(AppContext.BaseDirectory, "mensagens");
var certificado = X509CertificateLoader.LoadPkcs12FromFile(Opcao("certificado") ?? "/etc/ssl/enterprise-stubs/servidor.pfx", "");
Directory.CreateDirectory(dados);

var opcoes = new SmtpServerOptionsBuilder()
    .ServerName("localhost")
    .Endpoint(e => e.Endpoint(new IPEndPoint(IPAddress.Loopback, porta)).AllowUnsecureAuthentication(false).AuthenticationRequired(true).Certificate(certificado)
        // Mono's SmtpClient starts TLS 1.0 whatever ServicePointManager says; the newer ones stay on offer.
        .SupportedSslProtocols(SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12))
    .Build();
var servicos = new SmtpServer.ComponentModel.ServiceProvider();
servicos.Add(new Caixa(dados));
servicos.Add(new QualquerLogin());
await new SmtpServer.SmtpServer(opcoes, servicos).StartAsync(CancellationToken.None);

/// <summary>Keeps each received message as an .eml file (numbered in arrival order).</summary>
class Caixa(string pPasta) : MessageStore
{
    public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
    {
        string nome = Path.Combine(pPasta, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N")[..8] + ".eml");
        await File.WriteAllBytesAsync(nome, buffer.ToArray(), cancellationToken);
        return SmtpResponse.Ok;
    }
}

class QualquerLogin : IUserAuthenticator
{
    public Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken token) => Task.FromResult(!string.IsNullOrEmpty(user));
}
