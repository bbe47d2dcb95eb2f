/*
 * Pairs an exception with an optional product and builds a one-line display message from them. The
 * constructor refuses a missing exception, so the message text is always there to read.
 */
#region

using System;

#endregion

namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    public class ClsSincronizarLojasItemErro
    {
        #region Variaveis

        private ClsProduto _produto;
        private Exception _erro;

        #endregion

        #region Get - Set

        public string DisplayErro
        {
            get
            {
                // A null product is allowed, and the text then omits the product code.
                if (_produto == null)
                {
                    return "Erro: " + _erro.Message;
                }
                return "Produto: " + _produto.Codigo + " - Erro: " + _erro.Message;
            }
        }

        #endregion

        public ClsSincronizarLojasItemErro(ClsProduto pProduto, Exception pErro)
        {
            // Without this check, DisplayErro would fail on a null _erro.
            if (pErro == null)
            {
                throw new Exception("Erro não informado.");
            }
            _produto = pProduto;
            _erro = pErro;
        }
    }
}
