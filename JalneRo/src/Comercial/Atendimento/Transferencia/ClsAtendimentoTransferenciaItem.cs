/*
 * Wraps a single source attendance item with the quantity chosen for transfer. A three-state
 * Selecionado view reads that quantity and can also set it. Quantities above the item's own amount
 * are rejected, and the payment flag is taken from the item's mixed item when one exists.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento.Transferencia
{
    public class ClsAtendimentoTransferenciaItem
    {
        private ClsAtendimentoItem _itemAtendimentoOrigem;
        private decimal _qtdATransferir;

        public ClsAtendimentoItem ItemAtendimentoOrigem { get => this._itemAtendimentoOrigem; set => this._itemAtendimentoOrigem = value; }

        public decimal QtdItemAtendimento { get => this.ItemAtendimentoOrigem.Qtd; }
        public string DescricaoProdutoItemAtendimento { get => this.ItemAtendimentoOrigem.DescricaoProduto; }
        public string DescricaoUnidadeProdutoItemAtendimento { get => this.ItemAtendimentoOrigem.DescricaoUnidadeProduto; }
        public decimal PrecoUnitItemAtendimento { get => this.ItemAtendimentoOrigem.PrecoBrutoUnitario; }
        public decimal PrecoTotalItemAtendimento { get => this.ItemAtendimentoOrigem.Qtd * this.ItemAtendimentoOrigem.PrecoBrutoUnitario; }

        /// <summary>
        /// With an item quantity of 3, moving 0 reads as Unchecked, moving 3 as Checked and moving
        /// 1 as Indeterminate. Setting Indeterminate leaves the quantity as it is.
        /// </summary>
        public CheckState Selecionado
        {
            get => this.QtdATransferir == 0 ? CheckState.Unchecked : (
                    this.QtdATransferir == this.QtdItemAtendimento ? CheckState.Checked : CheckState.Indeterminate);

            set
            {
                switch (value)
                {
                    case CheckState.Checked:
                        this.QtdATransferir = this.QtdItemAtendimento;
                        break;

                    case CheckState.Unchecked:
                        this.QtdATransferir = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// For an item with quantity 2, setting 2.5 throws and setting 2 is accepted.
        /// </summary>
        public decimal QtdATransferir
        {
            get => this._qtdATransferir;
            set
            {
                if (value > this.QtdItemAtendimento)
                    throw new Exception("Quantidade a transferir superior a quantidade do item.");

                this._qtdATransferir = value;
            }
        }

        /// <summary>
        /// An item that belongs to a mixed item reports that mixed item's flag instead of its own.
        /// </summary>
        public bool TemPagamentoVinculado
        {
            get => this.ItemAtendimentoOrigem.ItemMisto?.TemPagamentoVinculado ?? this.ItemAtendimentoOrigem.TemPagamentoVinculado;
        }

        public ClsAtendimentoTransferenciaItem(ClsAtendimentoItem pItemAtendimentoOrigem)
        {
            this._itemAtendimentoOrigem = pItemAtendimentoOrigem;
        }
    }
}
