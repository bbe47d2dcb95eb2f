/*
 * Lists three options, each tagged with Portuguese display text through DescriptionAttribute.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public enum EnumAutorizadoDownloadXML
    {
        /// <summary>
        /// First member, so it is value 0 and the enum's default.
        /// </summary>
        [Description("Não adicionar")] NaoAdicionar,
        [Description("CPF do contador")] CpfContador,
        [Description("CNPJ da contabilidade")] CnpjContabilidade
    }

}
