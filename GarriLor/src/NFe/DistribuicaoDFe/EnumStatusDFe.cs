/*
 * Status of a distributed document. Casting by number to EnumFiltroStatusDFe is only right for 0
 * to 3: for example, 6 is InseridoManualmente here but would become QualquerOpcao there.
 */
using System.ComponentModel;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public enum EnumStatusDFe
    {
        [Description("XML Importado")]
        XmlImportado = 0,

        [Description("XML Baixado")]
        XmlBaixado = 1,

        [Description("Aguardando XML")]
        AguardandoXml = 2,

        [Description("XML Disponível")]
        XmlDisponivel = 3,

        [Description(" - ")]
        NaoIdentificado = 4,

        [Description("NF Incompleta")]
        Incompleta = 5,

        [Description("Inserido manualmente")]
        InseridoManualmente = 6
    }
}
