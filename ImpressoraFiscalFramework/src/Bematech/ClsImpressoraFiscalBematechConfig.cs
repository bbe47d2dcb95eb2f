using ImpressoraFiscalFramework.Bematech;
using System;
using System.Collections.Generic;
using System.IO;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Configuração da classe de impressora fiscal
    /// </summary>
    public class ClsImpressoraFiscalBematechConfig
    {
        #region Propriedades

        /// <summary>
        /// Nome da COM que está a impressora fiscal
        /// </summary>
        public string Porta
        {
            // Every read rescans the in-memory copy of the file loaded at construction, so edits
            // made to the file by other processes after that are not seen.
            get { return CarregarValor(CONFIG_PORTA); }
            set { AlterarValor(CONFIG_PORTA, value); }
        }

        /// <summary>
        /// Caminho do arquivo da bemafi64/32
        /// </summary>
        public string Path
        {
            get { return CarregarValor(CONFIG_PATH); }
            set { AlterarValor(CONFIG_PATH, value); }
        }

        /// <summary>
        /// Impressora que está sendo utilizada
        /// </summary>
        public string Impressora
        {
            get { return CarregarValor(CONFIG_IMPRESSORA); }
            set { AlterarValor(CONFIG_IMPRESSORA, value); }
        }

        /// <summary>
        /// Indica se é para sempre usar o protocolo único
        /// </summary>
        public bool ProtocoloUnico
        {
            // Only the exact text "1" counts as enabled; "true", " 1" or any other value reads as
            // false.
            get { return CarregarValor(CONFIG_PROTOCOLO_UNICO) == "1"; }
            set { AlterarValor(CONFIG_PROTOCOLO_UNICO, value ? "1" : "0"); }
        }

        /// <summary>
        /// Tempo máximo de espera da redução Z
        /// </summary>
        public int TimeOutZ
        {
            // The stored text must convert to an integer, otherwise the converter reports it under
            // the label "Tempo de espera da RZ".
            get { return FenvoVex.ClsStatica.Converter.ToInt32(CarregarValor(CONFIG_TIMEOUT_Z), "Tempo de espera da RZ"); }
            set { AlterarValor(CONFIG_TIMEOUT_Z, value.ToString()); }
        }

        /// <summary>
        /// Ativa ou desativa a análise do estado da impressora fiscal quando requerido
        /// </summary>
        public bool StatusFuncao
        {
            get { return CarregarValor(CONFIG_STATUS_FUNCAO) == "1"; }
            set { AlterarValor(CONFIG_STATUS_FUNCAO, value ? "1" : "0"); }
        }

        #endregion


        #region Constantes

        /// <summary>
        /// Chave do arquivo de configuração para identificar a porta COM utilizada
        /// </summary>
        public const string CONFIG_PORTA = "Porta";
        /// <summary>
        /// Chave do arquivo de configuração para identificar o Path do arquivo ini da Bematech
        /// </summary>
        public const string CONFIG_PATH = "Path";
        /// <summary>
        /// Chave do arquivo de configuração para identificar a impressora fiscal Bematech usada
        /// </summary>
        public const string CONFIG_IMPRESSORA = "Impressora";
        /// <summary>
        /// Chave do arquivo de configuração para identificar se é para usar o protocolo único ou não
        /// </summary>
        public const string CONFIG_PROTOCOLO_UNICO = "ProtocoloUnico";
        /// <summary>
        /// Chave do arquivo de configuração para identificar o tempo máximo de espera da Z
        /// </summary>
        public const string CONFIG_TIMEOUT_Z = "TimeOutZ";
        /// <summary>
        /// Chave do arquivo de configuração para ativar ou desativar a análise do estado da impressora
        /// </summary>
        public const string CONFIG_STATUS_FUNCAO = "StatusFuncao";

        #endregion


        #region Atributos

        /// <summary>
        /// Conteúdo do arquivo
        /// </summary>
        private string _arquivo = "";

        /// <summary>
        /// Caminho onde está o arquivo config
        /// </summary>
        private string _path = "";

        #endregion


        #region Construtores

        /// <summary>
        /// Construtor com leitura de configuração
        /// </summary>
        public ClsImpressoraFiscalBematechConfig()
        {
            //Define o nome do arquivo baseado se é 64 ou 32bits
            if (Environment.Is64BitProcess)
                _path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\BemaFI64.ini";
            else
                _path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\BemaFI32.ini";

            // The whole file is read once here; all later reads and writes work on this copy, and
            // a missing file makes the constructor throw.
            _arquivo = CarregarArquivo();
        }

        #endregion


        #region Métodos

        /// <summary>
        /// Carrega o arquivo de configuração
        /// </summary>
        private string CarregarArquivo()
        {
            string lRetorno;
            StreamReader lArquivo;

            // The file is opened with the default encoding detection of StreamReader; an exception
            // while reading skips the Close call.
            lArquivo = new StreamReader(_path);
            lRetorno = lArquivo.ReadToEnd();
            lArquivo.Close();

            return lRetorno;
        }

        /// <summary>
        /// Salva o arquivo de configuração
        /// </summary>
        private void SalvarArquivo()
        {
            StreamWriter lArquivo;

            // StreamWriter overwrites the whole file with the in-memory copy, so any change made
            // on disk since the constructor ran is lost.
            lArquivo = new StreamWriter(_path);
            lArquivo.Write(_arquivo);
            lArquivo.Close();
        }

        /// <summary>
        /// Carrega o valor de uma configuração
        /// </summary>
        /// <param name="pNomeConfig">Nome da configuração</param>
        private string CarregarValor(string pNomeConfig)
        {
            string lNomeConfig;
            int lInicio;
            int lFim;
            string lRetorno;

            // The key is matched as plain text, so the first occurrence wins, including one inside
            // a longer key or in another section; "Porta=" would also match "XPorta=".
            lNomeConfig = pNomeConfig + "=";
            // If the key is absent, IndexOf returns -1 and a KeyNotFoundException is thrown.
            lInicio = _arquivo.IndexOf(lNomeConfig);
            if (lInicio < 0)
                throw new KeyNotFoundException("Configuração não encontrada: " + pNomeConfig);
            lInicio += lNomeConfig.Length;
            // The value must end with CRLF; a value on the last line with no line break leaves the
            // end at -1 and Substring throws.
            lFim = _arquivo.IndexOf("\r\n", lInicio);
            // Example: in "Porta=COM1\r\n" the start is 6 and the end is 10, giving "COM1".
            lRetorno = _arquivo.Substring(lInicio, lFim - lInicio);

            return lRetorno;
        }

        /// <summary>
        /// Altera o valor de uma configuração
        /// </summary>
        /// <param name="pNomeConfig">Nome da configuração</param>
        /// <param name="pValor">Valor a ser alterado</param>
        private void AlterarValor(string pNomeConfig, string pValor)
        {
            // The current value is read first so its length tells how many characters to replace,
            // and so an unchanged value causes no disk write.
            string lValorAntigo = CarregarValor(pNomeConfig);

            if (lValorAntigo != pValor)
            {
                string lNomeConfig = pNomeConfig + "=";
                // This repeats the position search of CarregarValor, so the same first-match rule
                // applies to writes.
                int lInicio = _arquivo.IndexOf(lNomeConfig) + lNomeConfig.Length;

                // Removing the old length and inserting the new text keeps the rest of the line
                // and file as they were; values of different lengths are fine.
                _arquivo = _arquivo.Remove(lInicio, lValorAntigo.Length);
                _arquivo = _arquivo.Insert(lInicio, pValor);

                // Each changed property is saved at once, so setting several properties writes the
                // file several times.
                SalvarArquivo();
            }
        }

        #endregion
    }
}
