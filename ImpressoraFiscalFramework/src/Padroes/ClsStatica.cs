/*
 * Builds file locations under the folder of the executing assembly and appends lines to log files.
 * Each folder property creates its directory when read, with Arquivos beneath the install folder
 * and Log beneath Arquivos.
 */
using System;

namespace ImpressoraFiscalFramework.Padroes
{
    public static class ClsStatica
    {

        /// <summary>
        /// Appends one line and creates the parent folder if it is missing. Every exception is
        /// swallowed, so a logging failure never reaches the caller.
        /// </summary>
        public static void EscreverLog(String pTexto, String pPath,bool pSuprimirData  = false)
        {
            try
            {
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(pPath)))
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pPath));

                System.IO.StreamWriter arquivoLog = new System.IO.StreamWriter(pPath, true);

                // Unless pSuprimirData is set, each line starts with the local time in dd/MM/yy
                // HH:mm:ss format, followed by " - ".
                arquivoLog.WriteLine((pSuprimirData?"":(DateTime.Now.ToString("dd/MM/yy HH:mm:ss - "))) + pTexto);
                arquivoLog.Close();
            }
            catch { }
        }

        public static String LocalInstalacaoSistema
        {
            get
            {
                String pathAplicacao = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                return pathAplicacao;
            }           
        }

        public static String LocalArquivosInstalacaoSistema
        {
            get
            {
                String path = System.IO.Path.Combine(LocalInstalacaoSistema, "Arquivos\\");

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);

                return path;
            }
        }

        public static String LocalArquivosLog
        {
            get
            {
                String path = System.IO.Path.Combine(LocalArquivosInstalacaoSistema, "Log\\");

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);

                return path;
            }
        }

        public static String PathLogErros
        {
            get
            {
                String pathLog = LocalArquivosLog + "\\log_erros.txt";

                return pathLog;
            }
        }
    }
}
