/*
 * Drives the settings form for the online catalog and digital menu, which share one configuration
 * object. The constructor picks a mode from the integrator, loads the configuration into a binding
 * source and fills the controls. TratarFormByIntegrador then hides the other mode's group boxes
 * and tabs and sets the badges. In catalog mode it also starts a recurring WhatsApp status check.
 * At save time, TrataAtivacaoCatalogoOnlineMenuDigital checks the subdomain and registers or
 * removes its publication through the catalog service, while the Trata/Alterado helpers compare
 * current settings with snapshots taken when the form opened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cloud.Config;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public partial class FrmConfigCatalogoOnlineMenuDigital : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Interval in milliseconds for the WhatsApp status timer: 10000 ms means one check every
        /// 10 seconds.
        /// </summary>
        const int TEMPO_POLLING_WHATSAPP = 10000;
        /// <summary>
        /// Created only in ConfigurarTimersWhatsApp, which runs only in catalog mode, so it stays
        /// null in menu mode.
        /// </summary>
        private Timer _whatsappTimer;

        #region Componentes
        private IContainer components = null;
        /// <summary>
        /// Backs the Config property: the setter assigns DataSource and the getter casts Current
        /// back, so controls bound here edit the same object the save logic reads.
        /// </summary>
        public BindingSourceDefault bdsConfigCatalogo;
        private CheckBoxDefault chkCatalogo;
        private ButtonDefault btnCopiarEnderecoCatalogo;
        private CheckBoxDefault chkMostrarTaxaEntrega;
        private LabelDefault lblRegiaoEntregaInfo;
        private GroupBoxDefault gbxCatalogoOnline;
        private RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn4;
        private TabControlDefault tbcCatalogoOuMenu;
        private TabPageDefault tbpIdentificacao;
        private LabelDefault lblSubdominio;
        private TextBoxDefault txtSubdominio;
        private LabelDefault lblAreasAtendidas;
        private LabelDefault lblCorPrimaria;
        private ColorPickEdit colorPickEdit2;
        private TextBoxDefault txtAreasAtendidas;
        private TabPageDefault tbpHorarioAtendimento;
        private UserControlInAltDel uscInAltDelHorarios;
        private DataGridViewChange dtgHorarios;
        private LabelDefault lblDiaDaSemana;
        private ComboBoxDefault cmbDiaDaSemana;
        private TabPageDefault tbpFormasPagamento;
        private TabPageDefault tbpOpcoesEntrega;
        private TabPageDefault tbpOpcoesPedidoCatalogoOnline;
        private TabPageDefault tbpOpcoesPedidoMenuDigital;
        private GroupBoxDefault gbxOpcoesPedidoCatalogoOnline;
        private CheckBoxDefault chkBloquearReceberPedidosForaHorario;
        private GroupBoxDefault gbxRecebimentoPedidos;
        private LabelDefault lblAtivarPollingVisibleOnCatalogo;
        private ButtonDefault btnAtivarPollingVisibleOnCatalogo;
        private GroupBoxDefault gbxAvisoSonoro;
        private LabelDefault lblAvisoSonoroContinuo;
        private CheckBoxDefault chkAvisoSonoroContinuo;
        private LabelDefault lblAvisoSonoro;
        private CheckBoxDefault chkAvisoSonoro;
        private LabelDefault lblHabilitarPedidosMenuDigitalInfo;
        private CheckBoxDefault chkHabilitarPedidoMenuDigital;
        private ButtonDefault btnCopiarEnderecoMenuDigital;
        private CheckBoxDefault chkMenuDigital;
        private GroupBoxDefault gbxMenuDigital;
        private LabelDefault lblIdentificacaoInfo;
        private GroupBoxDefault gbxOpcoesPedidoMenuDigital;
        private GroupBoxDefault gbxRecebimentoPedidos2;
        private LabelDefault lblAtivarPollingVisibleOnMenu;
        private ButtonDefault btnAtivarPollingVisibleOnMenu;
        private GroupBoxDefault gbxPagamentoEntregaRetirada;
        private CheckBoxDefault chkFormasPagamentoEntregaRetiradaDinheiro;
        private CheckBoxDefault chkFormasPagamentoEntregaRetiradaPix;
        private CheckBoxDefault chkFormasPagamentoEntregaRetiradaCartao;
        private DataGridViewTextBoxColumnDefault dgvColumnHoraInicial;
        private DataGridViewTextBoxColumnDefault dgvColumnHoraFinal;
        private GroupBoxDefault gbxPagamentoAntecipado;
        public BindingSourceDefault bdsHorarios;
        private ButtonDefault btnConfigPixManual;
        private ButtonDefault btnConfigContaDigital;
        private LabelDefault lblPix;
        private TabPageDefault tbpWhatsappConfig;
        private TabPageDefault tbpCupomDescontoConfig;
        private GroupBoxDefault gbxWhatsappVinculado;
        private CheckBoxDefault chkHabilitarWhastsappConfigCatalogo;
        private LabelDefault lblDescricaoHabilitarConfigWhatsapp;
        /// <summary>
        /// Backs the WhatsAppController property the same way bdsConfigCatalogo backs Config; it
        /// only has data in catalog mode.
        /// </summary>
        private BindingSourceDefault bdsWhatsappController;
        private CheckBoxDefault cbdHabilitarModoDark;
        private ColorPickEdit colorPickEdit1;
        private CheckBoxDefault chkRetiradaLocal;
        private CheckBoxDefault chkConsumirNoLocal;
        private LabelDefault lblEntrega;
        private CheckBoxDefault chkEntrega;
        private LabelDefault lblRetiradaNoLocal;
        private LabelDefault lblConsumirNoLocal;
        private LabelDefault lblHelperFacebook;
        private LabelDefault lblUrlFacebook;
        private TextBoxDefault txtUrlFacebook;
        private LabelDefault lblHelperInstagram;
        private LabelDefault lblInstagram;
        private TextBoxDefault txtUrlInstagram;
        private GroupBoxDefault gbxFotoCapa;
        private PictureBoxDefault pcbCapa;
        private BindingSource clsWhatsappConfigControllerBindingSource;
        private LabelDefault labelFormaPagamentoContaDigital;
        private LabelDefault labelDefault2;
        private UserControlBadge rpdHabilitadoContaDigital;
        private UserControlBadge rpdHabilitadoPix;
        private LabelDefault lblBloquearPedidos;
        private LabelDefault lblHabilitarLogin;
        private CheckBoxDefault chkHabilitarLogin;
        private ImageList imlLockedFeatures;
        private LabelDefault lblInstrucoesVincularWhatsapp5;
        private LabelDefault lblInstrucoesVincularWhatsapp4;
        private LabelDefault lblInstrucoesVincularWhatsapp3;
        private LabelDefault lblInstrucoesVincularWhatsapp2;
        private LabelDefault lblInstrucoesVincularWhatsapp1;
        private LabelDefault lblLoading;
        private ButtonDefault btnGerarQRCodeWhatsapp;
        private ButtonDefault btnDesvincularWhatsapp;
        private PanelDefault pnlConfiguracaoWhatsappVinculado;
        private LabelDefault lblWhatsappStatusConfigVinculado;
        private PanelDefault pnlConfiguracaoWhatsappHabilitada;
        private PictureBoxDefault ptbQRCodeWhatsapp;
        private GroupBoxDefault gbxPassosVinculacao;
        private LabelDefault bdgCatalogoPlusHabilitarLoginUsuario;
        private LabelDefault bdgCatalogoPlusHabilitarWhatsApp;
        private TabPageDefault tbpOpcoesEstoqueCatalogoOnline;
        private TabPageDefault tbpOpcoesEstoqueMenuDigital;
        private RadioButtonDefault rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline;
        private RadioButtonDefault rdbOcultarProdutosSemEstoqueCatalogoOnline;
        private CheckBoxDefault chkHabilitarOpcoesEstoqueCatalogoOnline;
        private GroupBoxDefault gbxHabilitarOpcoesEstoqueCatalogoOnline;
        private RadioButtonDefault rdbOcultarProdutosSemEstoqueMenuDigital;
        private CheckBoxDefault chkHabilitarOpcoesEstoqueMenuDigital;
        private GroupBoxDefault gbxOpcoesEstoqueMenuDigital;
        private RadioButtonDefault rdbExibirIndisponivelProdutosSemEstoqueMenuDigital;
        private LabelDefault lblHabilitarOpcoesEstoqueCatalogoOnline;
        private LabelDefault lblHabilitarOpcoesEstoqueMenuDigital;
        private TabPageDefault tbpAvisoEscassezCatalogoOnline;
        private LabelDefault lblDescricaoHabilitarAvisoEscassezCatalogo;
        private GroupBoxDefault gbxAvisoEscassezCatalogoOnline;
        private LabelDefault lblDescricaoEstoqueMinimoAvisoEscassezCatalogo;
        private LabelDefault lblEstoqueMinimoAvisoEscassezCatalogo;
        private CheckBoxDefault chkHabilitarAvisoEscassezCatalogo;
        private GroupBoxDefault gbxPreVisualizacaoIndisponivelCatalogo;
        private LabelDefault lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline;
        private LabelDefault lblOcultarProdutosSemEstoqueCatalogoOnline;
        private LabelDefault lblPreVisualizacaoIndisponivelCatalogo;
        private GroupBoxDefault gbxPreVisualizacaoAvisoEscassezCatalogo;
        private PictureBoxDefault pictureBoxDefault1;
        private DomainUpDownNumerico domainUpDownNumerico1;
        private PictureBoxDefault pbxPreVisualizacaoIndisponivelCatalogo;
        private LabelDefault labelDefault1;
        private GroupBoxDefault gbxPreVisualizacaoIndisponivelMenu;
        private LabelDefault lblPreVisualizacaoIndisponivelMenu;
        private PictureBoxDefault pbxPreVisualizacaoIndisponivelMenu;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private UserControlInAltDel uscInAltDelCupons;
        private DataGridViewChange dtgCupons;
        public BindingSourceDefault bdsCupons;
        private LabelDefault bdgCatalogoPlusCupomDesconto;
        private GroupBoxDefault gbxOpcoesEntrega;
        private GroupBoxDefault gbxTaxaEntrega;
        private LabelDefault bdgCatalogoPlusHabilitarControleEstoque;
        private LabelDefault bdgCatalogoPlusHabilitarControleEstoqueMenu;
        private LabelDefault bdgCatalogoPlusHabilitarAvisoEscassez;
        private DataGridViewTextBoxColumnDefault dgvColumnCodigo;
        private DataGridViewTextBoxColumnDefault dgvColumnDescricao;
        private DataGridViewTextBoxColumnDefault dgvColumnStatus;
        #endregion Componentes

        /// <summary>
        /// Always opens in alter mode; the integrator argument picks whether the form acts as the
        /// catalog or the menu screen.
        /// </summary>
        public FrmConfigCatalogoOnlineMenuDigital(EnumTipoIntegrador integrador, EnumModulo modulo) : base(pOperacao: Eoperacao.Alterar, pModulo: modulo)
        {
            InitializeComponent();

            // Every later branch between catalog and menu behaviour reads this flag, so it is set
            // before anything else uses it.
            IsCatalogo = integrador == EnumTipoIntegrador.Catalogo;

            // Must be assigned before the lines below, since Config reads back through the binding
            // source and would be null until a data source is set.
            Config = ClsConfigCatalogo.Get();
            
            // Only catalog mode gets a controller; WhatsApp code that reads WhatsAppController in
            // menu mode would find no current item.
            if (IsCatalogo)
                WhatsAppController = new ClsWhatsappConfigController();

            // Copies the saved subdomain into the editable field.
            Config.CampoSubdominio = Config.Subdominio;
            // Snapshot of the login flag as loaded, kept so a later change can be detected.
            _oldHabilitadoLogin = Config.LoginHabilitado;

            // Copy buttons start visible only for the parts already enabled;
            // TrataExibicacaoCopiarEndereco updates them when the checkboxes change.
            btnCopiarEnderecoCatalogo.Visible = Config.CatalogoHabilitado;
            btnCopiarEnderecoMenuDigital.Visible = Config.MenuDigitalHabilitado;

            // Fills the weekday combo from the EnumDiaDaSemana values.
            cmbDiaDaSemana.CarregarEnum(typeof(EnumDiaDaSemana));

            // The color picker is usable only when the digital menu is enabled.
            colorPickEdit1.Enabled = Config.MenuDigitalHabilitado;
            
            FiltrarHorarios();
            FiltrarCupons();
        }

        #region InicializarForm

        /// <summary>
        /// Sets up the screen for one mode. Catalog mode removes the two menu-only tabs and loads
        /// payment, delivery and WhatsApp state. Menu mode removes eight catalog-only tabs. Both
        /// modes then refresh the badges.
        /// </summary>
        private void TratarFormByIntegrador()
        {
            if (IsCatalogo)
            {
                Text = "Catálogo Online";
                gbxMenuDigital.Visible = false;
                lblIdentificacaoInfo.Text = "Estas configurações serão aplicadas tanto para o Catálogo Online, quanto para o Menu Digital.";

                //Retirar as configurações submenu do Catalogo
                tbcCatalogoOuMenu.TabPages.Remove(tbpOpcoesPedidoMenuDigital);
                // The catalog keeps the shared tabs and its own tabs; only the menu-specific order
                // and stock tabs are dropped.
                tbcCatalogoOuMenu.TabPages.Remove(tbpOpcoesEstoqueMenuDigital);

                // Checkbox states are taken from Config, so this has to run after Config was
                // assigned in the constructor.
                TratarExibicaoFormasPagamentoEntregaRetirada();
                TratarExibicaoOpcoesEntrega();
                // The returned Task is not awaited here, so this method carries on to
                // AtualizaBadges once the call reaches its first incomplete await.
                ConfigurarTimersWhatsApp();
            }
            else
            {
                Text = "Menu Digital";
                gbxCatalogoOnline.Visible = false;
                lblIdentificacaoInfo.Text = "Estas configurações serão aplicadas tanto para o Menu Digital, quanto para o Catálogo Online.";

                //Retirar as configurações submenu do Menu Digital
                tbcCatalogoOuMenu.TabPages.Remove(tbpHorarioAtendimento);
                // Hours, payment, delivery, catalog order options, WhatsApp, stock, shortage
                // warning and coupon tabs apply only to the catalog.
                tbcCatalogoOuMenu.TabPages.Remove(tbpFormasPagamento);
                tbcCatalogoOuMenu.TabPages.Remove(tbpOpcoesEntrega);
                tbcCatalogoOuMenu.TabPages.Remove(tbpOpcoesPedidoCatalogoOnline);
                tbcCatalogoOuMenu.TabPages.Remove(tbpWhatsappConfig);
                tbcCatalogoOuMenu.TabPages.Remove(tbpOpcoesEstoqueCatalogoOnline);
                tbcCatalogoOuMenu.TabPages.Remove(tbpAvisoEscassezCatalogoOnline);
                tbcCatalogoOuMenu.TabPages.Remove(tbpCupomDescontoConfig);
            }
            // Runs in both modes; AtualizaBadges itself picks which badges apply.
            AtualizaBadges();
        }

        private void TratarExibicaoFormasPagamentoEntregaRetirada()
        {
            // Only checkboxes with a non-blank Tag are used: a null Tag gives null, which ?? turns
            // into false. Each Tag text is converted to the payment enum, and the box is checked
            // when that value is in the saved list.
            foreach (CheckBox chk in gbxPagamentoEntregaRetirada.Controls.OfType<CheckBox>().Where(it => !it.Tag?.ToString().IsNullOrWhiteSpace() ?? false))
                chk.Checked = Config.FormasPagamentoEntregaRetirada.Contains(ClsEnums.GetValue<EnumCatalogoFormaPagamento>(chk.Tag.ToString()));
        }

        private void TratarExibicaoOpcoesEntrega()
        {
            // Same Tag-to-enum matching as for payments, but against the saved delivery options.
            foreach (CheckBox chk in gbxOpcoesEntrega.Controls.OfType<CheckBox>().Where(it => !it.Tag?.ToString().IsNullOrWhiteSpace() ?? false))
                chk.Checked = Config.OpcoesEntrega.Contains(ClsEnums.GetValue<EnumOpcaoEntrega>(chk.Tag.ToString()));

            // Run after the boxes are set so the fee checkbox matches the delivery options just
            // loaded.
            TratarBotaoMostrarTaxaEntrega();
        }

        /// <summary>
        /// Picks the button and label for the current mode, then shows whether this station
        /// receives orders for both the catalog and the menu.
        /// </summary>
        private void TratarExibicaoBtnAtivarPolling()
        {
            ButtonDefault btn = IsCatalogo ? btnAtivarPollingVisibleOnCatalogo : btnAtivarPollingVisibleOnMenu;
            LabelDefault lbl = IsCatalogo ? lblAtivarPollingVisibleOnCatalogo : lblAtivarPollingVisibleOnMenu;
            string localAtual = IsCatalogo ? "Catálogo Online" : "Menu Digital";
            string outroLocal = !IsCatalogo ? "Catálogo Online" : "Menu Digital";

            // When this station already polls, the button is disabled because there is nothing
            // left to activate here.
            if (Config.PollingHere)
            {
                btn.Enabled = false;
                btn.Text = "Ativo nesta estação";
                lbl.Text = $"Os pedidos do {localAtual} e do {outroLocal} serão recebidos somente nesta estação.";
            }
            else
            {
                // Otherwise the button can be clicked only when Config says polling is needed.
                btn.Enabled = Config.PollingNecessario;
                btn.Text = "Ativar aqui";
                lbl.Text = $"Outra estação está responsável por receber os pedidos do {localAtual} e do {outroLocal}.";
            }
        }

        /// <summary>
        /// Event handler: the copy-address button shows the site address only when the current mode
        /// is checked and a subdomain is typed.
        /// </summary>
        private void TrataExibicacaoCopiarEndereco(object sender, EventArgs e)
        {
            bool habilitado = IsCatalogo ? chkCatalogo.Checked : chkMenuDigital.Checked;
            ButtonDefault btn = IsCatalogo ? btnCopiarEnderecoCatalogo : btnCopiarEnderecoMenuDigital;

            // A blank subdomain hides the button too, since there would be no address to copy.
            if (!habilitado || txtSubdominio.Text.IsNullOrWhiteSpace())
                btn.Visible = false;
            else
            {
                btn.Visible = true;
                btn.Text = IsCatalogo ? Config.EnderecoSiteCatalogo : Config.EnderecoSiteMenuDigital;
            }
        }

        private void TratarBotaoMostrarTaxaEntrega()
        {
            // Showing the delivery fee only makes sense when Entrega is one of the delivery
            // options; with an empty list the checkbox is disabled.
            chkMostrarTaxaEntrega.Enabled = Config.OpcoesEntrega.Any(op => op == EnumOpcaoEntrega.Entrega);
        }
        #endregion InicializarForm

        #region TreatSave

        /// <summary>
        /// Returns true when the digital-account catalog payment set or the enabled flag differs
        /// from the snapshot. SetEquals ignores order and duplicates, so {Pix, Cartao} against
        /// {Cartao, Pix} counts as unchanged.
        /// </summary>
        private bool AlteradoFormasPagamentoContaDigital()
        {
            bool alterado = new HashSet<EnumCatalogoFormaPagamento>(ConfigContaDigital.FormasPagamentoCatalogoOnline).SetEquals(OldConfigContaDigital.FormasPagamentoCatalogoOnline);
            alterado &= ConfigContaDigital.Habilitado == OldConfigContaDigital.Habilitado;
            return !alterado;
        }

        /// <summary>
        /// Returns true when at least one payment form is on. That means a tagged checkbox value is
        /// in the saved list, the digital account is enabled with catalog options, or Pix is
        /// enabled for the catalog. Unlike the display loop, every checkbox here must have a Tag,
        /// because Tag.ToString() is called without a null check.
        /// </summary>
        private bool TrataFormasPagamento()
        {
            bool alterou = false;

            foreach (CheckBox chk in gbxPagamentoEntregaRetirada.Controls.OfType<CheckBox>())
            {
                alterou |= Config.FormasPagamentoEntregaRetirada.Contains(ClsEnums.GetValue<EnumCatalogoFormaPagamento>(chk.Tag.ToString()));
            }

            if (ConfigContaDigital.Habilitado && ConfigContaDigital.FormasPagamentoCatalogoOnline.Any()) alterou = true;
            if (ConfigPix.HabilitadoCatalogo) alterou = true;

            return alterou;
        }

        /// <summary>
        /// Validates and publishes the subdomain at save time. When neither the old nor the new
        /// settings have any part enabled it does nothing. Turning both parts off removes the old
        /// subdomain. Otherwise it checks the cloud link, the subdomain format and who owns it,
        /// registers it, then removes the previous one. Validation failures are thrown as
        /// exceptions carrying the message for the user.
        /// </summary>
        private void TrataAtivacaoCatalogoOnlineMenuDigital()
        {
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            ClsConfigCatalogo oldConfigCatalogo = ClsConfigCatalogo.GetInstancia();

            // Skips all service calls when the features were off before and are still off.
            if (!oldConfigCatalogo.CatalogoOuMenuDigitalHabilitado && !Config.CatalogoOuMenuDigitalHabilitado)
                return;

            var clsCatalogoService = new ClsCatalogoService();
            long idCliente = ClsLicenca.GetIdCliente();

            //Obter url do cliente
            var clsDominio = new ClsDominio(null, ClsCloudConfig.GetInstancia().ApiHost, dadosEmpresa.CPFCNPJSemFormatacao, idCliente.ToString());

            //Desabilitado pelo usuário, portanto, remover a publicacao do site.
            if (!Config.CatalogoHabilitado && !Config.MenuDigitalHabilitado)
            {
                // Removes the previously published subdomain, not the one in the current field.
                clsDominio.Subdominio = oldConfigCatalogo.Subdominio;
                clsCatalogoService.RemoverSubdominio(clsDominio);
            }
            else
            {
                // Both features need the cloud link to be active before anything is registered.
                if (!ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao))
                    throw new Exception("Para utilizar o Catálogo Online e o Menu Digital é necessário ativar o serviço Cloud.");

                // An empty subdomain is refused before any service call.
                if (Config.Subdominio.IsNullOrWhiteSpace())
                    throw new Exception("Para utilizar o Catálogo Online e o Menu Digital é necessário informar um subdomínio.");

                //Remove espaços, caracteres especiais e acentos do campo Subdominio
                string subdominioSemAcentos = Config.Subdominio.Replace(" ", "").Replace(".", "").Replace("/", "").Replace(":", "").Replace("[", "").Replace("]", "").Replace(",", "").RemoverAcentos().Trim();
                // The subdomain must already be in cleaned form. For example, "minha loja" cleans
                // to "minhaloja", which is not equal, so the save is refused instead of the text
                // being changed silently.
                if (!Config.Subdominio.Equals(subdominioSemAcentos))
                    throw new Exception("O subdomínio informado não pode conter espaços e nem caracteres especiais.");

                // A free subdomain is registered under this company; a taken one is accepted only
                // if it already belongs to this company and license.
                bool subdominioDisponivel = clsCatalogoService.VerificarSubdominioDisponivel(Config.Subdominio);

                //Se o subdominio estiver disponível, registrar
                if (subdominioDisponivel)
                {
                    clsDominio.Subdominio = Config.Subdominio;
                    clsCatalogoService.RegistrarSubdominio(clsDominio);
                }
                //Se estiver em uso.
                else
                {
                    // Both the CPF/CNPJ and the license must match. A null lookup result also
                    // fails the check, because null then compares as different from the company's
                    // document.
                    ClsDominio clsDominioBanco = clsCatalogoService.ObterPorSubdominio(Config.Subdominio);

                    if (clsDominioBanco?.CpfCnpj != dadosEmpresa.CPFCNPJSemFormatacao || clsDominioBanco?.Licenca != idCliente.ToString())
                        throw new Exception($"O subdomínio \"{Config.Subdominio}\" já está sendo utilizado por outro {(dadosEmpresa.CNPJ.NotIsNullOrWhiteSpace() ? "CNPJ" : "CPF")}.");
                }

                // Runs after the new subdomain is registered or confirmed, so a rename publishes
                // the new subdomain before the old one is removed. Failures are only logged, so a
                // failed removal does not block the save.
                if (oldConfigCatalogo.Subdominio.NotIsNullOrWhiteSpace() && oldConfigCatalogo.Subdominio != Config.Subdominio)
                {
                    try
                    {
                        clsDominio.Subdominio = oldConfigCatalogo.Subdominio;
                        clsCatalogoService.RemoverSubdominio(clsDominio);
                    }
                    catch (Exception ex) 
                    { 
                        ClsErrosLog.RegistrarErro(ex); 
                    }
                }
            }
        }
        #endregion TreatSave

        #region CatalogoPlus
        /// <summary>
        /// The digital-account and Pix badges reflect whether those payment forms are active. The
        /// Plus badges mark features that need the Plus license and are shown only when the license
        /// does not allow them.
        /// </summary>
        private void AtualizaBadges()
        {
            rpdHabilitadoContaDigital.Visible = ConfigContaDigital.Habilitado && ConfigContaDigital.FormasPagamentoCatalogoOnline.Any();
            rpdHabilitadoPix.Visible = ConfigPix.HabilitadoCatalogo;

            // The license is read on each call, so repeating this call reflects the current
            // authorization.
            bool isPlus = ClsLicenca.Get().CatalogoOnlinePlusAutorizado;

            if (IsCatalogo)
            {
                bdgCatalogoPlusCupomDesconto.Visible = !isPlus;
                bdgCatalogoPlusHabilitarAvisoEscassez.Visible = !isPlus;
                bdgCatalogoPlusHabilitarControleEstoque.Visible = !isPlus;
                bdgCatalogoPlusHabilitarLoginUsuario.Visible = !isPlus;
                bdgCatalogoPlusHabilitarWhatsApp.Visible = !isPlus;
            }
            else
            {
                // Menu mode has only the stock-control Plus badge, since its other Plus tabs were
                // removed.
                bdgCatalogoPlusHabilitarControleEstoqueMenu.Visible = !isPlus;
            }
        }
        #endregion

        #region WhatsApp
        /// <summary>
        /// Runs one status check right away while showing a loading label, then starts the
        /// 10-second timer. If that first check throws, the finally block still restores the
        /// controls, but the exception skips the timer creation.
        /// </summary>
        private async Task ConfigurarTimersWhatsApp()
        {
            try
            {
                btnGerarQRCodeWhatsapp.Visible = false;
                // The loading label appears only when no QR code is loaded yet.
                lblLoading.Visible = WhatsAppController.QRcode == null;
                await StatusWhatsappVinculado_Tick(this, null);
            }
            finally
            {
                // The QR button is offered only when no QR code exists after the check.
                btnGerarQRCodeWhatsapp.Visible = WhatsAppController.QRcode == null;
                lblLoading.Visible = false;
            }

            // This is a Windows Forms timer, so Tick runs on the UI thread and can update controls
            // directly.
            _whatsappTimer = new Timer { Interval = TEMPO_POLLING_WHATSAPP };
            // The async handler returns at its first await, so a new tick can start before the
            // previous status check has finished.
            _whatsappTimer.Tick += async (s, args) => await StatusWhatsappVinculado_Tick(s, args);
            _whatsappTimer.Start();
        }
        #endregion WhatsApp

        #region Propriedades
        /// <summary>
        /// Set once in the constructor from the integrator type.
        /// </summary>
        private bool IsCatalogo { get; set; }
        private ClsConfigCatalogo Config
        {
            // Current is null until DataSource has been assigned.
            get => (ClsConfigCatalogo)bdsConfigCatalogo.Current;
            set => bdsConfigCatalogo.DataSource = value;
        }
        /// <summary>
        /// Read again on each access, unlike the snapshot below.
        /// </summary>
        private ClsConfigContaDigital ConfigContaDigital => ClsConfigContaDigital.GetInstancia();
        /// <summary>
        /// Captured when the field is initialized, before the constructor body runs;
        /// AlteradoFormasPagamentoContaDigital compares against this snapshot.
        /// </summary>
        private ClsConfigContaDigital OldConfigContaDigital = ClsConfigContaDigital.Get();
        private ClsConfigPix ConfigPix => ClsConfigPix.GetInstancia();
        private ClsConfigPix OldConfigPix = ClsConfigPix.Get();
        private ClsWhatsappConfigController WhatsAppController
        {
            get => (ClsWhatsappConfigController)bdsWhatsappController.Current;
            set => bdsWhatsappController.DataSource = value;
        }
        /// <summary>
        /// Compares the live Pix catalog flag with the snapshot; null-conditional access means two
        /// null configs count as unchanged.
        /// </summary>
        private bool ConfigPixAlterado
        {
            get => ConfigPix?.HabilitadoCatalogo != OldConfigPix?.HabilitadoCatalogo;
        }

        /// <summary>
        /// Holds the login flag as it was when the form opened.
        /// </summary>
        private bool _oldHabilitadoLogin = false;
        #endregion Propriedades

    }
}
