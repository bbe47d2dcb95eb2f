/*
 * Builds NF-e documents on top of ClsNFeFull, adding a cost-price flag, a rule for when the
 * recipient may be changed, a hash and a log of messages. There are three ways to build one. The
 * public full constructor restores every stored field, including the saved hash validity. The
 * public single-argument constructor makes a blank outgoing note from the company and NF-e
 * settings, then fills in the default finalization indicator, transport and billing. It chains to
 * the private constructor, which fixes the presence indicator from configuration, sets normal
 * purpose with no intermediary, and switches to contingency emission when that is turned on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using GarriLor;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NFe.ProdutosAgricolas;
using GarriLor.Transportadora;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash, IHash
    {
        private const string CHAVE_OBS_AUTOMATICA_MD5 = "MD-5";
        private const string CHAVE_OBS_AUTOMATICA_PV = "PV";
        private const string CHAVE_OBS_AUTOMATICA_DAV = "DAV";
        /// <summary>
        /// Not const like the keys above, because its text comes from the general configuration's
        /// ComandaOuMesa setting when each instance is created.
        /// </summary>
        private string CHAVE_OBS_AUTOMATICA_MESA_CONTACLIENTE = ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, false, false);
        /// <summary>
        /// Starts false and is replaced by both constructors from their pUsarPrecoCustoItens
        /// argument.
        /// </summary>
        private bool _usarPrecoCustoItens = false;
        /// <summary>
        /// Stays true for notes built by the private constructor. The full constructor recomputes
        /// it from the origin link.
        /// </summary>
        private bool _usuarioPodeAlterarDestinatario = true;
        /// <summary>
        /// Read through LogNewNFeInk. TemLogNewNFeInk treats it as empty when it holds only
        /// whitespace.
        /// </summary>
        private StringBuilder _logNewNFeInk = new StringBuilder();
        /// <summary>
        /// Readonly, so only the full constructor can set it. Notes created through the blank
        /// constructor keep null.
        /// </summary>
        private readonly EnumTipoNotaDevolucao? _tipoNotaDevolucao = null;
        /// <summary>
        /// Each constructor creates this as its last step, passing the finished instance and a
        /// validity flag.
        /// </summary>
        private ClsHash _hash;
        private ClsAliquotaInterestadual _aliquotaInterestadualProdutoNacional = null;

        public override bool UsuarioPodeAlterarDestinatario
        {
            get { return _usuarioPodeAlterarDestinatario; }
        }
        public override bool UsuarioPodeInserirItem
        {
            // Items can be added only when GetOrigem returns null, so a note tied to an origin
            // keeps the item list it was given.
            get { return GetOrigem() == null; }
        }
        public bool UsarPrecoCustoItens
        {
            get { return _usarPrecoCustoItens; }
        }

        /// <summary>
        /// The amount still to be covered by NFC-e payment forms. For example, a total of 100 with
        /// 60 already entered gives 40. It goes negative when the payment forms add up to more than
        /// the total.
        /// </summary>
        private decimal ValorRestanteFormasPagamentoNFCe { get { return this.ValorTotal - TotalFormaPagamentoNFCe; } }

        public StringBuilder LogNewNFeInk
        {
            get { return _logNewNFeInk; }
        }
        public bool TemLogNewNFeInk
        {
            // Builds the string and trims it on every call, so a log made only of spaces or line
            // breaks reports false.
            get { return LogNewNFeInk.ToString().Trim().Length > 0; }
        }

        public EnumTipoNotaDevolucao? TipoNotaDevolucao
        {
            get { return _tipoNotaDevolucao; }
        }

        /// <summary>
        /// These three flags are not set by any constructor shown, so they start false until a
        /// caller assigns them.
        /// </summary>
        public bool NFeDeNFCe { get; set; }
        public bool NFeVendaEntregaFutura { get; set; }
        public bool NFeEntregaEfetivaVendaEntregaFutura { get; set; }

        /// <summary>
        /// Shared by the blank constructor. Origin, destination and operation nature may arrive as
        /// null, and the presence indicator always comes from the current NF-e configuration
        /// instead of a parameter.
        /// </summary>
        private ClsNFeInk(
            INFeOrigemLink pOrigem,
            INFeParticipante pDestinatario,
            ClsNotaFiscalFull pNotaFiscal,
            ClsNaturezaOperacao pNaturezaOperacao,
            bool pUsarPrecoCustoItens
            )
            : base
            (
                pOrigem,
                pDestinatario,
                pNotaFiscal,
                pNaturezaOperacao,
                ClsConfigNFe.GetInstancia().IndicadorPresenca,
                EnumFinalidadeEmissao.Normal,
                EnumIndicadorIntermediador.OperacaoSemIntermediador
            )
        {
            _usarPrecoCustoItens = pUsarPrecoCustoItens;

            // Contingency applies only when the configuration flag is on and Modelo, as exposed by
            // the base, is NFe. Otherwise the base's emission type is left unchanged.
            if (ClsConfigNFe.GetInstancia().IsContingenciaNFe && Modelo == EnumModeloNF.NFe)
            {
                // The contingency emission type is chosen from the company's state abbreviation.
                // The time and justification are copied from the same NF-e configuration so that
                // all three match.
                TipoEmissao = ClsNFeFramework.GetTipoEmissaoContingenciaNfe(ClsDadosEmpresa.GetSiglaEstadoEmpresa());
                DataHoraContingencia = ClsConfigNFe.GetInstancia().DataHoraContingenciaNFe;
                JustificativaContingencia = ClsConfigNFe.GetInstancia().JustificativaContingenciaNFe;
            }

            // A newly built note gets a hash marked valid, unlike the full constructor, which
            // takes the stored flag.
            _hash = new ClsHash(this, true);
        }

        public ClsNFeInk(
            INFeOrigemLink pOrigem,
            EnumAmbiente pAmbiente,
            long pProtocolo,
            string pMotivoCancelamento,
            long pNRec,
            DateTime pDhRec,
            string pDigVal,
            long pIdLote,
            string pXmlNFeTransmitido,
            string pXmlNFeRetornado,
            string pXmlCancelamento,
            string pVersao,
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
            bool pUsarPrecoCustoItens,
            EnumIndicadorPresenca pIndicadorPresenca,
            EnumDestinoOperacao pDestinoOperacao,
            EnumFinalidadeEmissao pFinalidadeEmissao,
            List<ClsNFeDocumentoFiscalReferenciado> pDocumentosFiscaisReferenciados,
            List<ClsNFeCartaCorrecao> pCartasCorrecao,
            List<ClsNFeFormaPagamento> pFormasPagamentoNFe,
            EnumTipoEmissao pTipoEmissao,
            DateTime? pDataHoraContingencia,
            string pJustificativaContingencia,
            ClsNFeTransmissao pUltimaTentativaTransmissao,
            List<ClsNFeAutorizadoDownload> pAutorizadosDownload,
            bool pIsPendenciaArquivada,
            EnumIndicadorFinalizacao pIndicadorFinalizacao,
            ClsNFeEnderecoEntrega pEnderecoEntrega,
            EnumTipoNotaDevolucao? pTipoNotaDevolucao,
            bool pTemIcmsUfDest,
            List<ClsNFeObsAutomatica> pObservacoesAutomaticas,
            bool pHashValido,
            EnumIndicadorIntermediador pIndicadorIntermediador,
            string pCnpjIntermediador,
            string pUsuarioIntermediador,
            long? pIdNFeContingenciaVinculada,
            ClsReceituarioDefensivoAgricola pReceituarioDefensivoAgricola,
            EnumTipoNotaDebito pTipoNotaDebito,
            EnumTipoNotaCredito pTipoNotaCredito
                ) : base(
                        pOrigem,
                        pAmbiente,
                        pProtocolo,
                        pMotivoCancelamento,
                        pNRec,
                        pDhRec,
                        pDigVal,
                        pIdLote,
                        pXmlNFeTransmitido,
                        pXmlNFeRetornado,
                        pXmlCancelamento,
                        pVersao,
                        pDestinatario,
                        pSituacaoNFe,
                        pNaturezaOperacao,
                        pCNF,
                        pXmlValidada,
                        pXmlAssinada,
                        pXmlAutorizada,
                        pXmlCancelada,
                        pXmlContingencia,
                        pNotaFiscal,
                        pIndicadorPresenca,
                        pDestinoOperacao,
                        pFinalidadeEmissao,
                        pDocumentosFiscaisReferenciados,
                        pCartasCorrecao,
                        pFormasPagamentoNFe,
                        pTipoEmissao,
                        pDataHoraContingencia,
                        pJustificativaContingencia,
                        pUltimaTentativaTransmissao,
                        pAutorizadosDownload,
                        pIsPendenciaArquivada,
                        pIndicadorFinalizacao,
                        pEnderecoEntrega,
                        pTemIcmsUfDest,
                        pObservacoesAutomaticas,
                        pIndicadorIntermediador,
                        pCnpjIntermediador,
                        pUsuarioIntermediador,
                        pIdNFeContingenciaVinculada,
                        pReceituarioDefensivoAgricola,
                        pTipoNotaDebito,
                        pTipoNotaCredito
                    )
        {
            // Unlike the private constructor, this one also keeps the stored return-note type.
            _usarPrecoCustoItens = pUsarPrecoCustoItens;
            _tipoNotaDevolucao = pTipoNotaDevolucao;

            // The recipient stays editable when there is no origin, or when the origin link
            // carries no recipient. For example, an origin with its own recipient gives false. The
            // short-circuit means GetOrigemLink is not called when TemOrigem is false.
            _usuarioPodeAlterarDestinatario = !TemOrigem || !GetOrigemLink().TemDestinatario;

            // Uses the saved pHashValido so that a note loaded from storage keeps its earlier hash
            // result.
            _hash = new ClsHash(this, pHashValido);
        }


        /// <summary>
        /// Creates an empty outgoing note: Saida type, empty item and reference lists, current date
        /// for both dates, the default NF-e series, company data, model NFe, own issue and regular
        /// situation. It has no origin, recipient or operation nature.
        /// </summary>
        public ClsNFeInk(bool pUsarPrecoCustoItens)
            : this(
                    null,
                    null,
                    new ClsNotaFiscalFull(
                        EnumTipoOperacaoNF.Saida,
                        new List<ClsNotaFiscalItem>(),
                        null,
                        null,
                        new List<ClsNotaFiscalObsContribuinte>(),
                        new List<ClsNotaFiscalProcessoReferenciado>(),
                        ClsNotaFiscalFormaPagamento.GetDefault(),
                        EnumAplicacaoMaterial.CONSUMO,
                        null,
                        null,
                        null,
                        DateTime.Now,
                        DateTime.Now,
                        true,
                        ClsConfigNFe.GetInstancia().SeriePadraoNFe,
                        ClsDadosEmpresa.GetInstancia(),
                        EnumModeloNF.NFe,
                        null,
                        null,
                        EnumIndicadorEmitente.EmissaoPropria,
                        EnumSituacaoDocumento.DocumentoRegular,
                        ClsDadosEmpresa.GetInstancia().IncidenciaTributaria
                    ),
                    null,
                    pUsarPrecoCustoItens
                )
        {
            // These checks run only after the chained constructor has finished. They throw a plain
            // Exception whose message tells the user which setup is missing, in this order:
            // company, company city, fiscal configuration, NF-e configuration.
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            ClsConfigFiscal configFiscal = ClsConfigFiscal.GetInstancia();
            ClsConfigNFe configNFe = ClsConfigNFe.GetInstancia();

            if (dadosEmpresa == null)
                throw new Exception("Os dados da empresa não foram cadastrados.\nFaça este procedimento para continuar.");

            if (dadosEmpresa.Cidade == null)
                throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");

            if (configFiscal == null)
                throw new Exception("Configurações Fiscais não cadastradas.\nFaça este procedimento para continuar.");

            if (configNFe == null)
                throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");

            // The finalization indicator has no fallback. An unset value stops construction, and a
            // set value is copied onto the note just below.
            if (!configNFe.IndicadorFinalizacaoNFe.HasValue)
                throw new Exception("Valor padrão para o indicador de finalização ainda não foi configurado. Configure em \"Administrativo > NF-e > Aba NF-e > Campo Indicador de finalização\"");


            this.IndicadorFinalizacao = configNFe.IndicadorFinalizacaoNFe.Value;

            // When the NF-e configuration names a default carrier, freight is charged to the
            // sender with that carrier. Otherwise the note records no transport. Both branches
            // start with an empty volume list.
            if (configNFe.GetTransportadora() != null)
            {
                SetTransporte(
                    ModalidadeFrete.ContratacaoFretePorContaRemetente,
                    configNFe.GetTransportadora(),
                    null,
                    null,
                    null,
                    new List<ClsNotaFiscalTransporteVolume>()
                );
            }
            else
            {
                SetTransporte(
                    ModalidadeFrete.SemOcorrenciaTransporte,
                    null,
                    null,
                    null,
                    null,
                    new List<ClsNotaFiscalTransporteVolume>()
                );
            }

            // Billing starts empty: an empty string, three zero amounts and no installments.
            SetCobranca(
                "",
                0,
                0,
                0,
                new List<ClsNotaFiscalCobrancaDuplicata>()
            );
        }
    }
}
