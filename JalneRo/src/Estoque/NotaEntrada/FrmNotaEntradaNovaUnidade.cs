/*
 * Lets the user fill in a ClsUnidade supplied by the caller: a code, a number of decimal places
 * and a description. The constructor makes the given object the DataSource of bdsUnidade. The
 * three bound controls then write each edit into that object's Descricao, NumeroCasasDecimais and
 * DescricaoCompleta properties as the user types. Confirming first checks the code field, then
 * hands the bound object, not the button, to the base class handler.
 */
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public class FrmNotaEntradaNovaUnidade : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public FrmNotaEntradaNovaUnidade(ClsUnidade pUnidade)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.btnNovo, JalneRo.Administrativo.Usuario.EnumModulo.estoque_nota_fiscal_unidade)
        {
            InitializeComponent();
            this.bdsUnidade.DataSource = pUnidade;
        }

        #endregion

        #region Events Sorrounding Buttons

        /// <summary>
        /// Cliquado no Botão <btnInAlterar>.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // txtDescricao is the box labelled "Código:", which is why the error message names
                // the code. Empty or whitespace-only text throws here, so the catch below shows
                // the message and the base handler is skipped.
                if (string.IsNullOrWhiteSpace(txtDescricao.Text)) throw new Exception("Código inválido");

                if (bdsUnidade.Current != null)
                {
                    // The current bound ClsUnidade is passed as sender, so the base handler
                    // receives the edited object instead of the button.
                    base.btnInAlt_Click(bdsUnidade.Current, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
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
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricaoCompleta = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsUnidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dupNumeroCasasDecimais = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(381, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoCompleta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.dupNumeroCasasDecimais);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(375, 104);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtDescricaoCompleta
            // 
            this.txtDescricaoCompleta.AutoState_User = true;
            this.txtDescricaoCompleta.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoCompleta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoCompleta.EnabledAnteriorBusca = false;
            this.txtDescricaoCompleta.Location = new System.Drawing.Point(70, 71);
            this.txtDescricaoCompleta.Name = "txtDescricaoCompleta";
            this.txtDescricaoCompleta.Size = new System.Drawing.Size(162, 20);
            this.txtDescricaoCompleta.TabIndex = 16;
            this.txtDescricaoCompleta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoCompleta.ValorPadrao_User = "0";
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(238, 74);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(127, 13);
            this.labelDefault6.TabIndex = 17;
            this.labelDefault6.Text = "Ex.: Unidade, Quilograma";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 74);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(58, 13);
            this.labelDefault5.TabIndex = 15;
            this.labelDefault5.Text = "Descrição:";
            // 
            // dupNumeroCasasDecimais
            // 
            this.dupNumeroCasasDecimais.AlwaysSelectAll_User = true;
            this.dupNumeroCasasDecimais.AutoState_User = true;
            this.dupNumeroCasasDecimais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "NumeroCasasDecimais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroCasasDecimais.EnabledAnteriorBusca = false;
            this.dupNumeroCasasDecimais.Location = new System.Drawing.Point(70, 45);
            this.dupNumeroCasasDecimais.Name = "dupNumeroCasasDecimais";
            this.dupNumeroCasasDecimais.ReadOnly = true;
            this.dupNumeroCasasDecimais.Size = new System.Drawing.Size(79, 20);
            this.dupNumeroCasasDecimais.TabIndex = 13;
            this.dupNumeroCasasDecimais.Text = "0";
            this.dupNumeroCasasDecimais.ValorPadrao_User = "0";
            this.dupNumeroCasasDecimais.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(155, 47);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(210, 13);
            this.labelDefault4.TabIndex = 14;
            this.labelDefault4.Text = "Número de casas decimais para a Unidade";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(11, 47);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(53, 13);
            this.labelDefault3.TabIndex = 12;
            this.labelDefault3.Text = "Decimais:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(155, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(65, 13);
            this.labelDefault2.TabIndex = 11;
            this.labelDefault2.Text = "Ex.: UN, KG";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(21, 22);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(43, 13);
            this.labelDefault7.TabIndex = 9;
            this.labelDefault7.Text = "Código:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.Color.LightYellow;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUnidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(70, 19);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(79, 20);
            this.txtDescricao.TabIndex = 10;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // FrmNotaEntradaNovaUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 141);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotaEntradaNovaUnidade";
            this.Text = "Nova Unidade";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoCompleta;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroCasasDecimais;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        /// <summary>
        /// This is the only link between the form's inputs and the ClsUnidade. It is built with the
        /// components container, so Dispose releases it along with that container.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidade;

    }
}
