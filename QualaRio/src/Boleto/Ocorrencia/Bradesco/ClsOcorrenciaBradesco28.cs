/*
 * Bradesco occurrence 28 is a debit of fees or costs, and each reason code names which fee was
 * charged. The fees include registration, protest and protest costs, changes of due date, discount
 * or rebate, payment through a given channel, write-offs, and DDA electronic collection. The class
 * exposes only the description and this table; no amount or calculation is attached to any entry.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 28 - Débito de tarifas/custas
    /// </summary>
    public class ClsOcorrenciaBradesco28 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            // Fee reasons use the same ClsMotivoBradesco type as every other Bradesco occurrence
            // and differ only in list content. The Sicredi class, by contrast, switches to a
            // separate fee-reason type for its occurrence 28.
            get { return "Débito de tarifas/custas"; }
        }

        /// <summary>
        /// There are 26 entries in ascending order with no duplicate codes. Gaps such as "07", "09"
        /// to "11", "23" or "28" to "36" have no entry, so a fee reason outside the table finds
        /// nothing here.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 28.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("02", "Tarifa de permanência título cadastrado"),
            new ClsMotivoBradesco("03", "Tarifa de sustação/exclusão negativação"),
            new ClsMotivoBradesco("04", "Tarifa de protesto"),
            new ClsMotivoBradesco("05", "Tarifa de outras instruções"),
            new ClsMotivoBradesco("06", "Tarifa de outras ocorrências"),
            new ClsMotivoBradesco("08", "Custas de protesto"),
            new ClsMotivoBradesco("12", "Tarifa de registro"),
            new ClsMotivoBradesco("13", "Tarifa título pago no Bradesco"),
            new ClsMotivoBradesco("14", "Tarifa título pago compensação"),
            new ClsMotivoBradesco("15", "Tarifa título baixado não pago"),
            new ClsMotivoBradesco("16", "Tarifa alteração de vencimento"),
            new ClsMotivoBradesco("17", "Tarifa concessão abatimento"),
            new ClsMotivoBradesco("18", "Tarifa cancelamento de abatimento"),
            new ClsMotivoBradesco("19", "Tarifa concessão desconto"),
            new ClsMotivoBradesco("20", "Tarifa cancelamento desconto"),
            new ClsMotivoBradesco("21", "Tarifa título pago CICS"),
            new ClsMotivoBradesco("22", "Tarifa título pago Internet"),
            new ClsMotivoBradesco("24", "Tarifa título pago Pag-Contas"),
            new ClsMotivoBradesco("25", "Tarifa título pago Fone Fácil"),
            new ClsMotivoBradesco("27", "Tarifa impressão de títulos pendentes"),
            new ClsMotivoBradesco("37", "Tarifa título pago compensação eletrônica"),
            new ClsMotivoBradesco("38", "Tarifa título baixado pago em cartório"),
            new ClsMotivoBradesco("41", "Tarifa título baixado decurso prazo"),
            new ClsMotivoBradesco("43", "Tarifa título baixado via remessa"),
            new ClsMotivoBradesco("46", "Tarifa título baixado protestado"),
            new ClsMotivoBradesco("87", "Cobrança eletrônica Banco (DDA)")
        };

        public ClsOcorrenciaBradesco28() : base("28") { }
    }
}
