/*
 * Edits a customer's loyalty point total. The constructor shows the current total in a numeric box
 * and starts the form inactive. Each user edit compares the box text with the stored total and
 * switches the form between normal and inactive. Confirming converts the text to an int, writes it
 * onto the customer object, closes the form and then runs the base confirm handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using System.Data.OleDb;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// Dialog that edits the loyalty point total of the customer passed in. The new value is
    /// written onto that same object, so the caller reads it from the customer after the dialog
    /// closes.
    /// </summary>
    public class FrmClienteAlterarPontos : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// The same customer instance the caller passed in. PontosFidelidade is read when the form
        /// opens and overwritten on confirm.
        /// </summary>
        private ClsClienteFull _cliente;

        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtTotalPontos;
        private LabelDefault lblTotalPontos;

        private System.ComponentModel.IContainer components = null;

        public FrmClienteAlterarPontos(ClsClienteFull cliente):base(Eoperacao.Alterar, EnumModulo.indefinido)
        {
            InitializeComponent();

            // Starts inactive so the confirm action stays off until the typed total differs from
            // the stored one.
            EstadoInativo();

            this._cliente = cliente;
            // Seeds the box with the stored total, so the text comparison in
            // ComponentesValueChanged_User starts out equal.
            this.txtTotalPontos.Text = this._cliente.PontosFidelidade.ToString();
        }

        /// <summary>
        /// Focus goes to the box before the base handler runs, so typing can start at once.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            txtTotalPontos.Focus();
            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Only the in-memory customer is changed here; this form does not persist it.
            this._cliente.PontosFidelidade = Convert.ToInt32(txtTotalPontos.Text);
            // Close is called before the base confirm handler, so that handler runs after the form
            // has begun closing.
            Close();

            base.btnInAlt_Click(sender, e);
        }

        /// <summary>
        /// Example: with a stored total of 120, typing 150 or 0120 differs as text and calls
        /// EstadoNormal. Typing 120 again calls EstadoInativo.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Compares as text against the stored value's ToString form, so typing the original
            // total back switches the form to inactive again.
            if (this._cliente.PontosFidelidade.ToString() != txtTotalPontos.Text)
                EstadoNormal();
            else
                EstadoInativo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sets up the numeric point box with a default value of "0" and a MaxLength of 18.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtTotalPontos = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTotalPontos = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 129);
            this.pnlDefault.Size = new System.Drawing.Size(242, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtTotalPontos);
            this.groupBoxDefault1.Controls.Add(this.lblTotalPontos);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(242, 125);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtTotalPontos
            // 
            this.txtTotalPontos.AutoState_User = true;
            this.txtTotalPontos.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalPontos.EnabledAnteriorBusca = false;
            this.txtTotalPontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPontos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtTotalPontos.Location = new System.Drawing.Point(37, 53);
            this.txtTotalPontos.MaxLength = 18;
            this.txtTotalPontos.Name = "txtTotalPontos";
            this.txtTotalPontos.Size = new System.Drawing.Size(169, 35);
            this.txtTotalPontos.TabIndex = 1;
            this.txtTotalPontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPontos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalPontos.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalPontos.ValorPadrao_User = "0";
            // 
            // lblTotalPontos
            // 
            this.lblTotalPontos.AutoSize = true;
            this.lblTotalPontos.AutoState_User = true;
            this.lblTotalPontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPontos.EnabledAnteriorBusca = false;
            this.lblTotalPontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPontos.Location = new System.Drawing.Point(34, 37);
            this.lblTotalPontos.Name = "lblTotalPontos";
            this.lblTotalPontos.Size = new System.Drawing.Size(84, 13);
            this.lblTotalPontos.TabIndex = 0;
            this.lblTotalPontos.Text = "Total de pontos:";
            // 
            // FrmClienteAlterarPontos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 159);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(258, 198);
            this.Name = "FrmClienteAlterarPontos";
            this.Text = "Alterar Pontos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
