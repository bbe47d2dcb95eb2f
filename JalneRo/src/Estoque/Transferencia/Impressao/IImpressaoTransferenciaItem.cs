/*
 * One printed transfer line: product codes, description, unit and quantity.
 */
namespace JalneRo.Estoque.Transferencia.Impressao
{
	public interface IImpressaoTransferenciaItem
	{
		string CodigoProduto { get; }
		string CodigoBarras { get; }
		string DescricaoProduto { get; }
		string UnidadeProduto { get; }
		decimal Qtd { get; }
	}
}
