/*
 * Provides a Windows Forms screen for viewing and editing one intermediary record, built on
 * FrmModeloFull. The base form receives a module id, the Novo factory and the OnRetornoBusca
 * converter. Each input control binds through bdsIntermediador to the current ClsIntermediador.
 * The CEP lookup control and the city search window both change that object directly, then reset
 * the bindings so the controls show the new values. The second constructor loads a given record
 * and then switches to search state.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using Usuario = JalneRo.Administrativo.Usuario;
using FormatarControle = FenvoVex.Componentes.Behaviors.FormatarControle;

namespace JalneRo.Cadastros.Intermediador
{
    public class FrmIntermediador : FrmModeloFull
    {
        #region Fields

        private GroupBoxDefault gbxIdentificacao;
        private CheckBoxDefault chkInativo;
        private MaskedTextBoxDefault mskCpfCnpj;
        private TextBoxDefault txtNomeFantasia;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault5;
        private GroupBoxDefault gbxEndereco;
        private UscBuscaCep uscCep;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtSuframa;
        private TextBoxDefault txtInscEst;
        private TextBoxDefault txtNumeroEnder;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault8;
        private TextBoxDefault txtLogradouro;
        private UserControlBusca uscCidade;
        private TextBoxDefault txtComplementoEnder;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault9;
        private TextBoxDefault txtBairro;
        /// <summary>
        /// Search window opened from uscCidade. Its btnInAltClick_user event passes the chosen city
        /// to frmCidadeBusca_btnInAltClick_user.
        /// </summary>
        private FrmCidadeBusca frmCidadeBusca;
        /// <summary>
        /// Holds the record on screen. Both handlers read Current from it, and
        /// BindingSourcePrincipal_User points the base form at it.
        /// </summary>
        private BindingSourceDefault bdsIntermediador;
        /// <summary>
        /// Set as this form's FrmModeloBusca. Items chosen in it reach the base through
        /// OnRetornoBusca.
        /// </summary>
        private FrmIntermediadorBusca frmIntermediadorBusca;
        private TextBoxDefault txtInscricaoMunicipal;
        private LabelDefault labelDefault1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors Methods
        /// <summary>
        /// Passes the module id, a true flag, the Novo factory and the OnRetornoBusca converter to
        /// the base constructor.
        /// </summary>
        public FrmIntermediador() 
            : base(Usuario.EnumModulo.cadastro_intermediador, true, Novo, OnRetornoBusca)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws if the search returns an item that is not a ClsIntermediador.
        /// </summary>
        static IFrmModeloFullItem OnRetornoBusca(IFrmModeloBuscaItem pFrmModeloBuscaItem) { return (ClsIntermediador)pFrmModeloBuscaItem; }

        /// <summary>
        /// Factory handed to the base. Each call returns a new, empty ClsIntermediador.
        /// </summary>
        static IFrmModeloFullItem Novo() { return new ClsIntermediador(); }

        /// <summary>
        /// Replaces the type-only DataSource from InitializeComponent with the given record before
        /// EstadoBuscar runs.
        /// </summary>
        public FrmIntermediador(ClsIntermediador intermediador) : this()
        {
            bdsIntermediador.DataSource = intermediador;

            EstadoBuscar();
        }

        #endregion

        #region Cadastro CEP

        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            try
            {
                // The current record must implement IEnderecoCEP. A failed cast is caught below
                // and shown as a message.
                var novoEndereco = (IEnderecoCEP)bdsIntermediador.Current;

                ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref novoEndereco);

                // Only changes made to the current object in place reach the screen. If
                // AtualizaEnderecoCadastro swaps the reference, the new object stays in the local
                // and is never put into bdsIntermediador.
                bdsIntermediador.ResetBindings(true);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // sender carries the city picked in the search window. When it is null, the
                // current city is left as it was.
                if (sender != null)
                {
                    ((ClsIntermediador)bdsIntermediador.Current).Cidade = (ClsCidade)sender;
                    // Refreshes the controls so uscCidade, which is bound to CidadeDescricao,
                    // shows the newly assigned city.
                    bdsIntermediador.ResetBindings(false);
                }

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Runs in finally so the wait cursor is cleared even when the assignment throws.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// bdsIntermediador is created with this.components, so disposing components here also
        /// disposes the binding source.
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
        /// bdsIntermediador starts with typeof(ClsIntermediador) as its DataSource, so the bindings
        /// can resolve property names before any record is loaded. uscCep and txtInscricaoMunicipal
        /// write back to the record on every property change; the other bound controls use the
        /// default update mode. txtComplementoEnder is bound to Bairro and sits beside the
        /// "Bairro:" label, while txtBairro is bound to Complemento and sits beside the
        /// "Complemento:" label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxIdentificacao = new GroupBoxDefault();
            this.chkInativo = new CheckBoxDefault();
            this.bdsIntermediador = new BindingSourceDefault(this.components);
            this.mskCpfCnpj = new MaskedTextBoxDefault();
            this.txtSuframa = new TextBoxDefault();
            this.txtInscEst = new TextBoxDefault();
            this.txtNomeFantasia = new TextBoxDefault();
            this.labelDefault3 = new LabelDefault();
            this.labelDefault5 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            this.labelDefault2 = new LabelDefault();
            this.gbxEndereco = new GroupBoxDefault();
            this.uscCep = new UscBuscaCep();
            this.labelDefault6 = new LabelDefault();
            this.txtNumeroEnder = new TextBoxDefault();
            this.labelDefault8 = new LabelDefault();
            this.txtLogradouro = new TextBoxDefault();
            this.uscCidade = new UserControlBusca();
            this.frmCidadeBusca = new FrmCidadeBusca();
            this.txtComplementoEnder = new TextBoxDefault();
            this.labelDefault10 = new LabelDefault();
            this.labelDefault11 = new LabelDefault();
            this.labelDefault12 = new LabelDefault();
            this.labelDefault9 = new LabelDefault();
            this.txtBairro = new TextBoxDefault();
            this.frmIntermediadorBusca = new FrmIntermediadorBusca();
            this.txtInscricaoMunicipal = new TextBoxDefault();
            this.labelDefault1 = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsIntermediador)).BeginInit();
            this.gbxEndereco.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 241);
            this.pnlDefault.Size = new System.Drawing.Size(494, 30);
            // 
            // gbxIdentificacao
            // 
            this.gbxIdentificacao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbxIdentificacao.AutoState_User = true;
            this.gbxIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.gbxIdentificacao.Controls.Add(this.txtInscricaoMunicipal);
            this.gbxIdentificacao.Controls.Add(this.labelDefault1);
            this.gbxIdentificacao.Controls.Add(this.chkInativo);
            this.gbxIdentificacao.Controls.Add(this.mskCpfCnpj);
            this.gbxIdentificacao.Controls.Add(this.txtSuframa);
            this.gbxIdentificacao.Controls.Add(this.txtInscEst);
            this.gbxIdentificacao.Controls.Add(this.txtNomeFantasia);
            this.gbxIdentificacao.Controls.Add(this.labelDefault3);
            this.gbxIdentificacao.Controls.Add(this.labelDefault5);
            this.gbxIdentificacao.Controls.Add(this.labelDefault4);
            this.gbxIdentificacao.Controls.Add(this.labelDefault2);
            this.gbxIdentificacao.EnabledAnteriorBusca = false;
            this.gbxIdentificacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxIdentificacao.Location = new System.Drawing.Point(4, 12);
            this.gbxIdentificacao.Name = "gbxIdentificacao";
            this.gbxIdentificacao.Size = new System.Drawing.Size(484, 71);
            this.gbxIdentificacao.TabIndex = 18;
            this.gbxIdentificacao.TabStop = false;
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new Binding("Checked", this.bdsIntermediador, "Inativo", true));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(420, 43);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 2;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // bdsIntermediador
            // 
            this.bdsIntermediador.DataSource = typeof(ClsIntermediador);
            this.bdsIntermediador.SupportsSorting_User = true;
            // 
            // mskCpfCnpj
            // 
            this.mskCpfCnpj.AutoState_User = true;
            this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.mskCpfCnpj.CampoObrigatorio = true;
            this.mskCpfCnpj.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "CpfCnpj", true));
            this.mskCpfCnpj.EnabledAnteriorBusca = false;
            this.mskCpfCnpj.Location = new System.Drawing.Point(74, 15);
            this.mskCpfCnpj.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.ReadOnly = true;
            this.mskCpfCnpj.Size = new System.Drawing.Size(106, 20);
            this.mskCpfCnpj.TabIndex = 1;
            this.mskCpfCnpj.TextSemMascara_User = "";
            // 
            // txtSuframa
            // 
            this.txtSuframa.AutoState_User = true;
            this.txtSuframa.BackColor = System.Drawing.SystemColors.Control;
            this.txtSuframa.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Suframa", true));
            this.txtSuframa.EnabledAnteriorBusca = false;
            this.txtSuframa.Format_User = FormatarControle.TiposFormatacaoControle.SomenteNumeros;
            this.txtSuframa.Location = new System.Drawing.Point(74, 41);
            this.txtSuframa.MaxLength = 9;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.ReadOnly = true;
            this.txtSuframa.Size = new System.Drawing.Size(65, 20);
            this.txtSuframa.TabIndex = 5;
            this.txtSuframa.Text = "0";
            this.txtSuframa.TextAlign = HorizontalAlignment.Right;
            this.txtSuframa.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
            this.txtSuframa.ValorPadrao_User = "0";
            // 
            // txtInscEst
            // 
            this.txtInscEst.AutoState_User = true;
            this.txtInscEst.BackColor = System.Drawing.SystemColors.Control;
            this.txtInscEst.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "InscEstadual", true));
            this.txtInscEst.EnabledAnteriorBusca = false;
            this.txtInscEst.Location = new System.Drawing.Point(173, 41);
            this.txtInscEst.Name = "txtInscEst";
            this.txtInscEst.ReadOnly = true;
            this.txtInscEst.Size = new System.Drawing.Size(96, 20);
            this.txtInscEst.TabIndex = 3;
            this.txtInscEst.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtInscEst.ValorPadrao_User = "0";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNomeFantasia.AutoState_User = true;
            this.txtNomeFantasia.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeFantasia.CampoObrigatorio = true;
            this.txtNomeFantasia.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Nome", true));
            this.txtNomeFantasia.EnabledAnteriorBusca = false;
            this.txtNomeFantasia.Location = new System.Drawing.Point(232, 15);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.ReadOnly = true;
            this.txtNomeFantasia.Size = new System.Drawing.Size(242, 20);
            this.txtNomeFantasia.TabIndex = 1;
            this.txtNomeFantasia.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtNomeFantasia.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(188, 18);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(38, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Nome:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(62, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "CPF/CNPJ:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(147, 44);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(20, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "IE:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(19, 44);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(49, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Suframa:";
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.labelDefault6);
            this.gbxEndereco.Controls.Add(this.txtNumeroEnder);
            this.gbxEndereco.Controls.Add(this.labelDefault8);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.Controls.Add(this.uscCidade);
            this.gbxEndereco.Controls.Add(this.txtComplementoEnder);
            this.gbxEndereco.Controls.Add(this.labelDefault10);
            this.gbxEndereco.Controls.Add(this.labelDefault11);
            this.gbxEndereco.Controls.Add(this.labelDefault12);
            this.gbxEndereco.Controls.Add(this.labelDefault9);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(4, 85);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(484, 152);
            this.gbxEndereco.TabIndex = 19;
            this.gbxEndereco.TabStop = false;
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new Binding("txtBuscaCep", this.bdsIntermediador, "Cep", true, DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(74, 17);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(115, 20);
            this.uscCep.TabIndex = 7;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(27, 121);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(43, 13);
            this.labelDefault6.TabIndex = 16;
            this.labelDefault6.Text = "Cidade:";
            // 
            // txtNumeroEnder
            // 
            this.txtNumeroEnder.AutoState_User = true;
            this.txtNumeroEnder.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroEnder.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Numero", true));
            this.txtNumeroEnder.EnabledAnteriorBusca = false;
            this.txtNumeroEnder.Location = new System.Drawing.Point(76, 71);
            this.txtNumeroEnder.Name = "txtNumeroEnder";
            this.txtNumeroEnder.ReadOnly = true;
            this.txtNumeroEnder.Size = new System.Drawing.Size(88, 20);
            this.txtNumeroEnder.TabIndex = 11;
            this.txtNumeroEnder.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtNumeroEnder.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(33, 99);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(37, 13);
            this.labelDefault8.TabIndex = 14;
            this.labelDefault8.Text = "Bairro:";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogradouro.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Logradouro", true));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(76, 43);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.ReadOnly = true;
            this.txtLogradouro.Size = new System.Drawing.Size(398, 20);
            this.txtLogradouro.TabIndex = 9;
            this.txtLogradouro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // uscCidade
            // 
            this.uscCidade.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "CidadeDescricao", true));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(76, 121);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = true;
            this.uscCidade.Size = new System.Drawing.Size(256, 21);
            this.uscCidade.TabIndex = 17;
            this.uscCidade.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(0, 0);
            this.frmCidadeBusca.MinimizeBox = false;
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // txtComplementoEnder
            // 
            this.txtComplementoEnder.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtComplementoEnder.AutoState_User = true;
            this.txtComplementoEnder.BackColor = System.Drawing.SystemColors.Control;
            this.txtComplementoEnder.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Bairro", true));
            this.txtComplementoEnder.EnabledAnteriorBusca = false;
            this.txtComplementoEnder.Location = new System.Drawing.Point(76, 96);
            this.txtComplementoEnder.Name = "txtComplementoEnder";
            this.txtComplementoEnder.ReadOnly = true;
            this.txtComplementoEnder.Size = new System.Drawing.Size(398, 20);
            this.txtComplementoEnder.TabIndex = 15;
            this.txtComplementoEnder.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtComplementoEnder.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(23, 74);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(47, 13);
            this.labelDefault10.TabIndex = 10;
            this.labelDefault10.Text = "Número:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(6, 46);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(64, 13);
            this.labelDefault11.TabIndex = 8;
            this.labelDefault11.Text = "Logradouro:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(170, 74);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(74, 13);
            this.labelDefault12.TabIndex = 12;
            this.labelDefault12.Text = "Complemento:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(37, 24);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(31, 13);
            this.labelDefault9.TabIndex = 6;
            this.labelDefault9.Text = "CEP:";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
            this.txtBairro.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "Complemento", true));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(250, 70);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(224, 20);
            this.txtBairro.TabIndex = 13;
            this.txtBairro.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // frmIntermediadorBusca
            // 
            this.frmIntermediadorBusca.AbreFiltrado_User = true;
            this.frmIntermediadorBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmIntermediadorBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmIntermediadorBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmIntermediadorBusca.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.frmIntermediadorBusca.FrmModeloBusca = null;
            this.frmIntermediadorBusca.FrmOwner = this;
            this.frmIntermediadorBusca.HelpKeyword_User = null;
            this.frmIntermediadorBusca.KeyPreview = true;
            this.frmIntermediadorBusca.Location = new System.Drawing.Point(728, 352);
            this.frmIntermediadorBusca.MinimizeBox = false;
            this.frmIntermediadorBusca.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmIntermediadorBusca.Name = "frmIntermediadorBusca";
            this.frmIntermediadorBusca.ShowIcon = false;
            this.frmIntermediadorBusca.ShowInTaskbar = false;
            this.frmIntermediadorBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmIntermediadorBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmIntermediadorBusca.Text = "Buscar Intermediador";
            this.frmIntermediadorBusca.Visible = false;
            // 
            // txtInscricaoMunicipal
            // 
            this.txtInscricaoMunicipal.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtInscricaoMunicipal.AutoState_User = true;
            this.txtInscricaoMunicipal.BackColor = System.Drawing.SystemColors.Control;
            this.txtInscricaoMunicipal.DataBindings.Add(new Binding("Text", this.bdsIntermediador, "InscMunicipal", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscricaoMunicipal.EnabledAnteriorBusca = false;
            this.txtInscricaoMunicipal.Location = new System.Drawing.Point(303, 41);
            this.txtInscricaoMunicipal.Name = "txtInscricaoMunicipal";
            this.txtInscricaoMunicipal.ReadOnly = true;
            this.txtInscricaoMunicipal.Size = new System.Drawing.Size(105, 20);
            this.txtInscricaoMunicipal.TabIndex = 7;
            this.txtInscricaoMunicipal.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtInscricaoMunicipal.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(275, 44);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(22, 13);
            this.labelDefault1.TabIndex = 6;
            this.labelDefault1.Text = "IM:";
            // 
            // FrmIntermediador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsIntermediador;
            this.ClientSize = new System.Drawing.Size(494, 271);
            this.Controls.Add(this.gbxIdentificacao);
            this.Controls.Add(this.gbxEndereco);
            this.FrmModeloBusca = this.frmIntermediadorBusca;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(510, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(510, 310);
            this.Name = "FrmIntermediador";
            this.Text = "Intermediador";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxEndereco, 0);
            this.Controls.SetChildIndex(this.gbxIdentificacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxIdentificacao.ResumeLayout(false);
            this.gbxIdentificacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsIntermediador)).EndInit();
            this.gbxEndereco.ResumeLayout(false);
            this.gbxEndereco.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
