/*
 * Shows a cash movement summary report filtered by operator, terminal, period and finalization
 * option. The parameterless constructor fills the report header and the terminal list, selects the
 * entry flagged as all terminals, and adds a payment-method submenu to the options drop-down. The
 * second constructor pre-fills the filters and runs Filtrar at once. Filtrar loads one
 * ClsResumoCaixa and feeds its collections into the binding sources the report reads, then
 * refreshes the report. Each menu handler passes a fixed index that picks one item of the current
 * summary and opens it in a detail window.
 */
namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
	using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
	using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
	using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa;
	using JalneRo.Administrativo.Usuario;
	using JalneRo.Comercial.Caixa;
	using JalneRo.Comercial.Negociacao;
	using JalneRo.Relatorios.Comercial.Caixa;
	using Microsoft.Reporting.WinForms;
	using FenvoVex;
	using FenvoVex.Componentes;
	using System;
	using System.Windows.Forms;

	public partial class FrmResumoCaixa : JalneRo.Padroes.FrmModeloRelatorioComFiltro
	{
        /// <summary>
        /// Period passed to the second constructor; it is null when the parameterless constructor
        /// is used, and it is written to the period picker again when the form is shown.
        /// </summary>
        private ClsPeriodo _periodoFiltro;

        public FrmResumoCaixa() :
            base(EnumModulo.rel_resumo_caixa)
		{
			InitializeComponent();

            bdsCabecalho.DataSource = new ClsModeloCabecalho("Resumo das Movimentações de Caixa");
			bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.GetWithTodosTerminais(null);
			cmbEstacao.SelectedIndex = ((System.Collections.Generic.List<ClsConfigNegociacaoCaixa>)bdsEstacao.DataSource).FindIndex(it => it.TodosTerminais);

            // Built at runtime because the captions come from the configured payment method
            // descriptions. The order of these eight items matches the indices 0 to 7 that the
            // handlers below pass to AbrirItemFormaPagamento, so reordering one means reordering
            // the other.
            ToolStripDropDownButtonDefault lFormasPagamento = new ToolStripDropDownButtonDefault();
            lFormasPagamento.DisplayStyle = ToolStripItemDisplayStyle.Text;
            lFormasPagamento.Text = "&3 Formas Pagamento";
            lFormasPagamento.DropDownItems.AddRange(new ToolStripItem[] {
				new ToolStripMenuItemDefault("&1 " + ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro, null, new EventHandler(DinheiroClick)),
				new ToolStripMenuItemDefault("&2 " + ClsConfigFormaPagamento.GetInstancia().DescricaoCheque, null, new EventHandler(ChequeClick)),
				new ToolStripMenuItemDefault("&3 " + ClsConfigFormaPagamento.GetInstancia().DescricaoCartao, null, new EventHandler(CartaoClick)),
				new ToolStripMenuItemDefault("&4 " + ClsResumoCaixa.GetDescricaoEntradaFormaPagamento(ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario), null, new EventHandler(CrediarioClick)),
				new ToolStripMenuItemDefault("&5 " + ClsResumoCaixa.GetDescricaoEntradaFormaPagamento(ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto), null, new EventHandler(BoletoClick)),
				new ToolStripMenuItemDefault("&6 " + ClsResumoCaixa.GetDescricaoEntradaFormaPagamento(ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario) + " a Pagar", null, new EventHandler(CrediarioPagarClick)),
				new ToolStripMenuItemDefault("&7 " + ClsResumoCaixa.GetDescricaoEntradaFormaPagamento(ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto) + " a Pagar", null, new EventHandler(BoletoPagarClick)),
				new ToolStripMenuItemDefault("&8 " + ClsResumoCaixa.GetDescricaoEntradaFormaPagamento(ClsConfigFormaPagamento.GetInstancia().DescricaoCheque) + " a Pagar", null, new EventHandler(ChequePagarClick))
            });
            // Position 2 puts the submenu after Entradas and Saidas and before the separator and
            // Configurações.
            tsbOpcoes.DropDownItems.Insert(2, lFormasPagamento);
		}

        /// <summary>
        /// Runs the parameterless constructor first, so the terminal list and the menus already
        /// exist before the filters are preset here.
        /// </summary>
        public FrmResumoCaixa(ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacao, ClsPeriodo pPeriodo, Boolean pHabilitarFiltros) :
            this()
        {
            _periodoFiltro = pPeriodo;

            if (pOperador != null)
            {
                // The operator search box shows Nome through its binding to this source.
                bdsOperador.DataSource = pOperador;
            }

            if (pEstacao != null)
            {
                // Matches on NomeEstacao only. A name missing from the list gives -1, which leaves
                // the combo with no selection.
                bdsEstacao.Position = ((System.Collections.Generic.List<ClsConfigNegociacaoCaixa>)bdsEstacao.List).FindIndex(c => c.NomeEstacao == pEstacao.NomeEstacao);
                cmbEstacao.SelectedIndex = bdsEstacao.Position;
            }

            if (pPeriodo != null)
            {
                uscPeriodo.DataInicial_User = pPeriodo.DataInicial;
                uscPeriodo.DataFinal_User = pPeriodo.DataFinal;
            }

            if (!pHabilitarFiltros)
            {
                // Locks the preset filters so the user cannot change them.
                gbxFiltros.Enabled = false;
            }

            // Loads the report during construction, before the form is shown.
            Filtrar();
        }

        protected override void Filtrar()
		{
			try
			{
                // An empty operator source or an empty terminal selection is passed as null. Every
                // child source below is cast from the same Current summary.
                bdsResumoCaixa.DataSource = ClsResumoCaixa.Get(bdsOperador.Current == null ? null : ((ClsUsuario)bdsOperador.Current),
                                                               cmbEstacao.SelectedItem == null ? null : ((ClsConfigNegociacaoCaixa)cmbEstacao.SelectedItem),
                                                               uscPeriodo.DataInicial_User, 
                                                               uscPeriodo.DataFinal_User, 
                                                               cmbOpcaoFinalizacao.OpcaoFinalizacao_User);
                bdsEntradas.DataSource = ((ClsResumoCaixa)bdsResumoCaixa.Current).Entradas;
                bdsSaidas.DataSource = ((ClsResumoCaixa)bdsResumoCaixa.Current).Saidas;
                bdsDetalhes.DataSource = ((ClsResumoCaixa)bdsResumoCaixa.Current).Detalhes;
                bdsFormasPagamento.DataSource = ((ClsResumoCaixa)bdsResumoCaixa.Current).FormasPagamento;
                bdsCartoesDetalhado.DataSource = ((ClsResumoCaixa)bdsResumoCaixa.Current).CartoesDetalhado;

				this.RefreshReport();
			}
			catch (Exception ex)
			{
				// Any failure, including one from loading the summary, is only shown to the user.
				// base.Filtrar still runs after the catch.
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            base.Filtrar();
        }

        private void AbrirItemDetalhado(ClsResumoCaixaItem pItem)
        {
            // A null item, such as an index with no matching item, opens nothing.
            if (pItem != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                FrmResumoCaixaItemDetalhado lForm = new FrmResumoCaixaItemDetalhado(pItem);

                lForm.Owner = this;

                // Non-modal, so the cursor is reset as soon as the window appears, not when it
                // closes.
                lForm.Show();

                Cursor.Current = Cursors.Default;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            // Writes the stored period to the picker again when the form first appears.
            if (_periodoFiltro != null)
            {
                uscPeriodo.DataInicial_User = _periodoFiltro.DataInicial;
                uscPeriodo.DataFinal_User = _periodoFiltro.DataFinal;
            }

            base.OnShown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Matches the "F12 - &Opções" caption. The key still goes on to base handling.
                case Keys.F12:
                    tsbOpcoes.ShowDropDown();
                    break;
            }

            base.OnKeyDown(e);
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form raises this event with the chosen user as sender, and that user
            // becomes the operator used by Filtrar.
            bdsOperador.DataSource = sender;
        }

        private void uscBuscaOperador_Limpar_User(object sender, EventArgs e)
        {
            // After clearing, Current is null, so Filtrar passes no operator.
            bdsOperador.Clear();
        }

        private void uscBuscaOperador_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsOperador.Current != null)
            {
                // Loads the full user record from the current operator and shows it modally.
                FrmUsuario lForm = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsOperador.Current));

                lForm.btnConfirmarClick_User += new EventHandler(frmVisualizarUsuario_btnConfirmarClick_User);

                lForm.ShowDialog(this);
            }
        }

        private void frmVisualizarUsuario_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        protected override void RefreshReport()
        {
            base.RefreshReport();
        }

        private void btnFechamentoCaixa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The terminal comes from bdsEstacao.Current, which follows the combo because the
                // combo is bound to that source. The start time is moved forward one second, so a
                // start of 08:00:00 is passed on as 08:00:01. The end time is passed unchanged.
                FrmRelCaixaFechamentoInformado lForm = new FrmRelCaixaFechamentoInformado(bdsEstacao.Current == null ? null : ((ClsConfigNegociacaoCaixa)bdsEstacao.Current),
                                                                                          new ClsPeriodo(uscPeriodo.DataInicial_User.AddSeconds(1), uscPeriodo.DataFinal_User),
                                                                                          false);

                // Modal, so the cursor reset below waits until this window closes.
                lForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void AbrirItemEntrada(Int32 pIndice)
        {
            // Nothing opens until Filtrar has loaded a summary.
            if (bdsResumoCaixa.Current != null)
            {
                AbrirItemDetalhado(((ClsResumoCaixa)bdsResumoCaixa.Current).GetItemEntrada(pIndice));
            }
        }

        private void AbrirItemSaida(Int32 pIndice)
        {
            if (bdsResumoCaixa.Current != null)
            {
                AbrirItemDetalhado(((ClsResumoCaixa)bdsResumoCaixa.Current).GetItemSaida(pIndice));
            }
        }

        private void AbrirItemFormaPagamento(Int32 pIndice)
        {
            if (bdsResumoCaixa.Current != null)
            {
                AbrirItemDetalhado(((ClsResumoCaixa)bdsResumoCaixa.Current).GetItemFormaPagamento(pIndice));
            }
        }

        private void tsmSuprimentos_Click(object sender, EventArgs e)
        {
            // Entradas indices 0 to 4 follow the menu order: suprimentos, vendas a vista, vendas a
            // prazo, recebimentos, descontos recebidos.
            AbrirItemEntrada(0);
        }

        private void tsmVendasAVista_Click(object sender, EventArgs e)
        {
            AbrirItemEntrada(1);
        }

        private void tsbVendasAPrazo_Click(object sender, EventArgs e)
        {
            AbrirItemEntrada(2);
        }

        private void tsmRecebimentos_Click(object sender, EventArgs e)
        {
            AbrirItemEntrada(3);
        }

        private void tsmDescontosRecebidos_Click(object sender, EventArgs e)
        {
            AbrirItemEntrada(4);
        }

        private void tsmSangrias_Click(object sender, EventArgs e)
        {
            // Saidas indices 0 to 4 follow the menu order: sangrias, devoluções, pagamentos,
            // pagamentos a realizar, descontos concedidos.
            AbrirItemSaida(0);
        }

        private void tsmDevolucoes_Click(object sender, EventArgs e)
        {
            AbrirItemSaida(1);
        }

        private void tsmPagamentos_Click(object sender, EventArgs e)
        {
            AbrirItemSaida(2);
        }

        private void tsmPagamentosARealizar_Click(object sender, EventArgs e)
        {
            AbrirItemSaida(3);
        }

        private void tsmDescontosConcedidos_Click(object sender, EventArgs e)
        {
            AbrirItemSaida(4);
        }

        private void DinheiroClick(object sender, EventArgs e)
        {
            // Indices 0 to 7 match the order in which the constructor adds the payment-method
            // submenu items.
            AbrirItemFormaPagamento(0);
        }

        private void ChequeClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(1);
        }

        private void CartaoClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(2);
        }

        private void CrediarioClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(3);
        }

        private void BoletoClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(4);
        }

        private void CrediarioPagarClick(object sender, EventArgs e)
        {
            // Index 5 is the "a Pagar" item for the crediário description, the sixth entry in the
            // submenu.
            AbrirItemFormaPagamento(5);
        }

        private void BoletoPagarClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(6);
        }

        private void ChequePagarClick(object sender, EventArgs e)
        {
            AbrirItemFormaPagamento(7);
        }

        private void FrmResumoCaixa_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the report configuration window without blocking this form. Errors here use the
        /// exclamation icon, unlike the asterisk used elsewhere in this form.
        /// </summary>
        private void tsmConfiguracoes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                FrmConfigRelResumoCaixa lForm = new FrmConfigRelResumoCaixa();

                lForm.Owner = this;

                lForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }
	}
}
