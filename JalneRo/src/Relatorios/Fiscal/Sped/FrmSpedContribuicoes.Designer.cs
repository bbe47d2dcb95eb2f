using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Properties;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    partial class FrmSpedContribuicoes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnGerarArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.bdsParametros = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxDadosArquivo = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumeroReciboEscrituracaoASerRetificada = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.cmbSituacaoEspecial = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoEscrituração = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.menuStripDefault1 = new FenvoVex.Componentes.MenuStripDefault();
            this.tsmConfiguracoesEmpresa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmRZNaoRegistradas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLocalGeracaoArquivos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParametros)).BeginInit();
            this.gbxDadosArquivo.SuspendLayout();
            this.menuStripDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 152);
            this.pnlDefault.Size = new System.Drawing.Size(422, 30);
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGerarArquivo.AutoState_User = true;
            this.btnGerarArquivo.EnabledAnteriorBusca = false;
            this.btnGerarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarArquivo.Location = new System.Drawing.Point(264, 154);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(102, 25);
            this.btnGerarArquivo.TabIndex = 2;
            this.btnGerarArquivo.Text = "Gerar arquivo";
            this.btnGerarArquivo.UseVisualStyleBackColor = true;
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // bdsParametros
            // 
            this.bdsParametros.DataSource = typeof(JalneRo.Relatorios.Fiscal.Sped.ClsSpedContribuicoesParametros);
            this.bdsParametros.SupportsSorting_User = true;
            // 
            // gbxDadosArquivo
            // 
            this.gbxDadosArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDadosArquivo.AutoState_User = true;
            this.gbxDadosArquivo.Controls.Add(this.txtNumeroReciboEscrituracaoASerRetificada);
            this.gbxDadosArquivo.Controls.Add(this.labelDefault5);
            this.gbxDadosArquivo.Controls.Add(this.labelDefault4);
            this.gbxDadosArquivo.Controls.Add(this.cmbSituacaoEspecial);
            this.gbxDadosArquivo.Controls.Add(this.labelDefault1);
            this.gbxDadosArquivo.Controls.Add(this.cmbTipoEscrituração);
            this.gbxDadosArquivo.EnabledAnteriorBusca = false;
            this.gbxDadosArquivo.Location = new System.Drawing.Point(4, 52);
            this.gbxDadosArquivo.Name = "gbxDadosArquivo";
            this.gbxDadosArquivo.Size = new System.Drawing.Size(255, 99);
            this.gbxDadosArquivo.TabIndex = 1;
            this.gbxDadosArquivo.TabStop = false;
            this.gbxDadosArquivo.Text = "Dados do arquivo";
            // 
            // txtNumeroReciboEscrituracaoASerRetificada
            // 
            this.txtNumeroReciboEscrituracaoASerRetificada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroReciboEscrituracaoASerRetificada.AutoState_User = true;
            this.txtNumeroReciboEscrituracaoASerRetificada.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroReciboEscrituracaoASerRetificada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsParametros, "NumeroReciboEscrituracaoAnterior", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroReciboEscrituracaoASerRetificada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsParametros, "HabilitarNumeroReciboEscrituracaoAnterior", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroReciboEscrituracaoASerRetificada.EnabledAnteriorBusca = false;
            this.txtNumeroReciboEscrituracaoASerRetificada.Location = new System.Drawing.Point(101, 33);
            this.txtNumeroReciboEscrituracaoASerRetificada.Name = "txtNumeroReciboEscrituracaoASerRetificada";
            this.txtNumeroReciboEscrituracaoASerRetificada.Size = new System.Drawing.Size(148, 20);
            this.txtNumeroReciboEscrituracaoASerRetificada.TabIndex = 1;
            this.txtNumeroReciboEscrituracaoASerRetificada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumericoSemVirgula;
            this.txtNumeroReciboEscrituracaoASerRetificada.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(98, 16);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(152, 13);
            this.labelDefault5.TabIndex = 9;
            this.labelDefault5.Text = "Nº escrituração a ser retificada";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 56);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(151, 13);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "Indicador de situação especial";
            // 
            // cmbSituacaoEspecial
            // 
            this.cmbSituacaoEspecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacaoEspecial.AutoState_User = false;
            this.cmbSituacaoEspecial.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSituacaoEspecial.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsParametros, "IndicadorSituacaoEspecial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSituacaoEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoEspecial.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSituacaoEspecial.EnabledAnteriorBusca = false;
            this.cmbSituacaoEspecial.FormattingEnabled = true;
            this.cmbSituacaoEspecial.Location = new System.Drawing.Point(9, 72);
            this.cmbSituacaoEspecial.Name = "cmbSituacaoEspecial";
            this.cmbSituacaoEspecial.ReadOnly_User = true;
            this.cmbSituacaoEspecial.Size = new System.Drawing.Size(240, 21);
            this.cmbSituacaoEspecial.TabIndex = 2;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(89, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Tipo escrituração";
            // 
            // cmbTipoEscrituração
            // 
            this.cmbTipoEscrituração.AutoState_User = false;
            this.cmbTipoEscrituração.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoEscrituração.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsParametros, "TipoEscrituracao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoEscrituração.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEscrituração.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoEscrituração.EnabledAnteriorBusca = false;
            this.cmbTipoEscrituração.FormattingEnabled = true;
            this.cmbTipoEscrituração.Location = new System.Drawing.Point(9, 32);
            this.cmbTipoEscrituração.Name = "cmbTipoEscrituração";
            this.cmbTipoEscrituração.ReadOnly_User = true;
            this.cmbTipoEscrituração.Size = new System.Drawing.Size(86, 21);
            this.cmbTipoEscrituração.TabIndex = 0;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(4, 4);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(414, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // menuStripDefault1
            // 
            this.menuStripDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStripDefault1.AutoSize = false;
            this.menuStripDefault1.AutoState_User = true;
            this.menuStripDefault1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripDefault1.EnabledAnteriorBusca = false;
            this.menuStripDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmConfiguracoesEmpresa,
            this.tsmRZNaoRegistradas,
            this.tsmLocalGeracaoArquivos});
            this.menuStripDefault1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStripDefault1.Location = new System.Drawing.Point(262, 58);
            this.menuStripDefault1.Name = "menuStripDefault1";
            this.menuStripDefault1.Size = new System.Drawing.Size(156, 93);
            this.menuStripDefault1.TabIndex = 18;
            this.menuStripDefault1.Text = "Configurações da empresa";
            // 
            // tsmConfiguracoesEmpresa
            // 
            this.tsmConfiguracoesEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmConfiguracoesEmpresa.Image = global::JalneRo.Properties.Resources.Business_info_16;
            this.tsmConfiguracoesEmpresa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmConfiguracoesEmpresa.Name = "tsmConfiguracoesEmpresa";
            this.tsmConfiguracoesEmpresa.Size = new System.Drawing.Size(149, 20);
            this.tsmConfiguracoesEmpresa.Text = "Configurações da empresa";
            this.tsmConfiguracoesEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmConfiguracoesEmpresa.Click += new System.EventHandler(this.tsmConfiguracoesEmpresa_Click);
            // 
            // tsmRZNaoRegistradas
            // 
            this.tsmRZNaoRegistradas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmRZNaoRegistradas.Image = global::JalneRo.Properties.Resources.RZ_16;
            this.tsmRZNaoRegistradas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRZNaoRegistradas.Name = "tsmRZNaoRegistradas";
            this.tsmRZNaoRegistradas.Size = new System.Drawing.Size(149, 20);
            this.tsmRZNaoRegistradas.Text = "RZ não registradas";
            this.tsmRZNaoRegistradas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRZNaoRegistradas.Click += new System.EventHandler(this.tsmRZNaoRegistradas_Click);
            // 
            // tsmLocalGeracaoArquivos
            // 
            this.tsmLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmLocalGeracaoArquivos.Image = global::JalneRo.Properties.Resources.folder_16;
            this.tsmLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLocalGeracaoArquivos.Name = "tsmLocalGeracaoArquivos";
            this.tsmLocalGeracaoArquivos.Size = new System.Drawing.Size(149, 20);
            this.tsmLocalGeracaoArquivos.Text = "Local de geração dos arquivos";
            this.tsmLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLocalGeracaoArquivos.Click += new System.EventHandler(this.tsmLocalGeracaoArquivos_Click);
            // 
            // FrmSpedContribuicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 182);
            this.Controls.Add(this.menuStripDefault1);
            this.Controls.Add(this.btnGerarArquivo);
            this.Controls.Add(this.gbxDadosArquivo);
            this.Controls.Add(this.uscPeriodo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MinimumSize = new System.Drawing.Size(438, 221);
            this.Name = "FrmSpedContribuicoes";
            this.Text = "Sped Contribuições";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.gbxDadosArquivo, 0);
            this.Controls.SetChildIndex(this.btnGerarArquivo, 0);
            this.Controls.SetChildIndex(this.menuStripDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsParametros)).EndInit();
            this.gbxDadosArquivo.ResumeLayout(false);
            this.gbxDadosArquivo.PerformLayout();
            this.menuStripDefault1.ResumeLayout(false);
            this.menuStripDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnGerarArquivo;
        private ToolTipDefault toolTipDefault1;
        private GroupBoxDefault gbxDadosArquivo;
        private LabelDefault labelDefault1;
        private ComboBoxDefault cmbTipoEscrituração;
        private LabelDefault labelDefault4;
        private ComboBoxDefault cmbSituacaoEspecial;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtNumeroReciboEscrituracaoASerRetificada;
        private BindingSourceDefault bdsParametros;
        private MenuStripDefault menuStripDefault1;
        private ToolStripMenuItemDefault tsmConfiguracoesEmpresa;
        private ToolStripMenuItemDefault tsmRZNaoRegistradas;
        private ToolStripMenuItemDefault tsmLocalGeracaoArquivos;
    }
}
