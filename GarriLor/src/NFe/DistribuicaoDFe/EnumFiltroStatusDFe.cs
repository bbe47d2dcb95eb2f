/*
 * Filter choices for listing distributed documents by status. Values 0 to 3 match EnumStatusDFe,
 * but from 4 on the numbers mean different things, and 6 means any status.
 */
using System.ComponentModel;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public enum EnumFiltroStatusDFe
    {
        [Description("XML importado")]
        XmlImportado = 0,

        [Description("XML baixado")]
        XmlBaixado = 1,

        [Description("Aguardando XML")]
        AguardandoXml = 2,

        [Description("XML diponível")]
        XmlDisponivel = 3,

        [Description("XML não importado")]
        XmlNaoImportado = 4,

        [Description("Inserido manualmente")]
        InseridoManualmente = 5,

        [Description("Qualquer opção")]
        QualquerOpcao = 6
    }
}
