using System;
using System.Collections.Generic;
using System.IO;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraFiscal.EnvioFisco;
using JalneRo.ImpressoraFiscal.MenuFiscal;
using JalneRo.Padroes;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// The station's fiscal printer through the program's ClsImpressoraFiscal: the brand set in the settings (Daruma) is
	/// activated over the store's database and its library stand-in (stubs/Daruma, DarumaFrameWork.dll); an X reading and a
	/// managerial report move the printer's COO, are printed on its tape and the report is recorded as the printer's document.
	/// The fiscal menu's stock file carries the establishment and each good with its stock, its sales file a CPF's coupons;
	/// the Z file lists the day's items sold.
	/// </summary>
	[Collection("BancoDados")]
	public class ImpressoraFiscalTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public ImpressoraFiscalTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		[Fact]
		public void Daruma_LeituraXERelatorioGerencialPeloDriverDaMarcaConfigurada()
		{
			var config = ClsConfig.GetConfigInk();
			int marca = config.ECFMarca;
			try
			{
				config.ECFMarca = (int)EnumImpressoraFiscal.Daruma;
				ClsImpressoraFiscal.Destruct();
				ClsImpressoraFiscalFramework ecf = ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal();
				Assert.Equal(EnumImpressoraFiscal.Daruma, ecf.Impressora);
				long coo = ecf.COOImpressora;

				ecf.LeituraXImpressora();
				ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.Geral, "Conferencia T23");

				Assert.Equal(coo + 2, ecf.COOImpressora);
				string fita = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(ClsImpressoraFiscalFramework).Assembly.Location), "Arquivos", "ECF", "FITA_DARUMA.TXT"));
				Assert.Contains("LEITURA X  COO:" + (coo + 1).ToString("000000"), fita);
				Assert.Contains("Conferencia T23", fita.Substring(fita.IndexOf("COO:" + (coo + 2).ToString("000000"))));
				Assert.Equal(1L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM ecf_movimentacao_demais_documentos WHERE coo = " + (coo + 2) + " AND denominacao = 'RG' AND data_hora_final_emissao IS NOT NULL")));
			}
			finally
			{
				config.ECFMarca = marca;
				if (ClsImpressoraFiscal.TemInstancia) ClsImpressoraFiscal.GetInstancia().Desativar();
				ClsImpressoraFiscal.Destruct();
			}
		}

		[Fact]
		public void Daruma_ItemDoCupomDeEmpresaDoSimplesGravadoSemCstNaMovimentacao()
		{
			var produto = EstoqueTests.Produto(_banco, "Cupom ECF", 3m);
			var config = ClsConfig.GetConfigInk();
			int marca = config.ECFMarca;
			try
			{
				config.ECFMarca = (int)EnumImpressoraFiscal.Daruma;
				ClsImpressoraFiscal.Destruct();
				ClsImpressoraFiscalFramework ecf = ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal();
				ecf.AbreCupom();
				var item = ecf.VendeItem(produto.Codigo, "Cupom ECF", "UN", EnumTributacao.SubstituicaoTributaria, 0m, 2m, 4.25m, 0m, false, null, "500", 0,
					new ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(true, produto.GetId()));
				ecf.CancelaCupom();

				const string onde = " FROM ecf_movimentacao_cupom_fiscal_item WHERE id_ecf_movimentacao_cupom_fiscal_item = @id";
				Assert.Equal("|500", Convert.ToString(_banco.Consultar("SELECT coalesce(sit_trib_icms, '') || '|' || sit_trib_icms_simples" + onde, ("id", item.GetId()))));
				Assert.Equal(8.5m, Convert.ToDecimal(_banco.Consultar("SELECT valor_total_liquido" + onde, ("id", item.GetId()))));
			}
			finally
			{
				config.ECFMarca = marca;
				if (ClsImpressoraFiscal.TemInstancia) ClsImpressoraFiscal.GetInstancia().Desativar();
				ClsImpressoraFiscal.Destruct();
			}
		}

		/// <summary>The company truncating (as the till computes): the printer is set to truncate too, 1,235 x 39,90 is 49,27 on its tape and in the coupon's item.</summary>
		[Fact]
		public void Daruma_ItemTruncadoComoAEmpresaConfigura()
		{
			var produto = EstoqueTests.Produto(_banco, "Pesado ECF", 39.90m);
			var configProduto = global::JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia();
			configProduto.ArredondamentoOuTruncamento = false;
			try
			{
				Daruma(ecf =>
				{
					ecf.AbreCupom();
					long coo = ecf.COOImpressora;
					var item = ecf.VendeItem(produto.Codigo, "Pesado ECF", "KG", EnumTributacao.SubstituicaoTributaria, 0m, 1.235m, 39.90m, 0m, false, null, "500", 0,
						new ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(true, produto.GetId()));
					Assert.Equal(49.27m, item.GetValorTotalLiquido(false));
					ecf.CancelaCupom();

					string fita = File.ReadAllText(Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "FITA_DARUMA.TXT"));
					Assert.Contains("x 39,90 F1  49,27", fita.Substring(fita.LastIndexOf("CUPOM FISCAL  COO:" + coo.ToString("000000"))));
				});
			}
			finally
			{
				configProduto.ArredondamentoOuTruncamento = true;
			}
		}

		[Fact]
		public void MenuFiscal_ReducaoZGravadaNoBancoELeituraX()
		{
			var config = ClsConfig.GetConfigInk();
			int marca = config.ECFMarca;
			string memoria = null;
			byte[] antes = null;
			try
			{
				config.ECFMarca = (int)EnumImpressoraFiscal.Daruma;
				ClsImpressoraFiscal.Destruct();
				ClsImpressoraFiscalFramework ecf = ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal();
				// after the day's Z the printer takes no coupon until the next day: its memory is put back for the other tests
				memoria = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ECF_DARUMA.DAT");
				antes = File.ReadAllBytes(memoria);
				long coo = ecf.COOImpressora;
				long reducoes = Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM ecf_rz"));

				ClsMenuFiscal.GetInstancia().ReducaoZ();
				ClsMenuFiscal.GetInstancia().LeituraX();

				Assert.Equal(coo + 2, ecf.COOImpressora);
				string fita = File.ReadAllText(Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "FITA_DARUMA.TXT"));
				Assert.Contains("REDUCAO Z  COO:" + (coo + 1).ToString("000000"), fita);
				Assert.Contains("LEITURA X  COO:" + (coo + 2).ToString("000000"), fita);
				Assert.Equal(reducoes + 1, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM ecf_rz")));
				Assert.Equal(1L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM ecf_rz WHERE coo = " + (coo + 1))));

				// the Z file (Envio ao FISCO) reads the day's coupons and then goes on over the same connection
				using (var conexao = ClsBDPostgreSQL.GetNewConnectionByState())
				{
					conexao.Open();
					global::ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal.Get(conexao, ecf.GetECF(), 0, 0, new global::FenvoVex.ClsPeriodo(DateTime.Today, DateTime.Today), true);
					Assert.NotNull(global::ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ.GetById(conexao, Convert.ToInt64(_banco.Consultar("SELECT max(id_ecf_rz) FROM ecf_rz"))));
				}
			}
			finally
			{
				config.ECFMarca = marca;
				if (ClsImpressoraFiscal.TemInstancia) ClsImpressoraFiscal.GetInstancia().Desativar();
				ClsImpressoraFiscal.Destruct();
				if (antes != null) File.WriteAllBytes(memoria, antes);
			}
		}

		[Fact]
		public void MenuFiscal_ArquivoDeEstoqueComAQuantidadeDaMercadoria()
		{
			var produto = EstoqueTests.Produto(_banco, "Menu fiscal", 7m);

			string caminho = ClsMenuFiscal.GetInstancia().GerarArquivoEstoque(new List<IProdutoOuServico> { produto });

			string[] linhas = File.ReadAllLines(caminho);
			Assert.Equal(2, linhas.Length);
			Assert.StartsWith("E1", linhas[0]);
			Assert.Equal("E2" + linhas[0].Substring(2, 14) + produto.Codigo.PadRight(14), linhas[1].Substring(0, 30));
			Assert.EndsWith("+000007000", linhas[1]);
		}

		/// <summary>Menu fiscal > Vendas por CPF/CNPJ: a coupon closed with the customer's CPF gives its Z4 with the coupon's total
		/// and the month.</summary>
		[Fact]
		public void MenuFiscal_VendasPorCpfCnpjComOCupomDoCpf()
		{
			var produto = EstoqueTests.Produto(_banco, "Venda CPF", 3m);
			Daruma(ecf =>
			{
				Cupom(ecf, produto, "86644151027").FechaCupom("", 48);

				string[] linhas = File.ReadAllLines(ClsMenuFiscal.GetInstancia().GerarArquivoVendasPorCpfCnpj(DateTime.Today, "86644151027"));
				Assert.Equal(2, linhas.Length);
				Assert.StartsWith("Z1", linhas[0]);
				Assert.Equal("Z40008664415102700000000000850" + DateTime.Today.ToString("yyyyMM") + "01", linhas[1].Substring(0, 38));
			});
		}

		/// <summary>The customer's CPF given on a coupon then cancelled is not printed on the next coupon.</summary>
		[Fact]
		public void Daruma_CpfDoCupomCanceladoNaoVaiParaOCupomSeguinte()
		{
			var produto = EstoqueTests.Produto(_banco, "Cupom sem CPF", 3m);
			Daruma(ecf =>
			{
				Cupom(ecf, produto, "86644151027");
				ecf.CancelaCupom();
				long coo = Cupom(ecf, produto, null).COOImpressora;
				ecf.FechaCupom("", 48);

				string fita = File.ReadAllText(Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "FITA_DARUMA.TXT"));
				Assert.DoesNotContain("CPF/CNPJ", fita.Substring(fita.LastIndexOf("CUPOM FISCAL  COO:" + coo.ToString("000000"))));
			});
		}

		/// <summary>The Z file (Envio ao FISCO) after a coupon cancelled whole lists only the items sold.</summary>
		[Fact]
		public void EnvioFisco_ArquivoDaReducaoZSemOsItensDoCupomCancelado()
		{
			var vendido = EstoqueTests.Produto(_banco, "RZ vendido", 3m);
			var cancelado = EstoqueTests.Produto(_banco, "RZ cancelado", 3m);
			var config = ClsConfig.GetConfigInk();
			string appPaf = Path.Combine(Path.GetDirectoryName(config.GetConfigFile().FilePath), "appPaf.config");
			if (!File.Exists(appPaf)) File.WriteAllText(appPaf, "<configuracao><NumerosCredenciamento /></configuracao>");
			string certificado = config.NFeCertificadoDigital, credenciamentos = config.ConfigPaf.PafNumerosCredenciamento;
			string memoria = Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ECF_DARUMA.DAT");
			byte[] antes = null;
			try
			{
				config.NFeCertificadoDigital = "CN=EMPRESA DE TESTE LTDA:11222333000181, OU=Certificado de teste A1, O=ICP-Brasil, C=BR";
				config.ConfigPaf.PafNumerosCredenciamento = ClsDadosEmpresa.GetInstancia().CidadeUF + ":0042";
				Daruma(ecf =>
				{
					// after the day's Z the printer takes no coupon until the next day: its memory is put back for the other tests
					antes = File.ReadAllBytes(memoria);
					Cupom(ecf, vendido, null).FechaCupom("", 48);
					Cupom(ecf, cancelado, null);
					ecf.CancelaCupom();
					ClsMenuFiscal.GetInstancia().ReducaoZ();

					using (var conexao = ClsBDPostgreSQL.GetNewConnectionByState())
					{
						conexao.Open();
						string xml = new ClsEnvioFiscoDocReducaoZ(ClsECFReducaoZ.GetById(conexao, Convert.ToInt64(_banco.Consultar("SELECT max(id_ecf_rz) FROM ecf_rz")))).MontarXmlTransmitir(conexao);
						Assert.Matches("<CodigoProprio>" + vendido.Codigo + "</CodigoProprio><Quantidade>2[.,]00</Quantidade>", xml);
						Assert.DoesNotContain(cancelado.Codigo, xml);
					}
				});
			}
			finally
			{
				config.NFeCertificadoDigital = certificado;
				config.ConfigPaf.PafNumerosCredenciamento = credenciamentos;
				if (antes != null) File.WriteAllBytes(memoria, antes);
			}
		}

		/// <summary>A coupon on the station's Daruma with two of the product, paid in cash, the customer's CPF given; left to close.</summary>
		private static ClsImpressoraFiscalFramework Cupom(ClsImpressoraFiscalFramework pEcf, ClsProduto pProduto, string pCpf)
		{
			pEcf.AbreCupom();
			pEcf.VendeItem(pProduto.Codigo, pProduto.Descricao, "UN", EnumTributacao.SubstituicaoTributaria, 0m, 2m, 4.25m, 0m, false, null, "500", 0,
				new ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(true, pProduto.GetId()));
			pEcf.SubtotalizaCupom(0m, false);
			if (pCpf != null) pEcf.IdentificaConsumidor(pCpf, "Consumidor", null);
			pEcf.EfetuaPagamento(EnumFormaPagamento.Dinheiro, 8.5m);
			return pEcf;
		}

		/// <summary>The station's printer set to Daruma for pAcao, as the program activates it.</summary>
		internal static void Daruma(Action<ClsImpressoraFiscalFramework> pAcao)
		{
			var config = ClsConfig.GetConfigInk();
			int marca = config.ECFMarca;
			try
			{
				config.ECFMarca = (int)EnumImpressoraFiscal.Daruma;
				ClsImpressoraFiscal.Destruct();
				pAcao(ClsImpressoraFiscal.GetInstancia().GetImpressoraFiscal());
			}
			finally
			{
				config.ECFMarca = marca;
				if (ClsImpressoraFiscal.TemInstancia) ClsImpressoraFiscal.GetInstancia().Desativar();
				ClsImpressoraFiscal.Destruct();
			}
		}

		/// <summary>The options screen of the LMFS as the till opens it: file output, the file type box with no type and then
		/// the type picked, which reaches the options (Mono pushed the empty box into the type as DBNull and failed).</summary>
		[Fact]
		public void MenuFiscal_LMFSComTipoDeArquivoEscolhidoNaCaixa()
		{
			using (var tela = new FrmMenuFiscalOpcoes { HabilitarCRZ = true, HabilitarCOO = false, HabilitarArquivoAtoCotepeIcms = true })
			{
				tela.Show();
				System.Windows.Forms.Application.DoEvents();
				var tipo = (System.Windows.Forms.ComboBox)tela.Controls.Find("cmbTipoArquivo", true)[0];
				((System.Windows.Forms.RadioButton)tela.Controls.Find("rdbArquivo", true)[0]).PerformClick();
				tipo.SelectedIndex = -1;
				tipo.SelectedIndex = 0;
				tela.ValidateChildren();
				Assert.Equal(EnumTipoArquivoMenuFiscal.Cotepe_ICMS, tela.Opcoes.TipoArquivo);
			}
		}
	}
}
