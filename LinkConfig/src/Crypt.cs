/*
 * Wraps a .NET symmetric algorithm chosen by CryptProvider for string encryption in CBC mode with
 * a fixed IV. The text key is fitted to a legal length for the algorithm, turned into key bytes by
 * PasswordDeriveBytes with an empty salt, and used by Encrypt, which turns ASCII text into Base64,
 * and Decrypt, which reverses it. Key must be set first, and with a fixed IV the same key,
 * provider and text always give the same output.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace LinkConfig
{
    public class Crypt
    {
        private CryptProvider _cryptProvider;
        private SymmetricAlgorithm _algorithm;
        /// <summary>
        /// The IV length follows the block size: 16 bytes for Rijndael and 8 bytes for every other
        /// provider.
        /// </summary>
        private void SetIV()
        {
            switch (_cryptProvider)
            {
                case CryptProvider.Rijndael: _algorithm.IV = new byte[] { 0x0f, 0x6f, 0x13, 0x2e, 0x35, 0xc2, 0xcd, 0xf9, 0x05, 0x46, 0x9c, 0xea, 0xa8, 0x4b, 0x73, 0xcc }; break;
                default: _algorithm.IV = new byte[] { 0x0f, 0x6f, 0x13, 0x2e, 0x35, 0xc2, 0xcd, 0xf9 }; break;
            }
        }

        public string Key { get { return _key; } set { _key = value; } }
        private string _key = string.Empty;
        public Crypt()
        {
            // The parameterless constructor always uses Rijndael.
            _algorithm = new RijndaelManaged();
            _algorithm.Mode = CipherMode.CBC;
            _cryptProvider = CryptProvider.Rijndael;
        }

        public Crypt(CryptProvider cryptProvider)
        {
            switch (cryptProvider)
            {
                case CryptProvider.Rijndael: _algorithm = new RijndaelManaged(); _cryptProvider = CryptProvider.Rijndael; break;
                case CryptProvider.RC2: _algorithm = new RC2CryptoServiceProvider(); _cryptProvider = CryptProvider.RC2; break;
                case CryptProvider.DES: _algorithm = new DESCryptoServiceProvider(); _cryptProvider = CryptProvider.DES; break;
                case CryptProvider.TripleDES: _algorithm = new TripleDESCryptoServiceProvider(); _cryptProvider = CryptProvider.TripleDES; break;
            }
            _algorithm.Mode = CipherMode.CBC;
        }

        /// <summary>
        /// Changes _key itself, so the fitted key stays in Key; only the first LegalKeySizes entry
        /// is used. Example for Rijndael (128 to 256 bits, step 64): 20 characters (160 bits) pad
        /// with '*' to 24, and 24 characters (192 bits) pad to 32; for DES (64 bits only) a longer
        /// key is cut to 8 characters.
        /// </summary>
        public virtual byte[] GetKey()
        {
            string password = string.Empty;
            if (_algorithm.LegalKeySizes.Length > 0)
            {
                int keyLength = _key.Length * 8;
                int minSize = _algorithm.LegalKeySizes[0].MinSize;
                int maxSize = _algorithm.LegalKeySizes[0].MaxSize;
                int skipSize = _algorithm.LegalKeySizes[0].SkipSize;

                if (keyLength > maxSize)
                {
                    _key = _key.Substring(0, maxSize / 8);
                }
                else if (keyLength < maxSize)
                {
                    int validSize = (keyLength <= minSize) ? minSize : (keyLength - keyLength % skipSize) + skipSize;
                    if (keyLength < validSize)
                    {
                        _key = _key.PadRight(validSize / 8, '*');
                    }
                }
            }

            PasswordDeriveBytes key = new PasswordDeriveBytes(_key, Encoding.ASCII.GetBytes(password));
            // Asks for as many bytes as the fitted key has characters, which matches the chosen
            // key size in bytes.
            return key.GetBytes(_key.Length);
        }

        public virtual string Encrypt(string plainText)
        {
            // ASCII encoding turns any character outside it into '?'.
            byte[] plainTextBytes = Encoding.ASCII.GetBytes(plainText);
            byte[] key = GetKey();

            _algorithm.Key = key;
            SetIV();
            ICryptoTransform encryptor = _algorithm.CreateEncryptor();
            MemoryStream memStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the padded last block; without it the final partial block
            // would be missing from the output.
            cryptoStream.FlushFinalBlock();

            byte[] cipherTextBytes = memStream.ToArray();
            return Convert.ToBase64String(cipherTextBytes, 0, cipherTextBytes.GetLength(0));
        }

        public virtual string Decrypt(string cryptoText)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cryptoText);
            byte[] key = GetKey();

            _algorithm.Key = key;
            SetIV();
            ICryptoTransform decryptor = _algorithm.CreateDecryptor();
            try
            {
                MemoryStream memStream = new MemoryStream(cipherTextBytes, 0, cipherTextBytes.Length);
                CryptoStream cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read);
                StreamReader reader = new StreamReader(cryptoStream);
                return reader.ReadToEnd();
            }
            catch
            {
                // Read failures such as a wrong key or corrupt data return null; an invalid Base64
                // string throws earlier, outside the try.
                return null;
            }
        }
    }
}
