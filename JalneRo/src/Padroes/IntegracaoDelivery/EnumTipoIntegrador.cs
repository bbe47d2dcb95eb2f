using System.ComponentModel;

namespace JalneRo.Padroes.IntegracaoDelivery
{
    /// <summary>
    /// Plataforma pela qual um atendimento foi importado (gravada como inteiro em
    /// atendimento.integrador; os valores 1 a 3 sao os mesmos do filtro do relatorio de
    /// atendimentos).
    /// </summary>
    public enum EnumTipoIntegrador
    {
        [Description("Sem Integrador")]
        SemIntegrador = 1,

        [Description("iFood")]
        IFood = 2,

        [Description("Tray")]
        Tray = 3,

        [Description("iMarket")]
        IMarket = 4,

        [Description("Catálogo")]
        Catalogo = 5,

        [Description("Menu Digital")]
        MenuDigital = 6,

        [Description("Lojas Online")]
        LojasOnline = 7
    }
}
