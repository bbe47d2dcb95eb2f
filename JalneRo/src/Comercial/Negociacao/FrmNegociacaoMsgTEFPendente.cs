/*
 * Shows a modal message about pending TEF transactions and reports how the user closed it. Show
 * builds the form, puts the caller's text in the message label, blocks on ShowDialog and returns
 * the result field. Only the Ok button's click handler, also fired by Enter through AcceptButton,
 * changes that field from Sair to Ok; every other way of closing leaves it at Sair.
 */
using FenvoVex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoMsgTEFPendente : JalneRo.Padroes.FrmDefault
    {
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.ButtonDefault btnOk;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault1;

        /// <summary>
        /// Starts as Sair so closing by Escape or the title-bar button, rather than Ok, returns
        /// Sair.
        /// </summary>
        EnumFrmNegociacaoMsgTEFPendenteResult _result = EnumFrmNegociacaoMsgTEFPendenteResult.Sair;
        /// <summary>
        /// Private so callers must go through Show, which is what reads the result.
        /// </summary>
        private FrmNegociacaoMsgTEFPendente() : base(false, true)
        {
            InitializeComponent();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // KeyPreview is set, so Escape reaches the form before focused controls; _result stays
            // Sair.
            if (e.KeyCode == Keys.Escape)
                Close();
            // Still called after Escape, so KeyDown subscribers see every key.
            base.OnKeyDown(e);
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // Must be set before Close, because Show reads the field as soon as ShowDialog
            // returns.
            _result = EnumFrmNegociacaoMsgTEFPendenteResult.Ok;
            Close();
        }
        public static EnumFrmNegociacaoMsgTEFPendenteResult Show(string pMensagem)
        {
            // A new instance per call, so each result starts at Sair and no earlier answer carries
            // over.
            FrmNegociacaoMsgTEFPendente frm = new FrmNegociacaoMsgTEFPendente();
            // Replaces the designer's default warning text.
            frm.lblMensagem.Text = pMensagem;
            frm.ShowDialog();
            // Blocks until the dialog closes; the result is Ok only after the button click.
            return frm._result;

        }



        // Limpar os recursos que estão sendo usados.
        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // necessário para suporte ao Designer - não modifique 
        // o conteúdo deste método com o editor de código.
        private void InitializeComponent()
        {
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.btnOk = new FenvoVex.Componentes.ButtonDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.panelDefault3 = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1.SuspendLayout();
            this.panelDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Location = new System.Drawing.Point(58, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(5, 10, 0, 15);
            this.lblMensagem.Size = new System.Drawing.Size(219, 96);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "As transações pendentes devem ser desfeitas para continuar.";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoState_User = true;
            this.btnOk.EnabledAnteriorBusca = false;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(198, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDefault1.Controls.Add(this.btnOk);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 96);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(277, 40);
            this.panelDefault1.TabIndex = 2;
            // 
            // panelDefault3
            // 
            this.panelDefault3.AutoState_User = true;
            this.panelDefault3.BackColor = System.Drawing.Color.White;
            this.panelDefault3.Controls.Add(this.labelDefault1);
            this.panelDefault3.Controls.Add(this.lblMensagem);
            this.panelDefault3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault3.EnabledAnteriorBusca = false;
            this.panelDefault3.Location = new System.Drawing.Point(0, 0);
            this.panelDefault3.Name = "panelDefault3";
            this.panelDefault3.Size = new System.Drawing.Size(277, 96);
            this.panelDefault3.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = false;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Image = global::JalneRo.Properties.Resources.information_32;
            this.labelDefault1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault1.Location = new System.Drawing.Point(0, 0);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelDefault1.Size = new System.Drawing.Size(59, 96);
            this.labelDefault1.TabIndex = 1;
            // 
            // FrmNegociacaoMsgTEFPendente
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 136);
            this.Controls.Add(this.panelDefault3);
            this.Controls.Add(this.panelDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNegociacaoMsgTEFPendente";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "TEF";
            this.panelDefault1.ResumeLayout(false);
            this.panelDefault3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
