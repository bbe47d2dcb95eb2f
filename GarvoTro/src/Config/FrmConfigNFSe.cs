/*
 * Runs a Windows Forms screen for the NFS-e settings, which reads and writes one
 * ClsNFSeConfigController instance taken from ClsNFSeFramework. Four binding sources hang off that
 * controller in a chain, so every label, box and panel reads from it. Each action handler calls
 * one controller method and then calls ResetBindings(false) on the root source, which is how the
 * screen shows the result. The constructor subscribes to company-data changes and OnFormClosed
 * removes that subscription. Saving sends the company data first and then runs the base save, and
 * turning NFS-e on needs the licence service's check to pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Mensagem;
using GarvoTro.Cidade;
using GarvoTro.Config.Controllers;
using GarvoTro.Config.Entities;
using GarvoTro.Portal.Resources;

namespace GarvoTro.Config
{
    /// <summary>
    /// The form passes Eoperacao.Alteracao to FrmModeloSimple, and btnInAlt_Click overrides the
    /// base handler so it can add a step before the base save.
    /// </summary>
    public class FrmConfigNFSe : FrmModeloSimple
    {
        /////////////
        //Fields
        /////////////
        private INFSeFrameworkCallback _nfseFrameworkCallback;
        /// <summary>
        /// This field is resolved once in the constructor and is read only by
        /// chkHabilitarNFSe_Click, before NFS-e is turned on.
        /// </summary>
        private ILicencaService _portalService;

        /////////////
        //Constructors
        /////////////

        public FrmConfigNFSe() : base(Eoperacao.Alteracao)
        {
            // InitializeComponent must run first. cmsOpcoesCertificado and cmbRTC are created
            // there.
            InitializeComponent();
            //
            cmsOpcoesCertificado.ReorganizarItens();
            //
            cmbRTC.CarregarEnum(typeof(EnumNFSeVersaoEsquema));

            // This replaces the designer's typeof data source with the shared controller instance.
            // Current then returns that instance, and every binding below it reads from it.
            bdsNFSeConfigController.DataSource = ClsNFSeFramework.Get<ClsNFSeConfigController>();
            // The callback is kept in a field because OnFormClosed must pass Load to the same
            // instance to remove the handler.
            _nfseFrameworkCallback = ClsNFSeFramework.Get<INFSeFrameworkCallback>();
            // The form subscribes to company-data changes so it reloads while open. OnFormClosed
            // must remove this handler, or the callback keeps the closed form alive and still
            // calls Load on it.
            _nfseFrameworkCallback.AddOnDadosEmpresaChanged(Load);
            // This is resolved now, although only the checkbox handler uses it.
            _portalService = ClsNFSeFramework.Get<ILicencaService>();
        }

        /////////////
        //Properties
        /////////////
        private ClsNFSeConfigController NFSeConfigController => bdsNFSeConfigController.Current as ClsNFSeConfigController;

        //////////////////
        //Private Methods
        //////////////////

        private void Load()
        {
            // NFSeConfigController reads Current through an as-cast on every use, so this call
            // depends on the constructor having replaced the designer's typeof source with the
            // controller instance. Without that, the cast gives null here.
            NFSeConfigController.Load();
            // The binding sources are chained: Controller feeds NFSeConfig, which feeds
            // DadosEmpresa and Certificado, and DadosEmpresa feeds Emissao. Resetting the root
            // refreshes every child after the controller replaces its data. Passing false
            // refreshes values only, not the metadata.
            bdsNFSeConfigController.ResetBindings(false);
            
        }

        /////////////////////
        //Protected Methods
        /////////////////////
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The data loads after base.OnLoad, so the base form has finished its own setup before
            // the bindings are filled.
            Load();
        }
        
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This unsubscribes the handler added in the constructor. It runs before base so no
            // reload can reach a form that is closing.
            _nfseFrameworkCallback.RemoveOnDadosEmpresaChanged(Load);
            base.OnFormClosed(e);
        }
        
        //////////////////
        //EVENTOS
        //////////////////

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // One try covers both the send and the base save, so a failure in either shows a
            // message and does not escape the click.
            try
            {
                // The wait cursor is set inside the try, and the finally block restores Default
                // even when sending or saving throws.
                Cursor.Current = Cursors.WaitCursor;
            
                // Company data is sent before the base save. If sending throws,
                // base.btnInAlt_Click never runs and nothing is saved.
                NFSeConfigController.EnviarDadosEmpresa();
                // This refreshes the bound values after sending, before the base save reads them.
                bdsNFSeConfigController.ResetBindings(false);

                // The base save runs last and only after the company data was sent without error.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                // After an error the form stays open and keeps the edited values, because nothing
                // reloads here.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This only opens the company-data screen through the callback. The form reloads when the
        /// callback fires the OnDadosEmpresaChanged handler added in the constructor.
        /// </summary>
        private void btnDadosEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                _nfseFrameworkCallback.ShowFrmDadosEmpresa();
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
        /// This follows the same pattern as the other action buttons: wait cursor, one controller
        /// call, reset the bindings, and restore the cursor in finally.
        /// </summary>
        private void btnVerificarDisponibilidadeNFSe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
            
                // The controller re-queries city support. The reset then updates the panel
                // colours, icons and message that are bound to the controller.
                NFSeConfigController.SincronizarDisponibilidadeNFSe();
                bdsNFSeConfigController.ResetBindings(false);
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
        /// This handler does not change the cursor. It only branches on the controller's current
        /// NFSeDisponivelCidade value, which the sync button refreshes.
        /// </summary>
        private void btnDisponibilidade_Click(object sender, EventArgs e)
        {
            try
            {
                // A supported city opens the city settings dialog. Otherwise only the availability
                // message is shown.
                if (NFSeConfigController.NFSeDisponivelCidade)
                    new FrmNFSeConfigCidade().ShowDialog(this);
                else
                    FrmMensagem.ShowMsg(NFSeConfigController.MensagemDisponibilidade, "Disponibilidade NFS-e");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        
        private void btnSincronizarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
            
                // The reset lets the certificate name, e-mail and expiry labels, and the "not
                // configured" panel, pick up the synced state.
                NFSeConfigController.SincronizarCertificado();
                bdsNFSeConfigController.ResetBindings(false);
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
        /// ContextMenuStrip.Show returns as soon as the menu appears. The finally block therefore
        /// restores the cursor at once, not when a menu item is picked.
        /// </summary>
        private void btnOpcoesCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
            
                // This opens the menu directly under the button, offset by the button's height.
                cmsOpcoesCertificado.Show(btnOpcoesCertificado, new Point(0, btnOpcoesCertificado.Height));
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
        /// The link is shown only while pnlCertificadoNaoEnviado is visible, so it is the way to
        /// send a certificate when none is configured.
        /// </summary>
        private void lblEnviarCertificado_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link reuses the menu item's handler, so both paths share the same dialog and
            // error handling.
            tsmEnviarCertificado.PerformClick();
        }
        
        /// <summary>
        /// The dialog gets the same controller instance that the bindings read, so whatever it
        /// changes shows up after the reset below.
        /// </summary>
        private void tsmEnviarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal. The bindings are reset only after it closes, and the reset
                // runs whether or not a certificate was chosen.
                new FrmConfigNFeSelecionarCertificado(NFSeConfigController).ShowDialog(this);
                bdsNFSeConfigController.ResetBindings(false);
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
        /// The controller's delete runs directly, with no prompt in this handler.
        /// </summary>
        private void tsmDeletarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
            
                // After deleting, the reset makes the "certificate not configured" panel visible
                // again through its binding.
                NFSeConfigController.DeletarCertificado();
                bdsNFSeConfigController.ResetBindings(false);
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
        /// Worked case: the box is unchecked, so Checked is false inside Click, because AutoCheck
        /// is off. ValidarNFSeAtivo then runs, and if it returns, Checked becomes true and
        /// NFSeHabilitada is set to true. pnlNFSe binds Enabled to that same property with update
        /// mode Never. The panel therefore follows the flag but can never write it.
        /// </summary>
        private void chkHabilitarNFSe_Click(object sender, EventArgs e)
        {
            try
            {
                // Turning the checkbox off is never validated. Only enabling goes through the
                // portal check.
                if(!chkHabilitarNFSe.Checked)
                    _portalService.ValidarNFSeAtivo();
                
                // The checkbox has AutoCheck off, so this line is the only place its state
                // changes. Only turning it on is validated, and if ValidarNFSeAtivo throws, this
                // line is skipped and the box stays unchecked. The binding then pushes the new
                // value to NFSeHabilitada at once.
                chkHabilitarNFSe.Checked = !chkHabilitarNFSe.Checked;
            }
            catch (Exception ex)
            {
                // A failed validation ends here, and the box keeps its old state.
                FrmMensagem.ShowMsg(ex);
            }
        }

        /////////////
        //Designer
        /////////////
        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the designer's component container is disposed here. The framework callback is
        /// released in OnFormClosed, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the five binding sources and the tooltip, because
            // the designer created them with this.components as their container.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Metodo necessario para suporte ao Designer - não modifique
        ///     o conteúdo deste metodo com o editor de codigo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsOpcoesCertificado = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmEnviarCertificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDeletarCertificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.chkHabilitarNFSe = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsNFSeConfigEmissao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNFSeConfigDadosEmpresa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNFSeConfig = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNFSeConfigController = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pnlDisponibilidade = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.btnDisponibilidade = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.btnVerificarDisponibilidadeNFSe = new FenvoVex.Componentes.ButtonDefault();
            this.pnlNFSe = new FenvoVex.Componentes.PanelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbNFSeNacional = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNFSeMunicipio = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.cmbRTC = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxAmbiente = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbProducao = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbHomologacao = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.txtSerieNFSe = new FenvoVex.Componentes.TextBoxDefault();
            this.vsTabControl = new FenvoVex.Componentes.Controles.VisualStudioTabControlDefault();
            this.tbpNFSe = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.pnlCertificado = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.pnlCertificadoNaoEnviado = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.lblEnviarCertificado = new FenvoVex.Componentes.LinkLabelDefault();
            this.btnSincronizarCertificado = new FenvoVex.Componentes.ButtonDefault();
            this.btnOpcoesCertificado = new FenvoVex.Componentes.ButtonDefault();
            this.lblVencimentoCertificado = new FenvoVex.Componentes.LabelDefault();
            this.bdsNFSeConfigCertificado = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblEmailVencimentoCertificado = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lblNomeCertificado = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.tbpEmpresa = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.roundedPanelDefault2 = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.roundedPanelDefault1 = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.buttonDefault1 = new FenvoVex.Componentes.ButtonDefault();
            this.buttonDefault2 = new FenvoVex.Componentes.ButtonDefault();
            this.pnlNFSeDadosEmpresa = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.lblNFSeDadosEmpresaRazaoSocial = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.btnDadosEmpresa = new FenvoVex.Componentes.ButtonDefault();
            this.ttpConfigNFSe = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.cmsOpcoesCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigEmissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigDadosEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigController)).BeginInit();
            this.pnlDisponibilidade.SuspendLayout();
            this.pnlNFSe.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxAmbiente.SuspendLayout();
            this.groupBoxDefault7.SuspendLayout();
            this.vsTabControl.SuspendLayout();
            this.tbpNFSe.SuspendLayout();
            this.pnlCertificado.SuspendLayout();
            this.pnlCertificadoNaoEnviado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigCertificado)).BeginInit();
            this.tbpEmpresa.SuspendLayout();
            this.roundedPanelDefault2.SuspendLayout();
            this.roundedPanelDefault1.SuspendLayout();
            this.pnlNFSeDadosEmpresa.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 351);
            this.pnlDefault.Size = new System.Drawing.Size(599, 30);
            // 
            // contextMenuStripDefault1
            // 
            this.cmsOpcoesCertificado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnviarCertificado,
            this.tsmDeletarCertificado});
            this.cmsOpcoesCertificado.Name = "contextMenuStripDefault1";
            this.cmsOpcoesCertificado.Size = new System.Drawing.Size(171, 76);
            // 
            // tsmEnviarCertificado
            // 
            this.tsmEnviarCertificado.Name = "tsmEnviarCertificado";
            this.tsmEnviarCertificado.Size = new System.Drawing.Size(170, 22);
            this.tsmEnviarCertificado.Text = "Enviar certificado";
            this.tsmEnviarCertificado.Click += new System.EventHandler(this.tsmEnviarCertificado_Click);
            // 
            // tsmDeletarCertificado
            // 
            this.tsmDeletarCertificado.Name = "tsmDeletarCertificado";
            this.tsmDeletarCertificado.Size = new System.Drawing.Size(170, 22);
            this.tsmDeletarCertificado.Text = "Deletar certificado";
            this.tsmDeletarCertificado.Click += new System.EventHandler(this.tsmDeletarCertificado_Click);
            // 
            // chkHabilitarNFSe
            // 
            this.chkHabilitarNFSe.AutoCheck = false;
            this.chkHabilitarNFSe.AutoSize = true;
            this.chkHabilitarNFSe.AutoState_User = true;
            this.chkHabilitarNFSe.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarNFSe.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFSeConfigEmissao, "NFSeHabilitada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarNFSe.EnabledAnteriorBusca = false;
            this.chkHabilitarNFSe.Location = new System.Drawing.Point(9, 8);
            this.chkHabilitarNFSe.Name = "chkHabilitarNFSe";
            this.chkHabilitarNFSe.Size = new System.Drawing.Size(97, 17);
            this.chkHabilitarNFSe.TabIndex = 0;
            this.chkHabilitarNFSe.Text = "Habilitar NFS-e";
            this.chkHabilitarNFSe.UseVisualStyleBackColor = false;
            this.chkHabilitarNFSe.Click += new System.EventHandler(this.chkHabilitarNFSe_Click);
            // 
            // bdsNFSeConfigEmissao
            // 
            this.bdsNFSeConfigEmissao.DataMember = "Emissao";
            this.bdsNFSeConfigEmissao.DataSource = this.bdsNFSeConfigDadosEmpresa;
            this.bdsNFSeConfigEmissao.SupportsSorting_User = true;
            // 
            // bdsNFSeConfigDadosEmpresa
            // 
            this.bdsNFSeConfigDadosEmpresa.DataMember = "DadosEmpresa";
            this.bdsNFSeConfigDadosEmpresa.DataSource = this.bdsNFSeConfig;
            this.bdsNFSeConfigDadosEmpresa.SupportsSorting_User = true;
            // 
            // bdsNFSeConfig
            // 
            this.bdsNFSeConfig.DataMember = "NFSeConfig";
            this.bdsNFSeConfig.DataSource = this.bdsNFSeConfigController;
            this.bdsNFSeConfig.SupportsSorting_User = true;
            // 
            // bdsNFSeConfigController
            // 
            this.bdsNFSeConfigController.DataSource = typeof(GarvoTro.Config.Controllers.ClsNFSeConfigController);
            this.bdsNFSeConfigController.SupportsSorting_User = true;
            // 
            // pnlDisponibilidade
            // 
            this.pnlDisponibilidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlDisponibilidade.AutoState_User = true;
            this.pnlDisponibilidade.BackColor = System.Drawing.Color.MintCream;
            this.pnlDisponibilidade.BorderColor = System.Drawing.Color.Green;
            this.pnlDisponibilidade.BorderRadius = 20;
            this.pnlDisponibilidade.BorderThickness = 1;
            this.pnlDisponibilidade.Controls.Add(this.btnDisponibilidade);
            this.pnlDisponibilidade.Controls.Add(this.labelDefault16);
            this.pnlDisponibilidade.Controls.Add(this.btnVerificarDisponibilidadeNFSe);
            this.pnlDisponibilidade.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.bdsNFSeConfigController, "CorBackgroundDisponibilidade", true));
            this.pnlDisponibilidade.DataBindings.Add(new System.Windows.Forms.Binding("BorderColor", this.bdsNFSeConfigController, "CorBordaDisponibilidade", true));
            this.pnlDisponibilidade.EnabledAnteriorBusca = false;
            this.pnlDisponibilidade.Location = new System.Drawing.Point(4, 6);
            this.pnlDisponibilidade.Name = "pnlDisponibilidade";
            this.pnlDisponibilidade.Size = new System.Drawing.Size(591, 53);
            this.pnlDisponibilidade.TabIndex = 25;
            // 
            // btnDisponibilidade
            // 
            this.btnDisponibilidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisponibilidade.AutoState_User = true;
            this.btnDisponibilidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDisponibilidade.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundImage", this.bdsNFSeConfigController, "IconeDisponibilidade", true));
            this.btnDisponibilidade.EnabledAnteriorBusca = false;
            this.btnDisponibilidade.FlatAppearance.BorderSize = 0;
            this.btnDisponibilidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisponibilidade.Image = global::GarvoTro.Properties.Resources.right_arrow_green;
            this.btnDisponibilidade.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnDisponibilidade.Location = new System.Drawing.Point(558, 15);
            this.btnDisponibilidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnDisponibilidade.Name = "btnDisponibilidade";
            this.btnDisponibilidade.Size = new System.Drawing.Size(24, 24);
            this.btnDisponibilidade.TabIndex = 27;
            this.btnDisponibilidade.TabStop = false;
            this.btnDisponibilidade.UseVisualStyleBackColor = true;
            this.btnDisponibilidade.Click += new System.EventHandler(this.btnDisponibilidade_Click);
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigController, "MensagemDisponibilidade", true));
            this.labelDefault16.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNFSeConfigController, "CorTextoDisponibilidade", true));
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault16.ForeColor = System.Drawing.Color.Green;
            this.labelDefault16.Location = new System.Drawing.Point(16, 18);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(375, 16);
            this.labelDefault16.TabIndex = 1;
            this.labelDefault16.Text = "Integração da NFS-e disponível para o município da empresa\r\n";
            this.labelDefault16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVerificarDisponibilidadeNFSe
            // 
            this.btnVerificarDisponibilidadeNFSe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerificarDisponibilidadeNFSe.AutoState_User = true;
            this.btnVerificarDisponibilidadeNFSe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVerificarDisponibilidadeNFSe.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundImage", this.bdsNFSeConfigController, "IconeSincDisponibilidade", true));
            this.btnVerificarDisponibilidadeNFSe.EnabledAnteriorBusca = false;
            this.btnVerificarDisponibilidadeNFSe.FlatAppearance.BorderSize = 0;
            this.btnVerificarDisponibilidadeNFSe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerificarDisponibilidadeNFSe.Image = global::GarvoTro.Properties.Resources.sync_green;
            this.btnVerificarDisponibilidadeNFSe.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnVerificarDisponibilidadeNFSe.Location = new System.Drawing.Point(525, 15);
            this.btnVerificarDisponibilidadeNFSe.Margin = new System.Windows.Forms.Padding(0);
            this.btnVerificarDisponibilidadeNFSe.Name = "btnVerificarDisponibilidadeNFSe";
            this.btnVerificarDisponibilidadeNFSe.Size = new System.Drawing.Size(24, 24);
            this.btnVerificarDisponibilidadeNFSe.TabIndex = 26;
            this.btnVerificarDisponibilidadeNFSe.TabStop = false;
            this.btnVerificarDisponibilidadeNFSe.UseVisualStyleBackColor = true;
            this.btnVerificarDisponibilidadeNFSe.Click += new System.EventHandler(this.btnVerificarDisponibilidadeNFSe_Click);
            // 
            // pnlNFSe
            // 
            this.pnlNFSe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNFSe.AutoState_User = true;
            this.pnlNFSe.BackColor = System.Drawing.Color.Transparent;
            this.pnlNFSe.Controls.Add(this.groupBoxDefault1);
            this.pnlNFSe.Controls.Add(this.groupBoxDefault2);
            this.pnlNFSe.Controls.Add(this.gbxAmbiente);
            this.pnlNFSe.Controls.Add(this.groupBoxDefault7);
            this.pnlNFSe.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFSeConfigEmissao, "NFSeHabilitada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlNFSe.EnabledAnteriorBusca = false;
            this.pnlNFSe.Location = new System.Drawing.Point(9, 12);
            this.pnlNFSe.Name = "pnlNFSe";
            this.pnlNFSe.Size = new System.Drawing.Size(462, 167);
            this.pnlNFSe.TabIndex = 1;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbNFSeNacional);
            this.groupBoxDefault1.Controls.Add(this.rdbNFSeMunicipio);
            this.groupBoxDefault1.Controls.Add(this.labelDefault25);
            this.groupBoxDefault1.Controls.Add(this.labelDefault19);
            this.groupBoxDefault1.Controls.Add(this.cmbRTC);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(228, 62);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(234, 106);
            this.groupBoxDefault1.TabIndex = 3;
            this.groupBoxDefault1.TabStop = false;
            // 
            // rdbNFSeNacional
            // 
            this.rdbNFSeNacional.AutoSize = true;
            this.rdbNFSeNacional.AutoState_User = true;
            this.rdbNFSeNacional.BackColor = System.Drawing.Color.Transparent;
            this.rdbNFSeNacional.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFSeConfigEmissao, "NFSeNacional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbNFSeNacional.EnabledAnteriorBusca = false;
            this.rdbNFSeNacional.Location = new System.Drawing.Point(149, 21);
            this.rdbNFSeNacional.Name = "rdbNFSeNacional";
            this.rdbNFSeNacional.Size = new System.Drawing.Size(67, 17);
            this.rdbNFSeNacional.TabIndex = 2;
            this.rdbNFSeNacional.Text = "Nacional";
            this.rdbNFSeNacional.UseVisualStyleBackColor = false;
            // 
            // rdbNFSeMunicipio
            // 
            this.rdbNFSeMunicipio.AutoSize = true;
            this.rdbNFSeMunicipio.AutoState_User = true;
            this.rdbNFSeMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.rdbNFSeMunicipio.Checked = true;
            this.rdbNFSeMunicipio.EnabledAnteriorBusca = false;
            this.rdbNFSeMunicipio.Location = new System.Drawing.Point(68, 21);
            this.rdbNFSeMunicipio.Name = "rdbNFSeMunicipio";
            this.rdbNFSeMunicipio.Size = new System.Drawing.Size(70, 17);
            this.rdbNFSeMunicipio.TabIndex = 1;
            this.rdbNFSeMunicipio.TabStop = true;
            this.rdbNFSeMunicipio.Text = "Municipal";
            this.rdbNFSeMunicipio.UseVisualStyleBackColor = false;
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(13, 23);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Size = new System.Drawing.Size(49, 13);
            this.labelDefault25.TabIndex = 0;
            this.labelDefault25.Text = "Servidor:";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(25, 52);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(37, 13);
            this.labelDefault19.TabIndex = 3;
            this.labelDefault19.Text = "Modo:";
            this.ttpConfigNFSe.SetToolTip(this.labelDefault19, "RTC - Reforma Tributária - IBS/CBS\r\nRTC007 - Ativa o modelo NT007 para separação " +
        "de apuração própria e retenção de PIS/COFINS.");
            // 
            // cmbRTC
            // 
            this.cmbRTC.AutoState_User = true;
            this.cmbRTC.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRTC.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFSeConfigEmissao, "VersaoEsquema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbRTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTC.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbRTC.EnabledAnteriorBusca = false;
            this.cmbRTC.FormattingEnabled = true;
            this.cmbRTC.Location = new System.Drawing.Point(68, 49);
            this.cmbRTC.Name = "cmbRTC";
            this.cmbRTC.ReadOnly_User = true;
            this.cmbRTC.Size = new System.Drawing.Size(141, 21);
            this.cmbRTC.TabIndex = 4;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault23);
            this.groupBoxDefault2.Controls.Add(this.txtSenha);
            this.groupBoxDefault2.Controls.Add(this.labelDefault20);
            this.groupBoxDefault2.Controls.Add(this.txtLogin);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(0, 62);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(222, 106);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Prefeitura:";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(11, 49);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(41, 13);
            this.labelDefault23.TabIndex = 1;
            this.labelDefault23.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigEmissao, "SenhaPrefeitura", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(57, 46);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(155, 20);
            this.txtSenha.TabIndex = 3;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtSenha.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(15, 23);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(36, 13);
            this.labelDefault20.TabIndex = 0;
            this.labelDefault20.Text = "Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigEmissao, "LoginPrefeitura", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Location = new System.Drawing.Point(57, 20);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(155, 20);
            this.txtLogin.TabIndex = 2;
            this.txtLogin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtLogin.ValorPadrao_User = "0";
            // 
            // gbxAmbiente
            // 
            this.gbxAmbiente.AutoState_User = true;
            this.gbxAmbiente.Controls.Add(this.rdbProducao);
            this.gbxAmbiente.Controls.Add(this.rdbHomologacao);
            this.gbxAmbiente.EnabledAnteriorBusca = false;
            this.gbxAmbiente.Location = new System.Drawing.Point(0, 13);
            this.gbxAmbiente.Name = "gbxAmbiente";
            this.gbxAmbiente.Size = new System.Drawing.Size(222, 49);
            this.gbxAmbiente.TabIndex = 0;
            this.gbxAmbiente.TabStop = false;
            this.gbxAmbiente.Text = "Ambiente:";
            // 
            // rdbProducao
            // 
            this.rdbProducao.AutoSize = true;
            this.rdbProducao.AutoState_User = true;
            this.rdbProducao.BackColor = System.Drawing.Color.Transparent;
            this.rdbProducao.Checked = true;
            this.rdbProducao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFSeConfigEmissao, "Producao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbProducao.EnabledAnteriorBusca = false;
            this.rdbProducao.Location = new System.Drawing.Point(131, 19);
            this.rdbProducao.Name = "rdbProducao";
            this.rdbProducao.Size = new System.Drawing.Size(71, 17);
            this.rdbProducao.TabIndex = 1;
            this.rdbProducao.TabStop = true;
            this.rdbProducao.Text = "Produção";
            this.rdbProducao.UseVisualStyleBackColor = false;
            // 
            // rdbHomologacao
            // 
            this.rdbHomologacao.AutoSize = true;
            this.rdbHomologacao.AutoState_User = true;
            this.rdbHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.rdbHomologacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFSeConfigEmissao, "Homologacao", true));
            this.rdbHomologacao.EnabledAnteriorBusca = false;
            this.rdbHomologacao.Location = new System.Drawing.Point(14, 19);
            this.rdbHomologacao.Name = "rdbHomologacao";
            this.rdbHomologacao.Size = new System.Drawing.Size(91, 17);
            this.rdbHomologacao.TabIndex = 0;
            this.rdbHomologacao.Text = "Homologação";
            this.rdbHomologacao.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.labelDefault24);
            this.groupBoxDefault7.Controls.Add(this.txtSerieNFSe);
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(228, 13);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(234, 49);
            this.groupBoxDefault7.TabIndex = 2;
            this.groupBoxDefault7.TabStop = false;
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(13, 21);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(59, 13);
            this.labelDefault24.TabIndex = 0;
            this.labelDefault24.Text = "Série RPS:";
            // 
            // txtSerieNFSe
            // 
            this.txtSerieNFSe.AutoState_User = true;
            this.txtSerieNFSe.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerieNFSe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigEmissao, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerieNFSe.EnabledAnteriorBusca = false;
            this.txtSerieNFSe.Location = new System.Drawing.Point(78, 18);
            this.txtSerieNFSe.MaxLength = 3;
            this.txtSerieNFSe.Name = "txtSerieNFSe";
            this.txtSerieNFSe.Size = new System.Drawing.Size(81, 20);
            this.txtSerieNFSe.TabIndex = 2;
            this.txtSerieNFSe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerieNFSe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtSerieNFSe.ValorPadrao_User = "0";
            // 
            // vsTabControl
            // 
            this.vsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vsTabControl.AutoState_User = true;
            this.vsTabControl.Skin.TabControl.InnerBackColor = System.Drawing.Color.White;
            this.vsTabControl.Skin.TabControl.InnerBorderColor = System.Drawing.SystemColors.ControlDark;
            this.vsTabControl.Skin.TabControl.OuterBackColor = System.Drawing.SystemColors.Control;
            this.vsTabControl.Skin.TabControl.OuterBorderColor = System.Drawing.SystemColors.ControlDark;
            this.vsTabControl.Skin.TabPage.MouseHoverTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.vsTabControl.Skin.TabPage.MouseHoverTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.vsTabControl.Skin.TabPage.MouseHoverTabPage.TabRightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(151)))), ((int)(((byte)(162)))));
            this.vsTabControl.Skin.TabPage.SelectedTabPage.GradientSettings.EndColor = System.Drawing.Color.White;
            this.vsTabControl.Skin.TabPage.UnselectedTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.vsTabControl.Skin.TabPage.UnselectedTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.vsTabControl.Controls.Add(this.tbpNFSe);
            this.vsTabControl.Controls.Add(this.tbpEmpresa);
            this.vsTabControl.EnabledAnteriorBusca = false;
            this.vsTabControl.Location = new System.Drawing.Point(6, 65);
            this.vsTabControl.Name = "vsTabControl";
            this.vsTabControl.Size = new System.Drawing.Size(587, 282);
            this.vsTabControl.TabIndex = 27;
            // 
            // tbpNFSe
            // 
            this.tbpNFSe.AutoScroll = true;
            this.tbpNFSe.Controls.Add(this.pnlCertificado);
            this.tbpNFSe.Controls.Add(this.chkHabilitarNFSe);
            this.tbpNFSe.Controls.Add(this.pnlNFSe);
            this.tbpNFSe.Location = new System.Drawing.Point(101, 6);
            this.tbpNFSe.Name = "tbpNFSe";
            this.tbpNFSe.Padding = new System.Windows.Forms.Padding(6);
            this.tbpNFSe.Size = new System.Drawing.Size(480, 270);
            this.tbpNFSe.Text = "NFS-e";
            // 
            // pnlCertificado
            // 
            this.pnlCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCertificado.AutoState_User = true;
            this.pnlCertificado.BackColor = System.Drawing.Color.White;
            this.pnlCertificado.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlCertificado.BorderRadius = 20;
            this.pnlCertificado.BorderThickness = 1;
            this.pnlCertificado.Controls.Add(this.pnlCertificadoNaoEnviado);
            this.pnlCertificado.Controls.Add(this.btnSincronizarCertificado);
            this.pnlCertificado.Controls.Add(this.btnOpcoesCertificado);
            this.pnlCertificado.Controls.Add(this.lblVencimentoCertificado);
            this.pnlCertificado.Controls.Add(this.labelDefault6);
            this.pnlCertificado.Controls.Add(this.lblEmailVencimentoCertificado);
            this.pnlCertificado.Controls.Add(this.labelDefault3);
            this.pnlCertificado.Controls.Add(this.lblNomeCertificado);
            this.pnlCertificado.Controls.Add(this.labelDefault1);
            this.pnlCertificado.EnabledAnteriorBusca = false;
            this.pnlCertificado.Location = new System.Drawing.Point(6, 183);
            this.pnlCertificado.Name = "pnlCertificado";
            this.pnlCertificado.Size = new System.Drawing.Size(468, 81);
            this.pnlCertificado.TabIndex = 0;
            // 
            // pnlCertificadoNaoEnviado
            // 
            this.pnlCertificadoNaoEnviado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCertificadoNaoEnviado.AutoState_User = true;
            this.pnlCertificadoNaoEnviado.BackColor = System.Drawing.Color.Transparent;
            this.pnlCertificadoNaoEnviado.Controls.Add(this.labelDefault2);
            this.pnlCertificadoNaoEnviado.Controls.Add(this.lblEnviarCertificado);
            this.pnlCertificadoNaoEnviado.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsNFSeConfigController, "CertificadoNaoConfigurado", true));
            this.pnlCertificadoNaoEnviado.EnabledAnteriorBusca = false;
            this.pnlCertificadoNaoEnviado.Location = new System.Drawing.Point(3, 3);
            this.pnlCertificadoNaoEnviado.Name = "pnlCertificadoNaoEnviado";
            this.pnlCertificadoNaoEnviado.Size = new System.Drawing.Size(462, 75);
            this.pnlCertificadoNaoEnviado.TabIndex = 30;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault2.Location = new System.Drawing.Point(54, 17);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(355, 16);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Certificado digital para emissão de NFS-e não cadastrado";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEnviarCertificado
            // 
            this.lblEnviarCertificado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEnviarCertificado.AutoSize = true;
            this.lblEnviarCertificado.AutoState_User = true;
            this.lblEnviarCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblEnviarCertificado.EnabledAnteriorBusca = false;
            this.lblEnviarCertificado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnviarCertificado.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblEnviarCertificado.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lblEnviarCertificado.Location = new System.Drawing.Point(170, 41);
            this.lblEnviarCertificado.Name = "lblEnviarCertificado";
            this.lblEnviarCertificado.Size = new System.Drawing.Size(110, 16);
            this.lblEnviarCertificado.TabIndex = 3;
            this.lblEnviarCertificado.TabStop = true;
            this.lblEnviarCertificado.Text = "Enviar certificado";
            this.lblEnviarCertificado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEnviarCertificado.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblEnviarCertificado_LinkClicked);
            // 
            // btnSincronizarCertificado
            // 
            this.btnSincronizarCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSincronizarCertificado.AutoState_User = true;
            this.btnSincronizarCertificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSincronizarCertificado.EnabledAnteriorBusca = false;
            this.btnSincronizarCertificado.FlatAppearance.BorderSize = 0;
            this.btnSincronizarCertificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSincronizarCertificado.Image = global::GarvoTro.Properties.Resources.sync_black_16;
            this.btnSincronizarCertificado.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnSincronizarCertificado.Location = new System.Drawing.Point(402, 28);
            this.btnSincronizarCertificado.Margin = new System.Windows.Forms.Padding(0);
            this.btnSincronizarCertificado.Name = "btnSincronizarCertificado";
            this.btnSincronizarCertificado.Size = new System.Drawing.Size(24, 24);
            this.btnSincronizarCertificado.TabIndex = 29;
            this.btnSincronizarCertificado.TabStop = false;
            this.btnSincronizarCertificado.UseVisualStyleBackColor = true;
            this.btnSincronizarCertificado.Click += new System.EventHandler(this.btnSincronizarCertificado_Click);
            // 
            // btnOpcoesCertificado
            // 
            this.btnOpcoesCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpcoesCertificado.AutoState_User = true;
            this.btnOpcoesCertificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOpcoesCertificado.EnabledAnteriorBusca = false;
            this.btnOpcoesCertificado.FlatAppearance.BorderSize = 0;
            this.btnOpcoesCertificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpcoesCertificado.Image = global::GarvoTro.Properties.Resources.dots_black_2_16;
            this.btnOpcoesCertificado.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnOpcoesCertificado.Location = new System.Drawing.Point(435, 28);
            this.btnOpcoesCertificado.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpcoesCertificado.Name = "btnOpcoesCertificado";
            this.btnOpcoesCertificado.Size = new System.Drawing.Size(24, 24);
            this.btnOpcoesCertificado.TabIndex = 28;
            this.btnOpcoesCertificado.TabStop = false;
            this.btnOpcoesCertificado.UseVisualStyleBackColor = true;
            this.btnOpcoesCertificado.Click += new System.EventHandler(this.btnOpcoesCertificado_Click);
            // 
            // lblVencimentoCertificado
            // 
            this.lblVencimentoCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVencimentoCertificado.AutoState_User = true;
            this.lblVencimentoCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblVencimentoCertificado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigCertificado, "Vencimento", true));
            this.lblVencimentoCertificado.EnabledAnteriorBusca = false;
            this.lblVencimentoCertificado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimentoCertificado.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblVencimentoCertificado.Location = new System.Drawing.Point(317, 46);
            this.lblVencimentoCertificado.Name = "lblVencimentoCertificado";
            this.lblVencimentoCertificado.Size = new System.Drawing.Size(71, 15);
            this.lblVencimentoCertificado.TabIndex = 10;
            this.lblVencimentoCertificado.Text = "-";
            this.lblVencimentoCertificado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bdsNFSeConfigCertificado
            // 
            this.bdsNFSeConfigCertificado.DataMember = "Certificado";
            this.bdsNFSeConfigCertificado.DataSource = this.bdsNFSeConfig;
            this.bdsNFSeConfigCertificado.SupportsSorting_User = true;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault6.Location = new System.Drawing.Point(240, 46);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(75, 15);
            this.labelDefault6.TabIndex = 9;
            this.labelDefault6.Text = "Vencimento:";
            // 
            // lblEmailVencimentoCertificado
            // 
            this.lblEmailVencimentoCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmailVencimentoCertificado.AutoEllipsis = true;
            this.lblEmailVencimentoCertificado.AutoState_User = true;
            this.lblEmailVencimentoCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailVencimentoCertificado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigCertificado, "EmailDisplay", true));
            this.lblEmailVencimentoCertificado.EnabledAnteriorBusca = false;
            this.lblEmailVencimentoCertificado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailVencimentoCertificado.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblEmailVencimentoCertificado.Location = new System.Drawing.Point(85, 46);
            this.lblEmailVencimentoCertificado.Name = "lblEmailVencimentoCertificado";
            this.lblEmailVencimentoCertificado.Size = new System.Drawing.Size(149, 15);
            this.lblEmailVencimentoCertificado.TabIndex = 8;
            this.lblEmailVencimentoCertificado.Text = "-";
            this.lblEmailVencimentoCertificado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault3.Location = new System.Drawing.Point(16, 46);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(46, 15);
            this.labelDefault3.TabIndex = 7;
            this.labelDefault3.Text = "E-mail:";
            // 
            // lblNomeCertificado
            // 
            this.lblNomeCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNomeCertificado.AutoEllipsis = true;
            this.lblNomeCertificado.AutoState_User = true;
            this.lblNomeCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeCertificado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigCertificado, "Nome", true));
            this.lblNomeCertificado.EnabledAnteriorBusca = false;
            this.lblNomeCertificado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeCertificado.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNomeCertificado.Location = new System.Drawing.Point(90, 19);
            this.lblNomeCertificado.Name = "lblNomeCertificado";
            this.lblNomeCertificado.Size = new System.Drawing.Size(303, 15);
            this.lblNomeCertificado.TabIndex = 6;
            this.lblNomeCertificado.Text = "-";
            this.lblNomeCertificado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault1.Location = new System.Drawing.Point(16, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(68, 15);
            this.labelDefault1.TabIndex = 5;
            this.labelDefault1.Text = "Certificado:";
            // 
            // tbpEmpresa
            // 
            this.tbpEmpresa.AutoScroll = true;
            this.tbpEmpresa.Controls.Add(this.roundedPanelDefault2);
            this.tbpEmpresa.Controls.Add(this.roundedPanelDefault1);
            this.tbpEmpresa.Controls.Add(this.pnlNFSeDadosEmpresa);
            this.tbpEmpresa.Location = new System.Drawing.Point(101, 6);
            this.tbpEmpresa.Name = "tbpEmpresa";
            this.tbpEmpresa.Padding = new System.Windows.Forms.Padding(6);
            this.tbpEmpresa.Size = new System.Drawing.Size(480, 270);
            this.tbpEmpresa.Text = "Empresa";
            // 
            // roundedPanelDefault2
            // 
            this.roundedPanelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanelDefault2.AutoState_User = true;
            this.roundedPanelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.roundedPanelDefault2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.roundedPanelDefault2.BorderRadius = 20;
            this.roundedPanelDefault2.BorderThickness = 1;
            this.roundedPanelDefault2.Controls.Add(this.labelDefault14);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault21);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault10);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault15);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault11);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault22);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault18);
            this.roundedPanelDefault2.Controls.Add(this.labelDefault17);
            this.roundedPanelDefault2.EnabledAnteriorBusca = false;
            this.roundedPanelDefault2.Location = new System.Drawing.Point(5, 95);
            this.roundedPanelDefault2.Name = "roundedPanelDefault2";
            this.roundedPanelDefault2.Size = new System.Drawing.Size(470, 104);
            this.roundedPanelDefault2.TabIndex = 36;
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoEllipsis = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "IncentivoFiscalDisplay", true));
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault14.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault14.Location = new System.Drawing.Point(127, 71);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(52, 15);
            this.labelDefault14.TabIndex = 41;
            this.labelDefault14.Text = "-";
            this.labelDefault14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault21
            // 
            this.labelDefault21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault21.AutoEllipsis = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "RegimeTributarioDisplay", true));
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault21.Location = new System.Drawing.Point(127, 17);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(326, 15);
            this.labelDefault21.TabIndex = 47;
            this.labelDefault21.Text = "-";
            this.labelDefault21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoEllipsis = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "IncentivadorCulturalDisplay", true));
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault10.Location = new System.Drawing.Point(396, 73);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(57, 15);
            this.labelDefault10.TabIndex = 37;
            this.labelDefault10.Text = "-";
            this.labelDefault10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault15.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault15.Location = new System.Drawing.Point(16, 72);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(89, 15);
            this.labelDefault15.TabIndex = 40;
            this.labelDefault15.Text = "Incentivo fiscal:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault11.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault11.Location = new System.Drawing.Point(270, 72);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(119, 15);
            this.labelDefault11.TabIndex = 36;
            this.labelDefault11.Text = "Incentivador cultural:";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault22.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault22.Location = new System.Drawing.Point(16, 17);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(105, 15);
            this.labelDefault22.TabIndex = 46;
            this.labelDefault22.Text = "Regime tributário:";
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault18.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault18.Location = new System.Drawing.Point(16, 37);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(105, 33);
            this.labelDefault18.TabIndex = 42;
            this.labelDefault18.Text = "Regime tributário especial:";
            // 
            // labelDefault17
            // 
            this.labelDefault17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault17.AutoEllipsis = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "RegimeTributarioEspecialDisplay", true));
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault17.Location = new System.Drawing.Point(127, 44);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(326, 15);
            this.labelDefault17.TabIndex = 43;
            this.labelDefault17.Text = "-";
            this.labelDefault17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roundedPanelDefault1
            // 
            this.roundedPanelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedPanelDefault1.AutoState_User = true;
            this.roundedPanelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.roundedPanelDefault1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.roundedPanelDefault1.BorderRadius = 20;
            this.roundedPanelDefault1.BorderThickness = 1;
            this.roundedPanelDefault1.Controls.Add(this.labelDefault4);
            this.roundedPanelDefault1.Controls.Add(this.labelDefault5);
            this.roundedPanelDefault1.Controls.Add(this.buttonDefault1);
            this.roundedPanelDefault1.Controls.Add(this.buttonDefault2);
            this.roundedPanelDefault1.EnabledAnteriorBusca = false;
            this.roundedPanelDefault1.Location = new System.Drawing.Point(5, 201);
            this.roundedPanelDefault1.Name = "roundedPanelDefault1";
            this.roundedPanelDefault1.Size = new System.Drawing.Size(470, 64);
            this.roundedPanelDefault1.TabIndex = 35;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "EnderecoDisplay", true));
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault4.Location = new System.Drawing.Point(85, 14);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(368, 34);
            this.labelDefault4.TabIndex = 33;
            this.labelDefault4.Text = "-";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault5.Location = new System.Drawing.Point(16, 14);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(63, 15);
            this.labelDefault5.TabIndex = 32;
            this.labelDefault5.Text = "Endereço:";
            // 
            // buttonDefault1
            // 
            this.buttonDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefault1.AutoState_User = true;
            this.buttonDefault1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDefault1.EnabledAnteriorBusca = false;
            this.buttonDefault1.FlatAppearance.BorderSize = 0;
            this.buttonDefault1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDefault1.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonDefault1.Location = new System.Drawing.Point(404, 13);
            this.buttonDefault1.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDefault1.Name = "buttonDefault1";
            this.buttonDefault1.Size = new System.Drawing.Size(24, 24);
            this.buttonDefault1.TabIndex = 31;
            this.buttonDefault1.TabStop = false;
            this.buttonDefault1.UseVisualStyleBackColor = true;
            // 
            // buttonDefault2
            // 
            this.buttonDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefault2.AutoState_User = true;
            this.buttonDefault2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDefault2.EnabledAnteriorBusca = false;
            this.buttonDefault2.FlatAppearance.BorderSize = 0;
            this.buttonDefault2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDefault2.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonDefault2.Location = new System.Drawing.Point(437, 13);
            this.buttonDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDefault2.Name = "buttonDefault2";
            this.buttonDefault2.Size = new System.Drawing.Size(24, 24);
            this.buttonDefault2.TabIndex = 30;
            this.buttonDefault2.TabStop = false;
            this.buttonDefault2.UseVisualStyleBackColor = true;
            // 
            // pnlNFSeDadosEmpresa
            // 
            this.pnlNFSeDadosEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNFSeDadosEmpresa.AutoState_User = true;
            this.pnlNFSeDadosEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.pnlNFSeDadosEmpresa.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlNFSeDadosEmpresa.BorderRadius = 20;
            this.pnlNFSeDadosEmpresa.BorderThickness = 1;
            this.pnlNFSeDadosEmpresa.Controls.Add(this.labelDefault12);
            this.pnlNFSeDadosEmpresa.Controls.Add(this.labelDefault13);
            this.pnlNFSeDadosEmpresa.Controls.Add(this.labelDefault8);
            this.pnlNFSeDadosEmpresa.Controls.Add(this.labelDefault9);
            this.pnlNFSeDadosEmpresa.Controls.Add(this.lblNFSeDadosEmpresaRazaoSocial);
            this.pnlNFSeDadosEmpresa.Controls.Add(this.labelDefault7);
            this.pnlNFSeDadosEmpresa.EnabledAnteriorBusca = false;
            this.pnlNFSeDadosEmpresa.Location = new System.Drawing.Point(5, 5);
            this.pnlNFSeDadosEmpresa.Name = "pnlNFSeDadosEmpresa";
            this.pnlNFSeDadosEmpresa.Size = new System.Drawing.Size(470, 88);
            this.pnlNFSeDadosEmpresa.TabIndex = 23;
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault12.AutoEllipsis = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "CpfCnpjDisplay", true));
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault12.Location = new System.Drawing.Point(111, 13);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(342, 15);
            this.labelDefault12.TabIndex = 39;
            this.labelDefault12.Text = "-";
            this.labelDefault12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault13.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault13.Location = new System.Drawing.Point(16, 13);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(67, 15);
            this.labelDefault13.TabIndex = 38;
            this.labelDefault13.Text = "CPF/CNPJ:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoEllipsis = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "NomeFantasia", true));
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault8.Location = new System.Drawing.Point(111, 59);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(342, 15);
            this.labelDefault8.TabIndex = 35;
            this.labelDefault8.Text = "-";
            this.labelDefault8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault9.Location = new System.Drawing.Point(16, 59);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(90, 15);
            this.labelDefault9.TabIndex = 34;
            this.labelDefault9.Text = "Nome fantasia:";
            // 
            // lblNFSeDadosEmpresaRazaoSocial
            // 
            this.lblNFSeDadosEmpresaRazaoSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNFSeDadosEmpresaRazaoSocial.AutoEllipsis = true;
            this.lblNFSeDadosEmpresaRazaoSocial.AutoState_User = true;
            this.lblNFSeDadosEmpresaRazaoSocial.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeDadosEmpresaRazaoSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFSeConfigDadosEmpresa, "RazaoSocial", true));
            this.lblNFSeDadosEmpresaRazaoSocial.EnabledAnteriorBusca = false;
            this.lblNFSeDadosEmpresaRazaoSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeDadosEmpresaRazaoSocial.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSeDadosEmpresaRazaoSocial.Location = new System.Drawing.Point(111, 36);
            this.lblNFSeDadosEmpresaRazaoSocial.Name = "lblNFSeDadosEmpresaRazaoSocial";
            this.lblNFSeDadosEmpresaRazaoSocial.Size = new System.Drawing.Size(342, 15);
            this.lblNFSeDadosEmpresaRazaoSocial.TabIndex = 33;
            this.lblNFSeDadosEmpresaRazaoSocial.Text = "-";
            this.lblNFSeDadosEmpresaRazaoSocial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault7.Location = new System.Drawing.Point(16, 36);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(81, 15);
            this.labelDefault7.TabIndex = 32;
            this.labelDefault7.Text = "Razao social:";
            // 
            // btnDadosEmpresa
            // 
            this.btnDadosEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDadosEmpresa.AutoState_User = true;
            this.btnDadosEmpresa.EnabledAnteriorBusca = false;
            this.btnDadosEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDadosEmpresa.Location = new System.Drawing.Point(4, 323);
            this.btnDadosEmpresa.Name = "btnDadosEmpresa";
            this.btnDadosEmpresa.Size = new System.Drawing.Size(95, 25);
            this.btnDadosEmpresa.TabIndex = 28;
            this.btnDadosEmpresa.Text = "Dados da empresa";
            this.btnDadosEmpresa.UseVisualStyleBackColor = true;
            this.btnDadosEmpresa.Click += new System.EventHandler(this.btnDadosEmpresa_Click);
            // 
            // ttpConfigNFSe
            // 
            this.ttpConfigNFSe.AutoPopDelay = 10000;
            this.ttpConfigNFSe.InitialDelay = 500;
            this.ttpConfigNFSe.ReshowDelay = 100;
            // 
            // FrmConfigNFSe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 381);
            this.Controls.Add(this.btnDadosEmpresa);
            this.Controls.Add(this.vsTabControl);
            this.Controls.Add(this.pnlDisponibilidade);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(615, 420);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(615, 420);
            this.Name = "FrmConfigNFSe";
            this.Text = "Configuração de NFS-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.pnlDisponibilidade, 0);
            this.Controls.SetChildIndex(this.vsTabControl, 0);
            this.Controls.SetChildIndex(this.btnDadosEmpresa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.cmsOpcoesCertificado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigEmissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigDadosEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigController)).EndInit();
            this.pnlDisponibilidade.ResumeLayout(false);
            this.pnlDisponibilidade.PerformLayout();
            this.pnlNFSe.ResumeLayout(false);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxAmbiente.ResumeLayout(false);
            this.gbxAmbiente.PerformLayout();
            this.groupBoxDefault7.ResumeLayout(false);
            this.groupBoxDefault7.PerformLayout();
            this.vsTabControl.ResumeLayout(false);
            this.tbpNFSe.ResumeLayout(false);
            this.tbpNFSe.PerformLayout();
            this.pnlCertificado.ResumeLayout(false);
            this.pnlCertificado.PerformLayout();
            this.pnlCertificadoNaoEnviado.ResumeLayout(false);
            this.pnlCertificadoNaoEnviado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFSeConfigCertificado)).EndInit();
            this.tbpEmpresa.ResumeLayout(false);
            this.roundedPanelDefault2.ResumeLayout(false);
            this.roundedPanelDefault2.PerformLayout();
            this.roundedPanelDefault1.ResumeLayout(false);
            this.roundedPanelDefault1.PerformLayout();
            this.pnlNFSeDadosEmpresa.ResumeLayout(false);
            this.pnlNFSeDadosEmpresa.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoesCertificado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEnviarCertificado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDeletarCertificado;
        /// <summary>
        /// AutoCheck is false, so only chkHabilitarNFSe_Click changes this box. Its Checked binding
        /// writes NFSeHabilitada on every property change.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarNFSe;
        /// <summary>
        /// Its BackColor and BorderColor are bound to the controller's availability colours. The
        /// designer's MintCream and Green values show only until the first binding refresh.
        /// </summary>
        private FenvoVex.Componentes.Controles.RoundedPanelDefault pnlDisponibilidade;
        private FenvoVex.Componentes.ButtonDefault btnDisponibilidade;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.ButtonDefault btnVerificarDisponibilidadeNFSe;
        private FenvoVex.Componentes.PanelDefault pnlNFSe;
        /// <summary>
        /// MaxLength 3 caps the RPS series typed here at three characters before the value is
        /// written to Serie.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtSerieNFSe;
        /// <summary>
        /// This is the root of the binding chain. Controller feeds NFSeConfig, which feeds
        /// DadosEmpresa and Certificado, and DadosEmpresa feeds Emissao. Resetting this source
        /// refreshes all of them.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsNFSeConfigController;
        /// <summary>
        /// This control holds two pages, NFS-e and Empresa. The Empresa page shows company data
        /// read-only through labels bound to bdsNFSeConfigDadosEmpresa.
        /// </summary>
        private FenvoVex.Componentes.Controles.VisualStudioTabControlDefault vsTabControl;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage tbpEmpresa;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage tbpNFSe;
        private FenvoVex.Componentes.Controles.RoundedPanelDefault pnlNFSeDadosEmpresa;
        private FenvoVex.Componentes.LabelDefault lblNFSeDadosEmpresaRazaoSocial;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.Controles.RoundedPanelDefault roundedPanelDefault1;
        private FenvoVex.Componentes.ButtonDefault buttonDefault1;
        private FenvoVex.Componentes.ButtonDefault buttonDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault21;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.Controles.RoundedPanelDefault roundedPanelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.ButtonDefault btnDadosEmpresa;
        private FenvoVex.Componentes.GroupBoxDefault gbxAmbiente;
        private FenvoVex.Componentes.RadioButtonDefault rdbProducao;
        /// <summary>
        /// This binding uses the default update mode, so Homologacao is written back when the
        /// control validates. rdbProducao, by contrast, writes Producao as soon as its Checked
        /// value changes.
        /// </summary>
        private FenvoVex.Componentes.RadioButtonDefault rdbHomologacao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault7;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        /// <summary>
        /// PasswordChar masks the entry, and the binding writes the typed text to SenhaPrefeitura
        /// on each change.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.LabelDefault labelDefault20;
        private FenvoVex.Componentes.TextBoxDefault txtLogin;
        private FenvoVex.Componentes.Controles.RoundedPanelDefault pnlCertificado;
        /// <summary>
        /// Visible is bound to CertificadoNaoConfigurado. The panel was added first to
        /// pnlCertificado, which puts it in front, and at 462x75 it almost fills that 468x81 panel,
        /// so it covers the certificate details while it is shown.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlCertificadoNaoEnviado;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        /// <summary>
        /// Its LinkClicked handler calls PerformClick on tsmEnviarCertificado rather than opening
        /// the dialog itself.
        /// </summary>
        private FenvoVex.Componentes.LinkLabelDefault lblEnviarCertificado;
        private FenvoVex.Componentes.ButtonDefault btnSincronizarCertificado;
        private FenvoVex.Componentes.ButtonDefault btnOpcoesCertificado;
        private FenvoVex.Componentes.LabelDefault lblVencimentoCertificado;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        /// <summary>
        /// This label shows the certificate's EmailDisplay value and uses AutoEllipsis to cut long
        /// text at its 149-pixel width.
        /// </summary>
        private FenvoVex.Componentes.LabelDefault lblEmailVencimentoCertificado;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault lblNomeCertificado;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsNFSeConfig;
        private FenvoVex.Componentes.BindingSourceDefault bdsNFSeConfigDadosEmpresa;
        private FenvoVex.Componentes.BindingSourceDefault bdsNFSeConfigEmissao;
        private FenvoVex.Componentes.BindingSourceDefault bdsNFSeConfigCertificado;
        private FenvoVex.Componentes.LabelDefault labelDefault24;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// The constructor fills this list from EnumNFSeVersaoEsquema, and SelectedValue writes
        /// VersaoEsquema on change. DropDownList style keeps the choice to those enum values.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbRTC;
        private FenvoVex.Componentes.RadioButtonDefault rdbNFSeNacional;
        /// <summary>
        /// This button has no binding and starts checked. It shares groupBoxDefault1 with
        /// rdbNFSeNacional, so selecting it clears Nacional, and that change writes NFSeNacional
        /// false through the other button's binding.
        /// </summary>
        private FenvoVex.Componentes.RadioButtonDefault rdbNFSeMunicipio;
        private FenvoVex.Componentes.LabelDefault labelDefault25;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        /// <summary>
        /// Only labelDefault19 gets a tooltip text. AutoPopDelay 10000 keeps it up for ten seconds
        /// after a 500 ms initial delay.
        /// </summary>
        private FenvoVex.Componentes.ToolTipDefault ttpConfigNFSe;
        #endregion
    }
}
