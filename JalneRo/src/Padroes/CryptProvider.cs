/*
 * Symmetric cipher choices named after System.Security.Cryptography algorithms; Rijndael is 0.
 */
namespace JalneRo.Padroes
{
	public enum CryptProvider
	{
		Rijndael,
		RC2,
		DES,
		TripleDES
	}
}
