/*
 * Exception whose only constructor always sets a fixed message saying NF-e settings are
 * unregistered.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class ExcConfigNFeNaoCadastrada : Exception
    {
        public ExcConfigNFeNaoCadastrada() : base("Configurações da NF-e não cadastradas.") { }
    }
}
