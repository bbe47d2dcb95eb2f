/*
 * Show is the only way to run the prompt. It builds a new instance, blocks on ShowDialog, and then
 * reads the private _result of that closed form. Only btnSim_Click sets _result to true. Every
 * other way of closing leaves it false: the Não button, Escape (caught in OnKeyDown because
 * KeyPreview is on) and the title-bar close.
 */
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal
{
    /// <summary>
    /// Modal Yes/No prompt asking whether to retry when the printer does not respond. Use it
    /// through Show, which returns the answer.
    /// </summary>
    public class FrmImpressoraFiscalTentarNovamente : Padroes.FrmDefault
    {
        #region atributos
                
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ButtonDefault btnNao;
        private FenvoVex.Componentes.ButtonDefault btnSim;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts false, so any close path that skips btnSim_Click reports No.
        /// </summary>
        private bool _result = false;
        private FenvoVex.Componentes.PanelDefault panelDefault1;

        #endregion
        
        #region métodos

        /// <summary>
        /// The constructor is private, so the only entry point is Show.
        /// </summary>
        private FrmImpressoraFiscalTentarNovamente()
            : base(false, true)
        {
            InitializeComponent();
        }

        #endregion

        #region procedures

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape closes without touching _result, so it counts as No. KeyPreview lets the form
            // receive the key even while a button has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();

            base.OnKeyDown(e);
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            _result = true;

            // Close ends the ShowDialog call inside Show, which then reads _result.
            this.Close();
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            _result = false;

            this.Close();
        }        
        
        /// <summary>
        /// Returns true only when Sim was clicked. Closing by Escape or the title bar yields false.
        /// </summary>
        public static bool Show()
        {
            // A fresh instance per call, so no answer from an earlier prompt carries over.
            FrmImpressoraFiscalTentarNovamente form = new FrmImpressoraFiscalTentarNovamente();
            form.ShowDialog();
            
            // The wait cursor is set after the dialog closes, before control returns to the
            // caller.
            Cursor.Current = Cursors.WaitCursor;

            // The field stays readable after the dialog closes because form still references the
            // instance.
            return form._result;
        }

        #endregion

        #region componetizado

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
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.btnNao = new FenvoVex.Componentes.ButtonDefault();
            this.btnSim = new FenvoVex.Componentes.ButtonDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.panelDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.White;
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblMensagem.Image = global::JalneRo.Properties.Resources.help_32;
            this.lblMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Location = new System.Drawing.Point(0, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(20, 20, 20, 25);
            this.lblMensagem.Size = new System.Drawing.Size(248, 88);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "          Impressora não responde.\r\n          Deseja tentar novamente?";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNao
            // 
            this.btnNao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNao.AutoState_User = true;
            this.btnNao.EnabledAnteriorBusca = false;
            this.btnNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNao.Location = new System.Drawing.Point(170, 7);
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
            this.btnSim.Location = new System.Drawing.Point(94, 7);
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
            this.panelDefault1.Controls.Add(this.btnSim);
            this.panelDefault1.Controls.Add(this.btnNao);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 88);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(248, 40);
            this.panelDefault1.TabIndex = 3;
            // 
            // FrmImpressoraFiscalTentarNovamente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 128);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.panelDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImpressoraFiscalTentarNovamente";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Atenção";
            this.panelDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
