/*
 * Holds one card administrator with its credit and debit totals; the totals stay editable after
 * construction, while the administrator is fixed.
 */
using JalneRo.Cadastros.InstituicaoFinanceira;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 1600: total das operações com cartão por administradora, digitado em FrmSpedFiscal.
    /// </summary>
    public class ClsRegistro1600
    {
        private ClsInstituicaoFinanceira _administradoraCartao;

        /// <summary>
        /// Null when no administrator was given; otherwise it is the institution's ToString text.
        /// </summary>
        public string AdministradoraCartaoDisplay => _administradoraCartao?.ToString();
        public decimal TotalCredito { get; set; }
        public decimal TotalDebito { get; set; }

        public ClsRegistro1600(ClsInstituicaoFinanceira pAdministradoraCartao, decimal pTotalCredito, decimal pTotalDebito)
        {
            _administradoraCartao = pAdministradoraCartao;
            TotalCredito = pTotalCredito;
            TotalDebito = pTotalDebito;
        }
    }
}
