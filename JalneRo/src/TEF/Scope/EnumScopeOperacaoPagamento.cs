using System.ComponentModel;

namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Opcoes de pagamento oferecidas ao operador no TEF Scope.
    /// </summary>
    public enum EnumScopeOperacaoPagamento
    {
        [Description("Crédito")]
        Credito = 1,

        [Description("Débito")]
        Debito = 2,

        [Description("Carteira Virtual")]
        CarteiraVirtual = 3,

        [Description("Ignorar")]
        Ignorar = 9
    }
}
