using System;
using System.IO;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.ImpressoraFiscal.EnvioFisco;
using JalneRo.Padroes;
using Tests.Schema;
using Tests.Stubs;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// Envio ao FISCO of a Bloco X taxpayer (SC): the yearly stock file, signed with the station's certificate, goes zipped
	/// to the SEFAZ replacement's Bloco X service at the state's hard-coded host (mapped to this machine by .ci/stubs-setup),
	/// waits, and the lookup of its receipt brings it to success; a file dated before the state's obligation comes back
	/// as an error.
	/// </summary>
	[Collection("BancoDados")]
	public class EnvioFiscoBlocoXTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public EnvioFiscoBlocoXTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		[Fact]
		public void ArquivoDeEstoqueTransmitidoEProcessadoPeloBlocoX()
		{
			// products other tests left without an NCM would stop the file (the code's rule): they get one, in the database and
			// in the data cache the file reads them through (loaded at login in the program)
			_banco.Consultar("UPDATE produto SET cod_ncm = '10063021' WHERE COALESCE(cod_ncm, '') = '' RETURNING 0");
			foreach (System.Data.DataRow linha in global::JalneRo.Padroes.ClsDados.GetInstancia().Produtos.Rows)
				if (string.IsNullOrWhiteSpace(((global::JalneRo.Cadastros.Produto.ClsProduto)linha["Produto"]).CodNcm))
					((global::JalneRo.Cadastros.Produto.ClsProduto)linha["Produto"]).CodNcm = "10063021";
			var empresa = ClsDadosEmpresa.GetInstancia();
			var config = ClsConfig.GetConfigInk();
			// the PAF-ECF identification beside the station's settings, where the developer's accreditation numbers are kept
			string appPaf = Path.Combine(Path.GetDirectoryName(config.GetConfigFile().FilePath), "appPaf.config");
			if (!File.Exists(appPaf)) File.WriteAllText(appPaf, "<configuracao><NumerosCredenciamento /></configuracao>");
			string ie = empresa.InscEstadual, certificado = config.NFeCertificadoDigital, credenciamentos = config.ConfigPaf.PafNumerosCredenciamento;
			DateTime inicio = empresa.DataBlocoXPafEcf;
			try
			{
				empresa.InscEstadual = "25.123.456-8";
				empresa.DataBlocoXPafEcf = new DateTime(2020, 1, 1);
				config.NFeCertificadoDigital = "CN=EMPRESA DE TESTE LTDA:11222333000181, OU=Certificado de teste A1, O=ICP-Brasil, C=BR";
				config.ConfigPaf.PafNumerosCredenciamento = empresa.CidadeUF + ":0042";
				using (new ServidorLocal("Sefaz", new Uri("https://127.0.0.22:443")))
				using (var conexao = ClsBDPostgreSQL.GetNewConnectionByState())
				{
					conexao.Open();
					var estoque = new ClsEnvioFiscoDocEstoque(new DateTime(2025, 12, 31, 23, 59, 59));
					estoque.Save(conexao);
					estoque.Transmitir(conexao);
					Assert.Equal(EnumSituacaoEnvioFiscoDoc.Aguardando, estoque.Situacao);
					Assert.False(string.IsNullOrEmpty(estoque.CodigoReciboTransmissao));
					estoque.Consultar(conexao);
					Assert.Equal(EnumSituacaoEnvioFiscoDoc.Sucesso, estoque.Situacao);
					Assert.Contains("Arquivo processado com sucesso", estoque.XmlRecibo);

					var anterior = new ClsEnvioFiscoDocEstoque(new DateTime(2024, 12, 31, 23, 59, 59));
					anterior.Save(conexao);
					anterior.Transmitir(conexao);
					Assert.Contains("Erro 2003", Assert.ThrowsAny<Exception>(() => anterior.Consultar(conexao)).Message);
					Assert.Equal(EnumSituacaoEnvioFiscoDoc.Erro, anterior.Situacao);
				}
			}
			finally
			{
				empresa.InscEstadual = ie;
				empresa.DataBlocoXPafEcf = inicio;
				config.NFeCertificadoDigital = certificado;
				config.ConfigPaf.PafNumerosCredenciamento = credenciamentos;
			}
		}
	}
}
