/*
 * Holds the ICMS settings that both tax regimes share: the base-of-calculation modes, rates,
 * reductions, deferral and the ST values retained earlier. Each subclass supplies the tax
 * situation through the abstract SitTrib property. ModalidadeBC, PercentualReducaoBC and
 * ValorAliquota check the current situation on read and return null or 0 when it does not use
 * them, while the stored value is kept. After swapping the situation, a subclass invokes the
 * protected delegate behind SitTribAlterada, and the handler that both constructors subscribe then
 * fills in default modes the new situation needs. Two static helpers convert between a base
 * reduction percentage and an effective rate.
 */
using System;

namespace GarriLor.Tributacao
{
    public abstract class ClsIcms
    {
        private ClsIcmsModalidadeBCST _modalidadeBCST;
        private decimal _valorAliquotaST = 0;
        private decimal _valorMva = 0;
        private decimal _percentualReducaoBCST = 0;
        private decimal _percentualDiferimento = 0;
        private ClsIcmsNormalModalidadeBC _modalidadeBC;
        private decimal _valorAliquota = 0;
        private decimal _percentualReducaoBC = 0;
        private decimal _bcIcmsSTRetidoAnteriormente = 0;
        private decimal _icmsSTRetidoAnteriormente = 0;
        /// <summary>
        /// Backing delegate for SitTribAlterada; it is protected so subclass SitTrib setters can
        /// test it for null and invoke it with the old and the new situation.
        /// </summary>
        protected EventSitTribAlterada _sitTribAlterada;

        public ClsIcms()
        {
            // Both modes start at index 0 of their lookup lists (code 0), so an instance built
            // this way never starts with null modes.
            _modalidadeBCST = ClsIcmsModalidadeBCST.GetDefault();
            _modalidadeBC = ClsIcmsNormalModalidadeBC.GetDefault();
            // Subscribed in both constructors so that every situation change raised by a subclass
            // reaches the handler below.
            this.SitTribAlterada += new EventSitTribAlterada(ClsIcms_SitTribAlterada);
        }

        /// <summary>
        /// Fields are assigned directly, so the range checks in the ValorMVA and percentage setters
        /// are not applied to values passed here.
        /// </summary>
        public ClsIcms(ClsIcmsModalidadeBCST pModalidadeBCST, decimal pValorMVA, decimal pValorAliquotaST, decimal pPercentualReducaoBCST, ClsIcmsNormalModalidadeBC pModalidadeBC, decimal pPercentualReducaoBC, decimal pValorAliquota, decimal pBcIcmsSTRetidoAnteriormente, decimal pIcmsSTRetidoAnteriormente, decimal pPercentualDiferimento)
        {
            _modalidadeBCST = pModalidadeBCST;
            _valorMva = pValorMVA;
            _valorAliquotaST = pValorAliquotaST;
            _percentualReducaoBCST = pPercentualReducaoBCST;
            _modalidadeBC = pModalidadeBC;
            _percentualReducaoBC = pPercentualReducaoBC;
            _valorAliquota = pValorAliquota;
            _bcIcmsSTRetidoAnteriormente = pBcIcmsSTRetidoAnteriormente;
            _icmsSTRetidoAnteriormente = pIcmsSTRetidoAnteriormente;
            _percentualDiferimento = pPercentualDiferimento;
            this.SitTribAlterada += new EventSitTribAlterada(ClsIcms_SitTribAlterada);
        }

        /// <summary>
        /// Subclasses store the new situation before raising the event, so the ModalidadeBC getter
        /// already reads the new SitTrib. If the new situation needs a BC or BC ST mode and none is
        /// stored, the default (code 0) is assigned. Modes already stored are left alone, and a
        /// null new situation does nothing.
        /// </summary>
        private void ClsIcms_SitTribAlterada(SitTrib.Icms.ClsSitTribIcms pSitTribAnterior, SitTrib.Icms.ClsSitTribIcms pSitTribAtual)
        {
            if (pSitTribAtual != null)
            {
                if (pSitTribAtual.TemModalidadeDeterminacaoBC && this.ModalidadeBC == null)
                    this.ModalidadeBC = ClsIcmsNormalModalidadeBC.GetDefault();
                if (pSitTribAtual.TemModalidadeDeterminacaoBCST && this.ModalidadeBCST == null)
                    this.ModalidadeBCST = ClsIcmsModalidadeBCST.GetDefault();
            }
        }

        /// <summary>
        /// Rate after a base reduction: with an 18 rate and a 20 reduction, 18 - 18 × (20 / 100) =
        /// 14.4, which is passed to ClsDecimal with 2 and its Valor returned. A reduction of 0 or
        /// less returns the rate unchanged.
        /// </summary>
        public static decimal CalcularAliquotaEfetiva(decimal pPercentualReducaoBCICMS, decimal pAliquotaICMS)
        {
            return pPercentualReducaoBCICMS > 0 ? new FenvoVex.ClsDecimal(pAliquotaICMS - (pAliquotaICMS * (pPercentualReducaoBCICMS / 100)), 2).Valor : pAliquotaICMS;
        }

