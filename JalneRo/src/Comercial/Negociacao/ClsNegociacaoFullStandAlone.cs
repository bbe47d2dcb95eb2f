using System;
using JalneRo.Comercial.Caixa;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao {
    /// <summary>
    /// Classe onde se armazena os itens da negociação
    /// Antigamente era "ClsNegociacaoFullStandAlone" mas agora é a mesma estrutura do banco de dados
    /// e é a mesma classe para a negociação no Stand Alone e no Servidor
    /// </summary>
    [Obsolete("Carlos: agora é a mesma estrutura do banco de dados e mesma classe para a negociação no Stand Alone e no Servidor", true)]
    public class ClsNegociacaoFullStandAlone : ClsNegociacaoFull {
        /// <summary>
        /// The Obsolete error flag makes any use fail to compile; this only fixes the register type
        /// to AutoServico.
        /// </summary>
        public ClsNegociacaoFullStandAlone() : base(TipoCaixa.AutoServico) {
        }
    }
}
