using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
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
	/// A sale as CF-e MF-e: the program's builder makes the CF-e of a sale and ClsMFe sends it through mfe.dll to the
	/// MF-e stand-in (stubs/MFe: the library and its monitor, started here as a process named Monitor from the driver's
	/// folder), which numbers, totals and signs it; a sale whose payments fall short is refused.
	/// </summary>
	[Collection("BancoDados")]
	public class MFeTests
	{
		private class Pagamento : ICFeMeioPagamento
		{
			public EnumCFeMeioPagamento MeioPagamento => EnumCFeMeioPagamento.Dinheiro;
			public decimal Valor { get; set; }
			public long? CodCredenciadoraCreditoDebito => null;
		}

		private readonly ClsBancoDadosFixture _banco;

		public MFeTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
			if (ClsConfig.Usuario == null)
			{
				if (Convert.ToInt64(banco.Consultar("SELECT count(*) FROM usuario WHERE login_usuario = 't23'")) == 0)
					new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador, Nome = "T23", Login = "t23", Senha = "t23", ConfirmarSenha = "t23", LoginHabilitado = true }.Save();
				ClsConfig.Usuario = ClsUsuarioFull.Get("t23", "t23", false);
			}
			// the fiscal settings' CFOP of a sale inside the state, as the fiscal settings form adds it
			var fiscal = global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();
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

		private ClsProduto Produto(decimal pPreco)
		{
			string codigo = "T23" + Guid.NewGuid().ToString("N").Substring(0, 8);
			var empresa = ClsDadosEmpresa.GetInstancia();
			var produto = new ClsProdutoFull()
			{
				Codigo = codigo, CEAN = "SEM GTIN", CEANTrib = "SEM GTIN", Descricao = "Produto " + codigo, DescricaoResumida = codigo, CodNcm = "00000000",
				Unidade = ClsUnidade.GetOrCreateUnidadePadrao(), PrecoVenda = pPreco,
				Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(), Grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno(),
				Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.FirstOrDefault(), OrigemMercadoria = ClsIcmsOrigem.GetDefault(),
				InformarIcms = true, SitTribICMS = empresa.RegimeTributario.IsRegimeNormal ? ClsSitTribIcms.GetByCstCsosn("90") : ClsSitTribIcms.GetByCstCsosn("900"),
				InformarPis = true, SitTribPis = ClsSitTribPis.Get("08", empresa.IncidenciaTributaria),
				InformarCofins = true, SitTribCofins = ClsSitTribCofins.Get("08", empresa.IncidenciaTributaria),
			};
			produto.Save();
			if (ClsDados.GetInstancia().Produtos.Rows.Find(produto.GetId()) == null)
				ClsDados.GetInstancia().AdicionarProduto(produto);
			return ClsProduto.GetById(produto.GetId());
		}

		private string Cupom(decimal pPreco, decimal pQtd, decimal pPago)
		{
			var negociacao = new ClsNegociacaoFull(TipoCaixa.AutoServico);
			var item = new ClsNegociacaoItemVendido(negociacao, Produto(pPreco)) { Qtd = pQtd };
			negociacao.AddNewItemVendido(item, false);
			return ClsCFeBuilder.Builder()
				.SetIdentificacaoCFe("16716114000172", "001")
				.SetEmitente(ClsDadosEmpresa.GetInstancia())
				.AddItemRange(negociacao.ProdutosVendidos.OfType<ICFeItem>().ToList())
				.AddMeioPagamento(new Pagamento { Valor = pPago })
				.AddDescontoAcrescimo(0, 0)
				.MontarXml(false);
		}

		[Fact]
		public void VendaMFe_NumeradaTotalizadaEAssinada_PagamentoInsuficienteRecusado()
		{
			string pasta = "/SEFAZ-CE/Driver MFE";
			Directory.CreateDirectory(pasta);
			if (Directory.Exists(Path.Combine(pasta, "Memoria"))) Directory.Delete(Path.Combine(pasta, "Memoria"), true);
			string saida = Path.GetDirectoryName(typeof(MFe.ClsMonitorMFe).Assembly.Location);
			File.Copy(Path.Combine(saida, "Monitor.exe"), Path.Combine(pasta, "Monitor.exe"), true);
			// a process named Monitor: the runtime under that name
			File.Copy(new FileInfo("/proc/self/exe").FullName, Path.Combine(pasta, "Monitor"), true);
			string cnpj = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao;
			File.WriteAllLines(Path.Combine(pasta, "mfe.txt"), new[] { "CodigoAtivacao=t23ativa", "CNPJ=" + cnpj, "xNome=EMPRESA T23" });
			Environment.SetEnvironmentVariable("MFE_MONITOR_PORTA", "23511");
			var inicio = new ProcessStartInfo(Path.Combine(pasta, "Monitor"), "\"" + Path.Combine(pasta, "Monitor.exe") + "\"") { UseShellExecute = false };
			Process monitor = Process.Start(inicio);
			var config = ClsConfig.GetConfigInk();
			string codigo = config.CFeMFECodigoAtivacao, signAC = config.CFeMFESignAC;
			EnumEquipamentoMFE equipamento = config.CFeMFEEquipamento;
			var cultura = Thread.CurrentThread.CurrentCulture;
			try
			{
				Thread.Sleep(1500);
				Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
				config.CFeMFECodigoAtivacao = "t23ativa";
				config.CFeMFESignAC = "assinatura do AC T23";
				config.CFeMFEEquipamento = EnumEquipamentoMFE.Tanca;

				var retorno = ClsMFe.GetInstancia().EnviarDadosVenda(Cupom(12.5m, 3, 40m));
				retorno.Validar();
				var xml = new XmlDocument();
				xml.LoadXml(retorno.ArquivoCFe);
				Assert.Matches(@"^CFe\d{44}$", retorno.ChaveConsulta);
				Assert.Equal(retorno.ChaveConsulta, xml.SelectSingleNode("CFe/infCFe/@Id").Value);
				Assert.Equal(1, int.Parse(xml.SelectSingleNode("CFe/infCFe/ide/nCFe").InnerText));
				Assert.Equal("37.50", xml.SelectSingleNode("CFe/infCFe/det/prod/vItem").InnerText);
				Assert.Equal("37.50", xml.SelectSingleNode("CFe/infCFe/total/vCFe").InnerText);
				Assert.Equal("2.50", xml.SelectSingleNode("CFe/infCFe/pgto/vTroco").InnerText);
				Assert.Equal("EMPRESA T23", xml.SelectSingleNode("CFe/infCFe/emit/xNome").InnerText);
				var assinatura = new SignedXml(xml);
				assinatura.LoadXml((XmlElement)xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
				Assert.True(assinatura.CheckSignature());

				var recusado = ClsMFe.GetInstancia().EnviarDadosVenda(Cupom(12.5m, 4, 40m));
				Assert.Contains("1749", Assert.Throws<ExcMFe>(() => recusado.Validar()).Message);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = cultura;
				config.CFeMFECodigoAtivacao = codigo;
				config.CFeMFESignAC = signAC;
				config.CFeMFEEquipamento = equipamento;
				monitor.Kill();
			}
		}
	}
}
