/*
 * Handles the main window's ribbon and menu clicks, and keeps track of its child windows. Most
 * click handlers follow one pattern: set the wait cursor, optionally check the user's profile with
 * AcessarModulo, then either create a form with MdiParent set to this window or call a report
 * type's static Show(this). Any exception from the check or the form is turned into a message box
 * and the cursor is reset. Activating a child moves its title to the top of the orb's recent
 * items, decides whether the restore menu shows, and lets FormChildActivate record the form in
 * _openedForms with a module suffix on its title until FormClosed removes it.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ThreadState = System.Threading.ThreadState;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo {
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner {
        #region financeiro
        /// <summary>
        /// The profile check runs before the form is constructed, so if AcessarModulo throws, no
        /// form is created and only its message is shown. The cursor reset after the catch runs on
        /// both paths, so the reset inside the catch adds nothing.
        /// </summary>
        private void tsmLancamento_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_lancamento_completo);
                new DaldeVio.Financeiro.Lancamento.FrmLancamento() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Checks financeiro_lancamento_simples rather than the complete-entry module, so a profile
        /// can allow one entry screen without the other.
        /// </summary>
        private void rbbLancamentoSimples_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_lancamento_simples);
                // The simple entry screen starts from a blank ClsLancamento with id 0 and the
                // current date, so it opens as a new entry and not as an edit.
                new DaldeVio.Financeiro.Lancamento.FrmLancamentoSimples(new ClsLancamentoFull(new ClsLancamento(0L, DateTime.Now, 0m, null, null), null, null, new List<ClsLancamentoAdicional>(), false)) { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Delegates to tsmLancamento_Click so the ribbon button and the menu item share the same
        /// permission check and form.
        /// </summary>
        private void rbbLancamentoCompleto_Click(object sender, EventArgs e) {
            tsmLancamento_Click(sender, e);
        }
        private void tsmPlanoDeContas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_plano_contas);
                new DaldeVio.Financeiro.PlanoDeContas.FrmPlanoDeContas() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// A finally block restores the cursor whether the form opens or not. Errors go through
        /// FrmMensagem.ShowMsg with the whole exception, not a MessageBox with only its text. The
        /// module checked is the "normal" payables/receivables variant; tsmReduzido_Click checks
        /// the reduced one.
        /// </summary>
        private void tsmCtaPagarReceber_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_contas_pagar_receber_normal);
                new Financeiro.ContasPagarReceber.FrmContasAPagarOuReceberBuscaLink { MdiParent = this }.Show();
            } catch(Exception ex) {
                FrmMensagem.ShowMsg(ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Relatorio Comercial
        /// <summary>
        /// Report types here are opened through a static Show that takes this window, not by
        /// setting MdiParent. This handler makes no profile check.
        /// </summary>
        private void rbbnEntregaFutura(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Comercial.Venda.EntregaFutura.XtraEntregaFutura.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Requires rel_movimentacao_conta on the user's profile before opening the account
        /// movement form.
        /// </summary>
        private void tsmMovimentacaoPorCta_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.rel_movimentacao_conta);
                new DaldeVio.Financeiro.Movimentacao.FrmFinMovimentacao() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// No profile check; only exceptions from the report's own Show reach the message box.
        /// </summary>
        private void tsmiComprasPorProduto_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {

                Relatorios.Comercial.CompraPorProduto.XtraComprasPorProduto.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same as the other static report openers, but the cursor is restored in a finally block.
        /// </summary>
        private void rbbRelatorioProduto_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Fiscal.ProdutosFiscal.XtraProdutoFiscal.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the CFOP report with neither a wait cursor nor a profile check.
        /// </summary>
        private void tsmiNFePorCFOP_Click(object sender, EventArgs e) {
            try {
                new Relatorios.Comercial.NFe.CFOP.FrmRelCFOP() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Relatorio Fiscal
        /// <summary>
        /// Uses FrmMensagem.ShowMsg for errors and a finally block for the cursor, like
        /// tsmCtaPagarReceber_Click.
        /// </summary>
        private void rbbDocumentosFiscaisAutroziadaos_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Fiscal.DocumentoFiscal.XtraDocumentosFiscaisAutorizados.Show(this);
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The cursor line after the catch runs whether or not Show throws.
        /// </summary>
        private void rbbNotasDeEntrada(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Fiscal.NotaDeEntrada.XtraNotaDeEntrada.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the entry-note totals report grouped by CST/CFOP through its static Show.
        /// </summary>
        private void rbbTotaisNotaDeEntradaPorCstCfop(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Fiscal.NotaDeEntrada.XtraTotaisNotasDeEntradaPorCstCfop.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Testes
        /// <summary>
        /// Opens the NF-e by product report directly, with no cursor change or profile check.
        /// </summary>
        private void rbbNFePorProduto_Click(object sender, EventArgs e) {
            try {
                new Relatorios.Comercial.NFe.NFePorProduto.FrmRelNFePorProduto() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Requires rel_balanco_patrimonial before creating the balance sheet form.
        /// </summary>
        private void tsmiBalancoPatrimonial_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.rel_balanco_patrimonial);
                new DaldeVio.Financeiro.Relatorios.BalancoPatrimonial.FrmRelBalancoPatrimonial() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region ribbon        
        /// <summary>
        /// Checks the reduced payables/receivables module. An error is shown through FrmMensagem
        /// and the cursor is restored in finally.
        /// </summary>
        private void tsmReduzido_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.financeiro_contas_pagar_receber_reduzido);
                new JalneRo.Financeiro.ContasPagarReceber.FrmContasAReceberOuReceberSimpleBuscaLink { MdiParent = this }.Show();
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the product variation description form with no profile check.
        /// </summary>
        private void tsmProdutoVariacoes_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new JalneRo.Cadastros.Produto.DescricaoVariacao.FrmDescricaoVariacao { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Only Yes leads to shutdown. No, Cancel or closing the box return without action, and
        /// Button2 makes No the default. TratarAvisoBackup is called before EncerrarAplicacao, so
        /// its backup handling comes before shutdown starts.
        /// </summary>
        private void ribbonOrbOptionButton1_Click(object sender, EventArgs e) {
            DialogResult result = MessageBox.Show("Sair do sistema?", "Sair?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes) {
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.TratarAvisoBackup();
                ClsStatica.EncerrarAplicacao();
            }
        }
        /// <summary>
        /// Builds an FrmSair that stays hidden and calls its switch-user button handler directly.
        /// The user switch runs without the exit dialog ever being shown.
        /// </summary>
        private void ribbonOrbOptionButton2_Click(object sender, EventArgs e) {
            FrmSair frmSair = new FrmSair(this, false) {
                Visible = false
            };
            frmSair.btnTrocarUsuario_Click(frmSair, e);
        }
        #endregion
        #region sobreposicao
        /// <summary>
        /// Runs whenever the active child changes, including when none is left. Each activation
        /// inserts the child's title at the top of the recent items, with duplicates allowed. When
        /// the list already holds ten or more, the last entry is removed first: with 10 items, one
        /// removal leaves 9 and the insert brings it back to 10.
        /// </summary>
        private void MDI_MdiChildActivate(object sender, EventArgs e) {
            if (this.ActiveMdiChild != null) {
                int total = ribbon1.OrbDropDown.RecentItems.Count;
                if (total >= 10)
                    ribbon1.OrbDropDown.RecentItems.RemoveAt(total - 1);
                RibbonOrbRecentItem orbRecentItem = new System.Windows.Forms.RibbonOrbRecentItem();
                RibbonItem ribbonItem = new RibbonOrbRecentItem(this.ActiveMdiChild.Text);
                ribbon1.OrbDropDown.RecentItems.Insert(0, ribbonItem);

                // The restore menu is shown only while the active child is maximized, and
                // BringToFront keeps it above other docked controls.
                if (this.ActiveMdiChild.WindowState == FormWindowState.Maximized) {
                    mnsRestaurar.Visible = true;
                    mnsRestaurar.BringToFront();
                } else
                    mnsRestaurar.Visible = false;

                // Subscribes val_FormMaximized so that a later maximize of an FrmDefault child
                // also shows the restore menu. Activation alone catches only a child that is
                // already maximized.
                if (this.ActiveMdiChild is FrmDefault)
                        ((FrmDefault)this.ActiveMdiChild).FormMaximized += new EventFormMaximized(val_FormMaximized);
            } else
                mnsRestaurar.Visible = false;
        }
        private void tsmAbrirSideBar_Click(object sender, EventArgs e) {
            AbrirSideBar();
        }
        private void tsmFecharSideBar_Click(object sender, EventArgs e) {
            FecharSideBar();
        }
        #endregion
        #region acesso rapido
        /// <summary>
        /// Called when a child form activates. It refreshes the screen shortcuts panel first, then
        /// works out the form's module. An FrmModeloSimple carries its Modulo directly. For other
        /// forms, it takes the first EnumModulo value whose ClsAcessoRapido type equals the form's
        /// type. If nothing matches, the method returns without tracking the form.
        /// </summary>
        public void FormChildActivate(FenvoVex.FrmDefault val) {
            uscPanelSideBarAtalhosTela.Atualizar(val);

            if (val != null) {
                EnumModulo k = EnumModulo.indefinido;
                FrmModeloSimple frmModelo = val as FrmModeloSimple;
                if (frmModelo != null) {
                    k = frmModelo.Modulo;
                } else {
                    foreach (EnumModulo x in Enum.GetValues(typeof(EnumModulo))) {
                        // The test is strictly greater than 100, so the value 100 itself is also
                        // skipped.
                        if (ClsAcessoRapido.Get(x) == val.GetType() && (int)x > 100) { // abaixo de 100 é atalhos padrões e não deve ser atualizado o sufixo
                            k = x;
                            break;
                        }
                    }
                    if (k == EnumModulo.indefinido) {
                        return;
                    }
                }
                // Each form instance is handled only once while it is in _openedForms. That keeps
                // the suffix from being appended again on every activation. For example, a form
                // titled "Clientes" under module 205 becomes "Clientes - 205" once. Forms whose
                // EstaAberto_User is false are not tracked.
                if (!_openedForms.Contains(val) && val.EstaAberto_User) {
                    if ((int)k != 0 && !val.IsAccessible) {
                        val.Text = val.Text + " - " + ((int)k);
                    }
                    _openedForms.Add(val);
                    val.FormClosed += new FormClosedEventHandler(val_FormClosed);
                }
            }
        }

        /// <summary>
        /// Removing the closed form keeps _openedForms limited to open instances. A sender that is
        /// not a FenvoVex.FrmDefault is ignored.
        /// </summary>
        void val_FormClosed(object sender, FormClosedEventArgs e) {
            if (sender is FenvoVex.FrmDefault)
                _openedForms.Remove((FenvoVex.FrmDefault)sender);
        }

        /// <summary>
        /// Raised by an FrmDefault child through FormMaximized, wired up in MDI_MdiChildActivate.
        /// </summary>
        private void val_FormMaximized(Form pForm) {
            mnsRestaurar.Visible = true;
            mnsRestaurar.BringToFront();
        }

        /// <summary>
        /// Public so that controls elsewhere can attach it to their GotFocus. Nothing happens when
        /// uscPanelSideBarOutrosAtalhos is null. IsSubclassOf is false for a plain Control instance
        /// as well as for null or non-control senders. Such senders take the else branch, which
        /// refreshes the other shortcuts panel with no control and the active child.
        /// </summary>
        public void OnControle_GotFocus(object sender, EventArgs e) {
            if (uscPanelSideBarOutrosAtalhos != null) {
                if (sender != null && sender.GetType().IsSubclassOf(typeof(Control))) {
                    Form formPai = GetParentForm((Control) sender);
                    uscPanelSideBarOutrosAtalhos.Atualizar((Control) sender, formPai);
                    uscPanelSideBarAtalhosTela.Atualizar(formPai);
                } else
                    uscPanelSideBarOutrosAtalhos.Atualizar(null, this.ActiveMdiChild);
            }
        }
        /// <summary>
        /// Aba Tela -> botões restaurar, fechar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmRestaurar_Click(object sender, EventArgs e) {
            // Does nothing when no child is active. Otherwise it returns the child to its normal
            // size and hides the restore menu, since that menu only applies to a maximized child.
            if (this.ActiveMdiChild != null) {
                this.ActiveMdiChild.WindowState = System.Windows.Forms.FormWindowState.Normal;
                mnsRestaurar.Visible = false;
            }
        }
        /// <summary>
        /// Closes the active child and hides the restore menu. The next child activation runs
        /// MDI_MdiChildActivate, which decides the menu's visibility again.
        /// </summary>
        private void tsmFechar_Click(object sender, EventArgs e) {
            if (this.ActiveMdiChild != null) {
                this.ActiveMdiChild.Close();
                mnsRestaurar.Visible = false;
            }
        }

        #endregion

        #region estoque        
        /// <summary>
        /// Opens the product stock report form as an MDI child with no profile check.
        /// </summary>
        private void rbbRelEstoque_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Relatorios.Estoque.ProdutoEstoque.FrmRelProdutoEstoque { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Alteração de parametrizações
        /// <summary>
        /// Opens the sales report settings form. Any exception during construction or Show is shown
        /// as a message box.
        /// </summary>
        private void rbbConfigRelVendas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Administrativo.Parametrizacoes.ConfigRelatorio.Venda.FrmConfigRelVenda() { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Relatorio Cadastro
        /// <summary>
        /// Opens the general client report through its static Show(this).
        /// </summary>
        private void rbbRelClientes_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                Relatorios.Cadastros.Cliente.ClienteGeral.XtraCliente.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Relatorio Estoque - Finanaceiro
        /// <summary>
        /// Opens the stock-financial product report as an MDI child.
        /// </summary>
        private void rbbRelEstoqueFinanceiro_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Relatorios.Estoque.ProdutoFinanceiro.FrmRelProdutoFinanceiro { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Etiquetas
        /// <summary>
        /// Opens the label print confirmation form as an MDI child.
        /// </summary>
        private void rbbEtiquetas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Etiqueta.FrmEtiquetaConfirmarImpressao { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Hooks btnConfirmarClick_User to frmBuscaEtiqueta_btnConfirmarClick_User before the form
        /// is shown, so no confirm click can be missed.
        /// </summary>
        private void rbbConfigEtiquetas_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                Etiqueta.FrmEtiquetaBusca frmEtiqueta = new Etiqueta.FrmEtiquetaBusca();
                frmEtiqueta.btnConfirmarClick_User += new EventHandler(frmBuscaEtiqueta_btnConfirmarClick_User);
                frmEtiqueta.MdiParent = this;
                frmEtiqueta.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the payment method settings form with no profile check.
        /// </summary>
        private void rbbConfigFormaPag_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Administrativo.Parametrizacoes.ConfigFormaPagamento.FrmConfigFormaPagamento { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        private void frmBuscaEtiqueta_btnConfirmarClick_User(object sender, EventArgs e) {
        }
        #endregion

        #region Gerenciar Carnê
        /// <summary>
        /// Opens the installment booklet management form as an MDI child.
        /// </summary>
        private void rbbGerenciaCarne_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Financeiro.GerenciaCarne.FrmGerenciaCarne { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Configuração de clientes
        /// <summary>
        /// Opens the client settings form; errors are shown as information messages.
        /// </summary>
        private void rbbConfigCliente_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Administrativo.Parametrizacoes.ConfigCliente.FrmConfigCliente { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region relatorio animado
        /// <summary>
        /// Opens the retroactive stock report form. The cursor is reset after the catch whether or
        /// not the form opened.
        /// </summary>
        private void rbbRelEstoqueRetroativo_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Relatorios.Estoque.ProdutoEstoqueRetroativo.FrmRelProdutoEstoqueRetroativo {
                    MdiParent = this
                }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion



        /// <summary>
        /// Opens the inventory register report through its static Show, with the cursor restored in
        /// finally.
        /// </summary>
        private void rbbRegistroInventario_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                Relatorios.Estoque.RegistroInventario.XtraReportRegistroInventario.Show(this);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the store synchronization form for products as an MDI child, with no profile
        /// check.
        /// </summary>
        private void rbbSincronizarProdutos_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                new Cadastros.Produto.Multiloja.SincronizarLojas.FrmSincronizarLojas { MdiParent = this }.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts a system backup and passes the wait message to show while it runs. A failure is
        /// shown with a warning icon, unlike the information icon used elsewhere in this file.
        /// </summary>
        private void rbbBackup_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ClsStatica.RealizarBackupSistemaLink(false, "Aguarde enquanto o backup é realizado", false);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
