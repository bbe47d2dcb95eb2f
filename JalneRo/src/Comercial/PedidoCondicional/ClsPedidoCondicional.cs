/*
 * Holds one conditional order (customer, user, salesperson, code, timestamp, optional settlement
 * deadline, notes and finished flag) and loads lists of them from the vw_pedido_condicional view
 * in PostgreSQL. Both public Get overloads go through GetDefault. GetDefault builds a SELECT with
 * optional filters joined by WHERE/AND, then maps each row, taking users from one preloaded list
 * and customers from ClsCliente.GetById. The Display properties turn missing references and the
 * optional deadline into strings for search screens. StatusDisplay derives the status from the
 * finished flag and from the deadline compared with today.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalneRo.Comercial.PedidoCondicional
{
    public class ClsPedidoCondicional : IFrmModeloBuscaItem
    {
        #region Atributos
        /// <summary>
        /// Set only by the constructors and read through GetId; there is no property setter for it.
        /// </summary>
        protected long _id;
        private ClsCliente _cliente;
        private ClsUsuario _usuario;
        private ClsUsuario _vendedor;
        private long _codigo;
        private DateTime _dataHora = DateTime.Now;
        /// <summary>
        /// Tells whether _dataPrazoAcerto means anything; when false, the date still holds a value
        /// (DateTime.Now by default) that DataPrazoAcertoDisplay and IsPrazoExpirado ignore.
        /// </summary>
        private bool _temDataPrazoAcerto = false;
        private DateTime _dataPrazoAcerto = DateTime.Now;
        private string _obs;
        private bool _finalizado;

        #endregion

        #region Get/Set Básico, e derivação dos Get/Set básico
        public ClsCliente Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                _cliente = value;
            }
        }

        public string ClienteDisplay
        {
            get
            {
                // A missing customer gives an empty string instead of null; UsuarioDisplay and
                // VendedorDisplay do the same.
                return (_cliente != null ? _cliente.Display : "");
            }
        }

        public ClsUsuario Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                _usuario = value;
            }
        }

        public string UsuarioDisplay
        {
            get
            {
                return (_usuario != null ? _usuario.Nome : "");
            }
        }

        public ClsUsuario Vendedor
        {
            get
            {
                return _vendedor;
            }
            set
            {
                _vendedor = value;
            }
        }

        public string VendedorDisplay
        {
            get
            {
                return (_vendedor != null ? _vendedor.Nome : "");
            }
        }

        public long Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        public DateTime DataHora
        {
            get
            {
                return _dataHora;
            }
            set
            {
                _dataHora = value;
            }
        }
        public bool TemDataPrazoAcerto
        {
            get
            {
                return _temDataPrazoAcerto;
            }
            set
            {
                _temDataPrazoAcerto = value;
            }
        }
        public DateTime DataPrazoAcerto
        {
            get
            {
                return _dataPrazoAcerto;
            }
            set
            {
                _dataPrazoAcerto = value;
            }
        }

        public string DataPrazoAcertoDisplay
        {
            get
            {
                // Formatted as dd/MM/yyyy; an order with no deadline shows an empty string.
                if (TemDataPrazoAcerto)
                    return DataPrazoAcerto.ToString("dd/MM/yyyy");
                else
                    return "";
            }
        }

        public bool IsPrazoExpirado
        {
            get
            {
                // Only the date parts are compared, so the deadline day itself still counts as in
                // term; the order becomes expired from the next day on.
                if (TemDataPrazoAcerto)
                    return (DateTime.Now.Date > DataPrazoAcerto.Date);
                else
                    return false;
            }
        }
        public string Obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }
        public bool Finalizado
        {
            get
            {
                return _finalizado;
            }
            set
            {
                _finalizado = value;
            }
        }

        public string StatusDisplay
        {
            get
            {
                // Finished takes precedence, so a finished order past its deadline still shows
                // "Finalizado"; only unfinished orders can show "Expirado".
                if (Finalizado)
                    return "Finalizado";
                else if (IsPrazoExpirado)
                    return "Expirado";
                else
                    return "Pendente";
            }
        }
        #endregion

        #region CONSTRUTOR
        public ClsPedidoCondicional() { }

        /// <summary>
        /// Only the id is set; every other field keeps its initialiser or default value.
        /// </summary>
        public ClsPedidoCondicional(long pId)
        {
            _id = pId;
        }

        public ClsPedidoCondicional(long pId, ClsCliente pCliente, ClsUsuario pUsuario, ClsUsuario pVendedor, long pCodigo, DateTime pDataHora, bool pTemDataPrazoAcerto, DateTime pDataPrazoAcerto, string pObs, bool pFinalizado)
        {
            _id = pId;
            _cliente = pCliente;
            _usuario = pUsuario;
            _vendedor = pVendedor;
            _codigo = pCodigo;
            _dataHora = pDataHora;
            _temDataPrazoAcerto = pTemDataPrazoAcerto;
            _dataPrazoAcerto = pDataPrazoAcerto;
            _obs = pObs;
            _finalizado = pFinalizado;
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Retorna o id
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Retorna um clone
        /// </summary>
        public ClsPedidoCondicional Clone()
        {
            // MemberwiseClone copies the fields one by one, so the clone refers to the same
            // customer and user objects as the original.
            return (ClsPedidoCondicional)this.MemberwiseClone();
        }

        #region GET's
        /// <summary>
        /// Retorna uma lista de Pedido Condicional
        /// </summary>
        public static List<ClsPedidoCondicional> Get(long? pCodigo, ClsPeriodo pPeriodo, ClsCliente pCliente)
        {
            // Each null argument drops its filter; with all three null, every row in the view is
            // returned.
            return GetDefault(pCodigo, pPeriodo, pCliente, null);
        }

        public static List<ClsPedidoCondicional> Get(List<long> pIds)
        {
            // A null or empty list adds no filter, so it returns all rows rather than none.
            return GetDefault(null, null, null, pIds);
        }

        private static List<ClsPedidoCondicional> GetDefault(long? pCodigo, ClsPeriodo pPeriodo, ClsCliente pCliente, List<long> pIds)
        {
            List<ClsPedidoCondicional> lista = new List<ClsPedidoCondicional>();
            // Users are loaded once before the query and matched in memory for each row.
            List<ClsUsuario> listaUsuario = ClsUsuario.Get(true);

            // Starts as WHERE and becomes AND after the first filter is added; with a code and a
            // customer, the text gets "WHERE pedido_condicional_codigo = … AND id_cliente = …".
            string whereOrAnd = " WHERE ";
            var command = new NpgsqlCommand(
            @"
                SELECT 
                    id_pedido_condicional, 
                    id_cliente, 
                    id_usuario, 
                    id_usuario_vendedor, 
                    pedido_condicional_codigo, 
                    data_hora, 
                    data_prazo_acerto, 
                    obs,
                    finalizado 
                FROM vw_pedido_condicional 
            "
           );


            if (pCodigo != null)
            {
                command.CommandText += whereOrAnd;
                whereOrAnd = " AND ";
                command.CommandText += @"pedido_condicional_codigo = @pedido_condicional_codigo";
                command.Parameters.Add("@pedido_condicional_codigo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)pCodigo;
            }

            if (pPeriodo != null)
            {
                command.CommandText += whereOrAnd;
                whereOrAnd = " AND ";
                // BETWEEN includes both ends, so rows at exactly DataInicial or DataFinal are
                // returned.
                command.CommandText += @"data_hora BETWEEN @dataInicial AND @dataFinal";
                command.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                command.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }

            if (pCliente != null)
            {
                command.CommandText += whereOrAnd;
                whereOrAnd = " AND ";
                command.CommandText += @"id_cliente = @id_cliente";
                command.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCliente.GetId();
            }

            if (pIds != null && pIds.Count > 0)
            {
                command.CommandText += whereOrAnd;
                whereOrAnd = " AND ";
                // The ids are written into the SQL text as a comma-separated list; ids 3 and 7
                // give "id_pedido_condicional IN (3, 7)".
                command.CommandText += $@"id_pedido_condicional IN ({string.Join(", ", pIds)})";
            }


            // Newest orders come first.
            command.CommandText += @"
                ORDER BY data_hora DESC;";

            NpgsqlDataReader dr = null;
            try
            {

                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
                while (dr.Read())
                {
                    // Each row makes its own ClsCliente.GetById call. Find returns null when no
                    // user has the id, and the Display properties then show an empty string. A
                    // null deadline becomes TemDataPrazoAcerto false with DateTime.Now as filler,
                    // and a null obs becomes "".
                    lista.Add(new ClsPedidoCondicional(dr.GetInt64(dr.GetOrdinal("id_pedido_condicional")),
                                                        ClsCliente.GetById(dr.GetInt64(dr.GetOrdinal("id_cliente"))),
                                                        listaUsuario.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario"))),
                                                        listaUsuario.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario_vendedor"))),
                                                        dr.GetInt64(dr.GetOrdinal("pedido_condicional_codigo")),
                                                        dr.GetDateTime(dr.GetOrdinal("data_hora")),
                                                        !dr.IsDBNull(dr.GetOrdinal("data_prazo_acerto")),
                                                        (!dr.IsDBNull(dr.GetOrdinal("data_prazo_acerto")) ? dr.GetDateTime(dr.GetOrdinal("data_prazo_acerto")) : DateTime.Now),
                                                        (!dr.IsDBNull(dr.GetOrdinal("obs")) ? dr.GetString(dr.GetOrdinal("obs")) : ""),
                                                        dr.GetBoolean(dr.GetOrdinal("finalizado"))));
                }
            }
            finally
            {
                // Runs even when mapping a row throws, so the reader is not left open.
                if ((dr != null) && (!dr.IsClosed))
                    dr.Close();
            }
            return lista;
        }
        #endregion

        #endregion

        #region IFrmModeloBuscaItem

        /// <summary>
        /// Explicit interface member that forwards to the typed Clone, so callers through the
        /// interface get the same member-wise copy.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
