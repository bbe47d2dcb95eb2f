/*
 * Holds a product option's id, name and iFood option group id, taking the id from the link id
 * passed to the base.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsOpcaoProdutoSimple : ClsSimpleBase
    {
        public string IdOpcaoProduto { get; set; }

        public string Nome { get; set; }

        public string IdOpcaoGrupoIfood { get; set; }

        public ClsOpcaoProdutoSimple(string idLink, string nome, string idOpcaoGrupoIfood) : base(idLink)
        {
            // Reads IdLink after the base constructor has run, so the option id is whatever the
            // base exposes for idLink rather than the parameter directly.
            this.IdOpcaoProduto = IdLink;
            this.Nome = nome;
            this.IdOpcaoGrupoIfood = idOpcaoGrupoIfood;

        }
    }
}
