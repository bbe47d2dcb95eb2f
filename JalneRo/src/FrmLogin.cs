/*
 * Drives the login screen: it picks a saved account or typed credentials, authenticates on a
 * BackgroundWorker, and then opens the main screen that matches the user's profile.
 * btnEntrar_Click (or Enter) starts RealizaLogin on a worker thread. RealizaLogin logs in over the
 * network or against a stand-alone PostgreSQL connection and sets ClsLogin's logado flag. When the
 * worker completes, IniciaTelaPrincipal reads that flag, shows certificate and contingency
 * warnings, opens the profile's form and closes this one. Saved accounts come through
 * bdsLoginsSalvos, filtered by the selected store, and TratarOpcoesTela switches the layout
 * between the saved-account combo and free-text login.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.NFe;
using GarriLor.NFe.NotasPendentes;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.Comercial.NFe;
using JalneRo.Login;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using JalneRo.Comercial.OS;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Atendimento;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Data;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using EventText = JalneRo.Padroes.EventText;

namespace JalneRo
{
    /// <summary>
    /// Login form; after a successful login it keeps references to the work form it opened so that
    /// form's Closing handlers can ask for confirmation through FrmSair.
    /// </summary>
    public class FrmLogin : Padroes.FrmDefault
    {
        /// <summary>
        /// Form opened for Caixa and Vendedor profiles; its Closing handler is kept in
        /// _eventClosingNegociacao so the same delegate can later be removed.
        /// </summary>
        private FrmNegociacao _frmNegociacao;
        private CancelEventHandler _eventClosingNegociacao;
        private FrmOS _frmOS;
        private FrmAtendimento _frmAtendimento;

        /// <summary>
        /// Static, so it is shared by every FrmLogin instance; while it is non-null a login is
        /// running and btnEntrar_Click starts no new one.
        /// </summary>
        private static BackgroundWorker _threadLogin;

        /// <summary>
        /// Managed id of the worker thread running RealizaLogin; it is set at the start of the
        /// worker and cleared in IniciaTelaPrincipal's finally block.
        /// </summary>
        private static int? _execucaoLoginId;
        public static int? RealizaLoginThreadId { get => _execucaoLoginId; }

        #region DESENVOLVENDO LINK 3.0
        private ToolTipDefault toolTipDefault1;
        private LinkLabelDefault lnkAcessarOutraLoja;

        public ButtonDefault btnSair;
        public ButtonDefault btnEntrar;
        public TextBoxDefault txtSenha;
        public TextBoxDefault txtLogin;
        public LabelDefault lblAcaoAtual;
        private PictureBoxDefault pctImagemProgressoAnimada;
        private LabelDefault lblLogin;
        private LabelDefault lblSenha;
        private LinkLabelDefault lnkUsarOutraConta;
        private CheckBoxDefault chkLembrarMe;
        private ComboBoxDefault cmbUsuario;
        private BindingSourceDefault bdsLoginsSalvos;
        private ToolTipDefault ttpLogin;
        private LinkLabelDefault lnkRemoverConta;

        #endregion

        public LabelDefault lblVersao;
        LabelDefault labelDefault1;
        private LabelDefault lblLojaLabel;
        private LabelDefault labelDefault2;

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, turns off the base default style, then loads background, version,
        /// store and saved logins; an exception from that load is rethrown, so construction fails.
        /// </summary>
        public FrmLogin() : base(false, true)
        {
            this.InitializeComponent();
            this.UsarEstiloPadrao = false;

            this.CarregarInformacoesLogin();
        }

        /// <summary>
        /// Refreshes the sidebar and dashboard dependencies of the MDI singleton before showing it,
        /// so it opens already populated.
        /// </summary>
        private void ShowMDI()
        {
            MDI.GetInstancia().AtualizarSideBar();
            MDI.GetInstancia().CarregarDependenciasDashboard();
            MDI.GetInstancia().Show();
        }

        /// <summary>
        /// Makes sure FenvoVex.FrmDefault.mdi holds the MDI instance before the negotiation form is
        /// created, then hooks the confirmation-on-close handler and shows it.
        /// </summary>
        private void ShowNegociacao(TipoNegociacaoDisplay pTipoDisplay)
        {
            if (FenvoVex.FrmDefault.mdi == null)
                FenvoVex.FrmDefault.mdi = MDI.GetInstancia();

            this._frmNegociacao = new FrmNegociacao(pTipoDisplay);
            this._eventClosingNegociacao = frmNegociacao_Closing;
            this._frmNegociacao.Closing += this._eventClosingNegociacao;
            this._frmNegociacao.Show();
        }

        public void SetLocation(Point pPoint)
        {
            this.Location = pPoint;
        }

        /// <summary>
        /// Can be called from any thread; off the UI thread it re-invokes itself through Invoke, so
        /// the labels are only touched on the UI thread.
        /// </summary>
        public void SetText(string pTexto)
        {
            if (InvokeRequired)
                Invoke(new EventText(this.SetText), pTexto);
            else
            {
                // The store label and store link are shown or hidden together, following
                // ClsLogin's ExibirLoja, each time a status text arrives.
                this.lblLojaLabel.Visible = this.lnkAcessarOutraLoja.Visible = ClsLogin.GetInstancia().ExibirLoja;
                this.lblAcaoAtual.Text = pTexto;
            }
        }

        /// <summary>
        /// Marshals to the UI thread like SetText, so RealizaLogin can report errors from the
        /// worker thread.
        /// </summary>
        private void ShowMsgErro(string pMensagem)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(this.ShowMsgErro), pMensagem);
            }
            else
            {
                MessageBox.Show(this, pMensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Switches between the three layouts: free-text login with no saved accounts,
        /// saved-account combo, and free-text login with a way back to the combo; "Lembrar-me" is
        /// checked only in the combo layout.
        /// </summary>
        private void TratarOpcoesTela(OpcoesTela opcoesTela)
        {
            switch (opcoesTela)
            {
                case OpcoesTela.NenhumaContaSalva:
                    this.cmbUsuario.Visible = false;
                    this.txtLogin.Visible = true;
                    this.lblLogin.Visible = true;
                    this.chkLembrarMe.Visible = true;

                    this.lnkRemoverConta.Visible = false;
                    this.lnkUsarOutraConta.Visible = false;
                    this.chkLembrarMe.Checked = false;

                    // Clearing both boxes also fires the TextChanged handlers, which bring back
                    // the placeholder labels.
                    this.txtLogin.Clear();
                    this.txtSenha.Clear();

                    this.txtLogin.Focus();
                    break;
                case OpcoesTela.UsarContaCadastrada:
                    this.cmbUsuario.Visible = true;
                    this.txtLogin.Visible = false;
                    this.lblLogin.Visible = false;
                    this.chkLembrarMe.Visible = false;

                    this.lnkRemoverConta.Visible = true;
                    this.lnkUsarOutraConta.Visible = true;
                    this.chkLembrarMe.Checked = true;

                    this.cmbUsuario.Focus();
                    break;
                case OpcoesTela.UsarOutraConta:
                    this.cmbUsuario.Visible = false;
                    this.txtLogin.Visible = true;
                    this.lblLogin.Visible = true;
                    this.chkLembrarMe.Visible = true;

                    this.lnkRemoverConta.Visible = false;
                    this.lnkUsarOutraConta.Visible = true;
                    this.chkLembrarMe.Checked = false;

                    this.txtLogin.Clear();
                    this.txtSenha.Clear();

                    this.txtLogin.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// DoWork handler; it runs on the worker thread and only sets ClsLogin's logado to true on
        /// success. Failures are logged or shown but never rethrown, so IniciaTelaPrincipal sees
        /// only the flag.
        /// </summary>
        private void RealizaLogin(object sender, DoWorkEventArgs e)
        {
            _execucaoLoginId = Thread.CurrentThread.ManagedThreadId;
            // Spins until ClsLogin's threadLoad exists and is no longer busy, so login never
            // overlaps that loading work.
            while (ClsLogin.GetInstancia().threadLoad == null || ClsLogin.GetInstancia().threadLoad.IsBusy) { }

            Padroes.ClsStatica.DestructClassesSingleton();

            // The network path is taken only when neither ClsConfig nor ClsLogin is marked
            // stand-alone.
            if (!ClsConfig.StandAlone && !ClsLogin.GetInstancia().standAlone)
            {
                try
                {
                    ClsLogin.GetInstancia().LoginEmRede(this.txtLogin.Text, this.txtSenha.Text);
                    ClsLogin.GetInstancia().logado = true;

                    if (this.chkLembrarMe.Checked)
                    {
                        // Saved under the current store code (null when local) with the current
                        // time; CarregarLoginsSalvos later orders by that time to preselect the
                        // most recent account.
                        var loginSenhaSalvo = new ClsUsuarioLoginSalvo(0, ClsConfig.Loja?.Codigo, this.txtLogin.Text, this.txtSenha.Text, DateTime.Now);
                        loginSenhaSalvo.Upsert();
                    }
                }
                catch (NpgsqlException ex)
                {
                    // Sets Loja to null for a moment so ClsDadosEmpresa is rebuilt with no store
                    // selected, then puts the chosen store back so the screen keeps showing it.
                    if (ClsConfig.Loja != null)
                    {
                        var loja = ClsConfig.Loja;
                        ClsConfig.Loja = null;
                        ClsDadosEmpresa.Destruct();
                        ClsDadosEmpresa.GetInstancia();
                        ClsConfig.Loja = loja;
                    }

                    FenvoVex.ClsStatica.EscreverLog(ex.Message, ClsConfig.PathLogErros, false);
                    ShowMsgErro($"Não foi possível conectar ao banco de dados. \rRetorno: {ex.Message}");
                }
                catch (Exception ex)
                {
                    if (ClsConfig.Loja != null)
                    {
                        var loja = ClsConfig.Loja;
                        ClsConfig.Loja = null;
                        ClsDadosEmpresa.Destruct();
                        ClsDadosEmpresa.GetInstancia();
                        ClsConfig.Loja = loja;
                    }

                    FenvoVex.ClsStatica.EscreverLog(ex.Message, ClsConfig.PathLogErros, false);
                    ShowMsgErro(ex.Message);
                }
            }
            else
            {
                // Stand-alone path: authenticates against a new stand-alone connection and marks
                // the application state as StandAlone before the user is loaded.
                ClsLogin.Notificar("Fazendo login em Stand Alone.");
                var conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
                try
                {
                    conexao.Open();

                    ClsStateManager.GetInstancia().State = EnumState.StandAlone;

                    ClsUsuarioFull usuario = null;

                    var standAlone = ClsConfig.StandAlone;
                    // With stand-alone forced by configuration, the user is first fetched without
                    // passing the local connection and must be a Caixa. If that fetch throws
                    // NpgsqlException, it is retried on the local connection, where the Caixa
                    // check here does not run.
                    if (standAlone)
                    {
                        try
                        {
                            usuario = ClsUsuarioFull.Get(this.txtLogin.Text, this.txtSenha.Text, false);

                            if (usuario.Perfil != EnumPerfilUsuario.Caixa)
                            {
                                throw new Exception("Para acessar o sistema com a opção sempre em Stand Alone habilitada (NortaNia), deve ser informado um usuário com perfil 'Caixa'.");
                            }
                        }
                        catch (NpgsqlException)
                        {
                            usuario = ClsUsuarioFull.Get(this.txtLogin.Text, this.txtSenha.Text, false, conexao, false);
                        }
                    }
                    else
                    {
                        usuario = ClsUsuarioFull.Get(this.txtLogin.Text, this.txtSenha.Text, false, conexao, false);
                    }

                    if (usuario != null && !usuario.LoginHabilitado)
                        throw new Exception("Usuário sem permissão para logar no sistema.");

                    // When stand-alone comes only from ClsLogin and not from configuration,
                    // offline access is limited to Caixa users.
                    if (usuario.GetPerfilUsuario() != EnumPerfilUsuario.Caixa && !ClsConfig.StandAlone)
                        throw new Exception("Para acessar o sistema em Stand Alone (offline) deve ser informado um usuário com perfil \"Caixa\"");

                    ClsConfig.Usuario = usuario;

                    // Builds the ClsDados singleton only after ClsConfig.Usuario is set.
                    ClsDados.GetInstancia(); // Montando o Singleton

                    // A non-Caixa user can only get here with configuration stand-alone through
                    // the fallback fetch above; in that case the network login is also performed.
                    if (usuario.GetPerfilUsuario() != EnumPerfilUsuario.Caixa && standAlone)
                    {
                        ClsLogin.GetInstancia().LoginEmRede(this.txtLogin.Text, this.txtSenha.Text);
                    }

                    ClsLogin.GetInstancia().logado = true;
                }
                catch (Exception ex)
                {
                    ShowMsgErro(ex.Message);
                }
                finally
                {
                    // Errors from closing the connection are ignored so they cannot hide the login
                    // result or an error already shown.
                    try { conexao.Close(); } catch { }
                }
            }

            // Restores the wait cursor set by btnEntrar_Click.
            Cursor.Current = Cursors.Default;
        }

        private void CarregarInformacoesLogin()
        {
            try
            {
                // ModoHom selects which of the two background images is shown.
                this.BackgroundImage = ClsConfig.ModoHom ? Properties.Resources.bg_login_link_pro : Properties.Resources.bg_login_link_paf;
                this.lblVersao.Text = "Versão " + ClsConfig.VersaoAssembly + (Environment.Is64BitProcess ? " (64 bits)" : " (32 bits)");

                if (ClsConfig.AcessandoOutraLoja)
                {
                    // Shows the store description, or the server name when the description is null
                    // or only whitespace.
                    this.lnkAcessarOutraLoja.Text = ClsConfig.Loja.Descricao != null && ClsConfig.Loja.Descricao.Trim().Length > 0 ? ClsConfig.Loja.Descricao : ClsConfig.Loja.Servidor;
                }
                else this.lnkAcessarOutraLoja.Text = "Local";

                CarregarLoginsSalvos();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads the saved accounts for the current store (null store code when local) and then
        /// picks the layout: no saved accounts gives free-text login, otherwise the combo is shown.
        /// </summary>
        private void CarregarLoginsSalvos()
        {
            try
            {
                this.bdsLoginsSalvos.DataSource = ClsUsuarioLoginSalvo.Get(ClsConfig.Loja?.Codigo);

                // With two or more saved accounts the most recent login is preselected, e.g.
                // entries from Monday and Wednesday select Wednesday. With a single entry the
                // binding's own current item is used.
                if (bdsLoginsSalvos.Count > 1)
                {
                    this.cmbUsuario.SelectedItem = bdsLoginsSalvos.List.OfType<ClsUsuarioLoginSalvo>().OrderByDescending(it => it.DataHoraUltimoLogin).First();
                }
            }
            catch (NpgsqlException ex)
            {
                // Two specific PostgreSQL error codes are swallowed so the list just stays empty;
                // any other database error is rethrown.
                if (ex.Code != "3D000" && ex.Code != "42P01") throw;
            }
            catch (Exception ex)
            {
                // A missing-server error is tolerated the same way, leaving no saved accounts.
                if (ex.Message != "Servidor não informado.") throw;
            }

            TratarOpcoesTela(this.bdsLoginsSalvos.Count == 0 ? OpcoesTela.NenhumaContaSalva : OpcoesTela.UsarContaCadastrada);
        }

        /// <summary>
        /// Takes the three links out of the tab order, so Tab moves only between the input fields
        /// and buttons.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.BringToFront();
            this.lnkAcessarOutraLoja.TabStop = false;
            this.lnkRemoverConta.TabStop = false;
            this.lnkUsarOutraConta.TabStop = false;
            this.txtLogin.Focus();
            base.OnShown(e);
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is true in
        /// InitializeComponent.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter starts login from the combo, password box or checkbox. It calls
                    // btnEntrar_Click directly, so it does not depend on the button's Enabled
                    // state.
                    if (base.ActiveControl == this.cmbUsuario || base.ActiveControl == this.txtSenha || base.ActiveControl == this.chkLembrarMe)
                    {
                        e.Handled = true;
                        this.btnEntrar_Click(null, null);
                    }
                    break;
                case Keys.Delete:
                    // Delete forgets the selected account only when the link is visible and focus
                    // is not in a text box, so normal deletion of typed text still works.
                    if (this.lnkRemoverConta.Visible && !base.ActiveControl.IsSameOrSubclass<TextBox>())
                        this.lnkRemoverConta_LinkClicked(null, null);
                    break;
                case Keys.F3:
                    if (this.lnkUsarOutraConta.Visible)
                        this.lnkUsarOutraConta_LinkClicked(null, null);
                    break;
                default:
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// RealizaLogin reads txtLogin.Text, so the login of the selected saved account is copied
        /// there first.
        /// </summary>
        private void btnEntrar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (cmbUsuario.Visible && cmbUsuario.SelectedItem != null) this.txtLogin.Text = ((ClsUsuarioLoginSalvo)cmbUsuario.SelectedItem).LoginUsuario;

            // A second click while a login is running does nothing; IniciaTelaPrincipal resets the
            // field when the worker finishes.
            if (_threadLogin == null)
            {
                _threadLogin = new BackgroundWorker();
                _threadLogin.DoWork += RealizaLogin;
                _threadLogin.RunWorkerCompleted += this.IniciaTelaPrincipal;
                _threadLogin.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread when the worker completes. It returns at once when login failed,
        /// because RealizaLogin already showed the error.
        /// </summary>
        private void IniciaTelaPrincipal(object sender, RunWorkerCompletedEventArgs e)
        {
            _threadLogin = null;
            ClsLogin.Notificar(string.Empty);
            if (!ClsLogin.GetInstancia().logado) return;

            try
            {
                ClsLogin.Notificar("Iniciando sistema.");

                //Tratando notas pendentes.
                FrmNotasPendentes frmNotasPendentes = null;
                // Pending fiscal notes are handled only when NFC-e is enabled and configured to
                // handle pending notes; the offline-deadline notice goes only to administrator and
                // default profiles.
                if ((ClsConfig.HabilitarNFCe && ClsConfig.NFCeTratarNotasPendentes))
                {
                    ClsLogin.Notificar("Iniciando notas fiscais pendentes.");

                    frmNotasPendentes = ClsNFeFrameworkInk.GetInstancia().GetFrmNotasPendentes();

                    frmNotasPendentes.Hide();

                    if (frmNotasPendentes != null)
                    {
                        if (ClsConfig.Usuario.IsPerfilAdministrador || ClsConfig.Usuario.IsPerfilPadrao)
                        {
                            frmNotasPendentes.NotificarPrazoTransmissaoOffline(null);
                        }
                    }
                }

                // Verificando o vencimento do certificado.
                if ((ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine) && ClsNFeFrameworkInk.GetInstancia().GetParametrizacoesNFe()?.CertificadoDigital != null)
                {
                    var dataVencimentoCertificado = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital.NotAfter;
                    // A certificate counts as expired only when its date is before today. One that
                    // expires today gives a 0-day difference and gets the informational notice
                    // instead.
                    if (dataVencimentoCertificado.Date < DateTime.Now.Date)
                        MessageBox.Show(this, $"O certificado digital venceu em {dataVencimentoCertificado.ToString("dd/MM/yyyy")}", $"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        var dias = dataVencimentoCertificado.Date - DateTime.Now.Date;
                        // Example: expiry 29 days ahead gives 29 < 30 and a notice; 30 days ahead
                        // gives none. The notice is skipped while a debugger is attached.
                        if (!Debugger.IsAttached && dias.TotalDays < 30) MessageBox.Show(this, $"O certificado digital irá vencer em {dataVencimentoCertificado.ToString("dd/MM/yyyy")}", $"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                //Verificar vencimento das contingências para NFC-e 
                if (ClsNortaNia.GetInstancia().OnLine)
                {
                    var configNFCe = ClsConfig.GetConfigContingenciaNFCe();
                    if (configNFCe.IsNFCeOffline)
                    {
                        var diasOffline = DateTime.Now.Date - configNFCe.DataHora.Date;
                        // Whole days since NFC-e went offline: two days ago gives 2 and a warning;
                        // yesterday gives 1 and no warning.
                        if (diasOffline.Days > 1)
                        {
                            this.BringToFront();
                            this.Focus();
                            // The handler is attached only while this message box is open, so its
                            // Help button shows the contingency explanation and pressing F1
                            // elsewhere does not.
                            this.HelpRequested += this.FrmLogin_HelpRequested_NFCeOffline;
                            MessageBox.Show($"A emissão da NFC-e está em contingência offline há {diasOffline.Days} dias.\nClique em <Ajuda> para mais informações sobre este tipo de emissão.", "Aviso: NFC-e em contingência offline", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
                            this.HelpRequested -= this.FrmLogin_HelpRequested_NFCeOffline;
                        }
                    }
                }

                //Verificar se a contingência NFe está habilitada
                if ((ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine))
                {
                    if (ClsConfigNFe.GetInstancia().IsContingenciaNFe)
                    {
                        FenvoVex.Mensagem.FrmMensagem.ShowMsg("A emissão da NF-e está em contingência.", "NF-e em contingência", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
                    }
                }

                // Each profile opens a different entry screen; Vendedor gets pre-sale only when
                // pre-sale is enabled, and any other profile value raises "Perfil não
                // identificado.".
                switch (ClsConfig.Usuario.GetPerfilUsuario())
                {
                    case EnumPerfilUsuario.Administrador:
                        this.ShowMDI();
                        break;
                    case EnumPerfilUsuario.Caixa:
                        this.ShowNegociacao(TipoNegociacaoDisplay.Caixa);
                        break;
                    case EnumPerfilUsuario.Padrao:
                        this.ShowMDI();
                        break;
                    case EnumPerfilUsuario.Vendedor:
                        if (ClsConfig.HabilitarPreVenda)
                            this.ShowNegociacao(TipoNegociacaoDisplay.PreVenda);
                        else
                            this.ShowNegociacao(TipoNegociacaoDisplay.Caixa);
                        break;
                    case EnumPerfilUsuario.Tecnico:
                        try
                        {
                            this._frmOS = new FrmOS();
                            if (MDI.GetInstancia() != null) this._frmOS.Owner = MDI.GetInstancia();
                            this._frmOS.Closing += _frmOS_Closing;
                            this._frmOS.Show();
                        }
                        catch (Exception ex)
                        {
                            ClsErrosLog.RegistrarErro(ex, "FrmLogin.btnOk_Click");
                            throw;
                        }

                        break;
                    case EnumPerfilUsuario.Atendente:
                        try
                        {
                            if (FenvoVex.FrmDefault.mdi == null)
                                FenvoVex.FrmDefault.mdi = MDI.GetInstancia();

                            this._frmAtendimento = new FrmAtendimento { AbrirFullScreen = true };
                            this._frmAtendimento.Closing += new CancelEventHandler(_frmAtendimento_Closing);
                            this._frmAtendimento.Show();
                        }
                        catch (Exception ex)
                        {
                            ClsErrosLog.RegistrarErro(ex, "FrmLogin.btnOk_Click");
                            throw;
                        }

                        break;
                    default:
                        throw new Exception("Perfil não identificado.");
                }

                // The login form closes only after the target screen has been shown; on an
                // exception it stays open with the error shown.
                base.Close();
            }
            catch (Exception ex)
            {
                this.ShowMsgErro(ex.Message);
                ClsLogin.Notificar("");
            }
            finally
            {
                _execucaoLoginId = null;
            }
        }

        /// <summary>
        /// Marks the help request as handled so it is not passed on further.
        /// </summary>
        private void FrmLogin_HelpRequested_NFCeOffline(object sender, HelpEventArgs hlpevent)
        {
            MessageBox.Show("        Nesta modalidade, o contribuinte que estiver com problemas técnicos para autorização da NFC-e poderá emitir a NFC-e em contingência off-line, imprimir o DANFE NFC-e e depois de superado o problema técnico, transmitir o arquivo XML da NFC-e para autorização.\n" +
                "        A emissão de NFC-e em contingência off-line deve ser tratado como exceção, sendo que a regra deve ser a emissão com autorização em tempo real.\n" +
                "        O Fisco poderá solicitar esclarecimentos, e até mesmo restringir ao contribuinte, a utilização da modalidade de contingência off-line, caso seja identificado que o emissor da NFC-e utiliza a contingência em demasia e sem justificativa aceitável, quando comparado a outros contribuintes em situação similar.\n" +
                "\n" +
                "Fonte: Manual de Especificações da Contingência Offline para NFC-e - versão 1.2", "Contingência off-line NFC-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
            hlpevent.Handled = true;
        }

        public void btnSair_Click(object sender, EventArgs e)
        {
            Padroes.ClsStatica.EncerrarAplicacao();
        }

        #region LAYOUT LINK 3.0

        /// <summary>
        /// Changing store is refused while ClsLogin reports a user switch; otherwise the store
        /// picker opens modally with local connection allowed.
        /// </summary>
        private void lnkAcessarOutraLoja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!ClsLogin.GetInstancia().TrocandoUsuario)
            {
                FrmDadosEmpresaSelecionarLoja frmEscolherLoja = new FrmDadosEmpresaSelecionarLoja(pHabilitarMultiSelect: false, pHabilitarUsarConexaoLocal: true);
                frmEscolherLoja.btnConfirmarClick_User += frmEscolherLoja_btnConfirmarClick_User;
                frmEscolherLoja.ShowDialog();
            }
            else
            {
                MessageBox.Show("Não é permitido alterar a loja na troca de usuário.\nReinicie o sistema para conectar em outra loja.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The picker passes the chosen store as sender, or null for the local connection; the
        /// store's saved accounts are reloaded either way.
        /// </summary>
        private void frmEscolherLoja_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (sender != null)
            {
                var lojaSel = (ClsDadosEmpresaLoja)sender;
                this.lnkAcessarOutraLoja.Text = lojaSel.Descricao.IsNullOrWhiteSpace() ? lojaSel.Servidor : lojaSel.Descricao;
                ClsConfig.Loja = lojaSel;
            }
            else
            {
                this.lnkAcessarOutraLoja.Text = "Local";
                ClsConfig.Loja = null;
            }
            this.CarregarLoginsSalvos();
        }

        /// <summary>
        /// Removes the Closing interceptor before closing, otherwise _frmOS_Closing would cancel
        /// this close and open FrmSair again.
        /// </summary>
        private void frmSairOS_btnInAltClick_user(object sender, EventArgs e)
        {
            this._frmOS.Closing -= _frmOS_Closing;
            this._frmOS.Close();
        }

        /// <summary>
        /// Cancels the first close request and asks through FrmSair; only its confirm handler
        /// really closes the form.
        /// </summary>
        private void _frmOS_Closing(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                e.Cancel = true;
                var frm = new FrmSair(this._frmOS, true);
                frm.btnInAltClick_user += frmSairOS_btnInAltClick_user;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same confirmation pattern for the negotiation form, using the stored delegate so
        /// frmSairNegociacao_btnInAltClick_user can detach it.
        /// </summary>
        private void frmNegociacao_Closing(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                e.Cancel = true;
                var frm = new FrmSair(this._frmNegociacao, true);
                frm.btnInAltClick_user += frmSairNegociacao_btnInAltClick_user;
                frm.ShowDialog();
            }
        }

        private void _frmAtendimento_Closing(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                e.Cancel = true;
                var frm = new FrmSair(this._frmAtendimento, true);
                frm.btnInAltClick_user += frmSairAtendimento_btnInAltClick_user;
                frm.ShowDialog();
            }
        }

        private void frmSairAtendimento_btnInAltClick_user(object sender, EventArgs e)
        {
            this._frmAtendimento.Closing -= _frmAtendimento_Closing;
            this._frmAtendimento.Close();
        }

        private void frmSairNegociacao_btnInAltClick_user(object sender, EventArgs e)
        {
            this._frmNegociacao.Closing -= this._eventClosingNegociacao;
            this._frmNegociacao.Close();
        }

        /// <summary>
        /// lblLogin works as a placeholder over the field, shown only while the login is blank and
        /// the text box is in use.
        /// </summary>
        private void txtLogin_TextChanged(object sender, EventArgs e)
        {
            this.lblLogin.Visible = this.txtLogin.Text.IsNullOrWhiteSpace() && this.txtLogin.Visible;
        }

        private void txtSenha_TextChanged(object sender, EventArgs e)
        {
            this.lblSenha.Visible = this.txtSenha.Text.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// Picking a saved account fills in its stored password.
        /// </summary>
        private void cmbUsuario_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbUsuario.Visible && cmbUsuario.SelectedItem != null) txtSenha.Text = ((ClsUsuarioLoginSalvo)cmbUsuario.SelectedItem).Senha;
        }

        /// <summary>
        /// Also fills the password when the combo becomes visible again, e.g. when switching back
        /// from "Usar outra conta".
        /// </summary>
        private void cmbUsuario_VisibleChanged(object sender, EventArgs e)
        {
            if (cmbUsuario.Visible && cmbUsuario.SelectedItem != null) txtSenha.Text = ((ClsUsuarioLoginSalvo)cmbUsuario.SelectedItem).Senha;
        }

        private void lnkRemoverConta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With no current item the exception is shown by the catch block and nothing is
                // deleted.
                var usuario = (ClsUsuarioLoginSalvo)this.bdsLoginsSalvos.Current ?? throw new Exception("Nenhuma conta selecionada.");
                if (FrmMensagem.ShowMsg("Remover conta selecionada?", "Remover Conta", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, false, this)
                    == EnumMensagemResult.Yes)
                {
                    usuario.Delete();
                    this.bdsLoginsSalvos.RemoveCurrent();
                    // Removing the last account falls back to free-text login; otherwise the
                    // password is refilled for the account that is now selected.
                    if (bdsLoginsSalvos.Count == 0) TratarOpcoesTela(OpcoesTela.NenhumaContaSalva);
                    else cmbUsuario_SelectedValueChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Toggles between the saved-account combo and free-text login.
        /// </summary>
        private void lnkUsarOutraConta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TratarOpcoesTela(this.cmbUsuario.Visible ? OpcoesTela.UsarOutraConta : OpcoesTela.UsarContaCadastrada);
        }
        #endregion

        /// <summary>
        /// Layout modes applied by TratarOpcoesTela.
        /// </summary>
        private enum OpcoesTela
        {
            NenhumaContaSalva = 0,
            UsarContaCadastrada = 1,
            UsarOutraConta = 2
        }

        private void lblLogin_Click(object sender, EventArgs e)
        {
            txtLogin.Focus();
        }

        private void lblSenha_Click(object sender, EventArgs e)
        {
            txtSenha.Focus();
        }

        /// <summary>
        /// Disposes the designer container, which owns bdsLoginsSalvos and ttpLogin.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnEntrar starts disabled, btnSair is the CancelButton so Esc calls
        /// EncerrarAplicacao, and the combo and txtLogin share one position, so TratarOpcoesTela
        /// shows only one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.btnEntrar = new FenvoVex.Componentes.ButtonDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.lnkAcessarOutraLoja = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblAcaoAtual = new FenvoVex.Componentes.LabelDefault();
            this.pctImagemProgressoAnimada = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblLogin = new FenvoVex.Componentes.LabelDefault();
            this.lblSenha = new FenvoVex.Componentes.LabelDefault();
            this.lnkUsarOutraConta = new FenvoVex.Componentes.LinkLabelDefault();
            this.chkLembrarMe = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbUsuario = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsLoginsSalvos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpLogin = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.lnkRemoverConta = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblVersao = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblLojaLabel = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagemProgressoAnimada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLoginsSalvos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.AutoState_User = true;
            this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSair.EnabledAnteriorBusca = false;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(530, 264);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(85, 25);
            this.btnSair.TabIndex = 5;
            this.btnSair.TabStop = false;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnEntrar
            // 
            this.btnEntrar.AutoState_User = false;
            this.btnEntrar.Enabled = false;
            this.btnEntrar.EnabledAnteriorBusca = false;
            this.btnEntrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEntrar.Location = new System.Drawing.Point(436, 264);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new System.Drawing.Size(85, 25);
            this.btnEntrar.TabIndex = 4;
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.UseVisualStyleBackColor = true;
            this.btnEntrar.Click += new System.EventHandler(this.btnEntrar_Click);
            // 
            // txtSenha
            // 
            this.txtSenha.AcceptsReturn = true;
            this.txtSenha.AlwaysSelectAll_User = true;
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(437, 182);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(177, 20);
            this.txtSenha.TabIndex = 1;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "0";
            this.txtSenha.TextChanged += new System.EventHandler(this.txtSenha_TextChanged);
            // 
            // txtLogin
            // 
            this.txtLogin.AlwaysSelectAll_User = true;
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Location = new System.Drawing.Point(437, 153);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(177, 20);
            this.txtLogin.TabIndex = 0;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogin.ValorPadrao_User = "0";
            this.txtLogin.TextChanged += new System.EventHandler(this.txtLogin_TextChanged);
            // 
            // lnkAcessarOutraLoja
            // 
            this.lnkAcessarOutraLoja.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkAcessarOutraLoja.AutoEllipsis = true;
            this.lnkAcessarOutraLoja.AutoState_User = true;
            this.lnkAcessarOutraLoja.BackColor = System.Drawing.Color.White;
            this.lnkAcessarOutraLoja.DisabledLinkColor = System.Drawing.Color.White;
            this.lnkAcessarOutraLoja.EnabledAnteriorBusca = false;
            this.lnkAcessarOutraLoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAcessarOutraLoja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.lnkAcessarOutraLoja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAcessarOutraLoja.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAcessarOutraLoja.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAcessarOutraLoja.LinkVisited = true;
            this.lnkAcessarOutraLoja.Location = new System.Drawing.Point(460, 35);
            this.lnkAcessarOutraLoja.Name = "lnkAcessarOutraLoja";
            this.lnkAcessarOutraLoja.Size = new System.Drawing.Size(151, 13);
            this.lnkAcessarOutraLoja.TabIndex = 6;
            this.lnkAcessarOutraLoja.TabStop = true;
            this.lnkAcessarOutraLoja.Text = "Local";
            this.lnkAcessarOutraLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttpLogin.SetToolTip(this.lnkAcessarOutraLoja, "Loja conectada (Clique para alterar)");
            this.lnkAcessarOutraLoja.Visible = false;
            this.lnkAcessarOutraLoja.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAcessarOutraLoja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAcessarOutraLoja_LinkClicked);
            // 
            // lblAcaoAtual
            // 
            this.lblAcaoAtual.AutoState_User = true;
            this.lblAcaoAtual.BackColor = System.Drawing.Color.Transparent;
            this.lblAcaoAtual.EnabledAnteriorBusca = false;
            this.lblAcaoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcaoAtual.ForeColor = System.Drawing.Color.White;
            this.lblAcaoAtual.Location = new System.Drawing.Point(31, 296);
            this.lblAcaoAtual.Name = "lblAcaoAtual";
            this.lblAcaoAtual.Size = new System.Drawing.Size(288, 13);
            this.lblAcaoAtual.TabIndex = 30;
            this.lblAcaoAtual.Text = "Aguarde";
            this.lblAcaoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctImagemProgressoAnimada
            // 
            this.pctImagemProgressoAnimada.BackColor = System.Drawing.Color.Transparent;
            this.pctImagemProgressoAnimada.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctImagemProgressoAnimada.EnabledAnteriorBusca = false;
            this.pctImagemProgressoAnimada.Location = new System.Drawing.Point(160, 328);
            this.pctImagemProgressoAnimada.Margin = new System.Windows.Forms.Padding(0);
            this.pctImagemProgressoAnimada.Name = "pctImagemProgressoAnimada";
            this.pctImagemProgressoAnimada.Size = new System.Drawing.Size(22, 15);
            this.pctImagemProgressoAnimada.TabIndex = 31;
            this.pctImagemProgressoAnimada.TabStop = false;
            this.pctImagemProgressoAnimada.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pctImagemProgressoAnimada.Visible = false;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoState_User = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblLogin.EnabledAnteriorBusca = false;
            this.lblLogin.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLogin.Image = ((System.Drawing.Image)(resources.GetObject("lblLogin.Image")));
            this.lblLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLogin.Location = new System.Drawing.Point(442, 157);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(29, 13);
            this.lblLogin.TabIndex = 49;
            this.lblLogin.Click += new System.EventHandler(this.lblLogin_Click);
            // 
            // lblSenha
            // 
            this.lblSenha.AutoState_User = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblSenha.EnabledAnteriorBusca = false;
            this.lblSenha.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblSenha.Image = ((System.Drawing.Image)(resources.GetObject("lblSenha.Image")));
            this.lblSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSenha.Location = new System.Drawing.Point(442, 185);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(33, 13);
            this.lblSenha.TabIndex = 50;
            this.lblSenha.Click += new System.EventHandler(this.lblSenha_Click);
            // 
            // lnkUsarOutraConta
            // 
            this.lnkUsarOutraConta.AutoSize = true;
            this.lnkUsarOutraConta.AutoState_User = true;
            this.lnkUsarOutraConta.BackColor = System.Drawing.Color.White;
            this.lnkUsarOutraConta.EnabledAnteriorBusca = false;
            this.lnkUsarOutraConta.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkUsarOutraConta.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkUsarOutraConta.Location = new System.Drawing.Point(533, 213);
            this.lnkUsarOutraConta.Name = "lnkUsarOutraConta";
            this.lnkUsarOutraConta.Size = new System.Drawing.Size(86, 13);
            this.lnkUsarOutraConta.TabIndex = 3;
            this.lnkUsarOutraConta.TabStop = true;
            this.lnkUsarOutraConta.Text = "Usar outra conta";
            this.ttpLogin.SetToolTip(this.lnkUsarOutraConta, "Usar outra conta (F3)");
            this.lnkUsarOutraConta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUsarOutraConta_LinkClicked);
            // 
            // chkLembrarMe
            // 
            this.chkLembrarMe.AutoSize = true;
            this.chkLembrarMe.AutoState_User = true;
            this.chkLembrarMe.BackColor = System.Drawing.Color.White;
            this.chkLembrarMe.EnabledAnteriorBusca = false;
            this.chkLembrarMe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.chkLembrarMe.Location = new System.Drawing.Point(436, 212);
            this.chkLembrarMe.Name = "chkLembrarMe";
            this.chkLembrarMe.Size = new System.Drawing.Size(81, 17);
            this.chkLembrarMe.TabIndex = 2;
            this.chkLembrarMe.Text = "Lembrar-me";
            this.chkLembrarMe.UseVisualStyleBackColor = false;
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.AutoState_User = true;
            this.cmbUsuario.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbUsuario.DataSource = this.bdsLoginsSalvos;
            this.cmbUsuario.DisplayMember = "LoginUsuario";
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.DropDownWidth = 100;
            this.cmbUsuario.EnabledAnteriorBusca = false;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.ItemHeight = 13;
            this.cmbUsuario.Location = new System.Drawing.Point(437, 153);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.ReadOnly_User = false;
            this.cmbUsuario.Size = new System.Drawing.Size(177, 21);
            this.cmbUsuario.TabIndex = 0;
            this.cmbUsuario.ValueMember = "LoginUsuario";
            this.cmbUsuario.SelectedValueChanged += new System.EventHandler(this.cmbUsuario_SelectedValueChanged);
            this.cmbUsuario.VisibleChanged += new System.EventHandler(this.cmbUsuario_VisibleChanged);
            // 
            // bdsLoginsSalvos
            // 
            this.bdsLoginsSalvos.DataSource = typeof(JalneRo.Login.ClsUsuarioLoginSalvo);
            this.bdsLoginsSalvos.SupportsSorting_User = true;
            // 
            // lnkRemoverConta
            // 
            this.lnkRemoverConta.AutoSize = true;
            this.lnkRemoverConta.AutoState_User = true;
            this.lnkRemoverConta.BackColor = System.Drawing.Color.White;
            this.lnkRemoverConta.EnabledAnteriorBusca = false;
            this.lnkRemoverConta.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRemoverConta.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkRemoverConta.Location = new System.Drawing.Point(433, 213);
            this.lnkRemoverConta.Name = "lnkRemoverConta";
            this.lnkRemoverConta.Size = new System.Drawing.Size(82, 13);
            this.lnkRemoverConta.TabIndex = 2;
            this.lnkRemoverConta.TabStop = true;
            this.lnkRemoverConta.Text = "Esquecer conta";
            this.ttpLogin.SetToolTip(this.lnkRemoverConta, "Esquecer conta selecionada (Delete)");
            this.lnkRemoverConta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemoverConta_LinkClicked);
            // 
            // lblVersao
            // 
            this.lblVersao.AutoEllipsis = true;
            this.lblVersao.AutoState_User = true;
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.EnabledAnteriorBusca = false;
            this.lblVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersao.ForeColor = System.Drawing.Color.White;
            this.lblVersao.Location = new System.Drawing.Point(31, 314);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(288, 13);
            this.lblVersao.TabIndex = 30;
            this.lblVersao.Text = "Versão 1.0.0.999";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.White;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.labelDefault1.Location = new System.Drawing.Point(491, 67);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(68, 36);
            this.labelDefault1.TabIndex = 54;
            this.labelDefault1.Text = "Olá!";
            // 
            // lblLojaLabel
            // 
            this.lblLojaLabel.AutoSize = true;
            this.lblLojaLabel.AutoState_User = true;
            this.lblLojaLabel.BackColor = System.Drawing.Color.White;
            this.lblLojaLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblLojaLabel.EnabledAnteriorBusca = false;
            this.lblLojaLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.lblLojaLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLojaLabel.Location = new System.Drawing.Point(434, 35);
            this.lblLojaLabel.Name = "lblLojaLabel";
            this.lblLojaLabel.Size = new System.Drawing.Size(30, 13);
            this.lblLojaLabel.TabIndex = 49;
            this.lblLojaLabel.Text = "Loja:";
            this.lblLojaLabel.Visible = false;
            this.lblLojaLabel.Click += new System.EventHandler(this.lblLogin_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.White;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.labelDefault2.Location = new System.Drawing.Point(437, 103);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(176, 20);
            this.labelDefault2.TabIndex = 54;
            this.labelDefault2.Text = "Insira seu login e senha";
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.BackgroundImage = global::JalneRo.Properties.Resources.bg_login_link_pro;
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.pctImagemProgressoAnimada);
            this.Controls.Add(this.lblLojaLabel);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.lblAcaoAtual);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lnkAcessarOutraLoja);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.btnEntrar);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.cmbUsuario);
            this.Controls.Add(this.lnkUsarOutraConta);
            this.Controls.Add(this.chkLembrarMe);
            this.Controls.Add(this.lnkRemoverConta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HabilitarMoverComMouse = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.ShowIcon = false;
            this.Text = "Sistema Link";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagemProgressoAnimada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLoginsSalvos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
