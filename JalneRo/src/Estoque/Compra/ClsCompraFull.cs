/*
 * Models a purchase with its items and its financial launch of installments plus discount and
 * surcharge additions, and keeps header totals as sums over the items. When a header amount for
 * freight, insurance, other expenses or discount is set, it is spread over the items: every item
 * but the last gets a truncated share and the last item takes the remainder, so the item sum
 * matches the amount exactly. Save and Update write the compra row, the items and the launch
 * inside transactions on the main database and the financial database. Get rebuilds purchases from
 * one joined query. GerarEntrada and GerarNotaEntrada build a stock entry or an entry invoice from
 * the purchase and record its id back on it, and the region at the end supplies the fields used by
 * the printed purchase layout.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Estoque.Compra.Impresso;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace JalneRo.Estoque.Compra
{
    /// <summary>
    /// Esta classe representa uma compra completa, com itens e parcelas do financeiro firmadas.
    /// </summary>
    public class ClsCompraFull : ClsCompra, DaldeVio.IFonte, IImpressoCompra
    {        
        #region ATRIBUTOS

        /// <summary>
        /// Item list of the purchase; Get, Clone and CarregarItensVendidos build items with this
        /// purchase as their owner, and every total below is computed from this list on each read.
        /// </summary>
        private List<ClsCompraItem> _itens;
        private string _obs;
        /// <summary>
        /// Wrapper around the financial launch; both constructors always assign it and call
        /// SetOwner(this), so the financial properties below can use _lancamento.Lancamento without
        /// a null check on the wrapper.
        /// </summary>
        private readonly ClsCompraLancamento _lancamento;        
        /// <summary>
        /// Id of the linked entry invoice; 0 means none, and Save and Update then add the
        /// id_nota_entrada parameter without a value.
        /// </summary>
        private long _idNotaEntradaAutomatica = 0;
        /// <summary>
        /// Origin of the purchase; Save and Update store Avulso with no value in
        /// gerado_da_entrada_ou_nf, Entrada as true and NF as false, and Get maps these three
        /// states back.
        /// </summary>
        private EnumCompraFonte _fonte = EnumCompraFonte.Avulso;
        /// <summary>
        /// Id of the stock entry created from this purchase; 0 means none, and GerarNotaEntrada
        /// then searches for the entry by purchase id.
        /// </summary>
        private long _idEntradaAutomatica;

        #endregion
        
        #region PROPRIEDADES

        /// <summary>
        /// Encapsula um item da compra
        /// </summary>
        public List<ClsCompraItem> Itens
        {
            // Returns the live list, not a copy, so items added here skip the null check that
            // AddItem performs.
            get { return _itens; }
        }

        /// <summary>
        /// Encapsula uma observação da compra
        /// </summary>
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        /// <summary>
        /// Lista de parcelas da compra.
        /// </summary>
        public List<DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela> ParcelasFinanceiro
        {            
            get
            {
                // Returns the launch's own list, so adding or removing installments here changes
                // what Save and Update persist.
                return _lancamento.Lancamento.Parcelas;
            }            
        }

        /// <summary>
        /// Retorna uma lista contendo as parcelas de forma ordenada por data de vencimento.
        /// </summary>
        public List<DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela> ParcelasEmOrdem
        {
            get
            {
                // Copies into a new list so the sort below does not reorder the installments held
                // by the launch.
                var lst = new List<DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela>();

                foreach (var item in ParcelasFinanceiro)
                    lst.Add(item);

                // Sorted with the installment class's own Compare method; ParcelasFinanceiro keeps
                // its original order.
                lst.Sort(DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela.Compare);

                return lst;
            }
        }

        /// <summary>
        /// Apenas para exibição.
        /// </summary>
        public string ValorLancamentoFinanceiro
        {
            get
            {
                decimal valorParcelas;

                valorParcelas = 0;

                // Only the installments are summed here; the discount and surcharge additions are
                // not part of this total.
                foreach (var item in _lancamento.Lancamento.Parcelas)
                    valorParcelas += item.Valor;

                // The {0:C} format uses the current culture's currency symbol and separators.
                return "Total Financeiro: " + string.Format("{0:C}", valorParcelas);
            }
        }

        /// <summary>
        /// Text showing how far the installments, adjusted by the financial discount and surcharge,
        /// are from the purchase total; a result of zero means the installments cover the purchase.
        /// </summary>
        public string ValorDiferencaFinanceiro
        {
            get
            {
                try
                {
                    // Starts from discount minus surcharge and adds every installment. Example:
                    // total 1000, discount 100, surcharge 0 and installments summing to 900 give
                    // 100 + 900 = 1000, so the difference is 0.
                    decimal valorParcelas = DescontoFinanceiro - AcrescimoFinanceiro;

                    foreach (var item in _lancamento.Lancamento.Parcelas)
                        valorParcelas += item.Valor;

                    // Any exception while reading the launch or the items yields the fixed zero
                    // text instead of propagating.
                    return "Diferença: " + string.Format("{0:C}", (ValorTotalCompra - valorParcelas));
                }
                catch { return "Diferença: R$ 0,00"; }
            }
        }

        /// <summary>
        /// Encapsula o desconto em reais da compra no financeiro.
        /// </summary>
        public decimal DescontoFinanceiro
        {
            get
            {
                try
                {
                    // An empty additions list returns 0 at once, without looking up the financial
                    // configuration.
                    if (_lancamento.Lancamento.Adicionais.Count == 0)
                        return 0;

                    // The discount is the addition whose plan-account code equals the code of the
                    // configured "discount received" account; a missing entry or any exception
                    // gives 0.
                    var lld = _lancamento.Lancamento.Adicionais.Find(ld => ld.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido().Codigo);

                    if (lld != null)
                        return lld.Valor;
                    else
                        return 0;
                }
                catch { return 0; }
            }
            set
            {
                // Setting zero removes the discount addition, if present, instead of storing a
                // zero value.
                if (value == 0)
                {
                    if (_lancamento.Lancamento.Adicionais.Count > 0)
                    {
                        var lld = _lancamento.Lancamento.Adicionais
                            .Find(ld => ld.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido().Codigo);

                        if (lld != null)
                            _lancamento.Lancamento.Adicionais.Remove(lld);
                    }
                }
                else
                {
                    // Updates the existing discount addition in place, so there is never more than
                    // one addition with the discount code through this setter.
                    var item = _lancamento.Lancamento.Adicionais.FirstOrDefault(it => it.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido().Codigo);

                    if (item != null)
                    {
                        item.Valor = value;
                    }
                    else
                    {
                        // New additions start with id 0 and point back to the same launch; they
                        // reach the database only when the launch is saved by Save or Update.
                        _lancamento.Lancamento.Adicionais.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional(
                            0,
                            value,
                            ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido(),
                            _lancamento.Lancamento));
                    }
                }
            }
        }

        /// <summary>
        /// Encapsula o acréscimo em reais da compra no financeiro.
        /// </summary>
        public decimal AcrescimoFinanceiro
        {
            get
            {
                try
                {
                    // Works like DescontoFinanceiro but matches the configured "surcharge granted"
                    // account code instead.
                    if (_lancamento.Lancamento.Adicionais.Count == 0)
                        return 0;

                    var lld = _lancamento.Lancamento.Adicionais.Find(ld => ld.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido().Codigo);

                    if (lld != null)
                        return lld.Valor;
                    else
                        return 0;
                }
                catch { return 0; }
            }
            set
            {
                // Unlike the discount setter, this one swallows any exception, so a failure while
                // changing the surcharge is silently ignored.
                try {
                    if (value == 0)
                    {
                        if (_lancamento.Lancamento.Adicionais.Count > 0)
                        {
                            var lld = _lancamento.Lancamento.Adicionais.Find(ld => ld.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido().Codigo);

                            if (lld != null)
                                _lancamento.Lancamento.Adicionais.Remove(lld);
                        }
                    }
                    else
                    {
                        // When additions already exist, the surcharge entry is updated if found
                        // and added otherwise; an empty list goes straight to adding a new entry.
                        if (_lancamento.Lancamento.Adicionais.Count > 0)
                        {
                            var lld = _lancamento.Lancamento.Adicionais.Find(ld => ld.GetItemPc().Codigo == ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido().Codigo);

                            if (lld != null)
                                lld.Valor = value;
                            else
                                _lancamento.Lancamento.Adicionais.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional(
                                    0,
                                    value,
                                    ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido(),
                                    _lancamento.Lancamento));
                        }
                        else
                            _lancamento.Lancamento.Adicionais.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional(
                                    0,
                                    value,
                                    ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido(),
                                    _lancamento.Lancamento)); 
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// A purchase counts as fully received only when it has at least one item and every item is
        /// marked received; an empty or null item list gives false.
        /// </summary>
        public override bool EntradaConcluida
        {
            get
            {
                // This value is computed from the items, so the false that Get passes to the base
                // constructor does not decide what callers see here.
                return Itens != null && Itens.Count > 0 && !Itens.Exists(it => !it.EntradaConcluida);
            }
        }

        /// <summary>
        /// Origin used by Save and Update to fill gerado_da_entrada_ou_nf; defaults to Avulso.
        /// </summary>
        public EnumCompraFonte Fonte { get => _fonte; set => _fonte = value; }

        /// <summary>
        /// Apenas para exibição. Valor bruto da compra (sem descontos e acréscimos)
        /// </summary>
        public decimal ValorBruto
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    // Gross value of each item, before discount and extra costs; this sum is the
                    // divisor for value-based spreading and for DescontoPercentual.
                    soma += item.PrecoBrutoTotal;
                }

                return soma;
            }
        }

        /// <summary>
        /// Calcula a soma do ICMS ST de todos os itens da compra.
        /// </summary>
        public decimal ValorIcmsSt
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    // Sum of the ICMS ST stored on each item.
                    soma += item.ValorIcmsSt;
                }

                return soma;
            }
        }

        /// <summary>
        /// Calcula a soma do IPI de todos os itens da compra.
        /// </summary>
        public decimal ValorIpi
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    // Sum of the IPI stored on each item.
                    soma += item.ValorIpi;
                }

                return soma;
            }
        }

        /// <summary>
        /// Calcula a soma do frete de todos os itens da compra.Ao setar, efetua rateio.
        /// </summary>
        public decimal ValorFrete
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    // Reading always sums the items, so after the setter runs this returns exactly
                    // the amount that was set.
                    soma += item.ValorFrete;
                }

                return soma;
            }
            set
            {
                // Setting the value the items already add up to does nothing, which also keeps an
                // empty purchase from throwing when zero is set.
                if (value != ValorFrete)
                {
                    // Both rates stay 0 when the new value is 0 or negative, so setting zero
                    // clears the freight of every item.
                    decimal rateioQtd = 0, rateioPorcentagem = 0;

                    if (value > 0)
                    {
                        // The spreading mode comes from the purchase configuration: by quantity,
                        // each unit gets the same share; otherwise each item gets a share
                        // proportional to its gross value.
                        if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                        {
                            // With quantity spreading, a total quantity of zero makes the per-unit
                            // rate undefined, so the setter throws before changing any item.
                            if (QtdTotalProdutos == 0)
                                throw new Exception("Não é possível ratear o valor porque a quantidade total dos itens está zero.");

                            rateioQtd = (value / QtdTotalProdutos);
                        }
                        else
                        {
                            if (ValorBruto == 0)
                                throw new Exception("Não é possível ratear o valor porque o total dos itens está zero.");

                            // Rate per currency unit of gross value. Example: freight 10 on a
                            // gross total of 200 gives a rate of 0.05.
                            rateioPorcentagem = (value / ValorBruto);
                        }
                    }

                    foreach (var item in Itens)
                    {
                        // The last item is found by reference comparison with the final list
                        // element; every earlier item gets a share truncated to two decimals.
                        if (item != Itens[Itens.Count - 1])
                        {
                            // Example by quantity: freight 10 over three items of quantity 1 gives
                            // a rate of 3.333..., so the first two items get 3.33 each.
                            if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                                item.ValorFrete = FenvoVex.ClsStatica.Truncate(rateioQtd * item.Qtd, 2);
                            else
                                item.ValorFrete = FenvoVex.ClsStatica.Truncate(rateioPorcentagem * item.PrecoBrutoTotal, 2);
                        }
                        else
                        {
                            // Zeroing the last item first makes the ValorFrete getter below sum
                            // only the other items; continuing the example, 10 - 6.66 gives 3.34
                            // to the last item, so the total is exactly 10.
                            item.ValorFrete = 0;
                            item.ValorFrete = value - ValorFrete;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calcula a soma do seguro de todos os itens da compra. Ao setar, efetua rateio.
        /// </summary>
        public decimal ValorSeguro
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    soma += item.ValorSeguro;
                }

                return soma;
            }
            set
            {
                // Same rules as the ValorFrete setter, applied to insurance: nothing happens when
                // the value is unchanged, and an invalid divisor throws before any item changes.
                if (value != ValorSeguro)
                {
                    decimal rateioQtd = 0, rateioPorcentagem = 0;

                    if (value > 0)
                    {
                        if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                        {
                            if (QtdTotalProdutos == 0)
                                throw new Exception("Não é possível ratear o valor porque a quantidade total dos itens está zero.");

                            rateioQtd = (value / QtdTotalProdutos);
                        }
                        else
                        {
                            if (ValorBruto == 0)
                                throw new Exception("Não é possível ratear o valor porque o total dos itens está zero.");

                            rateioPorcentagem = (value / ValorBruto);
                        }
                    }

                    foreach (var item in Itens)
                    {
                        // Every item but the last gets a share truncated to two decimals, computed
                        // with the mode read from the purchase configuration.
                        if (item != Itens[Itens.Count - 1])
                        {
                            if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                                item.ValorSeguro = FenvoVex.ClsStatica.Truncate(rateioQtd * item.Qtd, 2);
                            else
                                item.ValorSeguro = FenvoVex.ClsStatica.Truncate(rateioPorcentagem * item.PrecoBrutoTotal, 2);
                        }
                        else
                        {
                            // Zeroing the last item before reading ValorSeguro leaves only the
                            // other items in the sum, so the last item receives the exact
                            // remainder left by truncation.
                            item.ValorSeguro = 0;
                            item.ValorSeguro = value - ValorSeguro;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calcula a soma do desconto de todos os itens da compra. Ao setar, efetua rateio.
        /// </summary>
        public decimal ValorDesconto
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    soma += item.ValorDesconto;
                }

                return soma;
            }
            set
            {
                // Delegates to AplicarDesconto with four decimal places, so the discount is always
                // spread by gross value whatever mode the configuration sets for expenses.
                if (value != ValorDesconto)
                {
                    AplicarDesconto(value, 4);
                }
            }
        }

        /// <summary>
        /// Aplicar desconto percentual
        /// </summary>
        public decimal DescontoPercentual
        {
            get
            {
                // Uses banker's rounding to two places. Example: a discount of 12.345 on a gross
                // value of 100 gives 12.345, which rounds to 12.34.
                if (ValorBruto > 0)
                    return decimal.Round(ValorDesconto * 100 / ValorBruto, 2, MidpointRounding.ToEven);
                else
                    return 0;
            }
            set
            {
                // A gross value of zero makes the setter do nothing. Example: 10 percent on a
                // gross value of 250 sets ValorDesconto to 25, which is then spread by
                // AplicarDesconto.
                if (ValorBruto > 0)
                    ValorDesconto = (value * ValorBruto / 100);
            }

        }

        /// <summary>
        /// Calcula a soma das outras despesas de todos os itens da compra. Ao setar, efetua rateio.
        /// </summary>
        public decimal ValorOutrasDespesas
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    soma += item.ValorOutrasDespesas;
                }

                return soma;
            }
            set
            {
                // Same rules as the ValorFrete setter, applied to other expenses: the divisor
                // check happens before any item changes, and a value of zero clears every item.
                if (value != ValorOutrasDespesas)
                {
                    decimal rateioQtd = 0, rateioPorcentagem = 0;
                    
                    if (value > 0)
                    {
                        if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                        {
                            if (QtdTotalProdutos == 0)
                                throw new Exception("Não é possível ratear o valor porque a quantidade total dos itens está zero.");
                            
                            rateioQtd = (value / QtdTotalProdutos);
                        }
                        else
                        {
                            if (ValorBruto == 0)
                                throw new Exception("Não é possível ratear o valor porque o total dos itens está zero.");
                            
                            rateioPorcentagem = (value / ValorBruto);
                        }
                    }

                    foreach (var item in Itens)
                    {
                        // Every item but the last gets a share truncated to two decimals, by
                        // quantity or by gross value as the configuration sets.
                        if (item != Itens[Itens.Count - 1])
                        {
                            if (Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra.GetInstancia().FormaRateioDespesas == EnumFormaRateioDespesas.Quantidade)
                                item.ValorOutrasDespesas = FenvoVex.ClsStatica.Truncate(rateioQtd * item.Qtd, 2);
                            else
                                item.ValorOutrasDespesas = FenvoVex.ClsStatica.Truncate(rateioPorcentagem * item.PrecoBrutoTotal, 2);
                        }
                        else
                        {
                            // The last item is zeroed before reading the sum, so the remainder
                            // left by truncation always lands on it.
                            item.ValorOutrasDespesas = 0;
                            item.ValorOutrasDespesas = value - ValorOutrasDespesas;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calcula a valor de compra de todos os itens da compra.
        /// </summary>
        public override decimal ValorTotalCompra
        {
            // The net value of each item is summed on every read, overriding the base value; the
            // valor_total read by Get is passed to the base constructor, but reading this property
            // on a full purchase returns the item sum.
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in _itens)
                {
                    soma += item.PrecoLiquidoTotal;
                }

                return soma;
            }
        }

        /// <summary>
        /// Adds the quantities of every item as plain numbers, whatever their units; the
        /// quantity-based spreading divides by this value.
        /// </summary>
        public decimal QtdTotalProdutos
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    soma += item.Qtd;
                }

                return soma;
            }
        }

        /// <summary>
        /// Sum of the ICMS rate differential of the items; Save and Update store it in
        /// valor_diferencial_aliquota_icms.
        /// </summary>
        public decimal ValorDiferencialAliquota => Itens.Sum(it => it.ValorDiferencialAliquotaIcms);

        public decimal ValorTotalFcp
        {
            get
            {
                decimal soma;

                soma = 0;

                foreach (var item in Itens)
                {
                    // Sum of the FCP stored on each item.
                    soma += (item.ValorFCP);
                }

                return soma;
            }
        }

        /// <summary>
        /// Sum of the exempted ICMS stored on each item.
        /// </summary>
        public decimal ValorTotalICMSDesonerado => Itens.Sum(it => it.ValorICMSDesonerado);

        #endregion
               
        #region CONSTRUTORES

        /// <summary>
        /// Empty purchase with an empty item list, an empty observation and a new launch already
        /// owned by this purchase.
        /// </summary>
        public ClsCompraFull()
        {
            _itens = new List<ClsCompraItem>();
            _obs = "";
            _lancamento = new ClsCompraLancamento();
            _lancamento.SetOwner(this);
        }

        /// <summary>
        /// The base fields are copied from pCompra; if pCompra is itself a full purchase, its
        /// ValorTotalCompra is the item sum of that object.
        /// </summary>
        public ClsCompraFull(ClsCompra pCompra, List<ClsCompraItem> pItens, string pObs, ClsCompraLancamento pLancamento, long pIdNotaEntradaAutomatica, EnumCompraFonte pFonte, long pIdEntradaAutomatica) : base(pCompra.GetId(), pCompra.Codigo, pCompra.DataCompra,
                                            pCompra.DataPrevisaoRecebimento, pCompra.DataRecebimento,
                                            pCompra.Recebido, pCompra.GetFornecedor(), pCompra.ValorTotalCompra,
                                            pCompra.EntradaConcluida, pCompra.TemEntrada) 
        {
            // The item list is kept by reference, not copied; Clone and Get depend on this and
            // fill the list after construction.
            _itens = pItens;
            _obs = pObs;
            _idNotaEntradaAutomatica = pIdNotaEntradaAutomatica;
            _fonte = pFonte;
            _idEntradaAutomatica = pIdEntradaAutomatica;

            // A null launch, as Get passes when id_pc_lancamento is null, is replaced by a new
            // empty one, so the wrapper is never null.
            if (pLancamento != null)
                _lancamento = pLancamento;
            else
                _lancamento = new ClsCompraLancamento();

            // Ownership is set to this purchase in every case, even for a launch that came from
            // another object, such as the copy made by Clone.
            _lancamento.SetOwner(this);
        }

        #endregion
            
        #region METODOS

        /// <summary>
        /// Adiciona um item à compra.
        /// </summary>
        public void AddItem(ClsCompraItem pItem)
        {            
            // A null item is ignored; a valid item is only appended, so its owner must already be
            // set by whoever built it.
            if (pItem != null)
            {
                _itens.Add(pItem);
            }
        }

        /// <summary>
        /// Retorna uma cópia isolada da compra.
        /// </summary>
        /// <returns></returns>
        public ClsCompraFull Clone()
        {
            // This list goes to the constructor first and is filled afterwards, because each item
            // copy needs the new purchase as its owner.
            List<ClsCompraItem> itens = new List<ClsCompraItem>();

            // The supplier and the launch are cloned too, and the base total is the original's
            // item sum at the moment of cloning.
            ClsCompraFull retorno = new ClsCompraFull(new ClsCompra(GetId(), Codigo, DataCompra,
                                            DataPrevisaoRecebimento, DataRecebimento, Recebido, GetFornecedor().Clone(),
                                            ValorTotalCompra, EntradaConcluida, TemEntrada), itens, _obs, _lancamento.Clone(),_idNotaEntradaAutomatica,_fonte, _idEntradaAutomatica);

            foreach (var item in _itens)
            {
                // Since the constructor kept the list by reference, items added here appear in
                // retorno.Itens.
                itens.Add(item.Clone(retorno));
            }

            return retorno;
        }
        
        /// <summary>
        /// Rateia o desconto em reais entre os itens da compra.
        /// </summary>
        /// <param name="pDesconto">Valor a ser rateado.</param>
        public void AplicarDesconto(decimal pDesconto, int pNumCasasDecimais)
        {
            // Throws when the gross value is zero, even for a zero discount, so callers must not
            // spread a discount over items without value.
            if (ValorBruto == 0)
                throw new Exception("Não é possível ratear o valor porque o total dos itens está zero.");
            
            // Rate per currency unit of gross value. Example: a discount of 1 on three items with
            // a gross value of 1 each gives 0.3333....
            decimal rateioPorcentagem = (pDesconto / ValorBruto);

            foreach (var item in Itens)
            {
                if (item != Itens[Itens.Count - 1])
                {
                    // Every item but the last gets its share truncated to pNumCasasDecimais
                    // places; in the example, two items get 0.3333 each.
                    item.ValorDesconto = FenvoVex.ClsStatica.Truncate(rateioPorcentagem * item.PrecoBrutoTotal, pNumCasasDecimais);
                }
                else
                {
                    // Zeroing the last item first makes ValorDesconto sum only the others; in the
                    // example, 1 - 0.6666 gives 0.3334, so the item discounts add up exactly to
                    // pDesconto.
                    item.ValorDesconto = 0;
                    item.ValorDesconto = pDesconto - ValorDesconto;
                }
            }
        }

        /// <summary>
        /// Returns the live launch, so changes made by the caller are the ones Save and Update
        /// persist.
        /// </summary>
        public DaldeVio.Financeiro.Lancamento.ClsLancamentoFull GetLancamento()
        {
            return _lancamento.Lancamento;
        }

        public long GetIdNotaEntradaAutomatica()
        {
            return _idNotaEntradaAutomatica;
        }

        /// <summary>
        /// Changes only the field in memory; UpdateIdNotaEntradaAutomatica also writes the id
        /// through the base method.
        /// </summary>
        public void SetIdNotaEntradaAutomatica(int pIdNotaEntradaAutomatica)
        {
            _idNotaEntradaAutomatica = pIdNotaEntradaAutomatica;
        }

        public long GetIdEntradaAutomatica()
        {
            return _idEntradaAutomatica;
        }

        /// <summary>
        /// Changes only the field in memory; UpdateIdEntradaAutomatica also writes the id through
        /// the base method.
        /// </summary>
        public void SetIdEntradaAutomatica(int pIdEntradaAutomatica)
        {
            _idEntradaAutomatica = pIdEntradaAutomatica;
        }

        /// <summary>
        /// Precondition of Save and Update: there must be a supplier and at least one item, checked
        /// before any command is built.
        /// </summary>
        private void Validar()
        {
            if (GetFornecedor() == null)
                throw new Exceptions.ExcFornecedor();

            if (Itens == null || Itens.Count == 0)
                throw new Exception("Compra sem itens.");
        }

        /// <summary>
        /// Fills the purchase with the items sold in the negotiation of a cash movement, reading
        /// them from a store database when pLoja is given and from the main database otherwise.
        /// </summary>
        public void CarregarItensVendidos(ClsCaixa pMovimentacaoCaixa, Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja pLoja)
        {
            string sql =
                @"SELECT 
                    produto.codigo_sinc, 
                    negociacao_item_vendido.qtd 
                FROM negociacao_item_vendido
                INNER JOIN produto ON produto.id_produto = negociacao_item_vendido.id_produto
                WHERE negociacao_item_vendido.id_negociacao = @id_negociacao;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            // The negotiation id comes from the cash movement, so pMovimentacaoCaixa must have a
            // negotiation.
            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pMovimentacaoCaixa.GetNegociacao().GetId();

            IDataReader dr;
            NpgsqlConnection conn = null;

            // With a store, a dedicated connection is opened for this read and closed after the
            // loop; without one, the shared database instance runs the query.
            if (pLoja != null)
            {
                conn = pLoja.GetNewConnection();
                conn.Open();
                cmd.Connection = conn;
                dr = cmd.ExecuteReader();
            }
            else
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            }

            while (dr.Read())
            {
                // Products are matched by codigo_sinc because product ids in the store database
                // may differ from the local ones; the product is looked up locally.
                var prd = ClsProduto.GetByCodigoSinc(dr.GetString(dr.GetOrdinal("codigo_sinc")));

                // Each sold line becomes a new unsaved item with id 0, priced at the product's
                // cost with the sold quantity and no ICMS situation, taking the ICMS rate and
                // entry base reduction from the product or from their defaults.
                AddItem(new ClsCompraItem(0, this, prd, prd.PrecoCusto, dr.GetDecimal(dr.GetOrdinal("qtd")), null, 0, 0, 0, false, 0, 0, 0, 0, prd.GetAliquotaICMSEfetivaProdOuPadrao(), prd.GetPercentualReducaoBCICMSEntradaProdOuPadrao(), null, null, 0, 0));
            }

            dr.Close();
            if (conn != null)
                conn.Close();

            // The note names the sale code and the store, using the store's description, its
            // server name when there is no description, or "Local" for the main database.
            var obs = "Venda: " + pMovimentacaoCaixa.CodVenda + " - Loja: " + (pLoja == null ? "Local" : 
                        (pLoja.Descricao == null ? pLoja.Servidor : pLoja.Descricao));
            
            // An existing observation is kept and the note goes on a new line after it; a blank
            // observation is replaced by the note.
            Obs = (this.Obs == null || this.Obs.Trim().Length == 0) ? obs : this.Obs + "\r\n" + obs;
        }        

        /// <summary>
        /// Builds a stock entry from the purchase; with true, it fully receives every item, saves
        /// the entry and links it, and with false, it returns an unsaved entry whose items still
        /// have to be received.
        /// </summary>
        public Entrada.ClsEntradaFull GerarEntrada(bool pEntradaAutomaticaOuManual)
        {
            // The purchase id is stored on the entry only for the automatic mode, and the entry
            // goes to the default deposit sector from the product configuration.
            var entrada = new Entrada.ClsEntradaFull(0, DataRecebimento, RazaoSocialFornecedor, ValorTotalCompra, Obs, null, null, GetFornecedor(), pEntradaAutomaticaOuManual ? GetId() : 0, _idNotaEntradaAutomatica, false, Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito);

            foreach (var item in Itens)
            {
                // Every item is listed as a source of the entry in both modes.
                entrada.ItensFonte.Add(item);

                if (pEntradaAutomaticaOuManual)
                {
                    ((Entrada.IEntradaItemFonte)item).SetQtdRecebida(item.Qtd);
                    ((Entrada.IEntradaItemFonte)item).EntradaConcluida = true;

                    // Each entry item takes the gross unit price, the discount and, as extra cost,
                    // the sum of freight, ICMS ST, IPI, other expenses and insurance. Example: 5 +
                    // 2 + 3 + 1 + 0 gives 11; the quantity keeps the decimal places of the
                    // product's unit.
                    entrada.ItensEntrada.Add(new Entrada.ClsEntradaItem(
                        0,
                        new List<Entrada.IEntradaItemFonte>() { item },
                        item.GetProduto(),
                        item.PrecoBrutoUnitario,
                        item.ValorFrete + item.ValorIcmsSt + item.ValorIpi + item.ValorOutrasDespesas + item.ValorSeguro,
                        item.ValorDesconto,
                        new FenvoVex.ClsDecimal(item.Qtd, item.GetProduto().Unidade.NumeroCasasDecimais),
                        entrada,
                        new ClsQtdEstoque(),
                        new ClsQtdEstoque(),
                        0,
                        0, item.PercentualReducaoBCICMS,item.ValorDiferencialAliquotaIcms, item.ValorICMSDesonerado
                        ));
                }
                else
                {
                    ((Entrada.IEntradaItemFonte)item).SetQtdRecebida(0);
                    ((Entrada.IEntradaItemFonte)item).EntradaConcluida = false;
                }
            }

            if (pEntradaAutomaticaOuManual)
            {
                try
                {
                    // Saving the entry, storing its id on the purchase and updating the linked
                    // invoice form one unit of work, rolled back together on any failure.
                    ClsBDPostgreSQL.GetInstancia().BeginWork();

                    entrada.Save(true);
                    UpdateIdEntradaAutomatica(entrada.GetId());

                    // When the purchase came with an entry invoice, that invoice also receives the
                    // new entry id.
                    if (GetIdNotaEntradaAutomatica() > 0)
                        NotaEntrada.ClsNotaEntrada.UpdateIdEntrada(entrada.GetId(), GetIdNotaEntradaAutomatica());

                    ClsBDPostgreSQL.GetInstancia().CommitWork();
                }
                catch
                {
                    ClsBDPostgreSQL.GetInstancia().RollBack();
                    // The exception is rethrown after the rollback, so the caller sees the
                    // original error.
                    throw;
                }
            }

            return entrada;
        }

        /// <summary>
        /// Builds and saves an entry invoice whose source is this purchase, copying dates,
        /// supplier, observation, total and one invoice item per purchase item, then records the
        /// invoice id on the purchase.
        /// </summary>
        public NotaEntrada.ClsNotaEntradaFull GerarNotaEntrada()
        {
            var cfgFiscal = Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();
            NotaEntrada.ClsNotaEntradaFull retorno = new NotaEntrada.ClsNotaEntradaFull();

            retorno.Fonte = NotaEntrada.EnumNotaEntradaFonte.Compra;

            // Without a recorded entry id, entries are searched by purchase id and linked only
            // when exactly one is found; zero or several matches leave the invoice without an
            // entry.
            if (GetIdEntradaAutomatica() == 0)
            {
                var listEntrada = Entrada.ClsEntrada.Get(GetId(), 0, null);

                if (listEntrada.Count == 1)
                    retorno.SetIdEntradaAutomatica(listEntrada[0].GetId());
            }
            else
            {
                retorno.SetIdEntradaAutomatica(GetIdEntradaAutomatica());
            }

            retorno.DataEmissao = DataCompra;
            retorno.DataSaida = DataRecebimento;            
            // The issuer is the full supplier record loaded from the purchase's supplier.
            retorno.Emitente = ClsFornecedorFull.Get(GetFornecedor());
            retorno.InformacoesAdicionais = Obs;
            retorno.GetNotaFiscal().ValorTotal = ValorTotalCompra;

            foreach (var it in Itens)
            {                                                
                // The full product is loaded to supply NCM, CEST, code, fuel, origin and tax
                // benefit data that the purchase item does not hold.
                var prod = ClsProdutoFull.Get(it.GetProduto().GetId());                
                
                // The item number is the count of items already added plus one, so invoice items
                // are numbered from 1 in purchase order.
                var item = new NotaEntrada.ClsNotaEntradaItem(retorno, 0, it.GetProduto(), it.DescProduto, it.PrecoBrutoUnitario, it.Qtd, null, retorno.Itens.Count + 1, prod.CodNcm, "", "", null, prod.Codigo, it.DescUnidade, it.ValorFrete, it.ValorSeguro, it.ValorOutrasDespesas, 1, 0, null,
                                    it.GetProduto().CEAN, it.GetProduto().CEANTrib, null, null, false, null, prod.CEST, 0, 0, it.ValorDiferencialAliquotaIcms, 0, 0, 0, prod.CodigoAnp, prod.DescricaoAnp, prod.PercentualGlp, prod.PercentualGlgnn, prod.PercentualGlgni, prod.ValorPartidaGlp, null, it.ValorFCP, it.PrecoLiquidoTotal, false, prod.CodigoBeneficioFiscal,null,0, null, prod.IndicadorImportacao,
                                     prod.CodigoUFOrigem, prod.PercentualOriginarioUF, prod.PercentualBiodiesel, null, null);                

                // A discount is set only when positive, so a zero discount leaves the invoice
                // item's default.
                if (it.ValorDesconto > 0)
                    item.DescontoReaisTotal = it.ValorDesconto;

                // The product's default taxes are loaded first, then the ICMS situation is
                // replaced by the purchase item's, and only then is the default CFOP loaded.
                item.CarregarTributacaoPadrao(prod);
                item.SitTribICMS = it.SitTribIcms;
                item.CarregarCFOPPadrao(prod);

                // When the purchase item has ICMS ST but the chosen ICMS situation carries no ST
                // value, the ST and FCP amounts go to the expense fields so they still count in
                // the invoice.
                if (it.ValorIcmsSt > 0 && !item.SitTribICMS.TemValorIcmsST)
                {
                    item.ValorDespesaICMSST = it.ValorIcmsSt;
                    item.ValorDespesaFcpSt = it.ValorFCP;
                }

                retorno.AddItem(item);
            }

            // The transaction is opened on the shared connection of the database instance, so
            // retorno.Save and the id update run inside it.
            using (NpgsqlTransaction trans = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction())
            {
                try
                {
                    retorno.Save();
                    UpdateIdNotaEntradaAutomatica(retorno.GetId());
                }
                catch
                {
                    // The rollback is followed by a rethrow, so the caller gets the original
                    // error.
                    trans.Rollback();
                    throw;
                }
                finally
                {
                    try
                    {
                        // Commit runs in finally, so a successful save is committed here; after a
                        // rollback the transaction is already done and the
                        // InvalidOperationException from Commit is ignored.
                        trans.Commit();
                    }
                    catch (InvalidOperationException)
                    { }
                }
            }

            return retorno;
        }
        
        /// <summary>
        /// Salva a compra na base de dados.
        /// </summary>
        public void Save()
        {            
            // Validation runs before any database work, so a purchase without a supplier or items
            // never opens a transaction.
            Validar();

            string sql =
                @"INSERT INTO compra(
                    compra_codigo,
                    data_compra, 
                    id_fornecedor, 
                    data_previsao_recebimento, 
                    data_recebimento, 
                    obs, 
                    valor_total, 
                    id_nota_entrada,
                    gerado_da_entrada_ou_nf,
                    id_entrada,
                    valor_diferencial_aliquota_icms) 
                VALUES ( 
                    @compra_codigo, 
                    @data_compra,
                    @id_fornecedor, 
                    @data_previsao_recebimento, 
                    @data_recebimento, 
                    @obs, 
                    @valor_total,
                    @id_nota_entrada,
                    @gerado_da_entrada_ou_nf,
                    @id_entrada,
                    @valor_diferencial_aliquota_icms)
                RETURNING id_compra;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@compra_codigo", NpgsqlDbType.Integer).Value = Codigo;
            cmd.Parameters.Add("@data_compra", NpgsqlDbType.Date).Value = DataCompra;

            // Each optional column below follows one rule: the parameter gets a value only when
            // the data exists, such as a supplier, a receipt date when Recebido is true, a
            // non-blank observation or a positive id; otherwise it is added with no value.
            if (GetFornecedor() != null)
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = GetFornecedor().GetId();
            else
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint);

            cmd.Parameters.Add("@data_previsao_recebimento", NpgsqlDbType.Date).Value = DataPrevisaoRecebimento;

            if (Recebido)
                cmd.Parameters.Add("@data_recebimento", NpgsqlDbType.Date).Value = DataRecebimento;
            else
                cmd.Parameters.Add("@data_recebimento", NpgsqlDbType.Date);

            if (_obs != null && _obs.Trim() != "")
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = _obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar);

            cmd.Parameters.Add("@valor_total", NpgsqlDbType.Numeric).Value = ValorTotalCompra;

            if (_idNotaEntradaAutomatica > 0)
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = _idNotaEntradaAutomatica;
            else
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint);

            // An origin outside the three known values throws here, before the transactions begin.
            switch (_fonte)
            {
                case EnumCompraFonte.Avulso:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean);
                    break;

                case EnumCompraFonte.Entrada:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean).Value = true;
                    break;

                case EnumCompraFonte.NF:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean).Value = false;
                    break;

                default:
                    throw new Exception("Fonte não identificada."); 
            }

            if (_idEntradaAutomatica > 0)
                cmd.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint).Value = _idEntradaAutomatica;
            else
                cmd.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint);

            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlDbType.Numeric).Value = ValorDiferencialAliquota;

            var bd = ClsBDPostgreSQL.GetInstancia();
            try
            {
                // Work is opened first on the main database and then on the financial one; the
                // commits below close them in the reverse order.
                bd.BeginWork();

                JalneRo.Financeiro.ClsFinanceiro.GetInstancia().GetBanco().BeginWork();
                
                // RETURNING id_compra gives the new id, stored in the inherited field before the
                // items and the launch are saved, so they can refer to this purchase.
                id = (long)bd.ExecutaQueryScalar(cmd);

                foreach (var item in _itens)
                {
                    item.Save();
                }

                //Salvar o lançamento financeiro
                try
                {
                    if (_lancamento != null)
                    {
                        // The launch's sources are rebuilt as a single purchase-origin source of
                        // type entrada carrying the purchase total and the new purchase id.
                        _lancamento.Lancamento.Fonte.Clear();
                        _lancamento.Lancamento.Fonte.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoFonte(
                            0,
                            ClsFinanceiroAdm.GetInstancia().GetCompraOrigem(),
                            "",
                            ValorTotalCompra,
                             DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.entrada,
                            id,
                            null,
                            _lancamento.Lancamento));

                        // A launch with no installments and no additions is not saved, and
                        // id_pc_lancamento is left unset.
                        if (_lancamento.Lancamento.Parcelas.Count > 0 || _lancamento.Lancamento.Adicionais.Count > 0)
                        {
                            _lancamento.Lancamento.Save();

                            // The insert command is reused, so its earlier parameters stay
                            // attached along with the two added for this update.
                            cmd.CommandText =
                                @"UPDATE compra 
                                                SET id_pc_lancamento = @id_pc_lancamento 
                                                WHERE id_compra = @id_compra;";

                            cmd.Parameters.Add("@id_pc_lancamento", NpgsqlDbType.Bigint).Value = _lancamento.Lancamento.GetId();
                            cmd.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = GetId();

                            bd.ExecutaQuery(cmd);
                        }
                    }
                }
                catch (Exception exFinanc)
                {
                    // Financial errors are wrapped with a fixed prefix plus the original message
                    // and then reach the outer catch, which rolls back both databases.
                    throw new Exception("Lançamento financeiro inválido.\n" + exFinanc.Message);
                }

                JalneRo.Financeiro.ClsFinanceiro.GetInstancia().GetBanco().CommitWork();                

                bd.CommitWork();
            }
            catch
            {
                // The rollback on both databases undoes the purchase row, the items and the launch
                // together before the exception is rethrown.
                bd.RollBack();
                JalneRo.Financeiro.ClsFinanceiro.GetInstancia().GetBanco().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Alterar dados da compra na base de dados.
        /// </summary>
        public void Update(ClsCompraFull pCompra)
        {           
            // The edited purchase is validated, not this one, so a stored purchase can be updated
            // from an edited copy such as one made by Clone.
            pCompra.Validar();

            string sql =
                @"UPDATE compra 
                SET 
                    compra_codigo = @compra_codigo, 
                    data_compra = @data_compra, 
                    id_fornecedor = @id_fornecedor, 
                    data_previsao_recebimento = @data_previsao_recebimento, 
                    data_recebimento = @data_recebimento, 
                    obs = @obs,
                    valor_total = @valor_total,
                    id_nota_entrada = @id_nota_entrada,
                    gerado_da_entrada_ou_nf = @gerado_da_entrada_ou_nf,
                    id_entrada = @id_entrada, 
                    valor_diferencial_aliquota_icms = @valor_diferencial_aliquota_icms 
                WHERE id_compra = @id_compra 
                RETURNING id_pc_lancamento;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            cmd.Parameters.Add("@compra_codigo", NpgsqlDbType.Integer).Value = pCompra.Codigo;
            cmd.Parameters.Add("@data_compra", NpgsqlDbType.Date).Value = pCompra.DataCompra;

            if (pCompra.GetFornecedor() != null)
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pCompra.GetFornecedor().GetId();
            else
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint);

            cmd.Parameters.Add("@data_previsao_recebimento", NpgsqlDbType.Date).Value = pCompra.DataPrevisaoRecebimento;

            if (pCompra.Recebido)
                cmd.Parameters.Add("@data_recebimento", NpgsqlDbType.Date).Value = pCompra.DataRecebimento;
            else
                cmd.Parameters.Add("@data_recebimento", NpgsqlDbType.Date);

            if (pCompra._obs != null && pCompra._obs.Trim() != "")
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = pCompra._obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar);

            cmd.Parameters.Add("@valor_total", NpgsqlDbType.Numeric).Value = pCompra.ValorTotalCompra;

            if (pCompra._idNotaEntradaAutomatica > 0)
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = pCompra._idNotaEntradaAutomatica;
            else
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint);

            switch (pCompra._fonte)
            {
                case EnumCompraFonte.Avulso:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean);
                    break;

                case EnumCompraFonte.Entrada:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean).Value = true;
                    break;

                case EnumCompraFonte.NF:
                    cmd.Parameters.Add("@gerado_da_entrada_ou_nf", NpgsqlDbType.Boolean).Value = false;
                    break;

                default:
                    throw new Exception("Fonte não identificada.");
            }

            if (pCompra._idEntradaAutomatica > 0)
                cmd.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint).Value = pCompra._idEntradaAutomatica;
            else
                cmd.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint);

            // The id comes from this instance, so pCompra's own id does not choose which row is
            // updated.
            cmd.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = id;
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlDbType.Numeric).Value = pCompra.ValorDiferencialAliquota;

            var bd = ClsBDPostgreSQL.GetInstancia();

            try
            {
                bd.BeginWork();

                // As in Save, the main database and the financial bank each get their own unit of
                // work.
                DaldeVio.ClsDaldeVio.Banco.BeginWork();

                var o = bd.ExecutaQueryScalar(cmd);

                // The stored items are reconciled with the edited items, matching each pair by
                // item id through FindItens.
                FenvoVex.ClsStatica.SincronizarLista(_itens, pCompra._itens, FindItens);

                try
                {
                    if (pCompra._lancamento != null)
                    {
                        // Only an edited launch with installments or additions is saved or
                        // updated; an empty one means the purchase should no longer have a launch.
                        if (pCompra._lancamento.Lancamento.Parcelas.Count > 0 || pCompra._lancamento.Lancamento.Adicionais.Count > 0)
                        {
                            // The first source of the edited launch is pointed at this purchase's
                            // id with type entrada, and its required value follows the new total,
                            // so the launch must already have at least one source.
                            pCompra._lancamento.Lancamento.Fonte[0].SetFonte("", DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.entrada, GetId());                            
                            pCompra._lancamento.Lancamento.Fonte[0].ValorRequerido = pCompra.ValorTotalCompra;

                            // A launch with id 0 was created while editing and is inserted;
                            // otherwise the stored launch is updated from the edited one.
                            if (pCompra._lancamento.Lancamento.GetId() == 0)
                                pCompra._lancamento.Lancamento.Save();
                            else
                                _lancamento.Lancamento.Update(pCompra._lancamento.Lancamento);                             

                            cmd.CommandText =
                                @"UPDATE compra 
                                                SET id_pc_lancamento = @id_pc_lancamento 
                                                WHERE id_compra = @id_compra;";

                            cmd.Parameters.Add("@id_pc_lancamento", NpgsqlDbType.Bigint).Value = pCompra._lancamento.Lancamento.GetId();
                            cmd.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = GetId();

                            bd.ExecutaQuery(cmd);
                        }
                        else
                        {
                            // When the edit leaves the launch empty but the stored launch had
                            // content, the stored launch is deleted and the edited copy's
                            // reference is cleared.
                            if (_lancamento.Lancamento.Parcelas.Count > 0 || _lancamento.Lancamento.Adicionais.Count > 0)
                            {
                                _lancamento.Lancamento.Delete();
                                pCompra._lancamento.Lancamento = null;
                            }
                        }
                    }
                }
                catch 
                {
                    // Financial errors roll back both databases here and are replaced by a generic
                    // message, which passes through the outer catch because it is not an
                    // NpgsqlException.
                    DaldeVio.ClsDaldeVio.Banco.RollBack();
                    bd.RollBack();
                    throw new Exception("Lançamento financeiro inválido.");
                }

                DaldeVio.ClsDaldeVio.Banco.CommitWork();

                bd.CommitWork();
            }
            catch (NpgsqlException ex)
            {
                DaldeVio.ClsDaldeVio.Banco.RollBack();
                bd.RollBack();

                // 23505 is PostgreSQL's unique-violation code, turned into the application's
                // unique-key exception; other database errors are rethrown after rollback.
                if (ex.Code == "23505")
                    throw new Exceptions.ClsExcUniqueKey();
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Excluir compra da base de dados.
        /// </summary>
        public void Delete()
        {            
            // Deletes only the compra row for this id, as a single command outside any unit of
            // work opened here.
            var bd = ClsBDPostgreSQL.GetInstancia();

            StringBuilder sql = new StringBuilder();
            sql.Append("DELETE FROM compra ");
            sql.Append("WHERE id_compra = @id_compra;");

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = id;

            bd.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Passes the new id and this purchase's id to the inherited UpdateIdNotaEntrada, then
        /// keeps the id in the field so later saves write the same value.
        /// </summary>
        public void UpdateIdNotaEntradaAutomatica(long pIdNotaEntradaAutomatica)
        {
            UpdateIdNotaEntrada(pIdNotaEntradaAutomatica, GetId());
            _idNotaEntradaAutomatica = pIdNotaEntradaAutomatica;
        }

        /// <summary>
        /// Passes the new id and this purchase's id to the inherited UpdateIdEntrada, then keeps
        /// the id in the field; GerarEntrada calls this after saving the entry.
        /// </summary>
        public void UpdateIdEntradaAutomatica(long pIdEntradaAutomatica)
        {
            UpdateIdEntrada(pIdEntradaAutomatica, GetId());
            _idEntradaAutomatica = pIdEntradaAutomatica;
        }

        /// <summary>
        /// Matching function used by the item reconciliation in Update: two entries are the same
        /// item when their ids are equal.
        /// </summary>
        private FenvoVex.IDataTreatment FindItens(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsCompraItem)it).GetId() == ((ClsCompraItem)pObject).GetId());
        }

        /// <summary>
        /// Fills the supplier unit and its conversion factor of items that have none, taking them
        /// from the product's most recent entry invoice, with the item's own unit and a factor of 1
        /// as fallback.
        /// </summary>
        public void CarregarUnFornecedorItens()
        {
            // The database is queried only when at least one item lacks a supplier unit.
            if (Itens.FindAll(it => it.UNFornecedor == null).Count > 0)
            {
                // DISTINCT ON with ORDER BY data_hora DESC keeps one row per product, from its
                // latest entry invoice; the product ids are numbers joined into the IN list.
                NpgsqlCommand cmd = new NpgsqlCommand(string.Format(
                    @"
                        SELECT DISTINCT ON (id_produto) 
                            id_produto, unidade, qtd_produto
                        FROM nota_entrada_item  
                        INNER JOIN nota_entrada USING(id_nota_entrada)
                        WHERE id_produto IN({0})
                        ORDER BY id_produto, nota_entrada.data_hora DESC;", string.Join(", ", this.Itens.FindAll(it => it.UNFornecedor == null).Select(it => it.GetProduto().GetId()))));

                using (IDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    while (dr.Read())
                    {
                        // Each row is applied to every item of that product, including items of
                        // the same product that already had a unit.
                        foreach (var item in Itens.FindAll(it => it.GetProduto().GetId() == dr.GetInt64(dr.GetOrdinal("id_produto"))))
                        {
                            item.UNFornecedor = dr.GetString(dr.GetOrdinal("unidade"));
                            // The invoice's qtd_produto becomes the factor. Example: a product
                            // last bought as "CX" with qtd_produto 12 gets unit "CX" and factor
                            // 12.
                            item.FatorConversaoUnFornecedor = dr.GetDecimal(dr.GetOrdinal("qtd_produto"));
                        }
                    }
                }

                // Products never seen on an entry invoice keep their own unit with a factor of 1.
                foreach (var item in Itens.FindAll(it => it.UNFornecedor == null))
                {
                    item.UNFornecedor = item.DescUnidade;
                    item.FatorConversaoUnFornecedor = 1;
                }
            }
        }

        #endregion
        
        #region MÉTODOS ESTÁTICOS

        /// <summary>
        /// Retorna a compra com os itens pesquisada pelo ID.
        /// </summary>
        public static ClsCompraFull Get(long pId)
        {
            // Loads one purchase with its items in a single query, returning null when no row
            // matches the id.
            var bd = ClsBDPostgreSQL.GetInstancia();
            List<ClsCompraItem> itens = new List<ClsCompraItem>();
            ClsCompraFull retorno = null;
            ClsProduto pd = null;

            // One row per item: the supplier and the entry tables are joined, and the received
            // quantity is summed from the entry items linked to each purchase item, with null
            // counted as 0.
            string sql = @"SELECT 
	                compra.id_compra, 
	                compra.compra_codigo, 
	                compra.data_compra, 
	                compra.data_previsao_recebimento, 
	                compra.data_recebimento, 
	                compra.obs, 
	                compra.id_pc_lancamento, 
	                compra.valor_total, 
                    compra.id_nota_entrada, 
                    compra.gerado_da_entrada_ou_nf, 
                    compra.id_entrada, 

	                fornecedor.id_fornecedor, 
	                fornecedor.fornecedor_codigo, 
	                fornecedor.inativo, 
	                fornecedor.razao_social, 
	                fornecedor.nome_fantasia, 
	                fornecedor.cpf_cnpj, 

                    compra_item.id_compra_item, 
	                compra_item.id_produto, 
	                compra_item.qtd, 
	                compra_item.preco_compra_unit, 
                    compra_item.sit_trib_icms_simples, 
                    compra_item.sit_trib_icms, 
                    compra_item.valor_desconto AS valor_desconto_item, 
                    compra_item.valor_outras_despesas AS valor_outras_despesas_item, 
                    compra_item.valor_ipi AS valor_ipi_item, 
	                compra_item.entrada_concluida,   
                    compra_item.valor_icms_st,
                    compra_item.valor_frete,
                    compra_item.valor_seguro,
                    compra_item.perc_red_bc_icms,
                    compra_item.valor_diferencial_aliquota_icms,                    
                    compra_item.unidade_fornecedor,
                    compra_item.fator_conversao_unidade_fornecedor,
                    compra_item.valor_fcp,
                    compra_item.valor_icms_desonerado,
    
                    SUM(coalesce(entrada_item.qtd_recebida,0)) AS qtd_recebida,
                    (compra.id_entrada IS NOT NULL OR COUNT(entrada_fonte.id_entrada_fonte) > 0) AS tem_entrada

                FROM compra 
                LEFT JOIN compra_item ON compra.id_compra = compra_item.id_compra 
                LEFT JOIN fornecedor ON compra.id_fornecedor = fornecedor.id_fornecedor 
                LEFT JOIN entrada_fonte ON entrada_fonte.id_compra_item = compra_item.id_compra_item

                /*Ana/Bruno: Para obter a quantidade recebida dos itens*/
                LEFT JOIN entrada_item_fonte ON entrada_item_fonte.id_entrada_fonte = entrada_fonte.id_entrada_fonte
                LEFT JOIN entrada_item ON entrada_item.id_entrada_item = entrada_item_fonte.id_entrada_item

                WHERE compra.id_compra = @id_compra

                GROUP BY
                    compra.id_compra, 
	                compra.compra_codigo, 
	                compra.data_compra, 
	                compra.data_previsao_recebimento, 
	                compra.data_recebimento, 
	                compra.obs, 
	                compra.id_pc_lancamento, 
	                compra.valor_total, 
                    compra.id_nota_entrada, 
                    compra.gerado_da_entrada_ou_nf, 
                    compra.id_entrada, 

	                fornecedor.id_fornecedor, 
	                fornecedor.fornecedor_codigo, 
	                fornecedor.inativo, 
	                fornecedor.razao_social, 
	                fornecedor.nome_fantasia, 
	                fornecedor.cpf_cnpj, 

                    compra_item.id_compra_item, 
	                compra_item.id_produto, 
	                compra_item.qtd, 
	                compra_item.preco_compra_unit, 
                    compra_item.sit_trib_icms_simples, 
                    compra_item.sit_trib_icms, 
                    compra_item.valor_desconto, 
                    compra_item.valor_outras_despesas, 
                    compra_item.valor_ipi, 
	                compra_item.entrada_concluida,   
                    compra_item.valor_icms_st,
                    compra_item.valor_frete,
                    compra_item.valor_seguro,
                    compra_item.perc_red_bc_icms,
                    compra_item.valor_diferencial_aliquota_icms,
                    compra_item.unidade_fornecedor,
                    compra_item.fator_conversao_unidade_fornecedor,
                    compra_item.valor_icms_desonerado

                ORDER BY compra_item.id_compra_item;";
            
            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = pId;

            IDataReader dr = bd.ExecutaQueryComLeitura(cmd);

            while (dr.Read())
            {
                // The purchase, supplier and launch are built from the first row only; later rows
                // contribute only their item.
                if (retorno == null)
                {
                    ClsCompraLancamento lanc = null;
                    // The launch wrapper is built from id_pc_lancamento only when the column is
                    // set; otherwise the constructor creates an empty one.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_pc_lancamento")))
                        lanc = new ClsCompraLancamento(dr.GetInt64(dr.GetOrdinal("id_pc_lancamento")));

                    var forn = new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                        dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                                        dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                                        dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                        dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj")));

                    // A null data_recebimento becomes the current time with Recebido false, so
                    // Save and Update later write the date only for received purchases.
                    retorno = new ClsCompraFull(new ClsCompra(dr.GetInt64(dr.GetOrdinal("id_compra")),
                                                dr.GetInt32(dr.GetOrdinal("compra_codigo")),
                                                dr.GetDateTime(dr.GetOrdinal("data_compra")),
                                                dr.GetDateTime(dr.GetOrdinal("data_previsao_recebimento")),
                                                dr.IsDBNull(dr.GetOrdinal("data_recebimento")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_recebimento")),
                                                (!dr.IsDBNull(dr.GetOrdinal("data_recebimento"))),
                                                forn,
                                                dr.GetDecimal(dr.GetOrdinal("valor_total")),
                                                false,
                                                dr.GetBoolean(dr.GetOrdinal("tem_entrada"))),
                                                
                                                itens,

                                                dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                                                lanc,
                                                dr.IsDBNull(dr.GetOrdinal("id_nota_entrada")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_nota_entrada")),
                                                dr.IsDBNull(dr.GetOrdinal("gerado_da_entrada_ou_nf")) ? EnumCompraFonte.Avulso : dr.GetBoolean(dr.GetOrdinal("gerado_da_entrada_ou_nf")) ? EnumCompraFonte.Entrada : EnumCompraFonte.NF,
                                                dr.IsDBNull(dr.GetOrdinal("id_entrada")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_entrada")));
                }

                // A row without a product throws; since the item join is a LEFT JOIN, a purchase
                // with no items produces exactly such a row.
                if (!dr.IsDBNull(dr.GetOrdinal("id_produto")))
                {
                    pd = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));                    

                    GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms sittrb = null;

                    // The Simples Nacional ICMS situation is checked first; the normal ICMS
                    // situation is used only when the Simples column is null.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples")))
                        sittrb = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                    else if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms")))
                        sittrb = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms")));

                    // Items go into retorno.Itens, which is the same list given to the
                    // constructor, in id_compra_item order.
                    retorno.Itens.Add(new ClsCompraItem(dr.GetInt64(dr.GetOrdinal("id_compra_item")),
                                                        retorno,
                                                        pd,
                                                        dr.GetDecimal(dr.GetOrdinal("preco_compra_unit")),
                                                        dr.GetDecimal(dr.GetOrdinal("qtd")),
                                                        sittrb,
                                                        dr.IsDBNull(dr.GetOrdinal("valor_desconto_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_desconto_item")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_outras_despesas_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_outras_despesas_item")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_ipi_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_ipi_item")),
                                                        (!dr.IsDBNull(dr.GetOrdinal("entrada_concluida")) && dr.GetBoolean(dr.GetOrdinal("entrada_concluida"))),
                                                        dr.IsDBNull(dr.GetOrdinal("qtd_recebida")) ? 0 : dr.GetDecimal(dr.GetOrdinal("qtd_recebida")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_icms_st")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_icms_st")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_frete")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_frete")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_seguro")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_seguro")),
                                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_diferencial_aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_diferencial_aliquota_icms")),                                                        
                                                        dr.IsDBNull(dr.GetOrdinal("unidade_fornecedor")) ? null : dr.GetString(dr.GetOrdinal("unidade_fornecedor")),
                                                        dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_fornecedor")) ? 0 : dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_fornecedor")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_fcp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_fcp")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_icms_desonerado")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_icms_desonerado"))
                                                        ));
                }
                else
                {
                    throw new Exception("Item da compra não é um produto");
                }
            }
            dr.Close();
            
            return retorno;
        }

        /// <summary>
        /// Loads every purchase with its items; rows come ordered by purchase and item, so the rows
        /// of one purchase are consecutive.
        /// </summary>
        public static List<ClsCompraFull> Get()
        {
            List<ClsCompraFull> ret = new List<ClsCompraFull>();

            // Unlike Get by id, the received quantity here is the sum of qtd_recebida from
            // entrada_fonte and is not coalesced, so it may be null.
            string sql = @"SELECT 
	                compra.id_compra, 
	                compra.compra_codigo, 
	                compra.data_compra, 
	                compra.data_previsao_recebimento, 
	                compra.data_recebimento, 
	                compra.obs, 
	                compra.id_pc_lancamento, 
	                compra.valor_total, 
                    compra.id_nota_entrada, 
                    compra.gerado_da_entrada_ou_nf, 
                    compra.id_entrada, 

	                fornecedor.id_fornecedor, 
	                fornecedor.fornecedor_codigo, 
	                fornecedor.inativo, 
	                fornecedor.razao_social, 
	                fornecedor.nome_fantasia, 
	                fornecedor.cpf_cnpj, 

                    compra_item.id_compra_item, 
	                compra_item.id_produto, 
	                compra_item.qtd, 
	                compra_item.preco_compra_unit, 
                    compra_item.sit_trib_icms_simples, 
                    compra_item.sit_trib_icms, 
                    compra_item.valor_desconto AS valor_desconto_item, 
                    compra_item.valor_outras_despesas AS valor_outras_despesas_item, 
                    compra_item.valor_ipi AS valor_ipi_item, 
	                compra_item.entrada_concluida,   
                    compra_item.valor_icms_st,
                    compra_item.valor_frete,
                    compra_item.valor_seguro,
                    compra_item.perc_red_bc_icms,
                    compra_item.valor_diferencial_aliquota_icms,
                    compra_item.unidade_fornecedor,
                    compra_item.fator_conversao_unidade_fornecedor,
                    compra_item.valor_fcp,
                    compra_item.valor_icms_desonerado,

                    SUM(entrada_fonte.qtd_recebida) AS qtd_recebida, 
                    (compra.id_entrada IS NOT NULL OR COUNT(entrada_fonte.id_entrada_fonte) > 0) AS tem_entrada

                FROM compra 
                LEFT JOIN compra_item ON compra.id_compra = compra_item.id_compra 
                LEFT JOIN fornecedor ON compra.id_fornecedor = fornecedor.id_fornecedor 
                LEFT JOIN entrada_fonte ON entrada_fonte.id_compra_item = compra_item.id_compra_item

                GROUP BY
                    compra.id_compra, 
	                compra.compra_codigo, 
	                compra.data_compra, 
	                compra.data_previsao_recebimento, 
	                compra.data_recebimento, 
	                compra.obs, 
	                compra.id_pc_lancamento, 
	                compra.valor_total, 
                    compra.id_nota_entrada, 
                    compra.gerado_da_entrada_ou_nf, 
                    compra.id_entrada, 

	                fornecedor.id_fornecedor, 
	                fornecedor.fornecedor_codigo, 
	                fornecedor.inativo, 
	                fornecedor.razao_social, 
	                fornecedor.nome_fantasia, 
	                fornecedor.cpf_cnpj, 

                    compra_item.id_compra_item, 
	                compra_item.id_produto, 
	                compra_item.qtd, 
	                compra_item.preco_compra_unit, 
                    compra_item.sit_trib_icms_simples, 
                    compra_item.sit_trib_icms, 
                    compra_item.valor_desconto, 
                    compra_item.valor_outras_despesas, 
                    compra_item.valor_ipi, 
	                compra_item.entrada_concluida,  
                    compra_item.valor_icms, 
                    compra_item.valor_icms_st,
                    compra_item.valor_frete,
                    compra_item.valor_seguro,
                    compra_item.perc_red_bc_icms,
                    compra_item.valor_diferencial_aliquota_icms,
                    compra_item.unidade_fornecedor,
                    compra_item.fator_conversao_unidade_fornecedor,
                    compra_item.valor_fcp,
                    compra_item.valor_icms_desonerado

                ORDER BY compra.id_compra, compra_item.id_compra_item;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());

            IDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            while (dr.Read())
            {
                // A new purchase starts whenever the row's id differs from the last purchase
                // added, which depends on the ORDER BY above.
                if (ret.Count == 0 || ret[ret.Count - 1].GetId() != dr.GetInt64(dr.GetOrdinal("id_compra")))
                {
                    ClsCompraLancamento lanc = null;
                    if (!dr.IsDBNull(dr.GetOrdinal("id_pc_lancamento")))
                        lanc = new ClsCompraLancamento(dr.GetInt64(dr.GetOrdinal("id_pc_lancamento")));

                    var forn = new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                        dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                                        dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                                        dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                        dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj")));

                    ret.Add(new ClsCompraFull(new ClsCompra(dr.GetInt64(dr.GetOrdinal("id_compra")),
                                                dr.GetInt32(dr.GetOrdinal("compra_codigo")),
                                                dr.GetDateTime(dr.GetOrdinal("data_compra")),
                                                dr.GetDateTime(dr.GetOrdinal("data_previsao_recebimento")),
                                                dr.IsDBNull(dr.GetOrdinal("data_recebimento")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_recebimento")),
                                                (!dr.IsDBNull(dr.GetOrdinal("data_recebimento"))),
                                                forn,
                                                dr.GetDecimal(dr.GetOrdinal("valor_total")),
                                                false,
                                                dr.GetBoolean(dr.GetOrdinal("tem_entrada"))),
                                                new List<ClsCompraItem>(),
                        dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                        lanc, dr.IsDBNull(dr.GetOrdinal("id_nota_entrada")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_nota_entrada")),
                        dr.IsDBNull(dr.GetOrdinal("gerado_da_entrada_ou_nf")) ? EnumCompraFonte.Avulso : dr.GetBoolean(dr.GetOrdinal("gerado_da_entrada_ou_nf")) ? EnumCompraFonte.Entrada : EnumCompraFonte.NF,
                                                dr.IsDBNull(dr.GetOrdinal("id_entrada")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_entrada"))));
                }

                // A purchase without items gives one row with a null item id and is kept with an
                // empty list; an item without a product still throws.
                if (!dr.IsDBNull(dr.GetOrdinal("id_compra_item")))
                {
                    ClsProduto pd = null;
                    
                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto")))
                    {
                         pd = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                    }
                    else
                    {
                        throw new Exception("Item da compra não é um produto");
                    }

                    GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms sittrb = null;

                    // Same ICMS situation choice as Get by id: the Simples Nacional column comes
                    // first, then the normal one.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples")))
                        sittrb = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                    else if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms")))
                        sittrb = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms")));

                    // Items go to the purchase built last, which is the one this row belongs to.
                    ret[ret.Count - 1].Itens.Add(new ClsCompraItem(dr.GetInt64(dr.GetOrdinal("id_compra_item")),
                                                        ret[ret.Count - 1],
                                                        pd,
                                                        dr.GetDecimal(dr.GetOrdinal("preco_compra_unit")),
                                                        dr.GetDecimal(dr.GetOrdinal("qtd")),
                                                        sittrb,
                                                        dr.IsDBNull(dr.GetOrdinal("valor_desconto_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_desconto_item")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_outras_despesas_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_outras_despesas_item")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_ipi_item")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_ipi_item")),
                                                        (!dr.IsDBNull(dr.GetOrdinal("entrada_concluida")) && dr.GetBoolean(dr.GetOrdinal("entrada_concluida"))),
                                                        dr.IsDBNull(dr.GetOrdinal("qtd_recebida")) ? 0 : dr.GetDecimal(dr.GetOrdinal("qtd_recebida")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_icms_st")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_icms_st")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_frete")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_frete")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_seguro")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_seguro")),
                                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                                        dr.GetDecimal(dr.GetOrdinal("valor_diferencial_aliquota_icms")),
                                                        dr.IsDBNull(dr.GetOrdinal("unidade_fornecedor")) ? null : dr.GetString(dr.GetOrdinal("unidade_fornecedor")),
                                                        dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_fornecedor")) ? 0 : dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_fornecedor")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_fcp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_fcp")),
                                                        dr.IsDBNull(dr.GetOrdinal("valor_icms_desonerado")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_icms_desonerado"))));
                }
            }
            dr.Close();

            return ret;
        }
        #endregion

        #region IMPRESSÃO

        /// <summary>
        /// The company logo encoded as PNG bytes for the printed layout, or null when no logo is
        /// configured.
        /// </summary>
        public byte[] LogoEmpresa
        {
            get
            {
                if (Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Logo != null)
                {
                    MemoryStream stream = new MemoryStream();
                    Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Logo.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
                else
                    return null;
            }
        }
        public string EnderecoCompletoEmpresa
        {
            get { return Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().GetEndereco().EnderecoCompletoSemCEP; }
        }
        public string FoneEmpresa
        {
            get { return Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Fone; }
        }
        public string RazaoSocialEmpresa
        {
            get { return Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RazaoSocial; }
        }
        public string CnpjEmpresa
        {
            get { return Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CNPJ; }
        }
        /// <summary>
        /// Company document formatted as CNPJ when the unformatted text has 14 characters, and as
        /// CPF otherwise.
        /// </summary>
        public string cpfCnpjEmpresaDisplay
        {
            get
            {
                string cpfCnpj = Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao.Length == 14 ?
                       FenvoVex.ClsStatica.FormatarCNPJ(Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao) : FenvoVex.ClsStatica.FormatarCPF(Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao);
                return cpfCnpj;
            }
        }
        public string NomeCidadeEmpresa
        {
            // Gives an empty string when the company has no city.
            get { return Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Cidade == null ? "" : Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Cidade.Descricao; }
        }
        /// <summary>
        /// The printed date is the purchase date.
        /// </summary>
        public DateTime Data
        {
            get { return DataCompra; }
        }
        /// <summary>
        /// Descrição da compra como fonte de lançamento financeiro, ex.: "Compra 15 - ABC".
        /// </summary>
        public string Descricao
        {
            // Built from the purchase code and the supplier's corporate name taken from the base
            // class.
            get { return "Compra " + Codigo.ToString() + " - " + RazaoSocialFornecedor; }
        }
        /// <summary>
        /// Shows the trade name of the full supplier record, or an empty string when
        /// GetFornecedorCompleto returns null.
        /// </summary>
        public string FornecedorDisplay
        {
            get
            {
                if (GetFornecedorCompleto() != null)
                {
                    return GetFornecedorCompleto().NomeFantasia;
                }

                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Full address of the supplier, or an empty string when there is no full supplier record.
        /// </summary>
        public string EnderecoCompletoFornecedor
        {
            get
            {
                if (GetFornecedorCompleto() != null)
                {
                    return GetFornecedorCompleto().EnderecoCompleto;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Only the first listed phone is printed; no phones or no full supplier record give an
        /// empty string.
        /// </summary>
        public string FoneFornecedor
        {
            get
            {
                if (GetFornecedorCompleto() != null)
                {
                    if (GetFornecedorCompleto().Fones != null && GetFornecedorCompleto().Fones.Count > 0)
                        return GetFornecedorCompleto().Fones[0].Fone;
                    else
                        return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Formats the supplier's document only when it is not blank; otherwise the field is empty.
        /// </summary>
        public string CpfCnpjFornecedor
        {
            get
            {
                if (GetFornecedorCompleto() != null)
                {
                    if(!string.IsNullOrWhiteSpace(GetFornecedorCompleto().CpfCnpj))
                        return FenvoVex.ClsStatica.FormatarCPFCNPJ(GetFornecedorCompleto().CpfCnpj);
                    else
                        return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string CodigoCompra
        {
            get
            {
                return Codigo.ToString();
            }
        }
        /// <summary>
        /// Explicit interface version: List&lt;ClsCompraItem&gt; cannot be returned as
        /// List&lt;IImpressoCompraItem&gt;, so the items are copied into a new list of the
        /// interface type.
        /// </summary>
        List<IImpressoCompraItem> IImpressoCompra.Itens
        {
            get 
            {
                List<IImpressoCompraItem> lista = new List<IImpressoCompraItem>();
                foreach (var item in Itens)
                    lista.Add(item);
                return lista;
            }
        }
        /// <summary>
        /// True when the item list exists and has at least one item.
        /// </summary>
        public bool TemItensComprados
        {
            get 
            {
                if (_itens != null && _itens.Count > 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// True when the launch has at least one installment; additions alone do not count.
        /// </summary>
        public bool TemAcerto
        {
            get 
            {
                if (ParcelasFinanceiro != null && ParcelasFinanceiro.Count > 0)
                    return true;
                else
                    return false;
            }
        }
        public string ObsCompra
        {
            get 
            {
                return Obs;
            }
        }
        /// <summary>
        /// In the dd/MM/yyyy pattern, "/" is the current culture's date separator.
        /// </summary>
        public string PrevisaoRecebimento
        {
            get { return DataPrevisaoRecebimento.ToString("dd/MM/yyyy"); }
        }
        #endregion
    }
}
