using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Relatorios.Fiscal.Sintegra;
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
	}
}
