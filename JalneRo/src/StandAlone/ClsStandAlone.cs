/*
 * Keeps a local stand-alone PostgreSQL database in step with the server in both directions.
 * Downloads go through SincronizarBaseStandAlone (company, NCM, units, products and
 * configurations) and SincronizarUsuarios (replaces local users). Uploads go through
 * TransmitirMovimentacoesCaixa, TransmitirRZ and TransmitirMovimentacoesECF. Each of these reads
 * local rows whose data_hora_transmissao is null, saves each one to the server and stamps it
 * locally inside a pair of transactions, one per database. A single lazily created instance hooks
 * BeforeConnection on both database helpers, and Destruct unhooks them.
 */
namespace JalneRo.StandAlone
{
	using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
	using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
	using JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional;
	using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
	using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
	using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
	using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
	using JalneRo.Administrativo.Usuario;
	using JalneRo.Cadastros.Cliente;
	using JalneRo.Cadastros.DescontoCondicional;
	using JalneRo.Cadastros.Produto;
	using JalneRo.Cadastros.Produto.Unidade;
	using JalneRo.Comercial.Atendimento;
	using JalneRo.Comercial.Caixa;
	using JalneRo.Comercial.Negociacao;
	using JalneRo.Comercial.Negociacao.Acerto;
	using JalneRo.Comercial.Negociacao.Devolucao;
	using JalneRo.Comercial.Negociacao.NotaConsumidor;
	using JalneRo.Comercial.Negociacao.Parcela;
	using JalneRo.Comercial.Negociacao.ValePresente;
	using JalneRo.Estoque.Transferencia.Pedido;
	using JalneRo.ImpressoraFiscal.CupomFiscalUtils;
	using JalneRo.NortaNia;
	using JalneRo.Padroes;
	using JalneRo.Padroes.Componentes.Pagamento;
	using JalneRo.Padroes.ThreadManagement.PilhaThread;
	using JalneRo.StateManagement;
	using Npgsql;
	using NpgsqlTypes;
	using GarriLor.NaturezaOperacao;
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Collections.Generic;
	using ImpressoraFiscalFramework.ECF;
	using ImpressoraFiscalFramework.ECF.Movimentacao;
	using ImpressoraFiscalFramework.ECF.ReducaoZ;
	using static FenvoVex.ClsStatica;
	using FenvoVex;
	using GarriLor.DadosEmpresa;
	using ClsBDPostgreSQLFinanceiro = DaldeVio.Padroes.ClsBDPostgreSQL;

	/// <summary>
	/// Singleton reached through GetInstancia; the private constructor is the only place where the
	/// connection guard is attached.
	/// </summary>
	public class ClsStandAlone
	{
		#region Instância

		/// <summary>
		/// Null until the first GetInstancia call, and null again after Destruct.
		/// </summary>
		private static ClsStandAlone _instancia;

		/// <summary>
		/// The same handler is attached to both database helpers, so Destruct has to remove it from
		/// both or the guard keeps firing for the one left attached.
		/// </summary>
		private ClsStandAlone()
		{
			ClsBDPostgreSQL.BeforeConnection += ClsBDPostgreSQL_BeforeConnection;
			ClsBDPostgreSQLFinanceiro.BeforeConnection += ClsBDPostgreSQL_BeforeConnection;
		}

		#endregion
		
		/// <summary>
		/// The exception, not e.Cancel, is what blocks the connection: it propagates out of
		/// whatever raised BeforeConnection. Connections are allowed whenever the state is not
		/// StandAlone or ClsNortaNia reports OnLine.
		/// </summary>
		private void ClsBDPostgreSQL_BeforeConnection(object sender, CancelEventArgs e)
		{
			if (ClsStateManager.GetInstancia().State == EnumState.StandAlone && !ClsNortaNia.GetInstancia().OnLine)
				throw new ExcStandAloneSemAcessoServidor();
		}

		#region Thread Sincronizar Base StandAlone

		/// <summary>
		/// Static, so it outlives a Destruct/GetInstancia cycle; it holds the last launched sync
		/// thread, which becomes the predecessor of the next one.
		/// </summary>
		private static ClsPilhaThread _pilhaThreadSincBaseStandAlone;

		public void SincronizarBaseStandAloneAsync()
		{
			// A new thread is created when there is no previous one, it is dead, or it is alive
			// but not waiting. If the previous thread is alive and waiting, the call does nothing,
			// so repeated requests fold into the one already pending. If it is alive and running,
			// the new thread is chained to it through tpAnterior.
			ClsPilhaThread tpAnterior = _pilhaThreadSincBaseStandAlone;
			if (tpAnterior == null ||
				!tpAnterior.IsAlive ||
				!tpAnterior.IsWaiting)
			{
				_pilhaThreadSincBaseStandAlone = new ClsPilhaThread(tpAnterior, "SincronizarBaseStandAlone",
					() =>
					{
						// Errors are only logged here because on the background thread there is no
						// caller left to receive them.
						try
						{
							SincronizarBaseStandAlone();
						}
						catch (Exception ex)
						{
							ClsErrosLog.RegistrarErro(ex, "ClsStandAlone.SincronizarBaseStandAlone");
						}
					});
				_pilhaThreadSincBaseStandAlone.Start();
			}
		}

		#endregion

		#region Sincronizar Base StandAlone

