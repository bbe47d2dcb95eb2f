/*
 * Represents one product line of a conditional order: the quantity handed over, the totals
 * returned and sold, and the amounts derived from them. Save, Update and Delete each run one
 * parameterised statement against pedido_condicional_item without managing a transaction, so they
 * join whatever transaction the caller has opened. Every public Get overload funnels into
 * GetDefault, which appends filter clauses to a query on the item view. It reads all rows before
 * it loads products. When no owner is given, it replaces placeholder owners with order headers
 * loaded in a single batch. Quantities are held as ClsDecimal values built with the product's
 * number of decimal places.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.PedidoCondicional
{
    public class ClsPedidoCondicionalItem : IDataTreatment
    {
        private long _id;
        private ClsPedidoCondicional _owner;
        private ClsProduto _produto;
        /// <summary>
        /// These three ClsDecimal fields hold the quantities. The parameterless constructor leaves
        /// them unset, so the quantity properties need the full constructor or GetDefault to have
        /// filled them.
        /// </summary>
        private ClsDecimal _qtdCondicional;
        private ClsDecimal _qtdTotalRetorno;
        private ClsDecimal _qtdTotalVenda;

        public decimal QtdCondicional
        {
            get { return _qtdCondicional.Valor; }
            set { _qtdCondicional.Valor = value; }
        }

        public decimal QtdTotalRetorno
        {
            get { return _qtdTotalRetorno.Valor; }
            set { _qtdTotalRetorno.Valor = value; }
        }

        public decimal QtdTotalRetornoDisplay
        {
            get
            {
                return QtdTotalRetorno;
            }
        }

        public decimal QtdTotalVenda
        {
            get { return _qtdTotalVenda.Valor; }
            set { _qtdTotalVenda.Valor = value; }
        }

        public decimal QtdTotalVendaDisplay
        {
            get
            {
                return QtdTotalVenda;
            }
        }

        /// <summary>
        /// The amount already settled is the returned total plus the sold total. TemAcerto on the
        /// order checks this value against zero.
        /// </summary>
        public decimal QtdAcertada
        {
            get
            {
                return QtdTotalRetorno + QtdTotalVenda;
            }
        }

        /// <summary>
        /// The amount still held by the client. For example, 10 handed over with 3 returned and 2
        /// sold gives an acertada of 5, which leaves 5 with the client.
        /// </summary>
        public decimal QtdNoCliente
        {
            get
            {
                return QtdCondicional - QtdAcertada;
            }
        }

        public string CodigoProduto
        {
            get
            {
                return _produto.Codigo;
            }
        }

        public string DescricaoProduto
        {
            get
            {
                return _produto.Descricao;
            }
        }

        public string DescricaoUnidadeProduto
        {
            get
            {
                return _produto.DescricaoUnidade;
            }
        }

        public ClsPedidoCondicionalItem() { }

        public ClsPedidoCondicionalItem(long pId, ClsPedidoCondicional pOwner, ClsProduto pProduto, ClsDecimal pQtdCondicional, ClsDecimal pQtdTotalRetorno, ClsDecimal pQtdTotalVenda)
        {
            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            _qtdCondicional = pQtdCondicional;
            _qtdTotalRetorno = pQtdTotalRetorno;
            _qtdTotalVenda = pQtdTotalVenda;
        }

        /// <summary>
        /// The new item takes pOwner instead of the current owner, and its quantities go through
        /// ClsDecimal.Clone. The id and the product reference are reused as they are.
        /// </summary>
        internal ClsPedidoCondicionalItem Clone(ClsPedidoCondicional pOwner)
        {
            return new ClsPedidoCondicionalItem(_id, pOwner, _produto, _qtdCondicional.Clone(), _qtdTotalRetorno.Clone(), _qtdTotalVenda.Clone());
        }

        public long GetId()
        {
            return _id;
        }

        public ClsPedidoCondicional GetOwner()
        {
            return _owner;
        }

        public ClsProduto GetProduto()
        {
            return _produto;
        }

        /// <summary>
        /// The checks run in order: owner, then product, then a handed-over quantity above zero.
        /// Zero and negative quantities are both rejected.
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("Pedido condicional não carregado.");
            if (GetProduto() == null)
                throw new Exception("Produto não carregado.");
            if (QtdCondicional <= decimal.Zero)
                throw new Exception("Quantidade condicional inválida.");
        }

        /// <summary>
        /// The owner must already have its database id when this runs, because it is written as the
        /// foreign key. Only qtd_condicional is stored. The returned and sold totals come from the
        /// view when reading.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                INSERT INTO pedido_condicional_item(
	                id_pedido_condicional, 
	                id_produto, 
	                qtd_condicional
                ) VALUES (
	                @id_pedido_condicional, 
	                @id_produto, 
	                @qtd_condicional
                ) RETURNING id_pedido_condicional_item;
            ");

            sqlCommand.Parameters.Add("@id_pedido_condicional", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            sqlCommand.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            sqlCommand.Parameters.Add("@qtd_condicional", NpgsqlDbType.Numeric).Value = QtdCondicional;

            // The statement returns the new id through RETURNING, and ExecutaQueryScalar's result
            // is cast straight to long.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sqlCommand);
        }

        /// <summary>
        /// The values come from pItem, which is validated first. The row that is updated is chosen
        /// by this item's own id.
        /// </summary>
        public void Update(ClsPedidoCondicionalItem pItem)
        {
            pItem.Validar();

            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                UPDATE pedido_condicional_item SET 
	                id_pedido_condicional=@id_pedido_condicional, 
	                id_produto=@id_produto, 
	                qtd_condicional=@qtd_condicional
                WHERE id_pedido_condicional_item = @id_pedido_condicional_item;
            ");

            sqlCommand.Parameters.Add("@id_pedido_condicional", NpgsqlDbType.Bigint).Value = pItem.GetOwner().GetId();
            sqlCommand.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pItem.GetProduto().GetId();
            sqlCommand.Parameters.Add("@qtd_condicional", NpgsqlDbType.Numeric).Value = pItem.QtdCondicional;
            sqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        public void Delete()
        {
            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                DELETE FROM pedido_condicional_item 
                WHERE id_pedido_condicional_item = @id_pedido_condicional_item;
            ");

            sqlCommand.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        public static List<ClsPedidoCondicionalItem> Get(ClsPedidoCondicional pOwner)
        {
            if (pOwner == null)
                throw new ArgumentNullException(nameof(pOwner));
            return GetDefault(pOwner);
        }

        /// <summary>
        /// pCliente may be null. With a null client and pSomentePendentes false, no WHERE clause is
        /// added, and every item is returned.
        /// </summary>
        public static List<ClsPedidoCondicionalItem> Get(ClsCliente pCliente, bool pSomentePendentes)
        {
            return GetDefault(null, pCliente, pSomentePendentes);
        }

        /// <summary>
        /// A null list and an empty list both raise ArgumentNullException, so GetDefault never
        /// receives an IN clause with an empty list.
        /// </summary>
        public static List<ClsPedidoCondicionalItem> Get(List<long> pIds)
        {
            if (pIds == null || pIds.Count == 0)
                throw new ArgumentNullException(nameof(pIds));
            return GetDefault(null, null, false, pIds);
        }

        public static List<ClsPedidoCondicionalItem> GetByPedidoCondicionalRetorno(long pIdPedidoCondicionalRetorno)
        {
            return GetDefault(null, null, false, null, pIdPedidoCondicionalRetorno);
        }

        /// <summary>
        /// The optional filters combine with AND. The order in which they are appended decides only
        /// where the single WHERE keyword goes.
        /// </summary>
        private static List<ClsPedidoCondicionalItem> GetDefault(ClsPedidoCondicional pOwner = null, 
            ClsCliente pCliente = null, bool pSomentePendentes = false, List<long> pIds = null, long? pIdPedidoCondicionalRetorno = null)
        {
            List<ClsPedidoCondicionalItem> itens = new List<ClsPedidoCondicionalItem>();

            // After the first clause uses it, where changes to " AND ". For example, an owner
            // filter combined with pending-only produces " WHERE id_pedido_condicional =
            // @id_pedido_condicional AND NOT vw_pedido_condicional_item.finalizado".
            string where = " WHERE ";

            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                SELECT 
	                vw_pedido_condicional_item.id_pedido_condicional_item, 
	                vw_pedido_condicional_item.id_pedido_condicional, 
	                vw_pedido_condicional_item.id_produto, 
	                vw_pedido_condicional_item.qtd_condicional, 
	                vw_pedido_condicional_item.qtd_total_retorno, 
	                vw_pedido_condicional_item.qtd_total_venda
                FROM 
	                vw_pedido_condicional_item
                    INNER JOIN pedido_condicional USING(id_pedido_condicional)");

            if (pOwner != null)
            {
                sqlCommand.CommandText += where;
                where = " AND ";
                sqlCommand.CommandText += "id_pedido_condicional = @id_pedido_condicional";
                sqlCommand.Parameters.Add("@id_pedido_condicional", NpgsqlDbType.Bigint).Value = pOwner.GetId();
            }

            if (pCliente != null)
            {
                sqlCommand.CommandText += where;
                where = " AND ";
                sqlCommand.CommandText += "pedido_condicional.id_cliente = @id_cliente";
                sqlCommand.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pCliente.GetId();
            }

            if (pSomentePendentes)
            {
                sqlCommand.CommandText += where;
                where = " AND ";
                sqlCommand.CommandText += "NOT vw_pedido_condicional_item.finalizado";
            }

            if (pIds != null && pIds.Count > 0)
            {
                sqlCommand.CommandText += where;
                where = " AND ";
                // The ids are written into the SQL text and not passed as parameters. For example,
                // [4, 9] becomes "id_pedido_condicional_item IN (4, 9)".
                sqlCommand.CommandText += string.Format("id_pedido_condicional_item IN ({0})", string.Join(", ", pIds));
            }

            // This clause keeps only items that appear in the given return's item rows.
            if (pIdPedidoCondicionalRetorno != null)
            {
                sqlCommand.CommandText += where;
                where = " AND ";
                sqlCommand.CommandText += $@"
                    id_pedido_condicional_item IN 
	                (	
		                SELECT pedido_condicional_retorno_item.id_pedido_condicional_item 
		                FROM pedido_condicional_retorno_item 
		                WHERE pedido_condicional_retorno_item.id_pedido_condicional_retorno = @id_pedido_condicional_retorno
	                )";
                sqlCommand.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Bigint).Value = pIdPedidoCondicionalRetorno.Value;
            }

            // The sort groups the rows by order and then by item id, so the returned list follows
            // that order.
            sqlCommand.CommandText += $@"
                ORDER BY 
	                id_pedido_condicional, 
	                id_pedido_condicional_item;";

            NpgsqlDataReader dataReader = null;
            try
            {
                dataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sqlCommand);

                // The rows are read first and the reader closed: the product lookups below run on
                // the same shared connection.
                var linhas = new List<(long idItem, long idPedido, long idProduto, decimal qtd, decimal qtdRetorno, decimal qtdVenda)>();
                while (dataReader.Read())
                    linhas.Add((dataReader.GetInt64(dataReader.GetOrdinal("id_pedido_condicional_item")),
                                dataReader.GetInt64(dataReader.GetOrdinal("id_pedido_condicional")),
                                dataReader.GetInt64(dataReader.GetOrdinal("id_produto")),
                                dataReader.GetDecimal(dataReader.GetOrdinal("qtd_condicional")),
                                dataReader.GetDecimal(dataReader.GetOrdinal("qtd_total_retorno")),
                                dataReader.GetDecimal(dataReader.GetOrdinal("qtd_total_venda"))));
                dataReader.Close();

                foreach (var linha in linhas)
                {
                    // One product lookup runs for each row, including rows that repeat the same
                    // product. The product's NumeroCasasDecimais sets the scale of all three
                    // quantities.
                    ClsProduto produto = ClsProduto.GetById(linha.idProduto);

                    ClsPedidoCondicional pedidoCondicional = null;
                    // When no owner is given, a ClsPedidoCondicional holding only the id serves as
                    // a placeholder. It is swapped for a loaded header below.
                    if (pOwner != null)
                        pedidoCondicional = pOwner;
                    else
                        pedidoCondicional = new ClsPedidoCondicional(linha.idPedido);
                    itens.Add(new ClsPedidoCondicionalItem(linha.idItem, 
                            pedidoCondicional,
                            produto, 
                            new ClsDecimal(linha.qtd, produto.NumeroCasasDecimais), 
                            new ClsDecimal(linha.qtdRetorno, produto.NumeroCasasDecimais), 
                            new ClsDecimal(linha.qtdVenda, produto.NumeroCasasDecimais)));
                }

                if (pOwner == null)
                {
                    // The GroupBy keys are the distinct order ids, so each header is loaded once
                    // in a batch. Each item then gets the header with the same id. List.Find
                    // yields null if no header came back for that id.
                    List<ClsPedidoCondicional> pedidosCondicionais = ClsPedidoCondicional.Get(itens.GroupBy(it => it.GetOwner().GetId()).Select(it => it.Key).ToList());
                    foreach (var item in itens)
                        item._owner = pedidosCondicionais.Find(pedidoCondicional => pedidoCondicional.GetId() == item.GetOwner().GetId());
                }
            }
            finally
            {
                // The reader is already closed on the normal path. This covers an exception thrown
                // before that Close was reached.
                if (dataReader != null && dataReader.IsClosed == false)
                    dataReader.Close();
            }

            return itens;
        }

        /// <summary>
        /// Forwards to the typed Update. An argument that is not a ClsPedidoCondicionalItem raises
        /// an InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsPedidoCondicionalItem)pNovoObjeto);
        }
    }
}
