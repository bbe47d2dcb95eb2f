/*
 * Records one verification of a client: when it happened, which user made it, whether a
 * restriction was found, and a note. Save inserts a new row and reads back the generated id and
 * insertion timestamp. Update validates another instance and writes its values over the row keyed
 * by this instance's id. Delete removes the row by that id. Get loads every verification of a
 * client, joined with its user's columns, newest insertion first. Validar must pass before any
 * insert or update reaches the database.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Cliente
{
    public class ClsClienteVerificacao: IDataTreatment
    {
        #region [ VAR ]
            /// <summary>
            /// Comes from the constructor and is overwritten by the key that the database generates
            /// on Save.
            /// </summary>
            private long _id;
            private DateTime _dataHora;
            /// <summary>
            /// Only set by the private constructor, which Get and Clone use, or by Save. The public
            /// constructor leaves it at DateTime's default.
            /// </summary>
            private DateTime _dataHoraInsercao;
            private bool _possuiRestricao;
            private string _observacao;
            private ClsCliente _owner;
            private ClsUsuario _usuario;
        #endregion

        #region [ PROPRIEDADES ]
            public DateTime DataHora { get => _dataHora; set => _dataHora = value; }
            public DateTime DataHoraInsercao { get => _dataHoraInsercao; set => _dataHoraInsercao = value; }
            public bool PossuiRestricao { get => _possuiRestricao; set => _possuiRestricao = value; }
            public string Observacao { get => _observacao; set => _observacao = value; }
            public ClsUsuario Usuario { get => _usuario; set => _usuario = value; }
            /// <summary>
            /// Dereferences _usuario directly, so it throws when no user was given.
            /// </summary>
            public string UsuarioDisplay => _usuario.Nome;
            /// <summary>
            /// Converts the elapsed time since DataHora into 30-day blocks and compares that
            /// against the configured grace period with a strict greater-than. Example: a check 75
            /// days old gives 2.5, which is late with a grace of 2 but not with a grace of 3.
            /// </summary>
            public bool PossuiAtraso {
                get {
                    TimeSpan diferença = DateTime.Now.Subtract(this.DataHora);
                    double diferançaDias = (diferença.TotalDays / 30);

                    return diferançaDias > ClsConfigCliente.GetInstancia().TempoCarenciaUltimaVerificacao;
                }
            }
        #endregion

        #region [ CONSTRUTORES ]
        /// <summary>
        /// Chains to the public constructor, then adds the insertion timestamp that only stored
        /// rows have.
        /// </summary>
        private ClsClienteVerificacao(long pId, ClsCliente pOwner, ClsUsuario pUsuario, DateTime pDataHora, DateTime pDataHoraInsercao, bool pPossuiRestricao, string pObservacao)
            : this(pId, pOwner, pUsuario, pDataHora, pPossuiRestricao, pObservacao)
        {
            _dataHoraInsercao = pDataHoraInsercao;
        }

        public ClsClienteVerificacao(long pId, ClsCliente pOwner, ClsUsuario pUsuario, DateTime pDataHora, bool pPossuiRestricao, string pObservacao)
        {
            _id = pId;
            _owner = pOwner;
            _usuario = pUsuario;
            _dataHora = pDataHora;
            _possuiRestricao = pPossuiRestricao;
            _observacao = pObservacao;
        }
        #endregion

        #region [ GET ]
        public long GetId()
        {
            return _id;
        }

        public ClsCliente GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Copies id, insertion time and every value, but attaches the copy to pOwner. The same
        /// ClsUsuario reference is shared with the original.
        /// </summary>
        public ClsClienteVerificacao Clone(ClsCliente pOwner)
        {
            return new ClsClienteVerificacao(_id, pOwner, _usuario, _dataHora, _dataHoraInsercao, _possuiRestricao, _observacao);
        }
        #endregion

        #region [ SET ]
        /// <summary>
        /// Always inserts, so saving the same instance twice creates two rows, and _id ends up
        /// holding the latest key.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO cliente_verificacao(
                    data_hora, 
                    possui_restricao, 
                    observacao, 
                    id_cliente,
                    id_usuario)
                VALUES (
                    @data_hora, 
                    @possui_restricao, 
                    @observacao, 
                    @id_cliente,
                    @id_usuario)
                RETURNING id_cliente_verificacao, data_hora_insercao;");

            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = _dataHora;
            cmd.Parameters.Add("@possui_restricao", NpgsqlDbType.Boolean).Value = _possuiRestricao;
            cmd.Parameters.Add("@observacao", NpgsqlDbType.Varchar).Value = _observacao;
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = _owner.GetId();
            // Both owner and user must be set here, because their ids are read without null
            // checks.
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = _usuario.GetId();

            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                // RETURNING yields one row for the single insert, which fills in the generated id
                // and the insertion timestamp.
                while (dr.Read())
                {
                    _id = dr.GetInt64(dr.GetOrdinal("id_cliente_verificacao"));
                    _dataHoraInsercao = dr.GetDateTime(dr.GetOrdinal("data_hora_insercao"));
                }
            }
            finally
            {
                // The finally block closes the reader even when reading throws.
                if (dr != null && !dr.IsClosed) { dr.Close(); }
            }
        }

        /// <summary>
        /// Values come from pVerificacao, but the WHERE uses this instance's GetId(). The
        /// argument's own id is ignored, which lets IDataTreatment.Update replace the stored row
        /// with new data.
        /// </summary>
        public void Update(ClsClienteVerificacao pVerificacao)
        {
            pVerificacao.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE cliente_verificacao SET 
                    data_hora=@data_hora, 
                    possui_restricao=@possui_restricao, 
                    observacao=@observacao, 
                    id_cliente=@id_cliente,
                    id_usuario=@id_usuario
                 WHERE id_cliente_verificacao = @id_cliente_verificacao;");

            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = pVerificacao.DataHora;
            cmd.Parameters.Add("@possui_restricao", NpgsqlDbType.Boolean).Value = pVerificacao.PossuiRestricao;
            cmd.Parameters.Add("@observacao", NpgsqlDbType.Varchar).Value = pVerificacao.Observacao;
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pVerificacao.GetOwner().GetId();
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pVerificacao.Usuario.GetId();
            // Binds the key from the receiver, not from pVerificacao.
            cmd.Parameters.Add("@id_cliente_verificacao", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Deletes only the row whose id matches _id; the in-memory object is left unchanged.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM cliente_verificacao WHERE id_cliente_verificacao = @id_cliente_verificacao;");
            cmd.Parameters.Add("@id_cliente_verificacao", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
        #endregion

        #region [ ESTÁTICOS ]
        #region [ PRIVADOS ]
            /// <summary>
            /// Rejects a restricted verification whose note is null, empty or only whitespace, with
            /// a plain Exception. It is called on the instance being persisted: itself in Save, the
            /// argument in Update.
            /// </summary>
            private void Validar()
            {
                if (_possuiRestricao && string.IsNullOrWhiteSpace(_observacao))
                    throw new Exception("A observação é obrigatória para verificações com restrição.");
            }
        #endregion

        /// <summary>
        /// Throws when no owner is given. pConnection is handed to the command and may be null. The
        /// INNER JOIN leaves out verifications whose user row does not exist.
        /// </summary>
        public static List<ClsClienteVerificacao> Get(ClsCliente pOwner, NpgsqlConnection pConnection = null)
        {
            if (pOwner == null) throw new Exception("Cliente não informado");
            List<ClsClienteVerificacao> resultado = new List<ClsClienteVerificacao>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_cliente_verificacao, 
                    data_hora_insercao, 
                    data_hora, 
                    possui_restricao, 
                    observacao, 
                    id_cliente, 

                    /*Usuário*/
                    usuario.id_usuario, 
                    usuario.login_usuario, 
                    usuario.senha, 
                    usuario.perfil, 
                    usuario.inativo AS inativo_usuario, 
                    usuario.login_habilitado,
                    usuario.nome AS usuario_nome, 
                    usuario.comissao
                
                FROM 
                cliente_verificacao 
                    INNER JOIN usuario USING(id_usuario)
                WHERE id_cliente = @id_cliente
                ORDER BY data_hora_insercao DESC;", pConnection);

            cmd.Parameters.Add("id_cliente", NpgsqlDbType.Bigint).Value = pOwner.GetId();

            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                while (dr.Read())
                {
                    // Builds a new ClsUsuario for each row from the joined columns, so two
                    // verifications by the same user get separate user objects. Every item
                    // receives the same pOwner instance.
                    resultado.Add(new ClsClienteVerificacao(
                            dr.GetInt64(dr.GetOrdinal("id_cliente_verificacao")),
                            pOwner,
                            new ClsUsuario(dr.GetInt64(dr.GetOrdinal("id_usuario")),
                                           dr.GetString(dr.GetOrdinal("login_usuario")),
                                           dr.GetString(dr.GetOrdinal("senha")),
                                           (JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil")), false),
                                           dr.GetBoolean(dr.GetOrdinal("inativo_usuario")),
                                           dr.GetBoolean(dr.GetOrdinal("login_habilitado")),
                                           dr.GetString(dr.GetOrdinal("usuario_nome")),
                                           dr.GetDecimal(dr.GetOrdinal("comissao"))),
                            dr.GetDateTime(dr.GetOrdinal("data_hora")),
                            dr.GetDateTime(dr.GetOrdinal("data_hora_insercao")),
                            dr.GetBoolean(dr.GetOrdinal("possui_restricao")),
                            dr.GetString(dr.GetOrdinal("observacao"))));
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed) { dr.Close(); }
            }

            return resultado;
        }
        #endregion

        #region [ IMPLEMENTAÇÕES ]
        /// <summary>
        /// The cast throws InvalidCastException if a different IDataTreatment type is passed.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) => Update((ClsClienteVerificacao)pNovoObjeto);
        #endregion
    }
}
