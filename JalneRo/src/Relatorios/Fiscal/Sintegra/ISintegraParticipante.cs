/*
 * Participant data for Sintegra: CPF or CNPJ, state registration indicator and number, and state
 * code.
 */
using GarriLor.NFe;

namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    public interface ISintegraParticipante
    {
        string CpfCnpj { get; }
        EnumIndicadorInscEstadual IndicadorInscEstadual { get; }
        string InscEstadual { get; }
        string SiglaEstado { get; }
    }
}
