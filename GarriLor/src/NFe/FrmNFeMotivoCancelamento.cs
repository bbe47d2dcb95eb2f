/*
 * Dialog for typing or reviewing an NF-e cancellation reason. Every text change updates the
 * counter label with the trimmed character count, including the change made by the viewing
 * constructor. It then switches the base form between EstadoNormal and EstadoInativo at the
 * 15-character mark. Confirming passes the raw text to the base confirm handler as the sender, and
 * any exception appears in a warning box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using Comp = FenvoVex.Componentes;


using Converter = FenvoVex.ClsStatica.Converter;


namespace GarriLor.NFe
{
    /// <summary>
    /// Dialog to enter or view the cancellation reason; confirmation is enabled only at 15 or more
    /// trimmed characters.
    /// </summary>
    public class FrmNFeMotivoCancelamento : FenvoVex.FrmModeloSimple
    {
        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private Comp.LabelDefault lblDescricao;
        private Comp.LabelDefault labelDefault6;
        /// <summary>
        /// Shows the trimmed character count and is refreshed from the TextChanged handler.
        /// </summary>
        private Comp.LabelDefault lblContChar;

        /// <summary>
        /// Trimmed, so leading and trailing spaces do not count toward the 15-character minimum.
        /// </summary>
        private int NumeroDeCaracteres
        {
            get { return txtMotivoCancelamento.Text.Trim().Length; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Editable entry mode: the box starts without typed text, so confirmation is off until 15
        /// trimmed characters are entered.
        /// </summary>
        public FrmNFeMotivoCancelamento()
            : base(FrmModeloSimple.Eoperacao.Consultar)
        {
            InitializeComponent();
            EstadoInativo();
        }

        /// <summary>
        /// Read-only view of a saved reason; confirmation stays inactive until the text changes.
        /// </summary>
        public FrmNFeMotivoCancelamento(string pMotivo)
            : base(FrmModeloSimple.Eoperacao.Consultar)
        {
            InitializeComponent();
            txtMotivoCancelamento.Text = pMotivo;
            txtMotivoCancelamento.ReadOnly = true;
            // Setting Text above can already have fired TextChanged, which calls EstadoNormal for
            // a reason of 15 or more characters. This call forces the inactive state again
            // afterward.
            EstadoInativo();

        }

        /// <summary>
        /// 15 matches the minimum stated in the label; at 14 characters the form stays inactive.
        /// </summary>
        private void ControlaEstado()
        {
            if (NumeroDeCaracteres >= 15)
                EstadoNormal();
            else
                EstadoInativo();

        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // The reason text goes to the base handler in place of the sender, untrimmed.
                base.btnInAlt_Click(txtMotivoCancelamento.Text, e);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Updates the counter and confirmation state on every edit.
        /// </summary>
        private void txtMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            lblContChar.Text = NumeroDeCaracteres.ToString();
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

        /// <summary>
        /// The reason box is multiline with the TextoMaiusculo value type. TextChanged is wired
        /// here, so code that sets Text after this call also goes through the counter and state
        /// update.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMotivoCancelamento = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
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
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMotivoCancelamento.AutoState_User = true;
            this.txtMotivoCancelamento.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamento.CampoObrigatorio = true;
            this.txtMotivoCancelamento.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(10, 31);
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(461, 188);
            this.txtMotivoCancelamento.TabIndex = 0;
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoMaiusculo;
            this.txtMotivoCancelamento.ValorPadrao_User = "0";
            this.txtMotivoCancelamento.TextChanged += new System.EventHandler(this.txtMotivoCancelamento_TextChanged);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.lblDescricao.Size = new System.Drawing.Size(288, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Motivo do cancelamento da NFe (15 caracteres no mínimo)";
            // 
            // FrmNFeMotivoCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 273);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(509, 309);
            this.Name = "FrmNFeMotivoCancelamento";
            this.Text = "Motivo de Cancelamento da NFe";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
