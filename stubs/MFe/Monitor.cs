// Stand-in for the MF-e device (CF-e MFE, Ceara) and its monitor program: mfe.dll (mfe.c) hands each call to this
// process over TCP (127.0.0.1, port in MFE_MONITOR_PORTA, default 23510). It keeps the device's state in its folder
// (mfe.txt: activation code, taxpayer, serial; Memoria/: every CF-e it issued) and does the device's work: activation,
// status, the reply given to an earlier session, a sale (checks the activation code, the taxpayer's CNPJ and that
// the payments cover the total; numbers the CF-e, computes item, tax and total values, makes the 44-digit key, signs the XML with its own key) and the
// cancellation of the last sale. Replies are the pipe-delimited lines ClsMFERetorno* read.
// Run it as a process named Monitor (ClsMFe looks for one), from "\SEFAZ-CE\Driver MFE\" (README). The same program
// serves as the SAT device behind dllsat.dll (mfe.c built with -DSAT): Monitor.exe <port> <state folder>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;

namespace MFe
{
	public class ClsMonitorMFe
	{
		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		private readonly string _pasta;
		private readonly Dictionary<string, string> _cfg = new Dictionary<string, string>();
		/// <summary>
		/// Each start of the process makes a new RSA key, and every CF-e and QR code signature is
		/// made with it, whereas the real device signs with its own certificate; a signature here
		/// verifies only against the key in its own KeyInfo, and not after a restart.
		/// </summary>
		private readonly RSA _chave = RSA.Create();
		private readonly object _trava = new object();
		private readonly Dictionary<string, string> _respostas = new Dictionary<string, string>();

		public ClsMonitorMFe(string pPasta)
		{
			_pasta = pPasta;
			Directory.CreateDirectory(Path.Combine(_pasta, "Memoria"));
			if (File.Exists(ArquivoCfg))
				foreach (string l in File.ReadAllLines(ArquivoCfg).Where(l => l.Contains('=')))
					_cfg[l.Substring(0, l.IndexOf('='))] = l.Substring(l.IndexOf('=') + 1);
			Padrao("NumeroSerie", "900004019"); Padrao("cUF", "23"); Padrao("CodigoAtivacao", ""); Padrao("CNPJ", "");
			Padrao("xNome", "CONTRIBUINTE MFE"); Padrao("xFant", ""); Padrao("IE", ""); Padrao("xLgr", ""); Padrao("nro", ""); Padrao("xBairro", ""); Padrao("xMun", ""); Padrao("CEP", "");
		}

		private string ArquivoCfg => Path.Combine(_pasta, "mfe.txt");
		private void Padrao(string k, string v) { if (!_cfg.ContainsKey(k)) _cfg[k] = v; }
		private void Gravar() => File.WriteAllLines(ArquivoCfg, _cfg.Select(kv => kv.Key + "=" + kv.Value));
		private string[] Memoria => Directory.GetFiles(Path.Combine(_pasta, "Memoria"), "CFe*.xml").OrderBy(f => File.GetLastWriteTimeUtc(f)).ThenBy(f => f).ToArray();

		public void Iniciar(int pPorta)
		{
			var vListener = new TcpListener(IPAddress.Loopback, pPorta);
			vListener.Start();
			while (true)
			{
				using (TcpClient c = vListener.AcceptTcpClient())
				{
					var vPedido = new MemoryStream();
					NetworkStream s = c.GetStream();
					int b;
					while ((b = s.ReadByte()) > 0) vPedido.WriteByte((byte)b);
					string[] a = Encoding.UTF8.GetString(vPedido.ToArray()).Split('\x1f');
					string vResposta;
					try { lock (_trava) vResposta = Atender(a); }
					catch (Exception ex) { vResposta = (a.Length > 1 ? a[1] : "0") + "|06098|0000|Erro interno do MFE: " + ex.Message + "||"; }
					if (a[0] != "ConsultarNumeroSessao" && a.Length > 1) _respostas[a[1]] = vResposta;
					byte[] r = Encoding.UTF8.GetBytes(vResposta);
					s.Write(r, 0, r.Length);
				}
			}
		}

