/*
 * Origin of an entry note; Avulso is the default value 0.
 */
namespace JalneRo.Estoque.NotaEntrada
{
	public enum EnumNotaEntradaFonte
	{
		Avulso,

		Compra,

		Entrada
	}
}
