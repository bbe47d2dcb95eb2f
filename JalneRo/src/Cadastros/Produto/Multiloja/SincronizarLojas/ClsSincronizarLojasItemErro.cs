/*
 * Pairs a required exception with an optional product and formats them into one display message.
 */
using System;

namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    public class ClsSincronizarLojasItemErro
    {
        private ClsProduto _produto;
        private Exception _erro;

        public string DisplayErro
        {
            get
            {
                // A null product drops the product code, leaving only the exception message.
                if (_produto == null)
                    return "Erro: " + _erro.Message;
                else
                    return "Produto: " + _produto.Codigo + " - Erro: " + _erro.Message;
            }
        }

        public ClsSincronizarLojasItemErro(ClsProduto pProduto, Exception pErro)
        {
            // The error is required because DisplayErro reads its Message in both branches; the
            // product may be null.
            if (pErro == null) throw new Exception("Erro não informado.");
            _produto = pProduto;
            _erro = pErro;
        }
    }
}
