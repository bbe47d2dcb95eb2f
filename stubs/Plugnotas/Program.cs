// Local replacement of the Plugnotas NFS-e API that GarvoTro's ClsPlugnotasNFSeApi calls (https://api.plugnotas.com.br,
// header x-api-key): certificates (the PFX must open with its password), companies, the cities of its data file
// (cidades.json), NFS-e issuance (the issuer must be a registered company, the recipient's CPF/CNPJ must check,
// idIntegracao is unique per issuer), lookup, cancellation, XML and PDF. It keeps what it is sent in memory and in
// --dados DIR (estado.json) and numbers the notes per issuer. Not the real service.
// Start (README): dotnet stubs/Plugnotas/bin/Debug/Plugnotas.dll   (https://127.0.22.5:443; --urls to change it)
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
string pfx = builder.Configuration["certificado"] ?? "/etc/ssl/enterprise-stubs/servidor.pfx";
string dados = builder.Configuration["dados"] ?? Path.Combine(AppContext.BaseDirectory, "dados");
if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls("https://127.0.22.5:443");
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate = X509CertificateLoader.LoadPkcs12FromFile(pfx, "")));
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

Directory.CreateDirectory(dados);
string arquivoEstado = Path.Combine(dados, "estado.json");
var estado = File.Exists(arquivoEstado) ? JsonNode.Parse(File.ReadAllText(arquivoEstado))!.AsObject()
                                        : new JsonObject { ["certificados"] = new JsonObject(), ["empresas"] = new JsonObject(), ["notas"] = new JsonArray() };
var cidades = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "cidades.json")))!.AsArray();
JsonObject Certificados() => estado["certificados"]!.AsObject();
JsonObject Empresas() => estado["empresas"]!.AsObject();
JsonArray Notas() => estado["notas"]!.AsArray();
void Salvar() => File.WriteAllText(arquivoEstado, estado.ToJsonString());
string NovoId() => Guid.NewGuid().ToString("N")[..24];
IResult Erro(int status, string mensagem, JsonNode? data = null) =>
    Results.Json(new JsonObject { ["error"] = new JsonObject { ["message"] = mensagem, ["data"] = data } }, statusCode: status);
string Base(HttpRequest r) => r.Scheme + "://" + r.Host;
JsonObject? Nota(string id) => Notas().Select(n => n!.AsObject()).FirstOrDefault(n => (string?)n["id"] == id || (string?)n["protocol"] == id);

app.Use(async (ctx, proximo) =>
{
    // Any non-empty x-api-key is let through here and the key's value is never checked, unlike the
    // real Plugnotas API, which answers 401 to a key it does not recognise.
    if (string.IsNullOrWhiteSpace(ctx.Request.Headers["x-api-key"])) { await Erro(401, "Token de acesso não informado").ExecuteAsync(ctx); return; }
    await proximo();
});

#region Certificados
async Task<IResult> GravarCertificado(HttpRequest req, string? id)
{
    var form = await req.ReadFormAsync();
    var arquivo = form.Files["arquivo"];
    if (arquivo == null) return Erro(400, "Arquivo do certificado não informado");
    using var ms = new MemoryStream();
    await arquivo.CopyToAsync(ms);
    X509Certificate2 cert;
    try { cert = X509CertificateLoader.LoadPkcs12(ms.ToArray(), form["senha"]); }
    catch { return Erro(400, "Não foi possível abrir o certificado com a senha informada"); }
    lock (estado)
    {
        var existente = Certificados().FirstOrDefault(c => (string?)c.Value!["thumbprint"] == cert.Thumbprint);
        if (id == null && existente.Value != null)
            return Erro(409, "Certificado já cadastrado", new JsonObject { ["current"] = new JsonObject { ["id"] = existente.Key } });
        if (id != null && !Certificados().ContainsKey(id)) return Erro(404, "Certificado não encontrado");
        id ??= NovoId();
        Certificados()[id] = new JsonObject { ["id"] = id, ["nome"] = cert.GetNameInfo(X509NameType.SimpleName, false), ["vencimento"] = cert.NotAfter.ToString("yyyy-MM-ddTHH:mm:ss"),
                                              ["email"] = (string?)form["email"], ["thumbprint"] = cert.Thumbprint };
        Salvar();
        return Results.Json(new JsonObject { ["message"] = "Certificado cadastrado com sucesso", ["data"] = new JsonObject { ["id"] = id } });
    }
}
app.MapPost("/certificado", (HttpRequest req) => GravarCertificado(req, null));
app.MapPut("/certificado/{id}", (HttpRequest req, string id) => GravarCertificado(req, id));
app.MapGet("/certificado/{id}", (string id) =>
{
    lock (estado)
    {
        var c = Certificados().Select(p => p.Value!).FirstOrDefault(v => (string?)v["id"] == id || ((string?)v["nome"] ?? "").Contains(id));
        return c == null ? Erro(404, "Certificado não encontrado") : Results.Json(c);
    }
});
app.MapDelete("/certificado/{id}", (string id) =>
{
    lock (estado) { if (!Certificados().Remove(id)) return Erro(404, "Certificado não encontrado"); Salvar(); }
    return Results.Json(new JsonObject { ["message"] = "Certificado removido com sucesso" });
});
#endregion

