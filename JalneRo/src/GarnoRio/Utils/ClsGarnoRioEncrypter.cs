/*
 * Encrypts text to a Base64 string and back with AES, using the same fixed key and IV on every
 * call. Because of that, the two methods are exact inverses: DecryptAsync(await CryptAsync(s))
 * gives back s.
 */
using FenvoVex.Componentes;
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace JalneRo.GarnoRio.Utils
{
    public class ClsGarnoRioEncrypter
    {
        /// <summary>
        /// Built again from a constant ASCII string on each read. Aes accepts it only if its byte
        /// length is a valid AES key size.
        /// </summary>
        private static byte[] KeyData
        {
            get
            {
                return Encoding.ASCII.GetBytes("PLACEHOLDER_AES_KEY_32_BYTES_000");
            }
        }

        /// <summary>
        /// Aes requires the IV to be exactly one 16-byte block.
        /// </summary>
        private static byte[] IvData
        {
            get
            {
                return Encoding.ASCII.GetBytes("PLACEHOLDER_IV16");
            }
        }

        public static async Task<string> CryptAsync(string value)
        {
            byte[] encryptedText;
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = KeyData;
                aesAlg.IV = IvData;

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // The writer encodes the text as UTF-8 before encryption. Aes.Create defaults
                    // to CBC mode with PKCS7 padding, so a 20-byte input becomes 32 bytes and 44
                    // Base64 characters.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV), CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            await swEncrypt.WriteAsync(value);
                        }
                        // Read only after the writer is disposed, because disposing it closes the
                        // CryptoStream, which writes the final padded block. MemoryStream.ToArray
                        // still works after the stream is closed.
                        encryptedText = msEncrypt.ToArray();
                    }
                }
            }
            return Convert.ToBase64String(encryptedText);
        }

        public static async Task<string> DecryptAsync(string base64)
        {
            // Input that is not valid Base64 throws FormatException before any decryption starts.
            byte[] encryptedText = Convert.FromBase64String(base64);
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = KeyData;
                aesAlg.IV = IvData;

                using (MemoryStream msDecrypt = new MemoryStream(encryptedText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV), CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            string value = await srDecrypt.ReadToEndAsync();

                            return value;
                        }
                    }
                }
            }
        }
    }
}
