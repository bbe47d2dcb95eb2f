/*
 * A dialog that edits one delivery fee: its name, value and inactive flag, all bound to a
 * ClsTaxaDelivery through bdsTaxaDelivery. The caller reads the result from TaxaDeliveryCurrent.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery {
	public class FrmConfigTaxaDeliveryItem : JalneRo.Padroes.FrmModeloSimple {
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
		private FenvoVex.Componentes.TextBoxDefault txtValor;
		private FenvoVex.Componentes.TextBoxDefault txtNome;
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.LabelDefault lblDescricaoValor;
		private FenvoVex.Componentes.CheckBoxDefault chkInativo;
		private FenvoVex.Componentes.BindingSourceDefault bdsTaxaDelivery;
		public ClsTaxaDelivery TaxaDeliveryCurrent { get => (ClsTaxaDelivery)bdsTaxaDelivery.Current; }
		private System.ComponentModel.IContainer components = null;
		public FrmConfigTaxaDeliveryItem(ClsTaxaDelivery taxaDelivery = null) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido) {
			this.InitializeComponent();
			// Binds the result of Clone() rather than the passed object. With no argument, it
			// starts a new fixed-value delivery fee (PercentualOuValor false, IsDelivery true).
			this.bdsTaxaDelivery.DataSource = (taxaDelivery?.Clone() ?? new ClsTaxaDelivery() { PercentualOuValor = false, IsDelivery = true });
		}
		private void Validar() {
			// Compares the raw text, so only the exact string "0" is rejected here. A formatted
			// zero such as "0,00" does not match this test.
			if (this.txtValor.Text == "0")
				throw new System.Exception("O valor deve ser maior que zero.");
		}
		public override void btnInAlt_Click(object sender, System.EventArgs e) {
			try {
				// Validation runs before the base save. An exception from either step becomes a
				// message box and the dialog stays open.
				this.Validar();
				base.btnInAlt_Click(sender, e);
			} catch (System.Exception ex) {
				FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message);
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
			this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
			this.bdsTaxaDelivery = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.lblDescricaoValor = new FenvoVex.Componentes.LabelDefault();
			this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.groupBoxDefault2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsTaxaDelivery)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 81);
			this.pnlDefault.Size = new System.Drawing.Size(312, 30);
			// 
			// groupBoxDefault2
			// 
			this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.groupBoxDefault2.AutoState_User = true;
			this.groupBoxDefault2.Controls.Add(this.txtValor);
			this.groupBoxDefault2.Controls.Add(this.txtNome);
			this.groupBoxDefault2.Controls.Add(this.labelDefault1);
			this.groupBoxDefault2.Controls.Add(this.lblDescricaoValor);
			this.groupBoxDefault2.Controls.Add(this.chkInativo);
			this.groupBoxDefault2.EnabledAnteriorBusca = false;
			this.groupBoxDefault2.Location = new System.Drawing.Point(2, 6);
			this.groupBoxDefault2.Name = "groupBoxDefault2";
			this.groupBoxDefault2.Size = new System.Drawing.Size(307, 71);
			this.groupBoxDefault2.TabIndex = 0;
			this.groupBoxDefault2.TabStop = false;
			// 
			// txtValor
			// 
			this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtValor.AutoState_User = true;
			this.txtValor.BackColor = System.Drawing.Color.LightYellow;
			this.txtValor.CampoObrigatorio = true;
			this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTaxaDelivery, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
			this.txtValor.EnabledAnteriorBusca = false;
			this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.nenhum;
			this.txtValor.Location = new System.Drawing.Point(138, 42);
			this.txtValor.Name = "txtValor";
			this.txtValor.Size = new System.Drawing.Size(94, 20);
			this.txtValor.TabIndex = 3;
			this.txtValor.Text = "0,00";
			this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Value;
			this.txtValor.ValorMinimo = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtValor.ValorPadrao_User = "0,00";
			// 
			// bdsTaxaDelivery
			// 
			this.bdsTaxaDelivery.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.ClsTaxaDelivery);
			this.bdsTaxaDelivery.SupportsSorting_User = true;
			// 
			// txtNome
			// 
			this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNome.AutoState_User = true;
			this.txtNome.BackColor = System.Drawing.Color.LightYellow;
			this.txtNome.CampoObrigatorio = true;
			this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTaxaDelivery, "Nome", true));
			this.txtNome.EnabledAnteriorBusca = false;
			this.txtNome.Location = new System.Drawing.Point(50, 16);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(251, 20);
			this.txtNome.TabIndex = 1;
			this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.txtNome.ValorPadrao_User = "0";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(6, 19);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(38, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Nome:";
			// 
			// lblDescricaoValor
			// 
			this.lblDescricaoValor.AutoSize = true;
			this.lblDescricaoValor.AutoState_User = true;
			this.lblDescricaoValor.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoValor.EnabledAnteriorBusca = false;
			this.lblDescricaoValor.Location = new System.Drawing.Point(6, 45);
			this.lblDescricaoValor.Name = "lblDescricaoValor";
			this.lblDescricaoValor.Size = new System.Drawing.Size(126, 13);
			this.lblDescricaoValor.TabIndex = 2;
			this.lblDescricaoValor.Text = "Valor taxa de serviço R$:";
			// 
			// chkInativo
			// 
			this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkInativo.AutoSize = true;
			this.chkInativo.AutoState_User = true;
			this.chkInativo.BackColor = System.Drawing.Color.Transparent;
			this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsTaxaDelivery, "Inativo", true));
			this.chkInativo.EnabledAnteriorBusca = false;
			this.chkInativo.Location = new System.Drawing.Point(243, 44);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Size = new System.Drawing.Size(58, 17);
			this.chkInativo.TabIndex = 4;
			this.chkInativo.TabStop = false;
			this.chkInativo.Text = "Inativo";
			this.chkInativo.UseVisualStyleBackColor = false;
			// 
			// FrmConfigTaxaDeliveryItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 111);
			this.Controls.Add(this.groupBoxDefault2);
			this.MinimumSize = new System.Drawing.Size(328, 150);
			this.Name = "FrmConfigTaxaDeliveryItem";
			this.Text = "Taxa Delivery";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.groupBoxDefault2.ResumeLayout(false);
			this.groupBoxDefault2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsTaxaDelivery)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