#region Empresas e cidades
app.MapPost("/empresa", async (HttpRequest req) =>
{
    var empresa = (await JsonNode.ParseAsync(req.Body))!.AsObject();
    string cnpj = (string?)empresa["cpfCnpj"] ?? "";
    lock (estado)
    {
        if (!Documento.Valido(cnpj)) return Erro(400, "CPF/CNPJ da empresa inválido", new JsonObject { ["fields"] = new JsonObject { ["cpfCnpj"] = "inválido" } });
        if (Empresas().ContainsKey(cnpj)) return Erro(409, "Empresa já cadastrada");
        string? cert = (string?)empresa["certificado"];
        if (cert != null && !Certificados().ContainsKey(cert)) return Erro(400, "Certificado não encontrado: " + cert);
        Empresas()[cnpj] = empresa;
        Salvar();
    }
    return Results.Json(new JsonObject { ["message"] = "Empresa cadastrada com sucesso", ["data"] = new JsonObject { ["cnpj"] = cnpj } });
});
app.MapMethods("/empresa/{cnpj}", new[] { "PATCH" }, async (HttpRequest req, string cnpj) =>
{
    var campos = (await JsonNode.ParseAsync(req.Body))!.AsObject();
    lock (estado)
    {
        if (Empresas()[cnpj] is not JsonObject empresa) return Erro(404, "Empresa não encontrada");
        foreach (var (k, v) in campos.ToList()) empresa[k] = v?.DeepClone();
        Salvar();
    }
    return Results.Json(new JsonObject { ["message"] = "Empresa alterada com sucesso", ["data"] = new JsonObject { ["cnpj"] = cnpj } });
});
app.MapGet("/empresa/{cnpj}", (string cnpj) => { lock (estado) return Empresas()[cnpj] is JsonNode e ? Results.Json(e) : Erro(404, "Empresa não encontrada"); });
app.MapGet("/nfse/cidades/{ibge}", (string ibge) => cidades.FirstOrDefault(c => (string?)c!["id"] == ibge) is JsonNode c ? Results.Json(c) : Erro(404, "Cidade não encontrada"));
#endregion

#region NFS-e
app.MapPost("/nfse", async (HttpRequest req) =>
{
    var lista = (await JsonNode.ParseAsync(req.Body))!.AsArray();
    string protocolo = Guid.NewGuid().ToString();
    var documentos = new JsonArray();
    lock (estado)
    {
        foreach (var item in lista)
        {
            var nfse = item!.AsObject();
            string prestador = (string?)nfse["prestador"]?["cpfCnpj"] ?? "";
            string tomador = (string?)nfse["tomador"]?["cpfCnpj"] ?? "";
            string idIntegracao = (string?)nfse["idIntegracao"] ?? "";
            if (Empresas()[prestador] == null) return Erro(400, "Empresa emitente não cadastrada: " + prestador);
            if (tomador != "" && !Documento.Valido(tomador)) return Erro(400, "CPF/CNPJ do tomador inválido", new JsonObject { ["fields"] = new JsonObject { ["tomador.cpfCnpj"] = tomador } });
            if (nfse["servicos"] is not JsonArray servicos || servicos.Count == 0) return Erro(400, "Nenhum serviço informado", new JsonObject { ["fields"] = new JsonObject { ["servicos"] = "obrigatório" } });
            if (Notas().Any(n => (string?)n!["prestador"] == prestador && (string?)n["idIntegracao"] == idIntegracao))
                return Erro(409, "Já existe uma NFS-e com o idIntegracao " + idIntegracao + " para o prestador " + prestador);
            string id = NovoId();
            long numero = Notas().Count(n => (string?)n!["prestador"] == prestador) + 1;
            decimal valor = servicos.Sum(s => (decimal?)s!["valor"]?["servico"] ?? 0m);
            // Each note is stored as CONCLUIDO with its number as soon as it is sent. The real
            // service answers "em processamento" and settles the note with the city afterwards, so
            // it can still be PROCESSANDO or be rejected when it is first looked up.
            Notas().Add(new JsonObject
            {
                ["id"] = id, ["idIntegracao"] = idIntegracao, ["protocol"] = protocolo, ["prestador"] = prestador, ["tomador"] = tomador,
                ["situacao"] = "CONCLUIDO", ["numero"] = numero, ["numeroNfse"] = numero, ["serie"] = (string?)nfse["rps"]?["serie"] ?? (string?)nfse["serie"],
                ["valorServico"] = valor, ["emissao"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), ["envio"] = nfse.DeepClone()
            });
            documentos.Add(new JsonObject { ["idIntegracao"] = idIntegracao, ["prestador"] = prestador, ["id"] = id });
        }
        Salvar();
    }
    return Results.Json(new JsonObject { ["documents"] = documentos, ["message"] = "Nota(as) em processamento", ["protocol"] = protocolo });
});

