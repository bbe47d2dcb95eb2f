/*
 * Edits one ClsConfigFiscalCFOP object through the binding source bdsConfigCFOP. The CFOP search
 * control opens the hidden nature-of-operation search form. Picking a nature there sets it on the
 * bound object and refreshes the bindings. Clearing the control sets the nature to null in the
 * same way. The CFOP, operation and description boxes are read-only and only display values from
 * the object, while the type combo writes Tipo back as soon as it changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.NaturezaOperacao;
using FrmDefault = FenvoVex.FrmDefault;
using FrmModeloBusca = FenvoVex.FrmModeloBusca;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
  public class FrmConfigFiscalCFOP : JalneRo.Padroes.FrmModeloSimple
  {
    private GroupBoxDefault gbxConfigCFOP;
    private ComboBoxDefault cmbTipoCFOP;
    private LabelDefault labelDefault3;
    private LabelDefault labelDefault2;
    private LabelDefault labelDefault1;
    private UserControlBusca uscBuscaCFOP;
    private TextBoxDefault txtDescricao;
    private TextBoxDefault txtOperacao;
    private LabelDefault labelDefault4;
    private BindingSourceDefault bdsConfigCFOP;
    /// <summary>
    /// Created hidden in InitializeComponent and reached only through uscBuscaCFOP's
    /// FrmModeloBusca; NaturezasComCfop set to true there limits it to natures that carry a CFOP.
    /// </summary>
    private FrmNaturezaOperacaoBusca frmNaturezaOperacaoBusca;
    private IContainer components = null;

    public FrmConfigFiscalCFOP(ClsConfigFiscalCFOP pConfigCFOP) : base(EnumModulo.indefinido)
    {
      // Checked before building the controls, so the form is never shown without an object to
      // bind.
      if (pConfigCFOP == null) throw new Exception("Configuração de CFOP não informada.");

      this.InitializeComponent();

      // Items are loaded before the real object is bound, so the bound Tipo can select a matching
      // entry.
      this.cmbTipoCFOP.CarregarEnum(typeof(EnumTipoCFOP), true);
      ((BindingSource) this.bdsConfigCFOP).DataSource = (object) pConfigCFOP;
    }

    public override void btnInAlt_Click(object sender, EventArgs e)
    {
      try
      {
        // The current bound object is passed as sender; any error is shown as a warning rather
        // than propagating.
        base.btnInAlt_Click(((BindingSource) this.bdsConfigCFOP).Current, e);
      }
      catch (Exception ex)
      {
        // The dialog result is discarded because only an OK button is offered.
        int num = (int) MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// The CFOP, operation and description boxes never write back, so ResetBindings is what makes
    /// them show the cleared nature.
    /// </summary>
    private void uscBuscaCFOP_Limpar_User(object sender, EventArgs e)
    {
      ((ClsConfigFiscalCFOP) ((BindingSource) this.bdsConfigCFOP).Current).SetNaturezaOperacao((ClsNaturezaOperacao) null);
      ((BindingSource) this.bdsConfigCFOP).ResetBindings(false);
    }

    private void uscBuscaCFOP_Visualizar_User(object sender, EventArgs e)
    {
      // There is nothing to show when no nature is linked yet.
      if (((ClsConfigFiscalCFOP) ((BindingSource) this.bdsConfigCFOP).Current).GetNaturezaOperacao() == null) return;
      FrmNaturezaOperacao naturezaOperacao = new FrmNaturezaOperacao(((ClsConfigFiscalCFOP) ((BindingSource) this.bdsConfigCFOP).Current).GetNaturezaOperacao(), true);
      naturezaOperacao.btnConfirmarClick_User += new EventHandler(this.frmVisualizarNatOp_btnConfirmarClick_User);
      // The viewer is modal, so this handler returns only after it closes.
      int num = (int) ((Form) naturezaOperacao).ShowDialog();
    }

    private void frmVisualizarNatOp_btnConfirmarClick_User(object sender, EventArgs e)
    {
    }

    private void frmNaturezaOperacaoBusca_btnInAltClick_user(object sender, EventArgs e)
    {
      // The search form passes the chosen nature as sender; null means nothing was picked.
      if ((ClsNaturezaOperacao) sender == null) return;
      ((ClsConfigFiscalCFOP) ((BindingSource) this.bdsConfigCFOP).Current).SetNaturezaOperacao((ClsNaturezaOperacao) sender);
      ((BindingSource) this.bdsConfigCFOP).ResetBindings(false);
      // Moves the user to the next required field after a pick.
      this.cmbTipoCFOP.Focus();
    }

    protected override void Dispose(bool disposing)
    {
      // components owns bdsConfigCFOP, so disposing it releases the binding source as well.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// bdsConfigCFOP starts with the ClsConfigFiscalCFOP type as its DataSource, so the bindings
    /// below can resolve property names before the constructor binds the real object. The display
    /// boxes use DataSourceUpdateMode.Never, and Tipo uses OnPropertyChanged.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      this.gbxConfigCFOP = new GroupBoxDefault();
      this.txtDescricao = new TextBoxDefault();
      this.bdsConfigCFOP = new BindingSourceDefault(this.components);
      this.cmbTipoCFOP = new ComboBoxDefault();
      this.labelDefault4 = new LabelDefault();
      this.labelDefault1 = new LabelDefault();
      this.txtOperacao = new TextBoxDefault();
      this.uscBuscaCFOP = new UserControlBusca();
      this.frmNaturezaOperacaoBusca = new FrmNaturezaOperacaoBusca();
      this.labelDefault3 = new LabelDefault();
      this.labelDefault2 = new LabelDefault();
      ((Control) this.gbxConfigCFOP).SuspendLayout();
      ((ISupportInitialize) this.bdsConfigCFOP).BeginInit();
      this.SuspendLayout();
      this.pnlDefault.Location = new System.Drawing.Point(0, 129);
      this.gbxConfigCFOP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gbxConfigCFOP.AutoState_User = true;
      this.gbxConfigCFOP.Controls.Add((Control) this.txtDescricao);
      this.gbxConfigCFOP.Controls.Add((Control) this.cmbTipoCFOP);
      this.gbxConfigCFOP.Controls.Add((Control) this.labelDefault4);
      this.gbxConfigCFOP.Controls.Add((Control) this.labelDefault1);
      this.gbxConfigCFOP.Controls.Add((Control) this.txtOperacao);
      this.gbxConfigCFOP.Controls.Add((Control) this.uscBuscaCFOP);
      this.gbxConfigCFOP.Controls.Add((Control) this.labelDefault3);
      this.gbxConfigCFOP.Controls.Add((Control) this.labelDefault2);
      this.gbxConfigCFOP.EnabledAnteriorBusca = false;
      this.gbxConfigCFOP.Location = new System.Drawing.Point(4, -1);
      this.gbxConfigCFOP.Name = "gbxConfigCFOP";
      this.gbxConfigCFOP.Size = new System.Drawing.Size(388, 126);
      this.gbxConfigCFOP.TabIndex = 0;
      this.gbxConfigCFOP.TabStop = false;
      this.txtDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.txtDescricao.AutoState_User = true;
      this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
      this.txtDescricao.DataBindings.Add(new Binding("Text", (object) this.bdsConfigCFOP, "DescricaoCfop", true, DataSourceUpdateMode.Never));
      this.txtDescricao.EnabledAnteriorBusca = false;
      this.txtDescricao.Location = new System.Drawing.Point(71, 69);
      this.txtDescricao.Multiline = true;
      this.txtDescricao.Name = "txtDescricao";
      this.txtDescricao.ReadOnly = true;
      this.txtDescricao.Size = new System.Drawing.Size(308, 49);
      this.txtDescricao.TabIndex = 3;
      this.txtDescricao.TabStop = false;
      this.txtDescricao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
      this.txtDescricao.ValorPadrao_User = "0";
      this.bdsConfigCFOP.DataSource = (object) typeof (ClsConfigFiscalCFOP);
      this.bdsConfigCFOP.SupportsSorting_User = true;
      this.cmbTipoCFOP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cmbTipoCFOP.AutoState_User = true;
      this.cmbTipoCFOP.BackColor = System.Drawing.Color.LightYellow;
      this.cmbTipoCFOP.CampoObrigatorio = true;
      this.cmbTipoCFOP.DataBindings.Add(new Binding("SelectedValue", (object) this.bdsConfigCFOP, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged));
      this.cmbTipoCFOP.DropDownStyleDefault = ComboBoxStyle.DropDown;
      this.cmbTipoCFOP.EnabledAnteriorBusca = false;
      this.cmbTipoCFOP.FormattingEnabled = true;
      this.cmbTipoCFOP.Location = new System.Drawing.Point(71, 42);
      this.cmbTipoCFOP.Name = "cmbTipoCFOP";
      this.cmbTipoCFOP.ReadOnly_User = false;
      this.cmbTipoCFOP.Size = new System.Drawing.Size(308, 21);
      this.cmbTipoCFOP.TabIndex = 1;
      this.labelDefault4.AutoSize = true;
      this.labelDefault4.AutoState_User = true;
      this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault4.EnabledAnteriorBusca = false;
      this.labelDefault4.Location = new System.Drawing.Point(7, 72);
      this.labelDefault4.Name = "labelDefault4";
      this.labelDefault4.Size = new System.Drawing.Size(58, 13);
      this.labelDefault4.TabIndex = 2;
      this.labelDefault4.Text = "Descrição:";
      this.labelDefault1.AutoSize = true;
      this.labelDefault1.AutoState_User = true;
      this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault1.EnabledAnteriorBusca = false;
      this.labelDefault1.Location = new System.Drawing.Point(34, 45);
      this.labelDefault1.Name = "labelDefault1";
      this.labelDefault1.Size = new System.Drawing.Size(31, 13);
      this.labelDefault1.TabIndex = 0;
      this.labelDefault1.Text = "Tipo:";
      this.txtOperacao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtOperacao.AutoState_User = true;
      this.txtOperacao.BackColor = System.Drawing.SystemColors.Control;
      this.txtOperacao.DataBindings.Add(new Binding("Text", (object) this.bdsConfigCFOP, "TipoOperacaoDisplay", true, DataSourceUpdateMode.Never));
      this.txtOperacao.EnabledAnteriorBusca = false;
      this.txtOperacao.Location = new System.Drawing.Point(255, 16);
      this.txtOperacao.Name = "txtOperacao";
      this.txtOperacao.ReadOnly = true;
      this.txtOperacao.Size = new System.Drawing.Size(124, 20);
      this.txtOperacao.TabIndex = 2;
      this.txtOperacao.TabStop = false;
      this.txtOperacao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
      this.txtOperacao.ValorPadrao_User = "0";
      this.uscBuscaCFOP.AutoState_User = true;
      this.uscBuscaCFOP.BackColor = System.Drawing.Color.Transparent;
      this.uscBuscaCFOP.CampoObrigatorio = true;
      this.uscBuscaCFOP.DataBindings.Add(new Binding("Text", (object) this.bdsConfigCFOP, "CfopDisplay", true, DataSourceUpdateMode.Never));
      this.uscBuscaCFOP.EnabledAnteriorBusca = false;
      this.uscBuscaCFOP.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.uscBuscaCFOP.FrmModeloBusca = (FrmModeloBusca) this.frmNaturezaOperacaoBusca;
      this.uscBuscaCFOP.Location = new System.Drawing.Point(70, 15);
      this.uscBuscaCFOP.MostrarBotao = true;
      this.uscBuscaCFOP.Name = "uscBuscaCFOP";
      this.uscBuscaCFOP.ReadOnly_User = false;
      this.uscBuscaCFOP.Size = new System.Drawing.Size(116, 22);
      this.uscBuscaCFOP.TabIndex = 0;
      this.uscBuscaCFOP.TipoValor_User = TextBoxDefault.TiposValor.Texto;
      this.uscBuscaCFOP.Visualizar_User += new EventHandler(this.uscBuscaCFOP_Visualizar_User);
      this.uscBuscaCFOP.Limpar_User += new EventHandler(this.uscBuscaCFOP_Limpar_User);
      this.frmNaturezaOperacaoBusca.AbreFiltrado_User = true;
      this.frmNaturezaOperacaoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
      this.frmNaturezaOperacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
      this.frmNaturezaOperacaoBusca.ClientSize = new System.Drawing.Size(520, 330);
      this.frmNaturezaOperacaoBusca.FiltroCfop = "";
      this.frmNaturezaOperacaoBusca.FiltroDescricao = "";
      this.frmNaturezaOperacaoBusca.FrmModeloBusca = (FrmModeloBusca) this.frmNaturezaOperacaoBusca;
      this.frmNaturezaOperacaoBusca.FrmOwner = (FrmDefault) this.frmNaturezaOperacaoBusca;
      this.frmNaturezaOperacaoBusca.HelpKeyword_User = (string) null;
      this.frmNaturezaOperacaoBusca.KeyPreview = true;
      this.frmNaturezaOperacaoBusca.Location = new System.Drawing.Point(1781, 200);
      this.frmNaturezaOperacaoBusca.MinimumSize = new System.Drawing.Size(536, 366);
      this.frmNaturezaOperacaoBusca.Name = "frmNaturezaOperacaoBusca";
      this.frmNaturezaOperacaoBusca.NaturezasComCfop = new bool?(true);
      this.frmNaturezaOperacaoBusca.ShowIcon = false;
      this.frmNaturezaOperacaoBusca.ShowInTaskbar = false;
      this.frmNaturezaOperacaoBusca.SizeGripStyle = SizeGripStyle.Hide;
      this.frmNaturezaOperacaoBusca.StartPosition = FormStartPosition.CenterScreen;
      this.frmNaturezaOperacaoBusca.Text = "Buscar Natureza da Operação";
      this.frmNaturezaOperacaoBusca.Visible = false;
      this.frmNaturezaOperacaoBusca.btnInAltClick_user += new EventHandler(this.frmNaturezaOperacaoBusca_btnInAltClick_user);
      this.labelDefault3.AutoSize = true;
      this.labelDefault3.AutoState_User = true;
      this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault3.EnabledAnteriorBusca = false;
      this.labelDefault3.Location = new System.Drawing.Point(192, 19);
      this.labelDefault3.Name = "labelDefault3";
      this.labelDefault3.Size = new System.Drawing.Size(57, 13);
      this.labelDefault3.TabIndex = 2;
      this.labelDefault3.Text = "Operação:";
      this.labelDefault2.AutoSize = true;
      this.labelDefault2.AutoState_User = true;
      this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
      this.labelDefault2.EnabledAnteriorBusca = false;
      this.labelDefault2.Location = new System.Drawing.Point(27, 18);
      this.labelDefault2.Name = "labelDefault2";
      this.labelDefault2.Size = new System.Drawing.Size(38, 13);
      this.labelDefault2.TabIndex = 1;
      this.labelDefault2.Text = "CFOP:";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(396, 159);
      this.Controls.Add((Control) this.gbxConfigCFOP);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(412, 198);
      this.Name = "FrmConfigFiscalCFOP";
      this.Text = "Configuração de CFOP";
      this.Controls.SetChildIndex((Control) this.pnlDefault, 0);
      this.Controls.SetChildIndex((Control) this.gbxConfigCFOP, 0);
      ((Control) this.gbxConfigCFOP).ResumeLayout(false);
      ((Control) this.gbxConfigCFOP).PerformLayout();
      ((ISupportInitialize) this.bdsConfigCFOP).EndInit();
      this.ResumeLayout(false);
    }
  }
}
