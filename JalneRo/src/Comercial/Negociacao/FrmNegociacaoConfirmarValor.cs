/*
 * A modal dialog that asks the user to confirm or edit a decimal value. The caption, prompt and
 * label come from the attributes of an EnumTipoValorConfirmacao value. The static Show builds the
 * form, shows it modally, and returns the edited value only if OK was pressed, either by the
 * button or by F10. Otherwise it returns the caller's previous value. The _confirmarValor field
 * carries that choice from the click handler back to Show after ShowDialog returns.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using static FenvoVex.ClsStatica;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoConfirmarValor : FrmModeloSimple
    {
        private LabelDefault lblTexto;
        private GroupBoxDefault groupBoxDefault1;
        private DomainUpDownNumerico dupQtd;
        private LabelDefault lblTexto2;
        private LabelDefault lblTextoAdicional;

        /// <summary>
        /// Set only by btnInAlt_Click. Show reads it after the dialog closes to choose between the
        /// typed value and pValorAnterior.
        /// </summary>
        private bool _confirmarValor = false;
        private System.ComponentModel.IContainer components = null;

        private FrmNegociacaoConfirmarValor(decimal pValor, EnumTipoValorConfirmacao pTipoValor, string pTextoAdicional) : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            Text = ClsEnums.GetAttribute<DisplayAttribute>(pTipoValor).Display;
            lblTexto.Text = ClsEnums.ObterDescricao(pTipoValor);
            lblTexto2.Text = ClsEnums.GetAttribute<DisplayAttribute>(pTipoValor).Display + ":";
            lblTextoAdicional.Text = pTextoAdicional;
            dupQtd.Text = pValor.ToString();
            // Beeps as the dialog is built, through a worker, so the constructor doesn't wait for
            // the tone.
            BeepErro();

            GetBtnInAlt().Text = "OK (F10)";
            // Whenever the OK button receives focus, focus is sent back to dupQtd, so typing keeps
            // going into the value field.
            GetBtnInAlt().GotFocus += FrmNegociacaoConfirmarQtd_GotFocus;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        dupQtd.UpButton();
                        break;
                    }
                case Keys.Down:
                    {
                        dupQtd.DownButton();
                        break;
                    }
                case Keys.F10:
                    {
                        // F10 takes the same path as clicking OK. Handled marks the key as
                        // consumed.
                        btnInAlt_Click(this, e);
                        e.Handled = true;
                        break;
                    }
                case Keys.Enter:
                    {
                        // Enter does not confirm; it only beeps, so confirming needs F10 or the
                        // button.
                        BeepErro();
                        break;
                    }
            }

            base.OnKeyDown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Set before Close so Show sees the flag once ShowDialog returns.
            _confirmarValor = true;
            Close();
            base.btnInAlt_Click(sender, e);
        }

        private void FrmNegociacaoConfirmarQtd_GotFocus(object sender, EventArgs e)
        {
            dupQtd.Focus();
        }

        public static decimal Show(decimal pValorNovo, decimal pValorAnterior, EnumTipoValorConfirmacao pTipoValor, string pTextoAdicional = null)
        {
            var frm = new FrmNegociacaoConfirmarValor(pValorNovo, pTipoValor, pTextoAdicional);
            frm.ShowDialog();

            decimal valorRetorno = pValorAnterior;
            // Example: Show(10, 8, tipo) returns 8 if the dialog is closed without OK, or the
            // converted text of dupQtd, such as 12 after editing, if OK was pressed.
            if (frm._confirmarValor)
                valorRetorno = Converter.ToDecimal(frm.dupQtd.Text, pTipoValor.ToString());

            return valorRetorno;
        }

        private static void BeepErro()
        {
            BackgroundWorker threadErro = new BackgroundWorker();
            threadErro.DoWork += threadErro_DoWork;
            threadErro.RunWorkerAsync();
        }

        private static void threadErro_DoWork(object sender, DoWorkEventArgs e)
        {
            ClsStatica.Beep(300, 300);
        }
#region Codigo gerado pelo designer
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

        private void InitializeComponent()
        {
            lblTexto = new LabelDefault();
            groupBoxDefault1 = new GroupBoxDefault();
            lblTexto2 = new LabelDefault();
            dupQtd = new DomainUpDownNumerico();
            lblTextoAdicional = new LabelDefault();
            ((ISupportInitialize)errorProviderDefault).BeginInit();
            groupBoxDefault1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 120);
            pnlDefault.Size = new Size(254, 30);
            // 
            // lblTexto
            // 
            lblTexto.AutoSize = true;
            lblTexto.AutoState_User = true;
            lblTexto.BackColor = Color.Transparent;
            lblTexto.EnabledAnteriorBusca = false;
            lblTexto.Location = new Point(8, 11);
            lblTexto.Name = "lblTexto";
            lblTexto.Size = new Size(92, 13);
            lblTexto.TabIndex = 18;
            lblTexto.Text = "Confirmar o valor?";
            // 
            // groupBoxDefault1
            // 
            groupBoxDefault1.AutoState_User = true;
            groupBoxDefault1.Controls.Add(lblTextoAdicional);
            groupBoxDefault1.Controls.Add(lblTexto2);
            groupBoxDefault1.Controls.Add(dupQtd);
            groupBoxDefault1.Controls.Add(lblTexto);
            groupBoxDefault1.EnabledAnteriorBusca = false;
            groupBoxDefault1.Location = new Point(6, 1);
            groupBoxDefault1.Name = "groupBoxDefault1";
            groupBoxDefault1.Size = new Size(242, 113);
            groupBoxDefault1.TabIndex = 0;
            groupBoxDefault1.TabStop = false;
            // 
            // lblTexto2
            // 
            lblTexto2.AutoSize = true;
            lblTexto2.AutoState_User = true;
            lblTexto2.BackColor = Color.Transparent;
            lblTexto2.EnabledAnteriorBusca = false;
            lblTexto2.Location = new Point(8, 33);
            lblTexto2.Name = "lblTexto2";
            lblTexto2.Size = new Size(34, 13);
            lblTexto2.TabIndex = 19;
            lblTexto2.Text = "Valor:";
            // 
            // dupQtd
            // 
            dupQtd.AlwaysSelectAll_User = true;
            dupQtd.AutoState_User = true;
            dupQtd.EnabledAnteriorBusca = false;
            dupQtd.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dupQtd.Location = new Point(11, 49);
            dupQtd.Name = "dupQtd";
            dupQtd.Size = new Size(222, 35);
            dupQtd.TabIndex = 0;
            dupQtd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            dupQtd.ValorPadrao_User = "0";
            dupQtd.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTextoAdicional
            // 
            lblTextoAdicional.AutoSize = true;
            lblTextoAdicional.AutoState_User = true;
            lblTextoAdicional.BackColor = Color.Transparent;
            lblTextoAdicional.EnabledAnteriorBusca = false;
            lblTextoAdicional.Location = new Point(8, 93);
            lblTextoAdicional.Name = "lblTextoAdicional";
            lblTextoAdicional.Size = new Size(79, 13);
            lblTextoAdicional.TabIndex = 21;
            lblTextoAdicional.Text = "Texto adicional";
            // 
            // FrmNegociacaoConfirmarValor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(254, 150);
            Controls.Add(groupBoxDefault1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNegociacaoConfirmarValor";
            Text = "Confirmar Valor";
            Controls.SetChildIndex(groupBoxDefault1, 0);
            Controls.SetChildIndex(pnlDefault, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            groupBoxDefault1.ResumeLayout(false);
            groupBoxDefault1.PerformLayout();
            ResumeLayout(false);

        }
#endregion
    }
}
