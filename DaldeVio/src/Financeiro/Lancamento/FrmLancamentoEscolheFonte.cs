/*
 * Modal picker that asks which kind of source a financial entry comes from and returns the choice
 * as an enum. Show creates a new form, blocks in ShowDialog, then reads the private field that a
 * button click or a digit key set just before closing the window.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;


namespace DaldeVio.Financeiro.Lancamento
{
	internal partial class FrmLancamentoEscolheFonte : FrmModeloSimple
	{
		public enum FonteEscolhida
		{
			Cliente,
			Credor,
			Fornecedor,
			Funcionario,
			Parcela,
			Outros,
			Abort
		}

		/// <summary>
		/// Starts as Abort, so closing the window without choosing reports Abort to Show's caller.
		/// </summary>
		FonteEscolhida _fonteEscolhida = FonteEscolhida.Abort;

		/// <summary>
		/// Private, so instances are created only through the static Show.
		/// </summary>
		private FrmLancamentoEscolheFonte()
			: base(Eoperacao.Ok)
		{
			InitializeComponent();
			EstadoInativo();
		}

		private void btnCliente_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Cliente;
			this.Close();
		}

		private void btnCredor_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Credor;
			this.Close();
		}

		private void btnFornecedor_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Fornecedor;
			this.Close();
		}

		private void btnFuncionario_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Funcionario;
			this.Close();
		}

		private void btnParcela_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Parcela;
			this.Close();
		}

		private void btnOutros_Click(object sender, EventArgs e)
		{
			_fonteEscolhida = FonteEscolhida.Outros;
			this.Close();
		}

		/// <summary>
		/// The field is read after ShowDialog returns, when the form has already closed.
		/// </summary>
		public static FonteEscolhida Show()
		{
			FrmLancamentoEscolheFonte frmLancamentoFluxoEscolheFonte = new FrmLancamentoEscolheFonte();
			frmLancamentoFluxoEscolheFonte.ShowDialog();
			return frmLancamentoFluxoEscolheFonte._fonteEscolhida;
		}

		/// <summary>
		/// Top-row digits and numpad digits 1 to 6 match the numbered button captions; the handlers
		/// ignore their arguments, so null is passed.
		/// </summary>
		private void FrmLancFlutEscolheFonte_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
				btnCliente_Click(null, null);
			else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
				btnCredor_Click(null, null);
			else if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
				btnFornecedor_Click(null, null);
			else if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
				btnFuncionario_Click(null, null);
			else if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
				btnParcela_Click(null, null);
			else if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
				btnOutros_Click(null, null);
		}
	}
}
