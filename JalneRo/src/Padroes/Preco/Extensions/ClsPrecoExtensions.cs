/*
 * Decimal rounding helpers for prices. RoundDefault rounds half to even, so 2.345 gives 2.34 and
 * 2.355 gives 2.36. Truncate defers to ClsStatica. RoundOrTruncate picks one of the two on every
 * call, using the ArredondamentoOuTruncamento flag from ClsConfigProduto.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using FenvoVex;
using System;

namespace JalneRo.Padroes.Preco.Extensions
{
    public static class ClsPrecoExtensions
    {
        public static decimal RoundOrTruncate(this decimal valor, int casasDecimais = 2)
        {
            // A true flag means rounding and a false flag means truncation. Because the flag is
            // read on each call, changing the configuration changes later totals.
            if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento) return valor.RoundDefault(casasDecimais);
            else return valor.Truncate(casasDecimais);
        }
        public static decimal RoundDefault(this decimal valor, int casasDecimais = 2)
        {
            return decimal.Round(valor, casasDecimais, MidpointRounding.ToEven);
        }
        public static decimal Truncate(this decimal valor, int casasDecimais = 2)
        {
            return ClsStatica.Truncate(valor, casasDecimais);
        }
    }
}
