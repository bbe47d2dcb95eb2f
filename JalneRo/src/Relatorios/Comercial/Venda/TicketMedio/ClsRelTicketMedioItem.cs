/*
 * Holds one row of the average-ticket report, keyed by either a year/month or a seller name,
 * together with that group's sales total and sale count, and derives the average ticket from them.
 */
namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    public class ClsRelTicketMedioItem : IRelTicketMedioItem
    {
        private int _mes;
        private int _ano;
        private long _qtdVendas;
        private decimal _valorTotal;
        private string _vendedor;

        public int Mes { get => _mes; }
        public int Ano { get => _ano; }
        public long QtdVendas { get => _qtdVendas; }
        public decimal ValorTotal { get => _valorTotal; }
        /// <summary>
        /// The average is total divided by count, for example 1500 / 3 = 500; a zero total returns
        /// 0 without dividing, which covers the padded zero entries.
        /// </summary>
        public decimal TicketMedio { get => _valorTotal != 0 ? _valorTotal / _qtdVendas : 0; }
        public string Vendedor { get => _vendedor; }
        public string MesDisplay
        {
            get
            {
                // The empty first slot lets month numbers 1–12 index the array directly, so 3
                // gives "Março".
                string[] meses = { "", "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
                return meses[_mes];
            }
        }

        public ClsRelTicketMedioItem(int pAno, int pMes, decimal pValorTotal, long pQtdVendas)
        {
            _ano = pAno;
            _mes = pMes;
            _valorTotal = pValorTotal;
            _qtdVendas = pQtdVendas;
        }

        /// <summary>
        /// Mes and Ano stay 0 for seller rows, so MesDisplay returns "" for them.
        /// </summary>
        public ClsRelTicketMedioItem(string pVendedor, decimal pValorTotal, long pQtdVendas)
        {
            _vendedor = pVendedor;
            _valorTotal = pValorTotal;
            _qtdVendas = pQtdVendas;
        }
    }
}
