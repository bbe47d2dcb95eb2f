/*
 * Parameterless handler signature for payment-method configuration changes.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento
{
    public delegate void EventConfigFormaPagamentoChanged();
}
