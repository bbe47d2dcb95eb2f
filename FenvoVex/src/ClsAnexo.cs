 /*
  * Holds a file name and its bytes as an attachment. Criar loads both from a path on disk.
  * Visualizar writes the bytes into a given folder and starts the written file. Before writing,
  * Visualizar creates the folder if it is missing, and empties it once it holds more than 100
  * files, throwing instead if any of those files cannot be opened for writing. When a file of the
  * same name is already there, it puts a number in front of the name.
  */
 using System;
using System.IO;

namespace FenvoVex
{
    public class ClsAnexo
    {
        private String _nomeArquivo;
        public String NomeArquivo
        {
            get { return _nomeArquivo; }
            set { _nomeArquivo = value; }
        }

        private Byte[] _anexo;
        public Byte[] Anexo
        {
            get { return _anexo; }
            set { _anexo = value; }
        }

        public ClsAnexo(String pNomeArquivo, Byte[] pAnexo)
        {
            _nomeArquivo = pNomeArquivo;
            _anexo = pAnexo;
        }

        public ClsAnexo()
        {
            
        }

        /// <summary>
        /// Reads the whole file into memory and keeps only its file name, without the folder part;
        /// FileMode.Open throws if the path does not exist.
        /// </summary>
        public void Criar(String pPathCompleto)
        {
            FileStream myfilestream = File.Open(pPathCompleto, FileMode.Open);
            Byte[] b = new Byte[myfilestream.Length];
            myfilestream.Read(b, 0, b.Length);
            myfilestream.Close();

            _nomeArquivo = Path.GetFileName(pPathCompleto);
            _anexo = b;
        }

        public void Visualizar(String pPathOriginal)
        {
            String n = "";
            String nomeArquivo = Path.GetFileName(_nomeArquivo);
            if (!Directory.Exists(pPathOriginal)) Directory.CreateDirectory(pPathOriginal);
            string[] files = Directory.GetFiles(pPathOriginal);
            // Every file is checked before anything is deleted, so one file still held open by
            // another program aborts the whole clean-up with an exception.
            if (Directory.Exists(pPathOriginal) && files.Length > 100)
            {
                foreach (String f in files)
                {
                    if (IsFileOpen(f)) throw (new Exception("Feche todos arquivos antes de continuar."));
                }
                Directory.Delete(pPathOriginal, true);
                Directory.CreateDirectory(pPathOriginal);
            }

            foreach (String f in files)
            {
                // Example: the folder holds 5 files and one has the attachment's name; n becomes
                // "6" and the new copy is written as "6" plus the name, beside the existing file.
                if (f.Equals(pPathOriginal + "\\" + nomeArquivo))
                {
                    n = n + (files.Length + 1).ToString();
                }
            }

            

            String caminho = pPathOriginal + "\\" + n + nomeArquivo;
            FileStream myfilestream = new FileStream(caminho, FileMode.Create);

            myfilestream.Write(Anexo, 0, Anexo.Length);
            myfilestream.Close();

            System.Diagnostics.Process.Start(caminho);
        }

        /// <summary>
        /// Counts a file as open only when opening it for writing throws IOException; any other
        /// exception propagates to the caller.
        /// </summary>
        private bool IsFileOpen(string filePath)
        {
            bool retorno = false;
            try
            {
                File.OpenWrite(filePath).Close();
            }
            catch (IOException)
            {
                retorno = true;
            }

            return retorno;
        }
    }
}
