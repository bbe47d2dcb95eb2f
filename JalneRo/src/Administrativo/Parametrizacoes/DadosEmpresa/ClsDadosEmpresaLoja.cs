/*
 * Holds the registration of another store of the network: where its database server is, plus
 * company data copied from that server. Ler turns rows of dados_empresa_loja into instances and
 * attaches each store's city only after the reader is closed. AtualizaLoja opens a connection to
 * the store's own database, reads its ClsDadosEmpresa and overwrites the copied fields.
 * SaveOrUpdate writes the instance back through the main database instance, inserting when the id
 * is still 0. The Servidor setter asks the owner set by SetOwner before changing, and the
 * INFeParticipante members expose the store as a participant of an NF-e.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.NFe;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    /// <summary>
    /// Another store of the network (a row of dados_empresa_loja): where its database server is,
    /// and the company data read from that server by AtualizaLoja.
    /// </summary>
    public class ClsDadosEmpresaLoja : INFeParticipante
    {
        #region Atributos

        /// <summary>
        /// Stays null until SetOwner is called and is cleared in clones; it is read only by the
        /// Servidor setter to ask permission for a server change.
        /// </summary>
        private ClsDadosEmpresa _owner;
        /// <summary>
        /// A value of 0 means the row is not yet saved: SaveOrUpdate then runs the INSERT and
        /// stores the id it returns.
        /// </summary>
        private long _id;
        private string _descricao = "";
        private bool? _admCadastrosLoja;
        private string _razaoSocial = "";
        private string _nomeFantasia = "";
        private ClsCNPJ _cnpj;
        private string _inscEstadual = "";
        private string _suframa = "";
        /// <summary>
        /// Never null: the full constructor replaces a null argument, Clone copies it and Ler and
        /// AtualizaLoja replace it with a new instance, so the interface members read its fields
        /// without checks.
        /// </summary>
        private ClsEndereco _endereco = new ClsEndereco();
        private string _fone = "";
        private string _servidor = "";
        private int _porta;
        private long? _codigo;
        private bool _inativo;
        /// <summary>
        /// Empty until TestaConexaoLoja or AtualizaLoja runs; they set it to "Conectado" or "Sem
        /// conexão".
        /// </summary>
        private string _status = "";

        #endregion

        #region Construtores

        /// <summary>
        /// Only server and port are set; the text fields keep their "" defaults, _cnpj stays null
        /// and _id stays 0, so AtualizaLoja can fill the rest and SaveOrUpdate would insert a new
        /// row.
        /// </summary>
        public ClsDadosEmpresaLoja(string pServidor, int pPorta)
        {
            _servidor = pServidor;
            _porta = pPorta;
        }

        public ClsDadosEmpresaLoja(long pId, string pDescricao, bool? pAdmCadastrosLoja, string pRazaoSocial, string pNomeFantasia, ClsCNPJ pCnpj,
            string pInscEstadual, string pSuframa, ClsEndereco pEndereco, string pFone, string pServidor, int pPorta, long? pCodigo, bool pInativo)
        {
            _id = pId;
            _descricao = pDescricao;
            _admCadastrosLoja = pAdmCadastrosLoja;
            _razaoSocial = pRazaoSocial;
            _nomeFantasia = pNomeFantasia;
            _cnpj = pCnpj;
            _inscEstadual = pInscEstadual;
            _suframa = pSuframa;
            _endereco = pEndereco ?? new ClsEndereco();
            _fone = pFone;
            _servidor = pServidor;
            _porta = pPorta;
            _codigo = pCodigo;
            _inativo = pInativo;
        }

        #endregion

        #region Propriedades

        public long? Codigo => _codigo;
        /// <summary>
        /// A code of 12 gives "12"; a null code gives "".
        /// </summary>
        public string CodigoDisplay => _codigo?.ToString() ?? "";
        public string Descricao => _descricao;
        /// <summary>
        /// Code 12 and description "Centro" give "12 - Centro"; with no code the description is
        /// shown alone.
        /// </summary>
        public string Display => string.IsNullOrWhiteSpace(CodigoDisplay) ? _descricao : CodigoDisplay + " - " + _descricao;
        public bool? AdmCadastrosLoja => _admCadastrosLoja;
        public string RazaoSocial => _razaoSocial;
        public string NomeFantasia => _nomeFantasia;
        /// <summary>
        /// Falls back to the legal name when the trade name is null, empty or only whitespace.
        /// </summary>
        public string NomeDisplay => string.IsNullOrWhiteSpace(_nomeFantasia) ? _razaoSocial : _nomeFantasia;
        public ClsCNPJ CNPJ => _cnpj;
        /// <summary>
        /// Without a CNPJ object this is "", which the interface members below treat as an empty
        /// number.
        /// </summary>
        public string CpfCnpj => _cnpj?.CNPJSemFormatacao ?? "";
        public string InscEstadual => _inscEstadual;
        public string Suframa => _suframa;
        public ClsEndereco Endereco => _endereco;
        public string Fone => _fone;

        /// <summary>
        /// A new server is first offered to the company data's AlterandoServidorLoja handlers, which
        /// may refuse it; then the old one stays.
        /// </summary>
        public string Servidor
        {
            get => _servidor;
            set
            {
                // An unchanged value returns at once, so the owner's handlers are not consulted
                // when nothing changes.
                if (value == _servidor)
                    return;
                // Without an owner, as after the first constructor or in a clone, any value is
                // accepted.
                if (_owner != null && !_owner.PodeAlterarServidorLoja(this, _servidor, value))
                    return;
                _servidor = value;
            }
        }

        public int Porta { get => _porta; set => _porta = value; }
        public bool Inativo { get => _inativo; set => _inativo = value; }
        /// <summary>
        /// Outcome of the last connection test, shown in the store list.
        /// </summary>
        public string Status => _status;

        string INFeParticipante.Codigo => CodigoDisplay;
        string INFeParticipante.InscSuframa => _suframa;
        /// <summary>
        /// An empty or whitespace state registration makes the store a non-contributor; any other
        /// text makes it a contributor.
        /// </summary>
        EnumIndicadorInscEstadual INFeParticipante.IndicadorInscEstadual => string.IsNullOrWhiteSpace(_inscEstadual) ? EnumIndicadorInscEstadual.NaoContribuinte : EnumIndicadorInscEstadual.Contribuinte;
        string INFeParticipante.Logradouro => _endereco.Logradouro;
        string INFeParticipante.Numero => _endereco.Numero;
        string INFeParticipante.Complemento => _endereco.Complemento;
        string INFeParticipante.Bairro => _endereco.Bairro;
        string INFeParticipante.Cep => _endereco.CEP;
        string INFeParticipante.Email => _endereco.Email;
        string INFeParticipante.TipoDestinatario => "Loja";
        /// <summary>
        /// True only when the unformatted number has 11 characters, the length of a CPF; a 14-digit
        /// CNPJ or an empty value gives false.
        /// </summary>
        bool INFeParticipante.PessoaFisicaOuJuridica => CpfCnpj.Length == 11;
        bool INFeParticipante.HashValido => true;
        ICidade INFeParticipante.GetCidade() => _endereco.Cidade;
        /// <summary>
        /// Links the document to this store through the id_dados_empresa_loja column with the
        /// current _id, which is 0 for a store not yet saved.
        /// </summary>
        ClsNFeFrameworkColumnDB INFeParticipante.GetColumnDB() => new ClsNFeFrameworkColumnDB("id_dados_empresa_loja", NpgsqlDbType.Bigint, "Loja", _id, true);

        #endregion

        #region Metodos

        public long GetId()
        {
            return _id;
        }

        internal void SetOwner(ClsDadosEmpresa pOwner)
        {
            _owner = pOwner;
        }

        public ClsDadosEmpresaLoja Clone()
        {
            // MemberwiseClone copies the fields shallowly: the owner is cleared so the clone's
            // server changes skip the owner's check, and the address is cloned so edits to it do
            // not reach the original, while the ClsCNPJ reference stays shared.
            ClsDadosEmpresaLoja clone = (ClsDadosEmpresaLoja)MemberwiseClone();
            clone._owner = null;
            clone._endereco = _endereco.Clone();
            return clone;
        }

        /// <summary>
        /// A new, closed connection to the store's database, as the network's multilojas user.
        /// </summary>
        public NpgsqlConnection GetNewConnection()
        {
            // The port goes as text; the caller must open and dispose the connection.
            return ClsBDPostgreSQL.GetNewConnection(_servidor, _porta.ToString(), "multilojas", Padroes.ClsConfig.BDSuperUsuarioPassword, Padroes.ClsConfig.BDDatabase, false);
        }

        /// <summary>
        /// Whether the store's database answers; the result is kept in Status.
        /// </summary>
        public bool TestaConexaoLoja()
        {
            try
            {
                // Any exception, whether from creating or from opening the connection, counts as
                // no connection; the using block disposes it on both paths.
                using (NpgsqlConnection conn = GetNewConnection())
                {
                    conn.Open();
                    _status = "Conectado";
                    return true;
                }
            }
            catch (Exception)
            {
                _status = "Sem conexão";
                return false;
            }
        }

        public bool AtualizaLoja(string pLogin, string pSenha)
        {
            return AtualizaLoja(pLogin, pSenha, null);
        }

        /// <summary>
        /// Reads the store's company data from its own database. Login, password and server left
        /// null mean the multilojas user and the store's current server. Returns false when the
        /// server cannot be reached.
        /// </summary>
        public bool AtualizaLoja(string pLogin, string pSenha, string pServidor)
        {
            // Created before the try, so a failure here propagates without touching Status. A
            // pServidor only chooses where to read from; _servidor itself is not changed.
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnection(pServidor ?? _servidor, _porta.ToString(),
                pLogin ?? "multilojas", pSenha ?? Padroes.ClsConfig.BDSuperUsuarioPassword, Padroes.ClsConfig.BDDatabase, false);
            try
            {
                try
                {
                    // Only Open is guarded: an exception from ClsDadosEmpresa.Get or the city
                    // lookup reaches the caller after the finally block, and fields assigned
                    // before it keep their new values.
                    conn.Open();
                }
                catch (Exception)
                {
                    _status = "Sem conexão";
                    return false;
                }

                ClsDadosEmpresa dados = ClsDadosEmpresa.Get(conn);
                _descricao = dados.DescricaoLoja;
                _codigo = dados.CodigoLoja;
                _admCadastrosLoja = dados.AdmCadastrosLoja;
                _razaoSocial = dados.RazaoSocial;
                _nomeFantasia = dados.NomeFantasia;
                _cnpj = dados.GetCNPJ();
                _inscEstadual = dados.InscEstadual;
                _suframa = dados.Suframa;
                _fone = dados.Fone;
                // The store's city is looked up here by name and state, since its id belongs to
                // the other database.
                ClsCidade cidade = dados.Cidade == null ? null : ClsCidade.GetByDescricaoSiglaEstado(dados.Cidade.Descricao, dados.Cidade.SiglaEstado);
                // The address is rebuilt whole, with the city found above or null when the other
                // database has none or no match is found here.
                _endereco = new ClsEndereco(dados.Logradouro, dados.Numero, dados.Complemento, dados.Bairro, cidade, dados.CEP, dados.Email, dados.Site, null);
                _status = "Conectado";
                return true;
            }
            finally
            {
                // Runs also after the early return false, since that return is inside the outer
                // try; Close is skipped when the connection is already closed.
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }

        public void SaveOrUpdate()
        {
            // An id of 0 selects the INSERT; both statements end with RETURNING, so the scalar
            // read on the last line is the row's key in either case.
            NpgsqlCommand cmd = new NpgsqlCommand(_id == 0
                ? @"INSERT INTO dados_empresa_loja (adm_cadastros_loja, bairro, cep, cnpj, codigo, complemento, descricao, email, fone, id_cidade, inativo,
                        insc_est, logradouro, nome_fantasia, numero, porta, razao_social, servidor, suframa)
                    VALUES (@adm_cadastros_loja, @bairro, @cep, @cnpj, @codigo, @complemento, @descricao, @email, @fone, @id_cidade, @inativo,
                        @insc_est, @logradouro, @nome_fantasia, @numero, @porta, @razao_social, @servidor, @suframa)
                    RETURNING id_dados_empresa_loja;"
                : @"UPDATE dados_empresa_loja SET adm_cadastros_loja = @adm_cadastros_loja, bairro = @bairro, cep = @cep, cnpj = @cnpj, codigo = @codigo,
                        complemento = @complemento, descricao = @descricao, email = @email, fone = @fone, id_cidade = @id_cidade, inativo = @inativo,
                        insc_est = @insc_est, logradouro = @logradouro, nome_fantasia = @nome_fantasia, numero = @numero, porta = @porta,
                        razao_social = @razao_social, servidor = @servidor, suframa = @suframa
                    WHERE id_dados_empresa_loja = @id_dados_empresa_loja
                    RETURNING id_dados_empresa_loja;");
            // Added for both statements; the INSERT simply does not use it.
            cmd.Parameters.Add("@id_dados_empresa_loja", NpgsqlDbType.Bigint).Value = _id;
            // Nullable values without a value and null strings are sent as DBNull so the columns
            // become NULL instead of failing.
            cmd.Parameters.Add("@adm_cadastros_loja", NpgsqlDbType.Boolean).Value = _admCadastrosLoja.HasValue ? (object)_admCadastrosLoja.Value : DBNull.Value;
            cmd.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = (object)_endereco.Bairro ?? DBNull.Value;
            cmd.Parameters.Add("@cep", NpgsqlDbType.Text).Value = (object)_endereco.CEP ?? DBNull.Value;
            cmd.Parameters.Add("@cnpj", NpgsqlDbType.Text).Value = (object)_cnpj?.CNPJSemFormatacao ?? DBNull.Value;
            cmd.Parameters.Add("@codigo", NpgsqlDbType.Bigint).Value = _codigo.HasValue ? (object)_codigo.Value : DBNull.Value;
            cmd.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = (object)_endereco.Complemento ?? DBNull.Value;
            cmd.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object)_descricao ?? DBNull.Value;
            cmd.Parameters.Add("@email", NpgsqlDbType.Text).Value = (object)_endereco.Email ?? DBNull.Value;
            cmd.Parameters.Add("@fone", NpgsqlDbType.Text).Value = (object)_fone ?? DBNull.Value;
            // The city's id in the main database is stored, or NULL when the address has no city.
            cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = _endereco.Cidade == null ? (object)DBNull.Value : _endereco.Cidade.GetId();
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = _inativo;
            cmd.Parameters.Add("@insc_est", NpgsqlDbType.Text).Value = (object)_inscEstadual ?? DBNull.Value;
            cmd.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = (object)_endereco.Logradouro ?? DBNull.Value;
            cmd.Parameters.Add("@nome_fantasia", NpgsqlDbType.Text).Value = (object)_nomeFantasia ?? DBNull.Value;
            cmd.Parameters.Add("@numero", NpgsqlDbType.Text).Value = (object)_endereco.Numero ?? DBNull.Value;
            cmd.Parameters.Add("@porta", NpgsqlDbType.Integer).Value = _porta;
            cmd.Parameters.Add("@razao_social", NpgsqlDbType.Text).Value = (object)_razaoSocial ?? DBNull.Value;
            cmd.Parameters.Add("@servidor", NpgsqlDbType.Text).Value = (object)_servidor ?? DBNull.Value;
            cmd.Parameters.Add("@suframa", NpgsqlDbType.Text).Value = (object)_suframa ?? DBNull.Value;
            // After an insert _id holds the new key, so a second call updates the same row instead
            // of inserting again.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// The stores registered in the database behind pConnection (the main one when null), or
        /// only the one with pId.
        /// </summary>
        public static List<ClsDadosEmpresaLoja> Get(NpgsqlConnection pConnection, long? pId)
        {
            // With a null pId the first condition is true for every row, so all stores come back
            // ordered by code and then description; with an id at most one row matches.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM dados_empresa_loja WHERE (@id_dados_empresa_loja IS NULL OR id_dados_empresa_loja = @id_dados_empresa_loja) ORDER BY codigo, descricao;");
            cmd.Parameters.Add("@id_dados_empresa_loja", NpgsqlDbType.Bigint).Value = pId.HasValue ? (object)pId.Value : DBNull.Value;
            return Ler(cmd, pConnection);
        }

        public static ClsDadosEmpresaLoja GetByDescricao(string pDescricao, NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM dados_empresa_loja WHERE descricao = @descricao;");
            cmd.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object)pDescricao ?? DBNull.Value;
            // No match gives null; with several rows of the same description the first one read is
            // returned, and without ORDER BY that choice is not fixed.
            return Ler(cmd, pConnection).FirstOrDefault();
        }

        /// <summary>
        /// Whether the network has any active store registered.
        /// </summary>
        public static bool MultilojaAtivo(NpgsqlConnection pConnection)
        {
            // A NULL inativo counts as active through COALESCE. The command runs on pConnection as
            // given, so it must be an open connection; there is no fallback to the main instance
            // here.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS (SELECT 1 FROM dados_empresa_loja WHERE NOT COALESCE(inativo, false));", pConnection);
            return (bool)cmd.ExecuteScalar();
        }

        private static List<ClsDadosEmpresaLoja> Ler(NpgsqlCommand pCommand, NpgsqlConnection pConnection)
        {
            NpgsqlDataReader reader;
            // A null connection sends the command to the main database instance; otherwise the
            // command is bound to the given connection, which must already be open.
            if (pConnection == null)
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(pCommand);
            else
            {
                pCommand.Connection = pConnection;
                reader = pCommand.ExecuteReader();
            }

            // Each store is kept with its city id so the cities can be read after the reader
            // closes, since those lookups use the same connection.
            var lojas = new List<(ClsDadosEmpresaLoja Loja, long? IdCidade)>();
            try
            {
                while (reader.Read())
                {
                    // NULL text columns become "", so the string properties of a loaded store are
                    // never null.
                    string Texto(string pColuna) => reader.IsDBNull(reader.GetOrdinal(pColuna)) ? "" : reader.GetString(reader.GetOrdinal(pColuna));
                    // The address is passed as null and replaced just below, so the store briefly
                    // holds an empty address.
                    var loja = new ClsDadosEmpresaLoja(
                        reader.GetInt64(reader.GetOrdinal("id_dados_empresa_loja")),
                        Texto("descricao"),
                        reader.IsDBNull(reader.GetOrdinal("adm_cadastros_loja")) ? (bool?)null : reader.GetBoolean(reader.GetOrdinal("adm_cadastros_loja")),
                        Texto("razao_social"),
                        Texto("nome_fantasia"),
                        new ClsCNPJ(Texto("cnpj")),
                        Texto("insc_est"),
                        Texto("suframa"),
                        null,
                        Texto("fone"),
                        Texto("servidor"),
                        reader.IsDBNull(reader.GetOrdinal("porta")) ? 0 : reader.GetInt32(reader.GetOrdinal("porta")),
                        reader.IsDBNull(reader.GetOrdinal("codigo")) ? (long?)null : reader.GetInt64(reader.GetOrdinal("codigo")),
                        !reader.IsDBNull(reader.GetOrdinal("inativo")) && reader.GetBoolean(reader.GetOrdinal("inativo")));
                    // The site column is not read, so it is always "", and the city stays null
                    // until the loop after the reader closes.
                    loja._endereco = new ClsEndereco(Texto("logradouro"), Texto("numero"), Texto("complemento"), Texto("bairro"), null, Texto("cep"), Texto("email"), "", null);
                    lojas.Add((loja, reader.IsDBNull(reader.GetOrdinal("id_cidade")) ? (long?)null : reader.GetInt64(reader.GetOrdinal("id_cidade"))));
                }
            }
            finally
            {
                // Closing in finally frees the connection even when reading a row throws, before
                // anything else uses it.
                reader.Close();
            }

            // Rows with a NULL id_cidade keep an address without a city; the others look it up in
            // the same database the stores came from.
            foreach (var item in lojas.Where(it => it.IdCidade.HasValue))
                item.Loja._endereco.Cidade = ClsCidade.Get(item.IdCidade.Value, pConnection ?? ClsBDPostgreSQL.GetInstancia().Conexao);
            return lojas.Select(it => it.Loja).ToList();
        }

        #endregion
    }
}
