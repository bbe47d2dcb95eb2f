/*
 * Builds the main MDI window. The constructor picks branding by ClsConfig.ModoHom, removes ribbon
 * tabs, panels and buttons according to company, store, environment and license settings, fills
 * the status bar with store, database and cloud details, and may open the initial configuration
 * form. The dashboard forms are created lazily as MDI children, shown, and then placed by
 * AjustarRelatoriosDashboard. That method runs again when the MDI client area resizes or scrolls,
 * and when the initial configuration form or the tax dashboard goes away. The sidebar methods
 * switch between minimized and maximized panels and remember the last expanded size.
 */
using ImpressoraFiscalFramework.ECF;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Cloud.Config;
using JalneRo.Exceptions;
using JalneRo.Padroes.Monitor;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.PrimeirosPassos;
using JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais;
using JalneRo.Relatorios.Dashboard;
using JalneRo.StateManagement;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo
{
    public partial class MDI : RibbonForm, IMdi, Padroes.ITelaInicial, IFrmNotifyOwner
    {
        #region Dependências

        /// <summary>
        /// Holds framework forms opened from this window.
        /// </summary>
        private List<FenvoVex.FrmDefault> _openedForms = new List<FenvoVex.FrmDefault>();

        #endregion

        #region Attr

        private bool _showConfigDatabase = false;
        private bool _showAcessoRapido = false;
        private bool _showAcessoRapidoCodigo = false;
        private bool _showCobrancaCadastro = false;
        private bool _showCobrancaGeracao = false;
        private bool _showTeste = false;
        private string _auxTeste = "";
        private bool _showImportNavi = false;
        private string _auxImportNavi = "";

        private string _auxShowConfigDatabase = "";
        private string _auxShowAcessoRapido = "";
        private string _auxShowCobrancaCadastro = "";
        private string _auxShowImportador = "";
        private string _auxShowCobrancaGeracao = "";

        private bool _mdiNull = false;
        private string _auxMdiNull = "";

        private bool _finalizandoMDI = false;

        /// <summary>
        /// Copied from ClsDados in the constructor; when true, it hides most ribbon tabs, opens on
        /// the reports tab and blocks the main dashboard from loading.
        /// </summary>
        private bool _licencaExpirada = false;

        private IContainer components = null;
        #endregion


        #region Constructor

        /// <summary>
        /// Private, so instances come only from inside this class.
        /// </summary>
        private MDI ()
        {
            InitializeComponent ();
            // Captured after InitializeComponent so that SetInformacoesCloud can later post label
            // updates back to the thread that built the form; the form must therefore be
            // constructed on the UI thread.
            _context = SynchronizationContext.Current;
            // Registers this window as the shared MDI reference used by FrmDefault.
            FrmDefault.mdi = this;

            // The designer text carries a placeholder token that is replaced here with the display
            // name, for both the caption and the tooltip.
            rbbConfigTributone.Text = rbbConfigTributone.Text.Replace("{APP_NAME_TRIBUTONE}", "Gestor Fiscal");
            rbbConfigTributone.ToolTip = rbbConfigTributone.ToolTip.Replace("{APP_NAME_TRIBUTONE}", "Gestor Fiscal");

            // Homologation mode and normal mode differ only in the title prefix, the window icon,
            // the orb image and the default user image of both sidebar shortcut panels.
            if (ClsConfig.ModoHom)
            {
                this.Text = "Link Pro - " + ClsConfig.VersaoAssembly;
                this.Icon = Properties.Resources.LinkPro;

                ribbon1.OrbImage = (Image)Properties.Resources.Link_Pro_32;
                uscPanelSideBarAtalhosTela.ImagemPadrao_User = Properties.Resources.Link_Pro_16;
                uscPanelSideBarOutrosAtalhos.ImagemPadrao_User = Properties.Resources.Link_Pro_16;
            }
            else
            {
                this.Text = "Link Paf - " + ClsConfig.VersaoAssembly;
                this.Icon = Properties.Resources.LinkPaf;

                ribbon1.OrbImage = (Image)Properties.Resources.Link_Paf_32;
                uscPanelSideBarAtalhosTela.ImagemPadrao_User = Properties.Resources.Link_Paf_16;
                uscPanelSideBarOutrosAtalhos.ImagemPadrao_User = Properties.Resources.Link_Paf_16;
            }

            // The configuration-driven removals below run only when the state is EmRede or
            // ClsNortaNia reports online; otherwise every ribbon item in this block keeps its
            // designer layout.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
            {
                #region Visibilidade das Abas

                //Cadastro
                if (!ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas)
                {
                    // Without active stores, the multistore product report, its separator and the
                    // whole multistore registration panel are removed.
                    rbbRelProdutosOutros.DropDownItems.Remove(ribbonSeparator13);
                    rbbRelProdutosOutros.DropDownItems.Remove(rbbRelProdutosMultiloja);

                    rbtCadastro.Panels.Remove(rbbCadastrosMultilojaPanel);
                }

                if (ClsDadosEmpresa.GetInstancia().Lojas.Count == 0)
                {
                    rbbTransferenciaEstoquePanel.Items.Remove(rbbTransferenciaEstoque);
                }

                // Moving stock between sectors only makes sense when more than one stock sector
                // exists.
                if (!ClsSetorEstoque.ExisteMaisDeUm())
                    rbbTransferenciaEstoquePanel.Items.Remove(rbbTransferenciaSetoresEstoque);


                #region Bares e Restaurantes - Comercial

                // The same display helper gives the label for the comanda (true) or table (false)
                // variant, and it is reused for the configuration buttons.
                rbbComandasAbertas.Text = ClsConfigGeral.GetComandaOuMesaDisplay(true);
                rbbMesas.Text = ClsConfigGeral.GetComandaOuMesaDisplay(false);

                rbbConfigComanda.Text = "Configuração de " + ClsConfigGeral.GetComandaOuMesaDisplay(true);
                rbbConfigMesa.Text = "Configuração de " + ClsConfigGeral.GetComandaOuMesaDisplay(false);

                // With the bars and restaurants environment off, the iFood setting, comanda and
                // table settings, service-fee item and the whole commercial panel for that segment
                // are removed.
                if (!ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes))
                {
                    rbbPaneIntegracoes.Items.Remove(rbbConfigIFood);
                    rbbPanelConfigComercial.Items.Remove(rbbConfigComanda);
                    rbbPanelConfigComercial.Items.Remove(rbbConfigMesa);
                    rbbConfigTaxaServico.DropDownItems.Remove(rbtTaxasServico);
                    rbtComercial.Panels.Remove(rbbBaresERestaurantesComercialPanel);
                }
                else
                {
                    // These two flags are checked independently: ComandaOuMesa hides the tables
                    // button, and MesaOuComanda hides the comanda button and its configuration, so
                    // both can apply at once.
                    if (ClsConfigGeral.GetInstancia().ComandaOuMesa)
                    {
                        rbbBaresERestaurantesComercialPanel.Items.Remove(rbbMesas);
                    }
                    if (ClsConfigGeral.GetInstancia().MesaOuComanda)
                    {
                        rbbBaresERestaurantesComercialPanel.Items.Remove(rbbComandasAbertas);
                        rbbPanelConfigComercial.Items.Remove(rbbConfigComanda);
                    }
                }

                #endregion

                #region Ordens de Serviço - Comercial

                // With the service-order environment off, its setting, registration panel,
                // commercial panel and the services sales report (with its separator) are removed.
                if (!ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS))
                {
                    rbbPanelConfigComercial.Items.Remove(rbbConfigOS);
                    rbtCadastro.Panels.Remove(rbbCadastroOsPanel);
                    rbtComercial.Panels.Remove(rbbOSComercialPanel);
                    rbbRelVendas.DropDownItems.Remove(rbbSeparadorRelVendasPorServico);
                    rbbRelVendas.DropDownItems.Remove(rbbRelVendaServicos);
                }

                #endregion

                #region Produtos - Menu Comercial

                if (ClsConfig.ModoHom)
                {
                    // Only in homologation mode: with no ECF registered, the fiscal printer and
                    // the send-to-tax-authority buttons are removed; with an active ECF and a
                    // requirements profile other than ND for the company's state, the plain cash
                    // register button is removed instead.
                    if (!ClsECF.Get(ClsBDPostgreSQL.GetInstancia().Conexao).Any())
                    {
                        rbbFiscalComercialPanel.Items.Remove(rbbImpressoraFiscalComercial);
                        rbbFiscalComercialPanel.Items.Remove(rbbEnvioFisco);
                    }
                    else
                    {
                        if (ClsECF.TemECFAtivo(ClsBDPostgreSQL.GetInstancia().Conexao)
                            && ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() != PerfilPafEcf.ND)
                        {
                            rbbCaixaComercialPanel.Items.Remove(rbbCaixa);
                        }
                    }
                }

                // Se não tiver nenhuma plataforma de delivery 
                if (!ClsDados.GetInstancia().IFoodConfig.IsValid()
                    && !ClsDados.GetInstancia().IMarketConfig.IsValid()
                    && !ClsDados.GetInstancia().TrayConfig.IsValid()
                    && !ClsConfigLojasOnline.GetInstancia().Habilitado)
                {
                    // Product sync to delivery platforms is removed only when the iFood, iMarket
                    // and Tray settings are all invalid and online stores are disabled.
                    rbbProdutoPanel.Items.Remove(rbbSincronizarProdutosIntegracaoDelivery);
                }

                #endregion            


                #endregion

                // Remove o ítem para MFe se não estiver habilitado
                if (!ClsConfig.HabilitarCFeMFe)
                {
                    rbbCadastroOutrosList.DropDownItems.Remove(rbbCadPosMFe);
                }
            }


            #region Pendências tratadas
            // The removals from here to the end of the region run in every state and mode.
            ribbon1.OrbDropDown.OptionItems.Remove(ribbonOrbOptionButton2);

            // Only administrators keep the dashboard button on the quick access toolbar.
            if (ClsConfig.Usuario.GetPerfilUsuario() != Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador)
                ribbon1.QuickAccessToolbar.Items.Remove(rbbDashboard);

            rbbGeracaoArquivosFiscais.DropDownItems.Remove(rbbArquivoDominio);
            rbbPanelConfigSistema.Items.Remove(rbbNortaNia);

            // Must run after the earlier removals of the transfer buttons; if both were removed,
            // the empty panel is dropped from the stock tab as well.
            if (rbbTransferenciaEstoquePanel.Items.Count == 0)
                rbtEstoque.Panels.Remove(rbbTransferenciaEstoquePanel);

            rbtFinanceiro.Panels.Remove(ribbonPanel1);
            #endregion

            // The restore menu item starts hidden whatever the state.
            mnsRestaurar.Visible = false;
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
            {
                // Mostra o nome dono do DB onde está conectado
                lblLojaLocalOuRemota.Text = "Loja:";
                // Appended to the designer text. A remote store's own description wins; otherwise,
                // when not remote, the company's DescricaoLoja is used; a blank description adds
                // nothing. For example, a local session with DescricaoLoja "Matriz" on localhost
                // port 5432 appends "Matriz - localhost:5432 (Local)", while a remote store with a
                // blank description appends "host:port (Remoto)".
                lblIdentificacaoLoja.Text += $@"{(!ClsConfig.AcessandoOutraLoja || string.IsNullOrWhiteSpace(ClsConfig.Loja.Descricao) ? (ClsConfig.AcessandoOutraLoja || string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().DescricaoLoja) ? "" : ClsDadosEmpresa.GetInstancia().DescricaoLoja + " - ") : ClsConfig.Loja.Descricao + " - ")}{ClsBDPostgreSQL.GetInstancia().Conexao.Host}:{ClsBDPostgreSQL.GetInstancia().Conexao.Port} ({(ClsConfig.AcessandoOutraLoja ? "Remoto" : "Local")})";
                AtualizaInformacoesCloud(ClsDados.GetInstancia().CloudConfig, ClsBDPostgreSQL.GetInstancia().Conexao);

                // The scale check starts a background task and returns at once, so the constructor
                // does not wait for it.
                VerificaEscalaDispositivoWindows();
            }

            _licencaExpirada = ClsDados.GetInstancia().LicencaExpirada;
            if (_licencaExpirada)
            {
                // An expired license leaves only the reports and system areas reachable and
                // disables label2.
                label2.Enabled = false;
                rbtAdm.Visible = false;
                rbtCadastro.Visible = false;
                rbtComercial.Visible = false;
                rbtEstoque.Visible = false;
                rbtFinanceiro.Visible = false;
            }

            ribbon1.ActiveTab = _licencaExpirada ? rbtRelatorios : rbtCadastro;

            // Subscribes to a static event, so user changes anywhere in the program refresh the
            // name label on this window.
            ClsConfig.UsuarioChanged += ClsConfig_UsuarioChanged;

            // First() throws when no MdiClient control exists, so the form must already be an MDI
            // container once InitializeComponent has run.
            MdiClient = Controls.OfType<MdiClient>().First();
            MdiClient.BackColor = Color.FromArgb(241, 246, 253);

            // Both resizing the client area and scrolling it re-run the dashboard layout, so the
            // dashboards follow the visible area.
            MdiClient.ClientSizeChanged += (_, __) => AjustarRelatoriosDashboard();
            Mdi_Scroll += (_, __) => AjustarRelatoriosDashboard();
            
            // The initial configuration wizard opens only for a valid license, in network state,
            // and while at least one setup step is not yet done.
            if (!_licencaExpirada && ClsStateManager.GetInstancia().State == EnumState.EmRede && ClsEtapa.GetEtapas().Any(etapa => !etapa.VerificaEtapaConcluida()))
            {
                ConfiguracoesIniciais = new FrmConfiguracoesIniciais { MdiParent = this };
                // When the wizard is disposed, the reference is cleared and the layout is redone
                // so the dashboards reclaim the width the wizard took.
                this.ConfiguracoesIniciais.Disposed += (_,__) =>
                {
                    ConfiguracoesIniciais = null;
                    this.AjustarRelatoriosDashboard();
                };
                this.ConfiguracoesIniciais.Show();
            }
        }
        
        /// <summary>
        /// Lays out the dashboard children side by side with the wizard. The wizard's width, when
        /// it is alive, shifts both dashboards right. The tax dashboard is a 96-pixel strip at the
        /// top, and the main dashboard fills the rest below it. For example, if Margem were 12 with
        /// a 300-wide wizard, a 1200x800 client area and a 96-high tax dashboard: offset 108, main
        /// dashboard at (312, 120), size 876x668.
        /// </summary>
        public void AjustarRelatoriosDashboard()
        {
            var leftWidth = 0;
            
            if (ConfiguracoesIniciais != null && !ConfiguracoesIniciais.IsDisposed) 
                leftWidth = ConfiguracoesIniciais.Width;

            // Hidden or disposed forms are skipped, so calling this before the dashboards exist is
            // harmless.
            if (this.DashboardTributone != null && !this.DashboardTributone.IsDisposed && this.DashboardTributone.Visible)
            {
                this.DashboardTributone.Location = new Point(leftWidth + Margem, Margem);
                this.DashboardTributone.Size = new Size(this.MdiClient.ClientSize.Width - leftWidth - 24, 96 );
            }

            if (this.Dashboard != null && !this.Dashboard.IsDisposed && this.Dashboard.Visible)
            {
                // The vertical offset uses the tax dashboard's height whenever that reference is
                // non-null, whether or not it is visible; a null reference gives an offset of 0.
                var heightOffsetDashboardTributone = this.DashboardTributone?.Height + Margem ?? 0;
                this.Dashboard.Location = new Point(leftWidth + Margem, heightOffsetDashboardTributone + Margem);
                // The height is clamped to 0 so a small client area never produces a negative
                // height; the width is not clamped.
                this.Dashboard.Size = new Size(this.MdiClient.ClientSize.Width - leftWidth - 24, Math.Max(0, this.MdiClient.ClientSize.Height - heightOffsetDashboardTributone  - 24));
            }
        }

        /// <summary>
        /// Creates and loads the main dashboard but does not show it; AbrirDashboard shows it and
        /// lays it out. It returns early when a live dashboard already exists, when the license is
        /// expired, when the user is not an administrator, or when the start-up setting in
        /// ClsConfigKeyValue reads false.
        /// </summary>
        public void CarregarDependenciasDashboard()
        {
            if (Dashboard != null && !Dashboard.IsDisposed) return;
            if (_licencaExpirada || ClsConfig.Usuario.GetPerfilUsuario() != Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador) return;
            ClsLogin.Notificar($"Carregando Dashboard");
            var visualizarDashboardAoIniciarSistema =
                ClsConfigKeyValue.GetValue<bool>("abrir_dashboard_ao_iniciar_sistema", null, true);

            if (!visualizarDashboardAoIniciarSistema)
                return;

            // A disposed leftover is taken out of the control collection before a fresh instance
            // replaces it.
            if (Dashboard?.IsDisposed ?? false)
            {
                this.Controls.Remove(this.Dashboard);
                Dashboard = null;
            }

            Dashboard = new FrmDashboard { MdiParent = this };
            Dashboard.CarregarDashboard();
        }

        /// <summary>
        /// Same lazy creation as the main dashboard, but gated only on the administrator profile,
        /// with no license or setting check and no data load.
        /// </summary>
        private void CarregarDependenciasDashboardTributone()
        {
            if (DashboardTributone != null && !DashboardTributone.IsDisposed) return;
            if (ClsConfig.Usuario.GetPerfilUsuario() != Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador) return;

            if (DashboardTributone?.IsDisposed ?? false)
            {
                this.Controls.Remove(this.DashboardTributone);
                DashboardTributone = null;
            }

            DashboardTributone = new FrmDashboardTributone { MdiParent = this };
        }

        private void AbrirDashboardTributone()
        {
            CarregarDependenciasDashboardTributone();
            DashboardTributone?.Show();
            AjustarRelatoriosDashboard();
        }

        /// <summary>
        /// Closing order matters: Fechar runs before Close, the form is removed from Controls, and
        /// the reference is cleared so the next open creates a new instance. The final layout call
        /// moves the main dashboard up into the freed strip.
        /// </summary>
        private void FecharDashboardTributone()
        {
            if (DashboardTributone == null || DashboardTributone.IsDisposed) return;

            DashboardTributone.Fechar();
            DashboardTributone.Close();
            this.Controls.Remove(this.DashboardTributone);
            DashboardTributone = null;
            AjustarRelatoriosDashboard();
        }

        /// <summary>
        /// The null-conditional Show covers the cases where CarregarDependenciasDashboard declined
        /// to create a dashboard.
        /// </summary>
        private void AbrirDashboard()
        {
            CarregarDependenciasDashboard();
            Dashboard?.Show();
            AjustarRelatoriosDashboard();
        }

        /// <summary>
        /// Switches the tax dashboard on or off. Both paths finish by redoing the layout.
        /// </summary>
        private void OnDashboardTributoneHabilitado (bool habilitado)
        {
            if (habilitado)
            {
                AbrirDashboardTributone();
            }
            else FecharDashboardTributone();
        }

        /// <summary>
        /// Reads the last sync time and load status through the given connection, then hands both
        /// to SetInformacoesCloud, which applies them on the UI context.
        /// </summary>
        private void AtualizaInformacoesCloud ( ICloudConfig configSinc , NpgsqlConnection connection )
        {
            var dataHoraUltimaSincCloud = configSinc.GetDataHoraUltimaSincCloud(connection);
            var status = configSinc.GetStatusCargaCloud(connection);
            SetInformacoesCloud(dataHoraUltimaSincCloud, status);
        }
        private void VerificaEscalaDispositivoWindows ()
        {
            // Runs the check off the UI thread. After a successful check the task only sleeps for
            // three seconds, so the UI thread is never blocked.
            Task.Run (() =>
            {
                try
                {
                    ClsEscalaDpiUtils.ValidaEscalaWindowsTodosMonitores();
                    System.Threading.Thread.Sleep(3000);
                }
                catch (ExcEscalaWindowsNaoCompativel e)
                {
                    // Each known scale failure becomes a top-most error notification; clicking it
                    // opens a message box with the full text and title. This case uses
                    // MensagemTopMost for the notice, while the two cases below use TituloTopMost.
                    FrmNotifyUser.ShowTopMost(e.MensagemTopMost, FrmNotifyUser.EnumTipoMensagem.Erro, click: delegate
                                                                                     {
                                                                                         FrmMensagem.ShowMsg(e.Mensagem, e.Titulo);
                                                                                     });
                }
                catch (ExcErroObtencaoEscala e)
                {
                    FrmNotifyUser.ShowTopMost(e.TituloTopMost, FrmNotifyUser.EnumTipoMensagem.Erro, click: delegate
                                                                                     {
                                                                                         FrmMensagem.ShowMsg(e.Mensagem, e.Titulo);
                                                                                     });
                }
                catch (ExcMonitorNaoIdentificado e)
                {
                    FrmNotifyUser.ShowTopMost(e.TituloTopMost, FrmNotifyUser.EnumTipoMensagem.Erro, click: delegate
                                                                                     {
                                                                                         FrmMensagem.ShowMsg(e.Mensagem, e.Titulo);
                                                                                     });
                }
                catch(System.EntryPointNotFoundException)
                {

                }
            });
        }
        /// <summary>
        /// Either argument may be null, and a null value leaves the matching labels unchanged. All
        /// work is posted to the context captured in the constructor, so callers on any thread can
        /// use this method.
        /// </summary>
        private void SetInformacoesCloud(DateTime? dataHoraUltimaSincCloud = null, EnumStatusCloud? status = null)
        {
            _context.Post(_ =>
            {
                if (dataHoraUltimaSincCloud.HasValue)
                {
                    lblUltimaSincCloud.Text = dataHoraUltimaSincCloud.Value.ToString("dd/MM/yyyy HH:mm");
                }

                if (status.HasValue)
                {
                    // NaoAtivado hides the sync time, the status label and its separator; every
                    // other status shows them.
                    var visible = status != EnumStatusCloud.NaoAtivado;
                    lblUltimaSincCloud.Visible = visible;
                    lblStatusCloud.Visible = visible;
                    toolStripStatusLabelDefault2.Visible = visible;

                    lblStatusCloud.Text = status.GetDescription();

                    // Statuses are grouped into three icons: in progress, done, and error or
                    // cancelled. NaoAtivado keeps the current image. An enum value not listed here
                    // throws inside the posted callback on the UI thread.
                    switch (status)
                    {
                        case EnumStatusCloud.EmAndamento:
                        case EnumStatusCloud.ArquivoEnviadoParaOS3:
                        case EnumStatusCloud.Restaurando_Backup:
                        case EnumStatusCloud.Aguardando_Processamento:
                        case EnumStatusCloud.EnviandoDados:
                            lblStatusCloud.Image = Properties.Resources.cloud_upload_16;
                            break;
                        case EnumStatusCloud.Concluido:
                            lblStatusCloud.Image = Properties.Resources.cloud_em_funcionamento_16;
                            break;
                        case EnumStatusCloud.ErroEnvioArquivoS3:
                        case EnumStatusCloud.ErroNaSincronizacao:
                        case EnumStatusCloud.ErroAoNotificarAPICloud:
                        case EnumStatusCloud.Arquivo_Input_Invalido:
                        case EnumStatusCloud.Erro_Ao_Copiar_Arquivo_Do_S3:
                        case EnumStatusCloud.Falha_Ao_Restaurar_Backup:
                        case EnumStatusCloud.Falha_Ao_Renomear_DB:
                        case EnumStatusCloud.Erro_Ao_Remover_Arquivo_Do_S3:
                        case EnumStatusCloud.Cancelado:
                            lblStatusCloud.Image = Properties.Resources.cloud_sinc_error_16;
                            break;
                        case EnumStatusCloud.NaoAtivado:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(status), status, null);
                    }
                }
                // Forces the status strip to repaint after the label changes.
                statusStrip.Invalidate();
            }, null);
        }

        /// <summary>
        /// Only the new user's name is shown; the previous user is not used.
        /// </summary>
        private void ClsConfig_UsuarioChanged(ClsUsuario pOldUsuario, ClsUsuario pNewUsuario)
        {
            lblNomeUsuario.Text = pNewUsuario.Nome;
        }

        /// <summary>
        /// Syncs the sidebar with the start screen's visibility, only in network state or when
        /// ClsNortaNia is online, and only when the start screen instance exists. The saved size
        /// takes the start screen's width and the maximized panel's height before the panel is
        /// opened or closed.
        /// </summary>
        public void AtualizarSideBar()
        {
            ClsLogin.Notificar($"Atualizando sidebar");
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
            {
                var telaInicial = BriroTor.GetInstancia();
                if (telaInicial != null)
                {
                    _lastSizeSideBarMaximized =
                        new Size(telaInicial.Width, pnlSideBarMaximized.Height);

                    if (BriroTor.GetInstancia().Visible)
                    {
                        AbrirSideBar();
                    }
                    else
                    {
                        FecharSideBar();
                    }
                }
            }
        }
        /// <summary>
        ///  Mostra a barra lateral da tela inicial
        /// </summary>
        private void AbrirSideBar()
        {
            pnlSideBarMinimized.Visible = false;
            pnlSideBarMaximized.Visible = true;
            splitter1.Visible = true;

            // Restores the width saved by FecharSideBar or AtualizarSideBar.
            pnlSideBarBack.Size = _lastSizeSideBarMaximized;
        }

        /// <summary>
        ///  Esconde a barra lateral da tela inicial
        /// </summary>
        private void FecharSideBar()
        {
            // Saved before collapsing so the next AbrirSideBar restores this size. When called
            // from AtualizarSideBar, this replaces the size computed there.
            _lastSizeSideBarMaximized = pnlSideBarMaximized.Size;

            pnlSideBarMinimized.Visible = true;
            pnlSideBarMaximized.Visible = false;
            splitter1.Visible = false;

            // Only the width shrinks, to WidthSideBarMinimized; the height is kept.
            pnlSideBarBack.Size = new Size(WidthSideBarMinimized, pnlSideBarBack.Size.Height);
        }

        /// <summary>
        ///  Obtem a form pai do container passado
        /// </summary>
        /// <param name="pControl">Container</param>
        /// <returns>Form pai do container</returns>
        public Form GetParentForm (Control pControl)
        {
            // Walks up the Parent chain recursively and returns the first control that is a Form
            // or derives from one. It returns null when the chain ends without a form; for
            // example, a text box inside a panel on a form returns that form.
            if (pControl == null)
                return null;
            else if (pControl.GetType() == typeof(Form) || pControl.GetType().IsSubclassOf(typeof(Form)))
                return (Form)pControl;
            else
                return GetParentForm(pControl.Parent);
        }

        #endregion
    }
}
