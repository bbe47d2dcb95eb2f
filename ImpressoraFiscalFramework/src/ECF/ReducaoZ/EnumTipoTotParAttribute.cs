/*
 * Attribute that records whether something counts toward the Bloco X totals, with an optional
 * taxation type.
 */
using System;
using ImpressoraFiscalFramework.Exceptions;

namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public class EnumTipoTotParAttribute : Attribute
    {
        public bool TotalizarBlocoX { get; private set; }
        public EnumTributacao? TipoTributacao { get; private set; }

        public EnumTipoTotParAttribute(bool pTotalizarBlocoX)
        {
            this.TotalizarBlocoX = pTotalizarBlocoX;
            // A null TipoTributacao means no taxation type was given.
            this.TipoTributacao = null;
        }

        public EnumTipoTotParAttribute(bool pTotalizarBlocoX, EnumTributacao pTipoTributacao)
        {
            this.TotalizarBlocoX = pTotalizarBlocoX;
            this.TipoTributacao = pTipoTributacao;
        }
    }
}
