/*
 * Lets the operator type the counted amount for each payment method at cash closing, and compares
 * each amount with the system total held on the same ClsCaixaFechamento. The constructor binds
 * that object to bdsCaixaFechamento and picks a narrow or wide layout. It shows a read-only view
 * instead when the closing is already saved as closed. The confirm handler parses the counted
 * boxes, shows a check or error icon per method to permitted users, and may switch the form into
 * recount mode before a later click saves. _concluido is shared with OnClosing, and F12 or the
 * totals button open a single owned totals window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes.Progresso;
using JalneRo.Exceptions;
using FenvoVex.Componentes;
using JalneRo.Comercial.Caixa.CaixaTotal;
using FenvoVex.Mensagem;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixaFechamentoInformado : FrmModeloSimple
    {        
        #region Atributos e Propriedades

        /// <summary>
        /// Holds the counted-values column: the first set of amount boxes and the check and error
        /// icons beside them.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private LabelDefault lblCheque;
        private LabelDefault lblDinheiro;
        private TextBoxDefault txtCheque;
        private TextBoxDefault txtDinheiro;
        private LabelDefault lblCrediario;
        private LabelDefault lblCartao;
        private LabelDefault lblBoleto;
        private TextBoxDefault txtNotaPromissoria;
        private TextBoxDefault txtCartao;
        private TextBoxDefault txtBoleto;
        /// <summary>
        /// Check and error panels come in pairs per method and share one position, so only their
        /// visibility tells the two states apart.
        /// </summary>
        private PanelDefault pnlCheckDinheiro;
        private PanelDefault pnlErroDinheiro;
        private PanelDefault pnlErroCrediario;
        private PanelDefault pnlErroCartao;
        private PanelDefault pnlErroBoleto;
        private PanelDefault pnlErroCheque;
        private PanelDefault pnlCheckCrediario;
        private PanelDefault pnlCheckCartao;
        private PanelDefault pnlCheckBoleto;
        private PanelDefault pnlCheckCheque;

        /// <summary>
        /// Becomes true when a saved closed record is opened or when the closing is confirmed;
        /// while it is false, closing the window asks for confirmation.
        /// </summary>
        private Boolean _concluido = false;
        /// <summary>
        /// Supplied by the caller and run only when the operator answers Yes to cancelling in
        /// OnClosing; it may be null.
        /// </summary>
        private Action _onCancelar = null;
        /// <summary>
        /// Carries the ClsCaixaFechamento passed to the constructor; every amount box binds to one
        /// of its properties, and btnInAlt_Click reads the object back through Current.
        /// </summary>
        private BindingSourceDefault bdsCaixaFechamento;
        /// <summary>
        /// Holds the corrected-values boxes, the justification and the totals button, and stays
        /// hidden unless the closing is in recount mode.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault gbxRecontagem;
        private FenvoVex.Componentes.LabelDefault lblCrediarioCorrigido;
        private FenvoVex.Componentes.LabelDefault lblCartaoCorrigido;
        private FenvoVex.Componentes.LabelDefault lblBoletoCorrigido;
        private FenvoVex.Componentes.LabelDefault lblChequeCorrigido;
        private FenvoVex.Componentes.LabelDefault lblDinheiroCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtCrediarioCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtCartaoCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtBoletoCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtChequeCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtDinheiroCorrigido;
        private FenvoVex.Componentes.TextBoxDefault txtJustificativa;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private ButtonDefault btnTotaisCaixa;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtSangria;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtSuprimento;
        private PanelDefault pnlErroSangria;
        private PanelDefault pnlErroSuprimento;
        private PanelDefault pnlCheckSangria;
        private PanelDefault pnlCheckSuprimento;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSangriaCorrigido;
        private TextBoxDefault txtSuprimentoCorrigido;

        /// <summary>
        /// Owns bdsCaixaFechamento, which is created with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBoxDefault txtPix;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault7;
        private TextBoxDefault txtPixCorrigido;
        private PanelDefault pnlErroPix;
        private PanelDefault pnlCheckPix;
        #endregion

        #region Construtores
        /// <summary>
        /// This overload always shows the totals link. It is the same as passing true for
        /// pExibirLinkTotaisCaixa.
        /// </summary>
        public FrmCaixaFechamentoInformado(ClsCaixaFechamento pCaixaFechamento, Action pOnCancelar)
            : this(pCaixaFechamento, true, pOnCancelar)
        {
            
        }

        /// <summary>        
        /// Cria uma tela para informar os valores do fechamento do caixa
        /// </summary>   
        /// <param name="pCaixaFechamento">Caixa a ser previsto o fechamento</param>
        public FrmCaixaFechamentoInformado(ClsCaixaFechamento pCaixaFechamento, Boolean pExibirLinkTotaisCaixa, Action pOnCancelar)
            : base(Eoperacao.Incluir, EnumModulo.indefinido)
        {
            // Must run first, because every line below reads or sets controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            // In recount mode the form is 717 wide, which shows both group boxes. Otherwise it is
            // 265 wide, which shows only the counted-values column.
            if (pCaixaFechamento.Recontagem)            
                this.Size = new System.Drawing.Size(717, this.Size.Height);            
            else            
                this.Size = new System.Drawing.Size(265, this.Size.Height);            

            // The corrected-values box and the totals button start visible only when the closing
            // is already in recount mode.
            gbxRecontagem.Visible = pCaixaFechamento.Recontagem;
            btnTotaisCaixa.Visible = pCaixaFechamento.Recontagem;
            // Kept for OnClosing; the constructor itself never calls it.
            _onCancelar = pOnCancelar;

            if (!pExibirLinkTotaisCaixa)
            {
                // When the totals link is hidden, the justification box is resized so its bottom
                // lines up with the bottom of txtBoletoCorrigido. With the designer values that is
                // 279 + 38 = 317 against 39 + 426 = 465, so the height changes by -148, to 278.
                txtJustificativa.Size = new Size(txtJustificativa.Width, txtJustificativa.Size.Height + (txtBoletoCorrigido.Location.Y + txtBoletoCorrigido.Size.Height - (txtJustificativa.Location.Y + txtJustificativa.Size.Height)));
                btnTotaisCaixa.Visible = false;
            }
           
            // Binding the closing object here feeds every text box, including the corrected values
            // and the justification, through bdsCaixaFechamento.
            bdsCaixaFechamento.DataSource = pCaixaFechamento;

            // Payment labels come from the configured payment-method descriptions, so their
            // wording can differ from the designer text.
            lblCartao.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCartao + ":";
            lblCheque.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque + ":";
            lblBoleto.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto + ":";
            lblCrediario.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario + ":";
            lblDinheiro.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro + ":";
            // The corrected column repeats the same descriptions so both columns read alike.
            lblCartaoCorrigido.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCartao + ":";
            lblChequeCorrigido.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque + ":";
            lblBoletoCorrigido.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto + ":";
            lblCrediarioCorrigido.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario + ":";
            lblDinheiroCorrigido.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro + ":";

            // A closing that already has an Id and is marked Fechado is shown for viewing only.
            // _concluido is set so OnClosing closes without asking, the confirm button is
            // disabled, and every field below is made read-only and taken out of the tab order.
            if (pCaixaFechamento.GetId() != 0 && pCaixaFechamento.Fechado == true)
            {
                _concluido = true;
                this.GetBtnInAlt().Enabled = false;

                // All flags start as mismatches and are cleared only on an exact value match, so
                // any unequal pair leaves its error icon showing.
                Boolean lbdinheiroChecked = true;
                Boolean lbCartaoChecked = true;
                Boolean lbNotaPromissaoriaChecked = true;
                Boolean lbChequeChecked = true;
                Boolean lbBoletoChecked = true;
                Boolean lbSuprimentoChecked = true;
                Boolean lbSangriaChecked = true;
                Boolean lbPixChecked = true;

                // Each flag is true when the counted value differs from the system total, so
                // "Checked" here means a mismatch. decimal.Equals compares by value, so 10.0 and
                // 10.00 count as equal.
                if (pCaixaFechamento.DinheiroInformado.Equals(pCaixaFechamento.Dinheiro))
                    lbdinheiroChecked = false;
                if (pCaixaFechamento.NotaPromissoriaInformado.Equals(pCaixaFechamento.NotaPromissoria))
                    lbNotaPromissaoriaChecked = false;
                if (pCaixaFechamento.ChequeInformado.Equals(pCaixaFechamento.Cheque))
                    lbChequeChecked = false;
                if (pCaixaFechamento.CartaoInformado.Equals(pCaixaFechamento.Cartao))
                    lbCartaoChecked = false;
                if (pCaixaFechamento.BoletoInformado.Equals(pCaixaFechamento.Boleto))
                    lbBoletoChecked = false;
                if (pCaixaFechamento.SangriaInformado.Equals(pCaixaFechamento.Sangria))
                    lbSangriaChecked = false;
                if (pCaixaFechamento.SuprimentoInformado.Equals(pCaixaFechamento.Suprimento))
                    lbSuprimentoChecked = false;
                if (pCaixaFechamento.PixInformado.Equals(pCaixaFechamento.Pix))
                    lbPixChecked = false;

                // Each check/error pair sits at the same spot (for example 204,42 for Dinheiro),
                // so exactly one of the two is shown per payment method.
                if (lbdinheiroChecked == false)
                    pnlCheckDinheiro.Visible = true;
                else
                    pnlErroDinheiro.Visible = true;
                if (lbNotaPromissaoriaChecked == false)
                    pnlCheckCrediario.Visible = true;
                else
                    pnlErroCrediario.Visible = true;
                if (lbChequeChecked == false)
                    pnlCheckCheque.Visible = true;
                else
                    pnlErroCheque.Visible = true;
                if (lbCartaoChecked == false)
                    pnlCheckCartao.Visible = true;
                else
                    pnlErroCartao.Visible = true;
                if (lbBoletoChecked == false)
                    pnlCheckBoleto.Visible = true;
                else
                    pnlErroBoleto.Visible = true;
                if (lbSangriaChecked == false)
                    pnlCheckSangria.Visible = true;
                else
                    pnlErroSangria.Visible = true;
                if (lbSuprimentoChecked == false)
                    pnlCheckSuprimento.Visible = true;
                else
                    pnlErroSuprimento.Visible = true;
                if (lbPixChecked == false)
                    pnlCheckPix.Visible = true;
                else
                    pnlErroPix.Visible = true;

                // ReadOnly keeps the saved amounts readable and selectable, unlike the Enabled =
                // false used when switching to recount.
                txtDinheiro.ReadOnly = true;
                txtNotaPromissoria.ReadOnly = true;
                txtCheque.ReadOnly = true;
                txtCartao.ReadOnly = true;
                txtBoleto.ReadOnly = true;
                txtSuprimento.ReadOnly = true;
                txtSangria.ReadOnly = true;
                txtPix.ReadOnly = true;
                txtDinheiroCorrigido.ReadOnly = true;
                txtCrediarioCorrigido.ReadOnly = true;
                txtChequeCorrigido.ReadOnly = true;
                txtCartaoCorrigido.ReadOnly = true;
                txtBoletoCorrigido.ReadOnly = true;
                txtSangriaCorrigido.ReadOnly = true;
                txtSuprimentoCorrigido.ReadOnly = true;
                txtJustificativa.ReadOnly = true;
                txtPixCorrigido.ReadOnly = true;

                txtDinheiro.TabStop = false;
                txtNotaPromissoria.TabStop = false;
                txtCheque.TabStop = false;
                txtCartao.TabStop = false;
                txtBoleto.TabStop = false;
                txtSuprimento.TabStop = false;
                txtSangria.TabStop = false;
                txtPix.TabStop = false;
                txtDinheiroCorrigido.TabStop = false;
                txtCrediarioCorrigido.TabStop = false;
                txtChequeCorrigido.TabStop = false;
                txtCartaoCorrigido.TabStop = false;
                txtBoletoCorrigido.TabStop = false;
                txtSangriaCorrigido.TabStop = false;
                txtSuprimentoCorrigido.TabStop = false;
                txtJustificativa.TabStop = false;
                txtPixCorrigido.TabStop = false;
            }
        }
        #endregion

                
        #region Event

        /// <summary>
        /// While the closing is not finished, closing the window asks for confirmation. Yes runs
        /// the cancel callback, if one was given, and lets the window close. No cancels the close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {            
            // This is also true after a confirmed save and for a closed record, so those paths
            // close without a question.
            if (!_concluido)
            {
                // Yes leaves e.Cancel untouched, so the window closes after the callback returns.
                if (FrmMensagem.ShowMsg("Deseja cancelar o fechamento?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    if (_onCancelar != null)
                        _onCancelar();
                }
                else
                {
                    // Keeps the form open with everything the operator typed still bound.
                    e.Cancel = true;
                }
            }

            // Called in every case, so handlers of the Closing event still run and see e.Cancel as
            // set here.
            base.OnClosing(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F12 works only while the totals button is visible, so it follows the same recount
            // and link rules as the button.
            if (e.KeyCode == Keys.F12 && this.btnTotaisCaixa.Visible)
            {
                // The key event args are passed as the click's EventArgs; the handler does not
                // read them.
                btnTotaisCaixa_Click(this, e);
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Confirm handler. A click either stops on a missing justification, or switches to recount
        /// and returns, or marks the closing done, runs the base handler and closes.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The bound object is read back from the binding source, so Recontagem set here is
            // seen on the next click.
            var lbCaixa = (ClsCaixaFechamento)bdsCaixaFechamento.Current;

            // In recount mode a justification is required, and text made only of spaces counts as
            // empty.
            if (lbCaixa.Recontagem && txtJustificativa.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe uma justificativa", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Returns before the icons are cleared, so those from the earlier click stay on
                // screen.
                return;
            }
            
            // All icons are cleared first because the check and error panels overlap. Leaving one
            // from an earlier click would show both states at once.
            pnlCheckDinheiro.Visible = false;
            pnlErroDinheiro.Visible = false;
            pnlCheckCrediario.Visible = false;
            pnlErroCrediario.Visible = false;
            pnlCheckCheque.Visible = false;
            pnlErroCheque.Visible = false;
            pnlCheckCartao.Visible = false;
            pnlErroCartao.Visible = false;
            pnlCheckBoleto.Visible = false;
            pnlErroBoleto.Visible = false;
            pnlErroSuprimento.Visible = false;
            pnlCheckSuprimento.Visible = false;
            pnlErroSangria.Visible = false;
            pnlCheckSangria.Visible = false;
            pnlErroPix.Visible = false;
            pnlCheckPix.Visible = false;

            // As in the constructor, true means mismatch. Example: a Dinheiro total of 150 against
            // a box showing 149.50 parses to a different decimal, so lbdinheiroChecked stays true
            // and the error icon shows, while 150.00 against 150 matches. Text that decimal.Parse
            // cannot read throws here, after the icons were cleared.
            Boolean lbdinheiroChecked = true;
            Boolean lbCartaoChecked = true;
            Boolean lbNotaPromissaoriaChecked = true;
            Boolean lbChequeChecked = true;
            Boolean lbBoletoChecked = true;
            Boolean lbSuprimentoChecked = true;
            Boolean lbSangriaChecked = true;
            Boolean lbPixChecked = true;

            // The comparison uses the text box contents parsed as decimal, not the bound property.
            // The boxes show the value in "N2" format and start as "0".
            if (decimal.Parse(txtDinheiro.Text).Equals(lbCaixa.Dinheiro))
                lbdinheiroChecked = false;
            if (decimal.Parse(txtNotaPromissoria.Text).Equals(lbCaixa.NotaPromissoria))
                lbNotaPromissaoriaChecked = false;
            if (decimal.Parse(txtCheque.Text).Equals(lbCaixa.Cheque))
                lbChequeChecked = false;
            if (decimal.Parse(txtCartao.Text).Equals(lbCaixa.Cartao))
                lbCartaoChecked = false;
            if (decimal.Parse(txtBoleto.Text).Equals(lbCaixa.Boleto))
                lbBoletoChecked = false;
            if (decimal.Parse(txtSangria.Text).Equals(lbCaixa.Sangria))
                lbSangriaChecked = false;
            if (decimal.Parse(txtSuprimento.Text).Equals(lbCaixa.Suprimento))
                lbSuprimentoChecked = false;
            if (decimal.Parse(txtPix.Text).Equals(lbCaixa.Pix))
                lbPixChecked = false;

            // Icons and the offer to recount appear only for users allowed to recount or with the
            // Administrador profile. Any other user goes straight to saving and sees no
            // comparison.
            if (ClsConfig.Usuario.PermitirRecontagemFechamentoCaixa || ClsConfig.Usuario.Perfil == JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador)
            {
                if (lbdinheiroChecked == false)
                    pnlCheckDinheiro.Visible = true;
                else
                    pnlErroDinheiro.Visible = true;

                if (lbNotaPromissaoriaChecked == false)
                    pnlCheckCrediario.Visible = true;
                else
                    pnlErroCrediario.Visible = true;

                if (lbChequeChecked == false)
                    pnlCheckCheque.Visible = true;
                else
                    pnlErroCheque.Visible = true;

                if (lbCartaoChecked == false)
                    pnlCheckCartao.Visible = true;
                else
                    pnlErroCartao.Visible = true;

                if (lbBoletoChecked == false)
                    pnlCheckBoleto.Visible = true;
                else
                    pnlErroBoleto.Visible = true;

                if (lbSangriaChecked == false)
                    pnlCheckSangria.Visible = true;
                else
                    pnlErroSangria.Visible = true;

                if (lbSuprimentoChecked == false)
                    pnlCheckSuprimento.Visible = true;
                else
                    pnlErroSuprimento.Visible = true;

                if (lbPixChecked == false)
                    pnlCheckPix.Visible = true;
                else
                    pnlErroPix.Visible = true;

                // The correction prompt is offered only on the first pass. Once Recontagem is
                // true, the next click with a justification saves.
                if (!lbCaixa.Recontagem)
                {
                    // The single | operators evaluate every flag, and the result is true when at
                    // least one method does not match; with all eight matching, no prompt appears
                    // and the code falls through to saving.
                    if (lbCaixa.Recontagem == false && (lbdinheiroChecked | lbNotaPromissaoriaChecked | lbChequeChecked | lbCartaoChecked | lbBoletoChecked | lbSangriaChecked | lbSuprimentoChecked | lbPixChecked))
                    {
                        // Answering No also falls through to saving, keeping the mismatched
                        // amounts as typed and without a justification.
                        if (MessageBox.Show("Existe valor incorreto, deseja corrigir?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Switching to recount widens the form, shows the corrected-values box
                            // and the totals button, and disables the first counted values so they
                            // stay as entered. The early return leaves _concluido false and the
                            // form open.
                            lbCaixa.Recontagem = true;
                            // 717 is the same wide width the constructor uses for a closing
                            // already in recount.
                            this.Size = new System.Drawing.Size(717, this.Size.Height);
                            gbxRecontagem.Visible = true;
                            btnTotaisCaixa.Visible = true;
                            txtDinheiro.Enabled = false;
                            txtNotaPromissoria.Enabled = false;
                            txtCheque.Enabled = false;
                            txtCartao.Enabled = false;
                            txtBoleto.Enabled = false;
                            txtSuprimento.Enabled = false;
                            txtSangria.Enabled = false;
                            txtPix.Enabled = false;
                            // Refresh repaints the resized form at once, and CenterToScreen
                            // re-centres it, since widening from 265 to 717 keeps the left edge
                            // and grows the form to the right.
                            this.Refresh();
                            base.CenterToScreen();
                            return;
                        }
                    }
                }
            }

            // _concluido must be set before Close, otherwise OnClosing would ask whether to cancel
            // the closing that is being confirmed.
            _concluido = true;
            // The base handler runs while the form is still open. Close then triggers OnClosing,
            // which lets the form close because _concluido is already true.
            base.btnInAlt_Click(sender, e);
            this.Close();
        }

        /// <summary>
        /// Opens the totals window for users whose profile allows it, reusing one already owned by
        /// this form.
        /// </summary>
        private void btnTotaisCaixa_Click(object sender, EventArgs e)
        {
            // Created on every click, but shown only when a new totals window has to be built.
            FrmProgresso frmProgresso = new FrmProgresso(this.Location, this.Width, this.Height, false, false);
            try
            {
                // The profile check runs first. An ExcAcessoNegado from it is swallowed by the
                // catch below, so the screen simply does not open.
                ClsConfig.Usuario.GetPerfil().AcessarCaixaTotais();

                // An already open totals window owned by this form is reused and brought to front,
                // so repeated clicks or F12 do not create copies.
                var lbfrmCaixa = this.OwnedForms.OfType<FrmCaixaTotal>().FirstOrDefault();

                // The inner try covers only creation, so Finalizar runs before Owner, Show and
                // Focus, which are outside it.
                try
                {
                    if (lbfrmCaixa == null)
                    {
                        // The progress indicator is shown only while a new totals window is being
                        // built.
                        frmProgresso.ShowAsync();
                        lbfrmCaixa = new FrmCaixaTotal();
                    }
                }
                finally
                {
                    // Finalizar runs in finally so the progress indicator is closed even if
                    // creating the window throws.
                    frmProgresso.Finalizar();
                }

                // Making this form the owner is what lets the OwnedForms lookup find the window on
                // the next click.
                lbfrmCaixa.Owner = this;
                // Show is modeless, so the closing form stays usable while the totals are open.
                lbfrmCaixa.Show();
                lbfrmCaixa.BringToFront();
                lbfrmCaixa.Focus();
            }
            catch (ExcAcessoNegado)
            {
                // Returns with no message when the profile check denies access.
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is shown to the operator as a message and the closing screen
                // stays open.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
      
    
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Only the container's components, such as bdsCaixaFechamento, are disposed here,
            // before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both columns. groupBoxDefault1 spans x 2 to 246, which is why the 265-wide form
        /// shows only it, and gbxRecontagem spans x 252 to 698, which the 717 width reveals. Rows
        /// sit about 60 pixels apart, from y 39 to 460. Each amount box binds Text with formatting
        /// on, format N2 and OnPropertyChanged updates. The counted boxes bind properties ending in
        /// Informado, the corrected boxes bind those ending in Recontado, and txtJustificativa
        /// binds JustificativaRecontagem with no format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlErroPix = new FenvoVex.Componentes.PanelDefault();
            this.pnlCheckPix = new FenvoVex.Componentes.PanelDefault();
            this.txtPix = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsCaixaFechamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pnlCheckCheque = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCheckDinheiro = new FenvoVex.Componentes.PanelDefault();
            this.lblCrediario = new FenvoVex.Componentes.LabelDefault();
            this.lblCartao = new FenvoVex.Componentes.LabelDefault();
            this.lblDinheiro = new FenvoVex.Componentes.LabelDefault();
            this.txtNotaPromissoria = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCheque = new FenvoVex.Componentes.LabelDefault();
            this.txtCartao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDinheiro = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlErroDinheiro = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtSangria = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCheque = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.pnlErroCheque = new FenvoVex.Componentes.PanelDefault();
            this.txtSuprimento = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBoleto = new FenvoVex.Componentes.LabelDefault();
            this.pnlCheckSangria = new FenvoVex.Componentes.PanelDefault();
            this.txtBoleto = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlCheckSuprimento = new FenvoVex.Componentes.PanelDefault();
            this.pnlErroBoleto = new FenvoVex.Componentes.PanelDefault();
            this.pnlCheckBoleto = new FenvoVex.Componentes.PanelDefault();
            this.pnlCheckCrediario = new FenvoVex.Componentes.PanelDefault();
            this.pnlErroCrediario = new FenvoVex.Componentes.PanelDefault();
            this.pnlErroCartao = new FenvoVex.Componentes.PanelDefault();
            this.pnlCheckCartao = new FenvoVex.Componentes.PanelDefault();
            this.pnlErroSuprimento = new FenvoVex.Componentes.PanelDefault();
            this.pnlErroSangria = new FenvoVex.Componentes.PanelDefault();
            this.gbxRecontagem = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtPixCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.btnTotaisCaixa = new FenvoVex.Componentes.ButtonDefault();
            this.txtJustificativa = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCrediarioCorrigido = new FenvoVex.Componentes.LabelDefault();
            this.lblCartaoCorrigido = new FenvoVex.Componentes.LabelDefault();
            this.lblChequeCorrigido = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblDinheiroCorrigido = new FenvoVex.Componentes.LabelDefault();
            this.txtCrediarioCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCartaoCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtChequeCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDinheiroCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lblBoletoCorrigido = new FenvoVex.Componentes.LabelDefault();
            this.txtSangriaCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSuprimentoCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBoletoCorrigido = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaFechamento)).BeginInit();
            this.gbxRecontagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 514);
            this.pnlDefault.Size = new System.Drawing.Size(701, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.pnlErroPix);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckPix);
            this.groupBoxDefault1.Controls.Add(this.txtPix);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckCheque);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckDinheiro);
            this.groupBoxDefault1.Controls.Add(this.lblCrediario);
            this.groupBoxDefault1.Controls.Add(this.lblCartao);
            this.groupBoxDefault1.Controls.Add(this.lblDinheiro);
            this.groupBoxDefault1.Controls.Add(this.txtNotaPromissoria);
            this.groupBoxDefault1.Controls.Add(this.lblCheque);
            this.groupBoxDefault1.Controls.Add(this.txtCartao);
            this.groupBoxDefault1.Controls.Add(this.txtDinheiro);
            this.groupBoxDefault1.Controls.Add(this.pnlErroDinheiro);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtSangria);
            this.groupBoxDefault1.Controls.Add(this.txtCheque);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.pnlErroCheque);
            this.groupBoxDefault1.Controls.Add(this.txtSuprimento);
            this.groupBoxDefault1.Controls.Add(this.lblBoleto);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckSangria);
            this.groupBoxDefault1.Controls.Add(this.txtBoleto);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckSuprimento);
            this.groupBoxDefault1.Controls.Add(this.pnlErroBoleto);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckBoleto);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckCrediario);
            this.groupBoxDefault1.Controls.Add(this.pnlErroCrediario);
            this.groupBoxDefault1.Controls.Add(this.pnlErroCartao);
            this.groupBoxDefault1.Controls.Add(this.pnlCheckCartao);
            this.groupBoxDefault1.Controls.Add(this.pnlErroSuprimento);
            this.groupBoxDefault1.Controls.Add(this.pnlErroSangria);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(244, 508);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Valores contados:";
            // 
            // pnlErroPix
            // 
            this.pnlErroPix.AutoState_User = true;
            this.pnlErroPix.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroPix.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroPix.EnabledAnteriorBusca = false;
            this.pnlErroPix.Location = new System.Drawing.Point(204, 464);
            this.pnlErroPix.Name = "pnlErroPix";
            this.pnlErroPix.Size = new System.Drawing.Size(32, 32);
            this.pnlErroPix.TabIndex = 23;
            this.pnlErroPix.Visible = false;
            // 
            // pnlCheckPix
            // 
            this.pnlCheckPix.AutoState_User = true;
            this.pnlCheckPix.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckPix.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckPix.EnabledAnteriorBusca = false;
            this.pnlCheckPix.Location = new System.Drawing.Point(204, 464);
            this.pnlCheckPix.Name = "pnlCheckPix";
            this.pnlCheckPix.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckPix.TabIndex = 6;
            this.pnlCheckPix.Visible = false;
            // 
            // txtPix
            // 
            this.txtPix.AutoState_User = true;
            this.txtPix.BackColor = System.Drawing.SystemColors.Window;
            this.txtPix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "PixInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPix.EnabledAnteriorBusca = false;
            this.txtPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.txtPix.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtPix.Location = new System.Drawing.Point(18, 460);
            this.txtPix.Name = "txtPix";
            this.txtPix.Size = new System.Drawing.Size(180, 38);
            this.txtPix.TabIndex = 22;
            this.txtPix.Text = "0";
            this.txtPix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPix.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPix.ValorPadrao_User = "0";
            // 
            // bdsCaixaFechamento
            // 
            this.bdsCaixaFechamento.DataSource = typeof(JalneRo.Comercial.Caixa.ClsCaixaFechamento);
            this.bdsCaixaFechamento.SupportsSorting_User = true;
            // 
            // pnlCheckCheque
            // 
            this.pnlCheckCheque.AutoState_User = true;
            this.pnlCheckCheque.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckCheque.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckCheque.EnabledAnteriorBusca = false;
            this.pnlCheckCheque.Location = new System.Drawing.Point(204, 162);
            this.pnlCheckCheque.Name = "pnlCheckCheque";
            this.pnlCheckCheque.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckCheque.TabIndex = 8;
            this.pnlCheckCheque.Visible = false;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(18, 442);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(27, 15);
            this.labelDefault5.TabIndex = 21;
            this.labelDefault5.Text = "Pix:";
            // 
            // pnlCheckDinheiro
            // 
            this.pnlCheckDinheiro.AutoState_User = true;
            this.pnlCheckDinheiro.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckDinheiro.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckDinheiro.EnabledAnteriorBusca = false;
            this.pnlCheckDinheiro.Location = new System.Drawing.Point(204, 42);
            this.pnlCheckDinheiro.Name = "pnlCheckDinheiro";
            this.pnlCheckDinheiro.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckDinheiro.TabIndex = 2;
            this.pnlCheckDinheiro.Visible = false;
            // 
            // lblCrediario
            // 
            this.lblCrediario.AutoSize = true;
            this.lblCrediario.AutoState_User = true;
            this.lblCrediario.BackColor = System.Drawing.Color.Transparent;
            this.lblCrediario.EnabledAnteriorBusca = false;
            this.lblCrediario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrediario.Location = new System.Drawing.Point(18, 201);
            this.lblCrediario.Name = "lblCrediario";
            this.lblCrediario.Size = new System.Drawing.Size(60, 15);
            this.lblCrediario.TabIndex = 9;
            this.lblCrediario.Text = "Crediário:";
            // 
            // lblCartao
            // 
            this.lblCartao.AutoSize = true;
            this.lblCartao.AutoState_User = true;
            this.lblCartao.BackColor = System.Drawing.Color.Transparent;
            this.lblCartao.EnabledAnteriorBusca = false;
            this.lblCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartao.Location = new System.Drawing.Point(18, 81);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Size = new System.Drawing.Size(46, 15);
            this.lblCartao.TabIndex = 3;
            this.lblCartao.Text = "Cartão:";
            // 
            // lblDinheiro
            // 
            this.lblDinheiro.AutoSize = true;
            this.lblDinheiro.AutoState_User = true;
            this.lblDinheiro.BackColor = System.Drawing.Color.Transparent;
            this.lblDinheiro.EnabledAnteriorBusca = false;
            this.lblDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDinheiro.Location = new System.Drawing.Point(18, 21);
            this.lblDinheiro.Name = "lblDinheiro";
            this.lblDinheiro.Size = new System.Drawing.Size(57, 15);
            this.lblDinheiro.TabIndex = 0;
            this.lblDinheiro.Text = "Dinheiro:";
            // 
            // txtNotaPromissoria
            // 
            this.txtNotaPromissoria.AutoState_User = true;
            this.txtNotaPromissoria.BackColor = System.Drawing.SystemColors.Window;
            this.txtNotaPromissoria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "NotaPromissoriaInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtNotaPromissoria.EnabledAnteriorBusca = false;
            this.txtNotaPromissoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotaPromissoria.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtNotaPromissoria.Location = new System.Drawing.Point(18, 219);
            this.txtNotaPromissoria.Name = "txtNotaPromissoria";
            this.txtNotaPromissoria.Size = new System.Drawing.Size(180, 38);
            this.txtNotaPromissoria.TabIndex = 10;
            this.txtNotaPromissoria.Text = "0";
            this.txtNotaPromissoria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNotaPromissoria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtNotaPromissoria.ValorPadrao_User = "0";
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.AutoState_User = true;
            this.lblCheque.BackColor = System.Drawing.Color.Transparent;
            this.lblCheque.EnabledAnteriorBusca = false;
            this.lblCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheque.Location = new System.Drawing.Point(15, 141);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(53, 15);
            this.lblCheque.TabIndex = 6;
            this.lblCheque.Text = "Cheque:";
            // 
            // txtCartao
            // 
            this.txtCartao.AutoState_User = true;
            this.txtCartao.BackColor = System.Drawing.SystemColors.Window;
            this.txtCartao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "CartaoInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtCartao.EnabledAnteriorBusca = false;
            this.txtCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCartao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtCartao.Location = new System.Drawing.Point(18, 99);
            this.txtCartao.Name = "txtCartao";
            this.txtCartao.Size = new System.Drawing.Size(180, 38);
            this.txtCartao.TabIndex = 4;
            this.txtCartao.Text = "0";
            this.txtCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCartao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtCartao.ValorPadrao_User = "0";
            // 
            // txtDinheiro
            // 
            this.txtDinheiro.AutoState_User = true;
            this.txtDinheiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtDinheiro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "DinheiroInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDinheiro.EnabledAnteriorBusca = false;
            this.txtDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDinheiro.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtDinheiro.Location = new System.Drawing.Point(18, 39);
            this.txtDinheiro.Name = "txtDinheiro";
            this.txtDinheiro.Size = new System.Drawing.Size(180, 38);
            this.txtDinheiro.TabIndex = 1;
            this.txtDinheiro.Text = "0";
            this.txtDinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDinheiro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDinheiro.ValorPadrao_User = "0";
            // 
            // pnlErroDinheiro
            // 
            this.pnlErroDinheiro.AutoState_User = true;
            this.pnlErroDinheiro.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroDinheiro.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroDinheiro.EnabledAnteriorBusca = false;
            this.pnlErroDinheiro.Location = new System.Drawing.Point(204, 42);
            this.pnlErroDinheiro.Name = "pnlErroDinheiro";
            this.pnlErroDinheiro.Size = new System.Drawing.Size(32, 32);
            this.pnlErroDinheiro.TabIndex = 5;
            this.pnlErroDinheiro.Visible = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(18, 381);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(53, 15);
            this.labelDefault2.TabIndex = 18;
            this.labelDefault2.Text = "Sangria:";
            // 
            // txtSangria
            // 
            this.txtSangria.AutoState_User = true;
            this.txtSangria.BackColor = System.Drawing.SystemColors.Window;
            this.txtSangria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "SangriaInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSangria.EnabledAnteriorBusca = false;
            this.txtSangria.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSangria.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtSangria.Location = new System.Drawing.Point(18, 399);
            this.txtSangria.Name = "txtSangria";
            this.txtSangria.Size = new System.Drawing.Size(180, 38);
            this.txtSangria.TabIndex = 19;
            this.txtSangria.Text = "0";
            this.txtSangria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSangria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtSangria.ValorPadrao_User = "0";
            // 
            // txtCheque
            // 
            this.txtCheque.AutoState_User = true;
            this.txtCheque.BackColor = System.Drawing.SystemColors.Window;
            this.txtCheque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "ChequeInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtCheque.EnabledAnteriorBusca = false;
            this.txtCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheque.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtCheque.Location = new System.Drawing.Point(18, 159);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(180, 38);
            this.txtCheque.TabIndex = 7;
            this.txtCheque.Text = "0";
            this.txtCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtCheque.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(18, 320);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(74, 15);
            this.labelDefault1.TabIndex = 15;
            this.labelDefault1.Text = "Suprimento:";
            // 
            // pnlErroCheque
            // 
            this.pnlErroCheque.AutoState_User = true;
            this.pnlErroCheque.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroCheque.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroCheque.EnabledAnteriorBusca = false;
            this.pnlErroCheque.Location = new System.Drawing.Point(204, 162);
            this.pnlErroCheque.Name = "pnlErroCheque";
            this.pnlErroCheque.Size = new System.Drawing.Size(32, 32);
            this.pnlErroCheque.TabIndex = 5;
            this.pnlErroCheque.Visible = false;
            // 
            // txtSuprimento
            // 
            this.txtSuprimento.AutoState_User = true;
            this.txtSuprimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtSuprimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "SuprimentoInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSuprimento.EnabledAnteriorBusca = false;
            this.txtSuprimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuprimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtSuprimento.Location = new System.Drawing.Point(18, 338);
            this.txtSuprimento.Name = "txtSuprimento";
            this.txtSuprimento.Size = new System.Drawing.Size(180, 38);
            this.txtSuprimento.TabIndex = 16;
            this.txtSuprimento.Text = "0";
            this.txtSuprimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuprimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtSuprimento.ValorPadrao_User = "0";
            // 
            // lblBoleto
            // 
            this.lblBoleto.AutoSize = true;
            this.lblBoleto.AutoState_User = true;
            this.lblBoleto.BackColor = System.Drawing.Color.Transparent;
            this.lblBoleto.EnabledAnteriorBusca = false;
            this.lblBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoleto.Location = new System.Drawing.Point(18, 261);
            this.lblBoleto.Name = "lblBoleto";
            this.lblBoleto.Size = new System.Drawing.Size(45, 15);
            this.lblBoleto.TabIndex = 12;
            this.lblBoleto.Text = "Boleto:";
            // 
            // pnlCheckSangria
            // 
            this.pnlCheckSangria.AutoState_User = true;
            this.pnlCheckSangria.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckSangria.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckSangria.EnabledAnteriorBusca = false;
            this.pnlCheckSangria.Location = new System.Drawing.Point(204, 402);
            this.pnlCheckSangria.Name = "pnlCheckSangria";
            this.pnlCheckSangria.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckSangria.TabIndex = 20;
            this.pnlCheckSangria.Visible = false;
            // 
            // txtBoleto
            // 
            this.txtBoleto.AutoState_User = true;
            this.txtBoleto.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "BoletoInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBoleto.EnabledAnteriorBusca = false;
            this.txtBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoleto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtBoleto.Location = new System.Drawing.Point(18, 279);
            this.txtBoleto.Name = "txtBoleto";
            this.txtBoleto.Size = new System.Drawing.Size(180, 38);
            this.txtBoleto.TabIndex = 13;
            this.txtBoleto.Text = "0";
            this.txtBoleto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBoleto.ValorPadrao_User = "0";
            // 
            // pnlCheckSuprimento
            // 
            this.pnlCheckSuprimento.AutoState_User = true;
            this.pnlCheckSuprimento.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckSuprimento.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckSuprimento.EnabledAnteriorBusca = false;
            this.pnlCheckSuprimento.Location = new System.Drawing.Point(204, 341);
            this.pnlCheckSuprimento.Name = "pnlCheckSuprimento";
            this.pnlCheckSuprimento.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckSuprimento.TabIndex = 17;
            this.pnlCheckSuprimento.Visible = false;
            // 
            // pnlErroBoleto
            // 
            this.pnlErroBoleto.AutoState_User = true;
            this.pnlErroBoleto.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroBoleto.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroBoleto.EnabledAnteriorBusca = false;
            this.pnlErroBoleto.Location = new System.Drawing.Point(204, 282);
            this.pnlErroBoleto.Name = "pnlErroBoleto";
            this.pnlErroBoleto.Size = new System.Drawing.Size(32, 32);
            this.pnlErroBoleto.TabIndex = 14;
            this.pnlErroBoleto.Visible = false;
            // 
            // pnlCheckBoleto
            // 
            this.pnlCheckBoleto.AutoState_User = true;
            this.pnlCheckBoleto.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckBoleto.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckBoleto.EnabledAnteriorBusca = false;
            this.pnlCheckBoleto.Location = new System.Drawing.Point(204, 282);
            this.pnlCheckBoleto.Name = "pnlCheckBoleto";
            this.pnlCheckBoleto.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckBoleto.TabIndex = 5;
            this.pnlCheckBoleto.Visible = false;
            // 
            // pnlCheckCrediario
            // 
            this.pnlCheckCrediario.AutoState_User = true;
            this.pnlCheckCrediario.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckCrediario.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckCrediario.EnabledAnteriorBusca = false;
            this.pnlCheckCrediario.Location = new System.Drawing.Point(204, 222);
            this.pnlCheckCrediario.Name = "pnlCheckCrediario";
            this.pnlCheckCrediario.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckCrediario.TabIndex = 11;
            this.pnlCheckCrediario.Visible = false;
            // 
            // pnlErroCrediario
            // 
            this.pnlErroCrediario.AutoState_User = true;
            this.pnlErroCrediario.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroCrediario.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroCrediario.EnabledAnteriorBusca = false;
            this.pnlErroCrediario.Location = new System.Drawing.Point(204, 222);
            this.pnlErroCrediario.Name = "pnlErroCrediario";
            this.pnlErroCrediario.Size = new System.Drawing.Size(32, 32);
            this.pnlErroCrediario.TabIndex = 5;
            this.pnlErroCrediario.Visible = false;
            // 
            // pnlErroCartao
            // 
            this.pnlErroCartao.AutoState_User = true;
            this.pnlErroCartao.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroCartao.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroCartao.EnabledAnteriorBusca = false;
            this.pnlErroCartao.Location = new System.Drawing.Point(204, 102);
            this.pnlErroCartao.Name = "pnlErroCartao";
            this.pnlErroCartao.Size = new System.Drawing.Size(32, 32);
            this.pnlErroCartao.TabIndex = 5;
            this.pnlErroCartao.Visible = false;
            // 
            // pnlCheckCartao
            // 
            this.pnlCheckCartao.AutoState_User = true;
            this.pnlCheckCartao.BackColor = System.Drawing.Color.Transparent;
            this.pnlCheckCartao.BackgroundImage = global::JalneRo.Properties.Resources.check_32;
            this.pnlCheckCartao.EnabledAnteriorBusca = false;
            this.pnlCheckCartao.Location = new System.Drawing.Point(204, 102);
            this.pnlCheckCartao.Name = "pnlCheckCartao";
            this.pnlCheckCartao.Size = new System.Drawing.Size(32, 32);
            this.pnlCheckCartao.TabIndex = 5;
            this.pnlCheckCartao.Visible = false;
            // 
            // pnlErroSuprimento
            // 
            this.pnlErroSuprimento.AutoState_User = true;
            this.pnlErroSuprimento.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroSuprimento.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroSuprimento.EnabledAnteriorBusca = false;
            this.pnlErroSuprimento.Location = new System.Drawing.Point(204, 341);
            this.pnlErroSuprimento.Name = "pnlErroSuprimento";
            this.pnlErroSuprimento.Size = new System.Drawing.Size(32, 32);
            this.pnlErroSuprimento.TabIndex = 5;
            this.pnlErroSuprimento.Visible = false;
            // 
            // pnlErroSangria
            // 
            this.pnlErroSangria.AutoState_User = true;
            this.pnlErroSangria.BackColor = System.Drawing.Color.Transparent;
            this.pnlErroSangria.BackgroundImage = global::JalneRo.Properties.Resources.close_delete_exit_32;
            this.pnlErroSangria.EnabledAnteriorBusca = false;
            this.pnlErroSangria.Location = new System.Drawing.Point(204, 402);
            this.pnlErroSangria.Name = "pnlErroSangria";
            this.pnlErroSangria.Size = new System.Drawing.Size(32, 32);
            this.pnlErroSangria.TabIndex = 5;
            this.pnlErroSangria.Visible = false;
            // 
            // gbxRecontagem
            // 
            this.gbxRecontagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxRecontagem.AutoState_User = true;
            this.gbxRecontagem.Controls.Add(this.labelDefault7);
            this.gbxRecontagem.Controls.Add(this.txtPixCorrigido);
            this.gbxRecontagem.Controls.Add(this.btnTotaisCaixa);
            this.gbxRecontagem.Controls.Add(this.txtJustificativa);
            this.gbxRecontagem.Controls.Add(this.lblCrediarioCorrigido);
            this.gbxRecontagem.Controls.Add(this.lblCartaoCorrigido);
            this.gbxRecontagem.Controls.Add(this.lblChequeCorrigido);
            this.gbxRecontagem.Controls.Add(this.labelDefault6);
            this.gbxRecontagem.Controls.Add(this.lblDinheiroCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtCrediarioCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtCartaoCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtChequeCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtDinheiroCorrigido);
            this.gbxRecontagem.Controls.Add(this.labelDefault4);
            this.gbxRecontagem.Controls.Add(this.labelDefault3);
            this.gbxRecontagem.Controls.Add(this.lblBoletoCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtSangriaCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtSuprimentoCorrigido);
            this.gbxRecontagem.Controls.Add(this.txtBoletoCorrigido);
            this.gbxRecontagem.EnabledAnteriorBusca = false;
            this.gbxRecontagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxRecontagem.Location = new System.Drawing.Point(252, 2);
            this.gbxRecontagem.Name = "gbxRecontagem";
            this.gbxRecontagem.Size = new System.Drawing.Size(446, 508);
            this.gbxRecontagem.TabIndex = 1;
            this.gbxRecontagem.TabStop = false;
            this.gbxRecontagem.Text = "Valores corrigidos:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(11, 442);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(27, 15);
            this.labelDefault7.TabIndex = 14;
            this.labelDefault7.Text = "Pix:";
            // 
            // txtPixCorrigido
            // 
            this.txtPixCorrigido.AutoState_User = true;
            this.txtPixCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPixCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "PixInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPixCorrigido.EnabledAnteriorBusca = false;
            this.txtPixCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.txtPixCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtPixCorrigido.Location = new System.Drawing.Point(11, 460);
            this.txtPixCorrigido.Name = "txtPixCorrigido";
            this.txtPixCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtPixCorrigido.TabIndex = 15;
            this.txtPixCorrigido.Text = "0";
            this.txtPixCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPixCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPixCorrigido.ValorPadrao_User = "0";
            // 
            // btnTotaisCaixa
            // 
            this.btnTotaisCaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotaisCaixa.AutoState_User = true;
            this.btnTotaisCaixa.EnabledAnteriorBusca = false;
            this.btnTotaisCaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotaisCaixa.Location = new System.Drawing.Point(264, 471);
            this.btnTotaisCaixa.Name = "btnTotaisCaixa";
            this.btnTotaisCaixa.Size = new System.Drawing.Size(110, 25);
            this.btnTotaisCaixa.TabIndex = 18;
            this.btnTotaisCaixa.Text = "F12 - Totais em caixa";
            this.btnTotaisCaixa.UseVisualStyleBackColor = true;
            this.btnTotaisCaixa.Click += new System.EventHandler(this.btnTotaisCaixa_Click);
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.AutoState_User = true;
            this.txtJustificativa.BackColor = System.Drawing.SystemColors.Window;
            this.txtJustificativa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "JustificativaRecontagem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtJustificativa.EnabledAnteriorBusca = false;
            this.txtJustificativa.Location = new System.Drawing.Point(207, 39);
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.Size = new System.Drawing.Size(226, 426);
            this.txtJustificativa.TabIndex = 17;
            this.txtJustificativa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto_Maiusculo;
            this.txtJustificativa.ValorPadrao_User = "0";
            // 
            // lblCrediarioCorrigido
            // 
            this.lblCrediarioCorrigido.AutoSize = true;
            this.lblCrediarioCorrigido.AutoState_User = true;
            this.lblCrediarioCorrigido.BackColor = System.Drawing.Color.Transparent;
            this.lblCrediarioCorrigido.EnabledAnteriorBusca = false;
            this.lblCrediarioCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrediarioCorrigido.Location = new System.Drawing.Point(11, 201);
            this.lblCrediarioCorrigido.Name = "lblCrediarioCorrigido";
            this.lblCrediarioCorrigido.Size = new System.Drawing.Size(60, 15);
            this.lblCrediarioCorrigido.TabIndex = 6;
            this.lblCrediarioCorrigido.Text = "Crediário:";
            // 
            // lblCartaoCorrigido
            // 
            this.lblCartaoCorrigido.AutoSize = true;
            this.lblCartaoCorrigido.AutoState_User = true;
            this.lblCartaoCorrigido.BackColor = System.Drawing.Color.Transparent;
            this.lblCartaoCorrigido.EnabledAnteriorBusca = false;
            this.lblCartaoCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartaoCorrigido.Location = new System.Drawing.Point(11, 81);
            this.lblCartaoCorrigido.Name = "lblCartaoCorrigido";
            this.lblCartaoCorrigido.Size = new System.Drawing.Size(46, 15);
            this.lblCartaoCorrigido.TabIndex = 2;
            this.lblCartaoCorrigido.Text = "Cartão:";
            // 
            // lblChequeCorrigido
            // 
            this.lblChequeCorrigido.AutoSize = true;
            this.lblChequeCorrigido.AutoState_User = true;
            this.lblChequeCorrigido.BackColor = System.Drawing.Color.Transparent;
            this.lblChequeCorrigido.EnabledAnteriorBusca = false;
            this.lblChequeCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeCorrigido.Location = new System.Drawing.Point(11, 141);
            this.lblChequeCorrigido.Name = "lblChequeCorrigido";
            this.lblChequeCorrigido.Size = new System.Drawing.Size(53, 15);
            this.lblChequeCorrigido.TabIndex = 4;
            this.lblChequeCorrigido.Text = "Cheque:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.Location = new System.Drawing.Point(207, 21);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(72, 15);
            this.labelDefault6.TabIndex = 16;
            this.labelDefault6.Text = "Justificativa:";
            // 
            // lblDinheiroCorrigido
            // 
            this.lblDinheiroCorrigido.AutoSize = true;
            this.lblDinheiroCorrigido.AutoState_User = true;
            this.lblDinheiroCorrigido.BackColor = System.Drawing.Color.Transparent;
            this.lblDinheiroCorrigido.EnabledAnteriorBusca = false;
            this.lblDinheiroCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDinheiroCorrigido.Location = new System.Drawing.Point(11, 21);
            this.lblDinheiroCorrigido.Name = "lblDinheiroCorrigido";
            this.lblDinheiroCorrigido.Size = new System.Drawing.Size(57, 15);
            this.lblDinheiroCorrigido.TabIndex = 0;
            this.lblDinheiroCorrigido.Text = "Dinheiro:";
            // 
            // txtCrediarioCorrigido
            // 
            this.txtCrediarioCorrigido.AutoState_User = true;
            this.txtCrediarioCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtCrediarioCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "NotaPromissoraiInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtCrediarioCorrigido.EnabledAnteriorBusca = false;
            this.txtCrediarioCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrediarioCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtCrediarioCorrigido.Location = new System.Drawing.Point(11, 219);
            this.txtCrediarioCorrigido.Name = "txtCrediarioCorrigido";
            this.txtCrediarioCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtCrediarioCorrigido.TabIndex = 7;
            this.txtCrediarioCorrigido.Text = "0";
            this.txtCrediarioCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCrediarioCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtCrediarioCorrigido.ValorPadrao_User = "0";
            // 
            // txtCartaoCorrigido
            // 
            this.txtCartaoCorrigido.AutoState_User = true;
            this.txtCartaoCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtCartaoCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "CartaoInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtCartaoCorrigido.EnabledAnteriorBusca = false;
            this.txtCartaoCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCartaoCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtCartaoCorrigido.Location = new System.Drawing.Point(11, 99);
            this.txtCartaoCorrigido.Name = "txtCartaoCorrigido";
            this.txtCartaoCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtCartaoCorrigido.TabIndex = 3;
            this.txtCartaoCorrigido.Text = "0";
            this.txtCartaoCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCartaoCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtCartaoCorrigido.ValorPadrao_User = "0";
            // 
            // txtChequeCorrigido
            // 
            this.txtChequeCorrigido.AutoState_User = true;
            this.txtChequeCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtChequeCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "ChequeInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtChequeCorrigido.EnabledAnteriorBusca = false;
            this.txtChequeCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtChequeCorrigido.Location = new System.Drawing.Point(11, 159);
            this.txtChequeCorrigido.Name = "txtChequeCorrigido";
            this.txtChequeCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtChequeCorrigido.TabIndex = 5;
            this.txtChequeCorrigido.Text = "0";
            this.txtChequeCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChequeCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtChequeCorrigido.ValorPadrao_User = "0";
            // 
            // txtDinheiroCorrigido
            // 
            this.txtDinheiroCorrigido.AutoState_User = true;
            this.txtDinheiroCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtDinheiroCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "DinheiroInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDinheiroCorrigido.EnabledAnteriorBusca = false;
            this.txtDinheiroCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDinheiroCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtDinheiroCorrigido.Location = new System.Drawing.Point(11, 39);
            this.txtDinheiroCorrigido.Name = "txtDinheiroCorrigido";
            this.txtDinheiroCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtDinheiroCorrigido.TabIndex = 1;
            this.txtDinheiroCorrigido.Text = "0";
            this.txtDinheiroCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDinheiroCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDinheiroCorrigido.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(11, 381);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(53, 15);
            this.labelDefault4.TabIndex = 12;
            this.labelDefault4.Text = "Sangria:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.Location = new System.Drawing.Point(11, 320);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(74, 15);
            this.labelDefault3.TabIndex = 10;
            this.labelDefault3.Text = "Suprimento:";
            // 
            // lblBoletoCorrigido
            // 
            this.lblBoletoCorrigido.AutoSize = true;
            this.lblBoletoCorrigido.AutoState_User = true;
            this.lblBoletoCorrigido.BackColor = System.Drawing.Color.Transparent;
            this.lblBoletoCorrigido.EnabledAnteriorBusca = false;
            this.lblBoletoCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoletoCorrigido.Location = new System.Drawing.Point(11, 261);
            this.lblBoletoCorrigido.Name = "lblBoletoCorrigido";
            this.lblBoletoCorrigido.Size = new System.Drawing.Size(45, 15);
            this.lblBoletoCorrigido.TabIndex = 8;
            this.lblBoletoCorrigido.Text = "Boleto:";
            // 
            // txtSangriaCorrigido
            // 
            this.txtSangriaCorrigido.AutoState_User = true;
            this.txtSangriaCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtSangriaCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "SangriaInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSangriaCorrigido.EnabledAnteriorBusca = false;
            this.txtSangriaCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSangriaCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtSangriaCorrigido.Location = new System.Drawing.Point(11, 399);
            this.txtSangriaCorrigido.Name = "txtSangriaCorrigido";
            this.txtSangriaCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtSangriaCorrigido.TabIndex = 13;
            this.txtSangriaCorrigido.Text = "0";
            this.txtSangriaCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSangriaCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtSangriaCorrigido.ValorPadrao_User = "0";
            // 
            // txtSuprimentoCorrigido
            // 
            this.txtSuprimentoCorrigido.AutoState_User = true;
            this.txtSuprimentoCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtSuprimentoCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "SuprimentoInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtSuprimentoCorrigido.EnabledAnteriorBusca = false;
            this.txtSuprimentoCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuprimentoCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtSuprimentoCorrigido.Location = new System.Drawing.Point(11, 338);
            this.txtSuprimentoCorrigido.Name = "txtSuprimentoCorrigido";
            this.txtSuprimentoCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtSuprimentoCorrigido.TabIndex = 11;
            this.txtSuprimentoCorrigido.Text = "0";
            this.txtSuprimentoCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuprimentoCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtSuprimentoCorrigido.ValorPadrao_User = "0";
            // 
            // txtBoletoCorrigido
            // 
            this.txtBoletoCorrigido.AutoState_User = true;
            this.txtBoletoCorrigido.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoletoCorrigido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaFechamento, "BoletoInformadoRecontado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBoletoCorrigido.EnabledAnteriorBusca = false;
            this.txtBoletoCorrigido.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoletoCorrigido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Padrao;
            this.txtBoletoCorrigido.Location = new System.Drawing.Point(11, 279);
            this.txtBoletoCorrigido.Name = "txtBoletoCorrigido";
            this.txtBoletoCorrigido.Size = new System.Drawing.Size(180, 38);
            this.txtBoletoCorrigido.TabIndex = 9;
            this.txtBoletoCorrigido.Text = "0";
            this.txtBoletoCorrigido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBoletoCorrigido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtBoletoCorrigido.ValorPadrao_User = "0";
            // 
            // FrmCaixaFechamentoInformado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(701, 544);
            this.Controls.Add(this.gbxRecontagem);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(265, 583);
            this.Name = "FrmCaixaFechamentoInformado";
            this.Text = "Informar Valores:";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbxRecontagem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaFechamento)).EndInit();
            this.gbxRecontagem.ResumeLayout(false);
            this.gbxRecontagem.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
