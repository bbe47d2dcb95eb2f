/*
 * Holds one service line of a service order for the equipment item report and shows its quantity
 * as text. A flag given to the constructor decides both the quantity format and the unit label:
 * when it is true the quantity is a plain number with unit "UN", otherwise it is shown as hours
 * and minutes with unit "Hora".
 */
using JalneRo.Padroes;
using System;
using System.Linq;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    public class ClsRelOSEquipamentoItemServico : IRelOSEquipamentoItemServico
    {
        /// <summary>
        /// The quantity arrives as text and goes through the Qtd setter, so "01:30" or "2" is
        /// parsed here and text that cannot be parsed makes the constructor throw.
        /// </summary>
        public ClsRelOSEquipamentoItemServico(string pCodigoOS, DateTime pDataOS, string pDescricaoServico, string pQtd, bool pHoraOuUnidade, decimal pValor)
        {
            _codigoOS = pCodigoOS;            
            _dataOS = pDataOS;            
            _descricaoServico = pDescricaoServico;            
            Qtd = pQtd;
            _unidadeOuHora = pHoraOuUnidade;            
            _valor = pValor;
        }

        private string _codigoOS;
        public string CodigoOS
        {
            get { return _codigoOS; }
        }

        private DateTime _dataOS;
        public DateTime DataOS
        {
            get { return _dataOS; }
        }

        private string _descricaoServico;
        public string DescricaoServico
        {
            get { return _descricaoServico; }
        }

        private decimal _qtd;
        private bool _unidadeOuHora;
        private decimal _valor;

        /// <summary>
        /// In the hour case the getter splits decimal hours into whole hours and minutes: 1.75
        /// gives 1 hour and 0.75 × 60 = 45 minutes, shown as "01:45". Minutes are rounded to a
        /// whole number, and ties go to the even value.
        /// </summary>
        public string Qtd
        {
            get 
            {
                if (!_unidadeOuHora)
                {
                    decimal hrDec = Math.Floor(_qtd);
                    decimal minDec = (_qtd - hrDec) * 60.0m;
                    int hr = (int)Math.Floor(hrDec);
                    int min = (int)Math.Round(minDec, 0, MidpointRounding.ToEven);
                    return string.Format("{0:00}:{1:00}", hr, min);
                }
                else
                    return _qtd.ToString();
            }
            // Text containing a colon is read as a TimeSpan and converted to decimal hours, so
            // "01:30" becomes 1.5. Any other text is parsed as a decimal, whichever unit the flag
            // selects.
            set
            {
                try
                {
                    if (value.Contains(':'))
                        _qtd = Convert.ToDecimal(TimeSpan.Parse(value).TotalHours);
                    else
                        _qtd = decimal.Parse(value);
                }
                catch
                {
                    // Every parse or conversion failure becomes this one message, and the original
                    // exception's detail is not passed on.
                    throw new Exception("Quantidade inválida.");
                }
            }
        }
        
        public string Unidade
        {
            get { return (_unidadeOuHora) ? "UN" : "Hora"; }
        }

        public decimal Valor
        {
            get { return _valor; }
        }
    }
}
