/*
 * Holds a lancamento together with its Fonte, Parcelas and Adicionais lists, loads the whole set
 * from PostgreSQL, derives totals and an orientation from the children, and writes everything
 * back. The three Get overloads differ only in how the header is obtained: from an existing
 * ClsLancamento, from the newest entry linked to a given source, or by primary key. Each then runs
 * the same three child queries and builds every child with the new full object as its owner.
 * Values flow upward: ValorParcelas and ValorAdicional both depend on GetOrientacao, ValorTotal
 * adds them, and ValidarLancamento requires the Fonte total to match it before Save or Update
 * writes anything. Save inserts the header to obtain an id and then saves each child. Update
 * rewrites the header and hands each old and new child list to a list-synchronising helper.
 */
namespace DaldeVio.Financeiro.Lancamento
{
	using Npgsql;
	using DaldeVio.Padroes;
	using System;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// Extends ClsLancamento with the entry's child lists. The base part carries id, emission date,
	/// stored value, description and obs, while the children supply the computed totals.
	/// </summary>
	public class ClsLancamentoFull : ClsLancamento
	{
		private ClsLancamentoParcelaCollection _parcelas;
		private List<ClsLancamentoAdicional> _adicionais;
		private ClsLancamentoFonteCollection _fonte;
		/// <summary>
		/// Exposed through FonteLock and rendered as a label by DescricaoFonteLock. No other member
		/// of this class reads it.
		/// </summary>
		private bool _fonteLock = false;

		/// <summary>
		/// Only the id, emission date, value, description and obs of pLancamento are passed to the
		/// base constructor, so the pLancamento object itself is not kept. pLockFonte sets the
		/// initial FonteLock state.
		/// </summary>
		public ClsLancamentoFull(ClsLancamento pLancamento, ClsLancamentoFonteCollection pFonte, ClsLancamentoParcelaCollection pParcelas, List<ClsLancamentoAdicional> pAdicionais, bool pLockFonte) : base(pLancamento.GetId(), pLancamento.DataEmissao, pLancamento.Valor, pLancamento.Descricao, pLancamento.Obs)
		{
			this._parcelas = pParcelas;
			this._adicionais = pAdicionais;
			this._fonte = pFonte;
			// A null list argument is replaced by an empty collection owned by this object. This
			// lets the Get methods pass null and fill the lists afterwards, so all three lists are
			// non-null right after construction.
			if (this._parcelas == null)
			{
				this._parcelas = new ClsLancamentoParcelaCollection(this);
			}
			if (this._adicionais == null)
			{
				this._adicionais = new List<ClsLancamentoAdicional>();
			}
			if (this._fonte == null)
			{
				this._fonte = new ClsLancamentoFonteCollection(this);
			}
			this._fonteLock = pLockFonte;
		}

		/// <summary>
		/// Forwards to the Fonte collection, which does the actual assignment. Nothing happens when
		/// Fonte is null.
		/// </summary>
		public void AtribuirMesmaOrigemTodos(ClsLancamentoFonte pFonte)
		{
			if (this.Fonte != null)
			{
				this.Fonte.AtribuirMesmaOrigemTodos(pFonte);
			}
		}

		/// <summary>
		/// Same forwarding pattern as AtribuirMesmaOrigemTodos, delegating to the collection's
		/// AtribuirMesmoValorTodasFontes.
		/// </summary>
		public void AtribuirMesmoValorTodasFontes(ClsLancamentoFonte pFonte)
		{
			if (this.Fonte != null)
			{
				this.Fonte.AtribuirMesmoValorTodasFontes(pFonte);
			}
		}

		/// <summary>
		/// Builds a copy whose header and children are new objects. Every child is recreated with
		/// the clone as its owner, so the copy's children never point back at this instance. Ids
		/// are kept, so clone and original still refer to the same database rows. Plan-of-accounts
		/// items are passed on as the same references. The clone's FonteLock always starts false,
		/// whatever this object's value is.
		/// </summary>
		public ClsLancamentoFull Clone()
		{
			ClsLancamentoFull full = new ClsLancamentoFull(new ClsLancamento(base.GetId(), base.DataEmissao, base.Valor, base.Descricao, base.Obs), null, null, new List<ClsLancamentoAdicional>(), false);
			foreach (ClsLancamentoFonte fonte in this.Fonte)
			{
				full.Fonte.Add(new ClsLancamentoFonte(fonte.GetId(), fonte.GetOrigemPc(), fonte.DescricaoFonte, fonte.ValorRequerido, fonte.GetTipoLancamento(), fonte.GetIdTipo(), fonte.Documento, full));
			}
			foreach (ClsLancamentoParcela parcela in this.Parcelas)
			{
				full.Parcelas.Add(new ClsLancamentoParcela(parcela.GetId(), parcela.GetIdParcelaOwner(), parcela.Valor, parcela.DataVencimento, parcela.Obs, parcela.GetDestinoPc(), parcela.Documento, parcela.Serie, parcela.HasVencimento, parcela.Liquidada, full));
			}
			foreach (ClsLancamentoAdicional adicional in this.Adicionais)
			{
				full.Adicionais.Add(new ClsLancamentoAdicional(adicional.GetId(), adicional.Valor, adicional.GetItemPc(), full));
			}
			return full;
		}

