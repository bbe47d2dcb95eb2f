// The local SEFAZ replacement's Bloco X service (SC, PAF-ECF files; see Program.cs): reception of the zipped Z-reduction
// and stock files, their processing on the first lookup (signature, taxpayer obliged, accreditation number, reference
// date within the obligation, one accepted file per day/ECF or stock date), cancellation, reprocessing and the
// taxpayer's pending items. The obligation (start date, stock file) comes from the obrigacaoBlocoX rows of
// contribuintes.xml. Every answer is the XML text the client reads as a string.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Sefaz
{
    public partial class ClsSefaz
    {
        /// <summary>
        /// Keeps each received Bloco X file as an arquivo element in the blocox folder, named by
        /// its receipt and carrying situacao 0 waiting, 1 accepted, 2 error or 3 cancelled. Every
        /// lookup, cancellation and reprocessing loads that element, changes these attributes and
        /// saves it back, and the pending-items query reads the same files.
        /// </summary>
        private string PastaBlocoX => Directory.CreateDirectory(Path.Combine(_dados, "blocox")).FullName;

        private XElement AtenderBlocoX(string pOperacao, string pConteudo)
        {
            if (pOperacao == "TransmitirArquivo") return ReceberArquivoBlocoX(Convert.FromBase64String(pConteudo.Trim()));
            var pedido = new XmlDocument { PreserveWhitespace = true };
            pedido.LoadXml(pConteudo);
            if (!AssinaturaConfere(pedido.DocumentElement!)) return RespostaBlocoX("1", "Assinatura inválida");
            XElement msg = Elemento(pedido.DocumentElement!).Element("Mensagem")!;
            if (pOperacao == "ConsultarPendenciasContribuinte") return PendenciasBlocoX(msg.Element("IE")!.Value);
            string recibo = msg.Element("Recibo")!.Value, arq = Path.Combine(PastaBlocoX, recibo + ".xml");
            if (!File.Exists(arq)) return RespostaBlocoX("1", "Recibo " + recibo + " não encontrado");
            XElement doc = XElement.Load(arq, LoadOptions.PreserveWhitespace);
            string sit = (string)doc.Attribute("situacao")!;
            switch (pOperacao)
            {
                case "ConsultarProcessamentoArquivo":
                    // Processing happens only here, when a waiting file is looked up, so a file
                    // that nobody asks about stays waiting for good. The real service processes
                    // received files on its own.
                    if (sit == "0") ProcessarArquivoBlocoX(doc);
                    break;
                case "CancelarArquivo":
                    if (sit != "1") return RespostaBlocoX("1", "Somente arquivo processado com sucesso pode ser cancelado", doc);
                    doc.SetAttributeValue("situacao", "3");
                    doc.SetAttributeValue("descricao", "Cancelado: " + msg.Element("Motivo")?.Value);
                    break;
                case "ReprocessarArquivo":
                    if (sit != "2" && sit != "3") return RespostaBlocoX("1", "Somente arquivo com erro ou cancelado pode ser reprocessado", doc);
                    doc.SetAttributeValue("situacao", "0");
                    doc.SetAttributeValue("descricao", "Aguardando processamento");
                    break;
                default:
                    throw new InvalidOperationException("Operação do Bloco X não atendida: " + pOperacao);
            }
            doc.Save(arq, SaveOptions.DisableFormatting);
            return RespostaBlocoX("0", "Operação realizada com sucesso", doc);
        }

        private static XElement RespostaBlocoX(string pCodigo, string pDescricao, XElement? pDoc = null, string? pMensagem = null)
        {
            var r = new XElement("Resposta", new XAttribute("Versao", "1.0"),
                new XElement("SituacaoOperacaoCodigo", pCodigo), new XElement("SituacaoOperacaoDescricao", pDescricao));
            if (pDoc != null)
                r.Add(new XElement("Recibo", (string)pDoc.Attribute("recibo")!),
                    new XElement("SituacaoProcessamentoCodigo", (string)pDoc.Attribute("situacao")!),
                    new XElement("SituacaoProcessamentoDescricao", (string)pDoc.Attribute("descricao")!));
            r.Add(new XElement("Mensagem", pMensagem ?? pDescricao));
            return r;
        }

        /// <summary>Unzips the file, checks its signature and keeps it waiting; the same file sent again gets Erro 1009 with its first receipt.</summary>
        private XElement ReceberArquivoBlocoX(byte[] pZip)
        {
            XElement Recusar(string m) => new XElement("Resposta", new XAttribute("Versao", "1.0"), new XElement("SituacaoProcessamentoCodigo", "2"),
                new XElement("SituacaoProcessamentoDescricao", "Arquivo recusado"), new XElement("Mensagem", m));
            string xml;
            try
            {
                using var zip = new ZipArchive(new MemoryStream(pZip));
                using var leitor = new StreamReader(zip.Entries.Single().Open());
                xml = leitor.ReadToEnd();
            }
            catch (Exception) { return Recusar("Erro 1001: Arquivo compactado inválido"); }
            var arquivo = new XmlDocument { PreserveWhitespace = true };
            arquivo.LoadXml(xml);
            if (arquivo.DocumentElement!.LocalName is not ("ReducaoZ" or "Estoque")) return Recusar("Erro 1002: Tipo de arquivo desconhecido");
            if (!AssinaturaConfere(arquivo.DocumentElement)) return Recusar("Erro 1003: Assinatura do arquivo inválida");
            string hash = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(xml)));
            XElement? anterior = Directory.GetFiles(PastaBlocoX, "*.xml").Select(f => XElement.Load(f, LoadOptions.PreserveWhitespace))
                .FirstOrDefault(d => (string?)d.Attribute("hash") == hash);
            if (anterior != null)
                return new XElement("Resposta", new XAttribute("Versao", "1.0"), new XElement("Recibo", (string)anterior.Attribute("recibo")!),
                    new XElement("SituacaoProcessamentoCodigo", "2"), new XElement("SituacaoProcessamentoDescricao", "Arquivo já transmitido"),
                    new XElement("Mensagem", "Erro 1009: Arquivo já transmitido com o recibo " + (string)anterior.Attribute("recibo")!));
            XElement conteudo = Elemento(arquivo.DocumentElement);
            XElement m = conteudo.Element("Mensagem")!;
            XElement? dados = m.Element("Ecf")?.Element("DadosReducaoZ") ?? m.Element("DadosEstoque");
            var doc = new XElement("arquivo", new XAttribute("recibo", Guid.NewGuid().ToString()), new XAttribute("situacao", "0"),
                new XAttribute("descricao", "Aguardando processamento"), new XAttribute("hash", hash), new XAttribute("tipo", conteudo.Name.LocalName),
                new XAttribute("ie", m.Element("Estabelecimento")?.Element("Ie")?.Value ?? ""), new XAttribute("ecf", m.Element("Ecf")?.Element("NumeroFabricacao")?.Value ?? ""),
                new XAttribute("data", dados?.Element("DataReferencia")?.Value ?? ""), conteudo);
            doc.Save(Path.Combine(PastaBlocoX, (string)doc.Attribute("recibo")! + ".xml"), SaveOptions.DisableFormatting);
            return new XElement("Resposta", new XAttribute("Versao", "1.0"), new XElement("Recibo", (string)doc.Attribute("recibo")!),
                new XElement("SituacaoProcessamentoCodigo", "0"), new XElement("SituacaoProcessamentoDescricao", "Aguardando processamento"),
                new XElement("Mensagem", "Arquivo recebido"));
        }

        private XElement? ObrigacaoBlocoX(string pIE) => File.Exists(_contribuintes)
            ? XElement.Load(_contribuintes).Elements(NFE + "obrigacaoBlocoX").FirstOrDefault(o => (string?)o.Attribute("IE") == pIE) : null;

        /// <summary>
        /// Only these five checks are made, read from the stored attributes and the local
        /// obligation row. The real service also validates the file's content against its own
        /// records.
        /// </summary>
        private void ProcessarArquivoBlocoX(XElement pDoc)
        {
            string ie = (string)pDoc.Attribute("ie")!, tipo = (string)pDoc.Attribute("tipo")!, data = (string)pDoc.Attribute("data")!, ecf = (string)pDoc.Attribute("ecf")!;
            XElement? obrigacao = ObrigacaoBlocoX(ie);
            XElement? aceito = Directory.GetFiles(PastaBlocoX, "*.xml").Select(f => XElement.Load(f)).FirstOrDefault(d => (string?)d.Attribute("situacao") == "1"
                && (string?)d.Attribute("tipo") == tipo && (string?)d.Attribute("ie") == ie && (string?)d.Attribute("ecf") == ecf && (string?)d.Attribute("data") == data);
            string? erro = obrigacao == null ? "Erro 2001: Contribuinte " + ie + " não obrigado à transmissão do Bloco X"
                : string.IsNullOrWhiteSpace(pDoc.Descendants("NumeroCredenciamento").FirstOrDefault()?.Value) ? "Erro 2002: Número de credenciamento do PAF-ECF não informado"
                : !DateTime.TryParse(data, out DateTime referencia) || referencia < (DateTime)obrigacao.Attribute("inicioObrigacao")! ? "Erro 2003: Data de referência " + data + " fora do período de obrigação"
                : tipo == "Estoque" && !(bool)obrigacao.Attribute("transmiteEstoque")! ? "Erro 2004: Contribuinte dispensado do arquivo de estoque"
                : aceito != null ? "Erro 2005: Já existe arquivo processado para a data " + data + " (recibo " + (string)aceito.Attribute("recibo")! + ")"
                : null;
            pDoc.SetAttributeValue("situacao", erro == null ? "1" : "2");
            pDoc.SetAttributeValue("descricao", erro ?? "Arquivo processado com sucesso");
        }

        /// <summary>The obligation of the IE and its pending items: per ECF the files in error, per year since the start the stock file not accepted.</summary>
        private XElement PendenciasBlocoX(string pIE)
        {
            XElement? obrigacao = ObrigacaoBlocoX(pIE);
            if (obrigacao == null) return RespostaBlocoX("1", "Contribuinte " + pIE + " não obrigado à transmissão do Bloco X");
            List<XElement> docs = Directory.GetFiles(PastaBlocoX, "*.xml").Select(f => XElement.Load(f)).Where(d => (string?)d.Attribute("ie") == pIE).ToList();
            XElement Item(string nome, string codigo, string descricao) => new XElement(nome, new XElement("Codigo", codigo), new XElement("Descricao", descricao));
            // Every ECF is reported as 1 Autorizado whatever its files say, and only ECFs that
            // sent a Z-reduction are listed. The real service reports the situation registered for
            // the ECF.
            var ecfs = docs.Where(d => (string?)d.Attribute("tipo") == "ReducaoZ").GroupBy(d => (string)d.Attribute("ecf")!).Select(g => new XElement("Ecf",
                new XElement("NumeroFabricacaoEcf", g.Key), new XElement("SituacaoPafEcfCodigo", "1"), new XElement("SituacaoPafEcfDescricao", "Autorizado"),
                new XElement("Pendencias", g.Where(d => (string?)d.Attribute("situacao") == "2").Select(d => Item("Pendencia", "3001", "Redução Z de " + (string)d.Attribute("data")! + ": " + (string)d.Attribute("descricao")!)))));
            DateTime inicio = (DateTime)obrigacao.Attribute("inicioObrigacao")!;
            var estoques = new XElement("Estoques");
            if ((bool)obrigacao.Attribute("transmiteEstoque")!)
                for (int ano = inicio.Year; ano < DateTime.Today.Year; ano++)
                {
                    string data = ano + "-12-31";
                    if (!docs.Any(d => (string?)d.Attribute("tipo") == "Estoque" && (string?)d.Attribute("data") == data && (string?)d.Attribute("situacao") == "1"))
                        estoques.Add(new XElement("Estoque", new XElement("DataReferencia", data), new XElement("Pendencias", Item("Pendencia", "3002", "Arquivo de estoque não recebido"))));
                }
            return new XElement("Resposta", new XAttribute("Versao", "1.0"), new XElement("Ie", pIE), new XElement("SituacaoOperacaoCodigo", "0"),
                new XElement("SituacaoOperacaoDescricao", "Consulta realizada com sucesso"), new XElement("DataInicioObrigacao", inicio.ToString("yyyy-MM-dd")),
                new XElement("TransmiteEstoque", ((bool)obrigacao.Attribute("transmiteEstoque")!).ToString().ToLower()), new XElement("ReducoesZ", ecfs), estoques);
        }
    }
}
