/*
 * Occurrence "35", cancellation of an automatic debit schedule. Its only recognised motives are
 * "81" to "84"; any other motive code looked up through GetMotivo gives null.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    public class ClsOcorrenciaBradesco35 : ClsOcorrenciaBradesco
    {

        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        public override string Descricao
        {
            get
            {
                return "Desagendamento do Débito Automático";
            }
        }

        /// <summary>
        /// Four entries only, rebuilt for every instance.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>()
        {
            new ClsMotivoBradesco("81", "Tentativas esgotadas, baixado"),
            new ClsMotivoBradesco("82", "Tentativas esgotadas, pendente"),
            new ClsMotivoBradesco("83", "Cancelado pelo Sacado e Mantido Pendente, conforme negociação"),
            new ClsMotivoBradesco("84", "Cancelado pelo sacado e baixado, conforme negociação")
        };

        public ClsOcorrenciaBradesco35()
            :base("35")
        { }
    }
}
