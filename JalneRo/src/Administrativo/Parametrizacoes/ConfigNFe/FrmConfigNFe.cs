/*
 * Edits the settings for electronic fiscal documents in a WinForms form with General, NFC-e, NF-e
 * and MDF-e tabs. The constructor refreshes the numberings on the shared ClsConfigNFe instance and
 * binds a clone of it to bdsConfigNFe. The NF-e numbering, NFC-e numbering and authorized CPF/CNPJ
 * grids each use a child binding source whose DataSource is bdsConfigNFe, selected by DataMember.
 * The handlers open dialogs, change the clone through its Set/Add/Remove methods and then call
 * ResetBindings so the controls show the new values. Edits stay on the clone until btnInAlt_Click
 * saves it, or passes it to Update on the shared instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LinkConfig;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using GarriLor.Administrativo.Parametrizacoes.ConfigEmail;
using GarriLor.ConfigContingencia;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class FrmConfigNFe : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos

        /// <summary>
        /// Root binding source holding the clone of the shared configuration. Every bound control
        /// and child binding source reads from it, and handlers cast its Current to ClsConfigNFe to
        /// change the settings being edited.
        /// </summary>
        private BindingSourceDefault bdsConfigNFe;

        /// <summary>
        /// Hidden search form attached to uscBuscaTransportadora as its FrmModeloBusca. Its
        /// btnInAltClick_user event delivers the chosen carrier as the sender.
        /// </summary>
        private FrmTransportadoraBusca frmTransportadoraBusca;

        private ToolTipDefault ttpConfigNFe;

        private TabControlDefault tbcConfigNFe;

        private TabPageDefault tbpNFe;

        private ComboBoxDefault cmbIndicadorPresencaNFe;

        private TabPageDefault tbpNFCe;

        private GroupBoxDefault groupBoxDefault6;

        private ComboBoxDefault cmbIndicadorPresencaNFCe;

        private GroupBoxDefault groupBoxDefault5;

        private TextBoxDefault txtCSC;

        private LabelDefault labelDefault5;

        private TextBoxDefault txtIdCSC;

        private LabelDefault labelDefault4;

        private CheckBoxDefault chkUsarPrecoCusto;

        private LabelDefault labelDefault10;

        private UserControlBusca uscBuscaTransportadora;

        private RadioButtonDefault rdbAmbienteHomologacao;

        private RadioButtonDefault rdbAmbienteProducao;

        private ButtonDefault btnEmailAuto;

        private GroupBoxDefault grbMotivoCancelamentoNFCe;

        private TextBoxDefault txtMotivoCancelamentoNFCe;

        private TextBoxDefault txtMotivoCancelamentoNFe;

        private TextBoxDefault txtUltimaAlteracaoTipoEmissao;

        private GroupBoxDefault groupBoxDefault9;

        private TextBoxDefault txtSeriePadraoNFe;

        private UserControlInAltDel userControlInAltDel1;

        private DataGridViewChange dtgNFeNumeracoes;

        private LabelDefault labelDefault9;

        /// <summary>
        /// Child source over the clone's NumeracoesNFe list. Its Current is the NF-e grid row that
        /// the update and remove handlers act on.
        /// </summary>
        private BindingSourceDefault bdsNumeracoesNFe;

        private UserControlInAltDel userControlInAltDel2;

        private LabelDefault labelDefault11;

        private DataGridViewChange dtgNFCeNumeracoes;

        /// <summary>
        /// Child source over the clone's NumeracoesNFCe list, used the same way as bdsNumeracoesNFe
        /// but for the NFC-e grid.
        /// </summary>
        private BindingSourceDefault bdsNumeracoesNFCe;

        private GroupBoxDefault groupBoxDefault12;

        private GroupBoxDefault groupBoxDefault11;

        private GroupBoxDefault groupBoxDefault10;

        private TabPageDefault tbpGeral;

        private GroupBoxDefault groupBoxDefault13;

        private ComboBoxDefault cmbIndicadorFinalizacaoNFe;

        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumnDefault numeroDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumnDefault NumeroLastNF;

        private TabPageDefault tbpMDFe;

        private GroupBoxDefault groupBoxDefault14;

        private TextBoxDefault txtSeriePadraoMDFe;

        private GroupBoxDefault groupBoxDefault1;

        private GroupBoxDefault groupBoxDefault2;

        private TextBoxDefault txtJustificativaContingenciaNFe;

        private RadioButtonDefault rdbContingenciaNFE;

        private RadioButtonDefault rdbTipoEmissaoNormalNFE;

        private LabelDefault lblNotificacaoDataContingenciaNFe;

        private GroupBoxDefault groupBoxDefault4;

        private TipoNaturezaOperacao _tipoNaturezaOperacaoSelecionada = TipoNaturezaOperacao.Indefinido;

        private GroupBoxDefault groupBoxDefault17;

        private GroupBoxDefault groupBoxDefault15;

        private GroupBoxDefault groupBoxDefault3;

        private UserControlInAltDel userControlInAltDel3;

        private DataGridViewChange dtgCpfCnpjAutorizadosObterXml;

        private GroupBoxDefault groupBoxDefault18;

        /// <summary>
        /// Child source over the clone's AutorizadosObterXml list. Its Current is the CPF/CNPJ
        /// entry being edited or removed.
        /// </summary>
        private System.Windows.Forms.BindingSource AutorizadosObterXmlBindingSource;

        private DataGridViewTextBoxColumnDefault cpfCnpjDataGridViewTextBoxColumn;

        private CheckBoxDefault chkEnviarCamposReformaTributaria;

        private GroupBoxDefault groupBoxDefault7;

        private RadioButtonDefault rbdQrCode2;

        private RadioButtonDefault rbdQrCode3;

        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;

        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;

        private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;

        /// <summary>
        /// Owns the binding sources and the tooltip created with it in InitializeComponent. It is
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Inicialização de controles
        /// <summary>
        /// Opens in editing mode for the NF-e module. The order of the steps matters: the controls
        /// must exist, the combos must be filled and the numberings refreshed before the clone is
        /// bound.
        /// </summary>
        public FrmConfigNFe()
            : base(Eoperacao.Edicao, EnumModulo.adm_nfe)
        {
            InitializeComponent();

            // The enum values after the type are an argument to CarregarEnum, which decides how
            // they shape the NF-e presence list.
            cmbIndicadorPresencaNFe.CarregarEnum(typeof(EnumIndicadorPresenca), EnumIndicadorPresenca.NFCeEntregaDomicilio);
            cmbIndicadorFinalizacaoNFe.CarregarEnum(typeof(EnumIndicadorFinalizacao));
            // Clears the default selection so the finalization combo shows nothing until the
            // binding set up below supplies the stored value.
            cmbIndicadorFinalizacaoNFe.SelectedIndex = -1;
            cmbIndicadorPresencaNFCe.CarregarEnum(typeof(EnumIndicadorPresenca), EnumIndicadorPresenca.NaoSeAplica, EnumIndicadorPresenca.OperacaoNaoPresencialInternet, EnumIndicadorPresenca.OperacaoNaoPresencialTeleAtendimento, EnumIndicadorPresenca.OperacaoPresencialForaEstabelecimento, EnumIndicadorPresenca.OperacaoNaoPresencialOutros);

            // Numberings are refreshed on the shared instance before cloning, so the clone starts
            // with the current series and last-used numbers.
            ClsConfigNFe.GetInstancia().AtualizarNumeracoes();
            // Binding a clone rather than the instance itself means changes made in this form
            // reach the shared configuration only through btnInAlt_Click.
            bdsConfigNFe.DataSource = ClsConfigNFe.GetInstancia().Clone();

            //busca pela configuração de contigencia a forma padrão NFC-e
            ClsConfigContingencia configContingencia = ClsConfig.GetConfigContingenciaNFCe();
            // DateTime.MinValue is taken to mean the NFC-e emission type was never changed, so the
            // read-only box stays empty.
            if (configContingencia.DataHora != DateTime.MinValue)
                txtUltimaAlteracaoTipoEmissao.Text = configContingencia.Display;

            // The NFC-e tab is hidden only when a profile other than ND is active and NFC-e is
            // disabled. The page and its controls still exist, so handlers that read them keep
            // working.
            if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND && !ClsConfig.HabilitarNFCe)
                tbcConfigNFe.TabPages.Remove(tbpNFCe);
        }
        #endregion
        #region Métodos e Eventos

        /// <summary>
        /// Lets the user pick a certificate. The clone changes only when SelecionarCertificado
        /// returns true. ResetBindings is needed because SetCertificadoDigital bypasses the
        /// bindings. If an exception occurs the cursor is not reset here, and btnSelecionar_Click
        /// restores it.
        /// </summary>
        private void BuscarCertificadoDigital()
        {
            Cursor.Current = Cursors.WaitCursor;

            ClsConfigCertificadoDigital config = new ClsConfigCertificadoDigital();
            if (config.SelecionarCertificado())
            {
                ((ClsConfigNFe)bdsConfigNFe.Current).SetCertificadoDigital(config.CertificadoDigital);
                bdsConfigNFe.ResetBindings(false);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does nothing for null. Otherwise it opens the nature-of-operation form as a non-modal
        /// child of the same MDI parent.
        /// </summary>
        private void VisualizarNaturezaOperacao(ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pNaturezaOperacao != null)
            {
                FrmNaturezaOperacao frmVisualizarNaturezaOperacao = new FrmNaturezaOperacao(pNaturezaOperacao);
                frmVisualizarNaturezaOperacao.btnConfirmarClick_User += frmVisualizarNaturezaOperacao_btnConfirmarClick_User;
                frmVisualizarNaturezaOperacao.MdiParent = MdiParent;
                frmVisualizarNaturezaOperacao.Show();
            }
        }
        private void frmVisualizarNaturezaOperacao_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// On the first save, when the shared instance is not yet registered, the clone saves
        /// itself. Later saves pass the clone to Update on the shared instance. Any exception shows
        /// its message and returns early, so the base confirm logic runs only after a successful
        /// save.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClsConfigNFe.GetInstancia().IsCadastrada)
                    ((ClsConfigNFe)bdsConfigNFe.Current).Save();
                else
                    ClsConfigNFe.GetInstancia().Update((ClsConfigNFe)bdsConfigNFe.Current);

                // Refreshes the parent window's initial-setup steps so they reflect the
                // configuration just stored.
                MDI.RefreshEtapasConfiguracoesIniciais();
            }
            catch (Exception lEx)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnInAlt_Click(sender, e);
        }
        #region Botões de certificado digital
        /// <summary>
        /// Wraps BuscarCertificadoDigital so that a failed selection becomes a warning box instead
        /// of an unhandled exception.
        /// </summary>
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this.BuscarCertificadoDigital();
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Passes null to remove the certificate from the clone, then refreshes the bound controls.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((ClsConfigNFe)bdsConfigNFe.Current).SetCertificadoDigital(null);
                bdsConfigNFe.ResetBindings(false);
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region UserControlBusca
        /// <summary>
        /// Removes the carrier from the clone. The form's note says freight then defaults to "Sem
        /// Frete".
        /// </summary>
        private void uscBuscaTransportadora_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ((ClsConfigNFe)bdsConfigNFe.Current).SetTransportadora(null);
            bdsConfigNFe.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the carrier form only when the clone has a carrier. Otherwise it just toggles the
        /// cursor.
        /// </summary>
        private void uscBuscaTransportadora_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (((ClsConfigNFe)bdsConfigNFe.Current).GetTransportadora() != null)
            {
                FrmTransportadora frmVisualizarTransportadora = new FrmTransportadora(((ClsConfigNFe)bdsConfigNFe.Current).GetTransportadora(), true);
                frmVisualizarTransportadora.btnConfirmarClick_User += frmVisualizarTransportadora_btnConfirmarClick_User;
                frmVisualizarTransportadora.MdiParent = MdiParent;
                frmVisualizarTransportadora.Show();
            }

            Cursor.Current = Cursors.Default;
        }
        private void frmVisualizarTransportadora_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The search form passes the selected ClsTransportadora as sender. Any other sender type
        /// makes this cast throw.
        /// </summary>
        private void frmTransportadoraBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ((ClsConfigNFe)bdsConfigNFe.Current).SetTransportadora((ClsTransportadora)sender);
            bdsConfigNFe.ResetBindings(false);
            Cursor.Current = Cursors.Default;
        }
        #endregion
        /// <summary>
        /// Reads EmailLocalArquivos from the shared instance, not from the clone in bdsConfigNFe.
        /// ClsConfig.AtualizaLocalArquivos is passed as the handler for the e-mail form.
        /// </summary>
        private void btnEmailAuto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                FrmConfigEmail FrmEmail = new FrmConfigEmail(ClsConfigNFe.GetInstancia().EmailLocalArquivos, new EventHandler(ClsConfig.AtualizaLocalArquivos));
                FrmEmail.MdiParent = MdiParent;
                FrmEmail.Show();
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
        #region Numeração NFe
        /// <summary>
        /// Edits the selected NF-e numbering in a dialog. The returned object is not stored back. A
        /// non-null result only triggers a refresh of the bindings.
        /// </summary>
        private void dtgNFeNumeracoes_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNFeNumeracao lNFeNumeracao = FrmConfigNFeNumeracao.Show((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current, EnumModeloNF.NFe);
                if (lNFeNumeracao != null)
                {
                    bdsConfigNFe.ResetBindings(false);
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Passing null makes the dialog create a new NF-e numbering. A non-null result is added to
        /// the clone's list.
        /// </summary>
        private void dtgNFeNumeracoes_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNFeNumeracao lNFeNumeracao = FrmConfigNFeNumeracao.Show(null, EnumModeloNF.NFe);
                if (lNFeNumeracao != null)
                {
                    ((ClsConfigNFe)bdsConfigNFe.Current).AddNumeracao(lNFeNumeracao);
                    bdsConfigNFe.ResetBindings(false);
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Always cancels the grid's own delete, so a row disappears only through RemoveNumeracao
        /// on the clone. A numbering that has already been used is kept.
        /// </summary>
        private void dtgNFeNumeracoes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            // Example: NumeroLastNF 10 and Numero 15 gives 10 < 14, so Numero is reset to 11 with
            // the second message. NumeroLastNF 10 and Numero 11 gives 10 < 10 false, so only the
            // first message appears. NumeroLastNF 0 removes the row.
            if (((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current).NumeroLastNF > 0)
            {
                string lMsg = "Esta série/numeração não pode ser excluída pois já é a última utilizada em notas ficais.";
                if (((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current).NumeroLastNF < ((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current).Numero - 1)
                {
                    lMsg = "Esta exclusão não pode ser realizada pois já existe nota fiscal criada para esta série/numeração.\nO próximo número após a última nota será informado automaticamente.";
                    ((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current).Numero = ((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current).NumeroLastNF + 1;
                }
                MessageBox.Show(lMsg, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ((ClsConfigNFe)bdsConfigNFe.Current).RemoveNumeracao((ClsConfigNFeNumeracao)bdsNumeracoesNFe.Current);
                bdsNumeracoesNFe.ResetBindings(false);
            }
            // Runs on every branch so that a corrected Numero appears in the grid even when
            // nothing was removed.
            bdsConfigNFe.ResetBindings(false);
        }
        #endregion
        #region Numeração NFCe
        /// <summary>
        /// Same flow as the NF-e add, with the NFC-e model, so the new entry is added to the clone.
        /// </summary>
        private void dtgNFCeNumeracoes_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNFeNumeracao lNFCeNumeracao = FrmConfigNFeNumeracao.Show(null, EnumModeloNF.NFCe);
                if (lNFCeNumeracao != null)
                {
                    ((ClsConfigNFe)bdsConfigNFe.Current).AddNumeracao(lNFCeNumeracao);
                    bdsConfigNFe.ResetBindings(false);
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same rules and worked numbers as the NF-e removal handler, applied to the NFC-e list.
        /// </summary>
        private void dtgNFCeNumeracoes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current).NumeroLastNF > 0)
            {
                string lMsg = "Esta série/numeração não pode ser excluída pois já é a última utilizada em notas ficais.";
                if (((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current).NumeroLastNF < ((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current).Numero - 1)
                {
                    lMsg = "Esta exclusão não pode ser realizada pois já existe nota fiscal criada para esta série/numeração.\nO próximo número após a última nota será informado automaticamente.";
                    ((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current).Numero = ((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current).NumeroLastNF + 1;
                }
                MessageBox.Show(lMsg, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ((ClsConfigNFe)bdsConfigNFe.Current).RemoveNumeracao((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current);
                bdsNumeracoesNFCe.ResetBindings(false);
            }
            bdsConfigNFe.ResetBindings(false);
        }
        /// <summary>
        /// Same as the NF-e update. A non-null dialog result only refreshes the bindings.
        /// </summary>
        private void dtgNFCeNumeracoes_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNFeNumeracao lNFCeNumeracao = FrmConfigNFeNumeracao.Show((ClsConfigNFeNumeracao)bdsNumeracoesNFCe.Current, EnumModeloNF.NFCe);
                if (lNFCeNumeracao != null)
                {
                    bdsConfigNFe.ResetBindings(false);
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Contingência NFe
        /// <summary>
        /// The label shows only while contingency is selected, but its text is rebuilt on every
        /// change. The date comes from the clone, formatted with a two-digit year and a 24-hour
        /// clock.
        /// </summary>
        private void rdbContingenciaNFE_CheckedChanged(object sender, EventArgs e)
        {
            lblNotificacaoDataContingenciaNFe.Visible = rdbContingenciaNFE.Checked;
            lblNotificacaoDataContingenciaNFe.Text = "Desde: " + ((ClsConfigNFe)bdsConfigNFe.Current).DataHoraContingenciaNFe.ToString("dd/MM/yy HH:mm:ss");
        }
        #endregion

        /// <summary>
        /// Passing null creates a new authorized CPF/CNPJ entry. The clone's list grows only when
        /// the dialog returns one.
        /// </summary>
        private void dtgCpfCnpjAutorizadosObterXml_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNfeAutorizadosObterXml lNFeAutorizadosObterXml = FrmConfigNFeAutorizadosObterXml.Show(null);
                if (lNFeAutorizadosObterXml != null)
                {
                    ((ClsConfigNFe)bdsConfigNFe.Current).AddCpfCnpjAutorizado(lNFeAutorizadosObterXml);
                    bdsConfigNFe.ResetBindings(false);
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grid's delete is always cancelled. The entry is removed from the clone only after
        /// the user answers Yes, and both binding sources are then refreshed.
        /// </summary>
        private void dtgCpfCnpjAutorizadosObterXml_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            DialogResult lSimNao = MessageBox.Show("Deseja realmente excluir este CPF/CNPJ da lista?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (lSimNao == DialogResult.Yes)
            {
                ((ClsConfigNFe)bdsConfigNFe.Current).RemoveCpfCnpjAutorizado((ClsConfigNfeAutorizadosObterXml)AutorizadosObterXmlBindingSource.Current);
                AutorizadosObterXmlBindingSource.ResetBindings(false);
                bdsConfigNFe.ResetBindings(false);
            }
        }

        /// <summary>
        /// A non-null result from the edit dialog only refreshes the bindings. The returned object
        /// is not stored back.
        /// </summary>
        private void dtgCpfCnpjAutorizadosObterXml_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigNfeAutorizadosObterXml lNFeAutorizadosObterXml = FrmConfigNFeAutorizadosObterXml.Show((ClsConfigNfeAutorizadosObterXml)AutorizadosObterXmlBindingSource.Current);
                if (lNFeAutorizadosObterXml != null)
                    bdsConfigNFe.ResetBindings(false);
            }
            catch (Exception lEx)
            {
                MessageBox.Show(lEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Despite its name, this changes Enabled, not Visible. The CSC group is disabled while QR
        /// Code 3.0 is selected, and the update is skipped if the group box does not exist yet.
        /// </summary>
        private void AtualizarVisibilidadeCSC()
        {
            if (groupBoxDefault5 != null)
            {
                groupBoxDefault5.Enabled = !rbdQrCode3.Checked;
            }
        }

        /// <summary>
        /// Shared by both QR Code radio buttons. It fires on both check and uncheck, which is
        /// harmless because the result depends only on rbdQrCode3.
        /// </summary>
        private void rbdQrCode_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarVisibilidadeCSC();
        }
        #endregion
        #region Componentes desenhados pelo sistema

        #region Enums
        private enum TipoNaturezaOperacao
        {
            VendaNoEstado,
            VendaOutroEstado,
            SubstituicaoNoEstado,
            SubstituicaoOutroEstado,
            Indefinido
        }
        #endregion



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, and with it the binding sources and tooltip,
            // before the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsConfigNFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmTransportadoraBusca = new JalneRo.Cadastros.Transportadora.FrmTransportadoraBusca();
            this.ttpConfigNFe = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkUsarPrecoCusto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkEnviarCamposReformaTributaria = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbcConfigNFe = new FenvoVex.Componentes.TabControlDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault18 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgCpfCnpjAutorizadosObterXml = new FenvoVex.Componentes.DataGridViewChange();
            this.cpfCnpjDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.AutorizadosObterXmlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userControlInAltDel3 = new FenvoVex.Componentes.UserControlInAltDel();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault17 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnEmailAuto = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault15 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaTransportadora = new FenvoVex.Componentes.UserControlBusca();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbAmbienteProducao = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbAmbienteHomologacao = new FenvoVex.Componentes.RadioButtonDefault();
            this.tbpNFCe = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rbdQrCode2 = new FenvoVex.Componentes.RadioButtonDefault();
            this.rbdQrCode3 = new FenvoVex.Componentes.RadioButtonDefault();
            this.userControlInAltDel2 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgNFCeNumeracoes = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsNumeracoesNFCe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault9 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtUltimaAlteracaoTipoEmissao = new FenvoVex.Componentes.TextBoxDefault();
            this.grbMotivoCancelamentoNFCe = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtMotivoCancelamentoNFCe = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbIndicadorPresencaNFCe = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCSC = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtIdCSC = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.tbpNFe = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtJustificativaContingenciaNFe = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblNotificacaoDataContingenciaNFe = new FenvoVex.Componentes.LabelDefault();
            this.rdbContingenciaNFE = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbTipoEmissaoNormalNFE = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault13 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbIndicadorFinalizacaoNFe = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault12 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtMotivoCancelamentoNFe = new FenvoVex.Componentes.TextBoxDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgNFeNumeracoes = new FenvoVex.Componentes.DataGridViewChange();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NumeroLastNF = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsNumeracoesNFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault11 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtSeriePadraoNFe = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault10 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbIndicadorPresencaNFe = new FenvoVex.Componentes.ComboBoxDefault();
            this.tbpMDFe = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault14 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtSeriePadraoMDFe = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigNFe)).BeginInit();
            this.tbcConfigNFe.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.groupBoxDefault18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCpfCnpjAutorizadosObterXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorizadosObterXmlBindingSource)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault17.SuspendLayout();
            this.groupBoxDefault15.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.tbpNFCe.SuspendLayout();
            this.groupBoxDefault7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFCeNumeracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesNFCe)).BeginInit();
            this.groupBoxDefault9.SuspendLayout();
            this.grbMotivoCancelamentoNFCe.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.tbpNFe.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault13.SuspendLayout();
            this.groupBoxDefault12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFeNumeracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesNFe)).BeginInit();
            this.groupBoxDefault11.SuspendLayout();
            this.groupBoxDefault10.SuspendLayout();
            this.tbpMDFe.SuspendLayout();
            this.groupBoxDefault14.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 353);
            this.pnlDefault.Size = new System.Drawing.Size(587, 30);
            // 
            // bdsConfigNFe
            // 
            this.bdsConfigNFe.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNFe.ClsConfigNFe);
            this.bdsConfigNFe.SupportsSorting_User = true;
            // 
            // frmTransportadoraBusca
            // 
            this.frmTransportadoraBusca.AbreFiltrado_User = true;
            this.frmTransportadoraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransportadoraBusca.ClientSize = new System.Drawing.Size(751, 423);
            this.frmTransportadoraBusca.FiltroCodigo = "";
            this.frmTransportadoraBusca.FrmModeloBusca = null;
            this.frmTransportadoraBusca.FrmOwner = null;
            this.frmTransportadoraBusca.HelpKeyword_User = null;
            this.frmTransportadoraBusca.KeyPreview = true;
            this.frmTransportadoraBusca.Location = new System.Drawing.Point(430, 273);
            this.frmTransportadoraBusca.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.frmTransportadoraBusca.MinimizeBox = false;
            this.frmTransportadoraBusca.MinimumSize = new System.Drawing.Size(579, 383);
            this.frmTransportadoraBusca.Name = "frmTransportadoraBusca";
            this.frmTransportadoraBusca.ShowIcon = false;
            this.frmTransportadoraBusca.ShowInTaskbar = false;
            this.frmTransportadoraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTransportadoraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTransportadoraBusca.Text = "Buscar Transportadora";
            this.frmTransportadoraBusca.Visible = false;
            this.frmTransportadoraBusca.btnInAltClick_user += new System.EventHandler(this.frmTransportadoraBusca_btnInAltClick_user);
            // 
            // chkUsarPrecoCusto
            // 
            this.chkUsarPrecoCusto.AutoSize = true;
            this.chkUsarPrecoCusto.AutoState_User = true;
            this.chkUsarPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            this.chkUsarPrecoCusto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "UsarPrecoCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsarPrecoCusto.EnabledAnteriorBusca = false;
            this.chkUsarPrecoCusto.Location = new System.Drawing.Point(10, 19);
            this.chkUsarPrecoCusto.Name = "chkUsarPrecoCusto";
            this.chkUsarPrecoCusto.Size = new System.Drawing.Size(267, 17);
            this.chkUsarPrecoCusto.TabIndex = 5;
            this.chkUsarPrecoCusto.Text = "Habilitar opção \"preço de custo / preço de venda\"";
            this.ttpConfigNFe.SetToolTip(this.chkUsarPrecoCusto, "Habilite essa opção para escolher entre usar o preço de custo ou de venda ao fazer" +
        " uma NF-e.");
            this.chkUsarPrecoCusto.UseVisualStyleBackColor = false;
            // 
            // chkEnviarCamposReformaTributaria
            // 
            this.chkEnviarCamposReformaTributaria.AutoSize = true;
            this.chkEnviarCamposReformaTributaria.AutoState_User = true;
            this.chkEnviarCamposReformaTributaria.BackColor = System.Drawing.Color.Transparent;
            this.chkEnviarCamposReformaTributaria.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "EnviarCamposReformaTributaria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEnviarCamposReformaTributaria.EnabledAnteriorBusca = false;
            this.chkEnviarCamposReformaTributaria.Location = new System.Drawing.Point(10, 42);
            this.chkEnviarCamposReformaTributaria.Name = "chkEnviarCamposReformaTributaria";
            this.chkEnviarCamposReformaTributaria.Size = new System.Drawing.Size(192, 17);
            this.chkEnviarCamposReformaTributaria.TabIndex = 8;
            this.chkEnviarCamposReformaTributaria.Text = "Enviar campos da reforma tributária";
            this.ttpConfigNFe.SetToolTip(this.chkEnviarCamposReformaTributaria, "Habilite essa opção para enviar os campos da reforma tributária ao emitir a nota " +
        "fiscal.\r\n");
            this.chkEnviarCamposReformaTributaria.UseVisualStyleBackColor = false;
            // 
            // tbcConfigNFe
            // 
            this.tbcConfigNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcConfigNFe.AutoState_User = true;
            this.tbcConfigNFe.Controls.Add(this.tbpGeral);
            this.tbcConfigNFe.Controls.Add(this.tbpNFCe);
            this.tbcConfigNFe.Controls.Add(this.tbpNFe);
            this.tbcConfigNFe.Controls.Add(this.tbpMDFe);
            this.tbcConfigNFe.EnabledAnteriorBusca = false;
            this.tbcConfigNFe.Location = new System.Drawing.Point(5, 2);
            this.tbcConfigNFe.Name = "tbcConfigNFe";
            this.tbcConfigNFe.SelectedIndex = 0;
            this.tbcConfigNFe.Size = new System.Drawing.Size(582, 335);
            this.tbcConfigNFe.TabIndex = 5;
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.groupBoxDefault18);
            this.tbpGeral.Controls.Add(this.groupBoxDefault3);
            this.tbpGeral.Controls.Add(this.groupBoxDefault17);
            this.tbpGeral.Controls.Add(this.groupBoxDefault15);
            this.tbpGeral.Controls.Add(this.groupBoxDefault4);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Size = new System.Drawing.Size(574, 309);
            this.tbpGeral.TabIndex = 2;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault18
            // 
            this.groupBoxDefault18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault18.AutoState_User = true;
            this.groupBoxDefault18.Controls.Add(this.dtgCpfCnpjAutorizadosObterXml);
            this.groupBoxDefault18.Controls.Add(this.userControlInAltDel3);
            this.groupBoxDefault18.EnabledAnteriorBusca = false;
            this.groupBoxDefault18.Location = new System.Drawing.Point(353, 3);
            this.groupBoxDefault18.Name = "groupBoxDefault18";
            this.groupBoxDefault18.Size = new System.Drawing.Size(213, 303);
            this.groupBoxDefault18.TabIndex = 12;
            this.groupBoxDefault18.TabStop = false;
            this.groupBoxDefault18.Text = "CPF/CNPJ autorizado para obter o XML:";
            // 
            // dtgCpfCnpjAutorizadosObterXml
            // 
            this.dtgCpfCnpjAutorizadosObterXml.AllowUserToAddRows = false;
            this.dtgCpfCnpjAutorizadosObterXml.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCpfCnpjAutorizadosObterXml.AllowUserToOrderColumns = true;
            this.dtgCpfCnpjAutorizadosObterXml.AllowUserToResizeRows = false;
            this.dtgCpfCnpjAutorizadosObterXml.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCpfCnpjAutorizadosObterXml.AutoGenerateColumns = false;
            this.dtgCpfCnpjAutorizadosObterXml.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtgCpfCnpjAutorizadosObterXml.AutoState_User = true;
            this.dtgCpfCnpjAutorizadosObterXml.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCpfCnpjAutorizadosObterXml.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCpfCnpjAutorizadosObterXml.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCpfCnpjAutorizadosObterXml.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCpfCnpjAutorizadosObterXml.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dtgCpfCnpjAutorizadosObterXml.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCpfCnpjAutorizadosObterXml.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpfCnpjDataGridViewTextBoxColumn});
            this.dtgCpfCnpjAutorizadosObterXml.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCpfCnpjAutorizadosObterXml.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCpfCnpjAutorizadosObterXml.DataSource = this.AutorizadosObterXmlBindingSource;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCpfCnpjAutorizadosObterXml.DefaultCellStyle = dataGridViewCellStyle17;
            this.dtgCpfCnpjAutorizadosObterXml.EnabledAnteriorBusca = false;
            this.dtgCpfCnpjAutorizadosObterXml.Location = new System.Drawing.Point(6, 19);
            this.dtgCpfCnpjAutorizadosObterXml.Name = "dtgCpfCnpjAutorizadosObterXml";
            this.dtgCpfCnpjAutorizadosObterXml.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCpfCnpjAutorizadosObterXml.RowHeadersVisible = false;
            this.dtgCpfCnpjAutorizadosObterXml.RowHeadersWidth = 25;
            this.dtgCpfCnpjAutorizadosObterXml.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCpfCnpjAutorizadosObterXml.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCpfCnpjAutorizadosObterXml.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCpfCnpjAutorizadosObterXml.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCpfCnpjAutorizadosObterXml.Size = new System.Drawing.Size(201, 246);
            this.dtgCpfCnpjAutorizadosObterXml.StandardTab = true;
            this.dtgCpfCnpjAutorizadosObterXml.TabIndex = 15;
            this.dtgCpfCnpjAutorizadosObterXml.AddNewItem_User += new System.EventHandler(this.dtgCpfCnpjAutorizadosObterXml_AddNewItem_User);
            this.dtgCpfCnpjAutorizadosObterXml.UpdateItem_User += new System.EventHandler(this.dtgCpfCnpjAutorizadosObterXml_UpdateItem_User);
            this.dtgCpfCnpjAutorizadosObterXml.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCpfCnpjAutorizadosObterXml_RowRemoving_User);
            // 
            // cpfCnpjDataGridViewTextBoxColumn
            // 
            this.cpfCnpjDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cpfCnpjDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpjDisplay";
            this.cpfCnpjDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cpfCnpjDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            this.cpfCnpjDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.cpfCnpjDataGridViewTextBoxColumn.Name = "cpfCnpjDataGridViewTextBoxColumn";
            this.cpfCnpjDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpfCnpjDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // AutorizadosObterXmlBindingSource
            // 
            this.AutorizadosObterXmlBindingSource.DataMember = "AutorizadosObterXml";
            this.AutorizadosObterXmlBindingSource.DataSource = this.bdsConfigNFe;
            // 
            // userControlInAltDel3
            // 
            this.userControlInAltDel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel3.AutoState_User = true;
            this.userControlInAltDel3.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel3.EnabledAnteriorBusca = false;
            this.userControlInAltDel3.Location = new System.Drawing.Point(120, 269);
            this.userControlInAltDel3.Margin = new System.Windows.Forms.Padding(5);
            this.userControlInAltDel3.Name = "userControlInAltDel3";
            this.userControlInAltDel3.Owner_User = this.dtgCpfCnpjAutorizadosObterXml;
            this.userControlInAltDel3.Size = new System.Drawing.Size(89, 26);
            this.userControlInAltDel3.TabIndex = 16;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.chkEnviarCamposReformaTributaria);
            this.groupBoxDefault3.Controls.Add(this.chkUsarPrecoCusto);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 192);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(341, 114);
            this.groupBoxDefault3.TabIndex = 13;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Opções:";
            // 
            // groupBoxDefault17
            // 
            this.groupBoxDefault17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault17.AutoState_User = true;
            this.groupBoxDefault17.Controls.Add(this.btnEmailAuto);
            this.groupBoxDefault17.EnabledAnteriorBusca = false;
            this.groupBoxDefault17.Location = new System.Drawing.Point(6, 132);
            this.groupBoxDefault17.Name = "groupBoxDefault17";
            this.groupBoxDefault17.Size = new System.Drawing.Size(341, 53);
            this.groupBoxDefault17.TabIndex = 12;
            this.groupBoxDefault17.TabStop = false;
            this.groupBoxDefault17.Text = "Configuração de e-mail:";
            // 
            // btnEmailAuto
            // 
            this.btnEmailAuto.AutoState_User = true;
            this.btnEmailAuto.EnabledAnteriorBusca = false;
            this.btnEmailAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmailAuto.Location = new System.Drawing.Point(10, 19);
            this.btnEmailAuto.Name = "btnEmailAuto";
            this.btnEmailAuto.Size = new System.Drawing.Size(164, 25);
            this.btnEmailAuto.TabIndex = 4;
            this.btnEmailAuto.Text = "Configurar e-mail ...";
            this.btnEmailAuto.UseVisualStyleBackColor = true;
            this.btnEmailAuto.Click += new System.EventHandler(this.btnEmailAuto_Click);
            // 
            // groupBoxDefault15
            // 
            this.groupBoxDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault15.AutoState_User = true;
            this.groupBoxDefault15.Controls.Add(this.labelDefault10);
            this.groupBoxDefault15.Controls.Add(this.uscBuscaTransportadora);
            this.groupBoxDefault15.EnabledAnteriorBusca = false;
            this.groupBoxDefault15.Location = new System.Drawing.Point(6, 60);
            this.groupBoxDefault15.Name = "groupBoxDefault15";
            this.groupBoxDefault15.Size = new System.Drawing.Size(341, 66);
            this.groupBoxDefault15.TabIndex = 11;
            this.groupBoxDefault15.TabStop = false;
            this.groupBoxDefault15.Text = "Transportadora:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault10.Location = new System.Drawing.Point(8, 46);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(181, 12);
            this.labelDefault10.TabIndex = 1;
            this.labelDefault10.Text = "*Se não informar o padrão será \"Sem Frete\"";
            // 
            // uscBuscaTransportadora
            // 
            this.uscBuscaTransportadora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaTransportadora.AutoState_User = true;
            this.uscBuscaTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaTransportadora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "RazaoSocialTransportadora", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaTransportadora.EnabledAnteriorBusca = false;
            this.uscBuscaTransportadora.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaTransportadora.FrmModeloBusca = this.frmTransportadoraBusca;
            this.uscBuscaTransportadora.Location = new System.Drawing.Point(10, 19);
            this.uscBuscaTransportadora.Margin = new System.Windows.Forms.Padding(5);
            this.uscBuscaTransportadora.MostrarBotao = true;
            this.uscBuscaTransportadora.Name = "uscBuscaTransportadora";
            this.uscBuscaTransportadora.ReadOnly_User = false;
            this.uscBuscaTransportadora.Size = new System.Drawing.Size(323, 22);
            this.uscBuscaTransportadora.TabIndex = 2;
            this.uscBuscaTransportadora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.uscBuscaTransportadora.Visualizar_User += new System.EventHandler(this.uscBuscaTransportadora_Visualizar_User);
            this.uscBuscaTransportadora.Limpar_User += new System.EventHandler(this.uscBuscaTransportadora_Limpar_User);
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.rdbAmbienteProducao);
            this.groupBoxDefault4.Controls.Add(this.rdbAmbienteHomologacao);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(341, 51);
            this.groupBoxDefault4.TabIndex = 9;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Ambiente:";
            // 
            // rdbAmbienteProducao
            // 
            this.rdbAmbienteProducao.AutoSize = true;
            this.rdbAmbienteProducao.AutoState_User = true;
            this.rdbAmbienteProducao.BackColor = System.Drawing.Color.Transparent;
            this.rdbAmbienteProducao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "IsAmbienteProducao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbAmbienteProducao.EnabledAnteriorBusca = false;
            this.rdbAmbienteProducao.Location = new System.Drawing.Point(107, 19);
            this.rdbAmbienteProducao.Name = "rdbAmbienteProducao";
            this.rdbAmbienteProducao.Size = new System.Drawing.Size(71, 17);
            this.rdbAmbienteProducao.TabIndex = 1;
            this.rdbAmbienteProducao.Text = "Produção";
            this.rdbAmbienteProducao.UseVisualStyleBackColor = true;
            // 
            // rdbAmbienteHomologacao
            // 
            this.rdbAmbienteHomologacao.AutoSize = true;
            this.rdbAmbienteHomologacao.AutoState_User = true;
            this.rdbAmbienteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.rdbAmbienteHomologacao.Checked = true;
            this.rdbAmbienteHomologacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "IsAmbienteHomologacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbAmbienteHomologacao.EnabledAnteriorBusca = false;
            this.rdbAmbienteHomologacao.Location = new System.Drawing.Point(10, 19);
            this.rdbAmbienteHomologacao.Name = "rdbAmbienteHomologacao";
            this.rdbAmbienteHomologacao.Size = new System.Drawing.Size(91, 17);
            this.rdbAmbienteHomologacao.TabIndex = 0;
            this.rdbAmbienteHomologacao.TabStop = true;
            this.rdbAmbienteHomologacao.Text = "Homologação";
            this.rdbAmbienteHomologacao.UseVisualStyleBackColor = true;
            // 
            // tbpNFCe
            // 
            this.tbpNFCe.AutoState_User = true;
            this.tbpNFCe.BackColor = System.Drawing.Color.Transparent;
            this.tbpNFCe.Controls.Add(this.groupBoxDefault7);
            this.tbpNFCe.Controls.Add(this.userControlInAltDel2);
            this.tbpNFCe.Controls.Add(this.labelDefault11);
            this.tbpNFCe.Controls.Add(this.dtgNFCeNumeracoes);
            this.tbpNFCe.Controls.Add(this.groupBoxDefault9);
            this.tbpNFCe.Controls.Add(this.grbMotivoCancelamentoNFCe);
            this.tbpNFCe.Controls.Add(this.groupBoxDefault6);
            this.tbpNFCe.Controls.Add(this.groupBoxDefault5);
            this.tbpNFCe.EnabledAnteriorBusca = false;
            this.tbpNFCe.Location = new System.Drawing.Point(4, 22);
            this.tbpNFCe.Name = "tbpNFCe";
            this.tbpNFCe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpNFCe.Size = new System.Drawing.Size(574, 309);
            this.tbpNFCe.TabIndex = 1;
            this.tbpNFCe.Text = "NFC-e";
            this.tbpNFCe.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.rbdQrCode2);
            this.groupBoxDefault7.Controls.Add(this.rbdQrCode3);
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(352, 46);
            this.groupBoxDefault7.TabIndex = 11;
            this.groupBoxDefault7.TabStop = false;
            this.groupBoxDefault7.Text = "QR Code:";
            // 
            // rbdQrCode2
            // 
            this.rbdQrCode2.AutoSize = true;
            this.rbdQrCode2.AutoState_User = true;
            this.rbdQrCode2.BackColor = System.Drawing.Color.Transparent;
            this.rbdQrCode2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "UsarQrCode2", true));
            this.rbdQrCode2.EnabledAnteriorBusca = false;
            this.rbdQrCode2.Location = new System.Drawing.Point(107, 19);
            this.rbdQrCode2.Name = "rbdQrCode2";
            this.rbdQrCode2.Size = new System.Drawing.Size(73, 17);
            this.rbdQrCode2.TabIndex = 1;
            this.rbdQrCode2.Text = "Versão2.0";
            this.rbdQrCode2.UseVisualStyleBackColor = true;
            this.rbdQrCode2.CheckedChanged += new System.EventHandler(this.rbdQrCode_CheckedChanged);
            // 
            // rbdQrCode3
            // 
            this.rbdQrCode3.AutoSize = true;
            this.rbdQrCode3.AutoState_User = true;
            this.rbdQrCode3.BackColor = System.Drawing.Color.Transparent;
            this.rbdQrCode3.Checked = true;
            this.rbdQrCode3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "UsarQrCode3", true));
            this.rbdQrCode3.EnabledAnteriorBusca = false;
            this.rbdQrCode3.Location = new System.Drawing.Point(10, 19);
            this.rbdQrCode3.Name = "rbdQrCode3";
            this.rbdQrCode3.Size = new System.Drawing.Size(73, 17);
            this.rbdQrCode3.TabIndex = 0;
            this.rbdQrCode3.TabStop = true;
            this.rbdQrCode3.Text = "Versão3.0";
            this.rbdQrCode3.UseVisualStyleBackColor = true;
            this.rbdQrCode3.CheckedChanged += new System.EventHandler(this.rbdQrCode_CheckedChanged);
            // 
            // userControlInAltDel2
            // 
            this.userControlInAltDel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel2.AutoState_User = true;
            this.userControlInAltDel2.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel2.EnabledAnteriorBusca = false;
            this.userControlInAltDel2.Location = new System.Drawing.Point(484, 278);
            this.userControlInAltDel2.Margin = new System.Windows.Forms.Padding(5);
            this.userControlInAltDel2.Name = "userControlInAltDel2";
            this.userControlInAltDel2.Owner_User = this.dtgNFCeNumeracoes;
            this.userControlInAltDel2.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel2.TabIndex = 10;
            // 
            // dtgNFCeNumeracoes
            // 
            this.dtgNFCeNumeracoes.AllowUserToAddRows = false;
            this.dtgNFCeNumeracoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgNFCeNumeracoes.AllowUserToResizeRows = false;
            this.dtgNFCeNumeracoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNFCeNumeracoes.AutoGenerateColumns = false;
            this.dtgNFCeNumeracoes.AutoState_User = true;
            this.dtgNFCeNumeracoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgNFCeNumeracoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNFCeNumeracoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgNFCeNumeracoes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.85F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNFCeNumeracoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgNFCeNumeracoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNFCeNumeracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault3});
            this.dtgNFCeNumeracoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgNFCeNumeracoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgNFCeNumeracoes.DataSource = this.bdsNumeracoesNFCe;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNFCeNumeracoes.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgNFCeNumeracoes.EnabledAnteriorBusca = false;
            this.dtgNFCeNumeracoes.Location = new System.Drawing.Point(364, 133);
            this.dtgNFCeNumeracoes.Name = "dtgNFCeNumeracoes";
            this.dtgNFCeNumeracoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNFCeNumeracoes.RowHeadersVisible = false;
            this.dtgNFCeNumeracoes.RowHeadersWidth = 25;
            this.dtgNFCeNumeracoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgNFCeNumeracoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgNFCeNumeracoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgNFCeNumeracoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgNFCeNumeracoes.Size = new System.Drawing.Size(205, 139);
            this.dtgNFCeNumeracoes.StandardTab = true;
            this.dtgNFCeNumeracoes.TabIndex = 9;
            this.dtgNFCeNumeracoes.AddNewItem_User += new System.EventHandler(this.dtgNFCeNumeracoes_AddNewItem_User);
            this.dtgNFCeNumeracoes.UpdateItem_User += new System.EventHandler(this.dtgNFCeNumeracoes_UpdateItem_User);
            this.dtgNFCeNumeracoes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgNFCeNumeracoes_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "Serie";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Série";
            this.dataGridViewTextBoxColumnDefault1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault1.Width = 47;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "Numero";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Próx. núm.";
            this.dataGridViewTextBoxColumnDefault2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault2.ToolTipText = "Próxima numeração a utilizar na NFC-e";
            this.dataGridViewTextBoxColumnDefault2.Width = 85;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "NumeroLastNF";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Últ. NF";
            this.dataGridViewTextBoxColumnDefault3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.ToolTipText = "Último número utilizado na NFC-e";
            this.dataGridViewTextBoxColumnDefault3.Width = 70;
            // 
            // bdsNumeracoesNFCe
            // 
            this.bdsNumeracoesNFCe.DataMember = "NumeracoesNFCe";
            this.bdsNumeracoesNFCe.DataSource = this.bdsConfigNFe;
            this.bdsNumeracoesNFCe.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(361, 117);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(65, 13);
            this.labelDefault11.TabIndex = 9;
            this.labelDefault11.Text = "Numeração:";
            // 
            // groupBoxDefault9
            // 
            this.groupBoxDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault9.AutoState_User = true;
            this.groupBoxDefault9.Controls.Add(this.txtUltimaAlteracaoTipoEmissao);
            this.groupBoxDefault9.EnabledAnteriorBusca = false;
            this.groupBoxDefault9.Location = new System.Drawing.Point(364, 6);
            this.groupBoxDefault9.Name = "groupBoxDefault9";
            this.groupBoxDefault9.Size = new System.Drawing.Size(206, 46);
            this.groupBoxDefault9.TabIndex = 1;
            this.groupBoxDefault9.TabStop = false;
            this.groupBoxDefault9.Text = "Última alteração do tipo de emissão:";
            // 
            // txtUltimaAlteracaoTipoEmissao
            // 
            this.txtUltimaAlteracaoTipoEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUltimaAlteracaoTipoEmissao.AutoState_User = false;
            this.txtUltimaAlteracaoTipoEmissao.BackColor = System.Drawing.SystemColors.Control;
            this.txtUltimaAlteracaoTipoEmissao.EnabledAnteriorBusca = false;
            this.txtUltimaAlteracaoTipoEmissao.Location = new System.Drawing.Point(6, 19);
            this.txtUltimaAlteracaoTipoEmissao.Multiline = true;
            this.txtUltimaAlteracaoTipoEmissao.Name = "txtUltimaAlteracaoTipoEmissao";
            this.txtUltimaAlteracaoTipoEmissao.ReadOnly = true;
            this.txtUltimaAlteracaoTipoEmissao.Size = new System.Drawing.Size(194, 20);
            this.txtUltimaAlteracaoTipoEmissao.TabIndex = 0;
            this.txtUltimaAlteracaoTipoEmissao.TabStop = false;
            this.txtUltimaAlteracaoTipoEmissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtUltimaAlteracaoTipoEmissao.ValorPadrao_User = "0";
            // 
            // grbMotivoCancelamentoNFCe
            // 
            this.grbMotivoCancelamentoNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbMotivoCancelamentoNFCe.AutoState_User = true;
            this.grbMotivoCancelamentoNFCe.Controls.Add(this.txtMotivoCancelamentoNFCe);
            this.grbMotivoCancelamentoNFCe.EnabledAnteriorBusca = false;
            this.grbMotivoCancelamentoNFCe.Location = new System.Drawing.Point(6, 119);
            this.grbMotivoCancelamentoNFCe.Name = "grbMotivoCancelamentoNFCe";
            this.grbMotivoCancelamentoNFCe.Size = new System.Drawing.Size(352, 100);
            this.grbMotivoCancelamentoNFCe.TabIndex = 3;
            this.grbMotivoCancelamentoNFCe.TabStop = false;
            this.grbMotivoCancelamentoNFCe.Text = "Motivo de cancelamento padrão:";
            // 
            // txtMotivoCancelamentoNFCe
            // 
            this.txtMotivoCancelamentoNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamentoNFCe.AutoState_User = true;
            this.txtMotivoCancelamentoNFCe.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamentoNFCe.CampoObrigatorio = true;
            this.txtMotivoCancelamentoNFCe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "MotivoCancelamentoNFCe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMotivoCancelamentoNFCe.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamentoNFCe.Location = new System.Drawing.Point(6, 14);
            this.txtMotivoCancelamentoNFCe.Multiline = true;
            this.txtMotivoCancelamentoNFCe.Name = "txtMotivoCancelamentoNFCe";
            this.txtMotivoCancelamentoNFCe.Size = new System.Drawing.Size(340, 80);
            this.txtMotivoCancelamentoNFCe.TabIndex = 0;
            this.txtMotivoCancelamentoNFCe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtMotivoCancelamentoNFCe.ValorPadrao_User = "0";
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.cmbIndicadorPresencaNFCe);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(364, 58);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(206, 55);
            this.groupBoxDefault6.TabIndex = 6;
            this.groupBoxDefault6.TabStop = false;
            this.groupBoxDefault6.Text = "Indicador presença:";
            // 
            // cmbIndicadorPresencaNFCe
            // 
            this.cmbIndicadorPresencaNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorPresencaNFCe.AutoState_User = true;
            this.cmbIndicadorPresencaNFCe.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIndicadorPresencaNFCe.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigNFe, "IndicadorPresencaNFCe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorPresencaNFCe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorPresencaNFCe.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorPresencaNFCe.EnabledAnteriorBusca = false;
            this.cmbIndicadorPresencaNFCe.FormattingEnabled = true;
            this.cmbIndicadorPresencaNFCe.Location = new System.Drawing.Point(6, 21);
            this.cmbIndicadorPresencaNFCe.Name = "cmbIndicadorPresencaNFCe";
            this.cmbIndicadorPresencaNFCe.ReadOnly_User = false;
            this.cmbIndicadorPresencaNFCe.Size = new System.Drawing.Size(194, 21);
            this.cmbIndicadorPresencaNFCe.TabIndex = 0;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.txtCSC);
            this.groupBoxDefault5.Controls.Add(this.labelDefault5);
            this.groupBoxDefault5.Controls.Add(this.txtIdCSC);
            this.groupBoxDefault5.Controls.Add(this.labelDefault4);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 58);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(352, 55);
            this.groupBoxDefault5.TabIndex = 0;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Código de segurança do contribuinte:";
            // 
            // txtCSC
            // 
            this.txtCSC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCSC.AutoState_User = true;
            this.txtCSC.BackColor = System.Drawing.SystemColors.Window;
            this.txtCSC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "CSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCSC.EnabledAnteriorBusca = false;
            this.txtCSC.Location = new System.Drawing.Point(123, 19);
            this.txtCSC.Name = "txtCSC";
            this.txtCSC.Size = new System.Drawing.Size(223, 20);
            this.txtCSC.TabIndex = 3;
            this.txtCSC.Text = "00000000-0000-0000-0000-000000000000";
            this.txtCSC.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtCSC.ValorPadrao_User = "";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(91, 23);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(31, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "CSC:";
            // 
            // txtIdCSC
            // 
            this.txtIdCSC.AutoState_User = true;
            this.txtIdCSC.BackColor = System.Drawing.SystemColors.Window;
            this.txtIdCSC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "IdCSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIdCSC.EnabledAnteriorBusca = false;
            this.txtIdCSC.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroInteiro;
            this.txtIdCSC.Location = new System.Drawing.Point(46, 19);
            this.txtIdCSC.MaxLength = 6;
            this.txtIdCSC.Name = "txtIdCSC";
            this.txtIdCSC.Size = new System.Drawing.Size(42, 20);
            this.txtIdCSC.TabIndex = 1;
            this.txtIdCSC.Text = "0";
            this.txtIdCSC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdCSC.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtIdCSC.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(3, 23);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(43, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Id CSC:";
            // 
            // tbpNFe
            // 
            this.tbpNFe.AutoState_User = true;
            this.tbpNFe.BackColor = System.Drawing.Color.Transparent;
            this.tbpNFe.Controls.Add(this.groupBoxDefault2);
            this.tbpNFe.Controls.Add(this.groupBoxDefault1);
            this.tbpNFe.Controls.Add(this.groupBoxDefault13);
            this.tbpNFe.Controls.Add(this.groupBoxDefault12);
            this.tbpNFe.Controls.Add(this.userControlInAltDel1);
            this.tbpNFe.Controls.Add(this.groupBoxDefault11);
            this.tbpNFe.Controls.Add(this.dtgNFeNumeracoes);
            this.tbpNFe.Controls.Add(this.labelDefault9);
            this.tbpNFe.Controls.Add(this.groupBoxDefault10);
            this.tbpNFe.EnabledAnteriorBusca = false;
            this.tbpNFe.Location = new System.Drawing.Point(4, 22);
            this.tbpNFe.Name = "tbpNFe";
            this.tbpNFe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpNFe.Size = new System.Drawing.Size(574, 309);
            this.tbpNFe.TabIndex = 0;
            this.tbpNFe.Text = "NF-e";
            this.tbpNFe.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtJustificativaContingenciaNFe);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(7, 230);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(328, 73);
            this.groupBoxDefault2.TabIndex = 5;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Justificativa contingência padrão:";
            // 
            // txtJustificativaContingenciaNFe
            // 
            this.txtJustificativaContingenciaNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJustificativaContingenciaNFe.AutoState_User = true;
            this.txtJustificativaContingenciaNFe.BackColor = System.Drawing.Color.LightYellow;
            this.txtJustificativaContingenciaNFe.CampoObrigatorio = true;
            this.txtJustificativaContingenciaNFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "JustificativaContingenciaNFe", true));
            this.txtJustificativaContingenciaNFe.EnabledAnteriorBusca = false;
            this.txtJustificativaContingenciaNFe.Location = new System.Drawing.Point(6, 14);
            this.txtJustificativaContingenciaNFe.Multiline = true;
            this.txtJustificativaContingenciaNFe.Name = "txtJustificativaContingenciaNFe";
            this.txtJustificativaContingenciaNFe.Size = new System.Drawing.Size(316, 53);
            this.txtJustificativaContingenciaNFe.TabIndex = 0;
            this.txtJustificativaContingenciaNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtJustificativaContingenciaNFe.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.lblNotificacaoDataContingenciaNFe);
            this.groupBoxDefault1.Controls.Add(this.rdbContingenciaNFE);
            this.groupBoxDefault1.Controls.Add(this.rdbTipoEmissaoNormalNFE);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 186);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(328, 39);
            this.groupBoxDefault1.TabIndex = 4;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Tipo de emissão atual:";
            // 
            // lblNotificacaoDataContingenciaNFe
            // 
            this.lblNotificacaoDataContingenciaNFe.AutoSize = true;
            this.lblNotificacaoDataContingenciaNFe.AutoState_User = true;
            this.lblNotificacaoDataContingenciaNFe.BackColor = System.Drawing.Color.Transparent;
            this.lblNotificacaoDataContingenciaNFe.EnabledAnteriorBusca = false;
            this.lblNotificacaoDataContingenciaNFe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNotificacaoDataContingenciaNFe.Location = new System.Drawing.Point(185, 17);
            this.lblNotificacaoDataContingenciaNFe.Name = "lblNotificacaoDataContingenciaNFe";
            this.lblNotificacaoDataContingenciaNFe.Size = new System.Drawing.Size(41, 13);
            this.lblNotificacaoDataContingenciaNFe.TabIndex = 2;
            this.lblNotificacaoDataContingenciaNFe.Text = "Desde:";
            this.lblNotificacaoDataContingenciaNFe.Visible = false;
            // 
            // rdbContingenciaNFE
            // 
            this.rdbContingenciaNFE.AutoSize = true;
            this.rdbContingenciaNFE.AutoState_User = true;
            this.rdbContingenciaNFE.BackColor = System.Drawing.Color.Transparent;
            this.rdbContingenciaNFE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "IsEmissaoNFeEmContingencia", true));
            this.rdbContingenciaNFE.EnabledAnteriorBusca = false;
            this.rdbContingenciaNFE.Location = new System.Drawing.Point(75, 15);
            this.rdbContingenciaNFE.Name = "rdbContingenciaNFE";
            this.rdbContingenciaNFE.Size = new System.Drawing.Size(104, 17);
            this.rdbContingenciaNFE.TabIndex = 1;
            this.rdbContingenciaNFE.TabStop = true;
            this.rdbContingenciaNFE.Text = "Em contingência";
            this.rdbContingenciaNFE.UseVisualStyleBackColor = false;
            this.rdbContingenciaNFE.CheckedChanged += new System.EventHandler(this.rdbContingenciaNFE_CheckedChanged);
            // 
            // rdbTipoEmissaoNormalNFE
            // 
            this.rdbTipoEmissaoNormalNFE.AutoSize = true;
            this.rdbTipoEmissaoNormalNFE.AutoState_User = true;
            this.rdbTipoEmissaoNormalNFE.BackColor = System.Drawing.Color.Transparent;
            this.rdbTipoEmissaoNormalNFE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNFe, "IsEmissaoNFeNormal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbTipoEmissaoNormalNFE.EnabledAnteriorBusca = false;
            this.rdbTipoEmissaoNormalNFE.Location = new System.Drawing.Point(11, 15);
            this.rdbTipoEmissaoNormalNFE.Name = "rdbTipoEmissaoNormalNFE";
            this.rdbTipoEmissaoNormalNFE.Size = new System.Drawing.Size(58, 17);
            this.rdbTipoEmissaoNormalNFE.TabIndex = 0;
            this.rdbTipoEmissaoNormalNFE.TabStop = true;
            this.rdbTipoEmissaoNormalNFE.Text = "Normal";
            this.rdbTipoEmissaoNormalNFE.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault13
            // 
            this.groupBoxDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault13.AutoState_User = true;
            this.groupBoxDefault13.Controls.Add(this.cmbIndicadorFinalizacaoNFe);
            this.groupBoxDefault13.EnabledAnteriorBusca = false;
            this.groupBoxDefault13.Location = new System.Drawing.Point(7, 58);
            this.groupBoxDefault13.Name = "groupBoxDefault13";
            this.groupBoxDefault13.Size = new System.Drawing.Size(239, 46);
            this.groupBoxDefault13.TabIndex = 1;
            this.groupBoxDefault13.TabStop = false;
            this.groupBoxDefault13.Text = "Indicador de finalização:";
            // 
            // cmbIndicadorFinalizacaoNFe
            // 
            this.cmbIndicadorFinalizacaoNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorFinalizacaoNFe.AutoState_User = true;
            this.cmbIndicadorFinalizacaoNFe.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIndicadorFinalizacaoNFe.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigNFe, "IndicadorFinalizacaoNFe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorFinalizacaoNFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorFinalizacaoNFe.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorFinalizacaoNFe.EnabledAnteriorBusca = false;
            this.cmbIndicadorFinalizacaoNFe.FormattingEnabled = true;
            this.cmbIndicadorFinalizacaoNFe.Location = new System.Drawing.Point(9, 19);
            this.cmbIndicadorFinalizacaoNFe.Name = "cmbIndicadorFinalizacaoNFe";
            this.cmbIndicadorFinalizacaoNFe.ReadOnly_User = false;
            this.cmbIndicadorFinalizacaoNFe.Size = new System.Drawing.Size(224, 21);
            this.cmbIndicadorFinalizacaoNFe.TabIndex = 0;
            // 
            // groupBoxDefault12
            // 
            this.groupBoxDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault12.AutoState_User = true;
            this.groupBoxDefault12.Controls.Add(this.txtMotivoCancelamentoNFe);
            this.groupBoxDefault12.EnabledAnteriorBusca = false;
            this.groupBoxDefault12.Location = new System.Drawing.Point(7, 110);
            this.groupBoxDefault12.Name = "groupBoxDefault12";
            this.groupBoxDefault12.Size = new System.Drawing.Size(327, 70);
            this.groupBoxDefault12.TabIndex = 3;
            this.groupBoxDefault12.TabStop = false;
            this.groupBoxDefault12.Text = "Motivo de cancelamento padrão:";
            // 
            // txtMotivoCancelamentoNFe
            // 
            this.txtMotivoCancelamentoNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamentoNFe.AutoState_User = true;
            this.txtMotivoCancelamentoNFe.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamentoNFe.CampoObrigatorio = true;
            this.txtMotivoCancelamentoNFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "MotivoCancelamentoNFe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMotivoCancelamentoNFe.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamentoNFe.Location = new System.Drawing.Point(6, 16);
            this.txtMotivoCancelamentoNFe.Multiline = true;
            this.txtMotivoCancelamentoNFe.Name = "txtMotivoCancelamentoNFe";
            this.txtMotivoCancelamentoNFe.Size = new System.Drawing.Size(315, 48);
            this.txtMotivoCancelamentoNFe.TabIndex = 0;
            this.txtMotivoCancelamentoNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtMotivoCancelamentoNFe.ValorPadrao_User = "0";
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(479, 279);
            this.userControlInAltDel1.Margin = new System.Windows.Forms.Padding(5);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgNFeNumeracoes;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 4;
            // 
            // dtgNFeNumeracoes
            // 
            this.dtgNFeNumeracoes.AllowUserToAddRows = false;
            this.dtgNFeNumeracoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgNFeNumeracoes.AllowUserToResizeRows = false;
            this.dtgNFeNumeracoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNFeNumeracoes.AutoGenerateColumns = false;
            this.dtgNFeNumeracoes.AutoState_User = true;
            this.dtgNFeNumeracoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgNFeNumeracoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNFeNumeracoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgNFeNumeracoes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNFeNumeracoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtgNFeNumeracoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNFeNumeracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serieDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.NumeroLastNF});
            this.dtgNFeNumeracoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgNFeNumeracoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgNFeNumeracoes.DataSource = this.bdsNumeracoesNFe;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNFeNumeracoes.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtgNFeNumeracoes.EnabledAnteriorBusca = false;
            this.dtgNFeNumeracoes.Location = new System.Drawing.Point(343, 22);
            this.dtgNFeNumeracoes.Name = "dtgNFeNumeracoes";
            this.dtgNFeNumeracoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNFeNumeracoes.RowHeadersVisible = false;
            this.dtgNFeNumeracoes.RowHeadersWidth = 25;
            this.dtgNFeNumeracoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgNFeNumeracoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgNFeNumeracoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgNFeNumeracoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgNFeNumeracoes.Size = new System.Drawing.Size(222, 251);
            this.dtgNFeNumeracoes.StandardTab = true;
            this.dtgNFeNumeracoes.TabIndex = 3;
            this.dtgNFeNumeracoes.AddNewItem_User += new System.EventHandler(this.dtgNFeNumeracoes_AddNewItem_User);
            this.dtgNFeNumeracoes.UpdateItem_User += new System.EventHandler(this.dtgNFeNumeracoes_UpdateItem_User);
            this.dtgNFeNumeracoes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgNFeNumeracoes_RowRemoving_User);
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.serieDataGridViewTextBoxColumn.Width = 50;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Próx. núm.";
            this.numeroDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numeroDataGridViewTextBoxColumn.ToolTipText = "Próxima numeração a utilizar na NF-e";
            this.numeroDataGridViewTextBoxColumn.Width = 85;
            // 
            // NumeroLastNF
            // 
            this.NumeroLastNF.DataPropertyName = "NumeroLastNF";
            this.NumeroLastNF.ExportarParaExcel = true;
            this.NumeroLastNF.HeaderText = "Últ. NF";
            this.NumeroLastNF.MinimumWidth = 6;
            this.NumeroLastNF.Name = "NumeroLastNF";
            this.NumeroLastNF.ReadOnly = true;
            this.NumeroLastNF.ToolTipText = "Último número utilizado na NF-e";
            this.NumeroLastNF.Width = 70;
            // 
            // bdsNumeracoesNFe
            // 
            this.bdsNumeracoesNFe.DataMember = "NumeracoesNFe";
            this.bdsNumeracoesNFe.DataSource = this.bdsConfigNFe;
            this.bdsNumeracoesNFe.SupportsSorting_User = true;
            // 
            // groupBoxDefault11
            // 
            this.groupBoxDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault11.AutoState_User = true;
            this.groupBoxDefault11.Controls.Add(this.txtSeriePadraoNFe);
            this.groupBoxDefault11.EnabledAnteriorBusca = false;
            this.groupBoxDefault11.Location = new System.Drawing.Point(252, 58);
            this.groupBoxDefault11.Name = "groupBoxDefault11";
            this.groupBoxDefault11.Size = new System.Drawing.Size(82, 46);
            this.groupBoxDefault11.TabIndex = 2;
            this.groupBoxDefault11.TabStop = false;
            this.groupBoxDefault11.Text = "Série:";
            // 
            // txtSeriePadraoNFe
            // 
            this.txtSeriePadraoNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeriePadraoNFe.AutoState_User = true;
            this.txtSeriePadraoNFe.BackColor = System.Drawing.SystemColors.Window;
            this.txtSeriePadraoNFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "SeriePadraoNFe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSeriePadraoNFe.EnabledAnteriorBusca = false;
            this.txtSeriePadraoNFe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroInteiro;
            this.txtSeriePadraoNFe.Location = new System.Drawing.Point(6, 19);
            this.txtSeriePadraoNFe.MaxLength = 3;
            this.txtSeriePadraoNFe.Name = "txtSeriePadraoNFe";
            this.txtSeriePadraoNFe.Size = new System.Drawing.Size(68, 20);
            this.txtSeriePadraoNFe.TabIndex = 0;
            this.txtSeriePadraoNFe.Text = "0";
            this.txtSeriePadraoNFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSeriePadraoNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtSeriePadraoNFe.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(343, 6);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(65, 13);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "Numeração:";
            // 
            // groupBoxDefault10
            // 
            this.groupBoxDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault10.AutoState_User = true;
            this.groupBoxDefault10.Controls.Add(this.cmbIndicadorPresencaNFe);
            this.groupBoxDefault10.EnabledAnteriorBusca = false;
            this.groupBoxDefault10.Location = new System.Drawing.Point(7, 6);
            this.groupBoxDefault10.Name = "groupBoxDefault10";
            this.groupBoxDefault10.Size = new System.Drawing.Size(327, 46);
            this.groupBoxDefault10.TabIndex = 0;
            this.groupBoxDefault10.TabStop = false;
            this.groupBoxDefault10.Text = "Indicador de presença:";
            // 
            // cmbIndicadorPresencaNFe
            // 
            this.cmbIndicadorPresencaNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorPresencaNFe.AutoState_User = true;
            this.cmbIndicadorPresencaNFe.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIndicadorPresencaNFe.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigNFe, "IndicadorPresenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorPresencaNFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorPresencaNFe.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorPresencaNFe.EnabledAnteriorBusca = false;
            this.cmbIndicadorPresencaNFe.FormattingEnabled = true;
            this.cmbIndicadorPresencaNFe.Location = new System.Drawing.Point(9, 19);
            this.cmbIndicadorPresencaNFe.Name = "cmbIndicadorPresencaNFe";
            this.cmbIndicadorPresencaNFe.ReadOnly_User = false;
            this.cmbIndicadorPresencaNFe.Size = new System.Drawing.Size(312, 21);
            this.cmbIndicadorPresencaNFe.TabIndex = 0;
            // 
            // tbpMDFe
            // 
            this.tbpMDFe.AutoState_User = true;
            this.tbpMDFe.BackColor = System.Drawing.Color.Transparent;
            this.tbpMDFe.Controls.Add(this.groupBoxDefault14);
            this.tbpMDFe.EnabledAnteriorBusca = false;
            this.tbpMDFe.Location = new System.Drawing.Point(4, 22);
            this.tbpMDFe.Name = "tbpMDFe";
            this.tbpMDFe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMDFe.Size = new System.Drawing.Size(574, 309);
            this.tbpMDFe.TabIndex = 3;
            this.tbpMDFe.Text = "MDF-e";
            this.tbpMDFe.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault14
            // 
            this.groupBoxDefault14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxDefault14.AutoState_User = true;
            this.groupBoxDefault14.Controls.Add(this.txtSeriePadraoMDFe);
            this.groupBoxDefault14.EnabledAnteriorBusca = false;
            this.groupBoxDefault14.Location = new System.Drawing.Point(246, 125);
            this.groupBoxDefault14.Name = "groupBoxDefault14";
            this.groupBoxDefault14.Size = new System.Drawing.Size(82, 46);
            this.groupBoxDefault14.TabIndex = 2;
            this.groupBoxDefault14.TabStop = false;
            this.groupBoxDefault14.Text = "Série:";
            // 
            // txtSeriePadraoMDFe
            // 
            this.txtSeriePadraoMDFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeriePadraoMDFe.AutoState_User = true;
            this.txtSeriePadraoMDFe.BackColor = System.Drawing.SystemColors.Window;
            this.txtSeriePadraoMDFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNFe, "SeriePadraoMdfe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSeriePadraoMDFe.EnabledAnteriorBusca = false;
            this.txtSeriePadraoMDFe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroInteiro;
            this.txtSeriePadraoMDFe.Location = new System.Drawing.Point(6, 19);
            this.txtSeriePadraoMDFe.MaxLength = 3;
            this.txtSeriePadraoMDFe.Name = "txtSeriePadraoMDFe";
            this.txtSeriePadraoMDFe.Size = new System.Drawing.Size(70, 20);
            this.txtSeriePadraoMDFe.TabIndex = 1;
            this.txtSeriePadraoMDFe.Text = "0";
            this.txtSeriePadraoMDFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSeriePadraoMDFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtSeriePadraoMDFe.ValorPadrao_User = "0";
            // 
            // FrmConfigNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 383);
            this.Controls.Add(this.tbcConfigNFe);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigNFe.html";
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MinimumSize = new System.Drawing.Size(603, 422);
            this.Name = "FrmConfigNFe";
            this.Text = "Configurações de Documentos Fiscais Eletrônicos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcConfigNFe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigNFe)).EndInit();
            this.tbcConfigNFe.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.groupBoxDefault18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCpfCnpjAutorizadosObterXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorizadosObterXmlBindingSource)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault17.ResumeLayout(false);
            this.groupBoxDefault15.ResumeLayout(false);
            this.groupBoxDefault15.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.tbpNFCe.ResumeLayout(false);
            this.tbpNFCe.PerformLayout();
            this.groupBoxDefault7.ResumeLayout(false);
            this.groupBoxDefault7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFCeNumeracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesNFCe)).EndInit();
            this.groupBoxDefault9.ResumeLayout(false);
            this.groupBoxDefault9.PerformLayout();
            this.grbMotivoCancelamentoNFCe.ResumeLayout(false);
            this.grbMotivoCancelamentoNFCe.PerformLayout();
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.tbpNFe.ResumeLayout(false);
            this.tbpNFe.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault13.ResumeLayout(false);
            this.groupBoxDefault12.ResumeLayout(false);
            this.groupBoxDefault12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFeNumeracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesNFe)).EndInit();
            this.groupBoxDefault11.ResumeLayout(false);
            this.groupBoxDefault11.PerformLayout();
            this.groupBoxDefault10.ResumeLayout(false);
            this.tbpMDFe.ResumeLayout(false);
            this.groupBoxDefault14.ResumeLayout(false);
            this.groupBoxDefault14.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