		/// <summary>
		/// Runs the steps in a fixed order. etapaSinc always names the step in progress, so a
		/// failure is reported as "Erro ao sincronizar banco de dados local - &lt;step&gt;."
		/// followed by the inner message. Only ex.Message is carried into the new exception.
		/// </summary>
		public void SincronizarBaseStandAlone()
		{
			NpgsqlConnection connection = null;
			string etapaSinc = "";
			try
			{
				etapaSinc = "Conectando no servidor";
				// Server connection, used only by the steps that take one as an argument; the
				// other steps are called without it.
				connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
				connection.Open();

				etapaSinc = "Sincronizando dados da empresa";
				ClsDadosEmpresa.SincronizarUfDadosEmpresaStandAlone();

				etapaSinc = "Sincronizando fonte das configurações de NCM";
				ClsConfigNcm.SincronizarFonteConfigNcmStandAlone();

				etapaSinc = "Carregando unidades";
				// Units are read from the server once and the same list drives both unit sync
				// calls.
				var unidades = ClsUnidade.Get(connection);

				etapaSinc = "Sicronizando unidades (inserindo e atualizando)";
				// Units are inserted and updated before the products are synchronized and removed
				// only after, so unit rows stay present for the whole product step.
				ClsUnidadeStandAlone.Sincronizar(unidades, true, true, false);

				etapaSinc = "Sincronizando produtos";
				ClsProdutoStandAlone.Sincronizar(connection);

				etapaSinc = "Sincronizando unidades (removendo)";
				ClsUnidadeStandAlone.Sincronizar(unidades, false, false, true);

				etapaSinc = "Sincronizando configuração da negociação";
				ClsConfigNegociacao.SincronizarStandAlone(connection);

				etapaSinc = "Sincronizando configuração do produto";
				ClsConfigProduto.SincronizarStandAlone(connection);

				etapaSinc = "Sincronizando configuração das forma de pagamento";
				ClsConfigFormaPagamento.SincronizarStandAlone(connection);

				etapaSinc = "Sincronizando configuração das ECF's";
				ClsConfigMensagemPromocional.SincronizarStandAlone();

				etapaSinc = "Fechando conexão";
				// The follow-up update by product movement is started only while the application
				// state is StandAlone.
				if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
				{
					ClsDados.GetInstancia().ExecutaUpdateByMovimentacaoProdutoAsync();
				}
			}
			catch (Exception ex)
			{
				// The original exception type and stack trace are not kept; only its message is
				// appended after a newline.
				throw new Exception("Erro ao sincronizar banco de dados local - " + etapaSinc + "." + '\n' + ex.Message);
			}
			finally
			{
				// Closes the connection only if it reached Open, so a failure inside
				// GetNewConnectionEmRede or Open does not trigger a second error here.
				if (connection != null && connection.State == ConnectionState.Open)
					connection.Close();
			}
		}

		#endregion

		#region Sincronizar Usuarios

		/// <summary>
		/// Reads every user from the server connection passed in, then empties the local usuario
		/// table. Each server user whose id is not found locally is loaded in full from the server
		/// and saved to the local database. Finally, roles are cleaned up using the server
		/// connection passed in.
		/// </summary>
		public void SincronizarUsuarios(NpgsqlConnection pConnectionServidor)
		{
			NpgsqlConnection _connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);
			_connection.Open();
			try
			{
				List<ClsUsuario> usuariosServidor = ClsUsuario.Get(true, pConnectionServidor, null, null, false);
				// DeleteAllUsers works on its own local connection, so the list read on the next
				// line reflects the table after the delete.
				DeleteAllUsers();
				List<ClsUsuario> usuariosLocal = ClsUsuario.Get(true, _connection, null, null, false);
				foreach (ClsUsuario userServidor in usuariosServidor)
				{
					// Match is by id, so a user already present locally is not inserted a second
					// time.
					if (!usuariosLocal.Exists(delegate (ClsUsuario us) { return us.GetId() == userServidor.GetId(); }))
					{
						// The full user (ClsUsuarioFull) is read from the server and written to
						// the local connection with Save(_connection, true).
						ClsUsuarioFull user = ClsUsuarioFull.Get(userServidor, pConnectionServidor, false);
						user.Save(_connection, true);
					}
				}
				usuariosLocal = ClsUsuario.Get(true, _connection, null, null, false);
				DeletarUsuarioPostgresInexistenteTabelaUsuario(pConnectionServidor);
			}
			finally
			{
				// Errors while closing are swallowed so they cannot replace an exception thrown
				// from the try block.
				try
				{
					_connection.Close();
				}
				catch
				{
				}
			}
		}

		#endregion

		#region Transmissão de movimentações de caixa

