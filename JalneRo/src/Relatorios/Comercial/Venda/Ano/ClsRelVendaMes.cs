/*
 * Holds one month's quantity and value for a ClsRelVenda owner and exposes them signed by the
 * owner's movement type, so returns and incoming transfers subtract from totals. Display and
 * QtdOuValor both read the owner's IsQtdOuValor flag to choose between quantity and value, so
 * changing that flag on the owner changes every month it holds.
 */
using System;
using FenvoVex;

namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    public class ClsRelVendaMes : ClsMes, IRelMovimentacaoGrafico
    {
        private ClsRelVenda _owner;
        private Decimal _qtd;
        private Decimal _valor;

        //GETTERS-------------------------------------------------------------------------
        public decimal Qtd { get { return this.GetSignedValue(this._qtd); } }
        /// <summary>
        /// Rounds the value to two decimals, with midpoints going to the even digit, before the
        /// sign is applied; e.g. 10.125 becomes 10.12.
        /// </summary>
        public decimal Valor { get { return this.GetSignedValue(Math.Round(this._valor, 2, MidpointRounding.ToEven)); } }
        public string Display { get { return this._owner.GetQtdOuValor() ? this.Qtd.ToString() : this.Valor.ToString(); } }
        //--------------------------------------------------------------------------------

        public ClsRelVendaMes(ClsRelVenda pOwner, Int32 pMes, Decimal pQtd, Decimal pValor) : base(pMes)
        {
            this._owner = pOwner;
            this._qtd = pQtd;
            this._valor = pValor;
        }

        public ClsRelVenda GetOwner()
        {
            return this._owner;
        }

        /// <summary>
        /// Negates the value for the three movement types listed; all other types, Venda included,
        /// pass through unchanged.
        /// </summary>
        private Decimal GetSignedValue(Decimal pValor)
        {
            switch (this._owner.TipoMovimentacaoEstoque)
            {
                case EnumTipoMovimentacaoEstoque.DevolucaoCliente:
                case EnumTipoMovimentacaoEstoque.DevolucaoFornecedor:
                case EnumTipoMovimentacaoEstoque.TransferenciaEntrada:
                    pValor *= -1;
                    break;
                default:
                    break;
            }

            return pValor;
        }

        public int Ano => this._owner.Ano;

        string IRelMovimentacaoGrafico.Mes => this.DescricaoMes.Substring(0, 3) + ".";

        public decimal QtdOuValor
        {
            get
            {
                if (this.GetOwner().IsQtdOuValor)
                    return this.Qtd;

                return this.Valor;
            }
        }
    }
}