		/// <summary>
		/// Matching rule handed to SincronizarLista by Update: two items are the same when their
		/// GetId values are equal. Both arguments are cast to ClsLancamentoAdicional, so any other
		/// type throws InvalidCastException. List.Find returns null when nothing matches. Unsaved
		/// items with id 0 all match one another.
		/// </summary>
		public FenvoVex.IDataTreatment FindAdicional(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
		{
			return pList.Find(it => ((ClsLancamentoAdicional) it).GetId() == ((ClsLancamentoAdicional) pObject).GetId());
		}

		/// <summary>
		/// Same id-based matching as FindAdicional, applied to ClsLancamentoFonte items.
		/// </summary>
		public FenvoVex.IDataTreatment FindFonte(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
		{
			return pList.Find(it => ((ClsLancamentoFonte) it).GetId() == ((ClsLancamentoFonte) pObject).GetId());
		}

		/// <summary>
		/// Same id-based matching as FindAdicional, applied to ClsLancamentoParcela items.
		/// </summary>
		public FenvoVex.IDataTreatment FindParcela(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
		{
			return pList.Find(it => ((ClsLancamentoParcela) it).GetId() == ((ClsLancamentoParcela) pObject).GetId());
		}

		/// <summary>
		/// Decides the entry's orientation. The first Fonte whose own orientation is defined wins
		/// immediately, and Parcelas are only consulted when every Fonte is indefinido. With no
		/// Fonte and no Parcelas the result is indefinido.
		/// </summary>
		public OrientacaoLancamentoFonte GetOrientacao()
		{
			OrientacaoLancamentoFonte indefinido = OrientacaoLancamentoFonte.indefinido;
			foreach (ClsLancamentoFonte fonte in this.Fonte)
			{
				indefinido = ClsLancamentoFonteCollection.GetOrientacao(fonte);
				if (indefinido != OrientacaoLancamentoFonte.indefinido)
				{
					return indefinido;
				}
			}
			// Remembers the first defined parcela orientation. Later parcelas are compared against
			// it rather than against the running result.
			OrientacaoLancamentoFonte pOrientacaoParcela = OrientacaoLancamentoFonte.indefinido;
			foreach (ClsLancamentoParcela parcela in this.Parcelas)
			{
				// A parcela's orientation comes from its destination account and from whether it
				// has an owner parcela (owner id not 0).
				OrientacaoLancamentoFonte orientacao2 = ClsLancamentoParcelaCollection.GetOrientacao(parcela.GetDestinoPc(), parcela.GetIdParcelaOwner() != 0L);
				// A parcela that agrees with the first defined one, or is itself the first, sets
				// the result. Example: positivo, negativo, positivo gives indefinido after the
				// second parcela and positivo again after the third.
				if ((orientacao2 != OrientacaoLancamentoFonte.indefinido) && ((pOrientacaoParcela == OrientacaoLancamentoFonte.indefinido) || (pOrientacaoParcela == orientacao2)))
				{
					indefinido = orientacao2;
					pOrientacaoParcela = orientacao2;
					continue;
				}
				// A disagreeing parcela resets the result to indefinido. pOrientacaoParcela keeps
				// the first value, so a later agreeing parcela can restore it.
				if ((orientacao2 != OrientacaoLancamentoFonte.indefinido) && (pOrientacaoParcela != orientacao2))
				{
					indefinido = OrientacaoLancamentoFonte.indefinido;
				}
			}
			return indefinido;
		}

		/// <summary>
		/// Uses the header values of pLancamento as they are, without re-reading pc_lancamento, and
		/// loads only the children for its id. Throws when pLancamento is null. The returned object
		/// is new; pLancamento is left unchanged.
		/// </summary>
		public static ClsLancamentoFull Get(ClsLancamento pLancamento)
		{
			ClsBDPostgreSQL base2 = ClsDaldeVio.Banco;
			if (pLancamento == null)
			{
				throw new Exception("Não é possível realizar esta busca sem a passagem dos parâmetros.");
			}
			ClsLancamentoFull pLancamentoFull = new ClsLancamentoFull(pLancamento, null, null, new List<ClsLancamentoAdicional>(), false);
			// The LEFT JOIN keeps Fonte rows that have no parcela. Such rows get a null documento,
			// because documento comes only from the joined parcela. The descricao column is
			// produced by a database function.
			NpgsqlCommand command = new NpgsqlCommand("SELECT id_pc_lancamento_fonte, pc_codigo_origem, pc_lancamento_fonte.valor, fnc_get_desc_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte) AS descricao, id_pc_lancamento_parcela, id_funcionario, id_fornecedor, id_ped_entrada, id_credores, id_cliente, id_ped_consignado, id_nota_entrada, id_nfe, id_exp_entrega, id_pc_comissao_acerto, id_devolucao_cliente, id_devolucao_fornecedor, outros, pc_lancamento_parcela.destino_positiva, pc_lancamento_parcela.documento FROM pc_lancamento_fonte LEFT JOIN pc_lancamento_parcela USING (id_pc_lancamento_parcela) WHERE pc_lancamento_fonte.id_pc_lancamento = @id_pc_lancamento;");
			command.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			DataTable pTable = base2.PreencheDataTable(command, null);
			foreach (DataRow row in pTable.Rows)
			{
				TiposLancamentoFonte pTipoLancamento;
				long pIdFonte;
				// The origin account is looked up for every row. For parcela-backed rows, its
				// CreditoOuDebito chooses between parcelaPositiva and parcelaNegativa.
				DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem item = DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row["pc_codigo_origem"], false);
				// The first non-null id column in this fixed order decides the source type. A row
				// with several ids set is classified by the earliest one, and a row with none
				// becomes outros with id 0.
				if (!row.IsNull("id_pc_lancamento_parcela"))
				{
					pTipoLancamento = item.CreditoOuDebito ? TiposLancamentoFonte.parcelaPositiva : TiposLancamentoFonte.parcelaNegativa;
					pIdFonte = (long) row["id_pc_lancamento_parcela"];
				}
				else if (!row.IsNull("id_funcionario"))
				{
					pTipoLancamento = TiposLancamentoFonte.funcionario;
					pIdFonte = (long) row["id_funcionario"];
				}
				else if (!row.IsNull("id_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.fornecedor;
					pIdFonte = (long) row["id_fornecedor"];
				}
				else if (!row.IsNull("id_ped_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrada;
					pIdFonte = (long) row["id_ped_entrada"];
				}
				else if (!row.IsNull("id_credores"))
				{
					pTipoLancamento = TiposLancamentoFonte.credor;
					pIdFonte = (long) row["id_credores"];
				}
				else if (!row.IsNull("id_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.cliente;
					pIdFonte = (long) row["id_cliente"];
				}
				else if (!row.IsNull("id_ped_consignado"))
				{
					pTipoLancamento = TiposLancamentoFonte.consignado;
					pIdFonte = (long) row["id_ped_consignado"];
				}
				else if (!row.IsNull("id_nota_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_entrada;
					pIdFonte = (long) row["id_nota_entrada"];
				}
				else if (!row.IsNull("id_nfe"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_saida;
					pIdFonte = (long) row["id_nfe"];
				}
				else if (!row.IsNull("id_exp_entrega"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrega;
					pIdFonte = (long) row["id_exp_entrega"];
				}
				else if (!row.IsNull("id_pc_comissao_acerto"))
				{
					pTipoLancamento = TiposLancamentoFonte.comissao_acerto;
					pIdFonte = (long) row["id_pc_comissao_acerto"];
				}
				else if (!row.IsNull("id_devolucao_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_cliente;
					pIdFonte = (long) row["id_devolucao_cliente"];
				}
				else if (!row.IsNull("id_devolucao_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_fornecedor;
					pIdFonte = (long) row["id_devolucao_fornecedor"];
				}
				else
				{
					pTipoLancamento = TiposLancamentoFonte.outros;
					pIdFonte = 0L;
				}
				// Each Fonte is created with pLancamentoFull as owner and added to its collection,
				// so the collection and the owner link agree.
				pLancamentoFull.Fonte.Add(new ClsLancamentoFonte((long) row["id_pc_lancamento_fonte"], item, row.IsNull("descricao") ? null : ((string) row["descricao"]), (decimal) row["valor"], pTipoLancamento, pIdFonte, row.IsNull("documento") ? null : ((string) row["documento"]), pLancamentoFull));
			}
			NpgsqlCommand command2 = new NpgsqlCommand("SELECT id_pc_lancamento_parcela, data_vencimento, liquidada, valor, documento, serie, obs, pc_codigo_destino, flutuante_destino, destino_positiva, id_pc_lancamento_parcela_owner FROM pc_lancamento_parcela WHERE id_pc_lancamento = @id_pc_lancamento;");
			command2.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command2, null);
			foreach (DataRow row2 in pTable.Rows)
			{
				// Null columns map to defaults: a missing owner becomes 0, a missing due date
				// becomes DateTime.MinValue with HasVencimento false, and a missing destination
				// code gives a null destination. ValorParcelas skips any parcela whose destination
				// is null.
				pLancamentoFull.Parcelas.Add(new ClsLancamentoParcela((long) row2["id_pc_lancamento_parcela"], row2.IsNull("id_pc_lancamento_parcela_owner") ? 0L : ((long) row2["id_pc_lancamento_parcela_owner"]), (decimal) row2["valor"], row2.IsNull("data_vencimento") ? DateTime.MinValue : ((DateTime) row2["data_vencimento"]), row2.IsNull("obs") ? null : ((string) row2["obs"]), row2.IsNull("pc_codigo_destino") ? null : DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row2["pc_codigo_destino"], false), row2.IsNull("documento") ? null : ((string) row2["documento"]), row2.IsNull("serie") ? null : ((string) row2["serie"]), !row2.IsNull("data_vencimento"), (bool) row2["liquidada"], pLancamentoFull));
			}
			NpgsqlCommand command3 = new NpgsqlCommand("SELECT id_pc_lancamento_adicional, pc_codigo, valor FROM pc_lancamento_adicional WHERE id_pc_lancamento = @id_pc_lancamento;");
			command3.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command3, null);
			foreach (DataRow row3 in pTable.Rows)
			{
				// Every Adicional row is resolved through its pc_codigo account. ValorAdicional
				// ignores items whose account lookup gave null.
				pLancamentoFull.Adicionais.Add(new ClsLancamentoAdicional((long) row3["id_pc_lancamento_adicional"], (decimal) row3["valor"], DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row3["pc_codigo"], false), pLancamentoFull));
			}
			return pLancamentoFull;
		}

		/// <summary>
		/// Finds the lancamento linked to the given source and then loads it exactly like
		/// Get(long). Throws "Lançamento não encontrado." when no row matches.
		/// </summary>
		public static ClsLancamentoFull Get(long pIdFonte, TiposLancamentoFonte pTipoLancamentoFonte)
		{
			ClsBDPostgreSQL base2 = ClsDaldeVio.Banco;
			// The text deliberately ends with WHERE. The switch below appends the single condition
			// that matches the requested source type.
			NpgsqlCommand command = new NpgsqlCommand("SELECT pc_lancamento.id_pc_lancamento, pc_lancamento.data_emissao, pc_lancamento.obs, pc_lancamento.valor, fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao FROM pc_lancamento INNER JOIN pc_lancamento_fonte USING (id_pc_lancamento) WHERE ");
			// Each case appends its own id column and binds pIdFonte to it. parcelaNegativa and
			// parcelaPositiva both filter on id_pc_lancamento_parcela. For outros the column alone
			// is the condition and pIdFonte is not used.
			switch (pTipoLancamentoFonte)
			{
				case TiposLancamentoFonte.cliente:
				{
					command.CommandText = command.CommandText + " id_cliente = @id_cliente ";
					command.Parameters.Add("@id_cliente", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.comissao_acerto:
				{
					command.CommandText = command.CommandText + " id_pc_comissao_acerto = @id_pc_comissao_acerto ";
					command.Parameters.Add("@id_pc_comissao_acerto", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.consignado:
				{
					command.CommandText = command.CommandText + " id_ped_consignado = @id_ped_consignado ";
					command.Parameters.Add("@id_ped_consignado", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.credor:
				{
					command.CommandText = command.CommandText + " id_credores = @id_credores ";
					command.Parameters.Add("@id_credores", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.devolucao_cliente:
				{
					command.CommandText = command.CommandText + " id_devolucao_cliente = @id_devolucao_cliente ";
					command.Parameters.Add("@id_devolucao_cliente", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.devolucao_fornecedor:
				{
					command.CommandText = command.CommandText + " id_devolucao_fornecedor = @id_devolucao_fornecedor ";
					command.Parameters.Add("@id_devolucao_fornecedor", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.entrada:
				{
					command.CommandText = command.CommandText + " id_ped_entrada = @id_ped_entrada ";
					command.Parameters.Add("@id_ped_entrada", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.entrega:
				{
					command.CommandText = command.CommandText + " id_exp_entrega = @id_exp_entrega ";
					command.Parameters.Add("@id_exp_entrega", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.fornecedor:
				{
					command.CommandText = command.CommandText + " id_fornecedor = @id_fornecedor ";
					command.Parameters.Add("@id_fornecedor", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.funcionario:
				{
					command.CommandText = command.CommandText + " id_funcionario = @id_funcionario ";
					command.Parameters.Add("@id_funcionario", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.nota_entrada:
				{
					command.CommandText = command.CommandText + " id_nota_entrada = @id_nota_entrada ";
					command.Parameters.Add("@id_nota_entrada", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.nota_saida:
				{
					command.CommandText = command.CommandText + " id_nfe = @id_nfe ";
					command.Parameters.Add("@id_nfe", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.outros:
				{
					command.CommandText = command.CommandText + " outros ";
					break;
				}
				case TiposLancamentoFonte.parcelaNegativa:
				{
					command.CommandText = command.CommandText + " id_pc_lancamento_parcela = @id_pc_lancamento_parcela ";
					command.Parameters.Add("@id_pc_lancamento_parcela", pIdFonte);
					break;
				}
				case TiposLancamentoFonte.parcelaPositiva:
				{
					command.CommandText = command.CommandText + " id_pc_lancamento_parcela = @id_pc_lancamento_parcela ";
					command.Parameters.Add("@id_pc_lancamento_parcela", pIdFonte);
					break;
				}
			}
			// When several entries share the same source, ordering by id descending with LIMIT 1
			// picks the one with the highest id.
			command.CommandText = command.CommandText + " ORDER BY pc_lancamento.id_pc_lancamento DESC LIMIT 1;";
			// The reader is closed on both paths, the not-found throw and the normal read, before
			// any further query runs on Banco.
			NpgsqlDataReader reader = ClsDaldeVio.Banco.ExecutaQueryComLeitura(command);
			if (!reader.HasRows)
			{
				reader.Close();
				throw new Exception("Lançamento não encontrado.");
			}
			reader.Read();
			// Description and obs may be NULL and are mapped to null. Id, date and value are read
			// as non-null.
			ClsLancamento pLancamento = new ClsLancamento(reader.GetInt64(reader.GetOrdinal("id_pc_lancamento")), reader.GetDateTime(reader.GetOrdinal("data_emissao")), reader.GetDecimal(reader.GetOrdinal("valor")), reader.IsDBNull(reader.GetOrdinal("descricao")) ? null : reader.GetString(reader.GetOrdinal("descricao")), reader.IsDBNull(reader.GetOrdinal("obs")) ? null : reader.GetString(reader.GetOrdinal("obs")));
			reader.Close();
			// From here on the body repeats the child loading of Get(ClsLancamento), keyed by the
			// id just read.
			ClsLancamentoFull pLancamentoFull = new ClsLancamentoFull(pLancamento, null, null, new List<ClsLancamentoAdicional>(), false);
			NpgsqlCommand command2 = new NpgsqlCommand("SELECT id_pc_lancamento_fonte, pc_codigo_origem, pc_lancamento_fonte.valor, fnc_get_desc_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte) AS descricao, id_pc_lancamento_parcela, id_funcionario, id_fornecedor, id_ped_entrada, id_credores, id_cliente, id_ped_consignado, id_nota_entrada, id_nfe, id_exp_entrega, id_pc_comissao_acerto, id_devolucao_cliente, id_devolucao_fornecedor, outros, pc_lancamento_parcela.destino_positiva, pc_lancamento_parcela.documento FROM pc_lancamento_fonte LEFT JOIN pc_lancamento_parcela USING (id_pc_lancamento_parcela) WHERE pc_lancamento_fonte.id_pc_lancamento = @id_pc_lancamento;");
			command2.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			DataTable pTable = base2.PreencheDataTable(command2, null);
			foreach (DataRow row in pTable.Rows)
			{
				TiposLancamentoFonte pTipoLancamento;
				long pIdFonteRow;
				DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem item = DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row["pc_codigo_origem"], false);
				if (!row.IsNull("id_pc_lancamento_parcela"))
				{
					pTipoLancamento = item.CreditoOuDebito ? TiposLancamentoFonte.parcelaPositiva : TiposLancamentoFonte.parcelaNegativa;
					pIdFonteRow = (long) row["id_pc_lancamento_parcela"];
				}
				else if (!row.IsNull("id_funcionario"))
				{
					pTipoLancamento = TiposLancamentoFonte.funcionario;
					pIdFonteRow = (long) row["id_funcionario"];
				}
				else if (!row.IsNull("id_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.fornecedor;
					pIdFonteRow = (long) row["id_fornecedor"];
				}
				else if (!row.IsNull("id_ped_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrada;
					pIdFonteRow = (long) row["id_ped_entrada"];
				}
				else if (!row.IsNull("id_credores"))
				{
					pTipoLancamento = TiposLancamentoFonte.credor;
					pIdFonteRow = (long) row["id_credores"];
				}
				else if (!row.IsNull("id_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.cliente;
					pIdFonteRow = (long) row["id_cliente"];
				}
				else if (!row.IsNull("id_ped_consignado"))
				{
					pTipoLancamento = TiposLancamentoFonte.consignado;
					pIdFonteRow = (long) row["id_ped_consignado"];
				}
				else if (!row.IsNull("id_nota_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_entrada;
					pIdFonteRow = (long) row["id_nota_entrada"];
				}
				else if (!row.IsNull("id_nfe"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_saida;
					pIdFonteRow = (long) row["id_nfe"];
				}
				else if (!row.IsNull("id_exp_entrega"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrega;
					pIdFonteRow = (long) row["id_exp_entrega"];
				}
				else if (!row.IsNull("id_pc_comissao_acerto"))
				{
					pTipoLancamento = TiposLancamentoFonte.comissao_acerto;
					pIdFonteRow = (long) row["id_pc_comissao_acerto"];
				}
				else if (!row.IsNull("id_devolucao_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_cliente;
					pIdFonteRow = (long) row["id_devolucao_cliente"];
				}
				else if (!row.IsNull("id_devolucao_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_fornecedor;
					pIdFonteRow = (long) row["id_devolucao_fornecedor"];
				}
				else
				{
					pTipoLancamento = TiposLancamentoFonte.outros;
					pIdFonteRow = 0L;
				}
				pLancamentoFull.Fonte.Add(new ClsLancamentoFonte((long) row["id_pc_lancamento_fonte"], item, row.IsNull("descricao") ? null : ((string) row["descricao"]), (decimal) row["valor"], pTipoLancamento, pIdFonteRow, row.IsNull("documento") ? null : ((string) row["documento"]), pLancamentoFull));
			}
			NpgsqlCommand command3 = new NpgsqlCommand("SELECT id_pc_lancamento_parcela, data_vencimento, liquidada, valor, documento, serie, obs, pc_codigo_destino, flutuante_destino, destino_positiva, id_pc_lancamento_parcela_owner FROM pc_lancamento_parcela WHERE id_pc_lancamento = @id_pc_lancamento;");
			command3.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command3, null);
			foreach (DataRow row2 in pTable.Rows)
			{
				pLancamentoFull.Parcelas.Add(new ClsLancamentoParcela((long) row2["id_pc_lancamento_parcela"], row2.IsNull("id_pc_lancamento_parcela_owner") ? 0L : ((long) row2["id_pc_lancamento_parcela_owner"]), (decimal) row2["valor"], row2.IsNull("data_vencimento") ? DateTime.MinValue : ((DateTime) row2["data_vencimento"]), row2.IsNull("obs") ? null : ((string) row2["obs"]), row2.IsNull("pc_codigo_destino") ? null : DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row2["pc_codigo_destino"], false), row2.IsNull("documento") ? null : ((string) row2["documento"]), row2.IsNull("serie") ? null : ((string) row2["serie"]), !row2.IsNull("data_vencimento"), (bool) row2["liquidada"], pLancamentoFull));
			}
			NpgsqlCommand command4 = new NpgsqlCommand("SELECT id_pc_lancamento_adicional, pc_codigo, valor FROM pc_lancamento_adicional WHERE id_pc_lancamento = @id_pc_lancamento;");
			command4.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command4, null);
			foreach (DataRow row3 in pTable.Rows)
			{
				pLancamentoFull.Adicionais.Add(new ClsLancamentoAdicional((long) row3["id_pc_lancamento_adicional"], (decimal) row3["valor"], DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row3["pc_codigo"], false), pLancamentoFull));
			}
			return pLancamentoFull;
		}

		/// <summary>
		/// Loads a lancamento by primary key, so at most one header row can match. Throws
		/// "Lançamento não encontrado." when the id does not exist, then loads the three child
		/// lists.
		/// </summary>
		public static ClsLancamentoFull Get(long pId)
		{
			ClsBDPostgreSQL base2 = ClsDaldeVio.Banco;
			NpgsqlCommand command = new NpgsqlCommand("SELECT pc_lancamento.id_pc_lancamento, pc_lancamento.data_emissao, pc_lancamento.obs, pc_lancamento.valor, fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao FROM pc_lancamento WHERE id_pc_lancamento = @id_pc_lancamento ORDER BY pc_lancamento.id_pc_lancamento DESC LIMIT 1;");
			command.Parameters.Add("@id_pc_lancamento", pId);
			NpgsqlDataReader reader = ClsDaldeVio.Banco.ExecutaQueryComLeitura(command);
			if (!reader.HasRows)
			{
				reader.Close();
				throw new Exception("Lançamento não encontrado.");
			}
			reader.Read();
			ClsLancamento pLancamento = new ClsLancamento(reader.GetInt64(reader.GetOrdinal("id_pc_lancamento")), reader.GetDateTime(reader.GetOrdinal("data_emissao")), reader.GetDecimal(reader.GetOrdinal("valor")), reader.IsDBNull(reader.GetOrdinal("descricao")) ? null : reader.GetString(reader.GetOrdinal("descricao")), reader.IsDBNull(reader.GetOrdinal("obs")) ? null : reader.GetString(reader.GetOrdinal("obs")));
			reader.Close();
			ClsLancamentoFull pLancamentoFull = new ClsLancamentoFull(pLancamento, null, null, new List<ClsLancamentoAdicional>(), false);
			NpgsqlCommand command2 = new NpgsqlCommand("SELECT id_pc_lancamento_fonte, pc_codigo_origem, pc_lancamento_fonte.valor, fnc_get_desc_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte) AS descricao, id_pc_lancamento_parcela, id_funcionario, id_fornecedor, id_ped_entrada, id_credores, id_cliente, id_ped_consignado, id_nota_entrada, id_nfe, id_exp_entrega, id_pc_comissao_acerto, id_devolucao_cliente, id_devolucao_fornecedor, outros, pc_lancamento_parcela.destino_positiva, pc_lancamento_parcela.documento FROM pc_lancamento_fonte LEFT JOIN pc_lancamento_parcela USING (id_pc_lancamento_parcela) WHERE pc_lancamento_fonte.id_pc_lancamento = @id_pc_lancamento;");
			command2.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			DataTable pTable = base2.PreencheDataTable(command2, null);
			foreach (DataRow row in pTable.Rows)
			{
				TiposLancamentoFonte pTipoLancamento;
				long pIdFonte;
				DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem item = DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row["pc_codigo_origem"], false);
				if (!row.IsNull("id_pc_lancamento_parcela"))
				{
					pTipoLancamento = item.CreditoOuDebito ? TiposLancamentoFonte.parcelaPositiva : TiposLancamentoFonte.parcelaNegativa;
					pIdFonte = (long) row["id_pc_lancamento_parcela"];
				}
				else if (!row.IsNull("id_funcionario"))
				{
					pTipoLancamento = TiposLancamentoFonte.funcionario;
					pIdFonte = (long) row["id_funcionario"];
				}
				else if (!row.IsNull("id_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.fornecedor;
					pIdFonte = (long) row["id_fornecedor"];
				}
				else if (!row.IsNull("id_ped_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrada;
					pIdFonte = (long) row["id_ped_entrada"];
				}
				else if (!row.IsNull("id_credores"))
				{
					pTipoLancamento = TiposLancamentoFonte.credor;
					pIdFonte = (long) row["id_credores"];
				}
				else if (!row.IsNull("id_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.cliente;
					pIdFonte = (long) row["id_cliente"];
				}
				else if (!row.IsNull("id_ped_consignado"))
				{
					pTipoLancamento = TiposLancamentoFonte.consignado;
					pIdFonte = (long) row["id_ped_consignado"];
				}
				else if (!row.IsNull("id_nota_entrada"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_entrada;
					pIdFonte = (long) row["id_nota_entrada"];
				}
				else if (!row.IsNull("id_nfe"))
				{
					pTipoLancamento = TiposLancamentoFonte.nota_saida;
					pIdFonte = (long) row["id_nfe"];
				}
				else if (!row.IsNull("id_exp_entrega"))
				{
					pTipoLancamento = TiposLancamentoFonte.entrega;
					pIdFonte = (long) row["id_exp_entrega"];
				}
				else if (!row.IsNull("id_pc_comissao_acerto"))
				{
					pTipoLancamento = TiposLancamentoFonte.comissao_acerto;
					pIdFonte = (long) row["id_pc_comissao_acerto"];
				}
				else if (!row.IsNull("id_devolucao_cliente"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_cliente;
					pIdFonte = (long) row["id_devolucao_cliente"];
				}
				else if (!row.IsNull("id_devolucao_fornecedor"))
				{
					pTipoLancamento = TiposLancamentoFonte.devolucao_fornecedor;
					pIdFonte = (long) row["id_devolucao_fornecedor"];
				}
				else
				{
					pTipoLancamento = TiposLancamentoFonte.outros;
					pIdFonte = 0L;
				}
				pLancamentoFull.Fonte.Add(new ClsLancamentoFonte((long) row["id_pc_lancamento_fonte"], item, row.IsNull("descricao") ? null : ((string) row["descricao"]), (decimal) row["valor"], pTipoLancamento, pIdFonte, row.IsNull("documento") ? null : ((string) row["documento"]), pLancamentoFull));
			}
			NpgsqlCommand command3 = new NpgsqlCommand("SELECT id_pc_lancamento_parcela, data_vencimento, liquidada, valor, documento, serie, obs, pc_codigo_destino, flutuante_destino, destino_positiva, id_pc_lancamento_parcela_owner FROM pc_lancamento_parcela WHERE id_pc_lancamento = @id_pc_lancamento;");
			command3.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command3, null);
			foreach (DataRow row2 in pTable.Rows)
			{
				pLancamentoFull.Parcelas.Add(new ClsLancamentoParcela((long) row2["id_pc_lancamento_parcela"], row2.IsNull("id_pc_lancamento_parcela_owner") ? 0L : ((long) row2["id_pc_lancamento_parcela_owner"]), (decimal) row2["valor"], row2.IsNull("data_vencimento") ? DateTime.MinValue : ((DateTime) row2["data_vencimento"]), row2.IsNull("obs") ? null : ((string) row2["obs"]), row2.IsNull("pc_codigo_destino") ? null : DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row2["pc_codigo_destino"], false), row2.IsNull("documento") ? null : ((string) row2["documento"]), row2.IsNull("serie") ? null : ((string) row2["serie"]), !row2.IsNull("data_vencimento"), (bool) row2["liquidada"], pLancamentoFull));
			}
			NpgsqlCommand command4 = new NpgsqlCommand("SELECT id_pc_lancamento_adicional, pc_codigo, valor FROM pc_lancamento_adicional WHERE id_pc_lancamento = @id_pc_lancamento;");
			command4.Parameters.Add("@id_pc_lancamento", pLancamento.GetId());
			pTable = base2.PreencheDataTable(command4, null);
			foreach (DataRow row3 in pTable.Rows)
			{
				pLancamentoFull.Adicionais.Add(new ClsLancamentoAdicional((long) row3["id_pc_lancamento_adicional"], (decimal) row3["valor"], DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetByCodigo((string) row3["pc_codigo"], false), pLancamentoFull));
			}
			return pLancamentoFull;
		}

		/// <summary>
		/// Convenience overload without a connection, so the called Save opens, commits or rolls
		/// back its own transaction on Banco.
		/// </summary>
		public void Save(string pSqlColuna = null, string pSqlValor = null)
		{
			this.Save(pSqlColuna, pSqlValor, null);
		}

		public void Save(string pSqlColuna, string pSqlValor, NpgsqlConnection pConnection)
		{
			if (pSqlColuna == null)
			{
				pSqlColuna = "";
				pSqlValor = "";
			}
			else
			{
				pSqlColuna = ", " + pSqlColuna;
				pSqlValor = ", " + pSqlValor;
			}
			// Validation runs before any transaction starts, so a failure leaves nothing open. It
			// may also rewrite Fonte values when they are all zero.
			this.ValidarLancamento();
			// A supplied connection means the caller owns the transaction. This method then never
			// begins, commits or rolls back, and only binds the header command to that connection.
			if (pConnection == null)
			{
				ClsDaldeVio.Banco.BeginWork();
			}
			NpgsqlCommand command = new NpgsqlCommand("INSERT INTO pc_lancamento(data_emissao, obs, valor, orientacao " + pSqlColuna + ") VALUES (@data_emissao, @obs, @valor, @orientacao " + pSqlValor + ") RETURNING id_pc_lancamento;");
			command.Parameters.Add("@data_emissao", base.DataEmissao);
			// obs defaults to NULL and is replaced below only when it has non-blank text after
			// trimming.
			command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
			// The stored valor is the computed ValorTotal, not the base Valor field. orientacao is
			// stored as true unless the orientation is negativo, so indefinido is also stored as
			// true.
			command.Parameters.Add("@valor", this.ValorTotal);
			command.Parameters.Add("@orientacao", this.GetOrientacao() != OrientacaoLancamentoFonte.negativo);
			if ((base.Obs != null) && (base.Obs.Trim().Length > 0))
			{
				command.Parameters["@Obs"].Value = base.Obs;
			}
			try
			{
				if (pConnection == null)
				{
					// RETURNING supplies the new id, which is set before the child loops, so every
					// child is saved after the header owns an id.
					base.SetId((long) ClsDaldeVio.Banco.ExecutaQueryScalar(command));
				}
				else
				{
					command.Connection = pConnection;
					base.SetId((long) command.ExecuteScalar());
				}
				// Children are saved in a fixed order: Fonte, then Parcelas, then Adicionais, each
				// with the same connection argument.
				foreach (ClsLancamentoFonte fonte in this.Fonte)
				{
					fonte.Save(pConnection);
				}
				foreach (ClsLancamentoParcela parcela in this.Parcelas)
				{
					parcela.Save(pConnection);
				}
				foreach (ClsLancamentoAdicional adicional in this.Adicionais)
				{
					adicional.Save(pConnection);
				}
			}
			catch
			{
				// Any failure resets the id to 0 so the object reads as unsaved. The own
				// transaction is rolled back only when there is one, and the original exception is
				// rethrown unchanged.
				base.SetId(0L);
				if (pConnection == null)
				{
					ClsDaldeVio.Banco.RollBack();
				}
				throw;
			}
			// Base Valor is synchronised with the computed total only after all writes succeed.
			base.Valor = this.ValorTotal;
			if (pConnection == null)
			{
				ClsDaldeVio.Banco.CommitWork();
			}
			// Both notifications receive the connection. With an external connection they run
			// before the caller commits; otherwise they run after this method's commit.
			if (this.OnSalved != null)
			{
				this.OnSalved(this, pConnection);
			}
			ClsDaldeVio.ExecutarLancamentoSaved(this, pConnection);
		}

		/// <summary>
		/// This instance is the previous state and pLancamentoAtual the new one. Header values and
		/// validation come from pLancamentoAtual, while this instance only supplies the old child
		/// lists and raises OnUpdated. pSqlColuna and pSqlValor form one extra "column = value"
		/// assignment.
		/// </summary>
		public void Update(ClsLancamentoFull pLancamentoAtual, string pSqlColuna = null, string pSqlValor = null)
		{
			if (pSqlColuna == null)
			{
				pSqlColuna = "";
				pSqlValor = "";
			}
			else
			{
				// Example: "x" and "1" append ", x = 1" to the SET list. pSqlValor is ignored when
				// pSqlColuna is null.
				pSqlColuna = ", " + pSqlColuna + " = " + pSqlValor;
			}
			// As in Save, validation happens before BeginWork and may fill in zero Fonte values on
			// pLancamentoAtual.
			pLancamentoAtual.ValidarLancamento();
			ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
			banco.BeginWork();
			NpgsqlCommand command = new NpgsqlCommand("UPDATE pc_lancamento SET data_emissao = @data_emissao, obs = @obs, valor = @valor, orientacao = @orientacao " + pSqlColuna + " WHERE id_pc_lancamento = @id_pc_lancamento;");
			command.Parameters.Add("@id_pc_lancamento", pLancamentoAtual.GetId());
			command.Parameters.Add("@data_emissao", pLancamentoAtual.DataEmissao);
			command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
			command.Parameters.Add("@valor", pLancamentoAtual.ValorTotal);
			command.Parameters.Add("@orientacao", pLancamentoAtual.GetOrientacao() != OrientacaoLancamentoFonte.negativo);
			if ((pLancamentoAtual.Obs != null) && (pLancamentoAtual.Obs.Trim().Length > 0))
			{
				command.Parameters["@Obs"].Value = pLancamentoAtual.Obs;
			}
			try
			{
				// The UPDATE is run through ExecutaQueryScalar and its result is not used.
				banco.ExecutaQueryScalar(command);
				// flag becomes true as soon as any old Fonte id also appears in the new Fonte
				// list, and the loop stops there.
				bool flag = false;
				foreach (ClsLancamentoFonte fonte in this.Fonte)
				{
					ClsLancamentoFonte fOld = fonte;
					if (pLancamentoAtual.Fonte.Exists(f => f.GetId() == fOld.GetId()))
					{
						flag = true;
					}
					if (flag)
					{
						break;
					}
				}
				// When no old Fonte survives and the new list is not empty, the
				// pc_lancamento_fonte_delete trigger is disabled around the Fonte synchronisation
				// only and re-enabled right after it.
				if (!flag && (pLancamentoAtual.Fonte.Count > 0))
				{
					banco.ExecutaQuery("ALTER TABLE pc_lancamento_fonte DISABLE TRIGGER pc_lancamento_fonte_delete;");
				}
				// The old list is passed first and the new list second, with FindFonte pairing
				// items by id.
				FenvoVex.ClsStatica.SincronizarLista(this.Fonte, pLancamentoAtual.Fonte, new FenvoVex.ClsStatica.FindDelegate(this.FindFonte));
				if (!flag && (pLancamentoAtual.Fonte.Count > 0))
				{
					banco.ExecutaQuery("ALTER TABLE pc_lancamento_fonte ENABLE TRIGGER pc_lancamento_fonte_delete;");
				}
				FenvoVex.ClsStatica.SincronizarLista(this.Parcelas, pLancamentoAtual.Parcelas, new FenvoVex.ClsStatica.FindDelegate(this.FindParcela));
				FenvoVex.ClsStatica.SincronizarLista(this.Adicionais, pLancamentoAtual.Adicionais, new FenvoVex.ClsStatica.FindDelegate(this.FindAdicional));
			}
			catch
			{
				banco.RollBack();
				throw new Exception("Não foi possível atualizar o lançamento");
			}
			// The stored Valor is refreshed on pLancamentoAtual, not on this instance. OnUpdated
			// is raised after the commit with this instance as sender.
			pLancamentoAtual.Valor = pLancamentoAtual.ValorTotal;
			banco.CommitWork();
			if (this.OnUpdated != null)
			{
				this.OnUpdated(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Enforces the rules shared by Save and Update: at least one Fonte, and the sum of Fonte
		/// values equal to ValorTotal. When any Fonte is parcela-backed, the per-Fonte value checks
		/// are skipped and only the final equality applies.
		/// </summary>
		private void ValidarLancamento()
		{
			if (this.Fonte.Count == 0)
			{
				throw new Exception("Lançamento deve possuir fonte(s).");
			}
			if (!this.HaveParcelaFonte)
			{
				// All-zero Fonte values are filled by splitting ValorTotal evenly, rounded to
				// cents with banker's rounding. The last Fonte absorbs the remainder. Example: 100
				// over three gives 33.33 each, leaving 0.01, so the last becomes 33.34.
				if (this.FontesZeradas)
				{
					decimal num = this.ValorTotal;
					foreach (ClsLancamentoFonte fonte in this.Fonte)
					{
						fonte.ValorRequerido = decimal.Round(this.ValorTotal / this.Fonte.Count, 2, MidpointRounding.ToEven);
						num -= fonte.ValorRequerido;
					}
					if (num != 0M)
					{
						this.Fonte[this.Fonte.Count - 1].ValorRequerido += num;
					}
				}
				else
				{
					// Mixed values are rejected: once any Fonte has a value, every Fonte must have
					// a non-zero one.
					foreach (ClsLancamentoFonte fonte2 in this.Fonte)
					{
						if (fonte2.ValorRequerido == 0M)
						{
							throw new Exception("Todas as fontes devem possuir valor.");
						}
					}
				}
			}
			// Exact decimal equality is required, so a one-cent gap still throws.
			if (this.DiferencaRequeridoETotal != 0M)
			{
				throw new Exception("Valor do lançamento incorreto.");
			}
		}

		public int CountAdicionais
		{
			get
			{
				return this._adicionais.Count;
			}
		}

		public int CountFontes
		{
			get
			{
				return this._fonte.Count;
			}
		}

		public int CountParcelas
		{
			get
			{
				return this._parcelas.Count;
			}
		}

		/// <summary>
		/// Positive when the Fonte collection requires more than the computed total, negative when
		/// less. ValidarLancamento requires zero.
		/// </summary>
		public decimal DiferencaRequeridoETotal
		{
			get
			{
				return (this.Fonte.ValorRequerido - this.ValorTotal);
			}
		}

		private string DescricaoFonte
		{
			get
			{
				return this.Fonte.DescricaoFonte;
			}
		}

		/// <summary>
		/// Label text that marks the Fonte section as locked when FonteLock is set.
		/// </summary>
		public string DescricaoFonteLock
		{
			get
			{
				if (this._fonteLock)
				{
					return "Fonte: ( travado )";
				}
				return "Fonte:";
			}
		}

		/// <summary>
		/// Also true when Fonte is empty, because the loop then finds no non-zero value.
		/// </summary>
		public bool FontesZeradas
		{
			get
			{
				foreach (ClsLancamentoFonte fonte in this.Fonte)
				{
					if (fonte.ValorRequerido != 0M)
					{
						return false;
					}
				}
				return true;
			}
		}

		public bool FonteLock
		{
			get
			{
				return this._fonteLock;
			}
			set
			{
				this._fonteLock = value;
			}
		}

		public event EventLancamentoSaved OnSalved;

		public event EventHandler OnUpdated;

		/// <summary>
		/// Name of the enum value from GetOrientacao, recomputed on every read.
		/// </summary>
		public string Orientacao
		{
			get
			{
				return this.GetOrientacao().ToString();
			}
		}

		public List<ClsLancamentoAdicional> Adicionais
		{
			get
			{
				return this._adicionais;
			}
			set
			{
				this._adicionais = value;
			}
		}

		/// <summary>
		/// True as soon as one Fonte is parcelaPositiva or parcelaNegativa. This switches off the
		/// per-Fonte value rules in ValidarLancamento.
		/// </summary>
		public bool HaveParcelaFonte
		{
			get
			{
				foreach (ClsLancamentoFonte fonte in this.Fonte)
				{
					if ((fonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa) || (fonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaPositiva))
					{
						return true;
					}
				}
				return false;
			}
		}

		public ClsLancamentoFonteCollection Fonte
		{
			get
			{
				return this._fonte;
			}
		}

		public ClsLancamentoParcelaCollection Parcelas
		{
			get
			{
				return this._parcelas;
			}
			set
			{
				this._parcelas = value;
			}
		}

		/// <summary>
		/// Signed sum of the Adicionais, skipping items without an account. Accounts whose DreOuBp
		/// is false always subtract. Otherwise the sign depends on orientation and CreditoOuDebito,
		/// and with indefinido orientation such items contribute nothing. Example: positivo
		/// orientation, value 10, DreOuBp and CreditoOuDebito both true gives -10.
		/// </summary>
		public decimal ValorAdicional
		{
			get
			{
				decimal num = 0M;
				foreach (ClsLancamentoAdicional adicional in this.Adicionais)
				{
					if (adicional.GetItemPc() != null)
					{
						if (!adicional.GetItemPc().DreOuBp)
						{
							num -= adicional.Valor;
						}
						else if (this.GetOrientacao() == OrientacaoLancamentoFonte.negativo)
						{
							if (adicional.GetItemPc().CreditoOuDebito)
							{
								num += adicional.Valor;
							}
							else
							{
								num -= adicional.Valor;
							}
						}
						else if (this.GetOrientacao() == OrientacaoLancamentoFonte.positivo)
						{
							if (adicional.GetItemPc().CreditoOuDebito)
							{
								num -= adicional.Valor;
							}
							else
							{
								num += adicional.Valor;
							}
						}
					}
				}
				return num;
			}
		}

		/// <summary>
		/// Signed sum of the Parcelas, skipping those without a destination. Non-flutuante
		/// destinations and parcelas with an owner always add. A flutuante destination adds when
		/// its CreditoOuDebito matches a defined orientation and subtracts when it does not. Under
		/// indefinido, the account's own CreditoOuDebito decides the sign. GetOrientacao is
		/// re-evaluated for each parcela.
		/// </summary>
		public decimal ValorParcelas
		{
			get
			{
				decimal num = 0M;
				foreach (ClsLancamentoParcela parcela in this.Parcelas)
				{
					if (parcela.GetDestinoPc() != null)
					{
						if (!parcela.GetDestinoPc().Flutuante)
						{
							num += parcela.Valor;
						}
						else if (parcela.GetIdParcelaOwner() != 0L)
						{
							num += parcela.Valor;
						}
						else if ((parcela.GetDestinoPc().CreditoOuDebito == (this.GetOrientacao() == OrientacaoLancamentoFonte.positivo)) && (this.GetOrientacao() != OrientacaoLancamentoFonte.indefinido))
						{
							num += parcela.Valor;
						}
						else if (this.GetOrientacao() == OrientacaoLancamentoFonte.indefinido)
						{
							if (parcela.GetDestinoPc().CreditoOuDebito)
							{
								num += parcela.Valor;
							}
							else
							{
								num -= parcela.Valor;
							}
						}
						else
						{
							num -= parcela.Valor;
						}
					}
				}
				return num;
			}
		}

		/// <summary>
		/// Sum required by the Fonte collection, the value that DiferencaRequeridoETotal compares
		/// with ValorTotal.
		/// </summary>
		public decimal ValorRequerido
		{
			get
			{
				return this.Fonte.ValorRequerido;
			}
		}

		/// <summary>
		/// Formatted with the current culture's currency pattern.
		/// </summary>
		public string ValorRequeridoString
		{
			get
			{
				return string.Format("{0:C}", this.Fonte.ValorRequerido);
			}
		}

		/// <summary>
		/// The value written as valor by Save and Update and checked against the Fonte total in
		/// ValidarLancamento.
		/// </summary>
		public decimal ValorTotal
		{
			get
			{
				return (this.ValorParcelas + this.ValorAdicional);
			}
		}

		/// <summary>
		/// Same currency formatting as ValorRequeridoString, applied to ValorParcelas.
		/// </summary>
		public string ValorParcelasString
		{
			get
			{
				return string.Format("{0:C}", this.ValorParcelas);
			}
		}
	}
}
