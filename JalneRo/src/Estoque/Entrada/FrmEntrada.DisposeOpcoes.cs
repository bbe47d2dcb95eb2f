/*
 * Releases the entry form's components, handles two menu actions and stock-sector selection, and
 * opens an entry in an MDI child. The handlers share the current ClsEntradaFull from bdsEntrada,
 * casting it on each access. Open scans the MDI instance's children and reuses one before creating
 * a new form.
 */
using System;
using System.Windows.Forms;

using FenvoVex.Componentes;

namespace JalneRo.Estoque.Entrada
{
	public partial class FrmEntrada : Padroes.FrmModeloFull
	{
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing is true and the designer created a
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void tsmConfigurarArquivo_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				new Administrativo.Parametrizacoes.ConfigGeral.FrmConfigGeral(true).ShowDialog();
			}
			catch (Exception exc)
			{
				// The error is shown and swallowed, so the cursor reset below still runs.
				MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			Cursor.Current = Cursors.Default;
		}

		private void tsmAgruparItensEntradaPorProduto_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				((ClsEntradaFull)bdsEntrada.Current).ExibirItensEntradaAgrupado = tsmAgruparItensEntradaPorProduto.Checked;
				// ResetBindings(false) refreshes bound values without a schema change, so the grid
				// shows the grouping.
				bdsEntrada.ResetBindings(false);

				// The grouped view is read-only, and structure changes follow the same flag.
				this.dtgItensEntrada.ReadOnly = ((ClsEntradaFull)bdsEntrada.Current).ExibirItensEntradaAgrupado;
				dtgItensEntrada.AllowUserToAlterStructOnReadOnly_User = ((ClsEntradaFull)bdsEntrada.Current).ExibirItensEntradaAgrupado;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			Cursor.Current = Cursors.Default;
		}

		private void bdsSetoresEstoque_CurrentChanged(object sender, EventArgs e)
		{
            // The focus check keeps selection changes the user did not make from overwriting the
            // entry's sector.
            if (this.cmbSetorEstoque.ContainsFocus)
            {
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					((ClsEntradaFull)bdsEntrada.Current).SetorEstoque = ((JalneRo.Cadastros.SetorEstoque.ClsSetorEstoque)bdsSetoresEstoque.Current);
					bdsEntradaItensEntrada.ResetBindings(false);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		public static void Open(ClsEntradaFull pEntrada, Form pMDI)
		{
			foreach (Form form in MDI.GetInstancia().MdiChildren)
			{
				if (form.GetType() == typeof(FrmEntrada))
				{
					// The first entry form in search state loads the requested entry, even if
					// another form already shows it.
					if (((FrmEntrada)form).EstadoAtual == FenvoVex.FrmModeloFull.Estados.buscar)
					{
						((FrmEntrada)form).CarregarEntrada(pEntrada);
						((FrmEntrada)form).EstadoBuscar();
						form.Show();
						form.Focus();
						return;
					}
					// Otherwise, a form already showing the same Id is brought forward.
					if (((FrmEntrada)form).bdsEntrada.Current != null && ((ClsEntradaFull)((FrmEntrada)form).bdsEntrada.Current).GetId() == pEntrada.GetId())
					{
						form.Show();
						form.Focus();
						return;
					}
				}
			}

			// The new form is parented to pMDI, not to the scanned MDI instance.
			FrmEntrada tela = new FrmEntrada(pEntrada, false);
			tela.MdiParent = pMDI;
			tela.Show();
		}
	}
}
