/*
 * A modal dialog for editing or viewing one NFS-e service item. Show and ShowReadOnly go through
 * ShowDefault, which clones the caller's item and builds the form around that clone. Every control
 * is bound to the clone through bdsItem, so edits change it as the user types. On confirm,
 * btnInAlt_Click validates the clone and hands it to the base as the sender. The handler that
 * ShowDefault attached to btnConfirmarClick_User stores that sender as the result, and it is
 * returned after the dialog closes.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarvoTro.NFSe.Entities;
using GarvoTro.Servico.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoTro.NFSe
{
    /// <summary>
    /// The form always runs in the base's Alterar operation, whether it is editing or only viewing.
    /// Read-only viewing comes from EstadoInativo, not from a different operation.
    /// </summary>
    public class FrmNFSeItem : FrmModeloSimple
    {
        #region Componentes

        private IContainer components;
        private GroupBoxDefault gbxGeral;
        private TextBoxDefault txtISS;
        private LabelDefault labelDefault9;
        /// <summary>
        /// Its CheckState is bound to Retido, the same property that drives the Enabled state of
        /// gbxRetencaoIss.
        /// </summary>
        private CheckBoxDefault chkRetido;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        /// <summary>
        /// Both tax-type combos are DropDownList boxes bound through SelectedValue, so they only
        /// accept values loaded by CarregarEnum.
        /// </summary>
        private ComboBoxDefault cmbTipoExigibilidade;
        private ComboBoxDefault cmbTipoTributacao;
        private TextBoxDefault txtCodigoTributacao;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtAliquotaRetencaoIRRF;
        private LabelDefault labelDefault14;
        private TextBoxDefault txtAliquotaRetencaoINSS;
        private LabelDefault labelDefault13;
        private TextBoxDefault txtAliquotaRetencaoCsll;
        private LabelDefault lblAliquotaRetencaoCSLL;
        private TextBoxDefault txtAliquotaRetencaoCOFINS;
        private LabelDefault labelDefault11;
        private TextBoxDefault txtAliquotaRetencaoPis;
        private LabelDefault labelDefault10;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtDiscriminacao;
        private GroupBoxDefault groupBoxDefault2;
        private TabControlDefault tabControlDefault1;
        private TabPageDefault tbpISS;
        private TabPageDefault tbpApuracaoPropria;
        private TabPageDefault tbpRetencoes;
        private TabPageDefault tbpGeral;
        /// <summary>
        /// Every editable binding uses OnPropertyChanged, so the clone changes before confirm, not
        /// only on it. That is why ShowDefault edits a clone rather than the caller's item.
        /// </summary>
        private BindingSourceDefault bdsItem;
        private TextBoxDefault txtCodigoFiscal;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtValor;
        private LabelDefault labelDefault1;
        private ComboBoxDefault cmbResponsavelRetencao;
        private LabelDefault labelDefault2;
        /// <summary>
        /// The group's Enabled is bound to Retido with update mode Never. It only reads the flag,
        /// so cmbResponsavelRetencao can be used only while ISS is marked retained.
        /// </summary>
        private GroupBoxDefault gbxRetencaoIss;
        private LabelDefault labelDefault3;
        /// <summary>
        /// The CNAE box is set ReadOnly in the designer, so the value can be seen here but never
        /// edited.
        /// </summary>
        private TextBoxDefault txtCnae;
        private LabelDefault labelDefault16;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtNBS;
        private LabelDefault labelDefault12;
        private TextBoxDefault txtCodigoContribuinte;
        private LabelDefault labelDefault15;
        /// <summary>
        /// This combo and cmbCstPisCofinsProprio share one enum but write different properties:
        /// this one writes CstPisCofinsRetencao, the other writes CstPisCofins. Its designer Name
        /// is cmbCstPisCofinsRetencao, which differs from the field name.
        /// </summary>
        private ComboBoxDefault cmbCstPisCofins;
        private GroupBoxDefault gbxApuracaoPropria;
        private ComboBoxDefault cmbCstPisCofinsProprio;
        private LabelDefault labelDefault18;
        private TextBoxDefault txtAliquotaPis;
        private LabelDefault labelDefault19;
        private TextBoxDefault txtAliquotaCofins;
        private LabelDefault labelDefault20;
        private TextBoxDefault txtAliquotaRetencaoCPP;
        private LabelDefault labelDefault21;
        private TextBoxDefault txtValorOutrasRetencoes;
        private LabelDefault labelDefault22;
        private LabelDefault labelDefault17;
        private GroupBoxDefault groupBoxDefault3;
        private ToolTipDefault ttpCampos;
        private GroupBoxDefault groupBoxDefault4;

        #endregion Fim - Componentes

        #region Construtor

        /// <summary>
        /// The constructor is private. Callers open the dialog through Show or ShowReadOnly, which
        /// also handle cloning and collecting the result.
        /// </summary>
        private FrmNFSeItem(ClsNFSeItem item, Boolean somenteLeitura) : base(Eoperacao.Alterar)
        {
            // The controls and bindings must exist before the combos are filled and the data
            // source is set below.
            InitializeComponent();

            // The enum lists are loaded before the data source is set. The SelectedValue bindings
            // need the values present when the item is bound.
            cmbTipoTributacao.CarregarEnum(typeof(EnumTipoTributacao));
            cmbTipoExigibilidade.CarregarEnum(typeof(EnumTipoExigibilidade));
            cmbResponsavelRetencao.CarregarEnum(typeof(EnumResponsavelRetencao));
            cmbCstPisCofins.CarregarEnum(typeof(EnumCstPisConfins));
            cmbCstPisCofinsProprio.CarregarEnum(typeof(EnumCstPisConfins));

            // This replaces the design-time type source with the clone, and from here on edits
            // write into it on every property change.
            bdsItem.DataSource = item;

            // Read-only mode is applied after binding, so the fields still show the item's values
            // but cannot be edited.
            if (somenteLeitura)
            {
                // The base text from InitializeComponent gets the suffix, so the title reads "Item
                // da NFS-e (Somente Visualização)".
                this.Text = this.Text + " (Somente Visualização)";
                EstadoInativo();
            }
        }

        #endregion Fim - Construtor 

        #region Métodos Públicos

        public override void EstadoInativo()
        {
            // The controls are made read-only before the base switches the form to its inactive
            // state.
            this.SetReadOnly(true);
            base.EstadoInativo();
        }

        public override void btnInAlt_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The binding source holds only the clone set in the constructor, so Current is
                // that item.
                ClsNFSeItem nfseItem = bdsItem.Current as ClsNFSeItem;

                // On a failed check the exception goes straight to the catch. The base confirm is
                // never reached and the dialog stays open with the user's edits.
                if (nfseItem.Discriminacao.IsNullOrWhiteSpace())
                    throw new Exception("A discriminação do item é obrigatória.");

                // Zero and negative amounts are both rejected.
                if (nfseItem.Valor <= 0)
                    throw new Exception("O valor do item deve ser maior que zero.");

                // The bound item is passed as the sender on purpose, so the confirm handler in
                // ShowDefault receives the edited copy.
                base.btnInAlt_Click(nfseItem, e);
            }
            catch (Exception ex)
            {
                // Errors from the base confirm are also caught here, so they are shown as a
                // message instead of escaping the click handler.
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        #endregion Fim - Métodos Públicos

        #region Métodos Estáticos

        /// <summary>
        /// Abre o formulário de Item da NFSe para inclusão/alteração (retorna o item preenchido).
        /// </summary>
        public static ClsNFSeItem Show(ClsNFSeItem item, Form owner)
        {
            // Passing false overrides ShowDefault's default of true, so this is the only path that
            // yields an editable dialog.
            return ShowDefault(item, owner, false);
        }

        /// <summary>
        /// Abre o formulário de Item da NFSe somente para visualização.
        /// </summary>
        public static ClsNFSeItem ShowReadOnly(ClsNFSeItem item, Form owner)
        {
            // The default somenteLeitura of true makes this call read-only. Show passes false
            // explicitly.
            return ShowDefault(item, owner);
        }

        /// <summary>
        /// somenteLeitura defaults to true, so a caller that leaves it out gets a view-only dialog.
        /// </summary>
        private static ClsNFSeItem ShowDefault(ClsNFSeItem item, Form owner, Boolean somenteLeitura = true)
        {
            // Worked case: the user enters Valor 0 and confirms. The check throws, the message is
            // shown and retorno stays null. If the user then enters 150,00 and confirms again, the
            // handler stores the clone and the method returns it. A null item throws at Clone,
            // before any form is created.
            ClsNFSeItem retorno = null;

            // The dialog edits a clone, so the caller's item stays unchanged. Without confirmation
            // the method returns null.
            using (FrmNFSeItem frm = new FrmNFSeItem(item.Clone() as ClsNFSeItem, somenteLeitura))
            {
                // Setting the owner ties the dialog to the caller's window.
                frm.Owner = owner;

                // The sender here is the item that btnInAlt_Click passes to the base, not the
                // button. It is cast back to the edited clone.
                frm.btnConfirmarClick_User += delegate (System.Object sender, System.EventArgs e)
                {
                    // The lambda writes to the captured local, so the value set during ShowDialog
                    // is still there after the using block disposes the form.
                    retorno = sender as ClsNFSeItem;
                };

                // The call blocks until the dialog closes, and the confirm handler runs inside it.
                frm.ShowDialog();
            }

            // Callers must handle null, which means the dialog was closed without a successful
            // confirm.
            return retorno;
        }

        #endregion Fim - Métodos Estáticos

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The components container owns the tooltip and binding source, so disposing it
            // releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposes the form's controls, including the inherited pnlDefault and
            // errorProviderDefault that InitializeComponent configures.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Decimal fields are bound with format N2 and right-aligned. Fields marked
        /// CampoObrigatorio are shown in LightYellow. Of these, only Discriminacao, together with
        /// the Valor amount check, is enforced by btnInAlt_Click in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbxGeral = new GroupBoxDefault();
            this.txtCodigoContribuinte = new TextBoxDefault();
            this.labelDefault15 = new LabelDefault();
            this.txtNBS = new TextBoxDefault();
            this.labelDefault12 = new LabelDefault();
            this.labelDefault5 = new LabelDefault();
            this.txtDiscriminacao = new TextBoxDefault();
            this.txtValor = new TextBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.txtCodigoTributacao = new TextBoxDefault();
            this.txtCodigoFiscal = new TextBoxDefault();
            this.labelDefault4 = new LabelDefault();
            this.labelDefault6 = new LabelDefault();
            this.txtAliquotaRetencaoIRRF = new TextBoxDefault();
            this.labelDefault14 = new LabelDefault();
            this.txtAliquotaRetencaoINSS = new TextBoxDefault();
            this.labelDefault13 = new LabelDefault();
            this.txtAliquotaRetencaoCsll = new TextBoxDefault();
            this.lblAliquotaRetencaoCSLL = new LabelDefault();
            this.txtAliquotaRetencaoCOFINS = new TextBoxDefault();
            this.labelDefault11 = new LabelDefault();
            this.txtAliquotaRetencaoPis = new TextBoxDefault();
            this.labelDefault10 = new LabelDefault();
            this.txtISS = new TextBoxDefault();
            this.labelDefault9 = new LabelDefault();
            this.chkRetido = new CheckBoxDefault();
            this.labelDefault8 = new LabelDefault();
            this.labelDefault7 = new LabelDefault();
            this.cmbTipoExigibilidade = new ComboBoxDefault();
            this.cmbTipoTributacao = new ComboBoxDefault();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.txtAliquotaRetencaoCPP = new TextBoxDefault();
            this.labelDefault21 = new LabelDefault();
            this.txtValorOutrasRetencoes = new TextBoxDefault();
            this.labelDefault22 = new LabelDefault();
            this.labelDefault3 = new LabelDefault();
            this.groupBoxDefault2 = new GroupBoxDefault();
            this.txtCnae = new TextBoxDefault();
            this.labelDefault16 = new LabelDefault();
            this.gbxRetencaoIss = new GroupBoxDefault();
            this.cmbResponsavelRetencao = new ComboBoxDefault();
            this.labelDefault2 = new LabelDefault();
            this.tabControlDefault1 = new TabControlDefault();
            this.tbpGeral = new TabPageDefault();
            this.tbpISS = new TabPageDefault();
            this.tbpApuracaoPropria = new TabPageDefault();
            this.gbxApuracaoPropria = new GroupBoxDefault();
            this.cmbCstPisCofinsProprio = new ComboBoxDefault();
            this.labelDefault18 = new LabelDefault();
            this.txtAliquotaPis = new TextBoxDefault();
            this.labelDefault19 = new LabelDefault();
            this.txtAliquotaCofins = new TextBoxDefault();
            this.labelDefault20 = new LabelDefault();
            this.tbpRetencoes = new TabPageDefault();
            this.groupBoxDefault3 = new GroupBoxDefault();
            this.cmbCstPisCofins = new ComboBoxDefault();
            this.labelDefault17 = new LabelDefault();
            this.ttpCampos = new ToolTipDefault(this.components);
            this.bdsItem = new BindingSourceDefault(this.components);
            this.groupBoxDefault4 = new GroupBoxDefault();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxRetencaoIss.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.tbpISS.SuspendLayout();
            this.tbpApuracaoPropria.SuspendLayout();
            this.gbxApuracaoPropria.SuspendLayout();
            this.tbpRetencoes.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            ((ISupportInitialize)(this.bdsItem)).BeginInit();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 245);
            this.pnlDefault.Size = new Size(398, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.txtCodigoContribuinte);
            this.gbxGeral.Controls.Add(this.labelDefault15);
            this.gbxGeral.Controls.Add(this.txtNBS);
            this.gbxGeral.Controls.Add(this.labelDefault12);
            this.gbxGeral.Controls.Add(this.labelDefault5);
            this.gbxGeral.Controls.Add(this.txtDiscriminacao);
            this.gbxGeral.Controls.Add(this.txtValor);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.txtCodigoTributacao);
            this.gbxGeral.Controls.Add(this.txtCodigoFiscal);
            this.gbxGeral.Controls.Add(this.labelDefault4);
            this.gbxGeral.Controls.Add(this.labelDefault6);
            this.gbxGeral.Dock = DockStyle.Fill;
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new Point(5, 5);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new Size(368, 203);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtCodigoContribuinte
            // 
            this.txtCodigoContribuinte.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCodigoContribuinte.AutoState_User = true;
            this.txtCodigoContribuinte.BackColor = SystemColors.Window;
            this.txtCodigoContribuinte.DataBindings.Add(new Binding("Text", this.bdsItem, "CodigoContribuinte", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoContribuinte.EnabledAnteriorBusca = false;
            this.txtCodigoContribuinte.Location = new Point(288, 41);
            this.txtCodigoContribuinte.Name = "txtCodigoContribuinte";
            this.txtCodigoContribuinte.Size = new Size(74, 20);
            this.txtCodigoContribuinte.TabIndex = 7;
            this.txtCodigoContribuinte.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCodigoContribuinte.ValorPadrao_User = "0";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new Point(181, 44);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new Size(101, 13);
            this.labelDefault15.TabIndex = 6;
            this.labelDefault15.Text = "Código contribuinte:";
            this.ttpCampos.SetToolTip(this.labelDefault15, "Código interno do contribuinte.");
            // 
            // txtNBS
            // 
            this.txtNBS.AutoState_User = true;
            this.txtNBS.BackColor = SystemColors.Window;
            this.txtNBS.DataBindings.Add(new Binding("Text", this.bdsItem, "NBS", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtNBS.EnabledAnteriorBusca = false;
            this.txtNBS.Location = new Point(97, 41);
            this.txtNBS.Name = "txtNBS";
            this.txtNBS.Size = new Size(78, 20);
            this.txtNBS.TabIndex = 5;
            this.txtNBS.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtNBS.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new Point(23, 44);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new Size(68, 13);
            this.labelDefault12.TabIndex = 4;
            this.labelDefault12.Text = "Código NBS:";
            this.ttpCampos.SetToolTip(this.labelDefault12, "Código NBS (Nomenclatura Brasileira de Serviços, Intangíveis e outras Operações que produzam Variações no Patrimônio) correspondente ao serviço prestado.");
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new Point(15, 96);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new Size(76, 13);
            this.labelDefault5.TabIndex = 10;
            this.labelDefault5.Text = "Discriminação:";
            // 
            // txtDiscriminacao
            // 
            this.txtDiscriminacao.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDiscriminacao.AutoState_User = true;
            this.txtDiscriminacao.BackColor = Color.LightYellow;
            this.txtDiscriminacao.CampoObrigatorio = true;
            this.txtDiscriminacao.DataBindings.Add(new Binding("Text", this.bdsItem, "Discriminacao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiscriminacao.EnabledAnteriorBusca = false;
            this.txtDiscriminacao.Location = new Point(97, 93);
            this.txtDiscriminacao.Multiline = true;
            this.txtDiscriminacao.Name = "txtDiscriminacao";
            this.txtDiscriminacao.ScrollBars = ScrollBars.Vertical;
            this.txtDiscriminacao.Size = new Size(266, 104);
            this.txtDiscriminacao.TabIndex = 11;
            this.txtDiscriminacao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtDiscriminacao.ValorPadrao_User = "0";
            // 
            // txtValor
            // 
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = SystemColors.Window;
            this.txtValor.DataBindings.Add(new Binding("Text", this.bdsItem, "Valor", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtValor.Location = new Point(97, 67);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new Size(78, 20);
            this.txtValor.TabIndex = 9;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(40, 74);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(51, 13);
            this.labelDefault1.TabIndex = 8;
            this.labelDefault1.Text = "Valor R$:";
            // 
            // txtCodigoTributacao
            // 
            this.txtCodigoTributacao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCodigoTributacao.AutoState_User = true;
            this.txtCodigoTributacao.BackColor = SystemColors.Window;
            this.txtCodigoTributacao.DataBindings.Add(new Binding("Text", this.bdsItem, "CodigoTributacao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoTributacao.EnabledAnteriorBusca = false;
            this.txtCodigoTributacao.Location = new Point(288, 15);
            this.txtCodigoTributacao.Name = "txtCodigoTributacao";
            this.txtCodigoTributacao.Size = new Size(74, 20);
            this.txtCodigoTributacao.TabIndex = 3;
            this.txtCodigoTributacao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCodigoTributacao.ValorPadrao_User = "0";
            // 
            // txtCodigoFiscal
            // 
            this.txtCodigoFiscal.AutoState_User = true;
            this.txtCodigoFiscal.BackColor = Color.LightYellow;
            this.txtCodigoFiscal.CampoObrigatorio = true;
            this.txtCodigoFiscal.DataBindings.Add(new Binding("Text", this.bdsItem, "Codigo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoFiscal.EnabledAnteriorBusca = false;
            this.txtCodigoFiscal.Location = new Point(97, 15);
            this.txtCodigoFiscal.Name = "txtCodigoFiscal";
            this.txtCodigoFiscal.Size = new Size(78, 20);
            this.txtCodigoFiscal.TabIndex = 1;
            this.txtCodigoFiscal.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCodigoFiscal.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new Point(192, 18);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new Size(90, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Código municipal:";
            this.ttpCampos.SetToolTip(this.labelDefault4, "Código tributação no Município, também conhecido como cTribMun no XML.");
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new Point(5, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new Size(86, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Código nacional:";
            this.ttpCampos.SetToolTip(this.labelDefault6, "Código de Tributação Nacional, também conhecido como cTribNac no XML.");
            // 
            // txtAliquotaRetencaoIRRF
            // 
            this.txtAliquotaRetencaoIRRF.AutoState_User = true;
            this.txtAliquotaRetencaoIRRF.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoIRRF.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoIrrf", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoIRRF.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoIRRF.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoIRRF.Location = new Point(58, 41);
            this.txtAliquotaRetencaoIRRF.Name = "txtAliquotaRetencaoIRRF";
            this.txtAliquotaRetencaoIRRF.Size = new Size(106, 20);
            this.txtAliquotaRetencaoIRRF.TabIndex = 5;
            this.txtAliquotaRetencaoIRRF.Text = "0";
            this.txtAliquotaRetencaoIRRF.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoIRRF.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoIRRF.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new Point(6, 44);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new Size(46, 13);
            this.labelDefault14.TabIndex = 4;
            this.labelDefault14.Text = "IRRF %:";
            // 
            // txtAliquotaRetencaoINSS
            // 
            this.txtAliquotaRetencaoINSS.AutoState_User = true;
            this.txtAliquotaRetencaoINSS.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoINSS.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoInss", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoINSS.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoINSS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoINSS.Location = new Point(58, 15);
            this.txtAliquotaRetencaoINSS.Name = "txtAliquotaRetencaoINSS";
            this.txtAliquotaRetencaoINSS.Size = new Size(106, 20);
            this.txtAliquotaRetencaoINSS.TabIndex = 1;
            this.txtAliquotaRetencaoINSS.Text = "0";
            this.txtAliquotaRetencaoINSS.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoINSS.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoINSS.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new Point(6, 18);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new Size(46, 13);
            this.labelDefault13.TabIndex = 0;
            this.labelDefault13.Text = "INSS %:";
            // 
            // txtAliquotaRetencaoCsll
            // 
            this.txtAliquotaRetencaoCsll.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtAliquotaRetencaoCsll.AutoState_User = true;
            this.txtAliquotaRetencaoCsll.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoCsll.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoCsll", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCsll.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCsll.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoCsll.Location = new Point(248, 15);
            this.txtAliquotaRetencaoCsll.Name = "txtAliquotaRetencaoCsll";
            this.txtAliquotaRetencaoCsll.Size = new Size(116, 20);
            this.txtAliquotaRetencaoCsll.TabIndex = 3;
            this.txtAliquotaRetencaoCsll.Text = "0";
            this.txtAliquotaRetencaoCsll.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCsll.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoCsll.ValorPadrao_User = "0";
            // 
            // lblAliquotaRetencaoCSLL
            // 
            this.lblAliquotaRetencaoCSLL.AutoSize = true;
            this.lblAliquotaRetencaoCSLL.AutoState_User = true;
            this.lblAliquotaRetencaoCSLL.BackColor = Color.Transparent;
            this.lblAliquotaRetencaoCSLL.EnabledAnteriorBusca = false;
            this.lblAliquotaRetencaoCSLL.Location = new Point(195, 18);
            this.lblAliquotaRetencaoCSLL.Name = "lblAliquotaRetencaoCSLL";
            this.lblAliquotaRetencaoCSLL.Size = new Size(47, 13);
            this.lblAliquotaRetencaoCSLL.TabIndex = 2;
            this.lblAliquotaRetencaoCSLL.Text = "CSLL %:";
            // 
            // txtAliquotaRetencaoCOFINS
            // 
            this.txtAliquotaRetencaoCOFINS.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtAliquotaRetencaoCOFINS.AutoState_User = true;
            this.txtAliquotaRetencaoCOFINS.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoCOFINS.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoCofins", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCOFINS.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCOFINS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoCOFINS.Location = new Point(248, 42);
            this.txtAliquotaRetencaoCOFINS.Name = "txtAliquotaRetencaoCOFINS";
            this.txtAliquotaRetencaoCOFINS.Size = new Size(116, 20);
            this.txtAliquotaRetencaoCOFINS.TabIndex = 5;
            this.txtAliquotaRetencaoCOFINS.Text = "0";
            this.txtAliquotaRetencaoCOFINS.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCOFINS.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoCOFINS.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new Point(182, 45);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new Size(60, 13);
            this.labelDefault11.TabIndex = 4;
            this.labelDefault11.Text = "COFINS %:";
            // 
            // txtAliquotaRetencaoPis
            // 
            this.txtAliquotaRetencaoPis.AutoState_User = true;
            this.txtAliquotaRetencaoPis.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoPis.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoPis", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoPis.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoPis.Location = new Point(58, 42);
            this.txtAliquotaRetencaoPis.Name = "txtAliquotaRetencaoPis";
            this.txtAliquotaRetencaoPis.Size = new Size(106, 20);
            this.txtAliquotaRetencaoPis.TabIndex = 3;
            this.txtAliquotaRetencaoPis.Text = "0";
            this.txtAliquotaRetencaoPis.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoPis.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoPis.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new Point(14, 45);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new Size(38, 13);
            this.labelDefault10.TabIndex = 2;
            this.labelDefault10.Text = "PIS %:";
            // 
            // txtISS
            // 
            this.txtISS.AutoState_User = true;
            this.txtISS.BackColor = Color.LightYellow;
            this.txtISS.CampoObrigatorio = true;
            this.txtISS.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaIssqn", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtISS.EnabledAnteriorBusca = false;
            this.txtISS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtISS.Location = new Point(81, 73);
            this.txtISS.Name = "txtISS";
            this.txtISS.Size = new Size(82, 20);
            this.txtISS.TabIndex = 5;
            this.txtISS.Text = "0";
            this.txtISS.TextAlign = HorizontalAlignment.Right;
            this.txtISS.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtISS.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new Point(36, 76);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new Size(38, 13);
            this.labelDefault9.TabIndex = 4;
            this.labelDefault9.Text = "ISS %:";
            // 
            // chkRetido
            // 
            this.chkRetido.AutoSize = true;
            this.chkRetido.AutoState_User = true;
            this.chkRetido.BackColor = Color.Transparent;
            this.chkRetido.DataBindings.Add(new Binding("CheckState", this.bdsItem, "Retido", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkRetido.EnabledAnteriorBusca = false;
            this.chkRetido.Location = new Point(17, 98);
            this.chkRetido.Name = "chkRetido";
            this.chkRetido.Size = new Size(77, 17);
            this.chkRetido.TabIndex = 8;
            this.chkRetido.Text = "ISS Retido";
            this.chkRetido.UseVisualStyleBackColor = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new Point(13, 22);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new Size(61, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Tributação:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new Point(6, 49);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new Size(68, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Exigibilidade:";
            // 
            // cmbTipoExigibilidade
            // 
            this.cmbTipoExigibilidade.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbTipoExigibilidade.AutoState_User = true;
            this.cmbTipoExigibilidade.BackColor = Color.LightYellow;
            this.cmbTipoExigibilidade.CampoObrigatorio = true;
            this.cmbTipoExigibilidade.DataBindings.Add(new Binding("SelectedValue", this.bdsItem, "TipoExigibilidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoExigibilidade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoExigibilidade.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbTipoExigibilidade.EnabledAnteriorBusca = false;
            this.cmbTipoExigibilidade.FormattingEnabled = true;
            this.cmbTipoExigibilidade.Location = new Point(81, 46);
            this.cmbTipoExigibilidade.Name = "cmbTipoExigibilidade";
            this.cmbTipoExigibilidade.ReadOnly_User = false;
            this.cmbTipoExigibilidade.Size = new Size(280, 21);
            this.cmbTipoExigibilidade.TabIndex = 3;
            // 
            // cmbTipoTributacao
            // 
            this.cmbTipoTributacao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbTipoTributacao.AutoState_User = true;
            this.cmbTipoTributacao.BackColor = Color.LightYellow;
            this.cmbTipoTributacao.CampoObrigatorio = true;
            this.cmbTipoTributacao.DataBindings.Add(new Binding("SelectedValue", this.bdsItem, "TipoTributacao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoTributacao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoTributacao.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbTipoTributacao.EnabledAnteriorBusca = false;
            this.cmbTipoTributacao.FormattingEnabled = true;
            this.cmbTipoTributacao.Location = new Point(80, 19);
            this.cmbTipoTributacao.Name = "cmbTipoTributacao";
            this.cmbTipoTributacao.ReadOnly_User = false;
            this.cmbTipoTributacao.Size = new Size(281, 21);
            this.cmbTipoTributacao.TabIndex = 1;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaRetencaoCPP);
            this.groupBoxDefault1.Controls.Add(this.labelDefault21);
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaRetencaoCsll);
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaRetencaoIRRF);
            this.groupBoxDefault1.Controls.Add(this.lblAliquotaRetencaoCSLL);
            this.groupBoxDefault1.Controls.Add(this.labelDefault14);
            this.groupBoxDefault1.Controls.Add(this.txtAliquotaRetencaoINSS);
            this.groupBoxDefault1.Controls.Add(this.labelDefault13);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(3, 75);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(372, 73);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Retenções federais:";
            // 
            // txtAliquotaRetencaoCPP
            // 
            this.txtAliquotaRetencaoCPP.AutoState_User = true;
            this.txtAliquotaRetencaoCPP.BackColor = SystemColors.Window;
            this.txtAliquotaRetencaoCPP.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaRetencaoCpp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCPP.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCPP.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaRetencaoCPP.Location = new Point(248, 41);
            this.txtAliquotaRetencaoCPP.Name = "txtAliquotaRetencaoCPP";
            this.txtAliquotaRetencaoCPP.Size = new Size(116, 20);
            this.txtAliquotaRetencaoCPP.TabIndex = 7;
            this.txtAliquotaRetencaoCPP.Text = "0";
            this.txtAliquotaRetencaoCPP.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCPP.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaRetencaoCPP.ValorPadrao_User = "0";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new Point(200, 44);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new Size(42, 13);
            this.labelDefault21.TabIndex = 6;
            this.labelDefault21.Text = "CPP %:";
            // 
            // txtValorOutrasRetencoes
            // 
            this.txtValorOutrasRetencoes.AutoState_User = true;
            this.txtValorOutrasRetencoes.BackColor = SystemColors.Window;
            this.txtValorOutrasRetencoes.DataBindings.Add(new Binding("Text", this.bdsItem, "ValorOutrasRetencoes", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOutrasRetencoes.EnabledAnteriorBusca = false;
            this.txtValorOutrasRetencoes.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtValorOutrasRetencoes.Location = new Point(58, 16);
            this.txtValorOutrasRetencoes.Name = "txtValorOutrasRetencoes";
            this.txtValorOutrasRetencoes.Size = new Size(106, 20);
            this.txtValorOutrasRetencoes.TabIndex = 9;
            this.txtValorOutrasRetencoes.Text = "0";
            this.txtValorOutrasRetencoes.TextAlign = HorizontalAlignment.Right;
            this.txtValorOutrasRetencoes.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorOutrasRetencoes.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new Point(6, 19);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new Size(51, 13);
            this.labelDefault22.TabIndex = 8;
            this.labelDefault22.Text = "Valor R$:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.ForeColor = SystemColors.ControlDarkDark;
            this.labelDefault3.Location = new Point(0, 197);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new Size(317, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "* Estes valores não serão aplicados para tomadores pessoa física";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtCnae);
            this.groupBoxDefault2.Controls.Add(this.labelDefault16);
            this.groupBoxDefault2.Controls.Add(this.chkRetido);
            this.groupBoxDefault2.Controls.Add(this.gbxRetencaoIss);
            this.groupBoxDefault2.Controls.Add(this.cmbTipoTributacao);
            this.groupBoxDefault2.Controls.Add(this.cmbTipoExigibilidade);
            this.groupBoxDefault2.Controls.Add(this.labelDefault9);
            this.groupBoxDefault2.Controls.Add(this.txtISS);
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Dock = DockStyle.Fill;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new Point(3, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new Size(372, 207);
            this.groupBoxDefault2.TabIndex = 20;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtCnae
            // 
            this.txtCnae.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtCnae.AutoState_User = true;
            this.txtCnae.BackColor = SystemColors.Control;
            this.txtCnae.DataBindings.Add(new Binding("Text", this.bdsItem, "Cnae", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCnae.EnabledAnteriorBusca = false;
            this.txtCnae.Location = new Point(298, 73);
            this.txtCnae.Name = "txtCnae";
            this.txtCnae.ReadOnly = true;
            this.txtCnae.Size = new Size(63, 20);
            this.txtCnae.TabIndex = 7;
            this.txtCnae.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCnae.ValorPadrao_User = "0";
            // 
            // labelDefault16
            // 
            this.labelDefault16.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new Point(253, 76);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new Size(39, 13);
            this.labelDefault16.TabIndex = 6;
            this.labelDefault16.Text = "CNAE:";
            // 
            // gbxRetencaoIss
            // 
            this.gbxRetencaoIss.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbxRetencaoIss.AutoState_User = true;
            this.gbxRetencaoIss.Controls.Add(this.cmbResponsavelRetencao);
            this.gbxRetencaoIss.Controls.Add(this.labelDefault2);
            this.gbxRetencaoIss.DataBindings.Add(new Binding("Enabled", this.bdsItem, "Retido", true, DataSourceUpdateMode.Never));
            this.gbxRetencaoIss.EnabledAnteriorBusca = false;
            this.gbxRetencaoIss.Location = new Point(9, 99);
            this.gbxRetencaoIss.Name = "gbxRetencaoIss";
            this.gbxRetencaoIss.Size = new Size(352, 56);
            this.gbxRetencaoIss.TabIndex = 9;
            this.gbxRetencaoIss.TabStop = false;
            // 
            // cmbResponsavelRetencao
            // 
            this.cmbResponsavelRetencao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbResponsavelRetencao.AutoState_User = false;
            this.cmbResponsavelRetencao.BackColor = Color.LightYellow;
            this.cmbResponsavelRetencao.CampoObrigatorio = true;
            this.cmbResponsavelRetencao.DataBindings.Add(new Binding("SelectedValue", this.bdsItem, "ResponsavelRetencao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbResponsavelRetencao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbResponsavelRetencao.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbResponsavelRetencao.EnabledAnteriorBusca = false;
            this.cmbResponsavelRetencao.FormattingEnabled = true;
            this.cmbResponsavelRetencao.Location = new Point(84, 19);
            this.cmbResponsavelRetencao.Name = "cmbResponsavelRetencao";
            this.cmbResponsavelRetencao.ReadOnly_User = false;
            this.cmbResponsavelRetencao.Size = new Size(262, 21);
            this.cmbResponsavelRetencao.TabIndex = 1;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new Point(6, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(72, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Responsável:";
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tbpGeral);
            this.tabControlDefault1.Controls.Add(this.tbpISS);
            this.tabControlDefault1.Controls.Add(this.tbpApuracaoPropria);
            this.tabControlDefault1.Controls.Add(this.tbpRetencoes);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new Point(6, 1);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new Size(386, 239);
            this.tabControlDefault1.TabIndex = 0;
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = Color.Transparent;
            this.tbpGeral.Controls.Add(this.gbxGeral);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new Padding(5);
            this.tbpGeral.Size = new Size(378, 213);
            this.tbpGeral.TabIndex = 2;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // tbpISS
            // 
            this.tbpISS.AutoState_User = true;
            this.tbpISS.BackColor = Color.Transparent;
            this.tbpISS.Controls.Add(this.groupBoxDefault2);
            this.tbpISS.EnabledAnteriorBusca = false;
            this.tbpISS.Location = new Point(4, 22);
            this.tbpISS.Name = "tbpISS";
            this.tbpISS.Padding = new Padding(3);
            this.tbpISS.Size = new Size(378, 213);
            this.tbpISS.TabIndex = 0;
            this.tbpISS.Text = "ISS";
            this.tbpISS.UseVisualStyleBackColor = true;
            // 
            // tbpApuracaoPropria
            // 
            this.tbpApuracaoPropria.AutoState_User = true;
            this.tbpApuracaoPropria.BackColor = Color.Transparent;
            this.tbpApuracaoPropria.Controls.Add(this.gbxApuracaoPropria);
            this.tbpApuracaoPropria.EnabledAnteriorBusca = false;
            this.tbpApuracaoPropria.Location = new Point(4, 22);
            this.tbpApuracaoPropria.Name = "tbpApuracaoPropria";
            this.tbpApuracaoPropria.Padding = new Padding(3);
            this.tbpApuracaoPropria.Size = new Size(378, 213);
            this.tbpApuracaoPropria.TabIndex = 3;
            this.tbpApuracaoPropria.Text = "PIS/COFINS";
            this.tbpApuracaoPropria.UseVisualStyleBackColor = true;
            // 
            // gbxApuracaoPropria
            // 
            this.gbxApuracaoPropria.AutoState_User = true;
            this.gbxApuracaoPropria.Controls.Add(this.cmbCstPisCofinsProprio);
            this.gbxApuracaoPropria.Controls.Add(this.labelDefault18);
            this.gbxApuracaoPropria.Controls.Add(this.txtAliquotaPis);
            this.gbxApuracaoPropria.Controls.Add(this.labelDefault19);
            this.gbxApuracaoPropria.Controls.Add(this.txtAliquotaCofins);
            this.gbxApuracaoPropria.Controls.Add(this.labelDefault20);
            this.gbxApuracaoPropria.Dock = DockStyle.Fill;
            this.gbxApuracaoPropria.EnabledAnteriorBusca = false;
            this.gbxApuracaoPropria.Location = new Point(3, 3);
            this.gbxApuracaoPropria.Name = "gbxApuracaoPropria";
            this.gbxApuracaoPropria.Size = new Size(372, 207);
            this.gbxApuracaoPropria.TabIndex = 0;
            this.gbxApuracaoPropria.TabStop = false;
            // 
            // cmbCstPisCofinsProprio
            // 
            this.cmbCstPisCofinsProprio.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbCstPisCofinsProprio.AutoState_User = true;
            this.cmbCstPisCofinsProprio.BackColor = Color.LightYellow;
            this.cmbCstPisCofinsProprio.CampoObrigatorio = true;
            this.cmbCstPisCofinsProprio.DataBindings.Add(new Binding("SelectedValue", this.bdsItem, "CstPisCofins", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCstPisCofinsProprio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCstPisCofinsProprio.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbCstPisCofinsProprio.EnabledAnteriorBusca = false;
            this.cmbCstPisCofinsProprio.FormattingEnabled = true;
            this.cmbCstPisCofinsProprio.Location = new Point(58, 15);
            this.cmbCstPisCofinsProprio.Name = "cmbCstPisCofinsProprio";
            this.cmbCstPisCofinsProprio.ReadOnly_User = false;
            this.cmbCstPisCofinsProprio.Size = new Size(306, 21);
            this.cmbCstPisCofinsProprio.TabIndex = 1;
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new Point(21, 18);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new Size(31, 13);
            this.labelDefault18.TabIndex = 0;
            this.labelDefault18.Text = "CST:";
            // 
            // txtAliquotaPis
            // 
            this.txtAliquotaPis.AutoState_User = true;
            this.txtAliquotaPis.BackColor = SystemColors.Window;
            this.txtAliquotaPis.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaPis", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPis.EnabledAnteriorBusca = false;
            this.txtAliquotaPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaPis.Location = new Point(58, 46);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.Size = new Size(106, 20);
            this.txtAliquotaPis.TabIndex = 3;
            this.txtAliquotaPis.Text = "0";
            this.txtAliquotaPis.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaPis.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new Point(14, 49);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new Size(38, 13);
            this.labelDefault19.TabIndex = 2;
            this.labelDefault19.Text = "PIS %:";
            // 
            // txtAliquotaCofins
            // 
            this.txtAliquotaCofins.AutoState_User = true;
            this.txtAliquotaCofins.BackColor = SystemColors.Window;
            this.txtAliquotaCofins.DataBindings.Add(new Binding("Text", this.bdsItem, "AliquotaCofins", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofins.EnabledAnteriorBusca = false;
            this.txtAliquotaCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtAliquotaCofins.Location = new Point(248, 46);
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.Size = new Size(116, 20);
            this.txtAliquotaCofins.TabIndex = 5;
            this.txtAliquotaCofins.Text = "0";
            this.txtAliquotaCofins.TextAlign = HorizontalAlignment.Right;
            this.txtAliquotaCofins.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaCofins.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new Point(182, 49);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new Size(60, 13);
            this.labelDefault20.TabIndex = 4;
            this.labelDefault20.Text = "COFINS %:";
            // 
            // tbpRetencoes
            // 
            this.tbpRetencoes.AutoState_User = true;
            this.tbpRetencoes.BackColor = Color.Transparent;
            this.tbpRetencoes.Controls.Add(this.groupBoxDefault4);
            this.tbpRetencoes.Controls.Add(this.labelDefault3);
            this.tbpRetencoes.Controls.Add(this.groupBoxDefault3);
            this.tbpRetencoes.Controls.Add(this.groupBoxDefault1);
            this.tbpRetencoes.EnabledAnteriorBusca = false;
            this.tbpRetencoes.Location = new Point(4, 22);
            this.tbpRetencoes.Name = "tbpRetencoes";
            this.tbpRetencoes.Padding = new Padding(3);
            this.tbpRetencoes.Size = new Size(378, 213);
            this.tbpRetencoes.TabIndex = 1;
            this.tbpRetencoes.Text = "Retenções";
            this.tbpRetencoes.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.cmbCstPisCofins);
            this.groupBoxDefault3.Controls.Add(this.labelDefault17);
            this.groupBoxDefault3.Controls.Add(this.labelDefault10);
            this.groupBoxDefault3.Controls.Add(this.labelDefault11);
            this.groupBoxDefault3.Controls.Add(this.txtAliquotaRetencaoCOFINS);
            this.groupBoxDefault3.Controls.Add(this.txtAliquotaRetencaoPis);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new Point(3, 3);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new Size(372, 72);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Retenção de PIS/COFINS:";
            // 
            // cmbCstPisCofins
            // 
            this.cmbCstPisCofins.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbCstPisCofins.AutoState_User = true;
            this.cmbCstPisCofins.BackColor = Color.LightYellow;
            this.cmbCstPisCofins.CampoObrigatorio = true;
            this.cmbCstPisCofins.DataBindings.Add(new Binding("SelectedValue", this.bdsItem, "CstPisCofinsRetencao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCstPisCofins.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCstPisCofins.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbCstPisCofins.EnabledAnteriorBusca = false;
            this.cmbCstPisCofins.FormattingEnabled = true;
            this.cmbCstPisCofins.Location = new Point(58, 15);
            this.cmbCstPisCofins.Name = "cmbCstPisCofinsRetencao";
            this.cmbCstPisCofins.ReadOnly_User = false;
            this.cmbCstPisCofins.Size = new Size(306, 21);
            this.cmbCstPisCofins.TabIndex = 1;
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new Point(21, 18);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new Size(31, 13);
            this.labelDefault17.TabIndex = 0;
            this.labelDefault17.Text = "CST:";
            // 
            // bdsItem
            // 
            this.bdsItem.DataSource = typeof(ClsNFSeItem);
            this.bdsItem.SupportsSorting_User = true;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.labelDefault22);
            this.groupBoxDefault4.Controls.Add(this.txtValorOutrasRetencoes);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new Point(3, 148);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new Size(372, 46);
            this.groupBoxDefault4.TabIndex = 3;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Outras retenções:";
            // 
            // FrmNFSeItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(398, 275);
            this.Controls.Add(this.tabControlDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(414, 314);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(414, 314);
            this.Name = "FrmNFSeItem";
            this.Text = "Item da NFS-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxRetencaoIss.ResumeLayout(false);
            this.gbxRetencaoIss.PerformLayout();
            this.tabControlDefault1.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.tbpISS.ResumeLayout(false);
            this.tbpApuracaoPropria.ResumeLayout(false);
            this.gbxApuracaoPropria.ResumeLayout(false);
            this.gbxApuracaoPropria.PerformLayout();
            this.tbpRetencoes.ResumeLayout(false);
            this.tbpRetencoes.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            ((ISupportInitialize)(this.bdsItem)).EndInit();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Fim - Designer
    }
}
