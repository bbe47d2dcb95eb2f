/*
 * Holds one credor record with its address, phones, state registration and notes, and reads and
 * writes it in the PostgreSQL credor table. The address properties keep no values of their own;
 * they forward to one ClsEndereco object, which the private constructor rebuilds from loaded
 * values. A new instance draws the next credor_codigo from the database as it is built. Save then
 * inserts the row and takes the id and code the database returns, Update writes another instance's
 * values over the row with that instance's id, Delete removes the row by id, and GetById loads one
 * row and its city through a left join. The same object also serves the printed-record and
 * CEP-address interfaces through the members at the end.
 */
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Ficha.PessoaImpresso;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Credor
{
    public class ClsCredorFull : ClsCredor, IRelPessoaImpresso, IEnderecoCEP
    {
        /// <summary>
        /// Reads and writes go straight to the _endereco object, so what is set here is what Save
        /// and Update later bind. Bairro, Site, Email, Cep, NumeroEndereco and ComplementoEndereco
        /// below work the same way.
        /// </summary>
        public string Logradouro
        {
            get { return _endereco.Logradouro; }
            set { _endereco.Logradouro = value; }
        }

        public string Bairro
        {
            get { return _endereco.Bairro; }
            set { _endereco.Bairro = value; }
        }
        /// <summary>
        /// The notes live in this class's own _obs field, not in the address object, so Clone and
        /// the private constructor pass them separately.
        /// </summary>
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }
        public string Site
        {
            get { return _endereco.Site; }
            set { _endereco.Site = value; }
        }
        public string Email
        {
            get { return _endereco.Email; }
            set { _endereco.Email = value; }
        }
        /// <summary>
        /// The setter swaps in the caller's list reference itself. Save treats a null or empty list
        /// as having no phones, while Update always passes the list to ClsFone.FonesToArray.
        /// </summary>
        public List<ClsFone> Fones
        {
            get { return _fones; }
            set { _fones = value; }
        }

        /// <summary>
        /// The getter casts whatever the address object holds to ClsCidade. A null stays null, but
        /// a city object of any other type would raise an InvalidCastException here.
        /// </summary>
        public ClsCidade Cidade
        {
            get { return (ClsCidade)_endereco.Cidade; }
            set { _endereco.Cidade = value; }
        }

        /// <summary>
        /// Gives an empty string rather than null when no city is set, so callers can print the
        /// value without a null check.
        /// </summary>
        public string CidadeNome
        {
            get { return (Cidade == null) ? "" : Cidade.Descricao; }
        }

        /// <summary>
        /// Same rule as CidadeNome: no city means an empty state abbreviation.
        /// </summary>
        public string Estado
        {
            get { return (Cidade == null) ? "" : Cidade.SiglaEstado; }
        }

        public string InscricaoEstadual
        {
            get { return _inscEst; }
            set { _inscEst = value; }
        }

        public string Cep
        {
            get { return _endereco.CEP; }
            set { _endereco.CEP = value; }
        }
        public string NumeroEndereco
        {
            get { return _endereco.Numero; }
            set { _endereco.Numero = value; }
        }
        public string ComplementoEndereco
        {
            get { return _endereco.Complemento; }
            set { _endereco.Complemento = value; }
        }

        /// <summary>
        /// Starts as an empty list so that a credor made with the public constructor has a list to
        /// add phones to before its first Save.
        /// </summary>
        List<ClsFone> _fones = new List<ClsFone>();
        string _inscEst;
        /// <summary>
        /// Created up front so that the address setters of a freshly built instance never act on a
        /// null object. The private constructor replaces it with one built from loaded values.
        /// </summary>
        ClsEndereco _endereco = new ClsEndereco();
        string _obs;

        /// <summary>
        /// Used only by Clone and GetById, and unlike the public constructor it makes no database
        /// call, so no new code is drawn. The pFones list is kept as the same reference, not
        /// copied, and null is passed as the last ClsEndereco argument.
        /// </summary>
        ClsCredorFull(long pId, long pCodigo, string pRazaoSocial, string pNomeFantasia, string pCpfCnpj, string pInscEst, string pCep, string pNumeroEnder, string pComplementoEnder, string pLogradouro, string pBairro, string pSite, string pEmail, bool pInativo, string pObs, List<ClsFone> pFones, ClsCidade pCidade)
            : base(pId, pCodigo, pRazaoSocial, pNomeFantasia, pCpfCnpj, pInativo)
        {
            _inscEst = pInscEst;
            _endereco = new ClsEndereco( pLogradouro, pNumeroEnder, pComplementoEnder, pBairro, pCidade, pCep, pEmail, pSite, null);
            _obs = pObs;
            _fones = pFones;
        }
        /// <summary>
        /// Each construction runs fnc_get_next_codigo against the credor table, so the database
        /// must be reachable just to create an object. The (long) cast unboxes the scalar and only
        /// works if the function returns a bigint value; any other type throws
        /// InvalidCastException.
        /// </summary>
        public ClsCredorFull()
        {
            NpgsqlCommand lComando = new NpgsqlCommand("SELECT fnc_get_next_codigo('credor', 'credor_codigo')");
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
            CodigoCredor = (long)lBanco.ExecutaQueryScalar(lComando);
        }

        /// <summary>
        /// Builds the copy through the private constructor, so no new code is fetched from the
        /// database. The copy shares the same _fones list and Cidade object as the original, so
        /// changes to those through either instance show in both.
        /// </summary>
        public ClsCredorFull Clone()
        {
            ClsCredorFull lClone = new ClsCredorFull(GetId(), CodigoCredor, RazaoSocial, NomeFantasia, CpfCnpj, _inscEst, Cep, NumeroEndereco, ComplementoEndereco, Logradouro, Bairro, Site, Email, Inativo, _obs, _fones, Cidade);
            return lClone;
        }

        /// <summary>
        /// Inserts this object as a new row every time it is called; it does not look at whether
        /// the object was already saved. The code drawn in the constructor is not sent, and
        /// CodigoCredor is replaced by the value the database returns. Nome fantasia is checked
        /// before razão social, so when both are missing the first message is the one thrown.
        /// </summary>
        public void Save()
        {
            if (NomeFantasia == null || NomeFantasia.Trim().Length == 0)
            {
                throw new Exception("Nome Fantasia não informado.");
            }
            else if (RazaoSocial == null || RazaoSocial.Trim().Length == 0)
            {
                throw new Exception("Razão Social não informada.");
            }
            else
            {
                StringBuilder lSQL = new StringBuilder();
                lSQL.Append("INSERT INTO credor( ");
                lSQL.Append("razao_social, ");
                lSQL.Append("nome_fantasia, ");
                lSQL.Append("logradouro, ");
                lSQL.Append("bairro, ");
                lSQL.Append("obs, ");
                lSQL.Append("site, ");
                lSQL.Append("email, ");
                lSQL.Append("inativo, ");
                lSQL.Append("fone, ");
                lSQL.Append("cpf_cnpj, ");
                lSQL.Append("id_cidade, ");
                lSQL.Append("insc_estadual, ");
                lSQL.Append("cep, ");
                lSQL.Append("numero_ender, ");
                lSQL.Append("complemento_ender) ");

                lSQL.Append("VALUES (");
                lSQL.Append("@razao_social, ");
                lSQL.Append("@nome_fantasia, ");
                lSQL.Append("@logradouro, ");
                lSQL.Append("@bairro, ");
                lSQL.Append("@obs, ");
                lSQL.Append("@site, ");
                lSQL.Append("@email, ");
                lSQL.Append("@inativo, ");
                lSQL.Append("@fone, ");
                lSQL.Append("@cpf_cnpj, ");
                lSQL.Append("@id_cidade, ");
                lSQL.Append("@insc_estadual, ");
                lSQL.Append("@cep, ");
                lSQL.Append("@numero_ender, ");
                lSQL.Append("@complemento_ender) ");
                // RETURNING hands back the generated id and code in the same round trip, which the
                // reader at the end of this method depends on.
                lSQL.Append(" RETURNING id_credor, credor_codigo; ");
                
                NpgsqlCommand lComando = new NpgsqlCommand(lSQL.ToString());
                // Text that is null, empty or only whitespace counts as missing. In that case the
                // parameter is added with its type only and no value. For example, a Bairro of "
                // " leaves @bairro unset, while "Centro" is bound as is.
                if (RazaoSocial != null && RazaoSocial.Trim().Length > 0)
                    lComando.Parameters.Add("@razao_social", NpgsqlTypes.NpgsqlDbType.Varchar).Value = RazaoSocial;
                else
                    lComando.Parameters.Add("@razao_social", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (NomeFantasia != null && NomeFantasia.Trim().Length > 0)
                    lComando.Parameters.Add("@nome_fantasia", NpgsqlTypes.NpgsqlDbType.Varchar).Value = NomeFantasia;
                else
                    lComando.Parameters.Add("@nome_fantasia", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (Logradouro != null && Logradouro.Trim().Length > 0)
                    lComando.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Logradouro;
                else
                    lComando.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (Bairro != null && Bairro.Trim().Length > 0)
                    lComando.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Bairro;
                else
                    lComando.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (_obs != null && _obs.Trim().Length > 0)
                    lComando.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _obs;
                else
                    lComando.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (Site != null && Site.Trim().Length > 0)
                    lComando.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Site;
                else
                    lComando.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (Email != null && Email.Trim().Length > 0)
                    lComando.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Email;
                else
                    lComando.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Varchar);

                // Inativo is a plain bool, so it is always bound, with no missing case.
                lComando.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Inativo;

                // Phones go to a varchar array column through ClsFone.FonesToArray. An empty list
                // is handled the same as null, so a credor with no phones leaves @fone without a
                // value.
                if (_fones != null && _fones.Count > 0)
                    lComando.Parameters.Add("@fone", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar).Value = ClsFone.FonesToArray(_fones);
                else
                    lComando.Parameters.Add("@fone", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar);

                if (CpfCnpj != null && CpfCnpj.Trim().Length > 0)
                    lComando.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Varchar).Value = CpfCnpj;
                else
                    lComando.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Varchar);


                // Only the city's id is stored. Its name and state come back through the join in
                // GetById.
                if (Cidade != null)
                    lComando.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Integer).Value = Cidade.GetId();
                else
                    lComando.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Integer);

                if (_inscEst != null && _inscEst.Trim().Length > 0)
                    lComando.Parameters.Add("@insc_estadual", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _inscEst;
                else
                    lComando.Parameters.Add("@insc_estadual", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (Cep != null && Cep.Trim().Length > 0)
                    lComando.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Cep;
                else
                    lComando.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (NumeroEndereco != null && NumeroEndereco.Trim().Length > 0)
                    lComando.Parameters.Add("@numero_ender", NpgsqlTypes.NpgsqlDbType.Varchar).Value = NumeroEndereco;
                else
                    lComando.Parameters.Add("@numero_ender", NpgsqlTypes.NpgsqlDbType.Varchar);

                if (ComplementoEndereco != null && ComplementoEndereco.Trim().Length > 0)
                    lComando.Parameters.Add("@complemento_ender", NpgsqlTypes.NpgsqlDbType.Varchar).Value = ComplementoEndereco;
                else
                    lComando.Parameters.Add("@complemento_ender", NpgsqlTypes.NpgsqlDbType.Varchar);

                ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
                // Reads the single RETURNING row. The id is read as a 64-bit value, and the code
                // as a 32-bit integer widened into CodigoCredor, so the credor_codigo column must
                // be a 4-byte integer for GetInt32 to succeed.
                NpgsqlDataReader dr = lBanco.ExecutaQueryComLeitura(lComando);
                dr.Read();
                _id = dr.GetInt64(0);
                CodigoCredor = dr.GetInt32(1);
                dr.Close();
            }

        }

        /// <summary>
        /// Writes pCredor's values, not this instance's, into the row whose id is pCredor.GetId().
        /// For example, a.Update(b) changes b's row and leaves a's row and fields untouched. The
        /// same two required-name checks as in Save run against pCredor.
        /// </summary>
        public void Update(ClsCredorFull pCredor)
        {
            if (pCredor.NomeFantasia == null || pCredor.NomeFantasia.Trim().Length == 0)
            {
                throw new Exception("Nome Fantasia não informado.");
            }
            else if (pCredor.RazaoSocial == null || pCredor.RazaoSocial.Trim().Length == 0)
            {
                throw new Exception("Razão Social não informada.");
            }
            else
            {
                StringBuilder lSQL = new StringBuilder();
                lSQL.Append("UPDATE credor ");
                lSQL.Append("SET razao_social = @razao_social, ");
                lSQL.Append("nome_fantasia = @nome_fantasia, ");
                lSQL.Append("logradouro = @logradouro, ");
                lSQL.Append("bairro = @bairro, ");
                lSQL.Append("obs = @obs, ");
                lSQL.Append("site = @site, ");
                lSQL.Append("email = @email, ");
                lSQL.Append("inativo = @inativo, ");
                lSQL.Append("fone = @fone, ");
                lSQL.Append("cpf_cnpj = @cpf_cnpj, ");
                lSQL.Append("id_cidade = @id_cidade, ");
                lSQL.Append("insc_estadual = @insc_estadual, ");
                lSQL.Append("cep = @cep, ");
                lSQL.Append("numero_ender = @numero_ender, ");
                lSQL.Append("complemento_ender = @complemento_ender ");
                lSQL.Append("WHERE id_credor = @id_credor; ");

                NpgsqlCommand lComando = new NpgsqlCommand(lSQL.ToString());
                // Every parameter is declared with its type first, and values are filled in below
                // only where pCredor has them. Fields that are missing or blank keep a parameter
                // with no value, as in Save.
                lComando.Parameters.Add("@razao_social", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@nome_fantasia", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCredor.Inativo;
                // Unlike Save, the phones are always passed through FonesToArray, even when the
                // list is empty or null. The private _fones field of pCredor can be read here
                // because it belongs to the same class.
                lComando.Parameters.Add("@fone", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar).Value = ClsFone.FonesToArray(pCredor._fones);
                lComando.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Integer);
                lComando.Parameters.Add("@insc_estadual", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@numero_ender", NpgsqlTypes.NpgsqlDbType.Varchar);
                lComando.Parameters.Add("@complemento_ender", NpgsqlTypes.NpgsqlDbType.Varchar);
                // The WHERE clause uses pCredor's id. An id with no matching row makes the UPDATE
                // change nothing.
                lComando.Parameters.Add("@id_credor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCredor.GetId();

                // These checks repeat Save's blank-text rule. Loaded credors carry "" rather than
                // null, and both are treated as missing.
                if (pCredor.RazaoSocial != null && pCredor.RazaoSocial.Trim().Length > 0)
                    lComando.Parameters["@razao_social"].Value = pCredor.RazaoSocial;
                if (pCredor.NomeFantasia != null && pCredor.NomeFantasia.Trim().Length > 0)
                    lComando.Parameters["@nome_fantasia"].Value = pCredor.NomeFantasia;
                if (pCredor.Logradouro != null && pCredor.Logradouro.Trim().Length > 0)
                    lComando.Parameters["@logradouro"].Value = pCredor.Logradouro;
                if (pCredor.Bairro != null && pCredor.Bairro.Trim().Length > 0)
                    lComando.Parameters["@bairro"].Value = pCredor.Bairro;
                if (pCredor.Obs != null && pCredor.Obs.Trim().Length > 0)
                    lComando.Parameters["@obs"].Value = pCredor.Obs;
                if (pCredor.Site != null && pCredor.Site.Trim().Length > 0)
                    lComando.Parameters["@site"].Value = pCredor.Site;
                if (pCredor.Email != null && pCredor.Email.Trim().Length > 0)
                    lComando.Parameters["@email"].Value = pCredor.Email;
                if (pCredor.CpfCnpj != null && pCredor.CpfCnpj.Trim().Length > 0)
                    lComando.Parameters["@cpf_cnpj"].Value = pCredor.CpfCnpj;
                if (pCredor.Cidade != null)
                    lComando.Parameters["@id_cidade"].Value = pCredor.Cidade.GetId();
                if (pCredor.InscricaoEstadual != null && pCredor.InscricaoEstadual.Trim().Length > 0)
                    lComando.Parameters["@insc_estadual"].Value = pCredor.InscricaoEstadual;
                if(pCredor.Cep != null && pCredor.Cep.Trim().Length > 0)
                    lComando.Parameters["@cep"].Value = pCredor.Cep;
                if (pCredor.NumeroEndereco != null && pCredor.NumeroEndereco.Trim().Length > 0)
                    lComando.Parameters["@numero_ender"].Value = pCredor.NumeroEndereco;
                if(pCredor.ComplementoEndereco != null && pCredor.ComplementoEndereco.Trim().Length > 0)
                    lComando.Parameters["@complemento_ender"].Value = pCredor.ComplementoEndereco;

                ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
                lBanco.ExecutaQuery(lComando);
            }
        }
        

        /// <summary>
        /// Removes the row whose id is this instance's id. The object's fields, id included, stay
        /// as they were in memory afterwards.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand lComando = new NpgsqlCommand("DELETE FROM credor WHERE id_credor = @id_credor;");
            lComando.Parameters.Add("@id_credor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            lBanco.ExecutaQuery(lComando);
        }


        /// <summary>
        /// Loads one credor by id, with its city when it has one. It throws instead of returning
        /// null when the id matches no row.
        /// </summary>
        public static ClsCredorFull GetById(long pId)
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            StringBuilder lSQL = new StringBuilder(); ClsCidade lCidade = null;
            lSQL.Append("SELECT ");
            lSQL.Append("credor.id_credor, ");
            lSQL.Append("credor.razao_social, ");
            lSQL.Append("credor.nome_fantasia, ");
            lSQL.Append("credor.logradouro, ");
            lSQL.Append("credor.bairro, ");
            lSQL.Append("credor.obs, ");
            lSQL.Append("credor.site, ");
            lSQL.Append("credor.email, ");
            lSQL.Append("credor.inativo, ");
            lSQL.Append("credor.fone, ");
            lSQL.Append("credor.cpf_cnpj, ");
            lSQL.Append("credor.id_cidade, ");
            lSQL.Append("credor.insc_estadual, ");
            lSQL.Append("credor.cep, ");
            lSQL.Append("credor.numero_ender, ");
            lSQL.Append("credor.complemento_ender, ");
            lSQL.Append("credor.credor_codigo, ");
            lSQL.Append("cidade.id_cidade, ");
            lSQL.Append("cidade.cod_cidade, ");
            lSQL.Append("cidade.descricao AS descricao_cidade, ");
            lSQL.Append("cidade.cod_estado, ");
            lSQL.Append("cidade.sigla_estado, ");
            lSQL.Append("cidade.populacao, ");
            lSQL.Append("cidade.inativo ");
            lSQL.Append("FROM credor ");
            // A LEFT JOIN keeps credors that have no city. For them every cidade column comes back
            // null.
            lSQL.Append("LEFT JOIN cidade ON cidade.id_cidade = credor.id_cidade ");
            lSQL.Append("WHERE id_credor = :id_credor;");
            NpgsqlCommand lComando = new NpgsqlCommand(lSQL.ToString());
            lComando.Parameters.Add(":id_credor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
            NpgsqlDataReader dr = lBanco.ExecutaQueryComLeitura(lComando);
            if (dr.HasRows)
            {
                dr.Read();
                // The city object is built only when the row's id_cidade is not null. Otherwise
                // lCidade stays null, and CidadeNome and Estado then return empty strings.
                if (!dr.IsDBNull(dr.GetOrdinal("id_cidade")))
                {
                    lCidade = new ClsCidade(dr.GetInt64(dr.GetOrdinal("id_cidade")), dr.GetInt32(dr.GetOrdinal("cod_cidade")), dr.GetString(dr.GetOrdinal("descricao_cidade")), dr.GetInt32(dr.GetOrdinal("cod_estado")), dr.GetString(dr.GetOrdinal("sigla_estado")), dr.GetInt32(dr.GetOrdinal("populacao")), dr.GetBoolean(dr.GetOrdinal("inativo")));
                }

                // Every nullable text column is turned into "", so a loaded credor holds empty
                // strings, never null, in these fields. Razão social and nome fantasia are read
                // with no null check, so a null in either column would make GetString throw. A
                // null fone column gives an empty list; otherwise the varchar array is read as
                // string[] and turned into ClsFone objects.
                ClsCredorFull lCredor = new ClsCredorFull(dr.GetInt64(dr.GetOrdinal("id_credor")),
                                                                dr.GetInt32(dr.GetOrdinal("credor_codigo")),
                                                                dr.GetString(dr.GetOrdinal("razao_social")),
                                                                dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                                                (dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cpf_cnpj"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("insc_estadual")) ? "" : dr.GetString(dr.GetOrdinal("insc_estadual"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("cep")) ? "" : dr.GetString(dr.GetOrdinal("cep"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("numero_ender")) ? "" : dr.GetString(dr.GetOrdinal("numero_ender"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("complemento_ender")) ? "" : dr.GetString(dr.GetOrdinal("complemento_ender"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("logradouro")) ? "" : dr.GetString(dr.GetOrdinal("logradouro"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("bairro")) ? "" : dr.GetString(dr.GetOrdinal("bairro"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("site")) ? "" : dr.GetString(dr.GetOrdinal("site"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("email")) ? "" : dr.GetString(dr.GetOrdinal("email"))),
                                                                dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                (dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs"))),
                                                                (dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone")))),
                                                                lCidade);
                // The reader is closed only on this successful path, after every column has been
                // read into the new object.
                dr.Close();
                return lCredor;
            }
            else
            {
                // Reached when the id matches no row. Callers must catch this exception rather
                // than test for null.
                throw new Exception("Nenhum Credor encontrado.");
            }
        }



        #region Implementação IRelPessoaImpresso
        /// <summary>
        /// A credor has no personal name, RG or birth date for the printed record, so Nome and Rg
        /// return null and DataNasc returns DateTime.MinValue. Report code has to handle those
        /// values.
        /// </summary>
        string IRelPessoaImpresso.Nome
        {
            get { return null; }
        }

        string IRelPessoaImpresso.Rg
        {
            get { return null; }
        }

        DateTime IRelPessoaImpresso.DataNasc
        {
            get { return DateTime.MinValue; }
        }
        /// <summary>
        /// A fixed label that identifies the kind of record on the printed sheet.
        /// </summary>
        public string DescricaoFicha
        {
            get { return "Credor"; }
        }

        /// <summary>
        /// Reuses CidadeNome, so the printed city is "" when no city is set.
        /// </summary>
        public string CidadeDescricao
        {
            get { return CidadeNome; }
        }

        /// <summary>
        /// Repeats the Estado rule: an empty string when there is no city.
        /// </summary>
        public string CidadeSiglaEstado
        {
            get { return (Cidade == null) ? "" : Cidade.SiglaEstado; }
        }

        /// <summary>
        /// These read-only aliases expose the address number, complement and state registration
        /// under the names the printed record uses.
        /// </summary>
        public string Numero
        {
            get { return NumeroEndereco; }
        }

        public string Complemento
        {
            get { return ComplementoEndereco; }
        }

        public string InscEstadual
        {
            get { return InscricaoEstadual; }
        }

        /// <summary>
        /// Always false, so the printed record treats every credor as a non-individual, whatever is
        /// in CpfCnpj.
        /// </summary>
        public bool PessoaFisica
        {
            get { return false; }
        }

        /// <summary>
        /// IEnderecoCEP needs a setter, so it gets its own explicit Numero and Complemento. Writes
        /// through that interface reach the address object, while the public Numero and Complemento
        /// stay read-only.
        /// </summary>
        string IEnderecoCEP.Numero
        {
            get => NumeroEndereco;
            set => NumeroEndereco = value;
        }

        string IEnderecoCEP.Complemento
        {
            get => ComplementoEndereco;
            set => ComplementoEndereco = value;
        }

        /// <summary>
        /// The setter casts the incoming ICidade to ClsCidade. A null passes through, but any other
        /// ICidade implementation raises an InvalidCastException.
        /// </summary>
        ICidade IEnderecoCEP.Cidade
        {
            get => Cidade;
            set => Cidade = (ClsCidade)value;
        }
        #endregion
    }
}
