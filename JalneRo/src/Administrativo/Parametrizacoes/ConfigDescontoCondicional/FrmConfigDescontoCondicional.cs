/*
 * Edits the conditional-discount settings: which payment forms count as paid on the spot and, for
 * cards, either all cards or a checked subset. The constructor binds a clone of the shared
 * ClsConfigDescontoCondicional instance and builds a grid row for every card, swapping in the
 * saved card entries. Both radio handlers keep the card group and grid editable only while the
 * specify option is enabled and checked; its Enabled is bound to Cartao. Saving stores the checked
 * cards or clears the list, then passes the object to Update.
 */
using JalneRo.Financeiro.Adm;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional
{
	public partial class FrmConfigDescontoCondicional : JalneRo.Padroes.FrmModeloSimple
	{
		public FrmConfigDescontoCondicional() : base(FrmModeloSimple.Eoperacao.Alterar, Usuario.EnumModulo.adm_config_desconto_condicional)
		{
			InitializeComponent();
			bdsConfigDescontoCondicional.DataSource = ClsConfigDescontoCondicional.GetInstancia().Clone();
			chkDinheiro.Text = ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
			chkCheque.Text = ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
			chkCartao.Text = ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
			chkPix.Text = "Pix";
			// A non-empty saved card list means a subset was chosen; with zero cards the all-cards
			// option stays checked from the designer.
			rdbEspecificarCartoes.Checked = ((ClsConfigDescontoCondicional)bdsConfigDescontoCondicional.Current).Cartoes.Count > 0;

			// Applied directly because a Checked value of false causes no change and so raises no
			// CheckedChanged.
			gbxEspecificarCartoes.Enabled = rdbEspecificarCartoes.Enabled && rdbEspecificarCartoes.Checked;
			dtgCartoes.ReadOnly = !rdbEspecificarCartoes.Enabled || !rdbEspecificarCartoes.Checked;

			//Carrega cartões
			List<ClsConfigDescontoCondicionalCartao> listaCartoes = ClsFinanceiroAdm.GetInstancia().GetCartoes().Select(it => new ClsConfigDescontoCondicionalCartao(0, it)).ToList();
			foreach (ClsConfigDescontoCondicionalCartao cartao in ((ClsConfigDescontoCondicional)bdsConfigDescontoCondicional.Current).Cartoes)
			{
				cartao.Checked = true;
				// Each saved card, already marked Checked, takes the place of the fresh entry with
				// the same id, so the grid keeps the GetCartoes order.
				int indexAtual = listaCartoes.IndexOf(listaCartoes.Find(it => it.GetCartao().GetId() == cartao.GetCartao().GetId()));
				listaCartoes.RemoveAt(indexAtual);
				listaCartoes.Insert(indexAtual, cartao);
			}
			bdsConfigDescontoCondicionalCartao.DataSource = listaCartoes;
		}

		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// A disabled option (Cartao unchecked) or the all-cards choice empties the list,
				// which reloads as all cards.
				if (rdbEspecificarCartoes.Enabled && rdbEspecificarCartoes.Checked)
				{
					List<ClsConfigDescontoCondicionalCartao> cartoes = ((List<ClsConfigDescontoCondicionalCartao>)bdsConfigDescontoCondicionalCartao.List).FindAll(it => it.Checked);
					// Nothing is saved; the catch below shows this text.
					if (cartoes.Count <= 0) throw new Exception("Nenhum cartão selecionado.");
					((ClsConfigDescontoCondicional)bdsConfigDescontoCondicional.Current).Cartoes = cartoes;
				}
				else
				{
					((ClsConfigDescontoCondicional)bdsConfigDescontoCondicional.Current).Cartoes.Clear();
				}
				ClsConfigDescontoCondicional.GetInstancia().Update((ClsConfigDescontoCondicional)bdsConfigDescontoCondicional.Current);
				base.btnInAlt_Click(sender, e);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void rdbEspecificarCartoes_CheckedChanged(object sender, EventArgs e)
		{
			gbxEspecificarCartoes.Enabled = rdbEspecificarCartoes.Enabled && rdbEspecificarCartoes.Checked;
			dtgCartoes.ReadOnly = !rdbEspecificarCartoes.Enabled || !rdbEspecificarCartoes.Checked;
		}

		private void rdbEspecificarCartoes_EnabledChanged(object sender, EventArgs e)
		{
			gbxEspecificarCartoes.Enabled = rdbEspecificarCartoes.Enabled && rdbEspecificarCartoes.Checked;
			dtgCartoes.ReadOnly = !rdbEspecificarCartoes.Enabled || !rdbEspecificarCartoes.Checked;
		}
	}
}