IResult Resumo(HttpRequest req, IEnumerable<JsonObject> notas)
{
    var lista = new JsonArray(notas.Select(n => (JsonNode)new JsonObject
    {
        ["id"] = (string?)n["id"], ["idIntegracao"] = (string?)n["idIntegracao"], ["protocol"] = (string?)n["protocol"], ["situacao"] = (string?)n["situacao"],
        ["prestador"] = (string?)n["prestador"], ["tomador"] = (string?)n["tomador"], ["numero"] = (long?)n["numero"], ["numeroNfse"] = (long?)n["numeroNfse"],
        ["serie"] = (string?)n["serie"], ["valorServico"] = (decimal?)n["valorServico"], ["emissao"] = (string?)n["emissao"],
        ["xml"] = Base(req) + "/nfse/xml/" + n["id"], ["pdf"] = Base(req) + "/nfse/pdf/" + n["id"]
    }).ToArray());
    return lista.Count == 0 ? Erro(404, "Nenhuma nota encontrada") : Results.Json(lista);
}
app.MapGet("/nfse/consultar/{idIntegracao}/{cnpj}", (HttpRequest req, string idIntegracao, string cnpj) =>
{
    lock (estado) return Resumo(req, Notas().Select(n => n!.AsObject()).Where(n => (string?)n["idIntegracao"] == idIntegracao && (string?)n["prestador"] == cnpj).ToList());
});
app.MapGet("/nfse/consultar/{id}", (HttpRequest req, string id) =>
{
    lock (estado) return Resumo(req, Notas().Select(n => n!.AsObject()).Where(n => (string?)n["id"] == id || (string?)n["protocol"] == id).ToList());
});
app.MapPost("/nfse/resolve/{id}", (string id) =>
{
    lock (estado)
    {
        // only a note still waiting on the city is reprocessed; an authorised or cancelled one has nothing to resolve
        var nota = Nota(id);
        if (nota == null) return Erro(404, "Nota não encontrada");
        if ((string?)nota["situacao"] is not ("PROCESSANDO" or "INTERROMPIDO")) return Erro(400, "NFS-e na situação " + nota["situacao"] + ": nada a reprocessar");
        nota["situacao"] = "CONCLUIDO";
        Salvar();
        return Results.Json(new JsonObject { ["message"] = "Nota reprocessada" });
    }
});
app.MapPost("/nfse/cancelar/{id}", async (HttpRequest req, string id) =>
{
    var corpo = await JsonNode.ParseAsync(req.Body);
    lock (estado)
    {
        var nota = Nota(id);
        if (nota == null) return Erro(404, "Nota não encontrada");
        if ((string?)nota["situacao"] == "CANCELADO") return Erro(400, "A NFS-e já está cancelada");
        if ((string?)nota["situacao"] != "CONCLUIDO") return Erro(400, "Apenas NFS-e autorizada pode ser cancelada");
        if (string.IsNullOrWhiteSpace((string?)corpo?["motivo"])) return Erro(400, "Motivo do cancelamento não informado");
        string protocolo = Guid.NewGuid().ToString();
        nota["situacao"] = "CANCELADO";
        nota["protocoloCancelamento"] = protocolo;
        nota["motivoCancelamento"] = (string?)corpo!["motivo"];
        Salvar();
        return Results.Json(new JsonObject { ["message"] = "Cancelamento em processamento", ["data"] = new JsonObject { ["protocol"] = protocolo } });
    }
});
app.MapGet("/nfse/cancelar/status/{protocolo}", (string protocolo) =>
{
    lock (estado)
    {
        var nota = Notas().Select(n => n!.AsObject()).FirstOrDefault(n => (string?)n["protocoloCancelamento"] == protocolo);
        return nota == null ? Erro(404, "Protocolo de cancelamento não encontrado")
            : (string?)nota["situacao"] == "CANCELADO"
            ? Results.Json(new JsonObject { ["message"] = "Cancelamento concluído", ["data"] = new JsonObject { ["status"] = "CONCLUIDO", ["response"] = (string?)nota["motivoCancelamento"] } })
            : Results.Json(new JsonObject { ["message"] = "Cancelamento em processamento", ["data"] = new JsonObject { ["status"] = "PROCESSANDO" } });
    }
});
app.MapGet("/nfse/xml/{id}", (string id) =>
{
    lock (estado)
    {
        var n = Nota(id);
        if (n == null) return Erro(404, "Nota não encontrada");
        var xml = new System.Xml.Linq.XElement("NFSe",
            new System.Xml.Linq.XElement("Numero", (long?)n["numeroNfse"]), new System.Xml.Linq.XElement("Serie", (string?)n["serie"]),
            new System.Xml.Linq.XElement("DataEmissao", (string?)n["emissao"]), new System.Xml.Linq.XElement("Situacao", (string?)n["situacao"]),
            new System.Xml.Linq.XElement("Prestador", (string?)n["prestador"]), new System.Xml.Linq.XElement("Tomador", (string?)n["tomador"]),
            new System.Xml.Linq.XElement("ValorServicos", ((decimal?)n["valorServico"] ?? 0m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)),
            new System.Xml.Linq.XElement("Discriminacao", string.Join(" | ", n["envio"]!["servicos"]!.AsArray().Select(s => (string?)s!["discriminacao"]))));
        return Results.Text(xml.ToString(), "application/xml");
    }
});
app.MapGet("/nfse/pdf/{id}", (string id) =>
{
    lock (estado)
    {
        var n = Nota(id);
        if (n == null) return Erro(404, "Nota não encontrada");
        return Results.File(Pdf.Texto(new[] {
            "NFS-e " + n["numeroNfse"] + (((string?)n["situacao"]) == "CANCELADO" ? " (CANCELADA)" : ""), "Emissao: " + n["emissao"],
            "Prestador: " + n["prestador"], "Tomador: " + n["tomador"],
            "Valor dos servicos: " + ((decimal?)n["valorServico"] ?? 0m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) }), "application/pdf");
    }
});
#endregion

