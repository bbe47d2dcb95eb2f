 /*
  * Wraps a decimal with an optional number of decimal places. Reading Valor rounds the stored
  * value half-to-even to that many places, while a negative count (the default -1) returns it
  * unrounded. When NaoPerderDecimais is on, the place count is raised so it never falls below the
  * decimals the current value needs. Each change to Valor or to that flag reapplies this rule
  * through the NumeroCasasDecimais setter.
  */
 using System;
using FenvoVex.Extensions;

namespace FenvoVex
{
    public class ClsDecimal
    {
        private int _numeroCasasDecimais = -1;

        private decimal _valor;

        public decimal Valor
        {
            get
            {
                var retorno = _valor;
                decimal returnValue;
                if (this._numeroCasasDecimais >= 0)
                {
                    var formatacao = _formatacao;
                    returnValue = decimal.Round(retorno, _numeroCasasDecimais, MidpointRounding.ToEven);
                    // Formatting with "0.00…" and parsing back pads the scale. Example: 2.3
                    // rounded to 2 places stays 2.3 and becomes 2.30; 2.345 rounds to 2.34 under
                    // ToEven.
                    if (formatacao != null) returnValue = decimal.Parse(returnValue.ToString(formatacao));
                }
                else
                    returnValue = _valor;
                
                return returnValue;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 over 1.0 stores nothing and
                // leaves the place count alone.
                if (_valor != value)
                {
                    _valor = value;

                    if (NaoPerderDecimais) NumeroCasasDecimais = NumeroCasasDecimais;
                }
            }
        }

        public int NumeroCasasDecimais
        {
            get { return _numeroCasasDecimais; }
            set
            {
                if (NaoPerderDecimais)
                    _numeroCasasDecimais = Math.Max(value,
                        ClsDecimalUtils.GetNumeroCasasDecimais(ClsDecimalUtils.GetValorSemZerosInsignificantes(_valor)));
                else
                    _numeroCasasDecimais = value;

                AtualizarFormatacao();
            }
        }

        private bool _naoPerderDecimais;

        public bool NaoPerderDecimais
        {
            get { return _naoPerderDecimais; }
            set
            {
                if (_naoPerderDecimais != value)
                {
                    _naoPerderDecimais = value;

                    if (NaoPerderDecimais) NumeroCasasDecimais = NumeroCasasDecimais;
                }
            }
        }
        
        public ClsDecimal() { }

        public ClsDecimal(decimal pValor, int pNumeroCasasDecimais = -1)
        {
            Valor = pValor;
            NumeroCasasDecimais = pNumeroCasasDecimais;
        }

        public ClsDecimal(decimal valor, int numeroCasasDecimais, bool naoPerderDecimais)
            : this(valor, numeroCasasDecimais)
        {
            NaoPerderDecimais = naoPerderDecimais;
        }

        /// <summary>
        /// Sets NaoPerderDecimais
        /// </summary>
        /// <param name="naoPerderDecimais"></param>
        public ClsDecimal(bool naoPerderDecimais)
        {
            NaoPerderDecimais = naoPerderDecimais;
        }

        public ClsDecimal Clone()
        {
            return (ClsDecimal)this.MemberwiseClone();
        }

        private string _formatacao;

        private void AtualizarFormatacao()
        {
            // For 3 places the pattern is "0.000"; zero or negative places leave no pattern, so
            // Valor only rounds.
            if (_numeroCasasDecimais > 0)
                _formatacao = "0." + new String('0', _numeroCasasDecimais);
            else
                _formatacao = null;
        }

        /// <summary>
        /// Uses this instance's raw value but the argument's rounded Valor; the result keeps this
        /// place count but not NaoPerderDecimais.
        /// </summary>
        public ClsDecimal Subtract(ClsDecimal pValor)
        {
            return new ClsDecimal(_valor - pValor.Valor, _numeroCasasDecimais);
        }

        public ClsDecimal Sum(ClsDecimal pValor)
        {
            return new ClsDecimal(_valor + pValor.Valor, _numeroCasasDecimais);
        }
    }
}