		public string Atender(string[] a)
		{
			string sessao = a[1];
			switch (a[0])
			{
				case "AtivarMFe":
					if (_cfg["CodigoAtivacao"] != "") return sessao + "|04003|0000|MFE ja ativado||";
					_cfg["CodigoAtivacao"] = a[3]; _cfg["CNPJ"] = a[4]; _cfg["cUF"] = a[5];
					Gravar();
					return sessao + "|04000|0000|Ativado corretamente||";
				case "ConsultarMFe":
					return sessao + "|08000|MFE em operacao||";
				case "ConsultarStatusOperacional":
					if (_cfg["CodigoAtivacao"] == "") return sessao + "|10001|MFE nao ativado||";
					if (a[2] != _cfg["CodigoAtivacao"]) return sessao + "|10001|Codigo de ativacao invalido||";
					string[] m = Memoria;
					// Apart from the serial number, the memory count and the last CF-e, every
					// field of this reply is a fixed value: the stub reads no network interface,
					// memory card or firmware.
					return string.Join("|", sessao, "10000", "Resposta com Sucesso.", "", "", _cfg["NumeroSerie"], "IPFIX", "127.0.0.1", "00:00:00:00:00:00",
						"255.0.0.0", "127.0.0.1", "127.0.0.1", "127.0.0.1", "CONECTADO", "ALTO", "1 GB", (m.Length / 1000) + " MB", DateTime.Now.ToString("yyyyMMddHHmmss"),
						"01.00.00", "0.08", m.Length == 0 ? "" : Path.GetFileNameWithoutExtension(m.Last()), "", "", "", "", "", "", "0");
				case "EnviarDadosVenda":
					if (a[2] != _cfg["CodigoAtivacao"] || _cfg["CodigoAtivacao"] == "") return sessao + "|06001|0000|Codigo de ativacao invalido||";
					return Vender(sessao, a[3]);
				case "CancelarUltimaVenda":
					if (a[2] != _cfg["CodigoAtivacao"] || _cfg["CodigoAtivacao"] == "") return sessao + "|07001|0000|Codigo de ativacao invalido||";
					return Cancelar(sessao, a[3], a[4]);
				case "ConsultarNumeroSessao":
					// the reply the device gave to the session asked for
					if (_cfg["CodigoAtivacao"] == "") return sessao + "|11002|SAT nao ativado||";
					if (a[2] != _cfg["CodigoAtivacao"]) return sessao + "|11001|Codigo de ativacao invalido||";
					return _respostas.TryGetValue(a[3], out string vAnterior) ? vAnterior : sessao + "|11003|Sessao nao existe||";
				default:
					// Blocking, unblocking and any call the stub does not know change no state
					// here and only get a reply saying the operation was not done.
					return sessao + "|" + (a[0] == "BloquearMFe" || a[0] == "DesbloquearMFe" ? "16000" : "18000") + "|0000|Operacao nao executada pelo MFE||";
			}
		}

		private static decimal Dec(XmlNode pai, string nome) => pai?[nome] == null ? 0m : decimal.Parse(pai[nome].InnerText, Inv);
		private static string F2(decimal v) => Math.Round(v, 2, MidpointRounding.AwayFromZero).ToString("0.00", Inv);

		private static XmlElement Novo(XmlNode pai, string nome, string valor, XmlNode depoisDe = null, bool noInicio = false)
		{
			XmlElement e = pai.OwnerDocument.CreateElement(nome);
			e.InnerText = valor;
			if (depoisDe != null) pai.InsertAfter(e, depoisDe);
			else if (noInicio) pai.PrependChild(e);
			else pai.AppendChild(e);
			return e;
		}

