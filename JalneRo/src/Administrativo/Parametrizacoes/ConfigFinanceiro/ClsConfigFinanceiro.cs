/*
 * Keeps the financial configuration (term limit, whether overdue debts are used, grace days and
 * grace amount) in one shared instance, reads it from the single-row config_financeira table, and
 * writes it back with an INSERT or an UPDATE. CarregarConfiguracoes fills the fields from the
 * first row. Save inserts and Update overwrites the whole table, and both then copy the values
 * into the shared instance through AtualizarInstancia. The inherited _cadastrada flag decides
 * which of Save and Update may run. A null limite_prazo column means there is no term limit.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro
{
    public class ClsConfigFinanceiro : ClsConfigDefault
    {
        /// <summary>
        /// Created lazily by GetInstancia; AtualizarInstancia copies new values into it and throws
        /// if it was never created.
        /// </summary>
        private static ClsConfigFinanceiro _instancia;
        /// <summary>
        /// Meaningful only while _temLimitePrazo is true; after a load with a null column it is 0
        /// and the flag is false.
        /// </summary>
        private int _limitePrazo = 0;
        private bool _temLimitePrazo = false;
        private bool _usarDebitosAtraso = false;
        private int _diasCarencia = 0;
        private decimal _valorCarencia = 0;

        public int LimitePrazo
        {
            get { return _limitePrazo; }
            set
            {
                // Zero is accepted and switches the limit on; a negative value throws and leaves
                // both the value and the flag unchanged.
                if (value >= 0)
                {
                    _limitePrazo = value;
                    _temLimitePrazo = true;
                }
                else
                    throw new Exception("Valor deve ser maior que zero");
            }
        }
        public bool TemLimitePrazo
        {
            get { return _temLimitePrazo; }
            set
            {
                // Clearing the flag keeps the stored number, but Save and Update then add the
                // limite_prazo parameter with no value.
                _temLimitePrazo = value;
            }
        }
        public bool UsarDebitosAtraso
        {
            get { return _usarDebitosAtraso; }
            set { _usarDebitosAtraso = value; }
        }
        public int DiasCarencia
        {
            get { return _diasCarencia; }
            set { _diasCarencia = value; }
        }
        public decimal ValorCarencia
        {
            get { return _valorCarencia; }
            set { _valorCarencia = value; }

        }

        /// <summary>
        /// Private, so outside code gets instances only through GetInstancia or Clone.
        /// </summary>
        private ClsConfigFinanceiro()
        {

        }

        /// <summary>
        /// Reads only the first row and returns false on an empty table, leaving the fields as they
        /// were. For example, limite_prazo NULL gives _temLimitePrazo false and _limitePrazo 0, and
        /// null grace columns become 0. The connection is closed in finally, and any error from
        /// closing is ignored.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT limite_prazo, usar_debitos_atraso, dias_carencia, valor_carencia FROM config_financeira;");
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            conn.Open();
            cmd.Connection = conn;

            try
            {
                var dr = cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    dr.Read();
                    _temLimitePrazo = !dr.IsDBNull(dr.GetOrdinal("limite_prazo"));
                    _limitePrazo = dr.IsDBNull(dr.GetOrdinal("limite_prazo")) ? 0 : dr.GetInt32(dr.GetOrdinal("limite_prazo"));
                    _usarDebitosAtraso = dr.GetBoolean(dr.GetOrdinal("usar_debitos_atraso"));
                    _diasCarencia = dr.IsDBNull(dr.GetOrdinal("dias_carencia")) ? 0 : dr.GetInt32(dr.GetOrdinal("dias_carencia"));
                    _valorCarencia = dr.IsDBNull(dr.GetOrdinal("valor_carencia")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_carencia"));
                    dr.Close();
                    return true;
                }
                return false;

            }
            finally
            {
                try { conn.Close(); } catch { }
            }
        }

        /// <summary>
        /// All fields here are value types, so the copy can be edited and passed to Update without
        /// touching the shared instance until Update reaches AtualizarInstancia.
        /// </summary>
        internal ClsConfigFinanceiro Clone()
        {
            return (ClsConfigFinanceiro)this.MemberwiseClone();
        }

        public override void Save()
        {
            // Save is only for the first insert; once _cadastrada is set, changes must go through
            // Update.
            if (_cadastrada) throw new Exception("Configurações já cadastradas.");
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO config_financeira(limite_prazo, usar_debitos_atraso, dias_carencia, valor_carencia) VALUES (@limite_prazo, @usar_debitos_atraso, @dias_carencia, @valor_carencia);");
            if (this._temLimitePrazo)
                cmd.Parameters.Add("@limite_prazo", NpgsqlDbType.Integer).Value = _limitePrazo;
            else
                cmd.Parameters.Add("@limite_prazo", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@usar_debitos_atraso", NpgsqlDbType.Boolean).Value = this._usarDebitosAtraso;
            // Grace values are only assigned when overdue debts are used; for example,
            // UsarDebitosAtraso false with DiasCarencia 5 sends dias_carencia with no value, so
            // the 5 is not stored.
            if (_usarDebitosAtraso)
            {
                cmd.Parameters.Add("@dias_carencia", NpgsqlDbType.Integer).Value = _diasCarencia;
                cmd.Parameters.Add("@valor_carencia", NpgsqlDbType.Numeric).Value = _valorCarencia;
            }
            else
            {
                cmd.Parameters.Add("@dias_carencia", NpgsqlDbType.Integer);
                cmd.Parameters.Add("@valor_carencia", NpgsqlDbType.Numeric);
            }
            //A tabela de configuração possui apenas um registro. É por isto que eu não coloco a PK da tabela no insert.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.ExecutaQuery(cmd);
            base.Save();
            // Runs last, so the shared instance receives this object's fields, _cadastrada
            // included, as they stand after base.Save.
            ClsConfigFinanceiro.AtualizarInstancia(this);
        }

        /// <summary>
        /// Writes the argument's values, not this object's; only this object's _cadastrada is
        /// checked, and the argument's _cadastrada is then copied into the shared instance.
        /// </summary>
        public void Update(ClsConfigFinanceiro pConfigFinanceiro)
        {
            if (!_cadastrada) throw new Exception("As configurações ainda não foram cadastradas.");
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_financeira 
                                    SET 
                                    limite_prazo=@limite_prazo, 
                                    usar_debitos_atraso=@usar_debitos_atraso, 
                                    dias_carencia=@dias_carencia, 
                                    valor_carencia=@valor_carencia;");
            if (pConfigFinanceiro.TemLimitePrazo)
                cmd.Parameters.Add("@limite_prazo", NpgsqlDbType.Integer).Value = pConfigFinanceiro._limitePrazo;
            else
                cmd.Parameters.Add("@limite_prazo", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@usar_debitos_atraso", NpgsqlDbType.Boolean).Value = pConfigFinanceiro._usarDebitosAtraso;
            if (pConfigFinanceiro._usarDebitosAtraso)
            {
                cmd.Parameters.Add("@dias_carencia", NpgsqlDbType.Integer).Value = pConfigFinanceiro._diasCarencia;
                cmd.Parameters.Add("@valor_carencia", NpgsqlDbType.Numeric).Value = pConfigFinanceiro._valorCarencia;
            }
            else
            {
                cmd.Parameters.Add("@dias_carencia", NpgsqlDbType.Integer);
                cmd.Parameters.Add("@valor_carencia", NpgsqlDbType.Numeric);
            }
            //A tabela de configuração possui apenas um registro, por isso o update não tem filtro.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.ExecutaQuery(cmd);
            ClsConfigFinanceiro.AtualizarInstancia(pConfigFinanceiro);
        }

        /// <summary>
        /// Creates an empty instance on first call without calling CarregarConfiguracoes, so its
        /// fields keep their defaults until a load runs.
        /// </summary>
        public static ClsConfigFinanceiro GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsConfigFinanceiro();
            }
            return _instancia;
        }

        /// <summary>
        /// Copies field by field instead of replacing the reference, so code already holding the
        /// shared instance sees the new values.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigFinanceiro pConfigFinanceiro)
        {
            if (_instancia != null)
            {
                _instancia._temLimitePrazo = pConfigFinanceiro._temLimitePrazo;
                _instancia._limitePrazo = pConfigFinanceiro._limitePrazo;
                _instancia._usarDebitosAtraso = pConfigFinanceiro._usarDebitosAtraso;
                _instancia._diasCarencia = pConfigFinanceiro._diasCarencia;
                _instancia._valorCarencia = pConfigFinanceiro._valorCarencia;
                _instancia._cadastrada = pConfigFinanceiro._cadastrada;
            }
            else
                throw new Exception("Configurações financeiras não carregadas.");
        }


    }
}
