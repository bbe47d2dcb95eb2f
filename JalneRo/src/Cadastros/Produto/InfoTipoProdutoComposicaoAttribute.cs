/*
 * Attribute describing a product type's composition: grouping flag, composition flag, and
 * optionally an enabling customizable environment.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using System;

namespace JalneRo.Cadastros.Produto
{
    public class InfoTipoProdutoComposicaoAttribute : Attribute
    {
        public bool IsAgrupador { get; set; } = false;
        public bool TemComposicao { get; set; } = false;
        public EnumAmbientesCustomizaveis? AmbienteHabilitado { get; set; }

        public InfoTipoProdutoComposicaoAttribute() { }

        /// <summary>
        /// Only the environment is set; both flags stay false unless named arguments set them.
        /// </summary>
        public InfoTipoProdutoComposicaoAttribute(EnumAmbientesCustomizaveis ambienteHabilitado)
        {
            this.AmbienteHabilitado = ambienteHabilitado;
        }
    }
}
