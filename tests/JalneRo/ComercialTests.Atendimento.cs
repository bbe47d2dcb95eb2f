using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Relatorios.Comercial.Atendimento.PorAtendente;
using JalneRo.Relatorios.Comercial.Atendimento.Taxas;
using Npgsql;
using Xunit;

namespace Tests.JalneRo
{
	public partial class ComercialTests
	{
		/// <summary>
		/// A table served with a 10% service fee, paid in cash and finished as the service screen finishes it
		/// (FrmAtendimento.RealizarPagamento): the fee is charged, the till's sale carries it, and the fee and commission reports read them.
		/// </summary>
		[Fact]
		public void Atendimento_ComTaxaDeServico_FinalizadoNoCaixa_NosRelatoriosDeTaxaEComissao()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before a new service reads the fees
			string nomeTaxa = "T20 taxa " + Guid.NewGuid().ToString("N").Substring(0, 6);
			int numero = 70000 + new Random().Next(20000);
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("INSERT INTO config_taxa_servico (nome, valor, percentual_ou_valor, obrigatorio_ou_opcional) VALUES (@nome, 10, true, true); "
					+ "INSERT INTO mesa (numero) VALUES (@n)", conexao);
				cmd.Parameters.AddWithValue("nome", nomeTaxa);
				cmd.Parameters.AddWithValue("n", numero);
				cmd.ExecuteNonQuery();
			}
			var inicio = DateTime.Now.AddSeconds(-1);
			var atendimento = new ClsAtendimentoFull(false) { Mesa = ClsMesa.Get(numero), DataHoraAbertura = DateTime.Now };
			atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(20m), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, ClsConfig.Usuario));
			atendimento.Pagamento.SincronizarProdutos();
			Assert.Equal(4m, atendimento.Pagamento.Taxas.Single(t => t.NomeTaxa == nomeTaxa).ValorTotalTaxaNoPagamento);
			Assert.Equal(atendimento.Pagamento.ValorTotalAPagar, atendimento.ValorTotalPagamento); // the service screen's total, fee included
			atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento) { FormaPagamento = EnumFormasPagamento.Dinheiro, Valor = atendimento.Pagamento.ValorTotalAPagar });
			atendimento.Save();

			var negociacao = new ClsNegociacaoFull(TipoCaixa.Atendimento);
			var caixa = new ClsCaixaFull(negociacao);
			negociacao.SetUsuario(ClsConfig.Usuario);
			caixa.AddAtendimento(atendimento, true);
			caixa.SaveOrUpdate(false, false, null, null, null);

			var periodo = new global::FenvoVex.ClsPeriodo(inicio, DateTime.Now.AddMinutes(1));
			Assert.Contains(ClsTaxaAtendimento.GetTaxasAtendimentos(periodo), t => t.NomeTaxa == nomeTaxa.ToUpper() && t.ValorTotal == 4m);
			Assert.Equal(40m, ClsRelAtendimentoPorAtendenteItem.Get(periodo, ClsConfig.Usuario, true, true).Single().ValorTotal);
		}
	}
}
