/*
 * Builds a fiscal-document report: the static Get loads the documents for a period and document
 * type through ClsDocumentoFiscal.Get and keeps them with the filter values it was given. Every
 * list and total property is recomputed from that one stored list on each read, so nothing is
 * cached and replacing DocumentosFiscais changes all later results. The entry and exit lists split
 * the documents by operation type. The per-situation totals and the summaries group those subsets
 * and collapse each group into one synthetic ClsDocumentoFiscal whose tax and value fields hold
 * the group sums. The two grand totals add up the summary rows.
 */
using FenvoVex;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    /// <summary>
    /// Instances come only from Get, because the constructor is private; the public setters can
    /// still change the list and filters afterwards.
    /// </summary>
    public class ClsRelDocumentoFiscal
    {
        #region "FIELDS"

        /// <summary>
        /// Source list for every derived property; if it is null, each derived getter throws
        /// NullReferenceException.
        /// </summary>
        private List<ClsDocumentoFiscal> _documentosFiscais;
        /// <summary>
        /// The filter fields keep the criteria Get used to load the list; none of the totals below
        /// read them.
        /// </summary>
        private ClsPeriodo _filtroPeriodo;
        private bool _filtroPeriodoEmissaoOuSaida;
        private EnumTipoDocumento _filtroTipoDocumento;

        #endregion

        #region "PROPERTIES"

        public List<ClsDocumentoFiscal> DocumentosFiscais { get => _documentosFiscais; set => _documentosFiscais = value; }

        /// <summary>
        /// FindAll returns a new list on each read, so callers may modify the result without
        /// affecting the stored documents.
        /// </summary>
        public List<ClsDocumentoFiscal> DocumentosFiscaisEntrada { get => _documentosFiscais.FindAll(it => it.TipoOperacao == EnumTipoOperacaoNF.Entrada); }

        public List<ClsDocumentoFiscal> DocumentosFiscaisSaida { get => _documentosFiscais.FindAll(it => it.TipoOperacao == EnumTipoOperacaoNF.Saida); }

        /// <summary>
        /// One summary row per Situacao among entry documents, with every monetary field summed
        /// over that situation. Example: entry documents that are DocumentoRegular with ValorTotal
        /// 100 and 50, plus one in another situation with 30, give two rows, the regular one with
        /// ValorTotal 150. No entry documents gives an empty list.
        /// </summary>
        public List<ClsDocumentoFiscal> TotaisEntradaPorSituacao
        {
            get
            {
                var _result = new List<ClsDocumentoFiscal>();

                // GroupBy only creates groups that have members, so every Sum runs over at least
                // one document. OrderBy on the enum key sorts by its underlying numeric value, not
                // by first appearance.
                foreach (var _item in DocumentosFiscaisEntrada.GroupBy(it => it.Situacao).OrderBy(it => it.Key))
                {
                    // The group key goes into the slot where the situation is passed. The other
                    // non-sum arguments are fixed placeholders: zero, NFe, EmissaoPropria, default
                    // dates and nulls. These rows therefore say nothing about a real document
                    // number, type or date.
                    _result.Add(new ClsDocumentoFiscal(0,
                                                       EnumTipoOperacaoNF.Entrada,
                                                       EnumTipoDocumento.NFe,
                                                       EnumIndicadorEmitente.EmissaoPropria,
                                                       default(DateTime),
                                                       default(DateTime),
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Key,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Sum(it => it.BcIcms),
                                                       _item.Sum(it => it.ValorIcms),
                                                       _item.Sum(it => it.BcIcmsSt),
                                                       _item.Sum(it => it.ValorIcmsSt),
                                                       _item.Sum(it => it.ValorIpi),
                                                       _item.Sum(it => it.ValorPis),
                                                       _item.Sum(it => it.ValorCofins),
                                                       _item.Sum(it => it.ValorFrete),
                                                       _item.Sum(it => it.ValorSeguro),
                                                       _item.Sum(it => it.ValorDesconto),
                                                       _item.Sum(it => it.ValorOutrasDespesas),
                                                       _item.Sum(it => it.ValorBruto),
                                                       _item.Sum(it => it.ValorTotal)));
                }

                return _result;
            }
        }

        /// <summary>
        /// Same grouping and summing as TotaisEntradaPorSituacao, applied to the exit documents.
        /// </summary>
        public List<ClsDocumentoFiscal> TotaisSaidaPorSituacao
        {
            get
            {
                var _result = new List<ClsDocumentoFiscal>();

                foreach (var _item in DocumentosFiscaisSaida.GroupBy(it => it.Situacao).OrderBy(it => it.Key))
                {
                    // Only the operation-type argument and the source subset differ from the entry
                    // version above; the placeholder arguments are identical.
                    _result.Add(new ClsDocumentoFiscal(0,
                                                       EnumTipoOperacaoNF.Saida,
                                                       EnumTipoDocumento.NFe,
                                                       EnumIndicadorEmitente.EmissaoPropria,
                                                       default(DateTime),
                                                       default(DateTime),
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Key,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Sum(it => it.BcIcms),
                                                       _item.Sum(it => it.ValorIcms),
                                                       _item.Sum(it => it.BcIcmsSt),
                                                       _item.Sum(it => it.ValorIcmsSt),
                                                       _item.Sum(it => it.ValorIpi),
                                                       _item.Sum(it => it.ValorPis),
                                                       _item.Sum(it => it.ValorCofins),
                                                       _item.Sum(it => it.ValorFrete),
                                                       _item.Sum(it => it.ValorSeguro),
                                                       _item.Sum(it => it.ValorDesconto),
                                                       _item.Sum(it => it.ValorOutrasDespesas),
                                                       _item.Sum(it => it.ValorBruto),
                                                       _item.Sum(it => it.ValorTotal)));
                }

                return _result;
            }
        }

        /// <summary>
        /// Totals for regular entry documents only, with one row per distinct pair of TipoDocumento
        /// and IndicadorEmitente. The same document type can therefore appear on two rows when it
        /// has documents from different issuers.
        /// </summary>
        public List<ClsDocumentoFiscal> ResumoEntradas
        {
            get
            {
                var _result = new List<ClsDocumentoFiscal>();

                // Documents in any other situation are filtered out before grouping, so they never
                // reach the summary rows or ValorTotalResumoEntradas.
                foreach (var _item in DocumentosFiscaisEntrada.Where(it => it.Situacao == EnumSituacaoDocumentoFiscal.DocumentoRegular)
                                                              .GroupBy(it => new { 
                                                                                    it.TipoDocumento,
                                                                                    it.IndicadorEmitente
                                                                                 })
                                                              .OrderBy(it => it.Key.TipoDocumento))
                {
                    // Both key parts, the type and the issuer, are copied into the row, and the
                    // situation is fixed to DocumentoRegular because the filter admits nothing
                    // else.
                    _result.Add(new ClsDocumentoFiscal(0,
                                                       EnumTipoOperacaoNF.Entrada,
                                                       _item.Key.TipoDocumento,
                                                       _item.Key.IndicadorEmitente,
                                                       default(DateTime),
                                                       default(DateTime),
                                                       null,
                                                       null,
                                                       null,
                                                       EnumSituacaoDocumentoFiscal.DocumentoRegular,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Sum(it => it.BcIcms),
                                                       _item.Sum(it => it.ValorIcms),
                                                       _item.Sum(it => it.BcIcmsSt),
                                                       _item.Sum(it => it.ValorIcmsSt),
                                                       _item.Sum(it => it.ValorIpi),
                                                       _item.Sum(it => it.ValorPis),
                                                       _item.Sum(it => it.ValorCofins),
                                                       _item.Sum(it => it.ValorFrete),
                                                       _item.Sum(it => it.ValorSeguro),
                                                       _item.Sum(it => it.ValorDesconto),
                                                       _item.Sum(it => it.ValorOutrasDespesas),
                                                       _item.Sum(it => it.ValorBruto),
                                                       _item.Sum(it => it.ValorTotal)));
                }

                return _result;
            }
        }

        /// <summary>
        /// Totals for regular exit documents, with one row per TipoDocumento. Unlike
        /// ResumoEntradas, the issuer is not part of the key, so documents of one type are merged
        /// regardless of IndicadorEmitente.
        /// </summary>
        public List<ClsDocumentoFiscal> ResumoSaidas
        {
            get
            {
                var _result = new List<ClsDocumentoFiscal>();

                // The anonymous key has the single member TipoDocumento; grouping on it behaves
                // like grouping on the enum value itself.
                foreach (var _item in DocumentosFiscaisSaida.Where(it => it.Situacao == EnumSituacaoDocumentoFiscal.DocumentoRegular)
                                                            .GroupBy(it => new {
                                                                                  it.TipoDocumento
                                                                               })
                                                            .OrderBy(it => it.Key.TipoDocumento))
                {
                    // The arguments for operation type and issuer are constants rather than values
                    // taken from the group. The row still sums the exit documents of its type.
                    _result.Add(new ClsDocumentoFiscal(0,
                                                       EnumTipoOperacaoNF.Entrada,
                                                       _item.Key.TipoDocumento,
                                                       EnumIndicadorEmitente.EmissaoPropria,
                                                       default(DateTime),
                                                       default(DateTime),
                                                       null,
                                                       null,
                                                       null,
                                                       EnumSituacaoDocumentoFiscal.DocumentoRegular,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       _item.Sum(it => it.BcIcms),
                                                       _item.Sum(it => it.ValorIcms),
                                                       _item.Sum(it => it.BcIcmsSt),
                                                       _item.Sum(it => it.ValorIcmsSt),
                                                       _item.Sum(it => it.ValorIpi),
                                                       _item.Sum(it => it.ValorPis),
                                                       _item.Sum(it => it.ValorCofins),
                                                       _item.Sum(it => it.ValorFrete),
                                                       _item.Sum(it => it.ValorSeguro),
                                                       _item.Sum(it => it.ValorDesconto),
                                                       _item.Sum(it => it.ValorOutrasDespesas),
                                                       _item.Sum(it => it.ValorBruto),
                                                       _item.Sum(it => it.ValorTotal)));
                }

                return _result;
            }
        }

        /// <summary>
        /// The filter properties only expose the values passed to Get, or values set later;
        /// changing them does not reload DocumentosFiscais.
        /// </summary>
        public ClsPeriodo FiltroPeriodo { get => _filtroPeriodo; set => _filtroPeriodo = value; }

        public bool FiltroPeriodoEmissaoOuSaida { get => _filtroPeriodoEmissaoOuSaida; set => _filtroPeriodoEmissaoOuSaida = value; }

        public EnumTipoDocumento FiltroTipoDocumento { get => _filtroTipoDocumento; set => _filtroTipoDocumento = value; }

        /// <summary>
        /// Rebuilds ResumoEntradas on every read and adds up its ValorTotal, so only regular entry
        /// documents count. If there are none, Sum of an empty sequence returns 0.
        /// </summary>
        public decimal ValorTotalResumoEntradas { get => ResumoEntradas.Sum(it=> it.ValorTotal);  }

        /// <summary>
        /// Same calculation for exit documents through ResumoSaidas. Each read regroups the whole
        /// list.
        /// </summary>
        public decimal ValorTotalResumoSaidas { get => ResumoSaidas.Sum(it => it.ValorTotal); }

        #endregion

        #region "CONSTRUCTORS"

        /// <summary>
        /// Stores the references as given, with no validation; the list is kept by reference, so
        /// changes to it made outside this object show up in every derived property.
        /// </summary>
        private ClsRelDocumentoFiscal(List<ClsDocumentoFiscal> pDocumentosFiscais,
                                      ClsPeriodo pFiltroPeriodo,
                                      bool pFiltroPeriodoEmissaoOuSaida,
                                      EnumTipoDocumento pFiltroTipoDocumento)
        {
            _documentosFiscais = pDocumentosFiscais;
            _filtroPeriodo = pFiltroPeriodo;
            _filtroPeriodoEmissaoOuSaida = pFiltroPeriodoEmissaoOuSaida;
            _filtroTipoDocumento = pFiltroTipoDocumento;
        }

        #endregion

        #region "STATIC"

        /// <summary>
        /// Loads the documents and wraps them in a report. pStatusChanged defaults to null and is
        /// passed straight to ClsDocumentoFiscal.Get, which receives it to report progress while
        /// loading.
        /// </summary>
        public static ClsRelDocumentoFiscal Get(ClsPeriodo pPeriodo,
                                                bool pPeriodoEmissaoOuSaida,
                                                EnumTipoDocumento pTipoDocumento,
                                                FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged = null)
        {
            // The third, fifth and seventh arguments are fixed at false, null and false; only the
            // period, the emission-or-exit flag, the document type and the callback come from the
            // caller.
            var _documentosFiscais = ClsDocumentoFiscal.Get(pPeriodo,
                                                            pPeriodoEmissaoOuSaida,
                                                            false,
                                                            pTipoDocumento,
                                                            null,
                                                            pStatusChanged,
                                                            false);

            // The same filter values used for the query are recorded on the report, so the report
            // shows the criteria that produced its list.
            ClsRelDocumentoFiscal _result = new ClsRelDocumentoFiscal(_documentosFiscais, pPeriodo, pPeriodoEmissaoOuSaida, pTipoDocumento);

            return _result;
        }

        #endregion
    }
}
