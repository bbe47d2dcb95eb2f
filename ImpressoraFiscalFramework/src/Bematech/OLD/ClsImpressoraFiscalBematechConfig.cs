/*
 * Reads and edits Name=value entries of an INI text file by holding the whole text in memory,
 * loaded once in the constructor. Getters search that in-memory text. A setter that changes a
 * value rewrites the entire file, so edits made by other processes after construction are not
 * seen.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    [Obsolete("(09/10/15) Carlos/Paulo: Bematech OLD.", true)]
    public class ClsImpressoraFiscalBematechConfig 
    {
        public const string CONFIG_PORTA = "Porta";
        public const string CONFIG_PATH = "Path";
        public const string CONFIG_IMPRESSORA = "Impressora";

        #region Atributos

        private string _arquivo = "";
        private string _path = "";

        #endregion
        #region Construtores

        public ClsImpressoraFiscalBematechConfig(String pPath)
        {
            _path = pPath;
            _arquivo = CarregarArquivo();
        }

        #endregion

        #region Métodos Próprios

        #region Arquivo

        private string CarregarArquivo()
        {
            // FileMode.Open throws when the file does not exist, so the constructor fails for a
            // missing INI.
            using (var fs = new FileStream(_path, FileMode.Open))
            using(TextReader reader = new StreamReader(fs))
            {
                return reader.ReadToEnd();
            }
        }

        private void SalvarArquivo()
        {
            // FileMode.Create truncates the file before the full in-memory text is written back.
            using(var fs = new FileStream(_path, FileMode.Create, FileAccess.Write))
            using (TextWriter writer = new StreamWriter(fs))
                writer.Write(_arquivo); 
        }

        #endregion
        #region Configurações

        /// <param name="pNomeConfig">Configuração que deseja carregar</param>
        private string CarregarValor(string pNomeConfig)
        {
            string texto = pNomeConfig + "=";
            // Uses the first occurrence of Name= and returns the text up to the next CRLF, so the
            // value must be followed by CRLF. For example, Porta=COM1 followed by CRLF gives COM1.
            int ini = _arquivo.IndexOf(texto) + texto.Length;
            int fim = _arquivo.IndexOf("\r\n", ini);

            string valor = _arquivo.Substring(ini, fim - ini);
            return valor;
        }//CarregarValor

        /// <param name="pNomeConfig">Configuração que deseja alterar</param>
        /// <param name="pValor">Novo valor da Configuração</param>
        private void AlterarValor(string pNomeConfig, string pValor)
        {
            // A key absent from the text is ignored, and an unchanged value skips the write.
            if (_arquivo.IndexOf(pNomeConfig + "=") < 0)
                return;
            string textOriginal = CarregarValor(pNomeConfig);
            if (textOriginal != pValor)
            {
                string texto = pNomeConfig + "=";
                int ini = _arquivo.IndexOf(texto) + texto.Length;

                //Remove texto antigo
                _arquivo = _arquivo.Remove(ini, textOriginal.Length);
                //Adiciona novo texto
                _arquivo = _arquivo.Insert(ini, pValor);

                SalvarArquivo();
            }       
        }//AlterarValor

        #endregion

        #endregion
        #region Propriedades

        public string Porta
        { 
            get{ return CarregarValor(CONFIG_PORTA);}
            set{ AlterarValor(CONFIG_PORTA, value);}
        }

        public string Path
        {
            get { return CarregarValor(CONFIG_PATH); }
            set { AlterarValor(CONFIG_PATH, value); }
        }

        public string Impressora
        {
            get { return CarregarValor(CONFIG_IMPRESSORA); }
            set { AlterarValor(CONFIG_IMPRESSORA, value); }
        }
        
        #endregion
    }//class
}//namespace
