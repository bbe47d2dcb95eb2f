/*
 * Holds a product's tax settings: ICMS through an _icms object matched to the company's tax
 * regime, plus PIS and COFINS situations and rates. Most ICMS properties pass through to _icms.
 * When there is no ICMS they read null, "", zero or false, and most setters throw. The constructor
 * subscribes to the company-data singleton's RegimeTributarioChanged event and builds a
 * ClsIcmsNormal or ClsIcmsSimples. The handler replaces that object when the regime changes. The
 * lists of choosable situations and modalities are fetched through static Get calls on every read.
 */
using System;
using System.Collections.Generic;
using ImpressoraFiscalFramework;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoConfigFiscal
    {
        /// <summary>
        /// Null when the regime at construction was neither NORMAL nor SIMPLES, or after
        /// SetICMS(null). The casts to ClsIcmsSimples below need it to be that type under SIMPLES.
        /// </summary>
        private ClsIcms _icms;
        /// <summary>
        /// Normal-regime ICMS rate, kept here rather than in _icms, so it survives a regime change;
        /// only its own property and SetICMS write it.
        /// </summary>
        private decimal _aliquotaIcmsNormal = 0;


        /// <summary>
        /// Read live from the company singleton, so it can differ from _icms.Regime until the
        /// change event has been handled.
        /// </summary>
        public EnumTipoRegimeTributario RegimeTributario
        {
            get { return JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().TipoRegimeTributario; }
        }
        public bool IsRegimeSimples
        {
            get { return RegimeTributario == EnumTipoRegimeTributario.SIMPLES; }
        }

        /// <summary>
        /// Maps the ICMS situation's kind to EnumTributacao; any other kind throws. With no ICMS,
        /// SitTribICMS is null and reading TipoTributacao throws NullReferenceException.
        /// </summary>
        public EnumTributacao TributacaoCupomFiscal
        {
            get
            {
                switch (SitTribICMS.TipoTributacao)
                {
                    case TipoTributacaoIcms.Tributado:
                        return EnumTributacao.Tributado;
                    case TipoTributacaoIcms.SubstituicaoTributaria:
                        return EnumTributacao.SubstituicaoTributaria;
                    case TipoTributacaoIcms.NaoIncidencia:
                        return EnumTributacao.NaoIncidencia;
                    case TipoTributacaoIcms.Isencao:
                        return EnumTributacao.Isencao;
                    default:
                        throw new Exception("Tipo de tributação não identificada.");
                }
            }
        }
        public List<ClsSitTribIcmsNormal> SituacoesTributariasICMSNormal
        {
            get { return ClsSitTribIcmsNormal.Get(); }
        }
        public List<ClsSitTribIcmsSimples> SituacoesTributariasICMSSimples
        {
            get { return ClsSitTribIcmsSimples.Get(); }
        }
        /// <summary>
        /// Builds a base-type list from the Simples situations when the company regime is SIMPLES,
        /// and from the normal ones for any other value.
        /// </summary>
        public List<ClsSitTribIcms> SituacoesTributariasICMS
        {
            get
            {
                List<ClsSitTribIcms> lSitTrib = new List<ClsSitTribIcms>();
                if (RegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                {
                    foreach (var sitTrib in SituacoesTributariasICMSSimples)
                        lSitTrib.Add(sitTrib);
                }
                else
                {
                    foreach (var sitTrib in SituacoesTributariasICMSNormal)
                        lSitTrib.Add(sitTrib);
                }
                return lSitTrib;
            }
        }
        public List<ClsIcmsNormalModalidadeBC> ModalidadesBCICMS
        {
            get { return ClsIcmsNormalModalidadeBC.Get(); }
        }
        public List<ClsIcmsModalidadeBCST> ModalidadesBCICMSST
        {
            get { return ClsIcmsModalidadeBCST.Get(); }
        }
        /// <summary>
        /// The setter throws when there is no ICMS or the value is null, and assigns only when the
        /// reference differs.
        /// </summary>
        public ClsSitTribIcms SitTribICMS
        {
            get { return _icms == null ? null : _icms.SitTrib; }
            set { 
                if (_icms != null)
                {
                    if (value == null) throw new Exception("Situação tributária do ICMS não informada.");

                    if (_icms.SitTrib != value)
                        _icms.SitTrib = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }
        public string DescSitTribICMS
        {
            get { return _icms == null ? "" : _icms.CodigoDescricaoSitTrib; }
        }
        public ClsIcmsNormalModalidadeBC ModalidadeBCICMS
        {
            get { return _icms == null ? null : _icms.ModalidadeBC; }
            set { if (_icms != null) _icms.ModalidadeBC = value; else throw new Exception("O item não tem ICMS."); }
        }
        public string DescricaoModalidadeBCICMS
        {
            get { return ModalidadeBCICMS == null ? "" : ModalidadeBCICMS.Descricao; }
        }
        public decimal PercentualReducaoBCICMS
        {
            get { return _icms == null ? decimal.Zero : _icms.PercentualReducaoBC; }
            set { if (_icms != null) _icms.PercentualReducaoBC = value; else throw new Exception("O item não tem ICMS."); }
        }
        public decimal ValorAliquotaICMS
        {
            get { return _aliquotaIcmsNormal; }
            set { _aliquotaIcmsNormal = value; }
        }
        public ClsIcmsModalidadeBCST ModalidadeBCSTICMS
        {
            get { return _icms == null ? null : _icms.ModalidadeBCST; }
            set { if (_icms != null) { _icms.ModalidadeBCST = value; } else throw new Exception("O item não tem ICMS."); }
        }
        public decimal PercentualReducaoBCSTICMS
        {
            get { return _icms == null ? decimal.Zero : _icms.PercentualReducaoBCST; }
            set { if (_icms != null) { _icms.PercentualReducaoBCST = value; } else throw new Exception("O item não tem ICMS."); }
        }
        public decimal ValorAliquotaSTICMS
        {
            get { return _icms == null ? decimal.Zero : _icms.ValorAliquotaST; }
            set { if (_icms != null) _icms.ValorAliquotaST = value; else throw new Exception("O item não tem ICMS."); }
        }
        public decimal ValorMVAICMS
        {
            get { return _icms == null ? decimal.Zero : _icms.ValorMVA; }
            set { if (_icms != null) { _icms.ValorMVA = value; } else throw new Exception("O item não tem ICMS."); }
        }
        /// <summary>
        /// Reads zero unless _icms.Regime is SIMPLES. The setter checks the company's
        /// RegimeTributario.TipoRegime, not _icms.Regime, before casting. The else pairs with the
        /// inner if, so with no ICMS a write is silently ignored.
        /// </summary>
        public decimal ValorAliquotaICMSSimples
        {
            get { return _icms == null ? decimal.Zero : _icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples : decimal.Zero; }
            set
            {
                if (_icms != null)                
                    if (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == EnumTipoRegimeTributario.SIMPLES)
                        ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples = value;
                    else throw new Exception("O Regime Tributário não é o Simples Nacional.");
            }
        }
        /// <summary>
        /// Unlike most ICMS setters here, this one and the next ignore writes when there is no ICMS
        /// instead of throwing.
        /// </summary>
        public decimal BcIcmsSTRetidoAnteriormente
        {
            get { return _icms == null ? decimal.Zero : _icms.BcIcmsSTRetidoAnteriormente; }
            set { if (_icms != null) { _icms.BcIcmsSTRetidoAnteriormente = value; } }
        }
        public decimal IcmsSTRetidoAnteriormente
        {
            get { return _icms == null ? decimal.Zero : _icms.IcmsSTRetidoAnteriormente; }
            set { if (_icms != null) { _icms.IcmsSTRetidoAnteriormente = value; } }
        }
        /// <summary>
        /// Under SIMPLES it is true when the situation has its own rate or maps to Tributado.
        /// Example: a Simples situation without a rate but of Tributado kind gives true. Under
        /// NORMAL only the situation flag counts, and any other regime throws.
        /// </summary>
        public bool TemAliquotaICMS
        {
            get
            {
                if (_icms != null)
                {
                    switch (_icms.Regime)
                    {
                        case EnumTipoRegimeTributario.SIMPLES:
                            return _icms.SitTrib.TemAliquota || TributacaoCupomFiscal == EnumTributacao.Tributado;
                        case EnumTipoRegimeTributario.NORMAL:
                            return _icms.SitTrib.TemAliquota;
                        default:
                            throw new Exception("Regime tributário não identificado.");
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// This and the following flags copy the matching flag of the current ICMS situation,
        /// falling back to false without ICMS.
        /// </summary>
        public bool TemValorICMS
        {
            get { return _icms == null ? false : _icms.SitTrib.TemValorIcms; }
        }
        public bool TemModalidadeDeterminacaoBCICMS
        {
            get { return _icms == null ? false : _icms.SitTrib.TemModalidadeDeterminacaoBC; }
        }
        public bool TemPercentualReducaoBC
        {
            get { return _icms == null ? false : _icms.SitTrib.TemPercentualReducaoBC; }
        }
        public bool TemValorBCICMS
        {
            get { return _icms == null ? false : _icms.SitTrib.TemValorBC; }
        }
        public bool TemModalidadeDeterminacaoBCICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemModalidadeDeterminacaoBCST; }
        }
        public bool TemPercentualMargemValorAdicionadoICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemPercentualMargemValorAdicionadoST; }
        }
        public bool TemPercentualReducaoBCICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemPercentualReducaoBCST; }
        }
        public bool TemValorBCICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemValorBCST; }
        }
        public bool TemAliquotaICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemAliquotaST; }
        }
        public bool TemValorICMSST
        {
            get { return _icms == null ? false : _icms.SitTrib.TemValorIcmsST; }
        }
        /// <summary>
        /// True only under SIMPLES, taken from the Simples situation that GetSitTrib returns.
        /// </summary>
        public bool TemAliquotaICMSSimples
        {
            get { return _icms == null ? false : (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).GetSitTrib().TemAliquotaIcmsSimples : false); }
        }
        public bool TemValorICMSSimples
        {
            get { return _icms == null ? false : (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).GetSitTrib().TemValorIcmsSimples : false); }
        }


        /// <summary>
        /// The field initializer runs before the constructor and reads the company's
        /// IncidenciaTributaria once. Later changes to it are not applied here; only the list of
        /// choices reads it again.
        /// </summary>
        private ClsSitTribPis _sitTribPis = ClsSitTribPis.GetDefault(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        public ClsSitTribPis SitTribPis
        {
            get { return _sitTribPis; }
            set { if (value == null) throw new Exception("Situação tributária de PIS não informada."); _sitTribPis = value; }
        }
        private decimal _aliquotaPis = 0;
        public decimal AliquotaPis
        {
            // Returns the stored rate only while the situation has a percentage rate, but keeps
            // the stored value. Example: _aliquotaPis 1.65 under a situation without one reads 0,
            // and reads 1.65 again after switching back.
            get { return (SitTribPis.TemAliquotaEmPercentual) ? _aliquotaPis : decimal.Zero; }
            set { _aliquotaPis = value; }
        }

        public List<ClsSitTribPis> SituacoesTributariasPis
        {
            get { return ClsSitTribPis.Get(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria); }
        }


        private ClsSitTribCofins _sitTribCofins = ClsSitTribCofins.GetDefault(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        public ClsSitTribCofins SitTribCofins
        {
            get { return _sitTribCofins; }
            set { if (value == null) throw new Exception("Situação tributária de COFINS não informada."); _sitTribCofins = value; }
        }
        private decimal _aliquotaCofins = 0;
        public decimal AliquotaCofins
        {
            // Same rule as AliquotaPis: zero unless the COFINS situation has a percentage rate,
            // with the stored value kept.
            get { return SitTribCofins.TemAliquotaPercentual ? _aliquotaCofins : decimal.Zero; }
            set { _aliquotaCofins = value; }
        }
        public List<ClsSitTribCofins> SituacoesTributariasCofins
        {
            get { return ClsSitTribCofins.Get(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().IncidenciaTributaria); }
        }


        /// <summary>
        /// Subscribes to the singleton's event before building _icms. A regime other than NORMAL or
        /// SIMPLES leaves _icms null.
        /// </summary>
        public ClsProdutoConfigFiscal()
        {
            JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged += new JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.EventRegimeTributarioChanged(ClsProdutoConfigFiscal_RegimeTributarioChanged);

            switch (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    _icms = new ClsIcmsNormal();
                    break;
                case EnumTipoRegimeTributario.SIMPLES:
                    _icms = new ClsIcmsSimples();
                    break;
            }
        }
        /// <summary>
        /// Does nothing when _icms already has the new regime. Otherwise it builds a fresh, empty
        /// ICMS object, losing the previous situation and values, while _aliquotaIcmsNormal stays.
        /// </summary>
        private void ClsProdutoConfigFiscal_RegimeTributarioChanged(EnumTipoRegimeTributario pRegimeNew)
        {
            if (_icms == null || pRegimeNew != _icms.Regime)
            {
                switch (pRegimeNew)
                {
                    case EnumTipoRegimeTributario.NORMAL:
                        _icms = new ClsIcmsNormal();
                        break;
                    case EnumTipoRegimeTributario.SIMPLES:
                        _icms = new ClsIcmsSimples();
                        break;
                }
            }
        }
        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the PIS and COFINS situation references
        /// but gets _icms from _icms.Clone(). A null _icms throws NullReferenceException. The
        /// copy's handler is never subscribed, so only the original follows regime changes.
        /// </summary>
        public ClsProdutoConfigFiscal Clone()
        {
            ClsProdutoConfigFiscal produtoFiscal = (ClsProdutoConfigFiscal)this.MemberwiseClone();
            produtoFiscal._icms = _icms.Clone();

            return produtoFiscal;
        }
        /// <summary>
        /// Returns the live object, so changes made through it apply to this configuration.
        /// </summary>
        public ClsIcms GetIcms()
        {
            return _icms;

        }
        /// <summary>
        /// Replaces both values without checking the regime or null; a null pICMS makes the ICMS
        /// properties read their no-ICMS values.
        /// </summary>
        public void SetICMS(ClsIcms pICMS, decimal pAliquotaIcmsNormal) {
            _icms = pICMS;
            _aliquotaIcmsNormal = pAliquotaIcmsNormal;
        }
    }
}
