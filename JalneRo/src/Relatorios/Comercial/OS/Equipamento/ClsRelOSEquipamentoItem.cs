/*
 * Builds the report view of one equipment item for service-order listings, pairing the item with
 * the service and product lines recorded for it across its orders. The static Get method runs two
 * PostgreSQL queries, one for service lines and one for product lines, both keyed on the item's
 * id. It then passes the item and both lists to the constructor. The properties only read through
 * to the stored item and lists, so nothing is recomputed after Get returns.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    using Cadastros = JalneRo.Cadastros;

    public class ClsRelOSEquipamentoItem : IRelOSEquipamentoItem
    {
        #region Atributos

        /// <summary>
        /// Product lines for this item, newest order first; Get fills it before construction and
        /// later reads return this same list.
        /// </summary>
        private List<IRelOSEquipamentoItemProduto> _produtos;
        /// <summary>
        /// Service lines for this item, newest order first; like the product list, it is held and
        /// returned as received.
        /// </summary>
        private List<IRelOSEquipamentoItemServico> _servicos;
        /// <summary>
        /// Source item for the identifier, the notes and, through its owner, the code and
        /// description.
        /// </summary>
        private Cadastros.Equipamento.ClsEquipamentoItem _equipamentoItem;

        #endregion
        #region Propriedades

        /// <summary>
        /// Read through the item's owner on every access, so the code reflects the owner's current
        /// state rather than a copy taken at construction.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _equipamentoItem.GetOwner().Codigo;
            }
        }
        public string Descricao
        {
            get
            {
                return _equipamentoItem.GetOwner().Descricao;
            }
        }
        public string Identificador
        {
            get
            {
                return _equipamentoItem.Identificador;
            }
        }
        public string Obs
        {
            get
            {
                return _equipamentoItem.Obs;
            }
        }
        /// <summary>
        /// Returns the list stored by the constructor itself, so changes made by callers affect
        /// this object.
        /// </summary>
        public List<IRelOSEquipamentoItemProduto> Produtos
        {
            get
            {
                return _produtos;
            }
        }
        public List<IRelOSEquipamentoItemServico> Servicos
        {
            get
            {
                return _servicos;
            }
        }

        #endregion

        #region Contrutores

        /// <summary>
        /// Stores the arguments as given, without checks or copies; Get always passes non-null
        /// lists, though they may be empty.
        /// </summary>
        public ClsRelOSEquipamentoItem(Cadastros.Equipamento.ClsEquipamentoItem pEquipamentoItem, List<IRelOSEquipamentoItemProduto> pProdutos, List<IRelOSEquipamentoItemServico> pServicos)
        {
            _equipamentoItem = pEquipamentoItem;
            _produtos = pProdutos;
            _servicos = pServicos;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Runs the service query and then the product query, each with its own command and reader,
        /// and wraps the results. Because every join is INNER, an item that is linked to no order,
        /// or whose orders have no lines of a kind, gets an empty list of that kind, not null.
        /// </summary>
        public static ClsRelOSEquipamentoItem Get(Cadastros.Equipamento.ClsEquipamentoItem pEquipamentoItem)
        {
            // Descobre os servicos
            List<IRelOSEquipamentoItemServico> listaServicos = new List<IRelOSEquipamentoItemServico>();

            // Returns one row per service line on an active order (os.inativo false) that is
            // linked to this item. A null valor_total is turned into 0 in SQL. Rows are sorted by
            // order date descending, then order code, then equipment description.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
	                        equipamento_item.id_equipamento_item,
	                        equipamento.descricao,
	                        equipamento.equipamento_codigo,
	                        equipamento_item.identificador,
	                        equipamento_item.obs, 
	
	                        os.os_codigo, 
	                        os.data_hora,

	                        os_servico.qtd,
                            CASE WHEN os_servico.valor_total IS NULL THEN 0 ELSE os_servico.valor_total END AS valor_total,

	                        servico.descricao AS descricao_servico,
	                        unidade_ou_hora
 	
                        FROM equipamento 
                        INNER JOIN equipamento_item USING (id_equipamento)
                        INNER JOIN os_equipamento_item USING (id_equipamento_item)
                        INNER JOIN os USING (id_os)
                        INNER JOIN os_servico USING (id_os_equipamento_item)
                        INNER JOIN servico USING (id_servico)

                        WHERE equipamento_item.id_equipamento_item = @id_equipamento_item 

                        -- Fulano: pega somente OS ativas
                        AND NOT os.inativo 

                        ORDER BY os.data_hora DESC, os.os_codigo, equipamento.descricao;"))
            {
                // The item's id is bound as a bigint parameter instead of being concatenated into
                // the SQL text.
                cmd.Parameters.Add("@id_equipamento_item", NpgsqlDbType.Bigint).Value = pEquipamentoItem.GetId();

                using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    // Each row becomes one service line. The order code is read as an int and
                    // turned into text, and the quantity is turned into text. The unidade_ou_hora
                    // flag is passed negated. For example, an item on 2 orders with 3 services
                    // each yields 6 entries.
                    while (dr.Read())
                        listaServicos.Add(new ClsRelOSEquipamentoItemServico(dr.GetInt32(dr.GetOrdinal("os_codigo")).ToString(),
                                                                                                              dr.GetDateTime(dr.GetOrdinal("data_hora")),
                                                                                                              dr.GetString(dr.GetOrdinal("descricao_servico")),
                                                                                                              dr.GetDecimal(dr.GetOrdinal("qtd")).ToString(),
                                                                                                              !dr.GetBoolean(dr.GetOrdinal("unidade_ou_hora")),
                                                                                                              dr.GetDecimal(dr.GetOrdinal("valor_total"))));
                    dr.Close();
                }
            }

            // Descobre os produtos
            List<IRelOSEquipamentoItemProduto> listaProdutos = new List<IRelOSEquipamentoItemProduto>();

            // The same join shape as the service query, but through os_produto, produto and
            // prod_unidade, adding the unit description. Rows are sorted by order date descending,
            // then order code, then product description.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
	                        equipamento_item.id_equipamento_item,
	                        equipamento.descricao,
	                        equipamento.equipamento_codigo,
	                        equipamento_item.identificador,
	                        equipamento_item.obs, 
	
	                        os.os_codigo, 
	                        os.data_hora,

	                        os_produto.qtd,
                            os_produto.valor_total,
                            CASE WHEN os_produto.valor_total IS NULL THEN 0 ELSE os_produto.valor_total END AS valor_total,

	                        produto.descricao AS descricao_produto,
	                        prod_unidade.descricao AS descricao_unidade
	
                        FROM equipamento 
                        INNER JOIN equipamento_item USING (id_equipamento)
                        INNER JOIN os_equipamento_item USING (id_equipamento_item)
                        INNER JOIN os USING (id_os)
                        INNER JOIN os_produto USING (id_os_equipamento_item)
                        INNER JOIN produto USING (id_produto)
                        INNER JOIN prod_unidade USING (id_prod_unidade)

                        WHERE equipamento_item.id_equipamento_item = @id_equipamento_item 
                        ORDER BY os.data_hora DESC, os.os_codigo, produto.descricao;"))
            {
                cmd.Parameters.Add("@id_equipamento_item", NpgsqlDbType.Bigint).Value = pEquipamentoItem.GetId();

                using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    while (dr.Read())
                    {
                        // Unlike the service lines, quantity stays a decimal here. Any null value
                        // read from the valor_total column is mapped to 0 in code as well.
                        listaProdutos.Add(new ClsRelOSEquipamentoItemProduto(dr.GetInt32(dr.GetOrdinal("os_codigo")).ToString(),
                                                                                                              dr.GetDateTime(dr.GetOrdinal("data_hora")),
                                                                                                              dr.GetString(dr.GetOrdinal("descricao_produto")),
                                                                                                              dr.GetDecimal(dr.GetOrdinal("qtd")),
                                                                                                              dr.GetString(dr.GetOrdinal("descricao_unidade")),
                                                                                                              dr.IsDBNull(dr.GetOrdinal("valor_total")) ? 0M : dr.GetDecimal(dr.GetOrdinal("valor_total"))));
                    }

                    dr.Close();
                }
            }

            // Service and product lists are combined with the item only after both readers have
            // been consumed and closed.
            ClsRelOSEquipamentoItem retorno = new ClsRelOSEquipamentoItem(pEquipamentoItem, listaProdutos, listaServicos);
            return retorno;
        }

        #endregion
    }
}
