/*
 * Handles the commands of the entry-note form: new, edit and delete. It also registers the note's
 * selected, not yet linked items as products in the store that is flagged for registrations, and
 * then links each product to the note's issuer. Items are checked against products already linked
 * on this note, then against the local product list, and last against the registration store,
 * before any product is created. Each new product is written inside a transaction on the store
 * connection and another on the shared database instance, and each item is committed or rolled
 * back on its own. Re-binding the note keeps the grid's sort order and scroll position.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Estoque;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Properties;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using GarriLor;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using GarvoTro.NFSe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoVex.Extensions;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Walks the selected items that are not yet linked and returns a result with a combined
        /// log. Each item is handled inside its own try block, so a failure sets OcorreuErro, is
        /// logged, and the loop goes on to the next item. When confirmarJaCadastrado is true, the
        /// user is asked before an existing product is linked, and answering anything but Yes skips
        /// that item.
        /// </summary>
        private CadastrarERelacionarResult CadastrarERelacionarNovosProdutosOutraLoja(bool confirmarJaCadastrado)
        {
            CadastrarERelacionarResult cadastrarERelacionarResult = new CadastrarERelacionarResult();
            StringBuilder stbLogGeral = new StringBuilder();
            StringBuilder stbLogInclusaoUnidade = new StringBuilder();
            StringBuilder stbLogCadastroProdutos = new StringBuilder();
            // The list is read once from the current note and used both for the batch lookup and
            // for the loop.
            var itensSelecionadosNaoRelacionados = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ItensSelecionadosNaoRelacionados;
            int totalItensAcadastrar = itensSelecionadosNaoRelacionados.Count;
            stbLogGeral.AppendLine(string.Format("Total de itens a cadastrar: {0}", totalItensAcadastrar));
            // A store whose AdmCadastrosLoja cast throws is treated as not responsible. The first
            // active store whose value casts to true is used.
            var loja = ClsDadosEmpresa.GetInstancia().LojasAtivas.FirstOrDefault(it => { try { return (bool)it.AdmCadastrosLoja; } catch { return false; } });
            // Without such a store the method throws before any log or database work. The caller
            // then gets an exception instead of a result.
            if (loja == null) throw new Exception("Loja responsável pelos cadastros não está devidamente configurada ou está inativa.");
            // Starts empty so that the later Find returns null when the batch query is skipped.
            List<ClsProdutoFull> produtosDescricaoJaExistente = new List<ClsProdutoFull>();
            List<KeyValuePair<string, string>> descricoesUnidadesProdutos;
            using (var conn = loja.GetNewConnection())
            {
                conn.Open();
                // Every item is paired with the same unit, the one currently selected in
                // bdsUnidade, not with the item's own unit. All pairs are looked up in one query
                // against the registration store.
                descricoesUnidadesProdutos = itensSelecionadosNaoRelacionados.Select(it => new KeyValuePair<string, string>(it.Descricao, ((ClsUnidade)bdsUnidade.Current).Descricao)).ToList();
                // Skips the query when no items are selected.
                if (descricoesUnidadesProdutos.Count > 0)
                    produtosDescricaoJaExistente = ClsProdutoFull.Get(conn, descricoesUnidadesProdutos);
            }
            foreach (var item in itensSelecionadosNaoRelacionados)
            {
                // Each item gets a new connection, so a rollback here touches only that item's
                // statements.
                using (var conn = loja.GetNewConnection())
                {
                    conn.Open();
                    // Stays null for a skipped item. It is reset to null on error, so the relation
                    // step below runs only for a product that was resolved.
                    ClsProdutoFull produto = null;
                    try
                    {
                        stbLogCadastroProdutos.AppendLine();
                        stbLogCadastroProdutos.AppendLine(string.Format(">Item {0}: {1}", item.OrdemSeq.ToString(), item.Descricao));
                        // Products already linked to other items of this same note are checked
                        // first. A match needs the same description and the selected unit's
                        // description.
                        var itensComProdutoFornecedor = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.FindAll(x => x.ProdutoFornecedor != null);
                        var produtos = itensComProdutoFornecedor.Select(it => it.ProdutoFornecedor.GetProduto()).ToList();
                        var produtoJaExistente = produtos.FirstOrDefault(it => it.Descricao == item.Descricao && it.DescricaoUnidade == ((ClsUnidade)bdsUnidade.Current).Descricao);
                        // If nothing matches, the search falls back to the normal and composed
                        // products from ClsProduto.Get, using the same description-and-unit rule.
                        if (produtoJaExistente == null)
                            produtoJaExistente = ClsProduto.Get(true, new EnumTipoProdutoComposicao?[] { EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto })
                                                           .Find(it => it.Descricao == item.Descricao && it.DescricaoUnidade == ((ClsUnidade)bdsUnidade.Current).Descricao);
                        if (produtoJaExistente != null)
                        {
                            stbLogCadastroProdutos.AppendLine("Produto já cadastrado.");
                            // The message box appears only when confirmation was requested. A
                            // negative answer logs the cancel, and continue skips the relation
                            // step.
                            if (confirmarJaCadastrado && MessageBox.Show(string.Format("Já existe um produto cadastrado com a descrição \"{0}\" e a unidade \"{1}\".\nDeseja relacioná-lo agora?", produtoJaExistente.Descricao, produtoJaExistente.DescricaoUnidade), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                stbLogCadastroProdutos.AppendLine("Relacionamento cancelado pelo usuário.");
                                continue;
                            }
                            // The full product is reloaded by id, so the relation receives a
                            // ClsProdutoFull.
                            produto = ClsProdutoFull.Get(produtoJaExistente.GetId());
                        }
                        else
                        {
                            // Two transactions are opened: one on the shared database instance and
                            // one on the store connection through a raw BEGIN WORK. They are
                            // committed in the same order near the end of this branch, or rolled
                            // back in the catch.
                            ClsBDPostgreSQL.GetInstancia().BeginWork();
                            new NpgsqlCommand("BEGIN WORK;", conn).ExecuteNonQuery();
                            var unidade = (ClsUnidade)bdsUnidade.Current;
                            // A unit id of 0 is handled as a unit not yet saved. It is looked up
                            // by description in the registration store and either created there or
                            // aligned with the store's record, then saved through the
                            // parameterless Save.
                            if (unidade.GetId() == 0)
                            {
                                stbLogInclusaoUnidade.AppendLine();
                                stbLogInclusaoUnidade.AppendLine(string.Format("> Nova Unidade: \"{0}\"", unidade.Descricao));
                                var unidadeJaExistente = ClsUnidade.Get(conn, unidade.Descricao, true).FirstOrDefault();
                                if (unidadeJaExistente == null)
                                {
                                    unidade.Save(conn);
                                    stbLogInclusaoUnidade.AppendLine("Unidade cadastrada com sucesso na Matriz");
                                }
                                else
                                {
                                    stbLogInclusaoUnidade.AppendLine("Unidade encontrada na Matriz");
                                    // Copying the store's values makes the unit saved here carry
                                    // the same decimals, descriptions and inactive flag as the
                                    // store's record.
                                    unidade.NumeroCasasDecimais = unidadeJaExistente.NumeroCasasDecimais;
                                    unidade.Descricao = unidadeJaExistente.Descricao;
                                    unidade.DescricaoCompleta = unidadeJaExistente.DescricaoCompleta;
                                    unidade.Inativo = unidadeJaExistente.Inativo;
                                }
                                unidade.Save();
                                stbLogInclusaoUnidade.AppendLine("Unidade sincronizada com sucesso");
                            }
                            var grupo = uscGrupo.GrupoFull;
                            var subGrupo = uscSubgrupo.SubGrupo;
                            var fornecedor = ((ClsNotaEntrada)bdsNotaEntrada.Current).Emitente;
                            // Reuses the batch lookup. A product that the registration store
                            // already has with this description and unit is cloned instead of
                            // being built from the note item.
                            var produtoNoOutroCadastro = produtosDescricaoJaExistente.Find(it => it.Descricao == item.Descricao && it.DescricaoUnidade == ((ClsUnidade)bdsUnidade.Current).Descricao);
                            if (produtoNoOutroCadastro == null)
                            {
                                var prodNota = (ClsProduto)item.GetProduto();
                                // The constructor is positional, so argument order must match its
                                // signature. The id is 0. The code comes from the supplier code
                                // only when ImportarCodigoProdutoFornecedor is set, otherwise it
                                // is null. The barcode, NCM, CEST, fuel data, origin and import
                                // fields come from the item or its product. The fiscal benefit
                                // code is copied only when the note allows it.
                                produto = new ClsProdutoFull(0, ClsConfigNotaEntrada.GetInstancia().ImportarCodigoProdutoFornecedor ? ClsNotaEntradaItem.GerarCodigoProdutoComBaseCodigoFornecedor(item.Codigo) : null, null, item.Descricao, "", unidade, false, false, 0M, 0M, subGrupo, (Cadastros.Fornecedor.ClsFornecedor)(fornecedor), "Produto cadastrado pelo Multilojas", 0, prodNota.CodBarras, item.NCM, null, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, null, null, 0M, null, 0M, 0M, 0M, ClsConfigProduto.GetInstancia().MontarProdutoCompostoFazerVenda, ClsConfigProduto.GetInstancia().UsarCustoComposicaoComoPrecoCusto, new List<ClsProdutoComposicao>(), new List<ClsProdutoCombo>(), false, false, null, false, false, false, 0, 0, 0, EnumTipoProduto.MercadoriaParaRevenda, prodNota.TipoProdutoComposicao, 0, null, null, null, null, false, prodNota.Marcador, prodNota.ProducaoPropria, 0, null, null, null, null, item.CEST, prodNota.RecebidoConsignacao, prodNota.OrigemMercadoria, null, null, item.CodigoAnp, item.DescricaoAnp, item.PercentualGlp, item.PercentualGlgnn, item.PercentualGlgni, item.ValorPartidaGlp, new List<ClsProdutoSetorEstoque>(), subGrupo.OpcaoPadraoVendidoAtendimento, null, "", item.CEAN, item.CEANTrib, null, EnumFormaCalculoPrecoVendaMultisabores.Proporcional, subGrupo.IsentoTaxaServico, new List<ClsProdutoFcpUF>(), null, null, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).PodeImportarCBenef ? item.CodigoBeneficioFiscal : null, null, null, false, 0, 0, 0, 0, false, false, false, false, null, null, null, null, 0, item.IndicadorImportacao, item.CodigoUFOrigem, item.PercentualOriginarioUF, item.PercentualBiodiesel, null, null, 0, false, false, false);
                            }
                            else
                            {
                                // The clone leaves the store's object untouched. The unit,
                                // subgroup, attended-sale option and supplier are then replaced
                                // with the values chosen on this form.
                                produto = produtoNoOutroCadastro.Clone();
                                produto.Unidade = unidade;
                                produto.Subgrupo = subGrupo;
                                produto.VendidoAtendimento = subGrupo.OpcaoPadraoVendidoAtendimento;
                                produto.Fornecedor = fornecedor;
                            }
                            // The optional ICMS settings from the new-product panel override the
                            // product's values. Modality, base reduction and rate are set only
                            // when the selected tax situation uses them.
                            if (chkInformarIcmsNovoProduto.Checked)
                            {
                                produto.InformarIcms = true;
                                var sitTribIcms = (ClsSitTribIcms)cmbSitTribIcmsNovoProduto.SelectedItem;
                                produto.SitTribICMS = sitTribIcms;
                                if (sitTribIcms.TemModalidadeDeterminacaoBC) produto.ModalidadeBCICMS = (ClsIcmsNormalModalidadeBC)cmbModalidadeIcmsNovoProduto.SelectedItem;
                                if (sitTribIcms.TemPercentualReducaoBC) produto.PercentualReducaoBCICMS = txtReducaoBcIcmsNovoProduto.Text.ToDecimal("Redução BC ICMS");
                                if (sitTribIcms.TemAliquota) produto.ValorAliquotaICMS = txtAliquotaIcmsNovoProduto.Text.ToDecimal("Alíquota ICMS");
                            }
                            // Only a newly built product is written to the registration store. A
                            // cloned product already exists there.
                            if (produtoNoOutroCadastro == null)
                            {
                                produto.SaveNotaEntradaMultiLojas(conn);
                                stbLogCadastroProdutos.AppendLine("Produto cadastrado com sucesso na Matriz.");
                            }
                            // Both paths then save through the parameterless Save. The store
                            // transaction commits before the shared one.
                            produto.Save();
                            new NpgsqlCommand("COMMIT WORK;", conn).ExecuteNonQuery();
                            ClsBDPostgreSQL.GetInstancia().CommitWork();
                            stbLogCadastroProdutos.AppendLine("Produto sincronizado com sucesso.");
                        }
                        if (produto != null)
                        {
                            // The link uses the note's issuer plus the item's code, unit, quantity
                            // and supplier barcode. A returned exception is logged but does not
                            // set OcorreuErro.
                            var excRelacionarFornecedorErro = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).RelacionarProdutoFornecedor(item, new ClsProdutoFornecedor(0, produto, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente, item.Codigo, item.Unidade, item.QtdProduto, item.CodBarrasFornecedor, true));
                            if (excRelacionarFornecedorErro != null)
                            {
                                stbLogCadastroProdutos.AppendLine("Produto relacionado com os seguintes erros:");
                                stbLogCadastroProdutos.AppendLine(ExcConvertendoTributacao.TratarExceptions(new List<ExcConvertendoTributacao>() { excRelacionarFornecedorErro }, this, false));
                            }
                            else
                            {
                                stbLogCadastroProdutos.AppendLine("Produto relacionado com sucesso.");
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Marks the run as failed and logs the message, then rolls back both
                        // transactions opened for this item.
                        cadastrarERelacionarResult.OcorreuErro = true;
                        stbLogCadastroProdutos.AppendLine("Erro ao cadastrar novo produto: " + err.Message);
                        produto = null;
                        new NpgsqlCommand("ROLLBACK;", conn).ExecuteNonQuery();
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                    }
                }
            }
            // Unit messages always come before product messages in the final log, whatever order
            // they were written in.
            stbLogGeral.Append(stbLogInclusaoUnidade);
            stbLogGeral.Append(stbLogCadastroProdutos);
            cadastrarERelacionarResult.Log = stbLogGeral.ToString();
            return cadastrarERelacionarResult;
        }

        /// <summary>
        /// ResetBindings makes the grid lose its sort and scroll position. The sorted column, the
        /// sort direction and the first visible row index are therefore captured before the reset
        /// and restored after it.
        /// </summary>
        private void ResetBindingsNotaEntrada()
        {
            var currentSortedCollumn = dtgProdutos.SortedColumn;
            var currentSortedColumnDirection = dtgProdutos.SortOrder;
            int? firstDisplayedCellRowIndex = dtgProdutos.FirstDisplayedCell == null ? (int?)null : dtgProdutos.FirstDisplayedCell.RowIndex;
            bdsNotaEntrada.ResetBindings(false);
            if (currentSortedCollumn != null)
                dtgProdutos.Sort(currentSortedCollumn, currentSortedColumnDirection == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // The scroll row is restored only when rows exist, because setting
            // FirstDisplayedScrollingRowIndex on an empty grid throws.
            if (dtgProdutos != null && dtgProdutos.Rows != null && dtgProdutos.Rows.Count > 0)
            {
                if (firstDisplayedCellRowIndex != null)
                    dtgProdutos.FirstDisplayedScrollingRowIndex = firstDisplayedCellRowIndex.Value;
            }
        }

        /// <summary>
        /// Runs after the form is first displayed. In insert state, the value-changed handler is
        /// called once with null arguments so that its logic applies to the initial values.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            TrataGrupoNovoProduto();
            if (EstadoAtual == Estados.Inserir)
                ComponentesValueChanged_User(null, null);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Opens a menu with three ways to start a note. Each option receives the menu so it can
        /// close it. Any exception is shown as an informational message, and the wait cursor is
        /// reset afterwards in both cases.
        /// </summary>
        public override void btnNovo_Click(Object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var frmMenuOpcoes = new FrmMenuOpcoes("Nova Nota Fiscal");
                // Each option closes the menu itself (see NovaNotaDistribuicaoDFe,
                // NovaNotaImportarXML and NovaNotaEmBranco).
                frmMenuOpcoes.AddOpcao(new UserControlOpcao("Download XML", Resources.xml_download_32, () => NovaNotaDistribuicaoDFe(frmMenuOpcoes)));
                frmMenuOpcoes.AddOpcao(new UserControlOpcao("Importar XML", Resources.xml_import_32, () => NovaNotaImportarXML(frmMenuOpcoes)));
                frmMenuOpcoes.AddOpcao(new UserControlOpcao("Avulso", Resources.file_32, () => NovaNotaEmBranco(frmMenuOpcoes, sender, e)));
                frmMenuOpcoes.ShowDialog(this);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Blocks editing when the note has items and either its tax incidence differs from the
        /// company's current one or any registered item's ICMS regime differs from the current
        /// regime. Editing is also blocked when a supplier return is linked to the note.
        /// </summary>
        public override void btnAlterar_Click(Object sender, EventArgs e)
        {
            try
            {
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens != null && ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.Count > 0)
                {
                    if (((ClsNotaFiscal)((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetNotaFiscal()).IncidenciaTributaria != ClsDadosEmpresa.GetInstancia().IncidenciaTributaria ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.Exists(it => it.IsProdutoCadastrado && it.ICMS.GetIcms().Regime != ClsDadosEmpresa.GetInstancia().TipoRegimeTributario))
                    {
                        throw new Exception("Nota fiscal não pode ser alterada porque foi feita em um regime ou em uma incidência tributária diferentes dos atuais.");
                    }
                }
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).TemDevolucaoFornecedor()) throw new Exception("Nota fiscal não pode ser alterada porque possui uma devolução vinculada");
                // A clone of the note is kept in _notaFiscalOld before the base handler switches
                // to edit mode.
                _notaFiscalOld = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Clone();
                base.btnAlterar_Click(sender, e);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The base delete handler runs only after Delete succeeds.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Delete();
                base.btnExcluir_Click_Yes();
            }
            catch (NpgsqlException err)
            {
                // SQLSTATE 23503 is PostgreSQL's foreign-key violation. It means other records
                // still reference this note, and it is reported with a friendlier message.
                if (err.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nNota Fiscal de Entrada está sendo utilizada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The cursor is restored after success and after either kind of error.
            Cursor = Cursors.Default;
        }
    }
}
