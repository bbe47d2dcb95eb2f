/*
 * Sends a PostgreSQL NOTIFY on channel prod_manual, which reaches only sessions that LISTEN on
 * that channel.
 */
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.Atualizacao
{
    public class ClsProdutoAtualizacao
    {
        public ClsProdutoAtualizacao()
        {
            
        }

        public void Notificar()
        {
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery("NOTIFY prod_manual;");
        }
    }
}
