/*
 * Maps rows of the PostgreSQL table cidade to ClsCidade objects and back, with validated insert,
 * update, delete and several lookups. Property setters change the private fields and raise the
 * _alterada flag only when the value differs, while the constructors fill the fields directly
 * without setting it. Each query method builds an NpgsqlCommand with named parameters and runs it
 * either through the ClsBDPostgreSQL singleton or on a connection the caller passes in.
 * SetByDescricaoECodigoCidadeSiglaEstado relies on GetCodigoEstado, which derives the state code
 * from cities already stored for that state.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cidade
{
    /// <summary>
    /// A city that always counts as Brazilian: IsExterior is false and the ICidade country members
    /// return the CodigoBrasil and DescricaoBrasil constants whatever the stored state.
    /// </summary>
    public class ClsCidade : IFrmModeloBuscaItem, ICidade
    {
        #region === CONSTANTES ===

        /// <summary>
        /// Returned by the explicit ICidade.CodigoPais and ICidade.DescricaoPais members for every
        /// instance.
        /// </summary>
        public const int CodigoBrasil = 1058;
        public const string DescricaoBrasil = "Brasil";

        /// <summary>
        /// Used as the default state of a new ClsCidade() and as the fallback of GetCodigoEstado
        /// when no stored city has the requested sigla.
        /// </summary>
        public const int CodigoRS = 43;
        public const string SiglaEstadoRS = "RS";

        #endregion

        #region === CAMPOS ===

        /// <summary>
        /// Database key; stays 0 until Save or SetByDescricaoECodigoCidadeSiglaEstado reads the id
        /// back from RETURNING, or a Get method loads the row. Update and Delete use it to find the
        /// row.
        /// </summary>
        private long _id;
        private int _codCidade;
        private string _descricao;
        private int _codEstado;
        private string _siglaEstado;
        private int _populacao;
        private bool _inativo;
        /// <summary>
        /// Raised by the property setters on a real change; no method here clears it, so callers
        /// reset it through Alterada.
        /// </summary>
        private bool _alterada;

        #endregion

        #region === PROPRIEDADES ===

        /// <summary>
        /// Codigo da cidade. (Modelo NF-e)
        /// </summary>
        public int CodCidade
        {
            get { return _codCidade; }
            // Same pattern as the other setters: assigning the current value leaves _alterada
            // untouched, so rewriting a form field with an unchanged value does not count as an
            // edit.
            set { if (_codCidade != value) { _codCidade = value; _alterada = true; } }
        }

        /// <summary>
        /// Descricao da cidade.
        /// </summary>
        public string Descricao
        {
            get { return _descricao; }
            set { if (_descricao != value) { _descricao = value; _alterada = true; } }
        }

        /// <summary>
        /// Codigo da UF. (Modelo NF-e)
        /// </summary>
        public int CodEstado
        {
            get { return _codEstado; }
            set { if (_codEstado != value) { _codEstado = value; _alterada = true; } }
        }

        /// <summary>
        /// Sigla UF que pertence o municipio.
        /// </summary>
        public string SiglaEstado
        {
            get { return _siglaEstado; }
            set
            {
                // The comparison uses the raw value before uppercasing, so assigning "rs" while
                // "RS" is stored still goes through validation, stores "RS" again and raises
                // _alterada.
                if (_siglaEstado != value)
                {
                    // Null or any sigla that ClsStatica.GetHasUf rejects throws, leaving the old
                    // sigla in place; the stored value is always uppercase when it comes through
                    // this setter.
                    if (value != null && ClsStatica.GetHasUf(value.ToUpper()))
                    {
                        _siglaEstado = value.ToUpper();
                        _alterada = true;
                    }
                    else
                        throw new Exception("Valor UF inválido.");
                }
            }
        }
        /// <summary>
        /// Populacao da cidade.
        /// </summary>
        public int Populacao
        {
            get { return _populacao; }
            set { if (_populacao != value) { _populacao = value; _alterada = true; } }
        }

        /// <summary>
        /// Indica se o registro está inativo (true) ou ativo (false).
        /// </summary>
        public bool Inativo
        {
            get { return _inativo; }
            set { if (_inativo != value) { _inativo = value; _alterada = true; } }
        }

        /// <summary>
        /// Indica se a entidade foi modificada (true = modificado, false = sem modificações). 
        /// </summary>
        public bool Alterada
        {
            get { return _alterada; }
            // Public setter so callers can clear the flag after persisting or mark the entity
            // dirty themselves.
            set { _alterada = value; }
        }

        /// <summary>
        /// Indica se a cidade é do exterior (false - Brasil, true - outros países)
        /// </summary>
        public bool IsExterior => false;

        /// <summary>
        /// Retorna a descricao da cidade.
        /// </summary>
        public string DescricaoCidade
        {
            get { return Descricao; }
        }

        #endregion

        #region === CONSTRUTORES ===

        /// <summary>
        /// Assigns fields directly, so the sigla is neither validated nor uppercased here, and
        /// _alterada stays false; loaded rows therefore start as unmodified.
        /// </summary>
        public ClsCidade(long pId, int pCodCidade, string pDescricao, int pCodEstado, string pSiglaEstado, int pPopulacao, bool pInativo)
        {
            _id = pId;
            _codCidade = pCodCidade;
            _descricao = pDescricao;
            _codEstado = pCodEstado;
            _siglaEstado = pSiglaEstado;
            _populacao = pPopulacao;
            _inativo = pInativo;
        }

        /// <summary>
        /// A blank city starts in the state given by CodigoRS and SiglaEstadoRS; all other fields
        /// keep their defaults (0, null, false).
        /// </summary>
        public ClsCidade()
        {
            _codEstado = CodigoRS;
            _siglaEstado = SiglaEstadoRS;
        }

        /// <summary>
        /// Copies every field including _id, so the copy refers to the same database row; _alterada
        /// is not copied and starts false.
        /// </summary>
        public ClsCidade Clone()
        {
            return new ClsCidade(_id, _codCidade, _descricao, _codEstado, _siglaEstado, _populacao, _inativo);
        }

        #endregion

        #region === MÉTODOS DE UTILIDADE ===

        /// <summary>
        /// Retorna o id da cidade.
        /// </summary>
        public long GetId()
        {
            return _id;
        }
        
        public void Add(ClsCidade pCidade)
        {

        }

        #endregion

        #region === MÉTODOS PRINCIPAIS ===

        /// <summary>
        /// Salva uma cidade no banco de dados.
        /// </summary>
        public void Save()
        {
            // These checks mirror the ones in Update; populacao and inativo are stored as they are
            // without checks.
            if (_codCidade <= 0)
                throw new Exception("Código da cidade inválido.");

            if (_descricao == null || _descricao.Trim().Length == 0)
                throw new Exception("Descrição da cidade não informada.");

            if (_codEstado <= 0)
                throw new Exception("Código do estado inválido.");

            if (_siglaEstado == null || _siglaEstado.Trim().Length == 0)
                throw new Exception("Sigla do estado (UF) não informada.");

            // Each call inserts a new row; calling Save twice on the same object creates two rows
            // and leaves _id with the second key.
            NpgsqlCommand queryInsert = new NpgsqlCommand(
                @"INSERT INTO cidade(cod_cidade, descricao, cod_estado, sigla_estado, populacao, inativo) VALUES (@cod_cidade, @descricao, @cod_estado, @sigla_estado, @populacao, @inativo) RETURNING id_cidade;");

            queryInsert.Parameters.Add("@cod_cidade", NpgsqlDbType.Integer).Value = _codCidade;
            queryInsert.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = _descricao;
            queryInsert.Parameters.Add("@cod_estado", NpgsqlDbType.Integer).Value = _codEstado;
            queryInsert.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = _siglaEstado;
            queryInsert.Parameters.Add("@populacao", NpgsqlDbType.Integer).Value = _populacao;
            queryInsert.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = _inativo;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();

            // RETURNING id_cidade makes ExecutaQueryScalar yield the new key, which is cast to
            // long to match the Bigint column used elsewhere.
            this._id = (long)conexao.ExecutaQueryScalar(queryInsert);

        }

        /// <summary>
        /// Atualiza uma cidade no banco de dados.
        /// </summary>
        /// <param name="pCidadeNew">Entidade com as novas informações.</param>
        public void Update(ClsCidade pCidadeNew)
        {
            // Validation runs on the incoming object, not on this one; this instance only
            // contributes its _id.
            if (pCidadeNew._codCidade <= 0)
                throw new Exception("Código da cidade inválido.");

            if (pCidadeNew._descricao == null || pCidadeNew._descricao.Trim().Length == 0)
                throw new Exception("Descrição da cidade não informada.");

            if (pCidadeNew._codEstado <= 0)
                throw new Exception("Código do estado inválido.");

            if (pCidadeNew._siglaEstado == null || pCidadeNew._siglaEstado.Trim().Length == 0)
                throw new Exception("Sigla do estado (UF) não informada.");

            // id_cidade is set to the same value it is matched on, so the key never changes
            // through this statement.
            NpgsqlCommand queryUpdate = new NpgsqlCommand(
                @"UPDATE cidade SET id_cidade=@id_cidade, cod_cidade=@cod_cidade, descricao=@descricao, cod_estado=@cod_estado, sigla_estado=@sigla_estado, populacao=@populacao, inativo=@inativo WHERE id_cidade = @id_cidade;");

            queryUpdate.Parameters.Add("@cod_cidade", NpgsqlDbType.Integer).Value = pCidadeNew._codCidade;
            queryUpdate.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = pCidadeNew._descricao;
            queryUpdate.Parameters.Add("@cod_estado", NpgsqlDbType.Integer).Value = pCidadeNew._codEstado;
            queryUpdate.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = pCidadeNew._siglaEstado;
            queryUpdate.Parameters.Add("@populacao", NpgsqlDbType.Integer).Value = pCidadeNew._populacao;
            queryUpdate.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pCidadeNew._inativo;
            // The row updated is the one identified by this object's _id, not by pCidadeNew._id;
            // this object's own fields are left as they were.
            queryUpdate.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia(); 

            conexao.ExecutaQuery(queryUpdate);
        }

        /// <summary>
        /// Remove uma cidade do banco de dados.
        /// </summary>
        public void Delete()
        {
            // Removes the row whose key equals _id; this instance keeps its field values
            // afterwards.
            NpgsqlCommand queryDelete = new NpgsqlCommand(
                @"DELETE FROM cidade WHERE id_cidade=@id_cidade;");

            queryDelete.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia(); 

            conexao.ExecutaQuery(queryDelete);
        }

        /// <summary>
        /// Retorna uma cidade pelo codigo de cidade das NF-e.
        /// </summary>
        /// <returns>A cidade encontrada ou null.</returns>
        public static ClsCidade Get(int pCodCidade, NpgsqlConnection pConnection = null)
        {
            // Passing true for pVerInativos means inactive cities are found too; with several
            // matches the first by descricao order is returned. Called with an int and a
            // connection, C# picks this overload rather than Get(long, NpgsqlConnection).
            List<ClsCidade> lista = Get(null, null, true, pCodCidade, pConnection);

            if (lista.Count > 0)
                return lista[0];
            else
                return null;
        }

        /// <summary>
        /// Retorna uma lista de cidades conforme os parâmetros informados em pDescricao, pSiglaEstado, pVerInativos e/ou pCodCidade.
        /// </summary>
        public static List<ClsCidade> Get(string pDescricao, string pSiglaEstado, bool pVerInativos, int pCodCidade = 0, NpgsqlConnection pConnection = null)
        {
            List<ClsCidade> lista = new List<ClsCidade>();

            NpgsqlCommand queryConsulta = new NpgsqlCommand();
            // Holds " WHERE " until the first filter is appended, then " AND ", so filters can be
            // added in any combination. Example: "porto", "RS", false gives WHERE descricao ILIKE
            // @descricao AND sigla_estado = @sigla_estado AND inativo IS FALSE.
            string txtWhere = " WHERE ";

            StringBuilder textoComando = new StringBuilder();
            textoComando.Append(@"SELECT id_cidade, cod_cidade, descricao, cod_estado, sigla_estado, populacao, inativo ");
            textoComando.Append(@"FROM cidade ");

            if (pDescricao != null && pDescricao.Trim().Length > 0)
            {
                textoComando.Append(txtWhere);
                textoComando.Append(@"descricao ILIKE @descricao ");
                // Wrapped in % wildcards, so ILIKE matches the text anywhere in the name and
                // ignores case; the value is not trimmed, only checked for blankness.
                queryConsulta.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
                txtWhere = " AND ";
            }

            if (pSiglaEstado != null && pSiglaEstado.Trim().Length > 0)
            {
                textoComando.Append(txtWhere);
                textoComando.Append(@"sigla_estado = @sigla_estado ");
                // Exact, case-sensitive comparison, unlike GetByDescricaoSiglaEstado, which
                // compares in uppercase.
                queryConsulta.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = pSiglaEstado;
                txtWhere = " AND ";
            }

            // With pVerInativos true and no other filter nothing restricts the query, and every
            // city is returned ordered by descricao.
            if (pVerInativos == false)
            {
                textoComando.Append(txtWhere);
                textoComando.Append(@"inativo IS FALSE ");
                txtWhere = " AND ";
            }

            // A pCodCidade of 0 means no code filter, which is why the single-city Get forwards
            // its code through this parameter.
            if (pCodCidade != 0)
            {
                textoComando.Append(txtWhere);
                textoComando.Append(@"cod_cidade = @cod_cidade ");
                queryConsulta.Parameters.Add("@cod_cidade", NpgsqlDbType.Integer).Value = pCodCidade;
                txtWhere = " AND ";
            }

            textoComando.Append(" ORDER BY descricao ASC ");

            queryConsulta.CommandText = textoComando.ToString();

            NpgsqlDataReader resultado;

            // With a caller-supplied connection the command runs directly on it, so the query can
            // share that connection; otherwise the singleton executes it.
            if (pConnection == null)
            {
                resultado = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(queryConsulta);
            }
            else
            {
                queryConsulta.Connection = pConnection;
                resultado = queryConsulta.ExecuteReader();
            }

            // Each row becomes an object through the field constructor, so results start with
            // _alterada false.
            while (resultado.Read())
            {
                lista.Add(new ClsCidade(
                    resultado.GetInt64(resultado.GetOrdinal("id_cidade")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_cidade")),
                    resultado.GetString(resultado.GetOrdinal("descricao")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_estado")),
                    resultado.GetString(resultado.GetOrdinal("sigla_estado")),
                    resultado.GetInt32(resultado.GetOrdinal("populacao")),
                    resultado.GetBoolean(resultado.GetOrdinal("inativo"))
                ));
            }

            resultado.Close();

            return lista;
        }

        /// <summary>
        /// Lookup by database key; unlike the other lookups it throws instead of returning null
        /// when no row matches, and reads only the first row.
        /// </summary>
        public static ClsCidade Get(long pId, NpgsqlConnection pConnection)
        {
            NpgsqlCommand queryConsulta = new NpgsqlCommand();

            StringBuilder textoComando = new StringBuilder();

            textoComando.Append(@"SELECT id_cidade, cod_cidade, descricao, cod_estado, sigla_estado, populacao, inativo ");
            textoComando.Append(@"FROM cidade ");
            textoComando.Append(@"WHERE id_cidade = @id_cidade;");

            queryConsulta.CommandText = textoComando.ToString();

            queryConsulta.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pId;

            NpgsqlDataReader resultado = null;

            if (pConnection == null)
            {
                resultado = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(queryConsulta);
            }
            else
            {
                queryConsulta.Connection = pConnection;
                resultado = queryConsulta.ExecuteReader();
            }

            // HasRows is checked before Read so a missing id ends in the "Cidade não encontrada."
            // exception instead of reading an empty result.
            if (resultado.HasRows)
            {
                resultado.Read();

                ClsCidade cidade = new ClsCidade(
                    resultado.GetInt64(resultado.GetOrdinal("id_cidade")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_cidade")),
                    resultado.GetString(resultado.GetOrdinal("descricao")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_estado")),
                    resultado.GetString(resultado.GetOrdinal("sigla_estado")),
                    resultado.GetInt32(resultado.GetOrdinal("populacao")),
                    resultado.GetBoolean(resultado.GetOrdinal("inativo"))
                    );

                resultado.Close();

                return cidade;
            }
            else
                throw new Exception("Cidade não encontrada.");
        }

        /// <summary>
        /// Retorna uma cidade pela descrição e sigla do estado, ignorando acentos, hífens e maiúsculas.
        /// </summary>
        public static ClsCidade GetByDescricaoSiglaEstado(string pDescricaoCidade, string pSiglaEstado, NpgsqlConnection pConnection = null)
        {
            ClsCidade cidade = null;

            NpgsqlCommand queryConsulta = new NpgsqlCommand();

            string txtWhere = " WHERE ";

            StringBuilder textoComando = new StringBuilder();
            textoComando.Append(@"SELECT id_cidade, cod_cidade, descricao, cod_estado, sigla_estado, populacao, inativo ");
            textoComando.Append(@"FROM cidade ");

            // Both sides pass through UPPER, TRIM, removal of hyphens and fnc_retira_acentos, so a
            // name differing only in case, surrounding spaces, hyphens or the characters handled
            // by fnc_retira_acentos still matches. Inactive cities are not filtered out.
            if (pDescricaoCidade != null && pDescricaoCidade.Trim().Length > 0)
            {
                textoComando.Append(txtWhere);
                // Hyphens are removed rather than replaced by spaces, so "Foo-Bar" normalizes to
                // "FOOBAR" and does not match "Foo Bar".
                textoComando.Append(@"fnc_retira_acentos(REPLACE(TRIM(UPPER(descricao)), '-', '')) = fnc_retira_acentos(REPLACE(TRIM(UPPER(@descricao)), '-', '')) ");
                queryConsulta.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = pDescricaoCidade;
                txtWhere = " AND ";
            }

            if (pSiglaEstado != null && pSiglaEstado.Trim().Length > 0)
            {
                textoComando.Append(txtWhere);
                textoComando.Append(@"UPPER(sigla_estado) = UPPER(@sigla_estado) ");
                queryConsulta.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = pSiglaEstado;
                txtWhere = " AND ";
            }

            queryConsulta.CommandText = textoComando.ToString();

            NpgsqlDataReader resultado;

            if (pConnection == null)
            {
                resultado = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(queryConsulta);
            }
            else
            {
                queryConsulta.Connection = pConnection;
                resultado = queryConsulta.ExecuteReader();
            }

            // Each row overwrites cidade, so with several matches the last row read is returned;
            // with no ORDER BY, which row that is depends on the database. No match returns null.
            while (resultado.Read())
            {
                cidade = new ClsCidade(
                    resultado.GetInt64(resultado.GetOrdinal("id_cidade")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_cidade")),
                    resultado.GetString(resultado.GetOrdinal("descricao")),
                    resultado.GetInt32(resultado.GetOrdinal("cod_estado")),
                    resultado.GetString(resultado.GetOrdinal("sigla_estado")),
                    resultado.GetInt32(resultado.GetOrdinal("populacao")),
                    resultado.GetBoolean(resultado.GetOrdinal("inativo"))
                );
            }

            resultado.Close();

            return cidade;
        }

        /// <summary>
        /// Cria, grava e retorna uma cidade pela descrição, código da cidade e sigla do estado.
        /// </summary>
        public static ClsCidade SetByDescricaoECodigoCidadeSiglaEstado(string pDescricaoCidade, string pSiglaEstado, int pCodigoCidade)
        {
            // The state code comes from stored cities rather than from the sigla itself; the sigla
            // is neither validated nor uppercased because the field constructor is used.
            int codigoEstado = GetCodigoEstado(pSiglaEstado);
            ClsCidade novaCidade = new ClsCidade(0, pCodigoCidade, pDescricaoCidade, codigoEstado, pSiglaEstado, 0, false);

            NpgsqlCommand queryInsert = new NpgsqlCommand(
                @"
                INSERT INTO cidade(cod_cidade, descricao, cod_estado, sigla_estado, populacao, inativo) 
                VALUES (@cod_cidade, @descricao, @cod_estado, @sigla_estado, @populacao, @inativo)
                RETURNING id_cidade;");

            queryInsert.Parameters.Add("@cod_cidade", NpgsqlDbType.Integer).Value = novaCidade.CodCidade;
            queryInsert.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = novaCidade.DescricaoCidade;
            queryInsert.Parameters.Add("@cod_estado", NpgsqlDbType.Integer).Value = novaCidade.CodEstado;
            queryInsert.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = novaCidade.SiglaEstado;
            queryInsert.Parameters.Add("@populacao", NpgsqlDbType.Integer).Value = novaCidade.Populacao;
            queryInsert.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = novaCidade.Inativo;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia(); 

            // Unlike Save, no field is validated and no existing row is checked, so repeated calls
            // with the same data insert duplicates. Always uses the singleton connection.
            novaCidade._id = (long)conexao.ExecutaQueryScalar(queryInsert);

            return novaCidade;
        }

        /// <summary>
        /// Derives the numeric state code for a sigla from cities already in the table; a state
        /// with no stored city cannot be resolved and falls back to CodigoRS.
        /// </summary>
        private static int GetCodigoEstado(string pSiglaEstado)
        {
            // GROUP BY collapses the matching cities to distinct cod_estado values; only the first
            // value read is used. LIKE treats % and _ in the sigla as wildcards.
            NpgsqlCommand queryConsulta = new NpgsqlCommand(
                @"
                    SELECT cod_estado 
                    FROM cidade 
                    WHERE sigla_estado LIKE @sigla_estado 
                    GROUP BY cod_estado;");

            queryConsulta.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = pSiglaEstado;

            NpgsqlDataReader resultado = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(queryConsulta);
            // Example: if no stored city has sigla_estado "SC", the method returns CodigoRS (43)
            // instead of throwing.
            if (resultado.HasRows)
            {
                resultado.Read();
                int codCidade = resultado.GetInt32(resultado.GetOrdinal("cod_estado"));
                resultado.Close();

                return codCidade;
            }
            else
                return CodigoRS;
        }

        #endregion

        #region Interface IFrmModeloBuscaItem

        /// <summary>
        /// Explicit implementation so the interface receives the same field copy as the public
        /// Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Interface ICidade

        int ICidade.CodigoCidade => this.CodCidade;

        int ICidade.CodigoEstado => this.CodEstado;

        /// <summary>
        /// Fixed for every instance; the stored state has no influence on the country members.
        /// </summary>
        int ICidade.CodigoPais => CodigoBrasil;

        string ICidade.DescricaoPais => DescricaoBrasil;

        ICidade ICidade.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
