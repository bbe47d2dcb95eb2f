/*
 * A Windows Forms dialog edits a ClsNFeEnderecoEntrega: CPF/CNPJ, street, number, district,
 * complement and city. InitializeComponent binds each field to bdsEnderecoEntrega. The city is
 * chosen in a search form obtained from ClsNFeFramework, and its confirm event writes the chosen
 * ICidade into the bound object. Confirming the dialog runs Validar on the bound object before
 * passing it to the base form's btnInAlt_Click.
 */
using System;
using FenvoVex;


namespace GarriLor.NFe.EnderecoEntrega
{
	public class FrmNFeEnderecoEntrega : FrmModeloSimple
	{
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
		private FenvoVex.Componentes.LabelDefault labelDefault7;
		private FenvoVex.Componentes.LabelDefault labelDefault5;
		private FenvoVex.Componentes.LabelDefault labelDefault4;
		private FenvoVex.Componentes.LabelDefault labelDefault3;
		private FenvoVex.Componentes.LabelDefault labelDefault2;
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.BindingSourceDefault bdsEnderecoEntrega;
		private FenvoVex.Componentes.TextBoxDefault txtBairro;
		private FenvoVex.Componentes.TextBoxDefault txtComplemento;
		private FenvoVex.Componentes.TextBoxDefault txtNumero;
		private FenvoVex.Componentes.TextBoxDefault txtLogradouro;
		private FenvoVex.Componentes.UserControlBusca uscCidade;
		private FenvoVex.Componentes.MaskedTextBoxDefault mskCpfCnpj;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets up the city search like the public constructor but never assigns a data source, so
		/// no entry object is supplied by the caller.
		/// </summary>
		private FrmNFeEnderecoEntrega()
			: base(Eoperacao.Inclusao)
		{
			InitializeComponent();

			// When no framework instance exists, uscCidade keeps the null FrmModeloBusca set by
			// the designer and no city selection event is wired.
			if (ClsNFeFramework.GetInstancia() != null)
			{
				uscCidade.FrmModeloBusca = ClsNFeFramework.GetInstancia().FrmCidadeBusca(null, false);
				uscCidade.FrmModeloBusca.btnInAltClick_user += new EventHandler(FrmCidadeBusca_btnInAltClick_user);
			}
		}

