/*
 * Dialog that lists the Inscrição Estadual of each record returned by a consulta de cadastro so
 * the user can choose one. Changing the combo selection stores its text in _inscricaoEstadual. The
 * confirm button passes that string as the sender to the base handler and then closes the form.
 */
using JalneRo.Padroes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Cadastros.ConsultaCadastro
{
    public class FrmSelecionaRegistro : JalneRo.Padroes.FrmModeloSimple
    {

        private string _inscricaoEstadual;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ComboBoxDefault cmbIE;
        private FenvoVex.Componentes.LabelDefault lblIE;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds one combo entry per record in array order; duplicate IE values stay as separate
        /// entries.
        /// </summary>
        public FrmSelecionaRegistro(GarriLor.NFe.XML.CadConsultaCadastro.retConsCad.TRetConsCadInfConsInfCad[] pRegistros) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            foreach (var item in pRegistros)
                cmbIE.Items.Add(item.IE);
        }

        /// <summary>
        /// Passes the chosen IE in place of the sender, so the base handler receives the string. It
        /// is null if nothing was ever selected.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(_inscricaoEstadual, e);
            Close();
        }

        private void cmbIE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With DropDownList style, Text equals the selected item, so only listed IEs can be
            // stored.
            _inscricaoEstadual = cmbIE.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() 
        { 
 
            
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault(); 
            this.cmbIE = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblIE = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout(); 
 
            
            this.pnlDefault.Location = new System.Drawing.Point(0, 81); 
            this.pnlDefault.Size = new System.Drawing.Size(334, 30); 
 
            
            this.lblMensagem.AutoSize = true; 
            this.lblMensagem.AutoState_User = true; 
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent; 
            this.lblMensagem.EnabledAnteriorBusca = false; 
 
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.MaximumSize = new System.Drawing.Size(330, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(289, 26);
            this.lblMensagem.TabIndex = 18;
            this.lblMensagem.Text = "O sistema encontrou mais de um registro para o documento informado, selecione a IE do registro desejado.";

            cmbIE.AutoState_User = true;
            cmbIE.BackColor = System.Drawing.Color.AliceBlue;
            cmbIE.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIE.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbIE.EnabledAnteriorBusca = false;
            cmbIE.FormattingEnabled = true;
            cmbIE.Location = new System.Drawing.Point(115, 42);
            cmbIE.Name = "cmbIE";
            cmbIE.ReadOnly_User = false;
            cmbIE.Size = new System.Drawing.Size(121, 21);
            cmbIE.TabIndex = 19;
            cmbIE.SelectedIndexChanged += cmbIE_SelectedIndexChanged;

            lblIE.AutoSize = true;
            lblIE.AutoState_User = true;
            lblIE.BackColor = System.Drawing.Color.Transparent;
            lblIE.EnabledAnteriorBusca = false;
            lblIE.Location = new System.Drawing.Point(12, 45);
            lblIE.Name = "lblIE";
            lblIE.Size = new System.Drawing.Size(97, 13);
            lblIE.TabIndex = 20;
            lblIE.Text = "Inscrição Estadual:";
 
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.ClientSize = new System.Drawing.Size(334, 111);
            this.Controls.Add(lblIE);
            this.Controls.Add(this.cmbIE);
            this.Controls.Add(this.lblMensagem); 
            this.Name = "FrmSelecionaRegistro"; 
            this.Text = "Seleção de contribuinte"; 

            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.cmbIE, 0);
            this.Controls.SetChildIndex(this.lblIE, 0);
            this.ResumeLayout(false); 
            this.PerformLayout(); 
        } 
        #endregion 
    }
}
