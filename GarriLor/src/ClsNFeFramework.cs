/*
 * Acts as the shared hub for NF-e work. A subclass registered through SetInstancia supplies
 * database access, parametrizations, lookups, forms and object factories through abstract members,
 * and the shared code here calls back into that registered instance through GetInstancia.
 * SetInstancia also loads the database version, so ValidarVersaoBD can compare it with the
 * assembly's minor version; AtualizarBD refreshes that version. InserirItemNFe chains two modal
 * forms whose confirm handlers write into instance fields, which the method reads after each
 * dialog closes. Static helpers build file paths under the assembly folder and apply per-state
 * rules for contingency and benefit codes, while ClsNFeFrameworkColumnDB describes one typed
 * database column and its optional value.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NotaFiscal;
using GarriLor.Padroes;
using GarriLor.Tributacao;
using GarriLor.WebService;
using GarriLor.WebService.RecepcaoEvento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using GarriLor.Transportadora;
using GarriLor.Parametrizacoes;
using GarriLor.Produto;
using GarriLor.NFe.ProdutosAgricolas;
using FrmModeloBusca = FenvoVex.FrmModeloBusca;

namespace GarriLor
{
    public abstract class ClsNFeFramework
    {
        /// <summary>
        /// Singleton returned by GetInstancia. It stays null until SetInstancia is called, so every
        /// method that goes through GetInstancia throws NullReferenceException before then.
        /// </summary>
        private static ClsNFeFramework _instancia;
        /// <summary>
        /// Holds the product picked in the current InserirItemNFe call. It is written only by the
        /// product search confirm handler.
        /// </summary>
        private IProduto _produto;
        /// <summary>
        /// Holds the item confirmed in the current InserirItemNFe call. It is written only by the
        /// item form confirm handler.
        /// </summary>
        private ClsNFeItem _item;
        /// <summary>
        /// Backing delegate for NFeDeleted; it is internal, so other code in the assembly can
        /// invoke it, and it is null while no handler is attached.
        /// </summary>
        internal EventNFeDataTreatment _nfeDeleted;
        /// <summary>
        /// Database schema version loaded by SetInstancia or AtualizarBD; null means it is not
        /// known, and ValidarVersaoBD then skips the comparison.
        /// </summary>
        private int? _versaoBD = null;

        #region Construtores

        /// <summary>
        /// Protected, so only subclasses create instances; the one passed to SetInstancia becomes
        /// the shared one.
        /// </summary>
        protected ClsNFeFramework() { }

        #endregion

        #region Propriedades

        public abstract string NFeDirXmlAutorizada { get; set; }

        public abstract bool AcessarNotasFiscaisPendentes { get; }

        public abstract bool HabilitarValidacaoPisCofins { get; }

        public abstract bool HabilitarOpcaoInserirVariosDocsRefMDFe { get; }

        public abstract bool RecalcularVencimentosDuplicatas { get; }

        #endregion

        #region Métodos

        public abstract ClsNFeFull NewNFe(FrmNFe pFrmNFe);

        public abstract ClsNFeItem NewNFeItem(ClsNFeFull pNFe, IProduto pProduto);

        /// <summary>
        /// Subclasses assemble a full NF-e from these values; pColunasEspecificas carries extra
        /// ClsNFeFrameworkColumnDB entries, each pairing a column name, Npgsql type, tag and
        /// optional value.
        /// </summary>
        public abstract ClsNFeFull ConstructNFe(
            INFeOrigem pOrigem, //campo 1
            EnumAmbiente pAmbiente, //campo 2
            long pProtocolo, //campo 3
            string pMotivoCancelamento, //campo 4
            long pNRec, //campo 5
            DateTime pDhRec, //campo 6
            string pDigVal, //campo 7
            long pIdLote, //campo 8
            string pXmlNFeTransmitido, //campo 9
            string pXmlNFeRetornado, //campo 10
            string pXmlCancelamento, //campo 11
            string pVersao, //campo 12
            INFeParticipante pDestinatario, //campo 13
            SituacaoNFe pSituacaoNFe, //campo 14
            ClsNaturezaOperacao pNaturezaOperacao, //campo 15
            int pCNF, //campo 16
            string pXmlValidada, //campo 17
            string pXmlAssinada, //campo 18
            string pXmlAutorizada, //campo 19
            string pXmlCancelada, //campo 20
            string pXmlContingencia, //campo 21
            ClsNotaFiscalFull pNotaFiscal, //campo 22
            List<ClsNFeFrameworkColumnDB> pColunasEspecificas, //campo 22++
            EnumIndicadorPresenca pIndicadorPresenca, //campo 23
            EnumDestinoOperacao pDestinoOperacao, //campo 24
            EnumFinalidadeEmissao pFinalidadeEmissao, //campo 25
            List<ClsNFeDocumentoFiscalReferenciado> pDocumentosFiscaisReferenciados, //campo 26
            List<ClsNFeCartaCorrecao> pCartasCorrecao, //campo 27
            List<ClsNFeFormaPagamento> pFormasPagamentoNFCe, //campo 28
            EnumTipoEmissao pTipoEmissao, //campo 29
            DateTime? pDataHoraContingencia, //campo 30
            string pJustificativaContingencia, //campo 31
            ClsNFeTransmissao pUltimaTentativaTransmissao, //campo 32
            List<ClsNFeAutorizadoDownload> pAutorizadosDownload, //campo 33
            bool pIsPendenciaArquivada, //campo 34
            EnumIndicadorFinalizacao pIndicadorConsumidorFinal, //campo 35
            ClsNFeEnderecoEntrega pEnderecoEntrega, //campo 36
            bool pTemIcmsUfDest, //campo 37
            List<ClsNFeObsAutomatica> pObservacoesAutomaticas, //campo 38
            EnumIndicadorIntermediador pIndicadorIntermediador, //campo 39
            string pCnpjIntermediador,//campo 40
            string pUsuarioIntermediador,//campo 41
            long? pIdNFeContingenciaVinculada,//campo 42
            ClsReceituarioDefensivoAgricola receituarioAgricola,//campo 43
            EnumTipoNotaDebito pTipoNotaDebito, //campo 44
            EnumTipoNotaCredito pTipoNotaCredito //campo 45
            );

        /// <summary>
        /// Item counterpart of ConstructNFe: pOwner is the NF-e the item belongs to, and here the
        /// column list comes first in the parameter order.
        /// </summary>
        public abstract ClsNFeItem ConstructNFeItem(
            List<ClsNFeFrameworkColumnDB> pColunasEspecificas, //campo 1++
            ClsNFeFull pOwner, //campo 2
            long pId, //campo 3
            string pDescricao, //campo 4
            decimal pValorBrutoUnitario, //campo 5
            decimal pQtd, //campo 6
            string pDesconto, //campo 7
            int pOrdemSeq, //campo 8
            string pNcm, //campo 9
            string pExTipi, //campo 10
            string pInfAdic, //campo 11
            ClsNaturezaOperacao pNaturezaOperacao, //campo 12
            bool pIsIcms, //campo 13
            decimal pValorFrete, //campo 14
            decimal pValorSeguro, //campo 15
            decimal pValorOutrasDespesas, //campo 16
            string pFCI, //campo 17
            string pCEAN, //campo 18
            string pCEANTrib, //campo 19
            ClsDecimal pValorTotalBrutoInformado, //campo 20
            ClsDecimal pValorTotalLiquidoInformado, //campo 21
            string pCest, //campo 22
            decimal pValorBcIcmsUfDest, //campo 23
            decimal pFcpUfDest, //campo 24
            decimal pAliquotaIcmsUfDest, //campo 25
            decimal pAliquotaIcmsInterestadual, //campo 26
            string pCodigoAnp, //campo 27
            string pDescricaoAnp, //campo 28
            decimal pPercentualGlp, //campo 29
            decimal pPercentualGlgnn, //campo 30
            decimal pPercentualGlgni, //campo 31
            decimal pValorPartidaGlp, //campo 32
            string pCodigoBeneficioFiscal, //campo 33
            string pNumeroPedidoCompra, //campo 34
            int pNumeroItemPedidoCompra, //campo 35
            List<ClsNotaFiscalItemLote> pLotes, //campo 36
            EnumIndicadorImportacao? pIndicadorImportacao, //campo 37
            int? pCodigoUFOrigem, //campo 38
            decimal? pPercentualOriginarioUF, //campo 39
            decimal? pPercentualBiodiesel, //campo 40
            string pChaveAcessoDfeReferenciado, //campo 41
            int? pNumeroItemDfeReferenciado //campo 42
            );

        public abstract INFeParticipante BuscarDestinatarioNFe(ClsNFeFull pNFe);

        public abstract INFeParticipante BuscarDestinatarioNFe();

        public abstract ClsNFeDocumentoFiscalReferenciado BuscaDocumentoFiscalReferenciadoTipoNFe(ClsNFeFull pNFe, EnumTipoDocumentoFiscalReferenciado pTipodocumento);

        public abstract List<ClsNFeFrameworkColumnDB> GetPossiveisOrigensNFe();

        public abstract List<ClsNFeFrameworkColumnDB> GetPossiveisDestinatariosNFe();

        public abstract List<ClsNFeFrameworkColumnDB> GetColunasEspecificasNFe();

        public abstract List<ClsNFeFrameworkColumnDB> GetColunasEspecificasNFeItem();

        public abstract List<ClsNFeFrameworkColumnDB> GetPossiveisEmitentesDocumentosFiscaisReferenciados();

        public abstract INFeFrameworkDB GetBD();

        public abstract IParametrizacoes GetParametrizacoesNFe();

        public abstract IDadosEmpresa GetDadosEmpresa();

        public abstract INFeOrigem GetOrigem(NpgsqlConnection pConnection, ClsNFeFrameworkColumnDB pColumn);

        public abstract ClsEndereco GetEnderecoEntregaByOrigem(INFeOrigem pOrigem);

        public abstract INFeParticipante GetParticipante(NpgsqlConnection pConnection, ClsNFeFrameworkColumnDB pColumn);

        public abstract ICidade GetCidade(long pId);

        public abstract ICidade GetCidadeByDescricaoSiglaEstado(string descricao, string siglaEstado);

        public abstract List<ICidade> GetCidades(string descricao, string siglaEstado);

        public abstract ITransportadora GetTransportadora(long pId);

        public abstract ClsImpressoraNaoFiscal GetImpressoraNaoFiscal();

        public abstract ZalteLix.Config.IConfigImpressoraNaoFiscal GetConfigImpressoraNaoFiscal();

        public abstract void VisualizarProduto(IProduto pProduto);

        public abstract void VisualizarCidade(ICidade pCidade);

        public abstract void VisualizarDestinatario(INFeParticipante pDestinatario);

        public abstract void LimparDestinatarioNFe();

        public abstract void VisualizarTransportadora(ITransportadora pTransportadora);

        public abstract void VisualizarOrigemNFe(INFeOrigem pOrigemNFe, FrmNFe pFrmNFe);

        public abstract void VisualizarDocumentoReferenciado(ClsNFeDocumentoFiscalReferenciado pDocRef, FrmNFeDocumentoFiscalReferenciado pFrmDocRef);

        public abstract FrmModeloBusca FrmProdutoBusca();

        public abstract FrmModeloBusca FrmCidadeBusca(string pUF = null, bool pAbrirFiltrado = false);

        public abstract FrmModeloBusca FrmTransportadoraBusca();

        public abstract bool VerificarCfopGeradorCredito(ClsNaturezaOperacao pNaturezaOperacao);

        public abstract bool VerificarCfopGeradorReceita(ClsNaturezaOperacao pNaturezaOperacao);

        public abstract bool VerificarCfopGeradorDebito(ClsNaturezaOperacao pNaturezaOperacao);

        public abstract bool VerificarChaveAcessoImportada(string pChaveAcesso);

        public abstract ClsNotaFiscalItemLote ShowFrmLote(ClsNotaFiscalItem pItem, ClsNotaFiscalItemLote pLote);
        #endregion

        #region Eventos Públicos

        /// <summary>
        /// Runs two modal dialogs in sequence: a product search, then an item editor for a draft
        /// built by NewNFeItem. Results come back only through the confirm handlers, which write
        /// _produto and _item, so the fields are read only after each ShowDialog returns. Returns
        /// null when no product is confirmed, and also when the item form closes without
        /// confirming, because _item then keeps the null set at the start.
        /// </summary>
        public virtual ClsNFeItem InserirItemNFe(ClsNFeFull pNFe, FrmNFe pFrmNFe)
        {
            // Clearing both fields first keeps a choice from an earlier call from leaking into
            // this one.
            _item = null;
            _produto = null;

            FrmModeloBusca frmProdutoBusca = FrmProdutoBusca();
            // The handler must be attached before ShowDialog, because the dialog blocks and the
            // selection arrives only through this event.
            frmProdutoBusca.btnConfirmarClick_User += new System.EventHandler(frmProdutoBusca_btnConfirmarClick_User);
            frmProdutoBusca.ShowDialog();

            if (_produto != null)
            {
                // The item built here is only a draft for the form; the value returned is whatever
                // object the form passes as sender on confirm.
                ClsNFeItem itemTemp = NewNFeItem(pNFe, _produto);
                FrmNotaFiscalItem frmInserirItemNFe = new FrmNotaFiscalItem(itemTemp, false, false);
                frmInserirItemNFe.btnConfirmarClick_User += new System.EventHandler(frmInserirItemNFe_btnConfirmarClick_User);
                frmInserirItemNFe.ShowDialog();

                return _item;
            }
            return null;
        }

        /// <summary>
        /// Custom accessors keep handlers in _nfeDeleted; removal is skipped while nothing is
        /// attached.
        /// </summary>
        public event EventNFeDataTreatment NFeDeleted
        {
            add
            {
                if (_nfeDeleted != null)
                    _nfeDeleted += value;
                else
                    _nfeDeleted += value;
            }
            remove
            {
                if (_nfeDeleted != null)
                    _nfeDeleted -= value;
            }
        }
        #endregion

        #region Eventos Privados

        /// <summary>
        /// The sender is cast to ClsNFeItem, so a sender of any other type throws
        /// InvalidCastException inside the event.
        /// </summary>
        private void frmInserirItemNFe_btnConfirmarClick_User(object sender, EventArgs e)
        {
            _item = (ClsNFeItem)sender;
        }

        /// <summary>
        /// The sender is cast to IProduto, so a sender of any other type throws
        /// InvalidCastException inside the event.
        /// </summary>
        private void frmProdutoBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            _produto = (IProduto)sender;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Throws when no parametrizations or no certificate are configured, then throws again if
        /// the certificate's expiry date is before today. Only calendar dates are compared, so a
        /// certificate that expires at any time today still passes. It reads through GetInstancia
        /// rather than through this object.
        /// </summary>
        public void ValidarCertificado()
        {
            if (GetInstancia().GetParametrizacoesNFe()?.CertificadoDigital == null)
                throw new Exception("Certificado digital não configurado.");

            GetInstancia().GetParametrizacoesNFe()
                ?.CertificadoDigital
                    .Apply(certificado =>
                    {
                        var expiraEm = certificado.NotAfter;

                        // Example: a NotAfter on yesterday's date throws with that date written as
                        // day/month/year, while a NotAfter on today's date does not throw.
                        if (expiraEm.Date < DateTime.Now.Date)
                            throw new Exception("O certificado digital venceu em " + expiraEm.ToString("dd/MM/yyyy") + ".");
                    });

        }

        /// <summary>
        /// Each check in this group opens its own connection, reads the first value of one
        /// nfe_config column through ExecutaQueryScalar, and compares the emission date without its
        /// time. Here the result is true only strictly before the stored expiration date, so an
        /// emission on that date itself returns false. The unboxing cast throws if the value is not
        /// a DateTime.
        /// </summary>
        public bool VerificaVersao100QRCodeValida(DateTime pDataEmissao)
        {
            // The using block disposes the connection whether the scalar read finishes or throws.
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT data_expiracao_versao100_qrcode " +
                                                        "FROM nfe_config;", conn);
                return pDataEmissao.Date < (DateTime)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }

        /// <summary>
        /// Reads the usar_versao300_qrcode flag with no date involved; the bool cast throws if the
        /// stored value is not a boolean.
        /// </summary>
        public bool VerificaVersao300QRCodeValida()
        {
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT usar_versao300_qrcode " +
                                                        "FROM nfe_config;", conn);
                return (bool)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }
        /// <summary>
        /// Unlike the version 100 check, this comparison is &gt;=, so an emission on the configured
        /// implementation date already counts as inside it.
        /// </summary>
        public bool EnviarInfoNT2018005Producao(DateTime pDataEmissao)
        {
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT data_implementacao_nt_2018_005_producao FROM nfe_config;", conn);
                return pDataEmissao.Date >= (DateTime)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }

        public bool EnviarInfoNT2023004Producao(DateTime pDataEmissao)
        {
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT data_implementacao_nt_2023_004_producao " +
                                                        "FROM nfe_config;", conn);
                return pDataEmissao.Date >= (DateTime)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }

        public bool EnviarInfoNT2020006Producao(DateTime pDataEmissao)
        {
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT data_implementacao_nt_2020_006_producao " +
                                                        "FROM nfe_config;", conn);
                return pDataEmissao.Date >= (DateTime)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }

        /// <summary>
        /// Reads a separate column from the 2020_006 check, so the two dates can be set
        /// independently.
        /// </summary>
        public bool EnviarInfoNT2020006v120Producao(DateTime pDataEmissao)
        {
            using (NpgsqlConnection conn = GetInstancia().GetBD().GetNewConnection(false))
            {
                conn.Open();
                NpgsqlCommand query = new NpgsqlCommand("SELECT data_implementacao_nt_2020_006_v120_producao " +
                                                        "FROM nfe_config;", conn);
                return pDataEmissao.Date >= (DateTime)GetInstancia().GetBD().ExecutaQueryScalar(query);
            }
        }

        #endregion

        #region Métodos Estáticos

        /// <summary>
        /// Returns whatever SetInstancia last stored, including null.
        /// </summary>
        public static ClsNFeFramework GetInstancia()
        {
            return _instancia;
        }

        /// <summary>
        /// Only the Minor part of the executing assembly's version serves as the schema version, so
        /// the other version parts never take part in ValidarVersaoBD.
        /// </summary>
        public int VersaoBDFramework 
        { 
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                return assembly.GetName().Version.Minor;
            } 
        }

        /// <summary>
        /// Passes silently when _versaoBD is null; otherwise any difference from VersaoBDFramework
        /// throws, with both numbers in the message. Call it after SetInstancia or AtualizarBD,
        /// since those are the only places that fill _versaoBD.
        /// </summary>
        public void ValidarVersaoBD()
        {
            if (_versaoBD.HasValue
                && VersaoBDFramework != _versaoBD.Value)
                throw new Exception("Versão do framework da NF-e diferente da versão do banco de dados.\nFramework NF-e: " + VersaoBDFramework.ToString() + "\nBanco de dados: " + _versaoBD.ToString());
        }

        public void AtualizarBD()
        {
            // Stores the version that the update returns, so a later ValidarVersaoBD compares
            // against the updated schema.
            _versaoBD = ClsAtualizacaoBD.AtualizarBD();
        }

        /// <summary>
        /// Replaces the shared instance and loads the database version into it; passing null clears
        /// the instance and skips the lookup.
        /// </summary>
        public static void SetInstancia(ClsNFeFramework pNFeFramework)
        {
            _instancia = pNFeFramework;

            if (_instancia != null)
                _instancia._versaoBD = ClsAtualizacaoBD.GetVersaoBD();
        }

        #endregion

        #region Caminhos PATHS

        /// <summary>
        /// Every path is rebuilt from the executing assembly's folder each time it is read; none of
        /// these getters creates the directories.
        /// </summary>
        public static string PathRoot
        {
            get => System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static string PathArquivos
        {
            get => System.IO.Path.Combine(PathRoot, "Arquivos");
        }

        public static string PathArquivosTemp
        {
            get => System.IO.Path.Combine(PathArquivos, "Temp");
        }

        public static string PathLogNFe
        {
            // The folder name NFe is nested twice, giving Arquivos, Log, NFe, NFe.
            get => System.IO.Path.Combine(PathArquivos, "Log", "NFe", "NFe");
        }

        public static string PathLogErros
        {
            // Points to a file rather than a folder, unlike the other log paths.
            get => System.IO.Path.Combine(PathArquivos, "Log", "log_erros.txt");
        }

        public static string PathLogMDFe
        {
            get => System.IO.Path.Combine(PathArquivos, "Log", "MDFe");
        }

        public static string PathLogDFe
        {
            get => System.IO.Path.Combine(PathArquivos, "Log", "DFe");
        }
        #endregion

        #region Utils
        /// <summary>
        /// Maps a state abbreviation to its contingency service: SP gives SVC_AN and PR gives
        /// SVC_RS. Matching is exact and case-sensitive, so a lowercase sp, an unlisted code or
        /// null all fall through to the UF inválida exception.
        /// </summary>
        public static EnumTipoEmissao GetTipoEmissaoContingenciaNfe(string uf)
        {
            List<string> ufsSVCAN = new List<string>() {
                "AC",
                "AL",
                "AP",
                "DF",
                "ES",
                "MG",
                "PA",
                "PB",
                "PI",
                "RJ",
                "RN",
                "RO",
                "RR",
                "RS",
                "SC",
                "SE",
                "SP",
                "TO"
            };

            List<string> ufsSVCRS = new List<string>() {
                "AM",
                "BA",
                "CE",
                "GO",
                "MA",
                "MS",
                "MT",
                "PE",
                "PR"
            };

            if (ufsSVCAN.Contains(uf))
                return EnumTipoEmissao.SVC_AN;
            else if (ufsSVCRS.Contains(uf))
                return EnumTipoEmissao.SVC_RS;
            else
                throw new Exception("UF inválida.");
        }

        /// <summary>
        /// Decides whether a benefit code may be informed. The checks run in order: a state or
        /// situation for which IsNullOrWhiteSpace holds, situation 00, and situation 60 outside RS
        /// all return false; under the NORMAL regime only SC, GO and SP continue; situation 61
        /// continues only for GO or RS. Examples: 40/SC/NORMAL returns true; 61/SP/NORMAL fails at
        /// the last check; 60/RS/NORMAL passes the 60 rule but fails the regime rule.
        /// </summary>
        public static bool PodeInformarCBENEF(string sitTrib, string uf, EnumTipoRegimeTributario tipoRegime)
        {
            if (uf.IsNullOrWhiteSpace())
                return false;
            else if (sitTrib.IsNullOrWhiteSpace())
                return false;
            else if (sitTrib == "00")
                return false;
            else if (sitTrib == "60" && uf != "RS")
                return false;

            List<string> ufCompleto = new List<string>() { "SC", "GO", "SP" };
            
            // Under NORMAL, situation 61 can pass only for GO, because RS is already excluded at
            // this step.
            if (tipoRegime == EnumTipoRegimeTributario.NORMAL && !ufCompleto.Contains(uf))
                return false;

            List<string> ufLimitado = new List<string>() { "GO", "RS" };

            if (sitTrib == "61" && !ufLimitado.Contains(uf))
                return false;

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Describes one database column by name, Npgsql type and tag, with an optional value whose
    /// presence TemValor tracks.
    /// </summary>
    public class ClsNFeFrameworkColumnDB
    {
        #region Atributos
        private string _nome;
        private NpgsqlTypes.NpgsqlDbType _tipo;
        private object _valor;
        private bool _temValor;
        private string _tag;
        #endregion

        #region Construtores
        /// <summary>
        /// Stores pTemValor as given, even when it disagrees with pValor; only the ColumnValue
        /// setter keeps the two in step.
        /// </summary>
        public ClsNFeFrameworkColumnDB(string pNome, NpgsqlTypes.NpgsqlDbType pTipo, string pTag, object pValor, bool pTemValor)
        {
            _nome = pNome;
            _tipo = pTipo;
            _tag = pTag;
            _valor = pValor;
            _temValor = pTemValor;
        }

        /// <summary>
        /// Leaves the value null and TemValor false.
        /// </summary>
        public ClsNFeFrameworkColumnDB(string pNome, NpgsqlTypes.NpgsqlDbType pTipo, string pTag)
        {
            _nome = pNome;
            _tipo = pTipo;
            _tag = pTag;
        }
        #endregion

        #region Propriedades
        public string ColumnFullName
        {
            // Returns the full text as given, which may include an alias clause.
            get { return _nome; }
        }

        public string ColumnNameOrAlias
        {
            // Lower-cases the name and keeps the text after the last "as ". Example: "P.Nome AS
            // nome_produto" becomes "p.nome as nome_produto", splits into "p.nome " and
            // "nome_produto", and returns "nome_produto". A name with no alias comes back
            // lower-cased, and an empty name yields no pieces, so Last throws.
            get { return ColumnFullName.ToLower().Split(new string[] { "as " }, StringSplitOptions.RemoveEmptyEntries).Last(); }
        }

        public NpgsqlTypes.NpgsqlDbType ColumnType
        {
            get { return _tipo; }
        }

        public object ColumnValue
        {
            get { return _valor; }
            // Setting a value also sets TemValor: true for any non-null value and false for null.
            set
            {
                _valor = value;
                TemValor = value != null;
            }
        }

        public bool TemValor
        {
            get { return _temValor; }
            // Can also be set directly, which breaks its link with ColumnValue until the next
            // value is assigned.
            set { _temValor = value; }
        }

        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        #endregion

    }
}
