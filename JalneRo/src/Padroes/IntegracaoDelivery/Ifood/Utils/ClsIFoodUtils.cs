using JalneRo.Padroes.Componentes.Pagamento;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Utils
{
    /// <summary>
    /// Classe de utilidades
    /// </summary>
    public static class ClsIFoodUtils
    {
        /// <summary>
        /// Converte a forma de pagamento do IFood para o enum do JalneRo.
        /// <see cref="https://developer.ifood.com.br/pt-BR/docs/guides/order/payments/brazil-payments-enum#payment-method--brazil-"/>
        /// </summary>
        /// <param name="paymentMethod">Método de pagamento IFood.</param>
        public static EnumFormasPagamento ConverteFormaPagamentoIFood(string paymentMethod)
        {
            // Matching ignores case: "pix" and "PIX" both map to Pix. A null paymentMethod throws
            // here.
            switch (paymentMethod.ToUpper())
            {
                case "CASH":
                    return EnumFormasPagamento.Dinheiro;

                // Credit, debit and meal or food vouchers all become the single local card method.
                case "CREDIT":
                case "DEBIT":
                case "MEAL_VOUCHER":
                case "FOOD_VOUCHER":
                    return EnumFormasPagamento.Cartao;

                case "PIX":
                    return EnumFormasPagamento.Pix;

                // Any value not listed, including ones the platform may add later, falls back to
                // Outros instead of failing.
                case "GIFT_CARD":
                case "DIGITAL_WALLET":
                case "OTHER":
                case "OTHER_VOUCHER":
                default:
                    return EnumFormasPagamento.Outros;
            }
        }
    }
}
