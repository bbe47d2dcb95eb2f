/*
 * Keeps named groups of plan-of-accounts entries and moves them between objects and PostgreSQL.
 * Get reads every group with its entries in one joined query and rebuilds the object tree. Save
 * inserts the group row, takes the generated id and then inserts each item with that id. Update
 * replaces a group by deleting its row and saving it again. SaldoFiltrado adds up the filtered
 * balances that other code stores on the items, and a single handler can watch description
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Movimentacao
{
    public class ClsFinMovimentacaoAgrupador
    {
        private long _id;
        private string _descricao;
        private List<ClsFinMovimentacaoAgrupadorItem> _itens;
        /// <summary>
        /// Holds at most one handler: adding a handler replaces whatever was set before, and
        /// removing clears it no matter which handler is passed.
        /// </summary>
        private EventDescricaoAgrupadorChanged _descricaoAgrupadorChanged;

        public event EventDescricaoAgrupadorChanged DescricaoAgrupadorChanged
        {
            add
            {
                _descricaoAgrupadorChanged = value;
            }

            remove
            {
                _descricaoAgrupadorChanged = null;
            }
        }

        public string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // The event gets the old and new text before the new one is stored. It fires only
                // when a handler exists and the new value is non-null and different, so setting
                // null or the same text raises nothing.
                if(_descricaoAgrupadorChanged != null && value != null && !value.Equals(_descricao)) _descricaoAgrupadorChanged(_descricao, value);
                _descricao = value;
            }
        }

        public List<ClsFinMovimentacaoAgrupadorItem> Itens
        {
            get
            { 
                return _itens;
            }
            set
            {
                _itens = value;
            }
        }

        /// <summary>
        /// Sums the filtered balance of every item, so an empty list gives 0. For items at 10.50
        /// and -3.00 it returns 7.50. Itens must not be null here.
        /// </summary>
        public decimal SaldoFiltrado
        {
            get
            {
                decimal saldo = 0;

                foreach (ClsFinMovimentacaoAgrupadorItem item in Itens)
                    saldo += item.SaldoFiltrado;

                return saldo;
            }
        }

        public ClsFinMovimentacaoAgrupador(long pId, string pDescricao, List<ClsFinMovimentacaoAgrupadorItem> pItens)
        {
            _id = pId;
            _descricao = pDescricao;
            _itens = pItens;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Requires a non-blank description. Each call inserts a new row, so _id becomes the
        /// database-generated id and the items inserted afterwards reference it.
        /// </summary>
        public void Save(NpgsqlTransaction trans)
        {
            if(_descricao == null || _descricao.Trim().Length == 0) throw new Exception("Descrição obrigatória");

            NpgsqlCommand query = new NpgsqlCommand(@"INSERT INTO pc_movimentacao_agrupador(descricao) VALUES (@descricao) RETURNING id_pc_movimentacao_agrupador;");

            query.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = _descricao;

            // When the caller passes no transaction, one is opened on the shared connection.
            if (trans == null) trans = ClsDaldeVio.Banco.Conexao.BeginTransaction();

            long lastId = _id;
            try
            {
                _id = (long)ClsDaldeVio.Banco.ExecutaQueryScalar(query);

                // Items are saved only after _id is assigned, because each item reads its owner's
                // id for its own row.
                foreach (ClsFinMovimentacaoAgrupadorItem item in _itens)
                    item.Save();
            }
            catch
            {
                try { trans.Rollback(); } catch (InvalidOperationException) { }
                // On failure the previous id is restored, so the object does not keep an id from
                // an insert that was rolled back.
                _id = lastId;
                throw;
            }
            finally
            {
                // A commit is attempted in every case. An InvalidOperationException from Commit or
                // Rollback is ignored, so the exception rethrown above is the one the caller sees.
                try { trans.Commit(); } catch (InvalidOperationException) { }
            }
        }

        public void Delete()
        {
            // Removes only the group row with the current id; this statement does not touch item
            // rows.
            NpgsqlCommand query = new NpgsqlCommand("DELETE FROM pc_movimentacao_agrupador WHERE id_pc_movimentacao_agrupador = @id_pc_movimentacao_agrupador;");

            query.Parameters.Add("@id_pc_movimentacao_agrupador", NpgsqlDbType.Bigint).Value = _id;

            ClsDaldeVio.Banco.ExecutaQuery(query);
        }

        public void Update()
        {
            // Update replaces the group rather than editing it: the row is deleted and inserted
            // again. After success GetId returns a new id and the items get new ids too. Save
            // receives this transaction and commits it, and any InvalidOperationException from
            // committing again here is ignored.
            using (NpgsqlTransaction trans = ClsDaldeVio.Banco.Conexao.BeginTransaction())
            {
                long lastId = _id;
                try
                {
                    this.Delete();
                    this.Save(trans);
                }
                catch
                {
                    try { trans.Rollback(); } catch (InvalidOperationException) { }
                    _id = lastId;
                    throw;
                }
                finally
                {
                    try { trans.Commit(); } catch (InvalidOperationException) { }
                }
            }
        }

        public static List<ClsFinMovimentacaoAgrupador> Get()
        {
            List<ClsFinMovimentacaoAgrupador> ListaAgrupador = new List<ClsFinMovimentacaoAgrupador>();
            Padroes.ClsBDPostgreSQL pBD = ClsDaldeVio.Banco;
            string condicaoEmpresa = "";

            // When allowed plan-of-accounts codes are set, only items with those codes are loaded.
            // With no restriction, every item is read.
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                condicaoEmpresa = " WHERE pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            NpgsqlCommand query = new NpgsqlCommand();

            // Because of the inner joins, a group with no items, or with none of its items
            // allowed, is not returned at all.
            query.CommandText = @"SELECT 
	                pc_movimentacao_agrupador.id_pc_movimentacao_agrupador, 
                    pc_movimentacao_agrupador.descricao,
	                pc_movimentacao_agrupador_item.id_pc_movimentacao_agrupador_item, 
	                pc_movimentacao_agrupador_item.id_pc_movimentacao_agrupador, 
	                pc_movimentacao_agrupador_item.pc_codigo,
	                pc_itens.descricao AS descricao_pc_item, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, pc_itens.credito_ou_debito, 
	                pc_itens.flutuante, pc_itens.valor_ativo,
	                EXISTS(SELECT * FROM pc_itens AS filho WHERE filho.pc_codigo_pai = pc_itens.pc_codigo) AS has_children
	            
                FROM pc_movimentacao_agrupador 
                INNER JOIN pc_movimentacao_agrupador_item USING (id_pc_movimentacao_agrupador)
                INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_movimentacao_agrupador_item.pc_codigo
                " + condicaoEmpresa + @"
                ORDER BY pc_movimentacao_agrupador.descricao ASC, pc_movimentacao_agrupador.id_pc_movimentacao_agrupador ASC;";

            NpgsqlDataReader r = pBD.ExecutaQueryComLeitura(query);
            try
            {

            ClsFinMovimentacaoAgrupador agrupador = null;

            while (r.Read())
            {
                // A new group starts when the id changes. The query orders by description and then
                // id, so rows of one group come back consecutively.
                if (agrupador == null || agrupador.GetId() != r.GetInt64(r.GetOrdinal("id_pc_movimentacao_agrupador")))
                {
                    // For example, rows with group ids 5, 5, 9 yield two groups, the first holding
                    // two items.
                    agrupador = new ClsFinMovimentacaoAgrupador(r.GetInt64(r.GetOrdinal("id_pc_movimentacao_agrupador")), r.GetString(r.GetOrdinal("descricao")), new List<ClsFinMovimentacaoAgrupadorItem>());
                    ListaAgrupador.Add(agrupador);
                }

                // Each plan-of-accounts entry is built with an empty child list, and a NULL
                // flutuante is read as false.
                agrupador.Itens.Add(new ClsFinMovimentacaoAgrupadorItem(r.GetInt64(r.GetOrdinal("id_pc_movimentacao_agrupador_item")),
                    new ClsPlanoDeContasItem(r.GetString(r.GetOrdinal("pc_codigo")), r.GetString(r.GetOrdinal("pc_codigo_pai")), r.GetString(r.GetOrdinal("descricao_pc_item")), r.GetBoolean(r.GetOrdinal("dre_ou_bp")),  new List<ClsPlanoDeContasItem>(), r.GetBoolean(r.GetOrdinal("credito_ou_debito")), (!r.IsDBNull(r.GetOrdinal("flutuante")) && r.GetBoolean(r.GetOrdinal("flutuante"))), r.GetBoolean(r.GetOrdinal("has_children")), r.GetDecimal(r.GetOrdinal("valor_ativo")))
                , agrupador));

            }
            }
            finally
            {
                // The reader is closed even if reading a row throws.
                r.Close();
            }

            return ListaAgrupador;
        }


    }
}
