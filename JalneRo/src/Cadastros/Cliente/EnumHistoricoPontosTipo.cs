/*
 * Kinds of points-history entry: sale, manual or redemption, valued 0 to 2.
 */
namespace JalneRo.Cadastros.Cliente
{
	public enum EnumHistoricoPontosTipo
	{
		Venda,
		Manual,
		Resgate
	}
}
