/*
 * Holds one chart point: a year, a month label and a decimal value. It implements both
 * IRelVendaGrafico and IRelCompraGrafico, so one instance can be passed wherever either interface
 * is expected.
 */
namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    class ClsRelVendaGrafico : IRelVendaGrafico, IRelCompraGrafico
    {
        public ClsRelVendaGrafico(int pAno, string pMes, decimal pValor)
        {
            _ano = pAno;
            _mes = pMes;
            _valor = pValor;
        }

        private int _ano;
        public int Ano
        {
            get { return _ano; }
            set { _ano = value; }
        }

        /// <summary>
        /// The month is kept as text, not as a month number.
        /// </summary>
        private string _mes;

        public string Mes
        {
            get { return _mes; }
            set { _mes = value; }
        }
        private decimal _valor;

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        
    }
}
