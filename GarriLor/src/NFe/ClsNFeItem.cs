/*
 * Models one line of an electronic invoice on top of the shared invoice item base and keeps it in
 * the nfe_item table. Most overridden setters first ask the owning ClsNFeFull, through
 * PermiteAlteracao, whether changes are allowed. Tax setters also require that the matching tax
 * object exists. Derived properties turn the base totals into the effective ICMS, the interstate
 * split between the two states and the ledger values. Save inserts a row and keeps the returned
 * id, Update rewrites this row from a second item, and Get rebuilds an invoice's items with their
 * tax objects. The INFeItens region gives read-only views of the item.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.XML;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Icms.Normal;
using GarriLor.Tributacao.SitTrib.Icms.Simples;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GarriLor.Produto;

namespace GarriLor.NFe
{
    /// <summary>
    /// Base class for one line item of an electronic invoice. Most setters only take effect while
    /// the owning invoice still reports PermiteAlteracao. The class also saves, updates, deletes
    /// and reloads the nfe_item rows, and derives the state-split and ledger values.
    /// </summary>
    public abstract class ClsNFeItem : ClsNotaFiscalItem, IDataTreatment, INFeItens
    {
        /// <summary>
        /// Each concrete item type must produce a copy attached to the given invoice.
        /// </summary>
        public abstract ClsNFeItem Clone(ClsNFeFull pOwner);

        /// <summary>
        /// The invoice this item belongs to. Only the constructor assigns it. The setters, Validar,
        /// Save and the split rate all read it, so it is the one source for the lock state,
        /// TemIcmsUfDest, the emission date, the purpose and the referenced documents. A null owner
        /// would break nearly every setter.
        /// </summary>
        private ClsNFeFull _owner;
        /// <summary>
        /// Inputs for the destination-state split, filled by the constructor. The first three have
        /// plain setters with no lock check, and the fourth is guarded by its property. Save and
        /// Update write all four only when the owner uses destination-state ICMS and the interstate
        /// rate is positive. Otherwise the columns are NULL, and Get reloads them as 0.
        /// </summary>
        private decimal _valorBcIcmsUfDest;
        private decimal _fcpUfDest;
        private decimal _aliquotaIcmsUfDest;
        private decimal _aliquotaIcmsInterestadual;

        /// <summary>
        /// Extra columns specific to the concrete item type. Save and Update put them first in the
        /// column list and bind them as parameters named after each column.
        /// </summary>
        public abstract List<ClsNFeFrameworkColumnDB> ColunasEspecificas();

        /// <summary>
        /// Reads always go to the base value, so a rejected write leaves the old NCM in place with
        /// no sign that the assignment failed. A caller that needs to know must compare the value
        /// after setting it, or check PermiteAlteracao first. Save and Update trim the NCM and
        /// store NULL when it is blank.
        /// </summary>
        public override string NCM
        {
            get
            {
                return base.NCM;
            }
            set
            {
                // Unchanged values skip the lock check. When the invoice does not allow changes, a
                // new value is silently dropped and no exception is raised. The same pattern is
                // repeated by the setters below that call PermiteAlteracao.
                if (base.NCM != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.NCM = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same guarded pattern as NCM. Save and Update trim the value and store NULL when it is
        /// null or blank, so spaces set here never reach the table.
        /// </summary>
        public override string ExTipi
        {
            get
            {
                return base.ExTipi;
            }
            set
            {
                if (value != base.ExTipi)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.ExTipi = value;
                    }
                }
            }
        }
        /// <summary>
        /// Guarded by the lock, unlike SetInfAdic, which writes the same base value without asking
        /// the owner. Validar limits the processed text to 500 characters. Save stores the trimmed
        /// text, or NULL when it is blank.
        /// </summary>
        public override string InfAdic
        {
            get
            {
                return base.InfAdic;
            }
            set
            {
                if (value != base.InfAdic)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.InfAdic = value;
                    }
                }
            }
        }
        /// <summary>
        /// Access key of a document referenced by this item. Only the lock guards it. Save stores
        /// it untrimmed and treats only null or an empty string as missing.
        /// </summary>
        public override string ChaveAcessoDFeReferenciado
        {
            get
            {
                return base.ChaveAcessoDFeReferenciado;
            }
            set
            {
                if (value != base.ChaveAcessoDFeReferenciado)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.ChaveAcessoDFeReferenciado = value;
                    }
                }
            }
        }
        /// <summary>
        /// The lifted comparison of nullable ints treats null and a number as different, so
        /// clearing a set value still goes through the lock check. Save stores null, zero and
        /// negative numbers as NULL.
        /// </summary>
        public override int? NumeroItemDFeReferenciado
        {
            get
            {
                return base.NumeroItemDFeReferenciado;
            }
            set
            {
                if (value != base.NumeroItemDFeReferenciado)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.NumeroItemDFeReferenciado = value;
                    }
                }
            }
        }
        /// <summary>
        /// The operation nature also supplies the CFOP that this class reports. Setting it directly
        /// skips the CFOP lookup. Save and Update read its id with no null test, so a nature must
        /// be present before saving.
        /// </summary>
        public override ClsNaturezaOperacao NaturezaOperacao
        {
            get
            {
                return base.NaturezaOperacao;
            }
            set
            {
                // Null is accepted when the lock allows it. After that, CFOP reads as an empty
                // string and the INFeItens CFOP reads as 0.
                if (base.NaturezaOperacao != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.NaturezaOperacao = value;
                    }
                }
            }
        }
        /// <summary>
        /// CFOP is not stored separately. It is always read from the operation nature, and it is an
        /// empty string when there is no nature.
        /// </summary>
        public override string CFOP
        {
            get
            {
                if (base.NaturezaOperacao == null)
                    return "";
                else
                    return base.NaturezaOperacao.Cfop.ToString();
            }
            set
            {
                // The comparison reads base.CFOP, not the overridden getter above. The lock check
                // and the lookup run only when that base value differs from the new text.
                if (base.CFOP != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        // Null or blank input clears the nature. Any other value must convert to
                        // an integer, and the nature is then looked up by that code. A conversion
                        // failure throws with the label "CFOP".
                        if ((value != null) && (value.Trim().Length > 0))
                            base.NaturezaOperacao = ClsNaturezaOperacao.GetByCFOP(ClsStatica.Converter.ToInt32(value, "CFOP"));
                        else
                            base.NaturezaOperacao = null;
                    }
                }
            }
        }
        /// <summary>
        /// Quantity on the invoice, guarded by the lock. Save stores it as a number without
        /// rounding, and QtdComercial in the INFeItens region returns this same value.
        /// </summary>
        public override decimal QtdNF
        {
            get
            {
                return base.QtdNF;
            }
            set
            {
                if (base.QtdNF != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.QtdNF = value;
                    }
                }
            }
        }
        /// <summary>
        /// Discount is kept as text and guarded by the lock. Save and Update trim it and store NULL
        /// when it is null or blank. Get turns NULL back into an empty string.
        /// </summary>
        public override string Desconto
        {
            get
            {
                return base.Desconto;
            }
            set
            {
                if (base.Desconto != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.Desconto = value;
                    }
                }
            }
        }
        /// <summary>
        /// Gross unit value, stored by Save as given. ValorUnitBruto in the INFeItens region
        /// returns it. ValorUnitComercial returns the net unit value instead.
        /// </summary>
        public override decimal ValorBrutoUnitario
        {
            get
            {
                return base.ValorBrutoUnitario;
            }
            set
            {
                if (base.ValorBrutoUnitario != value)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.ValorBrutoUnitario = value;
                    }
                }
            }
        }
        /// <summary>
        /// Goods origin for ICMS. Save writes ICMS.OrigemMercadoria.Codigo for every ICMS item. Get
        /// later casts origem_mercadoria with no null test when it rebuilds the ICMS object.
        /// </summary>
        public override ClsIcmsOrigem OrigemICMS
        {
            get
            {
                return base.OrigemICMS;
            }
            set
            {
                // These ICMS setters throw whenever the item has no ICMS, even when the invoice is
                // locked. When the item has ICMS but the invoice is locked, the value is ignored
                // silently.
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.OrigemICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// ICMS base modality. When an item's situation needs a modality and has none, Save refuses
        /// the item with a message that names its sequence number.
        /// </summary>
        public override ClsIcmsNormalModalidadeBC ModalidadeBCICMS
        {
            get
            {
                return base.ModalidadeBCICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ModalidadeBCICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// Base reduction percentage for normal ICMS. Save writes it only when
        /// TemPercentualReducaoBC is true. Otherwise perc_red_bc_icms stays NULL and Get rebuilds
        /// it as 0.
        /// </summary>
        public override decimal PercentualReducaoBCICMS
        {
            get
            {
                return base.PercentualReducaoBCICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.PercentualReducaoBCICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// Normal ICMS rate. AliqICMS in the INFeItens region reports it, except for a Simples item
        /// whose situation has no normal ICMS, which reports 0.
        /// </summary>
        public override decimal ValorAliquotaICMS
        {
            get
            {
                return base.ValorAliquotaICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ValorAliquotaICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// ST base modality. It is stored in modalidade_bc_st_icms, and Get rebuilds it for both
        /// Simples and normal rows, with a NULL column giving a null modality.
        /// </summary>
        public override ClsIcmsModalidadeBCST ModalidadeBCSTICMS
        {
            get
            {
                return base.ModalidadeBCSTICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ModalidadeBCSTICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// ST base reduction. Besides its own column, it also drives PercRedBcIcmsEfet, and through
        /// it the effective ICMS base used by the ledger adjustment.
        /// </summary>
        public override decimal PercentualReducaoBCSTICMS
        {
            get
            {
                return base.PercentualReducaoBCSTICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.PercentualReducaoBCSTICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// ST rate. AliquotaIcmsEfet adds the retained FCP ST percentage to it, so a change here
        /// moves both the effective ICMS and the ledger adjustment.
        /// </summary>
        public override decimal ValorAliquotaSTICMS
        {
            get
            {
                return base.ValorAliquotaSTICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ValorAliquotaSTICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// Added value margin for ST. Save writes it to mva_st_icms only when
        /// TemPercentualMargemValorAdicionadoICMSST is true. Get rebuilds a NULL margin as 0.
        /// </summary>
        public override decimal ValorMVAICMS
        {
            get
            {
                return base.ValorMVAICMS;
            }
            set
            {
                if (ICMS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ValorMVAICMS = value;
                }
                else
                    throw new Exception("O item não tem ICMS.");
            }
        }
        /// <summary>
        /// Simples Nacional credit rate. When TemAliquotaICMSSimples is true, Save casts the ICMS
        /// object to ClsIcmsSimples to read this rate, so that flag must only be true for Simples
        /// items.
        /// </summary>
        public override decimal ValorAliquotaICMSSimples
        {
            get
            {
                return base.ValorAliquotaICMSSimples;
            }
            set
            {
                // Does nothing when there is no ICMS. When ICMS exists but the regime is not
                // Simples Nacional, it throws. Only after both checks does the lock decide whether
                // the value is applied.
                if (ICMS != null)
                {
                    if (ICMS.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES)
                    {
                        if (_owner.PermiteAlteracao())
                            base.ValorAliquotaICMSSimples = value;
                    }
                    else
                        throw new Exception("O Regime Tributário não é o Simples Nacional.");
                }
            }
        }

        /// <summary>
        /// Has no storage of its own, so any change to the ST base reduction also changes the
        /// effective base. It is read-only, so no lock applies here.
        /// </summary>
        public decimal PercRedBcIcmsEfet => PercentualReducaoBCSTICMS;

        /// <summary>
        /// Base for the "effective" ICMS. It is the gross total plus freight, other expenses and
        /// insurance, reduced by PercRedBcIcmsEfet, which is the ST base reduction. Example: 1000 +
        /// 50 + 0 + 0 = 1050, and a 20% reduction gives 840.
        /// </summary>
        public decimal ValorBcIcmsEfet
        {
            get
            {
                var valorBruto = ValorBrutoTotal + ValorFrete + ValorOutrasDespesas + ValorSeguro;
                // The reduction is applied as a fraction of the gross amount. A reduction of 100
                // gives a base of 0, and 0 leaves the gross amount unchanged. Nothing is rounded
                // at this step, and the only rounding in the chain happens in the ledger
                // adjustment.
                return valorBruto - ((valorBruto * (PercRedBcIcmsEfet / 100)));
            }
        }

        /// <summary>
        /// Effective rate is the ST rate plus the retained FCP ST percentage, for example 18 + 2 =
        /// 20.
        /// </summary>
        public decimal AliquotaIcmsEfet => ValorAliquotaSTICMS + PercentualFcpStRet;

        /// <summary>
        /// Not rounded here. With the numbers above, 840 * 20 / 100 = 168.
        /// </summary>
        public decimal ValorIcmsEfet => ValorBcIcmsEfet * AliquotaIcmsEfet / 100;

        /// <summary>
        /// Ledger adjustment value. It is non-zero only when this item's ST value plus the ST
        /// retained earlier is positive. When it applies, the effective ICMS and the three FCP
        /// amounts are added and rounded once to 2 places.
        /// </summary>
        public override decimal ValorAjusteApuracaoIN482018SpedFiscal => ValorSTICMS + IcmsSTRetidoAnteriormenteTotal > 0 ? decimal.Round(ValorIcmsEfet + ValorFcp + ValorFcpSt + ValorFcpStRet, 2) : 0;

        /// <summary>
        /// Ledger item value is the gross total, before discount.
        /// </summary>
        public override decimal ValorItemC170SpedFiscal => ValorBrutoTotal;

        /// <summary>
        /// Set without the lock check and without validation, unlike the tax setters above. A
        /// locked invoice can still change this value in memory, but Save writes it only under the
        /// destination-state condition.
        /// </summary>
        public decimal ValorBcIcmsUfDest
        {
            get
            {
                return _valorBcIcmsUfDest;
            }

            set
            {
                _valorBcIcmsUfDest = value;
            }
        }

        /// <summary>
        /// Fund percentage for the destination state. ValorFcpUfDest multiplies it by the
        /// destination base and rounds the result to 2 places.
        /// </summary>
        public decimal FcpUfDest
        {
            get
            {
                return _fcpUfDest;
            }

            set
            {
                _fcpUfDest = value;
            }
        }

        /// <summary>
        /// Internal rate of the destination state. ValorIcmsPartilhaTotal subtracts the interstate
        /// rate from it over the same base. A destination rate lower than the interstate rate, such
        /// as 7 against 12 on a base of 1000, gives a difference of -50.
        /// </summary>
        public decimal AliquotaIcmsUfDest
        {
            get
            {
                return _aliquotaIcmsUfDest;
            }

            set
            {
                _aliquotaIcmsUfDest = value;
            }
        }

        /// <summary>
        /// Interstate rate used in the state split. The setter applies only when the invoice has
        /// destination-state ICMS and the fuel code allows an interstate rate. In that case only 4,
        /// 7 or 12 are accepted and anything else throws. In every other case the field is first
        /// reset to 0 and then an exception is thrown, even when 0 is the value being assigned.
        /// </summary>
        public decimal AliquotaIcmsInterestadual
        {
            get
            {
                return _aliquotaIcmsInterestadual;
            }
            set
            {
                // Both conditions are read at the moment of assignment. The owner's TemIcmsUfDest
                // and the item's CodigoAnp must therefore be in place before the rate is set, or
                // the assignment throws.
                if (_owner.TemIcmsUfDest && PossuiCodigoANPComICMSInterestadual())
                {
                    // The match is decimal equality, so 12 and 12.00 are both accepted and 12.5 is
                    // not. The message joins the list with "%, " and then appends "%)", which
                    // gives (4%, 7%, 12%).
                    if (ValidaPercentualIcmsInterestadual(value))
                        _aliquotaIcmsInterestadual = value;
                    else
                        throw new Exception("Percentual de ICMS interestadual inválido, valores permitidos: (" + string.Join("%, ", percentuaisIcmsInterestadual.ToArray()) + "%)");
                }
                else
                {
                    // Reset happens before the throw, so a caller that catches the exception does
                    // not keep a stale rate.
                    _aliquotaIcmsInterestadual = 0;
                    // A null description is concatenated as nothing, so in that case the quotes in
                    // the message appear empty.
                    throw new Exception("Código ANP do produto \"" + this.Descricao + "\" não possui percentual de ICMS interestadual.");
                }
            }
        }

        /// <summary>
        /// Rate of the interstate ICMS difference that goes to the destination state, as a whole
        /// percentage. It normally depends on the invoice's own emission year. For a goods return,
        /// the year comes from the referenced document instead, so the return uses the split that
        /// applied to the original sale.
        /// </summary>
        public decimal PercentualIcmsPartilhaInterestadual
        {
            get
            {
                // The variable holds only a year. It starts from the owner's emission date, and
                // only the goods-return branch below can replace it.
                int mesAno = GetOwner().DataEmissao.Year;
                // The true/false flags below pick where the year of a return comes from. Documents
                // of model 55 or 65 are checked first and win over the 01/02/04 models when both
                // kinds are referenced.
                bool referenciaDefinitivaMais2015 = GetOwner().DocumentosFiscaisReferenciados.FindAll(it => it.Modelo.Modelo == "55" || it.Modelo.Modelo == "65").Any();
                bool referenciaDefinitivaMenos2016 = GetOwner().DocumentosFiscaisReferenciados.FindAll(it => it.Modelo.Modelo == "01" || it.Modelo.Modelo == "02" || it.Modelo.Modelo == "04").Any();
                // For any other purpose the two flags are computed but not used. For a 01, 02 or
                // 04 reference, MesAnoEmissao is read through .Value, so it must be filled. The
                // year is taken from the first matching reference of the kind that wins.
                if (GetOwner().FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria)
                {
                    // The two characters at offset 2 of the referenced access key are read as a
                    // two-digit year and added to 2000, so "16" gives 2016. A key shorter than
                    // four characters makes Substring throw. The conversion error is labelled
                    // "Chave de acesso".
                    if (referenciaDefinitivaMais2015)
                        mesAno = 2000 + ClsStatica.Converter.ToInt(GetOwner().DocumentosFiscaisReferenciados.First(it => it.Modelo.Modelo == "55" || it.Modelo.Modelo == "65").ChaveAcesso.Substring(2, 2), "Chave de acesso");
                    else if (referenciaDefinitivaMenos2016)
                        mesAno = GetOwner().DocumentosFiscaisReferenciados.First(it => it.Modelo.Modelo == "01" || it.Modelo.Modelo == "02" || it.Modelo.Modelo == "04").MesAnoEmissao.Value.Year;
                }
                
                // 2016 gives 40, 2017 gives 60 and 2018 gives 80. Any other year falls to the
                // default, which tests the invoice's own emission year rather than the year chosen
                // above. A 2020 return that references a 2015 sale therefore gets 100, while a
                // 2015 invoice gets 0.
                switch (mesAno)
                {
                    // Worked case: a 2019 return that references a key with the year digits 17
                    // selects this branch's neighbour and gives 60, whatever year the return
                    // itself was issued in.
                    case 2016:
                        return 40;
                    case 2017:
                        return 60;
                    case 2018:
                        return 80;
                    default:
                        // Reached for years outside 2016 to 2018. A 2019 sale gives 100. A 2018
                        // return that references a 2015 sale gives 0, because its own emission
                        // year is below 2019.
                        return GetOwner().DataEmissao.Year < 2019 ? 0 : 100;
                }
            }
        }

        /// <summary>
        /// Fund amount for the destination state, rounded to 2 places. A base of 1000 with
        /// FcpUfDest 2 gives 20.00.
        /// </summary>
        public decimal ValorFcpUfDest => decimal.Round((ValorBcIcmsUfDest * FcpUfDest) / 100, 2);

        /// <summary>
        /// Full difference between the destination rate and the interstate rate, left unrounded.
        /// Both the destination part and the interstate part use ValorBcIcmsUfDest. Example: base
        /// 1000 at 18% gives 180, the same base at 12% gives 120, so the
        /// difference is 60.
        /// </summary>
        public decimal ValorIcmsPartilhaTotal => (ValorBcIcmsUfDest * AliquotaIcmsUfDest) / 100 - ((ValorBcIcmsUfDest * AliquotaIcmsInterestadual) / 100);

        /// <summary>
        /// Destination share of the difference, rounded to 2 places. With the 60 from above and an
        /// 80% split (2018), this gives 48.00.
        /// </summary>
        public decimal ValorIcmsUfDest => decimal.Round(ValorIcmsPartilhaTotal * PercentualIcmsPartilhaInterestadual / 100, 2);

        /// <summary>
        /// Origin state's share is whatever remains, so the two shares always add up to the rounded
        /// total. Continuing the example: 60 - 48.00 = 12.00.
        /// </summary>
        public decimal ValorIcmsUfRemetente => decimal.Round(ValorIcmsPartilhaTotal - ValorIcmsUfDest, 2);

        /// <summary>
        /// Switches IPI on or off for the item. Save and Update write the IPI columns only when
        /// this is true, and only inside the ICMS branch.
        /// </summary>
        public override bool TemIPI
        {
            get
            {
                return base.TemIPI;
            }
            set
            {
                // The comparison uses the current TemIPI getter, so setting the value the item
                // already has is a no-op.
                if (value != TemIPI)
                {
                    if (_owner.PermiteAlteracao())
                    {
                        base.TemIPI = value;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike TemIPI, this setter does not compare with the current rate first. It throws
        /// whenever the item has no IPI object, whatever the lock state.
        /// </summary>
        public override decimal ValorAliquotaIPI
        {
            get
            {
                return base.ValorAliquotaIPI;
            }
            set
            {
                if (IPI != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ValorAliquotaIPI = value;
                }
                else
                    throw new Exception("O item não tem IPI");
            }
        }

        /// <summary>
        /// PIS rate. Save and Update always write the rate taken from PIS.GetPis(), so the PIS
        /// object must exist before saving, even though this setter tolerates its absence.
        /// </summary>
        public override decimal ValorAliquotaPIS
        {
            get
            {
                return base.ValorAliquotaPIS;
            }
            set
            {
                // PIS and COFINS rates are ignored silently when the item has neither tax. Unlike
                // ICMS and IPI, no exception is thrown here.
                if (PIS != null)
                {
                    if (_owner.PermiteAlteracao())
                        base.ValorAliquotaPIS = value;
                }
            }
        }

        /// <summary>
        /// COFINS rate, under the same rules as the PIS rate above. Save reads COFINS.GetCofins()
        /// unconditionally, so a COFINS object must exist before saving.
        /// </summary>
        public override decimal ValorAliquotaCOFINS
        {
            get
            {
                return base.ValorAliquotaCOFINS;
            }
            set
            {
                if (COFINS != null)
                    if (_owner.PermiteAlteracao())
                        base.ValorAliquotaCOFINS = value;
            }
        }

        /// <summary>
        /// The four destination-state values stay in this class and are written straight to the
        /// fields below. Every other value is handed to the base constructor, with the owner
        /// replaced by the invoice that GetNotaFiscal returns. Get passes null for the batch list.
        /// </summary>
        protected ClsNFeItem(ClsNFeFull pOwner,
                                long pId,
                                IProduto pProduto,
                                string pDescricao,
                                decimal pValorBrutoUnitario,
                                ClsDecimal pQtd,
                                string pDesconto,
                                int pOrdemSeq,
                                string pNcm,
                                string pExTipi,
                                string pInfAdic,
                                ClsNaturezaOperacao pNaturezaOperacao,
                                bool pIsIcms,
                                decimal pValorFrete,
                                decimal pValorSeguro,
                                decimal pValorOutrasDespesas,
                                string pFCI,
                                string pCEAN,
                                string pCEANTrib,
                                ClsDecimal pValorTotalBrutoInformado,
                                ClsDecimal pValorTotalLiquidoInformado,
                                string pCest,
                                decimal pValorBcIcmsUfDest,
                                decimal pFcpUfDest,
                                decimal pAliquotaIcmsUfDest,
                                decimal pAliquotaIcmsInterestadual,
                                string pCodigoAnp,
                                string pDescricaoAnp,
                                decimal pPercentualGlp,
                                decimal pPercentualGlgnn,
                                decimal pPercentualGlgni,
                                decimal pValorPartidaGlp,
                                string pCodigoBeneficioFiscal,
                                string pNumeroPedidoCompra,
                                int pNumeroItemPedidoCompra,
                                List<ClsNotaFiscalItemLote> pLotes,
                    EnumIndicadorImportacao? pIndicadorImportacao,
                    int? pCodigoUFOrigem,
                    decimal? pPercentualOriginarioUF,
                    decimal? pPercentualBiodiesel,
                    string pChaveAcessoDFeReferenciado,
                    int? pNumeroItemDFeReferenciado)
            : base(pId,
                    pProduto,
                    pDescricao,
                    pValorBrutoUnitario,
                    pQtd,
                    pDesconto,
                    pOrdemSeq,
                    pNcm,
                    pExTipi,
                    pInfAdic,
                    pNaturezaOperacao,
                    pIsIcms,
                    pValorFrete,
                    pValorSeguro,
                    pValorOutrasDespesas,
                    pFCI,
                    pCEAN,
                    pCEANTrib,
                    pOwner.GetNotaFiscal(),
                    pValorTotalBrutoInformado,
                    pValorTotalLiquidoInformado,
                    pCest,
                    pCodigoAnp,
                    pDescricaoAnp,
                    pPercentualGlp,
                    pPercentualGlgnn,
                    pPercentualGlgni,
                    pValorPartidaGlp,
                    pCodigoBeneficioFiscal,
                    pNumeroPedidoCompra,
                    pNumeroItemPedidoCompra,
                    pLotes,
                    pIndicadorImportacao,
                    pCodigoUFOrigem,
                    pPercentualOriginarioUF,
                    pPercentualBiodiesel,
                    pChaveAcessoDFeReferenciado,
                    pNumeroItemDFeReferenciado)
        {
            // The owner must be set in the constructor, because almost every setter calls
            // _owner.PermiteAlteracao. The base constructor already uses pOwner.GetNotaFiscal(),
            // so a null owner fails before this point.
            _owner = pOwner;
            _valorBcIcmsUfDest = pValorBcIcmsUfDest;
            _fcpUfDest = pFcpUfDest;
            _aliquotaIcmsUfDest = pAliquotaIcmsUfDest;
            // Written to the field, not through the AliquotaIcmsInterestadual setter. A rate
            // stored earlier therefore reloads even when TemIcmsUfDest or the fuel code would now
            // reject it. Validar rejects a positive rate whose fuel code forbids it on the next
            // Save or Update.
            _aliquotaIcmsInterestadual = pAliquotaIcmsInterestadual;
        }

        /// <summary>
        /// Returns the owner given to the constructor. Update reads id_nfe and TemIcmsUfDest from
        /// the new item's owner, not from this one.
        /// </summary>
        public ClsNFeFull GetOwner()
        {
            return _owner;
        }
        /// <summary>
        /// Save writes OrdemSeq as it is, and Get orders items by it. A renumbering ignored on a
        /// locked invoice therefore keeps the old position after reload.
        /// </summary>
        public override void SetOrdemSeq(int pOrdemSeq)
        {
            // The sequence number is only changed while the invoice allows changes; otherwise the
            // call is ignored.
            if (_owner.PermiteAlteracao())
            {
                base.SetOrdemSeq(pOrdemSeq);
            }
        }
        /// <summary>
        /// Unlike the InfAdic property, this does not check PermiteAlteracao. It can change the
        /// text after the invoice is locked, and UpdateInfoAdic can then store it.
        /// </summary>
        public void SetInfAdic(string pInfoAdic)
        {
            // An equal text is not reassigned. UpdateInfoAdic does not call Validar, so text set
            // here only meets the 500-character limit when Save or Update is called.
            if (pInfoAdic != base.InfAdic)
                base.InfAdic = pInfoAdic;
        }

        /// <summary>
        /// Hook that Save calls inside its try, after Validar and before ColunasEspecificas is
        /// read. A subclass can still adjust what its extra columns will contain. Anything the hook
        /// throws is reported as "Item n inválido".
        /// </summary>
        protected virtual void OnSaving()
        {
        }

        /// <summary>
        /// Hook that Update calls with the new item, after that item is validated and before its
        /// extra columns are read. Exceptions from it are wrapped the same way as in Save.
        /// </summary>
        protected virtual void OnUpdating(ClsNFeItem pNovoItem)
        {
        }
        /// <summary>
        /// Writes only the info_adic column for this item, with the text trimmed. A blank text is
        /// stored as an empty string, while Save stores NULL in that case. A null InfAdic throws at
        /// Trim.
        /// </summary>
        public void UpdateInfoAdic(NpgsqlConnection pConnection)
        {
            // This method sets the connection on the command itself. Delete, Save and Update hand
            // the database helper a command with no connection set.
            NpgsqlCommand Command = new NpgsqlCommand(@"UPDATE nfe_item SET 
                        info_adic = @info_adic                        
                    WHERE id_nfe_item = @id_nfe_item;");
            Command.Parameters.Add("@info_adic", NpgsqlDbType.Text).Value = InfAdic.Trim();
            Command.Parameters.Add("@id_nfe_item", NpgsqlDbType.Integer).Value = GetId();
            Command.Connection = pConnection;
            // The result of the call is not read. An id with no row therefore raises nothing here,
            // and no lock check is made.
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(Command);
        }
        /// <summary>
        /// Removes the row by id. No lock check is made here.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand Command = new NpgsqlCommand("DELETE FROM nfe_item WHERE id_nfe_item = @id_nfe_item;");
            Command.Parameters.Add("@id_nfe_item", GetId());

            INFeFrameworkDB BD = ClsNFeFramework.GetInstancia().GetBD();
            // Deletes only this row. This method does not touch the owner or any list the item may
            // be in, so the caller must remove the item from memory separately.
            BD.ExecutaQuery(Command);
        }
        /// <summary>
        /// Inserts the item and stores the id returned by the database. Validar runs outside the
        /// try, so validation messages reach the caller unwrapped. Every later failure is rethrown
        /// as "Item n inválido" carrying only the inner message.
        /// </summary>
        public void Save()
        {
            // Validar may clear AliquotaIcmsInterestadual before it throws. A failed Save can
            // therefore leave this item changed in memory even though nothing was written.
            Validar();
            try
            {
                OnSaving();
                // Read once and used for the column list, the VALUES list and the parameters, so
                // all three stay consistent within a single call.
                List<ClsNFeFrameworkColumnDB> colunas = this.ColunasEspecificas();

                NpgsqlCommand Command = new NpgsqlCommand();
                string strQuery = "";
                strQuery += "INSERT INTO nfe_item( ";
                // Type-specific columns come first in both the column list and the VALUES list, in
                // the same order. The fixed lists that follow must keep matching, position by
                // position.
                foreach (var item in colunas)
                    strQuery += $"{item.ColumnFullName}, ";

                // A new column must be added here, in the VALUES list, as a parameter below, in
                // Update's SET list and in Get's SELECT list with a reader for it. Missing any of
                // these breaks either saving or reloading.
                strQuery += "id_nfe, id_natureza_operacao, descricao, ordem_seq, ncm, qtd, valor_bruto_unitario, desconto, origem_mercadoria, valor_frete, valor_seguro, valor_outras_despesas, fci, sit_trib_icms, modalidade_bc_icms, aliquota_icms, perc_red_bc_icms, perc_diferimento, valor_bc_icms_informado, valor_icms_informado, valor_bc_fcp, valor_fcp, percentual_fcp, valor_bc_fcp_st, percentual_fcp_st, valor_fcp_st, valor_bc_fcp_st_ret, percentual_fcp_st_ret, valor_fcp_st_ret, aliquota_icms_simples, sit_trib_icms_simples, valor_icms_simples_informado, modalidade_bc_st_icms, aliquota_st_icms, perc_red_bc_st_icms, mva_st_icms, bc_icms_st_retido_anteriormente, icms_st_retido_anteriormente, valor_bc_icms_st_informado, valor_icms_st_informado, valor_bc_icms_uf_dest, fcp_uf_dest, aliquota_icms_uf_dest, aliquota_icms_interestadual, ex_tipi, sit_trib_ipi, aliquota_ipi, cod_enq_ipi, classe_enq_ipi, cod_selo_controle_ipi, qtd_selo_controle_ipi, valor_ipi_informado, valor_bc_ipi_informado, sit_trib_pis, aliquota_pis, valor_pis_informado, valor_bc_pis_informado, sit_trib_cofins, aliquota_cofins, valor_cofins_informado, valor_bc_cofins_informado, cod_issqn, aliquota_issqn, id_cidade_issqn, cod_trib_issqn, info_adic, cean, cean_trib, valor_total_bruto_informado, valor_total_liquido_informado, cest, codigo_beneficio_fiscal, numero_pedido_compra, numero_item_pedido_compra, chave_acesso_dfe_referenciado, numero_item_dfe_referenciado, codigo_anp, descricao_anp, percentual_glp, percentual_glgnn, percentual_glgni, valor_partida_glp, indicador_importacao, codigo_uf_origem, percentual_originario_uf, percentual_biodiesel, cst_ibs_cbs, cod_class_trib_ibs_cbs, perc_ibs_uf, perc_red_aliq_ibs_uf, perc_cbs, perc_red_aliq_cbs";
                strQuery += ")VALUES ( ";
                foreach (var item in colunas)
                    strQuery += $"@{item.ColumnFullName}, ";

                // Every placeholder here needs a parameter of the same name added below. The Add
                // calls do not have to follow the order of this list.
                strQuery += "@id_nfe, @id_natureza_operacao, @descricao, @ordem_seq, @ncm, @qtd, @valor_bruto_unitario, @desconto, @origem_mercadoria, @valor_frete, @valor_seguro, @valor_outras_despesas, @fci, @sit_trib_icms, @modalidade_bc_icms, @aliquota_icms, @perc_red_bc_icms, @perc_diferimento, @valor_bc_icms_informado, @valor_icms_informado, @valor_bc_fcp, @valor_fcp, @percentual_fcp, @valor_bc_fcp_st, @percentual_fcp_st, @valor_fcp_st, @valor_bc_fcp_st_ret, @percentual_fcp_st_ret, @valor_fcp_st_ret, @aliquota_icms_simples, @sit_trib_icms_simples, @valor_icms_simples_informado, @modalidade_bc_st_icms, @aliquota_st_icms, @perc_red_bc_st_icms, @mva_st_icms, @bc_icms_st_retido_anteriormente, @icms_st_retido_anteriormente, @valor_bc_icms_st_informado, @valor_icms_st_informado, @valor_bc_icms_uf_dest, @fcp_uf_dest, @aliquota_icms_uf_dest, @aliquota_icms_interestadual, @ex_tipi, @sit_trib_ipi, @aliquota_ipi, @cod_enq_ipi, @classe_enq_ipi, @cod_selo_controle_ipi, @qtd_selo_controle_ipi, @valor_ipi_informado, @valor_bc_ipi_informado, @sit_trib_pis, @aliquota_pis, @valor_pis_informado, @valor_bc_pis_informado, @sit_trib_cofins, @aliquota_cofins, @valor_cofins_informado, @valor_bc_cofins_informado, @cod_issqn, @aliquota_issqn, @id_cidade_issqn, @cod_trib_issqn, @info_adic, @cean, @cean_trib, @valor_total_bruto_informado, @valor_total_liquido_informado, @cest, @codigo_beneficio_fiscal, @numero_pedido_compra, @numero_item_pedido_compra, @chave_acesso_dfe_referenciado, @numero_item_dfe_referenciado, @codigo_anp, @descricao_anp, @percentual_glp, @percentual_glgnn, @percentual_glgni, @valor_partida_glp, @indicador_importacao, @codigo_uf_origem, @percentual_originario_uf, @percentual_biodiesel, @cst_ibs_cbs, @cod_class_trib_ibs_cbs, @perc_ibs_uf, @perc_red_aliq_ibs_uf, @perc_cbs, @perc_red_aliq_cbs";
                strQuery += ") RETURNING id_nfe_item;";
                // Type-specific columns without a value are bound as typed NULL parameters.
                foreach (var item in colunas)
                {
                    var parametro = "@" + item.ColumnFullName;
                    if (item.TemValor)
                        Command.Parameters.Add(parametro, item.ColumnType).Value = item.ColumnValue;
                    else
                        Command.Parameters.Add(parametro, item.ColumnType);
                }

                // Requires a saved owner invoice and a non-null operation nature. The description
                // must not be null.
                Command.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
                Command.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = NaturezaOperacao.GetId();
                // The description is trimmed but not checked for blank, so an all-space
                // description is stored as an empty string.
                Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = this.Descricao.Trim();
                Command.Parameters.Add("@ordem_seq", NpgsqlDbType.Integer).Value = OrdemSeq;            

                // Blank text fields are stored as NULL rather than as empty strings. Non-blank
                // values are trimmed.
                if ((NCM != null) && (NCM.Trim().Length > 0))
                    Command.Parameters.Add("@ncm", NpgsqlDbType.Text).Value = NCM.Trim();
                else
                    Command.Parameters.Add("@ncm", NpgsqlDbType.Text);

                // Quantity and unit value are stored as they are. The gross and net totals are
                // written further below only when the user entered them, so otherwise these two
                // values are what the row keeps.
                Command.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = QtdNF;
                Command.Parameters.Add("@valor_bruto_unitario", NpgsqlDbType.Numeric).Value = ValorBrutoUnitario;
                // Discount text is trimmed and kept as text. A blank value becomes NULL, and Get
                // turns NULL back into an empty string.
                if ((Desconto != null) && (Desconto.Trim().Length > 0))
                    Command.Parameters.Add("@desconto", NpgsqlDbType.Text).Value = Desconto.Trim();
                else
                    Command.Parameters.Add("@desconto", NpgsqlDbType.Text);

                if ((ExTipi != null) && (ExTipi.Trim().Length > 0))
                    Command.Parameters.Add("@ex_tipi", NpgsqlDbType.Text).Value = ExTipi.Trim();
                else
                    Command.Parameters.Add("@ex_tipi", NpgsqlDbType.Text);

                // PIS and COFINS are always written, so both must be present on every item.
                Command.Parameters.Add("@sit_trib_pis", NpgsqlDbType.Text).Value = this.PIS.GetPis().SitTrib.Codigo;
                Command.Parameters.Add("@aliquota_pis", NpgsqlDbType.Numeric).Value = this.PIS.GetPis().ValorAliquota;

                // The entered amount and base are stored only when the user chose to enter them.
                // Otherwise NULL is stored, and the values are recomputed after reload.
                if (!InformarValorPis)
                    Command.Parameters.Add("@valor_pis_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_pis_informado", NpgsqlDbType.Numeric).Value = PIS.Valor;

                if (!InformarValorBcPis)
                    Command.Parameters.Add("@valor_bc_pis_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_bc_pis_informado", NpgsqlDbType.Numeric).Value = PIS.ValorBC;

                // COFINS follows the same pattern as PIS. The situation code and the rate are
                // always written. The entered amount and base are written only when the matching
                // Informar flag is on.
                Command.Parameters.Add("@sit_trib_cofins", NpgsqlDbType.Text).Value = COFINS.GetCofins().SitTrib.Codigo;
                Command.Parameters.Add("@aliquota_cofins", NpgsqlDbType.Numeric).Value = COFINS.GetCofins().ValorAliquota;


                if (!InformarValorCofins)
                    Command.Parameters.Add("@valor_cofins_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_cofins_informado", NpgsqlDbType.Numeric).Value = COFINS.Valor;

                if (!InformarValorBcCofins)
                    Command.Parameters.Add("@valor_bc_cofins_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_bc_cofins_informado", NpgsqlDbType.Numeric).Value = COFINS.ValorBC;


                // Every ICMS, IPI and ISSQN parameter is first added as NULL, and then only the
                // ones that apply are filled in. Columns belonging to the regime or tax the item
                // does not use therefore end up NULL. Get relies on that to decide which tax
                // objects to rebuild.
                Command.Parameters.Add("@origem_mercadoria", NpgsqlDbType.Integer);
                Command.Parameters.Add("@sit_trib_icms", NpgsqlDbType.Text);
                Command.Parameters.Add("@modalidade_bc_icms", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_red_bc_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_diferimento", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_icms_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_simples", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
                Command.Parameters.Add("@valor_icms_simples_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@modalidade_bc_st_icms", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_red_bc_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@mva_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_st_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_icms_st_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@fcp_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_interestadual", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@sit_trib_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@aliquota_ipi", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@cod_enq_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@classe_enq_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@cod_selo_controle_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@qtd_selo_controle_ipi", NpgsqlDbType.Integer);
                Command.Parameters.Add("@valor_ipi_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_ipi_informado", NpgsqlDbType.Numeric);
                // ISSQN parameters start as NULL as well, and only the service branch below fills
                // them. Goods rows therefore leave cod_issqn NULL, and Get builds no ISSQN object
                // for them.
                Command.Parameters.Add("@cod_issqn", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_issqn", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@id_cidade_issqn", NpgsqlDbType.Bigint);
                // Bound as a one-character type to match the char value that the service branch
                // writes.
                Command.Parameters.Add("@cod_trib_issqn", NpgsqlDbType.Char);
                // IsICMS splits goods from services. Goods fill ICMS and possibly IPI, services
                // fill ISSQN, and the other group keeps the NULLs set above.
                if (this.IsICMS)
                {
                    // Every ICMS item writes an origin. Get later reads this column with no null
                    // test when it rebuilds the ICMS object.
                    Command.Parameters["@origem_mercadoria"].Value = ICMS.OrigemMercadoria.Codigo;
                    // Normal regime fills sit_trib_icms; Simples fills sit_trib_icms_simples. Get
                    // tests the Simples column first.
                    if (ICMS.GetIcms().Regime == EnumTipoRegimeTributario.NORMAL)
                        Command.Parameters["@sit_trib_icms"].Value = ICMS.GetIcms().SitTrib.Codigo;
                    else
                        Command.Parameters["@sit_trib_icms_simples"].Value = ICMS.GetIcms().SitTrib.Codigo;

                    // The cast to ClsIcmsSimples relies on TemAliquotaICMSSimples being true only
                    // for Simples ICMS objects. A failed cast would be reported through the catch
                    // as "Item n inválido".
                    if (TemAliquotaICMSSimples)
                        Command.Parameters["@aliquota_icms_simples"].Value = ((ClsIcmsSimples)this.ICMS.GetIcms()).ValorAliquotaICMSSimples;

                    // An entered amount is stored only when the user chose to enter it. Otherwise
                    // the column is NULL, and Get passes null for that amount so it is not treated
                    // as entered.
                    if (ICMS.InformarValorICMSSimples)
                        Command.Parameters["@valor_icms_simples_informado"].Value = ICMS.ValorICMSSimples;

                    if (TemModalidadeDeterminacaoBCICMS)
                    {
                        // A required ICMS base modality that is missing aborts the save with the
                        // item's sequence number in the message.
                        if (ICMS.GetIcms().ModalidadeBC != null)
                            Command.Parameters["@modalidade_bc_icms"].Value = ICMS.GetIcms().ModalidadeBC.Codigo;
                        else
                            throw new Exception("Modalidade de determinação da base de cálculo do ICMS do item " + OrdemSeq + " não informada.");
                    }

                    // The Tem flags decide which ICMS columns apply to the current situation. A
                    // column whose flag is false stays NULL, and Get reloads it as 0.
                    if (TemAliquotaICMS)
                        Command.Parameters["@aliquota_icms"].Value = ICMS.GetIcms().ValorAliquota;

                    if (TemPercentualReducaoBC)
                        Command.Parameters["@perc_red_bc_icms"].Value = ICMS.GetIcms().PercentualReducaoBC;

                    if (TemPercentualDiferimento)
                        Command.Parameters["@perc_diferimento"].Value = ICMS.GetIcms().PercentualDiferimento;

                    if (ICMS.InformarValorBC)
                        Command.Parameters["@valor_bc_icms_informado"].Value = ICMS.ValorBC;

                    if (ICMS.InformarValorIcms)
                        Command.Parameters["@valor_icms_informado"].Value = ICMS.ValorICMS;

                    // FCP bases, percentages and amounts are written for every ICMS item, even
                    // when they are zero, so they reload as numbers rather than as missing values.
                    Command.Parameters["@valor_bc_fcp"].Value = ICMS.ValorBcFcp;
                    Command.Parameters["@valor_fcp"].Value = ICMS.ValorFcp;
                    Command.Parameters["@percentual_fcp"].Value = ICMS.PercentualFcp;
                    Command.Parameters["@valor_bc_fcp_st"].Value = ICMS.ValorBcFcpST;
                    Command.Parameters["@percentual_fcp_st"].Value = ICMS.PercentualFcpSt;
                    Command.Parameters["@valor_fcp_st"].Value = ICMS.ValorFcpSt;
                    Command.Parameters["@valor_bc_fcp_st_ret"].Value = ICMS.ValorBcFcpSTRet;
                    Command.Parameters["@percentual_fcp_st_ret"].Value = ICMS.PercentualFcpStRet;
                    Command.Parameters["@valor_fcp_st_ret"].Value = ICMS.ValorFcpStRet;

                    // The ST modality code is read with no null test, so
                    // TemModalidadeDeterminacaoBCICMSST must only be true when an ST modality is
                    // set.
                    if (TemModalidadeDeterminacaoBCICMSST)
                        Command.Parameters["@modalidade_bc_st_icms"].Value = ICMS.GetIcms().ModalidadeBCST.Codigo;

                    if (TemAliquotaICMSST)
                        Command.Parameters["@aliquota_st_icms"].Value = ICMS.GetIcms().ValorAliquotaST;

                    if (TemPercentualReducaoBCICMSST)
                        Command.Parameters["@perc_red_bc_st_icms"].Value = ICMS.GetIcms().PercentualReducaoBCST;

                    if (TemPercentualMargemValorAdicionadoICMSST)
                        Command.Parameters["@mva_st_icms"].Value = ICMS.GetIcms().ValorMVA;

                    // The base and amount of ST retained earlier are written for every ICMS item,
                    // whatever the situation flags say.
                    Command.Parameters["@bc_icms_st_retido_anteriormente"].Value = ICMS.GetIcms().BcIcmsSTRetidoAnteriormente;
                    Command.Parameters["@icms_st_retido_anteriormente"].Value = ICMS.GetIcms().IcmsSTRetidoAnteriormente;

                    if (ICMS.InformarValorBcSt)
                        Command.Parameters["@valor_bc_icms_st_informado"].Value = ICMS.ValorBCST;

                    if (ICMS.InformarValorIcmsSt)
                        Command.Parameters["@valor_icms_st_informado"].Value = ICMS.ValorICMSST;

                    // Destination-state fields are stored only when the invoice uses them and the
                    // interstate rate is positive. Otherwise they are NULL and reload as 0.
                    if (GetOwner().TemIcmsUfDest && AliquotaIcmsInterestadual > 0)
                    {
                        Command.Parameters["@valor_bc_icms_uf_dest"].Value = ValorBcIcmsUfDest;
                        Command.Parameters["@fcp_uf_dest"].Value = FcpUfDest;
                        Command.Parameters["@aliquota_icms_uf_dest"].Value = AliquotaIcmsUfDest;
                        Command.Parameters["@aliquota_icms_interestadual"].Value = AliquotaIcmsInterestadual;
                    }

                    // IPI sits inside the ICMS branch, so a service item never stores IPI columns,
                    // even when TemIPI is true.
                    if (TemIPI)
                    {
                        Command.Parameters["@sit_trib_ipi"].Value = IPI.GetIpi().SitTrib.Codigo;
                        Command.Parameters["@aliquota_ipi"].Value = IPI.GetIpi().ValorAliquota;
                        Command.Parameters["@cod_enq_ipi"].Value = IPI.GetIpi().CodEnq;
                        Command.Parameters["@classe_enq_ipi"].Value = IPI.GetIpi().ClasseEnq;
                        Command.Parameters["@cod_selo_controle_ipi"].Value = IPI.GetIpi().CodSeloControle;
                        Command.Parameters["@qtd_selo_controle_ipi"].Value = IPI.GetIpi().QtdSeloControle;

                        if (InformarValorIpi)
                            Command.Parameters["@valor_ipi_informado"].Value = IPI.Valor;

                        if (InformarValorBcIpi)
                            Command.Parameters["@valor_bc_ipi_informado"].Value = IPI.ValorBC;
                    }
                }
                else
                {
                    // Service items must have a city. ISSQN is stored instead of ICMS, and the tax
                    // code is written as a single character.
                    if (ISSQN.Cidade == null)
                        throw new Exception("Cidade de ocorrência do serviço não informada.");

                    // The service code is stored as an integer and the city by its id. Get
                    // resolves the city back through the framework's GetCidade.
                    Command.Parameters["@cod_issqn"].Value = ISSQN.Servico.Codigo;
                    Command.Parameters["@aliquota_issqn"].Value = ISSQN.ValorAliquota;
                    Command.Parameters["@id_cidade_issqn"].Value = ISSQN.Cidade.GetId();
                    // The taxation enum is cast to char for the one-character column. Get turns it
                    // back with (TributacaoIssqn)(char).
                    Command.Parameters["@cod_trib_issqn"].Value = (char)ISSQN.Tributacao;
                }

                // Blank text becomes NULL here, while UpdateInfoAdic stores an empty string. Get
                // turns both back into an empty string.
                if ((InfAdic != null) && (InfAdic.Trim().Length > 0))
                    Command.Parameters.Add("@info_adic", NpgsqlDbType.Text).Value = InfAdic.Trim();
                else
                    Command.Parameters.Add("@info_adic", NpgsqlDbType.Text);
                // Freight, insurance and other expenses are always stored as numbers. They also
                // feed ValorBcIcmsEfet through the gross amount.
                Command.Parameters.Add("@valor_frete", NpgsqlDbType.Numeric).Value = ValorFrete;
                Command.Parameters.Add("@valor_seguro", NpgsqlDbType.Numeric).Value = ValorSeguro;
                Command.Parameters.Add("@valor_outras_despesas", NpgsqlDbType.Numeric).Value = ValorOutrasDespesas;

                // A value made only of dashes counts as empty. A non-empty value is stored as
                // given, without trimming.
                if ((FCI != null) && (FCI.Replace("-", "").Trim().Length > 0))
                    Command.Parameters.Add("@fci", NpgsqlDbType.Text).Value = FCI;
                else
                    Command.Parameters.Add("@fci", NpgsqlDbType.Text);

                // CEAN codes are stored untrimmed, unlike NCM and CEST, so spaces around a
                // non-blank code reach the table.
                if (!string.IsNullOrWhiteSpace(CEAN))
                    Command.Parameters.Add("@cean", NpgsqlDbType.Text).Value = CEAN;
                else
                    Command.Parameters.Add("@cean", NpgsqlDbType.Text);

                if (!string.IsNullOrWhiteSpace(CEANTrib))
                    Command.Parameters.Add("@cean_trib", NpgsqlDbType.Text).Value = CEANTrib;
                else
                    Command.Parameters.Add("@cean_trib", NpgsqlDbType.Text);

                // When the user entered the gross total, the current ValorBrutoTotal is stored.
                // Otherwise the column is NULL, and Get passes null for it.
                if (InformarValorTotalBruto)
                    Command.Parameters.Add("@valor_total_bruto_informado", NpgsqlDbType.Numeric).Value = ValorBrutoTotal;
                else
                    Command.Parameters.Add("@valor_total_bruto_informado", NpgsqlDbType.Numeric);

                if (InformarValorTotalLiquido)
                    Command.Parameters.Add("@valor_total_liquido_informado", NpgsqlDbType.Numeric).Value = ValorLiquidoTotal;
                else
                    Command.Parameters.Add("@valor_total_liquido_informado", NpgsqlDbType.Numeric);

                // CEST is trimmed like NCM. A null or blank value becomes NULL, and Get reloads
                // NULL as an empty string.
                if ((CEST != null) && (CEST.Trim().Length > 0))
                    Command.Parameters.Add("@cest", NpgsqlDbType.Text).Value = CEST.Trim();
                else
                    Command.Parameters.Add("@cest", NpgsqlDbType.Text);

                // An empty or blank fuel code becomes NULL and reloads as an empty string.
                // PossuiCodigoANPComICMSInterestadual treats an empty string as allowing an
                // interstate rate.
                if (string.IsNullOrWhiteSpace(CodigoAnp))
                    Command.Parameters.Add("@codigo_anp", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@codigo_anp", NpgsqlDbType.Text).Value = CodigoAnp;

                if (string.IsNullOrWhiteSpace(DescricaoAnp))
                    Command.Parameters.Add("descricao_anp", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("descricao_anp", NpgsqlDbType.Text).Value = DescricaoAnp;

                // The four GLP values are always written, even when zero. Get reloads NULL ones as
                // 0.
                Command.Parameters.Add("@percentual_glp", NpgsqlDbType.Numeric).Value = PercentualGlp;
                Command.Parameters.Add("@percentual_glgnn", NpgsqlDbType.Numeric).Value = PercentualGlgnn;
                Command.Parameters.Add("@percentual_glgni", NpgsqlDbType.Numeric).Value = PercentualGlgni;
                Command.Parameters.Add("@valor_partida_glp", NpgsqlDbType.Numeric).Value = ValorPartidaGlp;
                // The nullable enum goes in as its integer value, or as null. Get casts the
                // integer back to EnumIndicadorImportacao.
                Command.Parameters.Add("@indicador_importacao", NpgsqlDbType.Integer).Value = this.IndicadorImportacao == null ? (int?)null : (int)this.IndicadorImportacao;
                // These nullable values are assigned as they are, with no blank or zero check. Get
                // keeps NULL as null for all three.
                Command.Parameters.Add("@codigo_uf_origem", NpgsqlDbType.Integer).Value = CodigoUFOrigem;
                Command.Parameters.Add("@percentual_originario_uf", NpgsqlDbType.Numeric).Value = PercentualOriginarioUF;
                Command.Parameters.Add("@percentual_biodiesel", NpgsqlDbType.Numeric).Value = PercentualBiodiesel;

                // A blank benefit code or order number becomes NULL. Get keeps NULL as null for
                // both, unlike most text columns, which become empty strings.
                if (string.IsNullOrWhiteSpace(CodigoBeneficioFiscal))
                    Command.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlDbType.Text).Value = CodigoBeneficioFiscal;

                if (string.IsNullOrWhiteSpace(NumeroPedidoCompra))
                    Command.Parameters.Add("@numero_pedido_compra", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@numero_pedido_compra", NpgsqlDbType.Text).Value = NumeroPedidoCompra;

                // Zero or negative item numbers are stored as NULL and come back as 0.
                if (NumeroItemPedidoCompra > 0)
                    Command.Parameters.Add("@numero_item_pedido_compra", NpgsqlDbType.Numeric).Value = NumeroItemPedidoCompra;
                else
                    Command.Parameters.Add("@numero_item_pedido_compra", NpgsqlDbType.Numeric);

                // Only null or an empty string counts as missing here. A key made of spaces is
                // stored as given.
                if (this.ChaveAcessoDFeReferenciado != null && this.ChaveAcessoDFeReferenciado.Length > 0)
                    Command.Parameters.Add("@chave_acesso_dfe_referenciado", NpgsqlDbType.Text).Value = this.ChaveAcessoDFeReferenciado;
                else
                    Command.Parameters.Add("@chave_acesso_dfe_referenciado", NpgsqlDbType.Text);

                // Zero, negative or null item numbers are stored as NULL.
                if (NumeroItemDFeReferenciado != null && NumeroItemDFeReferenciado > 0)
                    Command.Parameters.Add("@numero_item_dfe_referenciado", NpgsqlDbType.Integer).Value = this.NumeroItemDFeReferenciado;
                else
                    Command.Parameters.Add("@numero_item_dfe_referenciado", NpgsqlDbType.Integer);

                // These parameters take their type from the value. When IbsCbs is null, all six
                // parameters receive null.
                Command.Parameters.AddWithValue("@cst_ibs_cbs", IbsCbs?.CstIbsCbs);
                Command.Parameters.AddWithValue("@cod_class_trib_ibs_cbs", IbsCbs?.CodClassTribIbsCbs);
                Command.Parameters.AddWithValue("@perc_ibs_uf", IbsCbs?.PercIbsUf);
                Command.Parameters.AddWithValue("@perc_red_aliq_ibs_uf", IbsCbs?.PercRedAliqIbsUf);
                Command.Parameters.AddWithValue("@perc_cbs", IbsCbs?.PercCbs);
                Command.Parameters.AddWithValue("@perc_red_aliq_cbs", IbsCbs?.PercRedAliqCbs);


                Command.CommandText = strQuery.ToString();

                INFeFrameworkDB BD = ClsNFeFramework.GetInstancia().GetBD();
                // The id comes from RETURNING id_nfe_item, which is why the scalar call is used.
                SetId((long)BD.ExecutaQueryScalar(Command));
            }
            catch (Exception ex)
            {
                // Any failure after validation, including the checks above that throw on purpose,
                // is reported with the item's sequence number. The caller receives only the
                // message text.
                throw new Exception(string.Format("Item {0} inválido.\n{1}", OrdemSeq, ex.Message));
            }
        }
        /// <summary>
        /// Writes the values of the new item onto this item's row. The key is this.GetId(), not the
        /// new item's id. The new item is validated first, and the hook receives it before the
        /// command is built.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            // The argument must be a ClsNFeItem. Any other type makes this cast throw before the
            // try, so that exception is not wrapped.
            var pNovoItem = (ClsNFeItem)pNovoObjeto;
            // Only the new item is validated. This item supplies nothing to the command except the
            // row id.
            pNovoItem.Validar();
            try
            {
                OnUpdating((ClsNFeItem)pNovoObjeto);
                List<ClsNFeFrameworkColumnDB> colunas = pNovoItem.ColunasEspecificas();

                NpgsqlCommand Command = new NpgsqlCommand();
                string strQuery = "";
                strQuery += "UPDATE nfe_item SET ";
                // Type-specific columns come from the new item, so both objects must be of the
                // same concrete type to produce the same column set.
                foreach (var item in colunas)
                    strQuery += $"{item.ColumnFullName}=@{item.ColumnFullName}, ";

                // Every column is overwritten, including id_nfe and ordem_seq. The row therefore
                // takes the new item's owner and position as well as its values.
                strQuery += "id_nfe=@id_nfe, id_natureza_operacao=@id_natureza_operacao, descricao=@descricao, ordem_seq=@ordem_seq, ncm=@ncm, qtd=@qtd, valor_bruto_unitario=@valor_bruto_unitario, desconto=@desconto, origem_mercadoria=@origem_mercadoria, valor_frete=@valor_frete, valor_seguro=@valor_seguro, valor_outras_despesas=@valor_outras_despesas, fci=@fci, sit_trib_icms=@sit_trib_icms, modalidade_bc_icms=@modalidade_bc_icms, aliquota_icms=@aliquota_icms, perc_red_bc_icms=@perc_red_bc_icms, perc_diferimento=@perc_diferimento, valor_bc_icms_informado=@valor_bc_icms_informado, valor_icms_informado=@valor_icms_informado, valor_bc_fcp=@valor_bc_fcp, valor_fcp=@valor_fcp, percentual_fcp=@percentual_fcp, valor_bc_fcp_st=@valor_bc_fcp_st, percentual_fcp_st=@percentual_fcp_st, valor_fcp_st=@valor_fcp_st, valor_bc_fcp_st_ret=@valor_bc_fcp_st_ret, percentual_fcp_st_ret=@percentual_fcp_st_ret, valor_fcp_st_ret=@valor_fcp_st_ret, aliquota_icms_simples=@aliquota_icms_simples, sit_trib_icms_simples=@sit_trib_icms_simples, valor_icms_simples_informado=@valor_icms_simples_informado, modalidade_bc_st_icms=@modalidade_bc_st_icms, aliquota_st_icms=@aliquota_st_icms, perc_red_bc_st_icms=@perc_red_bc_st_icms, mva_st_icms=@mva_st_icms, bc_icms_st_retido_anteriormente=@bc_icms_st_retido_anteriormente, icms_st_retido_anteriormente=@icms_st_retido_anteriormente, valor_bc_icms_st_informado=@valor_bc_icms_st_informado, valor_icms_st_informado=@valor_icms_st_informado, valor_bc_icms_uf_dest=@valor_bc_icms_uf_dest, fcp_uf_dest=@fcp_uf_dest, aliquota_icms_uf_dest=@aliquota_icms_uf_dest, aliquota_icms_interestadual=@aliquota_icms_interestadual, ex_tipi=@ex_tipi, sit_trib_ipi=@sit_trib_ipi, aliquota_ipi=@aliquota_ipi, cod_enq_ipi=@cod_enq_ipi, classe_enq_ipi=@classe_enq_ipi, cod_selo_controle_ipi=@cod_selo_controle_ipi, qtd_selo_controle_ipi=@qtd_selo_controle_ipi, valor_ipi_informado=@valor_ipi_informado, valor_bc_ipi_informado=@valor_bc_ipi_informado, sit_trib_pis=@sit_trib_pis, aliquota_pis=@aliquota_pis, valor_pis_informado=@valor_pis_informado, valor_bc_pis_informado=@valor_bc_pis_informado, sit_trib_cofins=@sit_trib_cofins, aliquota_cofins=@aliquota_cofins, valor_cofins_informado=@valor_cofins_informado, valor_bc_cofins_informado=@valor_bc_cofins_informado, cod_issqn=@cod_issqn, aliquota_issqn=@aliquota_issqn, id_cidade_issqn=@id_cidade_issqn, cod_trib_issqn=@cod_trib_issqn, info_adic=@info_adic, cean=@cean, cean_trib=@cean_trib, valor_total_bruto_informado=@valor_total_bruto_informado, valor_total_liquido_informado=@valor_total_liquido_informado, cest=@cest, codigo_beneficio_fiscal=@codigo_beneficio_fiscal, numero_pedido_compra=@numero_pedido_compra, numero_item_pedido_compra=@numero_item_pedido_compra, chave_acesso_dfe_referenciado=@chave_acesso_dfe_referenciado, numero_item_dfe_referenciado=@numero_item_dfe_referenciado, codigo_anp=@codigo_anp, descricao_anp=@descricao_anp, percentual_glp=@percentual_glp, percentual_glgnn=@percentual_glgnn, percentual_glgni=@percentual_glgni, valor_partida_glp=@valor_partida_glp, indicador_importacao=@indicador_importacao, codigo_uf_origem=@codigo_uf_origem, percentual_originario_uf=@percentual_originario_uf, percentual_biodiesel=@percentual_biodiesel, cst_ibs_cbs=@cst_ibs_cbs, cod_class_trib_ibs_cbs=@cod_class_trib_ibs_cbs, perc_ibs_uf=@perc_ibs_uf, perc_red_aliq_ibs_uf=@perc_red_aliq_ibs_uf, perc_cbs=@perc_cbs, perc_red_aliq_cbs=@perc_red_aliq_cbs ";
                strQuery += "WHERE id_nfe_item=@id_nfe_item;";
                // The row key is bound before the other parameters. Parameter order does not
                // matter here, because they are matched by name.
                Command.Parameters.Add("@id_nfe_item", NpgsqlDbType.Bigint).Value = GetId();
                foreach (var item in colunas)
                {
                    var parametro = "@" + item.ColumnFullName;
                    if (item.TemValor)
                        Command.Parameters.Add(parametro, item.ColumnType).Value = item.ColumnValue;
                    else
                        Command.Parameters.Add(parametro, item.ColumnType);
                }

                Command.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = pNovoItem.GetOwner().GetId();
                Command.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = pNovoItem.NaturezaOperacao.GetId();
                Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pNovoItem.Descricao.Trim();
                Command.Parameters.Add("@ordem_seq", NpgsqlDbType.Integer).Value = pNovoItem.OrdemSeq;            
                // From here the binding mirrors Save, with every value read from the new item. The
                // trimming and blank-to-NULL rules are the same.
                if ((pNovoItem.NCM != null) && (pNovoItem.NCM.Trim().Length > 0))
                    Command.Parameters.Add("@ncm", NpgsqlDbType.Text).Value = pNovoItem.NCM.Trim();
                else
                    Command.Parameters.Add("@ncm", NpgsqlDbType.Text);
                Command.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = pNovoItem.QtdNF;
                Command.Parameters.Add("@valor_bruto_unitario", NpgsqlDbType.Numeric).Value = pNovoItem.ValorBrutoUnitario;
                if ((pNovoItem.Desconto != null) && (pNovoItem.Desconto.Trim().Length > 0))
                    Command.Parameters.Add("@desconto", NpgsqlDbType.Text).Value = pNovoItem.Desconto.Trim();
                else
                    Command.Parameters.Add("@desconto", NpgsqlDbType.Text);

                if ((pNovoItem.ExTipi != null) && (pNovoItem.ExTipi.Trim().Length > 0))
                    Command.Parameters.Add("@ex_tipi", NpgsqlDbType.Text).Value = pNovoItem.ExTipi.Trim();
                else
                    Command.Parameters.Add("@ex_tipi", NpgsqlDbType.Text);

                Command.Parameters.Add("@sit_trib_pis", NpgsqlDbType.Text).Value = pNovoItem.PIS.GetPis().SitTrib.Codigo;
                Command.Parameters.Add("@aliquota_pis", NpgsqlDbType.Numeric).Value = pNovoItem.PIS.GetPis().ValorAliquota;

                if (!pNovoItem.InformarValorPis)
                    Command.Parameters.Add("@valor_pis_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_pis_informado", NpgsqlDbType.Numeric).Value = pNovoItem.PIS.Valor;

                if (!pNovoItem.InformarValorBcPis)
                    Command.Parameters.Add("@valor_bc_pis_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_bc_pis_informado", NpgsqlDbType.Numeric).Value = pNovoItem.PIS.ValorBC;

                Command.Parameters.Add("@sit_trib_cofins", NpgsqlDbType.Text).Value = pNovoItem.COFINS.GetCofins().SitTrib.Codigo;
                Command.Parameters.Add("@aliquota_cofins", NpgsqlDbType.Numeric).Value = pNovoItem.COFINS.GetCofins().ValorAliquota;


                if (!pNovoItem.InformarValorCofins)
                    Command.Parameters.Add("@valor_cofins_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_cofins_informado", NpgsqlDbType.Numeric).Value = pNovoItem.COFINS.Valor;

                if (!pNovoItem.InformarValorBcCofins)
                    Command.Parameters.Add("@valor_bc_cofins_informado", NpgsqlDbType.Numeric);
                else
                    Command.Parameters.Add("@valor_bc_cofins_informado", NpgsqlDbType.Numeric).Value = pNovoItem.COFINS.ValorBC;


                // As in Save, all tax parameters start as NULL so that columns of an unused regime
                // or tax are cleared on update.
                Command.Parameters.Add("@origem_mercadoria", NpgsqlDbType.Integer);
                Command.Parameters.Add("@sit_trib_icms", NpgsqlDbType.Text);
                Command.Parameters.Add("@modalidade_bc_icms", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_red_bc_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_diferimento", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_icms_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp_st", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@percentual_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_fcp_st_ret", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_simples", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Text);
                Command.Parameters.Add("@valor_icms_simples_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@modalidade_bc_st_icms", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@perc_red_bc_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@mva_st_icms", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_st_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_icms_st_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_icms_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@fcp_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_uf_dest", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@aliquota_icms_interestadual", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@sit_trib_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@aliquota_ipi", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@cod_enq_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@classe_enq_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@cod_selo_controle_ipi", NpgsqlDbType.Text);
                Command.Parameters.Add("@qtd_selo_controle_ipi", NpgsqlDbType.Integer);
                Command.Parameters.Add("@valor_ipi_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@valor_bc_ipi_informado", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@cod_issqn", NpgsqlDbType.Integer);
                Command.Parameters.Add("@aliquota_issqn", NpgsqlDbType.Numeric);
                Command.Parameters.Add("@id_cidade_issqn", NpgsqlDbType.Bigint);
                Command.Parameters.Add("@cod_trib_issqn", NpgsqlDbType.Char);
                // Same split as in Save: ICMS and IPI for goods, ISSQN for services. The other
                // group is left NULL, so those columns are cleared in the row.
                if (pNovoItem.IsICMS)
                {
                    Command.Parameters["@origem_mercadoria"].Value = pNovoItem.ICMS.OrigemMercadoria.Codigo;
                    if (pNovoItem.ICMS.GetIcms().Regime == EnumTipoRegimeTributario.NORMAL)
                        Command.Parameters["@sit_trib_icms"].Value = pNovoItem.ICMS.GetIcms().SitTrib.Codigo;
                    else
                        Command.Parameters["@sit_trib_icms_simples"].Value = pNovoItem.ICMS.GetIcms().SitTrib.Codigo;

                    if (pNovoItem.TemAliquotaICMSSimples)
                        Command.Parameters["@aliquota_icms_simples"].Value = ((ClsIcmsSimples)pNovoItem.ICMS.GetIcms()).ValorAliquotaICMSSimples;

                    if (pNovoItem.ICMS.InformarValorICMSSimples)
                        Command.Parameters["@valor_icms_simples_informado"].Value = pNovoItem.ICMS.ValorICMSSimples;

                    // Save raises its own message when a required modality is missing, but here
                    // the modality is read directly. TemModalidadeDeterminacaoBCICMS must
                    // therefore only be true when a modality is set.
                    if (pNovoItem.TemModalidadeDeterminacaoBCICMS)
                        Command.Parameters["@modalidade_bc_icms"].Value = pNovoItem.ICMS.GetIcms().ModalidadeBC.Codigo;

                    if (pNovoItem.TemAliquotaICMS)
                        Command.Parameters["@aliquota_icms"].Value = pNovoItem.ICMS.GetIcms().ValorAliquota;

                    if (pNovoItem.TemPercentualReducaoBC)
                        Command.Parameters["@perc_red_bc_icms"].Value = pNovoItem.ICMS.GetIcms().PercentualReducaoBC;

                    if (pNovoItem.TemPercentualDiferimento)
                        Command.Parameters["@perc_diferimento"].Value = pNovoItem.ICMS.GetIcms().PercentualDiferimento;

                    if (pNovoItem.ICMS.InformarValorBC)
                        Command.Parameters["@valor_bc_icms_informado"].Value = pNovoItem.ICMS.ValorBC;

                    if (pNovoItem.ICMS.InformarValorIcms)
                        Command.Parameters["@valor_icms_informado"].Value = pNovoItem.ICMS.ValorICMS;

                    Command.Parameters["@valor_bc_fcp"].Value = pNovoItem.ICMS.ValorBcFcp;
                    Command.Parameters["@valor_fcp"].Value = pNovoItem.ICMS.ValorFcp;
                    Command.Parameters["@percentual_fcp"].Value = pNovoItem.ICMS.PercentualFcp;
                    Command.Parameters["@valor_bc_fcp_st"].Value = pNovoItem.ICMS.ValorBcFcpST;
                    Command.Parameters["@percentual_fcp_st"].Value = pNovoItem.ICMS.PercentualFcpSt;
                    Command.Parameters["@valor_fcp_st"].Value = pNovoItem.ICMS.ValorFcpSt;
                    Command.Parameters["@valor_bc_fcp_st_ret"].Value = pNovoItem.ICMS.ValorBcFcpSTRet;
                    Command.Parameters["@percentual_fcp_st_ret"].Value = pNovoItem.ICMS.PercentualFcpStRet;
                    Command.Parameters["@valor_fcp_st_ret"].Value = pNovoItem.ICMS.ValorFcpStRet;

                    if (pNovoItem.TemModalidadeDeterminacaoBCICMSST)
                        Command.Parameters["@modalidade_bc_st_icms"].Value = pNovoItem.ICMS.GetIcms().ModalidadeBCST.Codigo;

                    if (pNovoItem.TemAliquotaICMSST)
                        Command.Parameters["@aliquota_st_icms"].Value = pNovoItem.ICMS.GetIcms().ValorAliquotaST;

                    if (pNovoItem.TemPercentualReducaoBCICMSST)
                        Command.Parameters["@perc_red_bc_st_icms"].Value = pNovoItem.ICMS.GetIcms().PercentualReducaoBCST;

                    if (pNovoItem.TemPercentualMargemValorAdicionadoICMSST)
                        Command.Parameters["@mva_st_icms"].Value = pNovoItem.ICMS.GetIcms().ValorMVA;

                    Command.Parameters["@bc_icms_st_retido_anteriormente"].Value = pNovoItem.ICMS.GetIcms().BcIcmsSTRetidoAnteriormente;
                    Command.Parameters["@icms_st_retido_anteriormente"].Value = pNovoItem.ICMS.GetIcms().IcmsSTRetidoAnteriormente;

                    if (pNovoItem.ICMS.InformarValorBcSt)
                        Command.Parameters["@valor_bc_icms_st_informado"].Value = pNovoItem.ICMS.ValorBCST;

                    if (pNovoItem.ICMS.InformarValorIcmsSt)
                        Command.Parameters["@valor_icms_st_informado"].Value = pNovoItem.ICMS.ValorICMSST;

                    // Clears the destination-state columns when the condition does not hold, the
                    // same rule Save applies.
                    if (pNovoItem.GetOwner().TemIcmsUfDest && pNovoItem.AliquotaIcmsInterestadual > 0)
                    {
                        Command.Parameters["@valor_bc_icms_uf_dest"].Value = pNovoItem.ValorBcIcmsUfDest;
                        Command.Parameters["@fcp_uf_dest"].Value = pNovoItem.FcpUfDest;
                        Command.Parameters["@aliquota_icms_uf_dest"].Value = pNovoItem.AliquotaIcmsUfDest;
                        Command.Parameters["@aliquota_icms_interestadual"].Value = pNovoItem.AliquotaIcmsInterestadual;
                    }

                    // IPI columns are cleared when the new item has no IPI, because they keep the
                    // NULL defaults set above.
                    if (pNovoItem.TemIPI)
                    {
                        Command.Parameters["@sit_trib_ipi"].Value = pNovoItem.IPI.GetIpi().SitTrib.Codigo;
                        Command.Parameters["@aliquota_ipi"].Value = pNovoItem.IPI.GetIpi().ValorAliquota;
                        Command.Parameters["@cod_enq_ipi"].Value = pNovoItem.IPI.GetIpi().CodEnq;
                        Command.Parameters["@classe_enq_ipi"].Value = pNovoItem.IPI.GetIpi().ClasseEnq;
                        Command.Parameters["@cod_selo_controle_ipi"].Value = pNovoItem.IPI.GetIpi().CodSeloControle;
                        Command.Parameters["@qtd_selo_controle_ipi"].Value = pNovoItem.IPI.GetIpi().QtdSeloControle;

                        if (pNovoItem.InformarValorIpi)
                            Command.Parameters["@valor_ipi_informado"].Value = pNovoItem.IPI.Valor;

                        if (pNovoItem.InformarValorBcIpi)
                            Command.Parameters["@valor_bc_ipi_informado"].Value = pNovoItem.IPI.ValorBC;
                    }
                }
                else
                {
                    // Same city requirement as in Save. The message is wrapped with the new item's
                    // sequence number.
                    if (pNovoItem.ISSQN.Cidade == null)
                        throw new Exception("Cidade de ocorrência do serviço não informada.");

                    Command.Parameters["@cod_issqn"].Value = pNovoItem.ISSQN.Servico.Codigo;
                    Command.Parameters["@aliquota_issqn"].Value = pNovoItem.ISSQN.ValorAliquota;
                    Command.Parameters["@id_cidade_issqn"].Value = pNovoItem.ISSQN.Cidade.GetId();
                    Command.Parameters["@cod_trib_issqn"].Value = (char)pNovoItem.ISSQN.Tributacao;
                }

                if ((pNovoItem.InfAdic != null) && (pNovoItem.InfAdic.Trim().Length > 0))
                    Command.Parameters.Add("@info_adic", NpgsqlDbType.Text).Value = pNovoItem.InfAdic.Trim();
                else
                    Command.Parameters.Add("@info_adic", NpgsqlDbType.Text);
                Command.Parameters.Add("@valor_frete", NpgsqlDbType.Numeric).Value = pNovoItem.ValorFrete;
                Command.Parameters.Add("@valor_seguro", NpgsqlDbType.Numeric).Value = pNovoItem.ValorSeguro;
                Command.Parameters.Add("@valor_outras_despesas", NpgsqlDbType.Numeric).Value = pNovoItem.ValorOutrasDespesas;

                if ((pNovoItem.FCI != null) && (pNovoItem.FCI.Replace("-", "").Trim().Length > 0))
                    Command.Parameters.Add("@fci", NpgsqlDbType.Text).Value = pNovoItem.FCI;
                else
                    Command.Parameters.Add("@fci", NpgsqlDbType.Text);
                if (!string.IsNullOrWhiteSpace(pNovoItem.CEAN))
                    Command.Parameters.Add("@cean", NpgsqlDbType.Text).Value = pNovoItem.CEAN;
                else
                    Command.Parameters.Add("@cean", NpgsqlDbType.Text);
                if (!string.IsNullOrWhiteSpace(pNovoItem.CEANTrib))
                    Command.Parameters.Add("@cean_trib", NpgsqlDbType.Text).Value = pNovoItem.CEANTrib;
                else
                    Command.Parameters.Add("@cean_trib", NpgsqlDbType.Text);

                if (pNovoItem.InformarValorTotalBruto)
                    Command.Parameters.Add("@valor_total_bruto_informado", NpgsqlDbType.Numeric).Value = pNovoItem.ValorBrutoTotal;
                else
                    Command.Parameters.Add("@valor_total_bruto_informado", NpgsqlDbType.Numeric);

                if (pNovoItem.InformarValorTotalLiquido)
                    Command.Parameters.Add("@valor_total_liquido_informado", NpgsqlDbType.Numeric).Value = pNovoItem.ValorLiquidoTotal;
                else
                    Command.Parameters.Add("@valor_total_liquido_informado", NpgsqlDbType.Numeric);

                if ((pNovoItem.CEST != null) && (pNovoItem.CEST.Trim().Length > 0))
                    Command.Parameters.Add("@cest", NpgsqlDbType.Text).Value = pNovoItem.CEST.Trim();
                else
                    Command.Parameters.Add("@cest", NpgsqlDbType.Text);

                if (string.IsNullOrWhiteSpace(pNovoItem.CodigoAnp))
                    Command.Parameters.Add("@codigo_anp", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@codigo_anp", NpgsqlDbType.Text).Value = pNovoItem.CodigoAnp;

                if (string.IsNullOrWhiteSpace(pNovoItem.DescricaoAnp))
                    Command.Parameters.Add("@descricao_anp", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@descricao_anp", NpgsqlDbType.Text).Value = pNovoItem.DescricaoAnp;

                Command.Parameters.Add("@percentual_glp", NpgsqlDbType.Numeric).Value = pNovoItem.PercentualGlp;
                Command.Parameters.Add("@percentual_glgnn", NpgsqlDbType.Numeric).Value = pNovoItem.PercentualGlgnn;
                Command.Parameters.Add("@percentual_glgni", NpgsqlDbType.Numeric).Value = pNovoItem.PercentualGlgni;
                Command.Parameters.Add("@valor_partida_glp", NpgsqlDbType.Numeric).Value = pNovoItem.ValorPartidaGlp;
                Command.Parameters.Add("@indicador_importacao", NpgsqlDbType.Integer).Value = pNovoItem.IndicadorImportacao == null ? (int?)null : (int)pNovoItem.IndicadorImportacao;
                Command.Parameters.Add("@codigo_uf_origem", NpgsqlDbType.Integer).Value = pNovoItem.CodigoUFOrigem;
                Command.Parameters.Add("@percentual_originario_uf", NpgsqlDbType.Numeric).Value = pNovoItem.PercentualOriginarioUF;
                Command.Parameters.Add("@percentual_biodiesel", NpgsqlDbType.Numeric).Value = pNovoItem.PercentualBiodiesel;

                if (string.IsNullOrWhiteSpace(pNovoItem.CodigoBeneficioFiscal))
                    Command.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlDbType.Text).Value = pNovoItem.CodigoBeneficioFiscal;

                if (string.IsNullOrWhiteSpace(pNovoItem.NumeroPedidoCompra))
                    Command.Parameters.Add("@numero_pedido_compra", NpgsqlDbType.Text);
                else
                    Command.Parameters.Add("@numero_pedido_compra", NpgsqlDbType.Text).Value = pNovoItem.NumeroPedidoCompra;

                if (pNovoItem.NumeroItemPedidoCompra > 0)
                    Command.Parameters.Add("@numero_item_pedido_compra", NpgsqlDbType.Numeric).Value = pNovoItem.NumeroItemPedidoCompra;
                else
                    Command.Parameters.Add("@numero_item_pedido_compra", NpgsqlDbType.Numeric);

                if (pNovoItem.ChaveAcessoDFeReferenciado != null && pNovoItem.ChaveAcessoDFeReferenciado.Length > 0)
                    Command.Parameters.Add("@chave_acesso_dfe_referenciado", NpgsqlDbType.Text).Value = pNovoItem.ChaveAcessoDFeReferenciado;
                else
                    Command.Parameters.Add("@chave_acesso_dfe_referenciado", NpgsqlDbType.Text);

                if (pNovoItem.NumeroItemDFeReferenciado != null && pNovoItem.NumeroItemDFeReferenciado > 0)
                    Command.Parameters.Add("@numero_item_dfe_referenciado", NpgsqlDbType.Integer).Value = pNovoItem.NumeroItemDFeReferenciado;
                else
                    Command.Parameters.Add("@numero_item_dfe_referenciado", NpgsqlDbType.Integer);

                Command.Parameters.AddWithValue("@cst_ibs_cbs", pNovoItem.IbsCbs?.CstIbsCbs);
                Command.Parameters.AddWithValue("@cod_class_trib_ibs_cbs", pNovoItem.IbsCbs?.CodClassTribIbsCbs);
                Command.Parameters.AddWithValue("@perc_ibs_uf", pNovoItem.IbsCbs?.PercIbsUf);
                Command.Parameters.AddWithValue("@perc_red_aliq_ibs_uf", pNovoItem.IbsCbs?.PercRedAliqIbsUf);
                Command.Parameters.AddWithValue("@perc_cbs", pNovoItem.IbsCbs?.PercCbs);
                Command.Parameters.AddWithValue("@perc_red_aliq_cbs", pNovoItem.IbsCbs?.PercRedAliqCbs);

                Command.CommandText = strQuery.ToString();

                // The result of ExecutaQuery is not read. An id that matches no row updates
                // nothing, and no error is raised here.
                INFeFrameworkDB BD = ClsNFeFramework.GetInstancia().GetBD();
                BD.ExecutaQuery(Command);
            }
            catch (Exception ex)
            {
                // The sequence number in the message is the new item's, which may differ from the
                // one stored in the row.
                throw new Exception(string.Format("Item {0} inválido.\n{1}", pNovoItem.OrdemSeq, ex.Message));
            }
        }
        /// <summary>
        /// Runs the base checks first, then this class's limits on the additional text and on the
        /// interstate rate. A base failure stops before either of these checks runs.
        /// </summary>
        public override void Validar()
        {
            base.Validar();

            // The limit of 500 characters is measured on the text after ClsXmlUtils.TrataCampo,
            // not on the raw text. Blank text is skipped.
            if (!string.IsNullOrWhiteSpace(InfAdic) && ClsXmlUtils.TrataCampo(InfAdic).Length > 500)
                throw new Exception(string.Format("Informações adicionais do item {0} maior do que o limite de caracteres permitido.", OrdemSeq));

            // The rate is cleared before the exception so that the item no longer carries a rate
            // its fuel code forbids. This check runs at the start of Save and Update, before
            // anything is written.
            if (_owner.TemIcmsUfDest && !PossuiCodigoANPComICMSInterestadual() && AliquotaIcmsInterestadual > 0)
            {
                AliquotaIcmsInterestadual = 0;
                throw new Exception("O código ANP do produto \"" + this.Descricao + "\" não permite alíquota de ICMS interestadual.");
            }
        }
        /// <summary>
        /// The only interstate rates the setter accepts, as whole percentages. The same list
        /// appears in the error message.
        /// </summary>
        static List<decimal> percentuaisIcmsInterestadual = new List<decimal>() { 4, 7, 12 };
        /// <summary>
        /// Tells whether the item's fuel code may carry an interstate rate. An empty code returns
        /// true. A null code is not equal to string.Empty, so it is looked up in the list and
        /// returns false. Any other code must match the list exactly, including length and leading
        /// zeros.
        /// </summary>
        public bool PossuiCodigoANPComICMSInterestadual()
        {
            if (CodigoAnp == string.Empty)
                return true;

            // Fixed list of fuel codes that allow an interstate rate. A code missing from this
            // list makes the AliquotaIcmsInterestadual setter throw, and makes Validar reject any
            // positive rate.
            var codigosANP = new List<String>() { "820101001", "820101010", "810102001", "810102004", "810102002", "810102003", "810101002","810101001","810101003","220101003","220101004","220101002","220101001","220101005","220101006"};
            
            return codigosANP.Contains(CodigoAnp);
        }
        /// <summary>
        /// Exact decimal comparison against the static list. Only the AliquotaIcmsInterestadual
        /// setter calls it.
        /// </summary>
        private bool ValidaPercentualIcmsInterestadual(decimal value)
        {
            return percentuaisIcmsInterestadual.Contains(value);
        }

        /// <summary>
        /// Loads all items of an invoice, ordered by sequence number, and rebuilds their tax
        /// objects from the columns that are not null.
        /// </summary>
        public static List<ClsNotaFiscalItem> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner)
        {
            // The same column objects are refilled for every row before the constructor is called,
            // so each value holds only the current row's data.
            List<ClsNFeFrameworkColumnDB> colunas = ClsNFeFramework.GetInstancia().GetColunasEspecificasNFeItem();

            // Extra columns are selected first, so the SELECT list grows with whatever the
            // framework defines for the concrete item types.
            StringBuilder strQuery = new StringBuilder();
            strQuery.Append("SELECT ");
            foreach (ClsNFeFrameworkColumnDB item in colunas)
            {
                strQuery.Append(item.ColumnFullName);
                strQuery.Append(", ");
            }

            // The column order here differs from Save's; for example, perc_diferimento comes after
            // valor_icms_informado. This is harmless, because every value is read by column name.
            strQuery.Append("id_nfe_item, id_nfe, id_natureza_operacao, descricao, ordem_seq, ncm, qtd, valor_bruto_unitario, desconto, origem_mercadoria, valor_frete, valor_seguro, valor_outras_despesas, fci, sit_trib_icms, modalidade_bc_icms, aliquota_icms, perc_red_bc_icms, valor_bc_icms_informado, valor_icms_informado, perc_diferimento, valor_bc_fcp, valor_fcp, percentual_fcp, valor_bc_fcp_st, percentual_fcp_st, valor_fcp_st, valor_bc_fcp_st_ret, percentual_fcp_st_ret, valor_fcp_st_ret, aliquota_icms_simples, sit_trib_icms_simples, valor_icms_simples_informado, modalidade_bc_st_icms, aliquota_st_icms, perc_red_bc_st_icms, mva_st_icms, bc_icms_st_retido_anteriormente, icms_st_retido_anteriormente, valor_bc_icms_st_informado, valor_icms_st_informado, valor_bc_icms_uf_dest, fcp_uf_dest, aliquota_icms_uf_dest, aliquota_icms_interestadual, ex_tipi, sit_trib_ipi, aliquota_ipi, cod_enq_ipi, classe_enq_ipi, cod_selo_controle_ipi, qtd_selo_controle_ipi, valor_ipi_informado, valor_bc_ipi_informado, sit_trib_pis, aliquota_pis, valor_pis_informado, valor_bc_pis_informado, sit_trib_cofins, aliquota_cofins, valor_cofins_informado, valor_bc_cofins_informado, cod_issqn, aliquota_issqn, id_cidade_issqn, cod_trib_issqn, info_adic, cean, cean_trib, valor_total_bruto_informado, valor_total_liquido_informado, cest, codigo_anp, descricao_anp, percentual_glp, percentual_glgnn, percentual_glgni, valor_partida_glp, codigo_beneficio_fiscal,numero_pedido_compra, numero_item_pedido_compra, chave_acesso_dfe_referenciado, numero_item_dfe_referenciado, indicador_importacao, codigo_uf_origem, percentual_originario_uf, percentual_biodiesel, cst_ibs_cbs, cod_class_trib_ibs_cbs, perc_ibs_uf, perc_red_aliq_ibs_uf, perc_cbs, perc_red_aliq_cbs ");
            // Items come back ordered by ordem_seq. Rows with equal numbers have no defined order
            // among themselves.
            strQuery.Append("FROM nfe_item WHERE id_nfe = @id_nfe ORDER BY ordem_seq ASC;");

            NpgsqlCommand lCommand = new NpgsqlCommand(strQuery.ToString());
            // The owner must already have its id, because only rows with that id_nfe are read.
            lCommand.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = pOwner.GetId();
            lCommand.Connection = pConnection;

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            DataTable lDataTable = lBD.PreencheDataTable(lCommand, null);

            List<ClsNotaFiscalItem> lLista = new List<ClsNotaFiscalItem>();
            // Each row becomes an item in fixed steps. First the extra columns are refilled, then
            // the concrete item is built through the framework factory, then PIS and COFINS, ICMS,
            // IPI, ISSQN and the IbsCbs values are attached. NULL text columns mostly become empty
            // strings and NULL numbers become 0. Fci, cean, cean_trib, the order and benefit codes
            // and the entered totals stay null.
            foreach (DataRow row in lDataTable.Rows)
            {
                foreach (ClsNFeFrameworkColumnDB item in colunas)
                {
                    // DB nulls become null values rather than DBNull.
                    if (row.IsNull(item.ColumnNameOrAlias))
                        item.ColumnValue = null;
                    else
                        item.ColumnValue = row[item.ColumnNameOrAlias];
                }
                // Whether the item has ICMS is derived from sit_trib_icms alone. Batches are not
                // stored in this table and are passed as null.
                ClsNFeItem lItem = ClsNFeFramework.GetInstancia().ConstructNFeItem(
                    colunas,
                    pOwner,
                    (long)row["id_nfe_item"],
                    row.IsNull("descricao") ? "" : (String)row["descricao"],
                    (row.IsNull("valor_bruto_unitario") ? (decimal)0 : (decimal)row["valor_bruto_unitario"]),
                    row.IsNull("qtd") ? 0 : (decimal)row["qtd"],
                    row.IsNull("desconto") ? "" : (string)row["desconto"],
                    row.IsNull("ordem_seq") ? 0 : (int)row["ordem_seq"],
                    row.IsNull("ncm") ? "" : (String)row["ncm"],
                    row.IsNull("ex_tipi") ? "" : (String)row["ex_tipi"],
                    row.IsNull("info_adic") ? "" : (String)row["info_adic"],
                    row.IsNull("id_natureza_operacao") ? null : ClsNaturezaOperacao.Get(pConnection, (long)row["id_natureza_operacao"]),
                    !row.IsNull("sit_trib_icms"),
                    (row.IsNull("valor_frete") ? 0 : (decimal)row["valor_frete"]),
                    (row.IsNull("valor_seguro") ? 0 : (decimal)row["valor_seguro"]),
                    (row.IsNull("valor_outras_despesas") ? 0 : (decimal)row["valor_outras_despesas"]),
                    row.IsNull("fci") ? null : (string)row["fci"],
                    row.IsNull("cean") ? null : (string)row["cean"],
                    row.IsNull("cean_trib") ? null : (string)row["cean_trib"],
                    row.IsNull("valor_total_bruto_informado") ? null : new ClsDecimal((decimal)row["valor_total_bruto_informado"]),
                    row.IsNull("valor_total_liquido_informado") ? null : new ClsDecimal((decimal)row["valor_total_liquido_informado"]),
                    row.IsNull("cest") ? "" : (string)row["cest"],
                    row.IsNull("valor_bc_icms_uf_dest") ? 0 : (decimal)row["valor_bc_icms_uf_dest"],
                    row.IsNull("fcp_uf_dest") ? 0 : (decimal)row["fcp_uf_dest"],
                    row.IsNull("aliquota_icms_uf_dest") ? 0 : (decimal)row["aliquota_icms_uf_dest"],
                    row.IsNull("aliquota_icms_interestadual") ? 0 : (decimal)row["aliquota_icms_interestadual"],
                    row.IsNull("codigo_anp") ? "" : (string)row["codigo_anp"],
                    row.IsNull("descricao_anp") ? "" : (string)row["descricao_anp"],
                    row.IsNull("percentual_glp") ? 0 : (decimal)row["percentual_glp"],
                    row.IsNull("percentual_glgnn") ? 0 : (decimal)row["percentual_glgnn"],
                    row.IsNull("percentual_glgni") ? 0 : (decimal)row["percentual_glgni"],
                    row.IsNull("valor_partida_glp") ? 0 : (decimal)row["valor_partida_glp"],
                    row.IsNull("codigo_beneficio_fiscal") ? null : (string)row["codigo_beneficio_fiscal"],
                    row.IsNull("numero_pedido_compra") ? null : (string)row["numero_pedido_compra"],
                    row.IsNull("numero_item_pedido_compra") ? 0 : (int)row["numero_item_pedido_compra"],
                    null,
                    row.IsNull("indicador_importacao") ? (EnumIndicadorImportacao?)null : (EnumIndicadorImportacao)(int)(row["indicador_importacao"]),
                    row.IsNull("codigo_uf_origem") ? (int?)null : (int?)row["codigo_uf_origem"],
                    row.IsNull("percentual_originario_uf") ? (decimal?)null : (decimal?)row["percentual_originario_uf"],
                    row.IsNull("percentual_biodiesel") ? (decimal?)null : (decimal?)row["percentual_biodiesel"],
                    row.IsNull("chave_acesso_dfe_referenciado") ? (string)null : (string)row["chave_acesso_dfe_referenciado"],
                    row.IsNull("numero_item_dfe_referenciado") ? (int?)null : (int?)row["numero_item_dfe_referenciado"]);

                // sit_trib_pis, aliquota_pis, sit_trib_cofins and aliquota_cofins are cast without
                // a null check, so these columns must be filled on every row. The incidence of the
                // invoice selects the tax situation.
                lItem.SetPis(new ClsNotaFiscalItemPis(lItem,
                    new ClsPis(ClsSitTribPis.Get((string)row["sit_trib_pis"], pOwner.GetNotaFiscal().IncidenciaTributaria), (decimal)row["aliquota_pis"]),
                    row.IsNull("valor_pis_informado") ? null : new ClsDecimal((decimal)row["valor_pis_informado"]),
                    row.IsNull("valor_bc_pis_informado") ? null : new ClsDecimal((decimal)row["valor_bc_pis_informado"])));
                // COFINS uses the same invoice incidence as PIS to select its situation, and its
                // rate column is cast with no null test.
                lItem.SetCofins(new ClsNotaFiscalItemCofins(lItem,
                    new ClsCofins(ClsSitTribCofins.Get((string)row["sit_trib_cofins"], pOwner.GetNotaFiscal().IncidenciaTributaria), (decimal)row["aliquota_cofins"]),
                    row.IsNull("valor_cofins_informado") ? null : new ClsDecimal((decimal)row["valor_cofins_informado"]),
                    row.IsNull("valor_bc_cofins_informado") ? null : new ClsDecimal((decimal)row["valor_bc_cofins_informado"])));

                // Invoices of version 1.10 issued by a Simples company are always rebuilt with
                // Simples situation 900, whatever code was stored.
                if (pOwner.Versao == "1.10" && pOwner.GetDadosEmpresa().TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES)
                {
                    ClsNFeItem icmsitem1 = lItem;
                    ClsNFeItem icmsitem = lItem;
                    // Situation 900 replaces the stored code. Both the Simples and the normal ICMS
                    // columns of the row are read into the Simples object, including the normal
                    // base modality and rate.
                    ClsIcmsSimples icms = new ClsIcmsSimples(new ClsSitTribIcmsSimples900(),
                        row.IsNull("modalidade_bc_st_icms") ? null : ClsIcmsModalidadeBCST.Get((int)row["modalidade_bc_st_icms"]),
                        row.IsNull("mva_st_icms") ? 0 : (decimal)row["mva_st_icms"],
                        row.IsNull("aliquota_st_icms") ? 0 : (decimal)row["aliquota_st_icms"],
                        row.IsNull("perc_red_bc_st_icms") ? 0 : (decimal)row["perc_red_bc_st_icms"],
                        row.IsNull("modalidade_bc_icms") ? null : ClsIcmsNormalModalidadeBC.Get((int)row["modalidade_bc_icms"]),
                        row.IsNull("perc_red_bc_icms") ? 0 : (decimal)row["perc_red_bc_icms"],
                        row.IsNull("aliquota_icms") ? 0 : (decimal)row["aliquota_icms"],
                        row.IsNull("aliquota_icms_simples") ? 0 : (decimal)row["aliquota_icms_simples"],
                        row.IsNull("bc_icms_st_retido_anteriormente") ? 0 : (decimal)row["bc_icms_st_retido_anteriormente"],
                        row.IsNull("icms_st_retido_anteriormente") ? 0 : (decimal)row["icms_st_retido_anteriormente"],
                         row.IsNull("perc_diferimento") ? 0 : (decimal)row["perc_diferimento"]);

                    // Entered amounts are null when they were not stored. This matches Save, which
                    // writes them only when the matching Informar flag is on.
                    ClsDecimal valorBcIcmsInformado = row.IsNull("valor_bc_icms_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_informado"]);
                    ClsDecimal valorBcIcmsStlInformado = row.IsNull("valor_bc_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_st_informado"]);
                    ClsDecimal valorIcmsInformado = row.IsNull("valor_icms_informado") ? null : new ClsDecimal((decimal)row["valor_icms_informado"]);
                    ClsDecimal valorIcmsStInformado = row.IsNull("valor_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_icms_st_informado"]);
                    ClsDecimal valorIcmsSimplesInformado = row.IsNull("valor_icms_simples_informado") ? null : new ClsDecimal((decimal)row["valor_icms_simples_informado"]);
                    // In this branch the origin is read for every row of such an invoice, so
                    // origem_mercadoria must be filled on each of those rows.
                    ClsIcmsOrigem origemMercadoria = ClsIcmsOrigem.Get((int)row["origem_mercadoria"]);
                    decimal percentualFCP = row.IsNull("percentual_fcp") ? 0 : (decimal)row["percentual_fcp"];
                    decimal percentualFCPst = row.IsNull("percentual_fcp_st") ? 0 : (decimal)row["percentual_fcp_st"];
                    decimal percentualFCPstret = row.IsNull("percentual_fcp_st_ret") ? 0 : (decimal)row["percentual_fcp_st_ret"];
                    // No column holds this amount, so the value already present on the freshly
                    // built item is carried over. The ICMS object must already exist at this
                    // point.
                    decimal valorIcmsMonoRet = lItem.ICMS.ValorICMSMonoRet;
                    // FCP amounts stay null when their column is NULL, while the three FCP
                    // percentages above fall back to 0.
                    decimal? valorFCP = row.IsNull("valor_fcp") ? (decimal?)null : (decimal)row["valor_fcp"];
                    decimal? valorFCPst = row.IsNull("valor_fcp_st") ? (decimal?)null : (decimal)row["valor_fcp_st"];
                    decimal? valorFCPstRet = row.IsNull("valor_fcp_st_ret") ? (decimal?)null : (decimal)row["valor_fcp_st_ret"];

                    icmsitem1.SetIcms(new ClsNFeItemIcms(icmsitem, icms, valorBcIcmsInformado, valorBcIcmsStlInformado, valorIcmsInformado, valorIcmsStInformado, valorIcmsSimplesInformado, origemMercadoria, percentualFCP, percentualFCPst, percentualFCPstret, valorIcmsMonoRet, valorFCP, valorFCPst, valorFCPstRet));
                }
                else
                {
                    // The Simples column is checked before the normal one. A row with neither gets
                    // no ICMS object.
                    if (!row.IsNull("sit_trib_icms_simples"))
                    {
                        ClsNFeItem icmsitem1 = lItem;
                        ClsNFeItem icmsitem = lItem;
                        // The situation comes from the stored Simples code. The remaining
                        // arguments follow the same order as in the version 1.10 branch.
                        ClsIcmsSimples icms = new ClsIcmsSimples(ClsSitTribIcmsSimples.Get((string)row["sit_trib_icms_simples"]),
                        row.IsNull("modalidade_bc_st_icms") ? null : ClsIcmsModalidadeBCST.Get((int)row["modalidade_bc_st_icms"]),
                        row.IsNull("mva_st_icms") ? 0 : (decimal)row["mva_st_icms"],
                        row.IsNull("aliquota_st_icms") ? 0 : (decimal)row["aliquota_st_icms"],
                        row.IsNull("perc_red_bc_st_icms") ? 0 : (decimal)row["perc_red_bc_st_icms"],
                        row.IsNull("modalidade_bc_icms") ? null : ClsIcmsNormalModalidadeBC.Get((int)row["modalidade_bc_icms"]),
                        row.IsNull("perc_red_bc_icms") ? 0 : (decimal)row["perc_red_bc_icms"],
                        row.IsNull("aliquota_icms") ? 0 : (decimal)row["aliquota_icms"],
                        row.IsNull("aliquota_icms_simples") ? 0 : (decimal)row["aliquota_icms_simples"],
                        row.IsNull("bc_icms_st_retido_anteriormente") ? 0 : (decimal)row["bc_icms_st_retido_anteriormente"],
                        row.IsNull("icms_st_retido_anteriormente") ? 0 : (decimal)row["icms_st_retido_anteriormente"],
                         row.IsNull("perc_diferimento") ? 0 : (decimal)row["perc_diferimento"]);

                        ClsDecimal valorBcIcmsInformado = row.IsNull("valor_bc_icms_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_informado"]);
                        ClsDecimal valorBcIcmsStlInformado = row.IsNull("valor_bc_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_st_informado"]);
                        ClsDecimal valorIcmsInformado = row.IsNull("valor_icms_informado") ? null : new ClsDecimal((decimal)row["valor_icms_informado"]);
                        ClsDecimal valorIcmsStInformado = row.IsNull("valor_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_icms_st_informado"]);
                        ClsDecimal valorIcmsSimplesInformado = row.IsNull("valor_icms_simples_informado") ? null : new ClsDecimal((decimal)row["valor_icms_simples_informado"]);
                        // origem_mercadoria is cast without a null check, so rows with ICMS must
                        // have it set.
                        ClsIcmsOrigem origemMercadoria = ClsIcmsOrigem.Get((int)row["origem_mercadoria"]);
                        decimal percentualFCP = row.IsNull("percentual_fcp") ? 0 : (decimal)row["percentual_fcp"];
                        decimal percentualFCPst = row.IsNull("percentual_fcp_st") ? 0 : (decimal)row["percentual_fcp_st"];
                        decimal percentualFCPstret = row.IsNull("percentual_fcp_st_ret") ? 0 : (decimal)row["percentual_fcp_st_ret"];
                        decimal valorIcmsMonoRet = lItem.ICMS.ValorICMSMonoRet;
                        decimal? valorFCP = row.IsNull("valor_fcp") ? (decimal?)null : (decimal)row["valor_fcp"];
                        decimal? valorFCPst = row.IsNull("valor_fcp_st") ? (decimal?)null : (decimal)row["valor_fcp_st"];
                        decimal? valorFCPstRet = row.IsNull("valor_fcp_st_ret") ? (decimal?)null : (decimal)row["valor_fcp_st_ret"];

                        icmsitem1.SetIcms(new ClsNFeItemIcms(icmsitem, icms, valorBcIcmsInformado, valorBcIcmsStlInformado, valorIcmsInformado, valorIcmsStInformado, valorIcmsSimplesInformado, origemMercadoria, percentualFCP, percentualFCPst, percentualFCPstret, valorIcmsMonoRet, valorFCP, valorFCPst, valorFCPstRet));
                    }
                    else if (!row.IsNull("sit_trib_icms"))
                    {
                        ClsNFeItem icmsitem1 = lItem;
                        ClsNFeItem icmsitem = lItem;
                        // ClsIcmsNormal takes its arguments in another order: the modality and the
                        // base reduction come before the situation. No Simples rate is passed, so
                        // aliquota_icms_simples is not read for normal rows.
                        ClsIcmsNormal icms = new ClsIcmsNormal(row.IsNull("modalidade_bc_icms") ? null : ClsIcmsNormalModalidadeBC.Get((int)row["modalidade_bc_icms"]),
                        row.IsNull("perc_red_bc_icms") ? 0 : (decimal)row["perc_red_bc_icms"],
                        ClsSitTribIcmsNormal.Get((string)row["sit_trib_icms"]),
                        row.IsNull("modalidade_bc_st_icms") ? null : ClsIcmsModalidadeBCST.Get((int)row["modalidade_bc_st_icms"]),
                        row.IsNull("mva_st_icms") ? 0 : (decimal)row["mva_st_icms"],
                        row.IsNull("aliquota_st_icms") ? 0 : (decimal)row["aliquota_st_icms"],
                        row.IsNull("perc_red_bc_st_icms") ? 0 : (decimal)row["perc_red_bc_st_icms"],
                        row.IsNull("aliquota_icms") ? 0 : (decimal)row["aliquota_icms"],
                        row.IsNull("bc_icms_st_retido_anteriormente") ? 0 : (decimal)row["bc_icms_st_retido_anteriormente"],
                        row.IsNull("icms_st_retido_anteriormente") ? 0 : (decimal)row["icms_st_retido_anteriormente"],
                         row.IsNull("perc_diferimento") ? 0 : (decimal)row["perc_diferimento"]);

                        ClsDecimal valorBcIcmsInformado = row.IsNull("valor_bc_icms_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_informado"]);
                        ClsDecimal valorBcIcmsStlInformado = row.IsNull("valor_bc_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_bc_icms_st_informado"]);
                        ClsDecimal valorIcmsInformado = row.IsNull("valor_icms_informado") ? null : new ClsDecimal((decimal)row["valor_icms_informado"]);
                        ClsDecimal valorIcmsStInformado = row.IsNull("valor_icms_st_informado") ? null : new ClsDecimal((decimal)row["valor_icms_st_informado"]);
                        ClsDecimal valorIcmsSimplesInformado = row.IsNull("valor_icms_simples_informado") ? null : new ClsDecimal((decimal)row["valor_icms_simples_informado"]);
                        ClsIcmsOrigem origemMercadoria = ClsIcmsOrigem.Get((int)row["origem_mercadoria"]);
                        decimal percentualFCP = row.IsNull("percentual_fcp") ? 0 : (decimal)row["percentual_fcp"];
                        decimal percentualFCPst = row.IsNull("percentual_fcp_st") ? 0 : (decimal)row["percentual_fcp_st"];
                        decimal percentualFCPstret = row.IsNull("percentual_fcp_st_ret") ? 0 : (decimal)row["percentual_fcp_st_ret"];
                        decimal valorIcmsMonoRet = lItem.ICMS.ValorICMSMonoRet;
                        decimal? valorFCP = row.IsNull("valor_fcp") ? (decimal?)null : (decimal)row["valor_fcp"];
                        decimal? valorFCPst = row.IsNull("valor_fcp_st") ? (decimal?)null : (decimal)row["valor_fcp_st"];
                        decimal? valorFCPstRet = row.IsNull("valor_fcp_st_ret") ? (decimal?)null : (decimal)row["valor_fcp_st_ret"];

                        icmsitem1.SetIcms(new ClsNFeItemIcms(icmsitem, icms, valorBcIcmsInformado, valorBcIcmsStlInformado, valorIcmsInformado, valorIcmsStInformado, valorIcmsSimplesInformado, origemMercadoria, percentualFCP, percentualFCPst, percentualFCPstret, valorIcmsMonoRet, valorFCP, valorFCPst, valorFCPstRet));
                    }
                }

                // IPI is rebuilt only when its situation was stored. Blank enquadramento class and
                // seal code reload as empty strings.
                if (!row.IsNull("sit_trib_ipi"))
                {
                    // A NULL rate or seal quantity reloads as 0, and a NULL class or seal code as
                    // an empty string. The entered IPI amount and base stay null when they were
                    // not stored.
                    lItem.SetIpi(new ClsNFeItemIpi(
                        lItem,
                        new ClsIpi(ClsSitTribIpi.Get((String)row["sit_trib_ipi"]),
                            row.IsNull("classe_enq_ipi") ? "" : (String)row["classe_enq_ipi"],
                            row.IsNull("cod_selo_controle_ipi") ? "" : (String)row["cod_selo_controle_ipi"],
                            row.IsNull("qtd_selo_controle_ipi") ? 0 : (long)row["qtd_selo_controle_ipi"],
                            row.IsNull("aliquota_ipi") ? 0 : (decimal)row["aliquota_ipi"]),
                        row.IsNull("valor_ipi_informado") ? null : new ClsDecimal((decimal)row["valor_ipi_informado"]),
                        row.IsNull("valor_bc_ipi_informado") ? null : new ClsDecimal((decimal)row["valor_bc_ipi_informado"])));
                }
                // ISSQN is rebuilt only when a service code was stored. A missing city reloads as
                // null.
                if (!row.IsNull("cod_issqn"))
                {
                    // The city is resolved by id through the framework. The one-character taxation
                    // code is turned back into TributacaoIssqn, and a NULL rate reloads as 0.
                    lItem.SetIssqn(new ClsNotaFiscalItemIssqn(
                        lItem,
                        row.IsNull("aliquota_issqn") ? 0 : (decimal)row["aliquota_issqn"],
                        row.IsNull("id_cidade_issqn") ? null : ClsNFeFramework.GetInstancia().GetCidade((long)row["id_cidade_issqn"]),
                        new ClsIssqn(ClsIssqnServico.Get((int)row["cod_issqn"]), (TributacaoIssqn)(char)row["cod_trib_issqn"])));
                }

                // IbsCbs is assigned through, so it must already exist on the constructed item.
                // Null percentages reload as 0.
                lItem.IbsCbs.CstIbsCbs = row.IsNull("cst_ibs_cbs") ? null : (string)row["cst_ibs_cbs"];
                lItem.IbsCbs.CodClassTribIbsCbs = row.IsNull("cod_class_trib_ibs_cbs") ? null : (string)row["cod_class_trib_ibs_cbs"];
                lItem.IbsCbs.PercIbsUf = row.IsNull("perc_ibs_uf") ? 0 : (decimal)row["perc_ibs_uf"];
                lItem.IbsCbs.PercRedAliqIbsUf = row.IsNull("perc_red_aliq_ibs_uf") ? 0 : (decimal)row["perc_red_aliq_ibs_uf"];
                lItem.IbsCbs.PercCbs = row.IsNull("perc_cbs") ? 0 : (decimal)row["perc_cbs"];
                lItem.IbsCbs.PercRedAliqCbs = row.IsNull("perc_red_aliq_cbs") ? 0 : (decimal)row["perc_red_aliq_cbs"];

                lLista.Add(lItem);
            }
            // The list is typed as the base item class. It is empty when the invoice has no rows.
            return lLista;
        }
        /// <summary>
        /// Sorts by description using culture-sensitive comparison. A null description sorts before
        /// any text.
        /// </summary>
        public static int Compare(INFeItens A, INFeItens B)
        {
            return String.Compare(A.Descricao, B.Descricao);
        }


        #region Implementação Interface INFeItens
        /// <summary>
        /// The INFeItens members below are read-only views of the item. None of them checks the
        /// lock or changes any state.
        /// </summary>
        public string CodNCM
        {
            get { return this.NCM; }
        }

        /// <summary>
        /// Explicit implementation. Through INFeItens, CFOP is the integer code, while through the
        /// class it is the string built from the same nature.
        /// </summary>
        int INFeItens.CFOP
        {
            // An item without an operation nature reports CFOP 0.
            get { return this.NaturezaOperacao == null ? 0 : this.NaturezaOperacao.Cfop; }
        }

        public string UnidComercial
        {
            get { return this.Unidade; }
        }

        public decimal QtdComercial
        {
            get { return this.QtdNF; }
        }

        public decimal ValorUnitComercial
        {
            // The commercial unit value exposed here is the net unit value; the gross value is
            // ValorUnitBruto.
            get { return this.ValorLiquidoUnitario; }
        }

        public decimal ValorUnitBruto
        {
            get { return this.ValorBrutoUnitario; }
        }

        public decimal ValorDescontoReais
        {
            get { return this.DescontoReaisTotal; }
        }

        public decimal ValorTotalBruto
        {
            get { return this.ValorBrutoTotal; }
        }

        public decimal ValorTotalLiquido
        {
            get { return this.ValorLiquidoTotal; }
        }

        public decimal ValorIpi
        {
            get { return this.ValorIPI; }
        }

        public decimal ValorBCItemIcms
        {
            get { return this.ValorBCICMS; }
        }

        public decimal AliqICMS
        {
            // A Simples item (regime 0) whose situation has no normal ICMS reports a rate of 0.
            // The cast assumes such an item always has a Simples situation.
            get { return (int)this.RegimeTributario == 0 && !((ClsSitTribIcmsSimples)this.SitTribICMS).TemIcmsNormal ? 0 : this.ValorAliquotaICMS; }
        }

        public decimal ValorIcms
        {
            get { return this.ValorICMS; }
        }

        public decimal AliqIPI
        {
            get { return this.ValorAliquotaIPI; }
        }

        /// <summary>
        /// Returns InfAdic untrimmed, including any text that SetInfAdic set after the invoice was
        /// locked.
        /// </summary>
        public string InformacaoAdicional
        {
            get { return this.InfAdic; }
        }

        #endregion
    }
}
