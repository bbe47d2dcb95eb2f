/*
 * Holds a transfer order tied to a negotiation and sends it to the stores that supply its items.
 * TransmitirPedido first inserts the order header and its items into the local database. It then
 * handles the items one store at a time: for each store it opens a separate connection with its
 * own transaction, writes an outgoing transfer in that store's database, transmits it and confirms
 * receipt locally. Every store connection and the local transaction are committed only after all
 * stores succeed, and any exception rolls back all of them. The order id is zero until the order
 * is saved, and that zero is what marks it as not yet transmitted. Get rebuilds orders from joined
 * header and item rows.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao;
using JalneRo.Estoque.Transferencia.Recebimento;
using JalneRo.Estoque.Transferencia.Saida;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalneRo.Estoque.Transferencia.Pedido
{
    /// <summary>
    /// Transfer order whose items can point at different stores; items keep a reference back to
    /// this instance as their owner.
    /// </summary>
    public class ClsTransferenciaPedido
    {
        #region "Atributos"

        /// <summary>
        /// Zero until TransmitirPedido stores the generated key. It is put back to zero when
        /// transmission fails, and IsTransmitido is derived from it.
        /// </summary>
        private long _id;
        private ClsNegociacao _negociacao;
        private DateTime _dataHora;
        private List<ClsTransferenciaPedidoItem> _itens;

        #endregion

        #region "Propriedades"

        public ClsNegociacao Negociacao
        {
            get { return _negociacao; }
            set { _negociacao = value; }
        }

        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public List<ClsTransferenciaPedidoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// Any nonzero id counts as transmitted, so every order rebuilt by Get reports true here.
        /// </summary>
        public bool IsTransmitido
        {
            get { return _id != 0; }
        }

        #endregion

        #region "Construtores"

        public ClsTransferenciaPedido(long pId, ClsNegociacao pNegociacao, DateTime pDataHora, List<ClsTransferenciaPedidoItem> pItens)
        {
            _id = pId;
            _negociacao = pNegociacao;
            _dataHora = pDataHora;
            _itens = pItens;
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// Copies the order onto the given full negotiation. Each item is cloned with the copy as
        /// its owner, so GetOwner on the new items returns the copy. Store and product references
        /// are shared with the source items.
        /// </summary>
        public ClsTransferenciaPedido Clone(ClsNegociacaoFull pNegociacao)
        {
            ClsTransferenciaPedido transferenciaPedido = new ClsTransferenciaPedido(_id, pNegociacao, _dataHora, new List<ClsTransferenciaPedidoItem>());
            foreach (ClsTransferenciaPedidoItem itemTransfPedido in _itens)
            {
                transferenciaPedido._itens.Add(itemTransfPedido.Clone(transferenciaPedido));
            }
            return transferenciaPedido;
        }

        public long GetId()
        {
            return _id;
        }

        public void RemoveItem(ClsTransferenciaPedidoItem pItem)
        {
            // Checks stock for the removed quantity before removing anything, so if the check
            // throws the item stays in the list. The check needs the runtime type to be exactly
            // ClsNegociacaoFull; a lighter negotiation, such as the placeholder Get builds, is
            // rejected.
            if (Negociacao.GetType().Equals(typeof(ClsNegociacaoFull)))
                pItem.Produto.VerificaEstoqueNegativo(pItem.Qtd, (ClsNegociacaoFull)Negociacao);
            else
                throw new Exception("O item do pedido de transferência não pode ser removido porque a negociação completa não foi carregada.");

            // Remove returns false when the item is not in the list, and that case becomes an
            // exception.
            if (Itens.Remove(pItem) == false)
                throw new Exception("Não foi possível remover o item do pedido de transferência.");
        }

        public void TransmitirPedido()
        {
            if (IsTransmitido)
                throw new Exception("Este pedido de transferência já foi realizado.");

            // An order with no items is never written to any database.
            if (Itens.Count == 0)
                throw new Exception("Nenhum item para ser transmitido.");

            // Conexões criadas para serem utilizadas na BD local e nas BD das lojas de destino.
            // Elas devem ser fechadas ao final do processo.
            List<NpgsqlConnection> lstConn = new List<NpgsqlConnection>();
            // One variable is reused for every command on every connection.
            NpgsqlCommand cmd = null;

            // The local transaction starts before the try block, so every failure path below can
            // reach RollBack.
            ClsBDPostgreSQL.GetInstancia().BeginWork();

            try
            {
                cmd = new NpgsqlCommand(
                    @"INSERT INTO transferencia_pedido(
                            id_negociacao, 
                            data_hora)
                        VALUES (
                            @id_negociacao, 
                            @data_hora)
                        RETURNING id_transferencia_pedido;");

                cmd.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Negociacao.GetId();
                cmd.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DataHora;

                // The key must be stored before the items are saved, because each item's Save
                // reads its owner's id as its foreign key.
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                foreach (ClsTransferenciaPedidoItem item in Itens)
                {
                    item.Save();
                }

                // Uses the default equality of ClsDadosEmpresaLoja to group. For example, items A
                // and B for store X plus item C for store Y give two connections and two outgoing
                // transfers.
                foreach (var agrupamento in Itens.GroupBy(it => it.Loja))
                {
                    // Inicia as conexões
                    NpgsqlConnection connLoja = agrupamento.Key.GetNewConnection();
                    // The connection is listed before Open so that the rollback and close loops
                    // see it even if a later step throws.
                    lstConn.Add(connLoja);
                    connLoja.Open();

                    // Each store's changes stay uncommitted until the loop has finished every
                    // store.
                    cmd = new NpgsqlCommand("BEGIN WORK;", connLoja);
                    cmd.ExecuteNonQuery();

                    // Localiza a loja do pedido de transferência na outra loja para salvarmos na TransferenciaSaida
                    ClsDadosEmpresaLoja dadosEmpresaLoja = ClsDadosEmpresaLoja.GetByDescricao(
                        ClsDadosEmpresa.GetInstancia().DescricaoLoja,
                        connLoja);

                    // This store's description is looked up in the remote database. A miss aborts
                    // the whole transmission, which also rolls back stores that were already
                    // processed.
                    if (dadosEmpresaLoja == null)
                        throw new Exception($"Não foi possível enviar o pedido de transferência.\n\n" +
                            $"Pedido de transferência para a loja:\n" +
                            $"Descrição: {agrupamento.Key.Descricao}\n" +
                            $"Servidor: {agrupamento.Key.Servidor}\n\n" +
                            $"Informações desta loja:\n" +
                            $"Descrição: {ClsDadosEmpresa.GetInstancia().DescricaoLoja}\n\n" +
                            $"Motivo: A descrição desta loja não foi encontrada na loja para a qual o pedido de transferência foi enviado.");

                    // Salva a transferência do tipo saída que será recebida pela outra loja
                    ClsTransferenciaSaidaFull transferencia = new ClsTransferenciaSaidaFull(
                        0,
                        DateTime.Now,
                        DateTime.Now,
                        DateTime.Now,
                        EnumTransferenciaSaidaStatus.PedidoDeOutraLoja,
                        $"Venda: {Negociacao.Codigo.ToString()} {(Negociacao.Cliente == null ? "" : " - " + Negociacao.Cliente.Display)}",
                        dadosEmpresaLoja,
                        null,
                        new List<ClsTransferenciaSaidaItem>(),
                        DateTime.MinValue,
                        ClsDadosEmpresa.GetCNPJ(connLoja).CNPJSemFormatacao,
                        0,
                        this,
                        null
                    );

                    // One outgoing item per order item. The quantity is the item's own ClsDecimal
                    // instance, returned by GetQtd, not a copy.
                    foreach (ClsTransferenciaPedidoItem item in agrupamento)
                    {
                        transferencia.Itens.Add(new ClsTransferenciaSaidaItem(0, transferencia, item.Produto, item.GetQtd()));
                    }

                    // The outgoing transfer is saved inside the store's open transaction.
                    transferencia.Save(out _, false, connLoja);

                    // Transmite e confirma o recebimento da transferência
                    transferencia.Transmitir(new EventStatusTransferenciaTransmissaoChanged(StatusTransmissaoChanged), connLoja, ClsBDPostgreSQL.GetInstancia().Conexao);

                    // Reloads the outgoing transfer linked to this order's id and wraps it in a
                    // receipt, which ConfirmarRecebimento then processes with the local and store
                    // connections.
                    ClsTransferenciaRecebimento transferenciaRecebimento = new ClsTransferenciaRecebimento(
                        ClsTransferenciaSaidaFull.Get(ClsTransferenciaSaida.GetByPedidoTransferencia(GetId(), true)));

                    transferenciaRecebimento.ConfirmarRecebimento(new EventStatusTransferenciaTransmissaoChanged(StatusTransmissaoChanged), ClsBDPostgreSQL.GetInstancia().Conexao, connLoja, false);

                    // Atualiza o status após transmitir e confirmar o recebimento
                    transferencia.Status = EnumTransferenciaSaidaStatus.PedidoDeOutraLoja;
                    // Status is set on both sides: the store's copy through connLoja, and the
                    // reloaded receipt transfer through Update with a null connection.
                    transferencia.Update(transferencia, connLoja, true);

                    transferenciaRecebimento.Transferencia.Status = EnumTransferenciaSaidaStatus.PedidoDeOutraLoja;
                    ((ClsTransferenciaSaidaFull)transferenciaRecebimento.Transferencia).Update((ClsTransferenciaSaidaFull)transferenciaRecebimento.Transferencia, null);
                }

                // The store transactions are committed first and the local one last.
                foreach (var connLoja in lstConn)
                {
                    cmd = new NpgsqlCommand("COMMIT WORK;", connLoja);
                    cmd.ExecuteNonQuery();
                }

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch (Exception ex)
            {
                // Resetting the id makes IsTransmitido false again, so TransmitirPedido can be
                // called once more.
                _id = 0;

                foreach (var connLoja in lstConn)
                {
                    // Connections that never opened have no transaction to roll back.
                    if (connLoja.State != ConnectionState.Open)
                        continue;

                    cmd = new NpgsqlCommand("ROLLBACK;", connLoja);
                    cmd.ExecuteNonQuery();
                }

                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw ex;
            }
            finally
            {
                // Finaliza as conexões
                foreach (var connLoja in lstConn)
                {
                    // Runs on success and on failure, closing every connection still open.
                    if (connLoja.State != ConnectionState.Closed)
                        connLoja.Close();
                }
            }
        }

        /// <summary>
        /// Callback for transmission and receipt. Progress messages are ignored, while an error
        /// becomes an exception that TransmitirPedido's catch turns into a full rollback.
        /// </summary>
        private void StatusTransmissaoChanged(string pMsg, bool pFinalizar, bool pErro)
        {
            if (pErro)
                throw new Exception(pMsg);
        }

        #endregion

        #region "Métodos de classe"

        /// <summary>
        /// Returns the first order for the negotiation, or null when there is none.
        /// </summary>
        public static ClsTransferenciaPedido GetByNegociacao(ClsNegociacao pNegociacao, NpgsqlConnection pConnection)
        {
            return Get(pConnection, pNegociacao).FirstOrDefault();
        }

        /// <summary>
        /// With no negotiation it loads every order. Because of the inner join, an order without
        /// items never appears. Rows are ordered by order id and then item id, so consecutive rows
        /// fill the same order.
        /// </summary>
        public static List<ClsTransferenciaPedido> Get(NpgsqlConnection pConnection, ClsNegociacao pNegociacao = null)
        {
            List<ClsTransferenciaPedido> lstTranferenciaPedido = new List<ClsTransferenciaPedido>();
            NpgsqlCommand cmd = new NpgsqlCommand();

            StringBuilder sbSql = new StringBuilder();
            // Switches to " AND " after the first condition so that further filters can be
            // chained.
            string clausulaWhere = " WHERE ";

            sbSql.Append(@"SELECT 
	                -- Pedido de transferência
	                transferencia_pedido.id_transferencia_pedido, 
	                transferencia_pedido.id_negociacao, 
	                transferencia_pedido.data_hora,
	                -- Item
	                transferencia_pedido_item.id_transferencia_pedido_item, 
	                transferencia_pedido_item.id_dados_empresa_loja, 
	                transferencia_pedido_item.id_produto, 
	                transferencia_pedido_item.qtd
                  FROM 
	                transferencia_pedido
	                INNER JOIN transferencia_pedido_item USING(id_transferencia_pedido)");

            if (pNegociacao != null)
            {
                sbSql.Append(clausulaWhere);

                sbSql.Append("id_negociacao = @id_negociacao");
                cmd.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacao.GetId();
                clausulaWhere = " AND ";
            }

            sbSql.Append(@" ORDER BY 
                    transferencia_pedido.id_transferencia_pedido, 
                    transferencia_pedido_item.id_transferencia_pedido_item;");

            cmd.CommandText = sbSql.ToString();
            cmd.Connection = pConnection;

            using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
            {
                while (dr.Read())
                {
                    // Linear search through the orders built so far; a new order is created the
                    // first time an id appears.
                    ClsTransferenciaPedido pedidoTransferencia = lstTranferenciaPedido.Find(p => p._id == dr.GetInt64(dr.GetOrdinal("id_transferencia_pedido")));
                    if (pedidoTransferencia == null)
                    {
                        pedidoTransferencia = new ClsTransferenciaPedido(
                            dr.GetInt64(dr.GetOrdinal("id_transferencia_pedido")),
                            pNegociacao == null ? new ClsNegociacao(dr.GetInt64(dr.GetOrdinal("id_negociacao")), DateTime.MinValue, null, false, 0, 0, 0, 0, 0, 0, 0, 0, 0, null, null, null, 0, 0, true, false) : pNegociacao,
                            dr.GetDateTime(dr.GetOrdinal("data_hora")),
                            new List<ClsTransferenciaPedidoItem>());

                        lstTranferenciaPedido.Add(pedidoTransferencia);
                    }

                    // Each row loads its product, and the product's decimal places set the
                    // quantity's precision.
                    ClsProduto prod = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));

                    // The store comes from the in-memory list of stores by id; an id that is not
                    // in that list leaves Loja null.
                    pedidoTransferencia.Itens.Add(new ClsTransferenciaPedidoItem(
                       dr.GetInt64(dr.GetOrdinal("id_transferencia_pedido_item")),
                       pedidoTransferencia,
                       ClsDadosEmpresa.GetInstancia().Lojas.Find(l => l.GetId() == dr.GetInt64(dr.GetOrdinal("id_dados_empresa_loja"))),
                       prod,
                       new FenvoVex.ClsDecimal(dr.GetDecimal(dr.GetOrdinal("qtd")), prod.NumeroCasasDecimais)));
                }

                // Each placeholder negotiation, which carries only the id, is swapped for a loaded
                // one once all rows have been read.
                if (pNegociacao == null)
                {
                    foreach (ClsTransferenciaPedido pedidoTransferencia in lstTranferenciaPedido)
                    {
                        pedidoTransferencia._negociacao = ClsNegociacao.GetById(null, pedidoTransferencia._negociacao.GetId());
                    }
                }
            }

            return lstTranferenciaPedido;
        }

        #endregion
    }
}
