/*
 * Edits a single boleto inside an MDI application. The form binds one ClsBoletoFull through
 * bdsBoleto, and the inherited toolbar drives the new, search, edit, save and delete states that
 * the overrides here extend. Each path that replaces the bound boleto calls
 * MostrarOcultarNegativacao, so the credit-bureau box and the discount box layout match the
 * boleto's bank. These paths are the constructor, a new boleto, a search pick, and the reload
 * after settlement or instruction. Editing takes a Clone snapshot in btnAlterar_Click, and
 * btnSalvar_Click later calls Update on it, so saving an edit depends on that order. A side
 * toolbar opens print, manual settlement, bank instruction and e-mail actions. The settlement and
 * instruction dialogs reload the boleto from storage when they confirm.
 */
using Npgsql;
using QualaRio.Cliente;
using QualaRio.ContaBancaria;
using QualaRio.Padroes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace QualaRio.Boleto
{
    /// <summary>
    /// Edit form for one ClsBoletoFull held in bdsBoleto. Toolbar actions and the side buttons read
    /// bdsBoleto.Current, so every path that swaps the data source also re-runs
    /// MostrarOcultarNegativacao and resets state.
    /// </summary>
    public class FrmBoleto : FenvoVex.FrmModeloFull
    {
        #region definição variaveis
        /// <summary>
        /// Passed to the boleto, configuration and dialog calls on this form. The two-argument
        /// constructor replaces it only after InitializeComponent, which has already given this
        /// field-initialized instance to the boleto search form.
        /// </summary>
        public QualaRio.Padroes.BDPostgreSQL.ClsTables tabelas = new QualaRio.Padroes.BDPostgreSQL.ClsTables();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until btnAlterar_Click or a successful save assigns it.
        /// </summary>
        private ClsBoletoFull _boletoOld;
        /// <summary>
        /// Starts true because the designer leaves gbxNegativacao visible with gbxDesconto placed
        /// to its right. MostrarOcultarNegativacao compares against it to know which way the layout
        /// currently sits.
        /// </summary>
        private bool _negativacaoVisivel = true;

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCobranca;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroDocumento;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DateTimePickerDefault dtpEmissao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtNossoNumero;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtValorBoleto;
        private FenvoVex.Componentes.ComboBoxDefault cmbEspecieDocumento;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDocumento;
        private FenvoVex.Componentes.DateTimePickerDefault dtpVencimento;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCarteira;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.TextBoxDefault txtPercMulta;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.TextBoxDefault txtPercMoraDiaria;
        private FenvoVex.Componentes.CheckBoxDefault chkAceite;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.TextBoxDefault txtValorAbatimento;
        /// <summary>
        /// Protected, so derived forms can reach the bound boleto. Its designer DataSource is the
        /// ClsBoletoFull type, which gives an empty list and a null Current until a boleto is
        /// assigned.
        /// </summary>
        protected FenvoVex.Componentes.BindingSourceDefault bdsBoleto;
        private FenvoVex.Componentes.UserControlBusca usContaBancaria;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroDiasProtesto;
        private FenvoVex.Componentes.CheckBoxDefault chkProtestar;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.TextBoxDefault txtSituacao;
        private FenvoVex.Componentes.TextBoxDefault txtDesconto;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDesconto;
        private FenvoVex.Componentes.CheckBoxDefault chkDesconto;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.GroupBoxDefault gbxProtestar;
        private FenvoVex.Componentes.GroupBoxDefault gbxDesconto;
        private FenvoVex.Componentes.GroupBoxDefault gbxVencimento;
        private FenvoVex.Componentes.CheckBoxDefault chkHasVencimento;

        /// <summary>
        /// Assigned as this form's FrmModeloBusca. Picking a row raises btnInAltClick_user, which
        /// frmBoletoBusca_btnInAltClick_user handles.
        /// </summary>
        private FrmBoletoBusca frmBoletoBusca;
        private ContaBancaria.FrmContaBancariaBusca frmContaBancariaBusca;
        /// <summary>
        /// Both list sources bind to child lists of bdsBoleto (EspeciesDocumento and
        /// TiposCarteira), so the combo choices follow whichever boleto is current.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsEspeciesDocumento;
        private FenvoVex.Componentes.BindingSourceDefault bdsTiposCarteira;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault20;
        private FenvoVex.Componentes.TextBoxDefault txtValorDescontoLiquidacao;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.TextBoxDefault txtValorLiquidacao;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataLiquidacao;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.TextBoxDefault txtValorMultaLiquidacao;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private FenvoVex.Componentes.TextBoxDefault txtValorMoraLiquidacao;
        private FenvoVex.Componentes.LabelDefault labelDefault21;
        private FenvoVex.Componentes.TextBoxDefault txtValorAbatimentoLiquidacao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtInstrucao;
        private ToolStripDefault tspOpcoes;
        private ToolStripButtonDefault tsbImprimir;
        private ToolStripButtonDefault tsbLiquidacaoManual;
        private ToolStripButtonDefault tsbComandoInstrucao;
        private ToolTipDefault ttpBoleto;
        private ToolStripButtonDefault tsbEnviarPorEmail;
        private CheckBoxDefault chkNegativar;
        private GroupBoxDefault gbxNegativacao;
        private DomainUpDownNumerico dupNegativar;
        #endregion

        #region Construtores

        /// <summary>
        /// Keeps the field-initialized tables. Both constructors fill the charge-type combo from
        /// the TipoCobrancaBoleto enum only after InitializeComponent has created it.
        /// </summary>
        public FrmBoleto()
        {
            InitializeComponent();

            this.cmbTipoCobranca.CarregarEnum(typeof(QualaRio.Boleto.TipoCobrancaBoleto));

            // GetInstancia can return null; without it the client search form is not attached and
            // client lookup stays unavailable.
            if (ClsQualaRio.GetInstancia() != null)
            {
                // The client search form comes from the application instance rather than the
                // designer. Its pick event is routed to FrmClienteBusca_btnInAltClick_user.
                this.uscCliente.FrmModeloBusca = ClsQualaRio.GetInstancia().FrmClienteBusca();
                (this.uscCliente.FrmModeloBusca as FrmModeloSimple).btnInAltClick_user += FrmClienteBusca_btnInAltClick_user;
            }
        }

        public FrmBoleto(QualaRio.Padroes.BDPostgreSQL.ClsTables pTabelas)
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so it applies to later calls on this form but
            // not to objects InitializeComponent already built with the previous value.
            this.tabelas = pTabelas;
            this.cmbTipoCobranca.CarregarEnum(typeof(QualaRio.Boleto.TipoCobrancaBoleto));

            if (ClsQualaRio.GetInstancia() != null)
            {
                this.uscCliente.FrmModeloBusca = ClsQualaRio.GetInstancia().FrmClienteBusca();
                (this.uscCliente.FrmModeloBusca as FrmModeloSimple).btnInAltClick_user += FrmClienteBusca_btnInAltClick_user;
            }
        }

        /// <summary>
        /// Runs the tables constructor first, then binds pBoleto before the state switch, so each
        /// Estado method finds it through bdsBoleto.Current.
        /// </summary>
        public FrmBoleto(
            ClsBoletoFull pBoleto, 
            QualaRio.Padroes.BDPostgreSQL.ClsTables pTabelas,
            FenvoVex.FrmModeloFull.Estados pEstado)
            : this(pTabelas)
        {
            // Throws so this constructor never leaves the form bound to an empty source.
            if (pBoleto == null) throw new Exception("Boleto não informado.");

            this.bdsBoleto.DataSource = pBoleto;
            this.MostrarOcultarNegativacao();

            // Buscar and any unlisted state both end in EstadoBuscar. Alterar goes through
            // btnAlterar_Click so the PodeAlterar check and snapshot apply; a rejected boleto only
            // gets the message and no edit state is entered.
            switch (pEstado)
            {
                // If btnNovo_Click fails, it shows its message and returns. The caller's boleto is
                // still rebound and EstadoNovo still runs below.
                case FenvoVex.FrmModeloFull.Estados.Novo:
                    // btnNovo_Click replaces the data source with a fresh ClsBoletoFull, so the
                    // caller's boleto has to be bound again afterwards.
                    this.btnNovo_Click(null, null);
                    this.bdsBoleto.DataSource = pBoleto;
                    // Runs again because the rebound boleto's bank can differ from the one created
                    // by btnNovo_Click.
                    this.MostrarOcultarNegativacao();
                    this.EstadoNovo();
                    break;
                case FenvoVex.FrmModeloFull.Estados.Buscar:
                    this.EstadoBuscar();
                    break;
                case FenvoVex.FrmModeloFull.Estados.Alterar:
                    this.btnAlterar_Click(null, null);
                    break;
                case FenvoVex.FrmModeloFull.Estados.Salvo:
                    this.EstadoSalvo();
                    break;
                default:
                    this.EstadoBuscar();
                    break;
            }
        }
        #endregion

        #region Estados
        /// <summary>
        /// Print, settlement, instruction and e-mail are all disabled while the boleto has not been
        /// saved yet.
        /// </summary>
        public override void EstadoNovo()
        {
            base.EstadoNovo();

            this.tsbImprimir.Enabled = false;
            this.tsbLiquidacaoManual.Enabled = false;
            this.tsbComandoInstrucao.Enabled = false;
            this.tsbEnviarPorEmail.Enabled = false;
        }

        /// <summary>
        /// Expects a bound boleto. It casts Current and calls its rule methods, so it runs only
        /// after a boleto has been assigned.
        /// </summary>
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            this.tsbImprimir.Enabled = true;
            // Settlement and bank-instruction buttons follow the current boleto's own rules, not
            // just the form state.
            this.tsbLiquidacaoManual.Enabled = ((ClsBoletoFull)this.bdsBoleto.Current).PodeLiquidarManualmente();
            this.tsbComandoInstrucao.Enabled = ((ClsBoletoFull)this.bdsBoleto.Current).PodeRealizarComandoInstrucao();
            this.tsbEnviarPorEmail.Enabled = true;
        }

        /// <summary>
        /// Same lock as EstadoNovo, so no side action runs on values that are in the middle of an
        /// edit.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            this.tsbImprimir.Enabled = false;
            this.tsbLiquidacaoManual.Enabled = false;
            this.tsbComandoInstrucao.Enabled = false;
            this.tsbEnviarPorEmail.Enabled = false;
        }

        /// <summary>
        /// After a save the actions come back on under the same rules as EstadoBuscar.
        /// </summary>
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();

            this.tsbImprimir.Enabled = true;
            this.tsbLiquidacaoManual.Enabled = ((ClsBoletoFull)this.bdsBoleto.Current).PodeLiquidarManualmente();
            this.tsbComandoInstrucao.Enabled = ((ClsBoletoFull)this.bdsBoleto.Current).PodeRealizarComandoInstrucao();
            this.tsbEnviarPorEmail.Enabled = true;
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Shows the credit-bureau box only when the boleto's bank offers that option. The discount
        /// box then shifts right and narrows to make room, or moves back and widens when it is
        /// hidden.
        /// </summary>
        private void MostrarOcultarNegativacao()
        {
            // Current is null while only the designer type is bound, and the null-conditional
            // below covers that case.
            ClsBoletoFull vBoleto = (ClsBoletoFull)this.bdsBoleto.Current;
            // With no current boleto the option is hidden.
            bool vExibir = vBoleto?.GetContaBancaria().Banco.ExibirOpcaoNegativacao ?? false;

            // Layout only moves when the visibility actually changes, so repeated calls never
            // shift the discount box twice.
            if (this._negativacaoVisivel != vExibir)
            {
                this._negativacaoVisivel = vExibir;
                this.chkNegativar.Visible = vExibir;
                this.gbxNegativacao.Visible = vExibir;

                int pdsX = 5;
                // With the designer sizes this is 130 + 5 = 135. Hiding the box from its designer
                // state moves gbxDesconto from X 403 to 268 and widens it from 265 to 400; showing
                // it again reverses both.
                int vLargura = this.gbxNegativacao.Width + pdsX;

                if (vExibir)
                {
                    // chkDesconto is a form-level sibling, not a child of gbxDesconto. It has to
                    // move by the same offset to stay on the box's border.
                    this.gbxDesconto.Location = new System.Drawing.Point(this.gbxDesconto.Location.X + vLargura, this.gbxDesconto.Location.Y);
                    this.chkDesconto.Location = new System.Drawing.Point(this.chkDesconto.Location.X + vLargura, this.chkDesconto.Location.Y);
                    // Width changes by the same amount so the right edge stays put: 403 + 265 =
                    // 668 before hiding, and 268 + 400 = 668 after.
                    this.gbxDesconto.Width = this.gbxDesconto.Width - vLargura;
                }
                else
                {
                    this.gbxDesconto.Location = new System.Drawing.Point(this.gbxDesconto.Location.X - vLargura, this.gbxDesconto.Location.Y);
                    this.chkDesconto.Location = new System.Drawing.Point(this.chkDesconto.Location.X - vLargura, this.chkDesconto.Location.Y);
                    this.gbxDesconto.Width = this.gbxDesconto.Width + vLargura;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Handlers are attached before base.OnLoad so they are already in place for any focus
            // change the base load causes.
            this.txtNumeroDocumento.GotFocus += this.txtNumeroDocumento_GotFocus;
            this.txtNumeroDocumento.LostFocus += this.txtNumeroDocumento_LostFocus;

            base.OnLoad(e);
        }

        private void txtNumeroDocumento_GotFocus(object sender, EventArgs e)
        {
            // The hint only applies while creating, since a blank number means automatic
            // sequential numbering. It closes after 1900 ms or when focus leaves.
            if (this.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Novo)
                this.ttpBoleto.Show("Deixar em branco para utilizar numeração sequencial automática",
                    this.txtNumeroDocumento, 1900);
        }

        private void txtNumeroDocumento_LostFocus(object sender, EventArgs e)
        {
            this.ttpBoleto.Hide(this.txtNumeroDocumento);
        }

        #endregion

        #region Eventos

        #region Botões barra ferramentas

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Building the boleto can fail when company data or boleto settings are missing.
                // Each catch returns, so base.btnNovo_Click and the switch to the new state only
                // happen after a boleto was built.
                this.bdsBoleto.DataSource = new ClsBoletoFull(this.tabelas, null);
                // Runs inside the try, so a failure reading the new boleto's bank is reported the
                // same way as a creation failure.
                this.MostrarOcultarNegativacao();
            }
            catch (QualaRio.DadosEmpresa.ExcDadosEmpresaNaoCadastrados vExc)
            {
                // Each catch resets the cursor before its dialog, so the failure never leaves a
                // wait cursor showing.
                this.Cursor = Cursors.Default;

                DialogResult vCadastrar = MessageBox.Show(
                    vExc.Message + "\n\nDeseja cadastrar os dados da empresa agora?",
                    "Cadastrar dados da empresa?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                // Yes opens the registration. No and Cancel both just leave the form without a new
                // boleto.
                if (vCadastrar == DialogResult.Yes)
                {
                    // Calls the application instance directly here, so this path expects
                    // GetInstancia to return an instance; the constructors check it for null
                    // first.
                    ClsQualaRio.GetInstancia().CadastrarDadosEmpresa();
                }
                return;
            }
            catch (QualaRio.Configuracoes.ExcConfiguracoesBoletoNaoCadastradas vExc)
            {
                this.Cursor = Cursors.Default;

                DialogResult vCadastrar = MessageBox.Show(
                    vExc.Message + "\n\nDeseja cadastrar as configurações do boleto agora?",
                    "Cadastrar configurações do boleto?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                if (vCadastrar == DialogResult.Yes)
                {
                    // Opened non-modal as a sibling MDI child. The handler has already returned by
                    // then, so after saving the settings the user presses new again.
                    Configuracoes.FrmConfiguracoes vFrm = new Configuracoes.FrmConfiguracoes(this.tabelas);
                    vFrm.MdiParent = this.MdiParent;
                    vFrm.Show();
                }
                return;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                // Any other failure only reports its message. The form does not switch to the new
                // state.
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Reached only when a new boleto is bound.
            base.btnNovo_Click(sender, e);
        }

        /// <summary>
        /// The sender is the selected row of the boleto search form. Ending in search state
        /// re-evaluates the side actions for the loaded boleto.
        /// </summary>
        private void frmBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search hands back a ClsBoleto, which is reloaded here as a full boleto before it
            // is bound.
            this.bdsBoleto.DataSource = ClsBoletoFull.Get((ClsBoleto)sender, this.tabelas);
            this.MostrarOcultarNegativacao();

            this.EstadoBuscar();
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // A boleto that PodeAlterar rejects counts as already sent to the bank and cannot be
            // edited.
            if (((ClsBoletoFull)this.bdsBoleto.Current).PodeAlterar())
            {
                // Snapshot of the values before editing. btnSalvar_Click calls Update on it with
                // the edited boleto, so the save in Alterar mode depends on this line.
                _boletoOld = ((ClsBoletoFull)this.bdsBoleto.Current).Clone();
                
                // Base editing starts only after the snapshot exists, so btnSalvar_Click has one
                // to update on this path.
                base.btnAlterar_Click(sender, e);
            }
            else
                MessageBox.Show("Boleto não pode ser alterado pois já foi enviado para o banco.", "Atenção",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public override void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion follows the same rule as editing.
            if (((ClsBoletoFull)this.bdsBoleto.Current).PodeAlterar())
            {
                base.btnExcluir_Click(sender, e);
            }
            else
                MessageBox.Show("Boleto não pode ser excluído pois já foi enviado para o banco.", "Atenção",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The finally block resets the cursor on every path, including the cancel and error
        /// returns, because finally runs before a return leaves the try.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ClsBoletoFull vBoleto = (ClsBoletoFull)this.bdsBoleto.Current;

                // This hook runs before Delete and can throw OperationCanceledException to stop
                // the deletion without showing a message.
                ClsQualaRio.GetInstancia().OnBoletoBeforeDelete(vBoleto);

                vBoleto.Delete();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            { this.Cursor = Cursors.Default; }

            // The base deletion flow runs only after Delete succeeded; every failure path returns
            // first.
            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new boleto is inserted. Otherwise the snapshot from btnAlterar_Click is
                // updated with the edited values.
                if (this.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Novo)
                {
                    ((ClsBoletoFull)this.bdsBoleto.Current).Save(null);
                }
                else
                {
                    // Update is called on the pre-edit copy and receives the edited boleto, so it
                    // gets both the values from before editing and the new ones.
                    _boletoOld.Update((ClsBoletoFull)this.bdsBoleto.Current);
                }
            }
            catch (Exception exc)
            {
                // On failure the form stays in its editing state with the user's input intact.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The snapshot is taken again after saving so a later edit compares against the stored
            // values.
            _boletoOld = ((ClsBoletoFull)this.bdsBoleto.Current).Clone();
            // ResetBindings(false) re-reads every bound value without rebuilding the property
            // list, so the screen shows any values the save changed on the boleto.
            this.bdsBoleto.ResetBindings(false);

            // The saved snapshot is passed as sender to the base save handling.
            base.btnSalvar_Click((object)_boletoOld, e);
        }
        #endregion

        /// <summary>
        /// The sender is the ClsContaBancaria chosen in the account search form wired up in
        /// InitializeComponent.
        /// </summary>
        private void frmContaBancariaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A bank account chosen with nothing bound is ignored.
            if (this.bdsBoleto.Current != null)
            {
                ((ClsBoletoFull)this.bdsBoleto.Current).SetContaBancaria((ClsContaBancaria)sender);
                // Changing the account can change the bank, and with it whether the credit-bureau
                // option is shown.
                this.MostrarOcultarNegativacao();
                this.bdsBoleto.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clears the account on the bound boleto and refreshes bindings even when no account was
        /// set, unlike the client clear, which checks first.
        /// </summary>
        private void usContaBancaria_Limpar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.bdsBoleto.Current != null)
            {
                ((ClsBoletoFull)this.bdsBoleto.Current).SetContaBancaria(null);
                this.bdsBoleto.ResetBindings(false);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the bound account in its own form as an MDI child of the same parent. With no
        /// boleto or no account, nothing opens.
        /// </summary>
        private void usContaBancaria_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            /* se dados estiver vazio nao ha nada na lista para visualizar dos detalhes */
            if (this.bdsBoleto.Current != null)
            {
                if (((ClsBoletoFull)this.bdsBoleto.Current).GetContaBancaria() != null)
                {
                    ContaBancaria.FrmContaBancaria vFrm = new ContaBancaria.FrmContaBancaria(((ClsBoletoFull)this.bdsBoleto.Current).GetContaBancaria(),
                                                               this.tabelas);
                    vFrm.MdiParent = this.MdiParent;
                    vFrm.btnConfirmarClick_User += this.frmVisualizarContaBancaria_btnConfirmarClick_User;
                    vFrm.Show();
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void frmVisualizarContaBancaria_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The client is loaded from the application instance by id, so the boleto gets the full
        /// client object rather than the search row.
        /// </summary>
        private void FrmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the chosen search row; only its id is used to load the client.
            ICliente vCliente = ClsQualaRio.GetInstancia().GetCliente(((IFrmModeloBuscaItem)sender).GetId());
            ((ClsBoletoFull)this.bdsBoleto.Current).SetCliente(vCliente);

            this.bdsBoleto.ResetBindings(false);
        }

        private void uscCliente_Limpar_User(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (this.bdsBoleto.Current != null)
            {
                // Bindings are refreshed only when a client was actually cleared.
                if (((ClsBoletoFull)this.bdsBoleto.Current).GetCliente() != null)
                {
                    ((ClsBoletoFull)this.bdsBoleto.Current).SetCliente(null);
                    this.bdsBoleto.ResetBindings(false);
                }
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Viewing goes through the application instance, which receives this form's MDI parent
        /// cast to IMdi.
        /// </summary>
        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            /* se dados estiver vazio nao ha nada na lista para visualizar dos detalhes */
            if ((ClsBoletoFull)this.bdsBoleto.Current != null)
            {
                if (((ClsBoletoFull)this.bdsBoleto.Current).GetCliente() != null)
                {
                    ClsQualaRio.GetInstancia().VisualizarCliente(((ClsBoletoFull)this.bdsBoleto.Current).GetCliente(),
                            (IMdi)this.MdiParent);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Settings are read again on each print, so a change of print type applies without
        /// reopening this form.
        /// </summary>
        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Configuracoes.ClsConfiguracoes vConfiguracoesBoleto = Configuracoes.ClsConfiguracoes.Get(this.tabelas, null);

                // The configured print type chooses between the envelope layout and the booklet
                // layout. Both get a one-item list of the current boleto.
                if (vConfiguracoesBoleto.TipoImpressaoBoleto == Configuracoes.EnumTipoImpressaoBoleto.envelope)
                {
                    Impressao.FrmImpressao vFrm = new Impressao.FrmImpressao(new System.Collections.Generic.List<ClsBoletoFull>() 
                                    { (ClsBoletoFull)this.bdsBoleto.Current });
                    // ShowDialog blocks until the print window closes. The cursor is reset
                    // afterwards on both success and a caught failure.
                    vFrm.ShowDialog();
                }
                else
                {
                    Impressao.FrmImpressaoTipoCarne vFrm = new Impressao.FrmImpressaoTipoCarne(new System.Collections.Generic.List<ClsBoletoFull>() 
                                    { (ClsBoletoFull)this.bdsBoleto.Current });
                    vFrm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The dialog gets the bound boleto and the tables. Errors while creating or showing it are
        /// reported here.
        /// </summary>
        private void tsbLiquidacaoManual_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The settlement dialog is modal; the reload happens in its confirm handler.
                LiquidacaoManual.FrmLiquidacaoManual vFrm = new LiquidacaoManual.FrmLiquidacaoManual((ClsBoletoFull)this.bdsBoleto.Current, this.tabelas);
                // Subscribed before ShowDialog, so the confirm handler runs while the dialog is
                // still open, before control returns to this method.
                vFrm.btnConfirmarClick_User += this.frmLiquidacaoManual_btnConfirmarClick_User; 
                vFrm.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            this.Cursor = Cursors.Default;
        }

        private void frmLiquidacaoManual_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Reloaded from storage so the settlement fields and situation show what the dialog
            // saved. The search list entry is replaced so it does not keep the old copy.
            this.bdsBoleto.DataSource = ClsBoletoFull.Get(((ClsBoletoFull)this.bdsBoleto.Current).GetId(), this.tabelas);
            this.MostrarOcultarNegativacao();

            // Replaces the last selected search entry with the reloaded boleto.
            this.FrmModeloBusca.SubstituiUltimoSelecionado(this.bdsBoleto.Current);
            // Back to search state, so the side actions are recomputed from the reloaded boleto's
            // PodeLiquidarManualmente and PodeRealizarComandoInstrucao.
            this.EstadoBuscar();
        }

        private void tsbComandoInstrucao_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Same pattern as manual settlement: the instruction dialog gets the bound boleto,
                // and its confirm handler reloads it.
                Comando.FrmComando vFrm = new Comando.FrmComando((ClsBoletoFull)this.bdsBoleto.Current, this.tabelas);
                vFrm.btnConfirmarClick_User += this.frmComandoInstrucao_btnConfirmarClick_User;
                vFrm.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            this.Cursor = Cursors.Default;
        }

        private void frmComandoInstrucao_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Same reload as after manual settlement, so the state after the instruction is shown.
            this.bdsBoleto.DataSource = ClsBoletoFull.Get(((ClsBoletoFull)this.bdsBoleto.Current).GetId(), this.tabelas);
            this.MostrarOcultarNegativacao();

            this.FrmModeloBusca.SubstituiUltimoSelecionado(this.bdsBoleto.Current);
            this.EstadoBuscar();
        }

        /// <summary>
        /// Sends the single bound boleto to its own client, passing the boleto's Mensagem, the text
        /// bound to the instruction box.
        /// </summary>
        private void tsbEnviarPorEmail_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The success message appears only when the send reports true. Errors go to the
                // shared message form instead of a MessageBox.
                bool vSalvou = ClsBoletoFull.EnviarEmail(
                    new System.Collections.Generic.List<ClsBoletoFull>() { (ClsBoletoFull)this.bdsBoleto.Current },
                    ((ClsBoletoFull)this.bdsBoleto.Current).GetCliente(),
                    ((ClsBoletoFull)this.bdsBoleto.Current).Mensagem
                    );

                if (vSalvou)
                    FrmMensagem.ShowMsg("Boleto enviado com sucesso!", "Boleto");
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns bdsBoleto, the two list binding sources and
        /// the tooltip, then lets the base form dispose its controls.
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
        /// Builds and binds all controls. Display-only values use DataSourceUpdateMode.Never, and
        /// most numeric text boxes write back on validation with N2 formatting. The Protestar,
        /// HasDesconto, HasVencimento and Negativar flags drive the Enabled state of their group
        /// boxes. It also creates both search forms hidden, wires their pick events and sets
        /// frmBoletoBusca as this form's FrmModeloBusca.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.txtSituacao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsBoleto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.usContaBancaria = new FenvoVex.Componentes.UserControlBusca();
            this.frmContaBancariaBusca = new QualaRio.ContaBancaria.FrmContaBancariaBusca();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtNossoNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.cmbTipoCobranca = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroDocumento = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAceite = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorAbatimento = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercMulta = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercMoraDiaria = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDocumento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.cmbTipoCarteira = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsTiposCarteira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.cmbEspecieDocumento = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEspeciesDocumento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorBoleto = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.chkDesconto = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDesconto = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.dupNumeroDiasProtesto = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkProtestar = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxProtestar = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxDesconto = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxVencimento = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHasVencimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorMultaLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorMoraLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorAbatimentoLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorDescontoLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpDataLiquidacao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtInstrucao = new FenvoVex.Componentes.TextBoxDefault();
            this.tspOpcoes = new FenvoVex.Componentes.ToolStripDefault();
            this.tsbEnviarPorEmail = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbComandoInstrucao = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbLiquidacaoManual = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbImprimir = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.ttpBoleto = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkNegativar = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxNegativacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupNegativar = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.frmBoletoBusca = new QualaRio.Boleto.FrmBoletoBusca(this.tabelas);
            FenvoVex.Componentes.LabelDefault numeroDiasProtestarLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspeciesDocumento)).BeginInit();
            this.gbxProtestar.SuspendLayout();
            this.gbxDesconto.SuspendLayout();
            this.gbxVencimento.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.tspOpcoes.SuspendLayout();
            this.gbxNegativacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 467);
            this.pnlDefault.Size = new System.Drawing.Size(675, 30);
            // 
            // numeroDiasProtestarLabel
            // 
            numeroDiasProtestarLabel.AutoSize = true;
            numeroDiasProtestarLabel.AutoState_User = true;
            numeroDiasProtestarLabel.BackColor = System.Drawing.Color.Transparent;
            numeroDiasProtestarLabel.EnabledAnteriorBusca = false;
            numeroDiasProtestarLabel.Location = new System.Drawing.Point(6, 24);
            numeroDiasProtestarLabel.Name = "numeroDiasProtestarLabel";
            numeroDiasProtestarLabel.Size = new System.Drawing.Size(34, 13);
            numeroDiasProtestarLabel.TabIndex = 24;
            numeroDiasProtestarLabel.Text = "Após:";
            // 
            // labelDefault14
            // 
            labelDefault14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault14.AutoSize = true;
            labelDefault14.AutoState_User = true;
            labelDefault14.BackColor = System.Drawing.Color.Transparent;
            labelDefault14.EnabledAnteriorBusca = false;
            labelDefault14.Location = new System.Drawing.Point(98, 24);
            labelDefault14.Name = "labelDefault14";
            labelDefault14.Size = new System.Drawing.Size(26, 13);
            labelDefault14.TabIndex = 24;
            labelDefault14.Text = "dias";
            // 
            // labelDefault24
            // 
            labelDefault24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault24.AutoSize = true;
            labelDefault24.AutoState_User = true;
            labelDefault24.BackColor = System.Drawing.Color.Transparent;
            labelDefault24.EnabledAnteriorBusca = false;
            labelDefault24.Location = new System.Drawing.Point(98, 24);
            labelDefault24.Name = "labelDefault24";
            labelDefault24.Size = new System.Drawing.Size(26, 13);
            labelDefault24.TabIndex = 24;
            labelDefault24.Text = "dias";
            // 
            // labelDefault25
            // 
            labelDefault25.AutoSize = true;
            labelDefault25.AutoState_User = true;
            labelDefault25.BackColor = System.Drawing.Color.Transparent;
            labelDefault25.EnabledAnteriorBusca = false;
            labelDefault25.Location = new System.Drawing.Point(6, 24);
            labelDefault25.Name = "labelDefault25";
            labelDefault25.Size = new System.Drawing.Size(34, 13);
            labelDefault25.TabIndex = 24;
            labelDefault25.Text = "Após:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.labelDefault15);
            this.groupBoxDefault1.Controls.Add(this.txtSituacao);
            this.groupBoxDefault1.Controls.Add(this.usContaBancaria);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtNossoNumero);
            this.groupBoxDefault1.Controls.Add(this.dtpEmissao);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoCobranca);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtNumeroDocumento);
            this.groupBoxDefault1.Controls.Add(this.labelDefault16);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.uscCliente);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(662, 141);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault15
            // 
            this.labelDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(342, 15);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(52, 13);
            this.labelDefault15.TabIndex = 9;
            this.labelDefault15.Text = "Situação:";
            // 
            // txtSituacao
            // 
            this.txtSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSituacao.AutoState_User = false;
            this.txtSituacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "SituacaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtSituacao.EnabledAnteriorBusca = false;
            this.txtSituacao.Location = new System.Drawing.Point(342, 29);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.ReadOnly = true;
            this.txtSituacao.Size = new System.Drawing.Size(308, 20);
            this.txtSituacao.TabIndex = 1;
            this.txtSituacao.TabStop = false;
            this.txtSituacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtSituacao.ValorPadrao_User = "0";
            // 
            // bdsBoleto
            // 
            this.bdsBoleto.DataSource = typeof(QualaRio.Boleto.ClsBoletoFull);
            this.bdsBoleto.SupportsSorting_User = true;
            // 
            // usContaBancaria
            // 
            this.usContaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usContaBancaria.AutoState_User = true;
            this.usContaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.usContaBancaria.CampoObrigatorio = true;
            this.usContaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "ContaBancariaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.usContaBancaria.EnabledAnteriorBusca = false;
            this.usContaBancaria.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usContaBancaria.FrmModeloBusca = this.frmContaBancariaBusca;
            this.usContaBancaria.Location = new System.Drawing.Point(12, 29);
            this.usContaBancaria.MostrarBotao = true;
            this.usContaBancaria.Name = "usContaBancaria";
            this.usContaBancaria.ReadOnly_User = true;
            this.usContaBancaria.Size = new System.Drawing.Size(324, 22);
            this.usContaBancaria.TabIndex = 0;
            this.usContaBancaria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.usContaBancaria.Visualizar_User += new System.EventHandler(this.usContaBancaria_Visualizar_User);
            this.usContaBancaria.Limpar_User += new System.EventHandler(this.usContaBancaria_Limpar_User);
            // 
            // frmContaBancariaBusca
            // 
            this.frmContaBancariaBusca.AbreFiltrado_User = true;
            this.frmContaBancariaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContaBancariaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContaBancariaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmContaBancariaBusca.FrmModeloBusca = null;
            this.frmContaBancariaBusca.FrmOwner = null;
            this.frmContaBancariaBusca.HelpKeyword_User = null;
            this.frmContaBancariaBusca.KeyPreview = true;
            this.frmContaBancariaBusca.Location = new System.Drawing.Point(488, 299);
            this.frmContaBancariaBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmContaBancariaBusca.Name = "frmContaBancariaBusca";
            this.frmContaBancariaBusca.ShowIcon = false;
            this.frmContaBancariaBusca.ShowInTaskbar = false;
            this.frmContaBancariaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmContaBancariaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmContaBancariaBusca.Text = "Buscar Conta Bancária";
            this.frmContaBancariaBusca.Visible = false;
            this.frmContaBancariaBusca.btnInAltClick_user += new System.EventHandler(this.frmContaBancariaBusca_btnInAltClick_user);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(502, 98);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(78, 13);
            this.labelDefault5.TabIndex = 7;
            this.labelDefault5.Text = "Nosso número:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(537, 54);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(89, 13);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "Data da emissão:";
            // 
            // txtNossoNumero
            // 
            this.txtNossoNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNossoNumero.AutoState_User = false;
            this.txtNossoNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNossoNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NossoNumero", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNossoNumero.EnabledAnteriorBusca = false;
            this.txtNossoNumero.Location = new System.Drawing.Point(503, 112);
            this.txtNossoNumero.Name = "txtNossoNumero";
            this.txtNossoNumero.ReadOnly = true;
            this.txtNossoNumero.Size = new System.Drawing.Size(147, 20);
            this.txtNossoNumero.TabIndex = 6;
            this.txtNossoNumero.TabStop = false;
            this.txtNossoNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtNossoNumero.ValorPadrao_User = "0";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.dtpEmissao.AutoState_User = true;
            this.dtpEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsBoleto, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEmissao.EnabledAnteriorBusca = false;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new System.Drawing.Point(538, 68);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(112, 20);
            this.dtpEmissao.TabIndex = 3;
            this.dtpEmissao.Value = new System.DateTime(2011, 1, 11, 17, 51, 41, 343);
            // 
            // cmbTipoCobranca
            // 
            this.cmbTipoCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoCobranca.AutoState_User = true;
            this.cmbTipoCobranca.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoCobranca.CampoObrigatorio = true;
            this.cmbTipoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsBoleto, "TipoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCobranca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoCobranca.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoCobranca.EnabledAnteriorBusca = false;
            this.cmbTipoCobranca.FormattingEnabled = true;
            this.cmbTipoCobranca.Location = new System.Drawing.Point(12, 112);
            this.cmbTipoCobranca.Name = "cmbTipoCobranca";
            this.cmbTipoCobranca.ReadOnly_User = true;
            this.cmbTipoCobranca.Size = new System.Drawing.Size(312, 21);
            this.cmbTipoCobranca.TabIndex = 4;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(329, 98);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(118, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Nro. doc. (seu número):";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(9, 98);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(94, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Tipo de cobranca:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroDocumento.AutoState_User = true;
            this.txtNumeroDocumento.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NumeroDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroDocumento.EnabledAnteriorBusca = false;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(330, 112);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.ReadOnly = true;
            this.txtNumeroDocumento.Size = new System.Drawing.Size(167, 20);
            this.txtNumeroDocumento.TabIndex = 5;
            this.txtNumeroDocumento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtNumeroDocumento.ValorPadrao_User = "0";
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(13, 16);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(82, 13);
            this.labelDefault16.TabIndex = 1;
            this.labelDefault16.Text = "Conta bancária:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(13, 54);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.CampoObrigatorio = true;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NomeCliente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = null;
            this.uscCliente.Location = new System.Drawing.Point(12, 67);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = true;
            this.uscCliente.Size = new System.Drawing.Size(520, 22);
            this.uscCliente.TabIndex = 2;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.chkAceite);
            this.groupBoxDefault2.Controls.Add(this.labelDefault13);
            this.groupBoxDefault2.Controls.Add(this.txtValorAbatimento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault12);
            this.groupBoxDefault2.Controls.Add(this.txtPercMulta);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.txtPercMoraDiaria);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.dtpDocumento);
            this.groupBoxDefault2.Controls.Add(this.cmbTipoCarteira);
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.cmbEspecieDocumento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.txtValorBoleto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 145);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(662, 98);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // chkAceite
            // 
            this.chkAceite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.chkAceite.AutoSize = true;
            this.chkAceite.AutoState_User = true;
            this.chkAceite.BackColor = System.Drawing.Color.Transparent;
            this.chkAceite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsBoleto, "Aceite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAceite.EnabledAnteriorBusca = false;
            this.chkAceite.Location = new System.Drawing.Point(594, 73);
            this.chkAceite.Name = "chkAceite";
            this.chkAceite.Size = new System.Drawing.Size(56, 17);
            this.chkAceite.TabIndex = 8;
            this.chkAceite.Text = "Aceite";
            this.chkAceite.UseVisualStyleBackColor = true;
            // 
            // labelDefault13
            // 
            this.labelDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(483, 57);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(80, 13);
            this.labelDefault13.TabIndex = 17;
            this.labelDefault13.Text = "Abatimento R$:";
            // 
            // txtValorAbatimento
            // 
            this.txtValorAbatimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorAbatimento.AutoState_User = false;
            this.txtValorAbatimento.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorAbatimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "ValorAbatimento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorAbatimento.EnabledAnteriorBusca = false;
            this.txtValorAbatimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtValorAbatimento.Location = new System.Drawing.Point(484, 71);
            this.txtValorAbatimento.Name = "txtValorAbatimento";
            this.txtValorAbatimento.ReadOnly = true;
            this.txtValorAbatimento.Size = new System.Drawing.Size(100, 20);
            this.txtValorAbatimento.TabIndex = 7;
            this.txtValorAbatimento.TabStop = false;
            this.txtValorAbatimento.Text = "0";
            this.txtValorAbatimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAbatimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorAbatimento.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(377, 57);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(47, 13);
            this.labelDefault12.TabIndex = 15;
            this.labelDefault12.Text = "Multa %:";
            // 
            // txtPercMulta
            // 
            this.txtPercMulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtPercMulta.AutoState_User = true;
            this.txtPercMulta.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercMulta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "PercMulta", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPercMulta.EnabledAnteriorBusca = false;
            this.txtPercMulta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtPercMulta.Location = new System.Drawing.Point(378, 71);
            this.txtPercMulta.Name = "txtPercMulta";
            this.txtPercMulta.ReadOnly = true;
            this.txtPercMulta.Size = new System.Drawing.Size(100, 20);
            this.txtPercMulta.TabIndex = 6;
            this.txtPercMulta.Text = "0";
            this.txtPercMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercMulta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPercMulta.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(271, 57);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(73, 13);
            this.labelDefault11.TabIndex = 13;
            this.labelDefault11.Text = "Mora diária %:";
            // 
            // txtPercMoraDiaria
            // 
            this.txtPercMoraDiaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtPercMoraDiaria.AutoState_User = true;
            this.txtPercMoraDiaria.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercMoraDiaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "PercMoraDiaria", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPercMoraDiaria.EnabledAnteriorBusca = false;
            this.txtPercMoraDiaria.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtPercMoraDiaria.Location = new System.Drawing.Point(272, 71);
            this.txtPercMoraDiaria.Name = "txtPercMoraDiaria";
            this.txtPercMoraDiaria.ReadOnly = true;
            this.txtPercMoraDiaria.Size = new System.Drawing.Size(100, 20);
            this.txtPercMoraDiaria.TabIndex = 5;
            this.txtPercMoraDiaria.Text = "0";
            this.txtPercMoraDiaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercMoraDiaria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPercMoraDiaria.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(554, 15);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(65, 13);
            this.labelDefault10.TabIndex = 11;
            this.labelDefault10.Text = "Documento:";
            // 
            // dtpDocumento
            // 
            this.dtpDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.dtpDocumento.AutoState_User = true;
            this.dtpDocumento.Checked = false;
            this.dtpDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsBoleto, "DataDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDocumento.EnabledAnteriorBusca = false;
            this.dtpDocumento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDocumento.Location = new System.Drawing.Point(555, 29);
            this.dtpDocumento.Name = "dtpDocumento";
            this.dtpDocumento.Size = new System.Drawing.Size(95, 20);
            this.dtpDocumento.TabIndex = 3;
            this.dtpDocumento.Value = new System.DateTime(2011, 1, 11, 18, 7, 39, 572);
            // 
            // cmbTipoCarteira
            // 
            this.cmbTipoCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.cmbTipoCarteira.AutoState_User = true;
            this.cmbTipoCarteira.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoCarteira.CampoObrigatorio = true;
            this.cmbTipoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsBoleto, "TipoCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "TipoCarteiraDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbTipoCarteira.DataSource = this.bdsTiposCarteira;
            this.cmbTipoCarteira.DisplayMember = "Display";
            this.cmbTipoCarteira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoCarteira.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoCarteira.DropDownWidth = 200;
            this.cmbTipoCarteira.EnabledAnteriorBusca = false;
            this.cmbTipoCarteira.FormattingEnabled = true;
            this.cmbTipoCarteira.Location = new System.Drawing.Point(395, 29);
            this.cmbTipoCarteira.Name = "cmbTipoCarteira";
            this.cmbTipoCarteira.ReadOnly_User = true;
            this.cmbTipoCarteira.Size = new System.Drawing.Size(154, 21);
            this.cmbTipoCarteira.TabIndex = 1;
            this.cmbTipoCarteira.ValueMember = "Display";
            // 
            // bdsTiposCarteira
            // 
            this.bdsTiposCarteira.DataMember = "TiposCarteira";
            this.bdsTiposCarteira.DataSource = this.bdsBoleto;
            this.bdsTiposCarteira.SupportsSorting_User = true;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(394, 15);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(84, 13);
            this.labelDefault8.TabIndex = 7;
            this.labelDefault8.Text = "Tipo da carteira:";
            // 
            // cmbEspecieDocumento
            // 
            this.cmbEspecieDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEspecieDocumento.AutoState_User = true;
            this.cmbEspecieDocumento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbEspecieDocumento.CampoObrigatorio = true;
            this.cmbEspecieDocumento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsBoleto, "EspecieDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEspecieDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DescricaoEspecieDocumento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbEspecieDocumento.DataSource = this.bdsEspeciesDocumento;
            this.cmbEspecieDocumento.DisplayMember = "Descricao";
            this.cmbEspecieDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbEspecieDocumento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEspecieDocumento.EnabledAnteriorBusca = false;
            this.cmbEspecieDocumento.FormattingEnabled = true;
            this.cmbEspecieDocumento.Location = new System.Drawing.Point(12, 29);
            this.cmbEspecieDocumento.Name = "cmbEspecieDocumento";
            this.cmbEspecieDocumento.ReadOnly_User = true;
            this.cmbEspecieDocumento.Size = new System.Drawing.Size(377, 21);
            this.cmbEspecieDocumento.TabIndex = 0;
            this.cmbEspecieDocumento.ValueMember = "Descricao";
            // 
            // bdsEspeciesDocumento
            // 
            this.bdsEspeciesDocumento.DataMember = "EspeciesDocumento";
            this.bdsEspeciesDocumento.DataSource = this.bdsBoleto;
            this.bdsEspeciesDocumento.SupportsSorting_User = true;
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(9, 15);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(119, 13);
            this.labelDefault7.TabIndex = 5;
            this.labelDefault7.Text = "Especie do documento:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(12, 57);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(51, 13);
            this.labelDefault6.TabIndex = 1;
            this.labelDefault6.Text = "Valor R$:";
            // 
            // txtValorBoleto
            // 
            this.txtValorBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorBoleto.AutoState_User = true;
            this.txtValorBoleto.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "ValorDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorBoleto.EnabledAnteriorBusca = false;
            this.txtValorBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorBoleto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtValorBoleto.Location = new System.Drawing.Point(12, 71);
            this.txtValorBoleto.Name = "txtValorBoleto";
            this.txtValorBoleto.ReadOnly = true;
            this.txtValorBoleto.Size = new System.Drawing.Size(254, 20);
            this.txtValorBoleto.TabIndex = 4;
            this.txtValorBoleto.Text = "0";
            this.txtValorBoleto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorBoleto.ValorPadrao_User = "0";
            // 
            // dtpVencimento
            // 
            this.dtpVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.dtpVencimento.AutoState_User = true;
            this.dtpVencimento.Checked = false;
            this.dtpVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsBoleto, "DataVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpVencimento.EnabledAnteriorBusca = false;
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimento.Location = new System.Drawing.Point(12, 22);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(95, 20);
            this.dtpVencimento.TabIndex = 2;
            this.dtpVencimento.Value = new System.DateTime(2011, 1, 11, 18, 7, 34, 291);
            // 
            // chkDesconto
            // 
            this.chkDesconto.AutoSize = true;
            this.chkDesconto.AutoState_User = true;
            this.chkDesconto.BackColor = System.Drawing.Color.Transparent;
            this.chkDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsBoleto, "HasDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDesconto.EnabledAnteriorBusca = false;
            this.chkDesconto.Location = new System.Drawing.Point(414, 249);
            this.chkDesconto.Name = "chkDesconto";
            this.chkDesconto.Size = new System.Drawing.Size(75, 17);
            this.chkDesconto.TabIndex = 8;
            this.chkDesconto.Text = "Desconto:";
            this.chkDesconto.UseVisualStyleBackColor = true;
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(11, 24);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(45, 13);
            this.labelDefault18.TabIndex = 29;
            this.labelDefault18.Text = "Valor %:";
            // 
            // labelDefault17
            // 
            this.labelDefault17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(119, 25);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(33, 13);
            this.labelDefault17.TabIndex = 28;
            this.labelDefault17.Text = "Data:";
            // 
            // dtpDesconto
            // 
            this.dtpDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.dtpDesconto.AutoState_User = true;
            this.dtpDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsBoleto, "DataDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDesconto.EnabledAnteriorBusca = false;
            this.dtpDesconto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesconto.Location = new System.Drawing.Point(158, 22);
            this.dtpDesconto.Name = "dtpDesconto";
            this.dtpDesconto.Size = new System.Drawing.Size(95, 20);
            this.dtpDesconto.TabIndex = 1;
            this.dtpDesconto.Value = new System.DateTime(2011, 1, 12, 11, 33, 43, 455);
            // 
            // txtDesconto
            // 
            this.txtDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesconto.AutoState_User = true;
            this.txtDesconto.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "PercDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtDesconto.EnabledAnteriorBusca = false;
            this.txtDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtDesconto.Location = new System.Drawing.Point(62, 21);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new System.Drawing.Size(51, 20);
            this.txtDesconto.TabIndex = 0;
            this.txtDesconto.Text = "0";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDesconto.ValorPadrao_User = "0";
            // 
            // dupNumeroDiasProtesto
            // 
            this.dupNumeroDiasProtesto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupNumeroDiasProtesto.AutoState_User = true;
            this.dupNumeroDiasProtesto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NumeroDiasProtestar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroDiasProtesto.EnabledAnteriorBusca = false;
            this.dupNumeroDiasProtesto.Location = new System.Drawing.Point(46, 22);
            this.dupNumeroDiasProtesto.Name = "dupNumeroDiasProtesto";
            this.dupNumeroDiasProtesto.ReadOnly = true;
            this.dupNumeroDiasProtesto.Size = new System.Drawing.Size(46, 20);
            this.dupNumeroDiasProtesto.TabIndex = 0;
            this.dupNumeroDiasProtesto.Text = "0";
            this.dupNumeroDiasProtesto.ValorPadrao_User = "0";
            this.dupNumeroDiasProtesto.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkProtestar
            // 
            this.chkProtestar.AutoSize = true;
            this.chkProtestar.AutoState_User = true;
            this.chkProtestar.BackColor = System.Drawing.Color.Transparent;
            this.chkProtestar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsBoleto, "Protestar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkProtestar.EnabledAnteriorBusca = false;
            this.chkProtestar.Location = new System.Drawing.Point(142, 249);
            this.chkProtestar.Name = "chkProtestar";
            this.chkProtestar.Size = new System.Drawing.Size(71, 17);
            this.chkProtestar.TabIndex = 4;
            this.chkProtestar.Text = "Protestar:";
            this.chkProtestar.UseVisualStyleBackColor = true;
            // 
            // gbxProtestar
            // 
            this.gbxProtestar.AutoState_User = false;
            this.gbxProtestar.BackColor = System.Drawing.Color.Transparent;
            this.gbxProtestar.Controls.Add(this.dupNumeroDiasProtesto);
            this.gbxProtestar.Controls.Add(labelDefault14);
            this.gbxProtestar.Controls.Add(numeroDiasProtestarLabel);
            this.gbxProtestar.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsBoleto, "Protestar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxProtestar.Enabled = false;
            this.gbxProtestar.EnabledAnteriorBusca = false;
            this.gbxProtestar.Location = new System.Drawing.Point(131, 250);
            this.gbxProtestar.Name = "gbxProtestar";
            this.gbxProtestar.Size = new System.Drawing.Size(130, 51);
            this.gbxProtestar.TabIndex = 5;
            this.gbxProtestar.TabStop = false;
            // 
            // gbxDesconto
            // 
            this.gbxDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDesconto.AutoState_User = false;
            this.gbxDesconto.BackColor = System.Drawing.Color.Transparent;
            this.gbxDesconto.Controls.Add(this.labelDefault17);
            this.gbxDesconto.Controls.Add(this.labelDefault18);
            this.gbxDesconto.Controls.Add(this.dtpDesconto);
            this.gbxDesconto.Controls.Add(this.txtDesconto);
            this.gbxDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsBoleto, "HasDesconto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxDesconto.Enabled = false;
            this.gbxDesconto.EnabledAnteriorBusca = false;
            this.gbxDesconto.Location = new System.Drawing.Point(403, 250);
            this.gbxDesconto.Name = "gbxDesconto";
            this.gbxDesconto.Size = new System.Drawing.Size(265, 51);
            this.gbxDesconto.TabIndex = 9;
            this.gbxDesconto.TabStop = false;
            // 
            // gbxVencimento
            // 
            this.gbxVencimento.AutoState_User = false;
            this.gbxVencimento.BackColor = System.Drawing.Color.Transparent;
            this.gbxVencimento.Controls.Add(this.dtpVencimento);
            this.gbxVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsBoleto, "HasVencimento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxVencimento.EnabledAnteriorBusca = false;
            this.gbxVencimento.Location = new System.Drawing.Point(6, 250);
            this.gbxVencimento.Name = "gbxVencimento";
            this.gbxVencimento.Size = new System.Drawing.Size(119, 51);
            this.gbxVencimento.TabIndex = 3;
            this.gbxVencimento.TabStop = false;
            // 
            // chkHasVencimento
            // 
            this.chkHasVencimento.AutoSize = true;
            this.chkHasVencimento.AutoState_User = true;
            this.chkHasVencimento.BackColor = System.Drawing.Color.Transparent;
            this.chkHasVencimento.Checked = true;
            this.chkHasVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHasVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsBoleto, "HasVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHasVencimento.EnabledAnteriorBusca = false;
            this.chkHasVencimento.Location = new System.Drawing.Point(17, 249);
            this.chkHasVencimento.Name = "chkHasVencimento";
            this.chkHasVencimento.Size = new System.Drawing.Size(85, 17);
            this.chkHasVencimento.TabIndex = 2;
            this.chkHasVencimento.Text = "Vencimento:";
            this.chkHasVencimento.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = false;
            this.groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault3.Controls.Add(this.labelDefault23);
            this.groupBoxDefault3.Controls.Add(this.txtValorMultaLiquidacao);
            this.groupBoxDefault3.Controls.Add(this.labelDefault22);
            this.groupBoxDefault3.Controls.Add(this.txtValorMoraLiquidacao);
            this.groupBoxDefault3.Controls.Add(this.labelDefault21);
            this.groupBoxDefault3.Controls.Add(this.txtValorAbatimentoLiquidacao);
            this.groupBoxDefault3.Controls.Add(this.labelDefault20);
            this.groupBoxDefault3.Controls.Add(this.txtValorDescontoLiquidacao);
            this.groupBoxDefault3.Controls.Add(this.labelDefault19);
            this.groupBoxDefault3.Controls.Add(this.labelDefault9);
            this.groupBoxDefault3.Controls.Add(this.txtValorLiquidacao);
            this.groupBoxDefault3.Controls.Add(this.dtpDataLiquidacao);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 307);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(662, 60);
            this.groupBoxDefault3.TabIndex = 10;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Dados liquidação";
            // 
            // labelDefault23
            // 
            this.labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(562, 18);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(53, 13);
            this.labelDefault23.TabIndex = 11;
            this.labelDefault23.Text = "Multa R$:";
            // 
            // txtValorMultaLiquidacao
            // 
            this.txtValorMultaLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtValorMultaLiquidacao.AutoState_User = false;
            this.txtValorMultaLiquidacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorMultaLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DadosLiquidacao.ValorMulta", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorMultaLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorMultaLiquidacao.Location = new System.Drawing.Point(563, 32);
            this.txtValorMultaLiquidacao.Name = "txtValorMultaLiquidacao";
            this.txtValorMultaLiquidacao.ReadOnly = true;
            this.txtValorMultaLiquidacao.Size = new System.Drawing.Size(87, 20);
            this.txtValorMultaLiquidacao.TabIndex = 10;
            this.txtValorMultaLiquidacao.TabStop = false;
            this.txtValorMultaLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtValorMultaLiquidacao.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(470, 18);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(51, 13);
            this.labelDefault22.TabIndex = 9;
            this.labelDefault22.Text = "Mora R$:";
            // 
            // txtValorMoraLiquidacao
            // 
            this.txtValorMoraLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtValorMoraLiquidacao.AutoState_User = false;
            this.txtValorMoraLiquidacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorMoraLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DadosLiquidacao.ValorMora", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorMoraLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorMoraLiquidacao.Location = new System.Drawing.Point(471, 32);
            this.txtValorMoraLiquidacao.Name = "txtValorMoraLiquidacao";
            this.txtValorMoraLiquidacao.ReadOnly = true;
            this.txtValorMoraLiquidacao.Size = new System.Drawing.Size(87, 20);
            this.txtValorMoraLiquidacao.TabIndex = 8;
            this.txtValorMoraLiquidacao.TabStop = false;
            this.txtValorMoraLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtValorMoraLiquidacao.ValorPadrao_User = "0";
            // 
            // labelDefault21
            // 
            this.labelDefault21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(377, 18);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(80, 13);
            this.labelDefault21.TabIndex = 7;
            this.labelDefault21.Text = "Abatimento R$:";
            // 
            // txtValorAbatimentoLiquidacao
            // 
            this.txtValorAbatimentoLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtValorAbatimentoLiquidacao.AutoState_User = false;
            this.txtValorAbatimentoLiquidacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorAbatimentoLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DadosLiquidacao.ValorAbatimento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorAbatimentoLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorAbatimentoLiquidacao.Location = new System.Drawing.Point(378, 32);
            this.txtValorAbatimentoLiquidacao.Name = "txtValorAbatimentoLiquidacao";
            this.txtValorAbatimentoLiquidacao.ReadOnly = true;
            this.txtValorAbatimentoLiquidacao.Size = new System.Drawing.Size(87, 20);
            this.txtValorAbatimentoLiquidacao.TabIndex = 6;
            this.txtValorAbatimentoLiquidacao.TabStop = false;
            this.txtValorAbatimentoLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtValorAbatimentoLiquidacao.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(290, 18);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(73, 13);
            this.labelDefault20.TabIndex = 5;
            this.labelDefault20.Text = "Desconto R$:";
            // 
            // txtValorDescontoLiquidacao
            // 
            this.txtValorDescontoLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.txtValorDescontoLiquidacao.AutoState_User = false;
            this.txtValorDescontoLiquidacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorDescontoLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DadosLiquidacao.ValorDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorDescontoLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorDescontoLiquidacao.Location = new System.Drawing.Point(291, 32);
            this.txtValorDescontoLiquidacao.Name = "txtValorDescontoLiquidacao";
            this.txtValorDescontoLiquidacao.ReadOnly = true;
            this.txtValorDescontoLiquidacao.Size = new System.Drawing.Size(81, 20);
            this.txtValorDescontoLiquidacao.TabIndex = 4;
            this.txtValorDescontoLiquidacao.TabStop = false;
            this.txtValorDescontoLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtValorDescontoLiquidacao.ValorPadrao_User = "0";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(111, 18);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(79, 13);
            this.labelDefault19.TabIndex = 3;
            this.labelDefault19.Text = "Liquidação R$:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(10, 18);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(84, 13);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "Data liquidação:";
            // 
            // txtValorLiquidacao
            // 
            this.txtValorLiquidacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorLiquidacao.AutoState_User = false;
            this.txtValorLiquidacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "DadosLiquidacao.ValorLiquidacao", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorLiquidacao.Location = new System.Drawing.Point(113, 32);
            this.txtValorLiquidacao.Name = "txtValorLiquidacao";
            this.txtValorLiquidacao.ReadOnly = true;
            this.txtValorLiquidacao.Size = new System.Drawing.Size(172, 20);
            this.txtValorLiquidacao.TabIndex = 1;
            this.txtValorLiquidacao.TabStop = false;
            this.txtValorLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtValorLiquidacao.ValorPadrao_User = "0";
            // 
            // dtpDataLiquidacao
            // 
            this.dtpDataLiquidacao.AutoState_User = false;
            this.dtpDataLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsBoleto, "DadosLiquidacao.DataLiquidacao", true));
            this.dtpDataLiquidacao.Enabled = false;
            this.dtpDataLiquidacao.EnabledAnteriorBusca = false;
            this.dtpDataLiquidacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataLiquidacao.Location = new System.Drawing.Point(10, 32);
            this.dtpDataLiquidacao.Name = "dtpDataLiquidacao";
            this.dtpDataLiquidacao.Size = new System.Drawing.Size(96, 20);
            this.dtpDataLiquidacao.TabIndex = 0;
            this.dtpDataLiquidacao.TabStop = false;
            this.dtpDataLiquidacao.Value = new System.DateTime(2011, 2, 21, 16, 13, 42, 306);
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.groupBoxDefault4.AutoState_User = false;
            this.groupBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault4.Controls.Add(this.txtInstrucao);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(8, 373);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(521, 88);
            this.groupBoxDefault4.TabIndex = 11;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Instrução:";
            // 
            // txtInstrucao
            // 
            this.txtInstrucao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstrucao.AutoState_User = true;
            this.txtInstrucao.BackColor = System.Drawing.SystemColors.Control;
            this.txtInstrucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "Mensagem", true));
            this.txtInstrucao.EnabledAnteriorBusca = false;
            this.txtInstrucao.Location = new System.Drawing.Point(15, 19);
            this.txtInstrucao.Multiline = true;
            this.txtInstrucao.Name = "txtInstrucao";
            this.txtInstrucao.ReadOnly = true;
            this.txtInstrucao.Size = new System.Drawing.Size(494, 60);
            this.txtInstrucao.TabIndex = 0;
            this.txtInstrucao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Cep;
            this.txtInstrucao.ValorPadrao_User = "0";
            // 
            // tspOpcoes
            // 
            this.tspOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tspOpcoes.AutoSize = false;
            this.tspOpcoes.AutoState_User = true;
            this.tspOpcoes.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tspOpcoes.CanOverflow = false;
            this.tspOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.tspOpcoes.EnabledAnteriorBusca = false;
            this.tspOpcoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEnviarPorEmail,
            this.tsbComandoInstrucao,
            this.tsbLiquidacaoManual,
            this.tsbImprimir});
            this.tspOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tspOpcoes.Location = new System.Drawing.Point(535, 372);
            this.tspOpcoes.Name = "tspOpcoes";
            this.tspOpcoes.Size = new System.Drawing.Size(133, 89);
            this.tspOpcoes.TabIndex = 12;
            this.tspOpcoes.TabStop = true;
            this.tspOpcoes.Text = "Opções";
            // 
            // tsbEnviarPorEmail
            // 
            this.tsbEnviarPorEmail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbEnviarPorEmail.Enabled = false;
            this.tsbEnviarPorEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEnviarPorEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEnviarPorEmail.Name = "tsbEnviarPorEmail";
            this.tsbEnviarPorEmail.Size = new System.Drawing.Size(131, 19);
            this.tsbEnviarPorEmail.Text = "Enviar por e-mail";
            this.tsbEnviarPorEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEnviarPorEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbEnviarPorEmail.Click += new System.EventHandler(this.tsbEnviarPorEmail_Click);
            // 
            // tsbComandoInstrucao
            // 
            this.tsbComandoInstrucao.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbComandoInstrucao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbComandoInstrucao.Enabled = false;
            this.tsbComandoInstrucao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbComandoInstrucao.Name = "tsbComandoInstrucao";
            this.tsbComandoInstrucao.Size = new System.Drawing.Size(131, 19);
            this.tsbComandoInstrucao.Text = "Comando de instrução";
            this.tsbComandoInstrucao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbComandoInstrucao.Click += new System.EventHandler(this.tsbComandoInstrucao_Click);
            // 
            // tsbLiquidacaoManual
            // 
            this.tsbLiquidacaoManual.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbLiquidacaoManual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLiquidacaoManual.Enabled = false;
            this.tsbLiquidacaoManual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLiquidacaoManual.Name = "tsbLiquidacaoManual";
            this.tsbLiquidacaoManual.Size = new System.Drawing.Size(131, 19);
            this.tsbLiquidacaoManual.Text = "Liquidação manual";
            this.tsbLiquidacaoManual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLiquidacaoManual.Click += new System.EventHandler(this.tsbLiquidacaoManual_Click);
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImprimir.Enabled = false;
            this.tsbImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Size = new System.Drawing.Size(131, 19);
            this.tsbImprimir.Text = "Imprimir boleto";
            this.tsbImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbImprimir.Click += new System.EventHandler(this.tsbImprimir_Click);
            // 
            // chkNegativar
            // 
            this.chkNegativar.AutoSize = true;
            this.chkNegativar.AutoState_User = true;
            this.chkNegativar.BackColor = System.Drawing.Color.Transparent;
            this.chkNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsBoleto, "Negativar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNegativar.EnabledAnteriorBusca = false;
            this.chkNegativar.Location = new System.Drawing.Point(278, 249);
            this.chkNegativar.Name = "chkNegativar";
            this.chkNegativar.Size = new System.Drawing.Size(75, 17);
            this.chkNegativar.TabIndex = 6;
            this.chkNegativar.Text = "Negativar:";
            this.chkNegativar.UseVisualStyleBackColor = true;
            // 
            // gbxNegativacao
            // 
            this.gbxNegativacao.AutoState_User = false;
            this.gbxNegativacao.BackColor = System.Drawing.Color.Transparent;
            this.gbxNegativacao.Controls.Add(this.dupNegativar);
            this.gbxNegativacao.Controls.Add(labelDefault24);
            this.gbxNegativacao.Controls.Add(labelDefault25);
            this.gbxNegativacao.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsBoleto, "Negativar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxNegativacao.Enabled = false;
            this.gbxNegativacao.EnabledAnteriorBusca = false;
            this.gbxNegativacao.Location = new System.Drawing.Point(267, 250);
            this.gbxNegativacao.Name = "gbxNegativacao";
            this.gbxNegativacao.Size = new System.Drawing.Size(130, 51);
            this.gbxNegativacao.TabIndex = 7;
            this.gbxNegativacao.TabStop = false;
            // 
            // dupNegativar
            // 
            this.dupNegativar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dupNegativar.AutoState_User = true;
            this.dupNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NumeroDiasNegativar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNegativar.EnabledAnteriorBusca = false;
            this.dupNegativar.Location = new System.Drawing.Point(46, 22);
            this.dupNegativar.Name = "dupNegativar";
            this.dupNegativar.ReadOnly = true;
            this.dupNegativar.Size = new System.Drawing.Size(46, 20);
            this.dupNegativar.TabIndex = 0;
            this.dupNegativar.Text = "0";
            this.dupNegativar.ValorPadrao_User = "0";
            this.dupNegativar.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // frmBoletoBusca
            // 
            this.frmBoletoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.ClientSize = new System.Drawing.Size(734, 389);
            this.frmBoletoBusca.FrmModeloBusca = null;
            this.frmBoletoBusca.FrmOwner = this;
            this.frmBoletoBusca.HelpKeyword_User = null;
            this.frmBoletoBusca.KeyPreview = true;
            this.frmBoletoBusca.Location = new System.Drawing.Point(443, 272);
            this.frmBoletoBusca.MinimumSize = new System.Drawing.Size(750, 428);
            this.frmBoletoBusca.Name = "frmBoletoBusca";
            this.frmBoletoBusca.ShowIcon = false;
            this.frmBoletoBusca.ShowInTaskbar = false;
            this.frmBoletoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmBoletoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmBoletoBusca.Text = "Buscar Boleto";
            this.frmBoletoBusca.Visible = false;
            this.frmBoletoBusca.btnInAltClick_user += new System.EventHandler(this.frmBoletoBusca_btnInAltClick_user);
            // 
            // FrmBoleto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 497);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.tspOpcoes);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.chkHasVencimento);
            this.Controls.Add(this.gbxVencimento);
            this.Controls.Add(this.chkDesconto);
            this.Controls.Add(this.chkProtestar);
            this.Controls.Add(this.gbxDesconto);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxProtestar);
            this.Controls.Add(this.chkNegativar);
            this.Controls.Add(this.gbxNegativacao);
            this.FrmModeloBusca = this.frmBoletoBusca;
            this.MinimumSize = new System.Drawing.Size(691, 508);
            this.Name = "FrmBoleto";
            this.Text = "Boleto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxNegativacao, 0);
            this.Controls.SetChildIndex(this.chkNegativar, 0);
            this.Controls.SetChildIndex(this.gbxProtestar, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxDesconto, 0);
            this.Controls.SetChildIndex(this.chkProtestar, 0);
            this.Controls.SetChildIndex(this.chkDesconto, 0);
            this.Controls.SetChildIndex(this.gbxVencimento, 0);
            this.Controls.SetChildIndex(this.chkHasVencimento, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.tspOpcoes, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspeciesDocumento)).EndInit();
            this.gbxProtestar.ResumeLayout(false);
            this.gbxProtestar.PerformLayout();
            this.gbxDesconto.ResumeLayout(false);
            this.gbxDesconto.PerformLayout();
            this.gbxVencimento.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.tspOpcoes.ResumeLayout(false);
            this.tspOpcoes.PerformLayout();
            this.gbxNegativacao.ResumeLayout(false);
            this.gbxNegativacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
