using System;
using System.Text;

namespace FenvoVex.Log
{
    /// <summary>
    /// Log de uma operação: EscreverLog guarda as linhas (com data e hora) em memória e SalvarLog
    /// as acrescenta ao arquivo cujo caminho a função informada devolve no momento de salvar.
    /// </summary>
    public class ClsLog
    {
        private readonly Func<string> _getCaminhoArquivo;
        private readonly StringBuilder _linhas = new StringBuilder();

        public ClsLog(Func<string> pGetCaminhoArquivo)
        {
            _getCaminhoArquivo = pGetCaminhoArquivo;
        }

        public void EscreverLog(string pTexto)
        {
            lock (_linhas)
            {
                _linhas.Append(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")).Append(" - ").Append(pTexto).Append(Environment.NewLine);
            }
        }

        /// <summary>
        /// Grava as linhas pendentes e as descarta, de modo que um novo SalvarLog só grava o que
        /// foi escrito depois.
        /// </summary>
        public void SalvarLog()
        {
            string texto;
            lock (_linhas)
            {
                texto = _linhas.ToString();
                _linhas.Clear();
            }
            if (texto.Length > 0)
            {
                ClsStatica.EscreverLog(texto.TrimEnd('\r', '\n'), _getCaminhoArquivo(), true);
            }
        }
    }
}
