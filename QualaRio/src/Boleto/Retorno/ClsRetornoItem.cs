/*
 * Holds one recorded event against a slip: the event and optional reason it reports, its
 * occurrence and credit dates, and the amounts tied to it. The constructor requires an event
 * object and copies every value into private fields, which the public properties then read and
 * write directly. Subclasses supply the slip-side data, the finished flag, the display colour, the
 * id, and how to clone and save. The credit date reads back as DateTime.MinValue whenever
 * TemDataCredito is false. Clone and GetId are exposed through IFrmModeloBuscaItem by explicit
 * implementations that forward to the abstract members.
 */
using QualaRio.Boleto.Motivo;
using QualaRio.Boleto.Ocorrencia;
using FenvoVex;
using System;

namespace QualaRio.Boleto.Retorno
{
    public abstract class ClsRetornoItem : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Never null once constructed, because the constructor throws on a null event;
        /// CodigoOcorrenciaMotivo and CodigoDescricaoOcorrencia dereference it without a check, and
        /// no member reassigns it.
        /// </summary>
        private ClsOcorrencia _ocorrencia;
        /// <summary>
        /// May be null, as the reason is optional; both display properties that read it substitute
        /// an empty string when it is null.
        /// </summary>
        private ClsMotivo _motivo;
        private DateTime _dataOcorrencia;
        private decimal _valorOcorrencia;
        private decimal _valorAbatimentoConcedido;
        private decimal _valorDescontoConcedido;
        private decimal _valorEfetivamentePago;
        private decimal _valorJurosMora;
        private decimal _valorMulta;
        /// <summary>
        /// When false, DataCredito hides whatever is stored in _dataCredito.
        /// </summary>
        private bool _temDataCredito = false;
        private DateTime _dataCredito;
        private decimal _valorDespesaDeCobranca;
        private decimal _valorOutrasDespesas;

        public abstract string NumeroDocumentoBoleto { get; }
        public abstract DateTime DataEmissaoBoleto { get; }
        public abstract string DataVencimentoDisplayBoleto { get; }
        public abstract string SituacaoDisplayBoleto { get; }
        public abstract string NomeClienteBoleto { get; }
        /// <summary>
        /// Joins document number and status text with a dash, e.g. document "123" and status "S"
        /// give "123 - S".
        /// </summary>
        public string NumeroDocumentoSituacaoBoleto { get { return NumeroDocumentoBoleto + " - " + SituacaoDisplayBoleto; } }
        public string CodigoOcorrenciaMotivo
        {
            get
            {
                // Event "06" with reason "A" gives "06/A"; with no reason only "06" is returned,
                // with no trailing slash.
                return _ocorrencia.Codigo + (_motivo == null ? "" : "/" + _motivo.Codigo);
            }
        }
        public string CodigoDescricaoOcorrencia { get { return _ocorrencia.CodigoDescricao; } }
        public string CodigoDescricaoMotivo { get { return _motivo == null ? "" : _motivo.CodigoDescricao; } }
        public DateTime DataOcorrencia
        {
            get
            {
                return _dataOcorrencia;
            }
            set
            {
                _dataOcorrencia = value;
            }
        }
        public decimal ValorOcorrencia
        {
            get
            {
                return _valorOcorrencia;
            }
            set
            {
                _valorOcorrencia = value;
            }
        }
        public decimal ValorAbatimentoConcedido
        {
            get
            {
                return _valorAbatimentoConcedido;
            }
            set
            {
                _valorAbatimentoConcedido = value;
            }
        }
        public decimal ValorDescontoConcedido
        {
            get
            {
                return _valorDescontoConcedido;
            }
            set
            {
                _valorDescontoConcedido = value;
            }
        }
        public decimal ValorEfetivamentePago
        {
            get
            {
                return _valorEfetivamentePago;
            }
            set
            {
                _valorEfetivamentePago = value;
            }
        }
        public decimal ValorJurosMora
        {
            get
            {
                return _valorJurosMora;
            }
            set
            {
                _valorJurosMora = value;
            }
        }
        public decimal ValorMulta
        {
            get
            {
                return _valorMulta;
            }
            set
            {
                _valorMulta = value;
            }
        }
        public bool TemDataCredito
        {
            get
            {
                return _temDataCredito;
            }
            set
            {
                _temDataCredito = value;
            }
        }
        public DateTime DataCredito
        {
            get
            {
                // The stored date is kept while the flag is off, so switching TemDataCredito back
                // on shows the last date that was set.
                return TemDataCredito ? _dataCredito : DateTime.MinValue;
            }
            set
            {
                _dataCredito = value;
            }
        }
        public decimal ValorDespesaDeCobranca
        {
            get
            {
                return _valorDespesaDeCobranca;
            }
            set
            {
                _valorDespesaDeCobranca = value;
            }
        }
        public decimal ValorOutrasDespesas
        {
            get
            {
                return _valorOutrasDespesas;
            }
            set
            {
                _valorOutrasDespesas = value;
            }
        }

