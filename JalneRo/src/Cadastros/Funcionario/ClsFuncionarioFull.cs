/*
 * Holds an employee's full record and moves it to and from the funcionario table in PostgreSQL
 * with parameterized commands. Get reads one row joined to its city and builds the object. Save
 * inserts and keeps the returned key in _id. Update rewrites the row at this instance's _id using
 * another instance's values, and Delete removes that row. Save and Update both run Validar first
 * and then share AdicionarParametros, so each property maps to the same column and null rule on
 * both paths. Blank text is stored as NULL, and the birth date is written only when HasNascimento
 * is set.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Funcionario
{
    /// <summary>
    /// Funcionário com documentos, nascimento, endereço e contatos (tela de cadastro).
    /// </summary>
    public class ClsFuncionarioFull : ClsFuncionario, IEnderecoCEP
    {
        #region Propriedades
        public string Cpf { get; set; }
        public string Rg { get; set; }
        public DateTime DataNasc { get; set; }
        /// <summary>
        /// Marks whether DataNasc holds a real birth date. AdicionarParametros writes data_nasc
        /// only when this is true, and Get sets it from whether the column is NULL, since a
        /// DateTime can never itself be empty.
        /// </summary>
        public bool HasNascimento { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public ClsCidade Cidade { get; set; }
        public string Email { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new record has no phones; AdicionarParametros sends an
        /// empty or null list as a NULL fone column.
        /// </summary>
        public List<ClsFone> Fones { get; set; } = new List<ClsFone>();

        public string CidadeDescricao
        {
            get { return Cidade == null ? "" : Cidade.Descricao; }
        }

        public string CidadeUf
        {
            get { return Cidade == null ? "" : Cidade.SiglaEstado; }
        }

        /// <summary>
        /// Explicit interface property: reads return the ClsCidade as ICidade and writes cast it
        /// back. Null is accepted, but any ICidade that is not a ClsCidade throws
        /// InvalidCastException.
        /// </summary>
        ICidade IEnderecoCEP.Cidade
        {
            get { return Cidade; }
            set { Cidade = (ClsCidade)value; }
        }
        #endregion

        #region Construtores
        public ClsFuncionarioFull() : base(0, "", false)
        {
            // A new record shows today's date, but HasNascimento stays false, so that date is not
            // saved unless the flag is set.
            DataNasc = DateTime.Today;
        }
        #endregion

        #region Métodos Públicos
        public ClsFuncionarioFull Clone()
        {
            // MemberwiseClone copies every field, including _id and the Cidade reference, so the
            // clone refers to the same row and the same city object.
            ClsFuncionarioFull lClone = (ClsFuncionarioFull)MemberwiseClone();
            // Gives the clone its own list, so adding or removing phones on it leaves the original
            // list untouched; the ClsFone items inside are still shared.
            lClone.Fones = new List<ClsFone>(Fones);
            return lClone;
        }

        private static void Validar(ClsFuncionarioFull pFuncionario)
        {
            // Name is the only required field. This check also guards AdicionarParametros, which
            // calls Nome.Trim() and would fail on a null name.
            if (string.IsNullOrWhiteSpace(pFuncionario.Nome))
                throw new Exception("Nome não informado.");
        }

        public void Save()
        {
            Validar(this);

            NpgsqlCommand lCommand = new NpgsqlCommand(@"INSERT INTO funcionario(nome, inativo, cpf, rg, data_nasc, logradouro, numero, complemento, bairro, cep, id_cidade, email, obs, fone)
                VALUES (@nome, @inativo, @cpf, @rg, @data_nasc, @logradouro, @numero, @complemento, @bairro, @cep, @id_cidade, @email, @obs, @fone)
                RETURNING id_funcionario;");
            AdicionarParametros(lCommand, this);

            // The RETURNING clause yields the new id_funcionario, which is kept in _id so that
            // later Update and Delete calls target this row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lCommand);
        }

        /// <summary>
        /// Grava os valores de pFuncionario na linha de this.
        /// </summary>
        public void Update(ClsFuncionarioFull pFuncionario)
        {
            // The values checked and written come from pFuncionario, while the WHERE key is this
            // instance's _id. This lets an edited copy made with Clone be written back onto the
            // original's row.
            Validar(pFuncionario);

            NpgsqlCommand lCommand = new NpgsqlCommand(@"UPDATE funcionario SET nome = @nome, inativo = @inativo, cpf = @cpf, rg = @rg, data_nasc = @data_nasc,
                    logradouro = @logradouro, numero = @numero, complemento = @complemento, bairro = @bairro, cep = @cep, id_cidade = @id_cidade,
                    email = @email, obs = @obs, fone = @fone
                WHERE id_funcionario = @id_funcionario;");
            AdicionarParametros(lCommand, pFuncionario);
            lCommand.Parameters.Add("@id_funcionario", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        public void Delete()
        {
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM funcionario WHERE id_funcionario = @id_funcionario;");
            lCommand.Parameters.Add("@id_funcionario", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }
        #endregion

        #region Métodos Privados
        private static object Texto(string pValor)
        {
            // Null or whitespace-only text becomes SQL NULL and other text is trimmed, so "  Rua A
            // " is stored as "Rua A" and "   " as NULL.
            return string.IsNullOrWhiteSpace(pValor) ? DBNull.Value : (object)pValor.Trim();
        }

        private static void AdicionarParametros(NpgsqlCommand pCommand, ClsFuncionarioFull pFuncionario)
        {
            pCommand.Parameters.Add("@nome", NpgsqlDbType.Text).Value = pFuncionario.Nome.Trim();
            pCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pFuncionario.Inativo;
            pCommand.Parameters.Add("@cpf", NpgsqlDbType.Text).Value = Texto(pFuncionario.Cpf);
            pCommand.Parameters.Add("@rg", NpgsqlDbType.Text).Value = Texto(pFuncionario.Rg);
            // Only the date part is sent; with HasNascimento false the column is NULL whatever
            // DataNasc holds.
            pCommand.Parameters.Add("@data_nasc", NpgsqlDbType.Date).Value = pFuncionario.HasNascimento ? (object)pFuncionario.DataNasc.Date : DBNull.Value;
            pCommand.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = Texto(pFuncionario.Logradouro);
            pCommand.Parameters.Add("@numero", NpgsqlDbType.Text).Value = Texto(pFuncionario.Numero);
            pCommand.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = Texto(pFuncionario.Complemento);
            pCommand.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = Texto(pFuncionario.Bairro);
            pCommand.Parameters.Add("@cep", NpgsqlDbType.Text).Value = Texto(pFuncionario.Cep);
            pCommand.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pFuncionario.Cidade == null ? DBNull.Value : (object)pFuncionario.Cidade.GetId();
            pCommand.Parameters.Add("@email", NpgsqlDbType.Text).Value = Texto(pFuncionario.Email);
            pCommand.Parameters.Add("@obs", NpgsqlDbType.Text).Value = Texto(pFuncionario.Obs);
            // Sent as a PostgreSQL text array built by ClsFone.FonesToArray; a null or empty list
            // becomes NULL, which Get reads back as an empty list.
            pCommand.Parameters.Add("@fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = pFuncionario.Fones == null || pFuncionario.Fones.Count == 0 ? DBNull.Value : (object)ClsFone.FonesToArray(pFuncionario.Fones);
        }
        #endregion

        #region Métodos Estáticos
        /// <summary>
        /// Carrega o cadastro completo do funcionário informado.
        /// </summary>
        public static ClsFuncionarioFull Get(ClsFuncionario pFuncionario)
        {
            ClsFuncionarioFull lRetorno = null;

            // The LEFT JOIN keeps employees with no city, and the city columns are aliased so they
            // do not collide with funcionario.* columns such as inativo.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"SELECT funcionario.*,
                    cidade.cod_cidade, cidade.descricao AS descricao_cidade, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS inativo_cidade
                FROM funcionario
                LEFT JOIN cidade ON cidade.id_cidade = funcionario.id_cidade
                WHERE funcionario.id_funcionario = @id_funcionario;");
            lCommand.Parameters.Add("@id_funcionario", NpgsqlDbType.Bigint).Value = pFuncionario.GetId();

            // lRetorno is assigned only inside the callback, so it is still null if no row is
            // read.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
            {
                lRetorno = new ClsFuncionarioFull()
                {
                    Nome = dr.Get<string>("nome", ""),
                    Inativo = dr.Get<bool>("inativo", false),
                    Cpf = dr.Get<string>("cpf", ""),
                    Rg = dr.Get<string>("rg", ""),
                    HasNascimento = !dr.IsDBNull(dr.GetOrdinal("data_nasc")),
                    DataNasc = dr.Get<DateTime>("data_nasc", DateTime.Today),
                    Logradouro = dr.Get<string>("logradouro", ""),
                    Numero = dr.Get<string>("numero", ""),
                    Complemento = dr.Get<string>("complemento", ""),
                    Bairro = dr.Get<string>("bairro", ""),
                    Cep = dr.Get<string>("cep", ""),
                    Email = dr.Get<string>("email", ""),
                    Obs = dr.Get<string>("obs", ""),
                    Fones = dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone"))),
                    Cidade = dr.IsDBNull(dr.GetOrdinal("id_cidade")) ? null : new ClsCidade(dr.GetInt64(dr.GetOrdinal("id_cidade")),
                                                                                             dr.Get<int>("cod_cidade", 0),
                                                                                             dr.Get<string>("descricao_cidade", ""),
                                                                                             dr.Get<int>("cod_estado", 0),
                                                                                             dr.Get<string>("sigla_estado", ""),
                                                                                             dr.Get<int>("populacao", 0),
                                                                                             dr.Get<bool>("inativo_cidade", false))
                };
                // The key is copied so that Update and Delete on the returned object address the
                // row that was read.
                lRetorno._id = dr.GetInt64(dr.GetOrdinal("id_funcionario"));
            });

            // A missing row is reported as an exception, so callers never receive null.
            if (lRetorno == null)
                throw new Exception("Funcionário não encontrado.");
            return lRetorno;
        }
        #endregion
    }
}
