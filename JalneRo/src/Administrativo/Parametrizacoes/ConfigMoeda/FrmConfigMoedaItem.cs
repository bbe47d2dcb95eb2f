/*
 * Edits one currency item in a small dialog: the constructor binds a clone of the given item to
 * the name, symbol and rate text boxes, and the confirm override hands that bound copy to the
 * inherited handler. Bindings write each change to the copy as the property changes.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMoeda
{
    public class FrmConfigMoedaItem : FrmModeloSimple
    {
        private BindingSourceDefault bdsMoeda;
        private TextBoxDefault txtNomeMoeda;
        private TextBoxDefault txtCotacaoMoeda;
        private TextBoxDefault txtSimboloMoeda;
        private LabelDefault lblSimbolo;
        private LabelDefault lblNome;
        private LabelDefault lblCotacao;
        private GroupBoxDefault groupBoxDefault1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Needs a non-null item, since Clone is called on it; InitializeComponent must run first
        /// because it creates bdsMoeda.
        /// </summary>
        public FrmConfigMoedaItem(ClsConfigMoedaItem pMoeda) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            // Binding a clone means edits made through the text boxes change only the copy; the
            // clone keeps the original id and owner, so validation and update still find them.
            bdsMoeda.DataSource = pMoeda.Clone(pMoeda.GetOwner());
        }

        /// <summary>
        /// Current is the clone, as the source holds that single object.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Passes the edited copy as sender, so the base handler gets the bound item instead of
            // the button.
            base.btnInAlt_Click(bdsMoeda.Current, e);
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
        /// The rate binding uses format N5, so a rate of 1.5 shows as 1.50000 under a dot-decimal
        /// culture.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsMoeda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtNomeMoeda = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCotacaoMoeda = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSimboloMoeda = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSimbolo = new FenvoVex.Componentes.LabelDefault();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.lblCotacao = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMoeda)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 84);
            this.pnlDefault.Size = new System.Drawing.Size(286, 30);
            // 
            // bdsMoeda
            // 
            this.bdsMoeda.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem);
            this.bdsMoeda.SupportsSorting_User = true;
            // 
            // txtNomeMoeda
            // 
            this.txtNomeMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtNomeMoeda.AutoState_User = true;
            this.txtNomeMoeda.BackColor = System.Drawing.Color.LightYellow;
            this.txtNomeMoeda.CampoObrigatorio = true;
            this.txtNomeMoeda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMoeda, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeMoeda.EnabledAnteriorBusca = false;
            this.txtNomeMoeda.Location = new System.Drawing.Point(62, 17);
            this.txtNomeMoeda.Name = "txtNomeMoeda";
            this.txtNomeMoeda.Size = new System.Drawing.Size(207, 20);
            this.txtNomeMoeda.TabIndex = 1;
            this.txtNomeMoeda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtNomeMoeda.ValorPadrao_User = "0";
            // 
            // txtCotacaoMoeda
            // 
            this.txtCotacaoMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCotacaoMoeda.AutoState_User = true;
            this.txtCotacaoMoeda.BackColor = System.Drawing.Color.LightYellow;
            this.txtCotacaoMoeda.CampoObrigatorio = true;
            this.txtCotacaoMoeda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMoeda, "Cotacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N5"));
            this.txtCotacaoMoeda.EnabledAnteriorBusca = false;
            this.txtCotacaoMoeda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetario;
            this.txtCotacaoMoeda.FormatarDeAcordoComTipoValor_User = false;
            this.txtCotacaoMoeda.Location = new System.Drawing.Point(174, 43);
            this.txtCotacaoMoeda.Name = "txtCotacaoMoeda";
            this.txtCotacaoMoeda.Size = new System.Drawing.Size(95, 20);
            this.txtCotacaoMoeda.TabIndex = 5;
            this.txtCotacaoMoeda.Text = "0";
            this.txtCotacaoMoeda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCotacaoMoeda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimais;
            this.txtCotacaoMoeda.ValorPadrao_User = "0";
            // 
            // txtSimboloMoeda
            // 
            this.txtSimboloMoeda.AutoState_User = true;
            this.txtSimboloMoeda.BackColor = System.Drawing.Color.LightYellow;
            this.txtSimboloMoeda.CampoObrigatorio = true;
            this.txtSimboloMoeda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMoeda, "Simbolo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSimboloMoeda.EnabledAnteriorBusca = false;
            this.txtSimboloMoeda.Location = new System.Drawing.Point(62, 43);
            this.txtSimboloMoeda.Name = "txtSimboloMoeda";
            this.txtSimboloMoeda.Size = new System.Drawing.Size(50, 20);
            this.txtSimboloMoeda.TabIndex = 3;
            this.txtSimboloMoeda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtSimboloMoeda.ValorPadrao_User = "0";
            // 
            // lblSimbolo
            // 
            this.lblSimbolo.AutoSize = true;
            this.lblSimbolo.AutoState_User = true;
            this.lblSimbolo.BackColor = System.Drawing.Color.Transparent;
            this.lblSimbolo.EnabledAnteriorBusca = false;
            this.lblSimbolo.Location = new System.Drawing.Point(7, 46);
            this.lblSimbolo.Name = "lblSimbolo";
            this.lblSimbolo.Size = new System.Drawing.Size(49, 13);
            this.lblSimbolo.TabIndex = 2;
            this.lblSimbolo.Text = "Símbolo:";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.AutoState_User = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.EnabledAnteriorBusca = false;
            this.lblNome.Location = new System.Drawing.Point(18, 20);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(38, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome:";
            // 
            // lblCotacao
            // 
            this.lblCotacao.AutoSize = true;
            this.lblCotacao.AutoState_User = true;
            this.lblCotacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCotacao.EnabledAnteriorBusca = false;
            this.lblCotacao.Location = new System.Drawing.Point(118, 46);
            this.lblCotacao.Name = "lblCotacao";
            this.lblCotacao.Size = new System.Drawing.Size(50, 13);
            this.lblCotacao.TabIndex = 4;
            this.lblCotacao.Text = "Cotação:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtNomeMoeda);
            this.groupBoxDefault1.Controls.Add(this.txtCotacaoMoeda);
            this.groupBoxDefault1.Controls.Add(this.lblCotacao);
            this.groupBoxDefault1.Controls.Add(this.lblNome);
            this.groupBoxDefault1.Controls.Add(this.txtSimboloMoeda);
            this.groupBoxDefault1.Controls.Add(this.lblSimbolo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(276, 75);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // FrmConfigMoedaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 114);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(302, 153);
            this.Name = "FrmConfigMoedaItem";
            this.Text = "Moeda";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMoeda)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
