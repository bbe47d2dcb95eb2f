/*
 * Represents one line of a financial movement as a read-only row for the IContas interface. A line
 * is an installment, a source or an additional entry. Every value is fixed at construction. Only
 * Agrupamento changes afterwards, and it decides whether the dates keep their time part and which
 * Not... flag is false. Several IContas members return fixed values or reuse other properties.
 */
using System;
using DaldeVio.Relatorios.Contas;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Movimentacao
{
    public class ClsFinMovimentacaoItem :  IContas
    {
        private ClsFinMovimentacao _owner;

        private decimal _valor;
        private string _descricaoFonte;
        private EntradaOuSaidaOuNenhum _entradaOuSaida;
        private ParcelaFonteOuAdicional _parcelaFonteOuAdicional;
        private long _idLancamento, _idItem;
        private DateTime _vencimento, _emissao;
        private ClsPlanoDeContasItem _pcItem;
        private bool _liquidado;
        private string _documento;

        /// <summary>
        /// Direction of the line; nenhum means neither inflow nor outflow.
        /// </summary>
        public enum EntradaOuSaidaOuNenhum
        {
            entrada, saida, nenhum
        }

        public enum ParcelaFonteOuAdicional
        {
            parcela, fonte, adicional
        }

        public decimal Valor
        {
            get
            {
                return _valor;
            }
        }

        public string EntradaOuSaida
        {
            get
            {
                // Shown as (X) for nenhum, (+) for entrada and (-) for saida.
                return _entradaOuSaida == EntradaOuSaidaOuNenhum.nenhum ? "(X)" : _entradaOuSaida == EntradaOuSaidaOuNenhum.entrada ? "(+)" : "(-)";
            }
        }

        public DateTime Vencimento   
        {
            get
            {
                // When grouping by due date, the time part is dropped so lines due on the same day
                // compare equal: a due time of 14:30 becomes midnight of that day. Any other
                // grouping returns the stored value unchanged.
                if (_agrupamento == EnumAgrupamento.Vencimento) return _vencimento.Date; else return _vencimento;
            }
        }

        public DateTime Emissao
        {
            get
            {
                // Same rule for the issue date, applied only under Emissao grouping.
                if (_agrupamento == EnumAgrupamento.Emissao) return _emissao.Date; else return _emissao;
            }
        }

        public bool Liquidado
        {
            get
            {
                return _liquidado;
            }
        }

        public string DescricaoFonte
        {
            get
            {
                return _descricaoFonte;
            }
        }

        public string Documento
        {
            get
            {
                return _documento;
            }
        }

        public string DescricaoPcItem
        {
            get
            {
                // Null when the line has no plan-of-accounts entry.
                if (_pcItem != null) return _pcItem.Descricao; else return null;
            }
        }

        /// <summary>
        /// Starts as SemAgrupamento, so both date properties return full timestamps until a
        /// grouping is set.
        /// </summary>
        private EnumAgrupamento _agrupamento = EnumAgrupamento.SemAgrupamento;

        public ClsFinMovimentacaoItem(long pIdLancamento, long pIdItem, decimal pValor, EntradaOuSaidaOuNenhum pEntradaOuSaida, ParcelaFonteOuAdicional pParcelaFonteOuAdicional, DateTime pVencimento, DateTime pEmissao, ClsPlanoDeContasItem pPcItem, bool pLiquidado, string pDescricaoFonte, string pDocumento, ClsFinMovimentacao pOwner)
        {
            _idLancamento = pIdLancamento;
            _idItem = pIdItem;
            _owner = pOwner;
            _valor = pValor;
            _entradaOuSaida = pEntradaOuSaida;
            _parcelaFonteOuAdicional = pParcelaFonteOuAdicional;
            _vencimento = pVencimento;
            _emissao = pEmissao;
            _pcItem = pPcItem;
            _liquidado = pLiquidado;
            _documento = pDocumento;
            _descricaoFonte = pDescricaoFonte;
        }

        public ClsPlanoDeContasItem GetPcItem()
        {
            return _pcItem;
        }

        /// <summary>
        /// The movement this item was loaded into (JalneRo's cash summary reads its sibling items).
        /// </summary>
        public ClsFinMovimentacao GetOwner()
        {
            return _owner;
        }

        public ParcelaFonteOuAdicional GetParcelaFonteOuAdicional()
        {
            return _parcelaFonteOuAdicional;
        }

        public long GetIdLancamento()
        {
            return _idLancamento;
        }

        public long GetIdItem()
        {
            return _idItem;
        }

        public EntradaOuSaidaOuNenhum GetEntradaOuSaida()
        {
            return _entradaOuSaida;
        }

        public EnumAgrupamento Agrupamento
        {
            get { return _agrupamento; }
            set { _agrupamento = value; }
        }

        /// <summary>
        /// Each Not... flag is true unless Agrupamento equals that one mode. So when the grouping
        /// is one of these four modes, exactly one flag is false.
        /// </summary>
        public bool NotAgrupamentoDestino
        {
            get { return !(_agrupamento == EnumAgrupamento.Destino); }
        }

        public bool NotSemAgrupamento
        {
            get { return !(_agrupamento == EnumAgrupamento.SemAgrupamento); }
        }

        public bool NotAgrupamentoVencimento
        {
            get { return !(_agrupamento == EnumAgrupamento.Vencimento); }
        }

        public bool NotAgrupamentoEmissao
        {
            get { return !(_agrupamento == EnumAgrupamento.Emissao); }
        }

        public string FonteDesc
        {
            get { return DescricaoFonte;}
        }

        public string DescricaoDestino
        {
            get { return DescricaoPcItem; }
        }

        public DateTime DtLiquidacao
        {
            // Always DateTime.MinValue; these lines carry no settlement date.
            get { return DateTime.MinValue; }
        }

        public string ColunaAdicional
        {
            // The extra column shows the direction symbol under the title +/-, and
            // NotColunaAdicional is always false.
            get { return EntradaOuSaida; }
        }

        public bool NotColunaAdicional
        {
            get { return false; }
        }

        public string ColunaAdicionalTitulo
        {
            get { return "+/-"; }
        }

    }
}
