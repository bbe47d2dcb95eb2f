using System;

namespace QuaroTo.BancoDados.Config.Core
{
    /// <summary>
    /// Exceção que irá acontecer caso o arquivo de configuração seja inválido ou algum item esteja incorreto.
    /// </summary>
    public class ExcArquivoConfigInvalido : Exception
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ExcArquivoConfigInvalido()
            : base("Arquivo de configuração inválido.")
        {
        }

        /// <summary>
        /// Contrutor personalizado passando o item inválido.
        /// </summary>
        /// <param name="pItem">Item inválido do arquivode configuração.</param>
        public ExcArquivoConfigInvalido(string pItem)
            : base("Arquivo de configuração inválido." + "\n" + "Item: " + pItem)
        {
        }
    }
}
