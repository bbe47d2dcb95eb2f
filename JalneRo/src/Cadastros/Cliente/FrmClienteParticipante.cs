/*
 * A Windows Forms dialog for editing one client participant. The constructor hands the participant
 * to bdsParticipante, and the text, check and date controls write changes back into it through
 * their bindings. The city search, city clearing, CEP lookup and fingerprint dialog each write
 * straight into the bound participant. The city and CEP handlers then reset the bindings so the
 * controls reread it. Confirming passes that same object to the base handler and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Componentes.Controles.BuscaCep;
using JalneRo.Cadastros.ImpressaoDigital;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// This form edits one ClsClienteParticipante. Every control is bound to bdsParticipante, and
    /// the phones come from its Fones list through bdsFones.
    /// </summary>
    public class FrmClienteParticipante : JalneRo.Padroes.FrmModeloSimple
    {
        #region containers
        private GroupBoxDefault gbxEndereco;
        private TextBoxDefault txtPontoReferencia;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtComplemento;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtLogradouro;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private UserControlBusca uscBuscaCidade;
        private LabelDefault labelDefault3;
        private GroupBoxDefault gbxIdentificacao;
        private TextBoxDefault txtNome;
        private LabelDefault labelDefault2;
        private DateTimePickerDefault dtpInicioAtividade;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtRG;
        /// <summary>
        /// Bound through TextSemMascara_User rather than Text, so Cpf receives the value without
        /// the mask characters.
        /// </summary>
        private MaskedTextBoxDefault mskCPF;
        private LabelDefault labelDefault19;
        private LabelDefault labelDefault16;
        private TextBoxDefault txtCargo;
        private LabelDefault labelDefault10;
        private TextBoxDefault txtEmail;
        private LabelDefault labelDefault12;
        private ListBoxFone lstFones;
        private LabelDefault labelDefault11;
        private GroupBoxDefault groupBoxDefault1;
        private RichTextBoxDefault richTextBoxDefault1;
        private TabControlDefault tabControlDefault1;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private TabPageDefault tabPage3;
        private BindingSourceDefault bdsParticipante;
        /// <summary>
        /// A hidden search form that InitializeComponent assigns to uscBuscaCidade as its
        /// FrmModeloBusca. Its btnInAltClick_user event delivers the chosen city to
        /// frmCidadeBusca_btnInAltClick_user.
        /// </summary>
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBusca;
        private BindingSourceDefault bdsFones;
        private CheckBoxDefault chkAutorizado;
        private ToolTipDefault toolTipDefault1;
        private ButtonDefault btnCadastrarImpressaoDigital;
        private CheckBoxDefault chkTemDataNasc;
        private DateTimePickerDefault dtpDataNascimento;
        /// <summary>
        /// Its text is bound to Cep. A finished lookup raises BuscaCepResult, which fills the rest
        /// of the address in uscCep_BuscaCepResult.
        /// </summary>
        private UscBuscaCep uscCep;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Public
        /// <summary>
        /// This form always opens in edit mode. The participant passed in is edited in place
        /// through the binding source.
        /// </summary>
        public FrmClienteParticipante(ClsClienteParticipante pParticipante) : base(Eoperacao.alterar, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            // Must come first, because bdsParticipante is created inside InitializeComponent,
            // where its DataSource is only the participant type.
            InitializeComponent();
            // Replacing the type with the instance makes Current the participant, which every
            // handler below casts and edits.
            this.bdsParticipante.DataSource = pParticipante;
            // The enabled state is set here from the model because chkTemDataNasc_CheckedChanged
            // changes it only while the form is in the navegando state.
            this.dtpDataNascimento.Enabled = ((ClsClienteParticipante)this.bdsParticipante.Current).TemDataNascimento;
            // Read once from the configuration instance, so a later change to the setting shows
            // only on a newly opened form.
            this.btnCadastrarImpressaoDigital.Visible = ClsConfigCliente.GetInstancia().HabilitarCadastroImpressaoDigital;
        }

        public override void btnInAlt_Click(System.Object sender, EventArgs e)
        {
            // The base handler receives the edited participant as its sender. The form then
            // closes, so the caller gets the object back through its own handler.
            base.btnInAlt_Click(bdsParticipante.Current, e);
            this.Close();
        }
        #endregion

        #region FormEvent
        /// <summary>
        /// This hidden picker is bound to the same DataNascimento and TemDataNascimento as the
        /// visible birth date controls. Any change to its value is written straight into the
        /// participant.
        /// </summary>
        private void dtpInicioAtividade_ValueChanged(object sender, EventArgs e)
        {
            // Guards against a ValueChanged raised while the binding source has no current item.
            if (this.bdsParticipante.Current != null)
            {
                ((ClsClienteParticipante)bdsParticipante.Current).DataNascimento = dtpInicioAtividade.Value;
            }
        }
        #endregion

        #region Cidade
        /// <summary>
        /// The search form raises this with the selected record as the sender.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(Object sender, EventArgs e)
        {
            // The exact type must match. A subclass of ClsCidade is ignored, as are a null sender
            // and the case with no participant.
            if ((this.bdsParticipante.Current != null) &&
                (sender != null) &&
                (sender.GetType() == typeof(Cadastros.Cidade.ClsCidade)))
            {
                ((ClsClienteParticipante)this.bdsParticipante.Current).Cidade = (JalneRo.Cadastros.Cidade.ClsCidade)sender;
                // The city text box binding uses DataSourceUpdateMode.Never, so it shows the new
                // CidadeDescricao only after the bindings are reset.
                this.bdsParticipante.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the city form modally on the participant's current city. It does nothing when
        /// there is no participant or no city.
        /// </summary>
        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsParticipante.Current != null)
            {
                if (((ClsClienteParticipante)this.bdsParticipante.Current).Cidade != null)
                {
                    // The city form receives the Cidade instance the participant holds, not a
                    // lookup by key.
                    JalneRo.Cadastros.Cidade.FrmCidade f = new Cadastros.Cidade.FrmCidade(((ClsClienteParticipante)this.bdsParticipante.Current).Cidade);
                    f.btnConfirmarClick_User += f_btnConfirmarClick_User;
                    f.ShowDialog();
                }
            }
        }

        private void f_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsParticipante.Current != null)
            {
                if (((ClsClienteParticipante)this.bdsParticipante.Current).Cidade != null)
                {
                    ((ClsClienteParticipante)this.bdsParticipante.Current).Cidade = null;
                    // Clearing the city also needs a reset so the text box empties. When no city
                    // is set, nothing happens.
                    this.bdsParticipante.ResetBindings(false);
                }
            }
        }
        #endregion

        #region impressaodigital
        /// <summary>
        /// Opens the fingerprint dialog on a clone of the bound participant. It copies the
        /// confirmed fingerprints back only through the btnInAltClick_user handler.
        /// </summary>
        private void btnCadastrarImpressaoDigital_Click(object sender, EventArgs e)
        {
            // The wait cursor stays set while the clone and dialog are built and while the modal
            // dialog is open.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The fingerprint form edits a clone that has the same owner, so nothing on the
                // participant changes unless that form confirms. On cancel, the list stays as it
                // was.
                FrmImpressaoDigitalCadastro f = new FrmImpressaoDigitalCadastro((((ClsClienteParticipante)(this.bdsParticipante.Current))).Clone((((ClsClienteParticipante)(this.bdsParticipante.Current))).GetOwner()));
                // The dialog raises this with the edited clone as sender1, which is cast back to
                // ClsClienteParticipante to read its fingerprints.
                f.btnInAltClick_user += delegate (System.Object sender1, EventArgs e1) {
                    ((ClsClienteParticipante)(this.bdsParticipante.Current)).ImpressoesDigitais.Clear();
                    // The list is replaced, not merged. Each fingerprint is cloned again with the
                    // bound participant as its owner, so no entry points back to the copy the
                    // dialog worked on.
                    foreach (Cadastros.ImpressaoDigital.ClsImpressaoDigital i in ((ClsClienteParticipante)sender1).ImpressoesDigitais)
                    {
                        ((ClsClienteParticipante)(this.bdsParticipante.Current)).ImpressoesDigitais.Add(i.Clone((ClsClienteParticipante)(this.bdsParticipante.Current)));
                    }
                };
                // Passing this form as owner keeps the dialog modal over the participant form.
                f.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The participant's fingerprint list is
                // untouched unless the confirm handler already ran.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            // Exceptions are caught and shown above, so the wait cursor is reset even when opening
            // the dialog fails.
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region datanascimento
        /// <summary>
        /// The checkbox binding uses the default update mode, so TemDataNascimento itself changes
        /// on validation, not on each click.
        /// </summary>
        private void chkTemDataNasc_CheckedChanged(object sender, EventArgs e)
        {
            // Outside the navegando state, ticking the box leaves the date picker's enabled state
            // as it is.
            if (base.EstadoAtual == Estados.navegando)
                this.dtpDataNascimento.Enabled = chkTemDataNasc.Checked;
        }
        #endregion

        /// <summary>
        /// Receives the lookup result from uscCep and copies its address into the bound
        /// participant.
        /// </summary>
        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            //set endereço do cadastro de pessoa
            IEnderecoCEP enderecoPessoa = (ClsClienteParticipante)this.bdsParticipante.Current;
            // The ref argument is the local variable, so if the helper replaced the reference, the
            // bound participant would not be swapped. Only changes made through the interface
            // reach it.
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoPessoa);
            // The CEP lookup can overwrite several address properties at once, so all bound fields
            // are reread.
            this.bdsParticipante.ResetBindings(true);
        }

        #region InitializeComponent

        /// <summary>
        /// components owns the binding sources and the tooltip, which were created with it. The
        /// base class disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so the base form can release its own resources after this form's
            // components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, nests them into the three tab pages and wires the data bindings and
        /// event handlers. BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at
        /// the end, so the binding sources and layout settle only after every property is set.
        /// bdsFones uses bdsParticipante with DataMember Fones, so the phone list follows whatever
        /// participant is current.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
            this.bdsParticipante = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtPontoReferencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIdentificacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkTemDataNasc = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtpDataNascimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.chkAutorizado = new FenvoVex.Componentes.CheckBoxDefault();
            this.lstFones = new FenvoVex.Componentes.ListBoxFone();
            this.bdsFones = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.txtRG = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.dtpInicioAtividade = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtCargo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.richTextBoxDefault1 = new FenvoVex.Componentes.RichTextBoxDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.tabPage3 = new FenvoVex.Componentes.TabPageDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnCadastrarImpressaoDigital = new FenvoVex.Componentes.ButtonDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParticipante)).BeginInit();
            this.gbxIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 219);
            this.pnlDefault.Size = new System.Drawing.Size(426, 30);
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.txtPontoReferencia);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.Controls.Add(this.txtComplemento);
            this.gbxEndereco.Controls.Add(this.txtNumero);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.Controls.Add(this.uscBuscaCidade);
            this.gbxEndereco.Controls.Add(this.labelDefault9);
            this.gbxEndereco.Controls.Add(this.labelDefault8);
            this.gbxEndereco.Controls.Add(this.labelDefault7);
            this.gbxEndereco.Controls.Add(this.labelDefault6);
            this.gbxEndereco.Controls.Add(this.labelDefault5);
            this.gbxEndereco.Controls.Add(this.labelDefault4);
            this.gbxEndereco.Controls.Add(this.labelDefault3);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(6, 6);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(387, 174);
            this.gbxEndereco.TabIndex = 0;
            this.gbxEndereco.TabStop = false;
            // 
            // bdsParticipante
            // 
            this.bdsParticipante.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteParticipante);
            this.bdsParticipante.SupportsSorting_User = true;
            // 
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtPontoReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "PontoReferencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(58, 146);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.Size = new System.Drawing.Size(320, 20);
            this.txtPontoReferencia.TabIndex = 13;
            this.txtPontoReferencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(58, 93);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(320, 20);
            this.txtBairro.TabIndex = 9;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(204, 67);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(174, 20);
            this.txtComplemento.TabIndex = 7;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(58, 67);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(94, 20);
            this.txtNumero.TabIndex = 5;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(58, 41);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(320, 20);
            this.txtLogradouro.TabIndex = 3;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "CidadeDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(57, 119);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = false;
            this.uscBuscaCidade.Size = new System.Drawing.Size(321, 22);
            this.uscBuscaCidade.TabIndex = 11;
            this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(608, 374);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "frmCidadeBusca1";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(14, 149);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(38, 13);
            this.labelDefault9.TabIndex = 12;
            this.labelDefault9.Text = "P. ref.:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(21, 18);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(31, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "CEP:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(15, 96);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(37, 13);
            this.labelDefault7.TabIndex = 8;
            this.labelDefault7.Text = "Bairro:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(158, 70);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(40, 13);
            this.labelDefault6.TabIndex = 6;
            this.labelDefault6.Text = "Comp.:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(5, 70);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(47, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Número:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 45);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(46, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Lograd.:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(9, 123);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(43, 13);
            this.labelDefault3.TabIndex = 10;
            this.labelDefault3.Text = "Cidade:";
            // 
            // gbxIdentificacao
            // 
            this.gbxIdentificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIdentificacao.AutoState_User = true;
            this.gbxIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.gbxIdentificacao.Controls.Add(this.chkTemDataNasc);
            this.gbxIdentificacao.Controls.Add(this.dtpDataNascimento);
            this.gbxIdentificacao.Controls.Add(this.chkAutorizado);
            this.gbxIdentificacao.Controls.Add(this.lstFones);
            this.gbxIdentificacao.Controls.Add(this.labelDefault11);
            this.gbxIdentificacao.Controls.Add(this.txtEmail);
            this.gbxIdentificacao.Controls.Add(this.labelDefault12);
            this.gbxIdentificacao.Controls.Add(this.txtRG);
            this.gbxIdentificacao.Controls.Add(this.mskCPF);
            this.gbxIdentificacao.Controls.Add(this.labelDefault19);
            this.gbxIdentificacao.Controls.Add(this.labelDefault16);
            this.gbxIdentificacao.Controls.Add(this.dtpInicioAtividade);
            this.gbxIdentificacao.Controls.Add(this.txtCargo);
            this.gbxIdentificacao.Controls.Add(this.txtNome);
            this.gbxIdentificacao.Controls.Add(this.labelDefault10);
            this.gbxIdentificacao.Controls.Add(this.labelDefault1);
            this.gbxIdentificacao.Controls.Add(this.labelDefault2);
            this.gbxIdentificacao.EnabledAnteriorBusca = false;
            this.gbxIdentificacao.Location = new System.Drawing.Point(6, 6);
            this.gbxIdentificacao.Name = "gbxIdentificacao";
            this.gbxIdentificacao.Size = new System.Drawing.Size(402, 175);
            this.gbxIdentificacao.TabIndex = 0;
            this.gbxIdentificacao.TabStop = false;
            // 
            // chkTemDataNasc
            // 
            this.chkTemDataNasc.AutoSize = true;
            this.chkTemDataNasc.AutoState_User = true;
            this.chkTemDataNasc.BackColor = System.Drawing.Color.Transparent;
            this.chkTemDataNasc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsParticipante, "TemDataNascimento", true));
            this.chkTemDataNasc.EnabledAnteriorBusca = false;
            this.chkTemDataNasc.Location = new System.Drawing.Point(8, 66);
            this.chkTemDataNasc.Name = "chkTemDataNasc";
            this.chkTemDataNasc.Size = new System.Drawing.Size(57, 17);
            this.chkTemDataNasc.TabIndex = 3;
            this.chkTemDataNasc.Text = "Nasc.:";
            this.chkTemDataNasc.UseVisualStyleBackColor = true;
            this.chkTemDataNasc.CheckedChanged += new System.EventHandler(this.chkTemDataNasc_CheckedChanged);
            // 
            // dtpDataNascimento
            // 
            this.dtpDataNascimento.AutoState_User = false;
            this.dtpDataNascimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsParticipante, "DataNascimento", true));
            this.dtpDataNascimento.EnabledAnteriorBusca = false;
            this.dtpDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascimento.Location = new System.Drawing.Point(71, 64);
            this.dtpDataNascimento.Name = "dtpDataNascimento";
            this.dtpDataNascimento.Size = new System.Drawing.Size(123, 20);
            this.dtpDataNascimento.TabIndex = 4;
            this.dtpDataNascimento.Value = new System.DateTime(2010, 9, 22, 15, 32, 12, 189);
            // 
            // chkAutorizado
            // 
            this.chkAutorizado.AutoSize = true;
            this.chkAutorizado.AutoState_User = true;
            this.chkAutorizado.BackColor = System.Drawing.Color.Transparent;
            this.chkAutorizado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsParticipante, "Autorizado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutorizado.EnabledAnteriorBusca = false;
            this.chkAutorizado.Location = new System.Drawing.Point(71, 15);
            this.chkAutorizado.Name = "chkAutorizado";
            this.chkAutorizado.Size = new System.Drawing.Size(76, 17);
            this.chkAutorizado.TabIndex = 0;
            this.chkAutorizado.Text = "Autorizado";
            this.toolTipDefault1.SetToolTip(this.chkAutorizado, "Marque esta opção para que o participante possa comprar na conta do cliente");
            this.chkAutorizado.UseVisualStyleBackColor = false;
            // 
            // lstFones
            // 
            this.lstFones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFones.AutoState_User = true;
            this.lstFones.BackColor = System.Drawing.Color.AliceBlue;
            this.lstFones.DataSource = this.bdsFones;
            this.lstFones.DisplayMember = "Fone";
            this.lstFones.EnabledAnteriorBusca = false;
            this.lstFones.FormattingEnabled = true;
            this.lstFones.HorizontalScrollbar = true;
            this.lstFones.IntegralHeight = false;
            this.lstFones.Location = new System.Drawing.Point(246, 90);
            this.lstFones.Name = "lstFones";
            this.lstFones.ReadOnly_User = false;
            this.lstFones.Size = new System.Drawing.Size(150, 72);
            this.lstFones.TabIndex = 9;
            this.lstFones.ValueMember = "Fone";
            // 
            // bdsFones
            // 
            this.bdsFones.DataMember = "Fones";
            this.bdsFones.DataSource = this.bdsParticipante;
            this.bdsFones.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(201, 93);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(39, 13);
            this.labelDefault11.TabIndex = 13;
            this.labelDefault11.Text = "Fones:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(246, 64);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(150, 20);
            this.txtEmail.TabIndex = 8;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.EMail;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(202, 67);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(38, 13);
            this.labelDefault12.TabIndex = 11;
            this.labelDefault12.Text = "E-mail:";
            // 
            // txtRG
            // 
            this.txtRG.AutoState_User = true;
            this.txtRG.BackColor = System.Drawing.SystemColors.Window;
            this.txtRG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Rg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRG.EnabledAnteriorBusca = false;
            this.txtRG.Location = new System.Drawing.Point(71, 116);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(123, 20);
            this.txtRG.TabIndex = 6;
            this.txtRG.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtRG.ValorPadrao_User = "0";
            // 
            // mskCPF
            // 
            this.mskCPF.AutoState_User = true;
            this.mskCPF.BackColor = System.Drawing.SystemColors.Window;
            this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsParticipante, "Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCPF.EnabledAnteriorBusca = false;
            this.mskCPF.Location = new System.Drawing.Point(71, 90);
            this.mskCPF.Mask = "999,999,999-99";
            this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(123, 20);
            this.mskCPF.TabIndex = 5;
            this.mskCPF.Text = "00000000000";
            this.mskCPF.TextSemMascara_User = "00000000000";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(39, 119);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(26, 13);
            this.labelDefault19.TabIndex = 7;
            this.labelDefault19.Text = "RG:";
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(35, 93);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(30, 13);
            this.labelDefault16.TabIndex = 5;
            this.labelDefault16.Text = "CPF:";
            // 
            // dtpInicioAtividade
            // 
            this.dtpInicioAtividade.AutoState_User = false;
            this.dtpInicioAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsParticipante, "TemDataNascimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicioAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsParticipante, "DataNascimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicioAtividade.EnabledAnteriorBusca = false;
            this.dtpInicioAtividade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicioAtividade.Location = new System.Drawing.Point(246, 12);
            this.dtpInicioAtividade.Name = "dtpInicioAtividade";
            this.dtpInicioAtividade.ShowCheckBox = true;
            this.dtpInicioAtividade.Size = new System.Drawing.Size(136, 20);
            this.dtpInicioAtividade.TabIndex = 1;
            this.dtpInicioAtividade.Value = new System.DateTime(2010, 9, 22, 15, 2, 45, 565);
            this.dtpInicioAtividade.Visible = false;
            this.dtpInicioAtividade.ValueChanged += new System.EventHandler(this.dtpInicioAtividade_ValueChanged);
            // 
            // txtCargo
            // 
            this.txtCargo.AutoState_User = true;
            this.txtCargo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCargo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Cargo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCargo.EnabledAnteriorBusca = false;
            this.txtCargo.Location = new System.Drawing.Point(71, 142);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(123, 20);
            this.txtCargo.TabIndex = 7;
            this.txtCargo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCargo.ValorPadrao_User = "0";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(71, 38);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(325, 20);
            this.txtNome.TabIndex = 2;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(27, 145);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(38, 13);
            this.labelDefault10.TabIndex = 9;
            this.labelDefault10.Text = "Cargo:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(202, 15);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Nasc.:";
            this.labelDefault1.Visible = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(27, 41);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Nome:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.richTextBoxDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(392, 183);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // richTextBoxDefault1
            // 
            this.richTextBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDefault1.AutoState_User = true;
            this.richTextBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxDefault1.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.richTextBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParticipante, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.richTextBoxDefault1.EnabledAnteriorBusca = false;
            this.richTextBoxDefault1.Location = new System.Drawing.Point(6, 12);
            this.richTextBoxDefault1.Name = "richTextBoxDefault1";
            this.richTextBoxDefault1.Size = new System.Drawing.Size(380, 165);
            this.richTextBoxDefault1.TabIndex = 0;
            this.richTextBoxDefault1.Text = "";
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tabPage1);
            this.tabControlDefault1.Controls.Add(this.tabPage2);
            this.tabControlDefault1.Controls.Add(this.tabPage3);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(2, 3);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(421, 212);
            this.tabControlDefault1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.gbxIdentificacao);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(413, 186);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.gbxEndereco);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(413, 186);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Endereço";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoState_User = true;
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.groupBoxDefault1);
            this.tabPage3.EnabledAnteriorBusca = false;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(413, 186);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Obs";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnCadastrarImpressaoDigital
            // 
            this.btnCadastrarImpressaoDigital.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCadastrarImpressaoDigital.AutoState_User = true;
            this.btnCadastrarImpressaoDigital.EnabledAnteriorBusca = false;
            this.btnCadastrarImpressaoDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastrarImpressaoDigital.Location = new System.Drawing.Point(2, 221);
            this.btnCadastrarImpressaoDigital.Name = "btnCadastrarImpressaoDigital";
            this.btnCadastrarImpressaoDigital.Size = new System.Drawing.Size(94, 25);
            this.btnCadastrarImpressaoDigital.TabIndex = 18;
            this.btnCadastrarImpressaoDigital.TabStop = false;
            this.btnCadastrarImpressaoDigital.Text = "Impressão digital ...";
            this.btnCadastrarImpressaoDigital.UseVisualStyleBackColor = true;
            this.btnCadastrarImpressaoDigital.Click += new System.EventHandler(this.btnCadastrarImpressaoDigital_Click);
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsParticipante, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(58, 13);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 1;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // FrmClienteParticipante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(426, 249);
            this.Controls.Add(this.btnCadastrarImpressaoDigital);
            this.Controls.Add(this.tabControlDefault1);
            this.MinimumSize = new System.Drawing.Size(442, 288);
            this.Name = "FrmClienteParticipante";
            this.Text = "Participante";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            this.Controls.SetChildIndex(this.btnCadastrarImpressaoDigital, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxEndereco.ResumeLayout(false);
            this.gbxEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParticipante)).EndInit();
            this.gbxIdentificacao.ResumeLayout(false);
            this.gbxIdentificacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.tabControlDefault1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
