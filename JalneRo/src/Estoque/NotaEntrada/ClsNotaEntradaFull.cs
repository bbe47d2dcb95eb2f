/*
 * Wraps a full entry fiscal note and keeps its own copy of the header totals beside it. Most item,
 * transport, billing and text properties read and write the wrapped note directly, and the
 * transport and billing ones fall back to defaults when that block is null. The constructor
 * subscribes to the note's item-value change event. Each change runs AtualizarTotais, which copies
 * the note's computed sums over the stored totals, syncs the base total and raises
 * TotaisAtualizados. The Color properties compare each stored total with the note's computed
 * value, and ItensComDiferencaCadastro checks item tax codes against the product registry,
 * skipping items that match a configured exception.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Financeiro.Adm;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.XML.procNFe;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using System;
using System.Collections.Generic;
using System.Linq;
using DataTable = System.Data.DataTable;
using FenvoVex.Utils;
using JalneRo.Cadastros.Produto;
using Npgsql;
using System.Data;
using GarriLor;
using JalneRo.Cadastros.Transportadora;
using System.Drawing;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {        
        #region Atributos
        /// <summary>
        /// The wrapped note. It is assigned only in the constructor, which rejects null, so the
        /// pass-through properties can read it without checking.
        /// </summary>
        private GarriLor.NotaFiscal.ClsNotaFiscalFull _notaFiscal;
        private string _xmlNFe = null;
        /// <summary>
        /// Stored header totals. The constructor or the setters can set them to any value, but
        /// AtualizarTotais overwrites them with the note's sums. The matching
        /// ...IsDiferenteInformado properties compare each one with the note.
        /// </summary>
        private decimal _valorBcIcms = decimal.Zero;
        private decimal _valorIcms = decimal.Zero;
        private decimal _valorBcIcmsSt = decimal.Zero;
        private decimal _valorIcmsSt = decimal.Zero;
        private decimal _valorProdutos = decimal.Zero;
        private decimal _valorDesconto = decimal.Zero;
        private decimal _valorIpi = decimal.Zero;
        private decimal _valorPis = decimal.Zero;
        private decimal _valorCofins = decimal.Zero;
        private decimal _valorBcIssqn = decimal.Zero;
        private decimal _valorIssqn = decimal.Zero;
        private decimal _valorFrete = decimal.Zero;
        private decimal _valorSeguro = decimal.Zero;
        private decimal _valorOutrasDespesas = decimal.Zero;
        private string _naturezaOperacao = null;
        private EnumNotaEntradaFonte _fonte = EnumNotaEntradaFonte.Avulso;
        /// <summary>
        /// Backing delegate for the custom TotaisAtualizados event accessors. It is null while
        /// nobody is subscribed.
        /// </summary>
        private EventTotaisAtualizados _totaisAtualizados;
        private ClsDadosEmpresa _destinatario = null;
        private long _idEntradaAutomatica = 0;
        private long _idCompraAutomatica = 0;
        /// <summary>
        /// A non-blank value makes IsImportadaXml true.
        /// </summary>
        private string _logImportacao = null;
        private bool _cpfCnpjTranspNaoInformado = false;
        private bool _importandoXML = false;
        private TNfeProc _tNFeProc = null;
        /// <summary>
        /// AtualizarTotais resets this to null whenever the totals are recomputed.
        /// </summary>
        private List<ClsSpedObservacaoLancamentoFiscal> _obsercacoesLancamentoFiscal = null;
        #endregion

        public event EventTotaisAtualizados TotaisAtualizados
        {
            // The first handler is stored directly and later ones are combined into the same
            // multicast delegate.
            add
            {
                if (_totaisAtualizados == null)
                    _totaisAtualizados = value;
                else
                    _totaisAtualizados += value;
            }
            remove
            {
                // Removing the last handler leaves the field null, so AtualizarTotais skips
                // raising the event.
                if (_totaisAtualizados != null)
                    _totaisAtualizados -= value;                
            }            
        }
        
        #region Propriedades 
        public ClsPlanoDeContasItem ContaContabilCompra { get; set; }
        /// <summary>
        /// Each read builds a new list, and the foreach casts every note item to
        /// ClsNotaEntradaItem, so an item of another type throws InvalidCastException. Adding to or
        /// removing from the returned list does not change the note; assign through the setter
        /// instead.
        /// </summary>
        public List<ClsNotaEntradaItem> Itens
        {
            get
            {
                List<ClsNotaEntradaItem> itens = new List<ClsNotaEntradaItem>();
                foreach (ClsNotaEntradaItem item in _notaFiscal.Itens)
                    itens.Add(item);
                return itens;
            }
            set
            {
                // Copies the entries into a base-typed list and replaces the note's whole item
                // list with it.
                List<ClsNotaFiscalItem> itens = new List<ClsNotaFiscalItem>();
                foreach (ClsNotaFiscalItem item in value)
                    itens.Add(item);
                _notaFiscal.Itens = itens;
            }
        }
        /// <summary>
        /// Filters a fresh copy of Itens, so the result is a snapshot and does not follow later
        /// selection changes.
        /// </summary>
        public List<ClsNotaEntradaItem> ItensSelecionados
        {
            get => Itens.FindAll(it => it.Selecionado);
        }
        /// <summary>
        /// Selected items with no registered product linked.
        /// </summary>
        public List<ClsNotaEntradaItem> ItensSelecionadosNaoRelacionados
        {
            get => ItensSelecionados.FindAll(it => !it.IsProdutoCadastrado);
        }

        public List<ClsNotaEntradaItem> ItensComDiferencaCadastro
        {
            // Lists registered items whose CST/CSOSN, NCM, EX TIPI or CEST differ from the product
            // record. Items without a registered product never appear.
            get => Itens.FindAll(it => {
                if (!it.IsProdutoCadastrado)
                    return false;

                // Loads the product by id once for each registered item on every read of this
                // property.
                ClsProduto produto = ClsProduto.GetById(it.GetProduto().GetId());
                string cstCsosnNF = it.ICMS.GetIcms().CodigoSitTrib;
                // A null text becomes "", so a null on one side and an empty string on the other
                // do not count as a difference.
                string ncmNF = it.NCM != null ? it.NCM : "";
                string exTipiNF = it.ExTipi != null ? it.ExTipi : "";
                string cestNF = it.CEST != null ? it.CEST : "";

                string cstCsosnCadastro = produto.GetIcmsSaidaProdOuPadrao().CodigoSitTrib;
                string ncmCadastro = produto.CodNcm != null ? produto.CodNcm : "";
                // The nullable number is compared as text, so an ExNcm of 1 becomes "1" and
                // matches only a note value written exactly "1".
                string exTipiCadastro = produto.ExNcm.HasValue ? produto.ExNcm.ToString() : "";
                string cestCadastro = produto.CEST != null ? produto.CEST : "";

                // Each null criterion in an exception acts as a wildcard. An exception matches
                // when all of its non-null criteria hold, and any matching exception hides the
                // item. The two CEST flags test whether a CEST is present or blank, not its value.
                // For example, an exception with only Fornecedor set to this note's emitter hides
                // every item of the note.
                if(ClsConfigNotaEntrada.GetInstancia().ExcecoesDifCadastros.Any(excecao =>
                    (excecao.Fornecedor == null || excecao.Fornecedor.GetId() == Emitente.GetId()) &&
                    (excecao.Produto == null || excecao.Produto.GetId() == produto.GetId()) &&
                    (excecao.ComCestNf == null || excecao.ComCestNf == !string.IsNullOrWhiteSpace(cestNF)) &&
                    (excecao.ComCestCadastro == null || excecao.ComCestCadastro == !string.IsNullOrWhiteSpace(cestCadastro)) &&
                    (excecao.CstCsosnNf == null || excecao.CstCsosnNf.Codigo == cstCsosnNF) &&
                    (excecao.CstCsosnCadastro == null || excecao.CstCsosnCadastro.Codigo == cstCsosnCadastro)
                ))
                    return false;

                // A difference in any one of the four fields is enough to list the item.
                return cstCsosnNF != cstCsosnCadastro || ncmNF != ncmCadastro || exTipiNF != exTipiCadastro || cestNF != cestCadastro;
            });
        }

        public List<ClsNotaFiscalObsContribuinte> ObservacoesContribuinte
        {
            get { return _notaFiscal.ObservacoesContribuinte; }
            set { _notaFiscal.ObservacoesContribuinte = value; }
        }
        public List<ClsNotaFiscalProcessoReferenciado> ProcessosReferenciados
        {
            get { return _notaFiscal.ProcessosReferenciados; }
            set { _notaFiscal.ProcessosReferenciados = value; }
        }
        public string InformacoesAdicionais
        {
            get { return _notaFiscal.InformacoesAdicionais; }
            set { _notaFiscal.InformacoesAdicionais = value; }
        }
        public string InformacoesAdicionaisFisco
        {
            get { return _notaFiscal.InformacoesAdicionaisFisco; }
            set { _notaFiscal.InformacoesAdicionaisFisco = value; }
        }
        public ClsNotaFiscalFormaPagamento FormaPagamento
        {
            get { return _notaFiscal.FormaPagamento; }
            set { _notaFiscal.FormaPagamento = value; }
        }
        public string FormaPagamentoDisplay
        {
            // Reads the description of the current payment method from the note.
            get => FormaPagamento.Descricao;
        }
        public List<ClsNotaFiscalFormaPagamento> FormasPagamento
        {
            // Calls ClsNotaFiscalFormaPagamento.Get() on every read and caches nothing.
            get => ClsNotaFiscalFormaPagamento.Get();
        }
        public EnumAplicacaoMaterial AplicacaoMaterial
        {
            get { return _notaFiscal.AplicacaoMaterial; }
            set { _notaFiscal.AplicacaoMaterial = value; }
        }

        public string NaturezaOperacao
        {
            get { return _naturezaOperacao; }
            set { _naturezaOperacao = value; }
        }

        public decimal ValorBCICMS
        {
            get { return _valorBcIcms; }
            set { _valorBcIcms = value; }
        }
        public decimal ValorICMS
        {
            get { return _valorIcms; }
            set { _valorIcms = value; }
        }
        public decimal ValorBCICMSST
        {
            get { return _valorBcIcmsSt; }
            set { _valorBcIcmsSt = value; }
        }
        public decimal ValorICMSST
        {
            get { return _valorIcmsSt; }
            set { _valorIcmsSt = value; }
        }
        /// <summary>
        /// Read-only and taken straight from the note. There is no stored copy to compare against,
        /// unlike the editable totals.
        /// </summary>
        public decimal ValorICMSSTRetidoAnteriormente
        {
            get => _notaFiscal.ValorICMSSTRetidoAnteriormente;
        }
        public decimal ValorProdutos
        {
            get { return _valorProdutos; }
            set { _valorProdutos = value; }
        }
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; }
        }
        public decimal ValorIPI
        {
            get { return _valorIpi; }
            set { _valorIpi = value; }
        }
        public decimal ValorPIS
        {
            get { return _valorPis; }
            set { _valorPis = value; }
        }
        public decimal ValorCOFINS
        {
            get { return _valorCofins; }
            set { _valorCofins = value; }
        }
        public decimal ValorBruto
        {
            get => _notaFiscal.ValorBruto;
        }
        public decimal ValorBCISSQN
        {
            get { return _valorBcIssqn; }
            set { _valorBcIssqn = value; }
        }
        public decimal ValorISSQN
        {
            get { return _valorIssqn; }
            set { _valorIssqn = value; }
        }
        public decimal ValorFrete
        {
            get { return _valorFrete; }
            set { _valorFrete = value; }
        }
        public decimal ValorSeguro
        {
            get { return _valorSeguro; }
            set { _valorSeguro = value; }
        }
        public decimal ValorOutrasDespesas
        {
            get { return _valorOutrasDespesas; }
            set { _valorOutrasDespesas = value; }
        }
        public decimal ValorTotalTributos
        {
            get => _notaFiscal.ValorTotalTributos;
        }
        public decimal ValorTotalDespesasICMSST
        {
            // This and the following sums run over a fresh Itens copy on each read. They always
            // reflect the current items and are never stored.
            get => Itens.Sum(it => it.ValorDespesaICMSST);
        }
        public decimal ValorTotalICMSDesonerado
        {
            get => Itens.Sum(it => it.ICMS.ValorICMSDesonerado);
        }
        public decimal ValorTotalBCDespesasICMSST
        {
            get => Itens.Sum(it => it.ValorBCDespesaICMSST);
        }
        public decimal ValorDiferencialAliquota
        {
            get => Itens.Sum(it => it.ValorDiferencialAliquotaIcms);
        }

        public decimal ValorBcCreditoIcmsSimples
        {
            get => Itens.Sum(it => it.ValorBcCreditoIcmsSimples);
        }

        public decimal ValorCreditoIcmsSimples
        {
            get => Itens.Sum(it => it.ValorCreditoIcmsSimples);
        }

        public decimal ValorTotalFcp
        {
            get => _notaFiscal.ValorFCP;
        }
        public decimal ValorTotalFcpSt
        {
            get => _notaFiscal.ValorFCPST;
        }

        public decimal ValorTotalFcpStRet
        {
            get => _notaFiscal.ValorFCPSTRet;
        }
        public decimal ValorTotalDespesasFCPST
        {
            get => Itens.Sum(it => it.ValorDespesaFcpSt);
        }
        public decimal ValorTotalDespesasST
        {
            // Adds the two item-level sums above, each of which re-enumerates the items.
            get => ValorTotalDespesasICMSST + ValorTotalDespesasFCPST;
        }
        /// <summary>
        /// Red when the note's computed value differs from the stored one, black when they agree.
        /// Right after AtualizarTotais every such pair agrees until a setter changes a stored
        /// value. The properties below follow the same pattern for the other totals.
        /// </summary>
        public Color ValorBCICMSIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorBCICMS != ValorBCICMS)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorICMSIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorICMS != ValorICMS)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorBCICMSSTIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorBCICMSST != ValorBCICMSST)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorICMSSTIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorICMSST != ValorICMSST)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorProdutosIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorProdutos != ValorProdutos)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorDescontoIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorDesconto != ValorDesconto)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorIPIIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorIPI != ValorIPI)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorPISIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorPIS != ValorPIS)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorCOFINSIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorCOFINS != ValorCOFINS)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorBCISSQNIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorBCISSQN != ValorBCISSQN)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorISSQNIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorISSQN != ValorISSQN)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorFreteIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorFrete != ValorFrete)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorSeguroIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorSeguro != ValorSeguro)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorOutrasDespesasIsDiferenteInformado
        {
            get
            {
                if (_notaFiscal.ValorOutrasDespesas != ValorOutrasDespesas)
                    return Color.Red;
                else
                    return Color.Black;
            }
        }
        public Color ValorTotalIsDiferenteInformado
        {
            get => _notaFiscal.ValorTotal != ValorTotal ? Color.Red : Color.Black;
        }
        /// <summary>
        /// Always returns the note's total. Writes through this property throw, so AtualizarTotais
        /// updates the base value through base.ValorTotal instead.
        /// </summary>
        public override decimal ValorTotal
        {
            get => _notaFiscal.ValorTotal;
            set => throw new Exception("Valor total não pode ser alterado.");
        }
        public ClsNotaFiscalTransporte Transporte
        {
            get { return _notaFiscal.Transporte; }
            set { _notaFiscal.Transporte = value; }
        }
        public bool TemFrete
        {
            // The transport properties return defaults when Transporte is null, and their setters
            // silently drop the value in that case.
            get => Transporte != null ? Transporte.TemFrete : false;
        }
        public ModalidadeFrete ModalidadeFreteTransporte
        {
            // SemOcorrenciaTransporte is returned when there is no transport block.
            get => Transporte != null ? Transporte.ModalidadeFrete : ModalidadeFrete.SemOcorrenciaTransporte;
            set
            {
                if (Transporte != null)
                    Transporte.ModalidadeFrete = value;
            }
        }
        public bool TemVeiculo
        {
            get => Transporte != null ? Transporte.TemVeiculo : false;
            set
            {
                if (Transporte != null)
                    Transporte.TemVeiculo = value;
            }
        }
        public string PlacaVeiculoTransporte
        {
            get => Transporte != null ? Transporte.PlacaVeiculo : null;
            set
            {
                if (Transporte != null)
                    Transporte.PlacaVeiculo = value;
            }
        }
        public string RNTCTransporte
        {
            get => Transporte != null ? Transporte.RNTC : null;
            set
            {
                if (Transporte != null)
                    Transporte.RNTC = value;
            }
        }
        public string SiglaEstadoTransporte
        {
            get => Transporte != null ? Transporte.SiglaEstado : null;
            set
            {
                if (Transporte != null)
                    Transporte.SiglaEstado = value;
            }
        }
        public List<ClsNotaFiscalTransporteVolume> VolumesTransporte
        {
            // Returns null when there is no transport block, unlike DuplicatasCobranca, which
            // returns an empty list. Callers must check volumes for null.
            get => Transporte != null ? Transporte.Volumes : null;
        }
        public GarriLor.Transportadora.ITransportadora Transportadora
        {
            get => Transporte != null ? Transporte.Transportadora : null;
            set
            {
                if (Transporte != null)
                    Transporte.Transportadora = value;
            }
        }
        public string CpfCnpjTransportadora
        {
            // The transporter text properties give "" when no transporter is set, and
            // CidadeTransportadora gives null.
            get => Transportadora == null ? "" : Transportadora.CpfCnpj;
        }
        public string RazaoSocialTransportadora
        {
            get => Transportadora == null ? "" : Transportadora.RazaoSocial;
        }
        public string InscEstadualTransportadora
        {
            get => Transportadora == null ? "" : Transportadora.InscEstadual;
        }
        public ICidade CidadeTransportadora
        {
            get => Transportadora == null ? null : Transportadora.GetCidade();
        }
        public string DescricaoCidadeTransportadora
        {
            // Calls GetCidade twice, once for the null test and once for the value, and yields ""
            // when either the transporter or its city is missing.
            get => Transportadora == null ? "" : Transportadora.GetCidade() == null ? "" : Transportadora.GetCidade().DescricaoCidade;
        }
        public string SiglaEstadoTransportadora
        {
            get => Transportadora == null ? "" : Transportadora.GetCidade() == null ? "" : Transportadora.GetCidade().SiglaEstado;
        }
        public ClsNotaFiscalCobranca Cobranca
        {
            get { return _notaFiscal.Cobranca; }
            set { _notaFiscal.Cobranca = value; }
        }
        public string NumeroFaturaCobranca
        {
            // The billing setters do nothing when Cobranca is null, and the getters return "" or
            // zero.
            get => Cobranca == null ? "" : Cobranca.NumeroFatura;
            set 
            {
                if (Cobranca != null)
                    Cobranca.NumeroFatura = value;
            }
        }
        public decimal ValorOriginalCobranca
        {
            get => Cobranca == null ? decimal.Zero : Cobranca.ValorOriginal;
            set
            {
                if (Cobranca != null)
                    Cobranca.ValorOriginal = value;
            }
        }
        public decimal ValorDescontoCobranca
        {
            get => Cobranca == null ? decimal.Zero : Cobranca.ValorDesconto;
            set
            {
                if (Cobranca != null)
                    Cobranca.ValorDesconto = value;
            }
        }
        public decimal ValorLiquidoCobranca
        {
            get => Cobranca == null ? decimal.Zero : Cobranca.ValorLiquido;
            set
            {
                if (Cobranca != null)
                    Cobranca.ValorLiquido = value;
            }
        }
        public List<ClsNotaFiscalCobrancaDuplicata> DuplicatasCobranca
        {
            // With no billing block this returns a new empty list on every read, so anything added
            // to it is lost.
            get => Cobranca == null ? new List<ClsNotaFiscalCobrancaDuplicata>() : Cobranca.Duplicatas;
        }
        public EnumNotaEntradaFonte Fonte
        {
            get { return _fonte; }
            set { _fonte = value; }
        }

        public bool CpfCnpjTranspNaoInformado
        {
            get { return _cpfCnpjTranspNaoInformado; }
        }
        public string LogImportacao
        {
            get { return _logImportacao; }
        }
        public bool IsImportadaXml => !string.IsNullOrWhiteSpace(LogImportacao);

        public bool ImportandoXML
        {
            get { return _importandoXML; }
        }

        /// <summary>
        /// True only when every item has a registered product, and true for an empty item list. It
        /// is computed from the items and does not use the pFinalizada value given to the base
        /// constructor.
        /// </summary>
        public override bool Finalizada => !Itens.Exists(it => !it.IsProdutoCadastrado);

        #endregion

        #region Construtores
        /// <summary>
        /// Starts a blank entry note: no items, the default payment method, REVENDA, the current
        /// time for both dates, and company data from the ClsDadosEmpresa instance. Every stored
        /// total is zero, the source is Avulso, and there is no emitter or import log. The purchase
        /// account comes from ClsFinanceiroAdm's purchase origin.
        /// </summary>
        public ClsNotaEntradaFull()
            : this(
                new GarriLor.NotaFiscal.ClsNotaFiscalFull(
                    GarriLor.NotaFiscal.EnumTipoOperacaoNF.Entrada,
                    new List<ClsNotaFiscalItem>(),
                    null,
                    null,
                    new List<ClsNotaFiscalObsContribuinte>(),
                    new List<ClsNotaFiscalProcessoReferenciado>(),
                    ClsNotaFiscalFormaPagamento.GetDefault(),
                    EnumAplicacaoMaterial.REVENDA,
                    null,
                    null,
                    null,
                    DateTime.Now,
                    DateTime.Now,
                    true,
                    1,
                    ClsDadosEmpresa.GetInstancia(),
                    EnumModeloNF.NFe,
                    null,
                    null,
                    EnumIndicadorEmitente.EmissaoPropria,
                    EnumSituacaoDocumento.DocumentoRegular,
                    ClsDadosEmpresa.GetInstancia().IncidenciaTributaria
                ), 
                null,
                null,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                null,
                EnumNotaEntradaFonte.Avulso,
                0,
                0,
                DateTime.Now,
                null,
                false,
                ClsFinanceiroAdm.GetInstancia().GetCompraOrigem()
            )
        {
            // Runs after the chained constructor has set _notaFiscal. It supplies a no-transport
            // mode with an empty volume list and an empty billing block, so the guarded transport
            // and billing properties have objects to act on.
            SetTransporte(ModalidadeFrete.SemOcorrenciaTransporte,
                null, 
                null, 
                null,
                null,
                new List<ClsNotaFiscalTransporteVolume>()
            );
            SetCobranca(
                "",
                decimal.Zero,
                decimal.Zero,
                decimal.Zero,
                new List<ClsNotaFiscalCobrancaDuplicata>()
            );

        }

        /// <summary>
        /// The stored totals are taken as given and are not recomputed here. They may therefore
        /// differ from the note's sums, showing red, until the first item-value change triggers
        /// AtualizarTotais.
        /// </summary>
        public ClsNotaEntradaFull(GarriLor.NotaFiscal.ClsNotaFiscalFull pNotaFiscal, ClsFornecedorFull pEmitente, string pXmlNFe,
            decimal pValorBcIcms, decimal pValorIcms, decimal pValorBcIcmsSt, decimal pValorIcmsSt, decimal pValorProdutos, decimal pValorDesconto,
            decimal pValorIpi, decimal pValorPis, decimal pValorCofins, decimal pValorTotal, decimal pValorBcIssqn, decimal pValorIssqn, decimal pValorFrete,
            decimal pValorSeguro, decimal pValorOutrasDespesas, string pNaturezaOperacao, EnumNotaEntradaFonte pFonte, long pIdEntradaAutomatica,
            long pIdCompraAutomatica, DateTime pData, string pLogImportacao, bool pFinalizada, ClsPlanoDeContasItem pContaContabilCompra)
            : base(pEmitente, pData, pNotaFiscal, pValorTotal, pFinalizada)
        {
            // The base constructor has already received pNotaFiscal by this point. This check
            // still keeps _notaFiscal from ever being null for the pass-through members.
            if (pNotaFiscal == null)
                throw new Exception("Nota fiscal não informada.");

            _notaFiscal = pNotaFiscal;
            _xmlNFe = pXmlNFe;
            _valorBcIcms = pValorBcIcms;
            _valorIcms = pValorIcms;
            _valorBcIcmsSt = pValorBcIcmsSt;
            _valorIcmsSt = pValorIcmsSt;
            _valorProdutos = pValorProdutos;
            _valorDesconto = pValorDesconto;
            _valorIpi = pValorIpi;
            _valorPis = pValorPis;
            _valorCofins = pValorCofins;
            _valorBcIssqn = pValorBcIssqn;
            _valorIssqn = pValorIssqn;
            _valorFrete = pValorFrete;
            _valorSeguro = pValorSeguro;
            _valorOutrasDespesas = pValorOutrasDespesas;
            _naturezaOperacao = pNaturezaOperacao;
            _fonte = pFonte;
            _idEntradaAutomatica = pIdEntradaAutomatica;
            _idCompraAutomatica = pIdCompraAutomatica;
            _logImportacao = pLogImportacao;
            ContaContabilCompra = pContaContabilCompra;

            // EmitenteOriginal starts out equal to the emitter passed in.
            this.EmitenteOriginal = pEmitente;
            // This subscription is what keeps the stored totals in step with item edits. The note
            // then holds a reference to this wrapper for as long as the handler stays attached,
            // and it is not removed here.
            pNotaFiscal.ValoresItemChanged += new GarriLor.NotaFiscal.EventValoresItemChanged(pNotaFiscal_ValoresItemChanged);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Ignores which item changed and recomputes every total.
        /// </summary>
        private void pNotaFiscal_ValoresItemChanged(GarriLor.NotaFiscal.ClsNotaFiscalItem pItem)
        {
            AtualizarTotais();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Overwrites every stored total with the note's computed value, so values typed into the
        /// setters are lost. Afterwards each ...IsDiferenteInformado color for these fields is
        /// black. The stored fields are set first, then the totals are synced, then the event is
        /// raised, so handlers read values that already agree.
        /// </summary>
        public void AtualizarTotais()
        {
            _valorBcIcms = _notaFiscal.ValorBCICMS;
            _valorIcms = _notaFiscal.ValorICMS;
            _valorBcIcmsSt = _notaFiscal.ValorBCICMSST;
            _valorIcmsSt = _notaFiscal.ValorICMSST;
            _valorProdutos = _notaFiscal.ValorProdutos;
            _valorDesconto = _notaFiscal.ValorDesconto;
            _valorIpi = _notaFiscal.ValorIPI;
            _valorPis = _notaFiscal.ValorPIS;
            _valorCofins = _notaFiscal.ValorCOFINS;
            _valorBcIssqn = _notaFiscal.ValorBCISSQN;
            _valorIssqn = _notaFiscal.ValorISSQN;
            _valorFrete = _notaFiscal.ValorFrete;
            _valorSeguro = _notaFiscal.ValorSeguro;
            _valorOutrasDespesas = _notaFiscal.ValorOutrasDespesas;
            // Cleared so that nothing derived from the old totals remains after a recompute.
            _obsercacoesLancamentoFiscal = null;

            // Copies the full note's total onto the simple note so both report the same figure.
            GetNotaFiscalSimples().ValorTotal = GetNotaFiscal().ValorTotal;
            // Goes through the base accessor because the override's setter throws.
            base.ValorTotal = ValorTotal;

            // Raised only when at least one handler is attached, since invoking a null delegate
            // would throw.
            if (_totaisAtualizados != null)
                _totaisAtualizados();
        }

        #endregion
    }
}
