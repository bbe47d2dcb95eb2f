/*
 * Holds the PIS tax data for one invoice item: a tax object that carries the CST code, situation
 * and rate, plus two optional user-entered overrides for the base and the amount. A null override
 * means the value is computed. The base comes from the owner item's totals through
 * ClsSitTribPis.GetValorBCPis, and the amount is that base times the rate percentage. Before
 * setting ValorBC or Valor, the matching Informar flag must be switched on; otherwise the setter
 * throws.
 */
using FenvoVex;
using System;

namespace GarriLor.NotaFiscal
{
    public class ClsNotaFiscalItemPis
    {
        /// <summary>
        /// Owner item whose net total, freight, insurance, other expenses and ICMS deduction feed
        /// the computed base.
        /// </summary>
        private ClsNotaFiscalItem _owner;
        private Tributacao.ClsPis _pis;

        /// <summary>
        /// Null means the system computes the value; non-null holds the user-entered value.
        /// </summary>
        private ClsDecimal _valorPisInformado = null;
        private ClsDecimal _valorBcPisInformado = null;

        #region Campos de Acesso

        public string CodigoST
        {
            get { return _pis.CodigoST; }
            // Assigns only when the code actually differs from the current one.
            set { if (value != this.CodigoST) { _pis.CodigoST = value; } }
        }

        public string CodigoDescricaoST
        {
            get { return _pis.CodigoDescricao; }
        }

        #region BC

        public bool InformarValorBcPis
        {
            // An override stored while the situation has no base is ignored here but not
            // discarded, so it reappears if the situation changes back.
            get { return _valorBcPisInformado != null && _pis.SitTrib.TemValorBC; }
            set
            {
                if (value)
                {
                    // Seeds the override with the current base so that switching it on does not
                    // change the value; switching on again keeps an existing override.
                    if (this._valorBcPisInformado == null) this._valorBcPisInformado = new ClsDecimal(this.ValorBC, 2);
                }
                else this._valorBcPisInformado = null;
            }
        }

        public decimal ValorBC
        {
            get
            {
                if (_pis.SitTrib.TemValorBC)
                {
                    if (InformarValorBcPis) return this._valorBcPisInformado.Valor;
                    else return GarriLor.Tributacao.SitTrib.Pis.ClsSitTribPis.GetValorBCPis(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIcmsAbaterPisCofins);
                }
                else return 0;
            }
            // Writable only while the override is active, so InformarValorBcPis must be set to
            // true first.
            set
            {
                if (InformarValorBcPis) this._valorBcPisInformado.Valor = value;
                else throw new Exception("O Valor da BC PIS está sendo calculado pelo sistema.");
            }
        }

        #endregion

        #region Valorpis

        public bool InformarValorPis
        {
            // Also requires the situation to have an amount, mirroring InformarValorBcPis.
            get { return this._valorPisInformado != null && _pis.SitTrib.TemValor; }
            set
            {
                if (value)
                {
                    if (this._valorPisInformado == null) this._valorPisInformado = new ClsDecimal(this.Valor, 2);
                }
                else this._valorPisInformado = null;
            }
        }

        public decimal Valor
        {
            get
            {
                if (InformarValorPis)
                {
                    return this._valorPisInformado.Valor;
                }
                else
                {
                    // The rate is a percentage applied to ValorBC, which may itself be overridden;
                    // for example, a base of 12.50 at 1.00 gives 0.125.
                    decimal rRetorno = ValorBC * (_pis.ValorAliquota / 100);
                    // Banker's rounding turns 0.125 into 0.12, not 0.13.
                    return Math.Round(rRetorno, 2, MidpointRounding.ToEven);
                }
            }
            set
            {
                if (InformarValorPis) this._valorPisInformado.Valor = value;
                else throw new Exception("O Valor de PIS está sendo calculado pelo sistema.");
            }
        }

        #endregion

        #endregion

        #region Constructors

        public ClsNotaFiscalItemPis(ClsNotaFiscalItem pOwner)
        {
            _owner = pOwner;
            // Builds a fresh tax object from the owning invoice's tax incidence setting.
            _pis = new Tributacao.ClsPis(pOwner.GetNotaFiscal().IncidenciaTributaria);
        }

        /// <summary>
        /// Stores the given objects as they are, without copying; Clone relies on this after making
        /// its own copies.
        /// </summary>
        public ClsNotaFiscalItemPis(ClsNotaFiscalItem pOwner, Tributacao.ClsPis pPis, ClsDecimal pValorPisInformado, ClsDecimal pValorBcPisInformado)
        {
            _owner = pOwner;
            _pis = pPis;
            _valorPisInformado = pValorPisInformado;
            _valorBcPisInformado = pValorBcPisInformado;
        }

        #endregion

        #region Methods

        public ClsNotaFiscalItemPis Clone(ClsNotaFiscalItem pOwner)
        {
            // Copies the tax object and any overrides so that the clone can change independently,
            // attached to the new owner.
            ClsNotaFiscalItemPis rRetorno = new ClsNotaFiscalItemPis(pOwner, this._pis.Clone(), this._valorPisInformado == null ? null : this._valorPisInformado.Clone(), this._valorBcPisInformado == null ? null : this._valorBcPisInformado.Clone());
            return rRetorno;
        }

        public ClsNotaFiscalItem GetOwner()
        {
            return this._owner;
        }

        public Tributacao.ClsPis GetPis()
        {
            return this._pis;
        }

        public void SetSitTrib(Tributacao.SitTrib.Pis.ClsSitTribPis pSitTrib)
        {
            // A null situation throws, and the same instance is left in place.
            if (pSitTrib == null) throw new Exception("Situação tributária do PIS não informada.");
            if (!ReferenceEquals(this._pis.SitTrib, pSitTrib)) 
            {
                this._pis.SitTrib = pSitTrib;
            }
        }

        /// <summary>
        /// Returns the raw field, which may hold a value even while InformarValorBcPis reports
        /// false.
        /// </summary>
        public ClsDecimal GetValorBcPisInformado()
        {
            return this._valorBcPisInformado;
        }

        public ClsDecimal GetValorPisInformado()
        {
            return this._valorPisInformado;
        }

        #endregion
    }
}
