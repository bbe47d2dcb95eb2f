/*
 * Exception with a fixed message saying the fiscal settings are not registered; it takes no
 * arguments.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class ExcConfigFiscalNaoCadastrada : Exception
    {
        public ExcConfigFiscalNaoCadastrada() : base("Configurações Fiscais não cadastradas.") { }
    }
}