		private string Vender(string sessao, string dados)
		{
			var doc = new XmlDocument();
			try { doc.LoadXml(dados); }
			catch (XmlException ex) { return sessao + "|06010|1999|Rejeicao: XML mal formado: " + ex.Message + "||"; }
			XmlElement inf = doc.DocumentElement?["infCFe"];
			if (doc.DocumentElement.Name != "CFe" || inf?["ide"] == null || inf["emit"] == null || inf["det"] == null || inf["pgto"] == null)
				return sessao + "|06010|1999|Rejeicao: leiaute do CF-e invalido||";
			XmlElement ide = inf["ide"], emit = inf["emit"];
			string cnpj = emit["CNPJ"]?.InnerText ?? "";
			if (_cfg["CNPJ"] != "" && cnpj != _cfg["CNPJ"]) return sessao + "|06010|1203|Rejeicao: Emitente nao autorizado para uso do MFE||";
			if (string.IsNullOrEmpty(ide["signAC"]?.InnerText)) return sessao + "|06010|1251|Rejeicao: Assinatura do AC invalida||";

			decimal tProd = 0, tDesc = 0, tOutro = 0, tItem = 0, tIcms = 0, tPis = 0, tCofins = 0;
			foreach (XmlElement det in inf.SelectNodes("det"))
			{
				XmlElement prod = det["prod"];
				decimal vProd = Math.Round(Dec(prod, "qCom") * Dec(prod, "vUnCom"), 2, MidpointRounding.AwayFromZero);
				decimal vDesc = Dec(prod, "vDesc"), vOutro = Dec(prod, "vOutro");
				decimal vItem = vProd - vDesc + vOutro;
				if (vItem < 0) return sessao + "|06010|1535|Rejeicao: desconto do item maior que o valor do item||";
				Novo(prod, "vProd", F2(vProd), prod["vUnCom"]);
				Novo(prod, "vItem", F2(vItem));
				XmlNode icms = det["imposto"]?["ICMS"]?.LastChild;
				if (icms?["pICMS"] != null) { decimal v = Math.Round(vItem * Dec(icms, "pICMS") / 100, 2); Novo(icms, "vICMS", F2(v)); tIcms += v; }
				foreach (string t in new[] { "PIS", "COFINS" })
				{
					XmlNode g = det["imposto"]?[t]?.LastChild;
					if (g?["p" + t] != null && g["vBC"] != null) { decimal v = Math.Round(Dec(g, "vBC") * Dec(g, "p" + t), 2); Novo(g, "v" + t, F2(v)); if (t == "PIS") tPis += v; else tCofins += v; }
				}
				tProd += vProd; tDesc += vDesc; tOutro += vOutro; tItem += vItem;
			}
			XmlElement total = inf["total"] ?? (XmlElement)inf.InsertBefore(doc.CreateElement("total"), inf["pgto"]);
			XmlElement descAcr = total["DescAcrEntr"];
			decimal vCFe = tItem - Dec(descAcr, "vDescSubtot") + Dec(descAcr, "vAcresSubtot");
			XmlElement tot = doc.CreateElement("ICMSTot");
			total.PrependChild(tot);
			foreach (var kv in new[] { ("vICMS", tIcms), ("vProd", tProd), ("vDesc", tDesc), ("vPIS", tPis), ("vCOFINS", tCofins), ("vPISST", 0m), ("vCOFINSST", 0m), ("vOutro", tOutro) })
				Novo(tot, kv.Item1, F2(kv.Item2));
			Novo(total, "vCFe", F2(vCFe), tot);
			decimal pago = 0;
			foreach (XmlElement mp in inf["pgto"].SelectNodes("MP")) pago += Dec(mp, "vMP");
			if (pago < vCFe) return sessao + "|06010|1749|Rejeicao: total dos pagamentos menor que o total do CF-e||";
			Novo(inf["pgto"], "vTroco", F2(pago - vCFe));

			string cpfCnpj = inf["dest"]?["CPF"]?.InnerText ?? inf["dest"]?["CNPJ"]?.InnerText ?? "";
			DateTime agora = DateTime.Now;
			string chave = Numerar(ide, agora, cnpj);
			PreencherEmitente(emit);
			inf.SetAttribute("Id", "CFe" + chave);
			inf.SetAttribute("versao", "0.08");
			string qr = AssinarQrCode(chave, agora, F2(vCFe), cpfCnpj, ide["signAC"].InnerText);
			Novo(ide, "assinaturaQRCODE", qr, ide["signAC"]);
			Assinar(doc, "CFe" + chave);
			File.WriteAllText(Path.Combine(_pasta, "Memoria", "CFe" + chave + ".xml"), doc.OuterXml);
			return string.Join("|", sessao, "06000", "0000", "Emitido com sucesso + conteudo notas.", "", "", B64(doc.OuterXml), agora.ToString("yyyyMMddHHmmss"),
				"CFe" + chave, F2(vCFe), cpfCnpj, B64(qr));
		}

