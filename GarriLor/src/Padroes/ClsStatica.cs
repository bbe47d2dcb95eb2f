using System.Collections.Generic;
using FenvoVex;

namespace GarriLor.Padroes
{
    /// <summary>
    /// Helpers of the fiscal library: the transmission and error logs, and the one-line address
    /// printed on the DANFE.
    /// </summary>
    public static class ClsStatica
    {
        private static readonly object _travaLog = new object();

        /// <summary>
        /// Appends pMensagem, prefixed with the current date and time, as a line of the file
        /// pArquivo; the folder is created when missing.
        /// </summary>
        public static void EscreverLog(string pMensagem, string pArquivo)
        {
            lock (_travaLog)
            {
                FenvoVex.ClsStatica.EscreverLog(pMensagem, pArquivo);
            }
        }

        /// <summary>
        /// Joins the filled parts of an address: "street, number - complement - district -
        /// city/UF - CEP: x - e-mail - site - fone". Blank parts are left out.
        /// </summary>
        public static string MontarEnderecoCompleto(string pLogradouro, string pNumero, string pComplemento, string pBairro,
            ICidade pCidade, string pCEP, string pEmail, string pSite, string pFone)
        {
            var partes = new List<string>();
            string rua = (pLogradouro ?? "").Trim();
            if (!string.IsNullOrWhiteSpace(pNumero))
                rua += (rua.Length > 0 ? ", " : "") + pNumero.Trim();
            Adicionar(partes, rua);
            Adicionar(partes, pComplemento);
            Adicionar(partes, pBairro);
            if (pCidade != null)
                Adicionar(partes, pCidade.DescricaoCidade + "/" + pCidade.SiglaEstado);
            if (!string.IsNullOrWhiteSpace(pCEP))
                Adicionar(partes, "CEP: " + pCEP.Trim());
            Adicionar(partes, pEmail);
            Adicionar(partes, pSite);
            if (!string.IsNullOrWhiteSpace(pFone))
                Adicionar(partes, "Fone: " + pFone.Trim());
            return string.Join(" - ", partes);
        }

        private static void Adicionar(List<string> pPartes, string pParte)
        {
            if (!string.IsNullOrWhiteSpace(pParte))
                pPartes.Add(pParte.Trim());
        }
    }
}
