/*
 * Bradesco occurrence 19 confirms receipt of a protest instruction. Its two reasons have
 * alphanumeric codes ("A7", "A8") rather than digits only.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 19 - Confirmação recebimento instrução de protesto
    /// </summary>
    public class ClsOcorrenciaBradesco19 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Confirmação recebimento instrução de protesto"; }
        }

        /// <summary>
        /// These codes contain letters, so reason codes have to stay strings throughout. Converting
        /// them to integers would work for the numeric lists but fails for "A7" and "A8".
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 19.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("A7", "Título já se encontra na situação pretendida"),
            new ClsMotivoBradesco("A8", "Valor do abatimento inválido para cancelamento")
        };

        public ClsOcorrenciaBradesco19() : base("19") { }
    }
}
