/*
 * Keeps the complete data of a boleto payment slip on top of the base ClsBoleto: charge terms,
 * client, company, bank account, document species, wallet and liquidation data. A new slip takes
 * its defaults from the stored configuration and gets its client through SetCliente. Save then
 * runs Validar and reads back the id, number, nosso número parts and situation that the database
 * assigns. The Get overloads run the SELECT from SQLDefault and pass the row to both
 * CarregarBoleto methods. The nosso número texts come from the account's bank on first request and
 * are then cached. EnviarEmail and EnviarBoletoPortal render slips to PDF and deliver the bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using QualaRio.Banco;
using QualaRio.Boleto.Impressao;
using QualaRio.Boleto.EspecieDocumento;
using QualaRio.Boleto.TipoCarteira;
using QualaRio.Cliente;
using QualaRio.Configuracoes;
using QualaRio.ContaBancaria;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes.BDPostgreSQL;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using FenvoVex.Portal;
using FenvoVex.Utils;
using Microsoft.Reporting.WinForms;
using Npgsql;
using NpgsqlTypes;

namespace QualaRio.Boleto
{
    /// <summary>
    /// There are two ways to construct this class. The configuration constructor is for a slip that
    /// is not stored yet. The full constructor is used by Clone, the protected copy and
    /// CarregarBoleto for a slip that already has data. No method reloads an instance in place;
    /// each Get call returns a new object built from a fresh query.
    /// </summary>
    public class ClsBoletoFull : ClsBoleto {

        #region Membros
            /// <summary>
            /// The database fills the three nosso número parts on insert, and Save reads them back;
            /// until then they hold these defaults. The account's bank builds both the formatted
            /// and the unformatted number from them.
            /// </summary>
            private string _nossoNumeroAno = "";
            private int _nossoNumeroCedente = 0;
            private long _nossoNumeroSequencial = 0;
            /// <summary>
            /// Set to the moment the object is built. The configuration constructor leaves it
            /// there, so a new slip is dated at creation unless DataDocumento is assigned. Save
            /// sends it as a Date, so only the day is stored.
            /// </summary>
            private DateTime _dataDocumento = DateTime.Now;
            /// <summary>
            /// Also defaults to now, but it reaches the database only when _hasDesconto is true.
            /// Otherwise data_desconto is stored as NULL and reloads as an empty DateTime.
            /// </summary>
            private DateTime _dataDesconto = DateTime.Now;
            private bool _hasDesconto = false;
            /// <summary>
            /// These three hold percentages, not money. MoraDiaria and Multa turn the first two
            /// into amounts of ValorDocumento. Save and Update store the percentages themselves in
            /// the valor_mora_diaria, valor_multa and valor_desconto columns.
            /// </summary>
            private decimal _percMoraDiaria = 0;
            private decimal _percMulta = 0;
            private decimal _percDesconto = 0;
            private decimal _valorAbatimento = 0;
            /// <summary>
            /// Stored as the enum member's name and turned back into the enum on load through
            /// ClsEnums.Find. Renaming a member therefore stops rows saved under the old name from
            /// loading.
            /// </summary>
            private TipoCobrancaBoleto _tipoCobranca = TipoCobrancaBoleto.Sem_Registro;
            private ClsEspecieDocumento _especieDocumento;
            private bool _aceite = false;
            private bool _protestar = false;
            private int _numeroDiasProtestar = 0;
            /// <summary>
            /// Stays null after the configuration constructor until SetCliente is called. Validar
            /// reads it without a check, so it must be set before Save.
            /// </summary>
            private ICliente _cliente = null;
            /// <summary>
            /// Readonly, so only the constructors assign it. The configuration constructor refuses
            /// to finish without it, while the full constructor takes whatever it is given.
            /// </summary>
            private readonly IDadosEmpresa _dadosEmpresa = null;
            /// <summary>
            /// Many members depend on this account. GetBanco, EspeciesDocumento, TiposCarteira and
            /// both nosso número methods give null or empty results while it is null, and Validar
            /// compares the species and wallet against its bank.
            /// </summary>
            private ClsContaBancaria _contaBancaria = null;
            private ClsTipoCarteira _tipoCarteira;
            /// <summary>
            /// Null for a slip from the configuration constructor. It is filled for loaded slips
            /// and for clones of them, and it is attached to the slip that holds it.
            /// </summary>
            private ClsBoletoLiquidacao _dadosLiquidacao;
            private string _mensagem;
            /// <summary>
            /// Starts as the configured extra column list, fetched once per instance. Save and
            /// Update emit one column and one parameter for each entry. SQLDefault and
            /// CarregarBoleto use the same configured list when reading.
            /// </summary>
            private List<ClsBDPostgreSQLColumn> _colunasAdicionais = ClsQualaRio.GetInstancia().ColunasAdicionaisBoleto();
            /// <summary>
            /// Null means the text is not computed yet. FormatarNossoNumero fills it once the slip
            /// has an id and a bank account. The empty answer it gives before that is not stored,
            /// so each read retries.
            /// </summary>
            private string _nossoNumero = null;
            /// <summary>
            /// Same rule for the unformatted number that GetNossoNumeroSemFormatacao computes and
            /// EnviarBoletoPortal sends.
            /// </summary>
            private string _nossoNumeroSemFormatacao = null;
            /// <summary>
            /// Only PodeAlterar reads this flag. On load it comes from the transmitido column, and
            /// NULL is treated as false.
            /// </summary>
            private bool _transmitido;
            private bool _negativar = false;
            /// <summary>
            /// Unlike NumeroDiasProtestar, this count has no lower bound check and is not reset
            /// when Negativar changes. Save sends it only while _negativar is true.
            /// </summary>
            private int _numeroDiasNegativar;
            /// <summary>
            /// Supplies the table names written into every SQL text here. It is also passed on to
            /// the configuration loads and to loaded bank accounts and liquidation data.
            /// </summary>
            public ClsTables tabelas;
        #endregion

        #region Propriedades
            /// <summary>
            /// Every read goes through FormatarNossoNumero. The first read on a stored slip with an
            /// account may open a database connection; later reads return the cached text.
            /// </summary>
            public string NossoNumero {
                get { return FormatarNossoNumero(); }
            }
            public DateTime DataDocumento {
                get { return _dataDocumento; }
                set { _dataDocumento = value; }
            }
            public DateTime DataDesconto {
                get { return _dataDesconto; }
                // The discount date can be set only after HasDesconto is true. Set the flag first,
                // or this setter throws.
                set { if (HasDesconto) _dataDesconto = value; else throw new Exception("O Boleto não possui desconto."); }
            }
            /// <summary>
            /// Clearing the flag does not clear _dataDesconto or _percDesconto. They stay in
            /// memory, but Save and Update write both as NULL.
            /// </summary>
            public bool HasDesconto {
                get { return _hasDesconto; }
                set { _hasDesconto = value; }
            }
            /// <summary>
            /// A daily percentage of ValorDocumento, as the MoraDiaria formula below shows. No
            /// range check is made, so a negative value gives a negative amount.
            /// </summary>
            public decimal PercMoraDiaria {
                get { return _percMoraDiaria; }
                set { _percMoraDiaria = value; }
            }
            public decimal MoraDiaria {
                // Worked example: 0.033 % on a value of 1500.00 gives 0.495, which rounds to 0.50.
                // A value of 0.125 would round to 0.12 under banker's rounding.
                get { return Decimal.Round(_percMoraDiaria * ValorDocumento / 100, 2, MidpointRounding.ToEven); }
            }
            public decimal PercMulta {
                get { return _percMulta; }
                set { _percMulta = value; }
            }
            public decimal Multa {
                // Worked example: 2 % on a value of 1500.00 gives a fine of 30.00. Rounding is to
                // 2 places, with midpoints going to the even digit.
                get { return Decimal.Round(_percMulta * ValorDocumento / 100, 2, MidpointRounding.ToEven); }
            }
            /// <summary>
            /// Unlike the mora and the fine, no money amount is derived from this percentage here.
            /// It is saved in valor_desconto only while HasDesconto is true.
            /// </summary>
            public decimal PercDesconto {
                get { return _percDesconto; }
                set { _percDesconto = value; }
            }
            public decimal ValorAbatimento {
                get { return _valorAbatimento; }
                set { _valorAbatimento = value; }
            }
            public TipoCobrancaBoleto TipoCobranca {
                get { return _tipoCobranca; }
                set { _tipoCobranca = value; }
            }
            public ClsEspecieDocumento EspecieDocumento {
                get { return _especieDocumento; }
                set { _especieDocumento = value; }
            }
            public string DescricaoEspecieDocumento {
                get { if (_especieDocumento != null) return _especieDocumento.Descricao; else return ""; }
            }
            /// <summary>
            /// Stored in the boolean aceite column and read back with a direct cast, so a NULL
            /// there makes the load fail.
            /// </summary>
            public bool Aceite {
                get { return _aceite; }
                set { _aceite = value; }
            }
            public bool Protestar {
                get { return _protestar; }
                // Turning protest on resets the day count to 3 and turning it off resets it to 0.
                // This happens only when the flag actually changes, so any custom count must be
                // set after Protestar.
                set {
                    if (_protestar != value) {
                        _protestar = value;
                        if (value) _numeroDiasProtestar = 3;
                        else _numeroDiasProtestar = 0;
                    }
                }
            }
            /// <summary>
            /// Worked example: right after Protestar becomes true the count is 3. Assigning 5 keeps
            /// 5, while then assigning 2 throws and leaves the count at 5.
            /// </summary>
            public Int32 NumeroDiasProtestar {
                get { return _numeroDiasProtestar; }
                set {
                    // Values below 3 are rejected. The constructors and Protestar write the field
                    // directly, so they skip this check.
                    if (value >= 3)
                        _numeroDiasProtestar = value;
                    else
                        throw new ExcValorMinimoProtestoUltrapassado();
                }
            }
            /// <summary>
            /// Returns empty text rather than throwing while no client is set.
            /// </summary>
            public override string NomeCliente {
                get { if (_cliente != null) return _cliente.Nome; else return ""; }
            }
            /// <summary>
            /// Worked example: ContaCorrente 12345 with bank name X gives 'CC: 12345 - Banco: X'.
            /// Without an account the result is empty text.
            /// </summary>
            public string ContaBancariaDisplay {
                get {
                    string contaBancaria = "";
                    if ( _contaBancaria != null)
                    {
                        contaBancaria = "CC: " + _contaBancaria.ContaCorrente + " - Banco: " + _contaBancaria.NomeBanco;
                    }
                    return contaBancaria;
                }
            }
            /// <summary>
            /// Setting the wallet makes no bank check. Validar later requires the wallet's bank to
            /// match the account's bank.
            /// </summary>
            public ClsTipoCarteira TipoCarteira {
                get { return _tipoCarteira; }
                set { _tipoCarteira = value; }
            }
            public string TipoCarteiraDisplay {
                get { if (_tipoCarteira != null) return _tipoCarteira.Display; else return ""; }
            }
            /// <summary>
            /// Both lists come from the account's bank, the same bank Validar checks against. With
            /// no account, a new empty list is returned on each read, so items added to it are
            /// lost.
            /// </summary>
            public List<ClsEspecieDocumento> EspeciesDocumento {
                get { if (_contaBancaria != null) return _contaBancaria.Banco.EspeciesDocumento; else return new List<ClsEspecieDocumento>(); }
            }
            public List<ClsTipoCarteira> TiposCarteira {
                get { if (_contaBancaria != null) return _contaBancaria.Banco.TiposCarteira; else return new List<ClsTipoCarteira>(); }
            }
            /// <summary>
            /// There is no setter. Only Clone and CarregarBoleto assign the field, and each
            /// attaches the liquidation object to its slip.
            /// </summary>
            public ClsBoletoLiquidacao DadosLiquidacao {
                get { return _dadosLiquidacao; }
            }
            public string Mensagem {
                get { return _mensagem; }
                set { _mensagem = value; }
            }

            /// <summary>
            /// Neither setter checks the other. A count can be set while Negativar is false, and it
            /// is then not saved.
            /// </summary>
            public bool Negativar { get => _negativar; set => _negativar = value; }
            public int NumeroDiasNegativar { get => _numeroDiasNegativar; set => _numeroDiasNegativar = value; }
        #endregion

        #region Construtores
            /// <summary>
            /// Starts a new boleto from the stored configuration. It throws if the company data or
            /// the configuration is missing. Defaults are copied onto the fields, which skips the
            /// property checks.
            /// </summary>
            public ClsBoletoFull(ClsTables pTabelas, NpgsqlConnection pConnection) {
                tabelas = pTabelas;
                // The company data comes from the shared instance instead of an argument. A
                // missing record stops construction before any configuration is read.
                _dadosEmpresa = ClsQualaRio.GetInstancia().GetDadosEmpresa();

                if (_dadosEmpresa == null)
                    throw new ExcDadosEmpresaNaoCadastrados();

                //carrega as configurações
                ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(tabelas, pConnection);
                // Because values are copied into fields, a stored protest count below 3 is
                // accepted. _protestar is written after the count, so no reset to 3 or 0 takes
                // place. No client is chosen here, so SetCliente is still needed before Validar or
                // Save.
                if (configuracoes != null) {
                    _aceite = configuracoes.Aceite;
                    _especieDocumento = configuracoes.EspecieDocumento;
                    _contaBancaria = configuracoes.GetContaBancaria();
                    _numeroDiasProtestar = configuracoes.NumeroDiasProtestar;
                    _protestar = configuracoes.Protestar;
                    _tipoCobranca = configuracoes.TipoCobranca;
                    _percMoraDiaria = configuracoes.ValorMoraDiaria;
                    _percMulta = configuracoes.ValorMulta;
                    _tipoCarteira = configuracoes.TipoCarteira;
                    _negativar = configuracoes.Negativar;
                    _numeroDiasNegativar = configuracoes.NumeroDiasNegativar;
                }
                else {
                    // A missing configuration throws even after the company check passed, so both
                    // records must exist for a new slip.
                    throw new ExcConfiguracoesBoletoNaoCadastradas();
                }

                // A new boleto always has a due date. Save writes data_vencimento as NULL only
                // when HasVencimento is false.
                HasVencimento = true;
            }
            /// <summary>
            /// Assigns every argument to its field as given, with no checks and no copying of
            /// objects, and hands pBoleto to the base constructor. The pValor* arguments for mora,
            /// fine and discount are percentages. pValorAbatimento is an amount, and pInstrucao
            /// becomes the message.
            /// </summary>
            public ClsBoletoFull(ClsBoleto pBoleto, String pNossoNumeroAno, Int32 pNossoNumeroCedente, Int64 pNossoNumeroSequencial,
                DateTime pDataDocumento, DateTime pDataDesconto, Boolean pHasDesconto, Decimal pValorMoraDiaria,
                Decimal pValorMulta, Decimal pValorDesconto, Decimal pValorAbatimento, TipoCobrancaBoleto pTipoCobranca,
                ClsEspecieDocumento pEspecieDocumento, Boolean pAceite, Boolean pProtestar, Int32 pNumeroDiasProtestar,
                ICliente pCliente, IDadosEmpresa pDadosEmpresa, ClsContaBancaria pContaBancaria, ClsTipoCarteira pTipoCarteira,
                List<ClsBDPostgreSQLColumn> pColunasAdicionais, ClsBoletoLiquidacao pDadosLiquidacao, String pInstrucao,
                Boolean pTransmitido, ClsTables pTabelas, bool negativar, int numeroDiasNegativar) : base(pBoleto) {
                _nossoNumeroAno = pNossoNumeroAno;
                _nossoNumeroCedente = pNossoNumeroCedente;
                _nossoNumeroSequencial = pNossoNumeroSequencial;
                _dataDocumento = pDataDocumento;
                _dataDesconto = pDataDesconto;
                _hasDesconto = pHasDesconto;
                _percMoraDiaria = pValorMoraDiaria;
                _percMulta = pValorMulta;
                _percDesconto = pValorDesconto;
                _valorAbatimento = pValorAbatimento;
                _tipoCobranca =  pTipoCobranca;
                _especieDocumento = pEspecieDocumento;
                _aceite = pAceite;
                _protestar = pProtestar;
                _numeroDiasProtestar = pNumeroDiasProtestar;
                _cliente = pCliente;
                _dadosEmpresa = pDadosEmpresa;
                _contaBancaria = pContaBancaria;
                _tipoCarteira = pTipoCarteira;
                _colunasAdicionais = pColunasAdicionais;
                _dadosLiquidacao = pDadosLiquidacao;
                _mensagem = pInstrucao;
                _transmitido = pTransmitido;
                tabelas = pTabelas;
                _negativar = negativar;
                _numeroDiasNegativar = numeroDiasNegativar;
            }
            /// <summary>
            /// Reuses the full constructor with the source's fields but swaps in pTabelas. Unlike
            /// Clone, it shares the extra column list and the liquidation object with the source
            /// instead of copying them.
            /// </summary>
            protected ClsBoletoFull(ClsBoletoFull pBoleto, ClsTables pTabelas) :
                    this((ClsBoleto)pBoleto, pBoleto._nossoNumeroAno, pBoleto._nossoNumeroCedente, 
                        pBoleto._nossoNumeroSequencial, pBoleto._dataDocumento, pBoleto._dataDesconto, 
                        pBoleto._hasDesconto, pBoleto._percMoraDiaria, pBoleto._percMulta, pBoleto._percDesconto, 
                        pBoleto._valorAbatimento, pBoleto._tipoCobranca, pBoleto._especieDocumento, pBoleto._aceite, 
                        pBoleto._protestar, pBoleto._numeroDiasProtestar, pBoleto._cliente, pBoleto._dadosEmpresa, 
                        pBoleto._contaBancaria, pBoleto._tipoCarteira, pBoleto._colunasAdicionais, pBoleto._dadosLiquidacao, pBoleto._mensagem, 
                        pBoleto._transmitido, pTabelas, pBoleto.Negativar, pBoleto.NumeroDiasNegativar) {
            }
            /// <summary>
            /// The extra columns are copied one by one so that changing them does not affect this
            /// boleto. Client, account, species and wallet objects stay shared with the original.
            /// </summary>
            public ClsBoletoFull Clone() {
                List<ClsBDPostgreSQLColumn> colunasAdicionaisClone = new List<ClsBDPostgreSQLColumn>();
                foreach (ClsBDPostgreSQLColumn coluna in _colunasAdicionais)
                    colunasAdicionaisClone.Add(coluna.Clone());

                // base.Clone() supplies the base part. The nosso número caches are not passed, so
                // the clone starts with them null and computes them again on first read.
                ClsBoletoFull boleto = new ClsBoletoFull(
                    base.Clone(),
                    _nossoNumeroAno,
                    _nossoNumeroCedente,
                    _nossoNumeroSequencial,
                    _dataDocumento,
                    _dataDesconto,
                    _hasDesconto,
                    _percMoraDiaria,
                    _percMulta,
                    _percDesconto,
                    _valorAbatimento,
                    _tipoCobranca,
                    _especieDocumento,
                    _aceite,
                    _protestar,
                    _numeroDiasProtestar,
                    _cliente,
                    _dadosEmpresa,
                    _contaBancaria,
                    _tipoCarteira,
                    colunasAdicionaisClone,
                    null,
                    _mensagem,
                    _transmitido,
                    tabelas,
                    _negativar,
                    _numeroDiasNegativar
                );

                // The liquidation data is cloned after the new boleto exists so it can take the
                // clone as owner; the constructor call above passes null for that reason.
                if (_dadosLiquidacao != null)
                    boleto._dadosLiquidacao = _dadosLiquidacao.Clone(boleto);

                return boleto;
            }
        #endregion

        #region Métodos Sobrescritos
            /// <summary>
            /// pTabelas is not used. The bank comes from the account this slip holds, or is null
            /// when there is none.
            /// </summary>
            public override ClsBanco GetBanco(ClsTables pTabelas) {
                return _contaBancaria != null ? _contaBancaria.Banco : null;
            }
        #endregion

        #region Métodos Get
            public ClsContaBancaria GetContaBancaria() {
                return _contaBancaria;
            }
            public ICliente GetCliente() {
                return _cliente;
            }
            public IDadosEmpresa GetDadosEmpresa() {
                return _dadosEmpresa;
            }
            /// <summary>
            /// The result is cached after the first call. It stays empty, and no database call is
            /// made, until the boleto has an id and a bank account with a bank. Only a non-empty
            /// result is cached.
            /// </summary>
            public string GetNossoNumeroSemFormatacao() {
                // The tests run in order, so a slip with no id gets empty text before the account
                // is looked at.
                if (_nossoNumeroSemFormatacao != null) return _nossoNumeroSemFormatacao;
                else if (GetId() != 0 && _contaBancaria != null && _contaBancaria.Banco != null) {
                    // GetNewConnection gives a separate connection that the using block closes on
                    // exit. This read therefore runs outside any transaction on the caller's own
                    // connection.
                    using (NpgsqlConnection npgsqlConnection = ClsQualaRio.GetInstancia().GetBDPostgreSQL().GetNewConnection(false)) {
                        npgsqlConnection.Open();
                        ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(tabelas, npgsqlConnection);
                        // The bank object builds the text from the three stored parts and the
                        // configuration. Which format comes out depends on the bank class behind
                        // the account.
                        _nossoNumeroSemFormatacao = _contaBancaria.Banco.GeraNossoNumeroSemFormatacao(_contaBancaria, _nossoNumeroAno, _nossoNumeroCedente, _nossoNumeroSequencial, configuracoes);
                        return _nossoNumeroSemFormatacao;
                    }
                }
                else return "";
            }
            /// <summary>
            /// Same caching rule as GetNossoNumeroSemFormatacao. Each first call on a saved boleto
            /// opens its own connection to load the configuration.
            /// </summary>
            private string FormatarNossoNumero() {
                if (_nossoNumero != null) return _nossoNumero;
                else if (GetId() != 0 && _contaBancaria != null && _contaBancaria.Banco != null) {
                    using (NpgsqlConnection npgsqlConnection = ClsQualaRio.GetInstancia().GetBDPostgreSQL().GetNewConnection(false)) {
                        npgsqlConnection.Open();
                        ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(tabelas, npgsqlConnection);
                        // Unlike the unformatted version, the whole slip is passed, so the bank
                        // may read any of its properties while formatting.
                        _nossoNumero = _contaBancaria.Banco.FormatarNossoNumero(this, _nossoNumeroAno, _nossoNumeroCedente, _nossoNumeroSequencial, configuracoes);
                        return _nossoNumero;
                    }
                }
                else return "";
            }
            /// <summary>
            /// Returns the list itself, not a copy. A caller that changes it changes what Save and
            /// Update send and what Clone copies.
            /// </summary>
            public List<ClsBDPostgreSQLColumn> GetColunasAdicionais() {
                return _colunasAdicionais;
            }
        #endregion

        #region Métodos Normais
            /// <summary>
            /// A boleto can change only while it has not been transmitted and is either awaiting
            /// entry confirmation or still open.
            /// </summary>
            public Boolean PodeAlterar() {
                // A transmitted slip stays locked whatever its situation. A slip in any situation
                // other than the two named here is locked even before transmission.
                return !_transmitido &&
                    (this.GetSituacao() == SituacaoBoleto.AguardandoConfirmacaoEntrada ||
                        this.GetSituacao() == SituacaoBoleto.EmAberto);
            }
            /// <summary>
            /// Validar reads this client's CPF/CNPJ and address fields, so they must be filled
            /// before Save. A null client is accepted here and fails only in Validar.
            /// </summary>
            public void SetCliente(ICliente pCliente) {
                _cliente = pCliente;
            }
            /// <summary>
            /// Changes the bank behind EspeciesDocumento, TiposCarteira and GetBanco at once. The
            /// current species and wallet are kept, and Validar checks them against the new bank.
            /// Any cached nosso número text stays as it was.
            /// </summary>
            public void SetContaBancaria(ClsContaBancaria pContaBancaria) {
                _contaBancaria = pContaBancaria;
            }
            /// <summary>
            /// The PDF is rendered once and sent once for each id in the client's PontoReferencia
            /// field, which is split on ';'. Each id must parse as an Int64, or the conversion
            /// throws partway through, after some sends may already have gone out.
            /// </summary>
            public void EnviarBoletoPortal(string pTitulo, string pDescricao)
            {
                // Whitespace-only text counts as missing. Either blank argument throws
                // ArgumentNullException with the parameter's name.
                if (string.IsNullOrWhiteSpace(pTitulo)) throw new ArgumentNullException("pTitulo");
                if (string.IsNullOrWhiteSpace(pDescricao)) throw new ArgumentNullException("pDescricao");

                // A null connection is passed to ClsConfiguracoes.Get. The TipoImpressaoBoleto
                // setting then picks the layout: carne selects the booklet form, and any other
                // value selects the standard print form.
                ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(tabelas, null);
                ReportViewer reportViewer;
                if (configuracoes.TipoImpressaoBoleto == EnumTipoImpressaoBoleto.carne)
                {
                    FrmImpressaoTipoCarne frm = null;
                    // The form is built on the UI thread because ReportViewer is a WinForms
                    // control. Run must finish before frm is used on the next line.
                    ClsUIThreadUtils.Run(() => { frm = new FrmImpressaoTipoCarne(new List<ClsBoletoFull> { this }); });
                    // Only the form's construction goes through Run. GetReportViewer and the
                    // rendering below run on the calling thread.
                    reportViewer = frm.GetReportViewer();
                }
                else
                {
                    FrmImpressao frm = null;
                    // The standard form gets the same one-slip list as the booklet form, so only
                    // this slip is rendered.
                    ClsUIThreadUtils.Run(() => { frm = new FrmImpressao(new List<ClsBoletoFull> { this }); });
                    reportViewer = frm.GetReportViewer();
                }

                Warning[] warnings;
                string[] streamIds;
                string mimeType;
                string encoding;
                string extension;

                // The 'PDF' format with null device info renders the whole report into one byte
                // array. The out values are required by the method signature and are not used
                // afterwards.
                var bytes = reportViewer.LocalReport.Render(
                    "PDF", null, out mimeType, out encoding, out extension,
                    out streamIds, out warnings);

                wsLicenca.LicencasWebService ws = new wsLicenca.LicencasWebService();
                ws.Url = ClsPortalConfig.UrlWsLicencaPortal;

                // Worked example: a PontoReferencia of '10; 22' splits into '10' and ' 22'. Each
                // is trimmed and converted, so two sends go out with the same PDF, title and
                // description. The PDF is Base64-encoded again for each id, and the value is
                // converted from decimal to double.
                GetCliente().Endereco.PontoReferencia.Split(';').ToList().ForEach(id => {
                    ws.EnviarBoletoPortal(
                        FenvoVex.ClsStatica.Converter.ToInt64(id.Trim(), 
                        "ID do cliente (Ponto de Referência)"),
                        Convert.ToBase64String(bytes),
                        pTitulo, 
                        pDescricao,
                        DataVencimento,
                        NumeroDocumento,
                        Convert.ToDouble(ValorDocumento),
                        GetNossoNumeroSemFormatacao()
                    );
                });
            }

            /// <summary>
            /// The client must be set; it is read here with no null check. The species and wallet
            /// must belong to the same bank as the account, or the slip is rejected.
            /// </summary>
            public void Validar() {
                //cliente
                string nomeCliente = _cliente.Codigo + " - " + _cliente.Nome;
                // Checks stop at the first gap, so each error names one field. Worked example:
                // Codigo 15 and Nome 'Loja' label the client '15 - Loja' in the message. The text
                // fields reject blank as well as null.
                if (string.IsNullOrWhiteSpace(_cliente.CpfCnpj)) throw new Exception("CPF ou CNPJ do cliente '" + nomeCliente + "' não informado.");
                if (string.IsNullOrWhiteSpace(_cliente.Endereco.Logradouro)) throw new Exception("Logradouro do cliente '" + nomeCliente + "' não informado.");
                if (string.IsNullOrWhiteSpace(_cliente.Endereco.Numero)) throw new Exception("Número do endereco do cliente '" + nomeCliente + "' não informado.");
                if (string.IsNullOrWhiteSpace(_cliente.Endereco.Bairro)) throw new Exception("Bairro do cliente '" + nomeCliente + "' não informado.");
                if (string.IsNullOrWhiteSpace(_cliente.Endereco.CEP)) throw new Exception("CEP do cliente '" + nomeCliente + "' não informado");
                // Cidade is an object, so only null is tested. The species check after it compares
                // the bank value held by the species with the one from the account's bank, and its
                // message names both through GetDescription.
                if (_cliente.Endereco.Cidade == null) throw new Exception("Cidade do cliente '" + nomeCliente + "' não informado.");

                //especie e/ou tipo carteira
                if (EspecieDocumento.Banco != this.GetContaBancaria().Banco.GetBanco()) 
                    throw new Exception("Espécie de documento inválida."
                        + "\nA espécie de documento selecionada é do \""
                        + EspecieDocumento.Banco.GetDescription()
                        + "\" e o boleto é do \""
                        + this.GetContaBancaria().Banco.GetBanco().GetDescription() + "\".");
                // Same comparison for the wallet. The species, wallet, account and its bank are
                // all read without null checks, so each must be set for Validar to reach its end.
                if (TipoCarteira.Banco != this.GetContaBancaria().Banco.GetBanco())
                    throw new Exception("Tipo de carteira inválido."
                        + "\nO tipo de carteira selecionado é do \""
                        + TipoCarteira.Banco.GetDescription()
                        + "\" e o boleto é do \""
                        + this.GetContaBancaria().Banco.GetBanco().GetDescription() + "\".");
            }
            /// <summary>
            /// Always inserts a new row, even for a slip that already has an id; existing rows go
            /// through Update. Validar runs first, so a rejected slip sends nothing to the
            /// database.
            /// </summary>
            public void Save(NpgsqlConnection pConnection) {
                Validar();

                StringBuilder sql = new StringBuilder();
                // The table name comes from tabelas and is written straight into the text. Every
                // value other than the extra column names goes in as a parameter.
                sql.Append("INSERT INTO "+tabelas.boleto+"(");
                // numero_documento is left out of the column list when it is blank, so the
                // database's own value is used. The same check must guard the VALUES entry and the
                // parameter below, or the command will not line up.
                if (NumeroDocumento != null && NumeroDocumento.Trim().Length > 0)
                    sql.Append("numero_documento, ");
                sql.Append("data_documento, ");
                sql.Append("data_emissao, ");
                sql.Append("data_vencimento, ");
                sql.Append("data_desconto, ");
                sql.Append("valor_documento, ");
                sql.Append("valor_mora_diaria, ");
                sql.Append("valor_multa, ");
                sql.Append("valor_desconto, ");
                sql.Append("tipo_cobranca, ");
                sql.Append("codigo_especie_documento, ");
                sql.Append("aceite, ");
                sql.Append("numero_dias_protestar, ");
                sql.Append("id_cliente, ");
                sql.Append("id_dados_empresa, ");
                sql.Append("id_conta_bancaria, ");
                sql.Append("codigo_tipo_carteira, ");
                sql.Append("mensagem, ");
                // No trailing comma here, because this is the last fixed column and each extra
                // column brings its own leading comma. The VALUES list follows the same pattern.
                sql.Append("numero_dias_negativar ");
                // The extra columns are added in the same order in the column list, the VALUES
                // list and the parameters. Their names go straight into the SQL text.
                foreach (ClsBDPostgreSQLColumn coluna in _colunasAdicionais) {
                    sql.Append(", ");
                    sql.Append(coluna.ColumnName);
                }
                sql.Append(") VALUES (");
                if (NumeroDocumento != null && NumeroDocumento.Trim().Length > 0)
                    sql.Append("@numero_documento, ");
                sql.Append("@data_documento, ");
                sql.Append("@data_emissao, ");
                sql.Append("@data_vencimento, ");
                sql.Append("@data_desconto, ");
                sql.Append("@valor_documento, ");
                sql.Append("@valor_mora_diaria, ");
                sql.Append("@valor_multa, ");
                sql.Append("@valor_desconto, ");
                sql.Append("@tipo_cobranca, ");
                sql.Append("@codigo_especie_documento, ");
                sql.Append("@aceite, ");
                sql.Append("@numero_dias_protestar, ");
                sql.Append("@id_cliente, ");
                sql.Append("@id_dados_empresa, ");
                sql.Append("@id_conta_bancaria, ");
                sql.Append("@codigo_tipo_carteira, ");
                sql.Append("@mensagem, ");
                sql.Append("@numero_dias_negativar ");
                foreach (ClsBDPostgreSQLColumn coluna in _colunasAdicionais) {
                    sql.Append(", ");
                    sql.Append("@");
                    sql.Append(coluna.ColumnName);
                }
                // The database fills in the number fields and the situation, so they are read back
                // here. When no document number was sent, the stored one comes back through
                // RETURNING.
                sql.Append(") RETURNING id_boleto, numero_documento, nosso_numero_ano, nosso_numero_cedente, nosso_numero_sequencial, situacao;");

                // The command has no connection yet; one is attached below only when the caller
                // supplies pConnection. Parameters are matched by name, so their add order need
                // not follow the column list.
                NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
                if (NumeroDocumento != null && NumeroDocumento.Trim().Length > 0)
                    command.Parameters.Add("@numero_documento", NpgsqlDbType.Varchar).Value = NumeroDocumento;
                command.Parameters.Add("@data_documento", NpgsqlDbType.Date).Value = _dataDocumento;
                command.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = DataEmissao;
                command.Parameters.Add("@valor_documento", NpgsqlDbType.Numeric).Value = ValorDocumento;
                // The percentage fields go into the valor_* columns as they are. No money amount
                // is computed for storage.
                command.Parameters.Add("@valor_mora_diaria", NpgsqlDbType.Numeric).Value = _percMoraDiaria;
                command.Parameters.Add("@valor_multa", NpgsqlDbType.Numeric).Value = _percMulta;
                // Worked example: TipoCobrancaBoleto.Sem_Registro is stored as the text
                // 'Sem_Registro'.
                command.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Varchar).Value = _tipoCobranca.ToString();
                // The species code is read without a null check. Validar has already read
                // EspecieDocumento.Banco, so a slip with no species never gets this far.
                command.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Varchar).Value = _especieDocumento.Codigo;
                command.Parameters.Add("@aceite", NpgsqlDbType.Boolean).Value = _aceite;
                // A parameter given DBNull goes out as NULL. Each optional column below uses this
                // to store NULL instead of a default.
                if (HasVencimento)
                    command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DataVencimento;
                else
                    command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DBNull.Value;
                // When protest is off the day count is stored as NULL, even if
                // _numeroDiasProtestar holds a number. CarregarBoleto reads a NULL back as
                // Protestar = false.
                if (_protestar)
                    command.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Smallint).Value = _numeroDiasProtestar;
                else
                    command.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Smallint).Value = DBNull.Value;
                // The discount value and date are both written, or both left NULL, as a pair. On
                // load, HasDesconto comes only from whether data_desconto is NULL.
                if (_hasDesconto) {
                    command.Parameters.Add("@valor_desconto", NpgsqlDbType.Numeric).Value = _percDesconto;
                    command.Parameters.Add("@data_desconto", NpgsqlDbType.Date).Value = _dataDesconto;
                }
                else {
                    command.Parameters.Add("@valor_desconto", NpgsqlDbType.Numeric).Value = DBNull.Value;
                    command.Parameters.Add("@data_desconto", NpgsqlDbType.Date).Value = DBNull.Value;
                }
                // Validar has already read _cliente, so by this point it is set and its id is
                // sent.
                if (_cliente != null)
                    command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = _cliente.GetId();
                else
                    command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = DBNull.Value;
                // The company id can be NULL only when a caller of the full constructor passed no
                // company, since the configuration constructor throws without one.
                if (_dadosEmpresa != null)
                    command.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = _dadosEmpresa.GetId();
                else
                    command.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = DBNull.Value;
                if (_contaBancaria != null)
                    command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = _contaBancaria.GetId();
                else
                    command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = DBNull.Value;
                if (_tipoCarteira != null)
                    command.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = _tipoCarteira.Codigo;
                else
                    command.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = DBNull.Value;
                // Whitespace-only text counts as empty and goes out as NULL. On load, NULL comes
                // back as empty text.
                if (_mensagem != null && _mensagem.Trim() != "")
                    command.Parameters.Add("@mensagem", NpgsqlDbType.Varchar).Value = _mensagem;
                else
                    command.Parameters.Add("@mensagem", NpgsqlDbType.Varchar).Value = DBNull.Value;
                // Same NULL rule as for protest: on load, Negativar is true exactly when
                // numero_dias_negativar is not NULL.
                if (_negativar) command.Parameters.AddWithValue("@numero_dias_negativar", _numeroDiasNegativar);
                else command.Parameters.Add("@numero_dias_negativar", NpgsqlDbType.Integer).Value = DBNull.Value;
                // Each extra column is sent with its own declared NpgsqlDbType. A null value
                // becomes DBNull, so the column is stored as NULL.
                foreach (ClsBDPostgreSQLColumn coluna in _colunasAdicionais) {
                    string columnName = "@" + coluna.ColumnName;
                    if (coluna.ColumnValue != null)
                        command.Parameters.Add(columnName, coluna.ColumnType).Value = coluna.ColumnValue;
                    else
                        command.Parameters.Add(columnName, coluna.ColumnType).Value = DBNull.Value;
                }

                NpgsqlDataReader reader = null;
                // With no connection given, the shared database helper runs the query. Otherwise
                // the caller's connection is used, which lets the insert share that connection.
                if (pConnection == null) {
                    // ExecutaQueryComLeitura gets a command with no connection and returns the
                    // reader used below.
                    reader = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);
                }
                else {
                    // The caller's connection must already be open, since ExecuteReader does not
                    // open it.
                    command.Connection = pConnection;
                    reader = command.ExecuteReader();
                }
                
                // Read() is called and its result is not checked, so the INSERT must always return
                // exactly one row. The column indexes below follow the RETURNING list in order.
                reader.Read();
                // Once the id is set, GetId() is non-zero, which lets the nosso número methods
                // compute their text.
                SetId(reader.GetInt64(0));
                // The stored document number replaces the one in memory, including a number the
                // database filled in. A NULL here would make GetString throw.
                NumeroDocumento = reader.GetString(1);
                // If GetId() was zero before this insert, neither nosso número cache can have been
                // filled. The next read then builds the text from these parts.
                _nossoNumeroAno = reader.GetString(2);
                _nossoNumeroCedente = reader.GetInt32(3);
                _nossoNumeroSequencial = reader.GetInt64(4);
                // The situation is set only from what the database returned. The liquidation hook
                // below checks it, so it must be assigned before that check.
                SetSituacao((SituacaoBoleto)ClsEnums.Find(typeof(SituacaoBoleto), reader.GetString(5)));
                // The reader is closed before the hooks run, which frees the connection for any
                // command issued on it afterwards.
                reader.Close();

                //Fecha a baixa, caso exista algum evento na confirmação da liquidação
                if (ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado() != null && this.GetSituacao() == SituacaoBoleto.Liquidado)
                    ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado().Invoke(this);

                // OnBoletoSaved always runs after every successful insert. The liquidated hook
                // runs before it, and only when the stored situation is Liquidado.
                ClsQualaRio.GetInstancia().OnBoletoSaved(this);
            }
            /// <summary>
            /// Rewrites the row picked by this slip's id with every field of pNovoBoleto, including
            /// pNovoBoleto's own extra columns. This instance's fields stay as they were in memory.
            /// </summary>
            public void Update(ClsBoletoFull pNovoBoleto) {
                // The new data is validated and must have a document number, since the UPDATE
                // always sets numero_documento. The INSERT, by contrast, may leave it to the
                // database.
                pNovoBoleto.Validar();
                // Whitespace-only document numbers count as missing too.
                if (pNovoBoleto.NumeroDocumento == null || pNovoBoleto.NumeroDocumento.Trim().Length == 0)
                    throw new Exception("Número do documento não informado.");

                StringBuilder sql = new StringBuilder();
                // Runs through the shared helper rather than a caller's connection, unlike Save,
                // which can take one.
                IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

                sql.Append("UPDATE " + tabelas.boleto + " ");
                sql.Append("SET ");
                sql.Append("numero_documento = @numero_documento, ");
                sql.Append("data_documento = @data_documento, ");
                sql.Append("data_emissao = @data_emissao, ");
                sql.Append("data_vencimento = @data_vencimento, ");
                sql.Append("data_desconto = @data_desconto, ");
                sql.Append("valor_documento = @valor_documento, ");
                sql.Append("valor_mora_diaria = @valor_mora_diaria, ");
                sql.Append("valor_multa = @valor_multa, ");
                sql.Append("valor_desconto = @valor_desconto, ");
                sql.Append("tipo_cobranca = @tipo_cobranca, ");
                sql.Append("codigo_especie_documento = @codigo_especie_documento, ");
                sql.Append("aceite = @aceite, ");
                sql.Append("numero_dias_protestar = @numero_dias_protestar, ");
                sql.Append("id_cliente = @id_cliente, ");
                sql.Append("id_dados_empresa = @id_dados_empresa, ");
                sql.Append("id_conta_bancaria = @id_conta_bancaria, ");
                sql.Append("codigo_tipo_carteira = @codigo_tipo_carteira, ");
                sql.Append("mensagem = @mensagem, ");
                sql.Append("numero_dias_negativar = @numero_dias_negativar ");
                // The SET list follows pNovoBoleto's extra columns, so a column missing from that
                // list keeps its stored value.
                foreach (ClsBDPostgreSQLColumn coluna in pNovoBoleto._colunasAdicionais) {
                    sql.Append(", ");
                    sql.Append(coluna.ColumnName);
                    sql.Append(" = ");
                    sql.Append("@");
                    sql.Append(coluna.ColumnName);
                }
                // The id test limits the change to one row. An id that matches no row leaves the
                // table unchanged.
                sql.Append(" WHERE id_boleto = @id_boleto; ");

                NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
                command.Parameters.Add("@numero_documento", NpgsqlDbType.Varchar).Value = pNovoBoleto.NumeroDocumento;
                command.Parameters.Add("@data_documento", NpgsqlDbType.Date).Value = pNovoBoleto._dataDocumento;
                command.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = pNovoBoleto.DataEmissao;
                command.Parameters.Add("@valor_documento", NpgsqlDbType.Numeric).Value = pNovoBoleto.ValorDocumento;
                command.Parameters.Add("@valor_mora_diaria", NpgsqlDbType.Numeric).Value = pNovoBoleto._percMoraDiaria;
                command.Parameters.Add("@valor_multa", NpgsqlDbType.Numeric).Value = pNovoBoleto._percMulta;
                command.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Varchar).Value = pNovoBoleto._tipoCobranca.ToString();
                command.Parameters.Add("@codigo_especie_documento", NpgsqlDbType.Varchar).Value = pNovoBoleto._especieDocumento.Codigo;
                command.Parameters.Add("@aceite", NpgsqlDbType.Boolean).Value = pNovoBoleto._aceite;
                // The same NULL rules as in Save apply: no due date, protest off, no discount,
                // blank message or negativar off each store NULL.
                if (pNovoBoleto.HasVencimento)
                    command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = pNovoBoleto.DataVencimento;
                else
                    command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DBNull.Value;
                if (pNovoBoleto._protestar)
                    command.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Smallint).Value = pNovoBoleto._numeroDiasProtestar;
                else
                    command.Parameters.Add("@numero_dias_protestar", NpgsqlDbType.Smallint).Value = DBNull.Value;
                if (pNovoBoleto._hasDesconto) {
                    command.Parameters.Add("@valor_desconto", NpgsqlDbType.Numeric).Value = pNovoBoleto._percDesconto;
                    command.Parameters.Add("@data_desconto", NpgsqlDbType.Date).Value = pNovoBoleto._dataDesconto;
                }
                else {
                    command.Parameters.Add("@valor_desconto", NpgsqlDbType.Numeric).Value = DBNull.Value;
                    command.Parameters.Add("@data_desconto", NpgsqlDbType.Date).Value = DBNull.Value;
                }
                if (pNovoBoleto._cliente != null)
                    command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pNovoBoleto._cliente.GetId();
                else
                    command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = DBNull.Value;
                if (pNovoBoleto._dadosEmpresa != null)
                    command.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = pNovoBoleto._dadosEmpresa.GetId();
                else
                    command.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = DBNull.Value;
                if (pNovoBoleto._contaBancaria != null)
                    command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = pNovoBoleto._contaBancaria.GetId();
                else
                    command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = DBNull.Value;

                if (pNovoBoleto._tipoCarteira != null)
                    command.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = pNovoBoleto._tipoCarteira.Codigo;
                else
                    command.Parameters.Add("@codigo_tipo_carteira", NpgsqlDbType.Integer).Value = DBNull.Value;
                if (pNovoBoleto._mensagem != null && pNovoBoleto._mensagem.Trim() != "")
                    command.Parameters.Add("@mensagem", NpgsqlDbType.Varchar).Value = pNovoBoleto._mensagem;
                else
                    command.Parameters.Add("@mensagem", NpgsqlDbType.Varchar).Value = DBNull.Value;
                if (pNovoBoleto._negativar) command.Parameters.AddWithValue("@numero_dias_negativar", pNovoBoleto._numeroDiasNegativar);
                else command.Parameters.Add("@numero_dias_negativar", NpgsqlDbType.Integer).Value = DBNull.Value;
                foreach (ClsBDPostgreSQLColumn coluna in pNovoBoleto._colunasAdicionais) {
                    string columnName = "@" + coluna.ColumnName;
                    if (coluna.ColumnValue != null)
                        command.Parameters.Add(columnName, coluna.ColumnType).Value = coluna.ColumnValue;
                    else
                        command.Parameters.Add(columnName, coluna.ColumnType).Value = DBNull.Value;
                }
                // The id comes from this instance, so pNovoBoleto does not need one. It is added
                // last because the name, not the position, links it to @id_boleto.
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = GetId();

                // The row is written with the values from pNovoBoleto. This instance's id picks
                // the row, and this instance, not pNovoBoleto, is passed to the liquidated hook.
                bd.ExecutaQuery(command);
                //Fecha a baixa, caso exista algum evento na confirmação da liquidação
                if (ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado() != null && pNovoBoleto.GetSituacao() == SituacaoBoleto.Liquidado)
                    ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado().Invoke(this);
            }
            /// <summary>
            /// Removes the row with this slip's id. The object keeps its id and data in memory
            /// afterwards, and no save hook is called.
            /// </summary>
            public void Delete() {
                StringBuilder sql = new StringBuilder();
                IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

                sql.Append("DELETE FROM " + tabelas.boleto + " ");
                sql.Append("WHERE id_boleto = @id_boleto; ");

                NpgsqlCommand command = new NpgsqlCommand(sql.ToString());
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = GetId();

                bd.ExecutaQuery(command);
            }

            /// <summary>
            /// Keeps the base part from pBoleto as given and reads the rest from the row. Unlike
            /// the id overload, it takes the first row without checking for more. SQLDefault ends
            /// with a space, so WHERE can follow directly.
            /// </summary>
            public static ClsBoletoFull Get( ClsBoleto pBoleto, ClsTables pTabelas) {
                string sqlBoleto = SQLDefault(pTabelas) + "WHERE id_boleto = @id_boleto;";
                NpgsqlCommand command = new NpgsqlCommand(sqlBoleto);
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = pBoleto.GetId();
                // An empty table leads to the not-found exception below.
                DataTable dados = ClsQualaRio.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command);
                if (dados.Rows.Count > 0) {
                    DataRow row = dados.Rows[0];
                    return CarregarBoleto(pBoleto, row, pTabelas);
                }
                else throw new Exception("Boleto não encontrado.");
            }
            /// <summary>
            /// Builds the base part from the same row through CarregarBoleto(DataRow) before the
            /// full slip, so both parts come from one read.
            /// </summary>
            public static ClsBoletoFull Get(Int64 pId, ClsTables pTabelas) {
                NpgsqlCommand command = new NpgsqlCommand();
                StringBuilder sql = new StringBuilder();
                sql.Append(SQLDefault(pTabelas));
                sql.Append(" WHERE " + pTabelas.boleto + ".id_boleto = @id_boleto;");
                command.CommandText = sql.ToString();
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = pId;
                DataTable dados = ClsQualaRio.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command);
                if (dados.Rows.Count > 0) {
                    // More than one matching row is an error rather than a silent pick of the
                    // first.
                    if (dados.Rows.Count == 1) {
                        DataRow row = dados.Rows[0];
                        ClsBoleto boleto = ClsBoletoFull.CarregarBoleto(row);
                        return CarregarBoleto(boleto, row, pTabelas);
                    }
                    else throw new Exception("Erro ao buscar boleto. A consulta retornou mais de um boleto.");
                }
                else throw new Exception("Boleto não encontrado.");
            }
            /// <summary>
            /// Finds a boleto by the given extra columns, combined with AND. Every value must be
            /// non-null, because an "= NULL" test would never match.
            /// </summary>
            public static ClsBoletoFull Get(List<ClsBDPostgreSQLColumn> pColunasAdicionais, ClsTables pTabelas) {
                if (pColunasAdicionais == null || pColunasAdicionais.Count == 0)
                    throw new Exception("Colunas adicionais não informadas.");
                NpgsqlCommand command = new NpgsqlCommand();
                StringBuilder sql = new StringBuilder();

                sql.Append(SQLDefault(pTabelas));
                // Worked example: columns a = 1 and b = 'x' append ' WHERE a = @a AND b = @b', and
                // each parameter is typed by its column's NpgsqlDbType.
                for (int i = 0; i < pColunasAdicionais.Count; i++) {
                    if (pColunasAdicionais[i].ColumnValue == null)
                        throw new Exception("Erro ao buscar boleto. Valor da coluna adicional não informado.");
                    string paramName = "@" + pColunasAdicionais[i].ColumnName;
                    sql.Append((i == 0) ? " WHERE " : " AND ");
                    sql.Append(pColunasAdicionais[i].ColumnName);
                    sql.Append(" = ");
                    sql.Append(paramName);
                    command.Parameters.Add(paramName, pColunasAdicionais[i].ColumnType).Value = pColunasAdicionais[i].ColumnValue;
                }
                command.CommandText = sql.ToString();
                DataTable dados = ClsQualaRio.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command);
                if (dados.Rows.Count > 0) {
                    // More than one match throws, as in the id overload. Enough columns must be
                    // given to single out one slip.
                    if (dados.Rows.Count == 1) {
                        DataRow row = dados.Rows[0];
                        ClsBoleto boleto = ClsBoletoFull.CarregarBoleto(row);
                        return CarregarBoleto(boleto, row, pTabelas);
                    }
                    else throw new Exception("Erro ao buscar boleto. A consulta retornou mais de um boleto.");
                }
                else throw new Exception("Boleto não encontrado.");
            }

            /// <summary>
            /// Builds only the base boleto. A NULL due date becomes DateTime's default value with
            /// HasVencimento false.
            /// </summary>
            public static ClsBoleto CarregarBoleto(DataRow pRow) {
                // Direct casts require the column types to match, such as bigint for id_boleto. A
                // NULL in any of these columns other than data_vencimento throws
                // InvalidCastException.
                long idBoleto = (long)pRow["id_boleto"];
                String numeroDocumento = (String)pRow["numero_documento"];
                // The situation text is turned back into the enum by name through ClsEnums.Find,
                // the same lookup Save uses on the value the insert returns.
                SituacaoBoleto situacao = (SituacaoBoleto)ClsEnums.Find(typeof(SituacaoBoleto), (string)pRow["situacao"]);
                DateTime dataEmissao = (DateTime)pRow["data_emissao"];
                DateTime dataVencimento;
                if (!pRow.IsNull("data_vencimento")) dataVencimento = (DateTime)pRow["data_vencimento"];
                else dataVencimento = new DateTime();
                // HasVencimento and the date come from the same IsNull test, so they always agree.
                return new ClsBoleto(idBoleto, numeroDocumento, situacao, dataEmissao, dataVencimento, !pRow.IsNull("data_vencimento"), null, (decimal)pRow["valor_documento"]);
            }
            public static ClsBoletoFull CarregarBoleto(ClsBoleto pBoleto, DataRow pRow, ClsTables pTabelas) {
                // The bank is worked out from the account's code and layout. The species and
                // wallet codes below are looked up within that bank.
                ClsBanco banco = ClsBanco.GetBanco((string)pRow["codigo_banco"], (pRow.IsNull("tipo_layout")) ? Banco.EnumTipoLayoutBoleto.CNAB240 : (Banco.EnumTipoLayoutBoleto)pRow["tipo_layout"]);
                // The extra columns are rebuilt from the configured list, not from the row's
                // schema. Each one must be in the row, which SQLDefault ensures by selecting the
                // same list. A NULL becomes null, which Save and Update turn back into DBNull.
                List<ClsBDPostgreSQLColumn> colunasAdicionaisBoleto = new List<ClsBDPostgreSQLColumn>();
                foreach (ClsBDPostgreSQLColumn colunaAdicionalBoleto in ClsQualaRio.GetInstancia().ColunasAdicionaisBoleto()) {
                    object value = pRow.IsNull(colunaAdicionalBoleto.ColumnName) ? null : pRow[colunaAdicionalBoleto.ColumnName];
                    colunasAdicionaisBoleto.Add(new ClsBDPostgreSQLColumn(colunaAdicionalBoleto.ColumnName, colunaAdicionalBoleto.ColumnType, value));
                }
                // NULL columns get neutral values: zero for amounts, an empty DateTime for dates
                // and empty text for the message. The flags read from data_desconto,
                // numero_dias_protestar, numero_dias_negativar and transmitido become false. The
                // company comes from GetDadosEmpresa(), not from the row, and a new
                // ClsContaBancaria is built from the joined account columns.
                ClsBoletoFull boleto = new ClsBoletoFull( //gerar o boleto com o nosso número já setado
                    pBoleto, //cria a partir do objeto pBoleto
                    (string)pRow["nosso_numero_ano"],
                    (int)pRow["nosso_numero_cedente"],
                    (long)pRow["nosso_numero_sequencial"],
                    (DateTime)pRow["data_documento"],
                    pRow.IsNull("data_desconto") ? new DateTime() : (DateTime)pRow["data_desconto"],
                    !pRow.IsNull("data_desconto"),
                    pRow.IsNull("valor_mora_diaria") ? 0 : (decimal)pRow["valor_mora_diaria"],
                    pRow.IsNull("valor_multa") ? 0 : (decimal)pRow["valor_multa"],
                    pRow.IsNull("valor_desconto") ? 0 : (decimal)pRow["valor_desconto"],
                    0,
                    (TipoCobrancaBoleto)ClsEnums.Find(typeof(TipoCobrancaBoleto), (string)pRow["tipo_cobranca"]),
                    ClsEspecieDocumento.Get(banco, (string)pRow["codigo_especie_documento"]),
                    (bool)pRow["aceite"],
                    !pRow.IsNull("numero_dias_protestar"),
                    pRow.IsNull("numero_dias_protestar") ? 0 : (int)pRow["numero_dias_protestar"],
                    ClsQualaRio.GetInstancia().GetCliente((long)pRow["id_cliente"]),
                    ClsQualaRio.GetInstancia().GetDadosEmpresa(),
                    new ClsContaBancaria(
                        (long)pRow["id_conta_bancaria"],
                        banco,
                        (string)pRow["agencia"],
                        pRow.IsNull("digito_agencia") ? "" : (string)pRow["digito_agencia"],
                        (string)pRow["conta_corrente"],
                        (string)pRow["digito_conta_corrente"],
                        pRow.IsNull("codigo_posto") ? "" : (string)pRow["codigo_posto"],
                        pRow.IsNull("codigo_transmissao") ? "" : (string)pRow["codigo_transmissao"],
                        pRow.IsNull("codigo_empresa") ? 0 : (long)pRow["codigo_empresa"],
                        (pRow.IsNull("tipo_layout")) ? Banco.EnumTipoLayoutBoleto.CNAB240 : (Banco.EnumTipoLayoutBoleto)pRow["tipo_layout"],
                        pTabelas
                    ),
                    ClsTipoCarteira.Get(banco, (int)pRow["codigo_tipo_carteira"]),
                    colunasAdicionaisBoleto,
                    new ClsBoletoLiquidacao(
                        pRow.IsNull("data_liquidacao") ? new DateTime() : (DateTime)pRow["data_liquidacao"],
                        (pRow.IsNull("valor_liquidacao")) ? 0 : (decimal)pRow["valor_liquidacao"],
                        (pRow.IsNull("valor_mora_liquidacao")) ? 0 : (decimal)pRow["valor_mora_liquidacao"],
                        (pRow.IsNull("valor_multa_liquidacao")) ? 0 : (decimal)pRow["valor_multa_liquidacao"],
                        (pRow.IsNull("valor_abatimento_liquidacao")) ? 0 : (decimal)pRow["valor_abatimento_liquidacao"],
                        (pRow.IsNull("valor_desconto_liquidacao")) ? 0 : (decimal)pRow["valor_desconto_liquidacao"],
                        null ,
                        pTabelas),
                    (pRow.IsNull("mensagem")) ? "" : (string)pRow["mensagem"],
                    (!pRow.IsNull("transmitido")) && (bool)pRow["transmitido"],
                        pTabelas, 
                    !pRow.IsNull("numero_dias_negativar"),
                    pRow.IsNull("numero_dias_negativar") ? 0 : (int)pRow["numero_dias_negativar"]);
                // CarregarBoleto builds the liquidation data before the boleto exists, so it is
                // created with a null owner and attached here; without this call it has no
                // back-reference to its boleto.
                boleto._dadosLiquidacao.SetOwner(boleto);

                return boleto;
            }
            /// <summary>
            /// data_vencimento is selected twice. The liquidation columns and extra columns have no
            /// table prefix, so their names must be unique across both joined tables.
            /// </summary>
            public static String SQLDefault(ClsTables pTabelas) {
                // Worked example: with table names boleto and conta, the text starts 'SELECT
                // boleto.id_boleto, boleto.numero_documento, ...'. It ends 'FROM boleto INNER JOIN
                // conta ON conta.id_conta_bancaria = boleto.id_conta_bancaria ', and the trailing
                // space lets callers add WHERE directly.
                String sql = 
                "SELECT " +
                pTabelas.boleto + ".id_boleto, " +
                pTabelas.boleto + ".numero_documento, " +
                pTabelas.boleto + ".situacao, " +
                pTabelas.boleto + ".data_emissao, " +
                pTabelas.boleto + ".data_vencimento, " +
                pTabelas.boleto + ".nosso_numero_ano, " +
                pTabelas.boleto + ".nosso_numero_cedente, " +
                pTabelas.boleto + ".nosso_numero_sequencial, " +
                pTabelas.boleto + ".data_documento, " +
                pTabelas.boleto + ".data_vencimento, " +
                pTabelas.boleto + ".data_desconto, " +
                pTabelas.boleto + ".valor_documento, " +
                pTabelas.boleto + ".valor_mora_diaria, " +
                pTabelas.boleto + ".valor_multa, " +
                pTabelas.boleto + ".valor_desconto, " +
                pTabelas.boleto + ".tipo_cobranca, " +
                pTabelas.boleto + ".codigo_especie_documento, " +
                pTabelas.boleto + ".aceite, " +
                pTabelas.boleto + ".numero_dias_protestar, " +
                pTabelas.boleto + ".id_cliente, " +
                pTabelas.boleto + ".codigo_tipo_carteira, " +
                pTabelas.boleto + ".mensagem, " +
                pTabelas.boleto + ".transmitido, " +
                pTabelas.boleto + ".numero_dias_negativar, " +
                pTabelas.contaBancaria + ".id_conta_bancaria, " +
                pTabelas.contaBancaria + ".agencia, " +
                pTabelas.contaBancaria + ".digito_agencia, " +
                pTabelas.contaBancaria + ".conta_corrente, " +
                pTabelas.contaBancaria + ".digito_conta_corrente, " +
                pTabelas.contaBancaria + ".codigo_banco, " +
                pTabelas.contaBancaria + ".codigo_posto, " +
                pTabelas.contaBancaria + ".codigo_transmissao, " +
                pTabelas.contaBancaria + ".codigo_empresa, " +
                pTabelas.contaBancaria + ".tipo_layout, " +
                pTabelas.boleto + ".data_liquidacao, valor_liquidacao, "+
                "valor_mora_liquidacao, valor_multa_liquidacao, valor_abatimento_liquidacao, "+
                "valor_desconto_liquidacao ";
                // The extra columns are appended unqualified after the liquidation columns, in
                // configured order.
                foreach (ClsBDPostgreSQLColumn coluna in ClsQualaRio.GetInstancia().ColunasAdicionaisBoleto()) {
                    sql += ", " + coluna.ColumnName;
                }
                // The INNER JOIN drops any slip whose account row is missing, so Get reports such
                // a slip as not found.
                sql += " FROM " +
                pTabelas.boleto + " INNER JOIN " +
                pTabelas.contaBancaria + " ON " + pTabelas.contaBancaria + ".id_conta_bancaria = " + pTabelas.boleto + ".id_conta_bancaria ";
                return sql;
            }

            /// <summary>
            /// The checks run in this order: SMTP settings, email, output folder, boletos, then
            /// rendering. pcliente is used to build the message before its null check, and later
            /// used again with no check.
            /// </summary>
            public static Boolean EnviarEmail(List<ClsBoletoFull> pBoletos, ICliente pcliente, String pDescricao) {

                String strArquivo = null;
                IDadosEmpresa de = ClsQualaRio.GetInstancia().GetDadosEmpresa();
                // The subject carries the company's RazaoSocial. The SMTP settings checked below
                // come from the same company record.
                string assunto = "Boleto(s) enviado(s) - " + de.RazaoSocial;
                // Worked example: documents 101 and 102 appear as 'boleto(s) nº 101 / 102'. Each
                // Windows line break in pDescricao becomes a <BR> tag in the HTML body.
                string Mensagem = @"<P style=""MARGIN-RIGHT: 0px""><FONT face=Arial>Esta mensagem refere-se ao(s) boleto(s) nº " +
                    string.Join(" / ", pBoletos.Select(it => it.NumeroDocumento)) + @" emitido(s) para:" +
                    @"<BR>&nbsp;&nbsp;&nbsp;&nbsp;Nome: " + pcliente.Nome +
                    @"<BR>&nbsp;&nbsp;&nbsp;&nbsp;CNPJ: " + pcliente.CpfCnpjFormatado +
                    @"<BR></FONT>" + pDescricao.Replace("\r\n", @"<BR>");

                // All four settings must be present, and a port of zero or less counts as missing.
                if (de.SmtpServer == null || de.SmtpServer.Length == 0
                    || de.SmtpPassword == null || de.SmtpPassword.Length == 0
                    || de.SmtpUser == null || de.SmtpUser.Length == 0
                    || de.SmtpPort <= 0) {

                    throw new Exception("Configuração para envio de e-mail automático não está completo.");
                }
                // The email field is only checked for null, so empty text passes here.
                if (pcliente != null)
                {
                    if (pcliente.Endereco.Email == null)
                        throw new Exception("Email não informado.");
                }
                // The folder setting is read again at each use rather than kept in a local.
                if (ClsQualaRio.GetInstancia().LocalDiretorioPadraoSaveArquivoPDFBoleto() == null ||
                    ClsQualaRio.GetInstancia().LocalDiretorioPadraoSaveArquivoPDFBoleto().Trim().Length == 0) {
                    throw new Exception("Local dos arquivos não informado.");
                }
                // Worked example: folder C:\Boletos with documents 101 and 102 gives
                // C:\Boletos\BOLETO(s) - 101-102.pdf.
                if (pBoletos != null && pBoletos.Count > 0)
                    strArquivo = ClsQualaRio.GetInstancia().LocalDiretorioPadraoSaveArquivoPDFBoleto() + "\\BOLETO(s) - " +
                        String.Join("-", pBoletos.Select(it => it.NumeroDocumento).ToList()) + ".pdf";
                else
                    throw new Exception("Nenhum boleto informado.");

                if (assunto == null)
                    throw new Exception("Assunto do email não informado.");
                if (pDescricao == null)
                    throw new Exception("Descrição do email não informada.");

                // All the input checks above run before any form is built, so a bad setting fails
                // without any report work.
                ReportViewer reportViewer = null;

                // A new ClsTables instance is passed here, not the one held by any of the slips.
                ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(new ClsTables(), null);
                // Every slip in the list goes into one report, so a single PDF carries all of
                // them.
                if (configuracoes.TipoImpressaoBoleto == EnumTipoImpressaoBoleto.carne) {
                    FrmImpressaoTipoCarne frm = null;
                    ClsUIThreadUtils.Run(() => { frm = new FrmImpressaoTipoCarne(pBoletos); });
                    reportViewer = frm.GetReportViewer();
                }
                else {
                    FrmImpressao frm = null;
                    ClsUIThreadUtils.Run(() => { frm = new FrmImpressao(pBoletos); });
                    reportViewer = frm.GetReportViewer();
                }

                // This deletes a file only when the configured path itself is a file. A folder
                // path makes Exists false, so the folder is left alone.
                System.IO.FileInfo origem = new System.IO.FileInfo(ClsQualaRio.GetInstancia().LocalDiretorioPadraoSaveArquivoPDFBoleto());
                if (origem.Exists) origem.Delete();

                Warning[] warnings;
                string[] streamIds;
                string mimeType;
                string encoding;
                string extension;

                var bytes = reportViewer.LocalReport.Render(
                    "PDF", null, out mimeType, out encoding, out extension,
                    out streamIds, out warnings);
                // The PDF is written to disk first, because the attachment is made from the saved
                // file path.
                System.IO.FileStream fs = new System.IO.FileStream(strArquivo, System.IO.FileMode.Create);
                // FileMode.Create above replaces any file of the same name, so sending the same
                // documents again overwrites the earlier PDF.
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                
                // The client uses the company's SMTP server, port, user and password, with SSL
                // turned on for every send.
                SmtpClient SmtpServer = new SmtpClient(de.SmtpServer, de.SmtpPort);

                SmtpServer.Credentials = new NetworkCredential(de.SmtpUser, de.SmtpPassword);
                SmtpServer.EnableSsl = true;

                // Addresses may be separated by ';' or ','. The first address goes into the
                // message constructor, and the rest are added without trimming.
                var recipients = pcliente.Endereco.Email.Split(";,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // The SMTP user doubles as the sender address. An email field with no address left
                // after splitting leaves recipients empty, and reading recipients[0] then throws.
                MailMessage mail = new MailMessage(de.SmtpUser, recipients[0].Trim());
                try
                {
                    for (int i = 1; i < recipients.Length; i++)
                        mail.To.Add(recipients[i]);
                    mail.IsBodyHtml = true;
                    mail.Subject = assunto;
                    mail.Body = Mensagem;
                    // The attachment is read from the file written above, so that file must still
                    // exist when Send runs.
                    mail.Attachments.Add(new Attachment(strArquivo));
                    SmtpServer.Send(mail);
                }
                finally
                {
                    // The message and client are disposed even when sending fails. A failure
                    // throws rather than returning false.
                    mail.Dispose();
                    SmtpServer.Dispose();
                }
                return true;
            }
        #endregion
    }
}
