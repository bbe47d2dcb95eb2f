/*
 * Encrypts strings to Base64 and decrypts them back with a chosen symmetric algorithm in CBC mode.
 * Each call first derives the key from the Key text via GetKey, which trims or pads that text to a
 * legal key length and feeds it to PasswordDeriveBytes with an empty salt, then sets a fixed IV
 * sized to the block. Key must be set before Encrypt or Decrypt, and GetKey rewrites the stored
 * key text.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Registro
{
	public enum CryptProvider
	{
		Rijndael,
		RC2,
		DES,
		TripleDES
	};

	public class Crypt
	{
		private CryptProvider _cryptProvider;
		private SymmetricAlgorithm _algorithm;
		private string _key = string.Empty;

		private void SetIV()
		{
			switch (_cryptProvider)
			{
				case CryptProvider.Rijndael:
					_algorithm.IV = new byte[] { 0x0F, 0x6F, 0x13, 0x2E, 0x35, 0xc2, 0xcd, 0xf9, 0x05, 0x46, 0x9c, 0xeA, 0xa8, 0x4b, 0x73, 0xcc };
					break;
				default:
					// Eight bytes fit the 64-bit block of RC2, DES and TripleDES; Rijndael's
					// default 128-bit block needs sixteen.
					_algorithm.IV = new byte[] { 0x0F, 0x6F, 0x13, 0x2E, 0x35, 0xc2, 0xcd, 0xf9 };
					break;
			}
		}

		public string Key
		{
			get { return _key; }
			set { _key = value; }
		}

		public Crypt()
		{
			_algorithm = new RijndaelManaged();
			_algorithm.Mode = CipherMode.CBC;
			_cryptProvider = CryptProvider.Rijndael;
		}

		public Crypt(CryptProvider cryptProvider)
		{
			switch (cryptProvider)
			{
				case CryptProvider.Rijndael:
					_algorithm = new RijndaelManaged();
					_cryptProvider = CryptProvider.Rijndael;
					break;
				case CryptProvider.RC2:
					_algorithm = new RC2CryptoServiceProvider();
					_cryptProvider = CryptProvider.RC2;
					break;
				case CryptProvider.DES:
					_algorithm = new DESCryptoServiceProvider();
					_cryptProvider = CryptProvider.DES;
					break;
				case CryptProvider.TripleDES:
					_algorithm = new TripleDESCryptoServiceProvider();
					_cryptProvider = CryptProvider.TripleDES;
					break;
			}
			// An enum value outside the four cases leaves _algorithm null, so this line throws.
			_algorithm.Mode = CipherMode.CBC;
		}

		public virtual byte[] GetKey()
		{
			string strSalt = string.Empty;

			if (_algorithm.LegalKeySizes.Length > 0)
			{
				int keySize = _key.Length * 8;
				int minSize = _algorithm.LegalKeySizes[0].MinSize;
				int maxSize = _algorithm.LegalKeySizes[0].MaxSize;
				int skipSize = _algorithm.LegalKeySizes[0].SkipSize;

				if (keySize > maxSize)
				{
					_key = _key.Substring(0, maxSize / 8);
				}
				else if (keySize < maxSize)
				{
					// Rijndael example (128 to 256 bits, step 64): a 3-character key pads to 16
					// characters, a 20-character key rounds up to 192 bits and pads to 24, and a
					// 24-character key is still raised to 256 bits, padding to 32.
					int validSize = (keySize <= minSize) ? minSize : (keySize - keySize % skipSize) + skipSize;
					if (keySize < validSize)
					{
						_key = _key.PadRight(validSize / 8, '*');
					}
				}
			}

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(_key, System.Text.ASCIIEncoding.ASCII.GetBytes(strSalt));
			// Requesting one byte per key character gives exactly the legal key length worked out
			// above.
			return pdb.GetBytes(_key.Length);
		}

		public virtual string Encrypt(string plainText)
		{
			// ASCII encoding turns each non-ASCII character into a question mark before
			// encryption.
			byte[] plainBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(plainText);

			byte[] bytes = GetKey();
			_algorithm.Key = bytes;
			SetIV();
			ICryptoTransform encryptor = _algorithm.CreateEncryptor();

			MemoryStream memStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write);
			cryptoStream.Write(plainBytes, 0, plainBytes.Length);
			cryptoStream.FlushFinalBlock();
			byte[] cryptoBytes = memStream.ToArray();

			return Convert.ToBase64String(cryptoBytes, 0, cryptoBytes.GetLength(0));
		}

		public virtual string Decrypt(string cryptoText)
		{
			byte[] cryptoBytes = Convert.FromBase64String(cryptoText);

			byte[] bytes = GetKey();
			_algorithm.Key = bytes;
			SetIV();
			ICryptoTransform encryptor = _algorithm.CreateDecryptor();

	        try
	        {
	            MemoryStream memStream = new MemoryStream(cryptoBytes, 0, cryptoBytes.Length);
	            CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Read);
	            StreamReader srDecrypt = new StreamReader(cryptoStream);
	            // Decryption failures such as bad padding return null, while invalid Base64 throws
	            // earlier, outside the try.
	            return srDecrypt.ReadToEnd();
	        }catch
	        {
	            return null;
	        }
	    }
	}
}
