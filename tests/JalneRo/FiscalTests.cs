using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>The tax files of the Relatórios tab, written by the program's own classes for a month of the scratch database.</summary>
	[Collection("BancoDados")]
	public class FiscalTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public FiscalTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		/// <summary>Sintegra of a month reads the month's NF-e with their participant columns and writes the company records and the closing 90.</summary>
		[Fact]
		public void SintegraDoMesEscreveEmpresaEEncerramento()
		{
			_banco.Consultar("UPDATE dados_empresa SET nome_contato = 'Maria', numero = '100', cep = '01001000', id_cidade = COALESCE(id_cidade, (SELECT min(id_cidade) FROM cidade)) RETURNING 0");
			ClsDadosEmpresa.Destruct();
			// The GarriLor tests leave their own framework registered in the shared slot.
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();
			// The NFS-e framework's own tables, as a database past its control step gets them (AtualizaBDNFSe).
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.Migrations.Services.INFSeMigrationService>().AtualizarBD();
			string[] linhas = new ClsSintegra().GeraArquivoSintegra(11, 2026, false, null, new List<global::JalneRo.Cadastros.Produto.ClsProduto>())
				.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(new[] { "10", "11", "90" }, linhas.Select(l => l.Substring(0, 2)));
			Assert.Contains("20261101", linhas[0]);
		}

		/// <summary>An NFS-e found by one of its sale items comes back with all its items (its update deletes the ones it lacks),
		/// and one without items comes back with none (no blank item to insert on its next save).</summary>
		[Fact]
		public void NFSeBuscadaPorItemDaVendaVoltaComTodosOsItens()
		{
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.Migrations.Services.INFSeMigrationService>().AtualizarBD();
			long itemVenda = 900000 + new Random().Next(90000);
			long comItens = Convert.ToInt64(_banco.Consultar("INSERT INTO nfse (data_emissao, situacao) VALUES (now(), 'EmDigitacao') RETURNING id_nfse"));
			_banco.Consultar("INSERT INTO nfse_item (id_nfse, id_negociacao_item_vendido, valor) VALUES (@id, @item, 10), (@id, NULL, 20) RETURNING 0", ("id", comItens), ("item", itemVenda));
			long semItens = Convert.ToInt64(_banco.Consultar("INSERT INTO nfse (data_emissao, situacao) VALUES (now(), 'EmDigitacao') RETURNING id_nfse"));

			var servico = global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.NFSe.Services.INFSeService>();
			Assert.Equal(2, servico.GetAll(idNegociacaoItemVendido: itemVenda).Single().Itens.Count);
			Assert.Empty(servico.GetAll(id: semItens).Single().Itens);
		}

		/// <summary>The fiscal printer's coupons of a month, as the SPED Fiscal reads them, twice on one connection: the search closes
		/// its readers (the SPED's next query met one open: 'A command is already in progress').</summary>
		[Fact]
		public void CuponsDoMesLidosDuasVezesNaMesmaConexao()
		{
			using (var conexao = new Npgsql.NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var mes = new global::FenvoVex.ClsPeriodo(new DateTime(1991, 1, 1), new DateTime(1991, 1, 31, 23, 59, 59));
				for (int i = 0; i < 2; i++)
					Assert.Empty(global::ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal.Get(conexao, null, 0, 0, mes, true));
			}
		}

		/// <summary>SPED Contribuições of a month for a company of the default non-cumulative incidence whose method of
		/// appropriating common credits was never chosen (the company screen stores null): 0110 leaves that field empty.</summary>
		[Fact]
		public void SpedContribuicoesSemMetodoDeApropriacaoEscolhido()
		{
			_banco.Consultar("UPDATE dados_empresa SET incidencia_tributaria = 1, metodo_apropriacao_creditos_comuns = NULL, id_cidade = COALESCE(id_cidade, (SELECT min(id_cidade) FROM cidade)) RETURNING 0");
			_banco.Consultar("UPDATE dados_empresa_contabilista SET nome = 'Contador', cpf = '52998224725', crc = 'MG012345O0' RETURNING 0");
			_banco.Consultar("WITH n AS (INSERT INTO natureza_operacao (cfop, descricao) VALUES (5102, 'Venda'), (5405, 'Venda ST') RETURNING id_natureza_operacao, cfop) "
				+ "INSERT INTO config_cfop (id_natureza_operacao, tipo) SELECT id_natureza_operacao, CASE cfop WHEN 5102 THEN 1 ELSE 2 END FROM n RETURNING 0");
			ClsDadosEmpresa.Destruct();
			global::JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.Destruct();
			// The program's NF-e and NFS-e frameworks, as the Sintegra test sets them (the month's documents are read through them).
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.Migrations.Services.INFSeMigrationService>().AtualizarBD();
			var tabelas = typeof(ClsSpedTabelas).GetField("_instancia", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			tabelas.SetValue(null, null);
			// The SPED tables' replacement, downloaded and imported as the company screen does (the layout version of 0000).
			string pasta = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(FiscalTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "stubs", "SpedTabelas"));
			ClsBancoDadosFixture.Executar(_banco.Database, System.IO.File.ReadAllText(System.IO.Path.Combine(pasta, "sped_tabela.sql")).Replace(":'pasta'", "'" + pasta + "'"));
			ClsDadosEmpresa.GetInstancia().AtualizarTabelasSped();
			var sped = new ClsSped(new System.Windows.Forms.Form(), pReducoes => { });
			sped.NotificacaoGeracaoArquivo += (pMensagem, pTipo) => { };
			string arquivo;
			// The tables read here are let go, so a later test's import reads its own rows.
			try { arquivo = sped.GerarSpedContribuicoes(new global::FenvoVex.ClsPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)), new ClsSpedContribuicoesParametros()); }
			finally { tabelas.SetValue(null, null); }
			Assert.Contains("|0110|1||", arquivo);
		}

		/// <summary>Totals of entry notes by CST (Relatórios > Fiscal): an item of 20 units of 18,50 counts 370, its note quantity
		/// times its unit price, in the XtraReport that ClsRelatorioTabela.Montar builds, whose query runs on the database.</summary>
		[Fact]
		public void TotaisDeNotasDeEntradaSomamQuantidadeDaNotaVezesUnitario()
		{
			var dia = new DateTime(2034, 3, 1).AddDays(new Random().Next(300));
			long nota = Convert.ToInt64(_banco.Consultar("INSERT INTO nota_entrada (numero, serie, data_emissao, natureza_operacao) VALUES (4321, 1, '"
				+ dia.ToString("yyyy-MM-dd") + "', 'COMPRA T21') RETURNING id_nota_entrada"));
			_banco.Consultar("INSERT INTO nota_entrada_item (id_nota_entrada, sit_trib_icms_simples, qtd_nf, qtd_produto, valor_bruto_unitario) VALUES ("
				+ nota + ", '102', 20, 1, 18.5) RETURNING 0");

			var xtra = new global::JalneRo.Relatorios.Fiscal.NotaDeEntrada.XtraTotaisNotasDeEntradaPorCstCfop();
			xtra.Parameters["paramDataInicial"].Value = dia;
			xtra.Parameters["paramDataFinal"].Value = dia;
			var fonte = (global::DevExpress.DataAccess.Sql.SqlDataSource)xtra.DataSource;
			var conexao = new global::Npgsql.NpgsqlConnectionStringBuilder(_banco.ConnectionString);
			fonte.ConnectionParameters = global::QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(conexao.Host, conexao.Port.ToString(), conexao.Database, conexao.Username, conexao.Password);
			fonte.Fill(nome => xtra.Parameters[nome].Value);
			System.Data.DataRow linha = fonte.Result[xtra.DataMember].Table.Select("natureza_operacao = 'COMPRA T21'").Single();
			Assert.Equal(370m, Convert.ToDecimal(linha["valor_total"]));
		}

		/// <summary>An NF-e as the screen stores it comes back from its search with its access key and payment, and a second
		/// read finds it again (each reader of the first one closed on the shared connection).</summary>
		[Fact]
		public void NFeGravadaVoltaComChaveEPagamento()
		{
			_banco.Consultar("UPDATE dados_empresa SET cnpj = '11222333000181', insc_est = '0623079040081', id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200) RETURNING 0");
			ClsDadosEmpresa.Destruct();
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			long natureza = Convert.ToInt64(_banco.Consultar("INSERT INTO natureza_operacao (cfop, descricao, desconsiderar_valores_icms) VALUES (5102, 'Venda', false) RETURNING id_natureza_operacao"));
			long id = Convert.ToInt64(_banco.Consultar("INSERT INTO nfe (cnf, serie, modelo, situacao, dt_emissao, dt_saida, numero_nfe, valor_total, tipo_emissao, tipo_operacao, "
				+ "forma_pagamento, destino_operacao, id_dados_empresa, modalidade_frete, tem_icms_uf_dest, tipo_nota_debito, tipo_nota_credito, aplicacao_material, "
				+ "finalidade_emissao, indicador_presenca, id_natureza_operacao, incidencia_tributaria, indicador_finalizacao, is_pendencia_arquivada, indicador_intermediador, "
				+ "situacao_documento_fiscal, ambiente) VALUES (85097980, 1, '55', 'EmDigitacao', '2026-12-13 10:00', '2026-12-13 10:00', 7, 24.9, 1, 1, 0, 1, "
				+ "(SELECT min(id_dados_empresa) FROM dados_empresa), 9, false, 0, 0, 'CONSUMO', 1, 9, @natureza, 1, 1, false, 0, 0, 2) RETURNING id_nfe", ("natureza", natureza)));
			_banco.Consultar("INSERT INTO nfe_forma_pagamento (id_nfe, forma_pagamento, valor) VALUES (@id, '01', 24.9) RETURNING 0", ("id", id));

			global::GarriLor.NFe.ClsNFeFull nfe = global::GarriLor.NFe.ClsNFeFull.Get(null, id);
			Assert.Equal("31261211222333000181550010000000071850979800".Substring(0, 43), nfe.ChaveAcesso.Substring(0, 43));
			Assert.Equal(24.9m, Assert.Single(nfe.FormasPagamentoNFCe).Valor);
			Assert.Equal(id, global::GarriLor.NFe.ClsNFeFull.Get(null, id).GetId());
		}

		/// <summary>Numbers to void of an NFC-e series: a range voided under the same series of the NF-e model does not hide the
		/// NFC-e gaps (2 and 3 were taken as already voided).</summary>
		[Fact]
		public void InutilizacaoDeOutroModeloNaoEscondeLacunas()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			_banco.Consultar("INSERT INTO nfe (cnf, serie, modelo, situacao, dt_emissao, numero_nfe, tipo_operacao) VALUES "
				+ "(1234567, 917, '65', 'Autorizada', '2026-10-05 10:00', 1, 1), (1234568, 917, '65', 'Autorizada', '2026-10-05 11:00', 5, 1) RETURNING 0");
			_banco.Consultar("INSERT INTO nfe_inutilizacao (modelo, serie, numero_inicial, numero_final) VALUES (55, 917, 2, 3) RETURNING 0");

			var lacunas = global::GarriLor.NFe.Inutilizacao.ClsInutilizacaoNumNaoUtilizada.Get(917, global::GarriLor.NotaFiscal.EnumModeloNF.NFCe).NumeracoesNaoUtilizadas;
			Assert.Equal(new[] { "000000002", "000000003", "000000004" }, lacunas.Select(l => l.Numeracao));
		}

		/// <summary>Exportar XML of a period: the authorised NFC-e goes into the zip as its nfeProc, a cancelled one with its
		/// cancellation beside it, and a period without documents refuses to write an empty zip.</summary>
		[Fact]
		public void ExportarXmlDoPeriodoZipaAutorizadaECancelada()
		{
			_banco.Consultar("UPDATE dados_empresa SET cnpj = '11222333000181', id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200) RETURNING 0");
			ClsDadosEmpresa.Destruct();
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			foreach (var (numero, situacao) in new[] { (41, "Autorizada"), (42, "Cancelada") })
				_banco.Consultar("INSERT INTO nfe (cnf, serie, modelo, situacao, dt_emissao, numero_nfe, tipo_operacao, versao, xml_autorizada, xml_cancelamento) VALUES "
					+ "(1234567, 1, '65', '" + situacao + "', '2026-10-05 10:00', " + numero + ", 1, '4.00', '<nfeProc>" + numero + "</nfeProc>', "
					+ (situacao == "Cancelada" ? "'<procEventoNFe>" + numero + "</procEventoNFe>'" : "NULL") + ") RETURNING 0");
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exportar_xml_" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);

			string zip = global::JalneRo.Relatorios.Fiscal.ExportarXML.ClsExportarXML.ExportarXML(new global::FenvoVex.ClsPeriodo(new DateTime(2026, 10, 1), new DateTime(2026, 10, 31, 23, 59, 59)), null, pasta);

			using (var arquivo = global::Ionic.Zip.ZipFile.Read(zip))
			{
				var nomes = arquivo.Entries.Select(e => e.FileName.Replace('\\', '/')).ToList();
				Assert.Contains(nomes, n => n.StartsWith("DocumentosAutorizados/NFCe/") && n.Contains("65001000000041"));
				Assert.Contains(nomes, n => n.StartsWith("DocumentosCancelados/NFCe/") && n.EndsWith("-can.xml") && n.Contains("65001000000042"));
			}
			Assert.Throws<Exception>(() => global::JalneRo.Relatorios.Fiscal.ExportarXML.ClsExportarXML.ExportarXML(new global::FenvoVex.ClsPeriodo(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30)), null, pasta));
		}

		/// <summary>A vehicle saved from its screen with no internal code gets the next one from the database, and the MDF-e's
		/// vehicle search, which reads the code as text, lists it.</summary>
		[Fact]
		public void VeiculoSemCodigoRecebeCodigoEApareceNaBusca()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			var veiculo = new global::GarriLor.Cadastros.Veiculo.ClsVeiculo { Placa = "TST-9876", UF = global::GarriLor.Padroes.ClsUF.Get(53, "").First() };
			veiculo.Save();
			var achado = Assert.Single(global::GarriLor.Cadastros.Veiculo.ClsVeiculo.Get(null, "TST-9876"));
			Assert.False(string.IsNullOrEmpty(achado.CodigoInterno));
			Assert.Equal(veiculo.GetId(), achado.GetId());
		}

		/// <summary>The additional-information settings saved for the company's regime (Simples) keep the one stored for the
		/// other regime, which the company uses again if it changes regime.</summary>
		[Fact]
		public void InformacaoComplementarDoOutroRegimeFicaAoGravarAConfiguracao()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			long id = Convert.ToInt64(_banco.Consultar("WITH t AS (INSERT INTO fisc_informacao_complementar (informacao_complementar) VALUES ('Regime normal') RETURNING id_fisc_informacao_complementar) "
				+ "INSERT INTO fisc_informacao_complementar_sit_trib (id_fisc_informacao_complementar, regime_tributario, sit_trib_icms_normal) SELECT id_fisc_informacao_complementar, 1, '00' FROM t "
				+ "RETURNING id_fisc_informacao_complementar_sit_trib"));
			var tipo = typeof(global::GarriLor.InformacaoComplementar.ClsInformacaoComplementar).Assembly.GetType("GarriLor.InformacaoComplementar.ClsInformacaoComplementarConfig");
			tipo.GetMethod("Sincronizar").Invoke(Activator.CreateInstance(tipo, global::GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES), null);
			Assert.Equal(1L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM fisc_informacao_complementar_sit_trib WHERE id_fisc_informacao_complementar_sit_trib = @id", ("id", id))));
		}
	}
}
