// The local SEFAZ replacement's services (see Program.cs): checks what the real service checks where GarriLor relies
// on it (XML signature, access key check digit, duplicates, cancelling what it never authorised, voided numbers) and
// answers from the documents it keeps in its folder.
using System.IO.Compression;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Sefaz
{
    public partial class ClsSefaz
    {
        public static readonly XNamespace NFE = "http://www.portalfiscal.inf.br/nfe";
        private const string VER_APLIC = "SEFAZ-LOCAL-1.0";
        private readonly string _dados;
        private readonly string _contribuintes;
        private readonly object _trava = new object();

        public ClsSefaz(string pDados, string pContribuintes)
        {
            _dados = pDados;
            _contribuintes = pContribuintes;
            foreach (string pasta in new[] { "nfe", "eventos", "inutilizacao", "lotes", "mdfe" })
                Directory.CreateDirectory(Path.Combine(_dados, pasta));
        }

        /// <param name="pCUF">The caller's state, from the SOAP header (cabecMsg), when it sends one.</param>
        public string Atender(string pServico, string pOperacao, XmlNode pConteudo, string? pCUF = null)
        {
            lock (_trava)
            {
                if (pServico == "wsDfeSiv") return System.Security.SecurityElement.Escape(AtenderBlocoX(pOperacao, pConteudo.InnerText).ToString(SaveOptions.DisableFormatting));
                XElement retorno = pServico switch
                {
                    "NFeAutorizacao4" => Autorizar(Elemento(pConteudo), pConteudo),
                    "NFeRetAutorizacao4" => RetornoLote(Elemento(pConteudo)),
                    "NFeConsultaProtocolo4" => ConsultarProtocolo(Elemento(pConteudo)),
                    "NFeInutilizacao4" => Inutilizar(Elemento(pConteudo), pConteudo),
                    "NFeRecepcaoEvento4" => RegistrarEventos(Elemento(pConteudo), pConteudo),
                    "NFeDistribuicaoDFe" => Distribuir(Elemento(pConteudo)),
                    "CadConsultaCadastro4" or "CadConsultaCadastro2" => ConsultarCadastro(Elemento(pConteudo)),
                    _ => AtenderMDFe(pServico, pConteudo, pCUF)
                };
                return retorno.ToString(SaveOptions.DisableFormatting);
            }
        }

        #region Comum
        private static XElement Elemento(XmlNode pNo) => XElement.Parse(pNo.OuterXml, LoadOptions.PreserveWhitespace);

        private static string Agora() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

        /// <summary>Checks the enveloped signature of the element whose Id the reference names, as sent (whitespace kept).</summary>
        public static bool AssinaturaConfere(XmlNode pAssinado)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(pAssinado.OuterXml);
            var sig = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (sig.Count == 0) return false;
            var assinatura = new SignedXml(doc);
            assinatura.LoadXml((XmlElement)sig[0]!);
            // CheckSignature() with no argument checks the signature only against the key carried
            // in its own KeyInfo, so any self-signed certificate passes here, while the real SEFAZ
            // also validates the certificate chain and validity.
            try { return assinatura.CheckSignature(); } catch { return false; }
        }

        /// <summary>Digest value of the signature (protocol's digVal).</summary>
        private static string DigestValue(XElement pAssinado) =>
            pAssinado.Descendants(XNamespace.Get(SignedXml.XmlDsigNamespaceUrl) + "DigestValue").FirstOrDefault()?.Value ?? "";

        /// <summary>Modulo 11 check digit of the first 43 digits of an access key.</summary>
        public static bool ChaveConfere(string pChave)
        {
            return pChave.Length == 44 && pChave.All(char.IsDigit) && pChave[43] - '0' == ServidorHttpLocal.ClsModulo11.Digito(pChave.Substring(0, 43));
        }

        /// <summary>Protocol and receipt numbers: type digit, state, year and a sequence kept in the data folder.</summary>
        private string NovoNumero(string pTipo, string pUF)
        {
            string arq = Path.Combine(_dados, "sequencia");
            long seq = File.Exists(arq) ? long.Parse(File.ReadAllText(arq)) + 1 : 1;
            File.WriteAllText(arq, seq.ToString());
            return pTipo + pUF.PadLeft(2, '0') + DateTime.Now.ToString("yy") + seq.ToString("0000000000");
        }

        private static XElement Prot(string pTpAmb, string pChave, string pCStat, string pMotivo, string? pNProt, string? pDigVal, XNamespace pNs, string pNome = "protNFe", string pChaveNome = "chNFe", string pVersao = "4.00")
        {
            var inf = new XElement(pNs + "infProt",
                new XElement(pNs + "tpAmb", pTpAmb), new XElement(pNs + "verAplic", VER_APLIC), new XElement(pNs + pChaveNome, pChave),
                new XElement(pNs + "dhRecbto", Agora()));
            if (pNProt != null) inf.Add(new XElement(pNs + "nProt", pNProt));
            if (!string.IsNullOrEmpty(pDigVal)) inf.Add(new XElement(pNs + "digVal", pDigVal));
            inf.Add(new XElement(pNs + "cStat", pCStat), new XElement(pNs + "xMotivo", pMotivo));
            return new XElement(pNs + pNome, new XAttribute("versao", pVersao), inf);
        }

        private string ArquivoNFe(string pChave) => Path.Combine(_dados, "nfe", pChave + ".xml");

        private IEnumerable<XElement> NFesAutorizadas() =>
            Directory.GetFiles(Path.Combine(_dados, "nfe"), "*.xml").OrderBy(f => File.GetCreationTimeUtc(f)).ThenBy(f => f).Select(f => XElement.Load(f, LoadOptions.PreserveWhitespace));

        private IEnumerable<XElement> EventosDaChave(string pChave) =>
            Directory.GetFiles(Path.Combine(_dados, "eventos"), pChave + "_*.xml").OrderBy(f => f).Select(f => XElement.Load(f, LoadOptions.PreserveWhitespace));
        #endregion

        #region Autorização
        private XElement Autorizar(XElement pEnviNFe, XmlNode pNoEnviNFe)
        {
            string tpAmb = "2", cUF = "";
            var protocolos = new List<XElement>();
            var nfes = pNoEnviNFe.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "NFe").ToList();
            foreach (XmlElement no in nfes)
            {
                XElement nfe = Elemento(no);
                XElement inf = nfe.Element(NFE + "infNFe")!;
                XElement ide = inf.Element(NFE + "ide")!;
                tpAmb = ide.Element(NFE + "tpAmb")!.Value;
                cUF = ide.Element(NFE + "cUF")!.Value;
                string chave = ((string?)inf.Attribute("Id") ?? "").Replace("NFe", "");
                protocolos.Add(AutorizarNFe(nfe, no, chave, tpAmb, cUF));
            }
            var ret = new XElement(NFE + "retEnviNFe", new XAttribute("versao", "4.00"),
                new XElement(NFE + "tpAmb", tpAmb), new XElement(NFE + "verAplic", VER_APLIC));
            if (nfes.Count == 0)
            {
                ret.Add(new XElement(NFE + "cStat", "225"), new XElement(NFE + "xMotivo", "Rejeição: Falha no Schema XML do lote de NFe"), new XElement(NFE + "cUF", cUF), new XElement(NFE + "dhRecbto", Agora()));
                return ret;
            }
            // A lot with indSinc 1 and more than one NF-e falls through to batch processing here,
            // whereas the real service rejects a synchronous request for a lot of several NF-e.
            if ((string?)pEnviNFe.Element(NFE + "indSinc") == "1" && nfes.Count == 1)
            {
                ret.Add(new XElement(NFE + "cStat", "104"), new XElement(NFE + "xMotivo", "Lote processado"), new XElement(NFE + "cUF", cUF),
                    new XElement(NFE + "dhRecbto", Agora()), protocolos[0]);
                return ret;
            }
            // Batch: the result is kept under a receipt number that NFeRetAutorizacao4 answers from.
            string nRec = NovoNumero("", cUF).PadLeft(15, '0');
            new XElement(NFE + "retConsReciNFe", new XAttribute("versao", "4.00"),
                new XElement(NFE + "tpAmb", tpAmb), new XElement(NFE + "verAplic", VER_APLIC), new XElement(NFE + "nRec", nRec),
                new XElement(NFE + "cStat", "104"), new XElement(NFE + "xMotivo", "Lote processado"), new XElement(NFE + "cUF", cUF),
                new XElement(NFE + "dhRecbto", Agora()), protocolos).Save(Path.Combine(_dados, "lotes", nRec + ".xml"), SaveOptions.DisableFormatting);
            // The lot is already fully processed and saved by the time this 103 goes out, so a
            // later NFeRetAutorizacao4 query never gets the "in processing" answer (105) that the
            // real service can give.
            ret.Add(new XElement(NFE + "cStat", "103"), new XElement(NFE + "xMotivo", "Lote recebido com sucesso"), new XElement(NFE + "cUF", cUF),
                new XElement(NFE + "dhRecbto", Agora()), new XElement(NFE + "infRec", new XElement(NFE + "nRec", nRec), new XElement(NFE + "tMed", "1")));
            return ret;
        }

        private XElement AutorizarNFe(XElement pNFe, XmlNode pNo, string pChave, string pTpAmb, string pCUF)
        {
            XElement inf = pNFe.Element(NFE + "infNFe")!;
            XElement ide = inf.Element(NFE + "ide")!;
            string cnpj = (string?)inf.Element(NFE + "emit")!.Element(NFE + "CNPJ") ?? (string?)inf.Element(NFE + "emit")!.Element(NFE + "CPF") ?? "";
            string mod = ide.Element(NFE + "mod")!.Value, serie = ide.Element(NFE + "serie")!.Value, nNF = ide.Element(NFE + "nNF")!.Value;
            XElement Rejeitar(string c, string m) => Prot(pTpAmb, pChave, c, "Rejeição: " + m, null, null, NFE);

            if (!AssinaturaConfere(pNo)) return Rejeitar("297", "Assinatura difere do calculado");
            if (!ChaveConfere(pChave) || pChave.Substring(43) != (string?)ide.Element(NFE + "cDV")
                || pChave.Substring(6, 14) != cnpj.PadLeft(14, '0') || pChave.Substring(20, 2) != mod || int.Parse(pChave.Substring(25, 9)) != int.Parse(nNF))
                return Rejeitar("502", "Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (File.Exists(ArquivoNFe(pChave)))
            {
                XElement prot = XElement.Load(ArquivoNFe(pChave)).Element(NFE + "protNFe")!.Element(NFE + "infProt")!;
                return Rejeitar("204", "Duplicidade de NF-e [nProt:" + prot.Element(NFE + "nProt")!.Value + "][dhAut:" + prot.Element(NFE + "dhRecbto")!.Value + "]");
            }
            string? outra = Directory.GetFiles(Path.Combine(_dados, "nfe"), pCUF + "*.xml").Select(Path.GetFileNameWithoutExtension)
                .FirstOrDefault(c => c!.Substring(6, 14) == pChave.Substring(6, 14) && c.Substring(20, 14) == pChave.Substring(20, 14));
            if (outra != null) return Rejeitar("539", "Duplicidade de NF-e com diferença na Chave de Acesso [chNFe: " + outra + "]");
            if (NumeroInutilizado(cnpj, mod, serie, int.Parse(nNF), int.Parse(nNF))) return Rejeitar("206", "NF-e já está inutilizada na Base de dados da SEFAZ");

            XElement autorizado = Prot(pTpAmb, pChave, "100", "Autorizado o uso da NF-e", NovoNumero("1", pCUF), DigestValue(pNFe), NFE);
            new XElement(NFE + "nfeProc", new XAttribute("versao", "4.00"), pNFe, autorizado)
                .Save(ArquivoNFe(pChave), SaveOptions.DisableFormatting);
            return autorizado;
        }

        private XElement RetornoLote(XElement pConsReci)
        {
            string nRec = pConsReci.Element(NFE + "nRec")!.Value;
            string arq = Path.Combine(_dados, "lotes", nRec + ".xml");
            if (File.Exists(arq)) return XElement.Load(arq, LoadOptions.PreserveWhitespace);
            return new XElement(NFE + "retConsReciNFe", new XAttribute("versao", "4.00"),
                new XElement(NFE + "tpAmb", pConsReci.Element(NFE + "tpAmb")!.Value), new XElement(NFE + "verAplic", VER_APLIC), new XElement(NFE + "nRec", nRec),
                new XElement(NFE + "cStat", "106"), new XElement(NFE + "xMotivo", "Lote não localizado"), new XElement(NFE + "cUF", nRec.Substring(1, 2)), new XElement(NFE + "dhRecbto", Agora()));
        }
        #endregion

        #region Consulta protocolo
        private XElement ConsultarProtocolo(XElement pConsSit)
        {
            string chave = pConsSit.Element(NFE + "chNFe")!.Value;
            var ret = new XElement(NFE + "retConsSitNFe", new XAttribute("versao", "4.00"),
                new XElement(NFE + "tpAmb", pConsSit.Element(NFE + "tpAmb")!.Value), new XElement(NFE + "verAplic", VER_APLIC));
            if (!File.Exists(ArquivoNFe(chave)))
            {
                ret.Add(new XElement(NFE + "cStat", "217"), new XElement(NFE + "xMotivo", "Rejeição: NF-e não consta na base de dados da SEFAZ"),
                    new XElement(NFE + "cUF", chave.Substring(0, 2)), new XElement(NFE + "dhRecbto", Agora()), new XElement(NFE + "chNFe", chave));
                return ret;
            }
            XElement proc = XElement.Load(ArquivoNFe(chave), LoadOptions.PreserveWhitespace);
            List<XElement> eventos = EventosDaChave(chave).ToList();
            bool cancelada = eventos.Any(e => Tipo(e) is "110111" or "110112");
            ret.Add(new XElement(NFE + "cStat", cancelada ? "101" : "100"),
                new XElement(NFE + "xMotivo", cancelada ? "Cancelamento de NF-e homologado" : "Autorizado o uso da NF-e"),
                new XElement(NFE + "cUF", chave.Substring(0, 2)), new XElement(NFE + "dhRecbto", Agora()), new XElement(NFE + "chNFe", chave),
                proc.Element(NFE + "protNFe"), eventos);
            return ret;
        }

        private static string Tipo(XElement pProcEvento) => pProcEvento.Element(NFE + "evento")!.Element(NFE + "infEvento")!.Element(NFE + "tpEvento")!.Value;
        #endregion

        #region Eventos
        private static readonly Dictionary<string, string> DESCRICAO_EVENTO = new()
        {
            { "110110", "Carta de Correção" }, { "110111", "Cancelamento" }, { "110112", "Cancelamento por substituição" },
            { "210200", "Confirmação da Operação" }, { "210210", "Ciência da Operação" }, { "210220", "Desconhecimento da Operação" },
            { "210240", "Operação não Realizada" },
        };

        private XElement RegistrarEventos(XElement pEnvEvento, XmlNode pNoEnvEvento)
        {
            var retornos = new List<XElement>();
            string tpAmb = "2", cOrgao = "91";
            foreach (XmlElement no in pNoEnvEvento.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "evento"))
            {
                XElement evento = Elemento(no);
                XElement inf = evento.Element(NFE + "infEvento")!;
                tpAmb = inf.Element(NFE + "tpAmb")!.Value;
                cOrgao = inf.Element(NFE + "cOrgao")!.Value;
                retornos.Add(RegistrarEvento(evento, no));
            }
            return new XElement(NFE + "retEnvEvento", new XAttribute("versao", "1.00"),
                new XElement(NFE + "idLote", pEnvEvento.Element(NFE + "idLote")?.Value ?? "1"), new XElement(NFE + "tpAmb", tpAmb),
                new XElement(NFE + "verAplic", VER_APLIC), new XElement(NFE + "cOrgao", cOrgao),
                new XElement(NFE + "cStat", "128"), new XElement(NFE + "xMotivo", "Lote de Evento Processado"), retornos);
        }

        private XElement RegistrarEvento(XElement pEvento, XmlNode pNo)
        {
            XElement inf = pEvento.Element(NFE + "infEvento")!;
            string chave = inf.Element(NFE + "chNFe")!.Value, tp = inf.Element(NFE + "tpEvento")!.Value;
            string nSeq = inf.Element(NFE + "nSeqEvento")!.Value;
            string autor = (string?)inf.Element(NFE + "CNPJ") ?? (string?)inf.Element(NFE + "CPF") ?? "";
            XElement Retorno(string c, string m, string? nProt)
            {
                var r = new XElement(NFE + "infEvento",
                    new XElement(NFE + "tpAmb", inf.Element(NFE + "tpAmb")!.Value), new XElement(NFE + "verAplic", VER_APLIC),
                    new XElement(NFE + "cOrgao", inf.Element(NFE + "cOrgao")!.Value), new XElement(NFE + "cStat", c), new XElement(NFE + "xMotivo", m),
                    new XElement(NFE + "chNFe", chave), new XElement(NFE + "tpEvento", tp),
                    new XElement(NFE + "xEvento", DESCRICAO_EVENTO.GetValueOrDefault(tp, "Evento")), new XElement(NFE + "nSeqEvento", nSeq),
                    new XElement(NFE + "dhRegEvento", Agora()));
                if (nProt != null) r.Add(new XElement(NFE + "nProt", nProt));
                return new XElement(NFE + "retEvento", new XAttribute("versao", "1.00"), r);
            }

            if (!AssinaturaConfere(pNo)) return Retorno("297", "Rejeição: Assinatura difere do calculado", null);
            if (!ChaveConfere(chave)) return Retorno("236", "Rejeição: Chave de Acesso com dígito verificador inválido", null);
            if (!File.Exists(ArquivoNFe(chave))) return Retorno("217", "Rejeição: NF-e não consta na base de dados da SEFAZ", null);
            XElement proc = XElement.Load(ArquivoNFe(chave));
            XElement emit = proc.Element(NFE + "NFe")!.Element(NFE + "infNFe")!.Element(NFE + "emit")!;
            XElement? dest = proc.Element(NFE + "NFe")!.Element(NFE + "infNFe")!.Element(NFE + "dest");
            bool doEmitente = tp.StartsWith("110");
            string autorizado = doEmitente ? ((string?)emit.Element(NFE + "CNPJ") ?? (string?)emit.Element(NFE + "CPF") ?? "")
                                           : ((string?)dest?.Element(NFE + "CNPJ") ?? (string?)dest?.Element(NFE + "CPF") ?? "");
            if (autor != autorizado) return Retorno("489", "Rejeição: CNPJ/CPF do autor do evento difere do " + (doEmitente ? "emitente" : "destinatário"), null);
            List<XElement> eventos = EventosDaChave(chave).ToList();
            if (eventos.Any(e => Tipo(e) is "110111" or "110112")) return Retorno("218", "Rejeição: NF-e já está cancelada na base de dados da SEFAZ", null);
            if (eventos.Any(e => Tipo(e) == tp && e.Element(NFE + "evento")!.Element(NFE + "infEvento")!.Element(NFE + "nSeqEvento")!.Value == nSeq))
                return Retorno("573", "Rejeição: Duplicidade de Evento", null);
            if (tp is "110111" or "110112")
            {
                string nProtNFe = proc.Element(NFE + "protNFe")!.Element(NFE + "infProt")!.Element(NFE + "nProt")!.Value;
                if ((string?)inf.Element(NFE + "detEvento")?.Element(NFE + "nProt") != nProtNFe)
                    return Retorno("222", "Rejeição: Protocolo de Autorização de Uso difere do cadastrado", null);
            }
            XElement ret = Retorno("135", "Evento registrado e vinculado a NF-e", NovoNumero("1", chave.Substring(0, 2)));
            new XElement(NFE + "procEventoNFe", new XAttribute("versao", "1.00"), pEvento, ret)
                .Save(Path.Combine(_dados, "eventos", chave + "_" + tp + "_" + nSeq.PadLeft(2, '0') + ".xml"), SaveOptions.DisableFormatting);
            return ret;
        }
        #endregion

        #region Inutilização
        private bool NumeroInutilizado(string pCnpj, string pMod, string pSerie, int pIni, int pFim) => Inutilizacao(pCnpj, pMod, pSerie, pIni, pFim) != null;

        /// <summary>The voiding (procInutNFe) that already covers a number of the range, if any.</summary>
        private XElement? Inutilizacao(string pCnpj, string pMod, string pSerie, int pIni, int pFim) =>
            Directory.GetFiles(Path.Combine(_dados, "inutilizacao"), pCnpj + "_" + pMod + "_" + int.Parse(pSerie) + "_*.xml")
                .Where(f => { var p = Path.GetFileNameWithoutExtension(f).Split('_'); return int.Parse(p[3]) <= pFim && int.Parse(p[4]) >= pIni; })
                .Select(f => XElement.Load(f)).FirstOrDefault();

        private XElement Inutilizar(XElement pInut, XmlNode pNo)
        {
            XElement inf = pInut.Element(NFE + "infInut")!;
            string V(string n) => (string?)inf.Element(NFE + n) ?? "";
            string cnpj = V("CNPJ"), mod = V("mod"), serie = V("serie");
            int ini = int.Parse(V("nNFIni")), fim = int.Parse(V("nNFFin"));
            XElement Retorno(string c, string m, string? nProt)
            {
                var r = new XElement(NFE + "infInut", new XElement(NFE + "tpAmb", V("tpAmb")), new XElement(NFE + "verAplic", VER_APLIC),
                    new XElement(NFE + "cStat", c), new XElement(NFE + "xMotivo", m), new XElement(NFE + "cUF", V("cUF")),
                    new XElement(NFE + "ano", V("ano")), new XElement(NFE + "CNPJ", cnpj), new XElement(NFE + "mod", mod), new XElement(NFE + "serie", serie),
                    new XElement(NFE + "nNFIni", V("nNFIni")), new XElement(NFE + "nNFFin", V("nNFFin")), new XElement(NFE + "dhRecbto", Agora()));
                if (nProt != null) r.Add(new XElement(NFE + "nProt", nProt));
                return new XElement(NFE + "retInutNFe", new XAttribute("versao", "4.00"), r);
            }
            if (!AssinaturaConfere(pNo)) return Retorno("297", "Rejeição: Assinatura difere do calculado", null);
            if (ini > fim) return Retorno("242", "Rejeição: Número inicial maior que o número final", null);
            // Answered with the protocol of the voiding already registered, which the caller keeps.
            XElement? anterior = Inutilizacao(cnpj, mod, serie, ini, fim)?.Element(NFE + "retInutNFe")!.Element(NFE + "infInut");
            if (anterior != null) return Retorno("256", "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ", anterior.Element(NFE + "nProt")!.Value);
            bool usado = NFesAutorizadasChaves().Any(c => c.Substring(6, 14) == cnpj && c.Substring(20, 2) == mod
                && int.Parse(c.Substring(22, 3)) == int.Parse(serie) && int.Parse(c.Substring(25, 9)) >= ini && int.Parse(c.Substring(25, 9)) <= fim);
            if (usado) return Retorno("241", "Rejeição: Um número da faixa já foi utilizado", null);
            XElement ret = Retorno("102", "Inutilização de número homologado", NovoNumero("1", V("cUF")));
            new XElement(NFE + "procInutNFe", new XAttribute("versao", "4.00"), pInut, ret)
                .Save(Path.Combine(_dados, "inutilizacao", cnpj + "_" + mod + "_" + int.Parse(serie) + "_" + ini + "_" + fim + ".xml"), SaveOptions.DisableFormatting);
            return ret;
        }

        private IEnumerable<string> NFesAutorizadasChaves() =>
            Directory.GetFiles(Path.Combine(_dados, "nfe"), "*.xml").Select(f => Path.GetFileNameWithoutExtension(f)!);
        #endregion

        #region Distribuição DF-e
        /// <summary>NF-e the service authorised whose recipient is the asking CNPJ/CPF, numbered (NSU) in the order authorised.</summary>
        private XElement Distribuir(XElement pDist)
        {
            string doc = (string?)pDist.Element(NFE + "CNPJ") ?? (string?)pDist.Element(NFE + "CPF") ?? "";
            // NSUs here are not fixed per document: they are the position of the NF-e among all
            // the authorised NF-e, ordered by file creation time. The real service assigns each
            // document its own NSU once. Only NF-e of which the caller is the recipient are
            // listed, and events never are.
            var docs = NFesAutorizadas().Select((p, i) => (nsu: (long)i + 1, proc: p))
                .Where(d => { var dest = d.proc.Element(NFE + "NFe")!.Element(NFE + "infNFe")!.Element(NFE + "dest");
                              return dest != null && ((string?)dest.Element(NFE + "CNPJ") ?? (string?)dest.Element(NFE + "CPF")) == doc; }).ToList();
            long maxNSU = docs.Count == 0 ? 0 : docs.Max(d => d.nsu);
            var sel = docs.AsEnumerable();
            XElement? dist = pDist.Element(NFE + "distNSU"), cons = pDist.Element(NFE + "consNSU"), ch = pDist.Element(NFE + "consChNFe");
            if (dist != null) { long ult = long.Parse(dist.Element(NFE + "ultNSU")!.Value); sel = sel.Where(d => d.nsu > ult).Take(50); }
            else if (cons != null) { long nsu = long.Parse(cons.Element(NFE + "NSU")!.Value); sel = sel.Where(d => d.nsu == nsu); }
            else if (ch != null) { string c = ch.Element(NFE + "chNFe")!.Value; sel = sel.Where(d => d.proc.Element(NFE + "protNFe")!.Descendants(NFE + "chNFe").First().Value == c); }
            var lista = sel.ToList();
            long ultNSU = lista.Count > 0 ? lista.Max(d => d.nsu) : (dist != null ? long.Parse(dist.Element(NFE + "ultNSU")!.Value) : maxNSU);
            var ret = new XElement(NFE + "retDistDFeInt", new XAttribute("versao", "1.01"),
                new XElement(NFE + "tpAmb", pDist.Element(NFE + "tpAmb")!.Value), new XElement(NFE + "verAplic", VER_APLIC),
                new XElement(NFE + "cStat", lista.Count > 0 ? "138" : "137"),
                new XElement(NFE + "xMotivo", lista.Count > 0 ? "Documento localizado" : "Nenhum documento localizado"),
                new XElement(NFE + "dhResp", Agora()), new XElement(NFE + "ultNSU", ultNSU.ToString("000000000000000")),
                new XElement(NFE + "maxNSU", maxNSU.ToString("000000000000000")));
            if (lista.Count > 0)
                ret.Add(new XElement(NFE + "loteDistDFeInt", lista.Select(d => new XElement(NFE + "docZip",
                    new XAttribute("NSU", d.nsu.ToString("000000000000000")), new XAttribute("schema", "procNFe_v4.00.xsd"), Gzip(d.proc.ToString(SaveOptions.DisableFormatting))))));
            return ret;
        }

        private static string Gzip(string pXml)
        {
            using var saida = new MemoryStream();
            using (var gz = new GZipStream(saida, CompressionLevel.Optimal)) gz.Write(Encoding.UTF8.GetBytes(pXml));
            return Convert.ToBase64String(saida.ToArray());
        }

        public static string Gunzip(string pBase64)
        {
            using var gz = new GZipStream(new MemoryStream(Convert.FromBase64String(pBase64)), CompressionMode.Decompress);
            using var leitor = new StreamReader(gz, Encoding.UTF8);
            return leitor.ReadToEnd();
        }
        #endregion

        #region Consulta cadastro
        /// <summary>Taxpayers seen as issuer or recipient in authorised NF-e, then those of the data file.</summary>
        private XElement ConsultarCadastro(XElement pCons)
        {
            // MT's client wraps the message in its operation element, MG's in a whole envelope.
            if (pCons.Name.LocalName != "ConsCad") pCons = pCons.Descendants().First(e => e.Name.LocalName == "ConsCad");
            XNamespace ns = pCons.Name.Namespace;
            XElement cons = pCons.Element(ns + "infCons")!;
            string uf = cons.Element(ns + "UF")!.Value;
            string? cnpj = (string?)cons.Element(ns + "CNPJ"), cpf = (string?)cons.Element(ns + "CPF"), ie = (string?)cons.Element(ns + "IE");
            // the taxpayers' data first (its situation and credentials); then the issuers and recipients of the NF-e it
            // authorised, enabled as their authorisation shows
            var achados = new List<XElement>();
            if (File.Exists(_contribuintes))
                foreach (XElement cad in XElement.Load(_contribuintes).Elements(NFE + "infCad"))
                    if ((string?)cad.Element(NFE + "UF") == uf && Confere(cad, cnpj, cpf, ie)) achados.Add(cad);
            foreach (XElement proc in NFesAutorizadas())
            {
                XElement infNFe = proc.Element(NFE + "NFe")!.Element(NFE + "infNFe")!;
                foreach (var (p, ender) in new[] { ("emit", "enderEmit"), ("dest", "enderDest") })
                {
                    XElement? pessoa = infNFe.Element(NFE + p);
                    XElement? end = pessoa?.Element(NFE + ender);
                    if (pessoa == null || end == null || (string?)end.Element(NFE + "UF") != uf) continue;
                    if (!Confere(pessoa, cnpj, cpf, ie)) continue;
                    if (achados.Any(a => Chave(a) == Chave(pessoa))) continue;
                    // Taxpayers found only in NF-e get fixed values: cSit 1, indCredNFe 1 and
                    // indCredCTe 4, with IE "ISENTO" when the NF-e carries none. The real service
                    // reports these from its registry.
                    achados.Add(new XElement(NFE + "infCad", new XElement(NFE + "IE", (string?)pessoa.Element(NFE + "IE") ?? "ISENTO"),
                        pessoa.Element(NFE + "CNPJ") ?? pessoa.Element(NFE + "CPF"), new XElement(NFE + "UF", uf), new XElement(NFE + "cSit", "1"),
                        new XElement(NFE + "indCredNFe", "1"), new XElement(NFE + "indCredCTe", "4"), pessoa.Element(NFE + "xNome"),
                        pessoa.Element(NFE + "xFant"),
                        new XElement(NFE + "ender", end.Element(NFE + "xLgr"), end.Element(NFE + "nro"), end.Element(NFE + "xCpl"), end.Element(NFE + "xBairro"),
                            end.Element(NFE + "cMun"), end.Element(NFE + "xMun"), end.Element(NFE + "CEP"))));
                }
            }
            var inf = new XElement(NFE + "infCons", new XElement(NFE + "verAplic", VER_APLIC));
            if (achados.Count == 0)
                inf.Add(new XElement(NFE + "cStat", "259"), new XElement(NFE + "xMotivo", "Rejeição: CNPJ da consulta não cadastrado como contribuinte na UF"));
            else
                inf.Add(new XElement(NFE + "cStat", achados.Count == 1 ? "111" : "112"),
                    new XElement(NFE + "xMotivo", achados.Count == 1 ? "Consulta cadastro com uma ocorrência" : "Consulta cadastro com mais de uma ocorrência"));
            inf.Add(new XElement(NFE + "UF", uf));
            if (ie != null) inf.Add(new XElement(NFE + "IE", ie));
            if (cnpj != null) inf.Add(new XElement(NFE + "CNPJ", cnpj));
            if (cpf != null) inf.Add(new XElement(NFE + "CPF", cpf));
            inf.Add(new XElement(NFE + "dhCons", Agora()), new XElement(NFE + "cUF", CodigoUF(uf)), achados);
            return new XElement(NFE + "retConsCad", new XAttribute("versao", "2.00"), inf);
        }

        private static string Chave(XElement p) => ((string?)p.Element(NFE + "CNPJ") ?? (string?)p.Element(NFE + "CPF") ?? "") + "|" + (string?)p.Element(NFE + "IE");

        private static bool Confere(XElement pPessoa, string? pCnpj, string? pCpf, string? pIE) =>
            (pCnpj != null && (string?)pPessoa.Element(NFE + "CNPJ") == pCnpj) || (pCpf != null && (string?)pPessoa.Element(NFE + "CPF") == pCpf)
            || (pIE != null && (string?)pPessoa.Element(NFE + "IE") == pIE);

        private static readonly string[] UFS = { "12AC", "27AL", "16AP", "13AM", "29BA", "23CE", "53DF", "32ES", "52GO", "21MA", "51MT", "50MS", "31MG", "15PA",
            "25PB", "41PR", "26PE", "22PI", "33RJ", "24RN", "43RS", "11RO", "14RR", "42SC", "35SP", "28SE", "17TO" };
        private static string CodigoUF(string pUF) => UFS.FirstOrDefault(u => u.EndsWith(pUF))?.Substring(0, 2) ?? "";
        #endregion
    }
}
