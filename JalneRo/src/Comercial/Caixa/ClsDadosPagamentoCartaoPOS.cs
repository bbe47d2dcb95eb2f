/*
 * Public-field holder for a POS card payment: institution, card brand, authorization number,
 * amount and card payment type, with no validation.
 */
namespace JalneRo.Comercial.Caixa {
    public class ClsDadosPagamentoCartaoPOS {
        public Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira InstituicaoFinanceira;
        public GarriLor.NFe.FormaPagamento.EnumBandeiraCartao BandeiraCartao;
        public string NumeroAutorizacaoOperacaoCartao;
        public decimal Valor;
        public GarriLor.NFe.FormaPagamento.EnumFormaPagamento tipoCartao;
    }
}
