/*
 * Extracts a sale code and an amount from one open receivable's source text, so receivables can be
 * matched to sales.
 */
namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public class ClsRelVendaEmDebito
    {
        private string _fonte;
        private decimal _valorDebito;

        public string CodVenda
        {
            get
            {
                // The match is case-sensitive. A source such as "Venda: 123 - x" yields "123": the
                // text from index 7 up to the first hyphen, trimmed.
                if (_fonte.Substring(0, 5).Equals("Venda"))
                    return _fonte.Substring(7, _fonte.IndexOf('-') - 7).Trim();
                return "Outros";
            }
        }
        public decimal ValorDebito
        {
            get { return _valorDebito; }
        }
        public ClsRelVendaEmDebito(string pFonte, decimal pValorDebito)
        {
            this._fonte = pFonte;
            this._valorDebito = pValorDebito;
        }
    }
}
