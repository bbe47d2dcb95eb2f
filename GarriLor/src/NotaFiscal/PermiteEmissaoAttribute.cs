/*
 * Attribute carrying one boolean, PermiteEmissao, which is fixed by the constructor and read-only
 * from outside.
 */
using System;

namespace GarriLor.NotaFiscal
{
    public class PermiteEmissaoAttribute : Attribute
    {
        public bool PermiteEmissao { get; private set; }

        public PermiteEmissaoAttribute(bool permiteEmissao)
        {
            this.PermiteEmissao = permiteEmissao;
        }
    }
}
