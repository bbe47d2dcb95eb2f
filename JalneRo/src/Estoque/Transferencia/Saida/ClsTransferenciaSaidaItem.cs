/*
 * Represents one line of an outgoing stock transfer, a product and a quantity that belong to a
 * transfer header, and persists it to transferencia_saida_item through Npgsql. Save inserts the
 * row, resolving the product's database id from its sync code, and keeps the generated key; Update
 * and Delete then target that key. After every write, the hash controller, which covers this item
 * with its product as a dependent hash, is updated on the same connection. The IDataTreatment
 * members forward to these methods using the owner's item-sync connection.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Transferencia.Impressao;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.Transferencia.Saida
{
    public class ClsTransferenciaSaidaItem : IDataTreatment, IOwnerHash, IImpressaoTransferenciaItem
    {
        #region Atributos

        /// <summary>
        /// Database key of the row. Save replaces it with the id returned by the insert, and Update
        /// and Delete use it in their WHERE clauses.
        /// </summary>
        long _id;
        ClsTransferenciaSaidaFull _owner;
        ClsProduto _produto;
        ClsDecimal _qtd;
        ClsHashController _hashController;
        #endregion

        #region Getters

        public long GetId() { return _id; }
        public string CodigoProduto { get { return _produto.Codigo; } }
        public string CodigoBarras { get { return _produto.CodBarrasConcatenado; } }
        public string DescricaoProduto { get { return _produto.Descricao; } }
        public string UnidadeProduto { get { return _produto.DescricaoUnidade; } }
        public decimal Qtd { get { return _qtd.Valor; } set { _qtd.Valor = value; } }
        public decimal QtdEstoque { get { return this._produto.QtdEstoque; } }

        #endregion

        #region Construtor

        public ClsTransferenciaSaidaItem(long pId, ClsTransferenciaSaidaFull pOwner, ClsProduto pProduto, ClsDecimal pQtd)
        {
            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            _qtd = pQtd;

            InicializaHashController();
        }
        void InicializaHashController()
        {
            // Runs after the fields are assigned because it needs _produto. The item is the hash
            // owner, and its product is the only listed dependent hash.
            _hashController = new ClsHashController(this, new List<ImpressoraFiscalFramework.Hash.IHash>() { _produto });
        }
        #endregion

        #region Funções

        public ClsTransferenciaSaidaItem Clone(ClsTransferenciaSaidaFull pOwner)
        {
            // The clone shares the same product but has its own quantity, so changing Qtd on one
            // leaves the other as it was.
            ClsTransferenciaSaidaItem item = new ClsTransferenciaSaidaItem(_id, pOwner, _produto, _qtd.Clone());
            return item;
        }

        public ClsProduto GetProduto(){ return _produto; }
        #endregion

        #region Métodos de Data Base
        public ClsHashController GetHashController()
        {
            return _hashController;
        }
        public void Save(bool pDestinatario, NpgsqlConnection pConnection)
        {
            NpgsqlConnection conexao = null;

            // A caller-supplied connection, for example one carrying a transaction, takes
            // priority. Otherwise the singleton's shared connection is used.
            if (pConnection != null)
                conexao = pConnection;
            else
            {
                ClsBDPostgreSQL pg = ClsBDPostgreSQL.GetInstancia();
                conexao = pg.Conexao;
            }

            // The product is matched by codigo_sinc in a subquery rather than by a local id. If no
            // product has that code, the subquery yields NULL for id_produto.
            NpgsqlCommand command = new NpgsqlCommand(@"INSERT INTO transferencia_saida_item(
                            id_transferencia_saida, 
                            id_produto, 
                            qtd) 
                        VALUES(
                            @id_transferencia_saida, 
                            (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc)::BIGINT, 
                            @qtd) 
                        RETURNING id_transferencia_saida_item;");

            // The owner must already have its database id, so the header has to be saved before
            // its items.
            command.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value = _owner.GetId();
            command.Parameters.Add("@codigo_sinc", NpgsqlDbType.Text).Value = this._produto.CodigoSinc;
            command.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = _qtd.Valor;
            command.Connection = conexao;

            try
            {
                // ExecuteScalar returns the RETURNING key, which is cast to long. The hash update
                // runs only after the insert succeeds. A failure in either step is wrapped with
                // this item attached.
                this._id = (long)command.ExecuteScalar();
                this._hashController.Update(conexao);
            }
            catch (Exception e)
            {
                throw new ExcTransferenciaSaidaItemSave(this, e);
            }
        }
        /// <summary>
        /// Writes pItem's product and quantity onto this item's row. For example, a.Update(b)
        /// stores b's values under a's id. This object's own _produto and _qtd are left unchanged.
        /// </summary>
        public void Update(ClsTransferenciaSaidaItem pItem, NpgsqlConnection pConnection)
        {
            NpgsqlCommand command;
            command = new NpgsqlCommand(@"UPDATE transferencia_saida_item SET 
                            id_produto = (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc)::BIGINT, 
                            qtd = @qtd 
                        WHERE 
                            id_transferencia_saida_item = @id_transferencia_saida_item;");

            command.Parameters.Add("@codigo_sinc", NpgsqlDbType.Text).Value = pItem._produto.CodigoSinc;
            command.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = pItem._qtd.Valor;
            command.Parameters.Add("@id_transferencia_saida_item", NpgsqlDbType.Bigint).Value = this.GetId();

            // With no connection, the command runs through the singleton's ExecutaQuery and the
            // hash uses its connection. Unlike Save, exceptions here propagate unwrapped.
            if (pConnection == null)
            {
                ClsBDPostgreSQL pg = ClsBDPostgreSQL.GetInstancia();
                pg.ExecutaQuery(command);
                this._hashController.Update(pg.Conexao);
            }
            else
            {
                command.Connection = pConnection;
                command.ExecuteNonQuery();
                this._hashController.Update(pConnection);
            }
        }
        /// <summary>
        /// Removes the row by _id and then updates the hash on the same connection, choosing the
        /// connection as Update does.
        /// </summary>
        public void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand command;
            command = new NpgsqlCommand("DELETE FROM transferencia_saida_item WHERE id_transferencia_saida_item = @id_transferencia_saida_item;");
            command.Parameters.Add("@id_transferencia_saida_item", NpgsqlDbType.Bigint).Value = this._id;

            if (pConnection == null)
            {
                ClsBDPostgreSQL pg = ClsBDPostgreSQL.GetInstancia();
                pg.ExecutaQuery(command);
                this._hashController.Update(pg.Conexao);
            }
            else
            {
                command.Connection = pConnection;
                command.ExecuteNonQuery();
                this._hashController.Update(pConnection);
            }
        }
        #endregion
        #region Membros da Interface

        /// <summary>
        /// All three interface members use the owner's ConnectionSincronizaItens, which may be
        /// null. In that case the methods fall back to the shared connection.
        /// </summary>
        void IDataTreatment.Save()
        {
            Save(false, _owner.ConnectionSincronizaItens);
        }

        void IDataTreatment.Update(IDataTreatment pItem)
        {
            // Throws InvalidCastException if pItem is any other IDataTreatment type.
            Update((ClsTransferenciaSaidaItem)pItem, _owner.ConnectionSincronizaItens);
        }

        void IDataTreatment.Delete()
        {
            Delete(_owner.ConnectionSincronizaItens);
        }
        #endregion
    }

    public class ExcTransferenciaNaoEncontrada : Exception
    {
        public ExcTransferenciaNaoEncontrada() : base("Transferência não encontrada.")
        {
        }
    }
    /// <summary>
    /// Raised by Save. It copies the inner message and keeps the original exception in its own
    /// Exception property, not in InnerException.
    /// </summary>
    public class ExcTransferenciaSaidaItemSave : Exception
    {
        public ClsTransferenciaSaidaItem Item { get; private set; }
        public Exception Exception { get; private set; }

        public ExcTransferenciaSaidaItemSave(ClsTransferenciaSaidaItem pItem, Exception pException) : base(pException.Message)
        {
            Item = pItem;
            Exception = pException;
        }
    }
}
