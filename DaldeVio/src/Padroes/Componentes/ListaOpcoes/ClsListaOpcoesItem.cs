/*
 * Pairs a display text with any object; the constructor sets both, and both stay settable
 * afterward.
 */
namespace DaldeVio.Padroes.Componentes.ListaOpcoes
{
    public class ClsListaOpcoesItem
    {
        public string Descricao { get; set; }

        public object Item { get; set; }

        public ClsListaOpcoesItem(string descricao, object item)
        {
            Descricao = descricao;
            Item      = item;
        }
    }
}
