/*
 * Runs the checkout (caixa) mode of the negotiation screen. Construction checks the user's access,
 * registers the workstation if needed, and deals with the fiscal printer, SAT, pending TEF and
 * Bloco X before the display is used. A sale flows from IniciarNegociacao, a loaded pre-sale or
 * loaded atendimentos into _caixa. Save or Update then opens FrmCaixa, and its confirm handler
 * runs SalvarCaixa to choose the fiscal document and persist the sale. The fields _caixa,
 * _caixaOld, _negociacaoOld and the static _cupomAberto flag are shared across these calls and are
 * reset as sales finish, are cancelled or are deleted. Transmit, DANFE, export and NFS-e actions
 * all work on the same _caixa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImpressoraFiscalFramework.Exceptions;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.FinalizarAtendimentos;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Interface;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraFiscal.EnvioFisco;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.SAT;
using JalneRo.Padroes.Componentes.SAT.CFe.Complementar;
using JalneRo.StandAlone;
using JalneRo.StateManagement;
using JalneRo.TEF;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.NFe.Danfe;
using GarvoTro.Config.Services;
using JalneRo.Properties;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao.Display
{
    /// <summary>
    /// Checkout specialization of the negotiation display. The inherited GetFrmNegociacao,
    /// _buscaRealizada_user and _negociacaoFinalizada connect it to the form, while this class owns
    /// the current cash movement and its fiscal-document choices.
    /// </summary>
    public class ClsNegociacaoDisplayCaixa : ClsNegociacaoDisplay
    {
        // Variáveis
        private ClsCaixaFull _caixa;
        /// <summary>
        /// Clone taken when a movement is opened from the search. Update treats a non-null value as
        /// "editing a saved movement" and passes it to Validar and SaveOrUpdate for comparison. It
        /// is set to null after an auto-service save, a cancellation or a deletion.
        /// </summary>
        private ClsCaixaFull _caixaOld;
        /// <summary>
        /// Clone of a negotiation taken in CarregarNegociacaoAtual before the caixa is built from
        /// it. Atendimento and pre-sale saves in SalvarCaixa hand it to SaveOrUpdate.
        /// </summary>
        private ClsNegociacaoFull _negociacaoOld;
        /// <summary>
        /// Created once and reused for every search. Its selection event and its visibility change
        /// are wired at the end of the constructor.
        /// </summary>
        private FrmCaixaBusca _frmCaixaBusca = new FrmCaixaBusca();
        /// <summary>
        /// Atendimentos already present in the current caixa. CarregarAtendimentosNegociacaoAtual
        /// uses it to skip duplicates, and the finalize and view dialogs are seeded from it.
        /// </summary>
        private List<ClsAtendimentoFull> _atendimentosJaCarregados = new List<ClsAtendimentoFull>();
        /// <summary>
        /// Resolved once per instance; NFSe reads the company NFS-e configuration through it.
        /// </summary>
        private INFSeConfigDadosEmpresaService _nfseConfigDadosEmpresaService = ClsNFSeFrameworkInk.Get<INFSeConfigDadosEmpresaService>();
        /// <summary>
        /// Static, so every instance in the process shares it. It marks that the fiscal printer
        /// coupon was opened by the first item of the current sale, so later items skip AbrirCupom.
        /// SalvarCaixa, CancelarNegociacao and the search selection set it back to false.
        /// </summary>
        private static bool _cupomAberto = false;
        /// <summary>
        /// Payment dialog currently shown by Save or Update. It is kept so the confirm handlers can
        /// close it and pass it to SaveOrUpdate, and so the Activated handler can refocus it.
        /// </summary>
        private FrmCaixa frmCaixa;


        // Construtores
        public ClsNegociacaoDisplayCaixa(FrmNegociacao pFrmNegociacao)
            : base(pFrmNegociacao)
        {

            // When ModoHom is set and the UF profile is not ND, construction stops as soon as the
            // database reports an active ECF.
            if (ClsConfig.ModoHom && !(ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() == PerfilPafEcf.ND))
            {
                // The check uses the shared database connection, so it runs before anything else
                // in the constructor touches devices.
                if (ImpressoraFiscalFramework.ECF.ClsECF.TemECFAtivo(ClsBDPostgreSQL.GetInstancia().Conexao))
                    throw new Exception("Não é permitido acessar o \"Caixa\" pelo sistema \"Link Pro\". Utilize o sistema \"Link Paf\".");
            }
            // Runs before workstation and device setup, so any exception it raises ends
            // construction before anything else is started.
            ClsConfig.Usuario.GetPerfil().AcessarCaixa();
            try
            {
                // Only in network state does this query the current caixa. Its
                // ExCaixaNaoIdentificado leads to the offer below to register this station.
                ValidaIdentificacaoDeCaixa();
            }
            catch (ExCaixaNaoIdentificado)
            {
                // A new configuration object describes this workstation by its station name, and
                // saving it binds the computer as a cash register. Declining the offer or a failed
                // save both end construction with an exception, so no display exists for an
                // unregistered station.
                ClsConfigNegociacaoCaixa newCaixa = new ClsConfigNegociacaoCaixa();
                if (FrmMensagem.ShowMsg("Caixa não identificado.\nDeseja registrar o computador " + newCaixa.NomeEstacao + " como caixa?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, true) == EnumMensagemResult.Yes)
                {
                    // Vincula caixa
                    try
                    {
                        newCaixa.Save();
                    }
                    catch
                    {
                        // The underlying exception is replaced, so only this generic message
                        // reaches the caller.
                        throw new Exception("Não foi possível registrar o caixa.");
                    }
                }
                else
                {
                    throw new Exception("Caixa não registrado.");
                }
            }


            // With neither ModoHom nor NFC-e, the ECF path is active, so the printer is started
            // through the progress thread by IniciarECF.
            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
            {
                ClsAndamentoThread.GetInstancia().Executar(IniciarECF);
            }

            // Outside the debugger, a UF without SAT permission stops construction. Otherwise the
            // SAT singleton is created only to validate its settings, and an ExcSAT is shown as
            // information instead of aborting.
            if (ClsConfig.HabilitarCFeSAT)
            {
                // Permite a emissão do SAT apenas na UF permitida e na depuração.
                if (!Debugger.IsAttached && !ClsConfig.PermitirSAT_UF)
                    throw new Exception("Emissão do CF-e-SAT não disponível para a UF da empresa.");
                try
                {
                    // Inicializa a classe SAT para validar as configurações do SAT.
                    ClsSat.GetInstancia();
                }
                catch (ExcSAT ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Ativação equipamento SAT", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
            }

            /*
             * TEF
             */
            if (ClsConfig.HabilitarTEF)
            {
                // The TEF singleton exists before the pending-transaction loop runs its
                // administration.
                ClsTEF.GetInstancia();
                string vMsg;
                // Repeats until no pending TEF transaction remains. Each pass shows the pending
                // message again. Ok runs the pending administration, and an operator cancel or any
                // other error simply leads to another check. Refusing throws
                // ExcTEFPendenteNaoResolvido, so the checkout does not open.
                while (ClsTEFPendente.VerificarTEFPendentes(out vMsg))
                {
                    if (FrmNegociacaoMsgTEFPendente.Show(vMsg) == EnumFrmNegociacaoMsgTEFPendenteResult.Ok)
                    {
                        // The wait cursor covers only the administration call. It is reset after
                        // the catch blocks, so it returns to default even when an exception is
                        // swallowed.
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            ClsTEF.GetInstancia().Get(EnumTipoTef.Tef).AdministracaoPendente();
                        }
                        catch (ExcTEFTransacaoCanceladaPeloOperador)
                        {
                            // Apenas ignora e deixa tentar novamente, porém antes de fazer a próxima tentativa exibe a mensagem de TEF pendente outra vez.
                        }
                        catch (Exception ex)
                        {
                            FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                        }
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        throw new ExcTEFPendenteNaoResolvido();
                    }
                }
            }

            // When Bloco X submission is mandatory, pending stock documents are filtered
            // synchronously and then handled on the progress thread. Errors while filtering only
            // produce a warning, so the checkout still opens.
            if (ClsEnvioFisco.GetVerificarObrigatoriedadeEnvioDocsBlocoX())
            {
                var envioFisco = new ClsEnvioFisco();

                try
                {
                    envioFisco.Filtrar(null, true);

                    // Only when stock documents are pending is the background job started;
                    // otherwise the filter is the only work done.
                    if (envioFisco.TemDocsEstoquePendentes)
                    {
                        // Same thread-job contract as the other jobs here: report status, route
                        // uncaught errors to pErroOcorrido, and call pMetodoConcluido in finally
                        // so the progress window always finishes.
                        ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                        {
                            try
                            {
                                pStatusChanged("Tratando movimentações de estoque pendentes de transmissão ao FISCO");

                                try
                                {
                                    // Documents not yet transmitted get an informational notice
                                    // first. If handling fails, the same pending-list text is
                                    // shown as a warning with the exception message as details,
                                    // and the job still ends normally.
                                    if (envioFisco.TemDocsEstoqueNaoTransmitidos)
                                        FrmMensagem.ShowMsg(envioFisco.GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>(),
                                            "Envio Fisco",
                                            EnumMensagemButtons.OK,
                                            EnumMensagemIcon.Information);

                                    envioFisco.TratarDocsPendentes<ClsEnvioFiscoDocEstoque>();
                                }

                                catch (Exception ex)
                                {
                                    FrmMensagem.ShowMsg(
                                        envioFisco.GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>(),
                                        "Atenção",
                                        EnumMensagemButtons.OK,
                                        EnumMensagemIcon.Warning,
                                        EnumMensagemDefaultButton.Button1,
                                        false,
                                        pDetalhes: ex.Message);
                                }
                            }
                            catch (Exception ex)
                            {
                                pErroOcorrido(ex);
                            }
                            finally
                            {
                                pMetodoConcluido();
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }
            }

            // Associa eventos
            this._frmCaixaBusca.btnInAltClick_user += frmCaixaBusca_btnInAltClick_user;
            // When the search window hides, focus is handed back to the negotiation form.
            this._frmCaixaBusca.VisibleChanged += _frmCaixaBusca_VisibleChanged;

            // Lets the payment dialog regain focus whenever the user returns to the negotiation
            // window.
            this.GetFrmNegociacao().Activated += ClsNegociacaoDisplayCaixa_Activated;
        }

        /// <summary>
        /// Thread job that creates the fiscal printer singleton. Any error is shown as information
        /// and the job is reported as concluded either way, so a printer problem never stops the
        /// checkout from opening; pErroOcorrido is not used.
        /// </summary>
        private void IniciarECF(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            pStatusChanged("Ativando Impressora Fiscal");
            try
            {
                ClsImpressoraFiscal.GetInstancia();
                pMetodoConcluido();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                pMetodoConcluido();
            }
        }

        #region Eventos

        private void _frmCaixaBusca_VisibleChanged(object sender, EventArgs e)
        {
            if (!this._frmCaixaBusca.Visible)
            {
                this.GetFrmNegociacao().Activate();
            }
        }

        private void ClsNegociacaoDisplayCaixa_Activated(object sender, EventArgs e)
        {
            // Refocuses only a dialog that exists, is visible and can take focus. An exception
            // from Focus is swallowed, so a failed refocus never reaches the user.
            if (this.frmCaixa != null && this.frmCaixa.Visible && this.frmCaixa.CanFocus)
            {
                try
                {
                    this.frmCaixa.Focus();
                }
                catch
                {
                }
            }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// In stand-alone state nothing is checked, so the station passes. In network state
        /// GetCaixaAtual is the call whose exception the constructor catches.
        /// </summary>
        private void ValidaIdentificacaoDeCaixa()
        {
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
        }

        /// <summary>
        /// Maps the form state to the sale type. PreVenda and AlterarPreVenda give PreVenda,
        /// Atendimento and AlterarAtendimento give Atendimento, and every other state, Novo
        /// included, gives AutoServico.
        /// </summary>
        public TipoCaixa GetTipoCaixa()
        {
            switch (this.GetFrmNegociacao().EstadoAtual)
            {
                case EstadoNegociacaoForm.PreVenda:
                case EstadoNegociacaoForm.AlterarPreVenda:
                    return TipoCaixa.PreVenda;
                case EstadoNegociacaoForm.Atendimento:
                case EstadoNegociacaoForm.AlterarAtendimento:
                    return TipoCaixa.Atendimento;
                default:
                    return TipoCaixa.AutoServico;
            }
        }

        /// <summary>
        /// Guards run before anything is created: stand-alone allows only auto-service, then the
        /// last closing of this station's caixa is verified and the fiscal-emission rule is
        /// checked. Only after all of them pass are a new negotiation and caixa built, so a failed
        /// guard leaves the form's current negotiation in place.
        /// </summary>
        public override void IniciarNegociacao()
        {
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone && !(this.GetTipoCaixa() == TipoCaixa.AutoServico))
                throw new ExcNaoDisponivelEmStandAlone();

            ClsCaixaFechamento.VerificarLastCaixaFechado(ClsConfigNegociacao.GetInstancia().GetCaixaAtual());

            ValidarEmissaoFiscal();

            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
            {
                // On the ECF path, Bloco X blocking is validated and the printer singleton is made
                // to exist before any item is sold, because AddNewItemVendidoNegociacao sends
                // items straight to it.
                ClsEnvioFisco.ValidarBloqueioPafEcfBlocoX();
                ClsImpressoraFiscal.GetInstancia();
            }

            // The caixa wraps the same negotiation instance the form holds; Save and SalvarCaixa
            // depend on this reference identity when they compare the two.
            this.GetFrmNegociacao().NegociacaoAtual = new ClsNegociacaoFull(this.GetTipoCaixa());
            this._caixa = new ClsCaixaFull(this.GetFrmNegociacao().NegociacaoAtual);

            // The title is set after _caixa exists, so it already includes the sale type.
            this.GetFrmNegociacao().Text = this.Titulo;
        }

        #region Overrides

        public override TipoNegociacaoDisplay Display
        {
            get { return TipoNegociacaoDisplay.Caixa; }
        }

        /// <summary>
        /// Example: in stand-alone with an auto-service sale this gives "Caixa (Stand Alone) -
        /// Auto-serviço". With no caixa or no negotiation loaded it gives just "Caixa". A TipoCaixa
        /// outside the three known values throws.
        /// </summary>
        public override string Titulo
        {
            get
            {
                string vRetorno = "Caixa";

                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                {
                    vRetorno += " (Stand Alone)";
                }

                if (this._caixa != null && this.GetFrmNegociacao().NegociacaoAtual != null)
                {
                    switch (this._caixa.Tipo)
                    {
                        case TipoCaixa.AutoServico:
                            vRetorno += " - Auto-serviço";
                            break;
                        case TipoCaixa.PreVenda:
                            vRetorno += " - Pré-venda";
                            break;
                        case TipoCaixa.Atendimento:
                            vRetorno += " - Atendimento";
                            break;
                        default:
                            throw new Exception("Tipo de caixa não identificado.");
                    }
                }
                return vRetorno;
            }
        }

        /// <summary>
        /// Together with ExibirMenu this is exclusive: exactly one of the two is true for every
        /// combination of ModoHom and HabilitarNFCe.
        /// </summary>
        public override bool ExibirMenuFiscal
        {
            get
            {
                return !ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe;
            }
        }

        public override bool ExibirMenu
        {
            get
            {
                return ClsConfig.ModoHom || ClsConfig.HabilitarNFCe;
            }
        }

        public override bool ExibirTotaisEmCaixa
        {
            get { return true; }
        }

        /// <summary>
        /// The pre-sale menu follows the HabilitarPreVenda configuration only.
        /// </summary>
        public override bool ExibirPreVenda
        {
            get { return ClsConfig.HabilitarPreVenda; }
        }

        public override bool ExibirCopiarOutraNegociacao
        {
            get { return false; }
        }

        public override bool ExibirMesclarNegociacoes
        {
            get { return false; }
        }

        /// <summary>
        /// The client menu is hidden only while a pre-sale is being entered or changed.
        /// </summary>
        public override bool ExibirMenuCliente
        {
            get { return this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarPreVenda; }
        }

        public override bool ExibirMenuTEF
        {
            get { return ClsConfig.HabilitarTEF; }
        }

        /// <summary>
        /// Shown only past every entry and change state, for an active caixa that has an NF-e/NFC-e
        /// whose Situacao is not 0. The _caixa null test short-circuits before any dereference.
        /// </summary>
        public override bool ExibirMenuNFeNFCe
        {
            get { return this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Atendimento && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarPreVenda && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarAtendimento && this._caixa != null && !this._caixa.Inativo && this._caixa.Nfe != null && this._caixa.Nfe.Situacao != 0; }
        }

        /// <summary>
        /// Requires an active, finalized caixa whose SAT document has an access key and no
        /// cancellation key. GetCFeSat is assumed non-null whenever TemCFeSat is true, since its
        /// result is dereferenced directly.
        /// </summary>
        public override bool ExibirMenuCFeSAT
        {
            get
            {
                return this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Atendimento &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarPreVenda &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarAtendimento &&
                    this._caixa != null &&
                    !this._caixa.Inativo &&
                    this._caixa.TemCFeSat && this._caixa.GetCFeSat().ChaveAcessoCanceladoCFe.IsNullOrWhiteSpace() &&
                    this._caixa.GetCFeSat().ChaveAcessoCFe.NotIsNullOrWhiteSpace();
            }
        }

        /// <summary>
        /// Same rules as the SAT menu, applied to the MFe document.
        /// </summary>
        public override bool ExibirMenuCFeMFe
        {
            get
            {
                return this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Atendimento &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarPreVenda &&
                    this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarAtendimento &&
                    this._caixa != null &&
                    !this._caixa.Inativo &&
                    this._caixa.TemCFeMFe && this._caixa.GetCFeMFe().ChaveAcessoCanceladoCFe.IsNullOrWhiteSpace() &&
                    this._caixa.GetCFeMFe().ChaveAcessoCFe.NotIsNullOrWhiteSpace();
            }
        }

        /// <summary>
        /// Transmit needs all of the following: some electronic document enabled; a state other
        /// than Novo, PreVenda or Atendimento (AlterarPreVenda and AlterarAtendimento are not
        /// excluded here); and an active caixa. The caixa must also have sold products or a
        /// financial-product NFC-e, have no NF-e or one that is in data entry or denied, have no
        /// unsaved changes, and have neither CF-e. The null test on _caixa guards the later
        /// dereferences through short-circuit evaluation.
        /// </summary>
        public override bool ExibirMenuTransmitir
        {
            get
            {
                return (ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) &&
                       (this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo
                        && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda
                        && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Atendimento
                        && this._caixa != null
                        && !this._caixa.Inativo)
                       &&
                       ((this._caixa.TemProdutosVendidos || this._caixa.EmissaoNFCeProdutoFinanceiro) && (this._caixa.Nfe == null ||
                                                                                                          this._caixa.Nfe.Situacao ==
                                                                                                          SituacaoNFe.EmDigitacao ||
                                                                                                          this._caixa.Nfe.Situacao == SituacaoNFe.Denegada))
                       && (!this.GetFrmNegociacao().NegociacaoAlterada && this._caixa.GetCFeSat() == null)
                && this._caixa.GetCFeMFe() == null;
            }
        }

        /// <summary>
        /// Offered only for an unchanged sale whose document is a full NF-e model; an NFC-e never
        /// qualifies.
        /// </summary>
        public override bool ExibirMenuDanfeSimplificado
        {
            get
            {
                return !this.GetFrmNegociacao().NegociacaoAlterada && this._caixa?.Nfe != null && this._caixa.Nfe.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFe;
            }
        }

        public override bool ExibirNFe
        {
            get { return true; }
        }

        public override bool ExibirNFConsumidor
        {
            get { return !ClsConfig.ModoHom; }
        }

        public override bool ExibirFinalizarOrcamento
        {
            get { return false; }
        }

        public override bool ExibirEntregaEfetiva
        {
            get { return true; }
        }

        public override bool PermiteCancelarOperacao
        {
            get { return true; }
        }

        /// <summary>
        /// With profile ND, having no caixa or negotiation means editable (false). Otherwise the
        /// sale is editable only when all of these hold: it is not being viewed, the caixa is
        /// active, it is not a pre-sale (or pre-sale changes are allowed and no parcel is a
        /// negotiation parcel), and it is new or has no approved TEF, printed coupon or NF-e. Even
        /// then it is read-only once a finalization option is set. Any other profile is read-only
        /// in every state except Novo and Inativo.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                {
                    if (this._caixa != null && this.GetFrmNegociacao().NegociacaoAtual != null)
                    {
                        if (this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Visualizar
                        && !this._caixa.Inativo
                            && (this._caixa.Tipo != TipoCaixa.PreVenda
                                || (ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa &&
                                    !this._caixa.Parcelas.Any(it => it.IsParcelaNegociacao))
                            )
                            && (this.GetFrmNegociacao().EstadoAtual == EstadoNegociacaoForm.Novo
                                || ((!this._caixa.TemTEFAprovado) && (!this._caixa.IsCupomJaImpresso()) && this._caixa.Nfe == null)
                            )
                        )

                            return this._caixa.GetOpcaoFinalizacao() != OpcaoFinalizacaoCaixa.Indefinido;

                        return true;
                    }

                    return false;
                }
                else
                {
                    return this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo
                    && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Inativo;
                }
            }
        }

        /// <summary>
        /// Only profile ND can change items, and only in ModoHom or for a pre-sale.
        /// </summary>
        public override bool PodeAlterarItens
        {
            get { return ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND && (ClsConfig.ModoHom || this.GetTipoCaixa() == TipoCaixa.PreVenda); }
        }

        /// <summary>
        /// Before any caixa exists the label defaults to NFC-e.
        /// </summary>
        public override string NFeOuNFCeDisplay
        {
            get
            {
                if (_caixa != null)
                    return _caixa.NFeOuNFCeDisplay;
                return "NFC-e";
            }
        }

        /// <summary>
        /// The last closing record of this station's caixa decides. With no record at all, the
        /// caixa counts as closed unless the configuration opens it automatically.
        /// </summary>
        public override bool CaixaFechado
        {
            get
            {
                var lastCaixaFechamento = ClsCaixaFechamento.GetLast(ClsConfigNegociacao.GetInstancia().GetCaixaAtual());

                if (lastCaixaFechamento != null)
                    return lastCaixaFechamento.Fechado;

                return !ClsConfigNegociacao.GetInstancia().AbrirCaixaAutomaticamente;
            }
        }

        /// <summary>
        /// Allowed when no caixa is loaded or when the loaded one is active.
        /// </summary>
        public override bool PodeAcessarAcertos
        {
            get
            {
                return _caixa == null || !_caixa.Inativo;
            }
        }
        #endregion

        #region Busca

        /// <summary>
        /// The search window is modeless and owned by the negotiation form; a selection arrives
        /// later through frmCaixaBusca_btnInAltClick_user. Its excluded-records filter is enabled
        /// for this display.
        /// </summary>
        public override void Buscar()
        {
            this._frmCaixaBusca.Owner = this.GetFrmNegociacao();
            this._frmCaixaBusca.FiltroExcluidos_Enabled = true;
            this._frmCaixaBusca.Show();
        }

        /// <summary>
        /// Opens a movement picked in the search. The form goes inactive first, then the full caixa
        /// is loaded, its atendimentos become the already-loaded list, and its negotiation becomes
        /// the form's current one. A clone is kept in _caixaOld so Update can compare against the
        /// saved version, and the coupon flag is cleared because no item is being sold.
        /// </summary>
        private void frmCaixaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            this.GetFrmNegociacao().EstadoInativo();

            this._caixa = ClsCaixaFull.Get((ClsCaixa)sender);

            this._atendimentosJaCarregados = this._caixa.Atendimentos;

            this.GetFrmNegociacao().NegociacaoAtual = _caixa.GetNegociacao();

            this._caixaOld = _caixa.Clone();
            _cupomAberto = false;

            // Only in ModoHom can a found movement be changed, and then only when ReadOnly allows
            // it; the change state follows the caixa type. On the ECF path it always opens for
            // viewing.
            if (ClsConfig.ModoHom)
            {
                if (this.ReadOnly)
                    this.GetFrmNegociacao().EstadoVisualizar();
                else
                {
                    if (_caixa.Tipo == TipoCaixa.Atendimento)
                        this.GetFrmNegociacao().EstadoAlterarAtendimento();
                    else if (_caixa.Tipo == TipoCaixa.PreVenda)
                        this.GetFrmNegociacao().EstadoAlterarPreVenda();
                    else
                        this.GetFrmNegociacao().EstadoAlterar();
                }
            }
            else
            {
                this.GetFrmNegociacao().EstadoVisualizar();
            }

            // The title is refreshed after the state change, and search subscribers are notified
            // last, once the form is fully loaded.
            this.GetFrmNegociacao().Text = this.Titulo;

            if (_buscaRealizada_user != null)
                _buscaRealizada_user(sender, e);
        }
        #endregion

        #region Salvamento Caixa

        /// <summary>
        /// Finalizes the sale in progress through a modal FrmCaixa. If the dialog closes while the
        /// form is not Inativo, this counts as a cancelled finalization: the conditional item
        /// discounts and the global discount are restored. After a non-cancelled close, atendimento
        /// sales either close the form (when owned by the delivery, comandas or tables screens) or
        /// reopen the atendimento finalizer, and pre-sales show the pending list.
        /// </summary>
        public override object Save()
        {
            if (this.GetFrmNegociacao().NegociacaoAtual != null)
            {
                // A reference mismatch means the dialog would finalize a different sale than the
                // one on the form.
                if (this._caixa.GetNegociacao() != this.GetFrmNegociacao().NegociacaoAtual)
                    throw new Exception("Não pode ser finalizado um caixa de outra negociação.");

                var estadoInvalido = this.GetFrmNegociacao().EstadoAtual;
                // Captured before the dialog. If the global discount was 5.00 here, a cancelled
                // finalization sets it back to 5.00 whatever value it holds when the dialog
                // closes.
                decimal descontoGlobalReaisOld = this._caixa.GetNegociacao().DescontoReais;

                // Conditional item discounts apply only to non-pre-sale sales on the ModoHom or
                // NFC-e path.
                if (_caixa.Tipo != TipoCaixa.PreVenda &&
                    (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe))
                {
                    this.GetFrmNegociacao().TrataDescontoCondicionalItens();
                }

                this.frmCaixa = new FrmCaixa(this._caixa);
                // Confirm in the dialog runs the new-sale save handler; the dialog's cancel-sale
                // event cancels the whole negotiation.
                this.frmCaixa.btnInAltClick_user += frmCaixa_btnInAltClick_user;
                frmCaixa.CancelarVenda += frmCaixa_CancelarVenda;
                bool finalizacaoCancelada = false;
                // This flag is the only thing telling the code after ShowDialog whether the dialog
                // was closed without finishing the sale.
                this.frmCaixa.FormClosed += (sender, e) =>
                {
                    if (this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Inativo)
                    {
                        finalizacaoCancelada = true;
                        this.GetFrmNegociacao().ReverterDescontoCondicionalItens();
                        this._caixa.GetNegociacao().DescontoReais = descontoGlobalReaisOld;
                        this.GetFrmNegociacao().AtualizaTela();
                    }

                    // The negotiation's Handler is pointed back at the form after the dialog,
                    // whatever the outcome.
                    if (GetFrmNegociacao().NegociacaoAtual != null)
                        this.GetFrmNegociacao().NegociacaoAtual.Handler = this.GetFrmNegociacao();
                };
                this.frmCaixa.ShowDialog(this.GetFrmNegociacao());

                // Offline and client displays are refreshed after the modal dialog returns, in
                // both outcomes.
                this.GetFrmNegociacao().AtualizarDisplayOffline();

                this.GetFrmNegociacao().AtualizarClienteDisplay();

                if (!finalizacaoCancelada)
                {
                    if (this._caixa != null)
                    {
                        if (this._caixa.Tipo == TipoCaixa.Atendimento)
                        {
                            // Atendimento sales opened from the delivery, comandas or tables
                            // screens return to them by closing this form; otherwise the next
                            // comandas can be finalized straight away.
                            if (this.GetFrmNegociacao().Owner != null
                                && (this.GetFrmNegociacao().Owner is FrmAtendimentoDelivery
                                    || this.GetFrmNegociacao().Owner is ComandasAbertas.FrmComandasAbertas
                                    || this.GetFrmNegociacao().Owner is Mesas.FrmMesas
                                )
                            )
                            {
                                this.GetFrmNegociacao().Close();
                            }
                            else
                            {
                                this.FinalizarAtendimentos();
                            }
                        }
                        else if (this._caixa.Tipo == TipoCaixa.PreVenda)
                        {
                            this.GetFrmNegociacao().ShowPreVendasPendentes();
                        }
                    }
                }

                // Returns the dialog's current binding item, or null when its binding source is
                // null.
                return frmCaixa.bdsCaixa?.Current;
            }
            else
                throw new Exception("Nenhuma negociação selecionada.");
        }

        /// <summary>
        /// Confirm handler for a new sale. A pending, untransmitted transfer order must be
        /// confirmed first; declining throws OperationCanceledException back to the dialog. After
        /// SalvarCaixa, the caixa's post-finalization operations run. Only
        /// ExcTEFTransacaoNaoEfetuada is handled here: the negotiation is cancelled, the dialog
        /// closed, the message shown, and the option reset to Indefinido so the caixa can be
        /// finalized again.
        /// </summary>
        private void frmCaixa_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsCaixaFull caixa = (ClsCaixaFull)sender;

            try
            {
                if (((ClsCaixaFull)sender).GetNegociacao().TemPedidoTransferencia && !((ClsCaixaFull)sender).GetNegociacao().GetPedidoTransferencia().IsTransmitido)
                {
                    var frm = new FrmTransferenciaPedido(((ClsCaixaFull)sender).GetNegociacao().GetPedidoTransferencia(), true);
                    frm.ShowDialog(this.GetFrmNegociacao());

                    if (!frm.TransferenciaPedidoConfirmada)
                        throw new OperationCanceledException();
                }

                this.SalvarCaixa(caixa, null);

                ((ClsCaixaFull)sender).RealizarOperacoesAposCaixaFinalizado(this.GetFrmNegociacao());

            }
            catch (ExcTEFTransacaoNaoEfetuada ex)
            {
                try
                {
                    // If the cancellation fails inside the fiscal printer framework, the local
                    // state is reset by hand so the form still ends inactive, with no open coupon
                    // and no snapshot.
                    this.GetFrmNegociacao().CancelarNegociacao();
                }
                catch (ExcImpressoraFiscalFramework)
                {
                    _cupomAberto = false;
                    this._caixaOld = null;
                    this.GetFrmNegociacao().EstadoInativo();
                }

                this.frmCaixa.Close();
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);

                caixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);
            }
        }

        /// <summary>
        /// Re-finalizes a saved movement through FrmCaixa. It works like Save, but confirm goes to
        /// the update handler, and closing the dialog restores discounts without a cancellation
        /// flag or any follow-up screens. Without a current negotiation it returns null instead of
        /// throwing.
        /// </summary>
        public override object Update()
        {
            if (this.GetFrmNegociacao().NegociacaoAtual != null)
            {
                decimal descontoGlobalReaisOld = this._caixa.GetNegociacao().DescontoReais;

                if (_caixa.Tipo != TipoCaixa.PreVenda &&
                    (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe))
                {
                    this.GetFrmNegociacao().TrataDescontoCondicionalItens();
                }

                this.frmCaixa = new FrmCaixa(this._caixa);
                this.frmCaixa.btnInAltClick_user += frmCaixa_btnInAltClick_user_Update;
                frmCaixa.CancelarVenda += frmCaixa_CancelarVenda;
                this.frmCaixa.FormClosed += (sender, e) =>
                {
                    if (this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Inativo)
                    {
                        this._caixa.GetNegociacao().DescontoReais = descontoGlobalReaisOld;

                        this.GetFrmNegociacao().ReverterDescontoCondicionalItens();
                    }

                    if (GetFrmNegociacao().NegociacaoAtual != null)
                        this.GetFrmNegociacao().NegociacaoAtual.Handler = this.GetFrmNegociacao();
                };
                this.frmCaixa.ShowDialog(this.GetFrmNegociacao());

                if (this.frmCaixa.bdsCaixa != null && this.frmCaixa.bdsCaixa.Current != null)
                    return this.frmCaixa.bdsCaixa.Current;
            }

            return null;
        }

        /// <summary>
        /// Update confirm handler. It needs the snapshot from the search, permission to change
        /// caixas and this particular sale, and a type other than Atendimento. Validar compares the
        /// caixa against the snapshot before saving, and afterwards the search list's row is
        /// replaced with the new version. Any failure restores the finalization option held before
        /// the attempt and shows the error.
        /// </summary>
        private void frmCaixa_btnInAltClick_user_Update(object sender, EventArgs e)
        {
            ClsCaixaFull caixa = (ClsCaixaFull)sender;
            OpcaoFinalizacaoCaixa opcaoFinalizacaoOld = caixa.GetOpcaoFinalizacao();
            try
            {
                if (this._caixaOld != null)
                {
                    if (!ClsConfigNegociacao.GetInstancia().PermiteAlterarCaixa ||
                            !ClsConfig.Usuario.GetPerfil().PermiteAlterarVenda(((ClsCaixaFull)sender).GetNegociacao()))
                        throw new Exception("Alteração da movimentação de caixa não permitida.");

                    if (caixa.Tipo == TipoCaixa.Atendimento)
                        throw new Exception("Não é permitido alterar a forma de pagamento de um atendimento já finalizado.");

                    ((ClsCaixaFull)sender).Validar(this._caixaOld);

                    this.SalvarCaixa(caixa, this._caixaOld);

                    this._frmCaixaBusca.SubstituiUltimoSelecionado(caixa);
                    caixa.RealizarOperacoesAposCaixaFinalizado(this.GetFrmNegociacao());
                }
                else
                    throw new Exception("Movimentação de caixa não selecionada.");
            }
            catch (Exception ex)
            {
                caixa.SetOpcaoFinalizacao(opcaoFinalizacaoOld);
                FrmMensagem.ShowMsg(ex);
            }
        }

        #region "Métodos de Salvamentos"

        /// <summary>
        /// Three phases: choose the fiscal document, save by caixa type, then optionally log the
        /// save time. On the ModoHom or NFC-e path, a future-delivery sale gets no document, and a
        /// sale with products (or a financial-product NFC-e) gets one from a menu or from
        /// configuration. On the ECF path an undefined option becomes CupomFiscal unless the NF-e
        /// choice dialog applies and is cancelled.
        /// </summary>
        private void SalvarCaixa(ClsCaixaFull pCaixa, ClsCaixaFull pCaixaOld)
        {
            bool caixaSalvoComSucesso = false;


            if (pCaixa.GetNegociacao() != this.GetFrmNegociacao().NegociacaoAtual)
                throw new Exception("Não pode ser finalizado um caixa de outra negociação.");

            #region CF-e / NFC-e

            if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
            {
                // Future delivery resets the option to Indefinido and skips the cancel check
                // below, so the sale is saved without a fiscal document choice.
                if (pCaixa.Negociacao.VendaEntregaFutura)
                {
                    pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);
                }
                else if (
                    (ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) &&
                    (pCaixa.TemProdutosVendidos || pCaixa.EmissaoNFCeProdutoFinanceiro)
                )
                {
                    // The menu shows at most one consumer document, by priority NFC-e, then SAT,
                    // then MFe, plus NF-e in every case. The SAT and MFe buttons are disabled
                    // outside the debugger when the UF is not permitted. Each button closes the
                    // menu before setting the option.
                    if (ClsConfig.ConfirmarOpcaoFinalizacao)
                    {
                        var form = new FrmMenuOpcoes("Opção Finalização", null, new Font(FontFamily.GenericSansSerif, 9.75f));

                        if (ClsConfig.HabilitarNFCe)
                        {
                            form.AddOpcao(new UserControlOpcao("NFC-e", Resources.qr_code_32, () =>
                            {
                                form.Close();
                                pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFCe);
                            }));
                        }
                        else if (ClsConfig.HabilitarCFeSAT)
                        {
                            form.AddOpcao(new UserControlOpcao("CF-e", Resources.sat_32, () =>
                            {
                                form.Close();
                                pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.SAT);
                            })
                            {Enable = Debugger.IsAttached || ClsConfig.PermitirSAT_UF});
                        }
                        else if (ClsConfig.HabilitarCFeMFe)
                        {
                            form.AddOpcao(new UserControlOpcao("CF-e", Resources.mfe_32, () =>
                            {
                                form.Close();
                                pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.MFe);
                            })
                            {Enable = Debugger.IsAttached || ClsConfig.PermitirMFE_UF});
                        }
                            

                        form.AddOpcao(new UserControlOpcao("NF-e", Resources.nfe_32, () =>
                        {
                            form.Close();
                            pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFe);
                        }));

                        form.ShowDialog();
                        // The wait cursor is set once the modal menu returns, because saving
                        // follows.
                        Cursor.Current = Cursors.WaitCursor;
                    }
                    else
                    {
                        // Without confirmation, NFC-e wins whenever it is enabled (the first two
                        // branches give the same result), then SAT. The outer condition guarantees
                        // MFe is enabled when the last branch is reached.
                        if (pCaixa.EmissaoNFCeProdutoFinanceiro && ClsConfig.HabilitarNFCe)
                            pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFCe);
                        else if (ClsConfig.HabilitarNFCe)
                            pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFCe);
                        else if(ClsConfig.HabilitarCFeSAT)
                            pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.SAT);
                        else
                            pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.MFe);
                    }

                    // With the menu, this fires when it was closed without any button being
                    // picked.
                    if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.Indefinido)
                        throw new OperationCanceledException();
                }
            }
            #endregion

            #region Finalização Fiscal (ECF)
            else
            {
                // Only an undefined option is replaced, so a choice already made, for example in
                // FinalizarNegociacao, is kept.
                if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.Indefinido)
                {
                    var opcaoFinalizacao = OpcaoFinalizacaoCaixa.CupomFiscal;

                    // The choice dialog appears only for a pre-sale with products when the profile
                    // allows NF-e; every other case takes CupomFiscal directly. Example: for an
                    // auto-service sale the inner test fails, its negation is true, and
                    // CupomFiscal is set without asking. The ref argument carries the default in
                    // and the user's choice out.
                    if (
                        !(pCaixa.Tipo != TipoCaixa.AutoServico && pCaixa.Tipo != TipoCaixa.Atendimento && pCaixa.TemProdutosVendidos &&
                         ClsPerfilRequisitos.GetInstancia().PermiteEmitirNFe)
                        || FrmCaixaOpcaoFinalizacao.Show(ref opcaoFinalizacao)
                    )
                    {
                        pCaixa.SetOpcaoFinalizacao(opcaoFinalizacao);
                    }
                    else
                        throw new OperationCanceledException();
                }
            }
            #endregion

            // The payment option is rebuilt from the caixa's parcels right before saving.
            pCaixa.RecarregarOpcaoPagamentoByParcelasCaixa();

            // Start time for the optional sales log written after the switch.
            var start = DateTime.Now;
            switch (pCaixa.Tipo)
            {
                // Atendimento and pre-sale follow the same sequence: pending-transaction check,
                // SaveOrUpdate with the old caixa and negotiation snapshots and the dialog, the
                // finalized event, NF-e editing when chosen, then closing the dialog. In ModoHom,
                // an NF-e whose GetId is still 0 after its dialog resets the saved option to
                // Indefinido.
                case TipoCaixa.Atendimento:
                    ClsBDPostgreSQL.GetInstancia().ValidarTransacaoPendente("ClsNegociacaoDisplayCaixa.SalvarCaixa", true);
                    pCaixa.SaveOrUpdate(true, true, null, this._caixaOld, this._negociacaoOld, this.frmCaixa);

                    // Set as soon as SaveOrUpdate returns; the check after the switch throws when
                    // no branch got this far.
                    caixaSalvoComSucesso = true;
                    if (_negociacaoFinalizada != null)
                        _negociacaoFinalizada(pCaixa.GetNegociacao());


                    if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                    {
                        FrmNFeInk frmNFeInk = new FrmNFeInk(pCaixa.Nfe, true);
                        frmNFeInk.ShowDialog();

                        if (ClsConfig.ModoHom && pCaixa.Nfe.GetId() == 0)
                            pCaixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);
                    }

                    this.frmCaixa.Close();
                    break;
                // Same steps as the atendimento branch, kept separate per type.
                case TipoCaixa.PreVenda:
                    ClsBDPostgreSQL.GetInstancia().ValidarTransacaoPendente("ClsNegociacaoDisplayCaixa.SalvarCaixa", true);
                    pCaixa.SaveOrUpdate(true, true, null, this._caixaOld, this._negociacaoOld, this.frmCaixa);

                    caixaSalvoComSucesso = true;
                    if (_negociacaoFinalizada != null)
                        _negociacaoFinalizada(pCaixa.GetNegociacao());

                    if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                    {
                        FrmNFeInk frmNFeInk = new FrmNFeInk(pCaixa.Nfe, true);
                        frmNFeInk.ShowDialog();

                        if (ClsConfig.ModoHom && pCaixa.Nfe.GetId() == 0)
                            pCaixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);
                    }

                    this.frmCaixa.Close();
                    break;

                // In stand-alone state, the save runs on its own connection inside an explicit
                // BEGIN and COMMIT, so the save and any NF-e option update share one transaction
                // that commits only after the dialog is closed. In network state vNpgsqlConn stays
                // null, and SaveOrUpdate receives null.
                case TipoCaixa.AutoServico:
                    NpgsqlConnection vNpgsqlConn = null;
                    if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                    {
                        vNpgsqlConn = ClsBDPostgreSQL.GetNewConnectionStandAlone();
                        vNpgsqlConn.Open();
                    }

                    try
                    {
                        if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                        {
                            NpgsqlCommand vCommand = new NpgsqlCommand("BEGIN WORK;", vNpgsqlConn);
                            vCommand.ExecuteNonQuery();
                        }

                        pCaixa.SaveOrUpdate(true, true, vNpgsqlConn, this._caixaOld, null, frmCaixa);

                        caixaSalvoComSucesso = true;

                        if (_negociacaoFinalizada != null)
                            _negociacaoFinalizada(pCaixa.GetNegociacao());

                        // Cleared once an auto-service sale is stored, so the next sale is not
                        // treated as an update of this one.
                        _caixaOld = null;

                        if (pCaixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                        {
                            FrmNFeInk frmNFeInk = new FrmNFeInk(pCaixa.Nfe, true);
                            frmNFeInk.ShowDialog();

                            if (ClsConfig.ModoHom && pCaixa.Nfe.GetId() == 0)
                                pCaixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido, pConnection: vNpgsqlConn);
                        }

                        this.frmCaixa.Close();

                        if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                        {
                            var vCommand = new NpgsqlCommand("COMMIT WORK;", vNpgsqlConn);
                            vCommand.ExecuteNonQuery();
                        }
                    }
                    catch (ExcUsuarioNaoInformado)
                    {
                        pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);

                        if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                        {
                            var vCommand = new NpgsqlCommand("ROLLBACK;", vNpgsqlConn);
                            vCommand.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        pCaixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);

                        if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                        {
                            var vCommand = new NpgsqlCommand("ROLLBACK;", vNpgsqlConn);
                            vCommand.ExecuteNonQuery();
                        }

                        throw;
                    }
                    finally
                    {
                        vNpgsqlConn?.Close();
                    }

                    break;
                default:
                    throw new Exception("Tipo de caixa não identificado.");
            }


            // Catches a branch that left without saving, such as the ExcUsuarioNaoInformado path
            // above when SaveOrUpdate threw.
            if (!caixaSalvoComSucesso)
                throw new Exception("Não foi possível salvar o caixa. O método responsável por salvar a movimentação de caixa não foi chamado.");

            var end = DateTime.Now;
            

            // The log records sale code, item count and elapsed seconds; a save taking two and a
            // half seconds logs 2.5.
            if (ClsConfig.HabilitarLogVenda)
            {
                ClsStatica.EscreverLog("======================================================", ClsConfig.PathLogVendas, false);
                ClsStatica.EscreverLog(string.Format("Venda {0} - Qtd Itens: {1} - Tempo total em segundos para salvar a venda: {2}", pCaixa.CodVenda, pCaixa.ItensVendidos.Count.ToString(), ((end - start).TotalSeconds).ToString()), ClsConfig.PathLogVendas, false);
            }

            // Clearing the static flag makes the next ECF sale open a new coupon on its first
            // item.
            _cupomAberto = false;
        }

        #endregion


        #endregion
        #region Mesclar

        /// <summary>
        /// The checkout never copies, merges or finalizes quotes; these overrides throw for every
        /// call.
        /// </summary>
        public override bool CopiarOutraNegociacao()
        {
            throw new Exception("O caixa não pode copiar outra negociação.");
        }

        public override bool MesclarNegociacao()
        {
            throw new Exception("O caixa não pode mesclar negociações.");
        }

        #endregion

        #region Finalizações Fiscais

        public override bool FinalizarOrcamento()
        {
            throw new Exception("O caixa não pode finalizar orçamentos.");
        }

        #endregion

        #endregion

        #region Sobreescrita de Métodos

        #region Itens

        /// <summary>
        /// On the ModoHom or NFC-e path, and for pre-sales, the item only goes into the
        /// negotiation. On the ECF path the first item opens the coupon, then the item is
        /// validated, printed and added. If adding fails, the printed item is cancelled on the
        /// printer by its coupon item number and the error rethrown, keeping printer and
        /// negotiation in step.
        /// </summary>
        protected override void AddNewItemVendidoNegociacao(ClsNegociacaoItemVendido pItemVendido)
        {
            // The double negation reads: ModoHom or NFC-e enabled, or a pre-sale.
            if (!(!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe) || this.GetTipoCaixa() == TipoCaixa.PreVenda)
            {
                this.GetFrmNegociacao().NegociacaoAtual.AddNewItemVendido(pItemVendido);
            }
            else
            {
                if (!_cupomAberto)
                {
                    ClsImpressoraFiscal.GetInstancia().AbrirCupom(_caixa, this.GetFrmNegociacao());
                    // Set only after AbrirCupom returns, so a failed opening is tried again on the
                    // next item.
                    _cupomAberto = true;
                }

                // Validation comes before printing, so an item that fails it never reaches the
                // coupon.
                this.GetFrmNegociacao().NegociacaoAtual.ValidarItemVendido(pItemVendido);

                ClsImpressoraFiscal.GetInstancia().InserirItem(this.GetFrmNegociacao(), pItemVendido);

                try
                {
                    GetFrmNegociacao().NegociacaoAtual.AddNewItemVendido(pItemVendido, false);
                }
                catch
                {
                    ClsImpressoraFiscal.GetInstancia().CancelarItemVendido(pItemVendido.ItemCupomFiscal.NumeroItem);
                    throw;
                }
            }
        }

        /// <summary>
        /// Removal is delegated to the user's profile, which receives the item, the negotiation,
        /// the sale type and the user.
        /// </summary>
        public override void RemoveItemVendido(ClsNegociacaoItemVendido pItemVendido)
        {
            ClsConfig.Usuario.GetPerfil().ExcluirItem(pItemVendido, this.GetFrmNegociacao().NegociacaoAtual, this.GetTipoCaixa(), ClsConfig.Usuario);
        }

        #endregion

        /// <summary>
        /// Documents are cancelled only when a caixa exists and the state test passes. Both caixa
        /// references are cleared in every case, the title drops the type, and the result is always
        /// true.
        /// </summary>
        public override bool CancelarNegociacao()
        {
            if (this._caixa != null)
            {
                // Fiscal documents are cancelled for sales past data entry, in the change state, or
                // when the sale's first item opened the coupon.
                if (_cupomAberto || this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Novo
                    && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.PreVenda
                        && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.Atendimento
                        && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarPreVenda
                        && this.GetFrmNegociacao().EstadoAtual != EstadoNegociacaoForm.AlterarAtendimento
                    || this.GetFrmNegociacao().EstadoAtual == EstadoNegociacaoForm.Alterar
                )
                {
                    // && binds tighter than ||, so this runs when the coupon is open, when the
                    // state is outside all five entry states, or when the state is Alterar.
                    this._caixa.CancelarDocumentos();
                    _cupomAberto = false;
                }
            }

            // Cleared after any document cancellation, so the menu properties and ReadOnly see no
            // caixa.
            this._caixa = null;
            this._caixaOld = null;

            this.GetFrmNegociacao().Text = this.Titulo;

            return true;
        }

        #endregion


        /// <summary>
        /// Each confirmation can abort with OperationCanceledException before anything changes:
        /// linked service orders, an NFS-e needing manual handling, and Pix charges. Desativar then
        /// deactivates the caixa. A TEF that could not be cancelled is only reported, and the
        /// deletion still counts as done. The search list drops the row and the snapshot is
        /// cleared.
        /// </summary>
        public override void Deletar()
        {
            if (this._caixa == null)
                throw new Exception("Movimentação de caixa não selecionada.");

            if (_caixa.ItensVendidos.Any(it => it.IsFromOS) &&
                FrmMensagem.ShowMsg("Ao excluir a venda as ordens de serviço vinculadas também serão excluídas.\nDeseja continuar assim mesmo?", "Excluir Ordens de Serviço?", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) != EnumMensagemResult.Yes
                )
                throw new OperationCanceledException();

            if (this._caixa.TemServicosVendidosComNFSe && !
                FrmMensagem.ShowMsgSimNao("Esta venda possui NFS-e que precisa ser cancelada/excluída manualmente.\nDeseja excluir a venda mesmo assim?"))
                throw new OperationCanceledException();

            if (_caixa.Parcelas.Any(it => it.IdFaturaContaDigital != null))
            {
                if (
                    FrmMensagem.ShowMsg(
                        "Deseja cancelar este pagamento? Ele foi realizado via Pix e, ao ser cancelado, o valor será estornado.",
                        "Excluir pagamento?", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) ==
                    EnumMensagemResult.Yes)
                {
                    // Only parcels with an IdFaturaContaDigital that were also paid through
                    // CobrancaPagaPelaContaDigital go to the cancellation form; the others only
                    // trigger the question.
                    var parcelas = _caixa.Parcelas
                        .Where(p => p.IdFaturaContaDigital != null && p.CobrancaPagaPelaContaDigital)
                        .Cast<IContaDigitalParcela>().ToList();
                    FrmCancelarCobrancaContaDigital.ShowCancelarCobrancaContaDigital(parcelas);
                }
                else
                {
                    throw new OperationCanceledException();
                }
            }


            try
            {
                this._caixa.Desativar();
            }
            catch (ExcTEFNaoFoiCancelado e)
            {
                FrmMensagem.ShowMsg("Venda excluída com sucesso, porém não foi possível cancelar o pagamento.\n" + e.Message, "Venda", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }

            this._frmCaixaBusca.RemoveUltimoSelecionado();
            this._caixaOld = null;
        }


        /// <summary>
        /// The cancel-sale event from FrmCaixa cancels through the form instead of calling this
        /// display directly.
        /// </summary>
        private void frmCaixa_CancelarVenda(object sender, CancelEventArgs e)
        {
            GetFrmNegociacao().CancelarNegociacao();
        }

        #region NegociacaoDisplay

        /// <summary>
        /// Loads a negotiation into the checkout. The emission rule is checked first, then the
        /// caixa state is cleared. With a PAF-ECF profile and no NFC-e, the option defaults to
        /// CupomFiscal, and the user is asked only when the negotiation has items and NF-e is
        /// allowed; cancelling aborts. An NF-e choice goes to FinalizarPreVendaComNFe; anything
        /// else, Indefinido included, becomes the current sale.
        /// </summary>
        public override void FinalizarNegociacao(ClsNegociacaoFull pNegociacao)
        {
            ValidarEmissaoFiscal();

            this._caixa = null;
            this._caixaOld = null;

            OpcaoFinalizacaoCaixa opcaoFinalizacao = OpcaoFinalizacaoCaixa.Indefinido;

            if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND && !ClsConfig.HabilitarNFCe)
            {
                opcaoFinalizacao = OpcaoFinalizacaoCaixa.CupomFiscal;
                if (pNegociacao.TemItensVendidos && ClsPerfilRequisitos.GetInstancia().PermiteEmitirNFe && !FrmCaixaOpcaoFinalizacao.Show(ref opcaoFinalizacao))
                    throw new OperationCanceledException();
            }

            if (opcaoFinalizacao == OpcaoFinalizacaoCaixa.NFe)
                FinalizarPreVendaComNFe(pNegociacao);
            else
                CarregarNegociacaoAtual(pNegociacao, opcaoFinalizacao);
        }

        /// <summary>
        /// In the cash screen a negotiation is loaded to be checked out.
        /// </summary>
        public override void CarregarNegociacao(ClsNegociacaoFull pNegociacao)
        {
            FinalizarNegociacao(pNegociacao);
        }

        /// <summary>
        /// Builds the snapshot and the caixa from the negotiation and sets the chosen option. On
        /// the ECF path with CupomFiscal and no open coupon, the coupon is opened and every item
        /// printed immediately, then the progress thread waits for the ECF, and the form is marked
        /// changed. The form then enters the pre-sale state, the negotiations panel is hidden, and
        /// Salvar is called. The cursor is restored in finally.
        /// </summary>
        private void CarregarNegociacaoAtual(ClsNegociacaoFull pNegociacao, OpcaoFinalizacaoCaixa opcaoFinalizacao)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this._negociacaoOld = pNegociacao.Clone();
                this._caixa = new ClsCaixaFull(pNegociacao);
                this._caixa.SetOpcaoFinalizacao(opcaoFinalizacao);

                if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND && !ClsConfig.HabilitarNFCe)
                {
                    if (this._caixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.CupomFiscal && !_caixa.IsCupomAberto)
                    {
                        ClsImpressoraFiscal.GetInstancia().AbrirCupom(this._caixa, null);

                        // Items come from the caixa through its fiscal-sale interface; null is
                        // passed where the item-entry path passes the form.
                        foreach (var item in ((IImpressoraFiscalVenda)this._caixa).GetItens())
                            ClsImpressoraFiscal.GetInstancia().InserirItem(null, item);


                        ClsAndamentoThread.GetInstancia().Executar(ClsImpressoraFiscalThread.AguardaOperacoesECF, null);
                    }

                    this.GetFrmNegociacao().NegociacaoAtual = pNegociacao;
                    
                    this.GetFrmNegociacao().NegociacaoAlterada = true;
                }
                else
                {
                    this.GetFrmNegociacao().NegociacaoAtual = pNegociacao;
                }

                this.GetFrmNegociacao().EstadoPreVenda();
                this.GetFrmNegociacao().GetCaixaNegociacoes().Hide();

                this.GetFrmNegociacao().Text = this.Titulo;

                GetFrmNegociacao().Salvar();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Atendimento

        /// <summary>
        /// When the form is inactive, the previous sale's caixa, snapshot and loaded atendimentos
        /// are cleared, so the dialog starts empty; otherwise it gets a copy of the loaded list.
        /// Confirm keeps only lines with an atendimento, checks each one's version, and refuses an
        /// all-empty selection. It then either issues an NF-e in a separate caixa or adds the
        /// atendimentos to the current sale. The dialog is modeless.
        /// </summary>
        public override void FinalizarAtendimentos()
        {
            if (GetFrmNegociacao().EstadoAtual == EstadoNegociacaoForm.Inativo)
            {
                this._caixa = null;
                this._caixaOld = null;
                _atendimentosJaCarregados.Clear();
            }

            var frmFinalizarComandas = new FrmFinalizarAtendimentos(new List<ClsAtendimentoFull>(this._atendimentosJaCarregados));
            frmFinalizarComandas.Owner = GetFrmNegociacao();
            frmFinalizarComandas.btnConfirmarClick_User += (s1, e1) =>
            {
                // Lines without an atendimento are dropped before any check, so an all-empty
                // selection ends in the exception below.
                var atendimentos = ((ClsFinalizarAtendimentoRetorno)s1).ItensFinalizacaoAtendimento.Where(it => it.TemAtendimento).Select(it => it.Atendimento).ToList();

                atendimentos.ForEach(it => it.ValidarVersaoRegistro());

                // The message uses the configured comanda-or-table label in plural and lower case.
                if (!atendimentos.Any())
                    throw new Exception($"Todas as {ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, true).ToLower()} informadas estão vazias.");

                if (((ClsFinalizarAtendimentoRetorno)s1).FinalizarComNFe)
                {
                    FinalizarAtendimentosComNFe(atendimentos);
                }
                else
                {
                    CarregarAtendimentosNegociacaoAtual(atendimentos);
                }
            };

            // While the dialog is open the form's search-visibility flag is set; closing clears
            // it, refocuses the form and refreshes it as after an item insert.
            frmFinalizarComandas.Shown += (s1, e1) =>
            {
                this.GetFrmNegociacao().FormBuscaVisible(true);
                frmFinalizarComandas.Focus();
                frmFinalizarComandas.BringToFront();
                FrmNegociacao.DoMouseClick(frmFinalizarComandas);
            };

            frmFinalizarComandas.FormClosed += (s1, e1) =>
            {
                this.GetFrmNegociacao().FormBuscaVisible(false);
                this.GetFrmNegociacao().Focus();
                this.GetFrmNegociacao().DoMouseClick();
                this.GetFrmNegociacao().AtualizaAposInsertItem();
            };

            frmFinalizarComandas.Show();
        }

        /// <summary>
        /// From the inactive state, a new atendimento sale is started for the logged-in user first.
        /// Atendimentos whose GetId is not already loaded are added on the progress thread.
        /// Example: loaded ids {3}, chosen {3, 7}, so only 7 is added. The loaded list is then
        /// taken from the caixa, and with a PAF-ECF profile the form is marked changed.
        /// </summary>
        public override void CarregarAtendimentosNegociacaoAtual(List<ClsAtendimentoFull> pAtendimentos)
        {
            if (this.GetFrmNegociacao().EstadoAtual == EstadoNegociacaoForm.Inativo)
            {
                this.GetFrmNegociacao().EstadoAtendimento();
                this.IniciarNegociacao();
                this.GetFrmNegociacao().NegociacaoAtual.SetUsuario(ClsConfig.Usuario);
            }

            ClsAndamentoThread.GetInstancia().Executar(GetFrmNegociacao(), (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged("Carregando atendimentos");

                    foreach (var atendimento in pAtendimentos.FindAll(it => !_atendimentosJaCarregados.Exists(at => at.GetId() == it.GetId())))
                    {
                        this._caixa.AddAtendimento(atendimento, true);
                    }
                }
                catch (Exception ex)
                {
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            });

            this._atendimentosJaCarregados = this._caixa.Atendimentos;

            if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
            {
                GetFrmNegociacao().NegociacaoAlterada = true;
            }
        }

        /// <summary>
        /// Builds a separate atendimento negotiation and caixa for the current user, leaving the
        /// form's sale untouched. Confirm in the dialog sets NF-e, saves and opens the NF-e editor;
        /// in ModoHom, an NF-e whose GetId is 0 afterwards resets the option. Not available in
        /// stand-alone.
        /// </summary>
        public ClsCaixaFull FinalizarAtendimentosComNFe(List<ClsAtendimentoFull> atendimentos)
        {
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                throw new Exception("Não é possível fazer NF-e no Stand Alone");

            var caixaSalvoComSucesso = false;
            var negociacao = new ClsNegociacaoFull(TipoCaixa.Atendimento);
            var caixa = new ClsCaixaFull(negociacao);
            negociacao.SetUsuario(ClsConfig.Usuario);
            atendimentos.ForEach(atendimento => caixa.AddAtendimento(atendimento, true));

            ShowFrmCaixa(caixa, cx =>
            {
                cx.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFe);
                // Unlike SalvarCaixa, this passes false for the first two flags and no connection
                // or snapshots.
                cx.SaveOrUpdate(false, false, null, null, null, this.frmCaixa);

                caixaSalvoComSucesso = true;

                ShowNFe(caixa);

                if (ClsConfig.ModoHom && caixa.Nfe.GetId() == 0)
                    caixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);

                if (!caixaSalvoComSucesso)
                    throw new Exception("Não foi possível salvar o caixa. O método responsável por salvar a movimentação de caixa não foi chamado.");

            });

            return caixa;
        }

        /// <summary>
        /// Same flow as FinalizarAtendimentosComNFe, for an existing negotiation whose Tipo must be
        /// PreVenda.
        /// </summary>
        public ClsCaixaFull FinalizarPreVendaComNFe(ClsNegociacaoFull pPreVenda)
        {
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                throw new Exception("Não é possível fazer NF-e no Stand Alone.");

            if (!(pPreVenda.Tipo == TipoCaixa.PreVenda))
                throw new Exception("Negociação selecionada não é uma pré-venda.");

            var caixaSalvoComSucesso = false;
            var caixa = new ClsCaixaFull(pPreVenda);
            ShowFrmCaixa(caixa, cx =>
            {
                cx.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFe);
                cx.SaveOrUpdate(false, false, null, null, null, this.frmCaixa);
                caixaSalvoComSucesso = true;

                ShowNFe(caixa);

                if (ClsConfig.ModoHom && caixa.Nfe.GetId() == 0)
                    caixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido);

                if (!caixaSalvoComSucesso)
                    throw new Exception("Não foi possível salvar o caixa. O método responsável por salvar a movimentação de caixa não foi chamado.");
            });

            return caixa;
        }

        /// <summary>
        /// Virtual, so subclasses can replace the dialog. The confirmed caixa arrives as the event
        /// sender and is handed to the callback. The dialog is local and not stored in frmCaixa.
        /// </summary>
        public virtual void ShowFrmCaixa(ClsCaixaFull caixa, Action<ClsCaixaFull> onConfirmarClick)
        {
            var frm = new FrmCaixa(caixa);
            frm.btnConfirmarClick_User += (s2, e2) => { onConfirmarClick?.Invoke((ClsCaixaFull)s2); };
            frm.ShowDialog();
        }

        /// <summary>
        /// Virtual; shows the caixa's NF-e modally with its own taskbar entry.
        /// </summary>
        public virtual void ShowNFe(ClsCaixaFull caixa)
        {
            var frmNFe = new FrmNFeInk(caixa.Nfe, true);
            frmNFe.ShowInTaskbar = true;
            frmNFe.ShowDialog();
        }

        /// <summary>
        /// Passes the loaded list itself, where FinalizarAtendimentos passes a copy; no confirm
        /// handler is attached, so nothing is loaded from here.
        /// </summary>
        public override void VisualizarAtendimentos()
        {
            var frmFinalizarComandas = new FrmFinalizarAtendimentos(_atendimentosJaCarregados, true);
            frmFinalizarComandas.Owner = GetFrmNegociacao();
            frmFinalizarComandas.Shown += (s1, e1) =>
            {
                this.GetFrmNegociacao().FormBuscaVisible(true);
                frmFinalizarComandas.Focus();
                frmFinalizarComandas.BringToFront();
                FrmNegociacao.DoMouseClick(frmFinalizarComandas);
            };

            frmFinalizarComandas.FormClosed += (s1, e1) =>
            {
                this.GetFrmNegociacao().FormBuscaVisible(false);
                this.GetFrmNegociacao().Focus();
                this.GetFrmNegociacao().DoMouseClick();
            };

            frmFinalizarComandas.Show();
        }

        #endregion

        #region Finalização

        #region NF-e e NFC-e

        /// <summary>
        /// After confirmation the caixa's document reference is cleared and rebuilt. With the NF-e
        /// option, a new NF-e goes to the editor, and the form switches to viewing only if
        /// _caixa.Nfe is set afterwards. Otherwise an NFC-e is validated, saved, attached and
        /// finished on the progress thread, and success is announced. Errors are shown as
        /// information.
        /// </summary>
        public override void TransmitirNFeNFCe()
        {
            if (FrmMensagem.ShowMsg($"Transmitir {this.NFeOuNFCeDisplay}?", $"{this.NFeOuNFCeDisplay}", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
            {
                try
                {
                    // Because this clearing happens first, a failure below leaves the caixa with
                    // no document reference in memory.
                    this._caixa.Nfe = null;

                    if (this._caixa.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                    {
                        var nfe = new ClsNFeInk(this._caixa, false, EnumModeloNF.NFe, ClsConfigNFe.GetInstancia().IndicadorPresenca, this.frmCaixa, false, null);
                        FrmNFeInk frmNFeInk = new FrmNFeInk(nfe, true);
                        frmNFeInk.ShowDialog();
                        if (this._caixa.Nfe != null)
                            this.GetFrmNegociacao().EstadoVisualizar();
                    }
                    else
                    {
                        var nfce = new ClsNFeInk(this._caixa, false, EnumModeloNF.NFCe, this._caixa.IndicadorPresencaNFCe, this.GetFrmNegociacao(), false, null);
                        nfce.Validar(true);
                        nfce.Save();
                        this._caixa.Nfe = nfce;
                        // The caixa and the form are passed as parameters to FinalizarNFeNFCe on
                        // the progress thread.
                        ClsAndamentoThread.GetInstancia().Executar(this._caixa.FinalizarNFeNFCe, this._caixa, this.GetFrmNegociacao());

                        if (this.GetFrmNegociacao().NegociacaoAtual != null)
                            this.GetFrmNegociacao().EstadoVisualizar();

                        FrmMensagem.ShowMsg($"{this.NFeOuNFCeDisplay} transmitida com sucesso.", $"{this.NFeOuNFCeDisplay}", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, $"{this.NFeOuNFCeDisplay}", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
            }
        }
        #endregion

        #region SAT/MFE

        /// <summary>
        /// Everything after confirmation runs inside one database transaction: the option becomes
        /// SAT, the document is transmitted and saved, its authorized XML items are checked against
        /// the sale total, and the SAT id is stored. Any failure rolls back and shows the message.
        /// </summary>
        public override void TransmitirCFeSAT()
        {
            if (FrmMensagem.ShowMsg($"Transmitir CF-e/SAT?", $"CF-e/SAT", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
            {
                try
                {
                    // Seta área de transferencia
                    ClsBDPostgreSQL.GetInstancia().BeginWork();

                    this._caixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.SAT);
                    this._caixa.TransmitirCFeSat(false);
                    this._caixa.GetCFeSat().Save();

                    this._caixa.ValidaItensSAT(this._caixa.GetCFeSat().XmlAutorizadoCFe, _caixa.Negociacao.ValorTotalVenda);
                    this._caixa.UpdateIdSAT();

                    ClsBDPostgreSQL.GetInstancia().CommitWork();

                    if (this.GetFrmNegociacao().NegociacaoAtual != null)
                        this.GetFrmNegociacao().EstadoVisualizar();

                    FrmMensagem.ShowMsg("CF-e/SAT transmitida com sucesso.", "CF-e/SAT", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
                catch (Exception ex)
                {
                    ClsBDPostgreSQL.GetInstancia().RollBack();

                    FrmMensagem.ShowMsg(ex.Message, "CF-e/SAT", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
            }
        }
        /// <summary>
        /// Same sequence as TransmitirCFeSAT for the MFe document; TransmitirCFeMFe takes no
        /// argument.
        /// </summary>
        public override void TransmitirCFeMFE()
        {
            if (FrmMensagem.ShowMsg($"Transmitir CF-e/MFE?", $"CF-e/MFE", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
            {
                try
                {
                    // Seta área de transferencia
                    ClsBDPostgreSQL.GetInstancia().BeginWork();

                    this._caixa.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.MFe);
                    this._caixa.TransmitirCFeMFe();
                    this._caixa.GetCFeMFe().Save();

                    this._caixa.ValidaItensMFe(this._caixa.GetCFeMFe().XmlAutorizadoCFe, _caixa.Negociacao.ValorTotalVenda);
                    this._caixa.UpdateIdMFe();

                    ClsBDPostgreSQL.GetInstancia().CommitWork();

                    if (this.GetFrmNegociacao().NegociacaoAtual != null)
                        this.GetFrmNegociacao().EstadoVisualizar();

                    FrmMensagem.ShowMsg("CF-e/MFE transmitida com sucesso.", "CF-e/MFE", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
                catch (Exception ex)
                {
                    ClsBDPostgreSQL.GetInstancia().RollBack();

                    FrmMensagem.ShowMsg(ex.Message, "CF-e/MFE", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
            }
        }
        #endregion

        /// <summary>
        /// Requires _caixa.Nfe to be set. An NF-e opens the DANFE form. An NFC-e asks for the
        /// output type and whether it is summarized; an output type other than the two handled
        /// cases does nothing.
        /// </summary>
        public override void Danfe()
        {
            if (!_caixa.Nfe.PodeImprimirDanfe())
                throw new Exception("Não é possível imprimir o DANFE para " + this._caixa.Nfe.ModeloNFeOuNFCeDisplay + " na situação '" + this._caixa.Nfe.SituacaoNFeString + "'");

            if (_caixa.Nfe.Modelo == EnumModeloNF.NFe)
            {
                var frmDanfe = new GarriLor.NFe.Danfe.FrmDanfe(this._caixa.Nfe);
                frmDanfe.ShowDialog(this.GetFrmNegociacao());
            }
            else if (_caixa.Nfe.Modelo == EnumModeloNF.NFCe)
            {
                var danfeResumido = false;
                var tipoEmissaoDanfe = GarriLor.NFe.FrmNFeSelecionarDanfeNFCe.Show(out danfeResumido);
                switch (tipoEmissaoDanfe)
                {
                    case EnumTipoEmissaoDanfe.Report:
                        this._caixa.Nfe.ApresentaDanfeNFCe(danfeResumido, null);
                        break;
                    case EnumTipoEmissaoDanfe.ImpressoraNaoFiscal:
                        this._caixa.ImprimirDanfeNFCeComAndamentoThread(danfeResumido);
                        break;
                }
            }
        }

        /// <summary>
        /// Same printability check as Danfe, then printing runs through the caixa's progress-thread
        /// method.
        /// </summary>
        public override void DanfeSimplificado()
        {
            if (!_caixa.Nfe.PodeImprimirDanfe())
                throw new Exception("Não é possível imprimir o DANFE para " + this._caixa.Nfe.ModeloNFeOuNFCeDisplay + " na situação '" + this._caixa.Nfe.SituacaoNFeString + "'");

            this._caixa.ImprimirDanfeSimplificadoComAndamentoThread();
        }

        /// <summary>
        /// Thread-job shape: params[0] is the NFe and params[1] the summarized flag. Errors go to
        /// pErroOcorrido, and the job is always reported as concluded.
        /// </summary>
        private void ImprimirDanfeNFCe(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                var nfe = (ClsNFeFull)pParams[0];
                bool danfeResumido = (bool)pParams[1];

                pStatusChanged("Imprimindo DANFE");

                TryImprimirDanfeNFCe(nfe, danfeResumido);
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        /// <summary>
        /// Each failure asks whether to try again. Yes recurses with the same arguments, and no
        /// rethrows the most recent error.
        /// </summary>
        private void TryImprimirDanfeNFCe(ClsNFeFull pNFe, bool pDanfeResumido)
        {
            try
            {
                pNFe.ImprimeDanfeNFCe(pDanfeResumido);
            }
            catch
            {
                if (FrmImpressoraFiscalTentarNovamente.Show())
                    TryImprimirDanfeNFCe(pNFe, pDanfeResumido);
                else
                    throw;
            }
        }

        /// <summary>
        /// Checks that the document can be exported, then asks for a destination; a blank path
        /// skips the export. Any error is rethrown as a new exception carrying only its message.
        /// </summary>
        public override void ExportarAutorizada()
        {
            try
            {
                if (!_caixa.Nfe.PodeExportarXmlNFe())
                    throw new Exception(this._caixa.Nfe.ModeloNFeOuNFCeDisplay + " na situação '" + this._caixa.Nfe.SituacaoNFeString + "' não pode ser exportada.");

                // Cancelling the dialog already throws inside the helper, so this test only guards
                // an empty file name.
                string vDestino = this.GetFileNameFullExportarXml(this._caixa.Nfe.GetNomeArquivoXmlNFe());
                if (vDestino != null && vDestino.Trim().Length > 0)
                    this._caixa.Nfe.ExportarNFe(vDestino);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// EnviarEmail and the two CF-e print methods below only delegate to the caixa's
        /// progress-thread operations.
        /// </summary>
        public override void EnviarEmail()
        {
            this._caixa.EnviarEmailAndamentoThread();
        }

        public override void ImprimirCFeSAT(bool simplificado)
        {
            this._caixa.ImprimirCFeSATAndamentoThread(simplificado);
        }

        public override void ImprimirCFeMFe(bool simplificado)
        {
            this._caixa.ImprimirCFeMFeAndamentoThread(simplificado);
        }

        /// <summary>
        /// The dialog opens on the desktop with the XML's own file name and the .xml extension.
        /// Cancelling throws, so a returned value is always the chosen file name.
        /// </summary>
        private string GetFileNameFullExportarXml(string pNomeArquivo)
        {
            string vRetorno = null;
            SaveFileDialog sfgDialog = new SaveFileDialog();
            sfgDialog.RestoreDirectory = false;
            sfgDialog.DefaultExt = "xml";
            sfgDialog.Filter = "Documento XML|*.xml";
            sfgDialog.FileName = pNomeArquivo;
            sfgDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (sfgDialog.ShowDialog(this.GetFrmNegociacao()) == DialogResult.OK)
                vRetorno = sfgDialog.FileName;
            else
                throw new Exception("Caminho não definido.");
            return vRetorno;
        }
        #endregion

        /// <summary>
        /// Opens the complementary CF-e form only when the caixa has a SAT document; otherwise it
        /// throws.
        /// </summary>
        public override void CFeSatComplementar()
        {
            if (_caixa.TemCFeSat)
            {
                var frmCFeSatComplementar = new FrmCFeComplementar(this._caixa);
                frmCFeSatComplementar.ShowDialog();
            }
            else
            {
                throw new Exception("A venda atual mão possui um documento do tipo CF-e/SAT vinculado.");
            }
        }

        /// <summary>
        /// The future-delivery form starts with an empty item list.
        /// </summary>
        public override void VendasComEntregaFutura()
        {
            var frmEntregaEfetiva = new EntregaEfetiva.Adm.FrmEntregaEfetiva(new List<EntregaEfetiva.Adm.ClsAdmEntregaEfetivaItem>());
            frmEntregaEfetiva.ShowDialog();
        }

        /// <summary>
        /// Guards in order: a caixa exists, it has sold services, the sale is finished and
        /// unchanged (not in Novo, PreVenda or Atendimento), and the company configuration exists.
        /// Emission must also be enabled, unless some item is already finalized through NFS-e, in
        /// which case the disabled flag is ignored. TratarNFSe then handles the rest.
        /// </summary>
        public override void NFSe()
        {
            var estadosInvalidos = new List<EstadoNegociacaoForm>
            {
                EstadoNegociacaoForm.Novo,
                EstadoNegociacaoForm.PreVenda,
                EstadoNegociacaoForm.Atendimento
            };

            if (this._caixa == null)
                throw new Exception("Nenhuma negociação selecionada.");

            if (!this._caixa.TemServicosVendidos)
                throw new Exception("A negociação não possui serviços.");

            if (estadosInvalidos.Contains(this.GetFrmNegociacao().EstadoAtual) || this.GetFrmNegociacao().NegociacaoAlterada)
                throw new Exception("A negociação ainda não foi finalizada.");

            var configEmpresa = _nfseConfigDadosEmpresaService.Get();
            if (configEmpresa == null)
                throw new Exception("Configuração de NFS-e não encontrada.");

            // Emissao?. yields null when the section is absent, and null != true, so a missing
            // section counts as disabled.
            if (configEmpresa.Emissao?.NFSeHabilitada != true && !this._caixa.GetNegociacao().ItensVendidos.Any(it => it.FinalizadoNFSe))
                throw new Exception("Emissão de NFS-e desabilitada.");

            this._caixa.TratarNFSe(this.GetFrmNegociacao());
        }

        /// <summary>
        /// True when the nfe table holds an authorized NFC-e (model 65) issued in production.
        /// </summary>
        private static bool ExisteNFCeProducaoAutorizada()
        {
            // Parameterized query. The model is sent as the enum's integer formatted to two
            // digits, the situation as the enum name, and the environment as its integer. A scalar
            // that is not a bool, such as null, gives false.
            var cmd = new NpgsqlCommand("SELECT EXISTS (SELECT 1 FROM nfe WHERE modelo = @modelo AND situacao = @situacao AND ambiente = @ambiente);");
            cmd.Parameters.AddWithValue("@modelo", ((int)EnumModeloNF.NFCe).ToString("00"));
            cmd.Parameters.AddWithValue("@situacao", SituacaoNFe.Autorizada.ToString());
            cmd.Parameters.AddWithValue("@ambiente", (int)EnumAmbiente.Producao);
            return ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd) is bool existe && existe;
        }

        /// <summary>
        /// Static, and called by IniciarNegociacao and FinalizarNegociacao. It blocks only in
        /// ModoHom with NFC-e, SAT and MFe all disabled, when an authorized production NFC-e or an
        /// authorized MFe already exists, and only outside the debugger. Short-circuiting means the
        /// database lookups run only when the configuration flags pass.
        /// </summary>
        public static void ValidarEmissaoFiscal()
        {
            // Bloqueia emissão sem NFCe - Inicio
            if (ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe && !ClsConfig.HabilitarCFeSAT && !ClsConfig.HabilitarCFeMFe
                && (ExisteNFCeProducaoAutorizada() || ClsCaixaCFeMFe.ExisteMFeAutorizado())
                && !Debugger.IsAttached)
            {
                // The outer message is general; the inner exception carries the specific reason.
                throw new Exception("Este terminal não está habilitado para emissão de documento fiscal.",
                    new Exception("Não é permitido fazer uma negociação pelo módulo \"Caixa\" sem emissão de documento fiscal habilitado caso já exista algum emitido."));
            }
            // Bloqueia emissão sem NFCe - Fim
        }

        #endregion
    }
}
