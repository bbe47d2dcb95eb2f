/*
 * Abstract behavior for returning goods into a negotiation, keyed by DevolverItem. One method
 * returns a single product at a given quantity and net unit price; the other takes back what
 * another sale still holds.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.DevolverItem
{
    using JalneRo.Cadastros.Produto;
    using JalneRo.Comercial.Negociacao;

    public abstract class ClsDevolverItem : ClsComportamentoPerfil
    {
        public abstract void DevolverItem(ClsNegociacaoFull pNegociacao, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario);

        public abstract void DevolverDeOutraVenda(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pVendaADevolver);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.DevolverItem; }
        }
        #endregion
    }
}
