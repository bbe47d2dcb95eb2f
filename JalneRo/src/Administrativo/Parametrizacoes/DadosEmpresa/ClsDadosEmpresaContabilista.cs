/*
 * Loads and saves the accountant's registration data, and also serves as an address target for
 * postal-code lookup through IEnderecoCEP. Get reads the first row by id, filling fields by column
 * name and keeping defaults for missing or null columns. It then resolves the city in a second
 * query, after the reader is closed. Save writes every field back with one UPDATE, and Clone
 * returns a shallow copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    /// <summary>
    /// The company's accountant (the single row of dados_empresa_contabilista), reported in the
    /// Sped register 0100 and receiving the exported XML files.
    /// </summary>
    public class ClsDadosEmpresaContabilista : IEnderecoCEP
    {
        #region Atributos

        /// <summary>
        /// Filled only by Get; Save neither reads nor writes it, and a new instance keeps 0.
        /// </summary>
        private long _id;
        private string _nome = "";
        private string _cpf = "";
        private string _cnpj = "";
        private string _crc = "";
        private string _cep = "";
        private string _logradouro = "";
        private string _numero = "";
        private string _complemento = "";
        private string _bairro = "";
        /// <summary>
        /// Null when no city is linked; DescricaoCidade and SiglaEstado then return empty strings,
        /// and Save stores a database null.
        /// </summary>
        private ClsCidade _cidade;
        private string _fone = "";
        private string _fax = "";
        private string _email = "";

        #endregion

        #region Propriedades

        public string Nome { get => _nome; set => _nome = value; }
        public string Cpf { get => _cpf; set => _cpf = value; }
        public string Cnpj { get => _cnpj; set => _cnpj = value; }
        /// <summary>
        /// Prefers the CPF unless it is null, empty or whitespace: with cpf " " and cnpj "12" it
        /// returns "12"; with both blank it returns the CNPJ as it stands.
        /// </summary>
        public string CpfCnpj => string.IsNullOrWhiteSpace(_cpf) ? _cnpj : _cpf;
        public string Crc { get => _crc; set => _crc = value; }
        public string CEP { get => _cep; set => _cep = value; }
        public string Logradouro { get => _logradouro; set => _logradouro = value; }
        public string Numero { get => _numero; set => _numero = value; }
        public string Complemento { get => _complemento; set => _complemento = value; }
        public string Bairro { get => _bairro; set => _bairro = value; }
        public ClsCidade Cidade { get => _cidade; set => _cidade = value; }
        public string DescricaoCidade => _cidade?.Descricao ?? "";
        public string SiglaEstado => _cidade?.SiglaEstado ?? "";
        public string Fone { get => _fone; set => _fone = value; }
        public string Fax { get => _fax; set => _fax = value; }
        public string Email { get => _email; set => _email = value; }

        string IEnderecoCEP.Cep { get => _cep; set => _cep = value; }
        /// <summary>
        /// Shares backing fields with the public properties; setting a city through the interface
        /// casts it, so an ICidade that is not a ClsCidade throws InvalidCastException.
        /// </summary>
        ICidade IEnderecoCEP.Cidade { get => _cidade; set => _cidade = (ClsCidade)value; }

        #endregion

        #region Metodos

        public ClsDadosEmpresaContabilista Clone()
        {
            // Shallow copy: the strings are immutable, but the clone shares the same ClsCidade
            // instance as the original.
            return (ClsDadosEmpresaContabilista)MemberwiseClone();
        }

        public static ClsDadosEmpresaContabilista Get(NpgsqlConnection pConnection)
        {
            // If the table holds several rows, the lowest id wins; if it holds none, an instance
            // with default values is returned.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM dados_empresa_contabilista ORDER BY id_dados_empresa_contabilista LIMIT 1;");
            NpgsqlDataReader reader;
            // A null connection runs the query through the shared database instance; otherwise the
            // query runs on the given connection.
            if (pConnection == null)
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            else
            {
                cmd.Connection = pConnection;
                reader = cmd.ExecuteReader();
            }

            var contabilista = new ClsDadosEmpresaContabilista();
            long? idCidade = null;
            try
            {
                if (!reader.Read())
                    return contabilista;

                // Read by column name, so columns the table lacks keep their defaults.
                var colunas = new HashSet<string>(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName));
                // Looks up the ordinal on each call and unboxes directly, so T must match the
                // provider's type exactly, for example a bigint column for Ler<long>; a missing
                // column or a NULL yields pPadrao.
                T Ler<T>(string pColuna, T pPadrao) => colunas.Contains(pColuna) && !reader.IsDBNull(reader.GetOrdinal(pColuna)) ? (T)reader.GetValue(reader.GetOrdinal(pColuna)) : pPadrao;

                contabilista._id = Ler<long>("id_dados_empresa_contabilista", 0);
                contabilista._nome = Ler("nome", "");
                contabilista._cpf = Ler("cpf", "");
                contabilista._cnpj = Ler("cnpj", "");
                contabilista._crc = Ler("crc", "");
                contabilista._cep = Ler("cep", "");
                contabilista._logradouro = Ler("logradouro", "");
                contabilista._numero = Ler("numero", "");
                contabilista._complemento = Ler("complemento", "");
                contabilista._bairro = Ler("bairro", "");
                idCidade = Ler<long?>("id_cidade", null);
                contabilista._fone = Ler("fone", "");
                contabilista._fax = Ler("fax", "");
                contabilista._email = Ler("email", "");
            }
            finally
            {
                // Closing the reader before loading the city frees the connection, because one
                // connection cannot run a second command while a reader is still open on it.
                reader.Close();
            }

            // The city is fetched on the caller's connection when one was given, and on the shared
            // connection otherwise.
            contabilista._cidade = idCidade.HasValue ? ClsCidade.Get(idCidade.Value, pConnection ?? ClsBDPostgreSQL.GetInstancia().Conexao) : null;
            return contabilista;
        }

        /// <summary>
        /// Writes the accountant into the row InkDB creates, inside the caller's transaction.
        /// </summary>
        public void Save()
        {
            // There is no WHERE clause, so every row of the table receives these values; if the
            // table has no row, nothing is written.
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dados_empresa_contabilista SET nome = @nome, cpf = @cpf, cnpj = @cnpj, crc = @crc,
                cep = @cep, logradouro = @logradouro, numero = @numero, complemento = @complemento, bairro = @bairro, id_cidade = @id_cidade,
                fone = @fone, fax = @fax, email = @email;");
            // Null strings become database nulls, while empty strings (the field defaults) are
            // stored as empty text.
            cmd.Parameters.Add("@nome", NpgsqlDbType.Text).Value = (object)_nome ?? DBNull.Value;
            cmd.Parameters.Add("@cpf", NpgsqlDbType.Text).Value = (object)_cpf ?? DBNull.Value;
            cmd.Parameters.Add("@cnpj", NpgsqlDbType.Text).Value = (object)_cnpj ?? DBNull.Value;
            cmd.Parameters.Add("@crc", NpgsqlDbType.Text).Value = (object)_crc ?? DBNull.Value;
            cmd.Parameters.Add("@cep", NpgsqlDbType.Text).Value = (object)_cep ?? DBNull.Value;
            cmd.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = (object)_logradouro ?? DBNull.Value;
            cmd.Parameters.Add("@numero", NpgsqlDbType.Text).Value = (object)_numero ?? DBNull.Value;
            cmd.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = (object)_complemento ?? DBNull.Value;
            cmd.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = (object)_bairro ?? DBNull.Value;
            // The city is stored by the id from GetId; a null city clears the column.
            cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = _cidade == null ? (object)DBNull.Value : _cidade.GetId();
            cmd.Parameters.Add("@fone", NpgsqlDbType.Text).Value = (object)_fone ?? DBNull.Value;
            cmd.Parameters.Add("@fax", NpgsqlDbType.Text).Value = (object)_fax ?? DBNull.Value;
            cmd.Parameters.Add("@email", NpgsqlDbType.Text).Value = (object)_email ?? DBNull.Value;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        #endregion
    }
}
