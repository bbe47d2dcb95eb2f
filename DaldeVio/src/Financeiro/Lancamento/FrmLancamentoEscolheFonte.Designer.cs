namespace DaldeVio.Financeiro.Lancamento
{
	partial class FrmLancamentoEscolheFonte
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
		private FenvoVex.Componentes.ButtonDefault btnFornecedor;
		private FenvoVex.Componentes.ButtonDefault btnFuncionario;
		private FenvoVex.Componentes.ButtonDefault btnCredor;
		private FenvoVex.Componentes.ButtonDefault btnCliente;
		private FenvoVex.Componentes.ButtonDefault btnOutros;
		private FenvoVex.Componentes.ButtonDefault btnParcela;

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
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			this.btnFornecedor = new FenvoVex.Componentes.ButtonDefault();
			this.btnOutros = new FenvoVex.Componentes.ButtonDefault();
			this.btnParcela = new FenvoVex.Componentes.ButtonDefault();
			this.btnFuncionario = new FenvoVex.Componentes.ButtonDefault();
			this.btnCredor = new FenvoVex.Componentes.ButtonDefault();
			this.btnCliente = new FenvoVex.Componentes.ButtonDefault();
			this.pnlDefault.SuspendLayout();
			this.groupBoxDefault1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 256);
			this.pnlDefault.Size = new System.Drawing.Size(208, 30);
			// 
			// groupBoxDefault1
			// 
			this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.Controls.Add(this.btnFornecedor);
			this.groupBoxDefault1.Controls.Add(this.btnOutros);
			this.groupBoxDefault1.Controls.Add(this.btnParcela);
			this.groupBoxDefault1.Controls.Add(this.btnFuncionario);
			this.groupBoxDefault1.Controls.Add(this.btnCredor);
			this.groupBoxDefault1.Controls.Add(this.btnCliente);
			this.groupBoxDefault1.Location = new System.Drawing.Point(4, 0);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Size = new System.Drawing.Size(199, 252);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			// 
			// btnFornecedor
			// 
			this.btnFornecedor.AutoState_User = true;
			this.btnFornecedor.Location = new System.Drawing.Point(34, 93);
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnFornecedor.Size = new System.Drawing.Size(133, 31);
			this.btnFornecedor.TabIndex = 2;
			this.btnFornecedor.Text = "3. Fornecedor";
			this.btnFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFornecedor.UseVisualStyleBackColor = true;
			this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
			// 
			// btnOutros
			// 
			this.btnOutros.AutoState_User = true;
			this.btnOutros.Location = new System.Drawing.Point(34, 203);
			this.btnOutros.Name = "btnOutros";
			this.btnOutros.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnOutros.Size = new System.Drawing.Size(133, 31);
			this.btnOutros.TabIndex = 5;
			this.btnOutros.Text = "6. Outros";
			this.btnOutros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOutros.UseVisualStyleBackColor = true;
			this.btnOutros.Click += new System.EventHandler(this.btnOutros_Click);
			// 
			// btnParcela
			// 
			this.btnParcela.AutoState_User = true;
			this.btnParcela.Location = new System.Drawing.Point(34, 166);
			this.btnParcela.Name = "btnParcela";
			this.btnParcela.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnParcela.Size = new System.Drawing.Size(133, 31);
			this.btnParcela.TabIndex = 4;
			this.btnParcela.Text = "5. Parcela";
			this.btnParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnParcela.UseVisualStyleBackColor = true;
			this.btnParcela.Click += new System.EventHandler(this.btnParcela_Click);
			// 
			// btnFuncionario
			// 
			this.btnFuncionario.AutoState_User = true;
			this.btnFuncionario.Location = new System.Drawing.Point(34, 131);
			this.btnFuncionario.Name = "btnFuncionario";
			this.btnFuncionario.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnFuncionario.Size = new System.Drawing.Size(133, 31);
			this.btnFuncionario.TabIndex = 3;
			this.btnFuncionario.Text = "4. Funcionário";
			this.btnFuncionario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFuncionario.UseVisualStyleBackColor = true;
			this.btnFuncionario.Click += new System.EventHandler(this.btnFuncionario_Click);
			// 
			// btnCredor
			// 
			this.btnCredor.AutoState_User = true;
			this.btnCredor.Location = new System.Drawing.Point(34, 55);
			this.btnCredor.Name = "btnCredor";
			this.btnCredor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnCredor.Size = new System.Drawing.Size(133, 31);
			this.btnCredor.TabIndex = 1;
			this.btnCredor.Text = "2. Credor";
			this.btnCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCredor.UseVisualStyleBackColor = true;
			this.btnCredor.Click += new System.EventHandler(this.btnCredor_Click);
			// 
			// btnCliente
			// 
			this.btnCliente.AutoState_User = true;
			this.btnCliente.Location = new System.Drawing.Point(34, 17);
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.btnCliente.Size = new System.Drawing.Size(133, 31);
			this.btnCliente.TabIndex = 0;
			this.btnCliente.Text = "1. Cliente";
			this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCliente.UseVisualStyleBackColor = true;
			this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
			// 
			// FrmLancamentoEscolheFonte
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(208, 286);
			this.Controls.Add(this.groupBoxDefault1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(224, 282);
			this.Name = "FrmLancamentoEscolheFonte";
			this.Text = "Fonte do Lançamento";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLancFlutEscolheFonte_KeyDown);
			this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.pnlDefault.ResumeLayout(false);
			this.groupBoxDefault1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
