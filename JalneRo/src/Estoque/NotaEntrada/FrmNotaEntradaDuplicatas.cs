/*
 * Asks the user to pick one EnumNotaEntradaDuplicataOpcoes value in a small modal dialog and
 * returns it to the caller. The constructor is private, so the static Show is the only way in.
 * Show builds the form, whose constructor fills cmbFormaPg with the enum's values, and then blocks
 * on ShowDialog. When the dialog ends, it converts the combo's selected value back to the enum
 * through ClsStatica.ClsEnums.Find. The confirm button runs the base handler and then closes the
 * form, which is what makes ShowDialog return.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.NotaEntrada
{
    public class FrmNotaEntradaDuplicatas : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static EnumNotaEntradaDuplicataOpcoes Show(Form pParent)
        {
            FrmNotaEntradaDuplicatas vForm = new FrmNotaEntradaDuplicatas();
            vForm.ShowDialog(pParent);

            // The combo is read after ShowDialog returns, however the dialog was closed. The text
            // of its SelectedValue is matched against the enum's names by ClsEnums.Find, and the
            // result is cast to EnumNotaEntradaDuplicataOpcoes.
            return (EnumNotaEntradaDuplicataOpcoes)ClsStatica.ClsEnums.Find(typeof(EnumNotaEntradaDuplicataOpcoes), vForm.cmbFormaPg.SelectedValue.ToString(), false);
        }
        #region Constructors

        private FrmNotaEntradaDuplicatas()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.btnAlterar, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            cmbFormaPg.CarregarEnum(typeof(EnumNotaEntradaDuplicataOpcoes));
        }

        #endregion

        #region Events Sorrounding Buttons

        /// <summary>
        /// Cliquado no Botão <btnInAlterar>.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);

            this.Close();
        }
        #endregion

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbFormaPg = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 85);
            this.pnlDefault.Size = new System.Drawing.Size(178, 30);
            // 
            // cmbFormaPg
            // 
            this.cmbFormaPg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormaPg.AutoState_User = true;
            this.cmbFormaPg.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbFormaPg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPg.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPg.EnabledAnteriorBusca = false;
            this.cmbFormaPg.FormattingEnabled = true;
            this.cmbFormaPg.Location = new System.Drawing.Point(11, 29);
            this.cmbFormaPg.Name = "cmbFormaPg";
            this.cmbFormaPg.ReadOnly_User = false;
            this.cmbFormaPg.Size = new System.Drawing.Size(152, 21);
            this.cmbFormaPg.TabIndex = 0;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cmbFormaPg);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(173, 69);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // FrmNotaEntradaDuplicatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(178, 115);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(194, 154);
            this.Name = "FrmNotaEntradaDuplicatas";
            this.Text = "Duplicatas";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private FenvoVex.Componentes.ComboBoxDefault cmbFormaPg;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;

    }
}
