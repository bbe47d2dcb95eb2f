/*
 * Represents one bank account record and saves it to a PostgreSQL table whose name comes from the
 * ClsTables passed in. The record holds the bank, branch, account, check digits, optional post and
 * transmission codes, a company code and a boleto layout. The current ClsBanco decides which
 * optional codes are allowed, through HasCodigoPosto and HasCodigoTransmissao. Save and Update
 * both run Validar before binding values. Save writes the generated key into _id, which Delete and
 * Update then use to find the row. The static Get builds a filtered SELECT and rebuilds each row
 * through the full constructor.
 */
namespace QualaRio.ContaBancaria {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Npgsql;
    using NpgsqlTypes;
    using QualaRio.Banco;
    using QualaRio.Padroes.BDPostgreSQL;
    using FenvoVex;

    public class ClsContaBancaria : IFrmModeloBuscaItem {
        private ClsBanco _banco;
        /// <summary>
        /// Null means no transmission code. The Banco setter puts it back to null when the new bank
        /// does not use one.
        /// </summary>
        private string _codigoTransmissao;
        private long _codigoEmpresa;
        /// <summary>
        /// Gives the table name that is joined into every SQL string. It must be set before Save,
        /// Update, Delete or Get run.
        /// </summary>
        private ClsTables tabelas;
        /// <summary>
        /// Copied from the bank whenever a non-null bank is assigned. The TipoLayoutBoleto property
        /// and the full constructor can set it to some other value.
        /// </summary>
        private EnumTipoLayoutBoleto _tipoLayoutBoleto;
        /// <summary>
        /// Stays 0 until Save stores the id returned by the INSERT's RETURNING clause.
        /// </summary>
        private long _id = 0L;
        private string _agencia = "";
        private string _digitoAgencia = "";
        private string _contaCorrente = "";
        private string _digitoContaCorrente = "";
        private string _codigoPosto = "";

        public string NomeBanco {
            get { return _banco == null ? "" : _banco.DisplayNome; }
        }

        public string CodigoBanco {
            get { return _banco == null ? "" : _banco.Codigo; }
        }

        public string DigitoBanco {
            get { return _banco == null ? "" : _banco.Digito; }
        }

        public string Agencia {
            get { return _agencia; }
            set { _agencia = value; }
        }

        public string DigitoAgencia {
            get { return _digitoAgencia; }
            set { _digitoAgencia = value; }
        }

        public string ContaCorrente {
            get { return _contaCorrente; }
            set { _contaCorrente = value; }
        }

        public string DigitoContaCorrente {
            get { return _digitoContaCorrente; }
            set { _digitoContaCorrente = value; }
        }

        public ClsBanco Banco {
            get { return _banco; }
            set {
                // When null is assigned, the layout keeps its old value. Both Has properties then
                // return false, so both codes are cleared. Example: moving from a bank whose
                // TemCodigoPosto is true to one where it is false resets _codigoPosto to "".
                _banco = value;
                if (_banco != null) {
                    _tipoLayoutBoleto = value.TipoLayoutBoleto;
                }
                if (!HasCodigoPosto) _codigoPosto = "";
                if (!HasCodigoTransmissao) _codigoTransmissao = null;
            }
        }

        public string CodigoPosto {
            get { return _codigoPosto; }
            set {
                // Banco must be set before CodigoPosto. Once the bank supports the code, any value
                // is accepted here, and the two-character length is only checked in Validar.
                if (this.Banco == null) throw new Exception("Selecione um banco primeiro.");
                if (!HasCodigoPosto) throw new Exception(string.Format("O banco \"{0}\" não possui o código do posto.", NomeBanco));
                _codigoPosto = value;
            }
        }

        public string CodigoTransmissao {
            get { return _codigoTransmissao; }
            set {
                if (this.Banco == null) throw new Exception("Selecione um banco primeiro.");
                // Null is let through even for banks without a transmission code, so the code can
                // always be cleared. Any non-null value for such a bank throws.
                if (!HasCodigoTransmissao && value != null) throw new Exception(string.Format("O código de transmissão não deve ser informado pra o banco \"{0}\"", NomeBanco));
                _codigoTransmissao = value;
            }
        }

        public bool HasCodigoPosto {
            // With no bank, the null-conditional falls back to false.
            get { return _banco?.TemCodigoPosto ?? false; }
        }

        public bool HasCodigoTransmissao {
            // With no bank, the comparison is null against Santander, which is false. So only a
            // bank whose GetBanco returns Santander gets true.
            get { return _banco?.GetBanco() == EnumBanco.Santander; }
        }

