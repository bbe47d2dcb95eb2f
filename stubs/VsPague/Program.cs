// Stand-in for the V$Pague TEF service (a card terminal's service, a device): listens on TCP and speaks the line
// protocol JalneRo's ClsVSPague uses (key="value" fields, one message per exchange). It checks the sequence numbers,
// reads the card from the pin pad file, approves or declines by the card (Luhn check) and its remaining limit,
// keeps the transactions pending until confirmed (retorno 0) or undone (retorno 9), cancels by NSU, and writes every
// transaction to its journal file. Start: mono VsPague.exe [host] [port] [pinpad file] [limit per card]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VsPague
{
	public class ClsTransacao
	{
		public int Sequencial;
		public long Nsu;
		public string Cartao;
		public decimal Valor;
		public DateTime Data;
		public string Autorizacao;
		public string Situacao; // Pendente, Confirmada, Desfeita, CancelamentoPendente, Cancelada
		public string PrimeiraVia, SegundaVia;
	}

	public class ClsServidorVsPague
	{
		private readonly TcpListener _listener;
		private readonly string _arquivoPinPad;
		private readonly string _arquivoJornal;
		private readonly decimal _limitePorCartao;
		private readonly List<ClsTransacao> _transacoes = new List<ClsTransacao>();
		private int _ultimoSequencial;
		private long _ultimoNsu;

		public int Porta => ((IPEndPoint)_listener.LocalEndpoint).Port;
		public IReadOnlyList<ClsTransacao> Transacoes { get { lock (_transacoes) return _transacoes.ToList(); } }

		public ClsServidorVsPague(string pHost, int pPorta, string pArquivoPinPad, decimal pLimitePorCartao, string pArquivoJornal)
		{
			_listener = new TcpListener(IPAddress.Parse(pHost == "localhost" ? "127.0.0.1" : pHost), pPorta);
			_arquivoPinPad = pArquivoPinPad;
			_limitePorCartao = pLimitePorCartao;
			_arquivoJornal = pArquivoJornal;
			_ultimoNsu = DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 1000000;
		}

		public void Iniciar()
		{
			_listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					TcpClient vCliente;
					try { vCliente = _listener.AcceptTcpClient(); }
					catch { return; }
					new Thread(() => Atender(vCliente)) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
		}

		public void Parar() => _listener.Stop();

		private void Atender(TcpClient pCliente)
		{
			using (pCliente)
			{
				Socket vSocket = pCliente.Client;
				byte[] vBuffer = new byte[10000];
				while (true)
				{
					int vLidos;
					try { vLidos = vSocket.Receive(vBuffer); }
					catch { return; }
					if (vLidos == 0) return;
					string vResposta;
					lock (_transacoes)
						vResposta = Responder(Encoding.UTF8.GetString(vBuffer, 0, vLidos));
					vSocket.Send(Encoding.UTF8.GetBytes(vResposta));
				}
			}
		}

		public static Dictionary<string, string> LerCampos(string pMensagem)
		{
			var vCampos = new Dictionary<string, string>();
			int vPos = 0;
			while (true)
			{
				int vIgual = pMensagem.IndexOf("=\"", vPos);
				if (vIgual < 0) break;
				int vFim = pMensagem.IndexOf('"', vIgual + 2);
				if (vFim < 0) break;
				vCampos[pMensagem.Substring(vPos, vIgual - vPos).Trim()] = pMensagem.Substring(vIgual + 2, vFim - vIgual - 2);
				vPos = vFim + 1;
			}
			return vCampos;
		}

		private static string Montar(params string[] pCampos)
		{
			var vSb = new StringBuilder();
			for (int i = 0; i + 1 < pCampos.Length; i += 2)
				if (pCampos[i + 1] != null)
					vSb.Append(pCampos[i]).Append("=\"").Append(pCampos[i + 1]).Append('"');
			return vSb.ToString();
		}

		private static string Erro(int pRetorno, string pMensagem) => Montar("retorno", pRetorno.ToString(), "mensagem", pMensagem);

		public string Responder(string pMensagem)
		{
			var c = LerCampos(pMensagem);
			if (c.ContainsKey("automacao_coleta_retorno"))
				return Montar("retorno", "0");

			c.TryGetValue("servico", out string vServico);
			c.TryGetValue("retorno", out string vRetorno);
			c.TryGetValue("transacao", out string vTransacao);
			int.TryParse(c.TryGetValue("sequencial", out string s) ? s : null, out int vSequencial);

			// A new request (iniciar, or executar with retorno 1) must carry a number above the last one received.
			bool vNovo = vServico == "iniciar" || (vServico == "executar" && vRetorno == "1");
			if (vNovo)
			{
				if (vSequencial <= _ultimoSequencial)
					return Montar("sequencial", (_ultimoSequencial + 1).ToString(), "retorno", "2", "mensagem", "Sequencial invalido");
				_ultimoSequencial = vSequencial;
			}

			switch (vServico)
			{
				case "iniciar":
				case "finalizar":
					return Montar("sequencial", vSequencial.ToString(), "retorno", "1", "servico", vServico);
				case "executar":
					break;
				default:
					return Erro(4, "Servico desconhecido");
			}

			if (vTransacao == "Cartao Vender")
			{
				if (vRetorno == "1") return Vender(vSequencial, c);
				ClsTransacao vVenda = _transacoes.LastOrDefault(t => t.Sequencial == vSequencial && t.Situacao == "Pendente");
				if (vVenda == null) return Erro(4, "Transacao nao encontrada");
				vVenda.Situacao = vRetorno == "0" ? "Confirmada" : "Desfeita";
				Gravar(vVenda);
				return Montar("sequencial", vSequencial.ToString(), "retorno", "0");
			}
			if (vTransacao == "Administracao Cancelar")
			{
				if (vRetorno == "1") return Cancelar(vSequencial, c);
				ClsTransacao vCanc = _transacoes.LastOrDefault(t => t.Situacao == "CancelamentoPendente");
				if (vCanc == null) return Erro(4, "Cancelamento nao encontrado");
				vCanc.Situacao = vRetorno == "0" ? "Cancelada" : "Confirmada";
				Gravar(vCanc);
				return Montar("sequencial", vSequencial.ToString(), "retorno", "0");
			}
			if (vTransacao == "Administracao Reimprimir")
			{
				ClsTransacao vUltima = _transacoes.LastOrDefault();
				if (vUltima == null) return Erro(4, "Nao ha transacao para reimprimir");
				return Montar("sequencial", vSequencial.ToString(), "retorno", "0", "transacao_comprovante_1via", vUltima.PrimeiraVia, "transacao_comprovante_2via", vUltima.SegundaVia);
			}
			if (vTransacao == "Administracao Pendente" || vTransacao == "Administracao Pendente Background")
			{
				List<ClsTransacao> vPendentes = _transacoes.Where(t => t.Situacao == "Pendente").ToList();
				if (vTransacao == "Administracao Pendente Background")
					return vPendentes.Count == 0 ? Montar("sequencial", vSequencial.ToString(), "retorno", "0")
						: Montar("sequencial", vSequencial.ToString(), "retorno", "0", "automacao_coleta_sequencial", vPendentes[0].Sequencial.ToString(), "automacao_coleta_mensagem", vPendentes.Count + " transacao(oes) pendente(s)");
				foreach (ClsTransacao t in vPendentes)
				{
					t.Situacao = c.TryGetValue("transacao_opcao", out string vOpcao) && vOpcao == "Confirmar" ? "Confirmada" : "Desfeita";
					Gravar(t);
				}
				return Montar("sequencial", vSequencial.ToString(), "retorno", "0");
			}
			return Erro(4, "Transacao nao disponivel: " + vTransacao);
		}

		private string Vender(int pSequencial, Dictionary<string, string> c)
		{
			if (!c.TryGetValue("transacao_valor", out string vTexto) || !decimal.TryParse(vTexto, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal vValor) || vValor <= 0)
				return Erro(4, "Valor invalido");
			string vCartao = File.Exists(_arquivoPinPad) ? File.ReadAllText(_arquivoPinPad).Trim().Replace(" ", "") : "";
			if (vCartao.Length == 0) return Erro(3, "Cartao nao informado");
			if (!Luhn(vCartao)) return Erro(5, "CARTAO INVALIDO");
			decimal vUsado = _transacoes.Where(t => t.Cartao == vCartao && (t.Situacao == "Pendente" || t.Situacao == "Confirmada" || t.Situacao == "CancelamentoPendente")).Sum(t => t.Valor);
			if (vUsado + vValor > _limitePorCartao) return Erro(5, "TRANSACAO NEGADA - LIMITE INSUFICIENTE");

			var vTransacao = new ClsTransacao { Sequencial = pSequencial, Nsu = ++_ultimoNsu, Cartao = vCartao, Valor = vValor, Data = DateTime.Now, Situacao = "Pendente" };
			vTransacao.Autorizacao = (Math.Abs((vCartao + vTransacao.Nsu).GetHashCode()) % 1000000).ToString("000000");
			vTransacao.PrimeiraVia = Comprovante(vTransacao, "VENDA CREDITO", "VIA ESTABELECIMENTO");
			vTransacao.SegundaVia = Comprovante(vTransacao, "VENDA CREDITO", "VIA CLIENTE");
			_transacoes.Add(vTransacao);
			Gravar(vTransacao);
			return Montar("sequencial", pSequencial.ToString(), "retorno", "0",
				"transacao_valor", vValor.ToString("0.00", CultureInfo.InvariantCulture),
				"transacao_nsu", vTransacao.Nsu.ToString(), "transacao_nsu_rede", vTransacao.Nsu.ToString(),
				"transacao_autorizacao", vTransacao.Autorizacao, "transacao_codigo_vespague", pSequencial.ToString(),
				"transacao_administradora", Bandeira(vCartao), "transacao_rede", "SIMULADOR", "transacao_tipo_cartao", "Credito",
				"transacao_pagamento", "A vista", "transacao_parcela", "1",
				"transacao_comprovante_1via", vTransacao.PrimeiraVia, "transacao_comprovante_2via", vTransacao.SegundaVia);
		}

		private string Cancelar(int pSequencial, Dictionary<string, string> c)
		{
			ClsTransacao vVenda;
			if (c.TryGetValue("transacao_nsu", out string vNsu))
				vVenda = _transacoes.LastOrDefault(t => t.Nsu.ToString() == vNsu && t.Situacao == "Confirmada");
			else
				vVenda = _transacoes.LastOrDefault(t => t.Situacao == "Confirmada");
			if (vVenda == null) return Erro(5, "Transacao a cancelar nao encontrada");
			if (c.TryGetValue("transacao_valor", out string vTexto) && decimal.Parse(vTexto, CultureInfo.InvariantCulture) != vVenda.Valor)
				return Erro(5, "Valor difere da transacao original");
			vVenda.Situacao = "CancelamentoPendente";
			Gravar(vVenda);
			return Montar("sequencial", pSequencial.ToString(), "retorno", "0", "transacao_nsu", vVenda.Nsu.ToString(),
				"transacao_comprovante_1via", Comprovante(vVenda, "CANCELAMENTO", "VIA ESTABELECIMENTO"),
				"transacao_comprovante_2via", Comprovante(vVenda, "CANCELAMENTO", "VIA CLIENTE"));
		}

		private static string Comprovante(ClsTransacao t, string pTipo, string pVia) =>
			"SIMULADOR V$PAGUE\n" + pTipo + " - " + pVia + "\n" + Bandeira(t.Cartao) + " ************" + t.Cartao.Substring(t.Cartao.Length - 4) +
			"\nVALOR: R$ " + t.Valor.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',') +
			"\nNSU: " + t.Nsu + "  AUT: " + t.Autorizacao + "\n" + t.Data.ToString("dd/MM/yyyy HH:mm:ss") + "\n";

		private static string Bandeira(string pCartao) => pCartao.StartsWith("4") ? "VISA" : pCartao.StartsWith("5") ? "MASTERCARD" : pCartao.StartsWith("3") ? "AMEX" : "OUTROS";

		public static bool Luhn(string pNumero)
		{
			if (pNumero.Length < 12 || !pNumero.All(char.IsDigit)) return false;
			int vSoma = 0;
			for (int i = 0; i < pNumero.Length; i++)
			{
				int d = pNumero[pNumero.Length - 1 - i] - '0';
				if (i % 2 == 1) { d *= 2; if (d > 9) d -= 9; }
				vSoma += d;
			}
			return vSoma % 10 == 0;
		}

		private void Gravar(ClsTransacao t)
		{
			if (_arquivoJornal != null)
				File.AppendAllText(_arquivoJornal, string.Join(";", DateTime.Now.ToString("s"), t.Sequencial, t.Nsu, t.Cartao.Substring(t.Cartao.Length - 4), t.Valor.ToString(CultureInfo.InvariantCulture), t.Autorizacao, t.Situacao) + Environment.NewLine);
		}

		public static void Main(string[] args)
		{
			var vServidor = new ClsServidorVsPague(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? int.Parse(args[1]) : 36500,
				args.Length > 2 ? args[2] : "pinpad.txt", args.Length > 3 ? decimal.Parse(args[3], CultureInfo.InvariantCulture) : 1000m, "vspague_transacoes.txt");
			vServidor.Iniciar();
			Console.WriteLine("V$Pague (simulador) em " + (args.Length > 0 ? args[0] : "127.0.0.1") + ":" + vServidor.Porta);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
