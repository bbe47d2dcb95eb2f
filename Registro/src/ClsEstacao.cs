/*
 * Forwards station id and MAC address lookups to ClsRegistro unchanged.
 */
namespace Registro
{
	public static class ClsEstacao
	{
		public static string GetIdEstacao()
		{
			return ClsRegistro.GetIdEstacao();
		}

		public static string GetMacAddress()
		{
			return ClsRegistro.GetMacAddress();
		}
	}
}
