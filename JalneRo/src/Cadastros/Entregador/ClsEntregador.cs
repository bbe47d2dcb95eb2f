/*
 * Loads, saves and deletes delivery people in the PostgreSQL table entregador, together with their
 * address, phones and the link to a delivery-person app. The static Get builds one filtered SELECT
 * joined to cidade and turns each row into a new instance. GetById, GetEntregadoresAtivos,
 * GetEntregadorByNome and EntregadoresParaPolling are preset filter combinations of Get. Save
 * inserts and stores the generated id, Update rewrites a row by id, and Delete removes it.
 * VincularAppDoEntregador and DesvincularAppDoEntregador change the link columns and then restart
 * the shared polling instance, so polling works from the current link state.
 */
using Npgsql;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using JalneRo.AppEntregador.Polling;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using JalneRo.VinculacaoApps.DataContract;
using JalneRo.VinculacaoApps;
using System;
using System.Collections.Generic;
using System.Linq;
namespace JalneRo.Cadastros.Entregador {
    /// <summary>
    /// Serves as both a search item and a full edit item. The explicit interface members at the end
    /// route the interface Update and both interface Clone calls to the typed methods below.
    /// </summary>
    public class ClsEntregador : FenvoVex.IFrmModeloBuscaItem, IEnderecoCEP, IFrmModeloFullItem {
        private long _id;
        private string _nome;
        private string _apelido;
        private string _cpf;
        private bool _inativo;
        private bool _entregadorPadrao;
        /// <summary>
        /// The full constructor overwrites this with its telefone argument, so the initial empty
        /// list only survives with the parameterless constructor or when a list is passed. Clone,
        /// Save and Update call methods on it, so it must not be null when they run.
        /// </summary>
        private List<ClsFone> _telefones = new();
        /// <summary>
        /// The parameterless constructor creates this, and Get assigns a fresh one per row. The
        /// full constructor keeps whatever it receives, including null. The address properties and
        /// CidadeDescricao dereference it with no check.
        /// </summary>
        private ClsEndereco? _endereco;
        private bool _ConectaEntregadorHabilitado = false;
        private Guid? _ConectaEntregadorIdVinculacao = null;

