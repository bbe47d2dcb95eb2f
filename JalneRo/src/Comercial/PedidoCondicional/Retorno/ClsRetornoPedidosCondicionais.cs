/*
 * Models and persists returns of conditional orders, made of a header row in
 * pedido_condicional_retorno and item rows in pedido_condicional_retorno_item that each point at a
 * conditional order item. ClsRetornoPedidosCondicionais is the light header used for searches, and
 * its static Get lists headers filtered by period and client, taking the client from the joined
 * orders. ClsRetornoPedidosCondicionaisFull adds the item list, loads it through
 * ClsRetornoPedidosCondicionaisItem.Get, and on Save writes the header and then every item inside
 * one transaction. The header insert must run first, because each item's Save reads its owner's id
 * as the foreign key.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Comercial.PedidoCondicional.Retorno
{
    public class ClsRetornoPedidosCondicionais : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Protected so the Full subclass can store the id returned by its insert.
        /// </summary>
        protected long _id;
        private ClsUsuario _usuario;
        /// <summary>
        /// Keeps the creation moment when the parameterless constructor is used.
        /// </summary>
        private System.DateTime _dataHora = System.DateTime.Now;
        private ClsCliente _cliente;

        public ClsUsuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Dereferences the user directly, so it throws NullReferenceException while Usuario is
        /// null, for example when Get's lookup found no user with the row's id.
        /// </summary>
        public String UsuarioDisplay => _usuario.Nome;

        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public ClsCliente Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        /// <summary>
        /// Same as UsuarioDisplay: throws NullReferenceException while Cliente is null.
        /// </summary>
        public String ClienteDisplay => _cliente.Nome;

        public ClsRetornoPedidosCondicionais()
        {

        }

        public ClsRetornoPedidosCondicionais(long pId, ClsUsuario pUsuario, System.DateTime pDataHora, ClsCliente pCliente)
        {
            _id = pId;
            _usuario = pUsuario;
            _dataHora = pDataHora;
            _cliente = pCliente;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the same ClsUsuario and ClsCliente
        /// instances with this one.
        /// </summary>
        public ClsRetornoPedidosCondicionais Clone()
        {
            return (ClsRetornoPedidosCondicionais) MemberwiseClone();
        }

        public static List<ClsRetornoPedidosCondicionais> Get(ClsPeriodo pPeriodo, ClsCliente pCliente)
        {
            List<ClsRetornoPedidosCondicionais> retorno = new List<ClsRetornoPedidosCondicionais>();
            // Users are loaded once and matched in memory for each row, so a user id missing from
            // this list leaves Usuario null.
            List<ClsUsuario> lstUsuario = ClsUsuario.Get(false);

            String clausulaWhere = " WHERE ";

            // The header table has no client column, so the client comes from the orders behind
            // its items, and the inner joins leave out any return that has no items. Grouping
            // collapses the item rows to one per return. MIN picks the lowest client id if items
            // came from several clients, a case that the Full class's Validar refuses on save.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT
	                pedido_condicional_retorno.id_pedido_condicional_retorno,
	                pedido_condicional_retorno.id_usuario,
	                pedido_condicional_retorno.data_hora,
	                MIN(pedido_condicional.id_cliente) AS id_cliente
                FROM 
	                pedido_condicional_retorno
	                INNER JOIN pedido_condicional_retorno_item USING(id_pedido_condicional_retorno)
	                INNER JOIN pedido_condicional_item USING(id_pedido_condicional_item)
	                INNER JOIN pedido_condicional USING(id_pedido_condicional)
            ");

            if (pPeriodo != null)
            {
                cmd.CommandText = cmd.CommandText + clausulaWhere;
                clausulaWhere = " AND ";
                // BETWEEN includes both ends of the period.
                cmd.CommandText = cmd.CommandText + "pedido_condicional_retorno.data_hora BETWEEN @dataInicial AND @dataFinal";
                cmd.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmd.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }

            // The client condition is tested on the joined item rows before grouping, so a return
            // is listed when any of its items belongs to that client.
            if (pCliente != null)
            {
                cmd.CommandText = cmd.CommandText + clausulaWhere;
                clausulaWhere = " AND ";
                cmd.CommandText = cmd.CommandText + "pedido_condicional.id_cliente = @id_cliente";
                cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Integer).Value = pCliente.GetId();
            }

            // Must be appended after every WHERE condition, since GROUP BY and ORDER BY follow the
            // filters in SQL. Newest returns come first.
            cmd.CommandText = cmd.CommandText + @"
                GROUP BY 
	                pedido_condicional_retorno.id_pedido_condicional_retorno,
	                pedido_condicional_retorno.id_usuario,
	                pedido_condicional_retorno.data_hora
                ORDER BY 
                    pedido_condicional_retorno.data_hora DESC;
            ";

            NpgsqlDataReader dr = null;

            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                // The client of each row is fetched with a separate ClsCliente.GetById call, while
                // the user comes from the preloaded list.
                while (dr.Read())
                {
                    retorno.Add(new ClsRetornoPedidosCondicionais(
                        dr.GetInt64(dr.GetOrdinal("id_pedido_condicional_retorno")),
                        lstUsuario.Find((ClsUsuario usuario) => usuario.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario"))),
                        dr.GetDateTime(dr.GetOrdinal("data_hora")),
                        ClsCliente.GetById(dr.GetInt64(dr.GetOrdinal("id_cliente")))
                    ));
                }
            }
            finally
            {
                // Runs on success and on exception, so the reader is never left open.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return retorno;
        }

        #region Métodos herdados da interface IFrmModeloBuscaItem

        /// <summary>
        /// Explicit interface member that hands back the typed clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        #endregion
    }

    public class ClsRetornoPedidosCondicionaisFull : ClsRetornoPedidosCondicionais, IFrmModeloFullItem
    {
        /// <summary>
        /// Starts empty so a new return can be filled before Save.
        /// </summary>
        private List<ClsRetornoPedidosCondicionaisItem> _itens = new List<ClsRetornoPedidosCondicionaisItem>();

        public List<ClsRetornoPedidosCondicionaisItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        public ClsRetornoPedidosCondicionaisFull()
        {
        }

        /// <summary>
        /// Copies the header fields from the given object rather than wrapping it. The item list is
        /// stored as passed and may be null, which Get relies on before it fills the items.
        /// </summary>
        public ClsRetornoPedidosCondicionaisFull(ClsRetornoPedidosCondicionais pRetornoPedidosCondicionais, List<ClsRetornoPedidosCondicionaisItem> pItens)
            : base(pRetornoPedidosCondicionais.GetId(), pRetornoPedidosCondicionais.Usuario, pRetornoPedidosCondicionais.DataHora, pRetornoPedidosCondicionais.Cliente)
        {
            _itens = pItens;
        }

        /// <summary>
        /// base.Clone makes a shallow copy of this object, and its header fields are copied into a
        /// new instance. Each item is then cloned with the new instance as owner, so the copied
        /// items point at the copy and not at the original, and their quantities are independent.
        /// </summary>
        public ClsRetornoPedidosCondicionaisFull Clone()
        {
            ClsRetornoPedidosCondicionaisFull retorno = new ClsRetornoPedidosCondicionaisFull(base.Clone(), new List<ClsRetornoPedidosCondicionaisItem>());

            foreach (ClsRetornoPedidosCondicionaisItem item in Itens)
                retorno.Itens.Add(item.Clone(retorno));

            return retorno;
        }

        /// <summary>
        /// Checks run in this order: user, at least one item, client, then every item's order
        /// client. The first failed check throws a plain Exception with a message.
        /// </summary>
        private void Validar()
        {
            if (Usuario == null)
                throw new Exception("Usuário não informado.");

            if (Itens.Count == 0)
                throw new Exception("Retorno sem itens.");

            if (Cliente == null)
                throw new Exception("Cliente não informado.");

            // Example: with Cliente id 5, an item whose conditional order belongs to client 7
            // makes this throw. Get's MIN over client ids assumes this holds for stored returns.
            if (Itens.Exists((ClsRetornoPedidosCondicionaisItem it) => (it.GetItemPedidoCondicional().GetOwner().Cliente.GetId() != Cliente.GetId())))
                throw new Exception("Não é permitido fazer retorno de clientes diferentes.");
        }

        /// <summary>
        /// Validates, inserts the header and stores the new id in _id, then saves each item, and
        /// each item reads GetOwner().GetId(). An item's owner must therefore be this instance, or
        /// it would get a different id. Any failure rolls back the whole unit of work and rethrows.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO pedido_condicional_retorno(                     
                    id_usuario, 
                    data_hora
                ) VALUES (
                    @id_usuario, 
                    @data_hora
                ) RETURNING id_pedido_condicional_retorno;");
            // Only the user and time are stored. The client is implied by the items.
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = Usuario.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = DataHora;

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                foreach (ClsRetornoPedidosCondicionaisItem item in Itens)
                    item.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// This instance is the stored version and supplies the row id, while the parameter carries
        /// the new values and is the one that is validated.
        /// </summary>
        public void Update(ClsRetornoPedidosCondicionaisFull pRetornoPedidoCondicional)
        {
            pRetornoPedidoCondicional.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE pedido_condicional_retorno SET 
                    id_usuario=@id_usuario, 
                    data_hora=@data_hora
                WHERE id_pedido_condicional_retorno = @id_pedido_condicional_retorno;");
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = pRetornoPedidoCondicional.Usuario.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = pRetornoPedidoCondicional.DataHora;
            cmd.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Integer).Value = GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                // Hands the current and new item lists to FenvoVex.ClsStatica.SincronizarLista
                // inside the same transaction as the header update. The delegate pairs an item
                // with its counterpart in a list by item id.
                FenvoVex.ClsStatica.SincronizarLista(Itens, pRetornoPedidoCondicional.Itens,
                    delegate(List<ClsRetornoPedidosCondicionaisItem> pList, ClsRetornoPedidosCondicionaisItem pObject)
                    {
                        return pList.Find((ClsRetornoPedidosCondicionaisItem it) => it.GetId() == pObject.GetId());
                    }
                );
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Deletes only the header row, with one command outside any transaction started here.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM pedido_condicional_retorno
                 WHERE id_pedido_condicional_retorno = @id_pedido_condicional_retorno;
            ");
            cmd.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Integer).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Creates the Full object first with null items, so that the loaded items can receive it
        /// as their owner.
        /// </summary>
        public static ClsRetornoPedidosCondicionaisFull Get(ClsRetornoPedidosCondicionais pRetornoPedidosCondicionais)
        {
            ClsRetornoPedidosCondicionaisFull retorno = new ClsRetornoPedidosCondicionaisFull(pRetornoPedidosCondicionais, null);
            retorno.Itens = ClsRetornoPedidosCondicionaisItem.Get(retorno);
            return retorno;
        }

        #region Métodos herdados da interface IFrmModeloFullItem

        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            this.Update((ClsRetornoPedidosCondicionaisFull)pItem);
        }

        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return this.Clone();
        }

        #endregion
    }

    /// <summary>
    /// One returned line, linking a conditional order item to the quantity given back.
    /// </summary>
    public class ClsRetornoPedidosCondicionaisItem : IDataTreatment
    {
        private long _id;
        private ClsRetornoPedidosCondicionais _owner;
        private ClsPedidoCondicionalItem _itemPedidoCondicional;
        /// <summary>
        /// Holds the quantity together with its number of decimal places. QtdRetorno reads and
        /// writes its Valor.
        /// </summary>
        private ClsDecimal _qtdRetorno;

        public decimal QtdRetorno
        {
            get { return _qtdRetorno.Valor; }
            set { _qtdRetorno.Valor = value; }
        }

        public String CodigoProduto => _itemPedidoCondicional.CodigoProduto;

        public String DescricaoProduto => _itemPedidoCondicional.DescricaoProduto;

        public String DescricaoUnidadeProduto => _itemPedidoCondicional.DescricaoUnidadeProduto;

        public decimal QtdCondicional => _itemPedidoCondicional.QtdCondicional;

        /// <summary>
        /// These properties reach through the linked item to the conditional order that owns it.
        /// </summary>
        public String VendedorDisplayPedidoCondicional => _itemPedidoCondicional.GetOwner().VendedorDisplay;

        public long CodigoPedidoCondicional => _itemPedidoCondicional.GetOwner().Codigo;

        public DateTime DataHoraPedidoCondicional => _itemPedidoCondicional.GetOwner().DataHora;

        public String DataPrazoAcertoDisplayPedidoCondicional => _itemPedidoCondicional.GetOwner().DataPrazoAcertoDisplay;

        public ClsRetornoPedidosCondicionaisItem(long pId, ClsRetornoPedidosCondicionais pOwner, ClsPedidoCondicionalItem pItemPedidoCondicional, ClsDecimal pQtdRetorno)
        {
            _id = pId;
            _owner = pOwner;
            _itemPedidoCondicional = pItemPedidoCondicional;
            _qtdRetorno = pQtdRetorno;
        }

        /// <summary>
        /// The ClsDecimal is cloned so edits to the copy's quantity do not change the original. The
        /// conditional order item stays shared.
        /// </summary>
        public ClsRetornoPedidosCondicionaisItem Clone(ClsRetornoPedidosCondicionaisFull pOwner)
        {
            return new ClsRetornoPedidosCondicionaisItem(this._id, pOwner, this._itemPedidoCondicional, this._qtdRetorno.Clone());
        }

        public long GetId()
        {
            return _id;
        }

        public ClsRetornoPedidosCondicionais GetOwner()
        {
            return _owner;
        }

        public ClsPedidoCondicionalItem GetItemPedidoCondicional()
        {
            return _itemPedidoCondicional;
        }

        /// <summary>
        /// Only a quantity of exactly zero is rejected here.
        /// </summary>
        public void Validar()
        {
            if (QtdRetorno == 0)
                throw new Exception("Quantidade de retorno deve ser maior que zero.");
        }

        /// <summary>
        /// Called from the header's Save inside its transaction, after the owner id has been set.
        /// Stores the id returned by the insert.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO pedido_condicional_retorno_item(
	                id_pedido_condicional_retorno, 
	                id_pedido_condicional_item, 
	                qtd_retorno
                ) VALUES (
	                @id_pedido_condicional_retorno, 
	                @id_pedido_condicional_item, 
	                @qtd_retorno
                ) RETURNING id_pedido_condicional_retorno_item;
            ");
            cmd.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Integer).Value = GetOwner().GetId();
            cmd.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Integer).Value = GetItemPedidoCondicional().GetId();
            cmd.Parameters.Add("@qtd_retorno", NpgsqlDbType.Numeric).Value = QtdRetorno;

            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// This instance supplies the row id, and pItem supplies the owner, the linked order item
        /// and the quantity, so the row can be moved to another return.
        /// </summary>
        public void Update(ClsRetornoPedidosCondicionaisItem pItem)
        {
            pItem.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE pedido_condicional_retorno_item SET 
	                id_pedido_condicional_retorno = @id_pedido_condicional_retorno, 
	                id_pedido_condicional_item = @id_pedido_condicional_item, 
	                qtd_retorno = @qtd_retorno
                WHERE id_pedido_condicional_retorno_item = @id_pedido_condicional_retorno_item;
            ");
            cmd.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Integer).Value = pItem.GetOwner().GetId();
            cmd.Parameters.Add("@id_pedido_condicional_item", NpgsqlDbType.Integer).Value = pItem.GetItemPedidoCondicional().GetId();
            cmd.Parameters.Add("@qtd_retorno", NpgsqlDbType.Numeric).Value = pItem.QtdRetorno;
            cmd.Parameters.Add("@id_pedido_condicional_retorno_item", NpgsqlDbType.Integer).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM pedido_condicional_retorno_item
                 WHERE id_pedido_condicional_retorno_item = @id_pedido_condicional_retorno_item;
            ");
            cmd.Parameters.Add("@id_pedido_condicional_retorno_item", NpgsqlDbType.Integer).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Loads the conditional order items linked to this return in one call, then matches each
        /// row to one of them by id. If no match is found, pedidoItem is null and the GetProduto
        /// call throws.
        /// </summary>
        public static List<ClsRetornoPedidosCondicionaisItem> Get(ClsRetornoPedidosCondicionais pRetornoPedidosCondicionais)
        {
            List<ClsRetornoPedidosCondicionaisItem> retorno = new List<ClsRetornoPedidosCondicionaisItem>();
            List<ClsPedidoCondicionalItem> lstPedidoCondicionalItem = ClsPedidoCondicionalItem.GetByPedidoCondicionalRetorno(pRetornoPedidosCondicionais.GetId());

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
	                id_pedido_condicional_retorno_item, 
	                id_pedido_condicional_retorno, 
	                id_pedido_condicional_item, 
	                qtd_retorno
                FROM 
	                pedido_condicional_retorno_item
                WHERE
	                id_pedido_condicional_retorno = @id_pedido_condicional_retorno;
            ");
            cmd.Parameters.Add("@id_pedido_condicional_retorno", NpgsqlDbType.Integer).Value = pRetornoPedidosCondicionais.GetId();

            NpgsqlDataReader dr = null;

            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    ClsPedidoCondicionalItem pedidoItem = lstPedidoCondicionalItem.Find((ClsPedidoCondicionalItem it) => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_pedido_condicional_item")));

                    retorno.Add(new ClsRetornoPedidosCondicionaisItem(
                        dr.GetInt64(dr.GetOrdinal("id_pedido_condicional_retorno_item")),
                        pRetornoPedidosCondicionais,
                        pedidoItem,
                        new ClsDecimal(dr.GetDecimal(dr.GetOrdinal("qtd_retorno")), pedidoItem.GetProduto().NumeroCasasDecimais)
                    ));
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return retorno;
        }

        #region Métodos herdados da interface IDataTreatment

        /// <summary>
        /// The cast throws InvalidCastException when the object passed in is not a
        /// ClsRetornoPedidosCondicionaisItem.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsRetornoPedidosCondicionaisItem)pNovoObjeto);
        }

        /// <summary>
        /// Forwards to the public Delete, which removes only this item's row.
        /// </summary>
        void IDataTreatment.Delete()
        {
            this.Delete();
        }

        #endregion
    }
}
