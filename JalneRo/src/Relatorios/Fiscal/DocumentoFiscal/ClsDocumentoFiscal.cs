/*
 * Builds one list of fiscal documents, sorted by issue date, for reports. It reads three sources
 * (NF-e records, inbound notes and fiscal coupons from ECF movements) and reshapes each into a
 * common header with items. ClsDocumentoFiscal.Get chooses the sources from the requested document
 * type. It maps each record's header and items into ClsDocumentoFiscal and ClsDocumentoFiscalItem,
 * using the private switch converters to move between the report enums and the SituacaoNFe and
 * EnumModeloNF enums. ClsDocumentoFiscalItem then derives the ICMS column split (accounting value,
 * exempt or non-taxed, others) from values stored at construction, and each item keeps a reference
 * to its parent document.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.ImpressoraFiscal.CupomFiscalUtils;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    /// <summary>
    /// Holds the header of one fiscal document. All setters are private, so values change only
    /// through the constructor or inside this class; Get does this when it reassigns the NF-e ICMS
    /// totals after building the items.
    /// </summary>
    public class ClsDocumentoFiscal
    {
        public Int64 Id { get; private set; }
        public EnumTipoOperacaoNF TipoOperacao { get; private set; }
        public EnumTipoDocumento TipoDocumento { get; private set; }
        /// <summary>
        /// Computed on every read from the current TipoDocumento through ClsEnums.ObterDescricao,
        /// so it never goes stale. The same pattern is used by the other Display properties.
        /// </summary>
        public String TipoDocumentoDisplay { get { return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(TipoDocumento); } }
        public EnumIndicadorEmitente IndicadorEmitente { get; private set; }
        public String IndicadorEmitenteDisplay { get { return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(IndicadorEmitente); } }
        public DateTime DataEmissao { get; private set; }
        public DateTime DataSaida { get; private set; }
        public String NumeroDocumento { get; private set; }
        public String Modelo { get; private set; }
        public String Serie { get; private set; }
        public EnumSituacaoDocumentoFiscal Situacao { get; private set; }
        public String SituacaoDisplay { get { return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(Situacao); } }
        public String CpfCnpj { get; private set; }
        public String IE { get; private set; }
        public String UF { get; private set; }
        public String Municipio { get; private set; }
        public String Nome { get; private set; }
        public Decimal BcIcms { get; private set; }
        public Decimal ValorIcms { get; private set; }
        public Decimal BcIcmsSt { get; private set; }
        public Decimal ValorIcmsSt { get; private set; }
        public Decimal ValorIpi { get; private set; }
        public Decimal ValorPis { get; private set; }
        public Decimal ValorCofins { get; private set; }
        public Decimal ValorFrete { get; private set; }
        public Decimal ValorSeguro { get; private set; }
        public Decimal ValorDesconto { get; private set; }
        public Decimal ValorOutrasDespesas { get; private set; }
        public Decimal ValorBruto { get; private set; }
        public Decimal ValorTotal { get; private set; }
        /// <summary>
        /// Starts empty in the constructor and is filled only by Get. Each item added there points
        /// back to this document.
        /// </summary>
        public List<ClsDocumentoFiscalItem> Itens { get; private set; }
        /// <summary>
        /// Copies every argument as given, with no validation or defaulting, and creates the empty
        /// Itens list.
        /// </summary>
        public ClsDocumentoFiscal(Int64 pId, EnumTipoOperacaoNF pTipoOperacao, EnumTipoDocumento pTipoDocumento, EnumIndicadorEmitente pIndicadorEmitente, DateTime pDataEmissao, DateTime pDataSaida,
            String pNumeroDocumento, String pModelo, String pSerie, EnumSituacaoDocumentoFiscal pSituacao, String pCpfCnpj, String pIE, String pUF, String pMunicipio, String pNome,
            Decimal pBcIcms, Decimal pValorIcms, Decimal pBcIcmsSt, Decimal pValorIcmsSt, Decimal pValorIpi, Decimal pValorPis, Decimal pValorCofins, Decimal pValorFrete, Decimal pValorSeguro,
            Decimal pValorDesconto, Decimal pValorOutrasDespesas, Decimal pValorBruto, Decimal pValorTotal)
        {
            Id = pId;
            TipoOperacao = pTipoOperacao;
            TipoDocumento = pTipoDocumento;
            IndicadorEmitente = pIndicadorEmitente;
            DataEmissao = pDataEmissao;
            DataSaida = pDataSaida;
            NumeroDocumento = pNumeroDocumento;
            Modelo = pModelo;
            Serie = pSerie;
            Situacao = pSituacao;
            CpfCnpj = pCpfCnpj;
            IE = pIE;
            UF = pUF;
            Municipio = pMunicipio;
            Nome = pNome;
            BcIcms = pBcIcms;
            ValorIcms = pValorIcms;
            BcIcmsSt = pBcIcmsSt;
            ValorIcmsSt = pValorIcmsSt;
            ValorIpi = pValorIpi;
            ValorPis = pValorPis;
            ValorCofins = pValorCofins;
            ValorFrete = pValorFrete;
            ValorSeguro = pValorSeguro;
            ValorDesconto = pValorDesconto;
            ValorOutrasDespesas = pValorOutrasDespesas;
            ValorBruto = pValorBruto;
            ValorTotal = pValorTotal;
            Itens = new List<ClsDocumentoFiscalItem>();
        }

        /// <summary>
        /// Collects documents by type. CupomFiscal reads only coupons, QualquerTipo reads all three
        /// sources with no model filter, and any other type reads NF-es and inbound notes filtered
        /// by the matching model. When pVisaoApuracaoOuDocFiscal is true, NF-e item tax values are
        /// zeroed by CFOP and natureza rules before being copied. pStatusChanged is optional and
        /// only receives progress text.
        /// </summary>
        public static List<ClsDocumentoFiscal> Get(ClsPeriodo pPeriodo, Boolean pPeriodoEmissaoOuSaida, Boolean pVisaoApuracaoOuDocFiscal,
            EnumTipoDocumento pTipoDocumento, EnumSituacaoDocumentoFiscal? pSituacao = null,
            EventMetodoThreadStatusChanged pStatusChanged = null, Boolean pCupomFiscalPeriodoDataMovimentoOuInicioEmissao = true)
        {
            if (pStatusChanged != null) pStatusChanged("Buscando documentos fiscais");
            List<ClsDocumentoFiscal> Retorno = new List<ClsDocumentoFiscal>();
            // Skipped only for CupomFiscal; QualquerTipo enters here and also enters the coupon
            // block below.
            if (pTipoDocumento != EnumTipoDocumento.CupomFiscal)
            {
                EnumModeloNF? Modelo = null;
                // A null Modelo means no model filter. Any other type goes through
                // ConverterTipoToModelo, which throws for types outside its switch.
                if (pTipoDocumento != EnumTipoDocumento.QualquerTipo)
                {
                    Modelo = ConverterTipoToModelo(pTipoDocumento);
                }
                List<SituacaoNFe> ListaSituacao = null;
                List<ClsNFeFull> ListaNFe = null;
                // The situation filter reaches only the NF-e query. Inbound notes are not filtered
                // by situation and are always reported as DocumentoRegular. ConverterSituacao
                // throws for a situation it does not map.
                if (pSituacao.HasValue) ListaSituacao = new List<SituacaoNFe>() { ConverterSituacao(pSituacao.Value) };
                if (pStatusChanged != null) pStatusChanged("Buscando NF-es");
                ListaNFe = ClsNFeFull.Get(null, pPeriodo, pPeriodoEmissaoOuSaida, ListaSituacao, Modelo);
                foreach (ClsNFeFull Nfe in ListaNFe)
                {
                    // Modelo is the enum's underlying integer padded to two digits, so an
                    // underlying value of 1 becomes "01". The counterpart fields come from the
                    // recipient, and the situation is mapped back to the report enum.
                    ClsDocumentoFiscal DocumentoFiscal = new ClsDocumentoFiscal(Nfe.GetId(), Nfe.TipoOperacao, ConverterModeloToTipo(Nfe.Modelo), Nfe.IndicadorEmitente,
                        Nfe.DataEmissao, Nfe.DataSaida, Nfe.Numero.ToString(), ((Int32)Nfe.Modelo).ToString("00"), Nfe.Serie.ToString(), ConverterSituacao(Nfe.Situacao),
                        Nfe.CpfCnpjDestinatario, Nfe.InscricaoEstadualDestinatario, Nfe.UfDestinatario, Nfe.MunicipioDestinatario, Nfe.NomeDisplayDestinatario,
                        Nfe.ValorBCICMS, Nfe.ValorICMS, Nfe.ValorBCICMSST, Nfe.ValorICMSST, Nfe.ValorIPI, Nfe.ValorPIS, Nfe.ValorCOFINS, Nfe.ValorFrete, Nfe.ValorSeguro, Nfe.ValorDesconto,
                        Nfe.ValorOutrasDespesas, Nfe.ValorBruto, Nfe.ValorTotal);

                    foreach (GarriLor.NotaFiscal.ClsNotaFiscalItem ItemDocFiscal in Nfe.Itens)
                    {
                        // In the apuracao view the loaded NF-e item objects are changed in place
                        // before their values are copied into the report item. The changes
                        // therefore affect those objects, not just this list.
                        if (pVisaoApuracaoOuDocFiscal)
                        {
                            // For an item whose CFOP is not revenue-generating, PIS and COFINS
                            // bases and values are zeroed, along with both rates. Each base or
                            // value is zeroed only when the item reports having it, and its
                            // Informar flag is set first.
                            if (!(ItemDocFiscal.NaturezaOperacao.VerificarCfopGeradorReceita()))
                            {
                                //PIS
                                if (ItemDocFiscal.TemValorBCPIS)
                                {
                                    ItemDocFiscal.InformarValorBcPis = true;
                                    ItemDocFiscal.ValorBCPIS = 0m;
                                }
                                if (ItemDocFiscal.TemValorPIS)
                                {
                                    ItemDocFiscal.InformarValorPis = true;
                                    ItemDocFiscal.ValorPIS = 0m;
                                }
                                ItemDocFiscal.ValorAliquotaPIS = 0m;

                                //Cofins
                                if (ItemDocFiscal.SitTribCOFINS.TemValorBC)
                                {
                                    ItemDocFiscal.InformarValorBcCofins = true;
                                    ItemDocFiscal.ValorBCCOFINS = 0m;
                                }
                                if (ItemDocFiscal.TemValorCOFINS)
                                {
                                    ItemDocFiscal.InformarValorCofins = true;
                                    ItemDocFiscal.ValorCOFINS = 0m;
                                }
                                ItemDocFiscal.ValorAliquotaCOFINS = 0m;
                            }
                            // The ST Informar flags are set here, but the ST values are not
                            // zeroed. Only the ICMS base and value are zeroed, and these zeros
                            // flow into the item's ValorBcIcms and ValorIcms. Example: a
                            // normal-tax item with operation value 100 and reduction 0 then shows
                            // ValorOperacaoIcmsOutras = 100 - 0 - 0 = 100.
                            if (ItemDocFiscal.NaturezaOperacao.DesconsiderarValoresIcms)
                            {
                                ItemDocFiscal.InformarValorBcIcmsSt = true;
                                ItemDocFiscal.InformarValorIcmsSt = true;
                                if (ItemDocFiscal.TemValorBCICMS)
                                {
                                    ItemDocFiscal.InformarValorBcIcms = true;
                                    ItemDocFiscal.ValorBCICMS = 0m;
                                }
                                if (ItemDocFiscal.TemValorICMS)
                                {
                                    ItemDocFiscal.InformarValorIcms = true;
                                    ItemDocFiscal.ValorICMS = 0m;
                                }
                            }
                        }
                        // An item without a natureza gets an empty CFOP description. The ICMS tax
                        // type and the base reduction come from the item's ICMS object.
                        DocumentoFiscal.Itens.Add(new ClsDocumentoFiscalItem(DocumentoFiscal, ItemDocFiscal.Codigo, ItemDocFiscal.Descricao, ItemDocFiscal.Unidade, ItemDocFiscal.CFOP,
                            ItemDocFiscal.NaturezaOperacao == null ? "" : ItemDocFiscal.NaturezaOperacao.Descricao, ItemDocFiscal.QtdNF, ItemDocFiscal.DescontoReaisTotal,
                            ItemDocFiscal.ValorFrete, ItemDocFiscal.ValorSeguro, ItemDocFiscal.ValorOutrasDespesas, ItemDocFiscal.ValorOperacao,
                            ItemDocFiscal.ICMS.GetIcms().SitTrib.TipoTributacao, ItemDocFiscal.ValorBCICMS, ItemDocFiscal.ValorICMS, ItemDocFiscal.ICMS.GetValorReducaoBC()));
                    }
                    // Re-read from the NF-e after the item loop, so the header carries the NF-e's
                    // own ICMS totals rather than a sum of the report items.
                    DocumentoFiscal.BcIcms = Nfe.ValorBCICMS;
                    DocumentoFiscal.ValorIcms = Nfe.ValorICMS;
                    Retorno.Add(DocumentoFiscal);
                }
                if (pStatusChanged != null) pStatusChanged("Buscando Notas de Entrada");
                // Uses the same period, date basis and model filter as the NF-e query, but no
                // situation.
                List<ClsNotaEntradaFull> lst = ClsNotaEntradaFull.Get(pPeriodo, pPeriodoEmissaoOuSaida, Modelo);
                foreach (ClsNotaEntradaFull NotaEntrada in lst)
                {
                    // Any unfinalized inbound note in the period aborts the whole call with this
                    // message, and every document already collected is discarded.
                    if (!NotaEntrada.Finalizada) throw new Exception($"A nota fiscal de entrada número/série \"{NotaEntrada.Numero}/{NotaEntrada.Serie}\" não está finalizada.\nÉ necessário finalizar todas as notas fiscais de entrada para fazer este procedimento.");
                    // For inbound notes the counterpart fields come from the emitter, and the name
                    // uses its trade name. The situation is fixed as Autorizada, which maps to
                    // DocumentoRegular.
                    ClsDocumentoFiscal DocumentoFiscal = new ClsDocumentoFiscal(NotaEntrada.GetId(), NotaEntrada.TipoOperacao, ConverterModeloToTipo(NotaEntrada.Modelo), NotaEntrada.IndicadorEmitente,
                    NotaEntrada.DataEmissao, NotaEntrada.DataSaida, NotaEntrada.Numero.ToString(), ((Int32)NotaEntrada.Modelo).ToString("00"), NotaEntrada.Serie.ToString(), ConverterSituacao(SituacaoNFe.Autorizada),
                    NotaEntrada.CpfCnpjEmitente, NotaEntrada.InscEstadualEmitente, NotaEntrada.UfEmitente, NotaEntrada.MunicipioEmitente, NotaEntrada.NomeFantasiaEmitente,
                    NotaEntrada.ValorBCICMS, NotaEntrada.ValorICMS, NotaEntrada.ValorBCICMSST, NotaEntrada.ValorICMSST, NotaEntrada.ValorIPI, NotaEntrada.ValorPIS, NotaEntrada.ValorCOFINS,
                    NotaEntrada.ValorFrete, NotaEntrada.ValorSeguro, NotaEntrada.ValorDesconto, NotaEntrada.ValorOutrasDespesas, NotaEntrada.ValorBruto, NotaEntrada.ValorTotal);

                    // Inbound items are copied as stored; the apuracao adjustments applied to NF-e
                    // items are not applied here.
                    foreach (ClsNotaEntradaItem ItemDocFiscal in NotaEntrada.Itens)
                    {
                        DocumentoFiscal.Itens.Add(new ClsDocumentoFiscalItem(DocumentoFiscal, ItemDocFiscal.Codigo, ItemDocFiscal.Descricao, ItemDocFiscal.Unidade, ItemDocFiscal.CFOP,
                            ItemDocFiscal.NaturezaOperacao == null ? "" : ItemDocFiscal.NaturezaOperacao.Descricao, ItemDocFiscal.QtdNF, ItemDocFiscal.DescontoReaisTotal,
                            ItemDocFiscal.ValorFrete, ItemDocFiscal.ValorSeguro, ItemDocFiscal.ValorOutrasDespesas, ItemDocFiscal.ValorOperacao,
                            ItemDocFiscal.ICMS.GetIcms().SitTrib.TipoTributacao, ItemDocFiscal.ValorBCICMS, ItemDocFiscal.ValorICMS, ItemDocFiscal.ICMS.GetValorReducaoBC()));
                    }
                    Retorno.Add(DocumentoFiscal);
                }
            }
            // Runs for CupomFiscal and QualquerTipo, so QualquerTipo appends coupons after the
            // NF-es and inbound notes.
            if (pTipoDocumento == EnumTipoDocumento.CupomFiscal || pTipoDocumento == EnumTipoDocumento.QualquerTipo)
            {
                if (pStatusChanged != null) pStatusChanged("Buscando Cupons Fiscais");
                Boolean? CancelamentoOuNaoCancelemnto = null;
                // Null means no cancellation filter. DocumentoCancelado selects only cancelled
                // coupons, and any other situation, including NFeOuCTeDenegado, selects only
                // non-cancelled ones.
                if (pSituacao.HasValue) CancelamentoOuNaoCancelemnto = pSituacao.Value == EnumSituacaoDocumentoFiscal.DocumentoCancelado;
                // Queries through the shared PostgreSQL instance's connection.
                // pCupomFiscalPeriodoDataMovimentoOuInicioEmissao chooses which date is matched
                // against the period.
                List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal> LstMovimentacao = ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal.Get(Padroes.ClsBDPostgreSQL.GetInstancia().Conexao,
                    null, 0, 0, pPeriodo, true, null, CancelamentoOuNaoCancelemnto, pCupomFiscalPeriodoDataMovimentoOuInicioEmissao, null, null);
                foreach (ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal MovimentacaoCupom in LstMovimentacao)
                {
                    // Wraps the movement to get the coupon's ICMS base and value, its PIS and
                    // COFINS, and the per-item helpers with their CFOP configuration.
                    ClsCupomFiscalUtils CupomFiscalUtils = new ClsCupomFiscalUtils(MovimentacaoCupom);
                    // Coupons are always outgoing and self-issued. Both dates are the emission
                    // start time, the number is the COO, the model is "2D", and series, IE, UF and
                    // municipality are empty. ST, IPI, freight and insurance are zero, and the
                    // surcharge total is placed in ValorOutrasDespesas.
                    ClsDocumentoFiscal DocumentoFiscal = new ClsDocumentoFiscal(MovimentacaoCupom.GetId(), EnumTipoOperacaoNF.Saida, EnumTipoDocumento.CupomFiscal, EnumIndicadorEmitente.EmissaoPropria,
                    MovimentacaoCupom.DataHoraInicioEmissao, MovimentacaoCupom.DataHoraInicioEmissao, MovimentacaoCupom.COO.ToString(), "2D", "", (MovimentacaoCupom.IsCupomCancelado ? EnumSituacaoDocumentoFiscal.DocumentoCancelado : EnumSituacaoDocumentoFiscal.DocumentoRegular),
                    MovimentacaoCupom.CpfCnpjCliente, "", "", "", MovimentacaoCupom.NomeCliente,
                    CupomFiscalUtils.CupomFiscal.BcIcms, CupomFiscalUtils.CupomFiscal.ValorIcms, 0, 0, 0, CupomFiscalUtils.ValorPis, CupomFiscalUtils.ValorCofins, 0, 0, MovimentacaoCupom.ValorTotalDesconto, MovimentacaoCupom.ValorTotalAcrescimo,
                    MovimentacaoCupom.ValorTotalBruto, MovimentacaoCupom.TotalLiquido);
                    foreach (ClsCupomFiscalItemUtils ItemCupom in CupomFiscalUtils.ItensUtils)
                    {
                        // Cancelled items are left out of Itens, but the header totals come from
                        // the movement and are not recomputed from the remaining items.
                        if (!ItemCupom.Item.Cancelado)
                        {
                            var ItemDocFiscal = ItemCupom.Item;
                            Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscalCFOP ConfigCFOP = ItemCupom.ConfigCFOP;
                            // The CFOP and its description come from the item's CFOP
                            // configuration, and the surcharge fills the other-expenses slot. The
                            // base and value may be ICMS or ISS, depending on what the coupon item
                            // holds, and the base reduction is always 0.
                            DocumentoFiscal.Itens.Add(new ClsDocumentoFiscalItem(DocumentoFiscal, ItemDocFiscal.Codigo, ItemDocFiscal.Descricao, ItemDocFiscal.Unidade, ConfigCFOP.GetNaturezaOperacao().Cfop.ToString(),
                            ConfigCFOP.GetNaturezaOperacao().Descricao, ItemDocFiscal.Qtd, ItemDocFiscal.DescontoReais,
                            0, 0, ItemDocFiscal.AcrescimoReais, ItemDocFiscal.GetValorTotalLiquido(true),
                            ClsProduto.ConverterTipoTributacao(ItemDocFiscal.TipoTributacao), ItemDocFiscal.BcIcmsOuIss, ItemDocFiscal.ValorIcmsOuIss, 0));
                        }
                    }
                    Retorno.Add(DocumentoFiscal);
                }
            }
            // OrderBy is stable, so documents with equal issue dates keep their collection order:
            // NF-es, then inbound notes, then coupons.
            List<ClsDocumentoFiscal> RetornoOrdenado = Retorno.OrderBy(it => it.DataEmissao).ToList();
            return RetornoOrdenado;
        }

        /// <summary>
        /// Maps the NF-e situation to the report situation one to one. Any value outside these six
        /// cases throws, which aborts Get.
        /// </summary>
        private static EnumSituacaoDocumentoFiscal ConverterSituacao(SituacaoNFe pSituacaoNFe)
        {
            switch (pSituacaoNFe)
            {
                case SituacaoNFe.Autorizada:
                    return EnumSituacaoDocumentoFiscal.DocumentoRegular;
                case SituacaoNFe.Cancelada:
                    return EnumSituacaoDocumentoFiscal.DocumentoCancelado;
                case SituacaoNFe.Denegada:
                    return EnumSituacaoDocumentoFiscal.NFeOuCTeDenegado;
                case SituacaoNFe.EmDigitacao:
                    return EnumSituacaoDocumentoFiscal.EmDigitacao;
                case SituacaoNFe.NaoConsultada:
                    return EnumSituacaoDocumentoFiscal.NaoConsultada;
                case SituacaoNFe.Offline:
                    return EnumSituacaoDocumentoFiscal.Offline;
                default:
                    throw new Exception($"Situação não identificada.\n{pSituacaoNFe.ToString()}");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used only to build the NF-e situation filter. Values
        /// outside these six cases throw.
        /// </summary>
        private static SituacaoNFe ConverterSituacao(EnumSituacaoDocumentoFiscal pSituacao)
        {
            switch (pSituacao)
            {
                case EnumSituacaoDocumentoFiscal.EmDigitacao:
                    return SituacaoNFe.EmDigitacao;
                case EnumSituacaoDocumentoFiscal.DocumentoRegular:
                    return SituacaoNFe.Autorizada;
                case EnumSituacaoDocumentoFiscal.DocumentoCancelado:
                    return SituacaoNFe.Cancelada;
                case EnumSituacaoDocumentoFiscal.NFeOuCTeDenegado:
                    return SituacaoNFe.Denegada;
                case EnumSituacaoDocumentoFiscal.NaoConsultada:
                    return SituacaoNFe.NaoConsultada;
                case EnumSituacaoDocumentoFiscal.Offline:
                    return SituacaoNFe.Offline;
                default:
                    throw new Exception($"Situação não identificada.\n{pSituacao.ToString()}");
            }
        }

        /// <summary>
        /// Turns a stored note model into the report document type. It has no case for CupomFiscal
        /// or QualquerTipo, and any unmapped model throws.
        /// </summary>
        private static EnumTipoDocumento ConverterModeloToTipo(EnumModeloNF pModeloNF)
        {
            switch (pModeloNF)
            {
                case EnumModeloNF.NF:
                    return EnumTipoDocumento.NF;
                case EnumModeloNF.NFCe:
                    return EnumTipoDocumento.NFCe;
                case EnumModeloNF.NFProdutor:
                    return EnumTipoDocumento.NFProdutor;
                case EnumModeloNF.NFServicoComunicacao:
                    return EnumTipoDocumento.NFServicoComunicacao;
                case EnumModeloNF.NFServicoTelecomunicacoes:
                    return EnumTipoDocumento.NFServicoTelecomunicacoes;
                case EnumModeloNF.NFe:
                    return EnumTipoDocumento.NFe;
                case EnumModeloNF.NTContaEnergiaEletrica:
                    return EnumTipoDocumento.NTContaEnergiaEletrica;
                case EnumModeloNF.NaoInformado:
                    return EnumTipoDocumento.NaoInformado;
                default:
                    throw new Exception($"Modelo não identificado.\n{pModeloNF.ToString()}");
            }
        }
        /// <summary>
        /// Reverse of ConverterModeloToTipo. Get never passes QualquerTipo or CupomFiscal here, and
        /// both would fall to the throwing default.
        /// </summary>
        private static EnumModeloNF ConverterTipoToModelo(EnumTipoDocumento pTipoDocumento)
        {
            switch (pTipoDocumento)
            {
                case EnumTipoDocumento.NF:
                    return EnumModeloNF.NF;
                case EnumTipoDocumento.NFCe:
                    return EnumModeloNF.NFCe;
                case EnumTipoDocumento.NFProdutor:
                    return EnumModeloNF.NFProdutor;
                case EnumTipoDocumento.NFServicoComunicacao:
                    return EnumModeloNF.NFServicoComunicacao;
                case EnumTipoDocumento.NFServicoTelecomunicacoes:
                    return EnumModeloNF.NFServicoTelecomunicacoes;
                case EnumTipoDocumento.NFe:
                    return EnumModeloNF.NFe;
                case EnumTipoDocumento.NTContaEnergiaEletrica:
                    return EnumModeloNF.NTContaEnergiaEletrica;
                case EnumTipoDocumento.NaoInformado:
                    return EnumModeloNF.NaoInformado;
                default:
                    throw new Exception($"Tipo do documento não identificado.\n{pTipoDocumento.ToString()}");
            }
        }
    }

    /// <summary>
    /// Holds one reported item line with its ICMS figures. The derived properties split the
    /// operation value into the ICMS columns.
    /// </summary>
    public class ClsDocumentoFiscalItem
    {
        public ClsDocumentoFiscal DocumentoFiscal { get; private set; }
        public String Codigo { get; private set; }
        public String Descricao { get; private set; }
        public String Unidade { get; private set; }
        public String CFOP { get; private set; }
        public String DescricaoCFOP { get; private set; }
        public Decimal Qtd { get; private set; }
        public Decimal ValorDesconto { get; private set; }
        public Decimal ValorFrete { get; private set; }
        public Decimal ValorSeguro { get; private set; }
        public Decimal ValorOutrasDespesas { get; private set; }
        public Decimal ValorTotalOperacao { get; private set; }
        /// <summary>
        /// Example: CFOP "5102" with description "Venda" gives "5102 - Venda". A blank or
        /// whitespace CFOP shows only the description, which is empty when the source had no
        /// natureza.
        /// </summary>
        public String CFOPDisplay { get => !String.IsNullOrWhiteSpace(CFOP) ? $"{CFOP} - {DescricaoCFOP}" : DescricaoCFOP; }
        public GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms TipoTributacaoIcms { get; private set; }
        public Decimal ValorBcIcms { get; private set; }
        public Decimal ValorIcms { get; private set; }
        public Decimal ValorReducaoBcIcms { get; private set; }

        /// <summary>
        /// The accounting value is the full operation value, with no further adjustment.
        /// </summary>
        public Decimal ValorContabilIcms => ValorTotalOperacao;
        /// <summary>
        /// Isencao and NaoIncidencia items put the whole operation value here. Every other tax type
        /// contributes only the base-reduction amount, so a fully taxed item
        /// with no reduction reports 0.
        /// </summary>
        public Decimal ValorOperacaoIcmsIsentasOuNaoTributadas
        {
            get
            {
                switch (TipoTributacaoIcms)
                {
                    case GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.Isencao:
                        return ValorTotalOperacao;
                    case GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.NaoIncidencia:
                        return ValorTotalOperacao;
                    default:
                        return ValorReducaoBcIcms;
                }
            }
        }
        /// <summary>
        /// The remainder after the taxed base and the exempt or non-taxed amount, with no clamping.
        /// For example, total 100, base 80 and reduction 20 give 0. An exempt item with total 100
        /// and base 0 also gives 0. A base above the operation value yields a negative result.
        /// </summary>
        public Decimal ValorOperacaoIcmsOutras => ValorContabilIcms - ValorBcIcms - ValorOperacaoIcmsIsentasOuNaoTributadas;

        /// <summary>
        /// Stores the values as given, without validation. It does not add itself to
        /// pDocumentoFiscal.Itens, so the caller must add the item, as Get does.
        /// </summary>
        public ClsDocumentoFiscalItem(ClsDocumentoFiscal pDocumentoFiscal, String pCodigo, String pDescricao, String pUnidade, String pCFOP, String pDescricaoCFOP, Decimal pQtd, Decimal pValorDesconto,
            Decimal pValorFrete, Decimal pValorSeguro, Decimal pValorOutrasDespesas, Decimal pValorTotalOperacao, GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms pTipoTributacaoIcms,
            Decimal pValorBcIcms, Decimal pValorIcms, Decimal pValorReducaoBcIcms)
        {
            DocumentoFiscal = pDocumentoFiscal;
            Codigo = pCodigo;
            Descricao = pDescricao;
            Unidade = pUnidade;
            CFOP = pCFOP;
            DescricaoCFOP = pDescricaoCFOP;
            Qtd = pQtd;
            ValorDesconto = pValorDesconto;
            ValorFrete = pValorFrete;
            ValorSeguro = pValorSeguro;
            ValorOutrasDespesas = pValorOutrasDespesas;
            ValorTotalOperacao = pValorTotalOperacao;
            TipoTributacaoIcms = pTipoTributacaoIcms;
            ValorBcIcms = pValorBcIcms;
            ValorIcms = pValorIcms;
            ValorReducaoBcIcms = pValorReducaoBcIcms;
        }
    }
}