        #region Propriedades
        public long Id { get => _id; set => _id = value; }
        public string Nome { get => _nome; set => _nome = value; }
        public string? Apelido { get => _apelido; set => _apelido = value; }
        public string? Cpf { get => _cpf; set => _cpf = value; }
        public bool Inativo { get => _inativo; set => _inativo = value; }
        public bool EntregadorPadrao { get => _entregadorPadrao; set => _entregadorPadrao = value; }
        public List<ClsFone>? Fones { get => _telefones; set => _telefones = value; }
        /// <summary>
        /// Logradouro, Numero, Complemento, Bairro and Cidade read and write straight through to
        /// the address object, so they need _endereco to be set first.
        /// </summary>
        public string? Logradouro { get => _endereco!.Logradouro; set => _endereco!.Logradouro = value; }
        public string? Numero { get => _endereco!.Numero; set => _endereco!.Numero = value; }
        public string? Complemento { get => _endereco!.Complemento; set => _endereco!.Complemento = value; }
        public string? Bairro { get => _endereco!.Bairro; set => _endereco!.Bairro = value; }
        /// <summary>
        /// Appends a marker only for the default delivery person, e.g. nome "Ana" with
        /// _entregadorPadrao true gives "Ana (Padrão)".
        /// </summary>
        public string NomeDisplayComPadrao => _nome + (_entregadorPadrao ? " (Padrão)" : "");
        /// <summary>
        /// Shows the nickname in parentheses only when it has visible text, e.g. "Ana" plus apelido
        /// "Aninha" gives "Ana (Aninha)", while a blank apelido gives "Ana".
        /// </summary>
        public string NomeDisplayComApelido => _nome + (_apelido.IsNullOrWhiteSpace() ? "" : " (" + _apelido + ")");
        /// <summary>
        /// Falls back to an empty string when the address has no city, so display code never
        /// receives null here.
        /// </summary>
        public string CidadeDescricao => _endereco!.Cidade is not null && _endereco!.Cidade is not null ? _endereco!.Cidade.DescricaoCidade : "";
        public FenvoVex.ICidade? Cidade { get => _endereco!.Cidade; set => _endereco!.Cidade = value; }
        public bool ConectaEntregadorHabilitado { get => _ConectaEntregadorHabilitado; set => _ConectaEntregadorHabilitado = value; }
        public Guid? ConectaEntregadorIdVinculacao { get => _ConectaEntregadorIdVinculacao; set => _ConectaEntregadorIdVinculacao = value; }
        /// <summary>
        /// True only when the link is both enabled and holds an id. A linked but disabled entry, or
        /// an enabled one with no id, counts as not valid.
        /// </summary>
        public bool HasConectaEntregadorValido => ConectaEntregadorHabilitado && ConectaEntregadorIdVinculacao != null;
        #endregion
        #region Construtores
        /// <summary>
        /// The link id is the only required argument after the name. The appDoEntregador* arguments
        /// fill the ConectaEntregador* fields, and endereco and telefone are stored as given, even
        /// when null.
        /// </summary>
        public ClsEntregador(long id, string nome, Guid? appDoEntregadorIdVinculacao, string? apelido = null, string? cpfCnpj = null, bool inativo = false, bool entregadorPadrão = false, ClsEndereco? endereco = null, List<ClsFone>? telefone = null, bool appDoEntregadorHabilitado = false) {
            _id = id;
            _nome = nome;
            _apelido = apelido;
            _cpf = cpfCnpj;
            _inativo = inativo;
            _entregadorPadrao = entregadorPadrão;
            _endereco = endereco;
            _telefones = telefone!;
            _ConectaEntregadorHabilitado = appDoEntregadorHabilitado;
            _ConectaEntregadorIdVinculacao = appDoEntregadorIdVinculacao;
        }
        /// <summary>
        /// Creates the address object so the address properties can be used right away. The phone
        /// list stays as the empty list from its initializer.
        /// </summary>
        public ClsEntregador() {
            _endereco ??= new ClsEndereco();
        }
        #endregion
        /// <summary>
        /// Each phone is rebuilt from its Fone value, so adding or removing phones on the clone
        /// leaves the original's list alone. The address object is passed by reference, so the
        /// clone and the original share one ClsEndereco.
        /// </summary>
        public ClsEntregador Clone() {
            List<ClsFone> fonesClone = new();
            _telefones.ForEach(fone => { fonesClone.Add(new ClsFone(fone.Fone)); });

            return new ClsEntregador(_id, _nome, _ConectaEntregadorIdVinculacao, _apelido, _cpf, _inativo, _entregadorPadrao, _endereco, fonesClone, _ConectaEntregadorHabilitado);
        }

