/*
 * Windows Forms editing screen for a service record: code, description, sale price, an
 * hour-or-unit choice and notes, all bound through bdsServico. The form builds on FrmModeloFull,
 * which gets this module, the Novo factory for blank records, and the search form frmServicoBusca.
 * After the designer code runs, the constructor wires the code box's focus and text events to show
 * or hide a tooltip.
 */
using JalneRo.Padroes;
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;

namespace JalneRo.Cadastros.Servico
{
    public class FrmServico : FrmModeloFull
    {
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.RadioButtonDefault rdbHora;
        private FenvoVex.Componentes.RadioButtonDefault rdbUnidade;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsServico;
        private FrmServicoBusca frmServicoBusca;
        private FenvoVex.Componentes.ToolTipDefault ttpCodigo;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private System.ComponentModel.IContainer components = null;



        public FrmServico()
    : base(Administrativo.Usuario.EnumModulo.cadastro_servico, true, Novo, null)
        {
            // This check runs before any control is created.
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS);

            InitializeComponent();
            // Handlers are attached only after InitializeComponent, because txtCodigo is null
            // until then.
            this.txtCodigo.GotFocus += new System.EventHandler(this.txtCodigo_GotFocus);
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.LostFocus += new System.EventHandler(this.txtCodigo_LostFocus);
        }
        public FrmServico(ClsServico pServico)
            : this()
        {
            // Replaces the designer's type-only data source with the given instance, then switches
            // to the search state to show it.
            this.bdsServico.DataSource = pServico;
            EstadoBuscar();
        }

        /// <summary>
        /// Factory handed to the base constructor; each call yields a fresh, empty ClsServico.
        /// </summary>
        private static IFrmModeloFullItem Novo()
        {
            return new ClsServico();
        }

        public override void EstadoNovo()
        {
            // The code box drops out of the tab order while the base enters the new state, so any
            // focus set then skips it. It is restored afterwards.
            this.txtCodigo.TabStop = false;

            base.EstadoNovo();

            this.txtCodigo.TabStop = true;
        }
        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            // Shows the hint for 4000 ms, and only while creating a record.
            if (this.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Novo)
            {
                this.ttpCodigo.Show("Gerado automaticamente se não informado", this.txtCodigo, 4000);
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            this.ttpCodigo.Hide(this.txtCodigo);
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            this.ttpCodigo.Hide(this.txtCodigo);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and both tooltips.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbHora = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbUnidade = new FenvoVex.Componentes.RadioButtonDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPrecoVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.frmServicoBusca = new FrmServicoBusca();
            this.ttpCodigo = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 208);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(390, 47);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(180, 16);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(201, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // bdsServico
            // 
            this.bdsServico.DataSource = typeof(ClsServico);
            this.bdsServico.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(55, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(55, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(116, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbHora);
            this.groupBoxDefault2.Controls.Add(this.rdbUnidade);
            this.groupBoxDefault2.Controls.Add(this.txtObs);
            this.groupBoxDefault2.Controls.Add(this.txtPrecoVenda);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 52);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(390, 152);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // rdbHora
            // 
            this.rdbHora.AutoSize = true;
            this.rdbHora.AutoState_User = true;
            this.rdbHora.BackColor = System.Drawing.Color.Transparent;
            this.rdbHora.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsServico, "HoraOuUnidade", true));
            this.rdbHora.EnabledAnteriorBusca = false;
            this.rdbHora.Location = new System.Drawing.Point(280, 16);
            this.rdbHora.Name = "rdbHora";
            this.rdbHora.Size = new System.Drawing.Size(48, 17);
            this.rdbHora.TabIndex = 3;
            this.rdbHora.TabStop = true;
            this.rdbHora.Text = "Hora";
            this.rdbHora.UseVisualStyleBackColor = false;
            // 
            // rdbUnidade
            // 
            this.rdbUnidade.AutoSize = true;
            this.rdbUnidade.AutoState_User = true;
            this.rdbUnidade.BackColor = System.Drawing.Color.Transparent;
            this.rdbUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsServico, "UnidadeOuHora", true));
            this.rdbUnidade.EnabledAnteriorBusca = false;
            this.rdbUnidade.Location = new System.Drawing.Point(212, 16);
            this.rdbUnidade.Name = "rdbUnidade";
            this.rdbUnidade.Size = new System.Drawing.Size(65, 17);
            this.rdbUnidade.TabIndex = 2;
            this.rdbUnidade.TabStop = true;
            this.rdbUnidade.Text = "Unidade";
            this.rdbUnidade.UseVisualStyleBackColor = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(119, 41);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(262, 103);
            this.txtObs.TabIndex = 9;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AutoState_User = true;
            this.txtPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoVenda.EnabledAnteriorBusca = false;
            this.txtPrecoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nullo;
            this.txtPrecoVenda.Location = new System.Drawing.Point(119, 15);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.ReadOnly = true;
            this.txtPrecoVenda.Size = new System.Drawing.Size(82, 20);
            this.txtPrecoVenda.TabIndex = 1;
            this.txtPrecoVenda.Text = "0";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MonetarioPositivo;
            this.txtPrecoVenda.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(45, 41);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(68, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Observação:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(10, 18);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(103, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Preço de venda R$:";
            // 
            // frmServicoBusca
            // 
            this.frmServicoBusca.AbreFiltrado_User = true;
            this.frmServicoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.ClientSize = new System.Drawing.Size(513, 329);
            this.frmServicoBusca.FrmModeloBusca = null;
            this.frmServicoBusca.FrmOwner = this;
            this.frmServicoBusca.HelpKeyword_User = null;
            this.frmServicoBusca.KeyPreview = true;
            this.frmServicoBusca.Location = new System.Drawing.Point(1784, 200);
            this.frmServicoBusca.MinimumSize = new System.Drawing.Size(529, 367);
            this.frmServicoBusca.Name = "frmServicoBusca";
            this.frmServicoBusca.ShowIcon = false;
            this.frmServicoBusca.ShowInTaskbar = false;
            this.frmServicoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmServicoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmServicoBusca.Text = "Buscar Serviço";
            this.frmServicoBusca.Visible = false;
            // 
            // ttpCodigo
            // 
            this.ttpCodigo.ToolTipTitle = "Código do serviço";
            // 
            // FrmServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsServico;
            this.ClientSize = new System.Drawing.Size(396, 238);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.FrmModeloBusca = this.frmServicoBusca;
            this.MinimumSize = new System.Drawing.Size(412, 276);
            this.Name = "FrmServico";
            this.Text = "Serviço";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
