/*
 * Builds a display tree of account installments around one starting installment, reading from
 * PostgreSQL through ClsDaldeVio.Banco. The constructor loads every installment and extra charge
 * of the starting installment's entry. GetLasts then walks back through pc_lancamento_fonte,
 * placing the current level under the installment that funded it, until an entry has no source or
 * several, and leaves the topmost level in _itens. GGG then descends to every leaf and fills it
 * through GetFowards, which recursively loads the entries each installment funded. Every query
 * carries the same optional filter on allowed plan-of-accounts codes, and ItensTodos flattens the
 * finished tree once.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using Npgsql;

using DaldeVio.Padroes;

namespace DaldeVio.Financeiro.Contas.Detalhamento
{
    public class ClsContasDetalhamento
    {
        /// <summary>
        /// Installment id given to the constructor; it is only stored and returned by
        /// GetIdCtaPrincipal.
        /// </summary>
        private long _idCtaPrincipal;
        /// <summary>
        /// Root level of the tree. GetLasts may replace this list with a higher level, so it holds
        /// its final value only after the constructor returns.
        /// </summary>
        private List<ClsContasDetalhamentoItem> _itens = new List<ClsContasDetalhamentoItem>();
        /// <summary>
        /// Cache behind ItensTodos, filled on first read.
        /// </summary>
        private List<ClsContasDetalhamentoItem> _itensTodos = new List<ClsContasDetalhamentoItem>();

        public List<ClsContasDetalhamentoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// Flattened copy of the tree, built on first read and cached: each root is followed by all
        /// of its descendants in GetAll order. While the cache is empty it is rebuilt on every
        /// read, so an empty tree is walked each time. Once the cache is filled, later changes to
        /// Itens or to any child list are not reflected.
        /// </summary>
        public List<ClsContasDetalhamentoItem> ItensTodos
        {
            get {
                if (_itensTodos.Count == 0)
                { 
                    foreach (ClsContasDetalhamentoItem item in _itens)
                    {
                        _itensTodos.Add(item);
                        _itensTodos.AddRange(GetAll(item.Itens));
                    }
                }
                return _itensTodos;
            }
        }

        /// <summary>
        /// Returns all descendants of the given list level by level within each subtree: the whole
        /// list first, then each item's own expansion in order. Example: [A, B], where A has [A1]
        /// and B has [B1], gives A, B, A1, B1.
        /// </summary>
        private List<ClsContasDetalhamentoItem> GetAll(List<ClsContasDetalhamentoItem> pItem)
        {
            // Local list that shadows the cache field of the same name.
            List<ClsContasDetalhamentoItem> _itensTodos = new List<ClsContasDetalhamentoItem>();
            ClsContasDetalhamentoItem _item;
            List<ClsContasDetalhamentoItem> _subItemTodo;
            ///Adiciona primeiro todos à lista
            foreach (ClsContasDetalhamentoItem item in pItem)
            {
                _item = item;
                _itensTodos.Add(_item);
            }

            foreach (ClsContasDetalhamentoItem item in pItem)
            {
                _item = item;
                _subItemTodo = new List<ClsContasDetalhamentoItem>();
                if (_item.Itens.Count > 0)
                    _subItemTodo = GetAll(_item.Itens);

                if ((_subItemTodo != null) && (_subItemTodo.Count > 0))
                    _itensTodos.AddRange(_subItemTodo);
            }
            return _itensTodos;
        }

        /// <summary>
        /// pIdCtaPrincipal is an id_pc_lancamento_parcela, and the query reaches its entry through
        /// a subquery. An unknown id therefore yields no rows and no extra charges, but GetLasts
        /// and GGG still run.
        /// </summary>
        public ClsContasDetalhamento(long pIdCtaPrincipal)
        {
            _idCtaPrincipal = pIdCtaPrincipal;
            // Empty unless a set of allowed codes is configured. In that case it extends the
            // pc_itens join condition, so the inner join drops rows whose destination code is not
            // allowed.
            string _plus = "";
            if(ClsDaldeVio.pcItensPermitidos.Count > 0)
                _plus = "AND pc_itens.pc_codigo IN " + DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            // Loads every installment of the same entry as the starting one, in id order. If the
            // source-description function returns null, ' - ' || null is null and COALESCE leaves
            // the item description on its own.
            NpgsqlCommand query = new NpgsqlCommand(String.Format(@"SELECT id_pc_lancamento_parcela, id_pc_lancamento, data_vencimento, data_emissao,
                         pc_lancamento_parcela.valor, documento, serie, pc_lancamento_parcela.obs, 
                         pc_codigo_destino, flutuante_destino, 
                         destino_positiva, id_pc_lancamento_parcela_owner, liquidada, 
                         (pc_itens.descricao || COALESCE(' - ' || fnc_get_desc_fonte_by_id_pc_lancamento(id_pc_lancamento), '')) AS desc_fonte 
                  FROM pc_lancamento_parcela
                  INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                  INNER JOIN pc_itens ON pc_codigo = pc_codigo_destino {0}
                  WHERE id_pc_lancamento = 
                    (SELECT id_pc_lancamento 
                     FROM pc_lancamento_parcela 
                     WHERE id_pc_lancamento_parcela = @id_pc_lancamento_parcela)
                  ORDER BY pc_lancamento_parcela.id_pc_lancamento_parcela ASC;", _plus));
            query.Parameters.Add("@id_pc_lancamento_parcela", pIdCtaPrincipal);

            ClsBDPostgreSQL _banco = ClsDaldeVio.Banco;
            NpgsqlDataReader _resultado = _banco.ExecutaQueryComLeitura(query);

            // Entry id of the first row. All rows share one entry, so the first row is enough, and
            // zero means there were no rows.
            long _IdLancamento = 0;
            while (_resultado.Read())
            {
                if (_IdLancamento == 0)
                    _IdLancamento = _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento"));

                // Each row becomes a single item with Qtd 1. A null due date is replaced by the
                // current time and flagged by HasVencimento false; a null owner becomes 0.
                _itens.Add(new ClsContasDetalhamentoItem(_resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner"))) ? 0 : _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner")),
                    _resultado.GetDecimal(_resultado.GetOrdinal("valor")),
                    _resultado.GetDateTime(_resultado.GetOrdinal("data_emissao")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))) ? DateTime.Now : _resultado.GetDateTime(_resultado.GetOrdinal("data_vencimento")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("obs"))) ? null : _resultado.GetString(_resultado.GetOrdinal("obs")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("documento"))) ? null : _resultado.GetString(_resultado.GetOrdinal("documento")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("serie"))) ? null : _resultado.GetString(_resultado.GetOrdinal("serie")),
                    (!_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))),
                    _resultado.GetBoolean(_resultado.GetOrdinal("liquidada")),
                    1,
                    (_resultado.IsDBNull(_resultado.GetOrdinal("desc_fonte"))) ? "" : _resultado.GetString(_resultado.GetOrdinal("desc_fonte")),
                    this));

            }
            _resultado.Close();

            // Extra charges are only looked up when the entry was found.
            if (_IdLancamento != 0)
            {
                NpgsqlCommand query_adicional2 = new NpgsqlCommand(String.Format(@"SELECT 
                    data_emissao,
                    pc_lancamento_adicional.valor,
                    pc_itens.descricao
                    FROM pc_lancamento_adicional
                    INNER JOIN pc_lancamento USING (id_pc_lancamento)
                    INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo {0}
                    WHERE pc_lancamento_adicional.id_pc_lancamento = @id_pc_lancamento;", _plus));
                query_adicional2.Parameters.Add("@id_pc_lancamento", _IdLancamento);
                _resultado = _banco.ExecutaQueryComLeitura(query_adicional2);

                while (_resultado.Read())
                {
                    // An extra charge gets id 0 and no due date, counts as settled, and takes the
                    // entry's emission date.
                    _itens.Add(new ClsContasDetalhamentoItem(0,
                        0,
                        _resultado.GetDecimal(_resultado.GetOrdinal("valor")),
                        _resultado.GetDateTime(_resultado.GetOrdinal("data_emissao")),
                        DateTime.Now,
                        null,
                        null,
                        null,
                        false,
                        true,
                        1,
                        _resultado.GetString(_resultado.GetOrdinal("descricao")),
                        this));
                }
                _resultado.Close();
            }

            // Walks back through sources and may replace _itens with a higher level.
            GetLasts(pIdCtaPrincipal, _itens);
            // The argument is read after GetLasts returns, so the forward pass starts at the final
            // root and reaches every leaf, including the starting entry's installments.
            GGG(_itens);
        }

        public long GetIdCtaPrincipal()
        {
            return _idCtaPrincipal;
        }

        /// <summary>
        /// Forward pass: it descends through items that already have children and replaces each
        /// leaf's child list with GetFowards of its id. Items with children are never queried
        /// themselves, so each source installment placed by GetLasts keeps the chain below it.
        /// Extra-charge rows are leaves, so they are looked up with id 0.
        /// </summary>
        private void GGG(List<ClsContasDetalhamentoItem> itens)
        {
            foreach (ClsContasDetalhamentoItem item in itens)
                if (item.Itens.Count > 0)
                    GGG(item.Itens);
                else
                    item.Itens = GetFowards(item.GetId());
        }

        /// <summary>
        /// One step of the backward walk. lastItem is the level built so far. The query finds, via
        /// pc_lancamento_fonte, the installments that funded the entry of idLancamentoParcela,
        /// together with every other installment of those source entries. Those rows are collected
        /// into a new level one step higher.
        /// </summary>
        private void GetLasts(long idLancamentoParcela, List<ClsContasDetalhamentoItem> lastItem)
        {
            ClsBDPostgreSQL _banco = ClsDaldeVio.Banco;
            long _idLancamento = 0;

            string _plus = "";
            if(ClsDaldeVio.pcItensPermitidos.Count > 0)
                _plus = "AND pc_itens.pc_codigo IN " + DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
            
            // fonte is true on rows where pj is a source installment itself; the other rows are
            // its siblings in the source entry. When there are several sources, each gives a fonte
            // row, and the installments of all their entries appear.
            NpgsqlCommand query = new NpgsqlCommand(String.Format(@"SELECT pj.id_pc_lancamento_parcela = pf.id_pc_lancamento_parcela AS fonte, 
                pj.id_pc_lancamento_parcela,  pj.id_pc_lancamento, 
                pc_lancamento.data_emissao, 
                pj.data_vencimento,  pj.valor, 
                pj.documento,  pj.serie,  pj.obs, 
                pj.pc_codigo_destino,  pj.flutuante_destino, 
                pj.destino_positiva,  pj.id_pc_lancamento_parcela_owner, 
                pj.liquidada, 
                (pc_itens.descricao || COALESCE(' - ' || fnc_get_desc_fonte_by_id_pc_lancamento(pj.id_pc_lancamento), '')) AS desc_fonte 

                FROM pc_lancamento_parcela 
                INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                INNER JOIN pc_lancamento_fonte USING (id_pc_lancamento) 
                INNER JOIN pc_lancamento_parcela AS pf ON pf.id_pc_lancamento_parcela = pc_lancamento_fonte.id_pc_lancamento_parcela 
                INNER JOIN pc_lancamento_parcela AS pj ON pj.id_pc_lancamento = pf.id_pc_lancamento 
                INNER JOIN pc_itens ON pc_codigo = pj.pc_codigo_destino {0} 
                WHERE pc_lancamento_parcela.id_pc_lancamento_parcela = @id_pc_lancamento_parcela 
                ORDER BY pj.id_pc_lancamento_parcela ASC;", _plus));
            query.Parameters.Add("@id_pc_lancamento_parcela", idLancamentoParcela);

            NpgsqlDataReader _resultado = _banco.ExecutaQueryComLeitura(query);

            // The first source row; any later source row is merged into it.
            ClsContasDetalhamentoItem _firstItem = null;
            // Next level up: siblings in row order, then the source item, then the source entry's
            // extra charges.
            List<ClsContasDetalhamentoItem> _lastItem = new List<ClsContasDetalhamentoItem>();

            while (_resultado.Read())
            {
                if (_resultado.GetBoolean(_resultado.GetOrdinal("fonte")))
                {
                    // A further source: it is counted, its value is added, the text fields become
                    // "-" and the due date is dropped. Example: two sources of 100 and 50 give Qtd
                    // 2 and Valor 150. If desc_fonte differs from the stored raw description
                    // (GetDescricao, not the formatted Descricao), the description becomes Fonte
                    // indefinida. After that, any later row also differs, so the description stays
                    // that way.
                    if (_firstItem != null)
                    {
                        _firstItem.Qtd += 1;
                        if(((_resultado.IsDBNull(_resultado.GetOrdinal("desc_fonte"))) ? "" : _resultado.GetString(_resultado.GetOrdinal("desc_fonte"))) != _firstItem.GetDescricao())
                            _firstItem.Descricao = "Fonte indefinida";
                        _firstItem.Valor += _resultado.GetDecimal(_resultado.GetOrdinal("valor"));
                        _firstItem.Serie = _firstItem.Documento = _firstItem.Obs = "-";
                        _firstItem.HasVencimento = false;
                    }
                    else
                    {
                    _firstItem = new ClsContasDetalhamentoItem(_resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner"))) ? 0 : _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner")),
                        _resultado.GetDecimal(_resultado.GetOrdinal("valor")),
                        _resultado.GetDateTime(_resultado.GetOrdinal("data_emissao")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))) ? DateTime.Now : _resultado.GetDateTime(_resultado.GetOrdinal("data_vencimento")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("obs"))) ? null : _resultado.GetString(_resultado.GetOrdinal("obs")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("documento"))) ? null : _resultado.GetString(_resultado.GetOrdinal("documento")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("serie"))) ? null : _resultado.GetString(_resultado.GetOrdinal("serie")),
                        (!_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))),
                        _resultado.GetBoolean(_resultado.GetOrdinal("liquidada")),
                        1,
                        (_resultado.IsDBNull(_resultado.GetOrdinal("desc_fonte"))) ? "" : _resultado.GetString(_resultado.GetOrdinal("desc_fonte")),
                        this);
                    }
                } else
                    _lastItem.Add(new ClsContasDetalhamentoItem(_resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner"))) ? 0 : _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner")),
                        _resultado.GetDecimal(_resultado.GetOrdinal("valor")),
                        _resultado.GetDateTime(_resultado.GetOrdinal("data_emissao")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))) ? DateTime.Now : _resultado.GetDateTime(_resultado.GetOrdinal("data_vencimento")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("obs"))) ? null : _resultado.GetString(_resultado.GetOrdinal("obs")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("documento"))) ? null : _resultado.GetString(_resultado.GetOrdinal("documento")),
                        (_resultado.IsDBNull(_resultado.GetOrdinal("serie"))) ? null : _resultado.GetString(_resultado.GetOrdinal("serie")),
                        (!_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))),
                        _resultado.GetBoolean(_resultado.GetOrdinal("liquidada")),
                        1,
                        (_resultado.IsDBNull(_resultado.GetOrdinal("desc_fonte"))) ? "" : _resultado.GetString(_resultado.GetOrdinal("desc_fonte")),
                        this));

                // Taken from pj on the first row, so with several source entries only the first
                // one's extra charges are loaded below.
                if (_idLancamento == 0)
                    _idLancamento = _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento"));
            }

            _resultado.Close();
            // With no rows, _firstItem is still null here. That case ends in the else branch
            // below, which does not use _lastItem.
            _lastItem.Add(_firstItem);

            // Adds the source entry's extra charges to the new level, built the same way as in the
            // constructor.
            if (_idLancamento != 0)
            {
                NpgsqlCommand query_adicional4 = new NpgsqlCommand(String.Format(@"SELECT 
                    pc_lancamento.data_emissao, 
                    pc_lancamento_adicional.valor, 
                    pc_itens.descricao 
                    FROM pc_lancamento_adicional 
                    INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                    INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo {0}
                    WHERE pc_lancamento_adicional.id_pc_lancamento = @id_pc_lancamento;", _plus));
                query_adicional4.Parameters.Add("@id_pc_lancamento", _idLancamento);
                NpgsqlDataReader _resultado4 = _banco.ExecutaQueryComLeitura(query_adicional4);

                while (_resultado4.Read())
                {
                    _lastItem.Add(new ClsContasDetalhamentoItem(0,
                        0,
                        _resultado4.GetDecimal(_resultado4.GetOrdinal("valor")),
                        _resultado4.GetDateTime(_resultado4.GetOrdinal("data_emissao")),
                        DateTime.Now,
                        null,
                        null,
                        null,
                        false,
                        true,
                        1,
                        _resultado4.GetString(_resultado4.GetOrdinal("descricao")),
                        this));
                }
                _resultado4.Close();
            }

            // Without a source row, the level passed in becomes the root. So when the starting
            // entry has no sources, _itens stays the constructor's list.
            if (_firstItem != null)
            {
                // The level built so far is placed under the source installment.
                _firstItem.Itens = lastItem;
                // With exactly one source, the walk continues upward from it, and the new level
                // becomes the one to attach. With several merged sources, the merged item becomes
                // the only root and the walk stops; the siblings collected in _lastItem are not
                // attached.
                if (_firstItem.Qtd == 1)
                    GetLasts(_firstItem.GetId(), _lastItem);
                else
                    _itens = new List<ClsContasDetalhamentoItem>(){_firstItem};
            }
            else
                _itens = lastItem;
        }

        /// <summary>
        /// Returns the installments of entries funded by the given installment, each expanded
        /// recursively, followed by the first entry's extra charges. A cycle in pc_lancamento_fonte
        /// would recurse without end.
        /// </summary>
        private List<ClsContasDetalhamentoItem> GetFowards(long pIdLancamentoParcela)
        {
            string _plus = "";
            if(ClsDaldeVio.pcItensPermitidos.Count > 0)
                _plus = "AND pc_itens.pc_codigo IN " + DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            // Selects the installments of every entry that lists the given installment as a
            // source, in installment id order, with desc_fonte built as in the constructor.
            NpgsqlCommand query = new NpgsqlCommand(String.Format(@"SELECT id_pc_lancamento_parcela, id_pc_lancamento, data_emissao, data_vencimento, 
                         pc_lancamento_parcela.valor, documento, serie, pc_lancamento_parcela.obs, 
                         pc_codigo_destino, flutuante_destino, destino_positiva, liquidada, 
                         id_pc_lancamento_parcela_owner, 
                         (pc_itens.descricao || COALESCE(' - ' || fnc_get_desc_fonte_by_id_pc_lancamento(id_pc_lancamento), '')) AS desc_fonte 
                 FROM pc_lancamento_parcela  
                 INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                 INNER JOIN pc_itens ON pc_codigo = pc_codigo_destino {0}
                 WHERE id_pc_lancamento IN 
                    (SELECT id_pc_lancamento 
                     FROM pc_lancamento_fonte 
                     WHERE id_pc_lancamento_parcela = @id_pc_lancamento_parcela) 
                 ORDER BY pc_lancamento_parcela.id_pc_lancamento_parcela ASC;", _plus));
            query.Parameters.Add("@id_pc_lancamento_parcela", pIdLancamentoParcela);

            ClsBDPostgreSQL _banco = ClsDaldeVio.Banco;
            NpgsqlDataReader _resultado = _banco.ExecutaQueryComLeitura(query);

            List<ClsContasDetalhamentoItem> _item = new List<ClsContasDetalhamentoItem>();

            // Stays zero when nothing was funded, which skips the extra-charge query.
            long _idLancamento = 0;
            while (_resultado.Read())
            {
                if (_idLancamento == 0)
                    _idLancamento = _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento"));

                _item.Add(new ClsContasDetalhamentoItem(_resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner"))) ? 0 : _resultado.GetInt64(_resultado.GetOrdinal("id_pc_lancamento_parcela_owner")),
                    _resultado.GetDecimal(_resultado.GetOrdinal("valor")),
                    _resultado.GetDateTime(_resultado.GetOrdinal("data_emissao")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))) ? DateTime.Now : _resultado.GetDateTime(_resultado.GetOrdinal("data_vencimento")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("obs"))) ? null : _resultado.GetString(_resultado.GetOrdinal("obs")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("documento"))) ? null : _resultado.GetString(_resultado.GetOrdinal("documento")),
                    (_resultado.IsDBNull(_resultado.GetOrdinal("serie"))) ? null : _resultado.GetString(_resultado.GetOrdinal("serie")),
                    (!_resultado.IsDBNull(_resultado.GetOrdinal("data_vencimento"))),
                    _resultado.GetBoolean(_resultado.GetOrdinal("liquidada")),
                    1,
                    (_resultado.IsDBNull(_resultado.GetOrdinal("desc_fonte"))) ? "" : _resultado.GetString(_resultado.GetOrdinal("desc_fonte")),
                    this));
            }
            _resultado.Close();
            
            // The recursion runs before extra charges are appended, so those rows stay leaves with
            // no lookup of their own. The call depth grows with the length of the funding chain.
            foreach (ClsContasDetalhamentoItem item in _item)
                item.Itens = GetFowards(item.GetId());


            if (_idLancamento != 0)
            {
                NpgsqlCommand query_adicional = new NpgsqlCommand(String.Format(@"SELECT 
                    pc_lancamento.data_emissao,
                    pc_lancamento_adicional.valor,
                    pc_itens.descricao
                    FROM pc_lancamento_adicional
                    INNER JOIN pc_lancamento USING (id_pc_lancamento)
                    INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo {0}
                    WHERE pc_lancamento_adicional.id_pc_lancamento = @id_pc_lancamento;", _plus));
                query_adicional.Parameters.Add("@id_pc_lancamento", _idLancamento);
                NpgsqlDataReader _resultado2 = _banco.ExecutaQueryComLeitura(query_adicional);

                while (_resultado2.Read())
                {
                    _item.Add(new ClsContasDetalhamentoItem(0,
                        0,
                        _resultado2.GetDecimal(_resultado2.GetOrdinal("valor")),
                        _resultado2.GetDateTime(_resultado2.GetOrdinal("data_emissao")),
                        DateTime.Now,
                        null,
                        null,
                        null,
                        false,
                        true,
                        1,
                        _resultado2.GetString(_resultado2.GetOrdinal("descricao")),
                        this));
                }
                _resultado2.Close();
            }
            

            return _item;
        }
    }
}