        public long CodigoEmpresa {
            get { return _codigoEmpresa; }
            set { _codigoEmpresa = value; }
        }

        public EnumTipoLayoutBoleto TipoLayoutBoleto {
            get { return _tipoLayoutBoleto; }
            set { _tipoLayoutBoleto = value; }
        }

        /// <summary>
        /// Starts from a ClsBancoSicredi instance and its layout. _id and _codigoEmpresa stay 0,
        /// the text fields stay "", and the transmission code stays null.
        /// </summary>
        internal ClsContaBancaria(ClsTables pTabelas) {
            _banco = new ClsBancoSicredi();
            _tipoLayoutBoleto = _banco.TipoLayoutBoleto;
            tabelas = pTabelas;
        }

        public ClsContaBancaria(
            long pId,
            ClsBanco pBanco,
            string pAgencia,
            string pDigitoAgencia,
            string pContaCorrente,
            string pDigitoContaCorrente,
            string pCodigoPosto,
            string pCodigoTransmissao,
            long pCodigoEmpresa,
            EnumTipoLayoutBoleto tipoLayoutBoleto,
            ClsTables pTabelas) {
            // The bank is checked first so that HasCodigoPosto below reads the bank just given.
            // The post code is required only when that bank supports it. The transmission code is
            // not checked here; Validar handles it.
            if (pBanco == null) throw new Exception("Banco não informado.");
            _banco = pBanco;
            _id = pId;
            _agencia = pAgencia;
            _digitoAgencia = pDigitoAgencia;
            _contaCorrente = pContaCorrente;
            _digitoContaCorrente = pDigitoContaCorrente;
            _codigoEmpresa = pCodigoEmpresa;
            _tipoLayoutBoleto = tipoLayoutBoleto;
            if (HasCodigoPosto && string.IsNullOrWhiteSpace(pCodigoPosto)) throw new Exception("Código do posto não informado.");
            _codigoPosto = pCodigoPosto;
            _codigoTransmissao = pCodigoTransmissao;
            tabelas = pTabelas;
        }