		public FrmNFeEnderecoEntrega(ClsNFeEnderecoEntrega pEnderecoEntrega)
			: base(Eoperacao.Inclusao)
		{
			InitializeComponent();

			if (ClsNFeFramework.GetInstancia() != null)
			{
				uscCidade.FrmModeloBusca = ClsNFeFramework.GetInstancia().FrmCidadeBusca(null, false);
				uscCidade.FrmModeloBusca.btnInAltClick_user += new EventHandler(FrmCidadeBusca_btnInAltClick_user);
			}

			// Done after InitializeComponent, so the designer's typeof(ClsNFeEnderecoEntrega)
			// source is replaced by the caller's object, which the bindings then edit.
			bdsEnderecoEntrega.DataSource = pEnderecoEntrega;
		}

		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			// Validar runs before the base handler, so an invalid address never reaches it; any
			// exception from either call is shown in a message box instead.
			try
			{
				((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current).Validar();

				base.btnInAlt_Click((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current, e);
			}
			catch (Exception exe)
			{
				System.Windows.Forms.MessageBox.Show(exe.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
		}

		/// <summary>
		/// The search form passes the selected city as sender. ResetBindings(false) is needed
		/// because Cidade is a nested property, and the refresh lets uscCidade redisplay
		/// CidadeDisplay.
		/// </summary>
		private void FrmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
		{
			if (sender != null)
			{
				if (bdsEnderecoEntrega.Current != null)
				{
					((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current).Endereco.Cidade = (ICidade)sender;
					bdsEnderecoEntrega.ResetBindings(false);
				}
			}
		}

		/// <summary>
		/// Clears the city on the bound entry and refreshes the controls so the city box empties.
		/// </summary>
		private void uscCidade_Limpar_User(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				if (bdsEnderecoEntrega.Current != null)
				{
					((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current).Endereco.Cidade = null;
					bdsEnderecoEntrega.ResetBindings(false);
				}
			}
			catch (Exception exe)
			{
				System.Windows.Forms.MessageBox.Show(exe.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				// The early return skips the final reset, so the cursor is restored here as well.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void uscCidade_Visualizar_User(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// Viewing is requested only when both a bound entry and a city exist; otherwise the
			// handler only toggles the cursor.
			if (bdsEnderecoEntrega.Current != null)
			{
				if (((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current).Endereco.Cidade != null)
				{
					ClsNFeFramework.GetInstancia().VisualizarCidade(((ClsNFeEnderecoEntrega)bdsEnderecoEntrega.Current).Endereco.Cidade);
				}
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only disposes the designer container when called from Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Windows Form Designer

		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
			this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
			this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
			this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
			this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
			this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
			this.bdsEnderecoEntrega = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.groupBoxDefault1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsEnderecoEntrega)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 170);
			this.pnlDefault.Size = new System.Drawing.Size(452, 30);
			this.pnlDefault.TabIndex = 1;
			// 
			// groupBoxDefault1
			// 
			this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.Controls.Add(this.txtBairro);
			this.groupBoxDefault1.Controls.Add(this.txtComplemento);
			this.groupBoxDefault1.Controls.Add(this.txtNumero);
			this.groupBoxDefault1.Controls.Add(this.txtLogradouro);
			this.groupBoxDefault1.Controls.Add(this.uscCidade);
			this.groupBoxDefault1.Controls.Add(this.mskCpfCnpj);
			this.groupBoxDefault1.Controls.Add(this.labelDefault7);
			this.groupBoxDefault1.Controls.Add(this.labelDefault5);
			this.groupBoxDefault1.Controls.Add(this.labelDefault4);
			this.groupBoxDefault1.Controls.Add(this.labelDefault3);
			this.groupBoxDefault1.Controls.Add(this.labelDefault2);
			this.groupBoxDefault1.Controls.Add(this.labelDefault1);
			this.groupBoxDefault1.EnabledAnteriorBusca = false;
			this.groupBoxDefault1.Location = new System.Drawing.Point(2, 6);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Size = new System.Drawing.Size(447, 158);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(15, 21);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(62, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "CPF/CNPJ:";
			// 
			// mskCpfCnpj
			// 
			this.mskCpfCnpj.AutoState_User = true;
			this.mskCpfCnpj.BackColor = System.Drawing.Color.LightYellow;
			this.mskCpfCnpj.CampoObrigatorio = true;
			this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsEnderecoEntrega, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mskCpfCnpj.EnabledAnteriorBusca = false;
			this.mskCpfCnpj.Location = new System.Drawing.Point(83, 18);
			this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF_CNPJ;
			this.mskCpfCnpj.Name = "mskCpfCnpj";
			this.mskCpfCnpj.Size = new System.Drawing.Size(149, 20);
			this.mskCpfCnpj.TabIndex = 0;
			this.mskCpfCnpj.TextSemMascara_User = "";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(13, 47);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(64, 13);
			this.labelDefault2.TabIndex = 0;
			this.labelDefault2.Text = "Logradouro:";
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point(30, 73);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(47, 13);
			this.labelDefault3.TabIndex = 0;
			this.labelDefault3.Text = "Número:";
			// 
			// labelDefault4
			// 
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point(3, 101);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size(74, 13);
			this.labelDefault4.TabIndex = 0;
			this.labelDefault4.Text = "Complemento:";
			// 
			// labelDefault5
			// 
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point(199, 73);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size(37, 13);
			this.labelDefault5.TabIndex = 0;
			this.labelDefault5.Text = "Bairro:";
			// 
			// labelDefault7
			// 
			this.labelDefault7.AutoSize = true;
			this.labelDefault7.AutoState_User = true;
			this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault7.EnabledAnteriorBusca = false;
			this.labelDefault7.Location = new System.Drawing.Point(30, 129);
			this.labelDefault7.Name = "labelDefault7";
			this.labelDefault7.Size = new System.Drawing.Size(43, 13);
			this.labelDefault7.TabIndex = 0;
			this.labelDefault7.Text = "Cidade:";
			// 
			// uscCidade
			// 
			this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.uscCidade.AutoState_User = true;
			this.uscCidade.BackColor = System.Drawing.Color.Transparent;
			this.uscCidade.CampoObrigatorio = true;
			this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecoEntrega, "CidadeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uscCidade.EnabledAnteriorBusca = false;
			this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uscCidade.FrmModeloBusca = null;
			this.uscCidade.Location = new System.Drawing.Point(83, 124);
			this.uscCidade.MostrarBotao = true;
			this.uscCidade.Name = "uscCidade";
			this.uscCidade.ReadOnly_User = false;
			this.uscCidade.Size = new System.Drawing.Size(357, 22);
			this.uscCidade.TabIndex = 5;
			this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MAIUSCULO;
			this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
            this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
			this.txtLogradouro.BackColor = System.Drawing.Color.LightYellow;
			this.txtLogradouro.CampoObrigatorio = true;
			this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecoEntrega, "Endereco.Logradouro", true));
			this.txtLogradouro.EnabledAnteriorBusca = false;
			this.txtLogradouro.Location = new System.Drawing.Point(83, 44);
			this.txtLogradouro.Name = "txtLogradouro";
			this.txtLogradouro.Size = new System.Drawing.Size(357, 20);
			this.txtLogradouro.TabIndex = 1;
			this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MAIUSCULO;
			this.txtLogradouro.ValorPadrao_User = "0";
			// 
			// txtNumero
			// 
			this.txtNumero.AutoState_User = true;
			this.txtNumero.BackColor = System.Drawing.Color.LightYellow;
			this.txtNumero.CampoObrigatorio = true;
			this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecoEntrega, "Endereco.Numero", true));
			this.txtNumero.EnabledAnteriorBusca = false;
			this.txtNumero.Location = new System.Drawing.Point(83, 70);
			this.txtNumero.Name = "txtNumero";
			this.txtNumero.Size = new System.Drawing.Size(100, 20);
			this.txtNumero.TabIndex = 2;
			this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MAIUSCULO;
			this.txtNumero.ValorPadrao_User = "0";
			// 
			// txtComplemento
			// 
			this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtComplemento.AutoState_User = true;
			this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecoEntrega, "Endereco.Complemento", true));
			this.txtComplemento.EnabledAnteriorBusca = false;
			this.txtComplemento.Location = new System.Drawing.Point(83, 98);
			this.txtComplemento.Name = "txtComplemento";
			this.txtComplemento.Size = new System.Drawing.Size(357, 20);
			this.txtComplemento.TabIndex = 4;
			this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MAIUSCULO;
			this.txtComplemento.ValorPadrao_User = "0";
			// 
			// txtBairro
			// 
			this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtBairro.AutoState_User = true;
			this.txtBairro.BackColor = System.Drawing.Color.LightYellow;
			this.txtBairro.CampoObrigatorio = true;
			this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEnderecoEntrega, "Endereco.Bairro", true));
			this.txtBairro.EnabledAnteriorBusca = false;
			this.txtBairro.Location = new System.Drawing.Point(237, 70);
			this.txtBairro.Name = "txtBairro";
			this.txtBairro.Size = new System.Drawing.Size(203, 20);
			this.txtBairro.TabIndex = 3;
			this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MAIUSCULO;
			this.txtBairro.ValorPadrao_User = "0";
			// 
			// bdsEnderecoEntrega
			// 
			this.bdsEnderecoEntrega.DataSource = typeof(ClsNFeEnderecoEntrega);
			this.bdsEnderecoEntrega.SupportsSorting_User = true;
			// 
			// FrmNFeEnderecoEntrega
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(452, 200);
			this.Controls.Add(this.groupBoxDefault1);
			this.MaximumSize = new System.Drawing.Size(468, 239);
			this.MinimumSize = new System.Drawing.Size(468, 239);
			this.Name = "FrmNFeEnderecoEntrega";
			this.Text = "Endereço de Entrega";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
			this.groupBoxDefault1.ResumeLayout(false);
			this.groupBoxDefault1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsEnderecoEntrega)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
