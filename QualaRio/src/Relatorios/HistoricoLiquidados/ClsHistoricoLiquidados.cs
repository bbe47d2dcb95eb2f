/*
 * Builds two reports on boletos whose situacao is 'Liquidado', read from PostgreSQL: a per-client
 * summary and a per-document list for one client. Each query method builds its SQL text and adds
 * the date filter and its parameters only when a period is given. ExecutaLeitura then calls a row
 * callback that turns each row into a model and adds it to a local list, which is returned. Early,
 * on-time and late are judged by calendar day, in SQL for the summary's counts and averages and
 * again in C# for each detail row's type.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;

namespace QualaRio.Relatorios.HistoricoLiquidados
{
	/// <summary>
	/// Has no fields, so calls share no state; each call builds its own command and result list.
	/// </summary>
	public class ClsHistoricoLiquidados
	{
		public ClsHistoricoLiquidados
		()
		{
		}

		/// <summary>
		/// Returns one entry per client, ordered by client name. A null periodo drops the date
		/// filter, and verClientesInativos false drops rows where the view marks the client
		/// inactive. Example: two boletos due on the 10th and settled on the 12th and the 15th give
		/// qtd_atrasos 2 and media_dias_atraso round((2 + 5) / 2, 2) = 3.50.
		/// </summary>
		public List<ClsHistoricoLiquidadosPorClienteModel> GetResumoPorCliente(ClsPeriodo periodo, bool verClientesInativos)
		{
			var lista = new List<ClsHistoricoLiquidadosPorClienteModel>();

			// The ::date casts drop the time of day, so a payment made late in the day on the due
			// date counts as qtd_no_dia. The FILTER clauses on the averages keep on-time and early
			// rows out of the lateness mean, and late ones out of the early mean. The period
			// fragment adds @dataInicial and @dataFinal to the text; BETWEEN includes both ends.
			var cmd = new NpgsqlCommand($@"
				select 
					vw_boleto_cliente.id_cliente,
					vw_boleto_cliente.codigo_cliente,
					vw_boleto_cliente.nome_cliente,
					vw_boleto_cliente.nome_vendedor,
					vw_boleto_cliente.nome_cidade,
					vw_boleto_cliente.inativo,
					min(data_documento) data_primeiro_boleto,
					max(data_documento) data_ultimo_boleto,
					sum(valor_documento) as valor_total_bruto,
					sum(valor_liquidacao) as valor_total_liquido,
					count(*) filter (where data_liquidacao::date > data_vencimento::date) as qtd_atrasos,
					count(*) filter (where data_liquidacao::date < data_vencimento::date) as qtd_adiantamentos,
					count(*) filter (where data_liquidacao::date = data_vencimento::date) as qtd_no_dia,
					count(*) as qtd_total,
					round(
						avg(data_liquidacao::date - data_vencimento::date) filter (where data_liquidacao::date > data_vencimento::date), 
						2
					) media_dias_atraso,
					round(
						avg(data_vencimento::date - data_liquidacao::date) filter (where data_liquidacao::date < data_vencimento::date), 
						2
					) media_dias_adiantamento
				from
					{ClsQualaRio.GetInstancia().GetTabelas().boleto} 
					inner join vw_boleto_cliente using(id_cliente)
				where 
					situacao = 'Liquidado'
					{(periodo == null ? "" : "AND data_documento BETWEEN @dataInicial AND @dataFinal")}
					{(verClientesInativos ? "" : "AND NOT vw_boleto_cliente.inativo")}
				group by
					vw_boleto_cliente.id_cliente,
					vw_boleto_cliente.codigo_cliente, 
					vw_boleto_cliente.nome_cliente,
					vw_boleto_cliente.nome_vendedor,
					vw_boleto_cliente.nome_cidade,
					vw_boleto_cliente.inativo
				order by
					vw_boleto_cliente.nome_cliente;
            ");

			// Uses the same periodo null check that decided whether the placeholders went into the
			// SQL. If the two checks differ, the query runs with unbound or unused parameters.
			if (periodo != null)
			{
				cmd.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
				cmd.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
			}

			// The callback runs once per row, so the list keeps the ORDER BY order from the query.
			ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaLeitura(cmd, dr =>
			{
				lista.Add(new ClsHistoricoLiquidadosPorClienteModel(
					idCliente: dr.Get<long>("id_cliente"),
					codigoCliente: dr.Get<string>("codigo_cliente"),
					nomeCliente: dr.Get<string>("nome_cliente"),
					nomeVendedor: dr.Get<string>("nome_vendedor"),
					nomeCidade: dr.Get<string>("nome_cidade"),
					clienteInativo: dr.Get<bool>("inativo"),
					dataPrimeiroBoleto: dr.Get<DateTime>("data_primeiro_boleto"),
					dataUltimoBoleto: dr.Get<DateTime>("data_ultimo_boleto"),
					valorTotalBruto: dr.Get<decimal>("valor_total_bruto"),
					valorTotalLiquido: dr.Get<decimal>("valor_total_liquido"),
					qtdAtrasos: dr.Get<long>("qtd_atrasos"),
					qtdAdiantamentos: dr.Get<long>("qtd_adiantamentos"),
					qtdNoDia: dr.Get<long>("qtd_no_dia"),
					qtdTotal: dr.Get<long>("qtd_total"),
					mediaDiasAtraso: dr.Get<decimal>("media_dias_atraso"),
					mediaDiasAdiantamento: dr.Get<decimal>("media_dias_adiantamento")
				));
			});
			return lista;
		}

		/// <summary>
		/// Lists one client's settled boletos in data_documento order. A null periodo returns the
		/// client's whole history. Example: due on the 10th and settled on the 7th gives
		/// dias_atraso greatest(-3, 0) = 0, dias_adiantamento 3 and type Adiantamento.
		/// </summary>
		internal List<ClsHistoricoLiquidadosDetalhadoModel> GetDetalhadosDoCliente(long idCliente, ClsPeriodo periodo)
		{
			var lista = new List<ClsHistoricoLiquidadosDetalhadoModel>();

			// greatest(..., 0) clamps each difference at zero, so at most one of the two day
			// counts is positive, and both are zero when payment fell on the due date.
			var cmd = new NpgsqlCommand($@"
				select 
					numero_documento,
					data_documento,
					data_vencimento,
					data_liquidacao,
					valor_documento as valor_bruto,
					valor_liquidacao as valor_liquido,
					greatest((data_liquidacao::date - data_vencimento::date), 0) as dias_atraso,
					greatest((data_vencimento::date - data_liquidacao::date), 0) as dias_adiantamento
				from 
					{ClsQualaRio.GetInstancia().GetTabelas().boleto}  
				where 
					situacao = 'Liquidado'
					AND id_cliente = @idCliente
					{(periodo == null ? "" : "AND data_documento BETWEEN @dataInicial AND @dataFinal")}
				order by
					data_documento;
			");

			// Always bound, because the id_cliente condition is always in the text, unlike the
			// period.
			cmd.Parameters.AddWithValue("@idCliente", idCliente);

			if (periodo != null)
			{
				cmd.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
				cmd.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
			}

			ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaLeitura(cmd, dr =>
			{
				// Read into locals because both dates feed the model and GetTipoLiquidacao.
				DateTime dataVencimento = dr.Get<DateTime>("data_vencimento");
				DateTime dataLiquidacao = dr.Get<DateTime>("data_liquidacao");

				lista.Add(new ClsHistoricoLiquidadosDetalhadoModel(
					numeroDocumento: dr.Get<string>("numero_documento"),
					dataDocumento: dr.Get<DateTime>("data_documento"),
					dataVencimento: dataVencimento,
					dataLiquidacao: dataLiquidacao,
					valorBruto: dr.Get<decimal>("valor_bruto"),
					valorLiquido: dr.Get<decimal>("valor_liquido"),
					tipoLiquidacao: GetTipoLiquidacao(dataVencimento, dataLiquidacao),
					diasAtraso: dr.Get<int>("dias_atraso"),
					diasAdiantamento: dr.Get<int>("dias_adiantamento")
				));
			});

			return lista;
		}

		/// <summary>
		/// Compares only the .Date parts, like the SQL ::date casts. The type therefore agrees with
		/// the day counts: Adiantamento when dias_adiantamento is positive, Atraso when dias_atraso
		/// is positive, NoDia when both are zero.
		/// </summary>
		private static EnumTipoLiquidacao GetTipoLiquidacao(DateTime dataVencimento, DateTime dataLiquidacao)
		{
			if (dataLiquidacao.Date < dataVencimento.Date)
				return EnumTipoLiquidacao.Adiantamento;
			else if (dataLiquidacao.Date == dataVencimento.Date)
				return EnumTipoLiquidacao.NoDia;
			else
				return EnumTipoLiquidacao.Atraso;
		}
	}

	/// <summary>
	/// One detail row from GetDetalhadosDoCliente; the constructor copies its arguments without
	/// checks.
	/// </summary>
	public class ClsHistoricoLiquidadosDetalhadoModel
	{
		public string NumeroDocumento { get; set; }
		public DateTime DataDocumento { get; set; }
		public DateTime DataVencimento { get; set; }
		public DateTime DataLiquidacao { get; set; }
		public decimal ValorBruto { get; set; }
		public decimal ValorLiquido { get; set; }
		public EnumTipoLiquidacao TipoLiquidacao { get; set; }
		public int DiasAtraso { get; set; }
		public int DiasAdiantamento { get; set; }

		public ClsHistoricoLiquidadosDetalhadoModel(string numeroDocumento, DateTime dataDocumento, DateTime dataVencimento, DateTime dataLiquidacao, decimal valorBruto, decimal valorLiquido, EnumTipoLiquidacao tipoLiquidacao, int diasAtraso, int diasAdiantamento)
		{
			NumeroDocumento = numeroDocumento;
			DataDocumento = dataDocumento;
			DataVencimento = dataVencimento;
			DataLiquidacao = dataLiquidacao;
			ValorBruto = valorBruto;
			ValorLiquido = valorLiquido;
			TipoLiquidacao = tipoLiquidacao;
			DiasAtraso = diasAtraso;
			DiasAdiantamento = diasAdiantamento;
		}
	}

	/// <summary>
	/// One summary row from GetResumoPorCliente. The counts and day averages come directly from the
	/// SQL aggregates and are not recomputed here.
	/// </summary>
	public class ClsHistoricoLiquidadosPorClienteModel
	{
		public long IdCliente { get; set; }
		public string CodigoCliente { get; set; }
		public string NomeCliente { get; set; }
		public string NomeVendedor { get; set; }
		public string NomeCidade { get; set; }
		public bool ClienteInativo { get; set; }
		public DateTime DataPrimeiroBoleto { get; set; }
		public DateTime DataUltimoBoleto { get; set; }
		public decimal ValorTotalBruto { get; set; }
		public decimal ValorTotalLiquido { get; set; }
		public long QtdAtrasos { get; set; }
		public long QtdAdiantamentos { get; set; }
		public long QtdNoDia { get; set; }
		public long QtdTotal { get; set; }
		public decimal MediaDiasAtraso { get; set; }
		public decimal MediaDiasAdiantamento { get; set; }

		/// <summary>
		/// Arguments are named to match the query's columns, and GetResumoPorCliente passes them by
		/// name, so parameter order does not have to follow column order.
		/// </summary>
		public ClsHistoricoLiquidadosPorClienteModel(
			long idCliente, string codigoCliente, string nomeCliente,
			string nomeVendedor, string nomeCidade, bool clienteInativo,
			DateTime dataPrimeiroBoleto, DateTime dataUltimoBoleto,
			decimal valorTotalBruto, decimal valorTotalLiquido,
			long qtdAtrasos, long qtdAdiantamentos, long qtdNoDia, long qtdTotal,
			decimal mediaDiasAtraso, decimal mediaDiasAdiantamento
		)
		{
			IdCliente = idCliente;
			CodigoCliente = codigoCliente;
			NomeCliente = nomeCliente;
			NomeVendedor = nomeVendedor;
			NomeCidade = nomeCidade;
			DataPrimeiroBoleto = dataPrimeiroBoleto;
			DataUltimoBoleto = dataUltimoBoleto;
			ValorTotalBruto = valorTotalBruto;
			ValorTotalLiquido = valorTotalLiquido;
			QtdAtrasos = qtdAtrasos;
			QtdAdiantamentos = qtdAdiantamentos;
			QtdNoDia = qtdNoDia;
			QtdTotal = qtdTotal;
			MediaDiasAtraso = mediaDiasAtraso;
			MediaDiasAdiantamento = mediaDiasAdiantamento;
			ClienteInativo = clienteInativo;
		}
	}

}
