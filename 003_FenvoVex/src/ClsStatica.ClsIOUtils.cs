using System;
using System.IO;

namespace FenvoVex
{
    public partial class ClsStatica
    {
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
