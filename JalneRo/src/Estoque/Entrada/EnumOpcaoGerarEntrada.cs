/*
 * Whether an entry is generated automatically or manually; Automaticamente is the default 0.
 */
namespace JalneRo.Estoque.Entrada
{
	public enum EnumOpcaoGerarEntrada
	{
		Automaticamente,
		Manualmente,
		Indefinido
	}
}
