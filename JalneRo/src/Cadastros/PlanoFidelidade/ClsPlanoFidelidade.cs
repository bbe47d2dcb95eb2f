/*
 * Represents a loyalty plan and stores it in PostgreSQL through the shared ClsBDPostgreSQL
 * instance. Save and Update first validate, then write the plan row and the
 * "plano_fidelidade_padrao" setting in one transaction, rolling back, logging and rethrowing on
 * failure. The default-plan flag is not a column of the row. It is derived by comparing the plan's
 * id with that setting, and Get fills it in after reading. Property setters only reject negative
 * numbers; Validar adds stricter rules and must pass before Save or Update writes anything.
 */
using Npgsql;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.PlanoFidelidade
{
    /// <summary>
    /// Plan fields, with the database id set only by the constructor or by Save.
    /// </summary>
    public class ClsPlanoFidelidade : IFrmModeloBuscaItem
    {
        private long _id;
        private string _descricao;
        private decimal _valorPorPonto;
        private decimal _valorMinimoVenda;
        private int _pontosResgate;
        private decimal _valorResgate;
        private bool _somenteAVista;
        private bool _inativo;
        /// <summary>
        /// Only the default-plan flag is not passed to the parameterised constructor; Get sets it
        /// after loading, and callers set it before Save or Update.
        /// </summary>
        private bool _planoPadrao;        

        public string Descricao { get => _descricao; set => _descricao = value; }
        /// <summary>
        /// The setters below reject negatives only, so zero passes here and is caught later: a
        /// ValorPorPonto of 0 is accepted, then Validar throws "Valor por ponto inválido.".
        /// </summary>
        public decimal ValorPorPonto
        {

            get => _valorPorPonto; 
            set
            {
                if (value < 0)
                    throw new Exception("Valor inválido.");
                _valorPorPonto = value;
            }
        }
        public decimal ValorMinimoVenda
        {

            get => _valorMinimoVenda;
            set
            {
                if (value < 0)
                    throw new Exception("Valor inválido.");
                _valorMinimoVenda = value;
            }
        }
        public int PontosResgate
        {

            get => _pontosResgate;
            set
            {
                if (value < 0)
                    throw new Exception("Valor inválido.");
                _pontosResgate = value;
            }
        }
        public decimal ValorResgate
        {
            get => _valorResgate;
            set
            {
                if (value < 0)
                    throw new Exception("Valor inválido.");
                _valorResgate = value;
            }
        }
        public bool SomenteAVista
        {

            get => _somenteAVista; 
            set => _somenteAVista = value;
        }
        public bool Inativo
        {

            get => _inativo;
            set => _inativo = value;
        }
        public bool PlanoPadrao
        {
            get => _planoPadrao;
            set => _planoPadrao = value;
        }
        /// <summary>
        /// Runs a COUNT query against the database on every read.
        /// </summary>
        public long QuantidadeClientes => GetQuantidadeClientes();

        public ClsPlanoFidelidade() { }

        /// <summary>
        /// Assigns the backing fields directly, so the non-negative checks in the setters are not
        /// applied to values loaded from the database.
        /// </summary>
        public ClsPlanoFidelidade(long pId, string pDescricao, decimal pValorPorPonto, decimal pValorMinimoVenda, int pPontosResgate, decimal pValorResgate, bool pSomenteAVista, bool pInativo)
        {
            _id = pId;
            _descricao = pDescricao;
            _valorPorPonto = pValorPorPonto;
            _valorMinimoVenda = pValorMinimoVenda;
            _pontosResgate = pPontosResgate;
            _valorResgate = pValorResgate;
            _somenteAVista = pSomenteAVista;
            _inativo = pInativo;
        }


        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Inserts a new row and stores the id that RETURNING gives back in _id, so later Update,
        /// Delete or count calls on this instance target that row.
        /// </summary>
        public void Save()
        {
            var bd = ClsBDPostgreSQL.GetInstancia();
            // Validation runs before BeginWork, so an invalid plan throws without opening a
            // transaction.
            Validar();

            try
            {
                bd.BeginWork();

                string sql = @"INSERT INTO plano_fidelidade (descricao, valor_por_ponto, valor_minimo_venda, pontos_resgate, valor_resgate, somente_a_vista, inativo) 
                  VALUES (@descricao, @valor_por_ponto, @valor_minimo_venda, @pontos_resgate, @valor_resgate, @somente_a_vista, @inativo) 
                  RETURNING id_plano_fidelidade;";

                var comando = new NpgsqlCommand(sql);
                comando.Parameters.AddWithValue("@descricao", _descricao);
                comando.Parameters.AddWithValue("@valor_por_ponto", _valorPorPonto);
                comando.Parameters.AddWithValue("@valor_minimo_venda", _valorMinimoVenda);
                comando.Parameters.AddWithValue("@pontos_resgate", _pontosResgate);
                comando.Parameters.AddWithValue("@valor_resgate", _valorResgate);
                comando.Parameters.AddWithValue("@somente_a_vista", _somenteAVista);
                comando.Parameters.AddWithValue("@inativo", _inativo);

                // RETURNING yields the generated key as the scalar result, which is cast to long.
                _id = (long)bd.ExecutaQueryScalar(comando);

                // The default setting is written on the connection of the open transaction,
                // between the insert and CommitWork.
                if (_planoPadrao)
                    ClsConfigKeyValue.SetValue("plano_fidelidade_padrao", _id, bd.GetConnection().GetConnection());

                bd.CommitWork();
            }
            catch (Exception e)
            {
                bd.RollBack();
                ClsErrosLog.RegistrarErro(e);
                throw;
            }
        }

        /// <summary>
        /// Stricter than the setters: description must be non-blank, and value per point, points to
        /// redeem and redemption value must be greater than zero, while the minimum sale may be
        /// zero. A plan cannot be both default and inactive.
        /// </summary>
        public void Validar()
        {
            if (_descricao.Trim().Length == 0)
                throw new Exception("Descrição inválida.");

            if (_valorPorPonto <= 0)
                throw new Exception("Valor por ponto inválido.");

            if (_valorMinimoVenda < 0)
                throw new Exception("Valor mínimo da venda inválido.");

            if (_pontosResgate <= 0)
                throw new Exception("Valor de pontos para resgate inválido.");

            if (_valorResgate <= 0)
                throw new Exception("Valor de resgate inválido.");

            if (_planoPadrao && _inativo)
                throw new Exception("Não é possivel definir um plano fidelidade inativo como padrão.");

        }

        /// <summary>
        /// Writes the values of pPlanoFidelidade into the row identified by this instance's _id;
        /// the argument's own id is not used.
        /// </summary>
        public void Update(ClsPlanoFidelidade pPlanoFidelidade)
        {
            var bd = ClsBDPostgreSQL.GetInstancia();

            pPlanoFidelidade.Validar();

            try
            {
                bd.BeginWork();

                string sql = @"UPDATE plano_fidelidade SET 
                    descricao = @descricao, 
                    valor_por_ponto = @valor_por_ponto, 
                    valor_minimo_venda = @valor_minimo_venda, 
                    pontos_resgate = @pontos_resgate,
                    valor_resgate = @valor_resgate, 
                    somente_a_vista = @somente_a_vista,
                    inativo = @inativo
                  WHERE id_plano_fidelidade = @id_plano_fidelidade;";

                var comando = new NpgsqlCommand(sql);
                comando.Parameters.AddWithValue("@id_plano_fidelidade", _id);
                comando.Parameters.AddWithValue("@descricao", pPlanoFidelidade.Descricao);
                comando.Parameters.AddWithValue("@valor_por_ponto", pPlanoFidelidade.ValorPorPonto);
                comando.Parameters.AddWithValue("@valor_minimo_venda", pPlanoFidelidade.ValorMinimoVenda);
                comando.Parameters.AddWithValue("@pontos_resgate", pPlanoFidelidade.PontosResgate);
                comando.Parameters.AddWithValue("@valor_resgate", pPlanoFidelidade.ValorResgate);
                comando.Parameters.AddWithValue("@somente_a_vista", pPlanoFidelidade.SomenteAVista);
                comando.Parameters.AddWithValue("@inativo", pPlanoFidelidade.Inativo);

                bd.ExecutaQuery(comando);

                // IsPlanoPadrao reads the currently stored setting, so the key is changed only
                // when the flag actually flips: not default becoming default stores _id, default
                // becoming not default stores null, and no change leaves the setting alone.
                if (!IsPlanoPadrao() && pPlanoFidelidade._planoPadrao)
                    ClsConfigKeyValue.SetValue("plano_fidelidade_padrao", _id, bd.GetConnection().GetConnection());
                else if (IsPlanoPadrao() && !pPlanoFidelidade._planoPadrao)
                    ClsConfigKeyValue.SetValue("plano_fidelidade_padrao", null, bd.GetConnection().GetConnection());


                bd.CommitWork();
            }
            catch (Exception e)
            {
                bd.RollBack();
                ClsErrosLog.RegistrarErro(e);
                throw;
            }
        }

        /// <summary>
        /// Refuses to delete the plan the setting points to; this check runs before the DELETE,
        /// which is executed outside any BeginWork/CommitWork block.
        /// </summary>
        public void Delete()
        {
            if (IsPlanoPadrao())
                throw new Exception("Não é possivel excluir o plano fidelidade padrão.");

            var bd = ClsBDPostgreSQL.GetInstancia();

            string sql = @"DELETE FROM plano_fidelidade
                  WHERE id_plano_fidelidade = @id_plano_fidelidade;";

            var comando = new NpgsqlCommand(sql);
            comando.Parameters.AddWithValue("@id_plano_fidelidade", _id);

            bd.ExecutaQuery(comando);
        }

        public bool IsPlanoPadrao()
        {
            return IsPlanoPadrao(_id);
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy; every field is a value type or an immutable
        /// string, so editing the copy does not affect the original.
        /// </summary>
        public ClsPlanoFidelidade Clone()
        {
            return (ClsPlanoFidelidade)MemberwiseClone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (ClsPlanoFidelidade)MemberwiseClone();
        }

        /// <summary>
        /// Assigns this plan to every row of the cliente table, because the UPDATE has no WHERE
        /// clause; an inactive plan is refused first.
        /// </summary>
        public void UpdateClientes()
        {
            if (_inativo)
                throw new Exception("O plano fidelidade deve estar ativo.");

            var bd = ClsBDPostgreSQL.GetInstancia();

            string sql = @"UPDATE cliente SET id_plano_fidelidade = @id_plano_fidelidade;";

            var comando = new NpgsqlCommand(sql);
            comando.Parameters.AddWithValue("@id_plano_fidelidade", _id);

            bd.ExecutaQuery(comando);
        }

        public long GetQuantidadeClientes()
        {
            var comando = new NpgsqlCommand("SELECT COUNT(*) FROM cliente WHERE id_plano_fidelidade = @id_plano_fidelidade");
            comando.Parameters.AddWithValue("@id_plano_fidelidade", _id);

            return (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// EXISTS is cast to int and Convert.ToBoolean turns any non-zero value into true, so the
        /// result is true when at least one plan has inativo false.
        /// </summary>
        public static bool GetPlanoAtivoExists()
        {
            var comando = new NpgsqlCommand(@"SELECT EXISTS (SELECT id_plano_fidelidade FROM plano_fidelidade WHERE inativo is false)::int;");

            return Convert.ToBoolean(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando));
        }

        /// <summary>
        /// The setting is read as a nullable long; when it holds null, the comparison with any id
        /// is false.
        /// </summary>
        public static bool IsPlanoPadrao(long id)
        {
            return ClsConfigKeyValue.GetValue<long?>("plano_fidelidade_padrao") == id;
        }

        public static ClsPlanoFidelidade GetPlanoPadrao()
        {
            long idPlanoPadrao = ClsConfigKeyValue.GetValue<long>("plano_fidelidade_padrao");
            return GetById(idPlanoPadrao);
        }

        /// <summary>
        /// Uses the pId branch of Get, which ignores the description and inactive filters, so an
        /// inactive plan is still found; returns null when no row matches.
        /// </summary>
        public static ClsPlanoFidelidade GetById(long pId)
        {
            return Get(null, pId).FirstOrDefault();
        }

        public static List<ClsPlanoFidelidade> Get(string pDescricao, bool pVerInativos)
        {
            return Get(pDescricao, null, pVerInativos);
        }

        public static List<ClsPlanoFidelidade> Get(string pDescricao = null, long? pId = null, bool pVerInativos = false)
        {
            var dt = new List<ClsPlanoFidelidade>();

            var whereQry = "";

            if (pId != null)
                whereQry = "WHERE id_plano_fidelidade = @id_plano_fidelidade ";
            else
            {
                whereQry = "WHERE";

                if (!pVerInativos)
                    whereQry += " inativo = false";

                if (!string.IsNullOrWhiteSpace(pDescricao))
                    whereQry += (" " + (!pVerInativos ? "AND" : "") + " descricao ILIKE @descricao ");

                // Needed because the bare "WHERE" started above would otherwise be left with no
                // condition when neither filter applies.
                if (string.IsNullOrWhiteSpace(pDescricao) && pVerInativos)
                    whereQry = "";
            }

            var sql = @"SELECT 
                    id_plano_fidelidade, 
                    descricao, 
                    valor_por_ponto, 
                    valor_minimo_venda, 
                    pontos_resgate,
                    valor_resgate,
                    somente_a_vista,
                    inativo

                  FROM plano_fidelidade " + whereQry + ";";

            var comando = new NpgsqlCommand(sql);

            // Wraps the text in % so ILIKE does a case-insensitive substring match, for example
            // "ouro" becomes "%ouro%".
            if (!string.IsNullOrWhiteSpace(pDescricao))
                comando.Parameters.AddWithValue("@descricao", "%" + pDescricao + "%");

            if (pId != null)
                comando.Parameters.AddWithValue("@id_plano_fidelidade", pId);

            var bd = ClsBDPostgreSQL.GetInstancia();
            var reader = bd.ExecutaQueryComLeitura(comando);

            while (reader.Read())
            {

                dt.Add(
                    new ClsPlanoFidelidade(
                        reader.Get<long>("id_plano_fidelidade"),
                        reader.Get<string>("descricao"),
                        reader.Get<decimal>("valor_por_ponto"),
                        reader.Get<decimal>("valor_minimo_venda"),
                        reader.Get<int>("pontos_resgate"),
                        reader.Get<decimal>("valor_resgate"),
                        reader.Get<bool>("somente_a_vista"),
                        reader.Get<bool>("inativo")
                    ));
            }

            // The reader is closed before the default-flag pass below, which reads the
            // configuration setting once per loaded plan.
            reader.Close();

            // Marks the loaded plan whose id equals the stored default setting; every other plan
            // keeps false.
            dt.ForEach(p => p._planoPadrao = p.IsPlanoPadrao());

            return dt;
        }

    }
}
