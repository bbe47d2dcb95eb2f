/*
 * Holds one node of the installment tree built by ClsContasDetalhamento, plus the child nodes
 * below it. A node carries the values of one installment row, one extra charge, or several merged
 * source installments. Properties are plain read-write fields, except Descricao, whose getter
 * formats value, count and description for display. GetDescricao returns the stored text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using DaldeVio.Padroes;

namespace DaldeVio.Financeiro.Contas.Detalhamento
{
    public class ClsContasDetalhamentoItem
    {
        private long _id;
        private long _idParcelaOwner;
        private decimal _valor;
        private DateTime _dataVencimento;
        private DateTime _dataEmissao;
        private string _obs;
        private string _documento;
        private string _serie;
        private bool _hasVencimento;
        private bool _liquidada;
        /// <summary>
        /// Number of installments merged into this node: 1 except for merged sources in GetLasts.
        /// </summary>
        private int _qtd;
        private string _descricao;
        /// <summary>
        /// The detailing object that built this node; it is only stored and returned by GetOwner.
        /// </summary>
        private ClsContasDetalhamento _owner;
        /// <summary>
        /// Child nodes. The list is empty for leaves, which ClsContasDetalhamento fills through its
        /// forward lookup.
        /// </summary>
        private List<ClsContasDetalhamentoItem> _itens = new List<ClsContasDetalhamentoItem>();
        
        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }

        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set { _dataEmissao = value; }
        }

        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public string Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }

        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        /// <summary>
        /// False when the row had no due date; DataVencimento then holds the time of loading
        /// instead.
        /// </summary>
        public bool HasVencimento
        {
            get { return _hasVencimento; }
            set { _hasVencimento = value; }
        }

        public List<ClsContasDetalhamentoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// Display text. Example: Qtd 2, value 150 and description X give "2x - Total: ", then 150
        /// in the current culture's currency format, then " - Mais de uma parcela  - X". With Qtd 1
        /// it is just the currency value, " - " and X. The setter stores raw text.
        /// </summary>
        public string Descricao
        {
            get { return ((_qtd > 1)? _qtd + "x - Total: ": "") + String.Format("{0:C}", _valor) + ((_qtd > 1)? " - Mais de uma parcela " : "") + " - " + _descricao; }
            set { _descricao = value; }
        }

        public int Qtd
        {
            get { return _qtd; }
            set { _qtd = value; }
        }

        public ClsContasDetalhamentoItem(long pId,
                                         long pIdParcelaOwner,
                                         decimal pValor,
                                         DateTime pDataEmissao,
                                         DateTime pDataVencimento,
                                         string pObs,
                                         string pDocumento,
                                         string pSerie,
                                         bool pHasVencimento,
                                         bool pLiquidada,
                                         int pQtd,
                                         string pDescricao,
                                         ClsContasDetalhamento pOwner)
        {
            _id = pId;
            _idParcelaOwner = pIdParcelaOwner;
            _valor = pValor;
            _dataEmissao = pDataEmissao;
            _dataVencimento = pDataVencimento;
            _obs = pObs;
            _documento = pDocumento;
            _serie = pSerie;
            _hasVencimento = pHasVencimento;
            _liquidada = pLiquidada;
            _qtd = pQtd;
            _descricao = pDescricao;
            _owner = pOwner;
        }

        public long GetId()
        {
            return _id;
        }

        public long GetIdParcelaOwner()
        {
            return _idParcelaOwner;
        }

        public bool GetLiquidada()
        {
            return _liquidada;
        }

        public ClsContasDetalhamento GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Raw description without the value prefix. GetLasts compares against this rather than
        /// Descricao.
        /// </summary>
        public string GetDescricao()
        {
            return _descricao;
        }
    }
}
