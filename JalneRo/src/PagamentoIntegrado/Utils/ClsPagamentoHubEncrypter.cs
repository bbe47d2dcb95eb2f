/*
 * Converts hub payloads between plain text and Base64 AES ciphertext, using the same key and IV in
 * both directions so DecryptAsync reverses CryptAsync. ClsPagamentoHub encrypts each argument it
 * sends to the hub and decrypts each event payload it receives.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace JalneRo.PagamentoIntegrado.Utils
{
    public static class ClsPagamentoHubEncrypter
    {
        /// <summary>
        /// Each read builds a new array. AES takes a 16, 24 or 32 byte key and a 16 byte IV, so
        /// edits to these strings must keep those ASCII lengths.
        /// </summary>
        private static byte[] KeyData => Encoding.ASCII.GetBytes("CHAVE_AES_PLACEHOLDER_32_BYTES__");
        private static byte[] IvData => Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");

        public static async Task<string> CryptAsync(string value)
        {
            byte[] encrypted;
            // Aes.Create defaults to CBC mode with PKCS7 padding, and DecryptAsync relies on the
            // same defaults.
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = KeyData;
                aesAlg.IV = IvData;

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // StreamWriter and StreamReader both default to UTF-8, so text survives
                        // the round trip.
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            await swEncrypt.WriteAsync(value);
                        }

                        // Read only after the writer is disposed, which disposes the CryptoStream
                        // and writes the final padded block. ToArray still works on the closed
                        // MemoryStream.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(encrypted);
        }

        public static async Task<string> DecryptAsync(string base64)
        {
            // Input that is not Base64 throws FormatException; NewHandler catches it and faults
            // the request.
            byte[] cipherText = Convert.FromBase64String(base64);
            string plainText = null;

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = KeyData;
                aesAlg.IV = IvData;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Reading to the end lets the CryptoStream remove the padding. A wrong
                            // key or corrupted data can throw CryptographicException here.
                            plainText = await srDecrypt.ReadToEndAsync();
                        }
                    }
                }
            }

            return plainText;
        }
    }
}
