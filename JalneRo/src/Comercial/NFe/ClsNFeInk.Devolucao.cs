/*
 * Builds an outgoing NF-e addressed to the supplier from a supplier return. The public constructor
 * checks the fiscal and NF-e configuration and reloads each referenced entry note. It takes the
 * supplier's tax regime from the first of those notes whose XML can be read and picks the matching
 * return fiscal setup. A separate base note is then filled with the returned items and passed,
 * with that setup, to the generator for the requested kind of note. Only the Devolucao kind also
 * receives the entry notes as referenced documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using ImpressoraFiscalFramework.Hash;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash
    {
        /// <summary>
        /// Nota de devolução ao fornecedor (pTipoNotaDevolucao Devolucao) ou uma das notas que a
        /// acompanham (Adjudicacao, Ressarcimento), tendo o fornecedor como destinatário. Os itens
        /// partem da nota base montada pelas notas de entrada referenciadas; a configuração fiscal
        /// de devolução segue o regime do fornecedor lido no XML dessas notas.
        /// </summary>
        public ClsNFeInk(ClsDevolucaoFornecedorFull pDevolucaoFornecedor, EnumTipoNotaDevolucao pTipoNotaDevolucao)
            : this(pDevolucaoFornecedor, NovaNotaFiscalDevolucaoFornecedor(pDevolucaoFornecedor), null)
        {
            _tipoNotaDevolucao = pTipoNotaDevolucao;
            // Sem frete, como na devolução de cliente; o Save lê o transporte.
            SetTransporte(GarriLor.NotaFiscal.Transporte.ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume>());

            ClsConfigFiscal configFiscal = ClsConfigFiscal.GetInstancia();
            ClsConfigNFe configNFe = ClsConfigNFe.GetInstancia();
            if (configFiscal == null)
                throw new Exception("Configurações fiscais não cadastradas.\nFaça este procedimento para continuar.");
            if (configNFe == null)
                throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");
            // The configured finalization indicator replaces the current value only when it has
            // one; otherwise the value stays as it was.
            if (configNFe.IndicadorFinalizacaoNFe.HasValue)
                IndicadorFinalizacao = configNFe.IndicadorFinalizacaoNFe.Value;

            // A null reference list becomes empty, and each reference is reloaded by id as a full
            // entry note; with no references the loop below never runs and the regime stays
            // NORMAL.
            List<ClsNotaEntradaFull> notasEntrada = (pDevolucaoFornecedor.NotasReferenciadas ?? new List<ClsNotaEntrada>())
                .Select(nota => ClsNotaEntradaFull.Get(nota.GetId())).ToList();

            // Regime do fornecedor pelo XML da primeira nota referenciada que o tiver; sem XML legível
            // (nota de produtor em papel, XML danificado) é o normal, como na tela de devolução.
            EnumTipoRegimeTributario regimeFornecedor = EnumTipoRegimeTributario.NORMAL;
            // The first note whose XML read does not throw sets the regime and ends the loop, and
            // every exception is swallowed. Example: if the first note's XML is damaged and the
            // second reads as SIMPLES, the regime is SIMPLES and DevolucaoRegimeSimples is used.
            foreach (ClsNotaEntradaFull notaEntrada in notasEntrada)
            {
                try
                {
                    regimeFornecedor = notaEntrada.GetRegimeFornecedorByXml();
                    break;
                }
                catch { }
            }
            ClsConfigFiscalItem configFiscalDevolucao;
            // Only NORMAL and SIMPLES have a return setup; any other regime read from the XML
            // aborts the constructor.
            switch (regimeFornecedor)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    configFiscalDevolucao = configFiscal.DevolucaoRegimeNormal;
                    break;
                case EnumTipoRegimeTributario.SIMPLES:
                    configFiscalDevolucao = configFiscal.DevolucaoRegimeSimples;
                    break;
                default:
                    throw new Exception("Regime tributário do fornecedor não identificado: " + regimeFornecedor);
            }

            // A nota base só reúne os itens devolvidos; cada nota gerada a copia ou a consulta.
            ClsNFeInk notaBase = new ClsNFeInk(pDevolucaoFornecedor, NovaNotaFiscalDevolucaoFornecedor(pDevolucaoFornecedor), null);
            // The base note is filled on its own instance with its own empty outgoing note; this
            // note receives nothing until the generator below runs.
            notaBase.GerarNFeBaseParaDevolucao(pDevolucaoFornecedor, notasEntrada, configNFe, configFiscal, configFiscalDevolucao);

            switch (pTipoNotaDevolucao)
            {
                case EnumTipoNotaDevolucao.Devolucao:
                    GerarNFeDevolucao(notaBase, pDevolucaoFornecedor, notasEntrada, configNFe, configFiscal, configFiscalDevolucao);
                    // Referenced entry notes are added after GerarNFeDevolucao and only for the
                    // Devolucao kind; Adjudicacao and Ressarcimento notes carry none.
                    AdicionarNotasEntradaReferenciadas(pDevolucaoFornecedor);
                    break;
                case EnumTipoNotaDevolucao.Adjudicacao:
                    GerarNFeAdjudicacao(notaBase, pDevolucaoFornecedor, notasEntrada, configNFe, configFiscal, configFiscalDevolucao);
                    break;
                case EnumTipoNotaDevolucao.Ressarcimento:
                    GerarNFeRessarcimento(notaBase, pDevolucaoFornecedor, notasEntrada, configNFe, configFiscal, configFiscalDevolucao);
                    break;
            }
        }

        /// <summary>
        /// Resolves the full supplier from the return. The public constructor's call to
        /// NovaNotaFiscalDevolucaoFornecedor is evaluated first, as an argument, so a null return
        /// or supplier is rejected with its own message before GetFornecedor is used here.
        /// </summary>
        private ClsNFeInk(ClsDevolucaoFornecedorFull pDevolucaoFornecedor, ClsNotaFiscalFull pNotaFiscal, GarriLor.NaturezaOperacao.ClsNaturezaOperacao pNaturezaOperacao)
            : this(pDevolucaoFornecedor, ClsFornecedorFull.Get(pDevolucaoFornecedor.GetFornecedor()), pNotaFiscal, pNaturezaOperacao, true)
        {
        }

        /// <summary>
        /// A nota de devolução referencia as notas de entrada devolvidas: por chave (NF-e/NFC-e),
        /// por série e número (modelo 01) ou como nota de produtor rural, com o registro C113.
        /// </summary>
        private void AdicionarNotasEntradaReferenciadas(ClsDevolucaoFornecedorFull pDevolucaoFornecedor)
        {
            // A null reference list adds nothing.
            if (pDevolucaoFornecedor.NotasReferenciadas == null)
                return;

            foreach (ClsNotaEntrada notaRef in pDevolucaoFornecedor.NotasReferenciadas)
            {
                GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado docRef;
                // The model decides how the entry note is identified. Models outside NF-e, NFC-e,
                // NF and producer note throw, and the message names the note's number and series.
                switch (notaRef.Modelo)
                {
                    case EnumModeloNF.NFe:
                    case EnumModeloNF.NFCe:
                        docRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                            new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNFe(notaRef.ChaveAcesso, false, null));
                        break;
                    case EnumModeloNF.NF:
                        docRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                            new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNF(
                                notaRef.Serie, notaRef.Numero, notaRef.UfEmitente, notaRef.DataEmissao, notaRef.CpfCnpjEmitente,
                                GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.Get("01"), null));
                        break;
                    case EnumModeloNF.NFProdutor:
                        // For a producer note, the emitter's person type decides which of the two
                        // document slots gets CpfCnpjEmitente; the other slot is passed null, and
                        // the flag itself is passed as well.
                        bool produtorCpf = ((INFeParticipante)notaRef.Emitente).PessoaFisicaOuJuridica;
                        docRef = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                            new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNFP(
                                notaRef.Serie, notaRef.Numero, GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(notaRef.Modelo),
                                notaRef.UfEmitente, notaRef.DataEmissao, notaRef.InscEstadualEmitente, produtorCpf ? null : notaRef.CpfCnpjEmitente,
                                produtorCpf ? notaRef.CpfCnpjEmitente : null, produtorCpf, null));
                        break;
                    default:
                        throw new Exception(string.Format("Modelo da nota de entrada referenciada inválido.\nNF Número/Série: {0}/{1}", notaRef.Numero, notaRef.Serie));
                }
                // Every reference, whatever its model, gets a C113 record as an entry issued by
                // third parties. The record carries the same emitter, model, series, number, date
                // and key, and links back to the reference.
                docRef.DocSpedFiscalC113 = new GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113.ClsDocSpedFiscalC113(0,
                    EnumTipoOperacaoNF.Entrada, EnumIndicadorEmitente.Terceiros, notaRef.Emitente,
                    GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(notaRef.Modelo),
                    notaRef.Serie, null, notaRef.Numero, notaRef.DataEmissao, notaRef.ChaveAcesso, docRef);
                DocumentosFiscaisReferenciados.Add(docRef);
            }
        }

        /// <summary>
        /// Nota fiscal de saída vazia, na série padrão da NF-e.
        /// </summary>
        private static ClsNotaFiscalFull NovaNotaFiscalDevolucaoFornecedor(ClsDevolucaoFornecedorFull pDevolucaoFornecedor)
        {
            // Throws for a missing return or supplier. Otherwise it returns an outgoing,
            // own-issue, regular NF-e with no items, both date arguments set to DateTime.Now, and
            // the company data and tax incidence of ClsDadosEmpresa.
            if (pDevolucaoFornecedor == null)
                throw new Exception("Devolução não informada.");
            if (pDevolucaoFornecedor.GetFornecedor() == null)
                throw new Exception("Fornecedor da devolução não informado.");

            return new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null, null, new List<GarriLor.NotaFiscal.ObsContribuinte.ClsNotaFiscalObsContribuinte>(),
                new List<GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado>(), null,
                default(EnumAplicacaoMaterial), null, null, null, DateTime.Now, DateTime.Now, true, ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(),
                EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
        }
    }
}
