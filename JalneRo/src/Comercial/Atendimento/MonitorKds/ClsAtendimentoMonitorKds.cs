/*
 * Holds a nullable DateTime and a nullable int status set by the constructor; Clone returns a new
 * instance with both values, so setting the copy's properties leaves the source unchanged.
 */
using System;

namespace JalneRo.Comercial.Atendimento.MonitorKds
{
    public class ClsAtendimentoMonitorKds
    {
        public DateTime? DataHoraFinalizado { get; set; }
        public int? StatusProducao { get; set; }

        public ClsAtendimentoMonitorKds(DateTime? dataHoraFinalizado, int? statusProducao)
        {
            DataHoraFinalizado = dataHoraFinalizado;
            StatusProducao = statusProducao;
        }

        public ClsAtendimentoMonitorKds Clone()
        {
            return new ClsAtendimentoMonitorKds(DataHoraFinalizado, StatusProducao);
        }
    }
}
