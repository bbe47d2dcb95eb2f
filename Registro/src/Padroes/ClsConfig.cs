/*
 * Builds the program's folder paths from the directory of the executing assembly: Arquivos under
 * it, Log under that, and the registro log file inside Log. Each getter recomputes its path from
 * the assembly location on every read.
 */
using System.IO;
using System.Reflection;

namespace Registro.Padroes {
    public static class ClsConfig {
        public static string LocalInstalacaoSistema {
            get {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }

        public static string LocalArquivosInstalacaoSistema {
            get {
                return Path.Combine(LocalInstalacaoSistema, "Arquivos\\");
            }
        }

        public static string LocalArquivosLog {
            get {
                return Path.Combine(LocalArquivosInstalacaoSistema, "Log\\");
            }
        }

        public static string PathLogRegistro {
            get {
                return LocalArquivosLog + "\\log_registro.txt";
            }
        }
    }
}
