/*
 * Holds one colorant record with code, description, unit, stock quantity and prices, derives total
 * cost and margin from those prices, and loads filtered lists of records from the PostgreSQL
 * corante table. Get builds a SELECT whose WHERE clause grows with each filter given, reads every
 * row into a new instance through the full constructor, and returns them ordered by code. The
 * class implements IFrmModeloBuscaItem, ICompraItemProduto and IGerenciaCustosProduto; both
 * interface Clone calls return the same shallow copy, and the cost interface's Update writes back
 * only the three price columns for this instance's id. The type is marked obsolete with the error
 * flag, so code that refers to it from a context not itself marked obsolete fails to compile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Estoque.Compra;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Fornecedor;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Corante
{
    [ObsoleteAttribute("Corante foi removido do sistema", true)]
    public class ClsCorante : IFrmModeloBuscaItem, ICompraItemProduto, IGerenciaCustosProduto
    {
        string _codigo;
        string _descricao = "";
        bool _inativo = false;
        ClsUnidade _unidade = null;

        /// <summary>
        /// Stock quantity is kept in a ClsDecimal so its number of decimal places can follow the
        /// unit; both the Unidade setter and the full constructor set those places.
        /// </summary>
        ClsDecimal _qtdEstoque = new ClsDecimal();
        decimal _precoCusto;
        decimal _outrosCustos;
        decimal _precoVenda;


        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        public ClsUnidade Unidade
        {
            get { return _unidade; }
            // Setting a unit copies its NumeroCasasDecimais onto the stock quantity; setting null
            // keeps whatever places were there before, unlike the constructor, which uses 0 for a
            // null unit.
            set 
            { 
                _unidade = value;
                if(_unidade != null)
                    _qtdEstoque.NumeroCasasDecimais = _unidade.NumeroCasasDecimais;
            }
        }

        public string DescricaoUnidade
        {
            get
            {
                return (_unidade == null) ? "" : _unidade.Descricao;
            }
        }

        public decimal QtdEstoque
        {
            get { return _qtdEstoque.Valor; }
            set { _qtdEstoque.Valor = value; }
        }

        public decimal PrecoCusto
        {
            get { return _precoCusto; }
            set { _precoCusto = value; }
        }

        public decimal OutrosCustos
        {
            get { return _outrosCustos; }
            set { _outrosCustos = value; }
        }

        public decimal CustoTotal
        {
            get
            {
                // OutrosCustos is a percentage added on top of the cost price: PrecoCusto 10 with
                // OutrosCustos 15 gives 10 × 1.15 = 11.5, returned as 11.50. Rounding is to even
                // at two places, so 2.345 becomes 2.34.
                decimal c = PrecoCusto * (1 + (OutrosCustos / 100));

                return decimal.Round(c, 2, MidpointRounding.ToEven);
            }
        }

        public decimal PrecoVenda
        {
            get { return _precoVenda; }
            set { _precoVenda = value; }
        }

        public decimal Margem
        {
            get
            {
                // Margin is the percentage of sale price above total cost: PrecoVenda 23 over
                // CustoTotal 11.50 gives 23 × 100 / 11.5 − 100 = 100. A cost price of zero or
                // below returns 0 instead of computing.
                if (PrecoCusto > 0)
                {
                    decimal c = (PrecoVenda * 100 / CustoTotal) - 100;
                    return decimal.Round(c, 2, MidpointRounding.ToEven);
                }
                return 0;
            }
            set 
            {
                // The setter stores only a new sale price, unrounded: Margem 100 with CustoTotal
                // 11.50 stores PrecoVenda 23, and reading Margem back recomputes and rounds it
                // from that price.
                PrecoVenda = CustoTotal * (1 + (value / 100));
            }
        }


        /// <summary>
        /// Database key of the row; stays 0 for an instance made with the empty constructor, and is
        /// protected so ClsCoranteFull can set it after an insert.
        /// </summary>
        protected Int64 id = 0;



        public ClsCorante(Int64 pId,  
                                string pCodigo,
                                string pDescricao,
                                ClsUnidade pUnidade,
                                bool pInativo,
                                decimal pQtdEstoque,
                                decimal pPrecoCusto,
                                decimal pOutrosCustos,
                                decimal pPrecoVenda)
        {
            id = pId;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _unidade = pUnidade;
            _inativo = pInativo;
            _precoCusto = pPrecoCusto;
            _outrosCustos = pOutrosCustos;
            _precoVenda = pPrecoVenda;


            // A null unit gives the stock quantity zero decimal places.
            _qtdEstoque = new ClsDecimal(pQtdEstoque, (pUnidade == null) ? 0 : pUnidade.NumeroCasasDecimais);

        }

        /// <summary>
        /// Leaves id at 0, description empty, unit null and every price zero.
        /// </summary>
        public ClsCorante()
        {
        }


        /// <summary>
        /// MemberwiseClone builds an object of the runtime type, so when this runs on a
        /// ClsCoranteFull the result is a ClsCoranteFull; fields are copied shallowly, so the unit
        /// reference is shared with the original.
        /// </summary>
        public ClsCorante Clone()
        {
            return (ClsCorante)MemberwiseClone();
        }

        public Int64 GetId()
        {
            return id;
        }

        /// <summary>
        /// Each filter is optional: a blank code or description and a null supplier add no
        /// condition, and pVerInativos true keeps inactive rows in the result.
        /// </summary>
        public static List<ClsCorante> Get(string pCodigo,
                                               string pDescricao,
                                               bool pVerInativos,
                                               ClsFornecedor pFornecedor)
        {
            List<ClsCorante> corantes = new List<ClsCorante>();

            NpgsqlCommand comando = new NpgsqlCommand();

            StringBuilder query = new StringBuilder();

            // Holds the keyword for the next condition: the first condition added uses WHERE and
            // each later one AND. With only pVerInativos false the query ends in " WHERE
            // corante.inativo IS FALSE ORDER BY corante.corante_codigo ASC;".
            string Where = " WHERE ";

            query.Append("SELECT ");
            query.Append("corante.id_corante, ");
            query.Append("corante.corante_codigo, ");
            query.Append("corante.descricao AS descricao_corante, ");
            query.Append("corante.obs, ");
            query.Append("corante.inativo, ");
            query.Append("corante.qtd_estoque, ");
            query.Append("corante.preco_custo, ");
            query.Append("corante.outros_custos, ");
            query.Append("corante.preco_venda, ");
            query.Append("prod_subgrupo.id_prod_subgrupo, ");
            query.Append("prod_subgrupo.descricao AS desc_subgrupo, ");
            query.Append("prod_subgrupo.prod_subgrupo_codigo, ");
            query.Append("prod_grupo.id_prod_grupo, ");
            query.Append("prod_grupo.descricao AS desc_grupo, ");
            query.Append("prod_grupo.prod_grupo_codigo, ");
            query.Append("prod_unidade.id_prod_unidade, ");
            query.Append("prod_unidade.descricao AS descricao_unidade, ");
            query.Append("prod_unidade.numero_casas_decimais, ");
            query.Append("prod_unidade.descricao_completa, ");
            query.Append("prod_unidade.inativo as inativo_unidade, ");
            query.Append("fornecedor.id_fornecedor, ");
            query.Append("fornecedor.fornecedor_codigo, ");
            query.Append("fornecedor.inativo AS inativo_fornecedor, ");
            query.Append("fornecedor.razao_social, ");
            query.Append("fornecedor.nome_fantasia, ");
            query.Append("fornecedor.cpf_cnpj ");
            query.Append("FROM corante ");
            query.Append("INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = corante.id_prod_subgrupo ");
            query.Append("INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo ");
            query.Append("INNER JOIN prod_unidade ON prod_unidade.id_prod_unidade = corante.id_prod_unidade ");
            // Inner joins leave out any colorant that has no matching subgroup, group, unit or
            // supplier row.
            query.Append("INNER JOIN fornecedor ON fornecedor.id_fornecedor = corante.id_fornecedor ");


            if (pCodigo != null && pCodigo.Trim().Length > 0)
            {
                query.Append(Where);
                query.Append("corante.corante_codigo = @corante_codigo ");

                Where = " AND ";

                // The code is matched exactly, after trimming.
                comando.Parameters.Add("@corante_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pCodigo.Trim();
            }
             
            if (pDescricao != null && pDescricao.Trim().Length > 0)
            {
                query.Append(Where);
                query.Append("corante.descricao ILIKE @descricao ");

                Where = " AND ";

                // ILIKE makes the match case-insensitive and the % on both sides lets the text
                // appear anywhere in the description; the text itself is not trimmed here.
                comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pDescricao + "%";
            }

            if (!pVerInativos)
            {
                query.Append(Where);
                query.Append("corante.inativo IS FALSE ");

                Where = " AND ";
            }
                   
            if (pFornecedor != null)
            {
                query.Append(Where);
                query.Append("corante.id_fornecedor = @id_fornecedor ");

                Where = " AND ";

                // Only the supplier's id takes part in the filter.
                comando.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
            }


            query.Append("ORDER BY corante.corante_codigo ASC;");


            comando.CommandText = query.ToString();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlDataReader leitor = bd.ExecutaQueryComLeitura(comando);

            while (leitor.Read())
            {
                // Each row becomes a base ClsCorante with a new unit object. Only
                // descricao_completa is checked for NULL; every other column read here is fetched
                // directly, so it must hold a value.
                corantes.Add(new ClsCorante(leitor.GetInt64(leitor.GetOrdinal("id_corante")),
                                                leitor.GetString(leitor.GetOrdinal("corante_codigo")),
                                                leitor.GetString(leitor.GetOrdinal("descricao_corante")),
                                                new ClsUnidade(leitor.GetInt64(leitor.GetOrdinal("id_prod_unidade")),
                                                               leitor.GetString(leitor.GetOrdinal("descricao_unidade")),
                                                               leitor.GetInt32(leitor.GetOrdinal("numero_casas_decimais")),
                                                               (leitor.IsDBNull(leitor.GetOrdinal("descricao_completa"))) ? "" : leitor.GetString(leitor.GetOrdinal("descricao_completa")),
                                                               leitor.GetBoolean(leitor.GetOrdinal("inativo_unidade"))),
                                                leitor.GetBoolean(leitor.GetOrdinal("inativo")),
                                                leitor.GetDecimal(leitor.GetOrdinal("qtd_estoque")),                                                
                                                leitor.GetDecimal(leitor.GetOrdinal("preco_custo")),
                                                leitor.GetDecimal(leitor.GetOrdinal("outros_custos")),
                                                leitor.GetDecimal(leitor.GetOrdinal("preco_venda"))));
            }

            leitor.Close();

            return corantes;
        }






        /// <summary>
        /// Explicit implementation returning the same shallow copy as the public Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }


        IGerenciaCustosProduto IGerenciaCustosProduto.Clone()
        {
            return Clone();
        }


        /// <summary>
        /// Copies only PrecoCusto, OutrosCustos and PrecoVenda from pProdutoNew into the row whose
        /// id is this instance's id; pProdutoNew's own id is not used and this object's in-memory
        /// prices are left unchanged.
        /// </summary>
        void IGerenciaCustosProduto.Update(IGerenciaCustosProduto pProdutoNew)
        {
            string query = @"UPDATE corante
                SET
                preco_custo=@preco_custo,
                outros_custos=@outros_custos,
                preco_venda=@preco_venda
                WHERE id_corante = @id_corante;";

            NpgsqlCommand comando = new NpgsqlCommand(query);
            comando.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProdutoNew.PrecoCusto;
            comando.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProdutoNew.OutrosCustos;
            comando.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProdutoNew.PrecoVenda;
            comando.Parameters.Add("@id_corante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = id;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            bd.ExecutaQuery(comando);
        }
    }
}