        public abstract bool Finalizado { get; }
        public abstract System.Drawing.Color ColorDisplay { get; }
        public abstract bool HasBoleto { get; }

        /// <summary>
        /// Validation runs before any field is assigned, so a null event throws before anything is
        /// stored. The reason may be null, and amounts and dates are stored as given with no range
        /// checks.
        /// </summary>
        public ClsRetornoItem(ClsOcorrencia pOcorrencia, ClsMotivo pMotivo, DateTime pDataOcorrencia, decimal pValorOcorrencia, decimal pValorAbatimentoConcedido, decimal pValorDescontoConcedido, decimal pValorEfetivamentePago, decimal pValorJurosMora, decimal pValorMulta, bool pTemDataCredito, DateTime pDataCredito, decimal pValorDespesaDeCobranca, decimal pValorOutrasDespesas)
        {
            ValidarParametros(pOcorrencia);
            _ocorrencia = pOcorrencia;
            _motivo = pMotivo;
            _dataOcorrencia = pDataOcorrencia;
            _valorOcorrencia = pValorOcorrencia;
            _valorAbatimentoConcedido = pValorAbatimentoConcedido;
            _valorDescontoConcedido = pValorDescontoConcedido;
            _valorEfetivamentePago = pValorEfetivamentePago;
            _valorJurosMora = pValorJurosMora;
            _valorMulta = pValorMulta;
            _temDataCredito = pTemDataCredito;
            _dataCredito = pDataCredito;
            _valorDespesaDeCobranca = pValorDespesaDeCobranca;
            _valorOutrasDespesas = pValorOutrasDespesas;
        }

        private void ValidarParametros(ClsOcorrencia pOcorrencia)
        {
            if (pOcorrencia == null) throw new Exception("Ocorrência não informada.");
        }

        private void ValidarParametros(ClsOcorrencia pOcorrencia, long pId)
        {
            if (pId <= 0) throw new Exception("Identificador do retorno do boleto não informado.");
        }

        public ClsOcorrencia GetOcorrencia()
        {
            return _ocorrencia;
        }

        public ClsMotivo GetMotivo()
        {
            return _motivo;
        }

        /// <summary>
        /// Only the reason can be replaced after construction; the event stays fixed for the
        /// object's lifetime.
        /// </summary>
        public void SetMotivo(ClsMotivo pMotivo)
        {
            _motivo = pMotivo;
        }

        /// <summary>
        /// Lets code holding only an IFrmModeloBuscaItem reach the protected Clone, which returns
        /// the subclass copy typed as the interface.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        long IFrmModeloBuscaItem.GetId()
        {
            return GetId();
        }

        /// <summary>
        /// Each subclass decides how deep the copy goes.
        /// </summary>
        protected abstract ClsRetornoItem Clone();

        public abstract long GetId();
        /// <summary>
        /// Subclasses decide persistence: the slip-backed entry inserts a row once and then
        /// refuses, while the entry without a slip reports itself new and saves nothing.
        /// </summary>
        public abstract bool IsNovoRetorno();
        public abstract void Save();
    }
}
