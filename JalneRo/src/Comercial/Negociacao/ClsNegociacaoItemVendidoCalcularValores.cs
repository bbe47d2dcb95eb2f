/*
 * Computes the price, surcharge and discount figures for one sold item from the four values given
 * to the constructor. Each property recomputes from the stored fields whenever it is read, so the
 * results follow the current Valor of the quantity object. The unit price plus the flat surcharge
 * forms the base that the percentage discount applies to. Only the net total is rounded or
 * truncated to two places, and the product configuration chooses which.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoItemVendidoCalcularValores
    {
        decimal _precoBrutoUnitario = 0;
        decimal _descontoPercentual = 0;
        decimal _valorAcrescimoPadrao = 0;

        /// <summary>
        /// Read through Valor on every access of a total property. The constructor replaces this
        /// default instance with the one it receives.
        /// </summary>
        FenvoVex.ClsDecimal _qtd = new FenvoVex.ClsDecimal();

        public FenvoVex.ClsDecimal Qtd
        {
            get 
            {
                return _qtd;
            }
        }

        public decimal PrecoBrutoUnitario
        {
            get
            {
                return _precoBrutoUnitario;
            }
        }
        public decimal PrecoBrutoTotal
        {
            get
            {
                return PrecoBrutoUnitario * Qtd.Valor;
            }
        }

        public decimal PrecoBrutoMaisAcrescimoUnitario
        {
            get
            {
                return PrecoBrutoUnitario + _valorAcrescimoPadrao;
            }
        }
        public decimal PrecoBrutoMaisAcrescimoTotal
        {
            get
            {
                return PrecoBrutoMaisAcrescimoUnitario * Qtd.Valor;
            }
        }
        

        public decimal PrecoLiquidoUnitario
        {
            get
            {
                // Uses the percentage already rounded to four places. For example, a price of
                // 10.00 with a 0.50 surcharge and a 10% discount gives 10.50 - 10.50 * 0.10 =
                // 9.45.
                decimal vPrecoLiquidoUnitario = PrecoBrutoMaisAcrescimoUnitario -
                                                PrecoBrutoMaisAcrescimoUnitario * (DescontoPercentual / 100);
                return vPrecoLiquidoUnitario;
            }
        }
        
        public decimal PrecoLiquidoTotal
        {
            get
            {
                decimal vPrecoLiquidoTotal = PrecoLiquidoUnitario * Qtd.Valor;

                // When the flag is true, the total uses banker's rounding, so 2.355 becomes 2.36.
                // Otherwise it goes through the library's Truncate with two places.
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                {
                    return decimal.Round(vPrecoLiquidoTotal, 2, MidpointRounding.ToEven);
                }

                return FenvoVex.ClsStatica.Truncate(vPrecoLiquidoTotal, 2);
            }
        }

        public decimal DescontoPercentual
        {
            get
            {
                // Midpoints go to the even digit, so 12.34565 becomes 12.3456. Every discount and
                // net price figure uses this rounded value.
                return decimal.Round(_descontoPercentual, 4, MidpointRounding.ToEven);
            }
        }
        public decimal DescontoReaisUnitario
        {
            get
            {
                // Left unrounded, unlike the total discount below, which is rounded to four
                // places.
                decimal vDescontoReais = DescontoPercentual * PrecoBrutoMaisAcrescimoUnitario / 100;
                return vDescontoReais;
            }
        }
        public decimal DescontoReaisTotal
        {
            get
            {
                decimal vDescontoReais = DescontoPercentual * PrecoBrutoMaisAcrescimoTotal / 100;

                return decimal.Round(vDescontoReais, 4, MidpointRounding.ToEven);
            }
        }


        public decimal ValorAcrescimoPadrao
        {
            get 
            {
                return _valorAcrescimoPadrao;
            }
        }






        /// <summary>
        /// No checks are made on the inputs, and each one is stored as given.
        /// </summary>
        public ClsNegociacaoItemVendidoCalcularValores(decimal pPrecoBrutoUnitario, FenvoVex.ClsDecimal pQtd, decimal pDescontoPercentual, decimal pValorAcrescimoPadrao)
        {
            _precoBrutoUnitario = pPrecoBrutoUnitario;
            _qtd = pQtd;
            _descontoPercentual = pDescontoPercentual;
            _valorAcrescimoPadrao = pValorAcrescimoPadrao;
        }
    }
}
