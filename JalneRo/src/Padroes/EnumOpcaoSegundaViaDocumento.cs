/*
 * Whether to issue a document copy; EmitirSegundaVia is the default 0.
 */
namespace JalneRo.Padroes
{
	public enum EnumOpcaoSegundaViaDocumento
	{
		EmitirSegundaVia,
		Indefinido
	}
}
