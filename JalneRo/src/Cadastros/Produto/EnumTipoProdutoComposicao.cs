/*
 * Composition types numbered 1 to 5, each tagged with InfoTipoProdutoComposicao flags. Composto,
 * Kit and Multisabores set TemComposicao, while Kit, Multisabores and Combo set IsAgrupador.
 * Multisabores and Combo also pass EnumAmbientesCustomizaveis.BaresERestaurantes.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;

namespace JalneRo.Cadastros.Produto
{
    public enum EnumTipoProdutoComposicao
    {
        /// <summary>
        /// Normal applies the attribute with no arguments, so it keeps the attribute's
        /// parameterless defaults.
        /// </summary>
        [System.ComponentModel.Description("Normal")]
        [InfoTipoProdutoComposicao]
        Normal = 1,

        [System.ComponentModel.Description("Composto")]
        [InfoTipoProdutoComposicao(TemComposicao = true)]
        Composto = 2,

        [System.ComponentModel.Description("Kit")]
        [InfoTipoProdutoComposicao(TemComposicao = true, IsAgrupador = true)]
        Kit = 3,

        [System.ComponentModel.Description("Multisabores")]
        [InfoTipoProdutoComposicao(EnumAmbientesCustomizaveis.BaresERestaurantes, TemComposicao = true, IsAgrupador = true)]
        Multisabores = 4,

        [System.ComponentModel.Description("Combo")]
        [InfoTipoProdutoComposicao(EnumAmbientesCustomizaveis.BaresERestaurantes, IsAgrupador = true)]
        Combo = 5,
    }
}
