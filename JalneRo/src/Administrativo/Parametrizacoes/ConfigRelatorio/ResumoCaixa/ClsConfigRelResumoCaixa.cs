/*
 * Holds the cash-summary report settings as one shared instance, created on first request and
 * dropped by Destruct. CarregarConfiguracoes fills its list from the
 * config_rel_resumo_caixa_resumo table, sorted by TipoDisplay in descending order. Editing code
 * works on a Clone, whose list holds copies of each entry, and passes that clone to Update. Update
 * syncs the database inside a transaction and, after the commit, copies the clone's entries and
 * registered flag back into the shared instance.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

using JalneRo.Padroes;
using FenvoVex;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa
{
    public class ClsConfigRelResumoCaixa : ClsConfigDefault

    {
        
        #region Atributos

        /// <summary>Instancia da classe.</summary>
        private static ClsConfigRelResumoCaixa _instancia;

        /// <summary>Resumos.</summary>
        private List<ClsConfigRelResumoCaixaResumo> _resumos;
        /// <summary>
        /// The list is replaced as a whole by the load, by Clone and by AtualizaInstancia rather
        /// than being edited in place.
        /// </summary>
        public List<ClsConfigRelResumoCaixaResumo> Resumos
        {
            get { return this._resumos; }
            set { this._resumos = value; }
        }
        #endregion

        #region Métodos da interface

        public ClsConfigRelResumoCaixa Clone()
        {
            // MemberwiseClone copies every field, so the clone would share this list. The next
            // lines give it its own list of cloned entries, which needs Resumos to be non-null
            // here.
            ClsConfigRelResumoCaixa loClone = (ClsConfigRelResumoCaixa)this.MemberwiseClone();

            loClone.Resumos = new List<ClsConfigRelResumoCaixaResumo>();
            foreach (ClsConfigRelResumoCaixaResumo resumo in this.Resumos)
                loClone.Resumos.Add(resumo.Clone());

            return loClone;
        }

        #endregion

        #region Métodos

        /// <summary>Método para carregar as configurações.</summary>
        /// <returns>Se tem registros</returns>
        protected override bool CarregarConfiguracoes()
        {
            // The result comes from HasRows alone: true when the table has at least one row, false
            // when it is empty.
            bool leituraOK = false;
            #region ConfigRel_ResumoCaixa
            // The list is rebuilt on each load, so loading again does not duplicate entries.
            this._resumos = new List<ClsConfigRelResumoCaixaResumo>();
            NpgsqlCommand loCmd = new NpgsqlCommand("SELECT id_config_rel_resumo_caixa_resumo, tipo, habilitado FROM config_rel_resumo_caixa_resumo;");
            // Each load gets a fresh connection; the finally block closes it and the reader
            // whether or not reading succeeds.
            loCmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);

            NpgsqlDataReader laConsulta = null;
            try
            {
                loCmd.Connection.Open();
                laConsulta = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(loCmd);

                leituraOK = laConsulta.HasRows;
                // Each row becomes one entry. The tipo integer is cast straight to the enum, so a
                // stored number with no matching member is kept as that number.
                while (laConsulta.Read())
                    this.Resumos.Add(new ClsConfigRelResumoCaixaResumo(
                        laConsulta.GetInt64(laConsulta.GetOrdinal("id_config_rel_resumo_caixa_resumo")),
                        (EnumTipoResumoConfigRelResumoCaixa)laConsulta.GetInt32(laConsulta.GetOrdinal("tipo")),
                        laConsulta.GetBoolean(laConsulta.GetOrdinal("habilitado"))));
            }
            finally
            {
                if (laConsulta != null && !laConsulta.IsClosed)
                    laConsulta.Close();
                if (loCmd.Connection.State != System.Data.ConnectionState.Closed)
                    loCmd.Connection.Close();
            }

            #endregion

            // This runs only when reading did not throw. OrderByDescending is stable and builds a
            // new list, so entries with equal TipoDisplay keep the order they were read in.
            this._resumos = this._resumos.OrderByDescending(it => it.TipoDisplay).ToList();

            return leituraOK;
        }       


        public ClsConfigRelResumoCaixaResumo GetResumo(EnumTipoResumoConfigRelResumoCaixa pTipo)
        {
            // Returns the first entry with that type, or null when the list has none.
            return this.Resumos.Find(r => r.Tipo == pTipo);
        }


        public override void Save()
        {
            base.Save();
        }

        /// <summary>Atualiza o registro no banco e a instância.</summary>
        /// <param name="pConfigRelResumoCaixa">Objeto.</param>
        public void Update(ClsConfigRelResumoCaixa pConfigRelResumoCaixa)
        {
            // The sync and the commit share one transaction; the shared instance is refreshed only
            // after the commit succeeds.
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                // Reconciles this instance's entries against the edited ones, pairing them through
                // ClsConfigRelResumoCaixaResumo.Find.
                ClsStatica.SincronizarLista(this.Resumos, pConfigRelResumoCaixa.Resumos, ClsConfigRelResumoCaixaResumo.Find);

                ClsBDPostgreSQL.GetInstancia().CommitWork();
                AtualizaInstancia(pConfigRelResumoCaixa);
            }
            catch
            {
                // On any exception the transaction is rolled back and the shared instance keeps
                // its previous entries.
                ClsBDPostgreSQL.GetInstancia().RollBack();
            }
        }
        #endregion

        #region Métodos Estáticos

        /// <summary>Método que retorna a instancia da classe.</summary>
        /// <returns>A instancia da classe.</returns>
        public static ClsConfigRelResumoCaixa GetInstancia()
        {
            // Created lazily on the first call and reused until Destruct clears it.
            if (_instancia == null)
                _instancia = new ClsConfigRelResumoCaixa();

            return _instancia;
        }

        /// <summary>Método que destroi a instância.</summary>
        public static void Destruct()
        {
            _instancia = null;
        }

        /// <summary>Atualiza a instância.</summary>
        /// <param name="pConfigRelResumoCaixa">Objeto.</param>
        private static void AtualizaInstancia(ClsConfigRelResumoCaixa pConfigRelResumoCaixa)
        {
            // The shared instance must already exist. The edited object's entries are cloned so
            // later changes to it do not reach the shared list, and its registered flag is copied
            // as well.
            if (_instancia != null)
            {
                
                _instancia._resumos = new List<ClsConfigRelResumoCaixaResumo>();
                foreach (ClsConfigRelResumoCaixaResumo resumo in pConfigRelResumoCaixa.Resumos)
                    _instancia._resumos.Add(resumo.Clone());
                _instancia._cadastrada = pConfigRelResumoCaixa._cadastrada;
            }
            else
                throw new Exception("Configurações não carregadas.");
        }

        #endregion
    }
}
