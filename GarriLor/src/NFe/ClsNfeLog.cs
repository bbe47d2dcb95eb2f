using System.Text;
using GarriLor.Padroes;
using System.Security;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;

namespace GarriLor.NFe
{
    /// <summary>
    /// Classe que contém todos os itens de informação e métodos para a NFe
    /// </summary>
    public class ClsNFeLog
    {
        private ClsNFe _nfe;
        private StringBuilder _log = new StringBuilder();

        /// <summary>
        /// Inicaliza class para gerar log
        /// </summary>
        /// <param name="pNFe">Objeto da NFe</param> 
        public ClsNFeLog(ClsNFe pNFe)
        {
            _nfe = pNFe;
        }

        /// <summary>
        /// Inclui um texto no log da NFe
        /// </summary>
        /// <param name="pTexto">Texto para o log</param> 
        public void EscreverLog(string pTexto)
        {
            // Each call adds one line; nothing reaches disk until SalvarLog runs.
            _log.AppendLine(pTexto);
        }

        /// <summary>
        /// Salva as informações em disco do log da NFe e limpa o log
        /// </summary>
        public void SalvarLog()
        {
            // The file name is the log path followed by series and number, so each invoice keeps
            // its own log file.
            ClsStatica.EscreverLog(_log.ToString(), ClsNFeFramework.PathLogNFe + "_" + _nfe.Serie + "_" + _nfe.Numero + ".txt");
            // The buffer is replaced only after writing, so if writing throws the text is kept for
            // a later attempt.
            _log = new StringBuilder();
        }
    }
}
