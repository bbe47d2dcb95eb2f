/*
 * An attribute that carries one boolean flag fixed at construction. With no AttributeUsage, C#
 * defaults apply: any target, one per element, inherited.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class EntradaOuSaidaRelCaixaResumoAttribute : Attribute
    {
        #region Propriedades
        public bool EntradaOuSaida { get; private set; }
        #endregion

        #region Construtor
        public EntradaOuSaidaRelCaixaResumoAttribute(bool pEntradaOuSaida)
        {
            EntradaOuSaida = pEntradaOuSaida;
        }
        #endregion
    }
}
