/*
 * Differential rate row per document: number, date, issuer CNPJ, product, base value, entry and
 * exit rates with their ICMS values, and the differential amount.
 */
using System;

namespace JalneRo.Relatorios.Fiscal.DiferencialAliquota
{
    public interface IRelDiferencialAliquotaItem
    {
        string Numero { get; }
        DateTime Data { get; }
        string CnpjEmitente { get; }
        string DescricaoProduto { get; }
        decimal ValorBase { get; }
        decimal AliquotaEntrada { get; }
        decimal ValorIcmsEntrada { get; }
        decimal AliquotaSaida { get; }
        decimal ValorIcmsSaida { get; }
        decimal ValorDiferencialAliquota { get; }
    }
}
