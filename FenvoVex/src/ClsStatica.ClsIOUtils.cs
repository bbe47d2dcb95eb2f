using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenvoVex
{
    public partial class ClsStatica
    {
        /// <summary>
        /// Criptografa o arquivo pOrigem em pDestino com AES, usando chave e vetor derivados de pChave.
        /// </summary>
        public static void Encrypt(string pOrigem, string pDestino, string pChave)
        {
            using (FileStream lEntrada = File.OpenRead(pOrigem))
            using (FileStream lSaida = File.Create(pDestino))
            using (CryptoStream lCripto = new CryptoStream(lSaida, AesDaChave(pChave).CreateEncryptor(), CryptoStreamMode.Write))
                lEntrada.CopyTo(lCripto);
        }

        /// <summary>
        /// Decifra em pDestino o arquivo pOrigem que Encrypt gerou com a mesma pChave.
        /// </summary>
        public static void Decrypt(string pOrigem, string pDestino, string pChave)
        {
            using (FileStream lEntrada = File.OpenRead(pOrigem))
            using (CryptoStream lCripto = new CryptoStream(lEntrada, AesDaChave(pChave).CreateDecryptor(), CryptoStreamMode.Read))
            using (FileStream lSaida = File.Create(pDestino))
                lCripto.CopyTo(lSaida);
        }

        private static Aes AesDaChave(string pChave)
        {
            using (var lDerivacao = new Rfc2898DeriveBytes(pChave, Encoding.UTF8.GetBytes(pChave.PadRight(8, '0'))))
            {
                Aes lAes = Aes.Create();
                lAes.Key = lDerivacao.GetBytes(32);
                lAes.IV = lDerivacao.GetBytes(16);
                return lAes;
            }
        }

        /// <summary>
        /// Rotinas de arquivos e pastas.
        /// </summary>
        public class ClsIOUtils
        {
            /// <summary>
            /// Move os arquivos da pasta de origem (sem as subpastas) para a pasta de destino, que é
            /// criada quando falta. Sem pSobrescrever, um arquivo que já existe no destino faz o
            /// método lançar a exceção do sistema. Uma origem inexistente não tem nada a mover.
            /// </summary>
            public static void MoveAllFiles(string pOrigem, string pDestino, bool pSobrescrever)
            {
                if (!Directory.Exists(pOrigem))
                {
                    return;
                }
                Directory.CreateDirectory(pDestino);
                foreach (string arquivo in Directory.GetFiles(pOrigem))
                {
                    string destino = Path.Combine(pDestino, Path.GetFileName(arquivo));
                    if (pSobrescrever && File.Exists(destino))
                    {
                        File.Delete(destino);
                    }
                    File.Move(arquivo, destino);
                }
            }

            /// <summary>
            /// Se o caminho foi informado e a pasta existe. Um caminho mal formado lança uma exceção
            /// com pMensagem.
            /// </summary>
            public static bool ValidaPath(string pPath, string pMensagem)
            {
                if (string.IsNullOrWhiteSpace(pPath))
                {
                    return false;
                }
                try
                {
                    return Directory.Exists(Path.GetFullPath(pPath));
                }
                catch (Exception ex)
                {
                    throw new Exception(pMensagem, ex);
                }
            }
        }
    }
}
