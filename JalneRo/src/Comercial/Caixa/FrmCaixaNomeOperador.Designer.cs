using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Padroes;

namespace JalneRo.Comercial.Caixa
{
    [Obsolete("", true)]
    class FrmCaixaNomeOperador : FrmModeloSimple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCaixaNomeOperador()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                base.btnInAlt_Click(txtNomeOperador.Text, e);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void txtNomeOperador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInAlt_Click(sender, e);
                txtNomeOperador.Focus();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNomeOperador = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNomeOperador = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxNomeOperador.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 105);
            this.pnlDefault.Size = new System.Drawing.Size(265, 30);
            // 
            // gbxNomeOperador
            // 
            this.gbxNomeOperador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxNomeOperador.AutoState_User = true;
            this.gbxNomeOperador.Controls.Add(this.txtNomeOperador);
            this.gbxNomeOperador.Controls.Add(this.labelDefault1);
            this.gbxNomeOperador.EnabledAnteriorBusca = false;
            this.gbxNomeOperador.Location = new System.Drawing.Point(4, 8);
            this.gbxNomeOperador.Name = "gbxNomeOperador";
            this.gbxNomeOperador.Size = new System.Drawing.Size(257, 91);
            this.gbxNomeOperador.TabIndex = 0;
            this.gbxNomeOperador.TabStop = false;
            this.gbxNomeOperador.Text = "Operador de caixa:";
            // 
            // txtNomeOperador
            // 
            this.txtNomeOperador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeOperador.AutoState_User = true;
            this.txtNomeOperador.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeOperador.EnabledAnteriorBusca = false;
            this.txtNomeOperador.Location = new System.Drawing.Point(24, 29);
            this.txtNomeOperador.Name = "txtNomeOperador";
            this.txtNomeOperador.Size = new System.Drawing.Size(209, 20);
            this.txtNomeOperador.TabIndex = 1;
            this.txtNomeOperador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeOperador.ValorPadrao_User = "0";
            this.txtNomeOperador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomeOperador_KeyDown);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(37, 63);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(183, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Informe o nome do operador de caixa";
            // 
            // FrmCaixaNomeOperador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 135);
            this.Controls.Add(this.gbxNomeOperador);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(281, 171);
            this.Name = "FrmCaixaNomeOperador";
            this.Text = "Nome do Operador de Caixa";
            this.Controls.SetChildIndex(this.gbxNomeOperador, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxNomeOperador.ResumeLayout(false);
            this.gbxNomeOperador.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxDefault gbxNomeOperador;
        private TextBoxDefault txtNomeOperador;
        private LabelDefault labelDefault1;
    }
}
