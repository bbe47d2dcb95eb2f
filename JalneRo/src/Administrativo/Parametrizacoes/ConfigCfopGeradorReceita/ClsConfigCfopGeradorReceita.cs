/*
 * Keeps the list of CFOPs flagged as revenue generators in the config_cfop_gerador_receita table,
 * and holds one shared copy of it in memory. ClsConfigCfopGeradorReceitaItem maps one row: Get
 * reads rows and resolves each stored id to a record of the SPED CFOP table, while Save, Update
 * and Delete write single rows. ClsConfigCfopGeradorReceita holds the item list behind a lazily
 * built static instance. Editors work on a Clone; Save or Update write inside a transaction and
 * then copy the edited list back into the static instance through AtualizaInstancia.
 * ExcCfopJaAdicionado reports a CFOP that is already in the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NpgsqlTypes;
using Npgsql;
using FenvoVex;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita
{
    /// <summary>
    /// Classe que representa um item da configuração de cfops geradores de receita.
    /// </summary>
    public class ClsConfigCfopGeradorReceitaItem : IDataTreatment
    {
        /// <summary>
        /// Database key; it keeps the value given to the constructor until Save replaces it with
        /// the key returned by the insert.
        /// </summary>
        private long _id;
        private ClsSpedTabelaRegistro _cfop;

        /// <summary>
        /// Cfop da configuração.
        /// </summary>
        public ClsSpedTabelaRegistro Cfop { get => _cfop; set => _cfop = value; }
        public string CodigoCfopDisplay => _cfop.Codigo;
        public string DescricaoCfopDisplay => _cfop.Descricao;

        public ClsConfigCfopGeradorReceitaItem(long pId, ClsSpedTabelaRegistro pCfop)
        {
            // Only records of the CFOP SPED table are accepted, so every item refers to a CFOP
            // code.
            if (pCfop.Tabela.TipoTabela != EnumSpedTipoTabela.TabelaCFOP)
                throw new Exception("CFOP inválido");

            _id = pId;
            _cfop = pCfop;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsConfigCfopGeradorReceitaItem Clone()
        {
            // Shallow copy: the clone has its own _id field but shares the same
            // ClsSpedTabelaRegistro instance.
            return (ClsConfigCfopGeradorReceitaItem)MemberwiseClone();
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                INSERT INTO config_cfop_gerador_receita(id_sped_tabela_registro_cfop) 
                VALUES (@id_sped_tabela_registro_cfop)
                RETURNING id_config_cfop_gerador_receita;");

            cmd.Parameters.Add("@id_sped_tabela_registro_cfop", NpgsqlDbType.Bigint).Value = this.Cfop.GetId();

            // RETURNING gives back the generated key, which is stored so that later Update and
            // Delete calls address this row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        public void Update(ClsConfigCfopGeradorReceitaItem pCfopGeradoReceita)
        {
            // Writes only when the new CFOP id differs from the current one; with equal ids
            // nothing is sent to the database.
            if (pCfopGeradoReceita.Cfop.GetId() != this.Cfop.GetId())
            {
                NpgsqlCommand cmd = new NpgsqlCommand(
                    @"
                UPDATE config_cfop_gerador_receita SET id_sped_tabela_registro_cfop = @id_sped_tabela_registro_cfop
                WHERE id_config_cfop_gerador_receita = @id_config_cfop_gerador_receita;");

                cmd.Parameters.Add("@id_config_cfop_gerador_receita", NpgsqlDbType.Bigint).Value = this._id;
                cmd.Parameters.Add("@id_sped_tabela_registro_cfop", NpgsqlDbType.Bigint).Value = pCfopGeradoReceita.Cfop.GetId();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM config_cfop_gerador_receita WHERE id_config_cfop_gerador_receita=@id_config_cfop_gerador_receita;");

            cmd.Parameters.Add("@id_config_cfop_gerador_receita", NpgsqlDbType.Bigint).Value = this._id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Carrega a lista correspondente ao <paramref name="pId"/> ou de todos os CFOPs Geradores de Receita que disponham, 
        /// cumulativamente, dos valores informados nos parâmetros <paramref name="pCfop"/>. 
        /// E ordenados por Cfop.
        /// </summary>
        public static List<ClsConfigCfopGeradorReceitaItem> Get(long? pId = null, string pCfop = null)
        {
            // The CFOP table is fetched once and used both to turn a code filter into an id and to
            // turn each stored id back into a record.
            ClsSpedTabela tabelaCFOP = ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCFOP);

            List<ClsConfigCfopGeradorReceitaItem> lista = new List<ClsConfigCfopGeradorReceitaItem>();

            NpgsqlCommand cmd = new NpgsqlCommand();
            StringBuilder strCmd = new StringBuilder();
            strCmd.AppendLine(@"
                    SELECT id_config_cfop_gerador_receita, id_sped_tabela_registro_cfop
                    FROM config_cfop_gerador_receita ");


            // The first filter added opens with WHERE and each later one with AND, so any
            // combination of the two optional filters yields valid SQL.
            string strWHERE = "WHERE ";

            if (pId != null)
            {
                strCmd.Append(strWHERE);
                strCmd.AppendLine("id_config_cfop_gerador_receita=@id_config_cfop_gerador_receita");
                cmd.Parameters.Add("@id_config_cfop_gerador_receita", NpgsqlDbType.Bigint).Value = pId;
                strWHERE = "AND ";
            }

            if (pCfop != null)
            {
                strCmd.Append(strWHERE);
                strCmd.AppendLine("id_sped_tabela_registro_cfop=@id_sped_tabela_registro_cfop");
                // The code is trimmed and looked up in the CFOP table. A code that is not found
                // binds NULL, and equality with NULL matches no row, so the result is then empty.
                cmd.Parameters.Add("@id_sped_tabela_registro_cfop", NpgsqlDbType.Bigint).Value = (object)tabelaCFOP.Registros.FirstOrDefault(it => it.Codigo.Equals(pCfop.Trim()))?.GetId() ?? DBNull.Value;
                strWHERE = "AND ";
            }

            cmd.CommandText = strCmd.ToString();

            NpgsqlDataReader dr = null;

            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // Each stored CFOP id is matched against the in-memory CFOP records instead of
                    // being joined in SQL.
                    lista.Add(new ClsConfigCfopGeradorReceitaItem(
                        dr.GetInt64(dr.GetOrdinal("id_config_cfop_gerador_receita")),
                        tabelaCFOP.Registros.FirstOrDefault(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_cfop"))))
                    ));
                }
            }
            finally
            {
                // The reader is closed even when reading throws.
                if (dr != null && !dr.IsClosed) dr.Close();
            }

            // Sorting happens in memory by CFOP code; for example, rows with codes 5102 and 1102
            // come back as 1102, 5102.
            return lista.OrderBy(it => it.Cfop.Codigo).ToList();
        }

        public static IDataTreatment FindCfopGeradorReceita(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Matches by database id, which is how Update pairs items during list synchronisation.
            // Both arguments must be ClsConfigCfopGeradorReceitaItem, or the cast throws.
            return pList.Find(it => ((ClsConfigCfopGeradorReceitaItem)it).GetId() == ((ClsConfigCfopGeradorReceitaItem)pObject).GetId());
        }

        /// <summary>
        /// Interface entry point that forwards to the typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigCfopGeradorReceitaItem)pNovoObjeto);
        }
    }

    /// <summary>
    /// Classe que representa uma configuração de cfops geradores de receita.
    /// </summary>
    public class ClsConfigCfopGeradorReceita : ClsConfigDefault
    {
        /// <summary>
        /// Shared instance, built on the first GetInstancia call and cleared by Destruct.
        /// </summary>
        private static ClsConfigCfopGeradorReceita _instancia;

        /// <summary>
        /// Lista que contém a lista de CFOPs Geradores de Receita. 
        /// </summary>
        public List<ClsConfigCfopGeradorReceitaItem> CfopGeradoresReceita { get => _cfopGeradoresReceita; set => _cfopGeradoresReceita = value; }
        private List<ClsConfigCfopGeradorReceitaItem> _cfopGeradoresReceita = new List<ClsConfigCfopGeradorReceitaItem>();

        public ClsConfigCfopGeradorReceita() : base(true)
        {
        }

        /// <summary>
        /// Used by Clone: it takes the given list as is and copies the registered flag, passing
        /// false to the base constructor where the public one passes true.
        /// </summary>
        private ClsConfigCfopGeradorReceita(
            List<ClsConfigCfopGeradorReceitaItem> pCfopGeradoresReceita,
            bool pCadastrada) : base(false)
        {
            _cfopGeradoresReceita = pCfopGeradoresReceita;
            _cadastrada = pCadastrada;
        }

        protected override bool CarregarConfiguracoes()
        {
            // Replaces the list with every stored row; the result reports loaded only when at
            // least one row exists.
            this.CfopGeradoresReceita = ClsConfigCfopGeradorReceitaItem.Get();

            return this.CfopGeradoresReceita.Count > 0;
        }

        public ClsConfigCfopGeradorReceita Clone()
        {
            // Builds a separate list of cloned items, so edits to the copy's list leave this
            // instance's list untouched.
            ClsConfigCfopGeradorReceita config = new ClsConfigCfopGeradorReceita(
                new List<ClsConfigCfopGeradorReceitaItem>(),
                _cadastrada
            );

            foreach (ClsConfigCfopGeradorReceitaItem cfop in this.CfopGeradoresReceita)
            {
                config._cfopGeradoresReceita.Add(cfop.Clone());
            }

            return config;
        }

        public void AdicionarCfopGeradoresReceita(ClsConfigCfopGeradorReceitaItem pCfopGeradorReceita)
        {
            // Duplicates are detected by CFOP record id, not by item id, so a new unsaved item is
            // rejected if its CFOP is already listed.
            ClsConfigCfopGeradorReceitaItem cfopExistente = CfopGeradoresReceita.Find(it => it.Cfop.GetId().Equals(pCfopGeradorReceita.Cfop.GetId()));

            if (cfopExistente != null)
                throw new ExcCfopJaAdicionado(cfopExistente);
            else
                CfopGeradoresReceita.Add(pCfopGeradorReceita);
        }

        public override void Save()
        {
            // Every item insert runs in one transaction; if any insert fails, the work is rolled
            // back and the error is rethrown.
            ClsBDPostgreSQL.GetInstancia().BeginWork();

            try
            {
                foreach(ClsConfigCfopGeradorReceitaItem cfopGeradorRec in _cfopGeradoresReceita)
                {
                    cfopGeradorRec.Save();
                }

                ClsBDPostgreSQL.GetInstancia().CommitWork();

                // Runs after the commit, and the static instance is refreshed from this object
                // only once it returns.
                base.Save();

                AtualizaInstancia(this);
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();

                throw;
            }
        }

        public void Update(ClsConfigCfopGeradorReceita pConfigCfopGeradorReceita)
        {
            ClsBDPostgreSQL.GetInstancia().BeginWork();

            try
            {
                // Reconciles the current list with the edited one, pairing items by database id
                // through FindCfopGeradorReceita; the row writes run inside the open transaction.
                ClsStatica.SincronizarLista(_cfopGeradoresReceita, pConfigCfopGeradorReceita.CfopGeradoresReceita, ClsConfigCfopGeradorReceitaItem.FindCfopGeradorReceita);

                ClsBDPostgreSQL.GetInstancia().CommitWork();

                // The static instance receives clones of the edited list, not the list itself.
                AtualizaInstancia(pConfigCfopGeradorReceita);
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();

                throw;
            }
        }

        public static ClsConfigCfopGeradorReceita GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigCfopGeradorReceita();

            return _instancia;
        }

        public static void Destruct()
        {
            _instancia = null;
        }

        public static void AtualizaInstancia(ClsConfigCfopGeradorReceita pConfigCfopGeradorReceita)
        {
            // Requires GetInstancia to have run since the last Destruct.
            if (_instancia == null)
                throw new Exception("Configurações não carregadas");

            // A new list of clones is built, so later changes to the passed configuration's list
            // do not reach the static instance.
            _instancia._cfopGeradoresReceita = new List<ClsConfigCfopGeradorReceitaItem>();
            foreach (ClsConfigCfopGeradorReceitaItem cfopGeradorRec in pConfigCfopGeradorReceita.CfopGeradoresReceita)
            {
                _instancia._cfopGeradoresReceita.Add(cfopGeradorRec.Clone());
            }

            _instancia._cadastrada = pConfigCfopGeradorReceita._cadastrada;
        }
    }

    /// <summary>
    /// Exceção utilizada quando é tentado adicionar um CFOP que já consta na lista de configurações.
    /// </summary>
    public class ExcCfopJaAdicionado : Exception
    {
        /// <summary>
        /// CFOP já adicionado
        /// </summary>
        public ClsConfigCfopGeradorReceitaItem CfopGeradorReceita { get; set; }

        public ExcCfopJaAdicionado(ClsConfigCfopGeradorReceitaItem pCfopGeradorReceita)
            : base("CFOP já adicionado.")
        {
            // A null item is refused with "CFOP" as the parameter name.
            if (pCfopGeradorReceita == null)
                throw new ArgumentNullException("CFOP");

            this.CfopGeradorReceita = pCfopGeradorReceita;
        }
    }
}
