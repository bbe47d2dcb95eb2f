/*
 * Keeps the settings file Elgin.ini, found in the folder of the executing assembly, in memory as
 * one string that the constructor loads. Each property reads its key with GetValue, which slices
 * the raw text, and writes with SetValue, which edits that string and then rewrites the whole
 * file. Nothing is parsed into a dictionary. Every access searches the text again, so after each
 * change the in-memory string and the file match.
 */
namespace ImpressoraFiscalFramework.Elgin
{
    using System.IO;
    using System.Reflection;

    public class ClsImpressoraFiscalElginConfig
    {
        #region Properties

        public string Porta
        {
            get { return GetValue("Porta"); }
            set { SetValue("Porta", value); }
        }

        public string Velocidade
        {
            get { return GetValue("BAUD"); }
            set { SetValue("BAUD", value); }
        }

        public string Sangria
        {
            get { return GetValue("SANGRIA"); }
            set { SetValue("SANGRIA", value); }
        }

        public string Suprimento
        {
            get { return GetValue("SUPRIMENTO"); }
            set { SetValue("SUPRIMENTO", value); }
        }

        public string Path
        {
            get { return GetValue("Path"); }
            set { SetValue("Path", value); }
        }

        public string EspacamentoDocumentos
        {
            get { return GetValue("EspacamentoDocumentos"); }
            set { SetValue("EspacamentoDocumentos", value); }
        }

        public string HabilitaCorte
        {
            get { return GetValue("HabilitaCorte"); }
            set { SetValue("HabilitaCorte", value); }
        }

        public string ModeloImp
        {
            get { return GetValue("ModeloImp"); }
            set { SetValue("ModeloImp", value); }
        }

        /// <summary>
        /// Stored as text like the other settings. The setter writes the number's ToString() form,
        /// and the getter passes the raw text and a descriptive label to the shared converter.
        /// </summary>
        public int TimeOutRedZ
        {
            get => FenvoVex.ClsStatica.Converter.ToInt32(GetValue("TimeOutRedZ"), "Tempo limite da RZ");
            set => SetValue("TimeOutRedZ", value.ToString());
        }

        #endregion Properties

        #region Atributos

        /// <summary>
        /// Full contents of the file. It is the single text that GetValue reads and SetValue edits.
        /// </summary>
        private string _arquivo = "";
        private string _path = "";

        #endregion Atributos

        #region Construtores

        public ClsImpressoraFiscalElginConfig()
        {
            // Both the path and the contents are fixed at construction. If the file is missing,
            // the StreamReader in CarregarArquivo throws, so no instance is created.
            _path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Elgin.ini";
            _arquivo = CarregarArquivo();
        }

        #endregion Construtores

        #region Métodos

        private void SetValue(string pConfiguracao, string pNovoValor)
        {
            // Comparing with the current value first means an unchanged value causes no disk
            // write. GetValue returns "" for an absent key, so setting an absent key to "" also
            // writes nothing.
            string lValorAtual = GetValue(pConfiguracao);

            if (lValorAtual != pNovoValor)
            {
                if (_arquivo.IndexOf(pConfiguracao) < 0)
                {
                    // For an absent key, key=value is appended. A CRLF separator is added only
                    // when the text is non-empty and does not already end with one.
                    _arquivo += (_arquivo.Length > 0 && !_arquivo.EndsWith("\r\n") ? "\r\n" : "") + pConfiguracao + "=" + pNovoValor;
                    SalvarArquivo();
                    return;
                }
                // For a present key, the value starts one character past the key, skipping the
                // separator. The old value's length is removed there and the new value inserted.
                // For example, Porta=COM1 set to COM10 gives position 6, removes 4 characters and
                // inserts 5.
                int lPosicao = _arquivo.IndexOf(pConfiguracao) + pConfiguracao.Length + 1;
                _arquivo = _arquivo.Remove(lPosicao, lValorAtual.Length);
                _arquivo = _arquivo.Insert(lPosicao, pNovoValor);
                SalvarArquivo();
            }
        }

        private string GetValue(string pConfiguracao)
        {
            // Finds the first occurrence of the key text anywhere in the file, not only at the
            // start of a line.
            if (_arquivo.IndexOf(pConfiguracao) < 0)
                return "";
            // The value runs from just after the key and separator to the next CRLF or the end of
            // the text. For Porta=COM1\r\nBAUD=9600, BAUD starts at 12, so the slice runs from 17
            // to 21 and yields 9600.
            int lInicio = _arquivo.IndexOf(pConfiguracao) + pConfiguracao.Length + 1;
            int lTamanho = _arquivo.IndexOf("\r\n", lInicio);
            if (lTamanho < 0)
                lTamanho = _arquivo.Length;
            string lRetorno = _arquivo.Substring(lInicio, lTamanho - lInicio);

            return lRetorno;
        }

        private string CarregarArquivo()
        {
            StreamReader lLeitor = new StreamReader(_path);
            string lArquivo = lLeitor.ReadToEnd();
            lLeitor.Close();
            lLeitor.Dispose();

            return lArquivo;
        }

        private void SalvarArquivo()
        {
            // The StreamWriter replaces the file with the whole in-memory text on every save.
            StreamWriter lEscritor = new StreamWriter(_path);
            lEscritor.Write(_arquivo);
            lEscritor.Close();
            lEscritor.Dispose();
        }

        #endregion Métodos
    }
}
