/*
 * Represents an event entry with no slip object behind it, known only by a document number. Slip
 * fields show fixed placeholders, the entry is never finished and is coloured red. It has id 0,
 * always reports itself as new, and its Save returns without writing anything. Clone is a
 * member-wise copy, so the copy shares the event and reason objects with the source.
 */
using QualaRio.Boleto.Motivo;
using QualaRio.Boleto.Ocorrencia;
using System;

namespace QualaRio.Boleto.Retorno
{
    public class ClsRetornoItemSemBoleto : ClsRetornoItem
    {
        private string _numeroDocumento;

        public override string NumeroDocumentoBoleto
        {
            get
            {
                return _numeroDocumento;
            }
        }

        public override DateTime DataEmissaoBoleto
        {
            get
            {
                // Returns DateTime.MinValue, since there is no issue date to show.
                return default(DateTime);
            }
        }

        public override string DataVencimentoDisplayBoleto
        {
            get
            {
                return "";
            }
        }

        public override string SituacaoDisplayBoleto
        {
            get
            {
                return "Boleto não cadastrado";
            }
        }

        public override string NomeClienteBoleto
        {
            get
            {
                return "";
            }
        }

        public override bool Finalizado
        {
            get
            {
                return false;
            }
        }

        public override System.Drawing.Color ColorDisplay
        {
            get
            {
                return System.Drawing.Color.Red;
            }
        }

        public override bool HasBoleto
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Only the document number is added to the base values; it is stored without a null or
        /// empty check.
        /// </summary>
        public ClsRetornoItemSemBoleto(string pNumeroDocumento, ClsOcorrencia pOcorrencia, ClsMotivo pMotivo, DateTime pDataOcorrencia, decimal pValorOcorrencia, decimal pValorAbatimentoConcedido, decimal pValorDescontoConcedido, decimal pValorEfetivamentePago, decimal pValorJurosMora, decimal pValorMulta,  bool pTemDataCredito, DateTime pDataCredito, decimal pValorDespesaDeCobranca, decimal pValorOutrasDespesas) : base(pOcorrencia, pMotivo, pDataOcorrencia, pValorOcorrencia, pValorAbatimentoConcedido, pValorDescontoConcedido, pValorEfetivamentePago, pValorJurosMora, pValorMulta, pTemDataCredito, pDataCredito, pValorDespesaDeCobranca, pValorOutrasDespesas)
        {
            _numeroDocumento = pNumeroDocumento;
        }

        protected override ClsRetornoItem Clone()
        {
            return (ClsRetornoItem)this.MemberwiseClone();
        }

        public override long GetId()
        {
            return 0;
        }

        /// <summary>
        /// Reporting new while Save does nothing lets code that saves every new item pass these
        /// through without the exception the slip-backed entry throws.
        /// </summary>
        public override bool IsNovoRetorno()
        {
            return true;
        }

        public override void Save()
        {
            return;
        }
    }
}
