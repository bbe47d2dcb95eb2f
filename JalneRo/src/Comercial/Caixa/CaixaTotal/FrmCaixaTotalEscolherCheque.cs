/*
 * A modal dialog asks the user to pick between two cheque kinds and hands the pick back as an
 * EnumOrigemCheque. Show opens the form. The confirm button, or Return on either radio button,
 * copies the checked option into _origem and closes the form. Show then reads _origem once
 * ShowDialog returns.
 */
namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    using JalneRo.Administrativo.Usuario;
    using JalneRo.Padroes;
    using FenvoVex;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmCaixaTotalEscolherCheque : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Stays Indefinido when the form closes without btnInAlt_Click running, so that is what
        /// Show returns in that case.
        /// </summary>
        private EnumOrigemCheque _origem = EnumOrigemCheque.Indefinido;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.RadioButtonDefault rdbChequeReceber;
        private FenvoVex.Componentes.RadioButtonDefault rdbChequeAVista;

        public FrmCaixaTotalEscolherCheque() : base(Eoperacao.Consulta, EnumModulo.indefinido)
        {
            this.InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // rdbChequeAVista starts checked, so the final else branch is reached only if neither
            // option is checked.
            if (this.rdbChequeAVista.Checked)
            {
                this._origem = EnumOrigemCheque.ChequeAVista;
            }
            else if (this.rdbChequeReceber.Checked)
            {
                this._origem = EnumOrigemCheque.ChequeAReceber;
            }
            else
            {
                this._origem = EnumOrigemCheque.Indefinido;
            }
            base.btnInAlt_Click(sender, e);
            // Closing ends ShowDialog in Show, which then reads the _origem value set above.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbChequeReceber = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbChequeAVista = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            base.SuspendLayout();
            this.pnlDefault.Location = new Point(0, 0x55);
            this.pnlDefault.Size = new Size(0xd3, 30);
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbChequeReceber);
            this.groupBoxDefault1.Controls.Add(this.rdbChequeAVista);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(4, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(0xcc, 0x4c);
            this.groupBoxDefault1.TabIndex = 0x12;
            this.groupBoxDefault1.TabStop = false;
            this.rdbChequeReceber.AutoSize = true;
            this.rdbChequeReceber.AutoState_User = true;
            this.rdbChequeReceber.BackColor = Color.Transparent;
            this.rdbChequeReceber.EnabledAnteriorBusca = false;
            this.rdbChequeReceber.Location = new Point(0x2f, 0x2a);
            this.rdbChequeReceber.Name = "rdbChequeReceber";
            this.rdbChequeReceber.Size = new Size(110, 0x11);
            this.rdbChequeReceber.TabIndex = 1;
            this.rdbChequeReceber.Text = "Cheque a receber";
            this.rdbChequeReceber.UseVisualStyleBackColor = false;
            this.rdbChequeReceber.KeyDown += new KeyEventHandler(this.rdbChequeReceber_KeyDown);
            this.rdbChequeAVista.AutoSize = true;
            this.rdbChequeAVista.AutoState_User = true;
            this.rdbChequeAVista.BackColor = Color.Transparent;
            this.rdbChequeAVista.Checked = true;
            this.rdbChequeAVista.EnabledAnteriorBusca = false;
            this.rdbChequeAVista.Location = new Point(0x2f, 0x13);
            this.rdbChequeAVista.Name = "rdbChequeAVista";
            this.rdbChequeAVista.Size = new Size(0x60, 0x11);
            this.rdbChequeAVista.TabIndex = 0;
            this.rdbChequeAVista.TabStop = true;
            this.rdbChequeAVista.Text = "Cheque a vista";
            this.rdbChequeAVista.UseVisualStyleBackColor = false;
            this.rdbChequeAVista.KeyDown += new KeyEventHandler(this.rdbChequeAVista_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xd3, 0x73);
            base.Controls.Add(this.groupBoxDefault1);
            base.MinimumSize = new Size(0xe3, 0x99);
            base.Name = "FrmCaixaTotalEscolherCheque";
            this.Text = "Vizualizar Conta";
            base.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            base.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void rdbChequeAVista_KeyDown(object sender, KeyEventArgs e)
        {
            // Return confirms whichever option has focus, the same as the confirm button, with a
            // wait cursor shown during the call.
            if (e.KeyCode == Keys.Return)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.btnInAlt_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }
        }

        private void rdbChequeReceber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.btnInAlt_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns the choice recorded on that instance.
        /// </summary>
        public static EnumOrigemCheque Show()
        {
            FrmCaixaTotalEscolherCheque cheque = new FrmCaixaTotalEscolherCheque();
            cheque.ShowDialog();
            return cheque._origem;
        }
    }
}
