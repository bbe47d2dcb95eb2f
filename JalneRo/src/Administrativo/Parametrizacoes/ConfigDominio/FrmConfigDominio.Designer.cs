using FenvoVex.Componentes;
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDominio
{
    partial class FrmConfigDominio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private BindingSourceDefault bdsConfig;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtVinculoCredito;
        private TextBoxDefault txtDescricaoVigencia;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtContaContabilEstoqueDeTerceirosEmSeuPoder;
        private TextBoxDefault txtContaContabilEstoqueEmPoderDeTerceiros;
        private TextBoxDefault txtContaContabilEstoqueEmSeuPoder;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.bdsConfig = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtVinculoCredito = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricaoVigencia = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder = new FenvoVex.Componentes.TextBoxDefault();
            this.txtContaContabilEstoqueEmPoderDeTerceiros = new FenvoVex.Componentes.TextBoxDefault();
            this.txtContaContabilEstoqueEmSeuPoder = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfig)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 198);
            this.pnlDefault.Size = new System.Drawing.Size(299, 30);
            // 
            // bdsConfig
            // 
            this.bdsConfig.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigDominio.ClsConfigDominio);
            this.bdsConfig.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtVinculoCredito);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoVigencia);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 118);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(287, 76);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Vigência:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(11, 47);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(97, 13);
            this.labelDefault5.TabIndex = 3;
            this.labelDefault5.Text = "Vínculo do crédito:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(50, 21);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(58, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Descrição:";
            // 
            // txtVinculoCredito
            // 
            this.txtVinculoCredito.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVinculoCredito.AutoState_User = true;
            this.txtVinculoCredito.BackColor = System.Drawing.SystemColors.Window;
            this.txtVinculoCredito.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfig, "VinculoCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVinculoCredito.EnabledAnteriorBusca = false;
            this.txtVinculoCredito.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtVinculoCredito.Location = new System.Drawing.Point(114, 44);
            this.txtVinculoCredito.Name = "txtVinculoCredito";
            this.txtVinculoCredito.Size = new System.Drawing.Size(100, 20);
            this.txtVinculoCredito.TabIndex = 1;
            this.txtVinculoCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVinculoCredito.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorInteiro_Positivo_Negativo;
            this.txtVinculoCredito.ValorPadrao_User = "0";
            // 
            // txtDescricaoVigencia
            // 
            this.txtDescricaoVigencia.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescricaoVigencia.AutoState_User = true;
            this.txtDescricaoVigencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoVigencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfig, "DescricaoVigencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoVigencia.EnabledAnteriorBusca = false;
            this.txtDescricaoVigencia.Location = new System.Drawing.Point(114, 18);
            this.txtDescricaoVigencia.Name = "txtDescricaoVigencia";
            this.txtDescricaoVigencia.Size = new System.Drawing.Size(162, 20);
            this.txtDescricaoVigencia.TabIndex = 0;
            this.txtDescricaoVigencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtDescricaoVigencia.ValorPadrao_User = "0";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.txtContaContabilEstoqueDeTerceirosEmSeuPoder);
            this.groupBoxDefault2.Controls.Add(this.txtContaContabilEstoqueEmPoderDeTerceiros);
            this.groupBoxDefault2.Controls.Add(this.txtContaContabilEstoqueEmSeuPoder);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 9);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(287, 103);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Sped - Conta contábil estoque:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(23, 73);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(134, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "De terceiros em seu poder:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(44, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(113, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Em poder de terceiros:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(82, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(75, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Em seu poder:";
            // 
            // txtContaContabilEstoqueDeTerceirosEmSeuPoder
            // 
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.AutoState_User = true;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfig, "ContaContabilEstoqueDeTerceirosEmSeuPoder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.EnabledAnteriorBusca = false;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.Location = new System.Drawing.Point(163, 70);
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.Name = "txtContaContabilEstoqueDeTerceirosEmSeuPoder";
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.Size = new System.Drawing.Size(100, 20);
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.TabIndex = 2;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorInteiro_Positivo_Negativo;
            this.txtContaContabilEstoqueDeTerceirosEmSeuPoder.ValorPadrao_User = "0";
            // 
            // txtContaContabilEstoqueEmPoderDeTerceiros
            // 
            this.txtContaContabilEstoqueEmPoderDeTerceiros.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.AutoState_User = true;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfig, "ContaContabilEstoqueEmPoderDeTerceiros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContaContabilEstoqueEmPoderDeTerceiros.EnabledAnteriorBusca = false;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.Location = new System.Drawing.Point(163, 44);
            this.txtContaContabilEstoqueEmPoderDeTerceiros.Name = "txtContaContabilEstoqueEmPoderDeTerceiros";
            this.txtContaContabilEstoqueEmPoderDeTerceiros.Size = new System.Drawing.Size(100, 20);
            this.txtContaContabilEstoqueEmPoderDeTerceiros.TabIndex = 1;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorInteiro_Positivo_Negativo;
            this.txtContaContabilEstoqueEmPoderDeTerceiros.ValorPadrao_User = "0";
            // 
            // txtContaContabilEstoqueEmSeuPoder
            // 
            this.txtContaContabilEstoqueEmSeuPoder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContaContabilEstoqueEmSeuPoder.AutoState_User = true;
            this.txtContaContabilEstoqueEmSeuPoder.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaContabilEstoqueEmSeuPoder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfig, "ContaContabilEstoqueEmSeuPoder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContaContabilEstoqueEmSeuPoder.EnabledAnteriorBusca = false;
            this.txtContaContabilEstoqueEmSeuPoder.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtContaContabilEstoqueEmSeuPoder.Location = new System.Drawing.Point(163, 18);
            this.txtContaContabilEstoqueEmSeuPoder.Name = "txtContaContabilEstoqueEmSeuPoder";
            this.txtContaContabilEstoqueEmSeuPoder.Size = new System.Drawing.Size(100, 20);
            this.txtContaContabilEstoqueEmSeuPoder.TabIndex = 0;
            this.txtContaContabilEstoqueEmSeuPoder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaContabilEstoqueEmSeuPoder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorInteiro_Positivo_Negativo;
            this.txtContaContabilEstoqueEmSeuPoder.ValorPadrao_User = "0";
            // 
            // FrmConfigDominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 228);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(315, 267);
            this.Name = "FrmConfigDominio";
            this.Text = "Arquivo Domínio - Configurações";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfig)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
