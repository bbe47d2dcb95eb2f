/*
 * Exception with a fixed message telling the user to check the items whose purchase quantity is
 * highlighted.
 */
using System;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ExcProdutoConversaoUnInvalida : Exception
    {
        public ExcProdutoConversaoUnInvalida() : base("Existem produtos com quantidade de compra inválida."+
            "\nConfira os itens com \"Qtd prod.\" destacados.")
        {
            
        }
    }
}
