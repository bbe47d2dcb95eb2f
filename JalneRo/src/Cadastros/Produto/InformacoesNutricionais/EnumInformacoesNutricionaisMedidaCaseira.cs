/*
 * Household measure units for nutrition information: 27 members valued 0 to 26 by position. Each
 * member has a Description label that pairs the singular with a plural suffix in parentheses.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    public enum EnumInformacoesNutricionaisMedidaCaseira
    {
        /// <summary>
        /// Member names put underscores where the label has spaces, as Colher_de_Sopa does for
        /// "Colher(es) de Sopa".
        /// </summary>
        [Description("Colher(es) de Sopa")]
        Colher_de_Sopa,

        [Description("Colher(es) de Café")]
        Colher_de_Cafe,

        [Description("Colher(es) de Chá")]
        Colher_de_Cha,

        [Description("Xícara(s)")]
        Xicara,

        /// <summary>
        /// De_Xicara is a unit distinct from Xicara, labelled "De Xícara(s)".
        /// </summary>
        [Description("De Xícara(s)")]
        De_Xicara,

        [Description("Unidade(s)")]
        Unidade,

        [Description("Pacote(s)")]
        Pacote,

        [Description("Fatia(s)")]
        Fatia,

        [Description("Fatia(s) Fina(s)")]
        Fatia_Fina,

        [Description("Pedaço(s)")]
        Pedaco,

        [Description("Folha(s)")]
        Folha,

        [Description("Pão(es)")]
        Pao,

        [Description("Biscoito(s)")]
        Biscoito,

        [Description("Bisnaguinha(s)")]
        Bisnaguinha,

        [Description("Disco(s)")]
        Disco,

        [Description("Copo(s)")]
        Copo,

        [Description("Porção(ões)")]
        Porcao,

        [Description("Tablete(s)")]
        Tablete,

        [Description("Sachê(s)")]
        Sache,

        [Description("Almôdega(s)")]
        Almodega,

        [Description("Bife(s)")]
        Bife,

        [Description("Filé(s)")]
        File,

        [Description("Concha(s)")]
        Concha,

        [Description("Bala(s)")]
        Bala,

        [Description("Prato(s) Fundo(s)")]
        Prato_Fundo,

        [Description("Pitada(s)")]
        Pitada,

        /// <summary>
        /// Lata is the last member, at 26. A member appended after it takes 27, while one inserted
        /// earlier shifts every later value.
        /// </summary>
        [Description("Lata(s)")]
        Lata
    }
}
