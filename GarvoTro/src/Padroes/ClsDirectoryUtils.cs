/*
 * Finds the program's folder from the executing assembly's location and builds the Arquivos and
 * Arquivos\NFSe folders beneath it. Each read of these properties first creates the folder if it
 * is missing.
 */
using System.IO;
using System.Reflection;

namespace GarvoTro.Padroes
{
    static class ClsDirectoryUtils
    {
        public static string LocalSistema => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        public static string LocalArquivos => CombinePath(LocalSistema, @"Arquivos\");
        public static string LocalArquivosNFSe => CombinePath(LocalArquivos, @"NFSe\");

        private static string CombinePath(string path, string combine)
        {
            var local = Path.Combine(path, combine);
            if (!Directory.Exists(local))
                Directory.CreateDirectory(local);
            return local;
        }
    }
}
