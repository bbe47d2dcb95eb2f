/*
 * Keeps the currency settings from the config_moeda table: whether to ask for an exchange rate
 * when the system starts, and a list of currency items. A shared instance is created on demand by
 * GetInstancia. CarregarConfiguracoes reads the first row and then loads the items for this
 * object. Save inserts a new row and Update changes an existing one, each inside a transaction
 * that is rolled back on error. After a commit, both copy the written state into the shared
 * instance through AtualizarInstancia, which throws if that instance was never created. Items are
 * always cloned with their new owner, so the shared instance never shares an item list with an
 * edited copy.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMoeda
{
    public class ClsConfigMoeda: ClsConfigDefault
    {
        #region Attributes
        /// <summary>
        /// Shared instance; it stays null until GetInstancia is first called, and
        /// AtualizarInstancia throws while it is null.
        /// </summary>
        private static ClsConfigMoeda _instancia;

        /// <summary>
        /// Key of the config_moeda row; it is zero until a row is loaded or Save assigns the value
        /// from RETURNING.
        /// </summary>
        private long _id;
        private bool _pedirCotacaoIniciarSistema;
        private List<ClsConfigMoedaItem> _moedas = new List<ClsConfigMoedaItem>();

        #endregion

        #region Properties
        public List<ClsConfigMoedaItem> Moedas
        {
            get
            {
                return _moedas;
            }

            set
            {
                _moedas = value;
            }
        }

        public bool PedirCotacaoIniciarSistema
        {
            get
            {
                return _pedirCotacaoIniciarSistema;
            }

            set
            {
                _pedirCotacaoIniciarSistema = value;
            }
        }

        public bool TemMoedasCadastradas
        {
            get
            {
                return _moedas.Any();
            }
        }

        #endregion

        #region Constructors
        public ClsConfigMoeda() : base()
        {

        }

        /// <summary>
        /// Stores the given list itself, not a copy, so later changes made through either reference
        /// affect both.
        /// </summary>
        public ClsConfigMoeda(long pId, bool pPedirCotacaoIniciarSistema, List<ClsConfigMoedaItem> pMoedas) : this()
        {
            _id = pId;
            _pedirCotacaoIniciarSistema = pPedirCotacaoIniciarSistema;
            _moedas = pMoedas;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Builds the clone with a new empty list, then adds a clone of each item with the new
        /// object as owner, so adding or removing items on the clone leaves this object's list
        /// unchanged.
        /// </summary>
        public ClsConfigMoeda Clone()
        {
            ClsConfigMoeda configClone = new ClsConfigMoeda(GetId(), PedirCotacaoIniciarSistema, new List<ClsConfigMoedaItem>());
            foreach (ClsConfigMoedaItem item in this.Moedas)
            {
                configClone.Moedas.Add(item.Clone(configClone));
            }
            return configClone;
        }

        #region Load
        /// <summary>
        /// Only the first row is read. If the table is empty it returns false and leaves the id,
        /// the flag and the items as they were; items are loaded only after a row is found.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT 
                    id_config_moeda,
                    pedir_cotacao_iniciar_sistema
                FROM 
                    config_moeda;", ClsBDPostgreSQL.GetNewConnectionEmRede(false));

            NpgsqlDataReader reader = null;
            try
            {
                comando.Connection.Open();
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
                if (reader.Read())
                {
                    _id = reader.GetInt64(reader.GetOrdinal("id_config_moeda"));
                    _pedirCotacaoIniciarSistema = reader.GetBoolean(reader.GetOrdinal("pedir_cotacao_iniciar_sistema"));
                    Moedas = ClsConfigMoedaItem.Get(this);
                    return true;
                }
                return false;
            }
            finally
            {
                // The finally block closes the reader and the connection whether the read
                // succeeds, finds nothing, or throws.
                if (reader != null && !reader.IsClosed)
                    reader.Close();

                if (comando.Connection.State != ConnectionState.Closed)
                    comando.Connection.Close();             
            }
        }

        #endregion
        public long GetId()
        {
            return _id;
        }

        #region Save/Update

        /// <summary>
        /// Order inside the transaction: insert the header, which sets _id; save each item; then
        /// run the base save. Any failure rolls everything back and rethrows, so the shared
        /// instance is updated only after a commit.
        /// </summary>
        public override void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO config_moeda(                 
                    pedir_cotacao_iniciar_sistema
                )
                VALUES 
                (
                    @pedir_cotacao_iniciar_sistema
                ) 
                RETURNING id_config_moeda;");
            comando.Parameters.Add("@pedir_cotacao_iniciar_sistema", NpgsqlDbType.Boolean).Value = PedirCotacaoIniciarSistema;
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                // The unboxing cast needs the scalar to be a boxed Int64; any other numeric type
                // throws InvalidCastException and triggers the rollback.
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);

                Moedas.ForEach(it => it.Save());

                base.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
                AtualizarInstancia(this);
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// The row to update is chosen by this object's id, but the flag and the item list come
        /// from pConfigMoeda. After the commit, the shared instance takes every value from
        /// pConfigMoeda, including its id.
        /// </summary>
        public void Update(ClsConfigMoeda pConfigMoeda)
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                UPDATE config_moeda SET                 
                    pedir_cotacao_iniciar_sistema =  @pedir_cotacao_iniciar_sistema
                WHERE id_config_moeda=@id_config_moeda;");
            comando.Parameters.Add("@id_config_moeda", NpgsqlDbType.Bigint).Value = GetId();
            comando.Parameters.Add("@pedir_cotacao_iniciar_sistema", NpgsqlDbType.Boolean).Value = pConfigMoeda.PedirCotacaoIniciarSistema;
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);

                // Items in the two lists are paired by GetId through the lookup passed to
                // SincronizarLista.
                ClsStatica.SincronizarLista(Moedas, pConfigMoeda.Moedas, (lst, obj) =>
                     lst.Find(it => it.GetId() == obj.GetId()), null);


                ClsBDPostgreSQL.GetInstancia().CommitWork();
                AtualizarInstancia(pConfigMoeda);
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        #endregion

        /// <summary>
        /// On first use this creates an empty instance with the default constructor; it does not
        /// load anything from the database.
        /// </summary>
        public static ClsConfigMoeda GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigMoeda();
            return _instancia;
        }

        /// <summary>
        /// Copies the id, the flag and the registered state, then rebuilds the item list from
        /// clones owned by the shared instance. Later edits to pConfigMoeda's list therefore do not
        /// reach it.
        /// </summary>
        public static void AtualizarInstancia(ClsConfigMoeda pConfigMoeda)
        {
            if (_instancia != null)
            {
                _instancia._id = pConfigMoeda.GetId();
                _instancia._pedirCotacaoIniciarSistema = pConfigMoeda.PedirCotacaoIniciarSistema;
                _instancia._cadastrada = pConfigMoeda.IsCadastrada;
                _instancia._moedas = new List<ClsConfigMoedaItem>();

                foreach (ClsConfigMoedaItem item in pConfigMoeda.Moedas)
                    _instancia._moedas.Add(item.Clone(_instancia));
            }
            else
                throw new Exception("Configurações de moedas não carregadas.");
        }
    }
    #endregion
}
