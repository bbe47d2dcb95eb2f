/*
 * Tax enforceability types numbered 1 to 7 with Portuguese labels. No member has the value 0, so a
 * default-initialized field of this type holds an unnamed value until it is set.
 */
using System.ComponentModel;

namespace GarvoTro.Servico.Entities {
    public enum EnumTipoExigibilidade {
        [Description("Exigível")]
        Exigivel = 1,

        [Description("Não Incidência")]
        NaoIncidencia = 2,

        [Description("Isenção")]
        Isencao = 3,

        [Description("Exportação")]
        Exportacao = 4,

        [Description("Imunidade")]
        Imunidade = 5,

        [Description("Suspensão por Ação Judicial")]
        SuspensoAcaoJudicial = 6,

        [Description("Suspensão por Ação Administrativa")]
        SuspensoAcaoAdministrativa = 7
    }
}
