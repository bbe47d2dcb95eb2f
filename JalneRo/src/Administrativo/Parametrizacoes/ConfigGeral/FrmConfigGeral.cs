/*
 * A settings window that edits the general configuration through a binding source pointed at a
 * clone of the shared settings instance. Most controls are bound to the clone's properties and
 * update it as the user edits. The list of custom environments has no binding. The constructor
 * sets its check marks from the clone, and the save handler rebuilds the clone's list from the
 * checked items. The save handler then copies the clone into the shared instance and runs the base
 * save. The folder button writes the chosen backup path into the clone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    public class FrmConfigGeral : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Designer code sets this source's DataSource to the settings type, and the constructor
        /// replaces it with a clone. Every handler reads Current and casts it to ClsConfigGeral.
        /// </summary>
        private BindingSourceDefault bdsConfigGeral;
        private ToolTipDefault ttpConfigGeral;
        private GroupBoxDefault gbxImportacaoArquivoTexto;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSeparadorArquivoTexto;
        private GroupBoxDefault gbxAvisoVencimentoLicenca;
        private TabControlDefault tbcGeral;
        private TabPageDefault tbpSistemaSeguranca;
        private TabPageDefault tbpOutros;
        private GroupBoxDefault gbxControleAcesso;
        private CheckBoxDefault chkSolicitarSenha;
        private RadioButtonDefault rdbCodBarras;
        private RadioButtonDefault rdbLoginSenha;
        private LabelDefault labelDefault2;
        private DomainUpDownNumerico dudDiasAntesVencimentoLicenca;
        private TabPageDefault tbpAmbientesCustomizaveisHabilitados;
        private GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// The check state of this list is the only source for AmbientesCustomizaveisHabilitados
        /// when saving, because no binding connects the two.
        /// </summary>
        private FenvoVex.Componentes.Controles.ListViewDefault lstViewAmbientesHabilitados;
        private LabelDefault labelDefault8;
        private GroupBoxDefault gbxBaresRestaurantes;
        private RadioButtonDefault rdbMesa;
        private RadioButtonDefault rdbComanda;
        private TabPageDefault tbpBackup;
        private GroupBoxDefault gbxLocalArquivo;
        private ButtonDefault btnFolderChoose;
        private TextBoxDefault txtFileChoose;
        private CheckBoxDefault chkRealizarBackupAoSairSistema;
        private CheckBoxDefault chkAvisoBackup;
        private GroupBoxDefault gbxAvisoBackup;
        private LabelDefault labelDefault1;
        private DomainUpDownNumerico dudDiasLimiteSemBackup;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private RadioButtonDefault rdbDelivery;
        private RadioButtonDefault rdbMesaComanda;
        private GroupBoxDefault groupBoxDefault2;
        private GroupBoxDefault groupBoxDefault3;
        private LabelDefault labelDefault4;
        /// <summary>
        /// Owns the binding source and tooltip created in InitializeComponent, and Dispose releases
        /// them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmConfigGeral():
            base(FenvoVex.FrmModeloSimple.Eoperacao.altCad, EnumModulo.adm_config_geral)
        {
            InitializeComponent();
            // The captions come from the settings class instead of fixed designer text, so they
            // follow its naming for the two service types.
            rdbComanda.Text = ClsConfigGeral.GetComandaOuMesaDisplay(true, false, false);
            rdbMesa.Text = ClsConfigGeral.GetComandaOuMesaDisplay(false, false, false);

            // The form binds to a clone, so edits do not touch the shared instance until the save
            // button copies them back. Closing without saving leaves the shared settings as they
            // were.
            ClsConfigGeral configGeral = ClsConfigGeral.GetInstancia().Clone();
            // The loop below reads bdsConfigGeral.Current, so this assignment must come before it.
            bdsConfigGeral.DataSource = configGeral;

            // Adds one checkbox per enum value. The Tag holds the value as an int, which the save
            // and ItemChecked handlers cast back to the enum.
            foreach (EnumAmbientesCustomizaveis ambienteCustomizavel in Enum.GetValues(typeof(EnumAmbientesCustomizaveis))) {
                // The designer sets Sorting to ascending, so items are shown in order of their
                // description text, not in enum order.
                lstViewAmbientesHabilitados.Items.Add(
                    new System.Windows.Forms.ListViewItem() { 
                        Text = ClsEnums.ObterDescricao(ambienteCustomizavel),
                        Tag = (int)ambienteCustomizavel,
                        Checked = ((ClsConfigGeral)bdsConfigGeral.Current).AmbientesCustomizaveisHabilitados.Contains(ambienteCustomizavel)
                    }
                );
            }
        }

        /// <summary>
        /// Passing true opens the window on the "Outros" tab, which holds the text-import
        /// separator.
        /// </summary>
        public FrmConfigGeral(bool pAbrirNaAbaOutros) : this()
        {
            // When the flag is false, the designer's SelectedIndex of 0 leaves the window on the
            // "Sistema e segurança" tab.
            if(pAbrirNaAbaOutros)
                tbcGeral.SelectTab(tbpOutros);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsConfigGeral)bdsConfigGeral.Current).AmbientesCustomizaveisHabilitados.Clear();
                // The list is cleared and then refilled from the checked items, so unchecking
                // works. For example, if BaresERestaurantes was saved and the user unchecks it,
                // Clear empties the list and the loop never adds it back. This must run before
                // Update below, or the shared instance would get the old list.
                foreach (ListViewItem item in lstViewAmbientesHabilitados.CheckedItems) {
                    ((ClsConfigGeral)bdsConfigGeral.Current).AmbientesCustomizaveisHabilitados.Add((EnumAmbientesCustomizaveis)item.Tag);
                }

                // Copies the edited clone back into the shared instance. If this throws, the base
                // save step is skipped, the message is shown, and the shared settings keep
                // whatever Update applied before the failure.
                ClsConfigGeral.GetInstancia().Update((ClsConfigGeral)bdsConfigGeral.Current);

                // The base save runs only after the shared instance holds the edited values.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // The finally block restores the cursor whether the save succeeds or throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private void lstViewAmbientesHabilitados_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // This check runs for every item added in the constructor as well as on user clicks,
            // so the bar and restaurant box starts enabled only when that module is already in the
            // saved list.
            if((EnumAmbientesCustomizaveis)e.Item.Tag == EnumAmbientesCustomizaveis.BaresERestaurantes) {
                gbxBaresRestaurantes.Enabled = e.Item.Checked;
            }

            // Passes the click on to the base change tracking, because the list view has no data
            // binding to report the edit.
            ComponentesValueChanged_User(sender, e);
        }

        private void btnFolderChoose_Click(object sender, EventArgs e)
        {
            // Starts the dialog at the current folder when one is set. When it is null, the dialog
            // keeps its own default.
            if (((ClsConfigGeral)bdsConfigGeral.Current).FolderPadraoBackup != null)
                folderBrowserDialog.SelectedPath = ((ClsConfigGeral)bdsConfigGeral.Current).FolderPadraoBackup;

            // If the dialog is cancelled, the clone and the text box stay unchanged.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    ((ClsConfigGeral)bdsConfigGeral.Current).FolderPadraoBackup = folderBrowserDialog.SelectedPath;
                    ((ClsConfigGeral)bdsConfigGeral.Current).Update((ClsConfigGeral)bdsConfigGeral.Current);
                    // Writes the path into the text box directly as well as through its binding.
                    txtFileChoose.Text = ((ClsConfigGeral)bdsConfigGeral.Current).FolderPadraoBackup;
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }

                // This line runs after a failure too, because the catch above swallows the
                // exception.
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and bindings. Most bindings use OnPropertyChanged, so the clone changes
        /// on every edit rather than on leaving the control. The Enabled binding on the "Solicitar
        /// senha" check box uses Never, so it only follows IsFormaLiberacaoAcessoCodBarras. The
        /// binding source's DataSource is set to a type here, and the constructor overwrites it
        /// after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsConfigGeral = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpConfigGeral = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.txtSeparadorArquivoTexto = new FenvoVex.Componentes.TextBoxDefault();
            this.chkRealizarBackupAoSairSistema = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbMesaComanda = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbDelivery = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbMesa = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbComanda = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxImportacaoArquivoTexto = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxAvisoVencimentoLicenca = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dudDiasAntesVencimentoLicenca = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.tbcGeral = new FenvoVex.Componentes.TabControlDefault();
            this.tbpSistemaSeguranca = new FenvoVex.Componentes.TabPageDefault();
            this.gbxControleAcesso = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkSolicitarSenha = new FenvoVex.Componentes.CheckBoxDefault();
            this.rdbCodBarras = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbLoginSenha = new FenvoVex.Componentes.RadioButtonDefault();
            this.tbpAmbientesCustomizaveisHabilitados = new FenvoVex.Componentes.TabPageDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.gbxBaresRestaurantes = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lstViewAmbientesHabilitados = new FenvoVex.Componentes.Controles.ListViewDefault();
            this.tbpBackup = new FenvoVex.Componentes.TabPageDefault();
            this.chkAvisoBackup = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxAvisoBackup = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dudDiasLimiteSemBackup = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.gbxLocalArquivo = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.btnFolderChoose = new FenvoVex.Componentes.ButtonDefault();
            this.txtFileChoose = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpOutros = new FenvoVex.Componentes.TabPageDefault();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigGeral)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.gbxImportacaoArquivoTexto.SuspendLayout();
            this.gbxAvisoVencimentoLicenca.SuspendLayout();
            this.tbcGeral.SuspendLayout();
            this.tbpSistemaSeguranca.SuspendLayout();
            this.gbxControleAcesso.SuspendLayout();
            this.tbpAmbientesCustomizaveisHabilitados.SuspendLayout();
            this.gbxBaresRestaurantes.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.tbpBackup.SuspendLayout();
            this.gbxAvisoBackup.SuspendLayout();
            this.gbxLocalArquivo.SuspendLayout();
            this.tbpOutros.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 188);
            this.pnlDefault.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDefault.Size = new System.Drawing.Size(497, 30);
            // 
            // bdsConfigGeral
            // 
            this.bdsConfigGeral.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral);
            this.bdsConfigGeral.SupportsSorting_User = true;
            // 
            // txtSeparadorArquivoTexto
            // 
            this.txtSeparadorArquivoTexto.AutoState_User = true;
            this.txtSeparadorArquivoTexto.BackColor = System.Drawing.SystemColors.Window;
            this.txtSeparadorArquivoTexto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigGeral, "SeparadorImportacaoArquivoTexto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSeparadorArquivoTexto.EnabledAnteriorBusca = false;
            this.txtSeparadorArquivoTexto.Location = new System.Drawing.Point(76, 19);
            this.txtSeparadorArquivoTexto.MaxLength = 1;
            this.txtSeparadorArquivoTexto.Name = "txtSeparadorArquivoTexto";
            this.txtSeparadorArquivoTexto.Size = new System.Drawing.Size(39, 20);
            this.txtSeparadorArquivoTexto.TabIndex = 1;
            this.txtSeparadorArquivoTexto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.ttpConfigGeral.SetToolTip(this.txtSeparadorArquivoTexto, "Separador utilizado na importação de arquivos texto.");
            this.txtSeparadorArquivoTexto.ValorPadrao_User = "0";
            // 
            // chkRealizarBackupAoSairSistema
            // 
            this.chkRealizarBackupAoSairSistema.AutoSize = true;
            this.chkRealizarBackupAoSairSistema.AutoState_User = true;
            this.chkRealizarBackupAoSairSistema.BackColor = System.Drawing.Color.Transparent;
            this.chkRealizarBackupAoSairSistema.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "RealizarBackupAoSairSistema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRealizarBackupAoSairSistema.EnabledAnteriorBusca = false;
            this.chkRealizarBackupAoSairSistema.Location = new System.Drawing.Point(10, 62);
            this.chkRealizarBackupAoSairSistema.Name = "chkRealizarBackupAoSairSistema";
            this.chkRealizarBackupAoSairSistema.Size = new System.Drawing.Size(190, 17);
            this.chkRealizarBackupAoSairSistema.TabIndex = 2;
            this.chkRealizarBackupAoSairSistema.Text = "Realizar backup ao sair do sistema";
            this.ttpConfigGeral.SetToolTip(this.chkRealizarBackupAoSairSistema, "Marque esta opção para que o sistema realize o backup automaticamente ao ser enc" +
        "errado.");
            this.chkRealizarBackupAoSairSistema.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbMesaComanda);
            this.groupBoxDefault2.Controls.Add(this.rdbDelivery);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(123, 19);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(149, 87);
            this.groupBoxDefault2.TabIndex = 6;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Após finalizar atendimento:";
            this.ttpConfigGeral.SetToolTip(this.groupBoxDefault2, "Selecione o módulo que deverá abrir ao finalizar o atendimento.");
            // 
            // rdbMesaComanda
            // 
            this.rdbMesaComanda.AutoSize = true;
            this.rdbMesaComanda.AutoState_User = true;
            this.rdbMesaComanda.BackColor = System.Drawing.Color.Transparent;
            this.rdbMesaComanda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "AbrirComandamesaOuDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbMesaComanda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigGeral, "AbrirComandaMesaDisplay", true));
            this.rdbMesaComanda.EnabledAnteriorBusca = false;
            this.rdbMesaComanda.Location = new System.Drawing.Point(12, 25);
            this.rdbMesaComanda.Name = "rdbMesaComanda";
            this.rdbMesaComanda.Size = new System.Drawing.Size(142, 17);
            this.rdbMesaComanda.TabIndex = 3;
            this.rdbMesaComanda.TabStop = true;
            this.rdbMesaComanda.Text = "{Conta de Cliente/Mesa}";
            this.rdbMesaComanda.UseVisualStyleBackColor = false;
            // 
            // rdbDelivery
            // 
            this.rdbDelivery.AutoSize = true;
            this.rdbDelivery.AutoState_User = true;
            this.rdbDelivery.BackColor = System.Drawing.Color.Transparent;
            this.rdbDelivery.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "AbrirDeliveryOuComandamesa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbDelivery.EnabledAnteriorBusca = false;
            this.rdbDelivery.Location = new System.Drawing.Point(12, 44);
            this.rdbDelivery.Name = "rdbDelivery";
            this.rdbDelivery.Size = new System.Drawing.Size(63, 17);
            this.rdbDelivery.TabIndex = 4;
            this.rdbDelivery.TabStop = true;
            this.rdbDelivery.Text = "Delivery";
            this.rdbDelivery.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.rdbMesa);
            this.groupBoxDefault3.Controls.Add(this.rdbComanda);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(0, 19);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(124, 87);
            this.groupBoxDefault3.TabIndex = 7;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Tipo de atendimento:";
            this.ttpConfigGeral.SetToolTip(this.groupBoxDefault3, "Selecione o módulo que deverá abrir ao finalizar o atendimento.");
            // 
            // rdbMesa
            // 
            this.rdbMesa.AutoSize = true;
            this.rdbMesa.AutoState_User = true;
            this.rdbMesa.BackColor = System.Drawing.Color.Transparent;
            this.rdbMesa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "MesaOuComanda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbMesa.EnabledAnteriorBusca = false;
            this.rdbMesa.Location = new System.Drawing.Point(13, 44);
            this.rdbMesa.Name = "rdbMesa";
            this.rdbMesa.Size = new System.Drawing.Size(59, 17);
            this.rdbMesa.TabIndex = 1;
            this.rdbMesa.TabStop = true;
            this.rdbMesa.Text = "{Mesa}";
            this.rdbMesa.UseVisualStyleBackColor = false;
            // 
            // rdbComanda
            // 
            this.rdbComanda.AutoSize = true;
            this.rdbComanda.AutoState_User = true;
            this.rdbComanda.BackColor = System.Drawing.Color.Transparent;
            this.rdbComanda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "ComandaOuMesa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbComanda.EnabledAnteriorBusca = false;
            this.rdbComanda.Location = new System.Drawing.Point(13, 25);
            this.rdbComanda.Name = "rdbComanda";
            this.rdbComanda.Size = new System.Drawing.Size(111, 17);
            this.rdbComanda.TabIndex = 0;
            this.rdbComanda.TabStop = true;
            this.rdbComanda.Text = "{Conta de Cliente}";
            this.rdbComanda.UseVisualStyleBackColor = false;
            // 
            // gbxImportacaoArquivoTexto
            // 
            this.gbxImportacaoArquivoTexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImportacaoArquivoTexto.AutoState_User = true;
            this.gbxImportacaoArquivoTexto.Controls.Add(this.labelDefault3);
            this.gbxImportacaoArquivoTexto.Controls.Add(this.txtSeparadorArquivoTexto);
            this.gbxImportacaoArquivoTexto.EnabledAnteriorBusca = false;
            this.gbxImportacaoArquivoTexto.Location = new System.Drawing.Point(6, 6);
            this.gbxImportacaoArquivoTexto.Name = "gbxImportacaoArquivoTexto";
            this.gbxImportacaoArquivoTexto.Size = new System.Drawing.Size(472, 47);
            this.gbxImportacaoArquivoTexto.TabIndex = 0;
            this.gbxImportacaoArquivoTexto.TabStop = false;
            this.gbxImportacaoArquivoTexto.Text = "Importação de arquivos texto:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(11, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(59, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Separador:";
            // 
            // gbxAvisoVencimentoLicenca
            // 
            this.gbxAvisoVencimentoLicenca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAvisoVencimentoLicenca.AutoState_User = true;
            this.gbxAvisoVencimentoLicenca.Controls.Add(this.labelDefault2);
            this.gbxAvisoVencimentoLicenca.Controls.Add(this.dudDiasAntesVencimentoLicenca);
            this.gbxAvisoVencimentoLicenca.EnabledAnteriorBusca = false;
            this.gbxAvisoVencimentoLicenca.Location = new System.Drawing.Point(6, 6);
            this.gbxAvisoVencimentoLicenca.Name = "gbxAvisoVencimentoLicenca";
            this.gbxAvisoVencimentoLicenca.Size = new System.Drawing.Size(472, 49);
            this.gbxAvisoVencimentoLicenca.TabIndex = 1;
            this.gbxAvisoVencimentoLicenca.TabStop = false;
            this.gbxAvisoVencimentoLicenca.Text = "Aviso de vencimento da licença:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(57, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(134, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "dia(s) antes do vencimento";
            // 
            // dudDiasAntesVencimentoLicenca
            // 
            this.dudDiasAntesVencimentoLicenca.AutoState_User = true;
            this.dudDiasAntesVencimentoLicenca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigGeral, "DiasAvisoAntesVencimentoLicenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudDiasAntesVencimentoLicenca.EnabledAnteriorBusca = false;
            this.dudDiasAntesVencimentoLicenca.Location = new System.Drawing.Point(8, 19);
            this.dudDiasAntesVencimentoLicenca.Name = "dudDiasAntesVencimentoLicenca";
            this.dudDiasAntesVencimentoLicenca.Size = new System.Drawing.Size(43, 20);
            this.dudDiasAntesVencimentoLicenca.TabIndex = 0;
            this.dudDiasAntesVencimentoLicenca.Text = "0";
            this.dudDiasAntesVencimentoLicenca.ValorPadrao_User = "0";
            this.dudDiasAntesVencimentoLicenca.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbcGeral
            // 
            this.tbcGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcGeral.AutoState_User = true;
            this.tbcGeral.Controls.Add(this.tbpSistemaSeguranca);
            this.tbcGeral.Controls.Add(this.tbpAmbientesCustomizaveisHabilitados);
            this.tbcGeral.Controls.Add(this.tbpBackup);
            this.tbcGeral.Controls.Add(this.tbpOutros);
            this.tbcGeral.EnabledAnteriorBusca = false;
            this.tbcGeral.Location = new System.Drawing.Point(2, 2);
            this.tbcGeral.Name = "tbcGeral";
            this.tbcGeral.SelectedIndex = 0;
            this.tbcGeral.Size = new System.Drawing.Size(492, 182);
            this.tbcGeral.TabIndex = 0;
            // 
            // tbpSistemaSeguranca
            // 
            this.tbpSistemaSeguranca.AutoState_User = true;
            this.tbpSistemaSeguranca.BackColor = System.Drawing.Color.Transparent;
            this.tbpSistemaSeguranca.Controls.Add(this.gbxControleAcesso);
            this.tbpSistemaSeguranca.Controls.Add(this.gbxAvisoVencimentoLicenca);
            this.tbpSistemaSeguranca.EnabledAnteriorBusca = false;
            this.tbpSistemaSeguranca.Location = new System.Drawing.Point(4, 22);
            this.tbpSistemaSeguranca.Name = "tbpSistemaSeguranca";
            this.tbpSistemaSeguranca.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSistemaSeguranca.Size = new System.Drawing.Size(484, 156);
            this.tbpSistemaSeguranca.TabIndex = 0;
            this.tbpSistemaSeguranca.Text = "Sistema e segurança";
            this.tbpSistemaSeguranca.UseVisualStyleBackColor = true;
            // 
            // gbxControleAcesso
            // 
            this.gbxControleAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxControleAcesso.AutoState_User = true;
            this.gbxControleAcesso.Controls.Add(this.chkSolicitarSenha);
            this.gbxControleAcesso.Controls.Add(this.rdbCodBarras);
            this.gbxControleAcesso.Controls.Add(this.rdbLoginSenha);
            this.gbxControleAcesso.EnabledAnteriorBusca = false;
            this.gbxControleAcesso.Location = new System.Drawing.Point(6, 61);
            this.gbxControleAcesso.Name = "gbxControleAcesso";
            this.gbxControleAcesso.Size = new System.Drawing.Size(472, 64);
            this.gbxControleAcesso.TabIndex = 4;
            this.gbxControleAcesso.TabStop = false;
            this.gbxControleAcesso.Text = "Forma de autenticação:";
            // 
            // chkSolicitarSenha
            // 
            this.chkSolicitarSenha.AutoSize = true;
            this.chkSolicitarSenha.AutoState_User = true;
            this.chkSolicitarSenha.BackColor = System.Drawing.Color.Transparent;
            this.chkSolicitarSenha.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "SolicitarSenhaAcessoCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSolicitarSenha.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigGeral, "IsFormaLiberacaoAcessoCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.chkSolicitarSenha.EnabledAnteriorBusca = false;
            this.chkSolicitarSenha.Location = new System.Drawing.Point(119, 40);
            this.chkSolicitarSenha.Name = "chkSolicitarSenha";
            this.chkSolicitarSenha.Size = new System.Drawing.Size(95, 17);
            this.chkSolicitarSenha.TabIndex = 3;
            this.chkSolicitarSenha.Text = "Solicitar senha";
            this.chkSolicitarSenha.UseVisualStyleBackColor = false;
            // 
            // rdbCodBarras
            // 
            this.rdbCodBarras.AutoSize = true;
            this.rdbCodBarras.AutoState_User = true;
            this.rdbCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.rdbCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "IsFormaLiberacaoAcessoCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbCodBarras.EnabledAnteriorBusca = false;
            this.rdbCodBarras.Location = new System.Drawing.Point(8, 40);
            this.rdbCodBarras.Name = "rdbCodBarras";
            this.rdbCodBarras.Size = new System.Drawing.Size(105, 17);
            this.rdbCodBarras.TabIndex = 2;
            this.rdbCodBarras.TabStop = true;
            this.rdbCodBarras.Text = "Código de barras";
            this.rdbCodBarras.UseVisualStyleBackColor = false;
            // 
            // rdbLoginSenha
            // 
            this.rdbLoginSenha.AutoSize = true;
            this.rdbLoginSenha.AutoState_User = true;
            this.rdbLoginSenha.BackColor = System.Drawing.Color.Transparent;
            this.rdbLoginSenha.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "IsFormaLiberacaoAcessoLoginSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbLoginSenha.EnabledAnteriorBusca = false;
            this.rdbLoginSenha.Location = new System.Drawing.Point(8, 18);
            this.rdbLoginSenha.Name = "rdbLoginSenha";
            this.rdbLoginSenha.Size = new System.Drawing.Size(92, 17);
            this.rdbLoginSenha.TabIndex = 1;
            this.rdbLoginSenha.TabStop = true;
            this.rdbLoginSenha.Text = "Login e senha";
            this.rdbLoginSenha.UseVisualStyleBackColor = false;
            // 
            // tbpAmbientesCustomizaveisHabilitados
            // 
            this.tbpAmbientesCustomizaveisHabilitados.AutoState_User = true;
            this.tbpAmbientesCustomizaveisHabilitados.BackColor = System.Drawing.Color.Transparent;
            this.tbpAmbientesCustomizaveisHabilitados.Controls.Add(this.labelDefault8);
            this.tbpAmbientesCustomizaveisHabilitados.Controls.Add(this.gbxBaresRestaurantes);
            this.tbpAmbientesCustomizaveisHabilitados.Controls.Add(this.groupBoxDefault1);
            this.tbpAmbientesCustomizaveisHabilitados.EnabledAnteriorBusca = false;
            this.tbpAmbientesCustomizaveisHabilitados.Location = new System.Drawing.Point(4, 22);
            this.tbpAmbientesCustomizaveisHabilitados.Name = "tbpAmbientesCustomizaveisHabilitados";
            this.tbpAmbientesCustomizaveisHabilitados.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAmbientesCustomizaveisHabilitados.Size = new System.Drawing.Size(484, 156);
            this.tbpAmbientesCustomizaveisHabilitados.TabIndex = 2;
            this.tbpAmbientesCustomizaveisHabilitados.Text = "Customização";
            this.tbpAmbientesCustomizaveisHabilitados.UseVisualStyleBackColor = true;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault8.Location = new System.Drawing.Point(6, 115);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(407, 32);
            this.labelDefault8.TabIndex = 9;
            this.labelDefault8.Text = "* Você deve reiniciar o sistema para que as alterações de ambiente tenham efeito";
            this.labelDefault8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxBaresRestaurantes
            // 
            this.gbxBaresRestaurantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBaresRestaurantes.AutoState_User = true;
            this.gbxBaresRestaurantes.Controls.Add(this.groupBoxDefault3);
            this.gbxBaresRestaurantes.Controls.Add(this.groupBoxDefault2);
            this.gbxBaresRestaurantes.EnabledAnteriorBusca = false;
            this.gbxBaresRestaurantes.Location = new System.Drawing.Point(205, 6);
            this.gbxBaresRestaurantes.Name = "gbxBaresRestaurantes";
            this.gbxBaresRestaurantes.Size = new System.Drawing.Size(272, 106);
            this.gbxBaresRestaurantes.TabIndex = 1;
            this.gbxBaresRestaurantes.TabStop = false;
            this.gbxBaresRestaurantes.Text = "Bares e restaurantes:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lstViewAmbientesHabilitados);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(193, 107);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Selecione os ambientes habilitados:";
            // 
            // lstViewAmbientesHabilitados
            // 
            this.lstViewAmbientesHabilitados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstViewAmbientesHabilitados.AutoState_User = true;
            this.lstViewAmbientesHabilitados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstViewAmbientesHabilitados.CheckBoxes = true;
            this.lstViewAmbientesHabilitados.EnabledAnteriorBusca = false;
            this.lstViewAmbientesHabilitados.HideSelection = false;
            this.lstViewAmbientesHabilitados.Location = new System.Drawing.Point(17, 19);
            this.lstViewAmbientesHabilitados.MultiSelect = false;
            this.lstViewAmbientesHabilitados.Name = "lstViewAmbientesHabilitados";
            this.lstViewAmbientesHabilitados.Size = new System.Drawing.Size(170, 76);
            this.lstViewAmbientesHabilitados.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstViewAmbientesHabilitados.TabIndex = 1;
            this.lstViewAmbientesHabilitados.UseCompatibleStateImageBehavior = false;
            this.lstViewAmbientesHabilitados.View = System.Windows.Forms.View.List;
            this.lstViewAmbientesHabilitados.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstViewAmbientesHabilitados_ItemChecked);
            // 
            // tbpBackup
            // 
            this.tbpBackup.AutoState_User = true;
            this.tbpBackup.BackColor = System.Drawing.Color.Transparent;
            this.tbpBackup.Controls.Add(this.chkAvisoBackup);
            this.tbpBackup.Controls.Add(this.gbxAvisoBackup);
            this.tbpBackup.Controls.Add(this.gbxLocalArquivo);
            this.tbpBackup.EnabledAnteriorBusca = false;
            this.tbpBackup.Location = new System.Drawing.Point(4, 22);
            this.tbpBackup.Name = "tbpBackup";
            this.tbpBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBackup.Size = new System.Drawing.Size(484, 156);
            this.tbpBackup.TabIndex = 3;
            this.tbpBackup.Text = "Backup";
            this.tbpBackup.UseVisualStyleBackColor = true;
            // 
            // chkAvisoBackup
            // 
            this.chkAvisoBackup.AutoSize = true;
            this.chkAvisoBackup.AutoState_User = true;
            this.chkAvisoBackup.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoBackup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigGeral, "HabilitarDiasLimiteSemBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoBackup.EnabledAnteriorBusca = false;
            this.chkAvisoBackup.Location = new System.Drawing.Point(16, 5);
            this.chkAvisoBackup.Name = "chkAvisoBackup";
            this.chkAvisoBackup.Size = new System.Drawing.Size(135, 17);
            this.chkAvisoBackup.TabIndex = 0;
            this.chkAvisoBackup.Text = "Aviso de backup após:";
            this.chkAvisoBackup.UseVisualStyleBackColor = false;
            // 
            // gbxAvisoBackup
            // 
            this.gbxAvisoBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAvisoBackup.AutoState_User = true;
            this.gbxAvisoBackup.Controls.Add(this.labelDefault1);
            this.gbxAvisoBackup.Controls.Add(this.dudDiasLimiteSemBackup);
            this.gbxAvisoBackup.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigGeral, "HabilitarDiasLimiteSemBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxAvisoBackup.EnabledAnteriorBusca = false;
            this.gbxAvisoBackup.Location = new System.Drawing.Point(6, 6);
            this.gbxAvisoBackup.Name = "gbxAvisoBackup";
            this.gbxAvisoBackup.Size = new System.Drawing.Size(472, 49);
            this.gbxAvisoBackup.TabIndex = 1;
            this.gbxAvisoBackup.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(59, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(93, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "dia(s) sem backup";
            // 
            // dudDiasLimiteSemBackup
            // 
            this.dudDiasLimiteSemBackup.AutoState_User = true;
            this.dudDiasLimiteSemBackup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigGeral, "DiasLimiteSemBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudDiasLimiteSemBackup.EnabledAnteriorBusca = false;
            this.dudDiasLimiteSemBackup.Location = new System.Drawing.Point(10, 19);
            this.dudDiasLimiteSemBackup.Name = "dudDiasLimiteSemBackup";
            this.dudDiasLimiteSemBackup.Size = new System.Drawing.Size(43, 20);
            this.dudDiasLimiteSemBackup.TabIndex = 0;
            this.dudDiasLimiteSemBackup.Text = "0";
            this.dudDiasLimiteSemBackup.ValorPadrao_User = "0";
            this.dudDiasLimiteSemBackup.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxLocalArquivo
            // 
            this.gbxLocalArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLocalArquivo.AutoState_User = true;
            this.gbxLocalArquivo.Controls.Add(this.labelDefault4);
            this.gbxLocalArquivo.Controls.Add(this.chkRealizarBackupAoSairSistema);
            this.gbxLocalArquivo.Controls.Add(this.btnFolderChoose);
            this.gbxLocalArquivo.Controls.Add(this.txtFileChoose);
            this.gbxLocalArquivo.EnabledAnteriorBusca = false;
            this.gbxLocalArquivo.Location = new System.Drawing.Point(6, 61);
            this.gbxLocalArquivo.Name = "gbxLocalArquivo";
            this.gbxLocalArquivo.Size = new System.Drawing.Size(472, 89);
            this.gbxLocalArquivo.TabIndex = 1;
            this.gbxLocalArquivo.TabStop = false;
            this.gbxLocalArquivo.Text = "Configuração local (por estação):";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(7, 20);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(158, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Caminho do arquivo de backup:";
            // 
            // btnFolderChoose
            // 
            this.btnFolderChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolderChoose.AutoState_User = true;
            this.btnFolderChoose.EnabledAnteriorBusca = false;
            this.btnFolderChoose.Location = new System.Drawing.Point(432, 35);
            this.btnFolderChoose.Name = "btnFolderChoose";
            this.btnFolderChoose.Size = new System.Drawing.Size(34, 22);
            this.btnFolderChoose.TabIndex = 1;
            this.btnFolderChoose.Text = "...";
            this.btnFolderChoose.UseVisualStyleBackColor = true;
            this.btnFolderChoose.Click += new System.EventHandler(this.btnFolderChoose_Click);
            // 
            // txtFileChoose
            // 
            this.txtFileChoose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileChoose.AutoState_User = true;
            this.txtFileChoose.BackColor = System.Drawing.SystemColors.Window;
            this.txtFileChoose.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigGeral, "FolderPadraoBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFileChoose.EnabledAnteriorBusca = false;
            this.txtFileChoose.Location = new System.Drawing.Point(10, 36);
            this.txtFileChoose.Name = "txtFileChoose";
            this.txtFileChoose.Size = new System.Drawing.Size(418, 20);
            this.txtFileChoose.TabIndex = 0;
            this.txtFileChoose.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtFileChoose.ValorPadrao_User = "0";
            // 
            // tbpOutros
            // 
            this.tbpOutros.AutoState_User = true;
            this.tbpOutros.BackColor = System.Drawing.Color.Transparent;
            this.tbpOutros.Controls.Add(this.gbxImportacaoArquivoTexto);
            this.tbpOutros.EnabledAnteriorBusca = false;
            this.tbpOutros.Location = new System.Drawing.Point(4, 22);
            this.tbpOutros.Name = "tbpOutros";
            this.tbpOutros.Padding = new System.Windows.Forms.Padding(3);
            this.tbpOutros.Size = new System.Drawing.Size(484, 156);
            this.tbpOutros.TabIndex = 1;
            this.tbpOutros.Text = "Outros";
            this.tbpOutros.UseVisualStyleBackColor = true;
            // 
            // FrmConfigGeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 218);
            this.Controls.Add(this.tbcGeral);
            this.FormPrincipal = true;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MinimumSize = new System.Drawing.Size(512, 255);
            this.Name = "FrmConfigGeral";
            this.Text = "Configurações Gerais";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigGeral)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxImportacaoArquivoTexto.ResumeLayout(false);
            this.gbxImportacaoArquivoTexto.PerformLayout();
            this.gbxAvisoVencimentoLicenca.ResumeLayout(false);
            this.gbxAvisoVencimentoLicenca.PerformLayout();
            this.tbcGeral.ResumeLayout(false);
            this.tbpSistemaSeguranca.ResumeLayout(false);
            this.gbxControleAcesso.ResumeLayout(false);
            this.gbxControleAcesso.PerformLayout();
            this.tbpAmbientesCustomizaveisHabilitados.ResumeLayout(false);
            this.gbxBaresRestaurantes.ResumeLayout(false);
            this.groupBoxDefault1.ResumeLayout(false);
            this.tbpBackup.ResumeLayout(false);
            this.tbpBackup.PerformLayout();
            this.gbxAvisoBackup.ResumeLayout(false);
            this.gbxAvisoBackup.PerformLayout();
            this.gbxLocalArquivo.ResumeLayout(false);
            this.gbxLocalArquivo.PerformLayout();
            this.tbpOutros.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
