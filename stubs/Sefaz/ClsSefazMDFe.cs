// The local SEFAZ replacement's MDF-e services (see Program.cs): reception (sync, with the manifest gzipped in base64,
// and batch), batch return, events (cancellation, closing, including a driver), lookup and service status.
using System.Xml;
using System.Xml.Linq;

namespace Sefaz
{
    public partial class ClsSefaz
    {
        /// <summary>
        /// Every authorised manifest is saved as an mdfeProc under mdfe/&lt;key&gt;.xml, and every
        /// registered event as a procEventoMDFe beside it under
        /// &lt;key&gt;_&lt;type&gt;_&lt;seq&gt;.xml. Events, lookups and duplicate checks read
        /// these files back instead of a database.
        /// </summary>
        public static readonly XNamespace MDFE = "http://www.portalfiscal.inf.br/mdfe";

        private XElement AtenderMDFe(string pServico, XmlNode pConteudo, string? pCUF)
        {
            XmlNode no = pConteudo;
            if (pServico == "MDFeRecepcaoSinc")
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(Gunzip(pConteudo.InnerText.Trim()));
                no = doc.DocumentElement!;
            }
            XElement msg = Elemento(no);
            // The status service always answers 107 with a mean time of 1, whatever the state,
            // while the real service reports its actual state.
            return pServico switch
            {
                "MDFeRecepcaoSinc" => RecepcaoMDFeSinc(msg, no),
                "MDFeRecepcao" => RecepcaoMDFeLote(msg, no),
                "MDFeRetRecepcao" => RetornoLoteMDFe(msg),
                "MDFeRecepcaoEvento" => EventoMDFe(msg, no),
                "MDFeConsulta" => ConsultarMDFe(msg),
                "MDFeStatusServico" => new XElement(MDFE + "retConsStatServMDFe", new XAttribute("versao", "3.00"),
                    new XElement(MDFE + "tpAmb", msg.Element(MDFE + "tpAmb")!.Value), new XElement(MDFE + "verAplic", VER_APLIC),
                    new XElement(MDFE + "cStat", "107"), new XElement(MDFE + "xMotivo", "Serviço em Operação"), new XElement(MDFE + "cUF", pCUF),
                    new XElement(MDFE + "dhRecbto", Agora()), new XElement(MDFE + "tMed", "1")),
                _ => throw new InvalidOperationException("Serviço não atendido: " + pServico)
            };
        }

        private string ArquivoMDFe(string pChave) => Path.Combine(_dados, "mdfe", pChave + ".xml");

        /// <summary>Checks and authorises one manifest; returns its protMDFe (cStat 100 or the rejection).</summary>
        private XElement AutorizarMDFe(XElement pMDFe, XmlNode pNo)
        {
            XElement inf = pMDFe.Element(MDFE + "infMDFe")!;
            XElement ide = inf.Element(MDFE + "ide")!;
            string chave = ((string?)inf.Attribute("Id") ?? "").Replace("MDFe", "");
            string tpAmb = ide.Element(MDFE + "tpAmb")!.Value;
            XElement Rejeitar(string c, string m) => Prot(tpAmb, chave, c, "Rejeição: " + m, null, null, MDFE, "protMDFe", "chMDFe", "3.00");
            // Only the signature, the key with its check digit, and duplicates are checked. The
            // real service also validates the schema and the issuer's registration data.
            if (!AssinaturaConfere(pNo)) return Rejeitar("297", "Assinatura difere do calculado");
            if (!ChaveConfere(chave) || chave.Substring(43) != (string?)ide.Element(MDFE + "cDV"))
                return Rejeitar("252", "Chave de Acesso inválida (dígito verificador ou campos)");
            if (File.Exists(ArquivoMDFe(chave))) return Rejeitar("204", "Duplicidade de MDF-e");
            XElement prot = Prot(tpAmb, chave, "100", "Autorizado o uso do MDF-e", NovoNumero("9", chave.Substring(0, 2)), DigestValue(pMDFe), MDFE, "protMDFe", "chMDFe", "3.00");
            new XElement(MDFE + "mdfeProc", new XAttribute("versao", "3.00"), pMDFe, prot).Save(ArquivoMDFe(chave), SaveOptions.DisableFormatting);
            return prot;
        }

