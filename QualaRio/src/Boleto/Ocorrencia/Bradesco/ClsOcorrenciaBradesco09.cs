/*
 * Bradesco occurrence 09 has a single reason, "10", meaning the client ordered the write-off. The
 * constructor passes "09" to the base, and each instance gets its own list.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 09 - Baixado automaticamente via arquivo
    /// </summary>
    public class ClsOcorrenciaBradesco09 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Baixado automaticamente via arquivo"; }
        }

        /// <summary>
        /// Any reason code other than "10" has no matching entry in this one-element list.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 09.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("10", "Baixa comandada pelo cliente")
        };

        public ClsOcorrenciaBradesco09() : base("09") { }
    }
}