        /// <summary>
        /// Inverse of CalcularAliquotaEfetiva: an 18 rate with an effective 14.4 gives 100 - 14.4 ×
        /// 100 / 18 = 20. A zero pAliquotaICMS makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        public static decimal CalcularPercentualReducaoBcIcms(decimal pAliquotaICMS, decimal pAliquotaEfetiva)  
        {
            return new FenvoVex.ClsDecimal(100 - ( pAliquotaEfetiva * 100 / pAliquotaICMS ), 2).Valor;
        }

        public abstract DadosEmpresa.EnumTipoRegimeTributario Regime { get; }

        public abstract SitTrib.Icms.ClsSitTribIcms SitTrib
        {
            set;
            get;
        }

        /// <summary>
        /// Custom accessors over the protected field let subclasses raise the event directly;
        /// removing a handler while nothing is subscribed does nothing.
        /// </summary>
        public event EventSitTribAlterada SitTribAlterada
        {
            add
            {
                if (_sitTribAlterada == null)
                    _sitTribAlterada = value;
                else
                    _sitTribAlterada += value;
            }
            remove
            {
                if (_sitTribAlterada != null)
                    _sitTribAlterada -= value;
            }
        }
        /// <summary>
        /// Dereferences SitTrib, as do the description properties further down, so it relies on the
        /// subclass holding a situation.
        /// </summary>
        public string CodigoSitTrib { get { return this.SitTrib.Codigo; } }
        public ClsIcmsModalidadeBCST ModalidadeBCST 
        { 
            set { _modalidadeBCST = value; } 
            get { return _modalidadeBCST; }
        }
        public decimal ValorAliquotaST
        {
            set { _valorAliquotaST = value; }
            get { return _valorAliquotaST; }
        }
        public decimal ValorMVA 
        { 
            set 
            {
                // Zero is accepted; a negative value throws and the stored MVA stays as it was.
                if (value >= 0) _valorMva = value;
                else throw new Exception("Valor do MVA inválido."); 
            }
            get { return _valorMva; }
        }
        public decimal PercentualReducaoBCST
        {
            set
            {
                // Values outside 0 to 100 inclusive throw and leave the stored reduction
                // unchanged; PercentualDiferimento and PercentualReducaoBC use the same range.
                if (value >= 0 && value <= 100)
                    _percentualReducaoBCST = value;
                else
                    throw new Exception("Valor da redução da base de cálculo ST inválido.");
            }
            get { return _percentualReducaoBCST; }
        }
        public decimal PercentualDiferimento { get => _percentualDiferimento; set 
            {
                if (value >= 0 && value <= 100)
                    _percentualDiferimento = value;
                else
                    throw new Exception("Percentual de Diferimento inválido.");
            }
        }
        public virtual ClsIcmsNormalModalidadeBC ModalidadeBC
        {
            set { _modalidadeBC = value; }
            // Returns null while the current situation has no BC mode, but the field keeps its
            // value, so switching to a situation that has one exposes that value again.
            get { return this.SitTrib.TemModalidadeDeterminacaoBC ? _modalidadeBC : null; }
        }
        public string DescricaoModalidadeBC
        {
            get
            {
                return ModalidadeBC == null ? "" : ModalidadeBC.Descricao;
            }
        }
        public decimal PercentualReducaoBC
        {
            set
            {
                if (value >= 0 && value <= 100)
                    _percentualReducaoBC = value;
                else
                    throw new Exception("Valor da redução da base de cálculo inválido.");
            }
            // Filtered by the situation: a stored 20 reads as 0 while TemPercentualReducaoBC is
            // false.
            get { return this.SitTrib.TemPercentualReducaoBC ? _percentualReducaoBC : 0; }
        }
        public decimal ValorAliquota
          {
              set
              {
                  if (value != _valorAliquota)
                      _valorAliquota = value;
              }
              // Reads as 0 while the situation has no rate; the stored rate survives situation
              // changes.
              get { return this.SitTrib.TemAliquota ? _valorAliquota : 0; }
          }
        public decimal BcIcmsSTRetidoAnteriormente
        {
            set
            {
                _bcIcmsSTRetidoAnteriormente = value;
            }
            get
            {
                return _bcIcmsSTRetidoAnteriormente;
            }
        }
        public decimal IcmsSTRetidoAnteriormente
        {
            set
            {
                _icmsSTRetidoAnteriormente = value;
            }
            get
            {
                return _icmsSTRetidoAnteriormente;
            }
        }
        public string CodigoDescricaoSitTrib
        {
            get { return this.SitTrib.CodigoDescricao; }
        }
        public string DescricaoSitTrib
        {
            get { return this.SitTrib.Descricao; }
        }
        /// <summary>
        /// Each subclass rebuilds itself through its full constructor.
        /// </summary>
        public abstract ClsIcms Clone();
    }
}
