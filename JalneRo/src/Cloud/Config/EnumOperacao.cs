/*
 * Data-change kinds INSERT, UPDATE and DELETE, numbered 1 to 3.
 */
namespace JalneRo.Cloud.Config
{
	public enum EnumOperacao
	{
		INSERT = 1,
		UPDATE = 2,
		DELETE = 3
	}
}
