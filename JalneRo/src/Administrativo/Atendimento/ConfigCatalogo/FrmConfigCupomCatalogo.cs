/*
 * Provides the dialog for editing one catalogue discount coupon. The constructor puts a clone of
 * the given coupon into bdsConfigCupom. Designer data bindings then tie most controls to that
 * clone, while the radio buttons are set by hand in TratarExibicaoTela. Each handler acts only on
 * a user click: it writes the clone and calls ResetBindings so that bound Enabled and
 * CampoObrigatorio states follow. Saving validates the clone, rebuilds its description and hands
 * it to the base save. If the user earlier confirmed zeroing the usage count, the catalogue's
 * counter for that code is then cleared.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FormatarControle = FenvoVex.Componentes.Behaviors.FormatarControle;
using FenvoVex.Log;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    /// <summary>
    /// A dialog with three tabs (Geral, Validade, Controle de uso) under a header that holds the
    /// code and status, above the inherited pnlDefault bar.
    /// </summary>
    public class FrmConfigCupomCatalogo : FrmModeloSimple
    {
        /// <summary>
        /// Enabled is bound to isTipoDescontoNoPedido, so the percent/value choice and the amount
        /// can only be edited for order-discount coupons.
        /// </summary>
        private GroupBoxDefault gbxValorDesconto;
        private LabelDefault lblCodigoCupom;
        private TextBoxDefault txtCodigoCupom;
        private RadioButtonDefault rdbFrete;

        private RadioButtonDefault rdbDescontoNoPedido;

        private RadioButtonDefault rdbDescontoEmPercentual;
        private RadioButtonDefault rdbDescontoEmValor;
        private LabelDefault lblValorDesconto;
        private TextBoxDefault txtValorDesconto;
        /// <summary>
        /// Designer code sets DataSource to the coupon type so the bindings can resolve. The
        /// constructor then replaces it with the single instance being edited.
        /// </summary>
        private BindingSource bdsConfigCupom;
        private TabControlDefault tbcDadosCupom;
        private TabPageDefault tbpObrigatorios;
        private TabPageDefault tbpOpcionais;
        private LabelDefault lblValidadeFim;
        private LabelDefault lblValidadeInicio;
        private DateTimePickerDefault dtpTerminoPrazo;
        private DateTimePickerDefault dtpInicioPrazo;
        private RadioButtonDefault rdbDesabilitarValidade;
        private RadioButtonDefault rdbHabilitarValidade;
        private LabelDefault lblPrazo;
        private PanelDefault pnlLimitador4;
        private GroupBoxDefault gbxAplicacaoCupom;
        /// <summary>
        /// Not bound. It shows "(%)" or "(R$)" and is kept in step by TratarExibicaoTela and the
        /// two discount-kind handlers.
        /// </summary>
        private LabelDefault lblPercentualReal;
        private LabelDefault lblDescricaoStatus;
        /// <summary>
        /// BackColor, like the inner label's text and colour, comes from the model with
        /// DataSourceUpdateMode.Never, so the header only displays status.
        /// </summary>
        private FenvoVex.Componentes.Controles.RoundedPanelDefault pnlStatusCupom;
        private LabelDefault lblTextoStatus;
        private GroupBoxDefault gbxCabecalho;
        private TabPageDefault tbpControleUso;
        private LabelDefault lblDescricaoLimiteCliente;
        private LabelDefault lblDescricaoLimiteGeral;
        private LabelDefault lblDescricaoValorMinimo;
        private TextBoxDefault txtLimiteUsoCliente;
        private TextBoxDefault txtCuponsDisponiveis;
        private TextBoxDefault txtValorMinimo;
        private CheckBoxDefault chkHabilitarLimiteCliente;
        private CheckBoxDefault chkHabilitarLimiteGeral;
        private CheckBoxDefault chkHabilitarValorMinimo;
        private GroupBoxDefault gbxFormasPagamento;
        /// <summary>
        /// checkBoxDefault5, 6 and 7 are bound to the card, cash and Pix payment flags and need no
        /// handlers.
        /// </summary>
        private CheckBoxDefault checkBoxDefault5;
        private CheckBoxDefault checkBoxDefault6;
        private CheckBoxDefault checkBoxDefault7;

        /// <summary>
        /// This is the single item held by the binding source. All handlers read and write this
        /// object, never the caller's instance.
        /// </summary>
        private ClsConfigCupomDesconto ConfigCupomDesconto => (ClsConfigCupomDesconto)bdsConfigCupom.Current;
        /// <summary>
        /// Read for LoginHabilitado when the per-client limit is checked, and used after a save to
        /// clear the usage counter.
        /// </summary>
        public ClsConfigCatalogo ConfigCatalogo { get; set; }
        /// <summary>
        /// Only set to true, by a confirmed uncheck of the overall limit, and it stays true for the
        /// life of the form.
        /// </summary>
        private bool AlteradoLimiteHabilitado { get; set; }
        private IContainer components = null;
        /// <summary>
        /// Both arguments are optional. Omitting the coupon opens the form for a new one.
        /// </summary>
        public FrmConfigCupomCatalogo(ClsConfigCupomDesconto cupom = null, ClsConfigCatalogo configCatalogo = null):base(EnumModulo.indefinido)
        {
            InitializeComponent();
            this.ConfigCatalogo = configCatalogo;
            // Clone the incoming coupon so edits reach the caller's object only through the save
            // path. A null coupon starts a new, empty one.
            bdsConfigCupom.DataSource = cupom?.Clone() ?? new ClsConfigCupomDesconto();
            TratarExibicaoTela();
        }
        /// <summary>
        /// Sets the radio buttons and the unit label from the model. These are not data-bound, so
        /// they must be set by hand after the data source is assigned.
        /// </summary>
        private void TratarExibicaoTela()
        {
            // Each type radio follows its own flag. If neither flag is true, both end up
            // unchecked, overriding the designer default where rdbFrete is checked.
            rdbDescontoNoPedido.Checked = ConfigCupomDesconto.IsTipoDescontoNoPedido;
            rdbFrete.Checked = ConfigCupomDesconto.IsTipoFreteGratis;
            rdbDescontoEmPercentual.Checked = ConfigCupomDesconto.IsDescontoPercentual;
            rdbDescontoEmValor.Checked = !ConfigCupomDesconto.IsDescontoPercentual;
            // This replaces the designer placeholder "R$/%". For example, a percent coupon shows
            // "(%)".
            lblPercentualReal.Text = ConfigCupomDesconto.IsDescontoPercentual ? "(%)" : "(R$)";
            rdbHabilitarValidade.Checked = ConfigCupomDesconto.HabilitarPrazoValidade;
            rdbDesabilitarValidade.Checked = !ConfigCupomDesconto.HabilitarPrazoValidade;
            // An id of 0 marks a coupon that has not been saved yet. It has no status to show, so
            // the status header is hidden.
            if(ConfigCupomDesconto.GetId() == 0)
            {
                lblTextoStatus.Visible = false;
                lblDescricaoStatus.Visible = false;
                pnlStatusCupom.Visible = false;
            }
        }

        /// <summary>
        /// The order matters here. The coupon is validated first, then its description is rebuilt,
        /// then it is saved. The usage counter is cleared last, so a failed validation or save
        /// leaves the stored counter untouched.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even when validation or the save throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An exception here or in any later step skips the remaining steps and only shows
                // the message box.
                ConfigCupomDesconto.Validar();
                ConfigCupomDesconto.DescricaoCupom = ConfigCupomDesconto.GerarDescricaoCupom();
                // The code is read before the base save runs, so the counter is cleared for the
                // code that was just saved.
                var codigoCupom = ConfigCupomDesconto.CodigoCupom;
                // The coupon model is passed as the sender, so the base save receives the object
                // to persist rather than the button.
                base.btnInAlt_Click(this.ConfigCupomDesconto, e);
                // This is set only after the user confirmed zeroing the usage count in the
                // overall-limit checkbox handler.
                if (AlteradoLimiteHabilitado)
                    this.ConfigCatalogo.LimparQuantidadeVezesUtilizado(codigoCupom);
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

        private void rdbDescontoEmValor_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in code, and the paired radio unchecking itself, also raise this
            // event. The Focused check lets only a user click change the model. ResetBindings then
            // refreshes the bound Enabled and CampoObrigatorio states.
            if (!rdbDescontoEmValor.Focused) return;
            // Passing false to ResetBindings re-reads values only, since the list's shape has not
            // changed.
            ConfigCupomDesconto.IsDescontoPercentual = false;
            lblPercentualReal.Text = "(R$)";
            bdsConfigCupom.ResetBindings(false);
        }

        private void rdbPercentual_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the value radio. Only a user click switches the discount to percent.
            if (!rdbDescontoEmPercentual.Focused) return;
            ConfigCupomDesconto.IsDescontoPercentual= true;
            lblPercentualReal.Text = "(%)";
            bdsConfigCupom.ResetBindings(false);
        }

        private void rdbDescontoNoPedido_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the discount value group through its binding to isTipoDescontoNoPedido.
            if (!rdbDescontoNoPedido.Focused) return;
            ConfigCupomDesconto.TipoAplicacaoCupom = EnumAplicacaoCupom.DescontoNoPedido;
            bdsConfigCupom.ResetBindings(false);
        }

        private void rdbFrete_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbFrete.Focused) return;
            // After the refresh, the value group and the required flag on txtValorDesconto follow
            // whatever IsTipoDescontoNoPedido now reports for this type.
            ConfigCupomDesconto.TipoAplicacaoCupom = EnumAplicacaoCupom.FreteGratis;
            bdsConfigCupom.ResetBindings(false);
        }

        private void rdbHabilitarValidade_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbHabilitarValidade.Focused) return;
            // The two date pickers and their labels have Enabled bound to HabilitarPrazoValidade,
            // so this refresh unlocks them.
            ConfigCupomDesconto.HabilitarPrazoValidade = true;
            bdsConfigCupom.ResetBindings(false);
        }

        private void rdbDesabilitarValidade_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbDesabilitarValidade.Focused) return;
            // Only the Enabled state changes. The start and end dates stay in the model as they
            // were.
            ConfigCupomDesconto.HabilitarPrazoValidade = false;
            bdsConfigCupom.ResetBindings(false);
        }

        private void chkHabilitarLimiteCliente_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached to a CheckBox. The designer attaches it
            // only to chkHabilitarLimiteCliente.
            var chk = (CheckBox)sender;
            // Reacts only to user clicks, not to binding or code updates.
            if(!chk.Focused) return;
            try
            {
                if(chk.Checked == true
                    && ConfigCatalogo.LoginHabilitado == false)
                    throw new Exception("Para habilitar o limite de uso por cliente é necessário que a opção \"Catálogo Online > Opções de pedido > Habilitar login do usuário\" esteja habilitada.");
            }
            catch (Exception ex)
            {
                // Undoes the click. The event fires again while the box is still focused. The box
                // is now unchecked, so the login check does not throw a second time.
                chk.Checked = !chk.Checked;
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Unchecking with a usage count above zero asks for confirmation, because it resets the
        /// count.
        /// </summary>
        private void chkHabilitarLimiteGeral_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            if (!chk.Focused)
                return;
            try
            {
                // Checking the box, or unchecking it while the count is 0, needs nothing here. The
                // Checked binding alone updates HabilitarLimiteUsoGeral.
                if (!chk.Checked && ConfigCupomDesconto.QuantidadeUsoCupom > 0)
                {
                    if (!FrmMensagem.ShowMsgSimNao("Ao desmarcar esta opção, a quantidade de uso do cupom será zerada. Deseja continuar?", "Atenção", null, false, null, null, EnumMensagemIcon.warning))
                    {
                        // Declining re-checks the box. On that second event the box is checked, so
                        // no new prompt appears.
                        chk.Checked = !chk.Checked;
                        return;
                    }
                    // Only the in-memory count is zeroed here. The catalogue counter is cleared
                    // after a successful save.
                    ConfigCupomDesconto.QuantidadeUsoCupom = 0;
                    AlteradoLimiteHabilitado = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the prompt or the update undoes the click in the same way as
                // declining.
                chk.Checked = !chk.Checked;
                FrmMensagem.ShowMsg(ex);
            }
        }
        
        /// <summary>
        /// Drops every character that ClsStatica.CharToValue rejects with FormatException. For
        /// example, if "A-1" is typed and "-" is rejected, the text becomes "A1".
        /// </summary>
        private void txtCodigoCupom_TextChanged(object sender, EventArgs e)
        {
            // Captured before the text is replaced, because assigning Text moves the caret.
            var cursorPosition = txtCodigoCupom.SelectionStart;
            var validText = new string(txtCodigoCupom
                                .Text
                                .Where(c => 
                                       {
                                           try
                                           {
                                               // Only whether the call throws matters, so the
                                               // result is discarded. Exceptions other than
                                               // FormatException are not caught by the filter.
                                               _ = ClsStatica.CharToValue(c);
                                               return true;
                                           }
                                           catch (FormatException)
                                           {
                                               return false;
                                           }
                                       })
                                .ToArray());
            // Replacing the text raises TextChanged again. That second pass finds nothing to
            // remove and stops.
            if (txtCodigoCupom.Text != validText)
            {
                txtCodigoCupom.Text = validText;
                // The caret keeps its place, capped at the new length. For example, a caret at 3
                // in "A-1" moves to 2 in "A1".
                txtCodigoCupom.SelectionStart = Math.Min(cursorPosition, txtCodigoCupom.Text.Length);
            }
        }

        /// <summary>
        /// The components container owns bdsConfigCupom, because it was created with that
        /// container. Disposing it here releases the binding source before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and bindings. txtCodigoCupom upper-cases input and caps it at 15
        /// characters before the TextChanged filter runs. The discount amount updates the model on
        /// validation with N2 format, and the end date uses the default update mode, which is also
        /// on validation. Most other bindings push each change at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbxValorDesconto = new GroupBoxDefault();
            this.lblPercentualReal = new LabelDefault();
            this.pnlLimitador4 = new PanelDefault();
            this.lblValorDesconto = new LabelDefault();
            this.txtValorDesconto = new TextBoxDefault();
            this.bdsConfigCupom = new BindingSource(this.components);
            this.rdbDescontoEmPercentual = new RadioButtonDefault();
            this.rdbDescontoEmValor = new RadioButtonDefault();
            this.lblCodigoCupom = new LabelDefault();
            this.txtCodigoCupom = new TextBoxDefault();
            this.rdbDescontoNoPedido = new RadioButtonDefault();
            this.rdbFrete = new RadioButtonDefault();
            this.tbcDadosCupom = new TabControlDefault();
            this.tbpObrigatorios = new TabPageDefault();
            this.gbxFormasPagamento = new GroupBoxDefault();
            this.checkBoxDefault5 = new CheckBoxDefault();
            this.checkBoxDefault6 = new CheckBoxDefault();
            this.checkBoxDefault7 = new CheckBoxDefault();
            this.gbxAplicacaoCupom = new GroupBoxDefault();
            this.tbpOpcionais = new TabPageDefault();
            this.lblPrazo = new LabelDefault();
            this.rdbDesabilitarValidade = new RadioButtonDefault();
            this.rdbHabilitarValidade = new RadioButtonDefault();
            this.dtpInicioPrazo = new DateTimePickerDefault();
            this.lblValidadeFim = new LabelDefault();
            this.dtpTerminoPrazo = new DateTimePickerDefault();
            this.lblValidadeInicio = new LabelDefault();
            this.tbpControleUso = new TabPageDefault();
            this.lblDescricaoLimiteCliente = new LabelDefault();
            this.txtLimiteUsoCliente = new TextBoxDefault();
            this.lblDescricaoLimiteGeral = new LabelDefault();
            this.chkHabilitarValorMinimo = new CheckBoxDefault();
            this.lblDescricaoValorMinimo = new LabelDefault();
            this.chkHabilitarLimiteCliente = new CheckBoxDefault();
            this.txtValorMinimo = new TextBoxDefault();
            this.txtCuponsDisponiveis = new TextBoxDefault();
            this.chkHabilitarLimiteGeral = new CheckBoxDefault();
            this.lblDescricaoStatus = new LabelDefault();
            this.pnlStatusCupom = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.lblTextoStatus = new LabelDefault();
            this.gbxCabecalho = new GroupBoxDefault();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxValorDesconto.SuspendLayout();
            ((ISupportInitialize)(this.bdsConfigCupom)).BeginInit();
            this.tbcDadosCupom.SuspendLayout();
            this.tbpObrigatorios.SuspendLayout();
            this.gbxFormasPagamento.SuspendLayout();
            this.gbxAplicacaoCupom.SuspendLayout();
            this.tbpOpcionais.SuspendLayout();
            this.tbpControleUso.SuspendLayout();
            this.pnlStatusCupom.SuspendLayout();
            this.gbxCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 358);
            this.pnlDefault.Size = new Size(543, 30);
            // 
            // gbxValorDesconto
            // 
            this.gbxValorDesconto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxValorDesconto.AutoState_User = true;
            this.gbxValorDesconto.Controls.Add(this.lblPercentualReal);
            this.gbxValorDesconto.Controls.Add(this.pnlLimitador4);
            this.gbxValorDesconto.Controls.Add(this.lblValorDesconto);
            this.gbxValorDesconto.Controls.Add(this.txtValorDesconto);
            this.gbxValorDesconto.Controls.Add(this.rdbDescontoEmPercentual);
            this.gbxValorDesconto.Controls.Add(this.rdbDescontoEmValor);
            this.gbxValorDesconto.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "isTipoDescontoNoPedido", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gbxValorDesconto.Enabled = false;
            this.gbxValorDesconto.EnabledAnteriorBusca = false;
            this.gbxValorDesconto.Location = new Point(6, 87);
            this.gbxValorDesconto.Name = "gbxValorDesconto";
            this.gbxValorDesconto.Size = new Size(516, 80);
            this.gbxValorDesconto.TabIndex = 1;
            this.gbxValorDesconto.TabStop = false;
            this.gbxValorDesconto.Text = "Valor do desconto:";
            // 
            // lblPercentualReal
            // 
            this.lblPercentualReal.AutoSize = true;
            this.lblPercentualReal.AutoState_User = true;
            this.lblPercentualReal.BackColor = Color.Transparent;
            this.lblPercentualReal.EnabledAnteriorBusca = false;
            this.lblPercentualReal.Location = new Point(431, 36);
            this.lblPercentualReal.Name = "lblPercentualReal";
            this.lblPercentualReal.Size = new Size(34, 13);
            this.lblPercentualReal.TabIndex = 8;
            this.lblPercentualReal.Text = "R$/%";
            // 
            // pnlLimitador4
            // 
            this.pnlLimitador4.AutoState_User = true;
            this.pnlLimitador4.BackColor = Color.LightGray;
            this.pnlLimitador4.EnabledAnteriorBusca = false;
            this.pnlLimitador4.Location = new Point(174, 15);
            this.pnlLimitador4.Name = "pnlLimitador4";
            this.pnlLimitador4.Size = new Size(1, 54);
            this.pnlLimitador4.TabIndex = 7;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.AutoSize = true;
            this.lblValorDesconto.AutoState_User = true;
            this.lblValorDesconto.BackColor = Color.Transparent;
            this.lblValorDesconto.EnabledAnteriorBusca = false;
            this.lblValorDesconto.Location = new Point(200, 36);
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Size = new Size(96, 13);
            this.lblValorDesconto.TabIndex = 3;
            this.lblValorDesconto.Text = "Valor do desconto:";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.AutoState_User = true;
            this.txtValorDesconto.BackColor = SystemColors.Window;
            this.txtValorDesconto.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "ValorDesconto", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorDesconto.DataBindings.Add(new Binding("CampoObrigatorio", this.bdsConfigCupom, "IsTipoDescontoNoPedido", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorDesconto.EnabledAnteriorBusca = false;
            this.txtValorDesconto.Format_User = FormatarControle.TiposFormatacaoControle.Valor;
            this.txtValorDesconto.Location = new Point(302, 33);
            this.txtValorDesconto.MaxLength = 18;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Size = new Size(123, 20);
            this.txtValorDesconto.TabIndex = 2;
            this.txtValorDesconto.Text = "0";
            this.txtValorDesconto.TextAlign = HorizontalAlignment.Right;
            this.txtValorDesconto.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorDesconto.ValorMinimo = 0.01m;
            this.txtValorDesconto.ValorPadrao_User = "0";
            // 
            // bdsConfigCupom
            // 
            this.bdsConfigCupom.DataSource = typeof(ClsConfigCupomDesconto);
            // 
            // rdbDescontoEmPercentual
            // 
            this.rdbDescontoEmPercentual.AutoSize = true;
            this.rdbDescontoEmPercentual.AutoState_User = true;
            this.rdbDescontoEmPercentual.BackColor = Color.Transparent;
            this.rdbDescontoEmPercentual.EnabledAnteriorBusca = false;
            this.rdbDescontoEmPercentual.Location = new Point(11, 46);
            this.rdbDescontoEmPercentual.Name = "rdbDescontoEmPercentual";
            this.rdbDescontoEmPercentual.Size = new Size(93, 17);
            this.rdbDescontoEmPercentual.TabIndex = 1;
            this.rdbDescontoEmPercentual.TabStop = true;
            this.rdbDescontoEmPercentual.Tag = "1";
            this.rdbDescontoEmPercentual.Text = "(%) Percentual";
            this.rdbDescontoEmPercentual.UseVisualStyleBackColor = false;
            this.rdbDescontoEmPercentual.CheckedChanged += new EventHandler(this.rdbPercentual_CheckedChanged);
            // 
            // rdbDescontoEmValor
            // 
            this.rdbDescontoEmValor.AutoSize = true;
            this.rdbDescontoEmValor.AutoState_User = true;
            this.rdbDescontoEmValor.BackColor = Color.Transparent;
            this.rdbDescontoEmValor.EnabledAnteriorBusca = false;
            this.rdbDescontoEmValor.Location = new Point(11, 23);
            this.rdbDescontoEmValor.Name = "rdbDescontoEmValor";
            this.rdbDescontoEmValor.Size = new Size(72, 17);
            this.rdbDescontoEmValor.TabIndex = 0;
            this.rdbDescontoEmValor.TabStop = true;
            this.rdbDescontoEmValor.Tag = "0";
            this.rdbDescontoEmValor.Text = "(R$) Valor";
            this.rdbDescontoEmValor.UseVisualStyleBackColor = false;
            this.rdbDescontoEmValor.CheckedChanged += new EventHandler(this.rdbDescontoEmValor_CheckedChanged);
            // 
            // lblCodigoCupom
            // 
            this.lblCodigoCupom.AutoSize = true;
            this.lblCodigoCupom.AutoState_User = true;
            this.lblCodigoCupom.BackColor = Color.Transparent;
            this.lblCodigoCupom.EnabledAnteriorBusca = false;
            this.lblCodigoCupom.Location = new Point(6, 22);
            this.lblCodigoCupom.Name = "lblCodigoCupom";
            this.lblCodigoCupom.Size = new Size(43, 13);
            this.lblCodigoCupom.TabIndex = 1;
            this.lblCodigoCupom.Text = "Código:";
            // 
            // txtCodigoCupom
            // 
            this.txtCodigoCupom.AutoState_User = true;
            this.txtCodigoCupom.BackColor = Color.LightYellow;
            this.txtCodigoCupom.CampoObrigatorio = true;
            this.txtCodigoCupom.CharacterCasing = CharacterCasing.Upper;
            this.txtCodigoCupom.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "CodigoCupom", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoCupom.EnabledAnteriorBusca = false;
            this.txtCodigoCupom.Location = new Point(55, 18);
            this.txtCodigoCupom.MaxLength = 15;
            this.txtCodigoCupom.Name = "txtCodigoCupom";
            this.txtCodigoCupom.Size = new Size(157, 20);
            this.txtCodigoCupom.TabIndex = 1;
            this.txtCodigoCupom.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtCodigoCupom.ValorPadrao_User = "0";
            this.txtCodigoCupom.TextChanged += new EventHandler(this.txtCodigoCupom_TextChanged);
            // 
            // rdbDescontoNoPedido
            // 
            this.rdbDescontoNoPedido.AutoSize = true;
            this.rdbDescontoNoPedido.AutoState_User = true;
            this.rdbDescontoNoPedido.BackColor = Color.Transparent;
            this.rdbDescontoNoPedido.EnabledAnteriorBusca = false;
            this.rdbDescontoNoPedido.Location = new Point(11, 42);
            this.rdbDescontoNoPedido.Name = "rdbDescontoNoPedido";
            this.rdbDescontoNoPedido.Size = new Size(121, 17);
            this.rdbDescontoNoPedido.TabIndex = 1;
            this.rdbDescontoNoPedido.Tag = "1";
            this.rdbDescontoNoPedido.Text = "Desconto no pedido";
            this.rdbDescontoNoPedido.UseVisualStyleBackColor = false;
            this.rdbDescontoNoPedido.CheckedChanged += new EventHandler(this.rdbDescontoNoPedido_CheckedChanged);
            // 
            // rdbFrete
            // 
            this.rdbFrete.AutoSize = true;
            this.rdbFrete.AutoState_User = true;
            this.rdbFrete.BackColor = Color.Transparent;
            this.rdbFrete.Checked = true;
            this.rdbFrete.EnabledAnteriorBusca = false;
            this.rdbFrete.Location = new Point(11, 19);
            this.rdbFrete.Name = "rdbFrete";
            this.rdbFrete.Size = new Size(90, 17);
            this.rdbFrete.TabIndex = 0;
            this.rdbFrete.TabStop = true;
            this.rdbFrete.Tag = "2";
            this.rdbFrete.Text = "Entrega grátis";
            this.rdbFrete.UseVisualStyleBackColor = false;
            this.rdbFrete.CheckedChanged += new EventHandler(this.rdbFrete_CheckedChanged);
            // 
            // tbcDadosCupom
            // 
            this.tbcDadosCupom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbcDadosCupom.AutoState_User = true;
            this.tbcDadosCupom.Controls.Add(this.tbpObrigatorios);
            this.tbcDadosCupom.Controls.Add(this.tbpOpcionais);
            this.tbcDadosCupom.Controls.Add(this.tbpControleUso);
            this.tbcDadosCupom.EnabledAnteriorBusca = false;
            this.tbcDadosCupom.Location = new Point(5, 52);
            this.tbcDadosCupom.Name = "tbcDadosCupom";
            this.tbcDadosCupom.SelectedIndex = 0;
            this.tbcDadosCupom.Size = new Size(537, 301);
            this.tbcDadosCupom.TabIndex = 2;
            // 
            // tbpObrigatorios
            // 
            this.tbpObrigatorios.AutoState_User = true;
            this.tbpObrigatorios.BackColor = Color.Transparent;
            this.tbpObrigatorios.Controls.Add(this.gbxFormasPagamento);
            this.tbpObrigatorios.Controls.Add(this.gbxAplicacaoCupom);
            this.tbpObrigatorios.Controls.Add(this.gbxValorDesconto);
            this.tbpObrigatorios.EnabledAnteriorBusca = false;
            this.tbpObrigatorios.Location = new Point(4, 22);
            this.tbpObrigatorios.Name = "tbpObrigatorios";
            this.tbpObrigatorios.Padding = new Padding(3);
            this.tbpObrigatorios.Size = new Size(529, 275);
            this.tbpObrigatorios.TabIndex = 0;
            this.tbpObrigatorios.Text = "Geral";
            this.tbpObrigatorios.UseVisualStyleBackColor = true;
            // 
            // gbxFormasPagamento
            // 
            this.gbxFormasPagamento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxFormasPagamento.AutoState_User = true;
            this.gbxFormasPagamento.Controls.Add(this.checkBoxDefault5);
            this.gbxFormasPagamento.Controls.Add(this.checkBoxDefault6);
            this.gbxFormasPagamento.Controls.Add(this.checkBoxDefault7);
            this.gbxFormasPagamento.EnabledAnteriorBusca = false;
            this.gbxFormasPagamento.Location = new Point(6, 173);
            this.gbxFormasPagamento.Name = "gbxFormasPagamento";
            this.gbxFormasPagamento.Size = new Size(516, 95);
            this.gbxFormasPagamento.TabIndex = 2;
            this.gbxFormasPagamento.TabStop = false;
            this.gbxFormasPagamento.Text = "Formas de pagamento:";
            // 
            // checkBoxDefault5
            // 
            this.checkBoxDefault5.AutoSize = true;
            this.checkBoxDefault5.AutoState_User = true;
            this.checkBoxDefault5.BackColor = Color.Transparent;
            this.checkBoxDefault5.Checked = true;
            this.checkBoxDefault5.CheckState = CheckState.Checked;
            this.checkBoxDefault5.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarFormaPagamentoCartao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault5.EnabledAnteriorBusca = false;
            this.checkBoxDefault5.Location = new Point(11, 68);
            this.checkBoxDefault5.Name = "checkBoxDefault5";
            this.checkBoxDefault5.Size = new Size(57, 17);
            this.checkBoxDefault5.TabIndex = 2;
            this.checkBoxDefault5.Tag = "0";
            this.checkBoxDefault5.Text = "Cartão";
            this.checkBoxDefault5.UseVisualStyleBackColor = false;
            // 
            // checkBoxDefault6
            // 
            this.checkBoxDefault6.AutoSize = true;
            this.checkBoxDefault6.AutoState_User = true;
            this.checkBoxDefault6.BackColor = Color.Transparent;
            this.checkBoxDefault6.Checked = true;
            this.checkBoxDefault6.CheckState = CheckState.Checked;
            this.checkBoxDefault6.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarFormaPagamentoDinheiro", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault6.EnabledAnteriorBusca = false;
            this.checkBoxDefault6.Location = new Point(11, 45);
            this.checkBoxDefault6.Name = "checkBoxDefault6";
            this.checkBoxDefault6.Size = new Size(65, 17);
            this.checkBoxDefault6.TabIndex = 1;
            this.checkBoxDefault6.Tag = "1";
            this.checkBoxDefault6.Text = "Dinheiro";
            this.checkBoxDefault6.UseVisualStyleBackColor = false;
            // 
            // checkBoxDefault7
            // 
            this.checkBoxDefault7.AutoSize = true;
            this.checkBoxDefault7.AutoState_User = true;
            this.checkBoxDefault7.BackColor = Color.Transparent;
            this.checkBoxDefault7.Checked = true;
            this.checkBoxDefault7.CheckState = CheckState.Checked;
            this.checkBoxDefault7.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarFormaPagamentoPix", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault7.EnabledAnteriorBusca = false;
            this.checkBoxDefault7.Location = new Point(11, 22);
            this.checkBoxDefault7.Name = "checkBoxDefault7";
            this.checkBoxDefault7.Size = new Size(40, 17);
            this.checkBoxDefault7.TabIndex = 0;
            this.checkBoxDefault7.Tag = "2";
            this.checkBoxDefault7.Text = "Pix";
            this.checkBoxDefault7.UseVisualStyleBackColor = false;
            // 
            // gbxAplicacaoCupom
            // 
            this.gbxAplicacaoCupom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxAplicacaoCupom.AutoState_User = true;
            this.gbxAplicacaoCupom.Controls.Add(this.rdbFrete);
            this.gbxAplicacaoCupom.Controls.Add(this.rdbDescontoNoPedido);
            this.gbxAplicacaoCupom.EnabledAnteriorBusca = false;
            this.gbxAplicacaoCupom.Location = new Point(6, 6);
            this.gbxAplicacaoCupom.Name = "gbxAplicacaoCupom";
            this.gbxAplicacaoCupom.Size = new Size(516, 75);
            this.gbxAplicacaoCupom.TabIndex = 0;
            this.gbxAplicacaoCupom.TabStop = false;
            this.gbxAplicacaoCupom.Text = "Tipo do cupom:";
            // 
            // tbpOpcionais
            // 
            this.tbpOpcionais.AutoState_User = true;
            this.tbpOpcionais.BackColor = Color.Transparent;
            this.tbpOpcionais.Controls.Add(this.lblPrazo);
            this.tbpOpcionais.Controls.Add(this.rdbDesabilitarValidade);
            this.tbpOpcionais.Controls.Add(this.rdbHabilitarValidade);
            this.tbpOpcionais.Controls.Add(this.dtpInicioPrazo);
            this.tbpOpcionais.Controls.Add(this.lblValidadeFim);
            this.tbpOpcionais.Controls.Add(this.dtpTerminoPrazo);
            this.tbpOpcionais.Controls.Add(this.lblValidadeInicio);
            this.tbpOpcionais.EnabledAnteriorBusca = false;
            this.tbpOpcionais.Location = new Point(4, 22);
            this.tbpOpcionais.Name = "tbpOpcionais";
            this.tbpOpcionais.Padding = new Padding(3);
            this.tbpOpcionais.Size = new Size(529, 275);
            this.tbpOpcionais.TabIndex = 1;
            this.tbpOpcionais.Text = "Validade";
            this.tbpOpcionais.UseVisualStyleBackColor = true;
            // 
            // lblPrazo
            // 
            this.lblPrazo.AutoSize = true;
            this.lblPrazo.AutoState_User = true;
            this.lblPrazo.BackColor = Color.Transparent;
            this.lblPrazo.EnabledAnteriorBusca = false;
            this.lblPrazo.ForeColor = SystemColors.GrayText;
            this.lblPrazo.Location = new Point(8, 73);
            this.lblPrazo.Name = "lblPrazo";
            this.lblPrazo.Size = new Size(271, 13);
            this.lblPrazo.TabIndex = 7;
            this.lblPrazo.Text = "O cupom poderá ser utilizado entre as datas informadas.";
            // 
            // rdbDesabilitarValidade
            // 
            this.rdbDesabilitarValidade.AutoSize = true;
            this.rdbDesabilitarValidade.AutoState_User = true;
            this.rdbDesabilitarValidade.BackColor = Color.Transparent;
            this.rdbDesabilitarValidade.Checked = true;
            this.rdbDesabilitarValidade.EnabledAnteriorBusca = false;
            this.rdbDesabilitarValidade.Location = new Point(11, 38);
            this.rdbDesabilitarValidade.Name = "rdbDesabilitarValidade";
            this.rdbDesabilitarValidade.Size = new Size(89, 17);
            this.rdbDesabilitarValidade.TabIndex = 1;
            this.rdbDesabilitarValidade.TabStop = true;
            this.rdbDesabilitarValidade.Text = "Sem validade";
            this.rdbDesabilitarValidade.UseVisualStyleBackColor = false;
            this.rdbDesabilitarValidade.CheckedChanged += new EventHandler(this.rdbDesabilitarValidade_CheckedChanged);
            // 
            // rdbHabilitarValidade
            // 
            this.rdbHabilitarValidade.AutoSize = true;
            this.rdbHabilitarValidade.AutoState_User = true;
            this.rdbHabilitarValidade.BackColor = Color.Transparent;
            this.rdbHabilitarValidade.EnabledAnteriorBusca = false;
            this.rdbHabilitarValidade.Location = new Point(11, 15);
            this.rdbHabilitarValidade.Name = "rdbHabilitarValidade";
            this.rdbHabilitarValidade.Size = new Size(84, 17);
            this.rdbHabilitarValidade.TabIndex = 0;
            this.rdbHabilitarValidade.Text = "Definir prazo";
            this.rdbHabilitarValidade.UseVisualStyleBackColor = false;
            this.rdbHabilitarValidade.CheckedChanged += new EventHandler(this.rdbHabilitarValidade_CheckedChanged);
            // 
            // dtpInicioPrazo
            // 
            this.dtpInicioPrazo.AutoState_User = true;
            this.dtpInicioPrazo.DataBindings.Add(new Binding("Value", this.bdsConfigCupom, "DataInicioValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicioPrazo.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarPrazoValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicioPrazo.EnabledAnteriorBusca = false;
            this.dtpInicioPrazo.Format = DateTimePickerFormat.Short;
            this.dtpInicioPrazo.Location = new Point(183, 15);
            this.dtpInicioPrazo.Name = "dtpInicioPrazo";
            this.dtpInicioPrazo.Size = new Size(111, 20);
            this.dtpInicioPrazo.TabIndex = 2;
            this.dtpInicioPrazo.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // lblValidadeFim
            // 
            this.lblValidadeFim.AutoSize = true;
            this.lblValidadeFim.AutoState_User = true;
            this.lblValidadeFim.BackColor = Color.Transparent;
            this.lblValidadeFim.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarPrazoValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblValidadeFim.EnabledAnteriorBusca = false;
            this.lblValidadeFim.Location = new Point(151, 44);
            this.lblValidadeFim.Name = "lblValidadeFim";
            this.lblValidadeFim.Size = new Size(26, 13);
            this.lblValidadeFim.TabIndex = 3;
            this.lblValidadeFim.Text = "Fim:";
            // 
            // dtpTerminoPrazo
            // 
            this.dtpTerminoPrazo.AutoState_User = true;
            this.dtpTerminoPrazo.DataBindings.Add(new Binding("Value", this.bdsConfigCupom, "DataTerminoValidade", true));
            this.dtpTerminoPrazo.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarPrazoValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpTerminoPrazo.EnabledAnteriorBusca = false;
            this.dtpTerminoPrazo.Format = DateTimePickerFormat.Short;
            this.dtpTerminoPrazo.Location = new Point(183, 41);
            this.dtpTerminoPrazo.Name = "dtpTerminoPrazo";
            this.dtpTerminoPrazo.Size = new Size(111, 20);
            this.dtpTerminoPrazo.TabIndex = 3;
            this.dtpTerminoPrazo.Value = new DateTime(2999, 12, 31, 0, 0, 0, 0);
            // 
            // lblValidadeInicio
            // 
            this.lblValidadeInicio.AutoSize = true;
            this.lblValidadeInicio.AutoState_User = true;
            this.lblValidadeInicio.BackColor = Color.Transparent;
            this.lblValidadeInicio.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarPrazoValidade", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblValidadeInicio.EnabledAnteriorBusca = false;
            this.lblValidadeInicio.Location = new Point(140, 18);
            this.lblValidadeInicio.Name = "lblValidadeInicio";
            this.lblValidadeInicio.Size = new Size(37, 13);
            this.lblValidadeInicio.TabIndex = 2;
            this.lblValidadeInicio.Text = "Início:";
            // 
            // tbpControleUso
            // 
            this.tbpControleUso.AutoState_User = true;
            this.tbpControleUso.BackColor = Color.Transparent;
            this.tbpControleUso.Controls.Add(this.lblDescricaoLimiteCliente);
            this.tbpControleUso.Controls.Add(this.txtLimiteUsoCliente);
            this.tbpControleUso.Controls.Add(this.lblDescricaoLimiteGeral);
            this.tbpControleUso.Controls.Add(this.chkHabilitarValorMinimo);
            this.tbpControleUso.Controls.Add(this.lblDescricaoValorMinimo);
            this.tbpControleUso.Controls.Add(this.chkHabilitarLimiteCliente);
            this.tbpControleUso.Controls.Add(this.txtValorMinimo);
            this.tbpControleUso.Controls.Add(this.txtCuponsDisponiveis);
            this.tbpControleUso.Controls.Add(this.chkHabilitarLimiteGeral);
            this.tbpControleUso.EnabledAnteriorBusca = false;
            this.tbpControleUso.Location = new Point(4, 22);
            this.tbpControleUso.Name = "tbpControleUso";
            this.tbpControleUso.Padding = new Padding(3);
            this.tbpControleUso.Size = new Size(529, 275);
            this.tbpControleUso.TabIndex = 2;
            this.tbpControleUso.Text = "Controle de uso";
            this.tbpControleUso.UseVisualStyleBackColor = true;
            // 
            // lblDescricaoLimiteCliente
            // 
            this.lblDescricaoLimiteCliente.AutoState_User = true;
            this.lblDescricaoLimiteCliente.BackColor = Color.Transparent;
            this.lblDescricaoLimiteCliente.EnabledAnteriorBusca = false;
            this.lblDescricaoLimiteCliente.ForeColor = SystemColors.GrayText;
            this.lblDescricaoLimiteCliente.Location = new Point(8, 157);
            this.lblDescricaoLimiteCliente.Name = "lblDescricaoLimiteCliente";
            this.lblDescricaoLimiteCliente.Size = new Size(242, 36);
            this.lblDescricaoLimiteCliente.TabIndex = 12;
            this.lblDescricaoLimiteCliente.Text = "Defina a quantidade máxima de uso desse cupom por cliente.";
            // 
            // txtLimiteUsoCliente
            // 
            this.txtLimiteUsoCliente.AutoState_User = true;
            this.txtLimiteUsoCliente.BackColor = SystemColors.Window;
            this.txtLimiteUsoCliente.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "LimiteUsoCliente", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtLimiteUsoCliente.DataBindings.Add(new Binding("CampoObrigatorio", this.bdsConfigCupom, "HabilitarLimiteUsoCliente", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtLimiteUsoCliente.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarLimiteUsoCliente", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtLimiteUsoCliente.EnabledAnteriorBusca = false;
            this.txtLimiteUsoCliente.Format_User = FormatarControle.TiposFormatacaoControle.Quantidade;
            this.txtLimiteUsoCliente.Location = new Point(144, 134);
            this.txtLimiteUsoCliente.MaxLength = 18;
            this.txtLimiteUsoCliente.Name = "txtLimiteUsoCliente";
            this.txtLimiteUsoCliente.Size = new Size(111, 20);
            this.txtLimiteUsoCliente.TabIndex = 5;
            this.txtLimiteUsoCliente.Text = "0";
            this.txtLimiteUsoCliente.TextAlign = HorizontalAlignment.Right;
            this.txtLimiteUsoCliente.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
            this.txtLimiteUsoCliente.ValorMinimo = 1m;
            this.txtLimiteUsoCliente.ValorPadrao_User = "1";
            // 
            // lblDescricaoLimiteGeral
            // 
            this.lblDescricaoLimiteGeral.AutoState_User = true;
            this.lblDescricaoLimiteGeral.BackColor = Color.Transparent;
            this.lblDescricaoLimiteGeral.EnabledAnteriorBusca = false;
            this.lblDescricaoLimiteGeral.ForeColor = SystemColors.GrayText;
            this.lblDescricaoLimiteGeral.Location = new Point(8, 101);
            this.lblDescricaoLimiteGeral.Name = "lblDescricaoLimiteGeral";
            this.lblDescricaoLimiteGeral.Size = new Size(242, 20);
            this.lblDescricaoLimiteGeral.TabIndex = 11;
            this.lblDescricaoLimiteGeral.Text = "Defina a quantidade de cupons disponibilizados.";
            // 
            // chkHabilitarValorMinimo
            // 
            this.chkHabilitarValorMinimo.AutoSize = true;
            this.chkHabilitarValorMinimo.AutoState_User = true;
            this.chkHabilitarValorMinimo.BackColor = Color.Transparent;
            this.chkHabilitarValorMinimo.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarValorMinimo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarValorMinimo.EnabledAnteriorBusca = false;
            this.chkHabilitarValorMinimo.Location = new Point(11, 11);
            this.chkHabilitarValorMinimo.Name = "chkHabilitarValorMinimo";
            this.chkHabilitarValorMinimo.Size = new Size(107, 17);
            this.chkHabilitarValorMinimo.TabIndex = 0;
            this.chkHabilitarValorMinimo.Text = "Valor mínimo R$:";
            this.chkHabilitarValorMinimo.UseVisualStyleBackColor = false;
            // 
            // lblDescricaoValorMinimo
            // 
            this.lblDescricaoValorMinimo.AutoState_User = true;
            this.lblDescricaoValorMinimo.BackColor = Color.Transparent;
            this.lblDescricaoValorMinimo.EnabledAnteriorBusca = false;
            this.lblDescricaoValorMinimo.ForeColor = SystemColors.GrayText;
            this.lblDescricaoValorMinimo.Location = new Point(8, 32);
            this.lblDescricaoValorMinimo.Name = "lblDescricaoValorMinimo";
            this.lblDescricaoValorMinimo.Size = new Size(242, 32);
            this.lblDescricaoValorMinimo.TabIndex = 10;
            this.lblDescricaoValorMinimo.Text = "O cupom será válido somente para pedidos a partir do valor definido.";
            // 
            // chkHabilitarLimiteCliente
            // 
            this.chkHabilitarLimiteCliente.AutoSize = true;
            this.chkHabilitarLimiteCliente.AutoState_User = true;
            this.chkHabilitarLimiteCliente.BackColor = Color.Transparent;
            this.chkHabilitarLimiteCliente.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarLimiteUsoCliente", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarLimiteCliente.EnabledAnteriorBusca = false;
            this.chkHabilitarLimiteCliente.Location = new Point(11, 136);
            this.chkHabilitarLimiteCliente.Name = "chkHabilitarLimiteCliente";
            this.chkHabilitarLimiteCliente.Size = new Size(131, 17);
            this.chkHabilitarLimiteCliente.TabIndex = 4;
            this.chkHabilitarLimiteCliente.Text = "Limitar uso por cliente:";
            this.chkHabilitarLimiteCliente.UseVisualStyleBackColor = false;
            this.chkHabilitarLimiteCliente.CheckedChanged += new EventHandler(this.chkHabilitarLimiteCliente_CheckedChanged);
            // 
            // txtValorMinimo
            // 
            this.txtValorMinimo.AutoState_User = true;
            this.txtValorMinimo.BackColor = SystemColors.Window;
            this.txtValorMinimo.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "ValorMinimo", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorMinimo.DataBindings.Add(new Binding("CampoObrigatorio", this.bdsConfigCupom, "HabilitarValorMinimo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorMinimo.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarValorMinimo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorMinimo.EnabledAnteriorBusca = false;
            this.txtValorMinimo.Format_User = FormatarControle.TiposFormatacaoControle.Valor;
            this.txtValorMinimo.Location = new Point(144, 9);
            this.txtValorMinimo.Name = "txtValorMinimo";
            this.txtValorMinimo.Size = new Size(111, 20);
            this.txtValorMinimo.TabIndex = 1;
            this.txtValorMinimo.Text = "0";
            this.txtValorMinimo.TextAlign = HorizontalAlignment.Right;
            this.txtValorMinimo.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorMinimo.ValorMinimo = 0.01m;
            this.txtValorMinimo.ValorPadrao_User = "0";
            // 
            // txtCuponsDisponiveis
            // 
            this.txtCuponsDisponiveis.AutoState_User = true;
            this.txtCuponsDisponiveis.BackColor = SystemColors.Window;
            this.txtCuponsDisponiveis.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "LimiteUsoGeral", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCuponsDisponiveis.DataBindings.Add(new Binding("CampoObrigatorio", this.bdsConfigCupom, "HabilitarLimiteUsoGeral", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCuponsDisponiveis.DataBindings.Add(new Binding("Enabled", this.bdsConfigCupom, "HabilitarLimiteUsoGeral", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCuponsDisponiveis.EnabledAnteriorBusca = false;
            this.txtCuponsDisponiveis.Format_User = FormatarControle.TiposFormatacaoControle.Quantidade;
            this.txtCuponsDisponiveis.Location = new Point(144, 78);
            this.txtCuponsDisponiveis.MaxLength = 18;
            this.txtCuponsDisponiveis.Name = "txtCuponsDisponiveis";
            this.txtCuponsDisponiveis.Size = new Size(111, 20);
            this.txtCuponsDisponiveis.TabIndex = 3;
            this.txtCuponsDisponiveis.Text = "0";
            this.txtCuponsDisponiveis.TextAlign = HorizontalAlignment.Right;
            this.txtCuponsDisponiveis.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
            this.txtCuponsDisponiveis.ValorMinimo = 1m;
            this.txtCuponsDisponiveis.ValorPadrao_User = "1";
            // 
            // chkHabilitarLimiteGeral
            // 
            this.chkHabilitarLimiteGeral.AutoSize = true;
            this.chkHabilitarLimiteGeral.AutoState_User = true;
            this.chkHabilitarLimiteGeral.BackColor = Color.Transparent;
            this.chkHabilitarLimiteGeral.DataBindings.Add(new Binding("Checked", this.bdsConfigCupom, "HabilitarLimiteUsoGeral", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarLimiteGeral.EnabledAnteriorBusca = false;
            this.chkHabilitarLimiteGeral.Location = new Point(11, 80);
            this.chkHabilitarLimiteGeral.Name = "chkHabilitarLimiteGeral";
            this.chkHabilitarLimiteGeral.Size = new Size(122, 17);
            this.chkHabilitarLimiteGeral.TabIndex = 2;
            this.chkHabilitarLimiteGeral.Text = "Cupons disponíveis:";
            this.chkHabilitarLimiteGeral.UseVisualStyleBackColor = false;
            this.chkHabilitarLimiteGeral.CheckedChanged += new EventHandler(this.chkHabilitarLimiteGeral_CheckedChanged);
            // 
            // lblDescricaoStatus
            // 
            this.lblDescricaoStatus.AutoState_User = true;
            this.lblDescricaoStatus.BackColor = Color.Transparent;
            this.lblDescricaoStatus.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "StatusDetalhe", true, DataSourceUpdateMode.Never));
            this.lblDescricaoStatus.EnabledAnteriorBusca = false;
            this.lblDescricaoStatus.Location = new Point(218, 11);
            this.lblDescricaoStatus.Name = "lblDescricaoStatus";
            this.lblDescricaoStatus.Size = new Size(202, 32);
            this.lblDescricaoStatus.TabIndex = 20;
            this.lblDescricaoStatus.Text = "Cupons utilizados: ";
            this.lblDescricaoStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlStatusCupom
            // 
            this.pnlStatusCupom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlStatusCupom.AutoState_User = true;
            this.pnlStatusCupom.BackColor = Color.FromArgb(32, 13, 123, 32);
            this.pnlStatusCupom.BorderColor = Color.Transparent;
            this.pnlStatusCupom.BorderRadius = 12;
            this.pnlStatusCupom.BorderThickness = 1;
            this.pnlStatusCupom.Controls.Add(this.lblTextoStatus);
            this.pnlStatusCupom.DataBindings.Add(new Binding("BackColor", this.bdsConfigCupom, "StatusBackColor", true, DataSourceUpdateMode.Never));
            this.pnlStatusCupom.EnabledAnteriorBusca = false;
            this.pnlStatusCupom.Location = new Point(426, 12);
            this.pnlStatusCupom.Name = "pnlStatusCupom";
            this.pnlStatusCupom.Size = new Size(100, 30);
            this.pnlStatusCupom.TabIndex = 21;
            // 
            // lblTextoStatus
            // 
            this.lblTextoStatus.AutoState_User = true;
            this.lblTextoStatus.BackColor = Color.Transparent;
            this.lblTextoStatus.DataBindings.Add(new Binding("Text", this.bdsConfigCupom, "StatusDisplay", true, DataSourceUpdateMode.Never));
            this.lblTextoStatus.DataBindings.Add(new Binding("ForeColor", this.bdsConfigCupom, "StatusForeColor", true, DataSourceUpdateMode.Never));
            this.lblTextoStatus.Dock = DockStyle.Fill;
            this.lblTextoStatus.EnabledAnteriorBusca = false;
            this.lblTextoStatus.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTextoStatus.ForeColor = Color.Green;
            this.lblTextoStatus.Location = new Point(0, 0);
            this.lblTextoStatus.Name = "lblTextoStatus";
            this.lblTextoStatus.Size = new Size(100, 30);
            this.lblTextoStatus.TabIndex = 0;
            this.lblTextoStatus.Text = "Ativo";
            this.lblTextoStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbxCabecalho
            // 
            this.gbxCabecalho.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxCabecalho.AutoState_User = true;
            this.gbxCabecalho.Controls.Add(this.pnlStatusCupom);
            this.gbxCabecalho.Controls.Add(this.txtCodigoCupom);
            this.gbxCabecalho.Controls.Add(this.lblCodigoCupom);
            this.gbxCabecalho.Controls.Add(this.lblDescricaoStatus);
            this.gbxCabecalho.EnabledAnteriorBusca = false;
            this.gbxCabecalho.Location = new Point(5, 1);
            this.gbxCabecalho.Name = "gbxCabecalho";
            this.gbxCabecalho.Size = new Size(535, 49);
            this.gbxCabecalho.TabIndex = 1;
            this.gbxCabecalho.TabStop = false;
            // 
            // FrmConfigCupomCatalogo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(185, 209, 234);
            this.ClientSize = new Size(543, 388);
            this.Controls.Add(this.gbxCabecalho);
            this.Controls.Add(this.tbcDadosCupom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(559, 427);
            this.Name = "FrmConfigCupomCatalogo";
            this.Text = "Cupom de Desconto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcDadosCupom, 0);
            this.Controls.SetChildIndex(this.gbxCabecalho, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxValorDesconto.ResumeLayout(false);
            this.gbxValorDesconto.PerformLayout();
            ((ISupportInitialize)(this.bdsConfigCupom)).EndInit();
            this.tbcDadosCupom.ResumeLayout(false);
            this.tbpObrigatorios.ResumeLayout(false);
            this.gbxFormasPagamento.ResumeLayout(false);
            this.gbxFormasPagamento.PerformLayout();
            this.gbxAplicacaoCupom.ResumeLayout(false);
            this.gbxAplicacaoCupom.PerformLayout();
            this.tbpOpcionais.ResumeLayout(false);
            this.tbpOpcionais.PerformLayout();
            this.tbpControleUso.ResumeLayout(false);
            this.tbpControleUso.PerformLayout();
            this.pnlStatusCupom.ResumeLayout(false);
            this.gbxCabecalho.ResumeLayout(false);
            this.gbxCabecalho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
