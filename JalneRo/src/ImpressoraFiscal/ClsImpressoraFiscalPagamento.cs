/*
 * Stores one payment's method and amount, both set through the constructor and changeable later
 * through properties or the get/set methods, which all share the same two fields.
 * DescricaoFormaPagamento turns the method into display text, reading most texts from a
 * configuration singleton at the moment it is called.
 */
using ImpressoraFiscalFramework;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;

namespace JalneRo.ImpressoraFiscal
{
    public class ClsImpressoraFiscalPagamento : IImpressoraFiscalPagamento
    {
        #region atributos

        private ImpressoraFiscalFramework.EnumFormaPagamento _formaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento.Dinheiro;
        private decimal _valor = 0;

        #endregion

        #region métodos

        /// <summary>
        /// Both values are stored as given, with no checks, so a zero or negative amount is
        /// accepted.
        /// </summary>
        public ClsImpressoraFiscalPagamento(ImpressoraFiscalFramework.EnumFormaPagamento pFormaPagamento, decimal pValor)
        {
            _formaPagamento = pFormaPagamento;
            _valor = pValor;
        }

        #endregion

        #region procedures

        public ImpressoraFiscalFramework.EnumFormaPagamento FormaPagamento
        {
            get
            {
                return _formaPagamento;
            }

            set
            {
                _formaPagamento = value;
            }
        }

        public decimal Valor
        {
            get
            {
                return _valor;
            }

            set
            {
                _valor = value;
            }
        }

        /// <summary>
        /// Reads the same field as the FormaPagamento property, so the two always agree.
        /// </summary>
        public ImpressoraFiscalFramework.EnumFormaPagamento GetFormaPagamento()
        {
            return _formaPagamento;
        }

        /// <summary>
        /// Writes the same field as the Valor setter, so a change made either way is seen by both.
        /// </summary>
        public void SetValor(decimal pValor)
        {
            _valor = pValor;
        }

        public string DescricaoFormaPagamento
        {
            get
            {
                switch (FormaPagamento)
                {
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Boleto:
                        // GetInstancia() is called on every read and the text is not cached, so a
                        // changed configuration shows on the next access.
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Cartao:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Cheque:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Crediario:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Dinheiro:
                        return Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                    case ImpressoraFiscalFramework.EnumFormaPagamento.Outros:
                        // Unlike the other cases, this text is a fixed literal and is not taken
                        // from configuration.
                        return "Outros";
                    default:
                        // Any other value, such as an integer cast to the enum, throws here, so
                        // callers reading the description must be ready for the exception.
                        throw new Exception("Forma de pagamento não identificada.");
                }
            }
        }                

        #endregion
    }
}
