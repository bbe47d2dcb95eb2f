/*
 * Models the result of one card or Pix terminal transaction and stores it as a row of the
 * PostgreSQL table tef_retorno. A typical path builds the object with the short constructor, using
 * an operation code from GetProximoCodigoOperacao, then fills the transaction fields through
 * setters and calls Save, which inserts the row and keeps the generated id. Get reads a row back
 * by id and rebuilds the object through the full constructor, and Exists checks for an id without
 * loading it. Zero, blank text, DateTime.MinValue and null serve as "no value" markers, which Save
 * turns into unset columns and Get restores from NULL. Every query goes through the shared
 * ClsBDPostgreSQL instance, optionally on a connection the caller supplies.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;

namespace JalneRo.TEF {
    /// <summary>
    /// Every transaction field has a public setter, so callers fill the object after the payment
    /// and before Save. The class has no update method, so changes made after Save stay in memory
    /// and are not written back to the row.
    /// </summary>
    public class ClsTEFRetorno
    {
        /// <summary>
        /// Text compared against TransacaoTipoCartao, ignoring case.
        /// </summary>
        public const String TIPO_CARTAO_CREDITO = "CREDITO";
        /// <summary>
        /// No code in this class reads the debit, voucher or other values. IsCartaoCredito compares
        /// only against the credit value.
        /// </summary>
        public const String TIPO_CARTAO_DEBITO  = "DEBITO";
        public const String TIPO_CARTAO_VOUCHER = "VOUCHER";
        public const String TIPO_CARTAO_OUTRO   = "OUTRO";

        /// <summary>
        /// Stays zero until Save writes the generated id or a constructor that takes an id sets it.
        /// GetId returns this value, so it reads zero for an object that was built with the short
        /// constructor and has not been saved yet.
        /// </summary>
        private long    _id;
        private string  _transacaoAutorizacao;
        private string  _transacaoAdministradora;
        /// <summary>
        /// Zero or less counts as "no value". Save leaves the column unset in that case, and Get
        /// turns a NULL column back into 0.
        /// </summary>
        private long    _transacaoCodigoVespague;
        private string  _transacaoFinanciado;
        private string  _transacaoPagamento;
        /// <summary>
        /// Follows the same rule as the other numbers: only values above zero are stored, and a
        /// NULL column comes back as 0.
        /// </summary>
        private int     _transacaoParcela;
        private decimal _transacaoParcelaValor;
        /// <summary>
        /// DateTime.MinValue marks "no date". Save skips it and Get restores it for NULL.
        /// </summary>
        private DateTime _transacaoParcelaVencimento = DateTime.MinValue;
        private string  _transacaoProduto;
        private string  _transacaoRede;
        private string  _transacaoTipoCartao;
        private decimal _transacaoValorTaxaEmbarque;
        private decimal _transacaoValorTaxaServico;
        /// <summary>
        /// Uses the same DateTime.MinValue marker as the installment date. Save sends it as a
        /// calendar date, so any time of day it carries is not kept.
        /// </summary>
        private DateTime _transacaoVencimento = DateTime.MinValue;
        /// <summary>
        /// Held as text, unlike the network NSU, which is a long. Get turns a NULL column into an
        /// empty string instead of null.
        /// </summary>
        private string  _transacaoNsu;
        private long    _transacaoNsuRede;
        /// <summary>
        /// Set by the short constructor. Save stores it only when it is above zero, so a zero
        /// amount comes back from the database as 0 through NULL.
        /// </summary>
        private decimal _transacaoValor;
        private string  _transacaoCodigo;
        private decimal _valorDescontoTef;
        /// <summary>
        /// Must be above zero before Save runs, or Save throws before any SQL is sent.
        /// GetProximoCodigoOperacao is the helper in this class that produces a fresh value.
        /// </summary>
        private long    _codigoOperacao;
        /// <summary>
        /// Null means the flag is unknown. Save then leaves the column without a value, and Get
        /// turns NULL back into null.
        /// </summary>
        private bool? _multiplosPagamentos;
        private long    _codigoCorrespondenteBancario;
        /// <summary>
        /// Save writes only the unformatted CNPJ digits, and Get builds a new ClsCNPJ from that
        /// text.
        /// </summary>
        private ClsCNPJ _cnpjCredenciadora = null;
        /// <summary>
        /// Save persists this as the enum number padded to two digits, kept apart from the
        /// free-text brand in _bandeiraTef.
        /// </summary>
        private EnumBandeiraCartao? _bandeira = null;
        /// <summary>
        /// Free text stored in its own column next to the numeric brand. It is written only when it
        /// is not blank.
        /// </summary>
        private string  _bandeiraTef = null;
        /// <summary>
        /// Save checks this value only for null, not for blank. An empty string is therefore
        /// written to the column, unlike most other text fields.
        /// </summary>
        private string  _numeroAutorizacaoNFCe = null;
        /// <summary>
        /// This field and the three card-detail fields after it are neither written by Save nor
        /// read by Get.
        /// </summary>
        private string _bin = null;
        private string  _ultimosQuatroDigitos = null;
        private string _donoCartao = null;
        private string _dataVencimentoCartao = null;
        /// <summary>
        /// Save does not fill in the current time. It stores only what the caller has set, and
        /// leaves the column NULL when this is null.
        /// </summary>
        private DateTime? _dataHoraCriado;
        private DateTime? _dataHoraCancelada;
        /// <summary>
        /// Save writes this as its enum name text. Get reads that text back, and a NULL column
        /// becomes EnumTipoTef.Tef.
        /// </summary>
        private EnumTipoTef _tipoTef;
        private string _serialDispositivo;

        public String                   TransacaoAutorizacao                { get { return _transacaoAutorizacao; } set { _transacaoAutorizacao = value; } }
        public String                   TransacaoAdministradora             { get { return _transacaoAdministradora; } set { _transacaoAdministradora = value; } }
        public Int64                    TransacaoCodigoVespague             { get { return _transacaoCodigoVespague; } set { _transacaoCodigoVespague = value; } }
        public String                   TransacaoFinanciado                 { get { return _transacaoFinanciado; } set { _transacaoFinanciado = value; } }
        public String                   TransacaoPagamento                  { get { return _transacaoPagamento; } set { _transacaoPagamento = value; } }
        public Int32                    TransacaoParcela                    { get { return _transacaoParcela; } set { _transacaoParcela = value; } }
        public Decimal                  TransacaoParcelaValor               { get { return _transacaoParcelaValor; } set { _transacaoParcelaValor = value; } }
        public DateTime                 TransacaoParcelaVencimento          { get { return _transacaoParcelaVencimento; } set { _transacaoParcelaVencimento = value; } }
        public String                   TransacaoProduto                    { get { return _transacaoProduto; } set { _transacaoProduto = value; } }
        public String                   TransacaoRede                       { get { return _transacaoRede; } set { _transacaoRede = value; } }
        public String                   TransacaoTipoCartao                 { get { return _transacaoTipoCartao; } set { _transacaoTipoCartao = value; } }
        public Decimal                  TransacaoValorTaxaEmbarque          { get { return _transacaoValorTaxaEmbarque; } set { _transacaoValorTaxaEmbarque = value; } }
        public Decimal                  TransacaoValorTaxaServico           { get { return _transacaoValorTaxaServico; } set { _transacaoValorTaxaServico = value; } }
        public DateTime                 TransacaoVencimento                 { get { return _transacaoVencimento; } set { _transacaoVencimento = value; } }
        public String                   TransacaoNsu                        { get { return _transacaoNsu; } set { _transacaoNsu = value; } }
        public Int64                    TransacaoNsuRede                    { get { return _transacaoNsuRede; } set { _transacaoNsuRede = value; } }
        public Decimal                  TransacaoValor                      { get { return _transacaoValor; } set { _transacaoValor = value; } }
        public String                   TransacaoCodigo                     { get => _transacaoCodigo; set => _transacaoCodigo = value; }
        public Decimal                  ValorDescontoTef                    { get { return _valorDescontoTef; } set { _valorDescontoTef = value; } }
        /// <summary>
        /// Save and Get neither write nor read these four receipt texts. They exist only on the
        /// object in memory and are lost after a reload through Get.
        /// </summary>
        public String                   PrimeiraViaEstorno                  { get; set; }
        public String                   SegundaViaEstorno                   { get; set; }
        public String                   PrimeiraViaVenda                    { get; set; }
        public String                   SegundaViaVenda                     { get; set; }
        /// <summary>
        /// Save rejects zero or negative values. The short constructor accepts any value and does
        /// not check it.
        /// </summary>
        public Int64                    CodigoOperacao                      { get { return _codigoOperacao; } set { _codigoOperacao = value; } }
        public bool?                    MultiplosPagamentos                 { get { return _multiplosPagamentos; } set { _multiplosPagamentos = value; } }
        public Int64                    CodigoCorrespondenteBancario        { get { return _codigoCorrespondenteBancario; } set { _codigoCorrespondenteBancario = value; } }
        /// <summary>
        /// Any code above zero marks the result as a banking-correspondent operation.
        /// </summary>
        public Boolean                  IsCorrespondenteBancario            { get { var init = this.CodigoCorrespondenteBancario; return this.CodigoCorrespondenteBancario > 0; }}
        /// <summary>
        /// May be null. Save skips the column when the object is null or its unformatted digits are
        /// blank.
        /// </summary>
        public ClsCNPJ                  CnpjCredenciadora                   { get { return _cnpjCredenciadora; } set { _cnpjCredenciadora = value; } }
        public EnumBandeiraCartao?      Bandeira                            { get { return _bandeira; } set { _bandeira = value; } }
        public String                   BandeiraTef                         { get { return _bandeiraTef; } set { _bandeiraTef = value; } }
        public String                   NumeroAutorizacaoNFCe               { get { return _numeroAutorizacaoNFCe; } set { _numeroAutorizacaoNFCe = value; } }
        /// <summary>
        /// Null when TransacaoTipoCartao is null. Otherwise true only for "CREDITO", matched
        /// without regard to case.
        /// </summary>
        public Boolean?                 IsCartaoCredito                     { get {
                                                                                        // Traced: "credito" or "Credito" gives true,
                                                                                        // "DEBITO" gives false, and a null type gives null
                                                                                        // through the ?. operator, without throwing.
                                                                                        return this.TransacaoTipoCartao?.ToUpper().Equals(TIPO_CARTAO_CREDITO, StringComparison.CurrentCultureIgnoreCase);
                                                                                      }}
        /// <summary>
        /// These four card details are filled only through the full constructor's optional
        /// arguments or their setters. Because Save and Get ignore them, an object loaded from the
        /// database always has them null.
        /// </summary>
        public String                   Bin                                 { get => _bin; set => _bin = value; }
        public String                   UltimosQuatroDigitos                { get => _ultimosQuatroDigitos; set => _ultimosQuatroDigitos = value; }
        public String                   DonoCartao                          { get => _donoCartao; set => _donoCartao = value; }
        public String                   DataVencimentoCartao                { get => _dataVencimentoCartao; set => _dataVencimentoCartao = value; }
        /// <summary>
        /// Null means no timestamp, and a NULL column comes back as null. Cancellation is recorded
        /// the same way through DataHoraCancelada.
        /// </summary>
        public DateTime?                DataHoraCriado                      { get => _dataHoraCriado; set => _dataHoraCriado = value; }
        public DateTime?                DataHoraCancelada                   { get => _dataHoraCancelada; set => _dataHoraCancelada = value; }
        /// <summary>
        /// An object built with the short or id-only constructor keeps the enum's default value
        /// until this is set.
        /// </summary>
        public EnumTipoTef              TipoTef                             { get => _tipoTef; set => _tipoTef = value; }
        /// <summary>
        /// True when the administrator name matches the description of EnumFormasPagamento.Pix,
        /// ignoring case. It is false when TransacaoAdministradora is null.
        /// </summary>
        public Boolean                  IsPix                                 { get { return this.TransacaoAdministradora?.ToUpper().Equals(ClsEnum.GetDescription(EnumFormasPagamento.Pix).ToUpper(), StringComparison.CurrentCultureIgnoreCase) ?? false; } }
        /// <summary>
        /// Save stores any non-null value, including an empty string, and Get turns NULL back into
        /// null.
        /// </summary>
        public String                   SerialDispositivo                   { get => _serialDispositivo; set => _serialDispositivo = value; }

        /// <summary>
        /// Starts a new result before it has a database id. Only the operation code, amount,
        /// multiple-payments flag and device serial are set. Save later fills in the id.
        /// </summary>
        public ClsTEFRetorno(Int64 pCodigoOperacao, Decimal pTransacaoValor, bool? pMultiplosPagamentos, string serialDispositivo) {
            // The operation code is stored without any check here. Save is the point where a code
            // of zero or less is rejected.
            _codigoOperacao = pCodigoOperacao;
            _transacaoValor = pTransacaoValor;
            _multiplosPagamentos = pMultiplosPagamentos;
            _serialDispositivo = serialDispositivo;
        }

        /// <summary>
        /// Wraps an existing row id. Zero is rejected because Save never produces it as a stored
        /// id.
        /// </summary>
        public ClsTEFRetorno(Int64 pId)
        {
            // Only zero is refused. A negative id is accepted and stored as given.
            if (pId == 0) throw new Exception("Identificador da transação inválido.");

            // The other fields keep their defaults, so this object carries an id but no
            // transaction data until Get or the setters fill them.
            _id = pId;
        }

        /// <summary>
        /// Full constructor used when rebuilding a stored row. Every field is assigned as given,
        /// with no checks.
        /// </summary>
        public ClsTEFRetorno(Int64 pId, String pTransacaoAutorizacao, EnumTipoTef pTipoTef, String pTransacaoAdministradora, Int64 pTransacaoCodigoVespague, String pTransacaoFinanciado, String pTransacaoPagamento,
                             Int32 pTransacaoParcela, Decimal pTransacaoParcelaValor, DateTime pTransacaoParcelaVencimento, String pTransacaoProduto,
                             String pTransacaoRede, String pTransacaoTipoCartao, Decimal pTransacaoValorTaxaEmbarque, Decimal pTransacaoValorTaxaServico,
                             DateTime pTransacaoVencimento, String pTransacaoNsu, Int64 pTransacaoNsuRede, Decimal pTransacaoValor, String transacaoCodigo, Decimal pValorDescontoTef,
                             Int64 pCodigoOperacao, bool? pMultiplosPagamentos, Int64 pCodigoCorrespondenteBancario, ClsCNPJ pCnpjCredenciadora, EnumBandeiraCartao? pBandeira, String pBandeiraTef, String pNumeroAutorizacaoNFCe,
                             DateTime? dataHoraCriado, DateTime? dataHoraCancelada, String bin = null, String ultimosQuatroDigitos = null, String donoCartao = null, String dataVencimentoCartao = null,
                             string serialDispositivo = null)
        {
            // Each parameter is copied straight into its field. Get depends on this to rebuild a
            // row, giving NULL columns as the markers it has already converted: null, 0,
            // DateTime.MinValue or an empty NSU.
            _id = pId;
            _transacaoAutorizacao = pTransacaoAutorizacao;
            _tipoTef = pTipoTef;
            _transacaoAdministradora = pTransacaoAdministradora;
            _transacaoCodigoVespague = pTransacaoCodigoVespague;
            _transacaoFinanciado = pTransacaoFinanciado;
            _transacaoPagamento = pTransacaoPagamento;
            _transacaoParcela = pTransacaoParcela;
            _transacaoParcelaValor = pTransacaoParcelaValor;
            _transacaoParcelaVencimento = pTransacaoParcelaVencimento;
            _transacaoProduto = pTransacaoProduto;
            _transacaoRede = pTransacaoRede;
            _transacaoTipoCartao = pTransacaoTipoCartao;
            _transacaoValorTaxaEmbarque = pTransacaoValorTaxaEmbarque;
            _transacaoValorTaxaServico = pTransacaoValorTaxaServico;
            _transacaoVencimento = pTransacaoVencimento;
            _transacaoNsu = pTransacaoNsu;
            _transacaoNsuRede = pTransacaoNsuRede;
            _transacaoValor = pTransacaoValor;
            _transacaoCodigo = transacaoCodigo;
            _valorDescontoTef = pValorDescontoTef;
            _codigoOperacao = pCodigoOperacao;
            _multiplosPagamentos = pMultiplosPagamentos;
            _codigoCorrespondenteBancario = pCodigoCorrespondenteBancario;
            _bandeira = pBandeira;
            _bandeiraTef = pBandeiraTef;
            _cnpjCredenciadora = pCnpjCredenciadora;
            _numeroAutorizacaoNFCe = pNumeroAutorizacaoNFCe;
            // Get never passes these four optional arguments, so they remain null for objects
            // loaded from the database.
            _bin = bin;
            _ultimosQuatroDigitos = ultimosQuatroDigitos;
            _donoCartao = donoCartao;
            _dataVencimentoCartao = dataVencimentoCartao;
            _dataHoraCriado = dataHoraCriado;
            _dataHoraCancelada = dataHoraCancelada;
            // Passed by name from Get, because the card-detail optional arguments before it are
            // skipped.
            _serialDispositivo = serialDispositivo;
        }

        /// <summary>
        /// The copy is shallow. CnpjCredenciadora and the other reference fields are shared with
        /// the original, and the id is copied too.
        /// </summary>
        public ClsTEFRetorno Clone() {
            // Because the id is copied, Save on a clone inserts a new row and replaces the id only
            // on the clone. The original keeps the id it had.
            return (ClsTEFRetorno)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns zero for an object that has not been saved and was not built with an id.
        /// </summary>
        public Int64 GetId() { return _id; }

        /// <summary>
        /// Shortcut for Save(null), which runs the insert on the shared ClsBDPostgreSQL instance
        /// without a caller connection.
        /// </summary>
        public void Save()
        {
            this.Save(null);
        }

        /// <summary>
        /// Inserts this result as a new row and stores the generated id_tef_retorno in this object,
        /// so calling it twice creates two rows. With a null connection the shared ClsBDPostgreSQL
        /// instance runs the command; otherwise the given connection is used as it is, so any
        /// transaction on it applies.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            /* Possibilidade do retorno do TEF não está vinculado a uma venda no momento de ser salvo (porém sempre tem o código da operação setado). */
            if (_codigoOperacao <= 0) throw new Exception("Código da operação inválido.");
     
            // The column list and the VALUES list name the same fields in the same order, each
            // backed by a parameter of the same name. id_tef_retorno is left out so the database
            // generates it and RETURNING hands it back.
            NpgsqlCommand Comando = new NpgsqlCommand(@"INSERT INTO tef_retorno(
                        transacao_autorizacao, transacao_administradora, transacao_codigo_vespague, transacao_financiado, transacao_pagamento, transacao_parcela, transacao_parcela_valor, transacao_parcela_vencimento, transacao_produto, transacao_rede, transacao_tipo_cartao, transacao_valor_taxa_embarque, transacao_valor_taxa_servico, transacao_vencimento, transacao_nsu, transacao_nsu_rede, transacao_valor, transacao_codigo, valor_desconto_tef, codigo_operacao, multiplos_pagamentos, codigo_correspondente_bancario, cnpj_credenciadora, bandeira_cartao, bandeira_tef, numero_autorizacao_nfce, data_hora_criado, data_hora_cancelada, tipo_tef, serial_dispositivo)
                    VALUES (
                        @transacao_autorizacao, @transacao_administradora, @transacao_codigo_vespague, @transacao_financiado, @transacao_pagamento, @transacao_parcela, @transacao_parcela_valor, @transacao_parcela_vencimento, @transacao_produto, @transacao_rede, @transacao_tipo_cartao, @transacao_valor_taxa_embarque, @transacao_valor_taxa_servico, @transacao_vencimento, @transacao_nsu, @transacao_nsu_rede, @transacao_valor, @transacao_codigo, @valor_desconto_tef, @codigo_operacao, @multiplos_pagamentos, @codigo_correspondente_bancario, @cnpj_credenciadora, @bandeira_cartao, @bandeira_tef, @numero_autorizacao_nfce, @data_hora_criado, @data_hora_cancelada, @tipo_tef, @serial_dispositivo)
                    RETURNING id_tef_retorno;");
            // Each parameter is created with its type and no value. A value is assigned below only
            // when the matching field holds data.
            Comando.Parameters.Add("@transacao_autorizacao", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_administradora", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_codigo_vespague", NpgsqlDbType.Bigint);
            Comando.Parameters.Add("@transacao_financiado", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_pagamento", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_parcela", NpgsqlDbType.Integer);
            Comando.Parameters.Add("@transacao_parcela_valor", NpgsqlDbType.Numeric);
            // Typed as Date, not Timestamp, so the installment due date and the transaction due
            // date keep only the calendar day.
            Comando.Parameters.Add("@transacao_parcela_vencimento", NpgsqlDbType.Date);
            Comando.Parameters.Add("@transacao_produto", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_rede", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_tipo_cartao", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_valor_taxa_embarque", NpgsqlDbType.Numeric);
            Comando.Parameters.Add("@transacao_valor_taxa_servico", NpgsqlDbType.Numeric);
            Comando.Parameters.Add("@transacao_vencimento", NpgsqlDbType.Date);
            Comando.Parameters.Add("@transacao_nsu", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@transacao_nsu_rede", NpgsqlDbType.Bigint);
            Comando.Parameters.Add("@transacao_valor", NpgsqlDbType.Numeric);
            Comando.Parameters.Add("@transacao_codigo", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@valor_desconto_tef", NpgsqlDbType.Numeric);
            Comando.Parameters.Add("@codigo_operacao", NpgsqlDbType.Bigint);
            Comando.Parameters.Add("@multiplos_pagamentos", NpgsqlDbType.Boolean);
            Comando.Parameters.Add("@codigo_correspondente_bancario", NpgsqlDbType.Bigint);
            Comando.Parameters.Add("@cnpj_credenciadora", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@bandeira_cartao", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@bandeira_tef", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@numero_autorizacao_nfce", NpgsqlDbType.Varchar);
            // Both event times use Timestamp, so unlike the two due dates they keep the time of
            // day.
            Comando.Parameters.Add("@data_hora_criado", NpgsqlDbType.Timestamp);
            Comando.Parameters.Add("@data_hora_cancelada", NpgsqlDbType.Timestamp);
            Comando.Parameters.Add("@tipo_tef", NpgsqlDbType.Varchar);
            Comando.Parameters.Add("@serial_dispositivo", NpgsqlDbType.Varchar);

            // Values at their "empty" marker are left unassigned: blank strings, numbers of zero
            // or less, DateTime.MinValue and null. Get reads NULL columns back as those same
            // markers, so a saved and reloaded object compares the same field by field.
            if (!String.IsNullOrWhiteSpace(_transacaoAutorizacao)) Comando.Parameters["@transacao_autorizacao"].Value = _transacaoAutorizacao;
            // Whitespace-only text counts as blank here. For example, "  " is not stored and comes
            // back from Get as null.
            if (!String.IsNullOrWhiteSpace(_transacaoAdministradora)) Comando.Parameters["@transacao_administradora"].Value = _transacaoAdministradora;
            if (_transacaoCodigoVespague > 0) Comando.Parameters["@transacao_codigo_vespague"].Value = _transacaoCodigoVespague;
            if (!String.IsNullOrWhiteSpace(_transacaoFinanciado)) Comando.Parameters["@transacao_financiado"].Value = _transacaoFinanciado;
            if (!String.IsNullOrWhiteSpace(_transacaoPagamento)) Comando.Parameters["@transacao_pagamento"].Value = _transacaoPagamento;
            // An installment count of 0 is left out, so it comes back as 0 only through a NULL
            // column.
            if (_transacaoParcela > 0) Comando.Parameters["@transacao_parcela"].Value = _transacaoParcela;
            if (_transacaoParcelaValor > 0) Comando.Parameters["@transacao_parcela_valor"].Value = _transacaoParcelaValor;
            // The DateTime.MinValue marker is never sent, so a due date of MinValue cannot appear
            // in the table.
            if (_transacaoParcelaVencimento != DateTime.MinValue) Comando.Parameters["@transacao_parcela_vencimento"].Value = _transacaoParcelaVencimento;
            if (!String.IsNullOrWhiteSpace(_transacaoProduto)) Comando.Parameters["@transacao_produto"].Value = _transacaoProduto;
            if (!String.IsNullOrWhiteSpace(_transacaoRede)) Comando.Parameters["@transacao_rede"].Value = _transacaoRede;
            if (!String.IsNullOrWhiteSpace(_transacaoTipoCartao)) Comando.Parameters["@transacao_tipo_cartao"].Value = _transacaoTipoCartao;
            if (_transacaoValorTaxaEmbarque > 0) Comando.Parameters["@transacao_valor_taxa_embarque"].Value = _transacaoValorTaxaEmbarque;
            if (_transacaoValorTaxaServico > 0) Comando.Parameters["@transacao_valor_taxa_servico"].Value = _transacaoValorTaxaServico;
            if (_transacaoVencimento != DateTime.MinValue) Comando.Parameters["@transacao_vencimento"].Value = _transacaoVencimento;
            if (!String.IsNullOrWhiteSpace(_transacaoNsu)) Comando.Parameters["@transacao_nsu"].Value = _transacaoNsu;
            if (_transacaoNsuRede > 0) Comando.Parameters["@transacao_nsu_rede"].Value = _transacaoNsuRede;
            if (_transacaoValor > 0) Comando.Parameters["@transacao_valor"].Value = _transacaoValor;
            if (!String.IsNullOrWhiteSpace(_transacaoCodigo)) Comando.Parameters["@transacao_codigo"].Value = _transacaoCodigo;
            if (_valorDescontoTef > 0) Comando.Parameters["@valor_desconto_tef"].Value = _valorDescontoTef;
            // This test always passes at this point, because the guard at the top of Save already
            // threw for values of zero or less.
            if (_codigoOperacao > 0) Comando.Parameters["@codigo_operacao"].Value = _codigoOperacao;
            // HasValue is checked rather than the flag itself, so false is stored as false and
            // only null leaves the column unset.
            if (_multiplosPagamentos.HasValue) Comando.Parameters["@multiplos_pagamentos"].Value = _multiplosPagamentos.Value;
            if (_codigoCorrespondenteBancario > 0) Comando.Parameters["@codigo_correspondente_bancario"].Value = _codigoCorrespondenteBancario;
            // Only the unformatted digits of the CNPJ are stored. Get rebuilds the ClsCNPJ from
            // that text.
            if (_cnpjCredenciadora != null && !String.IsNullOrWhiteSpace(_cnpjCredenciadora.CNPJSemFormatacao)) Comando.Parameters["@cnpj_credenciadora"].Value = _cnpjCredenciadora.CNPJSemFormatacao;
            // The card brand is stored as its enum number padded to two digits. For example, a
            // value of 3 is saved as "03", and Get parses it back with Converter.ToInt32.
            if (_bandeira.HasValue) Comando.Parameters["@bandeira_cartao"].Value = Convert.ToInt32(_bandeira.Value).ToString("00");
            // Uses the NotIsNullOrWhiteSpace extension, so a blank brand text is skipped just like
            // the other text fields.
            if (_bandeiraTef.NotIsNullOrWhiteSpace()) Comando.Parameters["@bandeira_tef"].Value = _bandeiraTef;
            // The check is for null only. An empty authorization number is stored as an empty
            // string, not left unset.
            if (_numeroAutorizacaoNFCe != null) Comando.Parameters["@numero_autorizacao_nfce"].Value = _numeroAutorizacaoNFCe;
            // Both timestamps are stored whenever they hold a value, with no check of the range of
            // dates.
            if (_dataHoraCriado != null) Comando.Parameters["@data_hora_criado"].Value = _dataHoraCriado;
            if (_dataHoraCancelada != null) Comando.Parameters["@data_hora_cancelada"].Value = _dataHoraCancelada;
            // Save writes the enum's name from ToString, and Get later reads that same text back
            // through ClsEnums.GetValue.
            if (_tipoTef != null) Comando.Parameters["@tipo_tef"].Value = _tipoTef.ToString();
            if (_serialDispositivo != null) Comando.Parameters["@serial_dispositivo"].Value = _serialDispositivo;

            // The insert ends in RETURNING id_tef_retorno, so the scalar result is the new row's
            // id.
            if (pConnection == null) _id = Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Comando));
            else
            {
                // The caller's connection is attached before the command is handed to the shared
                // instance. Apart from that, both branches read the new id the same way.
                Comando.Connection = pConnection;
                _id = Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Comando));
            }
        }

        /// <summary>
        /// Returns true when a row with this id exists. The query is run through the shared
        /// ClsBDPostgreSQL instance.
        /// </summary>
        public static bool Exists(Int64 pId, NpgsqlConnection pConnection)
        {
            // The caller's connection, which may be null, goes straight into the command
            // constructor, and the shared instance then runs the command.
            NpgsqlCommand Comando = new NpgsqlCommand(@"SELECT EXISTS (SELECT 1 from tef_retorno WHERE id_tef_retorno = @id_tef_retorno);", pConnection);

            // AddWithValue infers the parameter type from the long argument, so no explicit
            // NpgsqlDbType is given here.
            Comando.Parameters.AddWithValue("@id_tef_retorno", pId);

            // SELECT EXISTS yields a single boolean that is false when no row matches, so the
            // result is never NULL and converts directly.
            return Convert.ToBoolean(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Comando));
        }

        /// <summary>
        /// Shortcut for Get with a null connection, so the shared instance runs the query.
        /// </summary>
        public static ClsTEFRetorno Get(Int64 pId) {
            return Get(pId, null);
        }

        /// <summary>
        /// Loads one tef_retorno row by id and throws when no row matches, so callers never get
        /// null back. Without a connection the shared instance runs the query.
        /// </summary>
        public static ClsTEFRetorno Get(Int64 pId, NpgsqlConnection pConnection)
        {
            // Stays null only until the row is read. The not-found branch throws, so this method
            // never returns null.
            ClsTEFRetorno lRetornoTEF = null;
            // Selects the same data columns that Save inserts. id_tef_retorno is not selected,
            // because the caller already passed the id.
            NpgsqlCommand Comando = new NpgsqlCommand(@"
                    SELECT 
                        tef_retorno.transacao_autorizacao, 
                        tef_retorno.transacao_administradora, 
                        tef_retorno.transacao_codigo_vespague, 
                        tef_retorno.transacao_financiado, 
                        tef_retorno.transacao_pagamento, 
                        tef_retorno.transacao_parcela, 
                        tef_retorno.transacao_parcela_valor, 
                        tef_retorno.transacao_parcela_vencimento, 
                        tef_retorno.transacao_produto, 
                        tef_retorno.transacao_rede, 
                        tef_retorno.transacao_tipo_cartao, 
                        tef_retorno.transacao_valor_taxa_embarque, 
                        tef_retorno.transacao_valor_taxa_servico, 
                        tef_retorno.transacao_vencimento, 
                        tef_retorno.transacao_nsu, 
                        tef_retorno.transacao_nsu_rede, 
                        tef_retorno.transacao_valor, 
                        tef_retorno.transacao_codigo,
                        tef_retorno.valor_desconto_tef, 
                        tef_retorno.codigo_operacao, 
                        tef_retorno.multiplos_pagamentos, 
                        tef_retorno.codigo_correspondente_bancario,
                        tef_retorno.cnpj_credenciadora,
                        tef_retorno.bandeira_cartao, 
                        tef_retorno.bandeira_tef,
                        tef_retorno.numero_autorizacao_nfce,
                        tef_retorno.data_hora_criado,
                        tef_retorno.data_hora_cancelada,
                        tef_retorno.tipo_tef,
                        tef_retorno.serial_dispositivo
                    FROM 
                        tef_retorno
                    WHERE 
                        id_tef_retorno = @id_tef_retorno;");

            // The id is typed Bigint to match the way id_tef_retorno is read back through
            // Convert.ToInt64 in Save.
            Comando.Parameters.Add("@id_tef_retorno", NpgsqlDbType.Bigint).Value = pId;

            // Declared outside the try block so that the finally block can close it on every path.
            NpgsqlDataReader Leitor = null;

            try
            {
                // With a caller connection, ExecuteReader runs on that connection directly, so the
                // connection must already be open.
                if (pConnection == null) Leitor = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(Comando);
                else
                {
                    Comando.Connection = pConnection;
                    Leitor = Comando.ExecuteReader();
                }

                // id_tef_retorno selects a single row, so only the first row is read.
                if (Leitor.HasRows)
                {
                    // Moves the reader onto the first row. Without this call, the column reads
                    // below would have no current row to read from.
                    Leitor.Read();

                    // Each column is first checked with IsDBNull and then read with the typed
                    // getter for its column type. NULL becomes the same marker that Save treats as
                    // "no value".
                    var lTransacaoAutorizacao = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_autorizacao")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_autorizacao"));
                    // Rows with no tipo_tef are treated as EnumTipoTef.Tef.
                    var lTipoTef = Leitor.IsDBNull(Leitor.GetOrdinal("tipo_tef")) ? EnumTipoTef.Tef : ClsEnums.GetValue<EnumTipoTef>(Leitor.Get<String>("tipo_tef"));
                    var lTransacaoAdministradora = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_administradora")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_administradora"));                    
                    // The literal 0 takes the long type of GetInt64 in the ternary, so the
                    // variable is a long, as the constructor expects.
                    var lTransacaoCodigoVespague = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_codigo_vespague")) ? 0 : Leitor.GetInt64(Leitor.GetOrdinal("transacao_codigo_vespague"));
                    var lTransacaoFinanciado = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_financiado")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_financiado"));
                    var lTransacaoPagamento = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_pagamento")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_pagamento"));
                    var lTransacaoParcela = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_parcela")) ? 0 : Leitor.GetInt32(Leitor.GetOrdinal("transacao_parcela"));
                    // Here the 0 widens to decimal in the ternary, matching GetDecimal, so a NULL
                    // amount becomes 0m.
                    var lTransacaoParcelaValor = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_parcela_valor")) ? 0 : Leitor.GetDecimal(Leitor.GetOrdinal("transacao_parcela_valor"));
                    // A NULL date becomes DateTime.MinValue, the same marker that Save skips when
                    // writing.
                    var lTransacaoParcelaVencimento = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_parcela_vencimento")) ? DateTime.MinValue : Leitor.GetDateTime(Leitor.GetOrdinal("transacao_parcela_vencimento"));
                    var lTransacaoProduto = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_produto")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_produto"));
                    var lTransacaoRede = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_rede")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_rede"));
                    var lTransacaoTipoCartao = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_tipo_cartao")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_tipo_cartao"));
                    var lTransacaoValorTaxaEmbarque = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_valor_taxa_embarque")) ? 0 : Leitor.GetDecimal(Leitor.GetOrdinal("transacao_valor_taxa_embarque"));
                    var lTransacaoValorTaxaServico = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_valor_taxa_servico")) ? 0 : Leitor.GetDecimal(Leitor.GetOrdinal("transacao_valor_taxa_servico"));
                    var lTransacaoVencimento = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_vencimento")) ? DateTime.MinValue : Leitor.GetDateTime(Leitor.GetOrdinal("transacao_vencimento"));
                    // Unlike the other text columns, a NULL NSU becomes an empty string here, not
                    // null.
                    var lTransacaoNsu = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_nsu")) ? "" : Leitor.GetString(Leitor.GetOrdinal("transacao_nsu"));
                    var lTransacaoNsuRede = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_nsu_rede")) ? 0 : Leitor.GetInt64(Leitor.GetOrdinal("transacao_nsu_rede"));
                    // A NULL amount comes back as 0. This also happens when the object was saved
                    // with an amount of zero or less.
                    var lTransacaoValor = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_valor")) ? 0 : Leitor.GetDecimal(Leitor.GetOrdinal("transacao_valor"));
                    var lTransacaoCodigo = Leitor.IsDBNull(Leitor.GetOrdinal("transacao_codigo")) ? null : Leitor.GetString(Leitor.GetOrdinal("transacao_codigo"));
                    var lValorDescontoTef = Leitor.IsDBNull(Leitor.GetOrdinal("valor_desconto_tef")) ? 0 : Leitor.GetDecimal(Leitor.GetOrdinal("valor_desconto_tef"));
                    // A NULL code becomes 0. An object loaded in this state would be rejected by
                    // Save if Save were called on it again.
                    var lCodigoOperacao = Leitor.IsDBNull(Leitor.GetOrdinal("codigo_operacao")) ? 0 : Leitor.GetInt64(Leitor.GetOrdinal("codigo_operacao"));
                    // The cast to bool? gives the ternary a single nullable type, so a NULL column
                    // becomes null instead of false.
                    var lMultiplosPagamentos = Leitor.IsDBNull(Leitor.GetOrdinal("multiplos_pagamentos")) ? (bool?)null : Leitor.GetBoolean(Leitor.GetOrdinal("multiplos_pagamentos"));
                    var lCodigoCorrespondenteBancario = Leitor.IsDBNull(Leitor.GetOrdinal("codigo_correspondente_bancario")) ? 0 : Leitor.GetInt64(Leitor.GetOrdinal("codigo_correspondente_bancario"));
                    // The ClsCNPJ is rebuilt from the stored digit text, so any formatting the
                    // original object carried is not restored.
                    var lCnpjCredenciadora = Leitor.IsDBNull(Leitor.GetOrdinal("cnpj_credenciadora")) ? null : new ClsCNPJ(Leitor.GetString(Leitor.GetOrdinal("cnpj_credenciadora")));
                    // This reverses the two-digit text written by Save. For example, "07" becomes
                    // the enum value 7.
                    var lBandeiraCartao = Leitor.IsDBNull(Leitor.GetOrdinal("bandeira_cartao")) ? (EnumBandeiraCartao?)null : (EnumBandeiraCartao)Converter.ToInt32(Leitor.GetString(Leitor.GetOrdinal("bandeira_cartao")), "Bandeira");
                    var lBandeiraTef = Leitor.IsDBNull(Leitor.GetOrdinal("bandeira_tef")) ? null : Leitor.GetString(Leitor.GetOrdinal("bandeira_tef"));
                    var lNumeroAutorizacaoNFCe = Leitor.IsDBNull(Leitor.GetOrdinal("numero_autorizacao_nfce")) ? null : Leitor.GetString(Leitor.GetOrdinal("numero_autorizacao_nfce"));
                    // The casts to DateTime? let NULL timestamps come back as null instead of
                    // DateTime.MinValue.
                    var lDataHoraCriado = Leitor.IsDBNull(Leitor.GetOrdinal("data_hora_criado")) ? (DateTime?)null : Leitor.GetDateTime(Leitor.GetOrdinal("data_hora_criado"));
                    var lDataHoraCancelada = Leitor.IsDBNull(Leitor.GetOrdinal("data_hora_cancelada")) ? (DateTime?)null : Leitor.GetDateTime(Leitor.GetOrdinal("data_hora_cancelada"));

                    // The id passed in is used as the object's id, since the query matched on it
                    // and did not select it.
                    lRetornoTEF = new ClsTEFRetorno(pId, 
                                                    lTransacaoAutorizacao,
                                                    lTipoTef,
                                                    lTransacaoAdministradora, 
                                                    lTransacaoCodigoVespague, 
                                                    lTransacaoFinanciado, 
                                                    lTransacaoPagamento,
                                                    lTransacaoParcela,
                                                    lTransacaoParcelaValor,
                                                    lTransacaoParcelaVencimento, 
                                                    lTransacaoProduto, 
                                                    lTransacaoRede,
                                                    lTransacaoTipoCartao,
                                                    lTransacaoValorTaxaEmbarque,
                                                    lTransacaoValorTaxaServico,
                                                    lTransacaoVencimento, 
                                                    lTransacaoNsu,
                                                    lTransacaoNsuRede,
                                                    lTransacaoValor,
                                                    lTransacaoCodigo,
                                                    lValorDescontoTef, 
                                                    lCodigoOperacao, 
                                                    lMultiplosPagamentos,
                                                    lCodigoCorrespondenteBancario,
                                                    lCnpjCredenciadora,
                                                    lBandeiraCartao,
                                                    lBandeiraTef,
                                                    lNumeroAutorizacaoNFCe,
                                                    lDataHoraCriado,
                                                    lDataHoraCancelada,
                                                    serialDispositivo: Leitor.IsDBNull(Leitor.GetOrdinal("serial_dispositivo")) ? null : Leitor.GetString(Leitor.GetOrdinal("serial_dispositivo")));
                }
                else
                {
                    // The exception is thrown inside the try block, so the finally block still
                    // closes the reader before it propagates.
                    throw new Exception("Retorno do TEF não encontrado.");
                }
            }
            finally
            {
                // The reader is closed whether the row was found, missing, or failed while being
                // read. This frees the connection for its next command.
                if (Leitor != null && !Leitor.IsClosed) Leitor.Close();
            }

            // Reached only after a row was read, so the value returned is always a fully built
            // object.
            return lRetornoTEF;
        }

        /// <summary>
        /// Works out the next operation code as the highest code stored plus one. An empty table
        /// gives 1, and a highest stored code of 41 gives 42. The query runs on a connection opened
        /// here and closed before returning.
        /// </summary>
        public static Int64 GetProximoCodigoOperacao() {
            // The connection is opened here, separate from any connection the caller holds. Rows
            // the caller has inserted but not yet committed are therefore not counted by MAX.
            NpgsqlConnection Conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);
            // Open is called before the try block, so if it throws there is no open connection for
            // the finally block to close.
            Conn.Open();

            try {
                // COALESCE turns the NULL that MAX returns on an empty table into 0, so the result
                // is never NULL.
                NpgsqlCommand Comando = new NpgsqlCommand(@"SELECT COALESCE(MAX(codigo_operacao), 0) + 1::BIGINT AS proximo_codigo_operacao FROM tef_retorno;");

                // The command is pinned to the connection opened above, and then handed to the
                // shared instance to run.
                Comando.Connection = Conn;

                // The query always returns one row. For example, a highest stored code of 41 gives
                // 42.
                return Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Comando));

            } finally {
                // The connection is closed only when it is not already closed, whether the query
                // succeeded or threw.
                if (Conn.State != ConnectionState.Closed)
                    Conn.Close();
            }
        }
    }
}
