/*
 * Bradesco occurrence 10 has six reasons that tell why the slip was written off: agency
 * instruction, protest, exclusion, lapse of term, transfer of wallet, or transfer to discount.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 10 - Baixado conforme instruções da agência
    /// </summary>
    public class ClsOcorrenciaBradesco10 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Baixado conforme instruções da agência"; }
        }

        /// <summary>
        /// Returns this instance's live list. Codes run "00", then "14" to "17", then "20"; "18"
        /// and "19" have no entry.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 10.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("00", "Baixado conforme instruções da agência"),
            new ClsMotivoBradesco("14", "Título protestado"),
            new ClsMotivoBradesco("15", "Título excluído"),
            new ClsMotivoBradesco("16", "Título baixado pelo banco por decurso de prazo"),
            new ClsMotivoBradesco("17", "Título baixado transferido carteira"),
            new ClsMotivoBradesco("20", "Título baixado e transferido para desconto")
        };

        public ClsOcorrenciaBradesco10() : base("10") { }
    }
}
