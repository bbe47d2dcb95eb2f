/*
 * Event handlers for the main window's menu, each running its work through Executar, which shows a
 * wait cursor, catches any exception and reports it with FrmMensagem. Module items turn an
 * EnumModulo member into its integer code and pass it, with this window, to
 * ClsAcessoRapido.ShowForm. The quick-access text box in the footer sends a typed code down the
 * same call. The other items open specific forms as MDI children or dialogs, start the separate
 * LinkConfig program, or change the window state.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa;
using JalneRo.Administrativo.Usuario;
using ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using ClsBDPostgreSQL = JalneRo.Padroes.ClsBDPostgreSQL;
using ClsDados = JalneRo.Padroes.ClsDados;

namespace JalneRo
{
    /// <summary>
    /// Itens do menu que o designer liga a tratadores: cada um abre a tela do seu módulo pelo acesso
    /// rápido (ClsAcessoRapido.ShowForm), que confere a licença e a permissão do usuário.
    /// </summary>
    public partial class MDI
    {
        #region Itens do menu por módulo

        /// <summary>
        /// The enum value is the same integer code a user can type in the quick-access box, so a
        /// menu item and its typed code reach ShowForm in the same way.
        /// </summary>
        private void AbrirModulo(EnumModulo pModulo) => Executar(() => ClsAcessoRapido.ShowForm((int)pModulo, this));

        /// <summary>
        /// Exceptions are caught only while pAcao runs. For forms opened with Show, that covers
        /// construction and the Show call, and anything the form throws later is outside this
        /// handler.
        /// </summary>
        private void Executar(Action pAcao)
        {
            // Set before the action so the wait cursor is up for the whole synchronous call,
            // including form construction.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                pAcao();
            }
            catch (Exception ex)
            {
                // Uma tela criada por reflexão (ClsAcessoRapido) traz o motivo da recusa como exceção interna.
                FrmMensagem.ShowMsg((ex as System.Reflection.TargetInvocationException)?.InnerException ?? ex);
            }
            finally
            {
                // Restored in finally, so the cursor returns to normal whether the action
                // succeeded or an exception was shown.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each handler passes exactly one module member and nothing else, so the pairing of
        /// handler and member is the whole mapping from menu item to screen. Changing a member here
        /// changes which screen that item opens.
        /// </summary>
        private void rbbConfiguracoesGerais_click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_config_geral);
        private void ribbonButton9_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_calendario);
        private void rbbNortaNia_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_nortania);
        private void tsmConfigProduto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_produto);
        private void ribbonButton14_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_os);
        private void rbbConfigCompra_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_compra);
        private void rbbConfigNotaFiscal_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_nota_fiscal);
        private void rbbConfigProdutoNCM_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_produto_config_ncm);
        private void rbbConfigInfoComp_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.adm_informacoes_comp);
        private void rbbCartaoFidelidade_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_cliente_cartao_fidelidade);
        private void rbbPlanoFidelidade_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_cliente_plano_fidelidade);
        private void rbbAlteracaoEmLote_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_alteracao_em_lote);
        private void rbbDepartamento_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_departamento);
        private void rbbExportarArquivosBalanca_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_exportar_balanca);
        private void rbbInformacoesNutricionais_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_informacoes_nutricionais);
        private void rbbTara_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_tara);
        private void rbbMarca_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_marca);
        private void rbbRelacaoProdFornec_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_produto_produtos_de_fornecedor);
        private void ribbonButton17_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_tabela_preco);
        private void rbbEquipamento_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_equipamento);
        private void rbbServico_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.cadastro_servico);
        private void ribbonButton15_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.comercial_os);
        private void rbbEntrada_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_entrada);
        private void rbbNotaFiscalEntrada_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_nota_fiscal);
        private void rbbDownloadXmlNfe_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_distribuicao_dfe);
        private void rbbDesvolucaoFornecedor_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_devolucao_fornecedor);
        private void rbbGerenciaCusto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_gerencia_custo);
        private void rbbRecebimento_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_recebimento);
        private void rbbSaida_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_saida);
        private void rbbAjusteEstoqueComMotivo_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.estoque_ajuste_estoque);
        private void rbbComissao_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.financeiro_comissoes);
        private void ribbonButton2_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.financeiro_comissoes_gerar);
        private void rbbRelAlteracaoPreco_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_alteracao_preco_venda);
        private void rbbRelListaPreco_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_lista_preco);
        private void rbbRelLotesValidades_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_lotes_validades);
        private void rbbRelOperacoesPorProduto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_operacoes_por_produto);
        private void rbbResumoCaixa_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_resumo_caixa);
        private void rbbFechamentoCaixa_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_fechamento_caixa);
        private void rbbRelEvolucaoVendas_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas_evolucao);
        private void rbbRelVendasPorAno_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas_ano);
        private void ribbonButton17_Click_1(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas_cliente);
        private void rbbRelVendasPorCliente_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas);
        private void rbbRelVendasPorProduto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas_produto);
        private void rbbRelMargemBruta_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_vendas_margem_bruta);
        private void rbbRelAlteracaoQtdEstoque_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_produtos_ajuste_estoque);
        private void rbbMovimentacaoEstoque_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_produtos_movimentacao_estoque);
        private void rbbMovPorConta_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_movimentacao_conta_saldo_anterior);
        private void rbbRelCobranca_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_cobrancas);
        private void rbbRelDebito_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_debitos);
        private void rbbRelCtaPagarReceberPorCliente_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_cta_pagar_receber_cliente);
        private void rbbRelComissaoPorProduto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_comissao_produto);
        private void rbbRelComissaoPorVenda_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_comissao_venda);
        private void rbbApuracaoTributos_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_apuracao_tributos);
        private void rbbApuracaoTributosPorProduto_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_apuracao_tributos_por_produto);
        private void rbbDocumentosFiscais_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_documento_fiscal);
        private void rbbSpedFiscal_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_sped_fiscal);
        private void rbbEFDContribuicoes_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_sped_contribuicoes);
        private void rbbSintegra_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_sintegra);
        private void rbbArquivoDominio_Click(object sender, EventArgs e) => AbrirModulo(EnumModulo.rel_exportar_dominio);

        #endregion

        #region Itens do menu sem módulo

        /// <summary>
        /// Toggles between maximized and normal. From any state other than maximized, including
        /// minimized, it maximizes.
        /// </summary>
        private void rbbMDI_Click(object sender, EventArgs e) => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;

        private void rbbMinimize_Click(object sender, EventArgs e) => WindowState = FormWindowState.Minimized;

        /// <summary>
        /// These forms open directly as non-modal MDI children and do not go through ShowForm's
        /// license and permission check here.
        /// </summary>
        private void rbbConfigCfopGeradorReceita_Click(object sender, EventArgs e) => Executar(() => new FrmConfigCfopGeradorReceita { MdiParent = this }.Show());

        private void rbbConfigRelResumoCaixa_Click(object sender, EventArgs e) => Executar(() => new FrmConfigRelResumoCaixa { MdiParent = this }.Show());

        /// <summary>
        /// A impressora fiscal da estação se configura no LinkConfig (a FrmAppConfigECF está obsoleta),
        /// aberto como programa à parte: a FrmConfig troca a configuração do FenvoVex do processo.
        /// </summary>
        private void rbbCadastroECF_Click(object sender, EventArgs e) => Executar(() => System.Diagnostics.Process.Start(System.IO.Path.Combine(Padroes.ClsConfig.LocalInstalacaoSistema, "LinkConfig.exe")));

        /// <summary>
        /// The dialog receives a connection newly created by GetNewConnectionEmRede rather than a
        /// shared one. ShowDialog with this window as owner blocks the main window until the dialog
        /// closes.
        /// </summary>
        private void rbbReducaoZNaoRegistradas_Click(object sender, EventArgs e) => Executar(() => new FrmReducaoZNaoRegistrada(ClsBDPostgreSQL.GetNewConnectionEmRede()).ShowDialog(this));

        /// <summary>
        /// Runs a data update rather than opening a screen. Executar's wait cursor and error report
        /// cover only what happens before this call returns.
        /// </summary>
        private void rbbAtualizarClientes_Click(object sender, EventArgs e) => Executar(() => ClsDados.GetInstancia().ExecutaUpdateByMovimentacaoClienteAsync());

        /// <summary>
        /// Opened directly as a non-modal MDI child, like the two configuration forms above.
        /// </summary>
        private void rbbAtualizarProduto_Click(object sender, EventArgs e) => Executar(() => new Cadastros.Produto.Atualizacao.FrmProdutoAtualizacao { MdiParent = this }.Show());

        /// <summary>
        /// Código de acesso rápido digitado no rodapé: Enter abre o módulo do código.
        /// </summary>
        private void txtCodAcessoRapido_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter, and Enter over blank or whitespace-only text, is ignored
            // and reaches the text box as usual.
            if (e.KeyCode != Keys.Return || txtAcessoRapido.Text.Trim().Length == 0) return;
            // Marks the Enter as handled so it is not passed on to the text box as a key press.
            e.SuppressKeyPress = true;
            // The trimmed text must parse as an int. Text such as "12a", or a number too large for
            // an int, makes int.Parse throw, and Executar catches and shows that exception just
            // like a refusal from ShowForm. Example: "  42 " becomes ShowForm(42, this).
            Executar(() => ClsAcessoRapido.ShowForm(int.Parse(txtAcessoRapido.Text.Trim()), this));
            // Runs whether or not the module opened, because Executar never lets the exception
            // escape, so the box is always emptied for the next code.
            txtAcessoRapido.Clear();
        }

        /// <summary>
        /// Keeps the quick-access box shown exactly while the status strip is shown.
        /// </summary>
        private void statusStrip_VisibleChanged(object sender, EventArgs e) => txtAcessoRapido.Visible = statusStrip.Visible;

        #endregion
    }
}
