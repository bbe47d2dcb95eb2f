/*
 * Edits two settings objects, interest/fine settings and general finance settings, through a form
 * whose controls are bound to two binding sources. The constructor fills each source with a clone
 * of a shared instance, so edits stay off the shared objects until the save button pushes them
 * back through Update or Save. Checkboxes bound to flags also set the Enabled state of the group
 * boxes beside them.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro
{
    using JalneRo.Padroes;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using JalneRo.Administrativo.Usuario;

    public class FrmConfigFinanceiro : FrmModeloSimple
    {
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLimitePrazo;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigFinanceira;
        private FenvoVex.Componentes.CheckBoxDefault chkTemLimitePrazo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsJurosMulta;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtMulta;
        private FenvoVex.Componentes.CheckBoxDefault chkDebitosEmAtraso;
        private FenvoVex.Componentes.GroupBoxDefault grbDebitosAtraso;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtDebitoAtrasoValor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDebitoAtrasoDiasCarencia;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.RadioButtonDefault rdbJurosComposto;
        private FenvoVex.Componentes.RadioButtonDefault rdbJurosSimples;
        private FenvoVex.Componentes.LabelDefault labelDefault8;

        public FrmConfigFinanceiro() : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar, EnumModulo.adm_financeiro)
        {
            this.InitializeComponent();

            // This runs after InitializeComponent and replaces the type-only data sources set
            // there with clones. Binding the shared instances directly would change them before
            // the user saves.
            this.bdsJurosMulta.DataSource = ClsConfigJurosMulta.GetInstancia().Clone();
            this.bdsConfigFinanceira.DataSource = ClsConfigFinanceiro.GetInstancia().Clone();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure here only shows a warning, and the finance settings below are still
                // saved.
                ClsConfigJurosMulta.GetInstancia().Update((ClsConfigJurosMulta)this.bdsJurosMulta.Current);
            }
            catch
            {
                MessageBox.Show("Não foi possível atualizar as configurações dos juros/multa.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            try
            {
                // While the finance settings are not yet registered, the clone is saved through
                // Save. After that, the shared instance is updated from the clone.
                if (!ClsConfigFinanceiro.GetInstancia().IsCadastrada)
                {
                    ((ClsConfigFinanceiro)this.bdsConfigFinanceira.Current).Save();
                }
                else
                {
                    ClsConfigFinanceiro.GetInstancia().Update((ClsConfigFinanceiro)this.bdsConfigFinanceira.Current);
                }
            }
            catch (Exception ex)
            {
                // Returning here skips the base handler, so it runs only when the finance settings
                // were stored. A juros/multa failure does not stop it.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnInAlt_Click(sender, e);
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
        /// The group box Enabled bindings use DataSourceUpdateMode.Never, so they only follow
        /// TemLimitePrazo and UsarDebitosAtraso and never write back. Only rdbJurosSimples is
        /// bound, to JurosSimplesOuComposto. rdbJurosComposto starts checked and has no binding.
        /// Text bindings push each change to the source as it happens, and the decimal fields use
        /// N2 formatting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupLimitePrazo = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.bdsConfigFinanceira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkTemLimitePrazo = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbJurosComposto = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbJurosSimples = new FenvoVex.Componentes.RadioButtonDefault();
            this.bdsJurosMulta = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtMulta = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault4 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.chkDebitosEmAtraso = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbDebitosAtraso = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtDebitoAtrasoValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDebitoAtrasoDiasCarencia = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFinanceira)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsJurosMulta)).BeginInit();
            this.grbDebitosAtraso.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 231);
            this.pnlDefault.Size = new System.Drawing.Size(405, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.dupLimitePrazo);
            this.gbxGeral.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigFinanceira, "TemLimitePrazo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 7);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(162, 113);
            this.gbxGeral.TabIndex = 1;
            this.gbxGeral.TabStop = false;
            // 
            // dupLimitePrazo
            // 
            this.dupLimitePrazo.AlwaysSelectAll_User = true;
            this.dupLimitePrazo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dupLimitePrazo.AutoState_User = true;
            this.dupLimitePrazo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFinanceira, "LimitePrazo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLimitePrazo.EnabledAnteriorBusca = false;
            this.dupLimitePrazo.Location = new System.Drawing.Point(35, 50);
            this.dupLimitePrazo.Name = "dupLimitePrazo";
            this.dupLimitePrazo.Size = new System.Drawing.Size(95, 20);
            this.dupLimitePrazo.TabIndex = 0;
            this.dupLimitePrazo.ValorPadrao_User = "0";
            this.dupLimitePrazo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bdsConfigFinanceira
            // 
            this.bdsConfigFinanceira.DataSource = typeof(ClsConfigFinanceiro);
            this.bdsConfigFinanceira.SupportsSorting_User = true;
            // 
            // chkTemLimitePrazo
            // 
            this.chkTemLimitePrazo.AutoSize = true;
            this.chkTemLimitePrazo.AutoState_User = true;
            this.chkTemLimitePrazo.BackColor = System.Drawing.Color.Transparent;
            this.chkTemLimitePrazo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFinanceira, "TemLimitePrazo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemLimitePrazo.EnabledAnteriorBusca = false;
            this.chkTemLimitePrazo.Location = new System.Drawing.Point(18, 6);
            this.chkTemLimitePrazo.Name = "chkTemLimitePrazo";
            this.chkTemLimitePrazo.Size = new System.Drawing.Size(139, 17);
            this.chkTemLimitePrazo.TabIndex = 0;
            this.chkTemLimitePrazo.Text = "Limite de prazo (meses):";
            this.chkTemLimitePrazo.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbJurosComposto);
            this.groupBoxDefault1.Controls.Add(this.rdbJurosSimples);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtMulta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault4);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(173, 7);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(228, 113);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            // 
            // rdbJurosComposto
            // 
            this.rdbJurosComposto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbJurosComposto.AutoSize = true;
            this.rdbJurosComposto.AutoState_User = true;
            this.rdbJurosComposto.BackColor = System.Drawing.Color.Transparent;
            this.rdbJurosComposto.Checked = true;
            this.rdbJurosComposto.EnabledAnteriorBusca = false;
            this.rdbJurosComposto.Location = new System.Drawing.Point(150, 12);
            this.rdbJurosComposto.Name = "rdbJurosComposto";
            this.rdbJurosComposto.Size = new System.Drawing.Size(72, 17);
            this.rdbJurosComposto.TabIndex = 2;
            this.rdbJurosComposto.TabStop = true;
            this.rdbJurosComposto.Text = "Composto";
            this.rdbJurosComposto.UseVisualStyleBackColor = false;
            // 
            // rdbJurosSimples
            // 
            this.rdbJurosSimples.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbJurosSimples.AutoSize = true;
            this.rdbJurosSimples.AutoState_User = true;
            this.rdbJurosSimples.BackColor = System.Drawing.Color.Transparent;
            this.rdbJurosSimples.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsJurosMulta, "JurosSimplesOuComposto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbJurosSimples.EnabledAnteriorBusca = false;
            this.rdbJurosSimples.Location = new System.Drawing.Point(83, 12);
            this.rdbJurosSimples.Name = "rdbJurosSimples";
            this.rdbJurosSimples.Size = new System.Drawing.Size(61, 17);
            this.rdbJurosSimples.TabIndex = 1;
            this.rdbJurosSimples.Text = "Simples";
            this.rdbJurosSimples.UseVisualStyleBackColor = false;
            // 
            // bdsJurosMulta
            // 
            this.bdsJurosMulta.DataSource = typeof(ClsConfigJurosMulta);
            this.bdsJurosMulta.SupportsSorting_User = true;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(6, 14);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(71, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Tipo de juros:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(30, 63);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 5;
            this.labelDefault2.Text = "Multa %:";
            // 
            // txtMulta
            // 
            this.txtMulta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMulta.AutoState_User = true;
            this.txtMulta.BackColor = System.Drawing.SystemColors.Window;
            this.txtMulta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsJurosMulta, "Multa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMulta.EnabledAnteriorBusca = false;
            this.txtMulta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetario;
            this.txtMulta.Location = new System.Drawing.Point(83, 60);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Size = new System.Drawing.Size(137, 20);
            this.txtMulta.TabIndex = 6;
            this.txtMulta.Text = "0";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorDecimal;
            this.txtMulta.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(2, 86);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(75, 13);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "Dias carência:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 40);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(69, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Juros a.m. %:";
            // 
            // textBoxDefault4
            // 
            this.textBoxDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxDefault4.AutoState_User = true;
            this.textBoxDefault4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsJurosMulta, "DiasCarencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault4.EnabledAnteriorBusca = false;
            this.textBoxDefault4.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.textBoxDefault4.Location = new System.Drawing.Point(83, 83);
            this.textBoxDefault4.MaxLength = 18;
            this.textBoxDefault4.Name = "textBoxDefault4";
            this.textBoxDefault4.Size = new System.Drawing.Size(137, 20);
            this.textBoxDefault4.TabIndex = 8;
            this.textBoxDefault4.Text = "0";
            this.textBoxDefault4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault4.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.textBoxDefault4.ValorPadrao_User = "0";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsJurosMulta, "Juros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetario;
            this.textBoxDefault1.Location = new System.Drawing.Point(83, 37);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(137, 20);
            this.textBoxDefault1.TabIndex = 4;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorDecimal;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // chkDebitosEmAtraso
            // 
            this.chkDebitosEmAtraso.AutoSize = true;
            this.chkDebitosEmAtraso.AutoState_User = true;
            this.chkDebitosEmAtraso.BackColor = System.Drawing.Color.Transparent;
            this.chkDebitosEmAtraso.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFinanceira, "UsarDebitosAtraso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDebitosEmAtraso.EnabledAnteriorBusca = false;
            this.chkDebitosEmAtraso.Location = new System.Drawing.Point(18, 124);
            this.chkDebitosEmAtraso.Name = "chkDebitosEmAtraso";
            this.chkDebitosEmAtraso.Size = new System.Drawing.Size(114, 17);
            this.chkDebitosEmAtraso.TabIndex = 3;
            this.chkDebitosEmAtraso.Text = "Débitos em atraso:";
            this.chkDebitosEmAtraso.UseVisualStyleBackColor = true;
            // 
            // grbDebitosAtraso
            // 
            this.grbDebitosAtraso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDebitosAtraso.AutoState_User = true;
            this.grbDebitosAtraso.BackColor = System.Drawing.Color.Transparent;
            this.grbDebitosAtraso.Controls.Add(this.labelDefault5);
            this.grbDebitosAtraso.Controls.Add(this.txtDebitoAtrasoValor);
            this.grbDebitosAtraso.Controls.Add(this.labelDefault7);
            this.grbDebitosAtraso.Controls.Add(this.labelDefault6);
            this.grbDebitosAtraso.Controls.Add(this.labelDefault3);
            this.grbDebitosAtraso.Controls.Add(this.txtDebitoAtrasoDiasCarencia);
            this.grbDebitosAtraso.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigFinanceira, "UsarDebitosAtraso", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.grbDebitosAtraso.EnabledAnteriorBusca = false;
            this.grbDebitosAtraso.Location = new System.Drawing.Point(5, 126);
            this.grbDebitosAtraso.Name = "grbDebitosAtraso";
            this.grbDebitosAtraso.Size = new System.Drawing.Size(396, 99);
            this.grbDebitosAtraso.TabIndex = 4;
            this.grbDebitosAtraso.TabStop = false;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(10, 55);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(51, 13);
            this.labelDefault5.TabIndex = 9;
            this.labelDefault5.Text = "Valor R$:";
            // 
            // txtDebitoAtrasoValor
            // 
            this.txtDebitoAtrasoValor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDebitoAtrasoValor.AutoState_User = true;
            this.txtDebitoAtrasoValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtDebitoAtrasoValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFinanceira, "ValorCarencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDebitoAtrasoValor.EnabledAnteriorBusca = false;
            this.txtDebitoAtrasoValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetario;
            this.txtDebitoAtrasoValor.Location = new System.Drawing.Point(13, 71);
            this.txtDebitoAtrasoValor.Name = "txtDebitoAtrasoValor";
            this.txtDebitoAtrasoValor.Size = new System.Drawing.Size(101, 20);
            this.txtDebitoAtrasoValor.TabIndex = 1;
            this.txtDebitoAtrasoValor.Text = "0";
            this.txtDebitoAtrasoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDebitoAtrasoValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorDecimal;
            this.txtDebitoAtrasoValor.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(119, 65);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(270, 26);
            this.labelDefault7.TabIndex = 5;
            this.labelDefault7.Text = "Valor total limite de débitos vencidos que o sistema permitirá gerar novos débitos" +
                ".";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(120, 24);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(270, 26);
            this.labelDefault6.TabIndex = 5;
            this.labelDefault6.Text = "Número de dias após o vencimento que o sistema não contabilizará o valor da parcel" +
                "a no débito total vencido.";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(11, 14);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(75, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Dias carência:";
            // 
            // txtDebitoAtrasoDiasCarencia
            // 
            this.txtDebitoAtrasoDiasCarencia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDebitoAtrasoDiasCarencia.AutoState_User = true;
            this.txtDebitoAtrasoDiasCarencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtDebitoAtrasoDiasCarencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFinanceira, "DiasCarencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDebitoAtrasoDiasCarencia.EnabledAnteriorBusca = false;
            this.txtDebitoAtrasoDiasCarencia.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtDebitoAtrasoDiasCarencia.Location = new System.Drawing.Point(13, 30);
            this.txtDebitoAtrasoDiasCarencia.MaxLength = 18;
            this.txtDebitoAtrasoDiasCarencia.Name = "txtDebitoAtrasoDiasCarencia";
            this.txtDebitoAtrasoDiasCarencia.Size = new System.Drawing.Size(101, 20);
            this.txtDebitoAtrasoDiasCarencia.TabIndex = 0;
            this.txtDebitoAtrasoDiasCarencia.Text = "0";
            this.txtDebitoAtrasoDiasCarencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDebitoAtrasoDiasCarencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtDebitoAtrasoDiasCarencia.ValorPadrao_User = "0";
            // 
            // FrmConfigFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 261);
            this.Controls.Add(this.chkDebitosEmAtraso);
            this.Controls.Add(this.grbDebitosAtraso);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.chkTemLimitePrazo);
            this.Controls.Add(this.gbxGeral);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigFinanceiro.html";
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(421, 300);
            this.Name = "FrmConfigFinanceiro";
            this.Text = "Configurações Financeiras";
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.chkTemLimitePrazo, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.grbDebitosAtraso, 0);
            this.Controls.SetChildIndex(this.chkDebitosEmAtraso, 0);
            this.gbxGeral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFinanceira)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsJurosMulta)).EndInit();
            this.grbDebitosAtraso.ResumeLayout(false);
            this.grbDebitosAtraso.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
