/*
 * Keeps one shared, cached list of per-NCM tax value settings read from the ncm_config table.
 * CarregarConfiguracoes fills the list from the database. Save writes each item and the base
 * configuration inside one transaction, and Update merges another instance's items into this one.
 * After a save or an update, AtualizarInstancia replaces the cached instance's list with clones of
 * the given object's items. That cached instance must already exist, or an exception is thrown.
 * Destruct drops the cache so that GetInstancia builds a new object.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    public class ClsProdutoConfigNcm : ClsConfigDefault
    {
        #region Atributos

        /// <summary>
        /// Shared cached instance: GetInstancia creates it lazily, AtualizarInstancia overwrites
        /// its contents and Destruct clears it.
        /// </summary>
        private static ClsProdutoConfigNcm _instancia;
        private System.Collections.Generic.List<ClsProdutoConfigNcmItem> _configuracaoNcm = new System.Collections.Generic.List<ClsProdutoConfigNcmItem>();

        #endregion

        #region Propriedades

        public System.Collections.Generic.List<ClsProdutoConfigNcmItem> ConfiguracaoNcm
        {
            get { return this._configuracaoNcm; }
            set { this._configuracaoNcm = value; }
        }
        #endregion

        #region Métodos de Construção

        public ClsProdutoConfigNcm()
        {
        }

        #endregion

        #region Métodos de Acesso a Banco de Dados

        protected override bool CarregarConfiguracoes()
        {
            const string sql =
                    "SELECT id_ncm_config, cod_ncm, valor_tributos " +
                    "FROM ncm_config;"
                    ;

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(sql);

            // The query runs on its own network connection, which the finally block closes; errors
            // from closing are swallowed so they don't hide the query's result or exception.
            Npgsql.NpgsqlConnection conn = Padroes.ClsBDPostgreSQL.GetNewConnectionEmRede(true);
            conn.Open();

            cmd.Connection = conn;

            try
            {
                Npgsql.NpgsqlDataReader reader = cmd.ExecuteReader();

                // With no rows, the current list is kept as it is and false is returned.
                if (reader.HasRows)
                {
                    // A fresh list is built so that rows from an earlier load are not appended
                    // twice.
                    this._configuracaoNcm = new System.Collections.Generic.List<ClsProdutoConfigNcmItem>();

                    while (reader.Read())
                    {
                        this._configuracaoNcm.Add(
                            new ClsProdutoConfigNcmItem(
                                reader.GetInt64(reader.GetOrdinal("id_ncm_config")),
                                reader.GetString(reader.GetOrdinal("cod_ncm")),
                                reader.GetDecimal(reader.GetOrdinal("valor_tributos"))
                            )
                        );
                    }

                    reader.Close();
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    conn.Close();
                }
                catch { }
            }

        }

        public override void Save()
        {
            // The item saves and the base save all run in one transaction on the shared database
            // instance.
            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                foreach (ClsProdutoConfigNcmItem config in this._configuracaoNcm)
                {
                    config.Save();
                }
                base.Save();

                // The cache refresh runs before the commit, so a failure here also rolls back the
                // saved rows.
                AtualizarInstancia(this);

                JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Any failure in an item save, the base save or the instance refresh undoes the
                // whole transaction, and the exception is rethrown to the caller.
                JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        public void Update(ClsProdutoConfigNcm pConfigNcm)
        {
            // FindConfigNCM pairs current and incoming items by id. The cache is then refreshed
            // from the incoming object, not from this one.
            FenvoVex.ClsStatica.SincronizarLista(this._configuracaoNcm, pConfigNcm._configuracaoNcm, FindConfigNCM);

            AtualizarInstancia(pConfigNcm);
        }

        FenvoVex.IDataTreatment FindConfigNCM(System.Collections.Generic.List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
        {
            // Items are matched by GetId. Find returns null when no item has that id, and an item
            // of another type makes the cast throw InvalidCastException.
            return pList.Find(it => ((ClsProdutoConfigNcmItem)it).GetId() == ((ClsProdutoConfigNcmItem)pObject).GetId());
        }

        #endregion

        #region Métodos Estáticos

        public ClsProdutoConfigNcm Clone()
        {
            // MemberwiseClone copies fields shallowly, so the list is replaced with item clones;
            // edits made through the clone then don't reach the original's items.
            ClsProdutoConfigNcm newClone = (ClsProdutoConfigNcm)this.MemberwiseClone();
            newClone._configuracaoNcm = new System.Collections.Generic.List<ClsProdutoConfigNcmItem>();
            foreach (ClsProdutoConfigNcmItem itemConfig in this._configuracaoNcm)
            {
                newClone._configuracaoNcm.Add(itemConfig.Clone());
            }
            return newClone;
        }

        public static ClsProdutoConfigNcm GetInstancia()
        {
            if (ClsProdutoConfigNcm._instancia == null)
            {
                ClsProdutoConfigNcm._instancia = new ClsProdutoConfigNcm();
            }

            return ClsProdutoConfigNcm._instancia;
        }

        private static void AtualizarInstancia(ClsProdutoConfigNcm pConfigNcm)
        {
            if (ClsProdutoConfigNcm._instancia != null)
            {
                // The cache gets its own new list of cloned items, so it doesn't share items with
                // the object passed in.
                ClsProdutoConfigNcm._instancia._configuracaoNcm = new System.Collections.Generic.List<ClsProdutoConfigNcmItem>();
                foreach (ClsProdutoConfigNcmItem itemConfig in pConfigNcm.ConfiguracaoNcm)
                {
                    ClsProdutoConfigNcm._instancia.ConfiguracaoNcm.Add(itemConfig.Clone());
                }
                //carregado e cadastrado já que veio da tela
                ClsProdutoConfigNcm._instancia._cadastrada = pConfigNcm._cadastrada;
            }
            else
                throw new System.Exception("Configurações por NCM não carregadas.");
        }

        /// <summary>
        /// The next GetInstancia call creates a new object.
        /// </summary>
        public static void Destruct()
        {
            ClsProdutoConfigNcm._instancia = null;
        }

        #endregion
    }
}