		private string Cancelar(string sessao, string chave, string dados)
		{
			string ultimo = Memoria.LastOrDefault();
			if (ultimo == null || Path.GetFileNameWithoutExtension(ultimo) != chave)
				return sessao + "|07007|0000|Rejeicao: chave nao e a do ultimo CF-e emitido||";
			var venda = new XmlDocument();
			venda.Load(ultimo);
			if (venda.DocumentElement.Name != "CFe") return sessao + "|07007|0000|Rejeicao: ultimo CF-e ja cancelado||";
			if ((DateTime.Now - File.GetLastWriteTime(ultimo)).TotalMinutes > 30) return sessao + "|07007|1412|Rejeicao: prazo de cancelamento excedido||";
			var doc = new XmlDocument();
			try { doc.LoadXml(dados); }
			catch (XmlException ex) { return sessao + "|07010|1999|Rejeicao: XML mal formado: " + ex.Message + "||"; }
			XmlElement inf = doc.DocumentElement?["infCFe"];
			if (doc.DocumentElement.Name != "CFeCanc" || inf?["ide"] == null) return sessao + "|07010|1999|Rejeicao: leiaute do cancelamento invalido||";
			if (inf.GetAttribute("chCanc") != chave) return sessao + "|07010|1218|Rejeicao: chave de acesso difere do CF-e a cancelar||";
			XmlElement vendaInf = venda.DocumentElement["infCFe"];
			string vCFe = vendaInf["total"]["vCFe"].InnerText;
			string cpfCnpj = vendaInf["dest"]?["CPF"]?.InnerText ?? vendaInf["dest"]?["CNPJ"]?.InnerText ?? "";
			DateTime agora = DateTime.Now;
			string chaveCanc = Numerar(inf["ide"], agora, vendaInf["emit"]["CNPJ"].InnerText);
			// the cancelled sale's date and time ahead of ide, and its issuer in place of the empty one the AC sends
			foreach (string k in new[] { "hEmi", "dEmi" }) inf.PrependChild(doc.ImportNode(vendaInf["ide"][k], true));
			if (inf["emit"] != null) inf.RemoveChild(inf["emit"]);
			inf.InsertAfter(doc.ImportNode(vendaInf["emit"], true), inf["ide"]);
			if (inf["total"] == null) Novo(inf, "total", "");
			Novo(inf["total"], "vCFe", vCFe);
			inf.SetAttribute("Id", "CFe" + chaveCanc);
			string qr = AssinarQrCode(chaveCanc, agora, vCFe, cpfCnpj, inf["ide"]["signAC"]?.InnerText ?? "");
			Novo(inf["ide"], "assinaturaQRCODE", qr, inf["ide"]["signAC"]);
			Assinar(doc, "CFe" + chaveCanc);
			File.WriteAllText(Path.Combine(_pasta, "Memoria", "CFe" + chaveCanc + ".xml"), doc.OuterXml);
			return string.Join("|", sessao, "07000", "0000", "Cupom cancelado com sucesso + conteudo CF-e-SAT cancelado.", "", "", B64(doc.OuterXml),
				agora.ToString("yyyyMMddHHmmss"), "CFe" + chaveCanc, vCFe, cpfCnpj, B64(qr));
		}

