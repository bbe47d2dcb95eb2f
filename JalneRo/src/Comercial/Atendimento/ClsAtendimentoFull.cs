/*
 * Holds one service in memory while it is edited: its item lines, the mixed items those lines
 * share, the payment and, when the service is a delivery order, its delivery data. Every item add,
 * remove or replace ends by calling SincronizarProdutos on the payment, so the payment's product
 * list keeps up with the items. Totals and display texts are worked out on each read from the
 * items that are not cancelled and from the payment's fees, with no cached values. The payment and
 * conditional-discount screens reach the service through two interfaces, which see mixed items as
 * one entry each. The validation methods throw with a message when the service must not be
 * changed, and one of them checks the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Delivery;
using JalneRo.OrdemPagamento;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex;
using FenvoVex.Extensions;
using Npgsql;

namespace JalneRo.Comercial.Atendimento
{
    /// <summary>
    /// A service (atendimento) with everything that hangs on it: its items, mixed items, payment
    /// and, for delivery orders, the delivery data. ClsAtendimento is the light version shown in
    /// lists; this one is loaded to be changed and saved.
    /// </summary>
    public partial class ClsAtendimentoFull : ClsAtendimento, IPagamentoOwner, IDescontoCondicionalOwner
    {
        #region Atributos
        private List<ClsAtendimentoItem> _itens = new List<ClsAtendimentoItem>();
        /// <summary>
        /// Each mixed item is kept once, while several lines in _itens can point to it.
        /// </summary>
        private List<ClsAtendimentoItemMisto> _itensMisto = new List<ClsAtendimentoItemMisto>();
        private ClsPagamento _pagamento;
        /// <summary>
        /// Null means the service is not a delivery order; IsDelivery, Status, TipoEntrega and the
        /// delivery displays all depend on this.
        /// </summary>
        private ClsAtendimentoDeliveryFull _delivery;
        #endregion

        #region Propriedades
        public List<ClsAtendimentoItem> Itens { get => _itens; set => _itens = value; }
        public List<ClsAtendimentoItemMisto> ItensMisto { get => _itensMisto; set => _itensMisto = value; }
        public ClsPagamento Pagamento { get => _pagamento; set => _pagamento = value; }
        public ClsAtendimentoDeliveryFull Delivery { get => _delivery; set => _delivery = value; }
        public bool IsDelivery => _delivery != null;
        /// <summary>
        /// A service with neither tab, table nor delivery: it is identified only by its number.
        /// </summary>
        public bool AtendimentoAvulso => !TemComandaOuMesa && !IsDelivery;
        public long Versao { get; set; } = 1;
        public long? IdCaixa { get; set; }
        public bool TeveTransferenciaMesa { get; set; }
        public EnumTipoPagamento? TipoPagamentoDescontoCondicional { get; set; }
        public bool AplicandoDescontoCondicional { get; set; }
        /// <summary>
        /// The waiter taking the current order; it is written on the items added while it is set.
        /// </summary>
        public ClsUsuario UsuarioAtendenteFazendoPedidoAtendimento { get; set; }
        /// <summary>
        /// The table check printed on the fiscal printer as a management report.
        /// </summary>
        public ClsECFMovimentacaoDemaisDocumentos RelatorioGerencialConferenciaDeMesa { get; set; }

        public override bool HasPagamento
        {
            // When a payment object exists, the parcel count decides, for example 0 parcels gives
            // false even if the stored flag is true. The setter only writes the stored flag, so it
            // shows on read only while there is no payment object.
            get => _pagamento != null ? _pagamento.Parcelas.Count > 0 : base.HasPagamento;
            set => base.HasPagamento = value;
        }

        public EnumStatusAtendimentoDelivery Status
        {
            // With no delivery data the getter reports Aberto and the setter does nothing.
            get => _delivery?.Status ?? EnumStatusAtendimentoDelivery.Aberto;
            set { if (_delivery != null) _delivery.Status = value; }
        }

        public EnumTipoEntrega TipoEntrega
        {
            get => _delivery?.TipoEntrega ?? default;
            set { if (_delivery != null) _delivery.TipoEntrega = value; }
        }

        /// <summary>
        /// Every total, display and interface list below reads items through this filter, so
        /// cancelled lines never count.
        /// </summary>
        private IEnumerable<ClsAtendimentoItem> ItensAtivos => _itens.Where(it => !it.Cancelado);
        public List<ClsAtendimentoItem> ItensImpressos => _itens.FindAll(it => it.Impresso == true);
        public bool TemItensImpressos => _itens.Any(it => it.Impresso == true);
        /// <summary>
        /// Example: "2 x Pizza, 1 x Suco".
        /// </summary>
        public string ItensDisplay => string.Join(", ", ItensAtivos.Select(it => $"{it.Qtd:0.###} x {it.DescricaoProduto}"));

        /// <summary>
        /// Example: two active lines of 2 x 10.00 and 1 x 5.00 with a 2.50 fee give ValorTotalItens
        /// 25.00 and ValorTotal 27.50.
        /// </summary>
        public decimal ValorTotalItens => ItensAtivos.Sum(it => it.ValorTotal);
        public decimal ValorTotalTaxas => _pagamento?.ValorTotalTaxas ?? 0m;
        /// <summary>
        /// Items plus fees (service fee, delivery fee), before the payment's own discount.
        /// </summary>
        public decimal ValorTotal => ValorTotalItens + ValorTotalTaxas;
        /// <summary>
        /// The payment's fees already include delivery fees, so this returns the same value as
        /// ValorTotal.
        /// </summary>
        public decimal ValorTotalComTaxaDelivery => ValorTotal;
        public decimal ValorTotalBruto => ItensAtivos.Sum(it => it.ValorBrutoTotal) + ValorTotalTaxas;
        public decimal ValorTotalDescontos => ItensAtivos.Sum(it => it.DescontoReaisTotal);
        public decimal ValorTotalAcrescimos => ItensAtivos.Sum(it => it.AcrescimoReaisTotal);
        /// <summary>
        /// Unlike ValorTotalAcrescimos, this multiplies each line's unit surcharge by its quantity,
        /// for example 0.50 x 3 = 1.50.
        /// </summary>
        public decimal ValorTotalAcrescimosUnitarioItens => ItensAtivos.Sum(it => it.AcrescimoReaisUnitario * it.Qtd);
        public decimal DescontoReaisPagamento => _pagamento?.DescontoReais ?? 0m;
        /// <summary>
        /// Without a payment object it falls back to ValorTotal, so the amount due is never empty.
        /// </summary>
        public decimal ValorTotalPagamento => _pagamento?.ValorTotalAPagar ?? ValorTotal;

        public string ClienteDeliveryDisplay => Cliente?.Display ?? "";
        /// <summary>
        /// Only unregistered or fully loaded registered clients carry phones; any other client type
        /// or no client gives "".
        /// </summary>
        public string ClienteDeliveryFonesDisplay => (Cliente as ClsClienteNaoCadastrado)?.FonesDisplay ?? (Cliente as ClsClienteFull)?.FonesDisplay ?? "";
        public string NumeroItensDisplay => $"Itens: {ItensAtivos.Count()}";
        public string EnderecoCompletoDelivery => _delivery?.EnderecoDelivery?.Endereco?.EnderecoCompleto ?? "(Não informado)";
        public string EntregadorDisplay => _delivery?.Entregador?.Nome ?? "";
        public string CodigoCupomCatalogoDisplay => _delivery?.CodigoCupomCatalogo ?? "";
        public string DescricaoCupomCatalogoDisplay
        {
            get
            {
                // A coupon with no discount value shows nothing, even when it has a code.
                if (_delivery?.ValorDescontoCupomCatalogo == null)
                    return "";
                // A value of 10 reads "10% de desconto" when IsDescontoPercentualCupomCatalogo is
                // true, otherwise it is shown as an amount in reais with two decimals.
                return _delivery.IsDescontoPercentualCupomCatalogo == true
                    ? $"Cupom {CodigoCupomCatalogoDisplay}: {_delivery.ValorDescontoCupomCatalogo:0.##}% de desconto"
                    : $"Cupom {CodigoCupomCatalogoDisplay}: R$ {_delivery.ValorDescontoCupomCatalogo:0.00} de desconto";
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// A new service; true creates it as a delivery order, with empty delivery data.
        /// </summary>
        public ClsAtendimentoFull(bool isNovo)
        {
            // Only a true argument creates delivery data, and it must come before the payment so
            // the fee choice below can see the delivery order.
            if (isNovo)
                _delivery = new ClsAtendimentoDeliveryFull(this);
            _pagamento = new ClsPagamento(this);
            // A table, tab or counter service starts with the active service fees, a delivery order with the active delivery fees, as the payment screen lists them
            // (the delivery fees cancelled until the delivery's fee is chosen).
            _pagamento.Taxas.AddRange((isNovo ? Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.ClsTaxaDelivery.Get(false).Cast<Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa>()
                : Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.ClsTaxaServico.Get(false)).Select(taxa => new ClsPagamentoTaxa(_pagamento, taxa) { Cancelado = isNovo }));
        }

        /// <summary>
        /// Copies the base fields from a list record. Items start empty and payment and delivery
        /// stay null, so HasPagamento falls back to the copied flag until they are set.
        /// </summary>
        private ClsAtendimentoFull(ClsAtendimento pAtendimento)
            : base(pAtendimento.Id, pAtendimento.Comanda, pAtendimento.Mesa, pAtendimento.Cliente, pAtendimento.NumeroAtendimento, pAtendimento.DataHoraAbertura,
                   pAtendimento.Inativo, pAtendimento.Obs, pAtendimento.Localizacao, pAtendimento.EmFechamento, pAtendimento.ConferenciaImpressa, pAtendimento.HasPagamento, pAtendimento.OrdemPagamento)
        {
        }
        #endregion

        #region Itens
        /// <summary>
        /// The item is pointed back at this service, given the current waiter only when it has
        /// none, and its mixed item is registered once. The payment sync comes last so it sees the
        /// new line.
        /// </summary>
        public void AdicionarItem(ClsAtendimentoItem pItem)
        {
            pItem.Atendimento = this;
            if (pItem.UsuarioAtendente == null && UsuarioAtendenteFazendoPedidoAtendimento != null)
                pItem.UsuarioAtendente = UsuarioAtendenteFazendoPedidoAtendimento;
            _itens.Add(pItem);
            if (pItem.ItemMisto != null && !_itensMisto.Contains(pItem.ItemMisto))
                _itensMisto.Add(pItem.ItemMisto);
            _pagamento?.SincronizarProdutos();
        }

        public void AdicionarItem(ClsAtendimentoItemMisto pItemMisto)
        {
            // Adding a mixed item that is already present changes nothing except the payment sync.
            if (!_itensMisto.Contains(pItemMisto))
                _itensMisto.Add(pItemMisto);
            _pagamento?.SincronizarProdutos();
        }

        public void RemoverItem(ClsAtendimentoItem pItem)
        {
            // Removal must come first, or the check below would find the removed line itself and
            // the mixed item would never go.
            _itens.Remove(pItem);
            // A mixed item goes when its last line goes.
            if (pItem.ItemMisto != null && !_itens.Any(it => it.ItemMisto == pItem.ItemMisto))
                _itensMisto.Remove(pItem.ItemMisto);
            _pagamento?.SincronizarProdutos();
        }

        public void AtualizarItem(ClsAtendimentoItem pItemOld, ClsAtendimentoItem pItemNew)
        {
            // The new item takes the old one's position, and an item not in the list throws before
            // anything changes.
            int index = _itens.IndexOf(pItemOld);
            if (index < 0)
                throw new Exception("Item não encontrado no atendimento.");
            pItemNew.Atendimento = this;
            _itens[index] = pItemNew;
            _pagamento?.SincronizarProdutos();
        }

        public void AtualizarItemMisto(ClsAtendimentoItemMisto pItemMistoOld, ClsAtendimentoItemMisto pItemMistoNew)
        {
            int index = _itensMisto.IndexOf(pItemMistoOld);
            if (index < 0)
                throw new Exception("Item não encontrado no atendimento.");
            // The lines are relinked by reference to the old version, so this must run before
            // pItemMistoOld is discarded.
            _itensMisto[index] = pItemMistoNew;
            // The lines of the mixed item now belong to its new version.
            _itens.FindAll(it => it.ItemMisto == pItemMistoOld).ForEach(it => it.ItemMisto = pItemMistoNew);
            _pagamento?.SincronizarProdutos();
        }
        #endregion

        #region Validações
        public void ValidarAlteracaoEmFechamento()
        {
            if (EmFechamento)
                throw new Exception($"{TipoAtendimentoDisplay} {TituloDisplay} está em fechamento e não pode ser alterado.");
        }

        /// <summary>
        /// A delivery order already out for delivery, delivered or finalized cannot be changed.
        /// </summary>
        public void ValidarAlteracaoDelivery()
        {
            // A delivery order that is still new is never blocked, whatever its status.
            if (IsDelivery && !_delivery.IsNovo && (_delivery.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega
                || _delivery.Status == EnumStatusAtendimentoDelivery.Entregue
                || _delivery.Status == EnumStatusAtendimentoDelivery.Finalizado))
                throw new Exception($"O pedido de delivery está \"{_delivery.StatusDisplay}\" e não pode ser alterado.");
        }

        public void ValidarAtendimentoFinalizadoInstancia()
        {
            // Checks only the loaded state; ValidarAtendimentoFinalizadoBD checks the database.
            if (Inativo || IdCaixa != null)
                throw new Exception("Este atendimento já foi finalizado.");
        }

        public void ValidarAtendimentoFinalizadoBD()
        {
            // A service not yet saved has no database row, so only saved ones are looked up.
            if (!IsNovo && TemCaixa(GetId()))
                throw new Exception("Este atendimento já foi finalizado em outro terminal.");
        }

        public void ValidarPedidoCatalogoComPagamentoAntecipado()
        {
            if (IsDelivery && _delivery.IsPedidoCatalogo && HasPagamento)
                throw new Exception("Pedido do catálogo com pagamento antecipado não pode ser alterado.");
        }

        public void ValidarAlteracaoAtendimentoLojasOnline()
        {
            if (IsDelivery && _delivery.IsLojasOnline)
                throw new Exception("Pedido das lojas online não pode ser alterado.");
        }

        /// <summary>
        /// Refuses to go on when another terminal finalized or deactivated the service since it
        /// was loaded (the atendimento table keeps no version number, so this is what can be
        /// compared).
        /// </summary>
        public void ValidarVersaoRegistro()
        {
            if (IsNovo)
                return;
            var command = new NpgsqlCommand("SELECT inativo OR id_caixa IS NOT NULL FROM atendimento WHERE id_atendimento = @id_atendimento;");
            command.Parameters.AddWithValue("@id_atendimento", GetId());
            var result = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            // It throws only when the database says finalized and this instance does not. For
            // example, if the service was loaded open and another terminal closed it, the query
            // returns true while Inativo is false and IdCaixa is null. A missing row returns no
            // bool and passes.
            if (result is bool finalizado && finalizado && !Inativo && IdCaixa == null)
                throw new Exception($"{TipoAtendimentoDisplay} {TituloDisplay} foi alterado em outro terminal. Carregue-o novamente.");
        }
        #endregion

        #region IPagamentoOwner
        /// <summary>
        /// The payment sees items plus fees as its total to pay.
        /// </summary>
        decimal IPagamentoOwner.ValorTotalAPagar => ValorTotal;
        /// <summary>
        /// Lines that belong to a mixed item are left out, and each active mixed item appears once
        /// in their place; Union also drops repeated entries.
        /// </summary>
        IEnumerable<IPagamentoOwnerItem> IPagamentoOwner.Itens => ItensAtivos.Where(it => it.ItemMisto == null).Cast<IPagamentoOwnerItem>()
            .Union(_itensMisto.Where(it => !it.Cancelado));
        string IPagamentoOwner.NomeColunaId => "id_atendimento";
        /// <summary>
        /// The order lists the item, mixed-item and fee id columns.
        /// </summary>
        List<string> IPagamentoOwner.NomesColunasIdItem => new List<string> { "id_atendimento_item", "id_atendimento_item_misto", "id_pagamento_taxa" };
        bool IPagamentoOwner.Delivery => IsDelivery;
        string IPagamentoOwner.TipoVenda { get; set; }
        public void SetCliente(ICliente pCliente) => Cliente = pCliente;
        /// <summary>
        /// Cliente must be a ClsClienteFull or null here; any other client type makes the cast
        /// throw.
        /// </summary>
        IPagamentoFrmClienteCadastrado IPagamentoOwner.GetFrmClienteCadastrado() => new FrmAtendimentoClienteDelivery(this, (ClsClienteFull)Cliente, false);
        #endregion

        #region IDescontoCondicionalOwner
        List<IDescontoCondicionalItem> IDescontoCondicionalOwner.ItensNegociacao => ItensAtivos.Cast<IDescontoCondicionalItem>().ToList();
        bool IDescontoCondicionalOwner.PodeReverterDescontoItem => true;
        /// <summary>
        /// The base for the conditional discount is the active items only, without fees.
        /// </summary>
        decimal IDescontoCondicionalOwner.ValorTotalSemDescontoAcrescimoGlobal => ValorTotalItens;
        decimal IDescontoCondicionalOwner.DescontoPercentual => _pagamento?.DescontoPercentual ?? 0m;
        decimal IDescontoCondicionalOwner.AcrescimoPercentual => 0m;
        /// <summary>
        /// Non-cancelled fees are split by PercentualOuValor: a 10% service fee and a 5.00 fixed
        /// fee give [10] here and [5] in TaxasValor. With no payment, both lists are empty.
        /// </summary>
        List<decimal> IDescontoCondicionalOwner.TaxasPercentual => _pagamento?.Taxas.FindAll(it => !it.Cancelado && it.TaxaServico.PercentualOuValor).Select(it => it.Valor).ToList() ?? new List<decimal>();
        List<decimal> IDescontoCondicionalOwner.TaxasValor => _pagamento?.Taxas.FindAll(it => !it.Cancelado && !it.TaxaServico.PercentualOuValor).Select(it => it.Valor).ToList() ?? new List<decimal>();
        #endregion
    }
}
