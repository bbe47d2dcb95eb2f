/*
 * Invoice view for Sintegra: model, series, number, issuer indicator, status, ICMS, ICMS-ST and
 * other totals, the item list, and methods for the id, a copy and the participant.
 */
using System;
using System.Collections.Generic;
using GarriLor.NotaFiscal;

namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    public interface ISintegraNotaFiscal
    {
        string tipoNotaFiscal { get; }

        /// <summary>
        /// Its type is List, so callers can modify whatever list is returned.
        /// </summary>
        List<ClsNotaFiscalItem> Itens { get; }

        DateTime Data { get; }

        EnumModeloNF Modelo { get; }

        int Serie { get; }
        int Numero { get; }
        EnumIndicadorEmitente IndicadorEmitente { get; }

        decimal ValorTotal { get; }
        decimal ValorBCICMS { get; }
        decimal ValorICMS { get; }
        EnumSituacaoDocumento SituacaoDocumento { get; }
        decimal ValorICMSST { get; }
        decimal ValorBCICMSST { get; }
        decimal ValorICMSSTRetidoAnteriormente { get; }
        decimal ValorFrete { get; }
        decimal ValorSeguro { get; }
        decimal ValorOutrasDespesas { get; }
        decimal ValorDesconto { get; }
        decimal ValorTotalDespesasICMSST { get; }
        decimal ValorTotalBCDespesasICMSST { get; }
        decimal ValorTotalDespesasFCPST { get; }
        long GetId();
        /// <summary>
        /// Returns an ISintegraNotaFiscal; how deep the copy goes is up to the implementer.
        /// </summary>
        ISintegraNotaFiscal Clone();
        ISintegraParticipante GetParticipante();
    }
}
