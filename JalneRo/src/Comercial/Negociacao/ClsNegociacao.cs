/*
 * Models a commercial negotiation (a sale, a sale with future delivery or a quote) holding its
 * date, customer, codes and running totals, and loads such negotiations from PostgreSQL. Property
 * setters push changes out through three events, and the customer setter can run a
 * last-verification check that asks Handler what to do with a customer who has restrictions or
 * overdue items. A hash controller tracks this negotiation and, when present, its registered
 * customer, and OnClienteAlterado keeps that list in step with customer changes made through the
 * setter. Get builds a filtered query and turns each row into an object through FillNegociacao,
 * while two static helpers check cash movements and issue attendance numbers.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Financeiro;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.StandAlone;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using DaldeVio;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Implements IFrmModeloBuscaItem, whose Clone is forwarded to the typed Clone, and the hash
    /// interfaces, presenting itself as the row of table negociacao keyed by id_negociacao.
    /// </summary>
    public class ClsNegociacao : IFrmModeloBuscaItem, IOwnerHash, IHash
    {
        /// <summary>
        /// Zero means the negotiation has not been saved yet; IsNew relies on that.
        /// </summary>
        private long _id;
        public long GetId()
        {
            return _id;
        }

        public delegate void EventNegociacaoClienteAlterado(INegociacaoCliente pClienteNew);
        /// <summary>
        /// The add accessor stores the first handler directly and combines later ones; remove does
        /// nothing while no handler is attached. NegociacaoChanged and DataAlterada follow the same
        /// pattern.
        /// </summary>
        public event EventNegociacaoClienteAlterado ClienteAlterado
        {
            add
            {
                if (_clienteAlterado == null)
                    _clienteAlterado = value;
                else
                    _clienteAlterado += value;
            }
            remove
            {
                if (_clienteAlterado != null)
                    _clienteAlterado -= value;
            }
        }
        private EventNegociacaoClienteAlterado _clienteAlterado;

        public delegate void EventNegociacaoChanged();
        public event EventNegociacaoChanged NegociacaoChanged
        {
            add
            {
                if (_negociacaoChanged == null)
                    _negociacaoChanged = value;
                else
                    _negociacaoChanged += value;
            }
            remove
            {
                if (_negociacaoChanged != null)
                    _negociacaoChanged -= value;
            }
        }
        /// <summary>
        /// Protected, so subclasses can raise NegociacaoChanged themselves.
        /// </summary>
        protected EventNegociacaoChanged _negociacaoChanged;

        public delegate void EventNegociacaoDataAlterada(DateTime pNew, DateTime pOld);
        public event EventNegociacaoDataAlterada DataAlterada
        {
            add
            {
                if (_dataAlterada == null)
                    _dataAlterada = value;
                else
                    _dataAlterada += value;
            }
            remove
            {
                if (_dataAlterada != null)
                    _dataAlterada -= value;
            }
        }
        private EventNegociacaoDataAlterada _dataAlterada;

        /// <summary>
        /// Consulted only by the Cliente setter to report a pending last verification; while null
        /// that check is skipped, as it is for negotiations built by FillNegociacao.
        /// </summary>
        public INegociacaoHandler Handler { get; set; }

        public DateTime Data 
        {
            get => _data;
            // Raises DataAlterada with the new and old values and then NegociacaoChanged on every
            // assignment, even when the date is unchanged.
            set
            {
                DateTime old = _data;
                _data = value;

                if (_dataAlterada != null) _dataAlterada(_data, old);
                if (_negociacaoChanged != null)
                    _negociacaoChanged();
            }
        }
        /// <summary>
        /// A new negotiation starts dated at the moment it is created.
        /// </summary>
        private DateTime _data = DateTime.Now;
        public virtual INegociacaoCliente Cliente
        {
            get => _cliente;
            // Assigning the same instance is ignored. A real change of customer (null to non-null,
            // non-null to null, or a different id) may run the last-verification check and then
            // raises ClienteAlterado and NegociacaoChanged; a different instance with the same id
            // is stored silently, without events and without touching the hash list.
            set
            {
                if (ReferenceEquals(_cliente, value))
                    return;
                
                if ((_cliente == null && value != null) || (_cliente != null && value == null) || (_cliente.GetId() != value.GetId() ) )
                {
                    // The verification runs only when the system is networked or the stand-alone
                    // link reports it is online, and only for a registered customer when Handler
                    // is set and the client configuration enables it.
                    if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                    {
                        if (
                            Handler != null && 
                            value != null &&
                            value.IsCadastrado && 
                            ClsConfigCliente.GetInstancia().HabilitarUltimaVerificacao 
                            )
                        {

                            ClsClienteFull clienteNew = null;
                            
                            // The verification data lives on ClsClienteFull, so a customer of any
                            // other exact type is converted from ClsCliente first.
                            if (value.GetType() != typeof(ClsClienteFull))
                                clienteNew = ClsClienteFull.GetByCliente((ClsCliente)value);
                            else clienteNew = ((ClsClienteFull)value);

                            bool possuiPendencia = false;
                           
                            // With ConsiderarSemVerificacaoPendente on, a customer with no
                            // verification counts as pending; otherwise a missing verification
                            // counts as clear. Example: no verification gives true in this branch
                            // and false in the other; a verification with neither restriction nor
                            // delay gives false in both.
                            if (ClsConfigCliente.GetInstancia().ConsiderarSemVerificacaoPendente)
                            {
                                possuiPendencia = !(clienteNew.UltimaVerificacao != null && !clienteNew.UltimaVerificacao.PossuiRestricao) || clienteNew.UltimaVerificacao.PossuiAtraso;
                            }
                            else
                            {    
                                if (clienteNew.UltimaVerificacao != null)
                                {
                                    possuiPendencia = clienteNew.UltimaVerificacao.PossuiRestricao || clienteNew.UltimaVerificacao.PossuiAtraso;
                                }
                            }

                            // Customers listed in ExcecoesPorCliente are not notified. Handler
                            // returns the customer to keep, which replaces value and may differ
                            // from the one being assigned.
                            if ( !(ClsConfigCliente.GetInstancia().ExcecoesPorCliente.Exists((it) => it.GetId() == clienteNew.GetId()) ) &
                                possuiPendencia)
                            {
                                value = Handler.NotificarPendenciaUltimaVerificacao(clienteNew);
                            }
                        }
                    }

                    // The old customer is captured before overwriting so OnClienteAlterado can
                    // take it out of the hash list.
                    INegociacaoCliente old = _cliente;
                    _cliente = value;

                    OnClienteAlterado(old, value);
                    if (_negociacaoChanged != null)
                        _negociacaoChanged();
                }
                else 
                    _cliente = value;  
            }
        }
        public string ClienteDisplay
        {
            // Both display helpers return an empty string instead of null when no customer is set.
            get => _cliente == null ? "" : _cliente.Display;
        }
        public string RazaoSocialCliente
        {
            get => _cliente == null ? "" : _cliente.RazaoSocial;
        }
        public string EnderecoCompletoCliente
        {
            // The tuple is evaluated left to right: for a registered customer
            // GetClienteCadastradoCompleto runs first and may swap Cliente for a fully loaded
            // instance, then EnderecoCompleto is read from whatever Cliente now holds; only that
            // second item is returned. Without a customer the result is empty.
            get => Cliente != null ? ((Cliente.IsCadastrado) ? GetClienteCadastradoCompleto() : null, Cliente.EnderecoCompleto).Item2 : "";
        }

        private INegociacaoCliente _cliente;

        /// <summary>
        /// Setting Venda leaves VendaEntregaFutura as it is; the two flags are independent, and
        /// Orcamento and TipoNegocicao combine them.
        /// </summary>
        public virtual bool Venda 
        {
            get => _venda;
            set 
            {
                _venda = value;
                if (_negociacaoChanged != null)
                    _negociacaoChanged();
            }
        }
        /// <summary>
        /// New negotiations default to a plain sale.
        /// </summary>
        private bool _venda = true;

        public bool Orcamento 
        {
            // A quote is whatever is neither a sale nor a future-delivery sale, so there is no
            // separate flag for it.
            get => !_venda && !_vendaEntregaFutura;
        }

        public bool VendaEntregaFutura
        {
            get => _vendaEntregaFutura;
            set 
            {
                _vendaEntregaFutura = value;
                if (_negociacaoChanged != null)
                    _negociacaoChanged();
            }
        }

        private bool _vendaEntregaFutura;

        public long CodVenda
        {
            get => _codVenda;
        }
        private long _codVenda;

        public long CodOrcamento
        {
            get => _codOrcamento;
        }
        private long _codOrcamento;
        /// <summary>
        /// Pads the quote code to ten digits, e.g. 42 becomes 0000000042.
        /// </summary>
        public string CodOrcamentoDisplay
        {
            get => _codOrcamento.ToString("0000000000");
        }

        public long SenhaAtendimento
        {
            get => _senhaAtendimento;
            set
            {
                _senhaAtendimento = value;
            }
        }
        private long _senhaAtendimento;

        /// <summary>
        /// Returns the sale code when set, otherwise the quote code; the constructor, SetCodVenda
        /// and SetCodOrcamento refuse to hold both non-zero at once.
        /// </summary>
        public long Codigo
        {
            get
            {
                if (_codVenda != 0) 
                    return _codVenda;
                else 
                    return _codOrcamento;
            }
        }

        /// <summary>
        /// Future delivery takes priority over Venda, so a negotiation with both flags set reports
        /// as a future-delivery sale.
        /// </summary>
        public string TipoNegocicao
        {
            get
            {
                if (_vendaEntregaFutura)
                    return "Venda com Entrega Futura";
                else if (_venda)
                    return "Venda";
                else
                    return "Orçamento";
            }
        }

        /// <summary>
        /// Unlike ValorEntrada, changing Obs, SenhaAtendimento or ValorTotalVenda does not raise
        /// NegociacaoChanged.
        /// </summary>
        public string Obs 
        {
            get => _obs;
            set
            {
                _obs = value;
            }
        }
        private string _obs = "";

        /// <summary>
        /// True when this negotiation is linked to the quote it came from, through SetOrcamento or
        /// a loaded id_negociacao_orcamento.
        /// </summary>
        public bool NegociacaoFinalizouOrcamento
        {
            get => _orcamento != null;
        }
        /// <summary>
        /// True when this quote is linked to the sale that concluded it, through
        /// SetNegociacaoFinalizada or a loaded id_negociacao_finalizada.
        /// </summary>
        public bool OrcamentoIsFinalizado
        {
            get => _negociacaoFinalizada != null;
        }

        public long CodPreVenda
        {
            get => _codPreVenda;
            set => _codPreVenda = value;
        }
        /// <summary>
        /// Zero or negative means no pre-sale code; CodPreVendaDisplay then returns an empty string
        /// instead of a padded zero.
        /// </summary>
        public bool TemCodPreVenda
        {
            get => _codPreVenda > 0;
        }
        public string CodPreVendaDisplay
        {
            get
            {
                string codPreVendaDisplay = "";
                if (TemCodPreVenda)
                    codPreVendaDisplay = CodPreVenda.ToString("0000000000");

                return codPreVendaDisplay;
            }
        }
        private long _codPreVenda;

        /// <summary>
        /// The totals other than entry and sale value have no setter here; they come from the
        /// constructor or from protected fields that subclasses can write.
        /// </summary>
        public virtual decimal ValorEntrada 
        {
            get => _valorEntrada;
            set
            {
                _valorEntrada = value;
                if (_negociacaoChanged != null)
                    _negociacaoChanged();
            }
        }
        private decimal _valorEntrada;

        public virtual decimal ValorTotalVenda 
        {
            get => _valorTotalVenda;
            set 
            {
                _valorTotalVenda = value;
            }
        }
        protected decimal _valorTotalVenda;

        public virtual decimal ValorTotalDevolucao 
        {
            get => _valorTotalDevolucao; 
        }
        protected decimal _valorTotalDevolucao;

        public virtual decimal ValorTotalPagamentos 
        {
            get => _valorTotalPagamentos;
        }
        protected decimal _valorTotalPagamentos;

        public virtual decimal ValorTotalRecebimentos 
        {
            get => _valorTotalRecebimentos;
        }
        protected decimal _valorTotalRecebimentos;

        public virtual decimal ValorTotalValesPresente 
        {
            get => _valorTotalValesPresente; 
        }
        protected decimal _valorTotalValesPresente;

        /// <summary>
        /// Net value of the negotiation: sale plus gift vouchers plus receipts, minus payments and
        /// returns. Example: 100 + 20 + 10 - 5 - 15 = 110. Each term goes through its virtual
        /// getter, so subclass overrides are respected.
        /// </summary>
        public decimal ValorTotalNegociacao
        {
            get => ValorTotalVenda + ValorTotalValesPresente + ValorTotalRecebimentos - ValorTotalPagamentos - ValorTotalDevolucao;
        }

        /// <summary>
        /// Tracks this negotiation's hash together with the hash of its registered customer, if
        /// any; built in both constructors.
        /// </summary>
        private ClsHashController _hashController;
        private ClsHash _hash;

        public long Versao
        {
            get => _versao;
            set
            {
                _versao = value;
            }
        }
        private long _versao;

        /// <summary>
        /// A new negotiation's hash starts out valid.
        /// </summary>
        public ClsNegociacao()
        {
            _hash = new ClsHash(this, true);
            InicializaHashController();
        }
        /// <summary>
        /// Loads every field directly, so none of the setters run: no events fire and the customer
        /// verification is skipped. Throws when both the sale and the quote code are non-zero.
        /// </summary>
        public ClsNegociacao(long pId, DateTime pData, INegociacaoCliente pCliente, bool pVenda, decimal pValorEntrada, decimal pValorTotalVenda, decimal pValorTotalDevolucao, decimal pValorTotalPagamentos, decimal pValorTotalRecebimentos, decimal pValorTotalValesPresente,
            long pCodVenda, long pCodOrcamento, long pSenhaAtendimento, string pObs, ClsNegociacaoReferenciada pOrcamento, ClsNegociacaoReferenciada pNegociacaoFinalizada, long pCodPreVenda, long pVersao,bool pHashValido, bool vendaEntregaFutura)
        {
            if (pCodVenda != 0 && pCodOrcamento != 0)
                throw new Exception("Código da venda/orçamento inválido.");

            _id = pId;
            _data = pData;
            _cliente = pCliente;
            _venda = pVenda;
            _valorEntrada = pValorEntrada;
            _valorTotalVenda = pValorTotalVenda;
            _valorTotalDevolucao = pValorTotalDevolucao;
            _valorTotalPagamentos = pValorTotalPagamentos;
            _valorTotalRecebimentos = pValorTotalRecebimentos;
            _valorTotalValesPresente = pValorTotalValesPresente;
            _codVenda = pCodVenda;
            _codOrcamento = pCodOrcamento;
            _senhaAtendimento = pSenhaAtendimento;
            _obs = pObs;
            _orcamento = pOrcamento;
            _negociacaoFinalizada = pNegociacaoFinalizada;
            _codPreVenda = pCodPreVenda;
            _versao = pVersao;
            // The hash validity comes from the caller, e.g. the database check read in
            // FillNegociacao.
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();

            _vendaEntregaFutura = vendaEntregaFutura;
        }

        /// <summary>
        /// Puts this negotiation first in the controller's list and adds a registered customer as
        /// well; a customer assigned later through the setter is added or removed by
        /// OnClienteAlterado.
        /// </summary>
        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>() { this });

            if (Cliente != null && Cliente.IsCadastrado)
                _hashController.Hashs.Add(GetClienteCadastrado());
        }

        /// <summary>
        /// The constructor copy shares the customer and both linked-negotiation references. An
        /// unregistered customer belongs to one negotiation, so it is cloned against the new one
        /// and assigned through the clone's Cliente setter.
        /// </summary>
        public ClsNegociacao Clone()
        {
            ClsNegociacao clone = new ClsNegociacao(_id, _data, _cliente, _venda, _valorEntrada, _valorTotalVenda, _valorTotalDevolucao, _valorTotalPagamentos, _valorTotalRecebimentos, _valorTotalValesPresente, _codVenda, _codOrcamento, _senhaAtendimento, _obs, _orcamento, _negociacaoFinalizada, _codPreVenda,_versao, _hash.Valido, _vendaEntregaFutura);
            if (_cliente != null && !_cliente.IsCadastrado)
                clone.Cliente = ((ClsNegociacaoClienteNaoCadastrado)_cliente).Clone(clone);
            return clone;
        }

        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// ClienteAlterado is raised before the hash list is updated, so handlers run while the old
        /// customer is still tracked. Registered customers are cast to ClsCliente for the list;
        /// unregistered ones never enter it.
        /// </summary>
        private void OnClienteAlterado(INegociacaoCliente pClienteOld, INegociacaoCliente pClienteNew)
        {
            if (_clienteAlterado != null) 
                _clienteAlterado(pClienteNew);

            if (pClienteOld != null && pClienteOld.IsCadastrado)
            {
                _hashController.Hashs.Remove((ClsCliente)pClienteOld);
            }
            if(pClienteNew != null && pClienteNew.IsCadastrado)
            {
                _hashController.Hashs.Add((ClsCliente)pClienteNew);
            }
        }
    

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }


        string IHash.GetNomeTabela() => "negociacao";
        string IHash.GetNomeColunaId() => "id_negociacao";
        object IHash.GetValorColunaId() => GetId();

        /// <summary>
        /// Returns null for no customer or an unregistered one, so callers can use it as a
        /// registered-customer check.
        /// </summary>
        public ClsCliente GetClienteCadastrado()
        {
            if (_cliente != null && _cliente.IsCadastrado)
                return (ClsCliente)_cliente;
            else return null;
        }

        /// <summary>
        /// When the registered customer is not a ClsClienteFull, loads the full record over a new
        /// connection from GetNewConnectionEmRede and stores it through Cliente; with the same id
        /// the setter just replaces the instance silently. Later calls then find a ClsClienteFull
        /// and skip the query.
        /// </summary>
        public ClsClienteFull GetClienteCadastradoCompleto()
        {
            if (GetClienteCadastrado() != null)
            {
                if (Cliente.GetType() != typeof(ClsClienteFull) && !Cliente.GetType().IsSubclassOf(typeof(ClsClienteFull)))
                {
                    using (NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false))
                    {
                        connection.Open();
                        Cliente = ClsClienteFull.GetById(Cliente.GetId(), connection);
                    }
                }

                return (ClsClienteFull)Cliente;
            }
            else
                return null;
        }

        public bool IsNew => GetId() == 0;

        /// <summary>
        /// Both linked-negotiation id getters return 0 when no link exists.
        /// </summary>
        public long GetIdNegociacaoOrcamento()
        {
           return _orcamento == null ? 0 : _orcamento.GetIdNegociacao();
        }
        public ClsNegociacaoReferenciada GetOrcamento()
        {
            return _orcamento;
        }

        public long GetIdNegociacaoFinalizada()
        {
            if (_negociacaoFinalizada != null)
                return _negociacaoFinalizada.GetIdNegociacao();
            else
                return 0;
        }
        public ClsNegociacaoReferenciada GetNegociacaoFinalizada()
        {
            return _negociacaoFinalizada;
        }
        private ClsNegociacaoReferenciada _orcamento;
        private ClsNegociacaoReferenciada _negociacaoFinalizada;

        /// <summary>
        /// Setting the id raises NegociacaoChanged; a non-zero id also makes IsNew false.
        /// </summary>
        public void SetId(long pId)
        {
            _id = pId;
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }
        /// <summary>
        /// A quote code cannot be set while a sale code exists; passing 0 is always accepted and
        /// clears the code.
        /// </summary>
        protected void SetCodOrcamento(long pCodOrcamento)
        {
            if (_codVenda != 0 && pCodOrcamento != 0)
                throw new Exception("Código da venda/orçamento inválido.");

            _codOrcamento = pCodOrcamento;
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }
        /// <summary>
        /// Mirror of SetCodOrcamento: a sale code is refused while a quote code exists, and 0 is
        /// always accepted.
        /// </summary>
        public void SetCodVenda(long pCodVenda)
        {
            if (_codOrcamento != 0 && pCodVenda != 0)
                throw new Exception("Código da venda/orçamento inválido.");

            _codVenda = pCodVenda;
            if (_negociacaoChanged != null)
                _negociacaoChanged();
        }
        protected void SetSenhaAtendimento(long pSenhaAtendimento)
        {
            _senhaAtendimento = pSenhaAtendimento;
        }
        /// <summary>
        /// Only a sale can be linked to its source quote, and the argument must itself be a quote;
        /// the full negotiation is wrapped in a ClsNegociacaoReferenciada.
        /// </summary>
        public void SetOrcamento(ClsNegociacaoFull pOrcamento)
        {
            if (!Venda)
                throw new Exception("A negociação não é uma venda.");
            if (!pOrcamento.Orcamento)
                throw new Exception("A negociação informada não é um orçamento.");

            _orcamento = new ClsNegociacaoReferenciada(pOrcamento);
        }
        /// <summary>
        /// The reverse link: only a quote can record the sale that finished it.
        /// </summary>
        public void SetNegociacaoFinalizada(ClsNegociacaoFull pNegociacao)
        {
            if (!Orcamento)
                throw new Exception("A negociação não é um orçamento.");
            if (!pNegociacao.Venda)
                throw new Exception("A negociação informada não é uma venda.");

            _negociacaoFinalizada = new ClsNegociacaoReferenciada(pNegociacao);
        }
        protected void SetCodPreVenda(long pCodPreVenda)
        {
            _codPreVenda = pCodPreVenda;
        }

        /// <summary>
        /// Registered customers are returned as they are; any other customer is copied into a
        /// ClsNegociacaoClienteNaoCadastrado owned by this negotiation, keeping only document,
        /// name, address and email. The result is returned, not assigned to Cliente.
        /// </summary>
        public INegociacaoCliente ConverteCliente(ICliente pCliente)
        {
            INegociacaoCliente retorno = null;

            if (pCliente.IsCadastrado)
            {
                retorno = (INegociacaoCliente)pCliente;
            }
            else
            {
                retorno = new ClsNegociacaoClienteNaoCadastrado(this, pCliente.CpfCnpj, pCliente.Nome, pCliente.EnderecoCompleto, pCliente.Email);
            }

            return retorno;
        }

        /// <summary>
        /// Fetches a single negotiation with inactive ones included; returns null when no row
        /// matches and throws for ids of zero or below.
        /// </summary>
        public static ClsNegociacao GetById(NpgsqlConnection pConnection, long pId)
        {
            if (pId <= 0)
                throw new Exception("Identificador da negociação não informado ou inválido: " + pId);

            return Get(pConnection, null, null, 0, TipoNegociacaoFiltro.QualquerTipo, SituacaoVendaFiltro.EmQualquerSituacao, 0, pId, true).FirstOrDefault();
        }
        /// <summary>
        /// Every filter is optional: condicional starts as WHERE and becomes AND after the first
        /// clause, so clauses can be combined freely. All filter values are passed as parameters.
        /// </summary>
        public static List<ClsNegociacao> Get(NpgsqlConnection pConnection = null, ClsPeriodo pPeriodo = null, ClsCliente pClienteCadastrado = null, long pCodigo = 0, TipoNegociacaoFiltro pTipoNegociacao = TipoNegociacaoFiltro.QualquerTipo, SituacaoVendaFiltro pSituacaoVenda = SituacaoVendaFiltro.EmQualquerSituacao, long pIdOS = 0, long pId = 0, bool pVerInativos = false)
        {
            // Needs the server: stand-alone mode without an online link throws
            // ExcStandAloneSemAcessoServidor.
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone && !ClsNortaNia.GetInstancia().OnLine)
                throw new ExcStandAloneSemAcessoServidor();

            List<ClsNegociacao> retorno = new List<ClsNegociacao>();
            StringBuilder sqlBuilder = new StringBuilder();
            NpgsqlCommand cmd = new NpgsqlCommand();
            string condicional = "WHERE ";

            sqlBuilder.Append("SELECT ");
            sqlBuilder.Append("negociacao.id_negociacao, ");
            sqlBuilder.Append("negociacao.data, ");
            sqlBuilder.Append("negociacao.id_cliente, ");
            sqlBuilder.Append("negociacao.desconto_percentual, ");
            sqlBuilder.Append("negociacao.opcao_pagamento, ");
            sqlBuilder.Append("negociacao.venda, ");
            sqlBuilder.Append("negociacao.valor_entrada, ");
            sqlBuilder.Append("negociacao.venda_codigo, ");
            sqlBuilder.Append("negociacao.orcamento_codigo, ");
            sqlBuilder.Append("negociacao.valor_total_venda, ");
            sqlBuilder.Append("negociacao.valor_total_devolucao, ");
            sqlBuilder.Append("negociacao.valor_total_pagamentos, ");
            sqlBuilder.Append("negociacao.valor_total_recebimentos, ");
            sqlBuilder.Append("negociacao.valor_total_vale_presente, ");
            sqlBuilder.Append("negociacao.senha_atendimento, ");
            sqlBuilder.Append("negociacao.obs AS obs_negociacao, ");
            sqlBuilder.Append("negociacao.cliente_nao_cadastrado_cpf_cnpj, ");
            sqlBuilder.Append("negociacao.cliente_nao_cadastrado_nome, ");
            sqlBuilder.Append("negociacao.cliente_nao_cadastrado_endereco, ");
            sqlBuilder.Append("negociacao.cliente_nao_cadastrado_email, ");
            sqlBuilder.Append("negociacao.id_negociacao_orcamento, ");
            sqlBuilder.Append("negociacao.id_negociacao_finalizada, ");
            sqlBuilder.Append("negociacao.pre_venda_codigo, ");
            sqlBuilder.Append("negociacao.versao, ");
            sqlBuilder.Append("negociacao.venda_entrega_futura, ");
            // fnc_valida_hash is a database function run over the whole row; its boolean result
            // becomes the hash validity given to the constructor.
            sqlBuilder.Append("fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao ");
            sqlBuilder.Append("FROM negociacao ");
            // The LEFT JOIN keeps negotiations with no cash row, leaving the caixa columns null;
            // the inactive and situation filters depend on that.
            sqlBuilder.Append("LEFT JOIN caixa USING (id_negociacao) ");
            if (!pVerInativos)
            {
                sqlBuilder.Append(condicional);
                // COALESCE treats a missing cash row as active, so only negotiations whose cash
                // entry is marked inactive are excluded.
                sqlBuilder.Append("NOT COALESCE(caixa.inativo, false) ");
                condicional = "AND ";
            }
            if (pId > 0)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.id_negociacao = @id_negociacao ");
                cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pId;
                condicional = "AND ";
            }
            if (pPeriodo != null)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.data BETWEEN @periodo_ini AND @periodo_fim ");
                cmd.Parameters.Add("@periodo_ini", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmd.Parameters.Add("@periodo_fim", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                condicional = "AND ";
            }
            if (pClienteCadastrado != null)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.id_cliente = @id_cliente ");
                cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pClienteCadastrado.GetId();
                condicional = "AND ";
            }
            if (pCodigo > 0)
            {
                sqlBuilder.Append(condicional);
                // A code matches either the sale code or the quote code.
                sqlBuilder.Append("(negociacao.venda_codigo = @codigo OR negociacao.orcamento_codigo = @codigo)");
                cmd.Parameters.Add("@codigo", NpgsqlDbType.Bigint).Value = pCodigo;
                condicional = "AND ";
            }
            if (pTipoNegociacao != TipoNegociacaoFiltro.QualquerTipo)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.venda = @venda ");
                switch (pTipoNegociacao)
                {
                    case TipoNegociacaoFiltro.Orcamento:
                        cmd.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = false;
                        break;
                    case TipoNegociacaoFiltro.Venda:
                        cmd.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = true;
                        break;
                    default:
                        throw new Exception("Tipo de negociação não identificado.");
                }
                condicional = "AND ";
            }
            // A situation filter with any type other than Orcamento restricts the result to sales,
            // even under QualquerTipo; a sale counts as finished when a cash row exists.
            if (pTipoNegociacao != TipoNegociacaoFiltro.Orcamento && pSituacaoVenda != SituacaoVendaFiltro.EmQualquerSituacao)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.venda IS TRUE ");
                switch (pSituacaoVenda)
                {
                    case SituacaoVendaFiltro.Finalizada:
                        sqlBuilder.Append("AND caixa.id_caixa IS NOT NULL ");
                        break;
                    case SituacaoVendaFiltro.NaoFinalizada:
                        sqlBuilder.Append("AND caixa.id_caixa IS NULL ");
                        break;
                    default:
                        throw new Exception("Situação da venda não identificada.");
                }
                condicional = "AND ";
            }
            // For quotes, finished means linked to the sale that concluded them.
            if (pTipoNegociacao == TipoNegociacaoFiltro.Orcamento && pSituacaoVenda != SituacaoVendaFiltro.EmQualquerSituacao)
            {
                sqlBuilder.Append(condicional);
                sqlBuilder.Append("negociacao.venda IS FALSE ");
                switch (pSituacaoVenda)
                {
                    case SituacaoVendaFiltro.Finalizada:
                        sqlBuilder.Append("AND id_negociacao_finalizada IS NOT NULL ");
                        break;
                    case SituacaoVendaFiltro.NaoFinalizada:
                        sqlBuilder.Append("AND id_negociacao_finalizada IS NULL ");
                        break;
                    default:
                        throw new Exception("Situação do orçamento não identificada.");
                }
                condicional = "AND ";
            }
            if (pIdOS > 0)
            {
                sqlBuilder.Append(condicional);
                // Keeps negotiations with at least one sold item tied, through a service or a
                // product, to an equipment item of the given service order.
                sqlBuilder.Append(@"EXISTS(
                        SELECT id_negociacao_item_vendido 
                        FROM negociacao_item_vendido 
                        LEFT JOIN os_servico ON os_servico.id_os_servico = negociacao_item_vendido.id_os_servico 
                        LEFT JOIN os_produto ON os_produto.id_os_produto = negociacao_item_vendido.id_os_produto 
                        LEFT JOIN os_equipamento_item 
	                        ON os_equipamento_item.id_os_equipamento_item = os_servico.id_os_equipamento_item 
	                        OR os_equipamento_item.id_os_equipamento_item = os_produto.id_os_equipamento_item 
                        WHERE negociacao_item_vendido.id_negociacao = negociacao.id_negociacao 
                        AND os_equipamento_item.id_os = @id_os) ");
                cmd.Parameters.Add("@id_os", NpgsqlDbType.Bigint).Value = pIdOS;
                condicional = "AND ";
            }
            // Newest negotiations come first.
            sqlBuilder.Append("ORDER BY negociacao.id_negociacao DESC;");

            cmd.CommandText = sqlBuilder.ToString();
            cmd.Connection = pConnection;

            DataTable dtResult = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, null);

            foreach (DataRow row in dtResult.Rows)
            {
                retorno.Add(FillNegociacao(row));
            }

            return retorno;
        }
        /// <summary>
        /// Nullable codes become 0, a null observation becomes empty and missing links become null.
        /// The customer is set afterwards through the Cliente setter, so ClienteAlterado fires and
        /// a registered customer joins the hash list; Handler is still null here, so no pending
        /// notification is raised.
        /// </summary>
        public static ClsNegociacao FillNegociacao(DataRow pRow)
        {
            ClsNegociacao negociacao = new ClsNegociacao(
                (long)pRow["id_negociacao"],
                (DateTime)pRow["data"],
                null,
                (bool)pRow["venda"],
                (decimal)pRow["valor_entrada"],
                (decimal)pRow["valor_total_venda"],
                (decimal)pRow["valor_total_devolucao"],
                (decimal)pRow["valor_total_pagamentos"],
                (decimal)pRow["valor_total_recebimentos"],
                (decimal)pRow["valor_total_vale_presente"],
                pRow.IsNull("venda_codigo") ? 0 : (long)pRow["venda_codigo"],
                pRow.IsNull("orcamento_codigo") ? 0 : (long)pRow["orcamento_codigo"],
                (long)pRow["senha_atendimento"],
                !pRow.IsNull("obs_negociacao") ? (string)pRow["obs_negociacao"] : "",
                pRow.IsNull("id_negociacao_orcamento") ? null : new ClsNegociacaoReferenciada((long)pRow["id_negociacao_orcamento"]),
                pRow.IsNull("id_negociacao_finalizada") ? null : new ClsNegociacaoReferenciada((long)pRow["id_negociacao_finalizada"]),
                pRow.IsNull("pre_venda_codigo") ? 0 : (long)pRow["pre_venda_codigo"],
                (long)pRow["versao"],
                (bool)pRow["hash_valido_negociacao"],
                (bool)pRow["venda_entrega_futura"]
            );
            if (!pRow.IsNull("id_cliente"))
            {
                // A registered customer takes precedence; otherwise an unregistered one is
                // recognised by its document column, with its other fields defaulting to empty.
                negociacao.Cliente = ClsCliente.GetById((long)pRow["id_cliente"]);
            }
            else if (!pRow.IsNull("cliente_nao_cadastrado_cpf_cnpj"))
            {
                negociacao.Cliente = new ClsNegociacaoClienteNaoCadastrado(negociacao, (string)pRow["cliente_nao_cadastrado_cpf_cnpj"],
                    pRow.IsNull("cliente_nao_cadastrado_nome") ? "" : (string)pRow["cliente_nao_cadastrado_nome"],
                    pRow.IsNull("cliente_nao_cadastrado_endereco") ? "" : (string)pRow["cliente_nao_cadastrado_endereco"],
                    pRow.IsNull("cliente_nao_cadastrado_email") ? "" : (string)pRow["cliente_nao_cadastrado_email"]);
            }
            return negociacao;
        }

        /// <summary>
        /// Reports whether any cash row refers to the negotiation.
        /// </summary>
        public static bool ExisteMovimentacaoCaixa(long pIdNegociacao)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT id_caixa FROM caixa WHERE id_negociacao = @id_negociacao);");
            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pIdNegociacao;

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Reads the current counter and then increments it, returning the value read: if the
        /// stored number is 57, the caller gets 57 and 58 is left for the next call. A given
        /// connection runs both statements; otherwise the database helper runs them. Throws in
        /// stand-alone mode.
        /// </summary>
        public static long GerarSenhaAtendimento(NpgsqlConnection pConnection)
        {
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                throw new Exception("Não é possível gerar a senha de atendimento em Stand Alone.");

            long retorno = 0;

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.CommandText = "SELECT valor_atual_senha_atendimento FROM config_negociacao";
            if (pConnection == null)
                retorno = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            else
            {
                cmd.Connection = pConnection;
                retorno = (long)cmd.ExecuteScalar();
            }

            cmd.CommandText = "UPDATE config_negociacao SET valor_atual_senha_atendimento = valor_atual_senha_atendimento + 1";
            if (pConnection == null)
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            else
                cmd.ExecuteNonQuery();

            return retorno;
        }
    }
}
