/*
 * Loads, copies, validates and persists a conditional order together with its list of items, and
 * exposes them through the explicit IFrmModeloFullItem members. Save inserts the header row, takes
 * the generated id and code, then saves each item in the same database transaction. Update writes
 * another instance's values onto this order's row and hands both item lists to
 * ClsStatica.SincronizarLista. Validation runs before either write and refuses orders that have no
 * client, user, seller or items, and orders with any settled quantity. The static Get builds the
 * object from an existing header and then loads its items with that object as their owner.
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
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.PedidoCondicional
{
    public class ClsPedidoCondicionalFull : ClsPedidoCondicional, IFrmModeloFullItem
    {
        private List<ClsPedidoCondicionalItem> _itens = new List<ClsPedidoCondicionalItem>();

        public List<ClsPedidoCondicionalItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// True when at least one item has a settled quantity (returned plus sold) above zero. For
        /// example, an item with 0 returned and 2 sold gives 2, so the order counts as settled and
        /// Validar rejects it.
        /// </summary>
        public bool TemAcerto
        {
            get
            {
                return Itens.Any(it => it.QtdAcertada > decimal.Zero);
            }
        }

        public ClsPedidoCondicionalFull() { }

        public ClsPedidoCondicionalFull(ClsPedidoCondicional pPedidoCondicional, List<ClsPedidoCondicionalItem> pItens)
            : base(pPedidoCondicional.GetId(), pPedidoCondicional.Cliente, pPedidoCondicional.Usuario, pPedidoCondicional.Vendedor, pPedidoCondicional.Codigo, pPedidoCondicional.DataHora, pPedidoCondicional.TemDataPrazoAcerto, pPedidoCondicional.DataPrazoAcerto, pPedidoCondicional.Obs, pPedidoCondicional.Finalizado)
        {
            _itens = pItens;
        }

        /// <summary>
        /// The header is copied through base.Clone. Each item is re-created with the new order as
        /// its owner, so the copies point at the copy and not at the source. The item quantities
        /// are passed through ClsDecimal.Clone.
        /// </summary>
        public ClsPedidoCondicionalFull Clone()
        {
            var pedido = new ClsPedidoCondicionalFull(base.Clone(), new List<ClsPedidoCondicionalItem>());
            foreach (var item in Itens)
                pedido.Itens.Add(item.Clone(pedido));
            return pedido;
        }

        /// <summary>
        /// Both Save and Update call this before any SQL runs, so a rejected order never opens a
        /// transaction. The checks run in order and stop at the first failure. The settlement check
        /// uses TemAcerto, so an order with any returned or sold quantity cannot be saved or
        /// changed.
        /// </summary>
        private void Validar()
        {
            if (Cliente == null)
                throw new Exception("Cliente não informado.");
            if (Usuario == null)
                throw new Exception("Usuário não informado.");
            if (Vendedor == null)
                throw new Exception("Vendedor não informado.");
            if (Itens.Count == 0)
                throw new Exception("Pedido sem itens.");
            if (TemAcerto)
                throw new Exception("Não é permitido alterar este pedido condicional pois o mesmo possui algum acerto.");
        }

        /// <summary>
        /// Each item's Save reads its owner's id. That is why the header insert has to run first
        /// and set _id before the loop, at least for items whose owner is this object.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                INSERT INTO pedido_condicional(
                    id_cliente, 
                    id_usuario, 
                    id_usuario_vendedor,                      
                    data_hora, 
                    data_prazo_acerto, 
                    obs
                ) VALUES (
                    @id_cliente, 
                    @id_usuario, 
                    @id_usuario_vendedor, 
                    @data_hora, 
                    @data_prazo_acerto, 
                    @obs
                ) RETURNING id_pedido_condicional, pedido_condicional_codigo;");

            sqlCommand.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = Cliente.GetId();
            sqlCommand.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = Usuario.GetId();
            sqlCommand.Parameters.Add("@id_usuario_vendedor", NpgsqlDbType.Bigint).Value = Vendedor.GetId();
            sqlCommand.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = DataHora;
            // The parameter is added even when no value is assigned, so that the
            // @data_prazo_acerto placeholder in the SQL always has a matching parameter. The same
            // pattern is used for @obs.
            if (TemDataPrazoAcerto)
                sqlCommand.Parameters.Add("@data_prazo_acerto", NpgsqlDbType.Date).Value = DataPrazoAcerto;
            else
                sqlCommand.Parameters.Add("@data_prazo_acerto", NpgsqlDbType.Date);
            if (string.IsNullOrWhiteSpace(Obs) == false)
                sqlCommand.Parameters.Add("@obs", NpgsqlDbType.Text).Value = Obs;
            else
                sqlCommand.Parameters.Add("@obs", NpgsqlDbType.Text);

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                using (NpgsqlDataReader dataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sqlCommand))
                {
                    // The INSERT returns exactly one row. Column 0 is the new id and column 1 is
                    // the code generated by the database, which replaces any Codigo held before.
                    dataReader.Read();
                    _id = dataReader.GetInt64(0);
                    Codigo = dataReader.GetInt64(1);
                }

                foreach (var item in Itens)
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
        /// The validated values come from pPedidoCondicional, but the row that is updated is chosen
        /// by this object's own id.
        /// </summary>
        public void Update(ClsPedidoCondicionalFull pPedidoCondicional)
        {
            pPedidoCondicional.Validar();
            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                UPDATE pedido_condicional SET 
	                id_cliente=@id_cliente, 
	                id_usuario=@id_usuario, 
	                id_usuario_vendedor=@id_usuario_vendedor, 
	                pedido_condicional_codigo=@pedido_condicional_codigo, 
	                data_hora=@data_hora, 
	                data_prazo_acerto=@data_prazo_acerto, 
	                obs=@obs
                WHERE id_pedido_condicional = @id_pedido_condicional;
            ");

            sqlCommand.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pPedidoCondicional.Cliente.GetId();
            sqlCommand.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pPedidoCondicional.Usuario.GetId();
            sqlCommand.Parameters.Add("@id_usuario_vendedor", NpgsqlDbType.Bigint).Value = pPedidoCondicional.Vendedor.GetId();
            sqlCommand.Parameters.Add("@pedido_condicional_codigo", NpgsqlDbType.Bigint).Value = pPedidoCondicional.Codigo;
            sqlCommand.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = pPedidoCondicional.DataHora;
            if (pPedidoCondicional.TemDataPrazoAcerto)
                sqlCommand.Parameters.Add("@data_prazo_acerto", NpgsqlDbType.Date).Value = pPedidoCondicional.DataPrazoAcerto;
            else
                sqlCommand.Parameters.Add("@data_prazo_acerto", NpgsqlDbType.Date);
            if (string.IsNullOrWhiteSpace(pPedidoCondicional.Obs) == false)
                sqlCommand.Parameters.Add("@obs", NpgsqlDbType.Text).Value = pPedidoCondicional.Obs;
            else
                sqlCommand.Parameters.Add("@obs", NpgsqlDbType.Text);
            sqlCommand.Parameters.Add("@id_pedido_condicional", NpgsqlDbType.Bigint).Value = GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
                // The current items and the incoming items are passed together with a matcher that
                // looks up, in a list, the item with the same GetId. For example, an item with id
                // 7 in both lists is paired.
                ClsStatica.SincronizarLista(Itens, pPedidoCondicional.Itens,
                    (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Removes only the header row by this object's id. It opens no transaction and touches no
        /// item rows directly.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                DELETE FROM pedido_condicional 
                  WHERE id_pedido_condicional = @id_pedido_condicional;
            ");

            sqlCommand.Parameters.Add("@id_pedido_condicional", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        /// <summary>
        /// The header is wrapped with an empty list first. The items are then loaded with the new
        /// full object as their owner, so each item's GetOwner returns this instance.
        /// </summary>
        public static ClsPedidoCondicionalFull Get(ClsPedidoCondicional pPedidoCondicional)
        {
            ClsPedidoCondicionalFull pedidoCondicionalFull = new ClsPedidoCondicionalFull(pPedidoCondicional, new List<ClsPedidoCondicionalItem>());

            pedidoCondicionalFull.Itens = ClsPedidoCondicionalItem.Get(pedidoCondicionalFull);

            return pedidoCondicionalFull;
        }

        /// <summary>
        /// The explicit interface members forward to the typed methods. Passing an object that is
        /// not a ClsPedidoCondicionalFull raises an InvalidCastException.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            Update((ClsPedidoCondicionalFull)pItem);
        }

        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return Clone();
        }
    }
}
