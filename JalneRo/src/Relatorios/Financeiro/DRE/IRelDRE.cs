/*
 * Income statement row: a ReceitaOuDespesa flag, month as both name and number, year, code,
 * description, value, a combined CodigoDescricaoAvo text and the period bounds.
 */
using System;

namespace JalneRo.Relatorios.Financeiro.DRE
{
    public interface IRelDRE
    {
        bool ReceitaOuDespesa { get; }
        string Mes { get; }
        int Ano { get; }
        int MesNro { get; }
        string Codigo { get; }
        decimal Valor { get; }
        string Descricao { get; }
        string CodigoDescricaoAvo { get; }
        DateTime Inicio { get; }
        DateTime Fim { get; }
    }
}
