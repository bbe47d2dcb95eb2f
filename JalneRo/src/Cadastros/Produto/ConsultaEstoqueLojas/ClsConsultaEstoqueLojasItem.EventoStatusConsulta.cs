/*
 * Declares the stock query states and the callback that reports an item together with its current
 * state.
 */
namespace JalneRo.Cadastros.Produto.ConsultaEstoqueLojas
{
    public delegate void EventEstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta);

    public enum StatusConsulta
    {
        Consultando,
        ConsultaBemSucedida,
        ProdutoNaoEncontrado,
        Erro
    }
}
