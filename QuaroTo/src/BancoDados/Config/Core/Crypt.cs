using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace QuaroTo.BancoDados.Config.Core
{

    /// <summary>
    /// Providers disponíveis.
    /// </summary>
    public enum CryptProvider
    {
        /// <summary>
        /// Provider Rijndael (Default)
        /// </summary>
        Rijndael,
        /// <summary>
        /// Provider RC2
        /// </summary>
        RC2,
        /// <summary>
        /// Provider DES
        /// </summary>
        DES,
        /// <summary>
        /// Provider Triple DES
        /// </summary>
        TripleDES
    }

    /// <summary>
    /// Métodos de encriptação/decriptação de valores.
    /// </summary>
    public class Crypt
    {
        /// <summary>
        /// Provider a ser utilizado.
        /// </summary>
        private CryptProvider _cryptProvider;
        private SymmetricAlgorithm _algorithm;

        private void SetIV()
        {
            if (_cryptProvider == CryptProvider.Rijndael)
            {
                _algorithm.IV = new byte[]{
                15, 111, 19, 46, 53, 194, 
                205, 249, 5, 70, 156, 
                234, 168, 75, 115, 204};
            }
            else
            {
                _algorithm.IV = new byte[]{15, 111, 19, 46, 53, 194, 205, 249};
            }
        }
        /// <summary>
        /// Chave utilizada para encriptação/decriptação dos valores.
        /// </summary>
        private string _key = string.Empty;

        /// <summary>
        /// Obtém ou define a chave para encriptação/decriptação do valor.
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public Crypt()
        {
            _algorithm = new RijndaelManaged();
            _algorithm.Mode = CipherMode.CBC;
            _cryptProvider = CryptProvider.Rijndael;
        }

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// <param name="cryptProvider">CryptProvider que será utilizado.</param>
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
            _algorithm.Mode = CipherMode.CBC;
        }

        /// <summary>
        /// Gera a chave de segurança com a chave informada.
        /// </summary>
        /// <returns>Array de Bytes com a chave.</returns>
        public virtual byte[] GetKey()
        {
            string Salt = string.Empty;

            if (_algorithm.LegalKeySizes.Length > 0)
            {
                int KeySize = _key.Length * 8;
                int MinSize = _algorithm.LegalKeySizes[0].MinSize;
                int MaxSize = _algorithm.LegalKeySizes[0].MaxSize;
                int SkipSize = _algorithm.LegalKeySizes[0].SkipSize;

                if (KeySize > MaxSize)
                {
                    _key = _key.Substring(0, MaxSize / 8);
                }

                else if (KeySize < MaxSize)
                {
                    int ValidSize = (KeySize <= MinSize) ? MinSize : (KeySize - KeySize % SkipSize) + SkipSize;

                    if (KeySize < ValidSize)
                    {
                        _key = _key.PadRight(ValidSize / 8, '*');
                    }
                }
            }
            PasswordDeriveBytes PDB = new PasswordDeriveBytes(_key, Encoding.ASCII.GetBytes(Salt));
            return PDB.GetBytes(_key.Length);
        }

        /// <summary>
        /// Encripta o valor que foi informado.
        /// </summary>
        /// <param name="plainText">Valor que será criptografado.</param>
        /// <returns>Valor criptografado.</returns>
        public virtual string Encrypt(string plainText)
        {
            byte[] plainTextBytes = Encoding.ASCII.GetBytes(plainText);
            byte[] Key = GetKey();
            _algorithm.Key = Key;
            SetIV();
            ICryptoTransform transform = _algorithm.CreateEncryptor();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] chiperTextBytes = memoryStream.ToArray();
            return Convert.ToBase64String(chiperTextBytes, 0, chiperTextBytes.GetLength(0));
        }

        /// <summary>
        /// Decripta o valor que foi informado.
        /// </summary>
        /// <param name="cryptoText">Valor que será descriptografado.</param>
        /// <returns>Valor descriptografado.</returns>
        public virtual string Decrypt(string cryptoText)
        {
            byte[] chiperText = Convert.FromBase64String(cryptoText);
            byte[] Key = GetKey();
            _algorithm.Key = Key;
            SetIV();
            ICryptoTransform transform = _algorithm.CreateDecryptor();
            try
            {
                CryptoStream cryptoStream = new CryptoStream(new MemoryStream(chiperText, 0, chiperText.Length), transform, CryptoStreamMode.Read);
                StreamReader srDecrypt = new StreamReader(cryptoStream);
                return srDecrypt.ReadToEnd();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
