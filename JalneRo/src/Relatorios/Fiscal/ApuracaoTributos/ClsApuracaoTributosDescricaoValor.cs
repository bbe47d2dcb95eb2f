/*
 * Pairs a text description with a decimal amount and an optional image, and notifies subscribers
 * through ValorChanged whenever the amount is set to a different value. A handler can be given to
 * the constructor or attached later, and both are kept in the same delegate field.
 */
using System;
using System.Drawing;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
    public class ClsApuracaoTributosDescricaoValor
    {
        #region Variáveis
        private String _descricao;
        private Decimal _valor;
        private Image _imagem;

        private Padroes.EventDecimal _valorChanged;
        #endregion Variáveis

        #region Propriedades
        public String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public Decimal Valor
        {
            get { return _valor; }
            set
            {
                // Assigning an equal amount does nothing, so handlers fire only on a real change:
                // 10.00 to 10.00 raises nothing, while 10.00 to 12.50 invokes handlers with 12.50.
                if (_valor != value)
                {
                    _valor = value;
                    _valorChanged?.Invoke(value);
                }
            }
        }
        public Image Imagem
        {
            get { return _imagem; }
            set { _imagem = value; }
        }
        #endregion Propriedades

        #region Eventos
        public event Padroes.EventDecimal ValorChanged
        {
            // A handler added here is combined with one passed to the constructor, so both receive
            // later changes.
            add { if (_valorChanged == null) _valorChanged = value; else _valorChanged += value; }
            remove { if (_valorChanged != null) _valorChanged -= value; }
        }
        #endregion Eventos

        #region Construtores
        /// <summary>
        /// A read-only amount: no icon and no change handler.
        /// </summary>
        public ClsApuracaoTributosDescricaoValor(String pDescricao, Decimal pValor)
            : this(pDescricao, pValor, null, null)
        {
        }

        public ClsApuracaoTributosDescricaoValor(String pDescricao, Decimal pValor, Image pImagem,
                                                 Padroes.EventDecimal pValorChanged)
        {
            _descricao = pDescricao;
            // The field is set directly rather than through Valor, so the starting amount never
            // raises ValorChanged, even when a handler is supplied.
            _valor = pValor;
            _imagem = pImagem;

            _valorChanged = pValorChanged;
        }
        #endregion Construtores
    }
}