		/// <summary>
		/// Per row: opens BEGIN WORK on both databases, rebuilds the negotiation and caixa objects
		/// from local data, clears their ids, saves them to the server and writes the server ids
		/// back locally. It then reports progress and commits both. A failure rolls back both, logs
		/// and rethrows, which stops the loop; rows committed earlier stay transmitted, and the
		/// failing row keeps a null data_hora_transmissao, so the next call picks it up again.
		/// </summary>
		public void TransmitirMovimentacoesCaixa(OnNotificarTransmissao pNotificarTransmissao)
		{
			// Each hash_valido_* column is computed in SQL by fnc_valida_hash over the whole table
			// row. The LEFT JOINs keep sales with no ECF movement or consumer note, leaving nulls
			// in those columns. The INNER JOIN drops caixa rows without a negotiation. The WHERE
			// clause matches the one in ExistemVendasNaoTransmitidas.
			string select =
				@"SELECT 
	                -- Caixa
	                caixa.id_caixa, 
	                caixa.valor_entrada, 
	                caixa.data_hora, 
	                caixa.forma_pagamento_entrada, 
	                caixa.valor_recebido, 
	                caixa.forma_pagamento_troco_saida, 
	                caixa.vencimento_troco, 
	                caixa.id_caixa_principal, 
	                caixa.id_usuario, 
	                caixa.inativo, 
	                caixa.coo, 
	                caixa.ccf, 
	                fnc_valida_hash(hstore(caixa.*)) as hash_valido_caixa, 

	                -- Negociação
	                negociacao.id_negociacao, 
	                negociacao.data, 
	                negociacao.desconto_percentual, 
	                negociacao.opcao_pagamento, 
	                negociacao.valor_entrada AS valor_entrada_negociacao, 
	                negociacao.valor_total_venda, 
	                negociacao.nome_usuario, 
	                negociacao.id_negociacao_principal, 
	                negociacao.id_cliente, 
	                negociacao.id_usuario AS id_usuario_negociacao, 
	                negociacao.valor_total_devolucao, 
	                negociacao.valor_total_pagamentos, 
	                negociacao.valor_total_recebimentos, 
	                negociacao.valor_total_vale_presente, 
	                negociacao.id_negociacao_copiada, 
	                negociacao.obs, 
	                negociacao.data_hora_audit, 
	                negociacao.acrescimo_percentual, 
	                negociacao.nro_nt_impressa, 
	                negociacao.cliente_nao_cadastrado_cpf_cnpj, 
	                negociacao.cliente_nao_cadastrado_nome, 
	                negociacao.cliente_nao_cadastrado_endereco,
	                negociacao.cliente_nao_cadastrado_email,
	                negociacao.id_ecf_movimentacao,
	                negociacao.pre_venda_codigo, 
	                negociacao.id_cliente_participante, 
	                negociacao.tipo_pagamento_desconto_condicional,
	                negociacao.tipo,
	                negociacao.versao,
                    venda_entrega_futura,
	                fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao, 
	                -- ECF
	                ecf_movimentacao.id_ecf, 
	                -- Nota fiscal de consumidor
	                negociacao_nota_consumidor.id_negociacao_nota_consumidor, 
	                negociacao_nota_consumidor.cfop AS cfop_nota_consumidor, 
	                negociacao_nota_consumidor.numero AS numero_nota_consumidor, 
	                negociacao_nota_consumidor.serie AS serie_nota_consumidor, 
	                negociacao_nota_consumidor.subserie AS subserie_nota_consumidor, 
	                negociacao_nota_consumidor.data_emissao AS data_emissao_nota_consumidor,
	                fnc_valida_hash(hstore(negociacao_nota_consumidor.*)) as hash_valido_nota_consumidor                  

                FROM caixa 
                    INNER JOIN negociacao ON caixa.id_negociacao = negociacao.id_negociacao
                    LEFT JOIN ecf_movimentacao USING(id_ecf_movimentacao)
                    LEFT JOIN negociacao_nota_consumidor ON negociacao_nota_consumidor.id_negociacao = negociacao.id_negociacao

                WHERE negociacao.data_hora_transmissao IS NULL;";

			NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			connection.Open();
			try
			{
				NpgsqlCommand command = new NpgsqlCommand(select, connection);
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(command);
				DataTable dt = new DataTable();
				da.Fill(dt);

				// The server connection is opened only when at least one row is pending.
				if (dt.Rows.Count > 0)
				{
					NpgsqlConnection connectionServidor = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
					connectionServidor.Open();
					try
					{
						foreach (DataRow row in dt.Rows)
						{
							// Abrindo transação
							NpgsqlCommand commandTranServidor = new NpgsqlCommand("BEGIN WORK;", connectionServidor);
							commandTranServidor.ExecuteNonQuery();
							NpgsqlCommand commandTran = new NpgsqlCommand("BEGIN WORK;", connection);
							commandTran.ExecuteNonQuery();
							try
							{
								// Obtendo movimentacao ecf se existir
								ClsECFMovimentacaoCupomFiscal movimentoECF = null;
								// ECF ids differ between the two databases. The local ECF is
								// therefore read by id, its server twin is found by manufacturing
								// serial number, and the coupon movement is fetched from the
								// server by CCF. This is why a row with an ECF movement but no CCF
								// is rejected.
								if (!row.IsNull("id_ecf_movimentacao"))
								{
									#region Carregando movimentacao

									if (row.IsNull("ccf")) throw new Exception("CCF não informado.");

									var ecfStandAlone = ClsECF.GetById(connection, (long)row["id_ecf"]);
									ClsECF ecfServidor = ClsECF.GetByNumSerie(connectionServidor, ecfStandAlone.NumSerieFabricacao);

									movimentoECF = ClsECFMovimentacaoCupomFiscal.GetByCCF(connectionServidor, ecfServidor, (long)row["ccf"], true);

									#endregion
								}

								// Obtendo negociação
								ClsNegociacao negociacao = new ClsNegociacao((long)row["id_negociacao"],
									(DateTime)row["data"],
									null,
									true,
									(decimal)row["valor_entrada_negociacao"],
									(decimal)row["valor_total_venda"],
									(decimal)row["valor_total_devolucao"],
									(decimal)row["valor_total_pagamentos"],
									(decimal)row["valor_total_recebimentos"],
									(decimal)row["valor_total_vale_presente"],
									0,
									0,
									0,
									row.IsNull("obs") ? "" : (String)row["obs"],
									null,
									null,
									row.IsNull("pre_venda_codigo") ? 0 : (long)row["pre_venda_codigo"],
									(long)row["versao"],
									(bool)row["hash_valido_negociacao"],
									(bool)row["venda_entrega_futura"]);
								decimal percentualDesconto = (decimal)row["desconto_percentual"];

								ClsNegociacaoItemVendidoCollection itensVendidos = new ClsNegociacaoItemVendidoCollection();
								ClsNegociacaoItemVendidoCanceladoCollection itensCancelados = new ClsNegociacaoItemVendidoCanceladoCollection();

								List<ClsNegociacaoItemDevolvido> itensDevolvidos = new List<ClsNegociacaoItemDevolvido>();
								List<ClsNegociacaoAcerto> acertos = new List<ClsNegociacaoAcerto>();
								List<ClsValePresenteItem> valesPresente = new List<ClsValePresenteItem>();
								// The second argument is true only when opcao_pagamento is present
								// and the down payment is positive. Example: an option with
								// valor_entrada_negociacao 0 gives false, and the same option with
								// 50.00 gives true.
								ClsNegociacaoOpcaoPagamento opcaoPagamento = new ClsNegociacaoOpcaoPagamento(row.IsNull("opcao_pagamento") ? null : (string)row["opcao_pagamento"], !row.IsNull("opcao_pagamento") && (decimal)row["valor_entrada_negociacao"] > 0);
								List<ClsNegociacaoParcela> parcelas = new List<ClsNegociacaoParcela>();

								ClsUsuario usuario = row.IsNull("id_usuario_negociacao") ? null : ClsUsuario.Get((long)row["id_usuario_negociacao"], connection);
								long idNegociacaoCopiada = row.IsNull("id_negociacao_copiada") ? 0 : (long)row["id_negociacao_copiada"];
								DateTime dtCancelamento = DateTime.MinValue;
								bool caixaComentado = false;
								string nomeUsuario = row.IsNull("nome_usuario") ? null : (String)row["nome_usuario"];
								decimal acrescimoPercentual = (decimal)row["acrescimo_percentual"];
								bool trocarItensDevolvidos = false;

								ClsECFMovimentacaoCupomFiscal movimentacaoECF = movimentoECF;

								// Item, settlement, gift voucher and installment lists are passed
								// empty and replaced below, because their loaders need this object
								// as owner. The TipoCaixa value is cast from the first character
								// of the tipo column's text. Versao is read from the row a second
								// time for this constructor.
								ClsNegociacaoFull negociacaoFull = new ClsNegociacaoFull(
									negociacao, percentualDesconto, itensVendidos, itensCancelados,
									itensDevolvidos, acertos, valesPresente, opcaoPagamento, parcelas, usuario,
									idNegociacaoCopiada, dtCancelamento, caixaComentado, nomeUsuario,
									acrescimoPercentual, trocarItensDevolvidos, movimentacaoECF, null, null, null, null,
									!row.IsNull("tipo_pagamento_desconto_condicional") ? (EnumTipoPagamento?)(EnumTipoPagamento)(int)row["tipo_pagamento_desconto_condicional"] : null, null, (long)row["versao"], (TipoCaixa)row["tipo"].ToString()[0]);

								// Obtendo cliente
								INegociacaoCliente cliente = null;
								// A registered client is loaded by id, and a participant is read
								// from the server only for registered clients. Without id_cliente,
								// an unregistered client is built only if cpf/cnpj is present,
								// with other missing fields as "". With neither, Cliente stays
								// null.
								if (!row.IsNull("id_cliente"))
								{
									cliente = ClsCliente.GetById((Int64)row["id_cliente"]);
									if (!row.IsNull("id_cliente_participante"))
									{
										negociacaoFull.Participante = ClsClienteParticipante.Get((long)row["id_cliente_participante"], connectionServidor);
									}
								}
								else
								{
									if (!row.IsNull("cliente_nao_cadastrado_cpf_cnpj"))
									{
										cliente = new ClsNegociacaoClienteNaoCadastrado(negociacaoFull, (String)row["cliente_nao_cadastrado_cpf_cnpj"], row.IsNull("cliente_nao_cadastrado_nome") ? "" : (String)row["cliente_nao_cadastrado_nome"], row.IsNull("cliente_nao_cadastrado_endereco") ? "" : (String)row["cliente_nao_cadastrado_endereco"], row.IsNull("cliente_nao_cadastrado_email") ? "" : (String)row["cliente_nao_cadastrado_email"]);
									}
								}
								negociacaoFull.Cliente = cliente;

								// Nota fiscal de consumidor
								if (!row.IsNull("id_negociacao_nota_consumidor"))
								{
									// cfop and numero are read as int and are required whenever
									// the note row exists; only serie and subserie accept nulls.
									negociacaoFull.NotaConsumidor = new ClsNotaConsumidor((long)row["id_negociacao_nota_consumidor"],
										negociacaoFull, (int)row["cfop_nota_consumidor"], (int)row["numero_nota_consumidor"],
										row.IsNull("serie_nota_consumidor") ? null : (String)row["serie_nota_consumidor"],
										row.IsNull("subserie_nota_consumidor") ? null : (String)row["subserie_nota_consumidor"],
										(DateTime)row["data_emissao_nota_consumidor"], (bool)row["hash_valido_nota_consumidor"]);

									#region Naturezas de operação não cadastradas

									// If Validar cannot find the operation nature for the note's
									// CFOP, a nature with id 0 for that CFOP is saved and the
									// record carries on. Any other validation exception aborts
									// this record through the outer catch.
									try
									{
										negociacaoFull.NotaConsumidor.Validar();
									}
									catch (ExcNaturezaOperacaoNaoEncontrada)
									{
										ClsNaturezaOperacao natureza = new ClsNaturezaOperacao(0, negociacaoFull.NotaConsumidor.GetCfop(), negociacaoFull.NotaConsumidor.CfopDisplay, "Natureza de Operação cadastrada automaticamente pelo módulo Stand Alone.", false);
										natureza.Save();
									}

									#endregion
								}

								// All child collections are read from the local connection, with
								// negociacaoFull as their owner, so the server save below writes
								// them along with the negotiation.
								negociacaoFull.Acertos = ClsNegociacaoAcerto.GetStandAlone(negociacaoFull, connection);
								negociacaoFull.ValesPresente = ClsValePresenteItem.GetStandAlone(negociacaoFull, connection);
								negociacaoFull.ItensDevolvidos = ClsNegociacaoItemDevolvido.GetStandAlone(negociacaoFull, connection);
								negociacaoFull.SetItensVendidos(ClsNegociacaoItemVendido.GetStandAlone(negociacaoFull, connection));
								negociacaoFull.SetItensCancelados(ClsNegociacaoItemVendidoCancelado.GetStandAlone(negociacaoFull, connection));
								negociacaoFull.Parcelas = ClsNegociacaoParcela.GetStandAlone(negociacaoFull, connection);

								// Obtendo usuário do caixa
								ClsUsuario usuarioCaixa = null;
								// When the caixa user has the same id as the negotiation user,
								// that object is reused; otherwise the user is read from the local
								// database. A null id_usuario leaves usuarioCaixa null.
								if (!row.IsNull("id_usuario"))
								{
									if (negociacaoFull.GetUsuario() != null && negociacaoFull.GetUsuario().GetId() == (long)row["id_usuario"])
									{
										usuarioCaixa = negociacaoFull.GetUsuario();
									}
									else
									{
										usuarioCaixa = ClsUsuario.Get((long)row["id_usuario"], connection);
									}
								}

								// Obtendo caixa
								EnumFormaPagamentoTrocoSaida? formaPagamentoTrocoSaida = !row.IsNull("forma_pagamento_troco_saida") ? (EnumFormaPagamentoTrocoSaida?)(EnumFormaPagamentoTrocoSaida)(int)row["forma_pagamento_troco_saida"] : null;
								// Defaults for nulls: forma_pagamento_entrada becomes
								// EnumFormaPagCaixaAVista.Nenhum (otherwise the value is looked up
								// by its stored text), vencimento_troco becomes DateTime.MinValue,
								// and coo and ccf become 0. The finishing option is always
								// CupomFiscal. Caixa installments are loaded right after, because
								// they need the built caixa as owner.
								ClsCaixaFull caixa = new ClsCaixaFull(
										new ClsCaixa(
												(long)row["id_caixa"],
												(DateTime)row["data_hora"],
												negociacaoFull,
												(bool)row["hash_valido_caixa"],
												(bool)row["inativo"]),
										negociacaoFull,
										row.IsNull("forma_pagamento_entrada") ? EnumFormaPagCaixaAVista.Nenhum : (EnumFormaPagCaixaAVista)ClsEnums.Find(typeof(EnumFormaPagCaixaAVista), (string)row["forma_pagamento_entrada"], false),
										new List<ClsCaixaParcela>(),
										(decimal)row["valor_recebido"],
										OpcaoFinalizacaoCaixa.CupomFiscal,
										usuarioCaixa,
										formaPagamentoTrocoSaida,
										row.IsNull("vencimento_troco") ? DateTime.MinValue : (DateTime)row["vencimento_troco"],
										row.IsNull("coo") ? 0 : (long)row["coo"],
										row.IsNull("ccf") ? 0 : (long)row["ccf"],
										new List<ClsAtendimentoFull>(),
										null,
										null);
								caixa.Parcelas = ClsCaixaParcela.GetStandAlone(caixa, connection);

								// Obtendo nova negociação / caixa para gravação online
								long idNegociacaoLocal = negociacaoFull.GetId();
								negociacaoFull.SetId(0);

								caixa.SetId(0);

								caixa.SaveOrUpdate(false, false, connectionServidor, null, null); // no previous state: saved as new

								// Atualizando negociacao e caixa local com os dados da sincronização
								FinalizarMovimentacaoCaixaLocal(connection, negociacaoFull, idNegociacaoLocal, caixa);

								// Progress is 1-based against the total read at the start: for the
								// third of five rows the callback receives (3, 5).
								if (pNotificarTransmissao != null) pNotificarTransmissao(dt.Rows.IndexOf(row) + 1, dt.Rows.Count);

								// Fechando transação
								NpgsqlCommand commandCommitServidor = new NpgsqlCommand("COMMIT WORK;", connection);
								commandCommitServidor.ExecuteNonQuery();
								NpgsqlCommand commandCommit = new NpgsqlCommand("COMMIT WORK;", connectionServidor);
								commandCommit.ExecuteNonQuery();
							}
							catch (Exception ex)
							{
								// Each rollback is attempted independently and its own failure
								// ignored, so a dead connection on one side still lets the other
								// roll back. The log entry carries the failing id_negociacao
								// before the original exception is rethrown.
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connection);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connectionServidor);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								ClsErrosLog.RegistrarErro(ex.Message, "ClsStandAlone.TransmitirMovimentacoes - id_negociacao=" + row["id_negociacao"].ToString());
								throw;
							}
						}
					}
					finally
					{
						try
						{
							connectionServidor.Close();
						}
						catch
						{
						}
					}
				}
			}
			finally
			{
				try
				{
					connection.Close();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Runs on the local connection inside the record's open transaction. The server
		/// negotiation id and NOW() go into negociacao, and setting data_hora_transmissao removes
		/// the row from later transmission queries. The server caixa id goes into every caixa row
		/// of that local negotiation.
		/// </summary>
		private void FinalizarMovimentacaoCaixaLocal(NpgsqlConnection pConnection, ClsNegociacaoFull pNegociacao, long pIdNegociacaoLocal, ClsCaixaFull pCaixa)
		{
			ClsLogin.Notificar("Transmitindo reduções z realizadas em Stand Alone para a base principal.");

			// Atualizando a negociacao local com id da negociacao no banco de dados do servidor
			NpgsqlCommand commandNegociacao =
				new NpgsqlCommand(
					@"UPDATE negociacao SET 
                        id_negociacao_principal = @id_negociacao_principal,
                        data_hora_transmissao = NOW()
                    WHERE id_negociacao = @id_negociacao;", pConnection);
			commandNegociacao.Parameters.Add("@id_negociacao_principal", NpgsqlDbType.Bigint).Value = pNegociacao.GetId();
			commandNegociacao.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pIdNegociacaoLocal;
			commandNegociacao.ExecuteNonQuery();

			// Atualizando a caixa local com o id da caixa do servidor
			NpgsqlCommand commandCaixa =
				new NpgsqlCommand(
					@"UPDATE caixa SET 
                        id_caixa_principal = @id_caixa_principal
                    WHERE caixa.id_negociacao = @id_negociacao;", pConnection);
			commandCaixa.Parameters.Add("@id_caixa_principal", NpgsqlDbType.Bigint).Value = pCaixa.GetId();
			commandCaixa.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pIdNegociacaoLocal;
			int rows = commandCaixa.ExecuteNonQuery();
		}

		#endregion

		#region Transmissão de RZ

		/// <summary>
		/// Returns how many Z reductions were committed. When there are none it returns 0 without
		/// opening a server connection. Any failure throws instead of returning, so RZs already
		/// committed stay transmitted while the count is lost to the caller.
		/// </summary>
		public int TransmitirRZ()
		{
			int qtdeRzsTransmitidas = 0;
			// Obtendo rzs do stand alone
			NpgsqlConnection connectionStandAlone = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			connectionStandAlone.Open();
			try
			{
				List<ClsECFReducaoZ> rzs = ClsECFReducaoZ.Get(
					connectionStandAlone,
					null,
					null,
					true);
				if (rzs != null && rzs.Count > 0)
				{
					NpgsqlConnection connectionServidor = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
					connectionServidor.Open();
					try
					{
						// Each RZ gets its own pair of transactions, so a failure leaves earlier
						// RZs committed and the failing one still untransmitted locally.
						foreach (ClsECFReducaoZ rz in rzs)
						{
							// Abrindo transação
							NpgsqlCommand commandTranServidor = new NpgsqlCommand("BEGIN WORK;", connectionServidor);
							commandTranServidor.ExecuteNonQuery();
							NpgsqlCommand commandTran = new NpgsqlCommand("BEGIN WORK;", connectionStandAlone);
							commandTran.ExecuteNonQuery();
							try
							{
								// Buscando eCF e formas de pagamento que foram recriadas na base do servidor
								ClsECF ecf = ClsECF.GetByNumSerie(connectionServidor, rz.GetECF().NumSerieFabricacao);
								if (ecf != null)
								{
									rz.SetECF(ecf);
								}
								else throw new Exception("ECF não encontrada na base principal.");

								List<ClsECFFormaPagamento> formasPagECF = ClsECFFormaPagamento.Get(connectionServidor, ecf);
								foreach (ClsECFReducaoZMeioPagamento meioPagRz in rz.MeiosPagamento)
								{
									// Each payment means is matched to a server payment form by
									// ECF owner id and Posicao. The server ECF has been set on the
									// RZ just above, so matching happens among that ECF's forms;
									// any unmatched means aborts the record.
									ClsECFFormaPagamento formaPagamento =
										formasPagECF.Find(
											delegate(ClsECFFormaPagamento it) { return it.GetOwner().GetId() == meioPagRz.GetOwner().GetECF().GetId() && it.Posicao == meioPagRz.FormaPagamento.Posicao; });
									if (formaPagamento != null)
									{
										meioPagRz.FormaPagamento = formaPagamento;
									}
									else throw new Exception("Forma de Pagamento não encontrada na base principal.");
								}

								// This local id is what FinalizarRZLocal stamps, captured before
								// the server Save.
								long idRzLocal = rz.GetId();
								rz.Save(connectionServidor);

								FinalizarRZLocal(connectionStandAlone, rz, idRzLocal);

								// Fechando transação
								NpgsqlCommand commandCommitServidor = new NpgsqlCommand("COMMIT WORK;", connectionStandAlone);
								commandCommitServidor.ExecuteNonQuery();
								NpgsqlCommand commandCommit = new NpgsqlCommand("COMMIT WORK;", connectionServidor);
								commandCommit.ExecuteNonQuery();
								// Incremented only after both commits have run.
								qtdeRzsTransmitidas++;
							}
							catch (Exception ex)
							{
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connectionStandAlone);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connectionServidor);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								ClsErrosLog.RegistrarErro(ex.Message, "ClsStandAlone.TransmitirRz - id_ecf_rz = " + rz.GetId());
								// The caller sees only the movement date formatted dd/MM/yyyy; the
								// underlying message goes to the error log with the RZ id.
								throw new Exception("Erro ao transmitir RZ feita em Stand Alone." + '\n' + "Data do movimento: " + rz.DataMovimento.ToString("dd/MM/yyyy"));
							}
						}
					}
					catch
					{
						throw;
					}
					finally
					{
						try
						{
							connectionServidor.Close();
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				try
				{
					connectionStandAlone.Close();
				}
				catch
				{
				}
			}
			return qtdeRzsTransmitidas;
		}

		/// <summary>
		/// Stamping data_hora_transmissao is what excludes this RZ from later TransmitirRZ runs and
		/// from ExistemReducoesZNaoTransmitidas.
		/// </summary>
		private void FinalizarRZLocal(NpgsqlConnection pConnection, ClsECFReducaoZ pReducaoZ, long pIdRzLocal)
		{
			// Marcando a redução Z local como transmitida
			NpgsqlCommand commandRz =
				new NpgsqlCommand(
					@"UPDATE ecf_rz SET data_hora_transmissao = NOW()
                    WHERE id_ecf_rz = @id_ecf_rz;", pConnection);
			commandRz.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = pIdRzLocal;
			commandRz.ExecuteNonQuery();
		}

		#endregion

		#region Transmição de Movimentações ECF

		/// <summary>
		/// Reads untransmitted local ECF movements and loads every server ECF with its payment
		/// forms once, up front. For each movement it swaps in the server ECF matching on model and
		/// serial, and rematches payment means by Posicao. For fiscal coupons it fills item tax
		/// codes from the product; then it stamps the movement locally and saves it to the server
		/// in paired transactions.
		/// </summary>
		public void TransmitirMovimentacoesECF(OnNotificarTransmissao pNotificarTransmissao = null)
		{
			// Obtendo movimentacoes do stand alone
			NpgsqlConnection connectionStandAlone = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			connectionStandAlone.Open();
			try
			{
				List<ClsECFMovimentacao> vendas =
					ClsECFMovimentacao.Get(connectionStandAlone, 0, "data_hora_transmissao IS NULL", true);
				if (vendas.Count > 0)
				{
					NpgsqlConnection connectionServidor = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
					connectionServidor.Open();
					List<ClsECF> ecfsServidor = ClsECF.Get(connectionServidor);
					// Payment forms are loaded for all server ECFs before the loop, so each
					// movement only does in-memory lookups.
					foreach (ClsECF ecf in ecfsServidor)
					{
						ecf.CarregarFormasPagamento(connectionServidor);
					}
					try
					{
						foreach (ClsECFMovimentacao movimentacaoECF in vendas)
						{
							movimentacaoECF.ECF = ecfsServidor.Find(delegate(ClsECF it) { return it.Modelo == movimentacaoECF.ECF.Modelo && it.NumSerieFabricacao == movimentacaoECF.ECF.NumSerieFabricacao; });

							// Without payment forms on the server ECF, the position matching below
							// cannot resolve, so the whole run stops with instructions for the
							// operator.
							if (movimentacaoECF.ECF.FormasPagamento == null || movimentacaoECF.ECF.FormasPagamento.Count == 0) throw new Exception("As formas de pagamento do ECF ainda não foram carregadas no servidor. Acesse o caixa para carregá-las e reinicie o sistema para transmitir as vendas do Stand Alone novamente.");
							foreach (ClsECFMovimentacaoMeioPagamento meioPagamento in movimentacaoECF.MeiosPagamento)
							{
								meioPagamento.FormaPagamento = movimentacaoECF.ECF.FormasPagamento.Find(delegate(ClsECFFormaPagamento it) { return it.Posicao == meioPagamento.FormaPagamento.Posicao; });
							}

							// Tax data is taken from the product's outgoing ICMS setting. A NORMAL
							// tax regime writes the code into CstIcms, and any other regime writes
							// it into CsosnIcms. Origin is always copied.
							if (movimentacaoECF.IsCupomFiscal)
							{
								foreach (ClsECFMovimentacaoCupomFiscalItem item in ((ClsECFMovimentacaoCupomFiscal)movimentacaoECF).Itens)
								{
									ClsCupomFiscalItemUtils cupomItemUtils = null;
									try
									{
										// If the product is missing on the server, it is created
										// there from the local id and the helper is built once
										// more; a second failure propagates. This happens before
										// BEGIN WORK is issued for the movement.
										cupomItemUtils = new ClsCupomFiscalItemUtils(item);
									}
									catch (ExcProdutoNaoEncontrado)
									{
										ClsProdutoStandAlone.CriarProdutoBasePrincipal(item.GetProdutoOuServico().GetId());
										cupomItemUtils = new ClsCupomFiscalItemUtils(item);
									}
									if (cupomItemUtils.ProdutoOuServico.IsProdutoOuServico)
									{
										if (((ClsProduto)cupomItemUtils.ProdutoOuServico).GetIcmsSaidaProdOuPadrao().SitTrib.Regime == EnumTipoRegimeTributario.NORMAL) item.CstIcms = ((ClsProduto)cupomItemUtils.ProdutoOuServico).GetIcmsSaidaProdOuPadrao().SitTrib.Codigo;
										else item.CsosnIcms = ((ClsProduto)cupomItemUtils.ProdutoOuServico).GetIcmsSaidaProdOuPadrao().SitTrib.Codigo;
										item.OrigemMercadoria = ((ClsProduto)cupomItemUtils.ProdutoOuServico).OrigemMercadoria.Codigo;
									}
								}
							}


							// Abrindo transação
							NpgsqlCommand commandTranServidor = new NpgsqlCommand("BEGIN WORK;", connectionServidor);
							commandTranServidor.ExecuteNonQuery();
							NpgsqlCommand commandTran = new NpgsqlCommand("BEGIN WORK;", connectionStandAlone);
							commandTran.ExecuteNonQuery();
							try
							{
								// The local stamp is written before the server Save. Both run
								// inside the open transactions, so a failed Save rolls the stamp
								// back as well.
								NpgsqlCommand commandTransmitida =
									new NpgsqlCommand(
										@"UPDATE ecf_movimentacao 
                                            SET data_hora_transmissao = NOW() 
                                        WHERE id_ecf_movimentacao = @id_ecf_movimentacao;", connectionStandAlone);
								commandTransmitida.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = movimentacaoECF.GetId();
								commandTransmitida.ExecuteNonQuery();

								movimentacaoECF.Save(connectionServidor);

								// Same 1-based progress as the caixa transmission: position in the
								// list and total count.
								if (pNotificarTransmissao != null)
									pNotificarTransmissao(vendas.IndexOf(movimentacaoECF) + 1, vendas.Count);

								// Fechando transação
								NpgsqlCommand commandCommitServidor = new NpgsqlCommand("COMMIT WORK;", connectionStandAlone);
								commandCommitServidor.ExecuteNonQuery();
								NpgsqlCommand commandCommit = new NpgsqlCommand("COMMIT WORK;", connectionServidor);
								commandCommit.ExecuteNonQuery();
							}
							catch (Exception ex)
							{
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connectionStandAlone);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								try
								{
									NpgsqlCommand commandRollback = new NpgsqlCommand("ROLLBACK;", connectionServidor);
									commandRollback.ExecuteNonQuery();
								}
								catch { }
								// Logs the failing movement id, then rethrows the original
								// exception, which ends the loop.
								ClsErrosLog.RegistrarErro(ex.Message, "ClsStandAlone.TransmitirMovimentacoesECF - id_ecf_movimentacao=" + movimentacaoECF.GetId().ToString());
								throw;
							}
						}
					}
					catch
					{
						throw;
					}
					finally
					{
						try
						{
							connectionServidor.Close();
						}
						catch { }
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				try
				{
					connectionStandAlone.Close();
				}
				catch { }
			}
		}

		#endregion

		#region Existem movimentações não transmitidas

		/// <summary>
		/// Uses the same caixa/negociacao join and null-timestamp filter as
		/// TransmitirMovimentacoesCaixa, so true means that call still has work to do.
		/// </summary>
		public bool ExistemVendasNaoTransmitidas()
		{
			NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			connection.Open();
			NpgsqlCommand command =
				new NpgsqlCommand(
					@"SELECT EXISTS(
                        SELECT caixa.id_caixa
                        FROM caixa
                        INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao
                        WHERE negociacao.data_hora_transmissao IS NULL);", connection);
			bool result = (bool)command.ExecuteScalar();
			connection.Close();
			return result;
		}

		/// <summary>
		/// True while at least one ecf_rz row lacks data_hora_transmissao, which is the case
		/// FinalizarRZLocal clears.
		/// </summary>
		public bool ExistemReducoesZNaoTransmitidas()
		{
			NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			connection.Open();
			NpgsqlCommand command =
				new NpgsqlCommand(
					@"SELECT EXISTS(
                    SELECT ecf_rz.id_ecf_rz
                    FROM ecf_rz
                    WHERE ecf_rz.data_hora_transmissao IS NULL);", connection);
			bool result = (bool)command.ExecuteScalar();
			connection.Close();
			return result;
		}

		#endregion

		#region Usuários

		/// <summary>
		/// Removes every row of the local usuario table through a connection of its own, separate
		/// from the one SincronizarUsuarios holds open.
		/// </summary>
		private void DeleteAllUsers()
		{
			NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);
			connection.Open();
			NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM usuario;");
			cmd.Connection = connection;
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Lists database roles named with the u_ prefix that have no 'u_' || id_usuario
		/// counterpart in usuario, then drops them. Example: with user id 7 present, role u_7 is
		/// kept and a role u_9 with no user 9 is dropped. Every name is read and the reader closed
		/// before any DROP runs, because the connection cannot run commands while the reader is
		/// open.
		/// </summary>
		public void DeletarUsuarioPostgresInexistenteTabelaUsuario(NpgsqlConnection connection)
		{
			try
			{
				NpgsqlCommand cmd = new NpgsqlCommand();
				String sql = "SELECT usename FROM  pg_catalog.pg_user WHERE  usename not in (select 'u_' || id_usuario from usuario) AND usename LIKE 'u_%';";
				cmd.CommandText = sql;
				//Executando query
				NpgsqlDataReader dr = null;
				cmd.Connection = connection;
				dr = cmd.ExecuteReader();
				List<NpgsqlCommand> commands = new List<NpgsqlCommand>();
				while (dr.Read())
				{
					string usename = dr.GetString(dr.GetOrdinal("usename"));
					// The role name is quoted as an identifier, with embedded double quotes
					// doubled, so names with mixed case or symbols are dropped exactly as stored.
					commands.Add(new NpgsqlCommand(String.Concat("DROP USER \"", usename.Replace("\"", "\"\""), "\";"), connection));
				}
				dr.Close();

				foreach (NpgsqlCommand item in commands)
				{
					item.ExecuteNonQuery();
				}
			}
			catch (NpgsqlException ex)
			{
				// Any other NpgsqlException code propagates to the caller, as do exceptions that
				// are not NpgsqlException.
				if (ex.Code != "42704") throw;//Se a exceção 42704 for retornada, significa que não encontrou nenhum perfil para remover
			}
		}

		#endregion

		#region Métodos destrutivos

		/// <summary>
		/// Creates the instance on first use; the constructor attaches the connection guard at that
		/// point.
		/// </summary>
		public static ClsStandAlone GetInstancia()
		{
			if (_instancia == null)
				_instancia = new ClsStandAlone();

			return _instancia;
		}

		/// <summary>
		/// Detaches the guard from both helpers and clears the instance. A later GetInstancia
		/// builds a new instance and attaches it again; the static sync thread field is left as it
		/// is.
		/// </summary>
		public static void Destruct()
		{
			if (_instancia != null)
			{
				ClsBDPostgreSQL.BeforeConnection -= _instancia.ClsBDPostgreSQL_BeforeConnection;
				ClsBDPostgreSQLFinanceiro.BeforeConnection -= _instancia.ClsBDPostgreSQL_BeforeConnection;
				_instancia = null;
			}
		}

		#endregion
	}
}
