/*
 * Holds and persists the bank-slip (boleto) billing setting: charging type, document kind,
 * interest and fine, protest and credit-bureau notice, the linked bank account and wallet type,
 * file folders, the internet-bank address and the agreement data. The static Get reads the first
 * row of the settings table, joined with the bank account table, and rebuilds the whole object
 * graph (bank, account, document kind and wallet type) through the full constructor. Screens edit
 * a Clone, then call Save to insert a new row or Update to write an existing one, and both run
 * Validar before touching the database. The protest and credit-bureau flags have no columns: each
 * is stored as a day count that is NULL when off. The smaller static getters read a single column
 * and throw when it is missing or blank.
 */
using Npgsql;
using NpgsqlTypes;
using QualaRio.Banco;
using QualaRio.Boleto;
using QualaRio.Boleto.EspecieDocumento;
using QualaRio.Boleto.TipoCarteira;
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace QualaRio.Configuracoes
{
    public class ClsConfiguracoes
    {
        /// <summary>
        /// Stays 0 for a setting built with the table-only constructor until Save stores the id
        /// that RETURNING hands back; Get and Clone pass the stored id in.
        /// </summary>
        private long _id = 0;
        /// <summary>
        /// A new setting starts as Sem_Registro, the same default Get uses for a NULL column.
        /// </summary>
        private TipoCobrancaBoleto _tipoCobranca = TipoCobrancaBoleto.Sem_Registro;
        /// <summary>
        /// Null until a document kind is chosen. Validar rejects null, and also a kind whose bank
        /// differs from the account's bank.
        /// </summary>
        private ClsEspecieDocumento _especieDocumento;
        private bool _aceite = false;
        /// <summary>
        /// Interest and fine are written as Numeric columns. Get reads a NULL in either as 0.
        /// </summary>
        private decimal _valorMoraDiaria = 0;
        private decimal _valorMulta = 0;
        /// <summary>
        /// No column of its own. Get sets it to true when numero_dias_protestar is not NULL.
        /// </summary>
        private bool _protestar = false;
        /// <summary>
        /// Kept at 0 while protest is off. While it is on, the property setter keeps it at 3 or
        /// more.
        /// </summary>
        private int _numeroDiasProtestar = 0;
        /// <summary>
        /// Text that may hold a {d} marker, which GetMensagemProtesto replaces with a day count.
        /// </summary>
        private string _mensagemProtesto;
        /// <summary>
        /// Null means no account is linked. The display text, the document kind and wallet lists,
        /// both Banco flags and Validar all depend on it.
        /// </summary>
        private ClsContaBancaria _contaBancaria = null;
        /// <summary>
        /// Must belong to the same bank as the account, which Validar checks. The setter itself
        /// does not.
        /// </summary>
        private ClsTipoCarteira _tipoCarteira = null;
        /// <summary>
        /// Folder paths. A blank value is saved as NULL, and the static getters below throw when
        /// they read it back empty.
        /// </summary>
        private string _localArqRetorno;
        private string _localArqRemessa;
        private string _urlInternetBank;
        /// <summary>
        /// Nullable because some banks use no agreement number. Save and Update write it only when
        /// BancoTemNumeroConvenio is true.
        /// </summary>
        private int? _numeroConvenio;
        private int? _variacaoCarteira;
        private bool _emailEnviarAutomatico;
        /// <summary>
        /// Unlike _protestar, this flag is set with no side effect on the day count. Save and
        /// Update store NULL days while it is false.
        /// </summary>
        private bool _negativar = false;
        /// <summary>
        /// No minimum is enforced. Validar caps it at 99 only when the account's bank is
        /// EnumBanco.Brasil.
        /// </summary>
        private int _numeroDiasNegativar = 0;
        private string _mensagemNegativar;
        private EnumTipoImpressaoBoleto _tipoImpressaoBoleto;
        private EnumOrdenacaoBoletos _ordenacaoBoleto;
        /// <summary>
        /// Supplies the table names used to build every SQL statement here. Clone passes the same
        /// object on instead of copying it.
        /// </summary>
        private ClsTables tabelas;


        // Propriedades
        public TipoCobrancaBoleto TipoCobranca { get => _tipoCobranca; set => _tipoCobranca = value; }
        /// <summary>
        /// Assigning a kind from another bank is accepted here and caught only when Validar runs.
        /// </summary>
        public ClsEspecieDocumento EspecieDocumento { get => _especieDocumento; set => _especieDocumento = value; }
        /// <summary>
        /// Empty text when no document kind is chosen, so bound displays never see null.
        /// </summary>
        public string DescricaoEspecieDocumento { get => _especieDocumento == null? "" : _especieDocumento.Descricao; }
        /// <summary>
        /// Saved in the aceite column. Get reads a NULL there as false.
        /// </summary>
        public bool Aceite { get => _aceite; set => _aceite = value; }
        public decimal ValorMoraDiaria { get => _valorMoraDiaria; set => _valorMoraDiaria = value; }
        public decimal ValorMulta { get => _valorMulta; set => _valorMulta = value; }
        public bool Protestar
        {
            get => _protestar;
            // Switching protest on goes through NumeroDiasProtestar, so it starts at the minimum
            // of 3 days. Switching it off writes the field directly, because the property would
            // throw on 0. Setting the same value again keeps the current day count.
            set
            {
                if (_protestar != value)
                {
                    _protestar = value;

                    if (value)
                        NumeroDiasProtestar = 3;
                    else _numeroDiasProtestar = 0;
                }
            }
        }
        public int NumeroDiasProtestar
        {
            get => _numeroDiasProtestar;
            // Protest needs at least 3 days. A value of 0, 1, 2 or any negative number throws
            // ExcValorMinimoProtestoUltrapassado and leaves the old value in place.
            set
            {
                if (value >= 3)
                    _numeroDiasProtestar = value;
                else throw new ExcValorMinimoProtestoUltrapassado();
            }
        }
        public string MensagemProtesto { get => _mensagemProtesto; set => _mensagemProtesto = value; }
        /// <summary>
        /// Empty when no account is chosen. Otherwise it combines the account number and the bank
        /// name.
        /// </summary>
        public string ContaBancariaDisplay { get { string r = ""; if (_contaBancaria != null) { r = "CC: " + _contaBancaria.ContaCorrente + " - Banco: " + _contaBancaria.NomeBanco; } return r; } }
        /// <summary>
        /// The same null test the display and list properties use, so a caller can check it before
        /// asking for bank data.
        /// </summary>
        public bool TemContaBancariaSelecionada { get => _contaBancaria != null; }
        /// <summary>
        /// With no account there is no bank to list document kinds from, so an empty list is
        /// returned instead of null.
        /// </summary>
        public List<ClsEspecieDocumento> EspeciesDocumentoBanco { get => _contaBancaria == null ? new List<ClsEspecieDocumento>() : _contaBancaria.GetBanco().EspeciesDocumento; }
        /// <summary>
        /// The setter does not check the bank. A wallet from another bank fails in Validar.
        /// </summary>
        public ClsTipoCarteira TipoCarteira { get => _tipoCarteira; set => _tipoCarteira = value; }
        /// <summary>
        /// Empty text when no wallet type is chosen, so a bound display never gets null.
        /// </summary>
        public string TipoCarteiraDisplay { get => this._tipoCarteira == null ? "" : this._tipoCarteira.Display; }
        /// <summary>
        /// Empty list when no account is chosen, for the same reason.
        /// </summary>
        public List<ClsTipoCarteira> TiposCarteira { get => this._contaBancaria == null ? new List<ClsTipoCarteira>() : this._contaBancaria.Banco.TiposCarteira; }
        /// <summary>
        /// Kept exactly as typed in memory. Only Save and Update turn blank text into NULL.
        /// </summary>
        public string LocalArqRetorno { get => _localArqRetorno; set => _localArqRetorno = value; }
        public string LocalArqRemessa { get => _localArqRemessa; set => _localArqRemessa = value; }
        /// <summary>
        /// GetUrlInternetBank throws when the stored value is NULL, so leaving this blank makes
        /// that call fail later.
        /// </summary>
        public string UrlInternetBank { get => _urlInternetBank; set => _urlInternetBank = value; }
        /// <summary>
        /// False when no account is linked. Save and Update use this to decide whether the
        /// agreement number is stored.
        /// </summary>
        public bool BancoTemNumeroConvenio { get => GetContaBancaria() != null && GetContaBancaria().Banco.TemNumeroConvenio; }
        /// <summary>
        /// A value typed here stays in memory even when the bank does not use it. The database gets
        /// NULL in that case.
        /// </summary>
        public int? NumeroConvenio { get => _numeroConvenio; set => _numeroConvenio = value; }
        /// <summary>
        /// Calls GetContaBancaria twice. The second call runs only after the first has shown the
        /// account is not null.
        /// </summary>
        public bool BancoTemVariacaoCarteira { get => GetContaBancaria() != null && GetContaBancaria().Banco.TemVariacaoCarteira; }
        public int? VariacaoCarteira { get => _variacaoCarteira; set => _variacaoCarteira = value; }
        public bool EmailEnviarAutomatico { get => _emailEnviarAutomatico; set => _emailEnviarAutomatico = value; }
        /// <summary>
        /// Turning it off leaves NumeroDiasNegativar unchanged in memory. The stored row still
        /// loses the count, because the saved value is NULL.
        /// </summary>
        public bool Negativar { get => _negativar; set => _negativar = value; }
        /// <summary>
        /// Accepts any integer, including 0 and negative values. Only Validar applies a limit, and
        /// only for one bank.
        /// </summary>
        public int NumeroDiasNegativar { get => _numeroDiasNegativar; set => _numeroDiasNegativar = value; }
        /// <summary>
        /// May be null. GetMensagemNegativacao treats null as empty text.
        /// </summary>
        public string MensagemNegativar { get => _mensagemNegativar; set => _mensagemNegativar = value; }
        /// <summary>
        /// Stored as its integer value. Get casts that integer back without a range check.
        /// </summary>
        public EnumTipoImpressaoBoleto TipoImpressaoBoleto { get => _tipoImpressaoBoleto; set => _tipoImpressaoBoleto = value; }
        public EnumOrdenacaoBoletos OrdenacaoBoleto { get => _ordenacaoBoleto; set => _ordenacaoBoleto = value; }

        // Contrutores
        internal ClsConfiguracoes(ClsTables pTabelas) { tabelas = pTabelas; }
        /// <summary>
        /// Used by Get when loading and by Clone when copying. Every field is assigned in one pass,
        /// so a loaded object is complete before any setter logic runs.
        /// </summary>
        internal ClsConfiguracoes(long pId, TipoCobrancaBoleto pTipoCobranca, ClsEspecieDocumento pEspecieDocumento, bool pAceite, decimal pValorMoraDiaria, decimal pValorMulta, bool pProtestar, int pNumeroDiasProtestar, string pMensagemProtesto, ClsContaBancaria pContaBancaria, ClsTipoCarteira pTipoCarteira, 
                                    string pLocalArqRetorno, string pLocalArqRemessa, string pUrlInternetBank, int? pNumeroConvenio, int? pVariacaoCarteira, ClsTables pTabelas, bool pEnviarEmailAutomatico, bool negativar, int numeroDiasNegativar, string mensagemNegativar, EnumTipoImpressaoBoleto pTipoImpressaoBoleto, EnumOrdenacaoBoletos pOrdenacaoBoleto)
        {
            _id = pId;
            _tipoCobranca = pTipoCobranca;
            _especieDocumento = pEspecieDocumento;
            _aceite = pAceite;
            _valorMoraDiaria = pValorMoraDiaria;
            _valorMulta = pValorMulta;
            // These two fields are set directly and not through Protestar and NumeroDiasProtestar.
            // A stored row with protest off carries 0 days, and the setter would reject that
            // value.
            _protestar = pProtestar;
            // With protest off Get passes 0 here, which the NumeroDiasProtestar setter would
            // reject.
            _numeroDiasProtestar = pNumeroDiasProtestar;
            // A blank or missing protest message is replaced by a template. GetMensagemProtesto
            // later fills its {d} with the day count.
            if (string.IsNullOrWhiteSpace(pMensagemProtesto))
                _mensagemProtesto = "Protestar após {d} dias úteis";
            else _mensagemProtesto = pMensagemProtesto;
            // The account arrives already built, with its bank. Nothing here checks that it
            // matches the document kind or the wallet.
            _contaBancaria = pContaBancaria;
            _tipoCarteira = pTipoCarteira;
            _localArqRetorno = pLocalArqRetorno;
            _localArqRemessa = pLocalArqRemessa;
            _urlInternetBank = pUrlInternetBank;
            _numeroConvenio = pNumeroConvenio;
            _variacaoCarteira = pVariacaoCarteira;
            _emailEnviarAutomatico = pEnviarEmailAutomatico;
            // The two enums are copied with no check, so an integer read from the database that
            // matches no member is kept as it is.
            this._tipoImpressaoBoleto = pTipoImpressaoBoleto;
            this._ordenacaoBoleto = pOrdenacaoBoleto;

            // These three go through their properties, which have no checks, so any stored day
            // count or message is accepted on load.
            this.Negativar = negativar;
            this.NumeroDiasNegativar = numeroDiasNegativar;
            this.MensagemNegativar = mensagemNegativar;
            // Keeps the caller's table-name object. Save, Update and the account lookups build
            // their SQL from it.
            tabelas = pTabelas;
        }

        // Métodos Internos
        internal ClsConfiguracoes Clone() 
        {
            // The document kind, the account and the wallet type are cloned, so editing the copy
            // leaves this instance untouched. The table names object is shared.
            return new ClsConfiguracoes(_id, _tipoCobranca, _especieDocumento == null ? null : _especieDocumento.Clone(), _aceite, _valorMoraDiaria, _valorMulta, _protestar, _numeroDiasProtestar, _mensagemProtesto, _contaBancaria == null ? null : _contaBancaria.Clone(), _tipoCarteira == null ? null : _tipoCarteira.Clone(),
                                        _localArqRetorno, _localArqRemessa, _urlInternetBank, _numeroConvenio, _variacaoCarteira, tabelas, _emailEnviarAutomatico, this._negativar, this._numeroDiasNegativar, this._mensagemNegativar,
                                        this._tipoImpressaoBoleto, this._ordenacaoBoleto);
        }
        /// <summary>
        /// Returns 0 for a setting that was never saved.
        /// </summary>
        public long GetId() { return this._id; }
        /// <summary>
        /// May return null. BancoTemNumeroConvenio and BancoTemVariacaoCarteira test for that
        /// before using the bank.
        /// </summary>
        public ClsContaBancaria GetContaBancaria() { return _contaBancaria; }
        /// <summary>
        /// Only the account changes. The document kind and wallet type stay as they were, and
        /// Validar rejects them if they belong to another bank.
        /// </summary>
        internal void SetContaBancaria(ClsContaBancaria pContaBancaria)
        {
            _contaBancaria = pContaBancaria;
        }
        /// <summary>
        /// Day counts below 3 fall back to the configured value. With 5 days configured, a call
        /// with 2 gives "Protestar após 5 dias úteis" and a call with 7 gives "Protestar após 7
        /// dias úteis". The result is "" whenever protest is off.
        /// </summary>
        internal string GetMensagemProtesto(int pNumeroDiasProtesto) { int d = pNumeroDiasProtesto >= 3 ? pNumeroDiasProtesto : _numeroDiasProtestar; if (_protestar) { return _mensagemProtesto.Replace("{d}", d.ToString()); } return ""; }
        /// <summary>
        /// {d} is replaced with the count passed in, unchanged. A call with 30 turns "... {d} dias"
        /// into "... 30 dias". A setting saved without a message gives "".
        /// </summary>
        internal string GetMensagemNegativacao(int pNumeroDiasNegativacao) => (this._mensagemNegativar ?? "").Replace("{d}", pNumeroDiasNegativacao.ToString());
        /// <summary>
        /// The order matters. The account and document kind are null-checked before the bank
        /// comparisons dereference them. The bank's own ValidarConfiguracoes runs last, so it only
        /// sees a setting that already passed the generic checks.
        /// </summary>
        private void Validar()
        {
            // Checked first because every bank comparison below reads _contaBancaria.Banco.
            if (_contaBancaria == null)
                throw new Exception("Conta bancária não informada.");
            // Must come before the bank comparison on the next check, which reads
            // _especieDocumento.Banco.
            if (_especieDocumento == null)
                throw new Exception("Espécie do documento não informada.");
            // The document kind and the wallet type each belong to one bank. They must match the
            // bank of the chosen account.
            if (_especieDocumento.Banco != _contaBancaria.Banco.GetBanco())
                throw new Exception("Espécie de documento não se refere ao banco selecionado.");
            // Placed after the document kind checks. A setting missing both kinds reports the
            // document kind first.
            if (_tipoCarteira == null)
                throw new Exception("Tipo de carteira não informado.");
            // Same bank rule as for the document kind. It compares the wallet's bank with the
            // account's bank enum.
            if (_tipoCarteira.Banco != _contaBancaria.Banco.GetBanco())
                throw new Exception("Tipo de carteira não se refere ao banco selecionado.");
            // Banco do Brasil accepts at most 99 days for credit-bureau notice, so 100 or more is
            // rejected here for that bank only.
            if (this._contaBancaria.Banco.GetBanco() == EnumBanco.Brasil && this._numeroDiasNegativar > 99)
                throw new InvalidOperationException("A configuração do banco limita a negativação a um máximo de 99 dias.");

            // The bank object then runs its own checks on the whole setting. They can refuse a
            // setting that passed every check above.
            this._contaBancaria.Banco.ValidarConfiguracoes(this);
        }
        /// <summary>
        /// Each call inserts a new row. To change a setting that is already stored, call Update.
        /// </summary>
        internal void Save()
        {
            this.Validar();
            // The insert is built only after Validar has passed, so an incomplete or inconsistent
            // setting never reaches the table.
            string SQL = "INSERT INTO " + tabelas.boletoConfig + "( " +
                                                        "tipo_cobranca, " +
                                                        "codigo_especie_documento, " +
                                                        "aceite, " +
                                                        "valor_mora_diaria, " +
                                                        "valor_multa, " +
                                                        "numero_dias_protestar, " +
                                                        "id_conta_bancaria, " +
                                                        "codigo_tipo_carteira, " +
                                                        "local_arquivo_retorno, " +
                                                        "local_arquivo_remessa, " +
                                                        "url_internet_bank, " +
                                                        "msg_protestar, " +
                                                        "numero_convenio, " +
                                                        "variacao_carteira," +
                                                        "email_enviar_auto, " +
                                                        "numero_dias_negativar, " +
                                                        "msg_negativar, " +
                                                        "tipo_impressao_boleto, " +
                                                        "ordenacao_boleto" +
                                                    ") VALUES ( " +
                                                        "@tipo_cobranca, " +
                                                        "@codigo_especie_documento, " +
                                                        "@aceite, " +
                                                        "@valor_mora_diaria, " +
                                                        "@valor_multa, " +
                                                        "@numero_dias_protestar, " +
                                                        "@id_conta_bancaria, " +
                                                        "@codigo_tipo_carteira, " +
                                                        "@local_arquivo_retorno, " +
                                                        "@local_arquivo_remessa, " +
                                                        "@url_internet_bank, " +
                                                        "@msg_protestar, " +
                                                        "@numero_convenio, " +
                                                        "@variacao_carteira," +
                                                        "@email_enviar_auto, " +
                                                        "@numero_dias_negativar, " +
                                                        "@msg_negativar, " +
                                                        "@tipo_impressao_boleto, " +
                                                        "@ordenacao_boleto" +
                                                    " ) " +
                                                    "RETURNING id_boleto_config;";
            // The command is built with no connection. The shared database helper supplies one
            // when it runs it.
            NpgsqlCommand comando = new NpgsqlCommand(SQL);
            // The charging type is saved as the enum member name, and Get finds it by that name.
            // Renaming a member would stop older rows from resolving to it.
            comando.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Text).Value = _tipoCobranca.ToString();
            // The document kind is saved by its code only. Get rebuilds it from that code together
            // with the account's bank.
            if (_especieDocumento != null)
                comando.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Text).Value = _especieDocumento.Codigo;
            else comando.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Text);
            // Plain values are written as they are, with no NULL handling.
            comando.Parameters.Add("@aceite", NpgsqlDbType.Boolean).Value = _aceite;
            comando.Parameters.Add("@valor_mora_diaria", NpgsqlDbType.Numeric).Value = _valorMoraDiaria;
            comando.Parameters.Add("@valor_multa", NpgsqlDbType.Numeric).Value = _valorMulta;
            // Protest off is stored as a NULL day count. Get rebuilds Protestar from whether this
            // column is NULL, so the flag has no column of its own.
            if (_protestar)
                comando.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Integer).Value = _numeroDiasProtestar;
            else comando.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Integer);
            // The account is saved by id. Get finds it again through the LEFT JOIN on
            // id_conta_bancaria.
            if (_contaBancaria != null)
                comando.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = _contaBancaria.GetId();
            else comando.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint);
            // The wallet type is saved by its integer code. Get looks it up again with
            // ClsTipoCarteira.Get and the bank.
            if (_tipoCarteira != null)
                comando.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = _tipoCarteira.Codigo;
            else comando.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer);
            // Null, empty and whitespace-only paths and messages are stored as NULL. Get reads
            // them back as "".
            if (_localArqRetorno != null && _localArqRetorno.Trim() != "")
                comando.Parameters.Add("@local_arquivo_retorno", NpgsqlDbType.Text).Value = _localArqRetorno;
            else comando.Parameters.Add("@local_arquivo_retorno", NpgsqlDbType.Text);
            // Trim is used only for the test. A path with outer spaces is saved with those spaces.
            if (_localArqRemessa != null && _localArqRemessa.Trim() != "")
                comando.Parameters.Add("@local_arquivo_remessa", NpgsqlDbType.Text).Value = _localArqRemessa;
            else comando.Parameters.Add("@local_arquivo_remessa", NpgsqlDbType.Text);
            // Same blank-to-NULL rule as the folder paths.
            if (_urlInternetBank != null && _urlInternetBank.Trim() != "")
                comando.Parameters.Add("@url_internet_bank", NpgsqlDbType.Text).Value = _urlInternetBank;
            else comando.Parameters.Add("@url_internet_bank", NpgsqlDbType.Text);
            // A protest message left blank is saved as NULL. On the next Get the constructor
            // replaces it with the default template, so a blank message comes back as "Protestar
            // após {d} dias úteis".
            if (_mensagemProtesto != null && _mensagemProtesto.Trim() != "")
                comando.Parameters.Add("@msg_protestar", NpgsqlDbType.Text).Value = _mensagemProtesto;
            else comando.Parameters.Add("@msg_protestar", NpgsqlDbType.Text);
            // Agreement number and wallet variation are written only when the account's bank uses
            // them. Otherwise NULL is stored, even if a value was typed earlier.
            if (BancoTemNumeroConvenio && this._numeroConvenio.HasValue)
                comando.Parameters.Add("@numero_convenio", NpgsqlDbType.Integer).Value = this._numeroConvenio.Value;
            else comando.Parameters.Add("@numero_convenio", NpgsqlDbType.Integer);
            // For example, a bank without wallet variation stores NULL here even if
            // VariacaoCarteira holds 19.
            if (BancoTemVariacaoCarteira && this._variacaoCarteira.HasValue)
                comando.Parameters.Add("@variacao_carteira", NpgsqlDbType.Integer).Value = this._variacaoCarteira.Value;
            else comando.Parameters.Add("@variacao_carteira", NpgsqlDbType.Integer);
            // Written as a plain boolean. Get reads a NULL in this column as false.
            comando.Parameters.Add("@email_enviar_auto", NpgsqlDbType.Boolean).Value = this._emailEnviarAutomatico;
            // Same scheme as protest: a NULL day count means credit-bureau notice is off, and Get
            // derives Negativar from it.
            if (this._negativar)
                comando.Parameters.AddWithValue("@numero_dias_negativar", this._numeroDiasNegativar);
            else comando.Parameters.Add("@numero_dias_negativar", NpgsqlDbType.Integer);
            // The credit-bureau message goes through the AddWithNullableValue extension, so a null
            // message can be passed as is.
            comando.Parameters.AddWithNullableValue("msg_negativar", this._mensagemNegativar);
            // The print type and sorting are stored as their integer enum values, so renumbering
            // those enums changes the meaning of saved rows.
            comando.Parameters.AddWithNullableValue("@tipo_impressao_boleto", (int)this._tipoImpressaoBoleto);
            // Sorting is cast to int the same way as the print type, and Get casts it straight
            // back.
            comando.Parameters.AddWithNullableValue("@ordenacao_boleto", (int)this._ordenacaoBoleto);
            // The new row id comes from RETURNING and becomes this object's id. Until then GetId
            // returns 0.
            this._id = (long)ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryScalar(comando);
        }
        /// <summary>
        /// Validates and writes the values of the object passed in. The row is chosen by that
        /// object's id, not by this instance's.
        /// </summary>
        public void Update(ClsConfiguracoes pConfiguracoes)
        {
            // The argument is validated, not this instance, because the values and the row id
            // written below all come from pConfiguracoes. The table name still comes from this
            // instance's tabelas.
            pConfiguracoes.Validar();
            // Every column is overwritten, including ones left unchanged, so the argument must
            // carry the full setting and not only the edited fields.
            string SQL = "UPDATE " + tabelas.boletoConfig + " SET " +
                                                "tipo_cobranca = @tipo_cobranca, " +
                                                "codigo_especie_documento = @codigo_especie_documento, " +
                                                "aceite = @aceite, " +
                                                "valor_mora_diaria = @valor_mora_diaria, " +
                                                "valor_multa = @valor_multa, " +
                                                "numero_dias_protestar = @numero_dias_protestar, " +
                                                "id_conta_bancaria = @id_conta_bancaria, " +
                                                "codigo_tipo_carteira = @codigo_tipo_carteira, " +
                                                "local_arquivo_retorno = @local_arquivo_retorno, " +
                                                "local_arquivo_remessa = @local_arquivo_remessa, " +
                                                "url_internet_bank = @url_internet_bank, " +
                                                "msg_protestar = @msg_protestar, " +
                                                "numero_convenio = @numero_convenio, " +
                                                "variacao_carteira = @variacao_carteira, " +
                                                "email_enviar_auto = @email_enviar_auto, " +
                                                "numero_dias_negativar = @numero_dias_negativar, " +
                                                "msg_negativar = @msg_negativar, " +
                                                "tipo_impressao_boleto = @tipo_impressao_boleto, " +
                                                "ordenacao_boleto = @ordenacao_boleto " +
                                            "WHERE id_boleto_config = @id_boleto_config;";
            // Like Save, the command gets no connection of its own and is handed to the shared
            // helper.
            NpgsqlCommand comando = new NpgsqlCommand(SQL);
            // Saved by enum member name, the same as in Save.
            comando.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Text).Value = pConfiguracoes._tipoCobranca.ToString();
            if (pConfiguracoes._especieDocumento != null)
                comando.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Text).Value = pConfiguracoes._especieDocumento.Codigo;
            else comando.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Text);
            // Interest, fine and the accepted flag are copied as they are.
            comando.Parameters.Add("@aceite", NpgsqlDbType.Boolean).Value = pConfiguracoes._aceite;
            comando.Parameters.Add("@valor_mora_diaria", NpgsqlDbType.Numeric).Value = pConfiguracoes._valorMoraDiaria;
            comando.Parameters.Add("@valor_multa", NpgsqlDbType.Numeric).Value = pConfiguracoes._valorMulta;
            // Day-count and blank-text handling here mirror Save, so both paths store the same
            // NULL conventions that Get relies on.
            if (pConfiguracoes._protestar)
                comando.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Integer).Value = pConfiguracoes._numeroDiasProtestar;
            else comando.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Integer);
            // The account, the wallet and the document kind are saved by id or code only, the same
            // as in Save.
            if (pConfiguracoes._contaBancaria != null)
                comando.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = pConfiguracoes._contaBancaria.GetId();
            else comando.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint);
            if (pConfiguracoes._tipoCarteira != null)
                comando.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = pConfiguracoes._tipoCarteira.Codigo;
            else comando.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer);
            // Blank paths, address and message become NULL, the same as in Save.
            if (pConfiguracoes._localArqRetorno != null && pConfiguracoes._localArqRetorno.Trim() != "")
                comando.Parameters.Add("@local_arquivo_retorno", NpgsqlDbType.Text).Value = pConfiguracoes._localArqRetorno;
            else comando.Parameters.Add("@local_arquivo_retorno", NpgsqlDbType.Text);
            if (pConfiguracoes._localArqRemessa != null && pConfiguracoes._localArqRemessa.Trim() != "")
                comando.Parameters.Add("@local_arquivo_remessa", NpgsqlDbType.Text).Value = pConfiguracoes._localArqRemessa;
            else comando.Parameters.Add("@local_arquivo_remessa", NpgsqlDbType.Text);
            if (pConfiguracoes._urlInternetBank != null && pConfiguracoes._urlInternetBank.Trim() != "")
                comando.Parameters.Add("@url_internet_bank", NpgsqlDbType.Text).Value = pConfiguracoes._urlInternetBank;
            else comando.Parameters.Add("@url_internet_bank", NpgsqlDbType.Text);
            if (pConfiguracoes._mensagemProtesto != null && pConfiguracoes._mensagemProtesto.Trim() != "")
                comando.Parameters.Add("@msg_protestar", NpgsqlDbType.Text).Value = pConfiguracoes._mensagemProtesto;
            else comando.Parameters.Add("@msg_protestar", NpgsqlDbType.Text);
            // Asks the argument's own bank, since the argument may be linked to a different
            // account than this instance.
            if (pConfiguracoes.BancoTemNumeroConvenio && pConfiguracoes._numeroConvenio.HasValue)
                comando.Parameters.Add("@numero_convenio", NpgsqlDbType.Integer).Value = pConfiguracoes._numeroConvenio.Value;
            else comando.Parameters.Add("@numero_convenio", NpgsqlDbType.Integer);
            if (pConfiguracoes.BancoTemVariacaoCarteira && pConfiguracoes._variacaoCarteira.HasValue)
                comando.Parameters.Add("@variacao_carteira", NpgsqlDbType.Integer).Value = pConfiguracoes._variacaoCarteira.Value;
            else comando.Parameters.Add("@variacao_carteira", NpgsqlDbType.Integer);
            // Email sending is written as a plain boolean.
            comando.Parameters.Add("@email_enviar_auto", NpgsqlDbType.Boolean).Value = pConfiguracoes._emailEnviarAutomatico;
            // NULL days mean credit-bureau notice is off, the same as in Save.
            if (pConfiguracoes._negativar)
                comando.Parameters.AddWithValue("@numero_dias_negativar", pConfiguracoes._numeroDiasNegativar);
            else comando.Parameters.Add("@numero_dias_negativar", NpgsqlDbType.Integer);
            // Here the parameter name carries the @ prefix, which the matching call in Save does
            // not.
            comando.Parameters.AddWithNullableValue("@msg_negativar", pConfiguracoes._mensagemNegativar);
            // Both enums are written as integers.
            comando.Parameters.AddWithNullableValue("@tipo_impressao_boleto", (int)pConfiguracoes._tipoImpressaoBoleto);
            comando.Parameters.AddWithNullableValue("@ordenacao_boleto", (int)pConfiguracoes._ordenacaoBoleto);
            // The row is chosen by the argument's id. A setting never saved keeps id 0.
            comando.Parameters.Add("@id_boleto_config", NpgsqlDbType.Bigint).Value = pConfiguracoes._id;
            // No value is read back. The argument's id does not change.
            ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQuery(comando);
        }

        // Métodos estáticos
        public static ClsConfiguracoes Get(ClsTables pTabelas, NpgsqlConnection pConnection = null)
        {
            // Every column is prefixed with its table name because both tables have
            // id_conta_bancaria. Only the account table's copy is selected, so it reads as NULL
            // when the join finds no account.
            string SQL = "SELECT "+ pTabelas.boletoConfig + ".id_boleto_config, " +
                                    pTabelas.boletoConfig + ".tipo_cobranca, " +
                                    pTabelas.boletoConfig + ".codigo_especie_documento, " +
                                    pTabelas.boletoConfig + ".aceite, " +
                                    pTabelas.boletoConfig + ".valor_mora_diaria, " +
                                    pTabelas.boletoConfig + ".valor_multa, " +
                                    pTabelas.boletoConfig + ".numero_dias_protestar, " +
                                    pTabelas.boletoConfig + ".codigo_tipo_carteira, " +
                                    pTabelas.boletoConfig + ".local_arquivo_retorno, " +
                                    pTabelas.boletoConfig + ".local_arquivo_remessa, " +
                                    pTabelas.boletoConfig + ".url_internet_bank, " +
                                    pTabelas.boletoConfig + ".msg_protestar, " +
                                    pTabelas.boletoConfig + ".numero_convenio, " +
                                    pTabelas.boletoConfig + ".variacao_carteira, " +
                                    pTabelas.boletoConfig + ".email_enviar_auto, " +
                                    pTabelas.boletoConfig + ".numero_dias_negativar, " +
                                    pTabelas.boletoConfig + ".msg_negativar, " +
                                    pTabelas.boletoConfig + ".tipo_impressao_boleto, " +
                                    pTabelas.boletoConfig + ".ordenacao_boleto, " +
                                    pTabelas.contaBancaria + ".id_conta_bancaria, " +
                                    pTabelas.contaBancaria + ".agencia, " +
                                    pTabelas.contaBancaria + ".digito_agencia, " +
                                    pTabelas.contaBancaria + ".conta_corrente, " +
                                    pTabelas.contaBancaria + ".digito_conta_corrente, " +
                                    pTabelas.contaBancaria + ".codigo_banco, " +
                                    pTabelas.contaBancaria + ".codigo_posto, " +
                                    pTabelas.contaBancaria + ".codigo_transmissao, " +
                                    pTabelas.contaBancaria + ".codigo_empresa, " +
                                    pTabelas.contaBancaria + ".tipo_layout " +
                                "FROM " + pTabelas.boletoConfig + " " +
                                "LEFT JOIN " + pTabelas.contaBancaria + " ON " + pTabelas.contaBancaria + ".id_conta_bancaria = " + pTabelas.boletoConfig + ".id_conta_bancaria;";
            // Only the first row is read, since the table keeps a single setting. The LEFT JOIN
            // still returns that row when no bank account is linked.
            NpgsqlCommand SQLcomando = new NpgsqlCommand(SQL);
            // Declared before the branch so that the finally block can close whichever reader was
            // opened.
            NpgsqlDataReader dr = null;
            // Without a connection the shared database helper runs the query. With one, the reader
            // runs on the caller's connection, for example inside an open transaction.
            if (pConnection == null)
            {
                // The shared helper opens the reader with its own connection handling.
                dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(SQLcomando);
            }
            else
            {
                // The caller keeps ownership of the connection. This method closes only the
                // reader, never the connection.
                SQLcomando.Connection = pConnection;
                dr = SQLcomando.ExecuteReader();
            }
            try
            {
                // Only the first row is used. A second row, as Save adds on each call, is never
                // read.
                if (dr.Read())
                {
                    // A row with no linked account has no bank code. The bank then stays null, and
                    // the document kind that depends on it is left null too.
                    ClsBanco banco = dr.IsDBNull(dr.GetOrdinal("codigo_banco")) ? null : ClsBanco.GetBanco(dr.GetString(dr.GetOrdinal("codigo_banco")), (EnumTipoLayoutBoleto)dr.GetInt32(dr.GetOrdinal("tipo_layout")));
                    // The row id becomes the object's id, which Update later uses in its WHERE
                    // clause.
                    long id_boleto_config = dr.GetInt64(dr.GetOrdinal("id_boleto_config"));
                    // A NULL charging type falls back to Sem_Registro, the same default the field
                    // has.
                    TipoCobrancaBoleto tipo_cobranca = dr.IsDBNull(dr.GetOrdinal("tipo_cobranca")) ? TipoCobrancaBoleto.Sem_Registro : (TipoCobrancaBoleto)ClsStatica.ClsEnums.Find(typeof(TipoCobrancaBoleto), dr.GetString(dr.GetOrdinal("tipo_cobranca")), false);
                    // A document kind is built only when the account's bank and the stored code
                    // are both present. Otherwise it is null and Validar will ask for it.
                    ClsEspecieDocumento codigo_especie_documento = banco != null && !dr.IsDBNull(dr.GetOrdinal("codigo_especie_documento")) ? ClsEspecieDocumento.Get(banco, dr.GetString(dr.GetOrdinal("codigo_especie_documento"))) : null;
                    // Flags with a NULL value read as false, and money columns with a NULL value
                    // read as 0.
                    bool aceite = !dr.IsDBNull(dr.GetOrdinal("aceite")) && dr.GetBoolean(dr.GetOrdinal("aceite"));
                    decimal valor_mora_diaria = dr.IsDBNull(dr.GetOrdinal("valor_mora_diaria")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_mora_diaria"));
                    decimal valor_multa = dr.IsDBNull(dr.GetOrdinal("valor_multa")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_multa"));
                    // For example, a stored 5 gives protest on with 5 days, and NULL gives protest
                    // off with 0 days.
                    bool protestar = !dr.IsDBNull(dr.GetOrdinal("numero_dias_protestar"));
                    int numero_dias_protestar = dr.IsDBNull(dr.GetOrdinal("numero_dias_protestar")) ? 0 : dr.GetInt32(dr.GetOrdinal("numero_dias_protestar"));
                    // A NULL message becomes "" here, and the constructor then swaps it for the
                    // default template.
                    string msgProtesto = dr.IsDBNull(dr.GetOrdinal("msg_protestar")) ? "" : dr.GetString(dr.GetOrdinal("msg_protestar"));
                    // The account exists only when the join matched. Check digits and the post and
                    // transmission codes fall back to "", and the company code to 0, when NULL.
                    ClsContaBancaria cts = dr.IsDBNull(dr.GetOrdinal("id_conta_bancaria")) ? null : new ClsContaBancaria(dr.GetInt64(dr.GetOrdinal("id_conta_bancaria")),
                                                                                                        banco,
                                                                                                        dr.GetString(dr.GetOrdinal("agencia")),
                                                                                                        dr.IsDBNull(dr.GetOrdinal("digito_agencia")) ? "" : dr.GetString(dr.GetOrdinal("digito_agencia")),
                                                                                                        dr.GetString(dr.GetOrdinal("conta_corrente")),
                                                                                                        dr.GetString(dr.GetOrdinal("digito_conta_corrente")),
                                                                                                        dr.IsDBNull(dr.GetOrdinal("codigo_posto")) ? "" : dr.GetString(dr.GetOrdinal("codigo_posto")),
                                                                                                        dr.IsDBNull(dr.GetOrdinal("codigo_transmissao")) ? "" : dr.GetString(dr.GetOrdinal("codigo_transmissao")),
                                                                                                        dr.IsDBNull(dr.GetOrdinal("codigo_empresa")) ? 0 : dr.GetInt64(dr.GetOrdinal("codigo_empresa")),
                                                                                                        (EnumTipoLayoutBoleto)dr.GetInt32(dr.GetOrdinal("tipo_layout")),
                                                                                                        pTabelas);
                    // The wallet type is looked up from the bank and the stored code. The bank may
                    // be null when no account is linked.
                    ClsTipoCarteira codigo_tipo_carteira = ClsTipoCarteira.Get(banco, dr.GetInt32(dr.GetOrdinal("codigo_tipo_carteira")));
                    // NULL folder paths and address come back as "", the same blank that Save
                    // turns into NULL.
                    string local_arquivo_retorno = dr.IsDBNull(dr.GetOrdinal("local_arquivo_retorno")) ? "" : dr.GetString(dr.GetOrdinal("local_arquivo_retorno"));
                    string local_arquivo_remessa = dr.IsDBNull(dr.GetOrdinal("local_arquivo_remessa")) ? "" : dr.GetString(dr.GetOrdinal("local_arquivo_remessa"));
                    string url_internet_bank = dr.IsDBNull(dr.GetOrdinal("url_internet_bank")) ? "" : dr.GetString(dr.GetOrdinal("url_internet_bank"));
                    // The agreement number and wallet variation keep NULL as a null int? instead
                    // of 0, so "not set" stays apart from a real zero.
                    int? numero_convenio = dr.IsDBNull(dr.GetOrdinal("numero_convenio")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("numero_convenio"));
                    int? variacao_carteira = dr.IsDBNull(dr.GetOrdinal("variacao_carteira")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("variacao_carteira"));
                    // A NULL email flag reads as false.
                    bool email_enviar_auto = !dr.IsDBNull(dr.GetOrdinal("email_enviar_auto")) && dr.GetBoolean(dr.GetOrdinal("email_enviar_auto"));
                    // Negativar is true exactly when a day count is stored, mirroring how Save
                    // writes NULL when it is off.
                    bool negativar = !dr.IsNull("numero_dias_negativar");
                    // Read through the FenvoVex extension, with 0 given as the fallback value.
                    int numero_dias_negativar = dr.Get<int>("numero_dias_negativar", 0);
                    // A stored NULL message stays null, and GetMensagemNegativacao treats it as
                    // empty text.
                    string mensagem_negativar = dr.Get<string>("msg_negativar", null);
                    // The integers are cast straight to the enums, so their numbering must match
                    // what Save wrote.
                    EnumTipoImpressaoBoleto tipo_impressao = (EnumTipoImpressaoBoleto)dr.GetInt32(dr.GetOrdinal("tipo_impressao_boleto"));
                    EnumOrdenacaoBoletos ordenacao_boleto = (EnumOrdenacaoBoletos)dr.GetInt32(dr.GetOrdinal("ordenacao_boleto"));
                    // Everything is passed to the full constructor. That is where the protest
                    // message template and the unchecked day counts are applied.
                    ClsConfiguracoes retorno = new ClsConfiguracoes(id_boleto_config, tipo_cobranca, codigo_especie_documento, aceite, valor_mora_diaria, valor_multa, protestar, numero_dias_protestar, msgProtesto, cts, codigo_tipo_carteira, local_arquivo_retorno, local_arquivo_remessa, url_internet_bank, numero_convenio, variacao_carteira, pTabelas, email_enviar_auto,
                                                                        negativar, numero_dias_negativar, mensagem_negativar, tipo_impressao, ordenacao_boleto);
                    // The reader is closed before returning. The finally block only closes it if
                    // still open, which covers exceptions and the no-row path.
                    dr.Close();
                    // The object returned is fresh. Callers edit a Clone of it and pass that to
                    // Save or Update.
                    return retorno;
                }
                // Null means the setting has never been saved.
                return null;
            }
            finally
            {
                // Closes the reader after an exception thrown while building the object, and on
                // the no-row path.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        /// <summary>
        /// Reads only the return-file folder from the first settings row, without building the
        /// whole setting.
        /// </summary>
        public static string GetLocalArqRetorno(ClsTables pTabelas)
        {
            // Stays empty when the column is NULL, which sends it into the empty-path exception
            // below.
            string retorno = "";
            string SQL = "SELECT "+ pTabelas.boletoConfig + ".local_arquivo_retorno " +
                         "FROM " + pTabelas.boletoConfig + ";";
            NpgsqlCommand comando = new NpgsqlCommand(SQL);
            // The shared helper runs the query. The reader is closed on both branches below before
            // anything is returned or thrown.
            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(comando);
            if (dr.Read())
            {
                // A NULL path becomes "", which the check below turns into the same exception as a
                // missing row.
                retorno = dr.IsDBNull(dr.GetOrdinal("local_arquivo_retorno")) ? "" : dr.GetString(dr.GetOrdinal("local_arquivo_retorno"));
                dr.Close();
            }
            else { dr.Close(); throw new ExcLocalArqRetornoNaoEncontrado(); }
            // A missing row and an empty path raise the same exception, so callers handle one
            // case.
            if (retorno == "") throw new ExcLocalArqRetornoNaoEncontrado();
            // Only a path with at least one character reaches this return.
            return retorno;
        }
        /// <summary>
        /// Same shape as GetLocalArqRetorno, but it throws a plain Exception whose message tells
        /// the user where in the menus to register the folder.
        /// </summary>
        public static string GetLocalArqRemessa(ClsTables pTabelas)
        {
            string retorno = "";
            string SQL = "SELECT " + pTabelas.boletoConfig + ".local_arquivo_remessa " +
                         "FROM " + pTabelas.boletoConfig + ";";
            NpgsqlCommand comando = new NpgsqlCommand(SQL);
            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(comando);
            if (dr.Read())
            {
                // A NULL column becomes "" and fails the emptiness check below.
                retorno = dr.IsDBNull(dr.GetOrdinal("local_arquivo_remessa")) ? "" : dr.GetString(dr.GetOrdinal("local_arquivo_remessa"));
                dr.Close();
            }
            else { dr.Close(); throw new Exception("Local do arquivo de remessa não encontrado.\nCadastre-o em Administrativo > Config. Boleto."); }
            // The missing row and the empty path use the same message.
            if (retorno == "") throw new Exception("Local do arquivo de remessa não encontrado.\nCadastre-o em Administrativo > Config. Boleto.");
            return retorno;
        }
        /// <summary>
        /// Reads only the linked account through the same LEFT JOIN as Get, without loading the
        /// document kind, the wallet type or the other settings.
        /// </summary>
        public static ClsContaBancaria GetCtaBancaria(ClsTables pTabelas)
        {
            StringBuilder SQL = new StringBuilder();
            // Stays null unless a row exists and its join found an account.
            ClsContaBancaria retorno = null;
            SQL.Append("SELECT ");
            SQL.Append(pTabelas.contaBancaria + ".id_conta_bancaria, ");
            SQL.Append(pTabelas.contaBancaria + ".agencia, ");
            SQL.Append(pTabelas.contaBancaria + ".digito_agencia, ");
            SQL.Append(pTabelas.contaBancaria + ".conta_corrente, ");
            SQL.Append(pTabelas.contaBancaria + ".digito_conta_corrente, ");
            SQL.Append(pTabelas.contaBancaria + ".codigo_banco, ");
            SQL.Append(pTabelas.contaBancaria + ".codigo_posto, ");
            SQL.Append(pTabelas.contaBancaria + ".codigo_transmissao, ");
            SQL.Append(pTabelas.contaBancaria + ".codigo_empresa, ");
            SQL.Append(pTabelas.contaBancaria + ".tipo_layout ");
            // The join matches the one in Get, so both methods see the same account for the first
            // settings row.
            SQL.Append("FROM " + pTabelas.boletoConfig + " ");
            SQL.Append("LEFT JOIN " + pTabelas.contaBancaria + " ON " + pTabelas.contaBancaria + ".id_conta_bancaria = " + pTabelas.boletoConfig + ".id_conta_bancaria ");
            NpgsqlCommand comando = new NpgsqlCommand(SQL.ToString());
            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(comando);
            // Returns null when no setting row exists or when the row has no linked account.
            if (dr.Read())
            {
                // The bank is built from the account's code and layout before the account check,
                // and is only used if the account exists.
                ClsBanco banco = dr.IsDBNull(dr.GetOrdinal("codigo_banco")) ? null : ClsBanco.GetBanco(dr.GetString(dr.GetOrdinal("codigo_banco")), (EnumTipoLayoutBoleto)dr.GetInt32(dr.GetOrdinal("tipo_layout")));
                // A NULL account id means the settings row links no account.
                if (!dr.IsDBNull(dr.GetOrdinal("id_conta_bancaria")))
                {
                    // Built with the same NULL defaults as the account in Get.
                    retorno = new ClsContaBancaria(dr.GetInt64(dr.GetOrdinal("id_conta_bancaria")),
                                                   banco,
                                                   dr.GetString(dr.GetOrdinal("agencia")),
                                                   dr.IsDBNull(dr.GetOrdinal("digito_agencia")) ? "" : dr.GetString(dr.GetOrdinal("digito_agencia")),
                                                   dr.GetString(dr.GetOrdinal("conta_corrente")),
                                                   dr.GetString(dr.GetOrdinal("digito_conta_corrente")),
                                                   dr.IsDBNull(dr.GetOrdinal("codigo_posto")) ? "" : dr.GetString(dr.GetOrdinal("codigo_posto")),
                                                   dr.IsDBNull(dr.GetOrdinal("codigo_transmissao")) ? "" : dr.GetString(dr.GetOrdinal("codigo_transmissao")),
                                                   dr.IsDBNull(dr.GetOrdinal("codigo_empresa")) ? 0 : dr.GetInt64(dr.GetOrdinal("codigo_empresa")),
                                                   (EnumTipoLayoutBoleto)dr.GetInt32(dr.GetOrdinal("tipo_layout")),
                                                   pTabelas);
                }
            }
            // Closed after both outcomes, once the row, if any, has been read.
            dr.Close();
            return retorno;
        }
        /// <summary>
        /// Reads only the internet-bank address from the first settings row.
        /// </summary>
        public static string GetUrlInternetBank(ClsTables pTabelas)
        {
            // Stays "" when no row exists, so a missing row and a NULL address both reach the same
            // exception.
            string retorno = "";
            string SQL = "SELECT "+ pTabelas.boletoConfig + ".url_internet_bank " +
                         "FROM " + pTabelas.boletoConfig + ";";
            NpgsqlCommand comando = new NpgsqlCommand(SQL);
            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(comando);
            if (dr.Read())
            {
                // A NULL address becomes "", which the check below rejects.
                retorno = dr.IsDBNull(dr.GetOrdinal("url_internet_bank")) ? "" : dr.GetString(dr.GetOrdinal("url_internet_bank"));
            }
            dr.Close();
            // Any empty result, from no row or from a NULL or empty address, raises this
            // exception. Only non-empty text is returned.
            if (retorno == "") throw new Exception("Url do Internet Bank não cadastrada.");
            return retorno;
        }
    }
}
