/*
 * Models a stock transfer between two storage sectors, with its user, timestamp and note, and
 * reads the stored transfers back from PostgreSQL. The static Get builds one SELECT that joins
 * each transfer to its user. It adds an optional period filter and always orders newest first.
 * Each row becomes an instance whose sectors come from a sector list loaded beforehand and whose
 * user is built from the joined columns. The id can be read publicly but set only by constructors
 * and subclasses; the full subclass in this document assigns it after its insert.
 */
namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    using System;
    using System.Collections.Generic;
    using Cadastros.SetorEstoque;
    using JalneRo.Administrativo.Usuario;
    using JalneRo.Padroes;
    using Npgsql;
    using NpgsqlTypes;
    using FenvoVex;
    using ClsConfig = JalneRo.Padroes.ClsConfig;
    using ClsStatica = JalneRo.Padroes.ClsStatica;


    /// <summary>
    /// Header data of a transfer, without item lines; the full subclass adds items and persistence.
    /// </summary>
    public class ClsTransferenciaSetorEstoque : IFrmModeloBuscaItem
    {
        #region Atributos
        /// <summary>
        /// Stays at the default 0 for objects made with the parameterless constructor until SetId
        /// assigns the database id.
        /// </summary>
        private long _id;
        private ClsSetorEstoque _setorEstoqueOrigem;
        private ClsSetorEstoque _setorEstoqueDestino;
        private ClsUsuario _usuario;
        /// <summary>
        /// A new transfer defaults to the moment the object is created, not the moment it is saved.
        /// </summary>
        private DateTime _dataHora = DateTime.Now;
        private string _obs;
        #endregion
        public ClsSetorEstoque SetorEstoqueOrigem
        {
            get { return _setorEstoqueOrigem; }
            set { _setorEstoqueOrigem = value; }
        }
        public String DescricaoSetorEstoqueOrigem
        {
            get
            {
                // Guards the null origin that Get produces for an unmatched sector id, so listing
                // shows an empty text instead of throwing.
                return SetorEstoqueOrigem == null ? "" : SetorEstoqueOrigem.Descricao;
            }
        }
        public ClsSetorEstoque SetorEstoqueDestino
        {
            get { return _setorEstoqueDestino; }
            set { _setorEstoqueDestino = value; }
        }
        public String DescricaoSetorEstoqueDestino
        {
            get
            {
                return SetorEstoqueDestino == null ? "" : SetorEstoqueDestino.Descricao;
            }
        }
        public ClsUsuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        /// <summary>
        /// Throws if Usuario has been set to null; the full constructor refuses a null user, the
        /// setter does not.
        /// </summary>
        public String NomeUsuario
        {
            get { return _usuario.Nome; }
        }
        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }
        #region Construtores
        public ClsTransferenciaSetorEstoque()
        {
            // The parameterless constructor takes the current user from ClsConfig.
            _usuario = ClsConfig.Usuario;
        }
        /// <summary>
        /// Used by Get for each row and by the full subclass for its constructor and clone.
        /// </summary>
        public ClsTransferenciaSetorEstoque(
                long pId,
                ClsSetorEstoque pSetorEstoqueOrigem,
                ClsSetorEstoque pSetorEstoqueDestino,
                ClsUsuario pUsuario,
                DateTime pDataHora,
                String pObs
        )
        {
            // Only the user is checked here; either sector may be null, which is how Get
            // represents an unmatched sector id.
            if (pUsuario == null) throw new ArgumentNullException("pUsuario");

            _id = pId;
            _setorEstoqueOrigem = pSetorEstoqueOrigem;
            _setorEstoqueDestino = pSetorEstoqueDestino;
            _usuario = pUsuario;
            _dataHora = pDataHora;
            _obs = pObs;
        }
        #endregion
        #region Clone
        public ClsTransferenciaSetorEstoque Clone()
        {
            // Shallow copy: sectors and user are shared with the original instance.
            return (ClsTransferenciaSetorEstoque)this.MemberwiseClone();
        }
        #endregion
        #region Id
        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Protected so the full subclass's Save can store the id returned by its INSERT before
        /// saving items that refer to it.
        /// </summary>
        protected void SetId(long pId)
        {
            _id = pId;
        }
        #endregion
        #region Lista
        /// <summary>
        /// Lists transfers newest first; a null period returns every transfer. Sectors are loaded
        /// once and matched in memory, so a sector id missing from that list yields a null origin
        /// or destination.
        /// </summary>
        public static List<ClsTransferenciaSetorEstoque> Get(ClsPeriodo pPeriodo)
        {
            List<ClsTransferenciaSetorEstoque> listaTransferencia = new List<ClsTransferenciaSetorEstoque>();
            // Loaded once per call, so each row resolves its sectors by an in-memory search rather
            // than one query per row.
            List<ClsSetorEstoque> listaSetorEstoque = ClsSetorEstoque.Get(null, null);

            // The INNER JOIN means a transfer whose id_usuario has no matching usuario row is left
            // out of the result.
            NpgsqlCommand cmdQuery = new NpgsqlCommand(@"
                SELECT 
	                -- Transferência
	                transferencia_setor_estoque.id_transferencia_setor_estoque, 
	                transferencia_setor_estoque.id_setor_estoque_origem, 
	                transferencia_setor_estoque.id_setor_estoque_destino, 
	                transferencia_setor_estoque.data_hora, 
	                transferencia_setor_estoque.obs,
	                -- Usuário
	                usuario.id_usuario, 
	                usuario.login_usuario, 
	                usuario.senha, 
	                usuario.perfil, 
	                usuario.inativo, 
	                usuario.login_habilitado,
	                usuario.nome, 
	                usuario.comissao 
                  FROM transferencia_setor_estoque
                  INNER JOIN usuario USING(id_usuario)");
            // strAND lets further filters join with AND after the first WHERE.
            String strAND = " WHERE ";
            // With a period the final text reads "...USING(id_usuario) WHERE
            // transferencia_setor_estoque.data_hora BETWEEN @dataInicial AND @dataFinal ORDER BY
            // ..."; without one it goes straight from the join to ORDER BY.
            if (pPeriodo != null)
            {
                cmdQuery.CommandText += strAND;
                strAND = " AND ";

                // BETWEEN includes both ends; a DataFinal at midnight drops transfers later that
                // day.
                cmdQuery.CommandText += "transferencia_setor_estoque.data_hora BETWEEN @dataInicial AND @dataFinal";
                cmdQuery.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmdQuery.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            }
            // Appended after the optional filter so the ORDER BY clause always ends the statement.
            cmdQuery.CommandText += @"
                ORDER BY transferencia_setor_estoque.data_hora DESC;";

            // The reader is disposed by the using block once every row has been copied into the
            // list.
            using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmdQuery))
            {
                // The Find lambdas read from dr while they run, so they match against the row
                // currently positioned by Read.
                while (dr.Read())
                {
                    // Both sector ids and the user columns are read as non-null; a null obs
                    // becomes an empty string.
                    listaTransferencia.Add(new ClsTransferenciaSetorEstoque(
                            dr.GetInt64(dr.GetOrdinal("id_transferencia_setor_estoque")),
                            listaSetorEstoque.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque_origem"))),
                            listaSetorEstoque.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque_destino"))),
                            new ClsUsuario(
                                dr.GetInt64(dr.GetOrdinal("id_usuario")),
                                dr.GetString(dr.GetOrdinal("login_usuario")),
                                dr.GetString(dr.GetOrdinal("senha")),
                                (Administrativo.Usuario.Perfil.EnumPerfilUsuario)ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil")), false),
                                dr.GetBoolean(dr.GetOrdinal("inativo")),
                                dr.GetBoolean(dr.GetOrdinal("login_habilitado")),
                                dr.GetString(dr.GetOrdinal("nome")),
                                dr.GetDecimal(dr.GetOrdinal("comissao"))),
                            dr.GetDateTime(dr.GetOrdinal("data_hora")),
                            dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs"))));
                }
            }

            // An empty list, not null, is returned when no rows match.
            return listaTransferencia;
        }
        #endregion

        #region FueGen
        /// <summary>
        /// Explicit interface member that returns the shallow Clone of this class, so sectors and
        /// user stay shared with the source object.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
        #endregion
    }
}
