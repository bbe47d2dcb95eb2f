/*
 * Holds the working state of a sale negotiation and derives its totals: sold, cancelled and
 * returned items, settlements, gift vouchers, installments, payment option, discounts, surcharges
 * and the attached fiscal and delivery data. Money totals mostly delegate to three ClsPrecoTotais
 * holders, one for all sold items, one for products only and one for services only. Setters that
 * change the payment shape call RecalcularParcelas before raising _negociacaoChanged, so listeners
 * see installments that already match the new settings. Item events and item lists are forwarded
 * to the shared _collections object, so callers work on its live lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Cliente = JalneRo.Cadastros.Cliente.ClsCliente;
using TabelaPreco = JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco;
using System.Linq;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Comercial.Negociacao.Devolucao;
using Funcionario = JalneRo.Cadastros.Funcionario.ClsFuncionario;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Padroes.Preco;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.DescontoCondicional;

using JalneRo.Comercial.Negociacao.Impresso;

using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.Exceptions;
using JalneRo.Financeiro.ContasPagarReceber;
using JalneRo.ImpressoraFiscal;
using ImpressoraFiscalFramework.ECF.Movimentacao;

using JalneRo.Padroes;

using FenvoVex.Componentes.Controles.Endereco;


using System.Linq.Expressions;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Financeiro;
using JalneRo.GeradorRelatorios;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using FenvoVex.Componentes.Controles;


namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner,
        IUsarCreditoEmAtrasoClienteOwner, IPrecoItemOwner, INegociarValorItem, IDescontoCondicionalOwner
    {
        // Opcção de pagamento.
        #region [OpcaoPagamento]

        private ClsNegociacaoOpcaoPagamento _opcaoPagamento;

        #endregion

        // Usuário.
        #region [Usuario]

        private ClsUsuario _usuario;

        #endregion

        #region [DataHoraTransmissao]

        private DateTime _dataHoraTransmissao;

        #endregion

        #region [NomeUsuario]

        /// <summary>
        /// When set, this name wins over _usuario.Nome in NomeVendedor, even if a user object is
        /// also present.
        /// </summary>
        private string _nomeUsuario;

        #endregion

        // Finalizada.
        #region [IsFinalizada]

        private readonly bool _isFinalizada;

        #endregion

        #region [ECFCupomFiscal]

        /// <summary>
        /// Stored and returned as is; assigning the coupon does not raise _negociacaoChanged,
        /// unlike NotaConsumidor.
        /// </summary>
        private ClsECFMovimentacaoCupomFiscal _cupomFiscal;

        #endregion

        #region [NotaConsumidor]

        private ClsNotaConsumidor _notaConsumidor;

        #endregion

        #region [PedidoTransferencia]

        /// <summary>
        /// Read here only by TemPedidoTransferencia, which needs a non-null order with at least one
        /// item.
        /// </summary>
        private ClsTransferenciaPedido _pedidoTransferencia;

        #endregion

        // Endereco de Entrega
        #region [EnderecoEntrega]

        private ClsEnderecoListaItem _enderecoEntrega;

        #endregion

        // Participante
        #region [Participante]

        private ClsClienteParticipante _participante;

        #endregion
        
        #region [TipoPagamentoDescontoCondicional]

        private EnumTipoPagamento? _tipoPagamentoDescontoCondicional;

        #endregion
        
        #region [CondicaoPagamento]

        private ClsConfigCondicaoPagamento _condicaoPagamento;

        #endregion
        
        #region [TotaisItensVendidos]

        /// <summary>
        /// Totals over every sold item; backs ValorTotalVenda, the global discount and surcharge in
        /// reais, and the *ProdutosVendidos totals.
        /// </summary>
        private ClsPrecoTotais _totaisItensVendidos;

        #endregion
        
        #region [TotaisProdutosVendidos]

        /// <summary>
        /// Same kind of totals as _totaisItensVendidos, but for the product items only; read and
        /// written by the *Produtos properties.
        /// </summary>
        private ClsPrecoTotais _totaisProdutosVendidos;

        #endregion
        
        #region [TotaisServicosVendidos]

        /// <summary>
        /// Service-only counterpart of _totaisProdutosVendidos, backing the *Servicos properties.
        /// </summary>
        private ClsPrecoTotais _totaisServicosVendidos;

        #endregion
        
        #region [DadosImpressaoRecibo]

        private ClsDadosImpressaoRecibo _dadosImpressaoRecibo;

        #endregion
        
        #region [ItensVendidos]

        /// <summary>
        /// Handlers are attached to the sold-items list held by _collections at subscription time;
        /// the negotiation keeps no handler list of its own.
        /// </summary>
        public event EventHandler OnItemInserted
        {
            add => _collections.ItensVendidos.OnItemInserted += value;
            remove => _collections.ItensVendidos.OnItemInserted -= value;
        }

        public event EventHandler OnItemRemoved
        {
            add => _collections.ItensVendidos.OnItemRemoved += value;
            remove => _collections.ItensVendidos.OnItemRemoved -= value;
        }

        /// <summary>
        /// Returns the collection's list itself, so adding or removing through it changes the
        /// negotiation directly.
        /// </summary>
        public List<ClsNegociacaoItemVendido> ItensVendidos => _collections.ItensVendidos;

        public bool TemItensVendidos => ItensVendidos.Count > 0;

        /// <summary>
        /// IsProdutoOuServico true marks a product and false a service. These Tem* checks look at
        /// every item in the list, cancelled ones included, and the "== true" turns a null list
        /// into false.
        /// </summary>
        public bool TemProdutosVendidos => ItensVendidos?.Any(it => it.GetProdutoOuServico().IsProdutoOuServico) == true;

        public bool TemServicosVendidos => ItensVendidos?.Any(it => !it.GetProdutoOuServico().IsProdutoOuServico) == true;

        /// <summary>
        /// True only when some service item is also marked FinalizadoNFSe.
        /// </summary>
        public bool TemServicosVendidosComNFSe => ItensVendidos?.Any(it => !it.GetProdutoOuServico().IsProdutoOuServico && it.FinalizadoNFSe) == true;

        #endregion

        #region [ItensCancelados]

        public List<ClsNegociacaoItemVendidoCancelado> ItensCancelados => _collections.ItensCancelados;

        public bool TemItensCancelados => ItensCancelados.Any();

        /// <summary>
        /// Builds a fresh list on each read, merging both kinds of item and ordering them by item
        /// number for the fiscal printer. OrderBy is stable, so if a sold and a cancelled item
        /// share a number, the sold one stays first.
        /// </summary>
        public List<IImpressoraFiscalVendaItem> ItensVendidosECancelados
        {
            get
            {
                var resultado = new List<IImpressoraFiscalVendaItem>();
                resultado.AddRange(ItensVendidos);
                resultado.AddRange(ItensCancelados);
                resultado = resultado.OrderBy(it => it.GetNumeroItem()).ToList();

                return resultado;
            }
        }

        #endregion

        #region [ItensDevolvidos]

        public List<ClsNegociacaoItemDevolvido> ItensDevolvidos
        {
            get => _collections.ItensDevolvidos;
            // Replaces the returned-items list inside _collections rather than copying into it.
            set => _collections.ItensDevolvidos = value;
        }

        /// <summary>
        /// Same test as TemDevolucao; a null list counts as no returns.
        /// </summary>
        public bool TemItensDevolvidos => ItensDevolvidos != null && ItensDevolvidos.Count > 0;
        #endregion

        // Recebimentos e Pagamentos.
        #region [Acertos]

        public List<ClsNegociacaoAcerto> Acertos
        {
            get => _acertos;
            set => _acertos = value;
        }

        #endregion

        #region [ValesPresente]

        /// <summary>
        /// Unlike Acertos and Parcelas, replacing the voucher list raises _negociacaoChanged so
        /// totals shown elsewhere refresh.
        /// </summary>
        public List<ClsValePresenteItem> ValesPresente
        {
            get => _valesPresente;
            set
            {
                _valesPresente = value;
                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        // Parcelas.
        #region [Parcelas]

        public List<ClsNegociacaoParcela> Parcelas
        {
            get => _parcelas;
            set => _parcelas = value;
        }

        /// <summary>
        /// Copies the installments and sorts the copy with ClsNegociacaoParcela.Compare; the stored
        /// _parcelas order is left untouched.
        /// </summary>
        public List<ClsNegociacaoParcela> ParcelasEmOrdem
        {
            get
            {
                var ret = new List<ClsNegociacaoParcela>();

                foreach (var p in _parcelas)
                    ret.Add(p);
                ret.Sort(ClsNegociacaoParcela.Compare);

                return ret;
            }
        }

        /// <summary>
        /// For example, three installments give "3x" and none gives "0x".
        /// </summary>
        public string NumeroParcelasString => _parcelas.Count + @"x";

        /// <summary>
        /// Switching between sale and other negotiation kinds rebuilds the installments right after
        /// the base value changes.
        /// </summary>
        public override bool Venda
        {
            get => base.Venda;
            set
            {
                base.Venda = value;
                RecalcularParcelas();
            }
        }

        /// <summary>
        /// Returns the due day only when every installment falls on the same day of the month. Due
        /// dates on the 10th of March and the 10th of April give "10"; the 10th and the 11th give
        /// ""; no installments also give "".
        /// </summary>
        public string DiaVencimento
        {
            get
            {
                if (_parcelas.Count > 0)
                {
                    int dia = _parcelas[0].DataVencimento.Day;
                    foreach (ClsNegociacaoParcela parcela in _parcelas)
                    {
                        if (dia != parcela.DataVencimento.Day)
                            return "";
                    }

                    return dia.ToString();
                }

                return "";
            }
        }

        #endregion

        #region [NomeVendedor]

        public string NomeVendedor => _nomeUsuario ?? (_usuario == null ? "" : _usuario.Nome);

        #endregion

        // Impressão.
        #region [Logo]

        public Image Logo => ClsDadosEmpresa.GetInstancia().Logo;

        #endregion

        #region [DataHoraTransmissao]

        public DateTime DataHoraTransmissao
        {
            get => _dataHoraTransmissao;
            set => _dataHoraTransmissao = value;
        }

        #endregion

        #region [TemDataHoraTransmissao]

        /// <summary>
        /// Independent flag: setting DataHoraTransmissao does not set it, so both must be assigned
        /// together.
        /// </summary>
        public bool TemDataHoraTransmissao
        {
            get => _temDataHoraTransmissao;
            set => _temDataHoraTransmissao = value;
        }

        #endregion

        // Devolução.
        #region [TemDevolucao]

        public bool TemDevolucao => _collections.ItensDevolvidos != null && _collections.ItensDevolvidos.Count > 0;

        #endregion

        #region [CodigoDisplay]

        /// <summary>
        /// Pads the code to ten digits with leading zeros, so 42 becomes "0000000042".
        /// </summary>
        public string CodigoDisplay => Codigo.ToString("0000000000");

        #endregion

        #region [NumeroItens]

        /// <summary>
        /// Counts every entry in the sold list, cancelled ones included; a null or empty list gives
        /// 0.
        /// </summary>
        public int NumeroItens
        {
            get
            {
                if (_collections.ItensVendidos != null && _collections.ItensVendidos.Count > 0)
                {
                    return _collections.ItensVendidos.Count;
                }

                return 0;
            }
        }

        #endregion

        #region [OpcaoPagamento]

        /// <summary>
        /// Replacing the option only raises _negociacaoChanged; installments are not recalculated
        /// here, unlike the individual option setters below.
        /// </summary>
        public ClsNegociacaoOpcaoPagamento OpcaoPagamento
        {
            get => _opcaoPagamento;
            set
            {
                _opcaoPagamento = value;
                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        /// <summary>
        /// With no payment option, the start date falls back to the current time, so it changes on
        /// each read.
        /// </summary>
        public DateTime DataInicial => _opcaoPagamento == null ? DateTime.Now : _opcaoPagamento.DataInicial;

        public string DescricaoTela => _opcaoPagamento?.DescricaoTela;

        #region [HasEntrada]

        /// <summary>
        /// The getter tolerates a missing option, but the setter dereferences _opcaoPagamento, so
        /// an option must be assigned before this is set.
        /// </summary>
        public bool HasEntrada
        {
            get => _opcaoPagamento != null && _opcaoPagamento.HasEntrada;

            set
            {
                _opcaoPagamento.HasEntrada = value;
                RecalcularParcelas();
                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        #region [IsAPrazo]

        /// <summary>
        /// Acts only when the value differs, which avoids an installment rebuild and a change event
        /// for a repeated assignment; needs a payment option to be set.
        /// </summary>
        [Obsolete("18/10/2017 Ana/Bruno: Não utilizar mais, pois ela utiliza a opção pagamento, que será descontinuada")]
        public bool IsAPrazo
        {
            get => _opcaoPagamento != null && _opcaoPagamento.IsAPrazo;

            set
            {
                if (_opcaoPagamento.IsAPrazo != value)
                {
                    _opcaoPagamento.IsAPrazo = value;
                    RecalcularParcelas();
                    if (_negociacaoChanged != null) _negociacaoChanged();
                }
            }
        }

        #endregion

        #region [IsAVista]

        /// <summary>
        /// Same guard as IsAPrazo: no recalculation or notification when the value is unchanged,
        /// and a payment option is required.
        /// </summary>
        [Obsolete("18/10/2017 Ana/Bruno: Não utilizar mais, pois ela utiliza a opção pagamento, que será descontinuada")]
        public bool IsAVista
        {
            get => _opcaoPagamento != null && (_opcaoPagamento.IsAVista);

            set
            {
                if (_opcaoPagamento.IsAVista != value)
                {
                    _opcaoPagamento.IsAVista = value;
                    RecalcularParcelas();
                    if (_negociacaoChanged != null) _negociacaoChanged();
                }
            }
        }

        #endregion

        #region [NumeroParcelasComEntrada]

        public int NumeroParcelasComEntrada => _opcaoPagamento == null ? 0 : _opcaoPagamento.NumeroParcelasComEntrada;

        #endregion

        #region [NumeroParcelasSemEntrada]

        /// <summary>
        /// The setter writes into the current option, rebuilds the installments and then notifies;
        /// like HasEntrada it needs an option already set.
        /// </summary>
        public int NumeroParcelasSemEntrada
        {
            get => _opcaoPagamento == null ? 0 : _opcaoPagamento.NumeroParcelasSemEntrada;

            set
            {
                _opcaoPagamento.NumeroParcelasSemEntrada = value;
                RecalcularParcelas();
                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        #region [OpcaoPagamentoStr]

        public string OpcaoPagamentoStr => _opcaoPagamento == null ? null : _opcaoPagamento.OpcaoPagamento;

        #endregion

        #region [PrazoFinal]

        public int PrazoFinal => _opcaoPagamento == null ? 0 : _opcaoPagamento.PrazoFinal;

        #endregion

        #region [ValorTotalProdutosVendida]

        /// <summary>
        /// Despite the name, this reads the all-items totals, services included, not the
        /// products-only holder.
        /// </summary>
        public decimal ValorTotalProdutosVendidos => _totaisItensVendidos.ValorTotalLiquidoItens;

        #endregion
        
        #region [ValorTotalBrutoProdutosVendidos]

        public decimal ValorTotalBrutoProdutosVendidos => _totaisItensVendidos.ValorTotalBrutoMaisAcrescimoItens;

        #endregion
        
        #region [DescontoTotalProdutosVendidos]

        public decimal DescontoTotalProdutosVendidos => _totaisItensVendidos.DescontoTotalReaisItens;

        #endregion

        #region [ValorTotalVenda]

        /// <summary>
        /// Uses the in-memory totals only when the sold items were loaded; otherwise the base value
        /// is returned. The setter always writes the in-memory totals.
        /// </summary>
        public override decimal ValorTotalVenda
        {
            get
            {
                if (_collections.TemItensVendidosCarregados)
                {
                    return _totaisItensVendidos.ValorTotalLiquidoGlobal;
                }

                return base.ValorTotalVenda;
            }
            set => _totaisItensVendidos.ValorTotalLiquidoGlobal = value;
        }

        #endregion

        #region [ValorTotalDevolucao]

        /// <summary>
        /// Sums the loaded returned items when present; otherwise defers to the base value.
        /// </summary>
        public override decimal ValorTotalDevolucao
        {
            get
            {
                if (_collections.TemItensDevolvidosCarregados)
                {
                    return _collections.ItensDevolvidos.Sum(it => it.ValorTotal);
                }

                return base.ValorTotalDevolucao;
            }
        }

        #endregion

        #region [ValorTotalPagamentos]

        /// <summary>
        /// Settlements are split by IsRecebimentoOuPagamento: those returning false count here and
        /// those returning true in ValorTotalRecebimentos, so each settlement lands in exactly one
        /// of the two totals.
        /// </summary>
        public override decimal ValorTotalPagamentos => _acertos
                                                        .Where(it => !it.IsRecebimentoOuPagamento())
                                                        .Sum(it => it.Valor);

        #endregion

        #region [ValorTotalRecebimentos]

        public override decimal ValorTotalRecebimentos => _acertos
                                                          .Where(it => it.IsRecebimentoOuPagamento())
                                                          .Sum(it => it.Valor);
        #endregion

        #region [ValorTotalValesPresente]

        public override decimal ValorTotalValesPresente => ValesPresente.Sum(it => it.Valor);

        #endregion

        #region [ValorTotalParcelas]

        /// <summary>
        /// Plain sum of the current installment values; ValorEntrada depends on it.
        /// </summary>
        public decimal ValorTotalParcelas => _parcelas.Sum(p => p.Valor);

        #endregion

        #region [CustoTotal]

        /// <summary>
        /// Sums the cost of every entry in the sold list, cancelled ones included.
        /// </summary>
        public decimal CustoTotal => _collections.ItensVendidos.Sum(it => it.CustoTotal);

        #endregion

        #region [AcrescimoPercentual]

        /// <summary>
        /// Negative values throw, zero is accepted, and an unchanged value does nothing, so no
        /// change event fires for it.
        /// </summary>
        public decimal AcrescimoPercentual
        {
            get => _acrescimoPercentual;
            set
            {
                if (AcrescimoPercentual != value)
                {
                    if (value < 0)
                        throw new Exception("Acréscimo percentual deve ser maior que zero.");

                    _acrescimoPercentual = value;
                    _negociacaoChanged?.Invoke();
                }
            }
        }
        #endregion
        
        #region [AcrescimoReais]

        /// <summary>
        /// Stored in the all-items totals; assigning it raises no change event.
        /// </summary>
        public decimal AcrescimoReais
        {
            get => _totaisItensVendidos.AcrescimoReaisGlobal;
            set => _totaisItensVendidos.AcrescimoReaisGlobal = value;
        }
        
        #endregion
        
        #region [AcrescimoTotalItens]
        
        public decimal AcrescimoTotalItens => _totaisItensVendidos.AcrescimoTotalReaisItens;

        #endregion
        
        #region [AcrescimoGlobalMaisAcrescimoItens]
        
        /// <summary>
        /// Total surcharge in reais: the global one plus the sum of the per-item ones.
        /// </summary>
        public decimal AcrescimoGlobalMaisAcrescimoItens => AcrescimoReais + AcrescimoTotalItens;

        #endregion
        
        #region [DescontoPercentual]

        /// <summary>
        /// Reads are rounded to five decimals with banker's rounding, and the setter compares
        /// against that rounded value, so a stored 10.000001 reads as 10.00000 and assigning 10 is
        /// ignored.
        /// </summary>
        public decimal DescontoPercentual
        {
            get => Decimal.Round(_descontoPercentual, 5, MidpointRounding.ToEven);
            set
            {
                try
                {
                    if (value != DescontoPercentual)
                    {
                        try
                        {
                            // A conditional discount is stored as given; any other value goes
                            // through the current user's profile, which may change it or refuse
                            // it.
                            _descontoPercentual = AplicandoDescontoCondicional
                                ? value
                                : ClsConfig.Usuario.GetPerfil().AplicarDesconto(this, value);
                            // Reached only when the profile accepted the value; an ExcAcessoNegado
                            // leaves the old discount and raises no event.
                            _negociacaoChanged?.Invoke();
                        }
                        catch (ExcAcessoNegado)
                        {
                        }
                    }
                }
                finally
                {
                    // Reset in finally, so the conditional flag covers only one assignment, even
                    // when the value was unchanged or access was denied.
                    AplicandoDescontoCondicional = false;
                }
            }
        }

        #endregion
        
        #region [DescontoReais]

        public decimal DescontoReais
        {
            get => _totaisItensVendidos.DescontoReaisGlobal;
            set => _totaisItensVendidos.DescontoReaisGlobal = value;
        }
        
        #endregion
        
        #region [DescontoTotalItens]
        
        public decimal DescontoTotalItens => _totaisItensVendidos.DescontoTotalReaisItens;

        #endregion
        
        #region [DescontoGlobalMaisDescontoItens]
        
        public decimal DescontoGlobalMaisDescontoItens => DescontoReais + DescontoTotalItens;

        #endregion
        
        #region [DescontoMaximoPercentual]

        /// <summary>
        /// Expresses the maximum discount as a percentage of the net total, rounded to two places:
        /// a 15.00 maximum on 200.00 gives 7.50. A zero or negative total returns 0 instead of
        /// dividing.
        /// </summary>
        public decimal DescontoMaximoPercentual
        {
            get
            {
                if (ValorTotalProdutosVendidos > 0)
                {
                    decimal desconto = ((DescontoMaximoReais * 100) / ValorTotalProdutosVendidos);
                    return Decimal.Round(desconto, 2, MidpointRounding.ToEven);
                }

                return 0;
            }
        }

        #endregion

        #region [DescontoMaximoReais]

        /// <summary>
        /// For each item, takes gross plus surcharge times the product's PercDesconto, rounds to
        /// cents and subtracts the discount already given on that item. An item of 100.00 with 10%
        /// allowed and 4.00 already discounted adds 6.00. An item discounted past its allowance
        /// subtracts, so the sum can shrink or go negative.
        /// </summary>
        public decimal DescontoMaximoReais
        {
            get
            {
                decimal ret = 0;

                foreach (ClsNegociacaoItemVendido it in _collections.ItensVendidos)
                {
                    decimal descontoItemMaximo = it.PrecoBrutoMaisAcrescimoTotal * it.GetProdutoOuServico().PercDesconto / 100;
                    descontoItemMaximo = Decimal.Round(descontoItemMaximo, 2, MidpointRounding.ToEven);
                    ret += descontoItemMaximo - it.DescontoReaisTotal;
                }

                return ret;
            }
        }

        #endregion

        #region [DescontoDisponivelReais]

        /// <summary>
        /// What remains of the allowed discount after the global discount in reais.
        /// </summary>
        public decimal DescontoDisponivelReais => DescontoMaximoReais - DescontoReais;

        #endregion

        #region [PrecoMinimo]

        /// <summary>
        /// Net total minus the remaining allowed discount, rounded to cents: 200.00 with 15.00
        /// allowed gives 185.00.
        /// </summary>
        public decimal PrecoMinimo => Decimal.Round(ValorTotalProdutosVendidos - DescontoMaximoReais,
            2, MidpointRounding.ToEven);

        #endregion
        
        #region [ValorEntrada]

        public override decimal ValorEntrada
        {
            get
            {
                // A copied negotiation on credit without a down payment reports no entry, whatever
                // the installments sum to.
                if (GetIdNegociacaoCopiada() > 0 && IsAPrazo && !HasEntrada)
                    return 0;

                return (ValorTotalNegociacao - ValorTotalParcelas);
            }
            set
            {
                // Spreads what is left after the entry evenly, rounded to cents, and lets the last
                // installment absorb the rounding.
                decimal valorTotalParcelas = ValorTotalNegociacao - value;
                if (_parcelas.Count > 0)
                {
                    decimal valorParcela = Decimal.Round(valorTotalParcelas / _parcelas.Count, 2, MidpointRounding.ToEven);

                    foreach (ClsNegociacaoParcela parcela in _parcelas)
                    {
                        if (parcela != _parcelas[_parcelas.Count - 1])
                        {
                            parcela.Valor = valorParcela;
                        }
                        else
                        {
                            // Zeroing the last installment first makes ValorTotalParcelas cover
                            // only the others, so the difference is exactly the remainder. With
                            // 100.00 left over three installments: 33.33 and 33.33, then 100.00 -
                            // 66.66 = 33.34.
                            parcela.Valor = 0;
                            decimal diferenca = (valorTotalParcelas - ValorTotalParcelas);
                            parcela.Valor = diferenca;
                        }
                    }
                }

                // Runs even when there are no installments, so the payment option is brought in
                // line with the new entry before listeners are notified.
                RecalcularOpcaoPagamento();

                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        #region [ValorTotalPis]

        public decimal ValorTotalPis => ItensVendidos.Sum(it => it.ValorPis);

        #endregion

        #region [ValorTotalCofins]

        public decimal ValorTotalCofins => ItensVendidos.Sum(it => it.ValorCofins);

        #endregion

        #region [ProdutosVendidos]

        /// <summary>
        /// Fresh filtered list of non-cancelled products; changes to it do not reach the
        /// negotiation's items.
        /// </summary>
        public List<ClsNegociacaoItemVendido> ProdutosVendidos =>
            ItensVendidos.Where(it => it.GetProdutoOuServico().IsProdutoOuServico && !it.Cancelado).ToList();
        #endregion
        
        #region [ValorTotalBrutoProdutos]
        
        public decimal ValorTotalBrutoProdutos => _totaisProdutosVendidos.ValorTotalBrutoItens;

        #endregion

        #region [DescontoTotalReaisProdutos]
        
        /// <summary>
        /// These product and service setters write straight into their totals holders without
        /// raising a change event.
        /// </summary>
        public decimal DescontoTotalReaisProdutos
        {
            get => _totaisProdutosVendidos.DescontoTotalReaisItens;
            set => _totaisProdutosVendidos.DescontoTotalReaisItens = value;
        }
        
        #endregion
        
        #region [DescontoPercentualProdutos]
        
        public decimal DescontoPercentualProdutos
        {
            get => _totaisProdutosVendidos.DescontoPercentualItens;
            set => _totaisProdutosVendidos.DescontoPercentualItens = value;
        }

        #endregion
        
        #region [AcrescimoTotalReaisProdutos]
        
        public decimal AcrescimoTotalReaisProdutos
        {
            get => _totaisProdutosVendidos.AcrescimoTotalReaisItens;
            set => _totaisProdutosVendidos.AcrescimoTotalReaisItens = value;
        }

        #endregion
        
        #region [AcrescimoPercentualProdutos]
        
        public decimal AcrescimoPercentualProdutos
        {
            get => _totaisProdutosVendidos.AcrescimoPercentualItens;
            set => _totaisProdutosVendidos.AcrescimoPercentualItens = value;
        }

        #endregion
        
        #region [ValorTotalLiquidoProdutos]
        
        public decimal ValorTotalLiquidoProdutos
        {
            get => _totaisProdutosVendidos.ValorTotalLiquidoItens;
            set => _totaisProdutosVendidos.ValorTotalLiquidoItens = value;
        }

        #endregion

        #region [ServicosVendidos]

        /// <summary>
        /// Fresh filtered list of non-cancelled services, the counterpart of ProdutosVendidos.
        /// </summary>
        public List<ClsNegociacaoItemVendido> ServicosVendidos =>
            ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico && !it.Cancelado)
                .ToList();

        #endregion
        
        #region [ValorTotalBrutoServicos]
        
        public decimal ValorTotalBrutoServicos => _totaisServicosVendidos.ValorTotalBrutoItens;

        #endregion
        
        #region [DescontoTotalReaisServicos]
        
        public decimal DescontoTotalReaisServicos
        {
            get => _totaisServicosVendidos.DescontoTotalReaisItens;
            set => _totaisServicosVendidos.DescontoTotalReaisItens = value;
        }
        
        #endregion
        
        #region [DescontoPercentualServicos]
        
        public decimal DescontoPercentualServicos
        {
            get => _totaisServicosVendidos.DescontoPercentualItens;
            set => _totaisServicosVendidos.DescontoPercentualItens = value;
        }

        #endregion
        
        #region [AcrescimoTotalReaisServicos]
        
        public decimal AcrescimoTotalReaisServicos
        {
            get => _totaisServicosVendidos.AcrescimoTotalReaisItens;
            set => _totaisServicosVendidos.AcrescimoTotalReaisItens = value;
        }

        #endregion
        
        #region [AcrescimoPercentualServicos]
        
        public decimal AcrescimoPercentualServicos
        {
            get => _totaisServicosVendidos.AcrescimoPercentualItens;
            set => _totaisServicosVendidos.AcrescimoPercentualItens = value;
        }

        #endregion
        
        #region [ValorTotalLiquidoServicos]
        
        public decimal ValorTotalLiquidoServicos
        {
            get => _totaisServicosVendidos.ValorTotalLiquidoItens;
            set => _totaisServicosVendidos.ValorTotalLiquidoItens = value;
        }

        #endregion

        #region [Cliente]

        public override INegociacaoCliente Cliente
        {
            get => base.Cliente;
            set
            {
                // Same object means no checks and no assignment. Otherwise, checks run only when
                // exactly one side is null or the ids differ.
                if (!ReferenceEquals(value, Cliente))
                {
                    if ((Cliente == null) != (value == null) || Cliente.GetId() != value.GetId())
                    {
                        // Verificando se já existe acerto para cliente que seja diferente do que está sendo alterado
                        if (Acertos != null && Acertos.Count > 0)
                        {
                            // Rejects the change while any customer settlement belongs to someone
                            // else; clearing the customer is rejected as soon as any customer
                            // settlement exists.
                            if (Acertos.Exists(acerto =>
                                acerto.IsDeCliente &&
                                (value == null || acerto.GetContaPagarReceber().GetIdFonte() != value.GetId())))
                            {
                                throw new Exception(
                                    "O cliente selecionado deve ser o mesmo dos Recebimentos/Pagamentos.");
                            }
                        }

                        // Any conditional-sale item locks the customer.
                        if(TemItensVendidosCondicionais)
                            throw new Exception("O cliente selecionado deve ser o mesmo da venda condicional.");

                        // For a non-quote with products, takes the first price table listing the
                        // new customer and the first listing the current one; the change is
                        // allowed only when both are the same table or both are absent.
                        if (TemProdutosVendidos && !IsOrcamento)
                        {
                            TabelaPreco tabelaPreco = ClsDados.GetInstancia().TabelaPrecos
                                .Where(tp => tp.Clientes.Exists(it => it.GetId() == value?.GetId()))
                                .FirstOrDefault();

                            TabelaPreco tabelaPrecoAlterada = ClsDados.GetInstancia().TabelaPrecos
                                .Where(tp => tp.Clientes.Exists(it => it.GetId() == Cliente?.GetId()))
                                .FirstOrDefault();

                            if (tabelaPreco != tabelaPrecoAlterada)
                                throw new ExcNegociacaoAlteradaClienteComTabelaPrecoConfigurada(
                                    GetClienteCadastradoCompleto(),
                                    "Itens já adicionados na negociação." +
                                    "\nNão é possível alterar o cliente com tabela de preço configurada.");
                        }

                        // In a quote with products, the change is blocked when the current
                        // registered customer has a price table.
                        if (TemProdutosVendidos && IsOrcamento && GetClienteCadastradoCompleto()?.TabelaPreco != null)
                        {
                            throw new Exception("Itens já adicionados no orçamento." +
                                                "\nNão é possível alterar o cliente com tabela de preço configurada.");
                        }
                    }

                    // Reached only after every check passes, so a thrown exception leaves the
                    // previous customer in place.
                    base.Cliente = value;
                }
            }
        }

        #endregion

        #region [IsFinalizada]

        public bool IsFinalizada => _isFinalizada;

        #endregion

        #region [TemItemDevolvidoSelecionado]

        /// <summary>
        /// True when any returned item is marked as selected.
        /// </summary>
        public bool TemItemDevolvidoSelecionado => _collections.ItensDevolvidos.Exists(it => it.Selecionado);

        #endregion

        #region [ECFCupomFiscal]

        public ClsECFMovimentacaoCupomFiscal CupomFiscal
        {
            get => _cupomFiscal;
            set => _cupomFiscal = value;
        }

        #endregion

        #region [NotaConsumidor]

        /// <summary>
        /// Unlike CupomFiscal, assigning the consumer note raises _negociacaoChanged.
        /// </summary>
        public ClsNotaConsumidor NotaConsumidor
        {
            get => _notaConsumidor;
            set
            {
                _notaConsumidor = value;
                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }

        #endregion

        #region [PedidoTransferencia]

        public bool TemPedidoTransferencia => (_pedidoTransferencia != null
                                               && _pedidoTransferencia.Itens != null
                                               && _pedidoTransferencia.Itens.Count > 0);

        #endregion

        #region [EnderecoEntrega]

        public ClsEnderecoListaItem EnderecoEntrega
        {
            get => _enderecoEntrega;
            set => _enderecoEntrega = value;
        }

        /// <summary>
        /// Gives an empty string instead of null when no delivery address is set.
        /// </summary>
        public string EnderecoEntregaDisplay => _enderecoEntrega == null ? "" : _enderecoEntrega.EnderecoCompleto;

        #endregion

        #region [Participante]

        public ClsClienteParticipante Participante
        {
            get => _participante;
            set => _participante = value;
        }
        #endregion
    }
}
