/*
 * Holds a supplier with its address, phones, city and tax data, persists it in the fornecedor
 * table, and exposes it to the NF-e, SPED and Sintegra code through explicit interface members.
 * Save and Update both validate first and then share AdicionarParametros, which turns blank text
 * into NULL and an empty phone list into NULL. Each of them then adds its own code and id
 * parameters. Every read goes through GetDefault, which joins the city and rebuilds the object
 * from the base identity fields plus the full-record fields. Because of this, NULL phones come
 * back as an empty list and a missing city comes back as null. The interface members derive their
 * values from the CpfCnpj length, the first phone and the city.
 */
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.NFe;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Fornecedor
{
    /// <summary>
    /// Fornecedor com endereço, contatos e dados fiscais; é o participante das notas de entrada e NF-e.
    /// </summary>
    public class ClsFornecedorFull : ClsFornecedor, INFeParticipante, IDataTreatment, IEnderecoCEP, JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante, JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante
    {
        #region Propriedades

        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string Obs { get; set; }
        public string Site { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Both constructors leave this non-null, but the setter accepts null, which
        /// AdicionarParametros writes as NULL just like an empty list.
        /// </summary>
        public List<ClsFone> Fones { get; set; }
        public ClsCidade Cidade { get; set; }
        public string InscEstadual { get; set; }
        /// <summary>
        /// Decides PodeInformarIE and feeds the NF-e and Sintegra indicators. It is stored as its
        /// integer value in tipo_contribuinte.
        /// </summary>
        public EnumIndicadorInscEstadual TipoContribuinte { get; set; }
        public string Suframa { get; set; }
        public string Cep { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Contato { get; set; }

        /// <summary>
        /// Returns an empty string instead of a null reference when no city is set, so a supplier
        /// without a city still yields text.
        /// </summary>
        public string CidadeDescricao
        {
            get { return Cidade == null ? "" : Cidade.DescricaoCidade; }
        }

        /// <summary>
        /// The setter casts, so assigning an ICidade that is not a ClsCidade throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        ICidade IEnderecoCEP.Cidade
        {
            get { return Cidade; }
            set { Cidade = (ClsCidade)value; }
        }

        public string CidadeUf
        {
            get { return Cidade == null ? "" : Cidade.SiglaEstado; }
        }

        /// <summary>
        /// Falls back to RazaoSocial when NomeFantasia is null, empty or whitespace. For example,
        /// NomeFantasia "  " with RazaoSocial "X Ltda" gives "X Ltda".
        /// </summary>
        public string NomeDisplay
        {
            get { return string.IsNullOrWhiteSpace(NomeFantasia) ? RazaoSocial : NomeFantasia; }
        }

        /// <summary>
        /// Builds a new address object on every read and returns its EnderecoCompleto; email and
        /// site are passed along with the address fields.
        /// </summary>
        public string EnderecoCompleto
        {
            get { return new FenvoVex.Componentes.Controles.Endereco.ClsEndereco(Logradouro, Numero, Complemento, Bairro, Cidade, Cep, Email, Site, null).EnderecoCompleto; }
        }

        /// <summary>
        /// False only for NaoContribuinte. The parameterless constructor sets that value, so a new
        /// supplier starts unable to take an IE until the type changes.
        /// </summary>
        public bool PodeInformarIE
        {
            get { return TipoContribuinte != EnumIndicadorInscEstadual.NaoContribuinte; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Starts with id 0 through the base, an empty phone list and NaoContribuinte.
        /// </summary>
        public ClsFornecedorFull() : base(0)
        {
            Fones = new List<ClsFone>();
            TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;
        }

        /// <summary>
        /// Identity fields (id, code, inactive flag, names, CPF/CNPJ) come from pFornecedor and the
        /// rest from the arguments; GetDefault builds every row this way.
        /// </summary>
        public ClsFornecedorFull(string pLogradouro, string pBairro, string pObs, string pSite, string pEmail, List<ClsFone> pFones, ClsCidade pCidade,
                                 string pInscEstadual, EnumIndicadorInscEstadual pTipoContribuinte, string pSuframa, string pCep, string pNumero,
                                 string pComplemento, string pContato, ClsFornecedor pFornecedor)
            : base(pFornecedor.GetId(), pFornecedor.Codigo, pFornecedor.Inativo, pFornecedor.RazaoSocial, pFornecedor.NomeFantasia, pFornecedor.CpfCnpj)
        {
            Logradouro = pLogradouro;
            Bairro = pBairro;
            Obs = pObs;
            Site = pSite;
            Email = pEmail;
            // A null list is replaced by an empty one, so the phone list is non-null right after
            // construction.
            Fones = pFones ?? new List<ClsFone>();
            Cidade = pCidade;
            InscEstadual = pInscEstadual;
            TipoContribuinte = pTipoContribuinte;
            Suframa = pSuframa;
            Cep = pCep;
            Numero = pNumero;
            Complemento = pComplemento;
            Contato = pContato;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Hides the base Clone with a shallow copy. Strings and Cidade are shared, and only the
        /// Fones list itself is new. Adding or removing phones on the clone leaves the source
        /// untouched, but the ClsFone items are the same instances.
        /// </summary>
        public new ClsFornecedorFull Clone()
        {
            ClsFornecedorFull lClone = (ClsFornecedorFull)MemberwiseClone();
            lClone.Fones = new List<ClsFone>(Fones);
            return lClone;
        }

        /// <summary>
        /// Runs before any SQL in Save and Update, so a blank RazaoSocial or NomeFantasia stops the
        /// write with an exception and nothing reaches the database.
        /// </summary>
        private static void Validar(ClsFornecedorFull pFornecedor)
        {
            if (string.IsNullOrWhiteSpace(pFornecedor.RazaoSocial))
                throw new Exception("Razão social não informada.");
            if (string.IsNullOrWhiteSpace(pFornecedor.NomeFantasia))
                throw new Exception("Nome fantasia não informado.");
        }

        /// <summary>
        /// Sem código, o banco dá o próximo; o id e o código gravados voltam ao objeto.
        /// </summary>
        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// Inserts a new row using pConexao; validation failures throw before the command is built.
        /// </summary>
        public void Save(NpgsqlConnection pConexao)
        {
            Validar(this);

            // When @fornecedor_codigo is NULL, the code becomes the highest existing code plus
            // one. For example, a highest code of 17 gives 18, and the inner COALESCE gives 1 on
            // an empty table.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"INSERT INTO fornecedor(fornecedor_codigo, inativo, razao_social, nome_fantasia, cpf_cnpj, logradouro, bairro,
                    obs, site, email, fone, id_cidade, insc_estadual, tipo_contribuinte, suframa, cep, numero, complemento, contato)
                VALUES (COALESCE(@fornecedor_codigo, (SELECT COALESCE(MAX(fornecedor_codigo), 0) + 1 FROM fornecedor)), @inativo, @razao_social, @nome_fantasia, @cpf_cnpj, @logradouro, @bairro,
                    @obs, @site, @email, @fone, @id_cidade, @insc_estadual, @tipo_contribuinte, @suframa, @cep, @numero, @complemento, @contato)
                RETURNING id_fornecedor, fornecedor_codigo;", pConexao);
            AdicionarParametros(lCommand, this);
            // A Codigo of zero or less is sent as NULL so the COALESCE assigns the next code; a
            // positive Codigo is stored as given.
            lCommand.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Bigint).Value = Codigo > 0 ? (object)Codigo : DBNull.Value;

            // The callback writes the returned id_fornecedor and fornecedor_codigo back onto this
            // object, so after Save the instance carries its database identity.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
            {
                _id = dr.GetInt64(dr.GetOrdinal("id_fornecedor"));
                Codigo = dr.GetInt64(dr.GetOrdinal("fornecedor_codigo"));
            });
        }

        /// <summary>
        /// Grava os valores de pFornecedor na linha de this.
        /// </summary>
        public void Update(ClsFornecedorFull pFornecedor, NpgsqlConnection pConexao = null)
        {
            // Validates pFornecedor, not this, because pFornecedor supplies every stored value;
            // this only supplies the row id and the fallback code. The fields of this object are
            // not changed.
            Validar(pFornecedor);

            NpgsqlCommand lCommand = new NpgsqlCommand(@"UPDATE fornecedor SET fornecedor_codigo = @fornecedor_codigo, inativo = @inativo, razao_social = @razao_social,
                    nome_fantasia = @nome_fantasia, cpf_cnpj = @cpf_cnpj, logradouro = @logradouro, bairro = @bairro, obs = @obs, site = @site, email = @email,
                    fone = @fone, id_cidade = @id_cidade, insc_estadual = @insc_estadual, tipo_contribuinte = @tipo_contribuinte, suframa = @suframa,
                    cep = @cep, numero = @numero, complemento = @complemento, contato = @contato
                WHERE id_fornecedor = @id_fornecedor;", pConexao);
            AdicionarParametros(lCommand, pFornecedor);
            // A non-positive code in pFornecedor keeps the current one. For example,
            // pFornecedor.Codigo 0 with this.Codigo 12 writes 12, while a pFornecedor.Codigo of 15
            // writes 15.
            lCommand.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Bigint).Value = pFornecedor.Codigo > 0 ? pFornecedor.Codigo : Codigo;
            // The WHERE key comes from this, so the row changed is the one this object holds,
            // whatever id pFornecedor carries.
            lCommand.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // Passes no connection and requires pNovoObjeto to be a ClsFornecedorFull; any other
            // type throws InvalidCastException.
            Update((ClsFornecedorFull)pNovoObjeto);
        }

        public void Delete()
        {
            // Deletes only the row whose id matches GetId() of this object.
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM fornecedor WHERE id_fornecedor = @id_fornecedor;");
            lCommand.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Shared text normaliser for the parameters: null, empty or whitespace becomes DBNull and
        /// other values are trimmed. For example, "  Rua A " becomes "Rua A".
        /// </summary>
        private static object Texto(string pValor)
        {
            return string.IsNullOrWhiteSpace(pValor) ? DBNull.Value : (object)pValor.Trim();
        }

        private static void AdicionarParametros(NpgsqlCommand pCommand, ClsFornecedorFull pFornecedor)
        {
            pCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pFornecedor.Inativo;
            pCommand.Parameters.Add("@razao_social", NpgsqlDbType.Text).Value = Texto(pFornecedor.RazaoSocial);
            pCommand.Parameters.Add("@nome_fantasia", NpgsqlDbType.Text).Value = Texto(pFornecedor.NomeFantasia);
            pCommand.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = Texto(pFornecedor.CpfCnpj);
            pCommand.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = Texto(pFornecedor.Logradouro);
            pCommand.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = Texto(pFornecedor.Bairro);
            pCommand.Parameters.Add("@obs", NpgsqlDbType.Text).Value = Texto(pFornecedor.Obs);
            pCommand.Parameters.Add("@site", NpgsqlDbType.Text).Value = Texto(pFornecedor.Site);
            pCommand.Parameters.Add("@email", NpgsqlDbType.Text).Value = Texto(pFornecedor.Email);
            // A null or empty Fones list is stored as a NULL array rather than an empty one;
            // GetDefault turns that NULL back into an empty list.
            pCommand.Parameters.Add("@fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = pFornecedor.Fones == null || pFornecedor.Fones.Count == 0 ? DBNull.Value : (object)ClsFone.FonesToArray(pFornecedor.Fones);
            // Only the city id is stored. Without a city the column is NULL, which the LEFT JOIN
            // in GetDefault reads back as no city.
            pCommand.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pFornecedor.Cidade == null ? DBNull.Value : (object)pFornecedor.Cidade.GetId();
            pCommand.Parameters.Add("@insc_estadual", NpgsqlDbType.Text).Value = Texto(pFornecedor.InscEstadual);
            // The enum is stored by its integer value, so renumbering EnumIndicadorInscEstadual
            // would change how stored rows are read.
            pCommand.Parameters.Add("@tipo_contribuinte", NpgsqlDbType.Integer).Value = (int)pFornecedor.TipoContribuinte;
            pCommand.Parameters.Add("@suframa", NpgsqlDbType.Text).Value = Texto(pFornecedor.Suframa);
            pCommand.Parameters.Add("@cep", NpgsqlDbType.Text).Value = Texto(pFornecedor.Cep);
            pCommand.Parameters.Add("@numero", NpgsqlDbType.Text).Value = Texto(pFornecedor.Numero);
            pCommand.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = Texto(pFornecedor.Complemento);
            pCommand.Parameters.Add("@contato", NpgsqlDbType.Text).Value = Texto(pFornecedor.Contato);
        }

        #endregion

        #region Métodos Estáticos

        /// <summary>
        /// True when every public readable property of the two suppliers has the same value, except
        /// the ones named in pIgnorar.
        /// </summary>
        public static bool CompararPropriedadesIguais(ClsFornecedorFull pFornecedor1, ClsFornecedorFull pFornecedor2, string[] pIgnorar)
        {
            // Two nulls compare equal and one null against an object compares unequal, without any
            // reflection.
            if (pFornecedor1 == null || pFornecedor2 == null)
                return pFornecedor1 == pFornecedor2;

            // GetProperties returns the public instance properties of this class and its base,
            // including computed ones such as NomeDisplay and EnderecoCompleto; explicit interface
            // members are not public and are not visited.
            foreach (System.Reflection.PropertyInfo lPropriedade in typeof(ClsFornecedorFull).GetProperties())
            {
                // Write-only and indexed properties are skipped, as is any name in pIgnorar; a
                // null pIgnorar ignores nothing.
                if (!lPropriedade.CanRead || lPropriedade.GetIndexParameters().Length > 0 || Array.IndexOf(pIgnorar ?? new string[0], lPropriedade.Name) >= 0)
                    continue;

                // Values are compared with object.Equals. Reference types such as the List in
                // Fones match only when they are the same instance, unless their type overrides
                // Equals, while boxed numbers, bools and strings compare by value.
                if (!Equals(lPropriedade.GetValue(pFornecedor1), lPropriedade.GetValue(pFornecedor2)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Uses no explicit connection and throws when no row has this id.
        /// </summary>
        public static ClsFornecedorFull Get(long pId)
        {
            return Get(null, pId);
        }

        public static ClsFornecedorFull Get(ClsFornecedor pFornecedor, NpgsqlConnection pConnection = null)
        {
            // Re-reads the full record; only the id of pFornecedor is used.
            return Get(pConnection, pFornecedor.GetId());
        }

        public static ClsFornecedorFull Get(NpgsqlConnection pConnection, long pId)
        {
            NpgsqlCommand lCommand = new NpgsqlCommand();
            lCommand.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pId;
            // The parameter is added before GetDefault sets the command text, which keeps existing
            // parameters and appends this filter.
            List<ClsFornecedorFull> lLista = GetDefault(pConnection, lCommand, " WHERE fornecedor.id_fornecedor = @id_fornecedor");

            // An unknown id throws instead of returning null, unlike the CPF/CNPJ overload.
            if (lLista.Count == 0)
                throw new Exception("Fornecedor não encontrado.");
            return lLista[0];
        }

        /// <summary>
        /// O fornecedor deste CPF/CNPJ, ou null quando não há.
        /// </summary>
        public static ClsFornecedorFull Get(string pCpfCnpj)
        {
            // Looks up the supplier by CPF/CNPJ through ClsFornecedor.Get and then loads the full
            // record by its id, so a match costs two queries; with several matches only the first
            // is used.
            List<ClsFornecedor> lLista = ClsFornecedor.Get(pCpfCnpj: pCpfCnpj);
            return lLista.Count == 0 ? null : Get(lLista[0]);
        }

        /// <summary>
        /// Todos os fornecedores, ativos e inativos, pelo nome fantasia.
        /// </summary>
        public static List<ClsFornecedorFull> Get()
        {
            // An empty filter and no parameters read every row.
            return GetDefault(null, new NpgsqlCommand(), "");
        }

        /// <summary>
        /// pWhere is concatenated between the JOIN and the ORDER BY, so it must start with a space,
        /// and every parameter it names must already be on pCommand.
        /// </summary>
        private static List<ClsFornecedorFull> GetDefault(NpgsqlConnection pConnection, NpgsqlCommand pCommand, string pWhere)
        {
            List<ClsFornecedorFull> lLista = new List<ClsFornecedorFull>();

            pCommand.Connection = pConnection;
            // The LEFT JOIN keeps suppliers without a city. cidade.inativo is aliased to
            // inativo_cidade so that reading by name does not pick up fornecedor.inativo.
            pCommand.CommandText = @"SELECT fornecedor.id_fornecedor, fornecedor.fornecedor_codigo, fornecedor.inativo, fornecedor.razao_social, fornecedor.nome_fantasia,
                    fornecedor.cpf_cnpj, fornecedor.logradouro, fornecedor.bairro, fornecedor.obs, fornecedor.site, fornecedor.email, fornecedor.fone,
                    fornecedor.insc_estadual, fornecedor.tipo_contribuinte, fornecedor.suframa, fornecedor.cep, fornecedor.numero, fornecedor.complemento, fornecedor.contato,
                    cidade.id_cidade, cidade.cod_cidade, cidade.descricao, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS inativo_cidade
                FROM fornecedor
                LEFT JOIN cidade ON cidade.id_cidade = fornecedor.id_cidade" + pWhere + " ORDER BY fornecedor.nome_fantasia;";

            // Builds one object per row: a NULL fone becomes an empty list and a NULL id_cidade
            // leaves Cidade null. The identity built from the fornecedor columns is passed as the
            // last constructor argument.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(pCommand, (dr) =>
                lLista.Add(new ClsFornecedorFull(
                    dr.Get<string>("logradouro", null),
                    dr.Get<string>("bairro", null),
                    dr.Get<string>("obs", null),
                    dr.Get<string>("site", null),
                    dr.Get<string>("email", null),
                    dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone"))),
                    dr.IsDBNull(dr.GetOrdinal("id_cidade")) ? null : new ClsCidade(dr.GetInt64(dr.GetOrdinal("id_cidade")),
                                                                                   dr.Get<int>("cod_cidade", 0),
                                                                                   dr.Get<string>("descricao", ""),
                                                                                   dr.Get<int>("cod_estado", 0),
                                                                                   dr.Get<string>("sigla_estado", ""),
                                                                                   dr.Get<int>("populacao", 0),
                                                                                   dr.Get<bool>("inativo_cidade", false)),
                    dr.Get<string>("insc_estadual", null),
                    (EnumIndicadorInscEstadual)dr.Get<int>("tipo_contribuinte", (int)EnumIndicadorInscEstadual.NaoContribuinte),
                    dr.Get<string>("suframa", null),
                    dr.Get<string>("cep", null),
                    dr.Get<string>("numero", null),
                    dr.Get<string>("complemento", null),
                    dr.Get<string>("contato", null),
                    new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                      dr.Get<long>("fornecedor_codigo", 0),
                                      dr.Get<bool>("inativo", false),
                                      dr.Get<string>("razao_social", null),
                                      dr.Get<string>("nome_fantasia", null),
                                      dr.Get<string>("cpf_cnpj", null)))));

            return lLista;
        }

        #endregion

        #region INFeParticipante

        /// <summary>
        /// The numeric code as text; for example, 42 becomes "42".
        /// </summary>
        string INFeParticipante.Codigo => Codigo.ToString();

        EnumIndicadorInscEstadual INFeParticipante.IndicadorInscEstadual => TipoContribuinte;

        string INFeParticipante.InscSuframa => Suframa;

        /// <summary>
        /// Only the first phone is exposed, and with no phones the value is an empty string.
        /// </summary>
        string INFeParticipante.Fone => Fones != null && Fones.Count > 0 ? Fones[0].Fone : "";

        string INFeParticipante.TipoDestinatario => "Fornecedor";

        /// <summary>
        /// True only when the trimmed CpfCnpj has 11 characters; 14 characters, null or any other
        /// length give false.
        /// </summary>
        bool INFeParticipante.PessoaFisicaOuJuridica => CpfCnpj != null && CpfCnpj.Trim().Length == 11;

        bool INFeParticipante.HashValido => true;

        ICidade INFeParticipante.GetCidade()
        {
            return Cidade;
        }

        ClsNFeFrameworkColumnDB INFeParticipante.GetColumnDB()
        {
            return new ClsNFeFrameworkColumnDB("id_fornecedor", NpgsqlDbType.Bigint, "Fornecedor", GetId(), true);
        }

        #endregion

        #region ISpedParticipante
        // The code is prefixed with the participant type so it cannot collide with a customer's.
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.Codigo => $"{(char)JalneRo.Relatorios.Fiscal.Sped.EnumSpedTipoParticipante.Fornecedor}{Codigo}";
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.Nome => RazaoSocial;
        int JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.CodPais => 1058;
        /// <summary>
        /// Only the trimmed length decides: 14 characters go to Cnpj, 11 go to Cpf, and anything
        /// else leaves both empty. For example, " 12345678901 " yields Cpf "12345678901" and Cnpj
        /// "".
        /// </summary>
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.Cnpj => CpfCnpj != null && CpfCnpj.Trim().Length == 14 ? CpfCnpj.Trim() : "";
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.Cpf => CpfCnpj != null && CpfCnpj.Trim().Length == 11 ? CpfCnpj.Trim() : "";
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.IE => InscEstadual;
        /// <summary>
        /// Without a city, the municipality code is 0 and the state below is an empty string.
        /// </summary>
        int JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.CodMunicipio => Cidade == null ? 0 : Cidade.CodCidade;
        string JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.SiglaEstado => Cidade == null ? "" : Cidade.SiglaEstado;
        JalneRo.Relatorios.Fiscal.Sped.EnumSpedTipoParticipante JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante.TipoParticipante => JalneRo.Relatorios.Fiscal.Sped.EnumSpedTipoParticipante.Fornecedor;
        #endregion

        #region ISintegraParticipante
        EnumIndicadorInscEstadual JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante.IndicadorInscEstadual => TipoContribuinte;
        /// <summary>
        /// Same fallback as the SPED state: with no city the result is an empty string.
        /// </summary>
        string JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante.SiglaEstado => Cidade?.SiglaEstado ?? "";
        #endregion
    }
}
