/*
 * Edits a single print point record held in the binding source bdsPontoImpressao, which every
 * handler and state method reads through its Current item. Most controls are bound to that record,
 * but the terminal address combo is not bound: the state methods fill it with this machine's IPs,
 * and its text is copied into the record just before saving. Each state override (new, edit,
 * browse, saved) runs the base state change and then re-runs the type handler, the printer
 * enabling rules and the kitchen monitor checks. These overrides differ mainly in how they fill
 * the address combo and when they call the base. The printer type combo drives default text widths
 * and which printer controls are usable. Linking and unlinking the kitchen monitor are delegated
 * to the record's own methods, and the form then refreshes which monitor controls are visible.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.PontoImpressao
{
    /// <summary>
    /// Edit screen for one print point: printer type, Windows or serial connection, text widths,
    /// the terminal IP that owns the configuration, and the kitchen monitor link.
    /// </summary>
    public class FrmPontoImpressao : FrmModeloFull
    {
        private GroupBoxDefault gbxGeral;
        /// <summary>
        /// Source of the record every method reads through Current; the designer binds description,
        /// widths, line height, speed, port, printer name, font size and both enable flags to it.
        /// </summary>
        private BindingSource bdsPontoImpressao;
        private TextBoxDefault txtDescricao;
        private LabelDefault labelDefault1;
        /// <summary>
        /// Search form assigned to the base's FrmModeloBusca in InitializeComponent, with this form
        /// as its owner.
        /// </summary>
        private FrmPontoImpressaoBusca frmPontoImpressaoBusca;
        private LabelDefault lblTipo;
        private ComboBoxDefault cmbTipoImpressoraNaoFiscal;
        private GroupBoxDefault gbxLargura;
        private LabelDefault labelDefault57;
        private LabelDefault labelDefault33;
        private TextBoxDefault txtLarguraCondensada;
        private TextBoxDefault txtLargura;
        private LabelDefault labelDefault48;
        private TextBoxDefault txtAlturaLinha;
        private GroupBoxDefault gbxComunicacao;
        private LabelDefault labelDefault34;
        private LabelDefault labelDefault35;
        private TextBoxDefault txtVelocidadeImpressoraNaoFiscal;
        private ComboBoxDefault cmbPortaImpressoraNaoFiscal;
        private GroupBoxDefault gbxImpressoraWindows;
        private LabelDefault labelDefault37;
        private ComboBoxDefault cmbNomeImpressoraSomenteTexto;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault2;
        private ComboBoxDefault cmbImpressoraNaoFiscalTamanhoFonte;
        private LabelDefault labelDefault78;
        private LabelDefault labelDefault3;
        private GroupBoxDefault groupBoxDefault2;
        private ButtonDefault btnTestarComunicacao;
        /// <summary>
        /// Not data bound: its items come from CarregarIPsLocaisAtivos or from the record's stored
        /// address, and OnBeforeSaveComportamentoPadrao copies its Text into the record.
        /// </summary>
        private ComboBoxDefault cmbEnderecoServidorImpressao;
        private LabelDefault labelDefault4;
        private TabControlDefault tabControlDefault1;
        private TabPageDefault tbpImpressao;
        private TabPageDefault tbpMonitorKds;
        private CheckBoxDefault chkHabilitarImpressao;
        private GroupBoxDefault gbxCodigoVinculacao;
        private TextBoxDefault txtCodigoVinculacao;
        private ButtonDefault btnVincular;
        private LabelDefault lblRegiaoEntregaInfo;
        private PanelDefault pnlVinculadoComSucesso;
        private LabelDefault lblVinculadoComSucesso;
        private ButtonDefault btnDesvincular;
        private CheckBoxDefault chkHabilitarMonitorKds;
        private IContainer components = null;

        /// <summary>
        /// Used to open the screen empty. It binds a blank record and does not enter search state.
        /// </summary>
        public FrmPontoImpressao() :
            base(EnumModulo.adm_pontos_impressao, true, new MethodNew(Novo), null)
        {
            // Must run first, because every line below uses controls it creates.
            InitializeComponent();

            cmbTipoImpressoraNaoFiscal.CarregarEnum(typeof(EnumTipoImpressora), EnumTipoImpressora.Nenhuma);

            // The font size combo is bound through SelectedValue to TamanhoFonte, so it needs its
            // enum items before a record is bound.
            cmbImpressoraNaoFiscalTamanhoFonte.CarregarEnum(typeof(EnumTamanhoFonte));

            // The printer list is loaded once per form and is not refreshed by the state methods.
            CarregarImpressorasLocais();
            
            // Port choices are USB followed by COM1 to COM9, ten entries in all.
            cmbPortaImpressoraNaoFiscal.Items.Add("USB");
            for (int i = 1; i <= 9; i++)
                cmbPortaImpressoraNaoFiscal.Items.Add("COM" + i);

            // Starts with no type selected, so the type handler finds a null SelectedValue and
            // leaves the widths alone.
            cmbTipoImpressoraNaoFiscal.SelectedIndex = -1;

            // Binding a blank record means Current is not null on an empty screen, so the handlers
            // have a record to read and write.
            bdsPontoImpressao.DataSource = new ClsPontoImpressao();
        }

        /// <summary>
        /// Opens an existing record and goes straight to the view state.
        /// </summary>
        public FrmPontoImpressao(ClsPontoImpressao pPontoImpressao) :
            base(EnumModulo.adm_pontos_impressao, true, new MethodNew(Novo), null)
        {
            // Same setup as the empty constructor; only the bound record and the final state
            // differ.
            InitializeComponent();

            cmbTipoImpressoraNaoFiscal.CarregarEnum(typeof(EnumTipoImpressora), EnumTipoImpressora.Nenhuma);

            cmbImpressoraNaoFiscalTamanhoFonte.CarregarEnum(typeof(EnumTamanhoFonte));

            CarregarImpressorasLocais();

            // Same ten port choices as the empty constructor: USB, then COM1 to COM9.
            cmbPortaImpressoraNaoFiscal.Items.Add("USB");
            for (int i = 1; i <= 9; i++)
                cmbPortaImpressoraNaoFiscal.Items.Add("COM" + i);

            cmbTipoImpressoraNaoFiscal.SelectedIndex = -1;

            // The record passed in becomes Current, so the CurrentChanged handler syncs the type
            // combo and widths from it before EstadoBuscar runs.
            bdsPontoImpressao.DataSource = pPontoImpressao;

            // Goes into the browsing state, where the type handler shows defaults but does not
            // write the type back to the record.
            EstadoBuscar();
        }

        /// <summary>
        /// Fills the text-only printer combo from PrinterSettings.InstalledPrinters; only the two
        /// constructors call it.
        /// </summary>
        private void CarregarImpressorasLocais()
        {
            // Names containing a backslash, such as printers shared through a server path, are
            // left out, so only locally installed printers are offered.
            foreach (string NomeImpressora in PrinterSettings.InstalledPrinters)
                if (!NomeImpressora.Contains(@"\"))
                    cmbNomeImpressoraSomenteTexto.Items.Add(NomeImpressora);
        }

        /// <summary>
        /// Returns this machine's active IPs as text. The combo items are cleared here, and filling
        /// them is left to the caller.
        /// </summary>
        private List<string> CarregarIPsLocaisAtivos()
        {
            // Every caller clears the combo through this line, ConfiguracaoPertenceAoTerminal
            // included.
            cmbEnderecoServidorImpressao.Items.Clear();

            // Each address becomes text through ToString, so later checks compare strings exactly
            // and not parsed addresses.
            return ClsStatica.GetLocalIpAddresses()
                .Select(it => it.ToString())
                .ToList();
        }

        /// <summary>
        /// Factory handed to the base form for the New action.
        /// </summary>
        private static IFrmModeloFullItem Novo()
        {
            // Static because the constructors pass it to the base constructor initializer, where
            // instance methods cannot be referenced.
            return new ClsPontoImpressao();
        }


        #region Estados
        public override void EstadoNovo()
        {
            // The base runs first, and the type is cleared after it so the record starts with no
            // type chosen.
            base.EstadoNovo();

            cmbTipoImpressoraNaoFiscal.SelectedIndex = -1;

            // Null arguments just force the printer fields and default widths to refresh for the
            // cleared type.
            cmbTipoImpressoraNaoFiscal_SelectedIndexChanged(null, null);

            // Offers only this machine's addresses and preselects the first one. With no active
            // address the combo stays empty.
            foreach (string IP in CarregarIPsLocaisAtivos())
                cmbEnderecoServidorImpressao.Items.Add(IP);

            if (cmbEnderecoServidorImpressao.Items.Count > 0)
                cmbEnderecoServidorImpressao.SelectedIndex = 0;

            // The monitor enabling is recomputed for the new record, whose Id is 0.
            HabilitarCamposMonitorKds();

            VerificarMonitorKdsVinculado();
        }

        /// <summary>
        /// Unlike EstadoNovo, the record's type is kept. The address combo is refilled with local
        /// IPs and the first one is selected, so saving writes this machine's address over the
        /// stored one.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            cmbTipoImpressoraNaoFiscal_SelectedIndexChanged(null, null);

            foreach (string IP in CarregarIPsLocaisAtivos())
                cmbEnderecoServidorImpressao.Items.Add(IP);

            if (cmbEnderecoServidorImpressao.Items.Count > 0)
                cmbEnderecoServidorImpressao.SelectedIndex = 0;

            // HabilitarCamposImpressao on the next line sets this combo's Enabled again from
            // ImpressaoHabilitada, and that second value is the one that stays.
            cmbEnderecoServidorImpressao.Enabled = true;

            HabilitarCamposImpressao();

            HabilitarCamposMonitorKds();

            VerificarMonitorKdsVinculado();
        }

        /// <summary>
        /// The monitor controls are set before the base state change, and the printer fields after
        /// it, so these settings apply on top of whatever the base applies.
        /// </summary>
        public override void EstadoBuscar()
        {
            HabilitarCamposMonitorKds();

            VerificarMonitorKdsVinculado();

            base.EstadoBuscar();

            // May be null; the address line below handles that case with the null-conditional
            // operator.
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            // The sender argument is ignored; the handler always reads the current record from the
            // binding source.
            cmbTipoImpressoraNaoFiscal_SelectedIndexChanged(PontoImpressao, null);

            // The list of local IPs is dropped, so a browsed record shows its own stored address,
            // which may belong to another terminal.
            cmbEnderecoServidorImpressao.Items.Clear();
            cmbEnderecoServidorImpressao.Text = PontoImpressao?.EnderecoServidorImpressaoDisplay ?? "";

            // The test button is turned on only on the terminal that owns the configuration,
            // because the test page prints through this machine's port or spooler.
            if (ConfiguracaoPertenceAoTerminal())
                btnTestarComunicacao.Enabled = true;
        }

        public override void EstadoSalvo()
        {
            // The base runs first, and then the type combo, printer fields and monitor controls
            // are resynced with the saved record.
            base.EstadoSalvo();

            cmbTipoImpressoraNaoFiscal_SelectedIndexChanged(null, null);

            HabilitarCamposMonitorKds();

            VerificarMonitorKdsVinculado();
        }
        #endregion

        #region Eventos
        #region Save
        protected override void OnBeforeSaveComportamentoPadrao()
        {
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            // The address combo has no data binding, so its text is copied into the record before
            // the base save persists it.
            PontoImpressao.EnderecoServidorImpressaoDisplay = cmbEnderecoServidorImpressao.Text;

            // Runs after the copy, so the base save sees the address chosen in the combo.
            base.OnBeforeSaveComportamentoPadrao();
        }

        protected override void OnComportamentoPadraoSalvarFinalizado()
        {
            // Saving a print point can complete an initial setup step, so the MDI list of steps is
            // refreshed before the base finishes.
            MDI.RefreshEtapasConfiguracoesIniciais();

            base.OnComportamentoPadraoSalvarFinalizado();
        }
        #endregion

        /// <summary>
        /// Called by the combo's SelectedIndexChanged and directly by each state method. It
        /// refreshes the enabled controls first, then may apply default widths, then stores the
        /// type in the record unless the form is browsing.
        /// </summary>
        private void cmbTipoImpressoraNaoFiscal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            HabilitarCamposImpressao();

            // The type list is filled in the constructor before a record is bound (Mono raises the
            // change then): there is no record to default yet.
            if (PontoImpressao == null)
                return;

            // A SelectedValue of null, as with SelectedIndex -1, gives a null type, so no defaults
            // are applied and the record's Tipo is left as it was.
            EnumTipoImpressora? TipoImpressora = cmbTipoImpressoraNaoFiscal.SelectedValue != null ?
                (EnumTipoImpressora?)ClsEnums.Find(typeof(EnumTipoImpressora), cmbTipoImpressoraNaoFiscal.SelectedValue.ToString()) :
                null;

            if (TipoImpressora != null)
            {
                // Default widths apply only to a new record or when the type differs from the
                // stored one. Reselecting the saved type keeps the widths the user saved, for
                // example 42/56 on an Epson stays 42/56.
                if ((PontoImpressao.Id == 0) || (PontoImpressao.Tipo != TipoImpressora))
                {
                    // Only three types have defaults; any other type, Windows for instance, keeps
                    // whatever widths are shown. Example: a new record switched to Tanca gets 48
                    // normal and 64 condensed.
                    switch (TipoImpressora)
                    {
                        case EnumTipoImpressora.Epson:
                            txtLargura.Text = "48";
                            txtLarguraCondensada.Text = "56";
                            break;

                        case EnumTipoImpressora.Bematech:
                            txtLargura.Text = "42";
                            txtLarguraCondensada.Text = "56";
                            break;

                        case EnumTipoImpressora.Tanca:
                            txtLargura.Text = "48";
                            txtLarguraCondensada.Text = "64";
                            break;
                    }
                }

                // In the browsing (Buscar) state the default widths may still be shown, but the chosen
                // type is never written back to the record, so browsing does not change it.
                if (EstadoAtual == Estados.Buscar)
                    return;

                ((ClsPontoImpressao)bdsPontoImpressao.Current).Tipo = TipoImpressora;
            }
        }

        private void btnTestarComunicacao_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the time taken to build the printer and send the text.
                Cursor.Current = Cursors.WaitCursor;

                // Prints a fixed test line through the printer built from the current, possibly
                // unsaved, record, then releases it.
                ClsImpressoraNaoFiscalFrameworkInk.CarregaImpressoraNaoFiscalByPontoImpressao((ClsPontoImpressao)bdsPontoImpressao.Current).ImprimirTexto("Teste de Impressão!");
                ClsImpressoraNaoFiscalFrameworkInk.Destruct();

                FrmMensagem.ShowMsg("Comunicação realizada com sucesso", "Sucesso", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);
            }
            catch(Exception ex)
            {
                // Any failure in building the printer or printing is shown to the user as a
                // warning with the exception message.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning);
            }
            finally
            {
                // Restores the cursor on both the success path and the error path.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs whenever the bound record changes. It adds the record's address as a combo item,
        /// selects the record's type and then copies its widths into the text boxes.
        /// </summary>
        private void bdsPontoImpressao_CurrentChanged(object sender, EventArgs e)
        {
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            // The address is added to the existing items, not put in place of them; the state
            // methods clear the list again later. A null record adds an empty string.
            cmbEnderecoServidorImpressao.Items.Add(PontoImpressao?.EnderecoServidorImpressaoDisplay ?? "");

            // A record with no Tipo finds no type: the combo is left with none selected.
            EnumTipoImpressora? tipo = (EnumTipoImpressora?)ClsEnums.Find(
                typeof(EnumTipoImpressora),
                PontoImpressao?.Tipo.ToString()
            );
            if (tipo == null)
                cmbTipoImpressoraNaoFiscal.SelectedIndex = -1;
            else
                cmbTipoImpressoraNaoFiscal.SelectedValue = tipo;

            // The widths are rewritten from the record after the type is selected, because
            // selecting the type can run the type handler and overwrite them with that type's
            // defaults.
            txtLargura.Text = PontoImpressao.Largura.ToString();
            txtLarguraCondensada.Text = PontoImpressao.LarguraCondensada.ToString();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Starts as Yes, so when this terminal owns the configuration the edit begins without
            // asking.
            EnumMensagemResult Result = EnumMensagemResult.Yes;

            // When the saved IP is not one of this machine's addresses, editing means taking over
            // the print point, so the user must confirm. No is the default button, and any answer
            // but Yes leaves the form unchanged.
            if (!ConfiguracaoPertenceAoTerminal())
                Result = FrmMensagem.ShowMsg("Deseja tornar este terminal o novo Ponto de impressão?", "Configuração Global",
                    EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2, true);

            if (Result == EnumMensagemResult.Yes)
                base.btnAlterar_Click(sender, e);
        }

        /// <summary>
        /// Sends the typed code, which the text box forces to upper case, to the record's
        /// VincularMonitorKds and then re-evaluates which monitor controls are visible.
        /// </summary>
        private void btnVincular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

                PontoImpressao.VincularMonitorKds(txtCodigoVinculacao.Text);

                // The code is cleared only after a successful link; on an error it stays so the
                // user can retry.
                txtCodigoVinculacao.Text = "";

                VerificarMonitorKdsVinculado();

            }
            catch (Exception ex)
            {
                // Monitor errors use a plain MessageBox, unlike the FrmMensagem used by the
                // printer test.
                MessageBox.Show(ex.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// After unlinking, VerificarMonitorKdsVinculado shows the code box again if the record's
        /// MonitorKdsIdVinculacao is now null.
        /// </summary>
        private void btnDesvincular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

                PontoImpressao.DesvincularMonitorKds();

                VerificarMonitorKdsVinculado();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// HabilitarCamposImpressao reads ImpressaoHabilitada from the record and not from the
        /// checkbox, so it relies on the OnPropertyChanged binding having already updated the
        /// record.
        /// </summary>
        private void chkHabilitarImpressao_CheckStateChanged(object sender, EventArgs e)
        {
            HabilitarCamposImpressao();
        }

        /// <summary>
        /// Like the printing checkbox, this relies on the binding having pushed
        /// MonitorKdsHabilitado into the record before the rules are re-evaluated.
        /// </summary>
        private void chkHabilitarMonitorKds_CheckStateChanged(object sender, EventArgs e)
        {
            HabilitarCamposMonitorKds();
        }

        private void txtCodigoVinculacao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box works like pressing Vincular.
            if (e.KeyCode == Keys.Enter)
                btnVincular.PerformClick();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// True only when the address text matches one of this machine's active IPs exactly. As a
        /// side effect the address combo's item list is cleared.
        /// </summary>
        private bool ConfiguracaoPertenceAoTerminal()
        {
            // The address text is compared as a whole string with each local IP, so a stored
            // address that differs in any character does not count as this terminal.
            return CarregarIPsLocaisAtivos().Contains(cmbEnderecoServidorImpressao.Text);
        }

        /// <summary>
        /// With printing disabled every printer control is off. Otherwise serial settings apply
        /// only to Epson and Bematech, line height only to Tanca, and font size and the Windows
        /// printer group only to the Windows type.
        /// </summary>
        private void HabilitarCamposImpressao()
        {
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;
            // A null record counts as printing disabled, which turns every printer control off.
            bool HabilitarImpressao = PontoImpressao?.ImpressaoHabilitada ?? false;

            EnumTipoImpressora? TipoImpressora = cmbTipoImpressoraNaoFiscal.SelectedValue != null ?
                (EnumTipoImpressora?)ClsEnums.Find(typeof(EnumTipoImpressora), cmbTipoImpressoraNaoFiscal.SelectedValue.ToString()) :
                null;

            // The type combo itself follows only the enable flag, so with printing on the user can
            // still choose a type when none is selected.
            cmbTipoImpressoraNaoFiscal.Enabled = HabilitarImpressao;    
            
            if (HabilitarImpressao && TipoImpressora != null)
            {
                // For a selected type, whether a text-only Windows printer can be chosen is
                // decided by ClsPontoImpressao, not by this form.
                cmbNomeImpressoraSomenteTexto.Enabled = ClsPontoImpressao.VerificarTipoPodeTerImpressoraSomenteTexto(TipoImpressora);
            }
            else
            {
                cmbNomeImpressoraSomenteTexto.Enabled = HabilitarImpressao;
            }

            gbxLargura.Enabled = HabilitarImpressao;
            // Example: a Tanca with printing on gets serial settings off, line height on, and font
            // size and the Windows group off.
            gbxComunicacao.Enabled =
                (HabilitarImpressao && (TipoImpressora == EnumTipoImpressora.Epson || TipoImpressora == EnumTipoImpressora.Bematech));
            txtAlturaLinha.Enabled = HabilitarImpressao && (TipoImpressora == EnumTipoImpressora.Tanca);
            cmbImpressoraNaoFiscalTamanhoFonte.Enabled = HabilitarImpressao && (TipoImpressora == EnumTipoImpressora.Windows);
            gbxImpressoraWindows.Enabled = HabilitarImpressao && (TipoImpressora == EnumTipoImpressora.Windows);
            cmbEnderecoServidorImpressao.Enabled = HabilitarImpressao;
            // The test button follows the flag alone here; EstadoBuscar only switches it on
            // afterwards, when the configuration belongs to this terminal.
            btnTestarComunicacao.Enabled = HabilitarImpressao;
        }

        /// <summary>
        /// Blocks enabling the monitor on an unsaved record, then enables the code box and unlink
        /// button from MonitorKdsHabilitado and switches the linked panel between its green and
        /// grey look.
        /// </summary>
        private void HabilitarCamposMonitorKds()
        {
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            try
            {
                // A record with Id 0 cannot have the monitor enabled. Flipping the checkbox back
                // in the catch raises CheckStateChanged again. Through the OnPropertyChanged
                // binding that second pass sees the unchecked value and does not throw.
                if (PontoImpressao.GetId() == 0 && (PontoImpressao?.MonitorKdsHabilitado ?? false))
                    throw new Exception("Salve o ponto de impressão antes de habilitar o Monitor de Cozinha.");

                    // The code box and unlink button are enabled from MonitorKdsHabilitado;
                    // whether they are visible is decided separately by
                    // VerificarMonitorKdsVinculado.
                    gbxCodigoVinculacao.Enabled = PontoImpressao?.MonitorKdsHabilitado ?? false;
                    btnDesvincular.Enabled = PontoImpressao?.MonitorKdsHabilitado ?? false;

                    if (PontoImpressao?.MonitorKdsHabilitado ?? false)
                    {
                        // Enabled look: light green background, green text and the normal icons;
                        // the else branch uses grey with the disabled icons.
                        pnlVinculadoComSucesso.BackColor = Color.FromArgb(227, 241, 228);
                        lblVinculadoComSucesso.ForeColor = Color.Green;
                        lblVinculadoComSucesso.Image = Properties.Resources.monitor_kds_16;
                        btnDesvincular.Image = Properties.Resources.link_off_16;
                    }
                    else
                    {
                        pnlVinculadoComSucesso.BackColor = Color.FromArgb(224, 224, 224);
                        lblVinculadoComSucesso.ForeColor = Color.FromArgb(117, 117, 117);
                        lblVinculadoComSucesso.Image = Properties.Resources.monitor_kds_desabilitado_16;
                        btnDesvincular.Image = Properties.Resources.link_off_desabilitado_16;
                    }

            }
            catch(Exception e)
            {
                // Reverting the checkbox makes the binding push the reverted value back into the
                // record.
                chkHabilitarMonitorKds.Checked = !chkHabilitarMonitorKds.Checked;
                MessageBox.Show(e.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Linked means MonitorKdsIdVinculacao is not null. The code box and the linked panel are
        /// never shown together, and with no record the code box is shown.
        /// </summary>
        private void VerificarMonitorKdsVinculado()
        {
            // Reads only MonitorKdsIdVinculacao; whether the monitor is enabled does not change
            // visibility here.
            ClsPontoImpressao PontoImpressao = (ClsPontoImpressao)bdsPontoImpressao.Current;

            gbxCodigoVinculacao.Visible = PontoImpressao != null ? PontoImpressao.MonitorKdsIdVinculacao == null : true;
            pnlVinculadoComSucesso.Visible = PontoImpressao != null ? PontoImpressao.MonitorKdsIdVinculacao != null : false;
            // The unlink button is shown exactly when the linked panel is, so unlinking is offered
            // only for a linked record.
            btnDesvincular.Visible = PontoImpressao != null ? PontoImpressao.MonitorKdsIdVinculacao != null : false;
        }

        #endregion

        #region InitializeComponent


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container holding designer components such as the binding source, then
            // lets the base release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsPontoImpressao = new System.Windows.Forms.BindingSource(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblTipo = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoImpressoraNaoFiscal = new FenvoVex.Componentes.ComboBoxDefault();
            this.frmPontoImpressaoBusca = new JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca();
            this.gbxLargura = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault57 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            this.txtLarguraCondensada = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLargura = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            this.txtAlturaLinha = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxComunicacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.txtVelocidadeImpressoraNaoFiscal = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbPortaImpressoraNaoFiscal = new FenvoVex.Componentes.ComboBoxDefault();
            this.gbxImpressoraWindows = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbImpressoraNaoFiscalTamanhoFonte = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault78 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.cmbNomeImpressoraSomenteTexto = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbEnderecoServidorImpressao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnTestarComunicacao = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tbpImpressao = new FenvoVex.Componentes.TabPageDefault();
            this.chkHabilitarImpressao = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpMonitorKds = new FenvoVex.Componentes.TabPageDefault();
            this.chkHabilitarMonitorKds = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxCodigoVinculacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            this.btnVincular = new FenvoVex.Componentes.ButtonDefault();
            this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlVinculadoComSucesso = new FenvoVex.Componentes.PanelDefault();
            this.lblVinculadoComSucesso = new FenvoVex.Componentes.LabelDefault();
            this.btnDesvincular = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontoImpressao)).BeginInit();
            this.gbxLargura.SuspendLayout();
            this.gbxComunicacao.SuspendLayout();
            this.gbxImpressoraWindows.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tbpImpressao.SuspendLayout();
            this.tbpMonitorKds.SuspendLayout();
            this.gbxCodigoVinculacao.SuspendLayout();
            this.pnlVinculadoComSucesso.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 418);
            this.pnlDefault.Size = new System.Drawing.Size(444, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.txtDescricao);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(436, 45);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "Descricao", true));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(71, 15);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(355, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // bdsPontoImpressao
            // 
            this.bdsPontoImpressao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao);
            this.bdsPontoImpressao.CurrentChanged += new System.EventHandler(this.bdsPontoImpressao_CurrentChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 18);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(58, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição:";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.AutoState_User = true;
            this.lblTipo.BackColor = System.Drawing.Color.Transparent;
            this.lblTipo.EnabledAnteriorBusca = false;
            this.lblTipo.Location = new System.Drawing.Point(3, 33);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(99, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo de impressora:";
            // 
            // cmbTipoImpressoraNaoFiscal
            // 
            this.cmbTipoImpressoraNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoImpressoraNaoFiscal.AutoState_User = true;
            this.cmbTipoImpressoraNaoFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoImpressoraNaoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoImpressoraNaoFiscal.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressoraNaoFiscal.EnabledAnteriorBusca = false;
            this.cmbTipoImpressoraNaoFiscal.FormattingEnabled = true;
            this.cmbTipoImpressoraNaoFiscal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbTipoImpressoraNaoFiscal.Location = new System.Drawing.Point(6, 49);
            this.cmbTipoImpressoraNaoFiscal.Name = "cmbTipoImpressoraNaoFiscal";
            this.cmbTipoImpressoraNaoFiscal.ReadOnly_User = true;
            this.cmbTipoImpressoraNaoFiscal.Size = new System.Drawing.Size(415, 21);
            this.cmbTipoImpressoraNaoFiscal.TabIndex = 3;
            this.cmbTipoImpressoraNaoFiscal.SelectedIndexChanged += new System.EventHandler(this.cmbTipoImpressoraNaoFiscal_SelectedIndexChanged);
            // 
            // frmPontoImpressaoBusca
            // 
            this.frmPontoImpressaoBusca.AbreFiltrado_User = true;
            this.frmPontoImpressaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.ClientSize = new System.Drawing.Size(585, 353);
            this.frmPontoImpressaoBusca.FrmModeloBusca = null;
            this.frmPontoImpressaoBusca.FrmOwner = this;
            this.frmPontoImpressaoBusca.HelpKeyword_User = null;
            this.frmPontoImpressaoBusca.KeyPreview = true;
            this.frmPontoImpressaoBusca.Location = new System.Drawing.Point(475, 253);
            this.frmPontoImpressaoBusca.MinimizeBox = false;
            this.frmPontoImpressaoBusca.MinimumSize = new System.Drawing.Size(490, 353);
            this.frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            this.frmPontoImpressaoBusca.ShowIcon = false;
            this.frmPontoImpressaoBusca.ShowInTaskbar = false;
            this.frmPontoImpressaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPontoImpressaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            this.frmPontoImpressaoBusca.Visible = false;
            // 
            // gbxLargura
            // 
            this.gbxLargura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLargura.AutoState_User = false;
            this.gbxLargura.Controls.Add(this.labelDefault57);
            this.gbxLargura.Controls.Add(this.labelDefault33);
            this.gbxLargura.Controls.Add(this.txtLarguraCondensada);
            this.gbxLargura.Controls.Add(this.txtLargura);
            this.gbxLargura.Controls.Add(this.labelDefault48);
            this.gbxLargura.Controls.Add(this.txtAlturaLinha);
            this.gbxLargura.EnabledAnteriorBusca = false;
            this.gbxLargura.Location = new System.Drawing.Point(203, 153);
            this.gbxLargura.Name = "gbxLargura";
            this.gbxLargura.Size = new System.Drawing.Size(219, 94);
            this.gbxLargura.TabIndex = 3;
            this.gbxLargura.TabStop = false;
            this.gbxLargura.Text = "Largura texto:";
            // 
            // labelDefault57
            // 
            this.labelDefault57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault57.AutoSize = true;
            this.labelDefault57.AutoState_User = true;
            this.labelDefault57.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault57.EnabledAnteriorBusca = false;
            this.labelDefault57.Location = new System.Drawing.Point(92, 43);
            this.labelDefault57.Name = "labelDefault57";
            this.labelDefault57.Size = new System.Drawing.Size(70, 13);
            this.labelDefault57.TabIndex = 2;
            this.labelDefault57.Text = "Condensada:";
            // 
            // labelDefault33
            // 
            this.labelDefault33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(119, 17);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(43, 13);
            this.labelDefault33.TabIndex = 0;
            this.labelDefault33.Text = "Normal:";
            // 
            // txtLarguraCondensada
            // 
            this.txtLarguraCondensada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLarguraCondensada.AutoState_User = true;
            this.txtLarguraCondensada.BackColor = System.Drawing.SystemColors.Control;
            this.txtLarguraCondensada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "LarguraCondensada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLarguraCondensada.EnabledAnteriorBusca = false;
            this.txtLarguraCondensada.Location = new System.Drawing.Point(168, 40);
            this.txtLarguraCondensada.MaxLength = 18;
            this.txtLarguraCondensada.Name = "txtLarguraCondensada";
            this.txtLarguraCondensada.ReadOnly = true;
            this.txtLarguraCondensada.Size = new System.Drawing.Size(44, 20);
            this.txtLarguraCondensada.TabIndex = 3;
            this.txtLarguraCondensada.Text = "64";
            this.txtLarguraCondensada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLarguraCondensada.ValorPadrao_User = "0";
            // 
            // txtLargura
            // 
            this.txtLargura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLargura.AutoState_User = true;
            this.txtLargura.BackColor = System.Drawing.SystemColors.Control;
            this.txtLargura.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "Largura", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLargura.EnabledAnteriorBusca = false;
            this.txtLargura.Location = new System.Drawing.Point(168, 14);
            this.txtLargura.MaxLength = 18;
            this.txtLargura.Name = "txtLargura";
            this.txtLargura.ReadOnly = true;
            this.txtLargura.Size = new System.Drawing.Size(44, 20);
            this.txtLargura.TabIndex = 1;
            this.txtLargura.Text = "48";
            this.txtLargura.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLargura.ValorPadrao_User = "0";
            // 
            // labelDefault48
            // 
            this.labelDefault48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(126, 69);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(36, 13);
            this.labelDefault48.TabIndex = 4;
            this.labelDefault48.Text = "Linha:";
            // 
            // txtAlturaLinha
            // 
            this.txtAlturaLinha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlturaLinha.AutoState_User = true;
            this.txtAlturaLinha.BackColor = System.Drawing.SystemColors.Control;
            this.txtAlturaLinha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "AlturaLinha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAlturaLinha.EnabledAnteriorBusca = false;
            this.txtAlturaLinha.Location = new System.Drawing.Point(168, 66);
            this.txtAlturaLinha.MaxLength = 18;
            this.txtAlturaLinha.Name = "txtAlturaLinha";
            this.txtAlturaLinha.ReadOnly = true;
            this.txtAlturaLinha.Size = new System.Drawing.Size(44, 20);
            this.txtAlturaLinha.TabIndex = 5;
            this.txtAlturaLinha.Text = "40";
            this.txtAlturaLinha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtAlturaLinha.ValorPadrao_User = "0";
            // 
            // gbxComunicacao
            // 
            this.gbxComunicacao.AutoState_User = false;
            this.gbxComunicacao.Controls.Add(this.labelDefault34);
            this.gbxComunicacao.Controls.Add(this.labelDefault35);
            this.gbxComunicacao.Controls.Add(this.txtVelocidadeImpressoraNaoFiscal);
            this.gbxComunicacao.Controls.Add(this.cmbPortaImpressoraNaoFiscal);
            this.gbxComunicacao.Enabled = false;
            this.gbxComunicacao.EnabledAnteriorBusca = false;
            this.gbxComunicacao.Location = new System.Drawing.Point(3, 153);
            this.gbxComunicacao.Name = "gbxComunicacao";
            this.gbxComunicacao.Size = new System.Drawing.Size(194, 94);
            this.gbxComunicacao.TabIndex = 2;
            this.gbxComunicacao.TabStop = false;
            this.gbxComunicacao.Text = "Comunicação serial:";
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(9, 43);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(63, 13);
            this.labelDefault34.TabIndex = 2;
            this.labelDefault34.Text = "Velocidade:";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(37, 16);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(35, 13);
            this.labelDefault35.TabIndex = 0;
            this.labelDefault35.Text = "Porta:";
            // 
            // txtVelocidadeImpressoraNaoFiscal
            // 
            this.txtVelocidadeImpressoraNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVelocidadeImpressoraNaoFiscal.AutoState_User = true;
            this.txtVelocidadeImpressoraNaoFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.txtVelocidadeImpressoraNaoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "Velocidade", true));
            this.txtVelocidadeImpressoraNaoFiscal.EnabledAnteriorBusca = false;
            this.txtVelocidadeImpressoraNaoFiscal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtVelocidadeImpressoraNaoFiscal.Location = new System.Drawing.Point(75, 40);
            this.txtVelocidadeImpressoraNaoFiscal.MaxLength = 18;
            this.txtVelocidadeImpressoraNaoFiscal.Name = "txtVelocidadeImpressoraNaoFiscal";
            this.txtVelocidadeImpressoraNaoFiscal.ReadOnly = true;
            this.txtVelocidadeImpressoraNaoFiscal.Size = new System.Drawing.Size(113, 20);
            this.txtVelocidadeImpressoraNaoFiscal.TabIndex = 3;
            this.txtVelocidadeImpressoraNaoFiscal.Text = "115200";
            this.txtVelocidadeImpressoraNaoFiscal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtVelocidadeImpressoraNaoFiscal.ValorPadrao_User = "0";
            // 
            // cmbPortaImpressoraNaoFiscal
            // 
            this.cmbPortaImpressoraNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPortaImpressoraNaoFiscal.AutoState_User = true;
            this.cmbPortaImpressoraNaoFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.cmbPortaImpressoraNaoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "Porta", true));
            this.cmbPortaImpressoraNaoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbPortaImpressoraNaoFiscal.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPortaImpressoraNaoFiscal.EnabledAnteriorBusca = false;
            this.cmbPortaImpressoraNaoFiscal.FormattingEnabled = true;
            this.cmbPortaImpressoraNaoFiscal.Location = new System.Drawing.Point(75, 14);
            this.cmbPortaImpressoraNaoFiscal.Name = "cmbPortaImpressoraNaoFiscal";
            this.cmbPortaImpressoraNaoFiscal.ReadOnly_User = true;
            this.cmbPortaImpressoraNaoFiscal.Size = new System.Drawing.Size(113, 21);
            this.cmbPortaImpressoraNaoFiscal.TabIndex = 1;
            // 
            // gbxImpressoraWindows
            // 
            this.gbxImpressoraWindows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImpressoraWindows.AutoState_User = true;
            this.gbxImpressoraWindows.Controls.Add(this.cmbImpressoraNaoFiscalTamanhoFonte);
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault78);
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault3);
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault37);
            this.gbxImpressoraWindows.Controls.Add(this.cmbNomeImpressoraSomenteTexto);
            this.gbxImpressoraWindows.EnabledAnteriorBusca = false;
            this.gbxImpressoraWindows.Location = new System.Drawing.Point(3, 81);
            this.gbxImpressoraWindows.Name = "gbxImpressoraWindows";
            this.gbxImpressoraWindows.Size = new System.Drawing.Size(425, 66);
            this.gbxImpressoraWindows.TabIndex = 1;
            this.gbxImpressoraWindows.TabStop = false;
            this.gbxImpressoraWindows.Text = "Impressora do Windows:";
            // 
            // cmbImpressoraNaoFiscalTamanhoFonte
            // 
            this.cmbImpressoraNaoFiscalTamanhoFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbImpressoraNaoFiscalTamanhoFonte.AutoState_User = true;
            this.cmbImpressoraNaoFiscalTamanhoFonte.BackColor = System.Drawing.SystemColors.Control;
            this.cmbImpressoraNaoFiscalTamanhoFonte.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsPontoImpressao, "TamanhoFonte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbImpressoraNaoFiscalTamanhoFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbImpressoraNaoFiscalTamanhoFonte.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoraNaoFiscalTamanhoFonte.EnabledAnteriorBusca = false;
            this.cmbImpressoraNaoFiscalTamanhoFonte.FormattingEnabled = true;
            this.cmbImpressoraNaoFiscalTamanhoFonte.Location = new System.Drawing.Point(319, 37);
            this.cmbImpressoraNaoFiscalTamanhoFonte.Name = "cmbImpressoraNaoFiscalTamanhoFonte";
            this.cmbImpressoraNaoFiscalTamanhoFonte.ReadOnly_User = true;
            this.cmbImpressoraNaoFiscalTamanhoFonte.Size = new System.Drawing.Size(99, 21);
            this.cmbImpressoraNaoFiscalTamanhoFonte.TabIndex = 2;
            // 
            // labelDefault78
            // 
            this.labelDefault78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault78.AutoSize = true;
            this.labelDefault78.AutoState_User = true;
            this.labelDefault78.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault78.EnabledAnteriorBusca = false;
            this.labelDefault78.Location = new System.Drawing.Point(316, 21);
            this.labelDefault78.Name = "labelDefault78";
            this.labelDefault78.Size = new System.Drawing.Size(97, 13);
            this.labelDefault78.TabIndex = 20;
            this.labelDefault78.Text = "Tamanho da fonte:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(4, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(127, 13);
            this.labelDefault3.TabIndex = 19;
            this.labelDefault3.Text = "Impressão somente texto:";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(6, 16);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(0, 13);
            this.labelDefault37.TabIndex = 0;
            // 
            // cmbNomeImpressoraSomenteTexto
            // 
            this.cmbNomeImpressoraSomenteTexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNomeImpressoraSomenteTexto.AutoState_User = true;
            this.cmbNomeImpressoraSomenteTexto.BackColor = System.Drawing.SystemColors.Control;
            this.cmbNomeImpressoraSomenteTexto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "NomeImpressoraSomenteTexto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbNomeImpressoraSomenteTexto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbNomeImpressoraSomenteTexto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbNomeImpressoraSomenteTexto.EnabledAnteriorBusca = false;
            this.cmbNomeImpressoraSomenteTexto.FormattingEnabled = true;
            this.cmbNomeImpressoraSomenteTexto.Location = new System.Drawing.Point(6, 37);
            this.cmbNomeImpressoraSomenteTexto.Name = "cmbNomeImpressoraSomenteTexto";
            this.cmbNomeImpressoraSomenteTexto.ReadOnly_User = true;
            this.cmbNomeImpressoraSomenteTexto.Size = new System.Drawing.Size(307, 21);
            this.cmbNomeImpressoraSomenteTexto.TabIndex = 1;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbEnderecoServidorImpressao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 253);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(194, 45);
            this.groupBoxDefault1.TabIndex = 4;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Terminal da Impressora:";
            // 
            // cmbEnderecoServidorImpressao
            // 
            this.cmbEnderecoServidorImpressao.AutoState_User = true;
            this.cmbEnderecoServidorImpressao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbEnderecoServidorImpressao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbEnderecoServidorImpressao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnderecoServidorImpressao.EnabledAnteriorBusca = false;
            this.cmbEnderecoServidorImpressao.FormattingEnabled = true;
            this.cmbEnderecoServidorImpressao.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbEnderecoServidorImpressao.Location = new System.Drawing.Point(87, 16);
            this.cmbEnderecoServidorImpressao.Name = "cmbEnderecoServidorImpressao";
            this.cmbEnderecoServidorImpressao.ReadOnly_User = true;
            this.cmbEnderecoServidorImpressao.Size = new System.Drawing.Size(101, 21);
            this.cmbEnderecoServidorImpressao.TabIndex = 4;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(69, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Endereço IP:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.btnTestarComunicacao);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(203, 253);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(219, 45);
            this.groupBoxDefault2.TabIndex = 18;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Testar Impressora:";
            // 
            // btnTestarComunicacao
            // 
            this.btnTestarComunicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestarComunicacao.AutoState_User = true;
            this.btnTestarComunicacao.EnabledAnteriorBusca = false;
            this.btnTestarComunicacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestarComunicacao.Location = new System.Drawing.Point(5, 15);
            this.btnTestarComunicacao.Name = "btnTestarComunicacao";
            this.btnTestarComunicacao.Size = new System.Drawing.Size(207, 23);
            this.btnTestarComunicacao.TabIndex = 21;
            this.btnTestarComunicacao.Text = "Testar";
            this.btnTestarComunicacao.UseVisualStyleBackColor = true;
            this.btnTestarComunicacao.Click += new System.EventHandler(this.btnTestarComunicacao_Click);
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault4.Location = new System.Drawing.Point(0, 304);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(397, 15);
            this.labelDefault4.TabIndex = 19;
            this.labelDefault4.Text = "* Esta configuração deverá ser realizada no terminal da impressora.";
            this.labelDefault4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tbpImpressao);
            this.tabControlDefault1.Controls.Add(this.tbpMonitorKds);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(2, 51);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(439, 360);
            this.tabControlDefault1.TabIndex = 20;
            // 
            // tbpImpressao
            // 
            this.tbpImpressao.AutoState_User = true;
            this.tbpImpressao.BackColor = System.Drawing.Color.Transparent;
            this.tbpImpressao.Controls.Add(this.chkHabilitarImpressao);
            this.tbpImpressao.Controls.Add(this.lblTipo);
            this.tbpImpressao.Controls.Add(this.cmbTipoImpressoraNaoFiscal);
            this.tbpImpressao.Controls.Add(this.gbxImpressoraWindows);
            this.tbpImpressao.Controls.Add(this.labelDefault4);
            this.tbpImpressao.Controls.Add(this.gbxComunicacao);
            this.tbpImpressao.Controls.Add(this.groupBoxDefault2);
            this.tbpImpressao.Controls.Add(this.gbxLargura);
            this.tbpImpressao.Controls.Add(this.groupBoxDefault1);
            this.tbpImpressao.EnabledAnteriorBusca = false;
            this.tbpImpressao.Location = new System.Drawing.Point(4, 22);
            this.tbpImpressao.Name = "tbpImpressao";
            this.tbpImpressao.Padding = new System.Windows.Forms.Padding(3);
            this.tbpImpressao.Size = new System.Drawing.Size(431, 334);
            this.tbpImpressao.TabIndex = 0;
            this.tbpImpressao.Text = "Impressão";
            this.tbpImpressao.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarImpressao
            // 
            this.chkHabilitarImpressao.AutoSize = true;
            this.chkHabilitarImpressao.AutoState_User = true;
            this.chkHabilitarImpressao.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarImpressao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPontoImpressao, "ImpressaoHabilitada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarImpressao.EnabledAnteriorBusca = false;
            this.chkHabilitarImpressao.Location = new System.Drawing.Point(6, 11);
            this.chkHabilitarImpressao.Name = "chkHabilitarImpressao";
            this.chkHabilitarImpressao.Size = new System.Drawing.Size(114, 17);
            this.chkHabilitarImpressao.TabIndex = 20;
            this.chkHabilitarImpressao.Text = "Habilitar impressão";
            this.chkHabilitarImpressao.UseVisualStyleBackColor = false;
            this.chkHabilitarImpressao.CheckStateChanged += new System.EventHandler(this.chkHabilitarImpressao_CheckStateChanged);
            // 
            // tbpMonitorKds
            // 
            this.tbpMonitorKds.AutoState_User = true;
            this.tbpMonitorKds.BackColor = System.Drawing.Color.Transparent;
            this.tbpMonitorKds.Controls.Add(this.chkHabilitarMonitorKds);
            this.tbpMonitorKds.Controls.Add(this.gbxCodigoVinculacao);
            this.tbpMonitorKds.Controls.Add(this.pnlVinculadoComSucesso);
            this.tbpMonitorKds.Controls.Add(this.btnDesvincular);
            this.tbpMonitorKds.EnabledAnteriorBusca = false;
            this.tbpMonitorKds.Location = new System.Drawing.Point(4, 22);
            this.tbpMonitorKds.Name = "tbpMonitorKds";
            this.tbpMonitorKds.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMonitorKds.Size = new System.Drawing.Size(431, 334);
            this.tbpMonitorKds.TabIndex = 1;
            this.tbpMonitorKds.Text = "Monitor de Cozinha";
            this.tbpMonitorKds.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarMonitorKds
            // 
            this.chkHabilitarMonitorKds.AutoSize = true;
            this.chkHabilitarMonitorKds.AutoState_User = true;
            this.chkHabilitarMonitorKds.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarMonitorKds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPontoImpressao, "MonitorKdsHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarMonitorKds.EnabledAnteriorBusca = false;
            this.chkHabilitarMonitorKds.Location = new System.Drawing.Point(6, 11);
            this.chkHabilitarMonitorKds.Name = "chkHabilitarMonitorKds";
            this.chkHabilitarMonitorKds.Size = new System.Drawing.Size(158, 17);
            this.chkHabilitarMonitorKds.TabIndex = 3;
            this.chkHabilitarMonitorKds.Text = "Habilitar Monitor de Cozinha";
            this.chkHabilitarMonitorKds.UseVisualStyleBackColor = false;
            this.chkHabilitarMonitorKds.CheckStateChanged += new System.EventHandler(this.chkHabilitarMonitorKds_CheckStateChanged);
            // 
            // gbxCodigoVinculacao
            // 
            this.gbxCodigoVinculacao.AutoState_User = true;
            this.gbxCodigoVinculacao.Controls.Add(this.lblRegiaoEntregaInfo);
            this.gbxCodigoVinculacao.Controls.Add(this.btnVincular);
            this.gbxCodigoVinculacao.Controls.Add(this.txtCodigoVinculacao);
            this.gbxCodigoVinculacao.EnabledAnteriorBusca = false;
            this.gbxCodigoVinculacao.Location = new System.Drawing.Point(6, 38);
            this.gbxCodigoVinculacao.Name = "gbxCodigoVinculacao";
            this.gbxCodigoVinculacao.Size = new System.Drawing.Size(419, 75);
            this.gbxCodigoVinculacao.TabIndex = 0;
            this.gbxCodigoVinculacao.TabStop = false;
            this.gbxCodigoVinculacao.Text = "Código de vinculação";
            // 
            // lblRegiaoEntregaInfo
            // 
            this.lblRegiaoEntregaInfo.AutoState_User = true;
            this.lblRegiaoEntregaInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblRegiaoEntregaInfo.EnabledAnteriorBusca = false;
            this.lblRegiaoEntregaInfo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblRegiaoEntregaInfo.Location = new System.Drawing.Point(6, 21);
            this.lblRegiaoEntregaInfo.Name = "lblRegiaoEntregaInfo";
            this.lblRegiaoEntregaInfo.Size = new System.Drawing.Size(323, 21);
            this.lblRegiaoEntregaInfo.TabIndex = 25;
            this.lblRegiaoEntregaInfo.Text = "Gere o código de vinculação no aplicativo \"Monitor de Cozinha\"";
            // 
            // btnVincular
            // 
            this.btnVincular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVincular.AutoState_User = true;
            this.btnVincular.EnabledAnteriorBusca = false;
            this.btnVincular.Location = new System.Drawing.Point(335, 45);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(75, 22);
            this.btnVincular.TabIndex = 1;
            this.btnVincular.Text = "Vincular";
            this.btnVincular.UseVisualStyleBackColor = true;
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
            // 
            // txtCodigoVinculacao
            // 
            this.txtCodigoVinculacao.AutoState_User = true;
            this.txtCodigoVinculacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoVinculacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoVinculacao.EnabledAnteriorBusca = false;
            this.txtCodigoVinculacao.Location = new System.Drawing.Point(6, 45);
            this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
            this.txtCodigoVinculacao.ReadOnly = true;
            this.txtCodigoVinculacao.Size = new System.Drawing.Size(323, 20);
            this.txtCodigoVinculacao.TabIndex = 0;
            this.txtCodigoVinculacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoVinculacao.ValorPadrao_User = "0";
            this.txtCodigoVinculacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVinculacao_KeyDown);
            // 
            // pnlVinculadoComSucesso
            // 
            this.pnlVinculadoComSucesso.AutoState_User = true;
            this.pnlVinculadoComSucesso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(228)))));
            this.pnlVinculadoComSucesso.Controls.Add(this.lblVinculadoComSucesso);
            this.pnlVinculadoComSucesso.EnabledAnteriorBusca = false;
            this.pnlVinculadoComSucesso.Location = new System.Drawing.Point(6, 38);
            this.pnlVinculadoComSucesso.Name = "pnlVinculadoComSucesso";
            this.pnlVinculadoComSucesso.Size = new System.Drawing.Size(419, 38);
            this.pnlVinculadoComSucesso.TabIndex = 1;
            this.pnlVinculadoComSucesso.Visible = false;
            // 
            // lblVinculadoComSucesso
            // 
            this.lblVinculadoComSucesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVinculadoComSucesso.AutoState_User = true;
            this.lblVinculadoComSucesso.BackColor = System.Drawing.Color.Transparent;
            this.lblVinculadoComSucesso.EnabledAnteriorBusca = false;
            this.lblVinculadoComSucesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVinculadoComSucesso.ForeColor = System.Drawing.Color.Green;
            this.lblVinculadoComSucesso.Image = global::JalneRo.Properties.Resources.monitor_kds_16;
            this.lblVinculadoComSucesso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVinculadoComSucesso.Location = new System.Drawing.Point(0, 0);
            this.lblVinculadoComSucesso.Name = "lblVinculadoComSucesso";
            this.lblVinculadoComSucesso.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblVinculadoComSucesso.Size = new System.Drawing.Size(419, 38);
            this.lblVinculadoComSucesso.TabIndex = 0;
            this.lblVinculadoComSucesso.Text = "        Vinculado ao Monitor de Cozinha";
            this.lblVinculadoComSucesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDesvincular
            // 
            this.btnDesvincular.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesvincular.AutoState_User = true;
            this.btnDesvincular.BackColor = System.Drawing.Color.Transparent;
            this.btnDesvincular.EnabledAnteriorBusca = false;
            this.btnDesvincular.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDesvincular.Image = global::JalneRo.Properties.Resources.link_off_16;
            this.btnDesvincular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesvincular.Location = new System.Drawing.Point(174, 90);
            this.btnDesvincular.Name = "btnDesvincular";
            this.btnDesvincular.Size = new System.Drawing.Size(90, 23);
            this.btnDesvincular.TabIndex = 2;
            this.btnDesvincular.Text = "     Desvincular";
            this.btnDesvincular.UseVisualStyleBackColor = false;
            this.btnDesvincular.Visible = false;
            this.btnDesvincular.Click += new System.EventHandler(this.btnDesvincular_Click);
            // 
            // FrmPontoImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsPontoImpressao;
            this.ClientSize = new System.Drawing.Size(444, 448);
            this.Controls.Add(this.tabControlDefault1);
            this.Controls.Add(this.gbxGeral);
            this.FrmModeloBusca = this.frmPontoImpressaoBusca;
            this.HelpKeyword_User = "";
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(460, 487);
            this.MinimumSize = new System.Drawing.Size(460, 487);
            this.Name = "FrmPontoImpressao";
            this.Text = "Pontos de Impressão";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontoImpressao)).EndInit();
            this.gbxLargura.ResumeLayout(false);
            this.gbxLargura.PerformLayout();
            this.gbxComunicacao.ResumeLayout(false);
            this.gbxComunicacao.PerformLayout();
            this.gbxImpressoraWindows.ResumeLayout(false);
            this.gbxImpressoraWindows.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.tabControlDefault1.ResumeLayout(false);
            this.tbpImpressao.ResumeLayout(false);
            this.tbpImpressao.PerformLayout();
            this.tbpMonitorKds.ResumeLayout(false);
            this.tbpMonitorKds.PerformLayout();
            this.gbxCodigoVinculacao.ResumeLayout(false);
            this.gbxCodigoVinculacao.PerformLayout();
            this.pnlVinculadoComSucesso.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
