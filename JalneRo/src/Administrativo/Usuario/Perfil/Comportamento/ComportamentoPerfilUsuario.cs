
/*
 * Lists the profile behaviors a user action can be checked against, one member per action. Members
 * take implicit values counted from 0 in declaration order, so inserting or reordering a member
 * shifts the number of every member after it.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento
{
    /// <summary>
    /// Indica as diferentes instancias de comportamento do usuario.
    /// Cada nome designa a ação que ele executa.
    /// </summary>
    public enum ComportamentoPerfilUsuario
    {
        #region comportamentos iniciais
        NegociarValor,
        DefinirOpcaoPagamento,
        GerarNotaPromissoria,
        UsarCreditoCliente,
        CadastrarCliente,
        AtualizarCliente,
        DevolverItem,
        VenderAPrazo,
        AlterarLimiteCreditoCliente,
        ExcluirNegociacaoDisplay,
        AlterarNegociacaoDisplay,
        AlterarFinanceiroCliente,
        ConfirmarTroco,
        UtilizarMenuFiscal,
        ExcluirItem,
        CancelarVenda, 
        AcessarCaixa,
        AcessarCaixaTotais,
        AcessarNortaNia,
        VenderEstoqueNegativo,
        #endregion

        /// <summary>
        /// Members after the region continue that same numbering, starting right after
        /// VenderEstoqueNegativo.
        /// </summary>
        AcessarModulo,

        AlterarConfirmarTransmissao,

        AlterarNCM,

        AcessarNotasFiscaisPendentes,
 
        AcessarOpcoesCaixaNegociacao,

        AlterarJuroMultaDescRecebPag
    }
}
