/*
 * Lists outcomes of the Pix QR code dialog, each with a display text.
 */
using System.ComponentModel;

namespace JalneRo.ContaDigital.Enums
{
    public enum EnumStatusQrCodePixContaDigitalDialog
    {
        [Description("Todas as cobranças estão pagas")]             Paga, 
        [Description("Existe cobrança pendente")]                   Pendente, 
        [Description("Cobranças canceladas")]                       Cancelada, 
        [Description("Ocorreu um erro")]                            Erro,
        [Description("Processo interrompido pelo usuário")]         Interrompida,
        /// <summary>
        /// Besides paid, pending, cancelled, error and interrupted, three members say how to go on:
        /// with TEF, with integrated payment, or without confirmation.
        /// </summary>
        [Description("Continuar com confirmação TEF")]              ContinuarComTEF,
        [Description("Continuar com confirmação Pagamento Integrado")]      ContinuarComPagamentoIntegrado,
        [Description("Continuar sem confirmação")]                  ContinuarSemConfirmacao,
    }
}
