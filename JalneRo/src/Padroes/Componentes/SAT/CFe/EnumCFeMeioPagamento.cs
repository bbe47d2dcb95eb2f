using System.ComponentModel;

namespace JalneRo.Padroes.Componentes.SAT.CFe
{
    /// <summary>
    /// Meios de pagamentos disponíveis no CF-e
    /// </summary>
    public enum EnumCFeMeioPagamento
    {
        /// <summary>
        /// Dinheiro
        /// </summary>
        [Description("Dinheiro")]
        Dinheiro = 1,

        /// <summary>
        /// Cheque
        /// </summary>
        [Description("Cheque")]
        Cheque = 2,

        /// <summary>
        /// Cartão de Crédito
        /// </summary>
        [Description("Cartão de Crédito")]
        Cartao_Credito = 3,

        /// <summary>
        /// Cartão de Débito
        /// </summary>
        [Description("Cartão de Débito")]
        Cartao_Debito = 4,

        /// <summary>
        /// Crédito Loja
        /// </summary>
        [Description("Crédito Loja")]
        Credito_Loja = 5,

        /// <summary>
        /// Vale Alimentação
        /// </summary>
        [Description("Vale Alimentação")]
        Vale_Alimentacao = 10,

        /// <summary>
        /// Vale Refeição
        /// </summary>
        [Description("Vale Refeição")]
        Vale_Refeicao = 11,

        /// <summary>
        /// Vale Presente
        /// </summary>
        [Description("Vale Presente")]
        Vale_Presente = 12,

        /// <summary>
        /// Vale Combustível
        /// </summary>
        [Description("Vale Combustível")]
        Vale_Combustivel = 13,

		/// <summary>
		/// Pagamento Instantâneo (PIX)
		/// </summary>
		[Description("Pagamento Instantâneo (PIX)")]
		Pix = 17,

        /// <summary>
        /// Outros
        /// </summary>
        [Description("Outros")]
        Outros = 99
    }
}
