/*
 * Extends a fiscal document header with its item list, transport, billing, payment form, notes and
 * referenced processes. Every total is computed from the items on each read, so none is stored or
 * cached. The item, note and referenced-process lists are never null, because the constructors and
 * setters turn a null list into an empty one; the totals and Validar depend on that.
 * NotifyValoresItemChanged passes a changed item on to the ValoresItemChanged listeners. The
 * override of the base's empty AtualizaVencimentoDuplicatas shifts the instalment due dates along
 * with the reference date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarriLor.DadosEmpresa;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// A fiscal document with its items, transport, billing, taxpayer notes and referenced
    /// processes. The NF-e and JalneRo's incoming invoice keep one of these.
    /// </summary>
    public class ClsNotaFiscalFull : ClsNotaFiscal
    {
        #region Fields
        /// <summary>
        /// Never null once constructed, because Iniciar and the Itens setter both replace null with
        /// an empty list.
        /// </summary>
        private List<ClsNotaFiscalItem> _itens;
        private ClsNotaFiscalTransporte _transporte;
        /// <summary>
        /// May be null; AtualizaVencimentoDuplicatas then has nothing to move.
        /// </summary>
        private ClsNotaFiscalCobranca _cobranca;
        private List<ClsNotaFiscalObsContribuinte> _obsContribuinte;
        private List<ClsNotaFiscalProcessoReferenciado> _processosReferenciados;
        private ClsNotaFiscalFormaPagamento _formaPagamento;
        private EnumAplicacaoMaterial _aplicacaoMaterial;
        private string _informacoesAdicionais;
        private string _informacoesAdicionaisFisco;
        private string _obsCorpoNota;
        private string _inscEstST;
        /// <summary>
        /// Created once and never replaced; only AdicionarMensagemDoFiscoEstadual adds to it, and
        /// the constructors don't fill it.
        /// </summary>
        private readonly List<string> _mensagensFisco = new List<string>();
        #endregion

        #region Propriedades
        public List<ClsNotaFiscalItem> Itens
        {
            get { return _itens; }
            // Assigning null gives an empty list, so totals read right after still return 0
            // instead of throwing.
            set { _itens = value ?? new List<ClsNotaFiscalItem>(); }
        }

        public ClsNotaFiscalTransporte Transporte
        {
            get { return _transporte; }
            // Unlike the lists, transport, billing and payment form store null as given.
            set { _transporte = value; }
        }

        public ClsNotaFiscalCobranca Cobranca
        {
            get { return _cobranca; }
            set { _cobranca = value; }
        }

        public List<ClsNotaFiscalObsContribuinte> ObservacoesContribuinte
        {
            get { return _obsContribuinte; }
            set { _obsContribuinte = value ?? new List<ClsNotaFiscalObsContribuinte>(); }
        }

        public List<ClsNotaFiscalProcessoReferenciado> ProcessosReferenciados
        {
            get { return _processosReferenciados; }
            set { _processosReferenciados = value ?? new List<ClsNotaFiscalProcessoReferenciado>(); }
        }

        public ClsNotaFiscalFormaPagamento FormaPagamento
        {
            get { return _formaPagamento; }
            set { _formaPagamento = value; }
        }

        public EnumAplicacaoMaterial AplicacaoMaterial
        {
            get { return _aplicacaoMaterial; }
            set { _aplicacaoMaterial = value; }
        }

        public string InformacoesAdicionais
        {
            get { return _informacoesAdicionais; }
            set { _informacoesAdicionais = value; }
        }

        public string InformacoesAdicionaisFisco
        {
            get { return _informacoesAdicionaisFisco; }
            set { _informacoesAdicionaisFisco = value; }
        }

        public string ObsCorpoNota
        {
            get { return _obsCorpoNota; }
            set { _obsCorpoNota = value; }
        }

        public string InscEstSt
        {
            get { return _inscEstST; }
            set { _inscEstST = value; }
        }

        /// <summary>
        /// The state tax authority's messages, printed in the DANFE's field reserved to it.
        /// </summary>
        public string ReservadoAoFisco => string.Join(" ", _mensagensFisco);
        #endregion

        #region Totais
        /// <summary>
        /// The total of the document is the sum of the items' operation values (net value plus
        /// ST, FCP ST, freight, insurance, other expenses and IPI, less the relieved ICMS).
        /// </summary>
        public override decimal ValorTotal => _itens.Sum(it => it.ValorOperacao);

        /// <summary>
        /// Like every total below, this one walks the whole item list on each read and yields 0
        /// when there are no items.
        /// </summary>
        public decimal ValorBruto => _itens.Sum(it => it.ValorBrutoTotal);
        /// <summary>
        /// Items flagged IsISSQN are left out here but counted in ValorBruto: with a 100.00 product
        /// and a 40.00 ISSQN item, ValorBruto is 140.00 and ValorProdutos is 100.00.
        /// </summary>
        public decimal ValorProdutos => _itens.Where(it => !it.IsISSQN).Sum(it => it.ValorBrutoTotal);
        public decimal ValorDesconto => _itens.Sum(it => it.DescontoReaisTotal);
        public decimal ValorFrete => _itens.Sum(it => it.ValorFrete);
        public decimal ValorSeguro => _itens.Sum(it => it.ValorSeguro);
        public decimal ValorOutrasDespesas => _itens.Sum(it => it.ValorOutrasDespesas);
        public decimal ValorBCICMS => _itens.Sum(it => it.ValorBCICMS);
        public decimal ValorICMS => _itens.Sum(it => it.ValorICMS);
        public decimal ValorICMSDesonerado => _itens.Sum(it => it.GetValorICMSDesonerado());
        public decimal ValorBCICMSST => _itens.Sum(it => it.ValorBCSTICMS);
        public decimal ValorICMSST => _itens.Sum(it => it.ValorSTICMS);
        public decimal ValorICMSSTRetidoAnteriormente => _itens.Sum(it => it.IcmsSTRetidoAnteriormenteTotal);
        public decimal ValorBcFcp => _itens.Sum(it => it.ValorBcFcp);
        public decimal ValorFCP => _itens.Sum(it => it.ValorFcp);
        public decimal ValorBcFcpST => _itens.Sum(it => it.ValorBcFcpSt);
        public decimal ValorFCPST => _itens.Sum(it => it.ValorFcpSt);
        public decimal ValorBcFcpSTRet => _itens.Sum(it => it.ValorBcFcpStRet);
        public decimal ValorFCPSTRet => _itens.Sum(it => it.ValorFcpStRet);
        public decimal ValorIPI => _itens.Sum(it => it.ValorIPI);
        public decimal ValorPIS => _itens.Sum(it => it.ValorPIS);
        public decimal ValorCOFINS => _itens.Sum(it => it.ValorCOFINS);
        public decimal ValorBCISSQN => _itens.Sum(it => it.ValorBCISSQN);
        public decimal ValorISSQN => _itens.Sum(it => it.ValorISSQN);
        public decimal ValorTotalTributos => _itens.Sum(it => it.ValorTotalTributos);
        /// <summary>
        /// The zero check avoids dividing by zero for an empty or zero-valued document;
        /// decimal.Round rounds half to even, so taxes of 12.345 on a total of 100 give 12.345,
        /// which rounds to 12.34.
        /// </summary>
        public decimal PercentualTotalTributos => ValorTotal == 0 ? 0 : decimal.Round(ValorTotalTributos * 100 / ValorTotal, 2);
        /// <summary>
        /// Items without a product weigh 0; otherwise the product's unit weight is multiplied by
        /// QtdNF, so a weight of 2.5 and a quantity of 4 give 10.
        /// </summary>
        public decimal TotalPesoItens => _itens.Sum(it => it.GetProduto() == null ? 0 : it.GetProduto().GetPeso() * it.QtdNF);
        /// <summary>
        /// True as soon as any item reports TemIbsCbs, and false for an empty list.
        /// </summary>
        public bool TemIbsCbs => _itens.Any(it => it.TemIbsCbs);
        public decimal TotalBcIbsCbs => _itens.Sum(it => it.ValorBcIbsCbs);
        public decimal TotalIbsUf => _itens.Sum(it => it.ValorIbsUf);
        public decimal TotalIbs => _itens.Sum(it => it.ValorIbs);
        /// <summary>
        /// Derived rather than summed: with TotalIbs at 10.00 and TotalIbsUf at 7.00 it gives 3.00.
        /// </summary>
        public decimal TotalIbsMun => TotalIbs - TotalIbsUf;
        public decimal TotalCbs => _itens.Sum(it => it.ValorCbs);
        #endregion

        #region Eventos
        /// <summary>
        /// Raised only through NotifyValoresItemChanged, carrying the item that changed.
        /// </summary>
        public event EventValoresItemChanged ValoresItemChanged;

        /// <summary>
        /// Called by an item whose values changed, so the document's listeners refresh totals.
        /// </summary>
        public void NotifyValoresItemChanged(ClsNotaFiscalItem pItem)
        {
            // With no subscribers, the null-conditional call does nothing.
            ValoresItemChanged?.Invoke(pItem);
        }
        #endregion

        #region Métodos
        public Parametrizacoes.IParametrizacoes GetParametrizacoesNFe()
        {
            // Not kept on the document; each call fetches the parametrizations from the instance
            // that ClsNFeFramework.GetInstancia returns.
            return ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
        }

        public void AdicionarMensagemDoFiscoEstadual(string pMensagem)
        {
            // Blank text and a message already present are skipped; Contains compares ordinally
            // and case-sensitively, so messages that differ only in case are both kept, in the
            // order first added.
            if (!string.IsNullOrWhiteSpace(pMensagem) && !_mensagensFisco.Contains(pMensagem))
                _mensagensFisco.Add(pMensagem);
        }

        /// <summary>
        /// A document needs at least one item, and every item must be valid.
        /// </summary>
        public void Validar()
        {
            // An empty list throws before any item is checked.
            if (_itens.Count == 0)
                throw new Exception("Nenhum item informado.");
            // ForEach stops at the first item whose Validar throws, so later items go unchecked in
            // that call.
            _itens.ForEach(it => it.Validar());
        }

        /// <summary>
        /// The material use is stored as its enum name; any other text throws.
        /// </summary>
        public static EnumAplicacaoMaterial GetAplicacaoMaterial(string pAplicacaoMaterial)
        {
            // Case and surrounding white space are ignored; a null argument fails at Trim before
            // parsing.
            return (EnumAplicacaoMaterial)Enum.Parse(typeof(EnumAplicacaoMaterial), pAplicacaoMaterial.Trim(), true);
        }
        #endregion


        #region Construtores
        /// <summary>
        /// Takes the header from an existing ClsNotaFiscal through the base constructor, then fills
        /// the rest through Iniciar.
        /// </summary>
        public ClsNotaFiscalFull(List<ClsNotaFiscalItem> pItens, ClsNotaFiscalTransporte pTransporte, ClsNotaFiscalCobranca pCobranca,
            List<ClsNotaFiscalObsContribuinte> pObsContribuinte, List<ClsNotaFiscalProcessoReferenciado> pProcessosReferenciados,
            ClsNotaFiscalFormaPagamento pFormaPagamento, EnumAplicacaoMaterial pAplicacaoMaterial, string pInformacoesAdicionais,
            string pInformacoesAdicionaisFisco, string pObsCorpoNota, ClsNotaFiscal pNotaFiscal, string pInscEstST)
            : base(pNotaFiscal)
        {
            Iniciar(pItens, pTransporte, pCobranca, pObsContribuinte, pProcessosReferenciados, pFormaPagamento, pAplicacaoMaterial,
                pInformacoesAdicionais, pInformacoesAdicionaisFisco, pObsCorpoNota, pInscEstST);
        }

        /// <summary>
        /// Builds the header from the given fields instead; both constructors fill the body through
        /// Iniciar, so its null rules apply to either.
        /// </summary>
        public ClsNotaFiscalFull(EnumTipoOperacaoNF pTipoOperacao, List<ClsNotaFiscalItem> pItens, ClsNotaFiscalTransporte pTransporte,
            ClsNotaFiscalCobranca pCobranca, List<ClsNotaFiscalObsContribuinte> pObsContribuinte,
            List<ClsNotaFiscalProcessoReferenciado> pProcessosReferenciados, ClsNotaFiscalFormaPagamento pFormaPagamento,
            EnumAplicacaoMaterial pAplicacaoMaterial, string pInformacoesAdicionais, string pInformacoesAdicionaisFisco, string pObsCorpoNota,
            DateTime pDataEmissao, DateTime pDataSaida, bool pTemDataSaida, int pSerie, IDadosEmpresa pDadosEmpresa, EnumModeloNF pModelo,
            string pChaveAcesso, string pInscEstST, EnumIndicadorEmitente pIndicadorEmitente, EnumSituacaoDocumento pSituacaoDocumento,
            EnumIncidenciaTributaria pIncidenciaTributaria)
            : base(pTipoOperacao, pDataEmissao, pDataSaida, pTemDataSaida, pSerie, pDadosEmpresa, pModelo, pChaveAcesso, pIndicadorEmitente,
                pSituacaoDocumento, pIncidenciaTributaria)
        {
            Iniciar(pItens, pTransporte, pCobranca, pObsContribuinte, pProcessosReferenciados, pFormaPagamento, pAplicacaoMaterial,
                pInformacoesAdicionais, pInformacoesAdicionaisFisco, pObsCorpoNota, pInscEstST);
        }

        /// <summary>
        /// Runs after the base constructor; the three lists get an empty list for null, while
        /// transport, billing, payment form and the strings are stored as given.
        /// </summary>
        private void Iniciar(List<ClsNotaFiscalItem> pItens, ClsNotaFiscalTransporte pTransporte, ClsNotaFiscalCobranca pCobranca,
            List<ClsNotaFiscalObsContribuinte> pObsContribuinte, List<ClsNotaFiscalProcessoReferenciado> pProcessosReferenciados,
            ClsNotaFiscalFormaPagamento pFormaPagamento, EnumAplicacaoMaterial pAplicacaoMaterial, string pInformacoesAdicionais,
            string pInformacoesAdicionaisFisco, string pObsCorpoNota, string pInscEstST)
        {
            _itens = pItens ?? new List<ClsNotaFiscalItem>();
            _transporte = pTransporte;
            _cobranca = pCobranca;
            _obsContribuinte = pObsContribuinte ?? new List<ClsNotaFiscalObsContribuinte>();
            _processosReferenciados = pProcessosReferenciados ?? new List<ClsNotaFiscalProcessoReferenciado>();
            _formaPagamento = pFormaPagamento;
            _aplicacaoMaterial = pAplicacaoMaterial;
            _informacoesAdicionais = pInformacoesAdicionais;
            _informacoesAdicionaisFisco = pInformacoesAdicionaisFisco;
            _obsCorpoNota = pObsCorpoNota;
            _inscEstST = pInscEstST;
        }
        #endregion

        /// <summary>
        /// Moves every instalment due date by the days the reference date moved.
        /// </summary>
        protected override void AtualizaVencimentoDuplicatas(DateTime pDataAnterior, DateTime pDataNova, bool pDataEmissao)
        {
            // A document without billing or without instalments has nothing to shift.
            if (_cobranca == null || _cobranca.Duplicatas == null)
                return;
            // Both dates are cut to their Date, so only whole days count: moving from the 10th at
            // 18:00 to the 15th at 08:00 gives 5 days, so a due date on the 20th becomes the 25th;
            // a move back gives a negative span.
            TimeSpan diferenca = pDataNova.Date - pDataAnterior.Date;
            // Every instalment moves by the same span, so the gaps between them stay the same, and
            // each keeps its own time of day.
            foreach (ClsNotaFiscalCobrancaDuplicata duplicata in _cobranca.Duplicatas)
                duplicata.DtVenc = duplicata.DtVenc.Add(diferenca);
        }
    }
}
