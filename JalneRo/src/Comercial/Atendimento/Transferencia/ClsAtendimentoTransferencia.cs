/*
 * Moves some or all item quantities from an open attendance to the attendance of another comanda
 * or mesa number. It creates that destination attendance if none is open. The constructor builds
 * one transfer row per non-cancelled source item. The caller sets the destination number and each
 * row's quantity, and Transferir runs Validar before doing anything else. All changes are applied
 * to clones of the source and destination inside one database transaction. Afterwards,
 * AtendimentoOrigem is replaced by the modified source clone.
 */
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento.Transferencia
{
    public class ClsAtendimentoTransferencia
    {
        private ClsAtendimentoFull _atendimentoOrigem;
        private List<ClsAtendimentoTransferenciaItem> _itens;
        private long _numeroMesaComandaDestino;
        private long _numeroTipoAtendimentoDestino;

        public ClsAtendimentoFull AtendimentoOrigem { get => this._atendimentoOrigem; set => this._atendimentoOrigem = value; }

        public string NumeroComandaMesaDisplayAtendimentoOrigem { get => this.AtendimentoOrigem.NumeroComandaMesaDisplay; }
        public long NumeroAtendimentoOrigem { get => this.AtendimentoOrigem.NumeroAtendimento; }
        public decimal ValorTotalAtendimentoOrigem { get => this.AtendimentoOrigem.ValorTotal; }
        public string ComandaMesaDisplayAtendimentoOrigem { get => this.AtendimentoOrigem.ComandaMesaDisplay; }
        public long NumeroMesaComandaDestino { get => this._numeroMesaComandaDestino; set => this._numeroMesaComandaDestino = value; }
        public long NumeroTipoAtendimentoDestino { get => this._numeroTipoAtendimentoDestino; set => _numeroTipoAtendimentoDestino = value; }

        public List<ClsAtendimentoTransferenciaItem> Itens { get => this._itens; set => this._itens = value; }

        /// <summary>
        /// Uses the gross unit price. For example, 2 units at 10.50 plus 1 unit at 4.00 gives
        /// 25.00.
        /// </summary>
        public decimal ValorTotalItensATransferir { get => this.Itens.Sum(it => it.QtdATransferir * it.PrecoUnitItemAtendimento); }


        public decimal QtdTotalItensATransferir { get => this.Itens.Sum(it => it.QtdATransferir); }

        public decimal QtdTotalItens { get => this.Itens.Sum(it => it.QtdItemAtendimento); }

        /// <summary>
        /// Plain items add their quantity, while each group of mixed-item rows adds 1 if the
        /// group's first row has a quantity to move. For example, 2 plain units plus one mixed item
        /// split into two halves display as 3.
        /// </summary>
        public decimal QtdTotalItensATransferirDisplay { get => this.Itens.FindAll(it => it.ItemAtendimentoOrigem.TemItemMisto == false).Sum(it => it.QtdATransferir) + this.Itens.FindAll(it => it.ItemAtendimentoOrigem.TemItemMisto).GroupBy(it => it.ItemAtendimentoOrigem.ItemMisto).Count(it => it.First().QtdATransferir > 0); }
        public decimal QtdTotalItensDisplay { get => this.Itens.FindAll(it => it.ItemAtendimentoOrigem.TemItemMisto == false).Sum(it => it.QtdItemAtendimento) + this.Itens.FindAll(it => it.ItemAtendimentoOrigem.TemItemMisto).GroupBy(it => it.ItemAtendimentoOrigem.ItemMisto).Count(it => it.First().QtdItemAtendimento > 0); }


        /// <summary>
        /// Cancelled source items get no row, and the destination starts at 0 until the caller sets
        /// it.
        /// </summary>
        public ClsAtendimentoTransferencia(ClsAtendimentoFull pAtendimentoOrigem)
        {
            this._atendimentoOrigem = pAtendimentoOrigem;
            this._itens = pAtendimentoOrigem.Itens.FindAll(it => !it.Cancelado)
                .Select(it => { return new ClsAtendimentoTransferenciaItem(it); }).ToList();

            this._numeroMesaComandaDestino = 0;
        }

        /// <summary>
        /// The checks run in a fixed order, so the first failing rule decides the message.
        /// </summary>
        public void Validar()
        {
            this.ValidarComandaOuMesa();

            if (this.QtdTotalItensATransferir == 0)
                throw new Exception("Nenhuma quantidade a transferir.");

            if (this.Itens.Any(it => it.ItemAtendimentoOrigem.Cancelado))
                throw new Exception($"Itens cancelados não podem ser transferidos.\nOs itens cancelados são transferidos automaticamente quando todos os itens do atendimento são transferidos.");

            // Selecionado is Checked only when the row's whole quantity is set to move.
            if (this.Itens.Any(it => it.TemPagamentoVinculado && it.Selecionado == CheckState.Checked))
                throw new Exception("Itens pagos não podem ser transferidos.");

            this.Itens.ForEach(it =>
            {
                // Mixed-item rows skip this check. For a product with 0 decimal places, a quantity
                // of 1.5 has 1 decimal place and is rejected.
                if (it.QtdATransferir != 0 && it.ItemAtendimentoOrigem.TemItemMisto == false && ClsDecimalUtils.GetNumeroCasasDecimais(it.QtdATransferir) > it.ItemAtendimentoOrigem.Produto.NumeroCasasDecimais)
                    throw new Exception("Quantidade a transferir do item \"" + it.DescricaoProdutoItemAtendimento + "\" é invalida.");
            });
        }

        /// <summary>
        /// The global ComandaOuMesa setting chooses the lookup: true looks up a comanda, false
        /// looks up a mesa.
        /// </summary>
        public void ValidarComandaOuMesa()
        {
            if (this.NumeroMesaComandaDestino == this.AtendimentoOrigem.NumeroTipoAtendimento)
                throw new Exception(this.ComandaMesaDisplayAtendimentoOrigem + " de origem e destino não pode ser a mesma.");

            // For a walk-in (avulso) source, an unregistered destination hits this message before
            // the generic one below.
            if (this.AtendimentoOrigem.AtendimentoAvulso &&
                    (ClsConfigGeral.GetInstancia().ComandaOuMesa ?
                        ClsComanda.Get(this.NumeroMesaComandaDestino, null) == null :
                        ClsMesa.Get(this.NumeroMesaComandaDestino, null) == null))
                throw new Exception("Não é permitido juntar atendimentos avulsos.");

            if ((ClsConfigGeral.GetInstancia().ComandaOuMesa ?
                        ClsComanda.Get(this.NumeroMesaComandaDestino, null) == null :
                        ClsMesa.Get(this.NumeroMesaComandaDestino, null) == null))
            {
                throw new Exception(string.Format("{0} {1} não cadastrada.",
                    this.ComandaMesaDisplayAtendimentoOrigem,
                    this.NumeroMesaComandaDestino));
            }
        }

        /// <summary>
        /// Order matters here: validation first, then finding or creating the destination, then the
        /// closing-state checks, then the transaction.
        /// </summary>
        public void Transferir()
        {
            this.Validar();

            var atendimentoDestinoAberto = ClsAtendimento.GetAtendimentoAberto(this.NumeroMesaComandaDestino, null);

            // A new destination attendance is a delivery attendance only when the source has a
            // Delivery.
            var atendimentoDestinoNew =
                    atendimentoDestinoAberto != null ?
                        ClsAtendimentoFull.Get(atendimentoDestinoAberto, null) :
                        new ClsAtendimentoFull(this.AtendimentoOrigem.Delivery != null);

            if (atendimentoDestinoAberto == null)
            {
                if (ClsConfigGeral.GetInstancia().ComandaOuMesa)
                    atendimentoDestinoNew.Comanda = ClsComanda.Get(this.NumeroMesaComandaDestino, null);
                else
                    atendimentoDestinoNew.Mesa = ClsMesa.Get(this.NumeroMesaComandaDestino, null);
            }

            if (atendimentoDestinoNew.EmFechamento)
                throw new Exception("Não é possível transferir itens para um atendimento em fechamento.");

            if (this.AtendimentoOrigem.EmFechamento)
                throw new Exception("Não é possível transferir itens de um atendimento em fechamento.");

            // Keeps the pre-change copies so the Update calls below receive both the old and the
            // new state. A new destination has no old state.
            var atendimentoDestinoOld = atendimentoDestinoNew.IsNovo ? null : atendimentoDestinoNew.Clone(null, null);
            var atendimentoOrigemNew = this.AtendimentoOrigem.Clone(null, null);

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                var novoitens = new List<ClsAtendimentoTransferenciaItem>();

                // When every unit is being moved, the source's cancelled items go too. Setting
                // them to Checked sets their quantity to the full amount.
                if (this.QtdTotalItens == this.QtdTotalItensATransferir)
                {
                    novoitens = atendimentoOrigemNew.Itens.FindAll(it => it.Cancelado)
                        .Select(it => new ClsAtendimentoTransferenciaItem(it) { Selecionado = CheckState.Checked }).ToList();
                }

                ClsAtendimentoItemMisto itemMistoTransferido = null;
                foreach (var item in this.Itens.FindAll(it => it.QtdATransferir > 0).Concat(novoitens))
                {
                    // Looks up the matching item in the source clone by id, so the original
                    // AtendimentoOrigem items are left untouched.
                    var itOrigem = atendimentoOrigemNew.Itens.Find(it => it.GetId() == item.ItemAtendimentoOrigem.GetId());

                    // A mixed item is cloned once and reused for as long as consecutive rows share
                    // its id.
                    if (itemMistoTransferido?.GetId() != itOrigem.ItemMisto?.GetId())
                        itemMistoTransferido = itOrigem.ItemMisto?.Clone(atendimentoDestinoNew);

                    // Resetting the id to 0 keeps the copy from carrying the source item's id. The
                    // quantity is set to the amount being moved.
                    var itensNew = itOrigem.Clone(atendimentoDestinoNew, itemMistoTransferido);
                    itensNew.SetId(0);
                    itensNew.SetQtd(item.QtdATransferir, false);
                    itensNew.MonitorKds = itOrigem.MonitorKds?.Clone();
                    atendimentoDestinoNew.AdicionarItem(itensNew);

                    // If the item had already been transferred, it keeps its earliest opening
                    // time. Otherwise it takes the source attendance's opening time.
                    itensNew.Transferencia = new ClsAtendimentoItemInfoTransferencia(atendimentoDestinoNew.Itens.Last(),
                        atendimentoOrigemNew,
                        itOrigem.Transferencia != null ?
                        itOrigem.Transferencia.DataHoraAberturaAtendimentoOriginal :
                        itOrigem.Atendimento.DataHoraAbertura);

                    // For example, moving 2 of 5 units leaves 3 in the source. Moving all 5
                    // removes the item from the source.
                    itOrigem.SetQtd(itOrigem.Qtd - item.QtdATransferir, false);

                    if (itOrigem.Qtd == 0)
                        atendimentoOrigemNew.RemoverItem(itOrigem);
                }

                atendimentoOrigemNew.Pagamento?.SincronizarProdutos();

                // An emptied source passes all of its payment instalments to the destination.
                // Otherwise, either side that now holds more in instalments than it owes gets cash
                // change.
                if (atendimentoOrigemNew.Itens.Count == 0)
                {
                    atendimentoDestinoNew.Pagamento.Parcelas.AddRange(this.AtendimentoOrigem.Pagamento.Parcelas
                        .Select(it => it.Clone(atendimentoDestinoNew.Pagamento)));
                }
                else
                {
                    if (atendimentoOrigemNew.Pagamento.ValorTotalParcelas > atendimentoOrigemNew.Pagamento.ValorTotalAPagar)
                        atendimentoOrigemNew.Pagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;

                    if (atendimentoDestinoNew.Pagamento.ValorTotalParcelas > atendimentoDestinoNew.Pagamento.ValorTotalAPagar)
                        atendimentoDestinoNew.Pagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;
                }

                atendimentoOrigemNew.TeveTransferenciaMesa = true;

                // A source with items left is updated, and an emptied source is deactivated.
                if (atendimentoOrigemNew.Itens.Count > 0)
                    this.AtendimentoOrigem.Update(atendimentoOrigemNew, true, true, null);
                else
                    atendimentoOrigemNew.Desativar(atendimentoOrigemNew.TeveTransferenciaMesa);

                if (atendimentoDestinoNew.IsNovo)
                    atendimentoDestinoNew.Save(null);
                else
                    atendimentoDestinoOld.Update(atendimentoDestinoNew, true, true, null);
            }, null);

            // Runs only after ExecutaTransacao returns, so the object then refers to the reduced
            // source.
            this.AtendimentoOrigem = atendimentoOrigemNew;
        }
    }
}
