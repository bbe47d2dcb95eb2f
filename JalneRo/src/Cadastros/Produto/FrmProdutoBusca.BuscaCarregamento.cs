/*
 * Runs the product search window's queries and returns the chosen products to the caller. Typing
 * in txtDescricaoLivre stores the text in _filtro and restarts _timerFiltro. When the timer ticks,
 * BuscarComFiltroLive reads every filter control and passes them with _filtro to
 * ClsProduto.GetToDataRows, then hands the rows to CarregarProdutos. btnFiltrar_Click runs the
 * same query without the free text. Confirming, by Enter or btnInAlt_Click, first runs any search
 * still waiting on the timer, then passes one product or the multi-selection to the base form
 * after type checks and the _beforeBtnInAlt_Click hook. The suppressEnter flag links the timer
 * tick to the next Enter, and _produtosAtualizados marks the list as stale so it is reloaded the
 * next time the form is shown.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using DevExpress.XtraReports.UI;
using LinkConfig;
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Balanca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Venda.VendaPorProduto;
using JalneRo.StateManagement;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using RestSharp;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Builds one query from every filter control plus the quick-search text and loads the
        /// result. Failures are logged and rethrown, so each caller decides how to show them.
        /// </summary>
        private void BuscarComFiltroLive()
        {
            // The flag is cleared only in the finally block, so any call made while a search is
            // still loading returns here and is logged instead of starting a second query.
            if (_buscandoComFiltroLive)
            {
                //Faz nada para evitar loops
                ClsErrosLog.RegistrarErro("Busca rápida ignorada.", $"{nameof(FrmProdutoBusca)}.{nameof(BuscarComFiltroLive)}");
                return;
            }

            try
            {
                _buscandoComFiltroLive = true;
                var codigo = txtCodigo.Text;
                var descricao = txtDescricao.Text;
                var codBarras = txtCodBarras.Text;
                var verInativos = chkVerInativos.Checked;
                // An indeterminate check box turns marcador_verMarcador off. Otherwise Checked
                // gives the marker value to match.
                var marcador_verMarcador = chkMarcador.CheckState != CheckState.Indeterminate;
                var marcador = chkMarcador.Checked;
                // cmbOpcaoFiltro must have a selected value, because unboxing null to the enum
                // throws.
                var opcaoFiltro = (OpcaoFiltroProduto)cmbOpcaoFiltro.SelectedValue;
                var grupo = GetGrupoSelecionado();
                var subGrupo = GetSubGrupoSelecionado();

                // _filtro is set by txtDescricaoLivre_TextChanged. It is the one argument
                // btnFiltrar_Click does not send.
                var filtroDescricao = _filtro;

                var produtosDeBalanca = chkFiltrarSomenteDeBalanca.Checked;
                var fornecedor = bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current;
                // Blank or whitespace text gives null. Non-numeric text makes Convert.ToDecimal
                // throw a FormatException, which the catch below logs and rethrows.
                var aliquota = string.IsNullOrWhiteSpace(txtAliquota.Text) ?
                    (decimal?)null : Convert.ToDecimal(txtAliquota.Text);

                var aliquotaEfetiva = string.IsNullOrWhiteSpace(txtAliquotaEfetiva.Text) ?
                    (decimal?)null : Convert.ToDecimal(txtAliquotaEfetiva.Text);
                var naoPossuiNcm = chkSemNCM.Checked;
                var ncm = txtNCM.Text;
                var marca = bdsMarca.Current == null ? null : (ClsMarca)bdsMarca.Current;
                var naoPossuiCest = chkSemCEST.Checked;
                var tipoTributacaoFiltro = (EnumTipoTributacaoProdutoFiltro)cmbOpcaoTributacao.SelectedValue;
                // Three-state box: indeterminate sends null, and checked or unchecked sends true
                // or false. estoqueNegativo below follows the same rule.
                var recebidoConsignacao = chkRecebidoConsignacao.CheckState == CheckState.Indeterminate ? (bool?)null : chkRecebidoConsignacao.Checked;
                var aplicacao = txtAplicacao.Text;
                var estoqueMinimo = chkEstoqueMinimo.Checked;
                var estoqueNegativo = chkEstoqueNegativo.CheckState == CheckState.Indeterminate ? (bool?)null : chkEstoqueNegativo.Checked;

                var dataRowConsulta = ClsProduto.
                    GetToDataRows(codigo, descricao, codBarras, verInativos, marcador_verMarcador,
                        marcador, opcaoFiltro, grupo, subGrupo, filtroDescricao, produtosDeBalanca,
                        fornecedor, aliquota, aliquotaEfetiva, naoPossuiNcm, ncm, marca, naoPossuiCest,
                        tipoTributacaoFiltro, recebidoConsignacao, aplicacao, estoqueMinimo, estoqueNegativo, 
                        (EnumPlataformaVenda?)cmbOpcaoPlataformaVendas.SelectedValue);

                CarregarProdutos(dataRowConsulta);
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack. _timerFiltro_Tick shows the message in
                // a box, and btnInAlt_Click shows it through FrmMensagem.
                ClsErrosLog.RegistrarErro(ex.Message, $"{nameof(FrmProdutoBusca)}.BuscarComFiltroLivre");
                throw;
            }
            finally
            {
                // Both flags are reset even when the query fails, so one error does not block
                // every later quick search.
                _buscarNoFiltrarDefault = false;
                _buscandoComFiltroLive = false;
            }
        }

        /// <summary>
        /// Returns the subgroup held by uscSubgrupo, or null when none is chosen.
        /// </summary>
        private ClsSubGrupo GetSubGrupoSelecionado()
        {
            return uscSubgrupo.SubGrupo != null ? uscSubgrupo.SubGrupo : null;
        }

        /// <summary>
        /// Expands the chosen group through ClsGrupoFull.Get and returns null when none is chosen.
        /// btnFiltrar_Click casts the result to ClsGrupo for its overload.
        /// </summary>
        private ClsGrupoFull GetGrupoSelecionado()
        {
            return uscGrupo.Grupo != null ? ClsGrupoFull.Get(null, uscGrupo.Grupo) : null;
        }

        /// <summary>
        /// When called from a thread other than the grid's UI thread, this returns without updating
        /// the navigation state instead of touching controls across threads.
        /// </summary>
        protected override void AtualizaEstadoNavegacao()
        {
            if (dtgItens.InvokeRequired)
            {
                return;
            }

            base.AtualizaEstadoNavegacao();
        }

        /// <summary>
        /// Collects the rows in _produtos whose ClsProduto, stored in the "Produto" column, is
        /// flagged ProdutoBalanca, then writes files to a chosen folder. True calls
        /// GerarArquivosMGV5 and false calls GerarArquivosFilizola.
        /// </summary>
        private void ExportArquivosBalanca(bool pMGV5ouFilizola)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<ClsProduto> lProdutosBalanca = new List<ClsProduto>();
            foreach (DataRow dr in _produtos)
            {
                ClsProduto produto = (ClsProduto)dr["Produto"];
                if (produto.ProdutoBalanca)
                    lProdutosBalanca.Add(produto);
            }

            if (lProdutosBalanca.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não existem produtos de balança na lista.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // GetLength(0) is the number of loaded rows. With 10 rows and 7 scale products,
                // the user is asked, and only Yes goes on. No and Cancel (the default) stop the
                // export.
                if (_produtos.GetLength(0) > lProdutosBalanca.Count)
                    if (MessageBox.Show("Existem produtos que não são de balança e não serão exportador." +
                        "\nContinuar assim mesmo?", "Atenção",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                // Built from the filtered list only. If the folder dialog is cancelled, the cursor
                // is reset and nothing is written.
                ClsBalanca balanca = new ClsBalanca(true, true, true, true, true, lProdutosBalanca);

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (pMGV5ouFilizola)
                            balanca.GerarArquivosMGV5(folderBrowserDialog.SelectedPath, false);
                        else
                            balanca.GerarArquivosFilizola(folderBrowserDialog.SelectedPath);
                        MessageBox.Show("Arquivo(s) gerado(s) com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // Generation errors are shown without being rethrown, and the cursor is
                        // reset below in either case.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Frees the grid's data view and its table, clears bdsProdutos and _produtos, then
        /// disposes the form. Any later handler that touches bdsProdutos, such as the arrow keys or
        /// filtering, would hit a null reference.
        /// </summary>
        public void Descartar()
        {
            if (bdsProdutos != null)
            {
                // The exact type is compared, so a DataView subclass is not released here.
                if (bdsProdutos.DataSource != null && bdsProdutos.DataSource.GetType().Equals(typeof(DataView)))
                {
                    // Clear removes the rows and Reset also removes columns and constraints,
                    // before the table is disposed.
                    if (((DataView)bdsProdutos.DataSource).Table != null)
                    {
                        ((DataView)bdsProdutos.DataSource).Table.Clear();
                        ((DataView)bdsProdutos.DataSource).Table.Reset();
                        ((DataView)bdsProdutos.DataSource).Table.Dispose();
                    }
                    ((DataView)bdsProdutos.DataSource).Dispose();
                }
                bdsProdutos.Dispose();
                bdsProdutos = null;
            }
            _produtos = null;

            base.Dispose(true);
        }

        /// <summary>
        /// Places the label just to the right of the group box caption. A caption measuring 60 px
        /// gives Left = 8 + 60 + 6 = 74.
        /// </summary>
        private void AjustarLabelAposTitulo(GroupBox groupBox, Label label)
        {
            // Calcula a largura do texto do GroupBox
            Size tamanhoTituloGrupo = TextRenderer.MeasureText(groupBox.Text, groupBox.Font);

            // Define a posição horizontal do Label
            int espacoBordaGrupo = 8; // Espaço à esquerda do grupo
            int espacoEntreTituloELabel = 6; // Espaço entre o título e o Label

            label.Left = espacoBordaGrupo + tamanhoTituloGrupo.Width + espacoEntreTituloELabel;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus starts in the quick-search box.
            txtDescricaoLivre.Focus();

            if (!DesignMode)
            {
                // The returned list is changed in place by adding QualquerOpcao, and the result is
                // passed to GetValuesWithExceptions to build the combo items.
                var plataformasConfiguradas = ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas();

                // When no sales platform is configured, the label and combo are hidden and the
                // combo is never loaded.
                if (plataformasConfiguradas.Any())
                {
                    plataformasConfiguradas.Add(EnumPlataformaVenda.QualquerOpcao);
                    cmbOpcaoPlataformaVendas.CarregarEnum(typeof(EnumPlataformaVenda), ClsStatica.ClsEnums.GetValuesWithExceptions<EnumPlataformaVenda>(plataformasConfiguradas.ToArray()).OfType<object>().ToArray());
                    cmbOpcaoPlataformaVendas.SelectedValue = EnumPlataformaVenda.QualquerOpcao;
                }
                else
                {
                    lblPlataformaVendas.Visible = false;
                    cmbOpcaoPlataformaVendas.Visible = false;
                }
            }

            // The expected-receipt column follows the MostrarPrevisaoRecebimento option.
            ProximoRecebimento.Visible = MostrarPrevisaoRecebimento;
        }

        /// <summary>
        /// At run time, showing the form reloads products only when they were marked stale,
        /// refreshes the selection link, and shows the conditional-price column. Hiding it clears
        /// the multi-selection. Errors are shown as information and not rethrown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            try
            {
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    if (Visible)
                    {
                        if (!_produtosAtualizados)
                            AtualizarProdutos();

                        AtualizalnkProdutosSelecionados();

                        // The column appears only when MostrarPrecoCondicional is on and at least
                        // one product from ClsProduto.Get(true) has a conditional discount. That
                        // query runs each time the form becomes visible with the option on.
                        dtgItens.Columns[PrecoCondicionalDisplay.Name].Visible =
                            MostrarPrecoCondicional
                            ? ClsProduto.
                                Get(true)
                                .Exists(it => it.TemDescontoCondicional) : MostrarPrecoCondicional;
                    }
                    else
                    {
                        // Hiding the form drops the multi-selection so the next opening starts
                        // with nothing ticked.
                        _produtosSelecionados.Clear();
                        dtgItens.ChkSelectAll.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, pIcone: EnumMensagemIcon.Information);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // TemInstancia is checked first so GetInstancia is used only on an existing instance
            // when unsubscribing.
            if (ClsDados.TemInstancia)
                ClsDados.GetInstancia().ProdutosAtualizados -= _atualizarProdutos;

            // A product-loading thread that is still running is aborted before the form finishes
            // closing.
            if (_threadCarregarProdutos != null && _threadCarregarProdutos.IsAlive)
                _threadCarregarProdutos.Abort();

            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+N opens a new product. The key still goes to the base handler afterwards.
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                    btnNovoProduto.PerformClick();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Returns the chosen product or products to the caller. Blocked composition types raise an
        /// exception, which the outer catch shows as a message.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            BtnInAlt_Default = false;

            try
            {
                // A quick search still waiting on the timer runs now, so the return uses the
                // filtered list. It follows the same minimum-length rule as the tick.
                if (_timerFiltro.Enabled)
                {
                    _timerFiltro.Stop();
                    // With the minimum on and set to 3, "ab" is skipped, "abc" is searched, and
                    // empty text is always searched, which reloads with no free-text filter.
                    if (!(ClsConfigProduto.GetInstancia().UsarMinimoDigitosBuscaRapida &&
                        _filtro.Trim().Length < ClsConfigProduto.GetInstancia().MinimoDigitosBuscaRapida) || _filtro.Trim().Length == 0)
                    {
                        BuscarComFiltroLive();
                        if (ClsConfigNegociacao.GetInstancia().FiltrarSomenteCodBarras || ClsConfigNegociacao.GetInstancia().SupressEnter)
                        {
                            // Under the barcode-only or suppress-Enter settings, numeric text such
                            // as a scanned code only filters the list and returns no product.
                            if (long.TryParse(_filtro, out long result))
                            {
                                return;
                            }
                        }
                    }
                }

                if (!MultiSelect_User)
                {
                    // Single mode returns the current grid product. With no current product,
                    // nothing happens.
                    _produtoSelecionado = GetProdutoCurrent();
                    if (_produtoSelecionado != null)
                    {
                        ClsProduto prod = _produtoSelecionado.Clone();
                        var eArgs = new CancelEventArgs();
                        // Because && binds tighter than ||, each block flag is paired with its own
                        // type: Multisabores is refused only when its flag is on, and Combo only
                        // when its flag is on.
                        if (BloquearRetornoProdutoTipoMultisabores && (prod.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores) || (BloquearRetornoProdutoTipoCombo && (prod.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)))
                        {
                            throw new Exception($"Produtos do tipo \"{prod.TipoProdutoComposicao.GetDescription()}\" não são permitidos para esta operação.");
                        }

                        // The hook gets the Clone() result and may set Cancel to stop the return.
                        _beforeBtnInAlt_Click?.Invoke(prod, eArgs);

                        if (!eArgs.Cancel)
                            base.btnInAlt_Click(prod, e);
                    }
                }
                else
                {
                    // When nothing is ticked, the current row stands in as the only selection.
                    // With no current row either, nothing is returned.
                    if (_produtosSelecionados.Count == 0 && GetProdutoCurrent() != null)
                        _produtosSelecionados.Add(GetProdutoCurrent());

                    if (_produtosSelecionados.Count > 0)
                    {
                        var eArgs = new CancelEventArgs();

                        // One Multisabores item anywhere in the selection blocks the whole return.
                        if (BloquearRetornoProdutoTipoMultisabores && (_produtosSelecionados.Exists(it => it.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)))
                            throw new Exception($"Produtos do tipo \"{EnumTipoProdutoComposicao.Multisabores.GetDescription()}\" não são permitidos para esta operação.");

                        if (BloquearRetornoProdutoTipoCombo && (_produtosSelecionados.Exists(it => it.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)))
                            throw new Exception($"Produtos do tipo \"{EnumTipoProdutoComposicao.Combo.GetDescription()}\" não são permitidos para esta operação.");


                        // In multi mode, the hook and the base method receive the list itself, not
                        // a single product.
                        _beforeBtnInAlt_Click?.Invoke(_produtosSelecionados, eArgs);

                        if (!eArgs.Cancel)
                            base.btnInAlt_Click(_produtosSelecionados, e);
                    }
                }
            }
            catch (ExcValorCoranteNaoInformado)
            {
                //Faz nada para evitar abertura de popup indevida na integração do plugin que chama o evento
            }
            catch (Exception ex)
            {
                // Other errors are shown and focus comes back to this form.
                FrmMensagem.ShowMsg(ex, false);
                Focus();
            }
        }

        /// <summary>
        /// Reads the same filter controls as BuscarComFiltroLive but leaves out the quick-search
        /// text and does not use its reentrancy flag. Both catches return before the empty-result
        /// check.
        /// </summary>
        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                var codigo = txtCodigo.Text;
                var descricao = txtDescricao.Text;
                var codBarras = txtCodBarras.Text;
                var verInativos = chkVerInativos.Checked;
                var marcador_verMarcador = chkMarcador.CheckState != CheckState.Indeterminate;
                var marcador = chkMarcador.Checked;
                var opcaoFiltro = (OpcaoFiltroProduto)cmbOpcaoFiltro.SelectedValue;
                var grupo = GetGrupoSelecionado();
                var subGrupo = GetSubGrupoSelecionado();
                var produtosDeBalanca = chkFiltrarSomenteDeBalanca.Checked;
                var fornecedor = bdsFornecedor.Current == null ? null : (ClsFornecedor)bdsFornecedor.Current;
                var aliquota = string.IsNullOrWhiteSpace(txtAliquota.Text) ?
                    (decimal?)null : Convert.ToDecimal(txtAliquota.Text);
                var aliquotaEfetiva = string.IsNullOrWhiteSpace(txtAliquotaEfetiva.Text) ?
                    (decimal?)null : Convert.ToDecimal(txtAliquotaEfetiva.Text);
                var naoPossuiNcm = chkSemNCM.Checked;
                var ncm = txtNCM.Text;
                var marca = bdsMarca.Current == null ? null : (ClsMarca)bdsMarca.Current;
                var naoPossuiCest = chkSemCEST.Checked;
                var tipoTributacaoFiltro = (EnumTipoTributacaoProdutoFiltro)cmbOpcaoTributacao.SelectedValue;
                var recebidoConsignacao = chkRecebidoConsignacao.CheckState == CheckState.Indeterminate ? (bool?)null : chkRecebidoConsignacao.Checked;
                var aplicacao = txtAplicacao.Text;
                var estoqueMinimo = chkEstoqueMinimo.Checked;
                var estoqueNegativo = chkEstoqueNegativo.CheckState == CheckState.Indeterminate ? (bool?)null : chkEstoqueNegativo.Checked;


                CarregarProdutos(ClsProduto.
                    GetToDataRows(codigo, descricao, codBarras, verInativos, marcador_verMarcador, marcador,
                        opcaoFiltro, (ClsGrupo)grupo, subGrupo, produtosDeBalanca, fornecedor, aliquota, aliquotaEfetiva,
                         naoPossuiNcm, ncm, marca, naoPossuiCest, tipoTributacaoFiltro,
                        recebidoConsignacao, aplicacao, estoqueMinimo, estoqueNegativo, 
                        (EnumPlataformaVenda?)cmbOpcaoPlataformaVendas.SelectedValue));
            }
            catch (NpgsqlException)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não foi possível conectar ao banco de dados.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When nothing is found, the negotiation screen's search box is cleared if that screen
            // owns this form. Networked mode also logs the miss. The base filter handler runs only
            // when rows were found.
            if (bdsProdutos.Count == 0)
            {
                if (FrmOwner != null && FrmOwner.GetType() == typeof(FrmNegociacao))
                    ((FrmNegociacao)FrmOwner).uscBuscaProduto.txtBusca.Clear();

                string Mensagem = "Nenhum produto encontrado.";
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                {
                    ClsErrosLog.RegistrarErro(Mensagem, $"{nameof(FrmProdutoBusca)}.{nameof(btnFiltrar_Click)}");
                }
                FrmProdutoNaoEncontrado.Show(Mensagem);
            }
            else
            {
                base.btnFiltrar_Click(sender, e);
            }
        }

        /// <summary>
        /// Marks the list as stale so OnVisibleChanged reloads it the next time the form is shown.
        /// </summary>
        private void FrmProdutoBusca_ProdutosAtualizados(object sender, EventArgs e)
        {
            _produtosAtualizados = false;
        }

        private void FrmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {
            // Focus is moved back to the quick-search box whenever the form is hidden.
            if (!Visible)
            {
                txtDescricaoLivre.Focus();
            }
        }

        private void txtDescricaoLivre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Up and Down move the grid's current row while the user keeps typing.
                // SuppressKeyPress stops the key from reaching the text box.
                case Keys.Up:
                    bdsProdutos.MovePrevious();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    bdsProdutos.MoveNext();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:
                    Cursor.Current = Cursors.WaitCursor;
                    txtDescricaoLivre.Focus();
                    e.SuppressKeyPress = true;
                    // suppressEnter is set by the timer tick when the text is a numeric code. In
                    // that case this Enter clears the flag and selects the text so the next scan
                    // replaces it, and it searches instead of confirming.
                    if (!suppressEnter)
                    {
                        // If Enter arrives before the timer ticks, btnInAlt_Click runs the waiting
                        // search itself and still returns no product for numeric text under those
                        // settings.
                        btnInAlt_Click(sender, (EventArgs)e);
                    }
                    else
                    {
                        suppressEnter = false;
                        txtDescricaoLivre.SelectAll();
                        if (ClsConfigNegociacao.GetInstancia().FiltrarSomenteCodBarras || ClsConfigNegociacao.GetInstancia().SupressEnter)
                        {
                            if (long.TryParse(txtDescricaoLivre.Text, out long result))
                            {
                                BuscarComFiltroLive();
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                    break;
                case Keys.F4:
                    if (e.Control) tsmAlterarProduto.PerformClick(); else tsmVisualizar.PerformClick();
                    break;
                case Keys.F5:
                    tsmAtualizaProduto.PerformClick();
                    break;
                case Keys.F6:
                    tsmConsultarEstoqueLojas.PerformClick();
                    break;
                case Keys.F7:
                    tsmUltimasCompras.PerformClick();
                    break;
                case Keys.F8:
                    tsmAbrirDescontoCondicionalAtual.PerformClick();
                    break;
                case Keys.F11:
                    tsmVisualizarFotoProduto.PerformClick();
                    break;
            }

            // KeyData includes modifiers, so the switch above matches only unmodified keys.
            // Ctrl+F4 is handled here through KeyCode.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F4: tsmAlterarProduto.PerformClick(); break;
                }
            }
        }

        /// <summary>
        /// Restarting the timer on each real change delays the search until typing pauses. Setting
        /// the same text again does not reset it.
        /// </summary>
        private void txtDescricaoLivre_TextChanged(object sender, EventArgs e)
        {
            if (_filtro != txtDescricaoLivre.Text)
            {
                _filtro = txtDescricaoLivre.Text;
                _timerFiltro.Stop();
                _timerFiltro.Start();
            }
        }

        private void _timerFiltro_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so each pause triggers at most one search.
            _timerFiltro.Stop();
            if (!(ClsConfigProduto.GetInstancia().UsarMinimoDigitosBuscaRapida &&
                        _filtro.Trim().Length < ClsConfigProduto.GetInstancia().MinimoDigitosBuscaRapida) || _filtro.Trim().Length == 0)
            {
                // Under the barcode-only or suppress-Enter settings, a numeric filter is not
                // searched here. It only arms suppressEnter, and the search waits for the Enter
                // key.
                if (ClsConfigNegociacao.GetInstancia().FiltrarSomenteCodBarras || ClsConfigNegociacao.GetInstancia().SupressEnter)
                {
                    if (long.TryParse(_filtro, out long result))
                    {
                        suppressEnter = true;
                        return;
                    }
                }

                try
                {
                    BuscarComFiltroLive();
                }
                catch (Exception ex)
                {
                    // Errors are shown here because BuscarComFiltroLive rethrows after logging.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void OnLojaSelecionada(object sender, EventArgs e)
        {
            // Forwards the store-selection event to the open stock-by-store form.
            _frmConsultarEstoqueLojas.OnLojaSelecionada();
        }

        private void frmConsultarEstoqueLojas_LojaSelecionada(FrmConsultaEstoqueLojas pFrmConsultaEstoqueLojas, ClsConsultaEstoqueLojasItem pLojaSelecionada)
        {
            // Passes the store the user picked on to any subscriber of _lojaSelecionada.
            _lojaSelecionada?.Invoke(pFrmConsultaEstoqueLojas, pLojaSelecionada);
        }

        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            txtDescricaoLivre.Focus();
            // A pending novoProduto is used first. Otherwise a new product is started with the
            // quick-search text as its description.
            ClsProdutoFull produtoNovo = novoProduto ?? new ClsProdutoFull { Descricao = txtDescricaoLivre.Text };
            
            // When a product form owns this search, this form closes and the owner's btnNovo_Click
            // opens the new product. novoProduto is cleared only in this branch.
            if (Owner != null && Owner.GetType().Equals(typeof(FrmProduto)))
            {
                Close();
                ((FrmProduto)Owner).btnNovo_Click(produtoNovo, e);
                novoProduto = null;
            }
            else
            {
                // Otherwise this form is disabled and the product form opens modally with the
                // confirm callback and the FormClosed handler attached. On an exception, the form
                // is enabled again.
                _reabrirBusca = true;
                Enabled = false;
                try
                {
                    var frmNovoProduto = new FrmProduto(produtoNovo, false,
                    frmNovoProduto_btnConfirmarClick_User, false, false);
                    frmNovoProduto.FormClosed += frmNovoProduto_FormClosed;
                    frmNovoProduto.Owner = this;
                    frmNovoProduto.Focus();
                    frmNovoProduto.ShowDialog();
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Enabled = true;
                }
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
