/*
 * Edits the promotional message printed on fiscal receipts through a WinForms form. The
 * constructor binds the text box to a clone of the object returned by ClsConfigEcf.GetInstancia(),
 * and the binding writes each keystroke into that clone. On save, the clone is either saved itself
 * or passed to the shared instance's Update, and then the base save handler runs.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex;
using System.ComponentModel;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigECF
{
    /// <summary>
    /// Editor for the receipt message, opened under the adm_ecf module.
    /// </summary>
    public class FrmConfigEcf : FrmModeloSimple
    {
        private System.ComponentModel.IContainer components;
        private TextBoxDefault txtMensagemPromocional;
        private GroupBoxDefault grpMensagemPromocional;
        /// <summary>
        /// Designer code sets this source to the type. The constructor then replaces it with the
        /// clone, and Current is what gets saved.
        /// </summary>
        private BindingSourceDefault bdsConfigEcf;

        public FrmConfigEcf()
            : base(Eoperacao.Salvar, EnumModulo.adm_ecf)
        {
            // This must come before the DataSource assignment, because bdsConfigEcf is created
            // here.
            InitializeComponent();

            // Binds to a copy, so typing never touches the shared configuration before a save.
            this.bdsConfigEcf.DataSource = ClsConfigEcf.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Chooses insert or update from the shared instance's flag, not the copy's.
                if (!ClsConfigEcf.GetInstancia().IsCadastrada)
                {
                    ((ClsConfigEcf)this.bdsConfigEcf.Current).Save(null);
                }
                else
                {
                    ClsConfigEcf.GetInstancia().Update((ClsConfigEcf)this.bdsConfigEcf.Current, null);
                }

                // Runs only after the write succeeds. On failure the message box shows and the
                // form stays open.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Errors from Save, Update or the base handler all end here, and only their
                // message is shown.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Reached on both paths, so the wait cursor is always reset.
            Cursor.Current = Cursors.Default;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components is created in InitializeComponent, so it can still be null if disposal
            // happens first.
            if (disposing && ( this.components != null ))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text binding uses OnPropertyChanged, so MensagemPromocional on the clone follows
        /// every keystroke rather than waiting for focus to leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMensagemPromocional = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsConfigEcf = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grpMensagemPromocional = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigEcf)).BeginInit();
            this.grpMensagemPromocional.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 129);
            this.pnlDefault.Size = new System.Drawing.Size(365, 30);
            // 
            // txtMensagemPromocional
            // 
            this.txtMensagemPromocional.Anchor = ( (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) );
            this.txtMensagemPromocional.AutoState_User = true;
            this.txtMensagemPromocional.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagemPromocional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigEcf, "MensagemPromocional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMensagemPromocional.EnabledAnteriorBusca = false;
            this.txtMensagemPromocional.Location = new System.Drawing.Point(6, 19);
            this.txtMensagemPromocional.Multiline = true;
            this.txtMensagemPromocional.Name = "txtMensagemPromocional";
            this.txtMensagemPromocional.Size = new System.Drawing.Size(348, 86);
            this.txtMensagemPromocional.TabIndex = 18;
            this.txtMensagemPromocional.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtMensagemPromocional.ValorPadrao_User = "0";
            // 
            // bdsConfigEcf
            // 
            this.bdsConfigEcf.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigECF.ClsConfigEcf);
            this.bdsConfigEcf.SupportsSorting_User = true;
            // 
            // grpMensagemPromocional
            // 
            this.grpMensagemPromocional.Anchor = ( (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) );
            this.grpMensagemPromocional.AutoState_User = true;
            this.grpMensagemPromocional.Controls.Add(this.txtMensagemPromocional);
            this.grpMensagemPromocional.EnabledAnteriorBusca = false;
            this.grpMensagemPromocional.Location = new System.Drawing.Point(2, 12);
            this.grpMensagemPromocional.Name = "grpMensagemPromocional";
            this.grpMensagemPromocional.Size = new System.Drawing.Size(360, 111);
            this.grpMensagemPromocional.TabIndex = 19;
            this.grpMensagemPromocional.TabStop = false;
            this.grpMensagemPromocional.Text = "Mensagem promocional cupom fiscal:";
            // 
            // FrmConfigEcf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 159);
            this.Controls.Add(this.grpMensagemPromocional);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(381, 198);
            this.Name = "FrmConfigEcf";
            this.Text = "Configurações ECF";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grpMensagemPromocional, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigEcf)).EndInit();
            this.grpMensagemPromocional.ResumeLayout(false);
            this.grpMensagemPromocional.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
