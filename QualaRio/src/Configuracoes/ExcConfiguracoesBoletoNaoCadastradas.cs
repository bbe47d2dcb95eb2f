using System;

namespace QualaRio.Configuracoes
{
    /// <summary>
    /// Exceção de configurações não cadastradas.
    /// </summary>
    public class ExcConfiguracoesBoletoNaoCadastradas : Exception
    {
        /// <summary>
        /// Exceção de configurações não cadastradas.
        /// </summary>
        public ExcConfiguracoesBoletoNaoCadastradas() : base("As configurações do boleto não foram cadastradas.") { }
    }
}
