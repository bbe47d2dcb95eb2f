/*
 * Models one installment of a payment (ClsPagamento) and stores it in the PostgreSQL table
 * pagamento_parcela through Npgsql commands. The payment method drives most behaviour: changing it
 * can reset the due date and make the owning payment recalculate its installments, and IsFlutuante
 * decides whether a due date is kept at all. Save inserts a row and keeps the generated id, Update
 * rewrites the row of this instance's id, Delete removes it, and the static Get rebuilds every
 * installment of a payment from one joined query. Explicit interface members expose the same state
 * to the card, TEF and digital-account flows.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.TEF;
using GarriLor.NFe.FormaPagamento;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.OrdemPagamento;
using JalneRo.ContaDigital.Interface;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// An installment always belongs to one owning payment, which supplies the next due date, the
    /// recalculation of installments and the discount and total used by the TEF value setter.
    /// Because the class implements four interfaces, the same fields are reached under different
    /// names, for example the Pix end-to-end id shares storage with the NFC-e authorization number.
    /// </summary>
    public class ClsPagamentoParcela : IDataTreatmentDB, JalneRo.Comercial.Caixa.IParcelaCartao, ITEFParcela, IContaDigitalParcela
    {
        #region Atributos

        /// <summary>
        /// Zero until Save assigns the id returned by the INSERT; IsParcelaSalva and the WHERE
        /// clauses of Update and Delete depend on it.
        /// </summary>
        long _id;
        /// <summary>
        /// The payment this installment belongs to; Clone is the way to attach a copy to another
        /// owner.
        /// </summary>
        ClsPagamento _owner;

        ClsUsuario _usuario;
        ClsConfigNegociacaoCaixa _caixaEstacao;

        /// <summary>
        /// A new installment starts dated now; the due date also starts at now until
        /// AtualizarVencimento or a setter changes it.
        /// </summary>
        DateTime _dataHora = DateTime.Now;
        decimal _valor;
        /// <summary>
        /// Indefinida marks an installment whose method has not been chosen yet; Validar rejects
        /// it, and the first real choice triggers a due-date update in the FormaPagamento setter.
        /// </summary>
        EnumFormasPagamento _formaPagamento = EnumFormasPagamento.Indefinida;
        DateTime _dataVencimento = DateTime.Now;

        /// <summary>
        /// Kept even while the method is not card, so switching back to card restores it; the
        /// public getter hides it for other methods.
        /// </summary>
        ClsPlanoDeContasItem _contaFormaPagamentoCartao;
        bool? _creditoOuDebitoFormaPagamentoCartao;

        /// <summary>
        /// The four nullable flags keep the difference between a column that was NULL and one that
        /// was false; their public getters turn null into false.
        /// </summary>
        bool? _cobrancaPagaPeloPixManual;
        long? _idFaturaContaDigital;
        bool? _cobrancaPagaContaDigital;
        bool? _contaDigitalIgnorada;

        ClsInstituicaoFinanceira _instituicaoFinanceira;
        ClsTEFRetorno _retornoTEF;

        /// <summary>
        /// Stored in the database as a two-digit string of the enum's numeric value.
        /// </summary>
        EnumBandeiraCartao? _bandeira = null;
        string _numeroAutorizacaoNFCe = null;

        ClsOrdemPagamento _ordemPagamento;
        ClsOrdemPagamentoTransacao _ordemPagamentoTransacao;
        Guid? _idConectaEntregadorTransacao;
        /// <summary>
        /// Reached only through IContaDigitalParcela.CodigoExterno and held in this object; it is
        /// not one of the columns written by Save or Update.
        /// </summary>
        string _contaDigitalCodigoExterno = null;

        #endregion

        #region Propriedades

        public ClsUsuario Usuario { get => _usuario; set => _usuario = value; }
        public ClsConfigNegociacaoCaixa CaixaEstacao { get => _caixaEstacao; set => _caixaEstacao = value; }
        /// <summary>
        /// Same test as IContaDigitalParcela.FormaPagamentoPix, exposed publicly.
        /// </summary>
        public bool FormaPagamentoPix
        {
            get => FormaPagamento == EnumFormasPagamento.Pix;
        }

        public DateTime DataHora
        {
            get
            {
                return _dataHora;
            }
            set
            {
                _dataHora = value;
            }
        }
        public decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }
        /// <summary>
        /// Changing the method has side effects, so assign it only after DataHora and Valor hold
        /// the values they should have.
        /// </summary>
        public EnumFormasPagamento FormaPagamento
        {
            get
            {
                return _formaPagamento;
            }
            set
            {
                // Assigning the current value does nothing, so repeated assignments from a UI
                // binding cause no recalculation.
                if (value != FormaPagamento)
                {
                    // Once a TEF return is attached the method is locked, except when that return
                    // is Pix.
                    if (IsTEFAprovado && !RetornoTEF.IsPix)
                        throw new Exception("A forma de pagamento da parcela não pode ser alterada porque o TEF já foi aprovado.");

                    // The floating status is taken before and after the assignment; a change from
                    // floating to not floating (or back) means the stored due date no longer fits.
                    bool isFlutuante = IsFlutuante();
                    EnumFormasPagamento formaPagAnterior = FormaPagamento;
                    _formaPagamento = value;

                    // Example: going from Indefinida to Boleto always resets the due date; going
                    // from Cartao to Dinheiro keeps it, since both are non-floating in either
                    // state.
                    if (formaPagAnterior == EnumFormasPagamento.Indefinida || isFlutuante != IsFlutuante())
                        AtualizarVencimento();

                    // A zero value means the installment has not been priced yet, so the owning
                    // payment redistributes its values now that a method exists.
                    if (Valor == 0)
                        GetOwner().RecalcularParcelas();
                }
            }

        }
        public DateTime DataVencimento
        {
            get
            {
                return _dataVencimento;
            }
            set
            {
                _dataVencimento = value;
            }
        }
        /// <summary>
        /// True once Save has stored the row and written back its generated id.
        /// </summary>
        public bool IsParcelaSalva
        {
            get
            {
                return GetId() != 0;
            }
        }
        public bool CobrancaPagaPeloPixManual
        {
            get => _cobrancaPagaPeloPixManual ?? false;
            set => _cobrancaPagaPeloPixManual = value;
        }
        public bool CobrancaPagaPelaContaDigital
        {
            get => _cobrancaPagaContaDigital ?? false;
            set => _cobrancaPagaContaDigital = value;
        }
        public bool ContaDigitalIgnorada
        {
            get => _contaDigitalIgnorada ?? false;
            set => _contaDigitalIgnorada = value;
        }
        public long? IdFaturaContaDigital
        {
            get => _idFaturaContaDigital;
            set => _idFaturaContaDigital = value;
        }
        /// <summary>
        /// The value may be recalculated automatically only while nothing has fixed it: no approved
        /// TEF, no stored row, no value typed by the user and no payment order attached.
        /// </summary>
        public bool IsLiberadaToRecalcularValor => !IsTEFAprovado && !IsParcelaSalva && !ValorInformadoManualmente && OrdemPagamento == null;
        /// <summary>
        /// Non-floating installments show "A Vista" instead of a date, matching Save and Update,
        /// which store a NULL due date for them.
        /// </summary>
        public string DataVencimentoDisplay
        {
            get
            {
                if (IsFlutuante())
                    return DataVencimento.ToString("dd/MM/yyyy");
                else
                    return "A Vista";
            }
            set
            {
                // DateTime.Parse uses the current culture; a FormatException is turned into a
                // generic exception with a user-facing message, while other exceptions pass
                // through unchanged.
                try { DataVencimento = DateTime.Parse(value); } catch (FormatException) { throw new Exception("Data inválida."); }
            }
        }
        public string FormaPagamentoDisplay
        {
            // Most descriptions come from the payment-method configuration singleton, so they
            // follow what the user configured; Pix uses the enum description and Outros and
            // Indefinida have fixed text.
            get
            {
                switch (FormaPagamento)
                {
                    case EnumFormasPagamento.Boleto:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                    case EnumFormasPagamento.Cartao:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                    case EnumFormasPagamento.Cheque:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                    case EnumFormasPagamento.Nota_Promissoria:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                    case EnumFormasPagamento.Dinheiro:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                    case EnumFormasPagamento.Pix:
                        return EnumFormasPagamento.Pix.GetDescription();
                    case EnumFormasPagamento.Outros:
                        return "Outros";
                    case EnumFormasPagamento.Indefinida:
                        return "---";
                    default:
                        // Reached only by an enum value none of the cases cover.
                        throw new Exception("Forma de pagamento não identificada.");
                }
            }
        }
        public Color ColorDisplay
        {
            // Priority order: approved TEF or a charge paid through the digital account shows
            // green, then a stored installment is gray, otherwise the default black.
            get
            {
                if (IsTEFAprovado || CobrancaPagaPelaContaDigital)
                {
                    return Color.Green;
                }
                else if (IsParcelaSalva)
                {
                    return FenvoVex.ClsConfig.ColorGrayListItemDefault;
                }
                else
                {
                    return FenvoVex.ClsConfig.ColorBlackListItemDefault;
                }
            }
        }
        public Color ColorValorDisplay
        {
            get
            {
                // A value typed by the user is highlighted in dark blue and overrides the state
                // colour from ColorDisplay.
                if (ValorInformadoManualmente)
                {
                    return FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                }
                else
                {
                    return ColorDisplay;
                }
            }
        }
        public bool ValorInformadoManualmente { get; set; }
        public ClsPlanoDeContasItem ContaFormaPagamentoCartao
        {
            // Returns null for any method other than card, so Save and Update write a NULL account
            // for those installments even if the field still holds one.
            get
            {
                if (FormaPagamento == EnumFormasPagamento.Cartao)
                    return _contaFormaPagamentoCartao;
                else
                    return null;
            }
            set
            {
                _contaFormaPagamentoCartao = value;
            }
        }
        /// <summary>
        /// Reads the field directly, so the description stays visible even when the method is not
        /// card.
        /// </summary>
        public string ContaFormaPagamentoCartaoDisplay => _contaFormaPagamentoCartao?.Descricao ?? "";
        public Image ImagemColunaOrdemPagamentoOuCalcularTrocoDinheiro
        {
            get
            {
                // A payment order takes precedence over the cash calculator icon; installments
                // with neither get no image.
                if (TemOrdemPagamento)
                    return JalneRo.Properties.Resources.OrdemPagamento_16;
                else if (FormaPagamento == EnumFormasPagamento.Dinheiro)
                    return JalneRo.Properties.Resources.calculator_16;
                else
                    return null;
            }
        }

        /// <summary>
        /// Null when the method is not card, which is also what Save writes in that case; the
        /// stored value survives a switch back to card.
        /// </summary>
        public bool? CreditoOuDebitoFormaPagamentoCartao
        {
            get
            {
                if (FormaPagamento != EnumFormasPagamento.Cartao)
                    return null;

                return _creditoOuDebitoFormaPagamentoCartao;
            }
            set => _creditoOuDebitoFormaPagamentoCartao = value;
        }

        public ClsInstituicaoFinanceira InstituicaoFinanceira { get => _instituicaoFinanceira; set => _instituicaoFinanceira = value; }
        public EnumBandeiraCartao? Bandeira
        {
            get
            {
                return _bandeira;
            }
            set
            {
                _bandeira = value;
            }
        }

        public string NumeroAutorizacaoNFCe
        {
            get
            {
                return _numeroAutorizacaoNFCe;
            }
            set
            {
                _numeroAutorizacaoNFCe = value;
            }
        }

        public ClsTEFRetorno RetornoTEF { get => _retornoTEF; set => _retornoTEF = value; }
        /// <summary>
        /// Approval is inferred only from a TEF return being attached; there is no separate status
        /// flag.
        /// </summary>
        public bool IsTEFAprovado => RetornoTEF != null;
        public bool TEFIgnorado { get; set; } = false;

        public ClsOrdemPagamento OrdemPagamento { get => _ordemPagamento; set => _ordemPagamento = value; }
        public bool TemOrdemPagamento => OrdemPagamento != null;
        public ClsOrdemPagamentoTransacao OrdemPagamentoTransacao { get => _ordemPagamentoTransacao; set => _ordemPagamentoTransacao = value; }
        public Guid? IdConectaEntregadorTransacao { get => _idConectaEntregadorTransacao; set => _idConectaEntregadorTransacao = value; }
        /// <summary>
        /// Builds a multi-line tooltip, e.g. "POS: name", then "Aut: code" and "Bandeira:
        /// description" on new lines when the transaction has them; it is empty when there is no
        /// payment order.
        /// </summary>
        public string OrdemPagamentoTransacaoTooltipDisplay
        {
            get
            {
                string ret = "";

                if (!TemOrdemPagamento)
                    return ret;

                ret += $"POS: { OrdemPagamento.NomePOS }";

                if (OrdemPagamentoTransacao?.CodigoAutorizacao != null)
                    ret += $"{ Environment.NewLine }Aut: { OrdemPagamentoTransacao.CodigoAutorizacao }";

                if (OrdemPagamentoTransacao?.BandeiraCartao != null)
                    ret += $"{ Environment.NewLine }Bandeira: { OrdemPagamentoTransacao.BandeiraCartaoEnum.GetDescription() }";

                return ret;
            }
        }

        #endregion

        /// <summary>
        /// Constructor for a new, unsaved installment: the user and cash station default to the
        /// logged user and the current station, and the id stays 0 so IsParcelaSalva is false.
        /// </summary>
        public ClsPagamentoParcela(ClsPagamento pOwner)
        {
            _owner = pOwner;
            _usuario = ClsConfig.Usuario;
            _caixaEstacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
        }

        /// <summary>
        /// Constructor used by Get and Clone; it assigns the fields directly, bypassing the
        /// FormaPagamento setter so loading a row never recalculates due dates or installments.
        /// </summary>
        public ClsPagamentoParcela(long pId, ClsPagamento pOwner, ClsUsuario pUsuario, ClsConfigNegociacaoCaixa pCaixaEstacao, ClsTEFRetorno pTefRetorno, DateTime pDataHora, decimal pValor, EnumFormasPagamento pFormaPagamento, DateTime pDataVencimento, ClsPlanoDeContasItem pContaFormaPagamentoCartao, bool? pCreditoOuDebitoFormaPagamentoCartao, ClsInstituicaoFinanceira pInstituicaoFinanceira, EnumBandeiraCartao? bandeira, string numeroAutorizacaoNFCe, bool tefIgnorado, ClsOrdemPagamento ordemPagamento, ClsOrdemPagamentoTransacao ordemPagamentoTransacao, Guid? idConectaEntregadorTransacao, bool? cobrancaPagaPeloPixManual, long? idFaturaContaDigital, bool? cobrancaPagaContaDigital, bool? contaDigitalIgnorada)
        {
            _id = pId;
            _owner = pOwner;
            _usuario = pUsuario;
            _caixaEstacao = pCaixaEstacao;
            _retornoTEF = pTefRetorno;
            _dataHora = pDataHora;
            _valor = pValor;
            _formaPagamento = pFormaPagamento;
            _dataVencimento = pDataVencimento;

            _contaFormaPagamentoCartao = pContaFormaPagamentoCartao;
            _creditoOuDebitoFormaPagamentoCartao = pCreditoOuDebitoFormaPagamentoCartao;

            _instituicaoFinanceira = pInstituicaoFinanceira;

            _bandeira = bandeira;
            _numeroAutorizacaoNFCe = numeroAutorizacaoNFCe;
            TEFIgnorado = tefIgnorado;
            _ordemPagamento = ordemPagamento;
            _ordemPagamentoTransacao = ordemPagamentoTransacao;
            _idConectaEntregadorTransacao = idConectaEntregadorTransacao;
            _cobrancaPagaPeloPixManual = cobrancaPagaPeloPixManual;
            _idFaturaContaDigital = idFaturaContaDigital;
            _cobrancaPagaContaDigital = cobrancaPagaContaDigital;
            _contaDigitalIgnorada = contaDigitalIgnorada;
        }

        /// <summary>
        /// The copy keeps the same id, so it refers to the same stored row, and is attached to the
        /// given owner. The payment order goes through its own Clone, while the other referenced
        /// objects are passed to the copy as the same references.
        /// </summary>
        public ClsPagamentoParcela Clone(ClsPagamento pOwner)
        {
            ClsPagamentoParcela parcela = new ClsPagamentoParcela(_id, pOwner, _usuario, _caixaEstacao, _retornoTEF, _dataHora, _valor, _formaPagamento, _dataVencimento, _contaFormaPagamentoCartao, _creditoOuDebitoFormaPagamentoCartao, _instituicaoFinanceira, _bandeira, _numeroAutorizacaoNFCe, TEFIgnorado, _ordemPagamento?.Clone(), _ordemPagamentoTransacao, _idConectaEntregadorTransacao, _cobrancaPagaPeloPixManual, _idFaturaContaDigital, _cobrancaPagaContaDigital, _contaDigitalIgnorada);
            return parcela;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsPagamento GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// The result decides whether a due date is meaningful. In networked mode it asks the
        /// configured automatic account of each method; otherwise it uses fixed rules.
        /// </summary>
        public bool IsFlutuante()
        {
            // In networked mode cheques dated on or before the installment's day use the plain
            // cheque account and later ones the receivable cheque account, e.g. a cheque created
            // on the 10th and due on the 15th uses the receivable account.
            if (StateManagement.ClsStateManager.GetInstancia().State == StateManagement.EnumState.EmRede)
            {
                ClsPlanoDeContasItem conta = null;

                switch (FormaPagamento)
                {
                    case EnumFormasPagamento.Boleto:
                        conta = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetBoletoReceber();
                        break;
                    case EnumFormasPagamento.Cheque:
                        if (DataVencimento.Date <= DataHora.Date)
                            conta = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetCheque();
                        else
                            conta = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetChequeReceber();
                        break;
                    case EnumFormasPagamento.Nota_Promissoria:
                        conta = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber();
                        break;
                    case EnumFormasPagamento.Dinheiro:
                        conta = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                        break;
                    case EnumFormasPagamento.Cartao:
                    case EnumFormasPagamento.Pix:
                    case EnumFormasPagamento.Outros:
                    case EnumFormasPagamento.Indefinida:
                        return false;
                    default:
                        throw new Exception("Forma de pagamento da parcela não identificada.");
                }

                // A method whose automatic account is missing cannot be classified, so the
                // exception stops Save and Update until the account is configured.
                if (conta != null)
                    return conta.Flutuante;
                else
                    throw new Exception($"Forma de pagamento \"{ FormaPagamentoDisplay }\" não configurada em Contas Automáticas.");
            }
            else
            {
                // Without the network, a cheque floats only if its due day is after the
                // installment's day; boleto, promissory note and any other value not listed,
                // Indefinida included, count as floating.
                switch (FormaPagamento)
                {
                    case EnumFormasPagamento.Cheque:
                        return DataVencimento.Date > DataHora.Date;
                    case EnumFormasPagamento.Cartao:
                    case EnumFormasPagamento.Dinheiro:
                    case EnumFormasPagamento.Pix:
                    case EnumFormasPagamento.Outros:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Floating installments take the owner's next due date; non-floating ones are due at the
        /// installment's own date and time.
        /// </summary>
        private void AtualizarVencimento()
        {
            if (IsFlutuante())
                DataVencimento = GetOwner().GetProximaDataVencimento();
            else
                DataVencimento = DataHora;
        }

        /// <summary>
        /// Preconditions for Save and Update: an owner and a user must be set, the value must be
        /// strictly positive and the method defined. The first unmet rule throws.
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("Pagamento da parcela não carregado.");
            if (Usuario == null)
                throw new Exception("Usuário que inseriu a parcela não carregado.");
            if (Valor <= 0)
                throw new Exception("O valor das parcelas deve ser maior que zero.");
            if (_formaPagamento == EnumFormasPagamento.Indefinida)
                throw new Exception("Forma de pagamento da parcela não definida.");
        }

        /// <summary>
        /// Inserts a new row; calling it on an already stored installment inserts a second row with
        /// a new id.
        /// </summary>
        public void Save(IFenvoVexDB database = null)
        {
            Validar();
            // The TEF return and payment-order transaction are written first so their ids exist
            // when referenced by the insert below.
            RetornoTEF?.Save();
            OrdemPagamentoTransacao?.Upsert();

            // Without a database argument the PostgreSQL singleton is used; passing one lets the
            // caller run the insert on its own connection.
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand command = new NpgsqlCommand($@"
                INSERT INTO pagamento_parcela(
                    id_pagamento, 
                    id_usuario, 
                    id_caixa_estacao, 
                    id_tef_retorno, 
                    data_hora, 
                    valor, 
                    forma_pagamento, 
                    data_vencimento,
                    pc_item_cartao,
                    credito_ou_debito_cartao,
                    id_instituicao_financeira,
                    bandeira_cartao,
                    numero_autorizacao_nfce,
                    tef_ignorado,
                    id_ordem_pagamento,
                    id_ordem_pagamento_transacao,
                    id_conecta_entregador_transacao,
                    cobranca_paga_pelo_pix_manual,
                    id_fatura_conta_digital,
                    cobranca_paga_pela_conta_digital,
                    conta_digital_ignorada
                ) VALUES (
                    @id_pagamento, 
                    @id_usuario, 
                    @id_caixa_estacao, 
                    @id_tef_retorno, 
                    @data_hora, 
                    @valor, 
                    @forma_pagamento, 
                    @data_vencimento,
                    @pc_item_cartao,
                    @credito_ou_debito_cartao,
                    @id_instituicao_financeira,
                    @bandeira_cartao,
                    @numero_autorizacao_nfce,
                    @tef_ignorado,
                    @id_ordem_pagamento,
                    @id_ordem_pagamento_transacao,
                    @id_conecta_entregador_transacao,
                    @cobranca_paga_pelo_pix_manual,
                    @id_fatura_conta_digital,
                    @cobranca_paga_pela_conta_digital,
                    @conta_digital_ignorada
                )
                RETURNING 
                    id_pagamento_parcela;");
            // Owner and user are assumed present here because Validar checked them above.
            command.Parameters.AddWithValue("@id_pagamento", NpgsqlDbType.Bigint, GetOwner().GetId());
            command.Parameters.AddWithValue("@id_usuario", NpgsqlDbType.Bigint, Usuario.GetId());
            if (CaixaEstacao != null)
                command.Parameters.AddWithValue("@id_caixa_estacao", NpgsqlDbType.Bigint, CaixaEstacao.GetId());
            else
                command.Parameters.Add("@id_caixa_estacao", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (RetornoTEF != null)
                command.Parameters.AddWithValue("@id_tef_retorno", NpgsqlDbType.Bigint, RetornoTEF.GetId());
            else
                command.Parameters.Add("@id_tef_retorno", NpgsqlDbType.Bigint).Value = DBNull.Value;
            command.Parameters.AddWithValue("@data_hora", NpgsqlDbType.Timestamp, DataHora);
            command.Parameters.AddWithValue("@valor", NpgsqlDbType.Numeric, Valor);
            command.Parameters.AddWithValue("@forma_pagamento", NpgsqlDbType.Integer, (int)FormaPagamento);
            // Non-floating installments store NULL as due date; Get then fills the missing date
            // with the current time.
            if (IsFlutuante())
                command.Parameters.AddWithValue("@data_vencimento", NpgsqlDbType.Date, DataVencimento);
            else
                command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DBNull.Value;
            command.Parameters.AddWithValue("@pc_item_cartao", (object)ContaFormaPagamentoCartao?.Codigo);
            command.Parameters.AddWithValue("@credito_ou_debito_cartao", (object)CreditoOuDebitoFormaPagamentoCartao);
            if (InstituicaoFinanceira != null)
                command.Parameters.AddWithValue("@id_instituicao_financeira", NpgsqlDbType.Bigint, InstituicaoFinanceira.GetId());
            else
                command.Parameters.Add("@id_instituicao_financeira", NpgsqlDbType.Bigint).Value = DBNull.Value;
            // Example: a flag whose enum value is 3 is stored as "03"; Get reads it back with
            // Enum.Parse, which accepts numeric strings.
            if (Bandeira != null)
                command.Parameters.Add("@bandeira_cartao", NpgsqlDbType.Char).Value = ((int)_bandeira).ToString("00");
            else
                command.Parameters.Add("@bandeira_cartao", NpgsqlDbType.Char).Value = DBNull.Value;
            if (NumeroAutorizacaoNFCe != null)
                command.Parameters.Add("@numero_autorizacao_nfce", NpgsqlDbType.Char).Value = _numeroAutorizacaoNFCe;
            else
                command.Parameters.Add("@numero_autorizacao_nfce", NpgsqlDbType.Char).Value = DBNull.Value;
            command.Parameters.AddWithValue("@tef_ignorado", TEFIgnorado);
            command.Parameters.AddWithValue("@id_ordem_pagamento", (object)_ordemPagamento?.IdOrdemPagamento);
            command.Parameters.AddWithValue("@id_ordem_pagamento_transacao", (object)_ordemPagamentoTransacao?.GetId());
            command.Parameters.AddWithValue("@id_conecta_entregador_transacao", (object)_idConectaEntregadorTransacao);
            // The Pix-manual and digital-account paid flags are written through their getters, so
            // a null field is stored as false.
            command.Parameters.AddWithValue("@cobranca_paga_pelo_pix_manual", CobrancaPagaPeloPixManual);
            command.Parameters.AddWithValue("@id_fatura_conta_digital", (object)IdFaturaContaDigital);
            command.Parameters.AddWithValue("@cobranca_paga_pela_conta_digital", CobrancaPagaPelaContaDigital);
            command.Parameters.AddWithValue("@conta_digital_ignorada", (object)_contaDigitalIgnorada);
            // The scalar from RETURNING becomes this instance's id, which turns IsParcelaSalva
            // true.
            _id = (long)database.ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Rewrites the row identified by this instance's id with the values of pParcela, so an
        /// edited copy (e.g. from Clone) can be saved over the stored row.
        /// </summary>
        public void Update(ClsPagamentoParcela pParcela, IFenvoVexDB database = null)
        {
            pParcela.Validar();

            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            // A TEF return that has not been stored yet (id 0) is saved on the same connection as
            // the update so it has an id to reference.
            if (pParcela.RetornoTEF?.GetId() == 0)
                pParcela.RetornoTEF.Save(database.Conexao);

            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE pagamento_parcela SET 
                    id_pagamento = @id_pagamento, 
                    id_usuario = @id_usuario, 
                    id_caixa_estacao = @id_caixa_estacao, 
                    id_tef_retorno = @id_tef_retorno, 
                    data_hora =@data_hora, 
                    valor = @valor, 
                    forma_pagamento = @forma_pagamento, 
                    data_vencimento = @data_vencimento,
                    pc_item_cartao = @pc_item_cartao,
                    credito_ou_debito_cartao = @credito_ou_debito_cartao,
                    id_instituicao_financeira = @id_instituicao_financeira,
                    bandeira_cartao = @bandeira_cartao,
                    numero_autorizacao_nfce = @numero_autorizacao_nfce,
                    tef_ignorado = @tef_ignorado,
                    id_ordem_pagamento = @id_ordem_pagamento,
                    id_ordem_pagamento_transacao = @id_ordem_pagamento_transacao,
                    id_conecta_entregador_transacao = @id_conecta_entregador_transacao,
                    cobranca_paga_pelo_pix_manual = @cobranca_paga_pelo_pix_manual,
                    id_fatura_conta_digital = @id_fatura_conta_digital,
                    cobranca_paga_pela_conta_digital = @cobranca_paga_pela_conta_digital,
                    conta_digital_ignorada = @conta_digital_ignorada
                 WHERE 
                    id_pagamento_parcela=@id_pagamento_parcela;");
            command.Parameters.AddWithValue("@id_pagamento_parcela", NpgsqlDbType.Bigint, GetId());
            command.Parameters.AddWithValue("@id_pagamento", NpgsqlDbType.Bigint, pParcela.GetOwner().GetId());
            command.Parameters.AddWithValue("@id_usuario", NpgsqlDbType.Bigint, pParcela.Usuario.GetId());
            if (pParcela.CaixaEstacao != null)
                command.Parameters.AddWithValue("@id_caixa_estacao", NpgsqlDbType.Bigint, pParcela.CaixaEstacao.GetId());
            else
                command.Parameters.Add("@id_caixa_estacao", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (pParcela.RetornoTEF != null)
                command.Parameters.AddWithValue("@id_tef_retorno", NpgsqlDbType.Bigint, pParcela.RetornoTEF.GetId());
            else
                command.Parameters.Add("@id_tef_retorno", NpgsqlDbType.Bigint).Value = DBNull.Value;
            command.Parameters.AddWithValue("@data_hora", NpgsqlDbType.Timestamp, pParcela.DataHora);
            command.Parameters.AddWithValue("@valor", NpgsqlDbType.Numeric, pParcela.Valor);
            command.Parameters.AddWithValue("@forma_pagamento", NpgsqlDbType.Integer, (int)pParcela.FormaPagamento);
            // As in Save, the due date is stored only for floating installments, now judged from
            // pParcela's method and dates.
            if (pParcela.IsFlutuante())
                command.Parameters.AddWithValue("@data_vencimento", NpgsqlDbType.Date, pParcela.DataVencimento);
            else
                command.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DBNull.Value;
            command.Parameters.AddWithValue("@pc_item_cartao", (object)pParcela.ContaFormaPagamentoCartao?.Codigo);
            command.Parameters.AddWithValue("@credito_ou_debito_cartao", (object)pParcela.CreditoOuDebitoFormaPagamentoCartao);
            // A missing institution is passed as a null value here rather than through the
            // explicit DBNull branch used in Save.
            command.Parameters.AddWithValue("@id_instituicao_financeira", NpgsqlDbType.Bigint, (object)pParcela.InstituicaoFinanceira?.GetId());
            if (pParcela.Bandeira != null)
                command.Parameters.Add("@bandeira_cartao", NpgsqlDbType.Char).Value = ((int)pParcela._bandeira).ToString("00");
            else
                command.Parameters.Add("@bandeira_cartao", NpgsqlDbType.Char).Value = DBNull.Value;
            if (pParcela.NumeroAutorizacaoNFCe != null)
                command.Parameters.Add("@numero_autorizacao_nfce", NpgsqlDbType.Char).Value = pParcela._numeroAutorizacaoNFCe;
            else
                command.Parameters.Add("@numero_autorizacao_nfce", NpgsqlDbType.Char).Value = DBNull.Value;
            command.Parameters.AddWithValue("@tef_ignorado", pParcela.TEFIgnorado);
            command.Parameters.AddWithValue("@id_ordem_pagamento", (object)pParcela.OrdemPagamento?.IdOrdemPagamento);
            command.Parameters.AddWithValue("@id_ordem_pagamento_transacao", (object)OrdemPagamentoTransacao?.GetId());
            command.Parameters.AddWithValue("@id_conecta_entregador_transacao", (object)_idConectaEntregadorTransacao);
            command.Parameters.AddWithValue("@cobranca_paga_pelo_pix_manual", pParcela.CobrancaPagaPeloPixManual);
            command.Parameters.AddWithValue("@id_fatura_conta_digital", (object)pParcela.IdFaturaContaDigital);
            command.Parameters.AddWithValue("@cobranca_paga_pela_conta_digital", pParcela.CobrancaPagaPelaContaDigital);
            command.Parameters.AddWithValue("@conta_digital_ignorada", (object)pParcela.ContaDigitalIgnorada);
            database.ExecutaQuery(command);
        }

        /// <summary>
        /// Deletes by this instance's id; with an id of 0 the statement matches no row unless one
        /// has that id.
        /// </summary>
        public void Delete(IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand command = new NpgsqlCommand(@"DELETE FROM pagamento_parcela WHERE id_pagamento_parcela=@id_pagamento_parcela;");
            command.Parameters.AddWithValue("@id_pagamento_parcela", NpgsqlDbType.Bigint, GetId());
            database.ExecutaQuery(command);
        }

        /// <summary>
        /// Loads every installment of a payment. Users, all cash stations and the active financial
        /// institutions are read once and matched in memory per row; an id absent from those lists
        /// yields null. TEF returns and card accounts are fetched per row with separate queries on
        /// the same connection.
        /// </summary>
        public static List<ClsPagamentoParcela> Get(ClsPagamento pagamento, NpgsqlConnection pConnection = null)
        {
            List<ClsPagamentoParcela> parcelas = new List<ClsPagamentoParcela>();
            List<ClsUsuario> usuarios = ClsUsuario.Get(true, pConnection);
            List<ClsConfigNegociacaoCaixa> estacoes = ClsConfigNegociacaoCaixa.GetWithTodosTerminais(pConnection);
            List<ClsInstituicaoFinanceira> instituicoesFinanceiras = ClsInstituicaoFinanceira.Get(pIsOnlyIsActive: true, pConnection: pConnection);
            // LEFT JOINs bring the payment order and its transaction in the same row; their
            // columns are aliased so they do not clash with the installment's own columns, and
            // they are NULL when the installment has none.
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
                    pagamento_parcela.id_pagamento_parcela, 
                    pagamento_parcela.id_usuario, 
                    pagamento_parcela.id_caixa_estacao, 
                    pagamento_parcela.id_tef_retorno, 
                    pagamento_parcela.data_hora, 
                    pagamento_parcela.valor, 
                    pagamento_parcela.forma_pagamento, 
                    pagamento_parcela.data_vencimento,
                    pagamento_parcela.pc_item_cartao,
                    pagamento_parcela.credito_ou_debito_cartao,
                    pagamento_parcela.numero_autorizacao_nfce,
                    pagamento_parcela.bandeira_cartao,
                    pagamento_parcela.id_instituicao_financeira,
                    pagamento_parcela.tef_ignorado,
                    pagamento_parcela.id_conecta_entregador_transacao,
                    pagamento_parcela.cobranca_paga_pelo_pix_manual,
                    pagamento_parcela.id_fatura_conta_digital,
                    pagamento_parcela.cobranca_paga_pela_conta_digital,
                    pagamento_parcela.conta_digital_ignorada,

                    ordem_pagamento.id_ordem_pagamento,
                    ordem_pagamento.id_atendimento AS id_atendimento_ordem_pagamento,
                    ordem_pagamento.id_pos AS id_pos_ordem_pagamento,
                    ordem_pagamento.nome_pos AS nome_pos_ordem_pagamento,
                    ordem_pagamento.data_hora_criada AS data_hora_criada_ordem_pagamento,
                    ordem_pagamento.data_hora_finalizada AS data_hora_finalizada_ordem_pagamento,

                    ordem_pagamento_transacao.id_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.id_transacao AS id_transacao_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.codigo_autorizacao AS codigo_autorizacao_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.codigo_transacao AS codigo_transacao_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.nsu AS nsu_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.valor AS valor_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.parcelas AS parcelas_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.nome_adquirente AS nome_adquirente_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.cnpj_adquirente AS cnpj_adquirente_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.bandeira_cartao AS bandeira_cartao_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.data_hora_transacao AS data_hora_transacao_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.tipo_parcelamento AS tipo_parcelamento_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.forma_pagamento AS forma_pagamento_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.serial_pos AS serial_pos_ordem_pagamento_transacao,
                    ordem_pagamento_transacao.serial_dispositivo AS serial_dispositivo_ordem_pagamento_transacao

                FROM pagamento_parcela
                LEFT JOIN ordem_pagamento USING(id_ordem_pagamento)
                LEFT JOIN ordem_pagamento_transacao USING(id_ordem_pagamento_transacao)
                WHERE 
                    id_pagamento = @id_pagamento;");
            command.Parameters.AddWithValue("@id_pagamento", pagamento.GetId());
            // A null connection argument is passed along to the command and to every lookup above.
            command.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeituraDt(
                command,
                (DataRow row) =>
                {
                    // Each row goes through the full constructor, so loading does not trigger the
                    // FormaPagamento setter or any recalculation.
                    parcelas.Add(new ClsPagamentoParcela(
                        (long)row["id_pagamento_parcela"],
                        pagamento,
                        usuarios.Find(it => it.GetId() == (long)row["id_usuario"]),
                        row.IsNull("id_caixa_estacao") ? null : estacoes.Find(it => it.GetId() == (long)row["id_caixa_estacao"]),
                        row.IsNull("id_tef_retorno") ? null : ClsTEFRetorno.Get((long)row["id_tef_retorno"], pConnection),
                        (DateTime)row["data_hora"],
                        (decimal)row["valor"],
                        (EnumFormasPagamento)(int)row["forma_pagamento"],
                        row.IsNull("data_vencimento") ? DateTime.Now : (DateTime)row["data_vencimento"],
                        row.IsNull("pc_item_cartao") ? null : ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_cartao"], false, pConnection),
                        row.IsNull("credito_ou_debito_cartao") ? null : (bool?)row["credito_ou_debito_cartao"],
                        row.IsNull("id_instituicao_financeira") ? null : instituicoesFinanceiras.Find(it => it.GetId() == (long)row["id_instituicao_financeira"]),
                        row.IsNull("bandeira_cartao") ? (EnumBandeiraCartao?)null : (EnumBandeiraCartao?)Enum.Parse(typeof(EnumBandeiraCartao), row["bandeira_cartao"].ToString(), true),
                        row.IsNull("numero_autorizacao_nfce") ? null : (string)row["numero_autorizacao_nfce"],
                        (bool)row["tef_ignorado"],
                        row.IsNull("id_ordem_pagamento") ? null : new ClsOrdemPagamento(
                            (long)row["id_ordem_pagamento"],
                            (long)row["id_atendimento_ordem_pagamento"],
                            (long)row["id_pos_ordem_pagamento"],
                            (string)row["nome_pos_ordem_pagamento"],
                            (DateTime)row["data_hora_criada_ordem_pagamento"],
                            row.IsNull("data_hora_finalizada_ordem_pagamento") ? null : (DateTime?)row["data_hora_finalizada_ordem_pagamento"]
                        ),
                        row.IsNull("id_ordem_pagamento_transacao") ? null : new ClsOrdemPagamentoTransacao(
                            (long)row["id_ordem_pagamento_transacao"],
                            (long)row["id_ordem_pagamento"],
                            (long)row["id_transacao_ordem_pagamento_transacao"],
                            (string)row["codigo_autorizacao_ordem_pagamento_transacao"],
                            row.IsNull("codigo_transacao_ordem_pagamento_transacao") ? null : (string)row["codigo_transacao_ordem_pagamento_transacao"],
                            (string)row["nsu_ordem_pagamento_transacao"],
                            (decimal)row["valor_ordem_pagamento_transacao"],
                            (long?)row["parcelas_ordem_pagamento_transacao"],
                            (string)row["nome_adquirente_ordem_pagamento_transacao"],
                            (string)row["cnpj_adquirente_ordem_pagamento_transacao"],
                            (long)row["bandeira_cartao_ordem_pagamento_transacao"],
                            (DateTime?)row["data_hora_transacao_ordem_pagamento_transacao"],
                            row.IsNull("tipo_parcelamento_ordem_pagamento_transacao") ? null : (EnumTipoParcelamentoOrdemPagamento?)(long)row["tipo_parcelamento_ordem_pagamento_transacao"],
                            (string)row["forma_pagamento_ordem_pagamento_transacao"],
                            (string)row["serial_pos_ordem_pagamento_transacao"],
                            row.IsNull("serial_dispositivo_ordem_pagamento_transacao") ? null : (string)row["serial_dispositivo_ordem_pagamento_transacao"]
                        ),
                        row.IsNull("id_conecta_entregador_transacao") ? null : (Guid?)row["id_conecta_entregador_transacao"],
                        row.IsNull("cobranca_paga_pelo_pix_manual") ? null : (bool?)row["cobranca_paga_pelo_pix_manual"],
                        row.IsNull("id_fatura_conta_digital") ? null : (long?)row["id_fatura_conta_digital"],
                        row.IsNull("cobranca_paga_pela_conta_digital") ? null : (bool?)row["cobranca_paga_pela_conta_digital"],
                        row.IsNull("conta_digital_ignorada") ? null : (bool?)row["conta_digital_ignorada"]
                    ));
                }, false);
            // An unknown payment id gives an empty list.
            return parcelas;
        }

        /// <summary>
        /// IDataTreatmentDB entry point; the argument must be a ClsPagamentoParcela or the cast
        /// throws.
        /// </summary>
        public void Update(IDataTreatmentDB pNovoObjeto, IFenvoVexDB database = null)
        {
            Update((ClsPagamentoParcela)pNovoObjeto, database);
        }

        #region IParcelaCartao

        /// <summary>
        /// The interface clone stays under the same owner.
        /// </summary>
        JalneRo.Comercial.Caixa.IParcelaCartao JalneRo.Comercial.Caixa.IParcelaCartao.Clone()
        {
            return Clone(GetOwner());
        }

        /// <summary>
        /// The card flow needs a definite value, so an unset or non-card value reads as true.
        /// </summary>
        bool JalneRo.Comercial.Caixa.IParcelaCartao.CreditoOuDebitoFormaPagamentoCartao 
        { 
            get => CreditoOuDebitoFormaPagamentoCartao ?? true; 
            set => CreditoOuDebitoFormaPagamentoCartao = value; 
        }

        #endregion

        #region ITEFParcela

        public DateTime Data => DataHora;
        public long COOCCD { get; set; } = 0;
        public long COOCupomFiscal { get; } = 0;
        public int Sequencial { get; set; } = 0;
        public ClsTEFPendente TEFPendente { get; set; } = null;
        /// <summary>
        /// The owning payment acts as the TEF sale.
        /// </summary>
        public ITEFVenda Venda { get => GetOwner(); }
        EnumTipoTef ITEFParcela.TipoTef { get; set; }
        /// <summary>
        /// Reading returns the normal value; writing applies only reductions, and moves them into
        /// the owner's discount so the payment total stays consistent.
        /// </summary>
        decimal ITEFParcela.Valor
        {
            get => Valor;
            set
            {
                // Negative when the TEF asks for less than the current value; an increase or equal
                // value changes nothing.
                decimal descontoForaCalc = value - ((ITEFParcela)this).Valor;

                if (descontoForaCalc < 0)
                {
                    // Nothing is adjusted when the owner has nothing left to pay.
                    if (GetOwner().ValorTotalAPagar > 0)
                    {
                        // The cap keeps one cent of the total to pay, so the discount cannot bring
                        // the payment to zero.
                        decimal valorTotalPagamentoLimparCentavos = GetOwner().ValorTotalAPagar - 0.01m;

                        // Example: value 100 set to 95 with 100 to pay gives a difference of -5;
                        // the cap 99.99 covers it, so the discount rises by 5 and the value
                        // becomes 95.
                        if (valorTotalPagamentoLimparCentavos >= (descontoForaCalc * -1))
                        {
                            GetOwner().DescontoReais -= descontoForaCalc;
                            Valor += descontoForaCalc;
                        }
                        else
                        {
                            // Example: value 10 set to 2 with only 3 to pay gives a difference of
                            // -8; the cap 2.99 is smaller, so the discount rises by 2.99 and the
                            // value becomes 7.01.
                            GetOwner().DescontoReais += valorTotalPagamentoLimparCentavos;
                            Valor -= valorTotalPagamentoLimparCentavos;
                        }
                    }
                }
            }
        }

        #endregion

        #region IContaDigitalParcela

        /// <summary>
        /// The Pix end-to-end id is stored in the NFC-e authorization number, so it goes to the
        /// numero_autorizacao_nfce column and shows wherever that number is read.
        /// </summary>
        string IContaDigitalParcela.PixEndToEndId { 
            get => NumeroAutorizacaoNFCe;
            set => NumeroAutorizacaoNFCe = value;
        }

        string IContaDigitalParcela.CodigoExterno { get => _contaDigitalCodigoExterno ?? null; set => _contaDigitalCodigoExterno = value; }
        long? IContaDigitalParcela.IdFaturaContaDigital { get => IdFaturaContaDigital; set => IdFaturaContaDigital = value; }
        /// <summary>
        /// Read-only here; the digital-account flow cannot change the value through this interface.
        /// </summary>
        decimal IContaDigitalParcela.Valor => Valor;
        bool IContaDigitalParcela.FormaPagamentoPix => FormaPagamento == EnumFormasPagamento.Pix;
        bool IContaDigitalParcela.CobrancaPagaPelaContaDigital { get => CobrancaPagaPelaContaDigital; set => CobrancaPagaPelaContaDigital = value; }
        bool IContaDigitalParcela.ContaDigitalIgnorada { get => ContaDigitalIgnorada; set => ContaDigitalIgnorada = value; }
        bool IContaDigitalParcela.TEFIgnorado => TEFIgnorado;
        bool IContaDigitalParcela.IsTEFAprovado => IsTEFAprovado;
        /// <summary>
        /// Returns the field directly, without the fallback used by the public property.
        /// </summary>
        ClsOrdemPagamentoTransacao IContaDigitalParcela.OrdemPagamentoTransacao => _ordemPagamentoTransacao;
        ClsInstituicaoFinanceira IContaDigitalParcela.InstituicaoFinanceira { get => InstituicaoFinanceira; set => InstituicaoFinanceira = value; }

        #endregion
    }
}
