/*
 * Dialog that creates a stock adjustment reason or renames one. The constructor picks insert or
 * update mode, sets the title and, when updating, shows the reason it was given. btnInAlt_Click
 * saves a new reason or updates one whose text changed, then passes it to the base handler. Any
 * exception is shown in a message box.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using GarriLor.NFe;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.AjusteEstoque.Motivo
{
    public class FrmAjusteEstoqueMotivo : JalneRo.Padroes.FrmModeloSimple
    {
        //atributos
        private FrmModeloSimple.Eoperacao _operacao;
        private ClsAjusteEstoqueMotivo _motivo;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtMotivo;
        private System.ComponentModel.IContainer components = null;

        public FrmAjusteEstoqueMotivo(FrmModeloSimple.Eoperacao pOperacao, ClsAjusteEstoqueMotivo pMotivo) : base(pOperacao, EnumModulo.indefinido)
        {
            //inicializa componentes visuais
            InitializeComponent();

            // Every operation other than incluir is treated as an update, and then pMotivo must
            // not be null because its Motivo is read. In insert mode pMotivo is ignored and
            // _motivo stays null.
            if (pOperacao == FrmModeloSimple.Eoperacao.incluir)
            {
                //configura visual da tela para inclusão de um novo motivo
                this.Text = "Novo Motivo";
                _operacao = FrmModeloSimple.Eoperacao.incluir;
            } 
            else
            {
                //configura visual da tela para alterar um motivo
                this.Text = "Alterar Motivo";
                _operacao = FrmModeloSimple.Eoperacao.alterar;
                _motivo = pMotivo;
                this.txtMotivo.Text = _motivo.Motivo;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            //aguarda do cursor do mouse
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                String motivo = Converter.ToString(this.txtMotivo.Text, "Motivo");

                // A null _motivo marks insert mode, as set by the constructor.
                if (_motivo == null)
                {   //novo motivo
                    // Id 0 is passed for a new reason.
                    _motivo = new ClsAjusteEstoqueMotivo(0, this.txtMotivo.Text);
                    _motivo.Save();

                }
                else {
                    //alteração do motivo
                    if (_motivo.Motivo !=  motivo)
                    {
                        // The clone keeps the old state, so Update receives both the old copy and
                        // the changed object; when the text is unchanged, nothing is written to
                        // the database.
                        ClsAjusteEstoqueMotivo _motivoAntigo = _motivo.Clone();

                        _motivo.Motivo = motivo;

                        //realiza alteração no banco de dados
                        _motivoAntigo.Update(_motivo);
                    }
                }
                // Reached only when saving succeeded; the saved reason is passed as the sender to
                // the base handler.
                base.btnInAlt_Click(_motivo, e);
            }
            catch (Exception f)
            {
                //cursor padrão
                Cursor.Current = Cursors.Default;

                //erro
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //cursor padrão
            Cursor.Current = Cursors.Default;
        }
 
        #region inicializa componentes visuais

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one required text box inside a group box above the base form's button
        /// panel, both anchored to stretch when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtMotivo = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 82);
            this.pnlDefault.Size = new System.Drawing.Size(346, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtMotivo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(338, 64);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.AutoState_User = true;
            this.txtMotivo.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivo.CampoObrigatorio = true;
            this.txtMotivo.EnabledAnteriorBusca = false;
            this.txtMotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivo.Location = new System.Drawing.Point(10, 22);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(322, 26);
            this.txtMotivo.TabIndex = 0;
            this.txtMotivo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoVarchar;
            this.txtMotivo.ValorPadrao_User = "0";
            // 
            // FrmAjusteEstoqueMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 112);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(362, 151);
            this.Name = "FrmAjusteEstoqueMotivo";
            this.Text = "Motivo Ajuste";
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
