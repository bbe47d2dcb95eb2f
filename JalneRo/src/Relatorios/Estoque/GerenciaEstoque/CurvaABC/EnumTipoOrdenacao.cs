/*
 * Sort choice by quantity sold or value sold; declaration order gives the implicit values 0 and 1.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public enum EnumTipoOrdenacao
    {
        [Description("Qtd. total vendida")]
        QuantidadeVendida,
        [Description("Valor total vendido")]
        ValorVendido
    }
}
