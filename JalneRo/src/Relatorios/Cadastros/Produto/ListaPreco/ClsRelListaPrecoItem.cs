/*
 * Wraps one product and its group description as a row of the price list report, and runs the
 * query that picks which products go in the list. GetByFiltros builds the SQL text and its
 * parameters step by step from whichever filters were given. It then runs the command through the
 * shared PostgreSQL instance. For each returned row it loads the full product by id and pairs it
 * with the group description from the query. The row properties read the held product on every
 * access and return "" or 0 when it is null.
 */
using JalneRo.Padroes;

using System.Collections.Generic;
using System.Data;

namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    /// <summary>
    /// Consulta simplificada para os produtos do fornecedor
    /// </summary>
    public class ClsRelListaPrecoItem : IRelListaPrecoItem
    {

        private JalneRo.Cadastros.Produto.ClsProduto _produto;
        /// <summary>
        /// Comes from the query row rather than from the product, so Grupo does not depend on
        /// _produto.
        /// </summary>
        private string _grupo;

        public string Codigo
        {
            get
            {
                if (_produto != null)
                    return _produto.Codigo;
                else
                    return "";
            }
        }
        public string Descricao
        {
            get
            {
                if (_produto != null)
                    return _produto.Descricao;
                else
                    return "";
            }
        }
        public string DescricaoUnidade
        {
            get
            {
                if (_produto != null)
                    return _produto.DescricaoUnidade;
                else
                    return "";
            }
        }
        public decimal PrecoVenda
        {
            get
            {
                if (_produto != null)
                    return _produto.PrecoVenda;
                else
                    return 0;
            }
        }
        public decimal PrecoCusto
        {
            get
            {
                if (_produto != null)
                    return _produto.PrecoCusto;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Unlike the other properties, there is no "" fallback, so this returns whatever was
        /// passed to the constructor, null included.
        /// </summary>
        public string Grupo
        {
            get
            {
                return _grupo;
            }
        }
        public decimal QtdEstoque
        {
            get
            {
                if (_produto != null)
                    return _produto.QtdEstoque;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pProduto">Objeto do Produto</param>
        /// <param name="pGrupo">Descrição do Grupo</param>
        public ClsRelListaPrecoItem(JalneRo.Cadastros.Produto.ClsProduto pProduto, string pGrupo)
        {
            _produto = pProduto;
            _grupo = pGrupo;
        }

        #region Servicos
        /// <summary>
        /// Disponibiliza uma lista de items de produtos, pesquisado a partir de filtros informados
        /// </summary>
        /// <param name="pFornecedor">Fornecedor que é filtrado</param>
        /// <param name="pGrupo">Grupo que é filtrado</param>
        /// <param name="pSubGrupo">SubGrupo que é filtrado</param>
        /// <param name="pVerInativos">Informa se quer que seja buscado produtos inativos</param>
        /// <param name="pUsarMarcador">Informa se o Marcador deverá ser pesquisado</param>
        /// <param name="pMarcador">Se o marcador for TRUE filtra apenas onde o marcador está ativo, do contrário desativado</param>
        /// <returns></returns>
        public static List<ClsRelListaPrecoItem> GetByFiltros(JalneRo.Cadastros.Fornecedor.ClsFornecedor pFornecedor,
                                                              JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo pGrupo,
                                                              JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo pSubGrupo,
                                                              bool pVerInativos, bool pUsarMarcador, bool pMarcador)
        {
            // Stays empty and is returned as is when the query finds no rows.
            List<ClsRelListaPrecoItem> _lista = new List<ClsRelListaPrecoItem>();

            Npgsql.NpgsqlCommand _cmd = new Npgsql.NpgsqlCommand();

            // Joins the conditions. It starts as " WHERE ", and each applied filter switches it to
            // " AND ", so the first filter opens the clause and later ones extend it. For example,
            // a group filter with pVerInativos false gives "WHERE prod_grupo.id_prod_grupo =
            // @id_prod_grupo AND produto.inativo IS FALSE". With no filters, pVerInativos true and
            // pUsarMarcador false, no WHERE is added at all.
            string _where = " WHERE ";
            // The inner joins keep only products that have matching subgroup, group and supplier
            // rows.
            string _query = @"SELECT produto.id_produto, produto.inativo, prod_grupo.descricao AS grupo_desc
                        FROM produto
                        INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                        INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                        INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor";

            //VERIFICAR SE TODOS OS FILTROS EXISTEM, DO CONTRÁRIO NÃO APLICA AO WHERE
            if (pFornecedor != null)
            {
                _query += _where + " fornecedor.id_fornecedor = @id_fornecedor";
                // The id is bound as a Bigint parameter rather than written into the SQL text.
                _cmd.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
                _where = " AND ";
            }

            if (pGrupo != null)
            {
                _query += _where + " prod_grupo.id_prod_grupo = @id_prod_grupo";
                _cmd.Parameters.Add("@id_prod_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pGrupo.GetId();
                _where = " AND ";
            }

            if (pSubGrupo != null)
            {
                _query += _where + " prod_subgrupo.id_prod_subgrupo = @id_prod_subgrupo";
                _cmd.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pSubGrupo.GetId();
                _where = " AND ";
            }

            // Inactive products are left out unless the caller asks to see them.
            if (!pVerInativos)
            {
                _query += _where + " produto.inativo IS FALSE";
                _where = " AND ";
            }
            // pMarcador matters only when pUsarMarcador is true. True keeps marked products and
            // false keeps unmarked ones. Under SQL rules, a NULL marcador matches neither branch.
            if(pUsarMarcador)
            {
                if (pMarcador)
                    _query += _where + " produto.marcador ";
                else
                    _query += _where + " NOT produto.marcador ";

                _where = " AND ";
            }

            // This is appended after every condition, so the rows come back grouped by group
            // description.
            _query += " ORDER BY grupo_desc ASC ";

            _cmd.CommandText = _query;

            ClsBDPostgreSQL _banco = ClsBDPostgreSQL.GetInstancia();

            Npgsql.NpgsqlDataReader _dr = _banco.ExecutaQueryComLeitura(_cmd);

            if (_dr.HasRows)
            {
                while (_dr.Read())
                {
                    // Each row triggers a separate GetById load, so N rows mean N more product
                    // lookups. The id is read as Int64 to match the bigint key.
                    _lista.Add(new ClsRelListaPrecoItem(JalneRo.Cadastros.Produto.ClsProduto.GetById(_dr.GetInt64(_dr.GetOrdinal("id_produto"))), _dr.GetString(_dr.GetOrdinal("grupo_desc"))));
                }
                _dr.Close();
            }

            return _lista;
        }
        #endregion
    }
}
