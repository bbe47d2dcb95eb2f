/*
 * Reads product descriptions from the prod_descricao table in PostgreSQL and wraps each as an id
 * plus text usable through IFrmModeloBuscaItem. Static lookups build commands with bound
 * parameters and run them through the shared ClsBDPostgreSQL instance. Outside this class, the id
 * is set only by the constructor or, after construction, by subclasses.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public class ClsDescricao : IFrmModeloBuscaItem
    {
        public string Descricao { get => _descricao; set => _descricao = value; }

        private string _descricao = "";
        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        private long _id;

        public ClsDescricao()
        {

        }

        public ClsDescricao(long pId, string pDescricao)
        {
            _id = pId;
            _descricao = pDescricao;
        }

        public ClsDescricao Clone()
        {
            return new ClsDescricao(_id, _descricao);
        }

        /// <summary>
        /// Forwards to the public Clone, so callers through the interface get the same id-and-text
        /// copy.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        public long GetId()
        {
            return _id;
        }

        protected void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// Case-insensitive substring search: the text is wrapped in % wildcards, so "azul" matches
        /// "Azul Marinho". An empty or null argument yields "%%" and matches every row. Rows are
        /// copied into the list before the reader is closed.
        /// </summary>
        public static List<ClsDescricao> Get(string pDescricao)
        {
            string sql = @"SELECT 
                    id_prod_descricao, 
                    descricao
                FROM prod_descricao
                WHERE descricao ILIKE @descricao;";

            NpgsqlCommand comando = new NpgsqlCommand(sql);
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pDescricao + "%";

            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
            List<ClsDescricao> lst = new List<ClsDescricao>();

            while (reader.Read())
            {
                lst.Add(new ClsDescricao(reader.GetInt64(reader.GetOrdinal("id_prod_descricao")), reader.GetString(reader.GetOrdinal("descricao"))));
            }

            reader.Close();

            return lst;
        }

        /// <summary>
        /// Fetches only the text, and the returned object reuses pId. A null scalar result is
        /// treated as not found and raises an exception.
        /// </summary>
        public static ClsDescricao Get(long pId)
        {
            string sql = @"SELECT 
                    descricao
                FROM prod_descricao
                WHERE id_prod_descricao = @id_prod_descricao;";

            object resultado = null;
            NpgsqlCommand comando = new NpgsqlCommand(sql);
            comando.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
            resultado = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);

            if (resultado != null)
                return new ClsDescricao(pId, (string)resultado);
            else
                throw new Exception("Variação não encontrada.");
        }

        /// <summary>
        /// True when the product's id appears in any row of prod_descricao_variacao_item_produto,
        /// meaning it is tied to some variation item.
        /// </summary>
        public static bool Exists(ClsProduto pProduto)
        {
            if (pProduto == null)
                throw new Exception("Produto não informado.");

            NpgsqlCommand comando = new NpgsqlCommand(@"SELECT EXISTS(
                        SELECT id_produto 
                        FROM prod_descricao_variacao_item_produto 
                        WHERE id_produto = @id_produto);");

            comando.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetId();

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// The inner query picks the descriptions used by active products flagged exibir_no_tray.
        /// The outer query counts each one's rows in prod_descricao_variacao. A description with
        /// three variations makes the result true, while one with two does not.
        /// </summary>
        public static bool ExistsVariacoesInvalidasTray()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"SELECT EXISTS(
                        SELECT e.id_prod_descricao FROM prod_descricao e
                        INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = e.id_prod_descricao
                        WHERE e.id_prod_descricao IN
                        (SELECT DISTINCT d.id_prod_descricao FROM prod_descricao d
                        INNER JOIN prod_descricao_variacao v ON v.id_prod_descricao = d.id_prod_descricao
                        INNER JOIN prod_descricao_variacao_item i ON i.id_prod_descricao_variacao = v.id_prod_descricao_variacao
                        INNER JOIN prod_descricao_variacao_item_produto p ON p.id_prod_descricao_variacao_item = i.id_prod_descricao_variacao_item
                        INNER JOIN produto t ON t.id_produto = p.id_produto
                        WHERE t.exibir_no_tray IS true AND NOT t.inativo)
                        GROUP BY e.id_prod_descricao
                        HAVING COUNT(*) > 2);");

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
        }
    }
}