        public long GetId() => Id;
        /// <summary>
        /// All supplied filters are joined with AND, and the result is ordered by name. With only a
        /// connection it returns every active delivery person. Passing pInativo true removes the
        /// activity filter, so it returns active and inactive rows rather than only inactive ones.
        /// </summary>
        public static List<ClsEntregador> Get(
            NpgsqlConnection? connection,
            string pNome = "",
            long? pId = null,
            List<long>? pIds = null,
            bool pPossuiIdVinculacaoConectaEntregador = false,
            bool pAppEntregadorHabilitado = false,
            bool pInativo = false) {
            List<ClsEntregador> entregadores = new();
            var NpgsqlCommand = new NpgsqlCommand();

            var txtcommand = new System.Text.StringBuilder();
            // Holds the keyword for the next condition. The first appended filter uses WHERE, and
            // each block then switches it to AND, so every new filter block must append it first
            // and reset it afterwards.
            string where = @"
                WHERE ";
            txtcommand.Append(@"SELECT entregador.*, 
                        cidade.cod_cidade,
                        cidade.descricao,
                        cidade.cod_estado,
                        cidade.sigla_estado,
                        cidade.populacao,
                        cidade.inativo as cidade_inativo
                        FROM entregador
                        left join cidade using (id_cidade)");
            NpgsqlCommand.Connection = connection;

            if (pId != null) {
                txtcommand.Append(where);
                txtcommand.Append("entregador.id_entregador = @id_entregador");
                NpgsqlCommand.Parameters.AddWithValue("id_entregador", pId);
                where = @"
                        AND ";
            }

            // Excludes inactive rows unless the caller asks to include them.
            if (!pInativo) {
                txtcommand.Append(where);
                txtcommand.Append("NOT entregador.inativo");
                where = @"
                    AND ";
            }

            // Each id gets its own numbered parameter, e.g. [5, 9] becomes IN
            // (@id_entregador_0,@id_entregador_1). A null or empty list adds no condition at all,
            // rather than matching nothing.
            if (pIds is not null && pIds.Any()) {
                txtcommand.Append(where);
                List<string> idsAsSql = new();
                for (int i = 0; i < pIds.Count; i++) {
                    var parameterName = string.Format("id_entregador_{0}", i);
                    idsAsSql.Add("@" + parameterName);
                    NpgsqlCommand.Parameters.AddWithValue(parameterName, pIds![i]);
                }
                txtcommand.Append("entregador.id_entregador IN (" + string.Join(",", idsAsSql) + ")");
                where = @" 
                    AND ";
            }

            // Case-insensitive substring match on the trimmed name, e.g. " ana " becomes the
            // pattern "%ana%" and matches "Mariana".
            if (pNome.NotIsNullOrWhiteSpace()) {
                txtcommand.Append(where);
                txtcommand.Append("entregador.nome ILIKE @nome");
                NpgsqlCommand.Parameters.AddWithValue("nome", "%" + pNome.Trim() + "%");
                where = @"
                    AND ";
            }

            // This filter and the next one together select the rows that polling uses: those with
            // a link id and with the app enabled.
            if (pPossuiIdVinculacaoConectaEntregador) {
                txtcommand.Append(where);
                txtcommand.Append("entregador.conecta_entregador_id_vinculacao IS NOT NULL");
                where = @"
                    AND ";
            }

            if (pAppEntregadorHabilitado) {
                txtcommand.Append(where);
                txtcommand.Append("entregador.conecta_entregador_habilitado IS TRUE");
                where = @"
                    AND ";
            }

            txtcommand.Append(@"
                ORDER BY 
                    nome ASC; ");

            NpgsqlCommand.CommandText = txtcommand.ToString();

            // The callback runs once per result row and appends one new instance to the list
            // returned below.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(NpgsqlCommand, dr => {
                // The fone column holds a text array. A NULL column yields an empty list, so Fones
                // is never null for loaded rows.
                List<ClsFone> fones = dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone")));
                // The object initializer sets _endereco after the parameterless constructor has
                // run, replacing the address object that the constructor created.
                entregadores.Add(new ClsEntregador() {
                    Id = dr.Get("id_entregador", 0L),
                    Nome = dr.Get("nome", null as string),
                    Apelido = dr.Get("apelido", null as string),
                    Cpf = dr.Get("cpf", null as string),
                    EntregadorPadrao = dr.Get("entregador_padrao", false),
                    Inativo = dr.Get("inativo", false),
                    _endereco = new ClsEndereco() {
                        Bairro = dr.IsDBNull(dr.GetOrdinal("bairro")) ? null : dr.Get("bairro", null as string),
                        Logradouro = dr.IsDBNull(dr.GetOrdinal("logradouro")) ? null : dr.Get("logradouro", null as string),
                        CEP = dr.IsDBNull(dr.GetOrdinal("cep")) ? null : dr.Get("cep", null as string),
                        Complemento = dr.IsDBNull(dr.GetOrdinal("complemento")) ? null : dr.Get("complemento", null as string),
                        Numero = dr.IsDBNull(dr.GetOrdinal("numero")) ? null : dr.Get("numero", null as string),
                        Cidade =  dr.IsDBNull(dr.GetOrdinal("id_cidade")) ? null : new ClsCidade(
                            dr.GetInt64(dr.GetOrdinal("id_cidade")),
                            dr.GetInt32(dr.GetOrdinal("cod_cidade")),
                            dr.GetString(dr.GetOrdinal("descricao")),
                            dr.GetInt32(dr.GetOrdinal("cod_estado")),
                            dr.GetString(dr.GetOrdinal("sigla_estado")),
                            dr.GetInt32(dr.GetOrdinal("populacao")),
                            dr.GetBoolean(dr.GetOrdinal("cidade_inativo")))
                    },
                    Fones = fones,
                    ConectaEntregadorHabilitado = dr.Get("conecta_entregador_habilitado", false),
                    ConectaEntregadorIdVinculacao = dr.Get("conecta_entregador_id_vinculacao", null as Guid?)
                });
            }, false);

            return entregadores;
        }
        /// <summary>
        /// Goes through Get with its default pInativo false, so an inactive delivery person is not
        /// found and the result is null.
        /// </summary>
        public static ClsEntregador? GetById(long idEntregador, NpgsqlConnection? connection = null) => Get(connection, "", idEntregador).FirstOrDefault();
        public static List<ClsEntregador> GetEntregadoresAtivos(NpgsqlConnection? connection = null) => Get(connection);
        public static List<ClsEntregador> GetEntregadorByNome(string pNome, NpgsqlConnection? connection = null) => Get(connection, pNome);
        /// <summary>
        /// The only rule enforced before writing is a non-blank name. Otherwise it throws a plain
        /// Exception with a user-facing message.
        /// </summary>
        private void Validar(ClsEntregador pEntregador) {
            if (string.IsNullOrWhiteSpace(pEntregador.Nome))
                throw new Exception("Necessário informar o nome do entregador.");
        }
        /// <summary>
        /// Clears the default flag on every other row and leaves the given row untouched. Setting
        /// the flag on that row is left to Save or Update.
        /// </summary>
        public static void RetiraEntregadorPadrao(ClsEntregador pEntregador) {
            var NpgsqlCommand = new NpgsqlCommand("UPDATE entregador  SET entregador_padrao = false   where id_entregador != @id_entregador ");
            NpgsqlCommand.Parameters.Add("@id_entregador", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEntregador.Id;

            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();

            BD.ExecutaQuery(NpgsqlCommand);
        }
        /// <summary>
        /// Each call inserts a new row and overwrites Id with the generated key, so calling it
        /// twice creates two rows. Blank optional texts and an empty phone list are stored as NULL.
        /// </summary>
        public void Save() {
            Validar(this);

            var NpgsqlCommand = new NpgsqlCommand(@"
                INSERT INTO entregador(
                    nome, 
                    apelido, 
                    cpf, 
                    inativo,
                    entregador_padrao, 
                    cep, 
                    logradouro, 
                    numero, 
                    bairro, 
                    id_cidade, 
                    complemento, 
                    fone,
                    conecta_entregador_habilitado,
                    conecta_entregador_id_vinculacao
                ) VALUES (
                    @nome, 
                    @apelido, 
                    @cpf, 
                    @inativo,
                    @entregador_padrao,  
                    @cep, 
                    @logradouro, 
                    @numero,
                    @bairro,
                    @id_cidade, 
                    @complemento, 
                    @fone,
                    @conecta_entregador_habilitado,
                    @conecta_entregador_id_vinculacao
                )RETURNING id_entregador;");

            NpgsqlCommand.Parameters.AddWithValue("@nome", Nome);
            NpgsqlCommand.Parameters.AddWithValue("@apelido", Apelido.NotIsNullOrWhiteSpace() ? Apelido : null);
            NpgsqlCommand.Parameters.AddWithValue("@cpf", Cpf.NotIsNullOrWhiteSpace() ? Cpf : null);
            NpgsqlCommand.Parameters.AddWithValue("@inativo", Inativo);
            NpgsqlCommand.Parameters.AddWithValue("@entregador_padrao", EntregadorPadrao);
            NpgsqlCommand.Parameters.AddWithValue("@cep", _endereco!.CEP.NotIsNullOrWhiteSpace() ? _endereco!.CEP : null);
            NpgsqlCommand.Parameters.AddWithValue("@logradouro", Logradouro.NotIsNullOrWhiteSpace() ? Logradouro : null);
            NpgsqlCommand.Parameters.AddWithValue("@numero", Numero.NotIsNullOrWhiteSpace() ? Numero : null);
            NpgsqlCommand.Parameters.AddWithValue("@bairro", Bairro.NotIsNullOrWhiteSpace() ? Bairro : null);
            // Stores NULL when the address has no city. The cast to object lets a null long? be
            // passed as the parameter value.
            NpgsqlCommand.Parameters.AddWithValue("@id_cidade", (object)_endereco!.Cidade?.GetId());
            NpgsqlCommand.Parameters.AddWithValue("@complemento", Complemento.NotIsNullOrWhiteSpace() ? Complemento : null);
            NpgsqlCommand.Parameters.AddWithValue("@fone", _telefones.Any() ? ClsFone.FonesToArray(Fones!) : null);
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_habilitado", ConectaEntregadorHabilitado);
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_id_vinculacao", ConectaEntregadorIdVinculacao);

            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();

            Id = (long)BD.ExecutaQueryScalar(NpgsqlCommand);
        }
        /// <summary>
        /// Both the values and the WHERE key come from pEntregador, not from the instance the
        /// method is called on. A pEntregador built with the full constructor and no address throws
        /// when its city is read.
        /// </summary>
        public void Update(ClsEntregador pEntregador) {
            Validar(pEntregador);

            var NpgsqlCommand = new NpgsqlCommand(@"
                UPDATE entregador SET 
                    nome = @nome, 
                    inativo = @inativo, 
                    entregador_padrao = @entregador_padrao,  
                    apelido = @apelido, 
                    cpf = @cpf, 
                    cep = @cep, 
                    id_cidade = @id_cidade,
                    logradouro = @logradouro,
                    numero = @numero, 
                    complemento = @complemento, 
                    bairro = @bairro, 
                    fone = @fone,
                    conecta_entregador_habilitado = @conecta_entregador_habilitado,
                    conecta_entregador_id_vinculacao = @conecta_entregador_id_vinculacao
                WHERE 
                    id_entregador = @id_entregador;");

            NpgsqlCommand.Parameters.AddWithValue("@id_entregador", pEntregador.Id);
            NpgsqlCommand.Parameters.AddWithValue("@nome", pEntregador.Nome);
            NpgsqlCommand.Parameters.AddWithValue("@inativo", pEntregador.Inativo);
            NpgsqlCommand.Parameters.AddWithValue("@entregador_padrao", pEntregador.EntregadorPadrao);
            NpgsqlCommand.Parameters.AddWithValue("@apelido", pEntregador.Apelido.NotIsNullOrWhiteSpace() ? pEntregador.Apelido : null);
            NpgsqlCommand.Parameters.AddWithValue("@cpf", pEntregador.Cpf.NotIsNullOrWhiteSpace() ? pEntregador.Cpf : null);
            NpgsqlCommand.Parameters.AddWithValue("@cep", pEntregador.Cep.NotIsNullOrWhiteSpace() ? pEntregador.Cep : null);
            NpgsqlCommand.Parameters.AddWithValue("@logradouro", pEntregador.Logradouro.NotIsNullOrWhiteSpace() ? pEntregador.Logradouro : null);
            NpgsqlCommand.Parameters.AddWithValue("@numero", pEntregador.Numero.NotIsNullOrWhiteSpace() ? pEntregador.Numero : null);
            NpgsqlCommand.Parameters.AddWithValue("@bairro", pEntregador.Bairro.NotIsNullOrWhiteSpace() ? pEntregador.Bairro : null);
            NpgsqlCommand.Parameters.AddWithValue("@id_cidade", (object)pEntregador._endereco!.Cidade?.GetId());
            NpgsqlCommand.Parameters.AddWithValue("@complemento", pEntregador.Complemento.NotIsNullOrWhiteSpace() ? pEntregador.Complemento : null);
            // Fones must not be null here, because Any is called on it before the conversion.
            NpgsqlCommand.Parameters.AddWithValue("@fone", pEntregador.Fones!.Any() ? ClsFone.FonesToArray(pEntregador.Fones) : null);
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_habilitado", pEntregador.ConectaEntregadorHabilitado);
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_id_vinculacao", pEntregador.ConectaEntregadorIdVinculacao);

            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();

            BD.ExecutaQuery(NpgsqlCommand);
        }
        /// <summary>
        /// Removes the row whose id equals this instance's Id. The in-memory object keeps its
        /// values.
        /// </summary>
        public void Delete() {
            var NpgsqlCommand = new NpgsqlCommand("DELETE from entregador where id_entregador = @id_entregador ");
            NpgsqlCommand.Parameters.Add("@id_entregador", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Id;

            var BD = ClsBDPostgreSQL.GetInstancia();

            BD.ExecutaQuery(NpgsqlCommand);
        }

        /// <summary>
        /// Needs a non-blank code and name, and the record should already be saved so that Id
        /// matches a row. If the remote Vincular call throws, nothing is written to the database.
        /// </summary>
        public void VincularAppDoEntregador(string code) {
            if (code.IsNullOrWhiteSpace()) throw new Exception("Código de vinculação não informado.");
            if (Nome.IsNullOrWhiteSpace()) throw new Exception("Insira o nome do entregador antes de vincular.");

            // Sends the code, the Entregador device type, and a pair made of this Id and a label
            // chosen by ClsConfig.ModoHom.
            ClsVinculacaoContract vinculacao = new ClsVinculacaoAppsHttpClient().Vincular(code, (long)ClsVinculacaoAppsHttpClient.ETipoDispositivo.Entregador, (Id, ClsConfig.ModoHom ? "Link Pro" : "JalneRo"));
            var NpgsqlCommand = new NpgsqlCommand(@"
                UPDATE entregador SET
                    conecta_entregador_habilitado = @conecta_entregador_habilitado,
                    conecta_entregador_id_vinculacao = @conecta_entregador_id_vinculacao
                WHERE 
                    id_entregador = @id_entregador;");

            NpgsqlCommand.Parameters.AddWithValue("@id_entregador", Id);
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_id_vinculacao", vinculacao.IdVinculacaoAplicativo);
            // Writes back the current enabled flag unchanged. Only the link id returned by the
            // remote call is new.
            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_habilitado", ConectaEntregadorHabilitado);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(NpgsqlCommand);
            // The in-memory id is set only after the database write succeeds. Polling is then
            // restarted so it picks up the new link.
            ConectaEntregadorIdVinculacao = vinculacao.IdVinculacaoAplicativo;
            ClsAppEntregadorPolling.GetInstancia().Start();
        }

        /// <summary>
        /// Clears only the stored link id and leaves conecta_entregador_habilitado as it is. No
        /// remote call is made here.
        /// </summary>
        public void DesvincularAppDoEntregador() {
            var NpgsqlCommand = new NpgsqlCommand(@"
                UPDATE entregador SET
                    conecta_entregador_id_vinculacao = @conecta_entregador_id_vinculacao
                WHERE 
                    id_entregador = @id_entregador;");

            NpgsqlCommand.Parameters.AddWithValue("@conecta_entregador_id_vinculacao", null);
            NpgsqlCommand.Parameters.AddWithValue("@id_entregador", Id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(NpgsqlCommand);
            ConectaEntregadorIdVinculacao = null;
            ClsAppEntregadorPolling.GetInstancia().Start();
        }

        /// <summary>
        /// Returns active delivery people that have a link id and the app enabled, the same
        /// condition HasConectaEntregadorValido checks on a single instance.
        /// </summary>
        public static List<ClsEntregador> EntregadoresParaPolling(NpgsqlConnection? connection = null) => Get(connection, pPossuiIdVinculacaoConectaEntregador: true, pAppEntregadorHabilitado: true).ToList();

        /// <summary>
        /// The cast throws InvalidCastException if an item of another type is passed through the
        /// interface.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem) => this.Update((ClsEntregador)pItem);
        IFrmModeloFullItem IFrmModeloFullItem.Clone() => this.Clone();
        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone() => this.Clone();
        /// <summary>
        /// Reads as an empty string when there is no address object, but the setter still needs
        /// _endereco to be set.
        /// </summary>
        public string Cep { get => _endereco is not null ? _endereco.CEP! : ""; set => _endereco!.CEP = value; }
    }
}
