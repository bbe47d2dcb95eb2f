using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 24 - Entrada rejeitada por CEP irregular
    /// </summary>
    public class ClsOcorrenciaBradesco24 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Entrada rejeitada por CEP irregular"; }
        }

        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 24.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("48", "CEP inválido")
        };

        public ClsOcorrenciaBradesco24() : base("24") { }
    }
}
