/*
 * Holds one fiscal configuration, covering ICMS, PIS, COFINS, IBS/CBS and the return-of-goods with
 * tax substitution settings, and maps it to one row of config_fiscal, keyed by its id. Most ICMS
 * properties pass through to the held ICMS object, whose concrete kind follows the company's tax
 * regime. The item subscribes to the company-data singleton's regime-change event and swaps in an
 * empty ICMS object of the new kind when the regime changes. Clone builds an independent copy.
 * Update, called on the stored item with an edited one, validates the edited item, writes its
 * values in one transaction together with its return-of-goods settings, then refreshes the hash.
 * AtualizaInstancia pulls an edited item's values into this one; inserts and deletes are refused.
 */
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class ClsConfigFiscalItem : IOwnerHash, IHash, IDataTreatment
    {
        #region Eventos

        /// <summary>
        /// Raised by the SitTribPis setter only when a different, non-null situation is stored. The
        /// constructor and AtualizaInstancia write the field directly and never raise it.
        /// </summary>
        public event EventVoid SitTribPisChanged;
        /// <summary>
        /// Same rule as SitTribPisChanged, for the SitTribCofins setter.
        /// </summary>
        public event EventVoid SitTribCofinsChanged;

        #endregion

        #region Atributos

        private long _id;
        private EnumTipoConfigFiscal _tipoConfigFiscal;

        /// <summary>
        /// Fixed by the constructor; in the shown code they are only exposed through
        /// IcmsObrigatorio and InformarSomenteSitTribIcms and passed on by Clone.
        /// </summary>
        private readonly bool _icmsObrigatorio;
        private readonly bool _informarSomenteSitTribIcms;

        /// <summary>
        /// True only when the constructor received an ICMS object. When it did not, _icms still
        /// holds an empty placeholder for the current regime. So this flag, not TemIcms, decides
        /// whether Clone copies the ICMS object and whether Update writes any ICMS column.
        /// </summary>
        private bool _informarIcms;
        private string _descricaoIcms;
        private string _detalhesIcms;
        private ClsIcms _icms;
        /// <summary>
        /// Kept apart from _icms: the ValorAliquotaICMS setter always stores the rate here, but
        /// copies it into the ICMS object only under the Normal regime. Under Simples this field is
        /// the only place the rate lives, and Update writes it from here.
        /// </summary>
        private decimal _aliquotaIcmsNormal = 0;

        /// <summary>
        /// Both situations start from the company's incidence default, but the constructor then
        /// overwrites them with its arguments, which may be null; TemPis and TemCofins then report
        /// false.
        /// </summary>
        private ClsSitTribPis _sitTribPis = ClsSitTribPis.GetDefault(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        private decimal _aliquotaPis = 0;
        private ClsSitTribCofins _sitTribCofins = ClsSitTribCofins.GetDefault(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        private decimal _aliquotaCofins = 0;

        private ClsSpedTabelaRegistro _naturezaReceitaPis;
        private ClsSpedTabelaRegistro _naturezaReceitaCofins;

        private ClsConfigFiscalDevolucaoSt _configFiscalDevolucaoSt;

        /// <summary>
        /// _hash is built from the validity flag passed to the constructor. _hashController tracks
        /// this item as its single hashed object and is refreshed after each successful Update.
        /// </summary>
        private ClsHashController _hashController;
        private ClsHash _hash;

        #endregion

        #region Propriedades

        public EnumTipoConfigFiscal TipoConfigFiscal
        {
            get { return _tipoConfigFiscal; }
            set { _tipoConfigFiscal = value; }
        }

        public string TipoConfigFiscalDisplay
        {
            get { return ClsEnums.ObterDescricao(TipoConfigFiscal); }
        }

        /// <summary>
        /// Maps the ICMS situation's taxation kind onto the coupon enum, and any other kind throws.
        /// Without an ICMS object SitTribICMS is null, so reading this property then fails with a
        /// NullReferenceException.
        /// </summary>
        public EnumTributacao TributacaoCupomFiscal
        {
            get
            {
                switch (SitTribICMS.TipoTributacao)
                {
                    case TipoTributacaoIcms.SubstituicaoTributaria: return EnumTributacao.SubstituicaoTributaria;
                    case TipoTributacaoIcms.Isencao: return EnumTributacao.Isencao;
                    case TipoTributacaoIcms.NaoIncidencia: return EnumTributacao.NaoIncidencia;
                    case TipoTributacaoIcms.Tributado: return EnumTributacao.Tributado;
                    default: throw new Exception("Tipo de tributação não identificada.");
                }
            }
        }
        /// <summary>
        /// These read the company-data singleton on every call, not the regime of the held ICMS
        /// object.
        /// </summary>
        public bool IsRegimeSimples
        {
            get => ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES;
        }

        public bool IsRegimeNormal
        {
            get => ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL;
        }

        /// <summary>
        /// Reading gives null when there is no ICMS object. Writing needs both an ICMS object and a
        /// non-null value, and assigns only when the value differs from the current situation.
        /// </summary>
        public ClsSitTribIcms SitTribICMS
        {
            get
            {
                return _icms == null ? null : _icms.SitTrib;
            }
            set
            {
                if (_icms != null)
                {
                    if (value == null) throw new Exception("Situação tributária do ICMS não informada.");
                    if (_icms.SitTrib != value) _icms.SitTrib = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescSitTribICMS
        {
            get
            {
                return _icms == null ? "" : _icms.CodigoDescricaoSitTrib;
            }
        }

        /// <summary>
        /// In these pass-through properties, getters fall back to null, "" or 0 when there is no
        /// ICMS object, while setters throw instead. The retained-ST pair further down ignores such
        /// writes rather than throwing.
        /// </summary>
        public ClsIcmsNormalModalidadeBC ModalidadeBCICMS
        {
            get
            {
                return _icms == null ? null : _icms.ModalidadeBC;
            }
            set
            {
                if (_icms != null) _icms.ModalidadeBC = value;
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public ClsIcmsModalidadeBCST ModalidadeBCSTICMS
        {
            get
            {
                return _icms == null ? null : _icms.ModalidadeBCST;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.ModalidadeBCST = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public string DescricaoModalidadeBCICMS
        {
            get
            {
                return ModalidadeBCICMS == null ? "" : ModalidadeBCICMS.Descricao;
            }
        }

        public decimal PercentualReducaoBCICMS
        {
            get
            {
                return _icms == null ? 0 : _icms.PercentualReducaoBC;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualReducaoBC = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal PercentualDiferimento
        {
            get => _icms?.PercentualDiferimento ?? 0;
            set
            {
                if (_icms != null) _icms.PercentualDiferimento = value;
                else throw new Exception("O item não tem ICMS.");
            }
        }

        /// <summary>
        /// The setter stores the rate first, then dereferences GetIcms() unguarded, so with no ICMS
        /// object it throws a NullReferenceException after the field has changed. Example: under
        /// Simples, setting 18 stores 18 here and leaves the ICMS object's own rate untouched.
        /// </summary>
        public decimal ValorAliquotaICMS
        {
            get
            {
                return _aliquotaIcmsNormal;
            }
            set
            {
                _aliquotaIcmsNormal = value;
                if (GetIcms().Regime == EnumTipoRegimeTributario.NORMAL)
                {
                    GetIcms().ValorAliquota = value;
                }
            }
        }

        /// <summary>
        /// The getter reduces the rate by the base-reduction percentage: rate 18 with reduction 10
        /// gives 18 − 18 × 0.10 = 16.2. The setter works backwards to the reduction: effective 16.2
        /// on rate 18 gives 100 − 1620 / 18 = 10. A zero ValorAliquotaICMS makes the setter's
        /// division throw DivideByZeroException.
        /// </summary>
        public decimal ValorAliquotaICMSEfetiva
        {
            get
            {
                return PercentualReducaoBCICMS > 0 ? new ClsDecimal(ValorAliquotaICMS - ValorAliquotaICMS * (PercentualReducaoBCICMS / 100), 2).Valor : ValorAliquotaICMS;
            }
            set
            {
                PercentualReducaoBCICMS = new ClsDecimal(100 - ((value * 100) / ValorAliquotaICMS), 2).Valor;
            }
        }

        public decimal PercentualReducaoBCSTICMS
        {
            get
            {
                return _icms == null ? 0 : _icms.PercentualReducaoBCST;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.PercentualReducaoBCST = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal ValorAliquotaSTICMS
        {
            get
            {
                return _icms == null ? 0 : _icms.ValorAliquotaST;
            }
            set
            {
                if (_icms != null) _icms.ValorAliquotaST = value;
                else throw new Exception("O item não tem ICMS.");
            }
        }

        public decimal ValorMVAICMS
        {
            get
            {
                return _icms == null ? 0 : _icms.ValorMVA;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.ValorMVA = value;
                }
                else throw new Exception("O item não tem ICMS.");
            }
        }

        /// <summary>
        /// Unlike the other ICMS pass-throughs, this setter and the IcmsSTRetidoAnteriormente
        /// setter silently ignore writes when there is no ICMS object.
        /// </summary>
        public decimal BcIcmsSTRetidoAnteriormente
        {
            get
            {
                return _icms == null ? 0 : _icms.BcIcmsSTRetidoAnteriormente;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.BcIcmsSTRetidoAnteriormente = value;
                }
            }
        }

        public decimal IcmsSTRetidoAnteriormente
        {
            get
            {
                return _icms == null ? 0 : _icms.IcmsSTRetidoAnteriormente;
            }
            set
            {
                if (_icms != null)
                {
                    _icms.IcmsSTRetidoAnteriormente = value;
                }
            }
        }

        public bool TemAliquotaICMS
        {
            get
            {
                // Without an ICMS object the answer is false, and an unknown regime throws. Under
                // Simples, the fallback to TributacaoCupomFiscal can also throw for an
                // unrecognised taxation kind.
                if (_icms != null)
                {
                    switch (_icms.Regime)
                    {
                        // Under the Simples regime, CSTs taxed on the fiscal coupon also count as having a
                        // rate, even when their situation reports none.
                        case EnumTipoRegimeTributario.SIMPLES: return _icms.SitTrib.TemAliquota || TributacaoCupomFiscal == EnumTributacao.Tributado;
                        case EnumTipoRegimeTributario.NORMAL: return _icms.SitTrib.TemAliquota;
                        default: throw new Exception("Regime tributário não identificado.");
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Each of these flags asks the ICMS situation whether it uses a given field, and is false
        /// without an ICMS object. Several of them decide which ICMS columns Update fills; the rest
        /// stay unassigned.
        /// </summary>
        public bool TemValorICMS
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorIcms;
            }
        }

        public bool TemModalidadeDeterminacaoBCICMS
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemModalidadeDeterminacaoBC;
            }
        }

        public bool TemPercentualReducaoBC
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualReducaoBC;
            }
        }

        public bool TemPercentualDiferimento
        {
            get => _icms?.SitTrib.TemPercentualDiferimento ?? false;
        }

        public bool TemValorBCICMS
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorBC;
            }
        }

        public bool TemModalidadeDeterminacaoBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemModalidadeDeterminacaoBCST;
            }
        }

        public bool TemPercentualMargemValorAdicionadoICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualMargemValorAdicionadoST;
            }
        }

        public bool TemPercentualReducaoBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemPercentualReducaoBCST;
            }
        }

        public bool TemValorBCICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorBCST;
            }
        }

        public bool TemAliquotaICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemAliquotaST;
            }
        }

        public bool TemValorICMSST
        {
            get
            {
                return _icms != null && _icms.SitTrib.TemValorIcmsST;
            }
        }

        /// <summary>
        /// Casts to ClsIcmsSimples only after the ICMS object's own regime is confirmed as Simples,
        /// so under Normal this yields false instead of failing the cast.
        /// </summary>
        public bool TemValorICMSSimples
        {
            get
            {
                return _icms != null && (_icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).GetSitTrib().TemValorIcmsSimples : false);
            }
        }

        /// <summary>
        /// Builds a new list on each read by calling GetTabelasNaturezaReceita with the current PIS
        /// CST, or returns an empty list when no situation is set. TemTabelasNaturezaReceitaPis
        /// counts this result, so it repeats that call every time it is read.
        /// </summary>
        public List<ClsSpedTabela> TabelasNaturezaReceitaPis
        {
            get
            {
                if (SitTribPis != null) return ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribPis.Codigo, false);
                else return new List<ClsSpedTabela>();
            }
        }



        /// <summary>
        /// A null value is rejected. The field is updated before SitTribPisChanged fires, so
        /// handlers already see the new situation, and anything derived from it, such as the
        /// revenue-nature tables.
        /// </summary>
        public ClsSitTribPis SitTribPis
        {
            get
            {
                return _sitTribPis;
            }
            set
            {
                if (value == null) throw new Exception("Situação tributária de PIS não informada.");
                if (_sitTribPis != value)
                {
                    _sitTribPis = value;
                    if (SitTribPisChanged != null) SitTribPisChanged();
                }
            }
        }

        /// <summary>
        /// Reads 0 whenever the current PIS situation has no percentage rate, while the stored
        /// value is kept. Switching back to a situation that has one shows the old value again.
        /// Validar and Update read this property, so they also see 0.
        /// </summary>
        public decimal AliquotaPis
        {
            get
            {
                return SitTribPis.TemAliquotaEmPercentual ? _aliquotaPis : 0;
            }
            set
            {
                _aliquotaPis = value;
            }
        }

        public bool TemTabelasNaturezaReceitaPis
        {
            get
            {
                return TabelasNaturezaReceitaPis.Count > 0;
            }
        }

        /// <summary>
        /// Not checked against TabelasNaturezaReceitaPis here. Update writes its id, or leaves that
        /// parameter unassigned when it is null; the COFINS counterpart below behaves the same way.
        /// </summary>
        public ClsSpedTabelaRegistro NaturezaReceitaPis
        {
            get
            {
                return _naturezaReceitaPis;
            }
            set
            {
                _naturezaReceitaPis = value;
            }
        }

        public string NaturezaReceitaPisDisplay
        {
            get
            {
                if (NaturezaReceitaPis != null) return NaturezaReceitaPis.Display;
                else return "";
            }
        }

        public List<ClsSpedTabela> TabelasNaturezaReceitaCofins
        {
            get
            {
                if (SitTribCofins != null) return ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribCofins.Codigo, false);
                else return new List<ClsSpedTabela>();
            }
        }

        public ClsSitTribCofins SitTribCofins
        {
            get
            {
                return _sitTribCofins;
            }
            set
            {
                if (value == null) throw new Exception("Situação tributária de COFINS não informada.");
                if (_sitTribCofins != value)
                {
                    _sitTribCofins = value;
                    if (SitTribCofinsChanged != null) SitTribCofinsChanged();
                }
            }
        }

        /// <summary>
        /// Same rule as AliquotaPis, using the COFINS situation's TemAliquotaPercentual.
        /// </summary>
        public decimal AliquotaCofins
        {
            get
            {
                return SitTribCofins.TemAliquotaPercentual ? _aliquotaCofins : 0;
            }
            set
            {
                _aliquotaCofins = value;
            }
        }

        public bool TemTabelasNaturezaReceitaCofins
        {
            get
            {
                return TabelasNaturezaReceitaCofins.Count > 0;
            }
        }

        public ClsSpedTabelaRegistro NaturezaReceitaCofins
        {
            get
            {
                return _naturezaReceitaCofins;
            }
            set
            {
                _naturezaReceitaCofins = value;
            }
        }

        public string NaturezaReceitaCofinsDisplay
        {
            get
            {
                if (NaturezaReceitaCofins != null) return NaturezaReceitaCofins.Display;
                else return "";
            }
        }

        /// <summary>
        /// The getter goes by the ICMS object's regime, while the setter checks the company's
        /// regime instead. The setter throws when the company is not in Simples and ignores the
        /// write when there is no ICMS object. Update writes this value whenever ICMS is informed,
        /// so under Normal it stores 0.
        /// </summary>
        public decimal ValorAliquotaICMSSimples
        {
            get
            {
                return _icms == null ? 0 : _icms.Regime == EnumTipoRegimeTributario.SIMPLES ? ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples : 0;
            }
            set
            {
                if (_icms != null)
                {
                    if (ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == EnumTipoRegimeTributario.SIMPLES) ((ClsIcmsSimples)_icms).ValorAliquotaICMSSimples = value;
                    else throw new Exception("O Regime Tributário não é o Simples Nacional.");
                }
            }
        }

        /// <summary>
        /// A null IbsCbs means the item has no IBS/CBS data. The wrappers below then read null or
        /// 0, and their setters return without doing anything.
        /// </summary>
        public ClsIbsCbs IbsCbs { get; set; }
        public bool TemIbsCbs => IbsCbs != null;

        public string CstIbsCbs => IbsCbs?.CstIbsCbs;
        /// <summary>
        /// Setting the classification code also sets the CST to its first three characters, or to
        /// the whole value if it is shorter: "123456" gives "123", and "12" stays "12". When IbsCbs
        /// exists, a null value throws on Substring.
        /// </summary>
        public string CodClassTribIbsCbs 
        { 
            get => IbsCbs?.CodClassTribIbsCbs;
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.CodClassTribIbsCbs = value;
                IbsCbs.CstIbsCbs = value.Substring(0, Math.Min(value.Length, 3));
            }
        }
        /// <summary>
        /// In these nullable wrappers, assigning null stores 0 in IbsCbs rather than clearing the
        /// field.
        /// </summary>
        public decimal? PercIbsUf 
        { 
            get => IbsCbs?.PercIbsUf;
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercIbsUf = value ?? 0M;
            }
        }
        public decimal? PercRedAliqIbsUf 
        { 
            get => IbsCbs?.PercRedAliqIbsUf;
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercRedAliqIbsUf = value ?? 0M;
            }
        }
        public decimal PercAliqEfetIbsUf => IbsCbs?.PercAliqEfetIbsUf ?? 0M;
        public decimal? PercCbs
        {
            get => IbsCbs?.PercCbs;
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercCbs = value ?? 0M;
            }
        }
        public decimal? PercRedAliqCbs
        {
            get => IbsCbs?.PercRedAliqCbs;
            set
            {
                if (IbsCbs == null) return;
                IbsCbs.PercRedAliqCbs = value ?? 0M;
            }
        }
        public decimal PercAliqEfetCbs => IbsCbs?.PercAliqEfetCbs ?? 0M;


        public bool IcmsObrigatorio
        {
            get
            {
                return _icmsObrigatorio;
            }
        }

        public bool InformarSomenteSitTribIcms
        {
            get
            {
                return _informarSomenteSitTribIcms;
            }
        }

        /// <summary>
        /// Editable independently of the held ICMS object. Update consults this flag, not TemIcms,
        /// to decide whether to write the ICMS columns.
        /// </summary>
        public bool InformarIcms
        {
            get
            {
                return _informarIcms;
            }
            set
            {
                _informarIcms = value;
            }
        }

        /// <summary>
        /// Also true when the ICMS object is only the empty placeholder created by the constructor
        /// or by the regime-change handler.
        /// </summary>
        public bool TemIcms
        {
            get
            {
                return _icms != null;
            }
        }

        public bool TemPis
        {
            get
            {
                return _sitTribPis != null;
            }
        }

        public bool TemCofins
        {
            get
            {
                return _sitTribCofins != null;
            }
        }

        /// <summary>
        /// Both of these apply only to outbound (Saida) configurations; the Simples rate also
        /// requires the company to be in the Simples regime.
        /// </summary>
        public bool TemAliquotaSimplesNacional
        {
            get
            {
                return IsRegimeSimples && TipoConfigFiscal == EnumTipoConfigFiscal.Saida;
            }
        }
        public bool TemInfoIcms
        {
            get
            {
                return TipoConfigFiscal == EnumTipoConfigFiscal.Saida;
            }
        }

        public string DescricaoIcms
        {
            get
            {
                return _descricaoIcms;
            }
            set
            {
                _descricaoIcms = value;
            }
        }

        public string DetalhesIcms
        {
            get
            {
                return _detalhesIcms;
            }
            set
            {
                _detalhesIcms = value;
            }
        }

        public ClsConfigFiscalDevolucaoSt ConfigFiscalDevolucaoSt
        {
            get
            {
                return _configFiscalDevolucaoSt;
            }
            set
            {
                _configFiscalDevolucaoSt = value;
            }
        }

        public bool TemConfigFiscalDevolucaoSt
        {
            get
            {
                return ConfigFiscalDevolucaoSt != null;
            }
        }

        /// <summary>
        /// In these return-of-goods wrappers, a missing settings object makes the options read as
        /// DestacarEmCampoProprio and the flags read as false. Their setters then do nothing.
        /// </summary>
        public EnumOpcoesIcmsProprioDevolucao OpcaoIcmsProprioDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt == null ? EnumOpcoesIcmsProprioDevolucao.DestacarEmCampoProprio : ConfigFiscalDevolucaoSt.OpcaoIcmsProprio; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.OpcaoIcmsProprio = value;
            }
        }

        public EnumOpcoesIcmsStDevolucao OpcaoIcmsStDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt == null ? EnumOpcoesIcmsStDevolucao.DestacarEmCampoProprio : ConfigFiscalDevolucaoSt.OpcaoIcmsSt; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.OpcaoIcmsSt = value;
            }
        }

        public bool InformarIcmsProprioInfCplDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt != null && ConfigFiscalDevolucaoSt.InformarIcmsProprioInfCpl; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.InformarIcmsProprioInfCpl = value;
            }
        }

        public bool InformarIcmsStInfCplDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt != null && ConfigFiscalDevolucaoSt.InformarIcmsStInfCpl; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.InformarIcmsStInfCpl = value;
            }
        }

        public bool GerarNFeAdjudicacaoDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt != null && ConfigFiscalDevolucaoSt.GerarNFeAdjudicacao; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.GerarNFeAdjudicacao = value;
            }
        }

        /// <summary>
        /// This setter and the ProdutoRessarcimentoDevolucaoSt setter dereference
        /// ConfigFiscalDevolucaoSt directly, so they need the settings object to be present. The
        /// getters return null when it is absent.
        /// </summary>
        public ClsProduto ProdutoAdjudicacaoDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt == null ? null : ConfigFiscalDevolucaoSt.ProdutoAdjudicacao; }
            set { ConfigFiscalDevolucaoSt.ProdutoAdjudicacao = value; }
        }

        public string ProdutoAdjudicacaoDevolucaoStDisplay
        {
            get { return ProdutoAdjudicacaoDevolucaoSt == null ? "" : ProdutoAdjudicacaoDevolucaoSt.Descricao; }
        }

        public bool GerarNFeRessarcimentoDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt != null && ConfigFiscalDevolucaoSt.GerarNFeRessarcimento; }
            set
            {
                if (ConfigFiscalDevolucaoSt != null) ConfigFiscalDevolucaoSt.GerarNFeRessarcimento = value;
            }
        }

        public ClsProduto ProdutoRessarcimentoDevolucaoSt
        {
            get { return ConfigFiscalDevolucaoSt == null ? null : ConfigFiscalDevolucaoSt.ProdutoRessarcimento; }
            set { ConfigFiscalDevolucaoSt.ProdutoRessarcimento = value; }
        }

        public string ProdutoRessarcimentoDevolucaoStDisplay
        {
            get { return ProdutoRessarcimentoDevolucaoSt == null ? "" : ProdutoRessarcimentoDevolucaoSt.Descricao; }
        }


        #endregion

        #region Construtores

        /// <summary>
        /// Copies the arguments into fields. A null pIcms leaves InformarIcms false and creates an
        /// empty ICMS object for the company's current regime, or none if that regime is neither
        /// Normal nor Simples. The handler attached to the company-data singleton's
        /// RegimeTributarioChanged keeps this item referenced from the singleton until Destruct
        /// detaches it. The hash and its controller are built last.
        /// </summary>
        public ClsConfigFiscalItem(long pId, EnumTipoConfigFiscal pTipoConfigFiscal, string pDescricaoIcms, string pDetalhesIcms, bool pIcmsObrigatorio, bool pInformarSomenteSitTribIcms, ClsIcms pIcms, decimal pAliquotaIcmsNormal, ClsSitTribPis pSitTribPis, decimal pAliquotaPis, ClsSitTribCofins pSitTribCofins, decimal pAliquotaCofins, ClsSpedTabelaRegistro pNaturezaReceitaPis, ClsSpedTabelaRegistro pNaturezaReceitaCofins, ClsConfigFiscalDevolucaoSt pConfigFiscalDevolucaoSt, ClsIbsCbs pIbsCbs, bool pHashValido)
        {
            _id = pId;
            _tipoConfigFiscal = pTipoConfigFiscal;
            _icmsObrigatorio = pIcmsObrigatorio;
            _informarSomenteSitTribIcms = pInformarSomenteSitTribIcms;

            _informarIcms = pIcms != null;
            _descricaoIcms = pDescricaoIcms;
            _detalhesIcms = pDetalhesIcms;

            if (pIcms != null)
            {
                _icms = pIcms;
            }
            else
            {
                switch (ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime)
                {
                    case EnumTipoRegimeTributario.NORMAL:
                        _icms = new ClsIcmsNormal();
                        break;
                    case EnumTipoRegimeTributario.SIMPLES:
                        _icms = new ClsIcmsSimples();
                        break;
                }
            }
            _aliquotaIcmsNormal = pAliquotaIcmsNormal;

            _sitTribPis = pSitTribPis;
            _aliquotaPis = pAliquotaPis;
            _sitTribCofins = pSitTribCofins;
            _aliquotaCofins = pAliquotaCofins;

            _naturezaReceitaPis = pNaturezaReceitaPis;
            _naturezaReceitaCofins = pNaturezaReceitaCofins;

            _configFiscalDevolucaoSt = pConfigFiscalDevolucaoSt;

            IbsCbs = pIbsCbs;

            ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged += ClsConfigFiscalItem_RegimeTributarioChanged;

            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }

        /// <summary>
        /// Registers this item as the controller's single hashed object. It is called only from the
        /// constructor, after _hash exists.
        /// </summary>
        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }

        #endregion

        #region Métodos

        public ClsConfigFiscalItem Clone()
        {
            // ICMS is cloned only when it is informed. Otherwise the constructor builds a fresh
            // empty ICMS for the current regime. The return-of-goods settings are passed as null
            // here and cloned afterwards, because the clone needs the new item as its owner. IbsCbs
            // is copied; the PIS/COFINS situations and the revenue-nature records are passed as the
            // same references.
            ClsConfigFiscalItem configFiscal = new ClsConfigFiscalItem(_id, _tipoConfigFiscal, _descricaoIcms, _detalhesIcms, _icmsObrigatorio, _informarSomenteSitTribIcms, _informarIcms ? _icms.Clone() : null, _aliquotaIcmsNormal, _sitTribPis, _aliquotaPis, _sitTribCofins, _aliquotaCofins, _naturezaReceitaPis, _naturezaReceitaCofins, null, IbsCbs?.Clone(), _hash.Valido);
            if (_configFiscalDevolucaoSt != null) configFiscal._configFiscalDevolucaoSt = _configFiscalDevolucaoSt.Clone(configFiscal);
            return configFiscal;
        }

        #region Eventos

        /// <summary>
        /// Whenever the new regime differs from the held ICMS object's regime, or there is no ICMS
        /// object, replaces it with an empty one of the new kind, discarding its situation and
        /// values. _informarIcms and _aliquotaIcmsNormal keep their values. A regime other than
        /// Normal or Simples changes nothing.
        /// </summary>
        private void ClsConfigFiscalItem_RegimeTributarioChanged(EnumTipoRegimeTributario pRegimeNew)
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

        public long GetId()
        {
            return _id;
        }

        #endregion

        #region Hash



        /// <summary>
        /// Returns the held object itself, so changes made through it affect this item and what
        /// Update writes.
        /// </summary>
        public ClsIcms GetIcms()
        {
            return _icms;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        /// <summary>
        /// Together with the next two members, identifies this item's row for the hash mechanism:
        /// table config_fiscal, key column id_config_fiscal, key value GetId().
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "config_fiscal";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_config_fiscal";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }

        #endregion

        #region Manipulação de Banco

        /// <summary>
        /// Runs the checks in order and stops at the first failure. Every exception is rethrown
        /// wrapped in ExcConfigFiscalInvalida with this item, including those from the PIS/COFINS
        /// rate validators and IbsCbs.Validar. A missing PIS or COFINS situation therefore surfaces
        /// as a wrapped NullReferenceException.
        /// </summary>
        private void Validar()
        {
            try
            {
                // The direction comes from the IsEntradaOuSaidaAttribute on the TipoConfigFiscal
                // enum member, and it decides which PIS and COFINS CSTs are accepted.
                bool entrada = ClsEnums.GetAttribute<IsEntradaOuSaidaAttribute>(TipoConfigFiscal).IsEntrada;

                if (_icms == null) throw new Exception("ICMS não informado.");
                if (TemModalidadeDeterminacaoBCICMS && _icms.ModalidadeBC == null) throw new Exception("Modalidade de determinação da base de cálculo do ICMS não informada.");

                if (entrada && SitTribPis.Tipo == EnumTipoPis.Saida) throw new Exception("CST PIS selecionado para a entrada é um CST de saída.\nCST PIS: " + SitTribPis.Codigo);
                if (!entrada && SitTribPis.Tipo == EnumTipoPis.Entrada) throw new Exception("CST PIS selecionado para a saída é um CST de entrada.\nCST PIS: " + SitTribPis.Codigo);

                if (entrada && SitTribCofins.Tipo == EnumTipoCofins.Saida) throw new Exception("CST COFINS selecionado para a entrada é um CST de saída.\nCST COFINS: " + SitTribCofins.Codigo);
                if (!entrada && SitTribCofins.Tipo == EnumTipoCofins.Entrada) throw new Exception("CST COFINS selecionado para a saída é um CST de entrada.\nCST COFINS: " + SitTribCofins.Codigo);

                // The two codes are compared with Equals, so the PIS and COFINS CSTs must match
                // exactly, on top of each fitting the direction.
                if (!SitTribPis.Codigo.Equals(SitTribCofins.Codigo)) throw new Exception("PIS e/ou COFINS inválido.\nO CST referente ao PIS/PASEP deve ser igual ao CST referente à COFINS.");

                // Only inbound configurations check credit rights. AliquotaPis and AliquotaCofins
                // already read 0 when the situation has no percentage rate, so this rejects only a
                // percentage rate on a situation without credit rights.
                if (entrada)
                {
                    if (!SitTribPis.TemDireitoCredito && AliquotaPis > 0) throw new Exception("PIS de entrada inválido.\nNão deve ter alíquota de PIS em operações sem direito a crédito.");
                    if (!SitTribCofins.TemDireitoCredito && AliquotaCofins > 0) throw new Exception("COFINS de entrada inválido.\nNão deve ter alíquota de COFINS em operações sem direito a crédito.");
                }

                // The base-rate rules are delegated to ClsPis and ClsCofins using the company's
                // current regime; any exception they throw is wrapped below like the others.
                ClsPis.ValidarAliquotaBasicaPis(AliquotaPis, SitTribPis, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);
                ClsCofins.ValidarAliquotaBasicaCofins(AliquotaCofins, SitTribCofins, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);

                if (TemIbsCbs)
                    IbsCbs?.Validar();
            }
            catch (Exception exc)
            {
                throw new ExcConfigFiscalInvalida(this, exc);
            }
        }

        /// <summary>
        /// Inserts are always refused; existing configurations are changed only through Update.
        /// </summary>
        public void Save()
        {
            throw new Exception("Não é permitido a inserção de novas configurações fiscais.");
        }

        /// <summary>
        /// Meant to be called on the stored item with an edited one: it validates pConfigFiscal and
        /// takes every column value from it, but keys the UPDATE by this item's own id. The ICMS
        /// and revenue-nature parameters are declared first and assigned only when the edited item
        /// uses that field; the rest are left without an assigned value.
        /// </summary>
        public void Update(ClsConfigFiscalItem pConfigFiscal)
        {
            pConfigFiscal.Validar();

            string sql = @"UPDATE config_fiscal SET 
                    sit_trib_icms_simples=@sit_trib_icms_simples, 
                    aliquota_icms_simples=@aliquota_icms_simples, 
                    sit_trib_pis=@sit_trib_pis, 
                    aliquota_pis=@aliquota_pis, 
                    id_sped_tabela_registro_natureza_receita_pis=@id_sped_tabela_registro_natureza_receita_pis, 
                    sit_trib_cofins=@sit_trib_cofins, 
                    aliquota_cofins=@aliquota_cofins, 
                    id_sped_tabela_registro_natureza_receita_cofins=@id_sped_tabela_registro_natureza_receita_cofins, 
                    sit_trib_icms=@sit_trib_icms, 
                    modalidade_bc_icms=@modalidade_bc_icms, 
                    perc_red_bc_icms=@perc_red_bc_icms, 
                    perc_diferimento=@perc_diferimento, 
                    aliquota_icms=@aliquota_icms, 
                    modalidade_bc_st_icms=@modalidade_bc_st_icms, 
                    mva_st_icms=@mva_st_icms, 
                    perc_red_bc_st_icms=@perc_red_bc_st_icms, 
                    aliquota_st_icms=@aliquota_st_icms, 
                    bc_icms_st_retido_anteriormente=@bc_icms_st_retido_anteriormente, 
                    icms_st_retido_anteriormente=@icms_st_retido_anteriormente,
                    cst_ibs_cbs=@cst_ibs_cbs,
                    cod_class_trib_ibs_cbs=@cod_class_trib_ibs_cbs,
                    perc_ibs_uf=@perc_ibs_uf,
                    perc_red_aliq_ibs_uf=@perc_red_aliq_ibs_uf,
                    perc_cbs=@perc_cbs,
                    perc_red_aliq_cbs=@perc_red_aliq_cbs
                 WHERE id_config_fiscal = @id_config_fiscal;";

            NpgsqlCommand command = new NpgsqlCommand(sql);

            command.Parameters.Add("@sit_trib_icms", NpgsqlDbType.Varchar);
            command.Parameters.Add("@modalidade_bc_icms", NpgsqlDbType.Char);
            command.Parameters.Add("@aliquota_icms", NpgsqlDbType.Numeric);
            command.Parameters.Add("@perc_red_bc_icms", NpgsqlDbType.Numeric);
            command.Parameters.Add("@perc_diferimento", NpgsqlDbType.Numeric);
            command.Parameters.Add("@aliquota_icms_simples", NpgsqlDbType.Numeric);
            command.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Varchar);
            command.Parameters.Add("@modalidade_bc_st_icms", NpgsqlDbType.Char);
            command.Parameters.Add("@aliquota_st_icms", NpgsqlDbType.Numeric);
            command.Parameters.Add("@perc_red_bc_st_icms", NpgsqlDbType.Numeric);
            command.Parameters.Add("@mva_st_icms", NpgsqlDbType.Numeric);
            command.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
            command.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
            command.Parameters.Add("@sit_trib_pis", NpgsqlDbType.Varchar).Value = pConfigFiscal.SitTribPis.Codigo;
            command.Parameters.Add("@aliquota_pis", NpgsqlDbType.Numeric).Value = pConfigFiscal.AliquotaPis;
            command.Parameters.Add("@id_sped_tabela_registro_natureza_receita_pis", NpgsqlDbType.Bigint);
            if (pConfigFiscal.NaturezaReceitaPis != null) command.Parameters["@id_sped_tabela_registro_natureza_receita_pis"].Value = pConfigFiscal.NaturezaReceitaPis.GetId();
            command.Parameters.Add("@sit_trib_cofins", NpgsqlDbType.Varchar).Value = pConfigFiscal.SitTribCofins.Codigo;
            command.Parameters.Add("@aliquota_cofins", NpgsqlDbType.Numeric).Value = pConfigFiscal.AliquotaCofins;
            command.Parameters.Add("@id_sped_tabela_registro_natureza_receita_cofins", NpgsqlDbType.Bigint);
            if (pConfigFiscal.NaturezaReceitaCofins != null) command.Parameters["@id_sped_tabela_registro_natureza_receita_cofins"].Value = pConfigFiscal.NaturezaReceitaCofins.GetId();

            // ICMS columns are filled only when the edited item's ICMS is informed. The situation
            // code goes to sit_trib_icms under Normal and to sit_trib_icms_simples otherwise, so
            // exactly one of the two receives it.
            if (pConfigFiscal.InformarIcms)
            {
                if (pConfigFiscal._icms.Regime == EnumTipoRegimeTributario.NORMAL) command.Parameters["@sit_trib_icms"].Value = pConfigFiscal._icms.SitTrib.Codigo;
                else command.Parameters["@sit_trib_icms_simples"].Value = pConfigFiscal._icms.SitTrib.Codigo;

                // Written whenever ICMS is informed; under Normal the getter yields 0.
                command.Parameters["@aliquota_icms_simples"].Value = pConfigFiscal.ValorAliquotaICMSSimples;

                if (pConfigFiscal.TemModalidadeDeterminacaoBCICMS) command.Parameters["@modalidade_bc_icms"].Value = pConfigFiscal._icms.ModalidadeBC.Codigo;
                // Takes ValorAliquotaICMS, the separately kept rate, rather than the ICMS object's
                // own rate. TemAliquotaICMS throws for an unknown regime, which aborts the update
                // before any SQL runs.
                if (pConfigFiscal.TemAliquotaICMS) command.Parameters["@aliquota_icms"].Value = pConfigFiscal.ValorAliquotaICMS;
                if (pConfigFiscal.TemPercentualReducaoBC) command.Parameters["@perc_red_bc_icms"].Value = pConfigFiscal._icms.PercentualReducaoBC;
                if (pConfigFiscal.TemPercentualDiferimento) command.Parameters["@perc_diferimento"].Value = pConfigFiscal._icms.PercentualDiferimento;

                if (pConfigFiscal.TemModalidadeDeterminacaoBCICMSST) command.Parameters["@modalidade_bc_st_icms"].Value = pConfigFiscal._icms.ModalidadeBCST.Codigo;
                if (pConfigFiscal.TemAliquotaICMSST) command.Parameters["@aliquota_st_icms"].Value = pConfigFiscal._icms.ValorAliquotaST;
                if (pConfigFiscal.TemPercentualReducaoBCICMSST) command.Parameters["@perc_red_bc_st_icms"].Value = pConfigFiscal._icms.PercentualReducaoBCST;
                if (pConfigFiscal.TemPercentualMargemValorAdicionadoICMSST) command.Parameters["@mva_st_icms"].Value = pConfigFiscal._icms.ValorMVA;
                // The previously retained ST values are written whenever ICMS is informed, without
                // the situation checks used for the fields above.
                command.Parameters["@bc_icms_st_retido_anteriormente"].Value = pConfigFiscal._icms.BcIcmsSTRetidoAnteriormente;
                command.Parameters["@icms_st_retido_anteriormente"].Value = pConfigFiscal._icms.IcmsSTRetidoAnteriormente;
            }

            // The IBS/CBS values are added with their types inferred from the values; without
            // IbsCbs every one of them is null.
            command.Parameters.AddWithValue("@cst_ibs_cbs", pConfigFiscal.CstIbsCbs);
            command.Parameters.AddWithValue("@cod_class_trib_ibs_cbs", pConfigFiscal.CodClassTribIbsCbs);
            command.Parameters.AddWithValue("@perc_ibs_uf", pConfigFiscal.PercIbsUf);
            command.Parameters.AddWithValue("@perc_red_aliq_ibs_uf", pConfigFiscal.PercRedAliqIbsUf);
            command.Parameters.AddWithValue("@perc_cbs", pConfigFiscal.PercCbs);
            command.Parameters.AddWithValue("@perc_red_aliq_cbs", pConfigFiscal.PercRedAliqCbs);

            command.Parameters.Add("@id_config_fiscal", NpgsqlDbType.Bigint).Value = GetId();

            // The row update and the return-of-goods update share one transaction: any exception
            // rolls both back and is rethrown. The return-of-goods settings must be present on
            // both items or on neither; a mismatch throws and rolls the row back too.
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                if (pConfigFiscal.ConfigFiscalDevolucaoSt != null || ConfigFiscalDevolucaoSt != null)
                {
                    if (pConfigFiscal.ConfigFiscalDevolucaoSt == null || ConfigFiscalDevolucaoSt == null)
                        throw new Exception("Configuração fiscal para devolução com substituição tributária antigo e/ou novo não carragado(s).");

                    ConfigFiscalDevolucaoSt.Update(pConfigFiscal.ConfigFiscalDevolucaoSt);
                }
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }

            // The hash is refreshed only after a successful commit and outside the transaction, so
            // an exception here leaves the committed row in place.
            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        /// <summary>
        /// Copies an edited item's values into this instance. Cloning first gives this item its own
        /// ICMS, IbsCbs and return-of-goods objects instead of sharing them with the argument; the
        /// PIS/COFINS situations and revenue-nature records remain shared references. Id, type,
        /// descriptions and the readonly flags are not copied, and no change events are raised.
        /// </summary>
        public void AtualizaInstancia(ClsConfigFiscalItem pConfigFiscalItem)
        {
            pConfigFiscalItem = pConfigFiscalItem.Clone();
            _informarIcms = pConfigFiscalItem._informarIcms;
            _icms = pConfigFiscalItem._icms;

            _sitTribPis = pConfigFiscalItem._sitTribPis;
            _aliquotaPis = pConfigFiscalItem._aliquotaPis;
            _naturezaReceitaPis = pConfigFiscalItem._naturezaReceitaPis;

            _sitTribCofins = pConfigFiscalItem._sitTribCofins;
            _aliquotaCofins = pConfigFiscalItem._aliquotaCofins;
            _naturezaReceitaCofins = pConfigFiscalItem._naturezaReceitaCofins;

            _aliquotaIcmsNormal = pConfigFiscalItem._aliquotaIcmsNormal;

            _configFiscalDevolucaoSt = pConfigFiscalItem._configFiscalDevolucaoSt;

            this.IbsCbs = pConfigFiscalItem.IbsCbs;
        }

        /// <summary>
        /// Detaches the regime-change handler attached by the constructor. Until this runs, the
        /// company-data singleton keeps a reference to this item and keeps swapping its ICMS object
        /// on regime changes.
        /// </summary>
        internal void Destruct()
        {
            ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged -= ClsConfigFiscalItem_RegimeTributarioChanged;
        }

        #endregion

        #endregion

        /// <summary>
        /// Deletion is always refused.
        /// </summary>
        void IDataTreatment.Delete()
        {
            throw new Exception("Não é permitido a remover configurações fiscais.");
        }

        /// <summary>
        /// Casts to ClsConfigFiscalItem, so any other IDataTreatment implementation throws
        /// InvalidCastException before anything is validated or written.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigFiscalItem)pNovoObjeto);
        }
    }
}
