/*
 * Form for typing a cancellation reason, or for showing an existing one read-only. Each text
 * change writes the trimmed length into lblContChar. It then calls EstadoNormal once that length
 * reaches 15 characters, and EstadoInativo below that. The form starts in the inactive state.
 * Confirming passes the raw, untrimmed text as the sender of the base btnInAlt_Click and shows any
 * exception in a message box.
 */
#region INCLUDES
using FenvoVex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace GarriLor.Padroes
{
    /// <summary>
    /// Tela para digitar o motivo de cancelamento.
    /// </summary>
    public class FrmMotivoCancelamento : FrmModeloSimple
    {
        #region  VARIAVEIS LOCAIS E PROPRIEDADES

        /// <summary>
        /// Recupera o número de caracteres
        /// </summary>
        private int NumeroDeCaracteres
        {
            get
            {
                // Trimming means surrounding spaces and line breaks do not count: "  cancelado  "
                // counts 9.
                return (txtMotivoCancelamento.Text.Trim().Length);
            }
        }

        #endregion VARIAVEIS LOCAIS E PROPRIEDADES

        #region DESIGN CODE

        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblContChar;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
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
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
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
            this.lblDescricao.Size = new System.Drawing.Size(250, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Motivo do cancelamento (15 caracteres no mínimo)";
            // 
            // FrmNFeMotivoCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 273);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(509, 309);
            this.Name = "FrmNFeMotivoCancelamento";
            this.Text = "Motivo de Cancelamento";

            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region FUNCOES

        /// <summary>
        /// Inicializar a tela
        /// </summary>
        public FrmMotivoCancelamento()
            : base(Eoperacao.ViewOnly)
        {
            InitializeComponent();
            // Empty text has zero characters, below the threshold of 15, so the form starts in the
            // same state ControlaEstado would pick.
            EstadoInativo();
        }

      
        /// <summary>
        /// Adiciona um motivo a tela.
        /// </summary>
        /// <param name="pMotivo">Motivo do cancelamento.</param>
        public FrmMotivoCancelamento(string pMotivo)
            : this()
        {
            // Setting Text raises TextChanged, so the counter and state update here: a
            // 20-character reason shows 20 and calls EstadoNormal.
            txtMotivoCancelamento.Text = pMotivo;
            // Set after the text, so the given reason can be viewed but not edited.
            txtMotivoCancelamento.ReadOnly = true;
        }

        /// <summary>
        /// Liberar estado da tela
        /// </summary>
        private void ControlaEstado()
        {
            // The 15 matches the minimum stated in lblDescricao: 14 trimmed characters stay
            // inactive, and 15 switch to normal.
            if (NumeroDeCaracteres >= 15)
                EstadoNormal();
            else
                EstadoInativo();
        }

        /// <summary>
        /// Override do Click OK.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                base.btnInAlt_Click(txtMotivoCancelamento.Text, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Valida os campos na tela.
        /// </summary>
        private void txtMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            // The counter shows the trimmed length, the same value ControlaEstado tests next.
            lblContChar.Text = NumeroDeCaracteres.ToString();
            ControlaEstado();
        }

        #endregion FUNCOES
    }
}