app.Run();

/// <summary>Check digits of a CPF (11 digits) or CNPJ (14 digits).</summary>
static class Documento
{
    public static bool Valido(string d)
    {
        if (!d.All(char.IsDigit) || (d.Length != 11 && d.Length != 14) || d.Distinct().Count() == 1) return false;
        int Dv(string b, int[] pesos) { int s = b.Select((c, i) => (c - '0') * pesos[i]).Sum() % 11; return s < 2 ? 0 : 11 - s; }
        int[] p1 = d.Length == 11 ? new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 } : new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        int[] p2 = d.Length == 11 ? new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 } : new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        int n = d.Length - 2;
        return Dv(d[..n], p1) == d[n] - '0' && Dv(d[..(n + 1)], p2) == d[n + 1] - '0';
    }
}

/// <summary>A one-page PDF with lines of text (Helvetica).</summary>
static class Pdf
{
    public static byte[] Texto(IEnumerable<string> linhas)
    {
        var conteudo = new StringBuilder("BT /F1 14 Tf 50 780 Td 18 TL\n");
        foreach (var l in linhas) conteudo.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
        conteudo.Append("ET");
        var objetos = new[] { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            "<< /Length " + Encoding.Latin1.GetByteCount(conteudo.ToString()) + " >>\nstream\n" + conteudo + "\nendstream" };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var posicoes = new List<int>();
        for (int i = 0; i < objetos.Length; i++) { posicoes.Add(Encoding.Latin1.GetByteCount(pdf.ToString())); pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n"); }
        int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
        pdf.Append("xref\n0 ").Append(objetos.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (int p in posicoes) pdf.Append(p.ToString("0000000000")).Append(" 00000 n \n");
        pdf.Append("trailer\n<< /Size ").Append(objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }
}
