/*
 * Represents an electronic invoice (NF-e or NFC-e) built around a fiscal note. The long
 * constructor loads a stored document with its transmission state and XML payloads, and the short
 * one starts a new document for editing. The Pode... predicates allow or refuse actions based on
 * Situacao. Item, observation and referenced-process changes go through PermiteAlteracao, which
 * throws while change control is on and a receipt number exists in EmDigitacao. Changes to the
 * recipient, presence or finalization recompute TemIcmsUfDest. Exports write the processed,
 * contingency or cancellation XML to a file, or zip the transmitted and returned XML behind a save
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mime;
using System.Web;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.Behaviors;
using GarriLor.NFe.Behaviors.Cancelar;
using GarriLor.NFe.Behaviors.CancelarSubstituicao;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NFe.ObsContribuinte;
using GarriLor.NFe.ProcessoReferenciado;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Padroes;
using GarriLor.WebService.Config;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.Transportadora;
using GarriLor.Parametrizacoes;
using GarriLor.NFe.ProdutosAgricolas;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, Danfe.INFe, EventosNFe.IEventoNFeOwner
    {
        #region Atributos

        /// <summary>
        /// DateTime.MinValue stands for no receipt time until the long constructor or SetDhRec
        /// assigns one.
        /// </summary>
        private DateTime _dhRec = DateTime.MinValue;

        /// <summary>
        /// These defaults survive only on the short constructor path. It overrides presence and
        /// intermediary, but destination and finalization keep these values unless changed later.
        /// </summary>
        private EnumIndicadorPresenca _indicadorPresenca = EnumIndicadorPresenca.OperacaoNaoPresencialOutros;
        private EnumDestinoOperacao _destinoOperacao = EnumDestinoOperacao.Interna;

        private EnumFinalidadeEmissao _finalidadeEmissao = EnumFinalidadeEmissao.Normal;

        /// <summary>
        /// Collections start empty so the short constructor yields usable lists. The long
        /// constructor replaces them with the caller's own list references, so caller and invoice
        /// share the same list objects.
        /// </summary>
        private List<ClsNFeDocumentoFiscalReferenciado> _documentosFiscaisReferenciados =
            new List<ClsNFeDocumentoFiscalReferenciado>();

        private List<ClsNFeCartaCorrecao> _cartasCorrecao = new List<ClsNFeCartaCorrecao>();

        private List<ClsNFeFormaPagamento> _formasPagamentoNFCe = new List<ClsNFeFormaPagamento>();

        private List<ClsNFeAutorizadoDownload> _autorizadosDownload = new List<ClsNFeAutorizadoDownload>();

        private EnumFormatoDanfe? _formatoDanfe = null;

        private DateTime? _dataHoraContingencia = null;

        private EnumIndicadorFinalizacao _indicadorFinalizacao = EnumIndicadorFinalizacao.Normal;

        private List<ClsNFeObsAutomatica> _observacoesAutomaticas = new List<ClsNFeObsAutomatica>();

        private EnumIndicadorIntermediador _indicadorIntermediador = EnumIndicadorIntermediador.OperacaoSemIntermediador;

        /// <summary>
        /// The short constructor keeps this empty instance. The long constructor replaces it and
        /// refuses null.
        /// </summary>
        private readonly ClsReceituarioDefensivoAgricola _receituarioDefensivoAgricola = new ClsReceituarioDefensivoAgricola();

        #endregion

        #region Construtores

        /// <summary>
        /// Loads a stored document. The base constructor runs first with the shared values. Then
        /// the note and cancellation reason are checked, fields are copied, and the version chooses
        /// the cancellation strategies. The handler for situation updates is attached last.
        /// </summary>
        public ClsNFeFull(
            INFeOrigem pOrigem,
            EnumAmbiente pAmbiente,
            long pProtocolo,
            String pMotivoCancelamento,
            long pNRec,
            DateTime pDhRec,
            String pDigVal,
            long pIdLote,
            String pXmlNFeTransmitido,
            String pXmlNFeRetornado,
            String pXmlCancelamento,
            String pVersao,
            INFeParticipante pDestinatario,
            SituacaoNFe pSituacaoNFe,
            ClsNaturezaOperacao pNaturezaOperacao,
            int pCNF,
            string pXmlValidada,
            string pXmlAssinada,
            string pXmlAutorizada,
            string pXmlCancelada,
            string pXmlContingencia,
            ClsNotaFiscalFull pNotaFiscal,
            EnumIndicadorPresenca pIndicadorPresenca,
            EnumDestinoOperacao pDestinoOperacao,
            EnumFinalidadeEmissao pFinalidadeEmissao,
            List<ClsNFeDocumentoFiscalReferenciado> pDocumentosFiscaisReferenciados,
            List<ClsNFeCartaCorrecao> pCartasCorrecao,
            List<ClsNFeFormaPagamento> pFormasPagamentoNFCe,
            EnumTipoEmissao pTipoEmissao,
            DateTime? pDataHoraContingencia,
            string pJustificativaContingencia,
            ClsNFeTransmissao pUltimaTentativaTransmissao,
            List<ClsNFeAutorizadoDownload> pAutorizadosDownload,
            bool pIsPendenciaArquivada,
            EnumIndicadorFinalizacao pIndicadorConsumidorFinal,
            ClsNFeEnderecoEntrega pEnderecoEntrega,
            bool pTemIcmsUfDest,
            List<ClsNFeObsAutomatica> pObservacoesAutomaticas,
            EnumIndicadorIntermediador pIndicadorIntermediador,
            string cnpjIntermediador,
            string usuarioIntermediador,
            long? pIdNFeContingenciaVinculada,
            ClsReceituarioDefensivoAgricola pReceituarioDefensivoAgricola,
            EnumTipoNotaDebito pTipoNotaDebito,
            EnumTipoNotaCredito pTipoNotaCredito)
            : base(pVersao, pDestinatario, pSituacaoNFe, pNaturezaOperacao, pCNF, pNotaFiscal, pTipoEmissao, pUltimaTentativaTransmissao, pIsPendenciaArquivada, pIndicadorIntermediador, pIdNFeContingenciaVinculada)
        {
            // This check runs after the base constructor has already received pNotaFiscal.
            if (pNotaFiscal == null) { throw new Exception("Nota fiscal não informada."); }

            // A blank reason passes in any situation. For example, "   " trims to length 0 and
            // skips the check. A non-blank reason combined with, say, Autorizada throws.
            if (pMotivoCancelamento != null && pMotivoCancelamento.Trim().Length > 0)
            {
                if (pSituacaoNFe != SituacaoNFe.Cancelada)
                {
                    throw new Exception("Motivo Cancelamento e/ou Situação da NF-e inválido(s).");
                }
            }

            _notaFiscal = pNotaFiscal;

            _origem = pOrigem;
            _ambiente = pAmbiente;
            _protocolo = pProtocolo;
            _motivoCancelamento = pMotivoCancelamento;
            _nRec = pNRec;
            _dhRec = pDhRec;
            _digVal = pDigVal;
            _idLote = pIdLote;
            _xmlNFeTransmitido = pXmlNFeTransmitido;
            _xmlNFeRetornado = pXmlNFeRetornado;
            _xmlCancelamento = pXmlCancelamento;
            _xmlValidada = pXmlValidada;
            _xmlAssinada = pXmlAssinada;
            _xmlAutorizada = pXmlAutorizada;
            _xmlCancelada = pXmlCancelada;
            _xmlContingencia = pXmlContingencia;

            _indicadorPresenca = pIndicadorPresenca;
            _destinoOperacao = pDestinoOperacao;
            // This value and the note-type values below go through their properties rather than
            // fields, so any setter logic runs during construction.
            FinalidadeEmissao = pFinalidadeEmissao;
            _documentosFiscaisReferenciados = pDocumentosFiscaisReferenciados;
            _cartasCorrecao = pCartasCorrecao;
            _formasPagamentoNFCe = pFormasPagamentoNFCe;
            _dataHoraContingencia = pDataHoraContingencia;
            _JustificativaContingencia = pJustificativaContingencia;
            _autorizadosDownload = pAutorizadosDownload;
            _indicadorFinalizacao = pIndicadorConsumidorFinal;
            _enderecoEntrega = pEnderecoEntrega;
            _temIcmsUfDest = pTemIcmsUfDest;
            _observacoesAutomaticas = pObservacoesAutomaticas;
            _indicadorIntermediador = pIndicadorIntermediador;
            
            _cnpjIntermediadorNFe = cnpjIntermediador;
            _usuarioIntermediadorNFe = usuarioIntermediador;

            // A null recipe aborts construction here, after all the earlier fields are already
            // set.
            _receituarioDefensivoAgricola = pReceituarioDefensivoAgricola ?? throw new ArgumentNullException("Receituário Defensivo Agrícola não informado.");
            TipoNotaDebito = pTipoNotaDebito;
            TipoNotaCredito = pTipoNotaCredito;
            // The match is exact: "4.0", "4" or null fall to the default and throw. All three
            // accepted versions get the same pair of cancellation strategies.
            switch (pVersao)
            {
                case "2.00":
                case "3.10":
                case "4.00":
                    _cancelar = new ClsCancelarNormal();
                    _cancelarPorSubstituicao = new ClsCancelarSubstituicao();
                    break;
                default:
                    throw new Exception("Versão da NF-e não identificada.");
            }
            OnUpdatedSituacao += new EventNFeDataTreatment(ClsNFeFull_OnUpdatedSituacao);
        }

        /// <summary>
        /// Starts a new document. There is no version check, so the cancellation strategies are
        /// created unconditionally.
        /// </summary>
        public ClsNFeFull(
            INFeOrigem pOrigem,
            INFeParticipante pDestinatario,
            ClsNotaFiscalFull pNotaFiscal,
            ClsNaturezaOperacao pNaturezaOperacao,
            EnumIndicadorPresenca pIndicadorPresenca,
            EnumFinalidadeEmissao pFinalidadeEmissao,
            EnumIndicadorIntermediador pIndicadorIntermediador)
            : base(pDestinatario, pNaturezaOperacao, pNotaFiscal)
        {
            if (pNotaFiscal == null) { throw new Exception("Nota fiscal não informada."); }

            _notaFiscal = pNotaFiscal;

            _origem = pOrigem;
            _indicadorPresenca = pIndicadorPresenca;
            _indicadorIntermediador = pIndicadorIntermediador;
            FinalidadeEmissao = pFinalidadeEmissao;
            
            // This runs after presence is assigned because the calculation reads
            // IndicadorPresenca. Called earlier, it would see the default
            // OperacaoNaoPresencialOutros.
            IdentificaTemIcmsUfDest();

            _cancelar = new ClsCancelarNormal();
            _cancelarPorSubstituicao = new ClsCancelarSubstituicao();

            OnUpdatedSituacao += ClsNFeFull_OnUpdatedSituacao;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Change due is the sum of payment amounts minus the invoice total, floored at zero.
        /// Example: payments 50 + 30 = 80 and total 72.50 give 7.50. A single payment of 60 gives
        /// -12.50, returned as 0. An empty payment list sums to 0.
        /// </summary>
        public decimal ValorTroco
        {
            get
            {
                var valorTroco = FormasPagamentoNFCe.Sum(it => it.Valor) - ValorTotal;

                return valorTroco < 0 ? 0 : valorTroco;
            }
        }

        #endregion

        /// <summary>
        /// Change control is switched off so that CloneNFe can copy state without PermiteAlteracao
        /// throwing. The finally block sets it to true even if cloning fails, so a caller that had
        /// it off before will find it on afterward.
        /// </summary>
        public ClsNFeFull Clone()
        {
            HabilitarControleAlteracao = false;

            try
            {
                return CloneNFe();
            }
            catch
            {
                throw;
            }
            finally
            {
                HabilitarControleAlteracao = true;
            }
        }

        public ClsNotaFiscalFull GetNotaFiscal()
        {
            return _notaFiscal;
        }

        #region " Controle Alteração "

        /// <summary>
        /// With change control on, a receipt number in EmDigitacao means a batch was sent but its
        /// result was never queried. That throws instead of returning false; otherwise the base
        /// rule decides. With control off, every change is allowed. Callers skip a change silently
        /// on false.
        /// </summary>
        public override bool PermiteAlteracao()
        {
            if (HabilitarControleAlteracao)
            {
                if (GetNRec() != 0 && Situacao == SituacaoNFe.EmDigitacao)
                {
                    throw new ExcNFeTransmissaoSemConsulta();
                }

                return base.PermiteAlteracao();
            }
            return true;
        }

        #endregion

        #region " Pode? "

        /// <summary>
        /// Offline is included so contingency documents can be sent again.
        /// </summary>
        public bool PodeTransmitir()
        {
            return Situacao == SituacaoNFe.EmDigitacao || Situacao == SituacaoNFe.Offline;
        }

        public bool PodeCancelar()
        {
            return Situacao == SituacaoNFe.Autorizada;
        }

        public bool PodeFazerCCe()
        {
            // Correction letters are refused for the NFC-e model even when authorized.
            return Modelo != EnumModeloNF.NFCe && Situacao == SituacaoNFe.Autorizada;
        }

        public bool PodeFazerEconf() => Situacao == SituacaoNFe.Autorizada;
        public bool PodeFazerEventoNfe() => Situacao == SituacaoNFe.Autorizada;

        public bool PodeImprimirDanfe()
        {
            // Any model can print once Autorizada or Offline. In EmDigitacao, only the NF-e model
            // can print.
            return Situacao == SituacaoNFe.Autorizada ||
                       Situacao == SituacaoNFe.Offline ||
                       (Situacao == SituacaoNFe.EmDigitacao &&
                        Modelo == EnumModeloNF.NFe);
        }

        public bool PodeEnviarEmailNFe()
        {
            return Situacao == SituacaoNFe.Autorizada || Situacao == SituacaoNFe.Cancelada;
        }

        public bool PodeEnviarEmailCancelamento()
        {
            return Situacao == SituacaoNFe.Cancelada;
        }

        /// <summary>
        /// The situation must be Autorizada, Cancelada or Offline. Outside Offline, the returned
        /// XML must also exist. After that, any one of the transmitted, signed or contingency XML
        /// is enough. Example: Autorizada with a return and only a signed XML gives true. Offline
        /// with no return but a contingency XML also gives true.
        /// </summary>
        public bool PodeExportarXmlNFe()
        {
            if (Situacao != SituacaoNFe.Autorizada && Situacao != SituacaoNFe.Cancelada && Situacao != SituacaoNFe.Offline)
                return false;
            if (Situacao != SituacaoNFe.Offline && FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlNFeRetornado))
                return false;
            if (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlNFeTransmitido) == false)
                return true;
            if (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlAssinada) == false) return true;
            if (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlContingencia) == false) return true;
            return false;
        }

        /// <summary>
        /// The counterpart to export: same three situations, but the signed, contingency and
        /// transmitted XML must all be blank. The returned XML is not considered.
        /// </summary>
        public bool PodeImportarXmlNFe()
        {
            return (Situacao == SituacaoNFe.Autorizada || Situacao == SituacaoNFe.Cancelada || Situacao == SituacaoNFe.Offline) &&
                   (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlAssinada) && FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlContingencia)) && FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(_xmlNFeTransmitido);
        }

        public bool PodeExportarXmlCancelamento()
        {
            return Situacao == SituacaoNFe.Cancelada;
        }

        #endregion

        #region " Getters "

        public INFeOrigem GetOrigem()
        {
            return _origem;
        }

        /// <summary>
        /// Protected, so only derived types can replace the origin after construction.
        /// </summary>
        protected void SetOrigem(INFeOrigem pOrigem)
        {
            _origem = pOrigem;
        }

        public ClsNFeTransporte GetTransporte()
        {
            return Transporte;
        }

        public ClsNFeCobranca GetCobranca()
        {
            return Cobranca;
        }

        public long GetIdLote()
        {
            return _idLote;
        }

        public void SetIdLote(long pIdLote)
        {
            _idLote = pIdLote;
        }

        public long GetNRec()
        {
            return _nRec;
        }

        /// <summary>
        /// Setting a non-zero receipt while in EmDigitacao makes PermiteAlteracao throw from then
        /// on.
        /// </summary>
        protected void SetNRec(long pNRec)
        {
            _nRec = pNRec;
        }

        public DateTime GetDhRec()
        {
            return _dhRec;
        }

        protected void SetDhRec(DateTime pDhRec)
        {
            _dhRec = pDhRec;
        }

        public String GetDigVal()
        {
            return _digVal;
        }

        protected void SetDigVal(String pDigVal)
        {
            _digVal = pDigVal;
        }

        public void SetAmbiente(EnumAmbiente pAmbiente)
        {
            _ambiente = pAmbiente;
        }

        /// <summary>
        /// Exposes the base situation setter to derived types under a shorter name.
        /// </summary>
        protected void SetSituacao(SituacaoNFe pSituacao)
        {
            SetSituacaoNFe(pSituacao);
        }

        public String GetXmlNFeTransmitido()
        {
            return _xmlNFeTransmitido;
        }

        /// <summary>
        /// Internal, so only code in this assembly can replace the transmitted XML.
        /// </summary>
        internal void SetXmlNFeTransmitido(string xmlNFe)
        {
            _xmlNFeTransmitido = xmlNFe;
        }

        public String GetXmlNFeRetornado()
        {
            return _xmlNFeRetornado;
        }

        public String GetXmlCancelamento()
        {
            return _xmlCancelamento;
        }

        public String GetXmlValidada()
        {
            return _xmlValidada;
        }

        public String GetXmlAssinada()
        {
            return _xmlAssinada;
        }

        public String GetXmlAutorizada()
        {
            return _xmlAutorizada;
        }

        public String GetXmlCancelada()
        {
            return _xmlCancelada;
        }

        public String GetXmlContingencia()
        {
            return _xmlContingencia;
        }

        /// <summary>
        /// Passes the identifying numbers, version, digest value and stored XML variants to the
        /// overload that assembles the processed document.
        /// </summary>
        public String GetProcNFe()
        {
            return GetProcNFe(
                Modelo, Numero, Serie,
                Versao,
                _xmlNFeTransmitido,
                _xmlNFeRetornado,
                _xmlAssinada,
                _xmlAutorizada,
                _digVal,
                _xmlContingencia);
        }

        public IParametrizacoes GetParametrizacoesNFe()
        {
            return _notaFiscal.GetParametrizacoesNFe();
        }

        /// <summary>
        /// The cached configuration is reloaded when it is missing or stale. Stale means the
        /// environment differs, the state sigla differs from the company's city state, or its
        /// NF-e/NFC-e flag no longer matches Modelo. Example: a cached NF-e configuration is
        /// replaced after Modelo becomes NFCe. The contingency flag is requested only for the NF-e
        /// model.
        /// </summary>
        public ClsConfigWebService GetConfigWebService()
        {
            if (_configWebService == null
                || _configWebService.Ambiente != Ambiente
                || _configWebService.Uf.Uf != GetDadosEmpresa().GetCidade().SiglaEstado
                || (_configWebService.IsNfe && Modelo != EnumModeloNF.NFe)
                || (_configWebService.IsNfce && Modelo != EnumModeloNF.NFCe))
            {
                // The UF comes from the emitter's state code and takes the first match, or null if
                // none is found.
                _configWebService = ClsConfigWebService.Get(
                    ClsUF.Get(Emitente.GetCidade().CodigoEstado, "").FirstOrDefault(),
                    Ambiente,
                    Modelo,
                    Modelo == EnumModeloNF.NFe && GetParametrizacoesNFe().IsContingenciaNFe);
            }

            return _configWebService;
        }

        #endregion

        #region " Outros "

        /// <summary>
        /// Uses the same condition under which PermiteAlteracao throws, but only for positive
        /// receipt numbers.
        /// </summary>
        public bool TemConsultaPendente()
        {
            return GetNRec() > 0 && Situacao == SituacaoNFe.EmDigitacao;
        }

        protected override void OnNaturezaOperacaoChanged()
        {
            // Replaces the observations stored under the nature-of-operation key with the new
            // nature's Obs. A null nature or blank Obs passes "", which the sync skips, so that
            // key's entries are simply cleared.
            SincObsAutomatica(CHAVE_OBS_AUTOMATICA_NAT_OP, new List<String> { NaturezaOperacao == null ? "" : NaturezaOperacao.Obs });

            base.OnNaturezaOperacaoChanged();
        }

        /// <summary>
        /// A null recipient, or the same reference, is ignored. A false PermiteAlteracao is also
        /// ignored silently. Permission is checked only after PermiteAlteracao, so a pending
        /// receipt throws before the permission error can.
        /// </summary>
        public void SetDestinatario(INFeParticipante pDestinatario)
        {
            if (pDestinatario != null && pDestinatario != GetDestinatario())
            {
                if (PermiteAlteracao())
                {
                    if (UsuarioPodeAlterarDestinatario)
                    {
                        base.SetDestinatario(pDestinatario);
                    }
                    else
                    {
                        throw new Exception("Usuário não tem permissão para alterar o destinatário.");
                    }
                }
            }
        }

        protected override void OnDestinatarioChanged()
        {
            // Recomputes the interstate ICMS flag and destination for the new recipient before the
            // base notification runs.
            IdentificaTemIcmsUfDest();
            AtualizaDestinoOperacaoDestinatario();

            base.OnDestinatarioChanged();
        }

        protected virtual void OnIndicadorFinalizacaoChanged()
        {
            // Finalization is one input of the ICMS flag, so the flag must be recomputed.
            IdentificaTemIcmsUfDest();
        }

        protected virtual void OnTemIcmsUfDestChanged()
        {
            // Raises the registered callback only if one is set.
            _temIcmsUfDestChanged?.Invoke();
        }

        public void IdentificaTemIcmsUfDest()
        {
            // A delivery address state takes precedence. The recipient's city state is used only
            // when there is no delivery address.
            var codigoEstadoCidadeDestinatario = EnderecoEntrega?.Endereco.Cidade.CodigoEstado ?? CidadeDestinatario?.CodigoEstado;

            // True only for a non-contributor final consumer in a different state from the
            // emitter, outside presential sales. Example: an out-of-state non-contributor consumer
            // buying non-presentially gives true. The same sale made presentially gives false. A
            // missing state code also gives false.
            TemIcmsUfDest = GetDestinatario() != null &&
                            GetDestinatario().IndicadorInscEstadual == EnumIndicadorInscEstadual.NaoContribuinte &&
                            IndicadorFinalizacao == EnumIndicadorFinalizacao.ConsumidorFinal &&
                            codigoEstadoCidadeDestinatario.HasValue &&
                            Emitente.Cidade.CodigoEstado != codigoEstadoCidadeDestinatario &&
                            IndicadorPresenca != EnumIndicadorPresenca.OperacaoPresencial;
        }

        public void SetTransporte(
            ModalidadeFrete pModalidadeFrete,
            ITransportadora pTransportadora,
            String pVeiculo,
            String pRntc,
            String pUF,
            List<ClsNotaFiscalTransporteVolume> pVolumes)
        {
            // Builds a new transport object owned by this invoice, replacing the previous one as a
            // whole.
            Transporte = new ClsNFeTransporte(pModalidadeFrete,
                                                     pTransportadora,
                                                     pVeiculo,
                                                     pRntc,
                                                     pUF,
                                                     pVolumes,
                                                     this);
        }

        public void SetCobranca(
            String pNumeroFatura,
            Decimal pValorOriginal,
            Decimal pValorDesconto,
            Decimal pValorLiquido,
            List<ClsNotaFiscalCobrancaDuplicata> pDuplicatas)
        {
            // Likewise replaces the whole billing object with one owned by this invoice.
            Cobranca = new ClsNFeCobranca(
                            pNumeroFatura,
                            pValorOriginal,
                            pValorDesconto,
                            pValorLiquido,
                            pDuplicatas,
                            this);
        }

        public void SetIndicadorPresenca(EnumIndicadorPresenca pIndicadorPresenca)
        {
            IndicadorPresenca = pIndicadorPresenca;
        }

        #endregion

        #region " Itens "

        public void RemoverItem(ClsNFeItem pItem)
        {
            if (pItem == null) { throw new Exception("Item não informado."); }

            // After removal, items after the removed one move down by one so OrdemSeq stays 1..n.
            // Example: removing seq 2 from 1,2,3,4 turns 3 into 2 and 4 into 3. Renumbering runs
            // whether or not Remove found the item.
            if (PermiteAlteracao())
            {
                Itens.Remove(pItem);

                foreach (ClsNFeItem nfeItem in Itens)
                {
                    if (nfeItem.OrdemSeq > pItem.OrdemSeq) { nfeItem.SetOrdemSeq(nfeItem.OrdemSeq - 1); }
                }
            }
        }

        public void InserirItem(ClsNFeItem pItem)
        {
            // The user's permission is checked before the null check, so an unauthorized caller
            // gets this message even for a null item.
            if (UsuarioPodeInserirItem == false)
                throw new Exception("Usuário não tem permissão para inserir itens na NF-e");

            if (pItem == null) { throw new Exception("Item não informado."); }

            if (PermiteAlteracao())
            {
                // Relies on contiguous numbering: with 3 items, the new one gets 4.
                pItem.SetOrdemSeq(Itens.Count + 1);
                Itens.Add(pItem);
            }
        }

        public void SubstituirItem(ClsNFeItem pItemOld, ClsNFeItem pItemNew)
        {
            if (pItemOld == null) { throw new Exception("Item anterior não informado."); }
            if (pItemNew == null) { throw new Exception("Item novo não informado."); }

            if (PermiteAlteracao())
            {
                // The new item takes the old one's sequence number and list slot. If the old item
                // is not in Itens, IndexOf returns -1 and the indexer throws
                // ArgumentOutOfRangeException.
                pItemNew.SetOrdemSeq(pItemOld.OrdemSeq);
                Itens[Itens.IndexOf(pItemOld)] = pItemNew;
            }
        }

        #endregion

        #region " Obs Contribuinte "

        public void AddNewObsContribuinte(String pCampo, String pObs)
        {
            if (PermiteAlteracao())
            {
                // The observation is created with id 0 and this invoice as its owner.
                ObservacoesContribuinte.Add(new ClsNFeObsContribuinte(0, pCampo, pObs, this));
            }
        }

        public void RemoverObsContribuinte(ClsNFeObsContribuinte pObsContribuinte)
        {
            if (PermiteAlteracao())
            {
                ObservacoesContribuinte.Remove(pObsContribuinte);
            }
        }

        #endregion " Obs Contribuinte "

        #region " Processo Referenciado "

        public void AddProcessoReferenciado(ClsNFeProcessoReferenciado pProcessoReferenciado)
        {
            // Ownership is checked before PermiteAlteracao, so a process from another invoice
            // throws even when changes are blocked.
            if (pProcessoReferenciado.GetOwner() != this)
                throw new Exception("Processo Referenciado não pertence a esta NF-e.");

            if (PermiteAlteracao())
            {
                ProcessosReferenciados.Add(pProcessoReferenciado);
            }
        }

        public void RemoverProcessoReferenciado(ClsNFeProcessoReferenciado pProcessoReferenciado)
        {
            if (PermiteAlteracao())
            {
                ProcessosReferenciados.Remove(pProcessoReferenciado);
            }
        }

        #endregion " Processo Referenciado "

        #region " Obs Automática "

        public void SincObsAutomatica(string pChave, List<string> pValores)
        {
            // All entries under the key are removed first, then each non-blank value is added
            // back. Example: the values "A", "" and "B" leave two entries. A null list just clears
            // the key.
            ObservacoesAutomaticas.RemoveAll(it => it.Chave == pChave);

            if (pValores != null)
            {
                foreach (var valor in pValores)
                {
                    if (string.IsNullOrWhiteSpace(valor) == false)
                        ObservacoesAutomaticas.Add(new ClsNFeObsAutomatica(0, this, pChave, valor));
                }
            }
        }

        #endregion

        #region " Exportar XML e etc "

        public String GetNomeArquivoXmlNFe()
        {
            // The suffix follows the situation. Offline shares "-nfe" with Autorizada, and any
            // situation not listed throws.
            switch (Situacao)
            {
                case SituacaoNFe.Autorizada:
                    return ChaveAcesso + "-nfe.xml";
                case SituacaoNFe.Denegada:
                    return ChaveAcesso + "-den.xml";
                case SituacaoNFe.Cancelada:
                    return ChaveAcesso + "-can.xml";
                case SituacaoNFe.Offline:
                    return ChaveAcesso + "-nfe.xml";
                case SituacaoNFe.EmDigitacao:
                    return ChaveAcesso + "-digi.xml";
                default:
                    throw new Exception("Situação da NF-e inválida.");
            }
        }

        internal String GetNomeArquivoXmlCancelamento()
        {
            // Always uses the "-can" suffix, whatever the current situation.
            return ChaveAcesso + "-can.xml";
        }

        public void ExportarNFe(String pFileName)
        {
            // Offline documents export the contingency XML as is. Others export the processed XML.
            // Only null is rejected, so an empty string produces an empty file. StreamWriter
            // overwrites an existing file and writes UTF-8.
            if (Situacao == SituacaoNFe.Offline)
            {
                if (GetXmlContingencia() != null)
                {
                    StreamWriter sw = new StreamWriter(pFileName);
                    sw.Write(GetXmlContingencia());
                    sw.Close();
                }
                else { throw new Exception("XML da NFC-e em contingência offline não foi carregado."); }
            }
            else
            {
                if (GetProcNFe() != null)
                {
                    StreamWriter sw = new StreamWriter(pFileName);
                    sw.Write(GetProcNFe());
                    sw.Close();
                }
                else { throw new Exception("XML da NF-e não foi carregado."); }
            }
        }

        public void ExportarNfeZip(String pFileName, string xmlTransmitido)
        {
            // When the caller passes nothing, the transmitted XML is derived from the stored
            // transmitted, signed and contingency variants.
            if (ClsString.IsNullOrWhiteSpace(xmlTransmitido))
                xmlTransmitido = GetXmlTransmitido(GetXmlNFeTransmitido(), GetXmlAssinada(), GetXmlContingencia());

            if (ClsString.IsNullOrWhiteSpace(xmlTransmitido)) { throw new Exception("XML da NF-e não foi carregado."); }

            var xmls = new Dictionary<string, string>();
            xmls.Add("nfe-transmitido", xmlTransmitido);

            // The transmission return is optional and becomes a second entry in the zip.
            if (ClsString.NotIsNullOrWhiteSpace(_xmlNFeRetornoTransmissao))
                xmls.Add("nfe-retorno-transmissao", _xmlNFeRetornoTransmissao);

            using (var _ = new MemoryStream()){
                var memoryStream = new MemoryStream();
                // The zip is built in memory before the dialog opens, so cancelling discards it
                // without touching disk.
                CriarZip(memoryStream, xmls);

                var saveFileDialog = new System.Windows.Forms.SaveFileDialog
                {
                    FileName = pFileName + ".zip",
                    Filter = @"Todos os arquivos (*.*)|*.*"
                };

                // Cancelling the dialog returns without writing and without raising an error.
                if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                File.WriteAllBytes(saveFileDialog.FileName, memoryStream.ToArray());
            }
        }

        private void CriarZip(MemoryStream memoryStream, Dictionary<string, string> xmls)
        {
            // leaveOpen is true so memoryStream survives disposal of the archive. Disposal writes
            // the zip's central directory, so ToArray is valid only after this using block ends.
            using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true))
            {
                foreach (var item in xmls)
                {
                    // Each dictionary key becomes an entry name with ".xml" appended, for example
                    // "nfe-transmitido.xml".
                    var fileInArchive = archive.CreateEntry(item.Key + ".xml", CompressionLevel.Optimal);
                    using (var fileToCompressStream = fileInArchive.Open())
                    {
                        var fileToCompressStreamArray = item.Value.ToBytes();
                        fileToCompressStream.Write(fileToCompressStreamArray, 0, fileToCompressStreamArray.Length);
                    }
                }
            }
        }

        public void ExportarCancelamento(String pFileName)
        {
            // Only null is rejected. The file is overwritten if it already exists.
            if (_xmlCancelamento != null)
            {
                StreamWriter sw = new StreamWriter(pFileName);
                sw.Write(_xmlCancelamento);
                sw.Close();
            }
            else { throw new Exception("XML de cancelamento da NF-e não foi carregado."); }
        }

        #endregion

        #region " Cancelar "

        internal void ValidarMotivoCancelamento(String pMotivoCancelamento)
        {
            // The reason must have 15 to 255 characters after trimming. For example, "Erro
            // digitação" has 14 characters and throws. A null reason throws the same message.
            if (pMotivoCancelamento == null
                    || pMotivoCancelamento.Trim().Length < 15
                    || pMotivoCancelamento.Trim().Length > 255)
            {
                throw new Exception("Motivo do cancelamento inválido.\n" +
                                    "O motivo do cancelamento deve ter entre 15 e 255 caracteres.");
            }
        }

        #endregion
    }
}