        private XElement RecepcaoMDFeSinc(XElement pMDFe, XmlNode pNo)
        {
            XElement prot = AutorizarMDFe(pMDFe, pNo);
            XElement ide = pMDFe.Element(MDFE + "infMDFe")!.Element(MDFE + "ide")!;
            return new XElement(MDFE + "retMDFe", new XAttribute("versao", "3.00"),
                new XElement(MDFE + "tpAmb", ide.Element(MDFE + "tpAmb")!.Value), new XElement(MDFE + "cUF", ide.Element(MDFE + "cUF")!.Value),
                new XElement(MDFE + "verAplic", VER_APLIC), new XElement(MDFE + "cStat", "100"), new XElement(MDFE + "xMotivo", "Arquivo processado"), prot);
        }

        private XElement RecepcaoMDFeLote(XElement pEnvi, XmlNode pNo)
        {
            XmlElement mdfe = pNo.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "MDFe");
            XElement prot = AutorizarMDFe(Elemento(mdfe), mdfe);
            XElement ide = Elemento(mdfe).Element(MDFE + "infMDFe")!.Element(MDFE + "ide")!;
            string tpAmb = ide.Element(MDFE + "tpAmb")!.Value, cUF = ide.Element(MDFE + "cUF")!.Value;
            // The batch is authorised at once and its final answer is stored, so a later return
            // call always finds it ready. The real batch service processes asynchronously and can
            // still answer that the batch is being processed.
            string nRec = NovoNumero("", cUF).PadLeft(15, '0');
            new XElement(MDFE + "retConsReciMDFe", new XAttribute("versao", "3.00"), new XElement(MDFE + "tpAmb", tpAmb), new XElement(MDFE + "verAplic", VER_APLIC),
                new XElement(MDFE + "nRec", nRec), new XElement(MDFE + "cStat", "104"), new XElement(MDFE + "xMotivo", "Lote processado"),
                new XElement(MDFE + "cUF", cUF), prot).Save(Path.Combine(_dados, "lotes", "mdfe-" + nRec + ".xml"), SaveOptions.DisableFormatting);
            return new XElement(MDFE + "retEnviMDFe", new XAttribute("versao", "3.00"), new XElement(MDFE + "tpAmb", tpAmb), new XElement(MDFE + "cUF", cUF),
                new XElement(MDFE + "verAplic", VER_APLIC), new XElement(MDFE + "cStat", "103"), new XElement(MDFE + "xMotivo", "Lote recebido com sucesso"),
                new XElement(MDFE + "infRec", new XElement(MDFE + "nRec", nRec), new XElement(MDFE + "dhRecbto", Agora()), new XElement(MDFE + "tMed", "1")));
        }

        private XElement RetornoLoteMDFe(XElement pCons)
        {
            string nRec = pCons.Element(MDFE + "nRec")!.Value;
            string arq = Path.Combine(_dados, "lotes", "mdfe-" + nRec + ".xml");
            if (File.Exists(arq)) return XElement.Load(arq, LoadOptions.PreserveWhitespace);
            return new XElement(MDFE + "retConsReciMDFe", new XAttribute("versao", "3.00"), new XElement(MDFE + "tpAmb", pCons.Element(MDFE + "tpAmb")!.Value),
                new XElement(MDFE + "verAplic", VER_APLIC), new XElement(MDFE + "nRec", nRec), new XElement(MDFE + "cStat", "106"),
                new XElement(MDFE + "xMotivo", "Lote não localizado"), new XElement(MDFE + "cUF", nRec.Substring(1, 2)));
        }

        private IEnumerable<XElement> EventosMDFe(string pChave) =>
            Directory.GetFiles(Path.Combine(_dados, "mdfe"), pChave + "_*.xml").OrderBy(f => f).Select(f => XElement.Load(f, LoadOptions.PreserveWhitespace));

        private static string TipoMDFe(XElement pProc) => pProc.Element(MDFE + "eventoMDFe")!.Element(MDFE + "infEvento")!.Element(MDFE + "tpEvento")!.Value;

        private static readonly Dictionary<string, string> DESCRICAO_EVENTO_MDFE = new()
        {
            { "110111", "Cancelamento" }, { "110112", "Encerramento" }, { "110114", "Inclusão Condutor" },
        };

        private XElement EventoMDFe(XElement pEvento, XmlNode pNo)
        {
            XElement inf = pEvento.Element(MDFE + "infEvento")!;
            string chave = inf.Element(MDFE + "chMDFe")!.Value, tp = inf.Element(MDFE + "tpEvento")!.Value, nSeq = inf.Element(MDFE + "nSeqEvento")!.Value;
            XElement Retorno(string c, string m, string? nProt)
            {
                var r = new XElement(MDFE + "infEvento", new XElement(MDFE + "tpAmb", inf.Element(MDFE + "tpAmb")!.Value), new XElement(MDFE + "verAplic", VER_APLIC),
                    new XElement(MDFE + "cOrgao", inf.Element(MDFE + "cOrgao")!.Value), new XElement(MDFE + "cStat", c), new XElement(MDFE + "xMotivo", m),
                    new XElement(MDFE + "chMDFe", chave), new XElement(MDFE + "tpEvento", tp), new XElement(MDFE + "xEvento", DESCRICAO_EVENTO_MDFE.GetValueOrDefault(tp, "Evento")),
                    new XElement(MDFE + "nSeqEvento", nSeq), new XElement(MDFE + "dhRegEvento", Agora()));
                if (nProt != null) r.Add(new XElement(MDFE + "nProt", nProt));
                return new XElement(MDFE + "retEventoMDFe", new XAttribute("versao", "3.00"), r);
            }
            if (!AssinaturaConfere(pNo)) return Retorno("297", "Rejeição: Assinatura difere do calculado", null);
            if (!File.Exists(ArquivoMDFe(chave))) return Retorno("217", "Rejeição: MDF-e não consta na base de dados da SEFAZ", null);
            XElement proc = XElement.Load(ArquivoMDFe(chave));
            string emitente = proc.Element(MDFE + "MDFe")!.Element(MDFE + "infMDFe")!.Element(MDFE + "emit")!.Element(MDFE + "CNPJ")?.Value ?? "";
            if (((string?)inf.Element(MDFE + "CNPJ") ?? "") != emitente) return Retorno("489", "Rejeição: CNPJ do autor do evento difere do emitente", null);
            List<XElement> eventos = EventosMDFe(chave).ToList();
            if (eventos.Any(e => TipoMDFe(e) == "110111")) return Retorno("218", "Rejeição: MDF-e já está cancelado na base de dados da SEFAZ", null);
            if (eventos.Any(e => TipoMDFe(e) == "110112")) return Retorno("609", "Rejeição: MDF-e já está encerrado na base de dados da SEFAZ", null);
            if (eventos.Any(e => TipoMDFe(e) == tp && e.Element(MDFE + "eventoMDFe")!.Element(MDFE + "infEvento")!.Element(MDFE + "nSeqEvento")!.Value == nSeq))
                return Retorno("573", "Rejeição: Duplicidade de Evento", null);
            if (tp is "110111" or "110112")
            {
                string nProtMDFe = proc.Element(MDFE + "protMDFe")!.Element(MDFE + "infProt")!.Element(MDFE + "nProt")!.Value;
                if (inf.Element(MDFE + "detEvento")!.Descendants(MDFE + "nProt").FirstOrDefault()?.Value != nProtMDFe)
                    return Retorno("222", "Rejeição: Protocolo de Autorização de Uso difere do cadastrado", null);
            }
            XElement ret = Retorno("135", "Evento registrado e vinculado a MDF-e", NovoNumero("9", chave.Substring(0, 2)));
            new XElement(MDFE + "procEventoMDFe", new XAttribute("versao", "3.00"), pEvento, ret)
                .Save(Path.Combine(_dados, "mdfe", chave + "_" + tp + "_" + nSeq.PadLeft(3, '0') + ".xml"), SaveOptions.DisableFormatting);
            return ret;
        }

        private XElement ConsultarMDFe(XElement pCons)
        {
            string chave = pCons.Element(MDFE + "chMDFe")!.Value;
            var ret = new XElement(MDFE + "retConsSitMDFe", new XAttribute("versao", "3.00"),
                new XElement(MDFE + "tpAmb", pCons.Element(MDFE + "tpAmb")!.Value), new XElement(MDFE + "verAplic", VER_APLIC));
            if (!File.Exists(ArquivoMDFe(chave)))
            {
                ret.Add(new XElement(MDFE + "cStat", "217"), new XElement(MDFE + "xMotivo", "Rejeição: MDF-e não consta na base de dados da SEFAZ"), new XElement(MDFE + "cUF", chave.Substring(0, 2)));
                return ret;
            }
            List<XElement> eventos = EventosMDFe(chave).ToList();
            var (cStat, motivo) = eventos.Any(e => TipoMDFe(e) == "110111") ? ("101", "Cancelamento de MDF-e homologado")
                                : eventos.Any(e => TipoMDFe(e) == "110112") ? ("132", "Encerramento de MDF-e homologado")
                                : ("100", "Autorizado o uso do MDF-e");
            ret.Add(new XElement(MDFE + "cStat", cStat), new XElement(MDFE + "xMotivo", motivo), new XElement(MDFE + "cUF", chave.Substring(0, 2)),
                XElement.Load(ArquivoMDFe(chave), LoadOptions.PreserveWhitespace).Element(MDFE + "protMDFe"), eventos);
            return ret;
        }
    }
}
