/*
 * Lookup states: in progress, succeeded, product not found, or error.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
	public enum StatusConsulta
	{
		Consultando,
		ConsultaBemSucedida,
		ProdutoNaoEncontrado,
		Erro
	}
}
