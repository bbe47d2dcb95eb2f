/*
 * Fixed description of Bradesco occurrence 06 with three reasons: payment in cash ("00"), payment
 * by cheque ("15"), or apportionment not carried out ("42").
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 06 - Liquidação normal
    /// </summary>
    public class ClsOcorrenciaBradesco06 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Liquidação normal"; }
        }

        /// <summary>
        /// The same reason code means different things under different occurrences: "15" here is
        /// payment by cheque, but occurrence 10 lists "15" as an excluded slip. A reason must
        /// therefore be read within its own occurrence's list.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 06.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("00", "Título pago com dinheiro"),
            new ClsMotivoBradesco("15", "Título pago com cheque"),
            new ClsMotivoBradesco("42", "Rateio não efetuado, cód. cálculo 2 (valor registro) e valor pago menor")
        };

        public ClsOcorrenciaBradesco06() : base("06") { }
    }
}
