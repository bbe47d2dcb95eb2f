/*
 * Origin of a purchase; Avulso is 0, the default value of the type.
 */
namespace JalneRo.Estoque.Compra
{
	public enum EnumCompraFonte
	{
		Avulso,

		Entrada,

		NF
	}
}
