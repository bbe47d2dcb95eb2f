/*
 * Custom attribute that holds a single boolean flag, given in its constructor and still settable
 * later through its public property.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class IsSubstituicaoAttribute : Attribute
    {
        public bool IsSubstituicao { get; set; }

        public IsSubstituicaoAttribute(bool pIsSubstituicao)
        {
            IsSubstituicao = pIsSubstituicao;
        }
    }
}
