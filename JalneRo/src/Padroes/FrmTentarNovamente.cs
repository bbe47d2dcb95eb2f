/*
 * Shows a modal Yes/No retry prompt and returns the answer as a bool. Show builds the form with an
 * optional message, optional details and an optional owner. It then opens the form through
 * MyShowDialog, which moves onto the owner's UI thread when needed, and reads _result after the
 * dialog closes. Only the Sim button sets the result to true; Não, Escape and closing the window
 * all yield false.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    public class FrmTentarNovamente : FrmDefault
    {
        private string _detalhes;
        private Form _myOwner;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ButtonDefault btnNao;
        private FenvoVex.Componentes.ButtonDefault btnSim;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnDetalhes;
        /// <summary>
        /// Stays false unless Sim is clicked, so any other way of closing counts as No.
        /// </summary>
        private bool _result = false;

        private FrmTentarNovamente(string pMensagem, string pDetalhes, Form pOwner) : base(false, true)
        {
            InitializeComponent();

            // A blank message keeps the designer's default text.
            if (!String.IsNullOrWhiteSpace(pMensagem))
            {
                lblMensagem.Text = pMensagem;
            }

            // The details button appears only when there is non-blank text to show.
            btnDetalhes.Visible = (!String.IsNullOrWhiteSpace(pDetalhes));
            _detalhes = pDetalhes;
            _myOwner = pOwner;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape reaches this handler because KeyPreview is set, which lets the form see the
            // key before the focused control.
            if (e.KeyCode == Keys.Escape)
                Close();

            base.OnKeyDown(e);
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            _result = true;
            Close();
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            _result = false;
            Close();
        }

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBox.Show(_detalhes, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Cursor.Current = Cursors.Default;
        }

        private void MyShowDialog()
        {
            if(_myOwner != null && _myOwner.InvokeRequired)
            {
                // Invoke runs MyShowDialog again on the owner's thread, where InvokeRequired is
                // false. It blocks until the dialog closes, so _result is set before Show reads
                // it.
                _myOwner.Invoke(new EventVoid(MyShowDialog));
            }
            else
            {
                // With no owner, the dialog opens on the calling thread without an owner window.
                base.ShowDialog(_myOwner);
            }
        }

        public static bool Show(string pMensagem = null, string pDetalhes = null, Form pOwner = null)
        {
            FrmTentarNovamente form = new FrmTentarNovamente(pMensagem, pDetalhes, pOwner);
            
            form.MyShowDialog();            

            // The cursor is switched to busy after the dialog closes and is not reset here.
            Cursor.Current = Cursors.WaitCursor;
            return form._result;
        }

        #region UI Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.btnNao = new FenvoVex.Componentes.ButtonDefault();
            this.btnSim = new FenvoVex.Componentes.ButtonDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnDetalhes = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1.SuspendLayout();
            this.SuspendLayout();            
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.White;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Location = new System.Drawing.Point(60, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.lblMensagem.Size = new System.Drawing.Size(220, 94);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "Erro na operação.\r\nDeseja tentar novamente?";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNao
            // 
            this.btnNao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNao.AutoState_User = true;
            this.btnNao.EnabledAnteriorBusca = false;
            this.btnNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNao.Location = new System.Drawing.Point(202, 7);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new System.Drawing.Size(75, 25);
            this.btnNao.TabIndex = 1;
            this.btnNao.Text = "Não";
            this.btnNao.UseVisualStyleBackColor = true;
            this.btnNao.Click += new System.EventHandler(this.btnNao_Click);
            // 
            // btnSim
            // 
            this.btnSim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSim.AutoState_User = true;
            this.btnSim.EnabledAnteriorBusca = false;
            this.btnSim.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSim.Location = new System.Drawing.Point(126, 7);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new System.Drawing.Size(75, 25);
            this.btnSim.TabIndex = 0;
            this.btnSim.Text = "Sim";
            this.btnSim.UseVisualStyleBackColor = true;
            this.btnSim.Click += new System.EventHandler(this.btnSim_Click);
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDefault1.Controls.Add(this.btnDetalhes);
            this.panelDefault1.Controls.Add(this.btnSim);
            this.panelDefault1.Controls.Add(this.btnNao);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 94);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(280, 40);
            this.panelDefault1.TabIndex = 3;
            // 
            // btnDetalhes
            // 
            this.btnDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnDetalhes.AutoState_User = true;
            this.btnDetalhes.EnabledAnteriorBusca = false;
            this.btnDetalhes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalhes.Location = new System.Drawing.Point(3, 7);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(75, 25);
            this.btnDetalhes.TabIndex = 2;
            this.btnDetalhes.TabStop = false;
            this.btnDetalhes.Text = "Detalhes...";
            this.btnDetalhes.UseVisualStyleBackColor = true;
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.White;
            this.labelDefault1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Image = global::JalneRo.Properties.Resources.help_32;
            this.labelDefault1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault1.Location = new System.Drawing.Point(0, 0);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelDefault1.Size = new System.Drawing.Size(60, 94);
            this.labelDefault1.TabIndex = 0;
            // 
            // FrmTentarNovamente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 134);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.panelDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTentarNovamente";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Atenção";
            this.panelDefault1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion /*Código gerado pelo Designer de Componentes*/

        #endregion /*UI Code*/
    }
}
