/*
 * Lets the user void a range of invoice numbers by model, series, first and last number and a
 * justification. On confirm, the fields are turned into a ClsInutilizacaoFaixaNum, which is passed
 * to the base insert handler. Two helper dialogs fill in a single number (first equals last) and
 * report the chosen item as their event's sender: the unused-number dialog and the pending-invoice
 * search. The trimmed length of the justification switches the form between EstadoNormal and
 * EstadoInativo. That state is recomputed on load and on every text change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe.Inutilizacao
{
    internal class FrmInutilizacaoManual : FrmModeloSimple
    {
        /// <summary>
        /// Received in the constructor and passed unchanged into every range object built on
        /// confirm.
        /// </summary>
        ClsInutilizacao _inutilizacao;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtJustificativa;
        private TextBoxDefault txtNumFinal;
        private TextBoxDefault txtNumInicial;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtSerie;
        private LabelDefault labelDefault6;
        private LabelDefault lblContChar;
        private ComboBoxDefault cmbModelo;
        private GroupBoxDefault groupBoxDefault2;
        private ButtonDefault btnNumeracaoNaoUtilizada;
        private ButtonDefault btnNotasFiscaisPendentes;
        private FrmNFeBusca frmNFeBusca;
        private LabelDefault labelDefault7;
        private ToolTipDefault ttpDica;

        /// <summary>
        /// Leading and trailing spaces are not counted, so "  abc  " counts 3.
        /// </summary>
        private int NumeroDeCaracteresJustificativa => txtJustificativa.Text.Trim().Length;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base form is opened in insert mode, so confirming goes through btnInAlt_Click.
        /// </summary>
        public FrmInutilizacaoManual(ClsInutilizacao pInutilizacao) : base(Eoperacao.Inserir)
        {
            InitializeComponent();         
            _inutilizacao = pInutilizacao;
            // The predicate tests each model's PermiteEmissaoAttribute, so models are listed
            // according to that flag rather than taken all from the enum.
            cmbModelo.CarregarEnum(typeof(EnumModeloNF), ClsEnums.GetValues<EnumModeloNF>(value => !value.GetAttribute<PermiteEmissaoAttribute>().PermiteEmissao).OfType<Object>().ToArray());
        }

        void ControlaEstado()
        {
            // The threshold counts trimmed characters and matches the 15-character minimum shown
            // on the justification label.
            if (NumeroDeCaracteresJustificativa >= 15)
                EstadoNormal();
            else
                EstadoInativo();
        }

        /// <summary>
        /// Called only after a number-already-voided error, so the user starts over.
        /// </summary>
        void LimpaCampos()
        {
            txtNumInicial.Clear();
            txtNumFinal.Clear();
            txtSerie.Clear();
            // When the box held text, clearing it raises TextChanged. That resets the counter to 0
            // and sends the form back to the inactive state.
            txtJustificativa.Clear();
            cmbModelo.SelectedValue = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the state is already set when Load handlers run.
            ControlaEstado();
            base.OnLoad(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // With no model selected, unboxing the null SelectedValue throws. That error and
                // any conversion error reach the generic catch, which keeps the user's input.
                var inutilizacaoNFe = new ClsInutilizacaoFaixaNum(_inutilizacao,
                                                                  (EnumModeloNF)cmbModelo.SelectedValue,
                                                                  Converter.ToInt32(txtSerie.Text, "Série"),
                                                                  Converter.ToInt32(txtNumInicial.Text, "Número Inicial"),
                                                                  Converter.ToInt32(txtNumFinal.Text, "Número Final"),
                                                                  txtJustificativa.Text);

                // The built range object is passed in the sender position, not the button.
                base.btnInAlt_Click(inutilizacaoNFe, e);
            }
            catch (ExcNumeracaoJaInutilizada exception)
            {
                // The range was already voided, so the fields are cleared.
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LimpaCampos();
            }
            catch (Exception exception)
            {
                // Conversion errors, a missing model and any other failure leave the input as
                // typed so it can be corrected.
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnNumeracaoNaoUtilizada_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, and the handler is subscribed on that instance
            // only.
            FrmInutilizacaoNumNaoUtilizada frm = new FrmInutilizacaoNumNaoUtilizada();
            frm.btnConfirmarClick_User += frmNumNaoUtilizada_btnConfirmarClick_User;
            // ShowDialog blocks, so the fields are filled by the event before this method returns.
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Sender is the chosen unused-number item. Initial and final get the same number, so a
        /// single number is voided.
        /// </summary>
        private void frmNumNaoUtilizada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // A chosen item numbered 57 puts "57" in both boxes, so the range is 57 to 57.
            txtNumInicial.Text = ((ClsInutilizacaoNumNaoUtilizadaItem)sender).GetNumeracao().ToString();
            txtNumFinal.Text   = ((ClsInutilizacaoNumNaoUtilizadaItem)sender).GetNumeracao().ToString();
            txtSerie.Text      = ((ClsInutilizacaoNumNaoUtilizadaItem)sender).GetOwner().GetSerie().ToString();
            cmbModelo.SelectedValue = ((ClsInutilizacaoNumNaoUtilizadaItem)sender).GetOwner().Modelo;
        }

        private void btnNotasFiscaisPendentes_Click(object sender, EventArgs e)
        {
            // The same search form created in InitializeComponent is reused on every click. Unlike
            // the other dialog, it is shown without an owner argument.
            frmNFeBusca.ShowDialog();
        }

        /// <summary>
        /// Raised by the pending-invoice search wired in InitializeComponent. The sender is the
        /// chosen invoice, and a single number is filled in as the range.
        /// </summary>
        private void frmNFeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // An invoice with NumeroNFe 120 yields the range 120 to 120, with its own series and
            // model.
            txtNumInicial.Text = ((ClsNFe)sender).NumeroNFe.ToString();
            txtNumFinal.Text   = ((ClsNFe)sender).NumeroNFe.ToString();
            txtSerie.Text      = ((ClsNFe)sender).Serie.ToString();
            cmbModelo.SelectedValue = ((ClsNFe)sender).Modelo;
        }

        private void txtJustificativa_TextChanged(Object sender, EventArgs e)
        {
            // The counter is written before the state check, and both use the trimmed count.
            lblContChar.Text = NumeroDeCaracteresJustificativa.ToString();
            ControlaEstado();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Series starts as "000". The search form is created hidden, its confirm event is wired to
		/// frmNFeBusca_btnInAltClick_user, and it is assigned as this form's FrmModeloBusca.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.btnNotasFiscaisPendentes = new FenvoVex.Componentes.ButtonDefault();
            this.btnNumeracaoNaoUtilizada = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtJustificativa = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumFinal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumInicial = new FenvoVex.Componentes.TextBoxDefault();
            this.frmNFeBusca = new GarriLor.NFe.FrmNFeBusca();
            this.ttpDica = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 292);
            this.pnlDefault.Size = new System.Drawing.Size(429, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.btnNotasFiscaisPendentes);
            this.groupBoxDefault1.Controls.Add(this.btnNumeracaoNaoUtilizada);
            this.groupBoxDefault1.Controls.Add(this.groupBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.cmbModelo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.lblContChar);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.txtSerie);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtJustificativa);
            this.groupBoxDefault1.Controls.Add(this.txtNumFinal);
            this.groupBoxDefault1.Controls.Add(this.txtNumInicial);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(414, 283);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(286, 16);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(0, 13);
            this.labelDefault7.TabIndex = 22;
            // 
            // btnNotasFiscaisPendentes
            // 
            this.btnNotasFiscaisPendentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotasFiscaisPendentes.AutoState_User = true;
            this.btnNotasFiscaisPendentes.EnabledAnteriorBusca = false;
            this.btnNotasFiscaisPendentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnNotasFiscaisPendentes.Location = new System.Drawing.Point(286, 71);
            this.btnNotasFiscaisPendentes.Name = "btnNotasFiscaisPendentes";
            this.btnNotasFiscaisPendentes.Size = new System.Drawing.Size(119, 23);
            this.btnNotasFiscaisPendentes.TabIndex = 5;
            this.btnNotasFiscaisPendentes.Text = "Notas Fiscais Pendentes";
            this.ttpDica.SetToolTip(this.btnNotasFiscaisPendentes, "Buscar notas fiscais ainda não transmitidas para o governo");
            this.btnNotasFiscaisPendentes.UseCompatibleTextRendering = true;
            this.btnNotasFiscaisPendentes.UseVisualStyleBackColor = true;
            this.btnNotasFiscaisPendentes.Click += new System.EventHandler(this.btnNotasFiscaisPendentes_Click);
            // 
            // btnNumeracaoNaoUtilizada
            // 
            this.btnNumeracaoNaoUtilizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNumeracaoNaoUtilizada.AutoState_User = true;
            this.btnNumeracaoNaoUtilizada.EnabledAnteriorBusca = false;
            this.btnNumeracaoNaoUtilizada.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnNumeracaoNaoUtilizada.Location = new System.Drawing.Point(286, 31);
            this.btnNumeracaoNaoUtilizada.Name = "btnNumeracaoNaoUtilizada";
            this.btnNumeracaoNaoUtilizada.Size = new System.Drawing.Size(119, 23);
            this.btnNumeracaoNaoUtilizada.TabIndex = 4;
            this.btnNumeracaoNaoUtilizada.Text = "Numeração Não Utilizada";
            this.ttpDica.SetToolTip(this.btnNumeracaoNaoUtilizada, "Buscar numerações não utilizadas e inferiores a da última NF-e");
            this.btnNumeracaoNaoUtilizada.UseVisualStyleBackColor = true;
            this.btnNumeracaoNaoUtilizada.Click += new System.EventHandler(this.btnNumeracaoNaoUtilizada_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(279, 11);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(1, 100);
            this.groupBoxDefault2.TabIndex = 21;
            this.groupBoxDefault2.TabStop = false;
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.BackColor = System.Drawing.Color.LightYellow;
            this.cmbModelo.CampoObrigatorio = true;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(9, 32);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = false;
            this.cmbModelo.Size = new System.Drawing.Size(118, 21);
            this.cmbModelo.TabIndex = 0;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 267);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(93, 13);
            this.labelDefault6.TabIndex = 18;
            this.labelDefault6.Text = "Nº de caracteres: ";
            // 
            // lblContChar
            // 
            this.lblContChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContChar.AutoSize = true;
            this.lblContChar.AutoState_User = true;
            this.lblContChar.BackColor = System.Drawing.Color.Transparent;
            this.lblContChar.EnabledAnteriorBusca = false;
            this.lblContChar.Location = new System.Drawing.Point(105, 267);
            this.lblContChar.Name = "lblContChar";
            this.lblContChar.Size = new System.Drawing.Size(13, 13);
            this.lblContChar.TabIndex = 19;
            this.lblContChar.Text = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 56);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(34, 13);
            this.labelDefault4.TabIndex = 9;
            this.labelDefault4.Text = "Série:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 16);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(45, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Modelo:";
            // 
            // txtSerie
            // 
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.Color.LightYellow;
            this.txtSerie.CampoObrigatorio = true;
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(9, 72);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(118, 20);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.Text = "000";
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(145, 56);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(47, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Nº Final:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 103);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(191, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Justificativa  (15 caracteres no mínimo)";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(145, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(52, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Nº Inicial:";
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJustificativa.AutoState_User = true;
            this.txtJustificativa.BackColor = System.Drawing.Color.LightYellow;
            this.txtJustificativa.CampoObrigatorio = true;
            this.txtJustificativa.EnabledAnteriorBusca = false;
            this.txtJustificativa.Location = new System.Drawing.Point(9, 119);
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.Size = new System.Drawing.Size(396, 145);
            this.txtJustificativa.TabIndex = 6;
            this.txtJustificativa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtJustificativa.ValorPadrao_User = "0";
            this.txtJustificativa.TextChanged += new System.EventHandler(this.txtJustificativa_TextChanged);
            // 
            // txtNumFinal
            // 
            this.txtNumFinal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumFinal.AutoState_User = true;
            this.txtNumFinal.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumFinal.CampoObrigatorio = true;
            this.txtNumFinal.EnabledAnteriorBusca = false;
            this.txtNumFinal.Location = new System.Drawing.Point(148, 72);
            this.txtNumFinal.Name = "txtNumFinal";
            this.txtNumFinal.Size = new System.Drawing.Size(125, 20);
            this.txtNumFinal.TabIndex = 3;
            this.txtNumFinal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtNumFinal.ValorPadrao_User = "0";
            // 
            // txtNumInicial
            // 
            this.txtNumInicial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumInicial.AutoState_User = true;
            this.txtNumInicial.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumInicial.CampoObrigatorio = true;
            this.txtNumInicial.EnabledAnteriorBusca = false;
            this.txtNumInicial.Location = new System.Drawing.Point(148, 32);
            this.txtNumInicial.Name = "txtNumInicial";
            this.txtNumInicial.Size = new System.Drawing.Size(125, 20);
            this.txtNumInicial.TabIndex = 2;
            this.txtNumInicial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtNumInicial.ValorPadrao_User = "0";
            // 
            // frmNFeBusca
            // 
            this.frmNFeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNFeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNFeBusca.ClientSize = new System.Drawing.Size(766, 433);
            this.frmNFeBusca.FiltrarPorPeriodo = false;
            this.frmNFeBusca.FiltrosSituacao_ReadOnly = true;
            this.frmNFeBusca.FiltroVerSomenteEmDigitacao = true;
            this.frmNFeBusca.FrmModeloBusca = null;
            this.frmNFeBusca.FrmOwner = this;
            this.frmNFeBusca.HelpKeyword_User = "";
            this.frmNFeBusca.KeyPreview = true;
            this.frmNFeBusca.Location = new System.Drawing.Point(0, 0);
            this.frmNFeBusca.MinimumSize = new System.Drawing.Size(782, 471);
            this.frmNFeBusca.Name = "frmNFeBusca";
            this.frmNFeBusca.ShowIcon = false;
            this.frmNFeBusca.ShowInTaskbar = false;
            this.frmNFeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNFeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNFeBusca.Text = "Buscar NF-e Pendente";
            this.frmNFeBusca.Visible = false;
            this.frmNFeBusca.btnInAltClick_user += new System.EventHandler(this.frmNFeBusca_btnInAltClick_user);
            // 
            // FrmInutilizacaoManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 322);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmNFeBusca;
            this.MinimumSize = new System.Drawing.Size(445, 360);
            this.Name = "FrmInutilizacaoManual";
            this.Text = "Inutilizar Faixa de Numeração";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