		/// <summary>Fills the device's part of ide (number, date, key) and returns the 44-digit key.</summary>
		private string Numerar(XmlElement ide, DateTime agora, string cnpj)
		{
			int nCFe = Memoria.Length + 1;
			string cNF = new Random().Next(0, 999999).ToString("000000");
			string semDv = _cfg["cUF"].PadLeft(2, '0') + agora.ToString("yyMM") + cnpj.PadLeft(14, '0') + "59" + _cfg["NumeroSerie"].PadLeft(9, '0') + nCFe.ToString("000000") + cNF;
			int dv = ServidorHttpLocal.ClsModulo11.Digito(semDv);
			XmlNode antes = null;
			foreach (var kv in new[] { ("cUF", _cfg["cUF"]), ("cNF", cNF), ("mod", "59"), ("nserieSAT", _cfg["NumeroSerie"]), ("nCFe", nCFe.ToString("000000")),
				("dEmi", agora.ToString("yyyyMMdd")), ("hEmi", agora.ToString("HHmmss")), ("cDV", dv.ToString()), ("tpAmb", "2") })
			{
				ide[kv.Item1]?.ParentNode.RemoveChild(ide[kv.Item1]);
				antes = Novo(ide, kv.Item1, kv.Item2, antes, antes == null);
			}
			return semDv + dv;
		}

		private void PreencherEmitente(XmlElement emit)
		{
			XmlNode cnpj = emit["CNPJ"];
			XmlElement xNome = Novo(emit, "xNome", _cfg["xNome"], cnpj);
			XmlElement xFant = Novo(emit, "xFant", _cfg["xFant"], xNome);
			XmlElement ender = emit.OwnerDocument.CreateElement("enderEmit");
			emit.InsertAfter(ender, xFant);
			foreach (string k in new[] { "xLgr", "nro", "xBairro", "xMun", "CEP" }) Novo(ender, k, _cfg[k]);
			if (emit["IE"] == null) Novo(emit, "IE", _cfg["IE"], ender);
		}

		private string AssinarQrCode(string chave, DateTime agora, string vCFe, string cpfCnpj, string signAC) =>
			Convert.ToBase64String(_chave.SignData(Encoding.UTF8.GetBytes(string.Join("|", chave, agora.ToString("yyyyMMddHHmmss"), vCFe, cpfCnpj, signAC)), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

		private void Assinar(XmlDocument doc, string id)
		{
			var sx = new SignedXml(doc) { SigningKey = _chave };
			var r = new Reference("#" + id);
			r.AddTransform(new XmlDsigEnvelopedSignatureTransform());
			r.AddTransform(new XmlDsigC14NTransform());
			sx.AddReference(r);
			sx.KeyInfo = new KeyInfo();
			sx.KeyInfo.AddClause(new RSAKeyValue(_chave));
			sx.ComputeSignature();
			doc.DocumentElement.AppendChild(doc.ImportNode(sx.GetXml(), true));
		}

		private static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

		public static void Main(string[] args)
		{
			string pasta = args.Length > 1 ? args[1] : Path.GetDirectoryName(typeof(ClsMonitorMFe).Assembly.Location);
			string porta = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("MFE_MONITOR_PORTA");
			Console.WriteLine("MF-e/SAT (simulador) em 127.0.0.1:" + (porta ?? "23510") + "; memoria em " + Path.Combine(pasta, "Memoria"));
			new ClsMonitorMFe(pasta).Iniciar(porta != null ? int.Parse(porta) : 23510);
		}
	}
}
