/*
 * Loads one report row per conditional-order item from PostgreSQL and exposes each row as
 * display-ready text. Get starts from a fixed SELECT that joins items to their order, client and
 * salesperson. It then appends a WHERE clause only for the filters it is given. Each record read
 * is turned into an instance through the constructor, with the product looked up by its id. The
 * status shown per row is worked out in memory from the finalized flag and the settlement
 * deadline. The query-side status filters use the current date at midnight instead.
 */
using Npgsql;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.PedidoCondicional
{
    /// <summary>
    /// Immutable after construction: every field is set once by the constructor and read through
    /// get-only properties.
    /// </summary>
    class ClsRelPedidoCondicionalItem : IRelPedidoCondicionalItem
    {
        private long _pedidoCondicionalCodigo = 0;
        private JalneRo.Cadastros.Produto.ClsProduto _produto = null;
        private decimal _qtdPedidoCondicional = 0;
        private decimal _qtdNoCliente = 0;
        private string _codigoCliente = "";
        private string _nomeCliente = "";
        private bool _temPrazoAcerto = false;
        private DateTime _dataPrazoAcerto;
        private DateTime _dataHora;
        private bool _finalizado = false;
        private string _vendedorDisplay = "";

        public string PedidoCondicionalCodigo => Convert.ToString(_pedidoCondicionalCodigo);
        public JalneRo.Cadastros.Produto.ClsProduto Produto => _produto;
        public string ProdutoCodigo => (Produto != null ? Produto.Codigo : "");
        public string ProdutoDescricao => (Produto != null ? Produto.Descricao : "");
        public String DescricaoUnidade => _produto.DescricaoUnidade; 
        public decimal QtdPedidoCondicional => _qtdPedidoCondicional;
        public decimal QtdNoCliente => _qtdNoCliente;
        public string ClienteDisplay => _codigoCliente + " - " + _nomeCliente;
        public DateTime DataHora => _dataHora;
        public bool TemPrazoAcerto => _temPrazoAcerto;
        public DateTime DataPrazoAcerto => _dataPrazoAcerto;
        public bool Finalizado => _finalizado;
        /// <summary>
        /// Compares dates without time, so a deadline dated today is not yet expired and becomes
        /// expired from the next day. Rows without a deadline never expire.
        /// </summary>
        public bool IsPrazoExpirado =>
            TemPrazoAcerto
            ? DateTime.Now.Date > DataPrazoAcerto.Date
            : false;
            
        /// <summary>
        /// Finalized wins over expiry. A finalized item with a past deadline shows "Finalizado". An
        /// open item with a past deadline shows "Expirado". Anything else shows "Pendente".
        /// </summary>
        public string StatusDisplay =>
           Finalizado
           ? "Finalizado"
           : IsPrazoExpirado 
           ? "Expirado"
           : "Pendente";

        public string DataHoraDisplay => DataHora.ToString("dd/MM/yyyy");
        public string VendedorDisplay => _vendedorDisplay;
        /// <summary>
        /// Empty when there is no deadline, so the date held for that case is never shown.
        /// </summary>
        public string DataHoraAcertoDisplay =>
            TemPrazoAcerto
            ? DataPrazoAcerto.ToString("dd/MM/yyyy")
            : "";
        

        /// <summary>
        /// The order-side quantity comes third but the quantity still with the client comes last.
        /// Callers must keep that order, since both are decimals and a swap would compile.
        /// </summary>
        public ClsRelPedidoCondicionalItem(long pPedidoCondicionalCodigo, JalneRo.Cadastros.Produto.ClsProduto pProduto, decimal pQtdItensCondicional, string pCodigoCliente, string pNomeCliente, bool pTemPrazoAcerto, DateTime pDataPrazoAcerto, DateTime pDataHora, bool pFinalizado, string pVendedor, decimal pQtdNoCliente)
        {
            this._pedidoCondicionalCodigo = pPedidoCondicionalCodigo;
            this._produto = pProduto;
            this._qtdPedidoCondicional = pQtdItensCondicional;
            this._codigoCliente = pCodigoCliente;
            this._nomeCliente = pNomeCliente;
            this._temPrazoAcerto = pTemPrazoAcerto;
            this._dataPrazoAcerto = pDataPrazoAcerto;
            this._dataHora = pDataHora;
            this._finalizado = pFinalizado;
            this._vendedorDisplay = pVendedor;
            this._qtdNoCliente = pQtdNoCliente;
        }

        /// <summary>
        /// Builds the SQL, runs it and maps every returned record into an item. Each non-null
        /// filter adds one condition, all joined with AND. With every filter null and status
        /// Nenhum, all items are returned. The result is an empty list when nothing matches.
        /// </summary>
        public static List<ClsRelPedidoCondicionalItem> Get(FenvoVex.ClsPeriodo pPeriodo, JalneRo.Cadastros.Cliente.ClsCliente pCliente, List<JalneRo.Cadastros.Produto.ClsProduto> pProduto, EnumTipoAgrupamento pAgrupamento, EnumPedidoCondicionalStatus pSituacao, JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicional pPedidoCondicional, JalneRo.Administrativo.Usuario.ClsUsuario pVendedor)
        {
            List<ClsRelPedidoCondicionalItem> lRetorno = new List<ClsRelPedidoCondicionalItem>();
            NpgsqlCommand iDB = new NpgsqlCommand($@"
                    SELECT 
                    vw_pedido_condicional.pedido_condicional_codigo
                    ,cliente.cliente_codigo
                    ,cliente.nome AS cliente_nome
                    ,vw_pedido_condicional_item.id_produto
                    ,vw_pedido_condicional_item.qtd_condicional
                    ,vw_pedido_condicional_item.qtd_no_cliente
                    ,vw_pedido_condicional.data_hora
                    ,vw_pedido_condicional.data_prazo_acerto
                    ,vw_pedido_condicional_item.finalizado
                    ,usuario.nome AS vendedor

                    FROM vw_pedido_condicional_item
                    INNER JOIN vw_pedido_condicional USING (id_pedido_condicional)
                    LEFT JOIN cliente ON cliente.id_cliente = vw_pedido_condicional.id_cliente
                    LEFT JOIN usuario ON usuario.id_usuario = vw_pedido_condicional.id_usuario_vendedor");

            // The first condition appended uses this " WHERE "; each one then switches it to " AND
            // ". For example, period plus client gives "WHERE data_hora BETWEEN ... AND id_cliente
            // = ...".
            string iWhere = " WHERE ";


            if (pPeriodo != null)
            {
                iDB.CommandText += iWhere;
                iWhere = " AND ";

                // BETWEEN includes both ends, so orders stamped exactly at the initial or final
                // timestamp are included.
                iDB.CommandText += @"vw_pedido_condicional.data_hora BETWEEN @periodo_inicial AND @periodo_final ";

                iDB.Parameters.Add("@periodo_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                iDB.Parameters.Add("@periodo_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }

            if (pCliente != null)
            {
                iDB.CommandText += iWhere;
                iWhere = " AND ";
                iDB.CommandText += @"vw_pedido_condicional.id_cliente = @id_cliente";
                iDB.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCliente.GetId();

            }

            if (pProduto != null)
            {
                // An empty list adds no condition, so it behaves like no product filter.
                if (pProduto.Count > 0)
                {
                    iDB.CommandText += iWhere;
                    iWhere = " AND ";
                    // Product ids are written directly into the text rather than as parameters.
                    // Ids 3 and 7 produce "id_produto IN (3, 7) ".
                    iDB.CommandText += @"vw_pedido_condicional_item.id_produto IN (";
                    String iProdutos = "";
                    foreach (JalneRo.Cadastros.Produto.ClsProduto iProd in pProduto)
                    {
                        iDB.CommandText += iProdutos + iProd.GetId().ToString();
                        iProdutos = ", ";
                    }

                    iDB.CommandText += ") ";
                }
            }

            if (pPedidoCondicional != null)
            {
                iDB.CommandText += iWhere;
                iWhere = " AND ";
                iDB.CommandText += @"vw_pedido_condicional.id_pedido_condicional = @id_pedido_condicional";
                iDB.Parameters.Add("@id_pedido_condicional", NpgsqlTypes.NpgsqlDbType.Integer).Value = pPedidoCondicional.GetId();
            }

            if (pVendedor != null)
            {
                iDB.CommandText += iWhere;
                iWhere = " AND ";
                iDB.CommandText += @"vw_pedido_condicional.id_usuario_vendedor = @id_usuario_vendedor";
                iDB.Parameters.Add("@id_usuario_vendedor", NpgsqlTypes.NpgsqlDbType.Integer).Value = pVendedor.GetId();
            }

            // Pendente and Expirado compare against today at midnight. Finalizado checks only the
            // item flag.
            switch (pSituacao)
            {
                case EnumPedidoCondicionalStatus.Nenhum:
                    break;
                case EnumPedidoCondicionalStatus.Pendente:
                    iDB.CommandText += iWhere;
                    iWhere = " AND ";
                    // Keeps open items whose deadline is absent or later than midnight today. A
                    // deadline dated tomorrow passes; one dated yesterday does not.
                    iDB.CommandText += @"vw_pedido_condicional_item.finalizado = false AND (data_prazo_acerto IS NULL OR data_prazo_acerto > @data_atual)";
                    iDB.Parameters.Add("@data_atual", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DateTime.Now.Date;
                    break;
                case EnumPedidoCondicionalStatus.Expirado:
                    iDB.CommandText += iWhere;
                    iWhere = " AND ";
                    // Matches any deadline before midnight today, checking only the deadline and
                    // not the item's finalized flag.
                    iDB.CommandText += @"vw_pedido_condicional.data_prazo_acerto < @data_atual";
                    iDB.Parameters.Add("@data_atual", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DateTime.Now.Date;
                    break;
                case EnumPedidoCondicionalStatus.Finalizado:
                    iDB.CommandText += iWhere;
                    iWhere = " AND ";
                    iDB.CommandText += @"vw_pedido_condicional_item.finalizado = true";
                    break;
                default:
                    break;
            }



            NpgsqlDataReader iRead = null;
            try
            {
                // The reader comes from the shared database instance. The finally block closes it
                // whether mapping succeeds or throws.
                iRead = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(iDB);
                while (iRead.Read())
                {
                    lRetorno.Add(new ClsRelPedidoCondicionalItem(
                        iRead.GetInt64(iRead.GetOrdinal("pedido_condicional_codigo")),
                        JalneRo.Cadastros.Produto.ClsProduto.GetById(iRead.GetInt64(iRead.GetOrdinal("id_produto"))),
                        iRead.GetDecimal(iRead.GetOrdinal("qtd_condicional")),
                        iRead.GetString(iRead.GetOrdinal("cliente_codigo")),
                        iRead.GetString(iRead.GetOrdinal("cliente_nome")),
                        !iRead.IsDBNull(iRead.GetOrdinal("data_prazo_acerto")),
                        (iRead.IsDBNull(iRead.GetOrdinal("data_prazo_acerto"))
                        ? DateTime.Now
                        : iRead.GetDateTime(iRead.GetOrdinal("data_prazo_acerto"))),
                        iRead.GetDateTime(iRead.GetOrdinal("data_hora")),
                        iRead.GetBoolean(iRead.GetOrdinal("finalizado")),
                        iRead.GetString(iRead.GetOrdinal("vendedor")),
                        iRead.GetDecimal(iRead.GetOrdinal("qtd_no_cliente"))
                        ));
                }

                // Returning inside try still runs the finally block, so the reader is closed
                // before the list reaches the caller.
                return lRetorno;
            }
            finally
            {
                // A null check is needed because the query call itself may throw before iRead is
                // assigned.
                if (iRead != null)
                    if (!iRead.IsClosed)
                        iRead.Close();
            }


        }
    }
}
