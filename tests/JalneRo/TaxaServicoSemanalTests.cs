using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The service fee of the day's hours, as the start-up lists the fees: the weekly hours are saved as times of day and compared
	/// with the local time.
	/// </summary>
	[Collection("BancoDados")]
	public class TaxaServicoSemanalTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public TaxaServicoSemanalTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		[Fact]
		public void TaxaDoDia_ListadaNoHorarioSemanal()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before the fees are read
			long id = Convert.ToInt64(_banco.Consultar("INSERT INTO config_taxa_servico (nome, valor, percentual_ou_valor, habilitar_configuracao_taxa_semanal) "
				+ "VALUES ('T23 taxa', 10, true, true) RETURNING id_config_taxa_servico"));
			var taxa = new ClsTaxaServico(id, "T23 taxa", 10m, false, false, true, null, true, new List<ClsTaxaServicoSemanal>(), false, false);
			new ClsTaxaServicoSemanal(taxa, DateTime.Today.DayOfWeek, TimeSpan.Zero, new TimeSpan(23, 59, 0), true).Save();
			new ClsTaxaServicoSemanal(taxa, DateTime.Today.AddDays(1).DayOfWeek, TimeSpan.Zero, TimeSpan.Zero, false).Save();

			var semanais = ClsTaxaServicoSemanal.Get(taxa);
			Assert.Contains(semanais, s => s.DiaDaSemana == DateTime.Today.DayOfWeek && s.HoraFinal == new TimeSpan(23, 59, 0));
			Assert.Contains(ClsTaxaServico.Get(false, null, false), t => t.IdTaxa == id);
		}
	}
}
