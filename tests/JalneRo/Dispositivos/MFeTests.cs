/*
 * Builds a sale's CF-e from a negotiation of newly saved products, through the MF-e and the SAT
 * builders. It sends the CF-e through ClsMFe or ClsSat to a device process started from
 * Monitor.exe in the test output, then checks the returned key and the device's refusals. The
 * constructor prepares state shared by every test: a logged-in user and an in-state sale CFOP in
 * the fiscal settings, each created only when missing. Each device test saves the settings it
 * changes and restores them in finally, where it also kills the device process. Two more tests
 * load the SAT cancellation receipt form and check which CFOP an item gets from its tax situation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE;
using JalneRo.Padroes.Componentes.MFE.Builder.CFe;
using JalneRo.Padroes.Componentes.MFE.CFe;
using EnumEquipamentoMFE = LinkConfig.EnumEquipamentoMFE;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// A sale as CF-e MF-e and as CF-e SAT: the program's builders make the CF-e of a sale and ClsMFe/ClsSat send it
	/// through mfe.dll/dllsat.dll to the device stand-in (stubs/MFe: the library and its monitor, for the MF-e started here
	/// as a process named Monitor from the driver's folder); the program takes back the sale's key, and a sale whose payments
	/// fall short, and one sent with another activation code, come back refused.
	/// </summary>
	[Collection("BancoDados")]
	public class MFeTests
	{
		/// <summary>
		/// A cash payment for the MF-e builder; the value is settable per test and there is no card
		/// acquirer code for cash.
		/// </summary>
		private class Pagamento : ICFeMeioPagamento
		{
			public EnumCFeMeioPagamento MeioPagamento => EnumCFeMeioPagamento.Dinheiro;
			public decimal Valor { get; set; }
			public long? CodCredenciadoraCreditoDebito => null;
		}

		/// <summary>
		/// The same cash payment for the SAT builder, which takes its own interface from the SAT
		/// namespace.
		/// </summary>
		private class PagamentoSat : global::JalneRo.Padroes.Componentes.SAT.CFe.ICFeMeioPagamento
		{
			public global::JalneRo.Padroes.Componentes.SAT.CFe.EnumCFeMeioPagamento MeioPagamento => global::JalneRo.Padroes.Componentes.SAT.CFe.EnumCFeMeioPagamento.Dinheiro;
			public decimal Valor { get; set; }
			public long? CodCredenciadoraCreditoDebito => null;
		}

		private readonly ClsBancoDadosFixture _banco;

		public MFeTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
			// Runs only when no user is logged in; the count check creates login t23 once per
			// database and reuses it afterwards.
			if (ClsConfig.Usuario == null)
			{
				if (Convert.ToInt64(banco.Consultar("SELECT count(*) FROM usuario WHERE login_usuario = 't23'")) == 0)
					new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador, Nome = "T23", Login = "t23", Senha = "t23", ConfirmarSenha = "t23", LoginHabilitado = true }.Save();
				ClsConfig.Usuario = ClsUsuarioFull.Get("t23", "t23", false);
			}
			// the fiscal settings' CFOP of a sale inside the state, as the fiscal settings form adds it
			var fiscal = global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();
			// The 5102 nature is inserted directly and registered for both the normal and the
			// substitution sale types, so an item of either tax situation finds a CFOP; once it
			// exists, later runs skip this.
			if (fiscal.FindConfigCFOP(global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumFindConfigCFOPTipoMovimentacao.VendaCompra, global::GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado) == null)
			{
				long id = Convert.ToInt64(banco.Consultar("INSERT INTO natureza_operacao (cfop, descricao) VALUES (5102, 'Venda de mercadoria T23') RETURNING id_natureza_operacao"));
				var natureza = new global::GarriLor.NaturezaOperacao.ClsNaturezaOperacao(id, 5102, "Venda de mercadoria T23", "", false);
				foreach (var tipo in new[] { global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumTipoCFOP.VendaCompraNormal, global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumTipoCFOP.VendaCompraSubstituicao })
				{
					var cfop = new global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscalCFOP(0, natureza, tipo);
					cfop.Save();
					fiscal.AdicionarConfigCFOP(cfop);
				}
			}
		}

		private ClsProduto Produto(decimal pPreco, string pCstCsosn = null)
		{
			// T23 plus eight hex digits of a new Guid gives an 11-character code, which will not
			// collide with earlier runs' products.
			string codigo = "T23" + Guid.NewGuid().ToString("N").Substring(0, 8);
			var empresa = ClsDadosEmpresa.GetInstancia();
			var produto = new ClsProdutoFull()
			{
				Codigo = codigo, CEAN = "SEM GTIN", CEANTrib = "SEM GTIN", Descricao = "Produto " + codigo, DescricaoResumida = codigo, CodNcm = "00000000",
				Unidade = ClsUnidade.GetOrCreateUnidadePadrao(), PrecoVenda = pPreco,
				Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(), Grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno(),
				Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.FirstOrDefault(), OrigemMercadoria = ClsIcmsOrigem.GetDefault(),
				InformarIcms = true, SitTribICMS = ClsSitTribIcms.GetByCstCsosn(pCstCsosn ?? (empresa.RegimeTributario.IsRegimeNormal ? "90" : "900")),
				InformarPis = true, SitTribPis = ClsSitTribPis.Get("08", empresa.IncidenciaTributaria),
				InformarCofins = true, SitTribCofins = ClsSitTribCofins.Get("08", empresa.IncidenciaTributaria),
			};
			produto.Save();
			return produto;
		}

		private ClsNegociacaoFull Negociacao(decimal pPreco, decimal pQtd)
		{
			var negociacao = new ClsNegociacaoFull(TipoCaixa.AutoServico);
			var item = new ClsNegociacaoItemVendido(negociacao, Produto(pPreco)) { Qtd = pQtd };
			negociacao.AddNewItemVendido(item, false);
			return negociacao;
		}

		/// <summary>
		/// The same chain as Cupom, but with the SAT builder, SAT item interface and SAT payment
		/// type.
		/// </summary>
		private string CupomSat(decimal pPreco, decimal pQtd, decimal pPago) =>
			global::JalneRo.Padroes.Componentes.SAT.Builder.CFe.ClsCFeBuilder.Builder()
				.SetIdentificacaoCFe("16716114000172", "001")
				.SetEmitente(ClsDadosEmpresa.GetInstancia())
				.AddItemRange(Negociacao(pPreco, pQtd).ProdutosVendidos.OfType<global::JalneRo.Padroes.Componentes.SAT.CFe.ICFeItem>().ToList())
				.AddMeioPagamento(new PagamentoSat { Valor = pPago })
				.AddDescontoAcrescimo(0, 0)
				.MontarXml(false);

		private string Cupom(decimal pPreco, decimal pQtd, decimal pPago)
		{
			var negociacao = Negociacao(pPreco, pQtd);
			return ClsCFeBuilder.Builder()
				.SetIdentificacaoCFe("16716114000172", "001")
				.SetEmitente(ClsDadosEmpresa.GetInstancia())
				.AddItemRange(negociacao.ProdutosVendidos.OfType<ICFeItem>().ToList())
				.AddMeioPagamento(new Pagamento { Valor = pPago })
				.AddDescontoAcrescimo(0, 0)
				.MontarXml(false);
		}

		/// <summary>The reduced receipt of a CF-e SAT cancellation shows its report on the form when it loads.</summary>
		[Fact]
		public void ExtratoCancelamentoSatReduzido_MostraORelatorio()
		{
			// A cancellation with an empty CF-e is enough for the form to load its report.
			var cancelamento = new global::JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSatCancelamento { CFeSat = new global::JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat() };
			using (var tela = new global::JalneRo.Padroes.Componentes.SAT.Impressao.Extrato.Reduzido.FrmExtratoCancelamentoReduzido(cancelamento))
			{
				bool renderizado = false;
				var relatorio = tela.GetReportViewer();
				// The handler is attached before Show, so the assertion after Show proves that
				// rendering completed during the load itself.
				relatorio.RenderingComplete += (s, e) => renderizado = true;
				tela.Show();
				Assert.True(renderizado);
				Assert.Same(tela, relatorio.Parent);
			}
		}

		[Fact]
		public void ItemDoCFe_CfopDaVendaNormalSeTributadoEDaSubstituicaoSeST()
		{
			var fiscal = global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();
			var venda = global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumFindConfigCFOPTipoMovimentacao.VendaCompra;
			var noEstado = global::GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado;
			// The configured substitution CFOP is swapped for a 5405 one and put back in finally,
			// so other tests keep the original.
			var substituicao = fiscal.FindConfigCFOP(venda, noEstado, true);
			var st = new global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscalCFOP(0,
				new global::GarriLor.NaturezaOperacao.ClsNaturezaOperacao(0, 5405, "Venda ST T23", "", false), global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.EnumTipoCFOP.VendaCompraSubstituicao);
			fiscal.AlterarConfigCFOP(substituicao, st);
			try
			{
				bool normal = ClsDadosEmpresa.GetInstancia().RegimeTributario.IsRegimeNormal;
				var negociacao = new ClsNegociacaoFull(TipoCaixa.AutoServico);
				// The taxed item gets CST 00 under the normal regime and CSOSN 102 otherwise; the
				// ST item gets 60 or 500.
				var tributado = new ClsNegociacaoItemVendido(negociacao, Produto(5m, normal ? "00" : "102"));
				var itemSt = new ClsNegociacaoItemVendido(negociacao, Produto(5m, normal ? "60" : "500"));

				int cfopNormal = fiscal.FindConfigCFOP(venda, noEstado, false).GetNaturezaOperacao().Cfop;
				// Guards the test: if the normal CFOP were also 5405, the assertions below could
				// not tell the two items apart.
				Assert.NotEqual(5405, cfopNormal);
				// Each item is read through the SAT and the MF-e interfaces, so both builders'
				// CFOP choice is checked.
				Assert.Equal(cfopNormal, ((global::JalneRo.Padroes.Componentes.SAT.CFe.ICFeItem)tributado).CFOP);
				Assert.Equal(5405, ((global::JalneRo.Padroes.Componentes.SAT.CFe.ICFeItem)itemSt).CFOP);
				Assert.Equal(cfopNormal, ((ICFeItem)tributado).CFOP);
				Assert.Equal(5405, ((ICFeItem)itemSt).CFOP);
			}
			finally
			{
				fiscal.AlterarConfigCFOP(st, substituicao);
			}
		}

		[Fact]
		public void VendaMFe_VoltaComAChave_PagamentoInsuficienteRecusado()
		{
			string pasta = "/SEFAZ-CE/Driver MFE";
			Directory.CreateDirectory(pasta);
			// The device's memory folder is removed so every run starts from an empty device.
			if (Directory.Exists(Path.Combine(pasta, "Memoria"))) Directory.Delete(Path.Combine(pasta, "Memoria"), true);
			string saida = Path.GetDirectoryName(typeof(MFe.ClsMonitorMFe).Assembly.Location);
			File.Copy(Path.Combine(saida, "Monitor.exe"), Path.Combine(pasta, "Monitor.exe"), true);
			// a process named Monitor: the runtime under that name
			File.Delete(Path.Combine(pasta, "Monitor"));
			File.Copy(new FileInfo("/proc/self/exe").FullName, Path.Combine(pasta, "Monitor"));
			string cnpj = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao;
			// The activation code written here is the one set into the settings below, and the
			// CNPJ is the company's own, which the CF-e's emitter carries.
			File.WriteAllLines(Path.Combine(pasta, "mfe.txt"), new[] { "CodigoAtivacao=t23ativa", "CNPJ=" + cnpj, "xNome=EMPRESA T23" });
			// Set before the process starts, so the monitor inherits it as a child process.
			Environment.SetEnvironmentVariable("MFE_MONITOR_PORTA", "23511");
			var inicio = new ProcessStartInfo(Path.Combine(pasta, "Monitor"), "\"" + Path.Combine(pasta, "Monitor.exe") + "\"") { UseShellExecute = false };
			Process monitor = Process.Start(inicio);
			var config = ClsConfig.GetConfigInk();
			string codigo = config.CFeMFECodigoAtivacao, signAC = config.CFeMFESignAC;
			EnumEquipamentoMFE equipamento = config.CFeMFEEquipamento;
			var cultura = new CulturaPtBR();
			try
			{
				// There is no readiness check, so the wait gives the monitor time to start
				// listening before the first sale.
				Thread.Sleep(1500);
				config.CFeMFECodigoAtivacao = "t23ativa";
				config.CFeMFESignAC = "assinatura do AC T23";
				config.CFeMFEEquipamento = EnumEquipamentoMFE.Tanca;

				// 12.50 × 3 = 37.50 against 40.00 paid, so the payment covers the sale and the
				// device returns a key.
				var retorno = ClsMFe.GetInstancia().EnviarDadosVenda(Cupom(12.5m, 3, 40m));
				retorno.Validar();
				// The key is CFe followed by exactly 44 digits.
				Assert.Matches(@"^CFe\d{44}$", retorno.ChaveConsulta);

				// 12.50 × 4 = 50.00 against 40.00 paid falls 10.00 short, and Validar throws with
				// the code asserted.
				var recusado = ClsMFe.GetInstancia().EnviarDadosVenda(Cupom(12.5m, 4, 40m));
				Assert.Contains("1749", Assert.Throws<ExcMFe>(() => recusado.Validar()).Message);
			}
			finally
			{
				cultura.Dispose();
				config.CFeMFECodigoAtivacao = codigo;
				config.CFeMFESignAC = signAC;
				config.CFeMFEEquipamento = equipamento;
				monitor.Kill();
			}
		}
	
		/// <summary>
		/// The SAT device's stand-in on a folder and port of its own and the station set to it while pAcao runs (dllsat.dll reads the
		/// port from SAT_PORTA).
		/// </summary>
		private static void ComSat(int pPorta, Action pAcao)
		{
			// Each call gets its own folder, so each device keeps its own memory and the folder is
			// deleted in finally.
			string pasta = Path.Combine(Path.GetTempPath(), "sat_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			string saida = Path.GetDirectoryName(typeof(MFe.ClsMonitorMFe).Assembly.Location);
			File.WriteAllLines(Path.Combine(pasta, "mfe.txt"), new[] { "CodigoAtivacao=t23sat", "cUF=35", "NumeroSerie=900001234", "xNome=EMPRESA SAT T23" });
			Environment.SetEnvironmentVariable("SAT_PORTA", pPorta.ToString());
			// The running runtime executes Monitor.exe with the port and the folder as arguments;
			// the quotes keep paths with spaces whole.
			Process sat = Process.Start(new ProcessStartInfo(new FileInfo("/proc/self/exe").FullName, "\"" + Path.Combine(saida, "Monitor.exe") + "\" " + pPorta + " \"" + pasta + "\"") { UseShellExecute = false });
			var config = ClsConfig.GetConfigInk();
			var equipamento = config.CFeSATEquipamento;
			string codigo = config.CFeSATCodigoAtivacao, signAC = config.CFeSATSignAC;
			bool habilitado = config.HabilitarCFeSAT;
			var cultura = new CulturaPtBR();
			try
			{
				Thread.Sleep(1500);
				config.CFeSATEquipamento = global::LinkConfig.EnumEquipamentoSAT.Emulador;
				config.CFeSATCodigoAtivacao = "t23sat";
				config.CFeSATSignAC = "assinatura do AC T23";
				config.HabilitarCFeSAT = true;
				pAcao();
			}
			finally
			{
				cultura.Dispose();
				config.CFeSATEquipamento = equipamento;
				config.CFeSATCodigoAtivacao = codigo;
				config.CFeSATSignAC = signAC;
				config.HabilitarCFeSAT = habilitado;
				sat.Kill();
				Directory.Delete(pasta, true);
			}
		}

		[Fact]
		public void VendaSat_VoltaComAChave_CodigoDeAtivacaoErradoRecusado() => ComSat(23521, () =>
		{
			// 7.25 × 2 = 14.50 against 20.00 paid, accepted; the 35 after CFe matches the cUF
			// written to mfe.txt.
			var retorno = global::JalneRo.Padroes.Componentes.SAT.ClsSat.GetInstancia().EnviarDadosVenda(CupomSat(7.25m, 2, 20m));
			retorno.Validar();
			Assert.StartsWith("CFe35", retorno.ChaveConsulta);

			// a sale the device rejects comes back without the CF-e: the till asks for that session's reply
			var dispositivo = global::JalneRo.Padroes.Componentes.SAT.ClsSat.GetInstancia();
			// The same 14.50 against only 10.00 paid is refused, and the reply carries a session
			// number but no CF-e.
			var recusada = dispositivo.EnviarDadosVenda(CupomSat(7.25m, 2, 10m));
			Assert.True(string.IsNullOrWhiteSpace(recusada.ArquivoCFe));
			var excSessao = Assert.Throws<global::JalneRo.Padroes.Componentes.SAT.ExcSAT>(() => dispositivo.ConsultarNumeroSessao(recusada.NumeroSessao).Validar());
			Assert.Contains("pagamentos menor", excSessao.Message);

			// The device still holds t23sat, so any other code is refused; ComSat's finally
			// restores the original setting.
			ClsConfig.GetConfigInk().CFeSATCodigoAtivacao = "outro";
			Assert.Throws<global::JalneRo.Padroes.Componentes.SAT.ExcSAT>(() => global::JalneRo.Padroes.Componentes.SAT.ClsSat.GetInstancia().EnviarDadosVenda(CupomSat(7.25m, 1, 20m)).Validar());
		});

		/// <summary>
		/// A finished SAT sale deleted at the till (Opções > Excluir, the display's Deletar: ClsCaixaFull.Desativar): the device cancels
		/// its CF-e, whose cancellation is kept with the sale, now inactive; the receipts go to the Windows printer "PDF".
		/// </summary>
		[Fact]
		public void VendaSatExcluida_CFeCanceladoNoDispositivo() => ComSat(23522, () =>
		{
			var impressora = ClsConfig.GetConfigInk();
			var tipo = impressora.Tipo;
			var largura = impressora.LarguraImpressaoSpooler;
			string nome = impressora.NomeImpressora, nomeTexto = impressora.NomeImpressoraSomenteTexto;
			try
			{
				impressora.Tipo = global::ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Windows;
				impressora.NomeImpressora = impressora.NomeImpressoraSomenteTexto = "PDF";
				impressora.LarguraImpressaoSpooler = global::ZalteLix.Config.EnumLarguraImpressaoSpooler.mm80;
				global::JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().CarregaImpressoraNaoFiscal(impressora);
				// the station as a till, its user and the finance's accounts as the till's tests set them, and the till opened
				new ComercialTests(_banco);
				ComercialTests.CaixaAberto();
				// the NF-e framework the program starts with, which the deletion asks for the sale's note
				global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
				// the company's address and state registration, which a fiscal sale asks for (ClsCaixaFull.ValidarEmissaoFical)
				_banco.Consultar("UPDATE dados_empresa SET insc_est = @ie, cep = @cep, logradouro = @rua, numero = @nro, bairro = @bairro RETURNING 0",
					("ie", "0623079040081"), ("cep", "01001000"), ("rua", "Praça da Sé"), ("nro", "1"), ("bairro", "Sé"));
				// The cached company is dropped so the row updated above is read again on next
				// use.
				ClsDadosEmpresa.Destruct();
				var negociacao = Negociacao(7.25m, 2);
				negociacao.SetUsuario((ClsUsuario)ClsConfig.Usuario);
				var caixa = new ClsCaixaFull(negociacao);
				caixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.SAT);
				// The negotiation's single installment is paid in cash; Single also fails the test
				// if the till split it.
				caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
				caixa.SaveOrUpdate(false, false, null, null, null);

				// Read back from the database, so the assertions see what was stored rather than
				// the in-memory sale.
				var vendida = ClsCaixaFull.Get(null, null, negociacao.GetId());
				string chave = vendida.GetCFeSat().ChaveAcessoCFe;
				Assert.StartsWith("CFe35", chave);
				// Deleting the sale makes the device cancel its CF-e and stores the cancellation
				// with the sale.
				vendida.Desativar();

				var excluida = ClsCaixaFull.Get(null, null, negociacao.GetId());
				Assert.True(excluida.Inativo);
				Assert.Equal(chave, excluida.GetCFeSat().ChaveAcessoCFe);
				Assert.StartsWith("CFe35", excluida.GetCFeSat().ChaveAcessoCanceladoCFe);
				// The cancellation XML refers back to the sold CF-e through its chCanc attribute.
				Assert.Contains("chCanc=\"" + chave + "\"", excluida.GetCFeSat().XmlCanceladoCFe);
			}
			finally
			{
				impressora.Tipo = tipo;
				impressora.LarguraImpressaoSpooler = largura;
				impressora.NomeImpressora = nome;
				impressora.NomeImpressoraSomenteTexto = nomeTexto;
			}
		});
	}
}
