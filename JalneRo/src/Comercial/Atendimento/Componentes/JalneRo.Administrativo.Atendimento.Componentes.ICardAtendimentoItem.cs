/*
 * Declares the read-only values a service card shows: title, status and its display text,
 * location, time, notes, and flags for payment, printed check, linked services with their count,
 * pending payment order, and closing.
 */
using JalneRo.Administrativo.Atendimento.ConfigMesa;

namespace JalneRo.Comercial.Atendimento.Componentes
{
    public interface ICardAtendimentoItem
    {
        string Titulo { get; }
        EnumStatusMesa Status { get; }
        string StatusDisplay { get; }
        string Localizacao { get; }
        string Tempo { get; }
        string Obs { get; }
        bool TemPagamento { get; }
        bool TemConferenciaImpressa { get; }
        bool TemAtendimentosVinculadosLocalizacao { get; }
        bool TemOrdemPagamentoPendente { get; }
        string OrdemPagamentoPendenteDisplay { get; }
        int AtendimentosVinculadosLocalizacaoCount { get; }
        bool EmFechamento { get; }
    }
}
