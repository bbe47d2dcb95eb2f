/*
 * Dialog that collects a free-text justification and keeps its confirm action inactive until the
 * trimmed text reaches a minimum length. Each text change updates a character counter and switches
 * the base form between EstadoNormal and EstadoInativo. Confirming hands the text to the base
 * handler and closes the dialog only if that handler does not throw.
 */
using System;
using System.Windows.Forms;

namespace FenvoVex
{

    public class FrmJustificativa : FrmModeloSimple
    {
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblContChar;

        public int NumeroCaracteresMinimo { get; set; }

        /// <summary>
        /// Titula da requisição de justificativa.
        /// </summary>
        /// <param name="tituloForm">Justificativa</param>
        /// <param name="tituloJustificativa">Justificativa</param>
        /// <param name="minimoCaracteres">15</param>
        public FrmJustificativa(String tituloForm = "Justificativa", string tituloJustificativa = "Justificativa", int minimoCaracteres = 15)
            : base(Eoperacao.Ok)
        {
            // Must run first, because the following lines write to controls it creates.
            InitializeComponent();

            this.NumeroCaracteresMinimo = minimoCaracteres;
            this.Text = tituloForm;
            lblDescricao.Text = String.Format("{0} ({1} caracteres no mínimo)", tituloJustificativa, NumeroCaracteresMinimo);

            // Starts inactive whatever the minimum is, so even with a minimum of 0 the form stays
            // inactive until the text first changes.
            this.EstadoInativo();
        }

        /// <summary>
        /// Counts the trimmed text: "  abc  " counts 3, and whitespace alone counts 0.
        /// </summary>
        private int NumeroDeCaracteresAtual { get { return this.txtMotivoCancelamento.Text.Trim().Length; } }

        private void ControlaEstado()
        {
            if (this.NumeroDeCaracteresAtual >= this.NumeroCaracteresMinimo)
                this.EstadoNormal();
            else
                this.EstadoInativo();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Passes the typed text in place of sender; on an exception the message is shown,
                // the form stays open and the cursor is still restored.
                base.btnInAlt_Click(txtMotivoCancelamento.Text, e);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
            this.Cursor = Cursors.Default;
        }

        private void txtMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            lblContChar.Text = this.NumeroDeCaracteresAtual.ToString();
            ControlaEstado();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMotivoCancelamento = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 243);
            this.pnlDefault.Size = new System.Drawing.Size(493, 30);
            // 
            // txtMotivoCancelamento
            // 
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamento.AutoState_User = true;
            this.txtMotivoCancelamento.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamento.CampoObrigatorio = true;
            this.txtMotivoCancelamento.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(10, 31);
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(461, 188);
            this.txtMotivoCancelamento.TabIndex = 0;
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtMotivoCancelamento.ValorPadrao_User = "0";
            this.txtMotivoCancelamento.TextChanged += new System.EventHandler(this.txtMotivoCancelamento_TextChanged);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.labelDefault6);
            this.gbxGeral.Controls.Add(this.lblContChar);
            this.gbxGeral.Controls.Add(this.lblDescricao);
            this.gbxGeral.Controls.Add(this.txtMotivoCancelamento);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(481, 238);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(9, 220);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(93, 13);
            this.labelDefault6.TabIndex = 20;
            this.labelDefault6.Text = "Nº de caracteres: ";
            // 
            // lblContChar
            // 
            this.lblContChar.AutoSize = true;
            this.lblContChar.AutoState_User = true;
            this.lblContChar.BackColor = System.Drawing.Color.Transparent;
            this.lblContChar.EnabledAnteriorBusca = false;
            this.lblContChar.Location = new System.Drawing.Point(100, 221);
            this.lblContChar.Name = "lblContChar";
            this.lblContChar.Size = new System.Drawing.Size(13, 13);
            this.lblContChar.TabIndex = 21;
            this.lblContChar.Text = "0";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.AutoState_User = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.EnabledAnteriorBusca = false;
            this.lblDescricao.Location = new System.Drawing.Point(9, 16);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(176, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "<Tilulo> (<n> caracteres no mínimo)";
            // 
            // FrmJustificativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 273);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(509, 309);
            this.Name = "FrmJustificativa";
            this.Text = "<Titulo>";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
