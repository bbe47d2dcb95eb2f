/*
 * Dialog that edits a ClsReportPageSetup in place through bdsPageSetup. The dimension boxes are
 * bound to its sizes and the radio buttons to Retrato and Paisagem, updating on each change.
 * Switching orientation swaps the object's height and width, and the radio handlers copy them back
 * into the boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace FenvoVex.ReportManagement
{
    public class FrmPageSetup : FrmModeloSimple
    {
        #region | Componentes

        private System.ComponentModel.IContainer components = null;
        private GroupBoxDefault groupBoxDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private GroupBoxDefault groupBoxDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private RadioButtonDefault rdbPaisagem;
        private RadioButtonDefault rdbRetrato;
        private DomainUpDownNumerico dupLargura;
        private DomainUpDownNumerico dupAltura;
        private DomainUpDownNumerico dupMargemInferior;
        private DomainUpDownNumerico dupMargemDireita;
        private DomainUpDownNumerico dupMargemSuperior;
        private DomainUpDownNumerico dupMargemEsquerda;
        private BindingSourceDefault bdsPageSetup;

        #endregion

        #region Construtor

        /// <summary>
        /// Leaves bdsPageSetup bound only to the type, so Current is null.
        /// </summary>
        private FrmPageSetup() : base(Eoperacao.Ok) { InitializeComponent(); }

        public FrmPageSetup(ClsReportPageSetup pPageSetup) : base(Eoperacao.Ok)
        {
            InitializeComponent();

            bdsPageSetup.DataSource = pPageSetup;
        }

        #endregion

        #region | Métodos

        /// <summary>
        /// Passes the bound setup object, not the button, as sender; every exception is caught, so
        /// the cursor is always reset.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try { base.btnInAlt_Click(bdsPageSetup.Current, e); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A switch fires CheckedChanged on both buttons, and each handler does the same refresh.
        /// </summary>
        private void rdbRetrato_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsPageSetup.Current != null)
            {
                dupAltura.Text = ((ClsReportPageSetup)bdsPageSetup.Current).PageHeight.ToString();
                dupLargura.Text = ((ClsReportPageSetup)bdsPageSetup.Current).PageWidth.ToString();
            }
        }

        private void rdbPaisagem_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsPageSetup.Current != null)
            {
                dupAltura.Text = ((ClsReportPageSetup)bdsPageSetup.Current).PageHeight.ToString();
                dupLargura.Text = ((ClsReportPageSetup)bdsPageSetup.Current).PageWidth.ToString();
            }
        }
        #endregion

        #region Código gerado pelo Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DataBindings strings name the edited ClsReportPageSetup properties and must follow
        /// any rename.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupLargura = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.bdsPageSetup = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dupAltura = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupMargemInferior = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupMargemDireita = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupMargemSuperior = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupMargemEsquerda = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbPaisagem = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbRetrato = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPageSetup)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 183);
            this.pnlDefault.Size = new System.Drawing.Size(284, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.dupLargura);
            this.groupBoxDefault1.Controls.Add(this.dupAltura);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(173, 83);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Papel (centímetros):";
            // 
            // dupLargura
            // 
            this.dupLargura.AlwaysSelectAll_User = true;
            this.dupLargura.AutoState_User = true;
            this.dupLargura.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "PageWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLargura.Location = new System.Drawing.Point(63, 50);
            this.dupLargura.Name = "dupLargura";
            this.dupLargura.Size = new System.Drawing.Size(94, 20);
            this.dupLargura.TabIndex = 1;
            this.dupLargura.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupLargura.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // bdsPageSetup
            // 
            this.bdsPageSetup.DataSource = typeof(FenvoVex.ReportManagement.ClsReportPageSetup);
            this.bdsPageSetup.SupportsSorting_User = true;
            // 
            // dupAltura
            // 
            this.dupAltura.AlwaysSelectAll_User = true;
            this.dupAltura.AutoState_User = true;
            this.dupAltura.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "PageHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupAltura.Location = new System.Drawing.Point(63, 24);
            this.dupAltura.Name = "dupAltura";
            this.dupAltura.Size = new System.Drawing.Size(94, 20);
            this.dupAltura.TabIndex = 0;
            this.dupAltura.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupAltura.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.Location = new System.Drawing.Point(11, 52);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(46, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Largura:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.Location = new System.Drawing.Point(20, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(37, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Altura:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dupMargemInferior);
            this.groupBoxDefault2.Controls.Add(this.dupMargemDireita);
            this.groupBoxDefault2.Controls.Add(this.dupMargemSuperior);
            this.groupBoxDefault2.Controls.Add(this.dupMargemEsquerda);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Location = new System.Drawing.Point(7, 94);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(270, 85);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Margens (centímetros):";
            // 
            // dupMargemInferior
            // 
            this.dupMargemInferior.AlwaysSelectAll_User = true;
            this.dupMargemInferior.AutoState_User = true;
            this.dupMargemInferior.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "BottomMargin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemInferior.Location = new System.Drawing.Point(188, 51);
            this.dupMargemInferior.Name = "dupMargemInferior";
            this.dupMargemInferior.Size = new System.Drawing.Size(61, 20);
            this.dupMargemInferior.TabIndex = 3;
            this.dupMargemInferior.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemInferior.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // dupMargemDireita
            // 
            this.dupMargemDireita.AlwaysSelectAll_User = true;
            this.dupMargemDireita.AutoState_User = true;
            this.dupMargemDireita.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "RightMargin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemDireita.Location = new System.Drawing.Point(188, 25);
            this.dupMargemDireita.Name = "dupMargemDireita";
            this.dupMargemDireita.Size = new System.Drawing.Size(61, 20);
            this.dupMargemDireita.TabIndex = 1;
            this.dupMargemDireita.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemDireita.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // dupMargemSuperior
            // 
            this.dupMargemSuperior.AlwaysSelectAll_User = true;
            this.dupMargemSuperior.AutoState_User = true;
            this.dupMargemSuperior.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "TopMargin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemSuperior.Location = new System.Drawing.Point(73, 51);
            this.dupMargemSuperior.Name = "dupMargemSuperior";
            this.dupMargemSuperior.Size = new System.Drawing.Size(61, 20);
            this.dupMargemSuperior.TabIndex = 2;
            this.dupMargemSuperior.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemSuperior.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // dupMargemEsquerda
            // 
            this.dupMargemEsquerda.AlwaysSelectAll_User = true;
            this.dupMargemEsquerda.AutoState_User = true;
            this.dupMargemEsquerda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPageSetup, "LeftMargin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMargemEsquerda.Location = new System.Drawing.Point(73, 25);
            this.dupMargemEsquerda.Name = "dupMargemEsquerda";
            this.dupMargemEsquerda.Size = new System.Drawing.Size(61, 20);
            this.dupMargemEsquerda.TabIndex = 0;
            this.dupMargemEsquerda.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupMargemEsquerda.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.Location = new System.Drawing.Point(140, 53);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(42, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Inferior:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.Location = new System.Drawing.Point(18, 53);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(49, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Superior:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.Location = new System.Drawing.Point(142, 27);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(40, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Direita:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.Location = new System.Drawing.Point(12, 27);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(55, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Esquerda:";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.rdbPaisagem);
            this.groupBoxDefault3.Controls.Add(this.rdbRetrato);
            this.groupBoxDefault3.Location = new System.Drawing.Point(186, 5);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(91, 83);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Orientação:";
            // 
            // rdbPaisagem
            // 
            this.rdbPaisagem.AutoSize = true;
            this.rdbPaisagem.AutoState_User = true;
            this.rdbPaisagem.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPageSetup, "Paisagem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPaisagem.Location = new System.Drawing.Point(12, 49);
            this.rdbPaisagem.Name = "rdbPaisagem";
            this.rdbPaisagem.Size = new System.Drawing.Size(71, 17);
            this.rdbPaisagem.TabIndex = 1;
            this.rdbPaisagem.TabStop = true;
            this.rdbPaisagem.Text = "Paisagem";
            this.rdbPaisagem.UseVisualStyleBackColor = true;
            this.rdbPaisagem.CheckedChanged += new System.EventHandler(this.rdbPaisagem_CheckedChanged);
            // 
            // rdbRetrato
            // 
            this.rdbRetrato.AutoSize = true;
            this.rdbRetrato.AutoState_User = true;
            this.rdbRetrato.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPageSetup, "Retrato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbRetrato.Location = new System.Drawing.Point(12, 26);
            this.rdbRetrato.Name = "rdbRetrato";
            this.rdbRetrato.Size = new System.Drawing.Size(60, 17);
            this.rdbRetrato.TabIndex = 0;
            this.rdbRetrato.TabStop = true;
            this.rdbRetrato.Text = "Retrato";
            this.rdbRetrato.UseVisualStyleBackColor = true;
            this.rdbRetrato.CheckedChanged += new System.EventHandler(this.rdbRetrato_CheckedChanged);
            // 
            // FrmPageSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 213);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault3);
            this.Name = "FrmPageSetup";
            this.Text = "Configurar Página";
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPageSetup)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