        internal ClsContaBancaria Clone() {
            // The new instance shares the same ClsBanco and ClsTables references. Because it goes
            // through the full constructor, cloning throws when the bank needs a post code and
            // none is stored.
            return new ClsContaBancaria(_id, _banco, _agencia, _digitoAgencia, _contaCorrente, _digitoContaCorrente, _codigoPosto, _codigoTransmissao, _codigoEmpresa, _tipoLayoutBoleto, tabelas);
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone() {
            return Clone();
        }

        public long GetId() {
            return _id;
        }

        public ClsBanco GetBanco() {
            return _banco;
        }

        private static bool TemTexto(string valor) {
            // Whitespace-only input counts as empty. For example, "  " gives false and " 1 " gives
            // true.
            return valor != null && valor.Trim().Length > 0;
        }

        private static void AddTexto(NpgsqlCommand cmd, string nome, bool informado, string valor) {
            // The parameter is always added, so every placeholder in the SQL has an entry. A value
            // is assigned only when informado is true; otherwise Value is left as it was created.
            NpgsqlParameter parametro = cmd.Parameters.Add(nome, NpgsqlDbType.Text);
            if (informado) parametro.Value = valor;
        }

        public void Delete() {
            // Uses _id, so on an instance that was never saved or loaded it targets id 0.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM " + tabelas.contaBancaria + " WHERE id_conta_bancaria = @id_conta_bancaria;");
            cmd.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = _id;
            ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQuery(cmd);
        }

        public void Save() {
            // Always an INSERT. Calling Save twice writes two rows, and _id keeps the id of the
            // last one.
            Validar();
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO " + tabelas.contaBancaria + "(codigo_banco, agencia, digito_agencia, conta_corrente, digito_conta_corrente, codigo_posto, codigo_transmissao, codigo_empresa, tipo_layout) VALUES (@codigo_banco, @agencia, @digito_agencia, @conta_corrente, @digito_conta_corrente, @codigo_posto, @codigo_transmissao, @codigo_empresa, @tipo_layout) RETURNING id_conta_bancaria;");
            AddTexto(cmd, "@codigo_banco", _banco != null, _banco?.Codigo);
            // Branch and account fields are trimmed before binding. The post and transmission
            // codes are bound exactly as stored.
            AddTexto(cmd, "@agencia", TemTexto(_agencia), _agencia?.Trim());
            AddTexto(cmd, "@digito_agencia", TemTexto(_digitoAgencia), _digitoAgencia?.Trim());
            AddTexto(cmd, "@conta_corrente", TemTexto(_contaCorrente), _contaCorrente?.Trim());
            AddTexto(cmd, "@digito_conta_corrente", TemTexto(_digitoContaCorrente), _digitoContaCorrente?.Trim());
            AddTexto(cmd, "@codigo_posto", TemTexto(_codigoPosto), _codigoPosto);
            AddTexto(cmd, "@codigo_transmissao", TemTexto(_codigoTransmissao), _codigoTransmissao);
            cmd.Parameters.Add("@tipo_layout", NpgsqlDbType.Bigint).Value = (int)_tipoLayoutBoleto;
            cmd.Parameters.Add("@codigo_empresa", NpgsqlDbType.Bigint).Value = _codigoEmpresa;
            // The scalar is cast straight to long, so the returned id column must come back as a
            // 64-bit value.
            _id = (long)ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryScalar(cmd);
        }

        public void Update(ClsContaBancaria pContaBancaria) {
            // Every value is read from pContaBancaria, which is validated itself. Only _id and the
            // table from tabelas come from this instance, so the argument's data overwrites the
            // row this instance points to. Text values are bound here without trimming.
            pContaBancaria.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE " + tabelas.contaBancaria + " SET codigo_banco=@codigo_banco, agencia=@agencia, digito_agencia=@digito_agencia, conta_corrente=@conta_corrente, digito_conta_corrente=@digito_conta_corrente, codigo_posto=@codigo_posto, codigo_transmissao=@codigo_transmissao, codigo_empresa=@codigo_empresa, tipo_layout = @tipo_layout WHERE id_conta_bancaria=@id_conta_bancaria;");
            AddTexto(cmd, "@codigo_banco", pContaBancaria.GetBanco() != null, pContaBancaria.GetBanco()?.Codigo);
            AddTexto(cmd, "@agencia", TemTexto(pContaBancaria.Agencia), pContaBancaria.Agencia);
            AddTexto(cmd, "@digito_agencia", TemTexto(pContaBancaria.DigitoAgencia), pContaBancaria.DigitoAgencia);
            AddTexto(cmd, "@conta_corrente", TemTexto(pContaBancaria.ContaCorrente), pContaBancaria.ContaCorrente);
            AddTexto(cmd, "@digito_conta_corrente", TemTexto(pContaBancaria.DigitoContaCorrente), pContaBancaria.DigitoContaCorrente);
            AddTexto(cmd, "@codigo_posto", TemTexto(pContaBancaria._codigoPosto), pContaBancaria._codigoPosto);
            AddTexto(cmd, "@codigo_transmissao", TemTexto(pContaBancaria._codigoTransmissao), pContaBancaria._codigoTransmissao);
            cmd.Parameters.Add("@codigo_empresa", NpgsqlDbType.Bigint).Value = pContaBancaria._codigoEmpresa;
            cmd.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = _id;
            cmd.Parameters.Add("@tipo_layout", NpgsqlDbType.Integer).Value = (int)pContaBancaria.TipoLayoutBoleto;
            ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQuery(cmd);
        }

        private void Validar() {
            // Checks run in a fixed order, so the first rule that fails gives the message. The
            // branch is checked before the bank. DigitoAgencia is never required.
            if (!TemTexto(_agencia)) throw new Exception("Agência não informada.");
            // Length is measured after trimming. For example, " 0123 " passes and "123" throws.
            if (_agencia.Trim().Length != 4) throw new Exception("Agência deve ter quatro dígitos.");
            if (!TemTexto(_contaCorrente)) throw new Exception("Conta corrente não informada.");
            if (!TemTexto(_digitoContaCorrente)) throw new Exception("Dígito da conta corrente não informado.");
            if (_banco == null) throw new Exception("Banco não informado.");
            // Example: with a bank that supports post codes, "7" fails the two-character rule and
            // "07" passes. With a bank that does not, any non-blank post code throws.
            if (HasCodigoPosto) {
                if (!TemTexto(_codigoPosto)) throw new Exception("Código do posto não informado.");
                if (_codigoPosto.Trim().Length != 2) throw new Exception("Código do posto deve ter dois dígitos.");
            } else if (TemTexto(_codigoPosto)) {
                throw new Exception("Código do posto não deve ser informado para este banco.");
            }
            // A bank that supports transmission codes must have one. A code given for any other
            // bank is rejected. A valid code is at most 20 characters after trimming, so 21
            // characters throw.
            if (HasCodigoTransmissao && !TemTexto(_codigoTransmissao)) throw new Exception("Código de transmissão não informado.");
            if (TemTexto(_codigoTransmissao)) {
                if (!HasCodigoTransmissao) throw new Exception("Código de transmissão não deve ser informado para este banco.");
                if (_codigoTransmissao.Trim().Length > 20) throw new Exception("Código de transmissão não deve ser maior que 20 caracteres.");
            }
        }

        public static List<ClsContaBancaria> Get(ClsBanco pBanco, string pContaCorrente, string pDigitoContaCorrente, ClsTables pTabelas) {
            List<ClsContaBancaria> lista = new List<ClsContaBancaria>();
            NpgsqlCommand cmd = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();
            // The connector starts as WHERE and switches to AND after the first filter, so each
            // clause is joined correctly whichever filters are present.
            string conector = " WHERE ";
            string tabela = pTabelas.contaBancaria;

            sql.Append("SELECT ");
            sql.Append(tabela + ".id_conta_bancaria, ");
            sql.Append(tabela + ".agencia, ");
            sql.Append(tabela + ".digito_agencia, ");
            sql.Append(tabela + ".conta_corrente, ");
            sql.Append(tabela + ".digito_conta_corrente, ");
            sql.Append(tabela + ".codigo_banco, ");
            sql.Append(tabela + ".codigo_posto, ");
            sql.Append(tabela + ".codigo_transmissao, ");
            sql.Append(tabela + ".codigo_empresa, ");
            sql.Append(tabela + ".tipo_layout ");
            sql.Append("FROM " + tabela + " ");

            // A bank filter matches both the code and the layout of the ClsBanco given. The same
            // bank code stored with a different layout is not returned.
            if (pBanco != null) {
                sql.Append(conector);
                sql.Append(tabela + ".codigo_banco = @codigo_banco AND ");
                sql.Append(tabela + ".tipo_layout = @tipo_layout ");
                cmd.Parameters.Add("@codigo_banco", NpgsqlDbType.Text).Value = pBanco.Codigo;
                cmd.Parameters.Add("@tipo_layout", NpgsqlDbType.Bigint).Value = (int)pBanco.TipoLayoutBoleto;
                conector = " AND ";
            }
            // Null or blank account and digit filters are skipped. With every filter empty, all
            // rows come back, ordered by conta_corrente.
            if (TemTexto(pContaCorrente)) {
                sql.Append(conector);
                sql.Append("conta_corrente = @conta_corrente ");
                cmd.Parameters.Add("@conta_corrente", NpgsqlDbType.Text).Value = pContaCorrente.Trim();
                conector = " AND ";
            }
            if (TemTexto(pDigitoContaCorrente)) {
                sql.Append(conector);
                sql.Append("digito_conta_corrente = @digito_conta_corrente ");
                cmd.Parameters.Add("@digito_conta_corrente", NpgsqlDbType.Text).Value = pDigitoContaCorrente.Trim();
                conector = " AND ";
            }
            sql.Append("ORDER BY " + tabela + ".conta_corrente ASC;");
            cmd.CommandText = sql.ToString();

            // The reader is closed in finally, even when a row throws partway through the loop.
            // For example, the constructor throws if a row lacks a post code its bank requires.
            NpgsqlDataReader reader = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(cmd);
            try {
                while (reader.Read()) {
                    // The layout is read as a 32-bit integer. It is used both to pick the ClsBanco
                    // and as the record's own layout.
                    EnumTipoLayoutBoleto tipoLayout = (EnumTipoLayoutBoleto)reader.GetInt32(reader.GetOrdinal("tipo_layout"));
                    lista.Add(new ClsContaBancaria(
                        reader.GetInt64(reader.GetOrdinal("id_conta_bancaria")),
                        ClsBanco.GetBanco(reader.GetString(reader.GetOrdinal("codigo_banco")), tipoLayout),
                        reader.GetString(reader.GetOrdinal("agencia")),
                        LerTexto(reader, "digito_agencia"),
                        reader.GetString(reader.GetOrdinal("conta_corrente")),
                        reader.GetString(reader.GetOrdinal("digito_conta_corrente")),
                        LerTexto(reader, "codigo_posto"),
                        LerTexto(reader, "codigo_transmissao"),
                        reader.IsDBNull(reader.GetOrdinal("codigo_empresa")) ? 0L : reader.GetInt64(reader.GetOrdinal("codigo_empresa")),
                        tipoLayout,
                        pTabelas));
                }
                return lista;
            } finally {
                if (reader != null && !reader.IsClosed) reader.Close();
            }
        }

        /// <summary>
        /// Turns a database NULL into "" so optional text columns never arrive as null.
        /// </summary>
        private static string LerTexto(NpgsqlDataReader reader, string coluna) {
            int ordinal = reader.GetOrdinal(coluna);
            return reader.IsDBNull(ordinal) ? "" : reader.GetString(ordinal);
        }
    }
}
