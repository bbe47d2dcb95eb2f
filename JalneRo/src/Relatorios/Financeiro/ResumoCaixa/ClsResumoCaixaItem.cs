/*
 * A cash summary line with a description, an amount and a type, plus the detail rows behind it.
 * The description is fixed when the line is built, while the amount and the type can be changed
 * later. The same rows are exposed two ways: as the live concrete list and as a fresh copy sorted
 * by issue date.
 */
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{    
    public class ClsResumoCaixaItem : IResumoCaixaItem
    {
        private string _descricao;
        private decimal _valor;
        private EnumTipoResumo _tipo;

        public string Descricao
        {
            get { return _descricao; }
        }
        public decimal Valor 
        { 
            get { return _valor; } 
            set { _valor = value; }
        }

        /// <summary>
        /// Returns the backing list itself, so callers add detail rows through it, and later reads
        /// of Detalhes include them.
        /// </summary>
        public List<ClsResumoCaixaItemDetalhado> ItensDetalhados
        {
            get { return _itensDetalhados; }
        }

        public List<IResumoCaixaItemDetalhado> Detalhes
        {
            get
            {
                List<IResumoCaixaItemDetalhado> retorno = new List<IResumoCaixaItemDetalhado>();
                // Each read builds a new list, so reordering or editing the result never changes
                // ItensDetalhados.
                retorno.AddRange(ItensDetalhados as IEnumerable<IResumoCaixaItemDetalhado>);

                // Sorted ascending by issue date, and OrderBy is stable, so rows with the same
                // date keep their insertion order.
                return retorno.OrderBy(det => det.DataEmissao).ToList();
            }
        }

        public EnumTipoResumo Tipo
        {
            set
            {
                _tipo = value;
            }
            get
            {
                return _tipo;
            }
        }
        public string TipoDisplay
        {
            get
            {
                // Recomputed from the current Tipo on every read, so it follows any later change
                // to Tipo.
                return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(Tipo);
            }
        }

        /// <summary>
        /// Initialized at declaration, so the list exists even if no row is ever added.
        /// </summary>
        private List<ClsResumoCaixaItemDetalhado> _itensDetalhados = new List<ClsResumoCaixaItemDetalhado>();

        public ClsResumoCaixaItem(string pDescricao, decimal pValor, EnumTipoResumo pTipo)
        {
            _descricao = pDescricao;
            _valor = pValor;
            _tipo = pTipo;
        }
    }
}
