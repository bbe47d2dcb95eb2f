/*
 * Shows a payment's amount due, lets the user type the amount paid, and displays the change as
 * paid minus due. The constructor fills both amounts and then wires the buttons. Editing the paid
 * field recomputes the change through CalcularTroco. Confirming checks that the paid amount covers
 * the amount due, then hands that amount to the caller's callback. F9, Esc and Enter trigger the
 * same buttons as the mouse.
 */
using FenvoVex.Mensagem;
using System;
using System.Drawing;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public class FrmPagamentoCalcularTroco : FrmDefault
    { 

        #region Componentes

        private System.ComponentModel.IContainer components = null;
        private PanelDefault pnlRodape;
        private StatusStripDefault sstOpcoes;
        private ToolStripDropDownButtonDefault tsbSair;
        private ToolStripDropDownButtonDefault tsbSalvar;
        private GroupBoxDefault gbxPagamento;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtTroco;
        private TextBoxDefault txtValorPago;
        private TextBoxDefault txtValorAPagar;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;

        #endregion

        #region Properties

        /// <summary>
        /// Reading parses the text box on every access, so the value always matches what is
        /// displayed. Writing formats to two decimals with the current culture.
        /// </summary>
        public decimal ValorAPagar
        {
            get => Converter.ToDecimal(txtValorAPagar.Text, "Valor a pagar");
            set => txtValorAPagar.Text = value.ToString("0.00");
        }

        public decimal ValorPago
        {
            get => Converter.ToDecimal(txtValorPago.Text, "Valor pago");
            set => txtValorPago.Text = value.ToString("0.00");
        }

        #endregion

        #region Construtores

        /// <summary>
        /// The callback receives the paid amount. When it is null, the confirm button is hidden and
        /// the form only shows the change.
        /// </summary>
        public FrmPagamentoCalcularTroco(decimal valor, Action<decimal> action) : base(true, true)
        {
            InitializeComponent();
            this.ValorAPagar = valor;
            // The paid amount starts equal to the amount due, so the change starts at 0.00.
            this.ValorPago = valor;
            // Setting ValorPago raises TextChanged only if the formatted text differs from the
            // designer's initial text, so this explicit call makes sure the change box is filled
            // either way.
            CalcularTroco();
            if (action != null)
            {
                tsbSalvar.Click += (s1, e1) =>
                {
                    try
                    {
                        // Refusing throws into the catch below, so the message is shown, the
                        // dialog stays open and the callback is not invoked.
                        if (this.ValorPago < this.ValorAPagar)
                            throw new Exception("Valor pago não pode ser menor que o valor a pagar.");

                        // Passes the amount received, not the amount due: with 42.50 due and 50.00
                        // paid, the caller gets 50.00.
                        action?.Invoke(FenvoVex.Extensions.ClsString.ToDecimal(txtValorPago.Text, campo: "Valor"));
                    }
                    catch (Exception objException)
                    {
                        FrmMensagem.ShowMsg(objException, false);
                    }
                };
            }
            else tsbSalvar.Visible = false;
            // Closing is wired whether or not a callback was given, so Esc and the exit button
            // always work.
            tsbSair.Click += (s1, e1) => this.Close();
        }

        #endregion

        #region Metodos Privados

        private void CalcularTroco()
        {
            // Goes negative while the paid amount is below the amount due: with 42.50 due and
            // 40.00 paid, the change is -2.50.
            txtTroco.Text = (this.ValorPago - this.ValorAPagar).ToString("0.00");
        }

        #endregion

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so F9 and Esc work whichever control has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9: tsbSalvar.PerformClick(); break;
                case Keys.Escape: tsbSair.PerformClick(); break;
            }
            // Calling the base class afterwards keeps any key handling defined in FrmDefault.
            base.OnKeyDown(e);
        }

        private void txtValorInformado_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms only while focus is in the paid field.
            if (e.KeyCode == Keys.Return)
                tsbSalvar.PerformClick();
        }

        /// <summary>
        /// Wired only to txtValorPago, so the change follows each keystroke in the paid field.
        /// </summary>
        private void txtValorInformado_TextChanged(object sender, EventArgs e)
        {
            CalcularTroco();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Only the components container is disposed here; the controls are released by
        /// base.Dispose through the form's control tree.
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
        /// txtValorPago is the only input with a tab stop and has TabIndex 0, so it takes the
        /// initial focus. The other two boxes are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRodape = new PanelDefault();
            this.sstOpcoes = new StatusStripDefault();
            this.tsbSair = new ToolStripDropDownButtonDefault();
            this.tsbSalvar = new ToolStripDropDownButtonDefault();
            this.gbxPagamento = new GroupBoxDefault();
            this.txtTroco = new TextBoxDefault();
            this.txtValorPago = new TextBoxDefault();
            this.txtValorAPagar = new TextBoxDefault();
            this.labelDefault3 = new LabelDefault();
            this.labelDefault2 = new LabelDefault();
            this.labelDefault1 = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.gbxPagamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = Color.FromArgb(129, 157, 187);
            this.pnlRodape.Controls.Add(this.sstOpcoes);
            this.pnlRodape.Dock = DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new Point(0, 203);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new Size(295, 40);
            this.pnlRodape.TabIndex = 115;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = Color.Transparent;
            this.sstOpcoes.Dock = DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar});
            this.sstOpcoes.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new Size(295, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = Color.Magenta;
            this.tsbSair.Margin = new Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsbSalvar
            // 
            this.tsbSalvar.Alignment = ToolStripItemAlignment.Right;
            this.tsbSalvar.ForeColor = SystemColors.Window;
            this.tsbSalvar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbSalvar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSalvar.ImageTransparentColor = Color.Magenta;
            this.tsbSalvar.Margin = new Padding(10, 2, 0, 2);
            this.tsbSalvar.Name = "tsbSalvar";
            this.tsbSalvar.ShowDropDownArrow = false;
            this.tsbSalvar.Size = new Size(120, 36);
            this.tsbSalvar.Text = "F9 - Confirmar";
            this.tsbSalvar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gbxPagamento
            // 
            this.gbxPagamento.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gbxPagamento.AutoState_User = true;
            this.gbxPagamento.BackColor = Color.Transparent;
            this.gbxPagamento.Controls.Add(this.txtTroco);
            this.gbxPagamento.Controls.Add(this.txtValorPago);
            this.gbxPagamento.Controls.Add(this.txtValorAPagar);
            this.gbxPagamento.Controls.Add(this.labelDefault3);
            this.gbxPagamento.Controls.Add(this.labelDefault2);
            this.gbxPagamento.Controls.Add(this.labelDefault1);
            this.gbxPagamento.EnabledAnteriorBusca = false;
            this.gbxPagamento.ForeColor = SystemColors.Window;
            this.gbxPagamento.Location = new Point(6, 0);
            this.gbxPagamento.Name = "gbxPagamento";
            this.gbxPagamento.Size = new Size(283, 197);
            this.gbxPagamento.TabIndex = 116;
            this.gbxPagamento.TabStop = false;
            // 
            // txtTroco
            // 
            this.txtTroco.AutoState_User = true;
            this.txtTroco.BackColor = SystemColors.Control;
            this.txtTroco.EnabledAnteriorBusca = false;
            this.txtTroco.Font = new Font("Microsoft Sans Serif", 18F);
            this.txtTroco.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtTroco.Location = new Point(39, 151);
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.ReadOnly = true;
            this.txtTroco.Size = new Size(204, 35);
            this.txtTroco.TabIndex = 3;
            this.txtTroco.TabStop = false;
            this.txtTroco.Text = "0,00";
            this.txtTroco.TextAlign = HorizontalAlignment.Right;
            this.txtTroco.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtTroco.ValorPadrao_User = "0";
            // 
            // txtValorPago
            // 
            this.txtValorPago.AlwaysSelectAll_User = true;
            this.txtValorPago.AutoState_User = true;
            this.txtValorPago.BackColor = SystemColors.Window;
            this.txtValorPago.EnabledAnteriorBusca = false;
            this.txtValorPago.Font = new Font("Microsoft Sans Serif", 18F);
            this.txtValorPago.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorPago.Location = new Point(39, 91);
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Size = new Size(204, 35);
            this.txtValorPago.TabIndex = 0;
            this.txtValorPago.Text = "0,00";
            this.txtValorPago.TextAlign = HorizontalAlignment.Right;
            this.txtValorPago.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorPago.ValorPadrao_User = "0";
            this.txtValorPago.TextChanged += new EventHandler(this.txtValorInformado_TextChanged);
            this.txtValorPago.KeyDown += new KeyEventHandler(this.txtValorInformado_KeyDown);
            // 
            // txtValorAPagar
            // 
            this.txtValorAPagar.AutoState_User = true;
            this.txtValorAPagar.BackColor = SystemColors.Control;
            this.txtValorAPagar.EnabledAnteriorBusca = false;
            this.txtValorAPagar.Font = new Font("Microsoft Sans Serif", 18F);
            this.txtValorAPagar.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorAPagar.Location = new Point(39, 29);
            this.txtValorAPagar.Name = "txtValorAPagar";
            this.txtValorAPagar.ReadOnly = true;
            this.txtValorAPagar.Size = new Size(204, 35);
            this.txtValorAPagar.TabIndex = 1;
            this.txtValorAPagar.TabStop = false;
            this.txtValorAPagar.Text = "0,00";
            this.txtValorAPagar.TextAlign = HorizontalAlignment.Right;
            this.txtValorAPagar.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorAPagar.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.Location = new Point(39, 133);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new Size(41, 15);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Troco:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new Point(39, 73);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(69, 15);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Valor pago:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new Point(39, 11);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(83, 15);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Valor a pagar:";
            // 
            // FrmPagamentoCalcularTroco
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(295, 243);
            this.Controls.Add(this.gbxPagamento);
            this.Controls.Add(this.pnlRodape);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(311, 282);
            this.Name = "FrmPagamentoCalcularTroco";
            this.ShowIcon = false;
            this.Text = "Calcular Troco";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.gbxPagamento.ResumeLayout(false);
            this.gbxPagamento.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
