/*
 * Holds one chart-of-accounts row as Get reads it: code, parent code, description, a boolean flag
 * and the stored value. All fields are set by the constructor, and only CodigoPai can change
 * afterwards.
 */
namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
    internal class ClsPlanoDeContasItem
    {
        #region Variáveis
        private string _codigo;
        /// <summary>
        /// Empty for roots as Get builds them, otherwise the parent's code; the ancestor walk
        /// matches it against Codigo.
        /// </summary>
        private string _codigoPai;
        private string _descricao;     
        private bool _creditoOuDebito;
        private decimal _valorAtivo;
        #endregion

        #region Propriedades
        public string Codigo
        {
            get { return _codigo; }
        }
        public string CodigoPai
        {
            get { return _codigoPai; }
            set { _codigoPai = value; }
        }
        public string Descricao
        {
            get { return _descricao; }
        }
        public bool CreditoOuDebito
        {
            get { return _creditoOuDebito; }
        }
        public decimal ValorAtivo
        {
            get { return _valorAtivo; }
        }

        public ClsPlanoDeContasItem(string pCodigo, string pCodigoPai, string pDescricao, bool pCreditoOuDebito, decimal pValorAtivo)
        {
            _codigo = pCodigo;
            _codigoPai = pCodigoPai;
            _descricao = pDescricao;
            _creditoOuDebito = pCreditoOuDebito;
            _valorAtivo = pValorAtivo;
        }
        #endregion

    }
}
