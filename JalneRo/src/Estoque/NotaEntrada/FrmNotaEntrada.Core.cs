using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada.Especificacao;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;

namespace JalneRo.Estoque.NotaEntrada
{
    /// <summary>
    /// Carga da nota na tela, importação do XML, cores dos itens e cadastro rápido de produtos.
    /// </summary>
    public partial class FrmNotaEntrada : FrmModeloFull
    {
        #region Carga da nota

        /// <summary>
        /// Liga a nota à tela: troca o assinante dos totais, define os botões de compra e entrada e
        /// atualiza as cores.
        /// </summary>
        public void CarregarNotaEntrada(ClsNotaEntradaFull pNotaEntrada)
        {
            if (bdsNotaEntrada.Current is ClsNotaEntradaFull notaAnterior)
                notaAnterior.TotaisAtualizados -= FrmNotaEntrada_TotaisAtualizados;

            pNotaEntrada.TotaisAtualizados += FrmNotaEntrada_TotaisAtualizados;
            bdsNotaEntrada.DataSource = pNotaEntrada;

            // habilita ou desabilita botões para gerar/abrir Compra e Entrada
            bool salva = pNotaEntrada.GetId() > 0;
            uscButtonCompra.GerarOuAbrir = !(salva && ClsCompra.Get(pNotaEntrada.GetId(), 0).Count > 0);
            uscButtonEntrada.GerarOuAbrir = !(salva && ClsEntrada.Exists(0, pNotaEntrada.GetId()));

            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
            TrataGrupoNovoProduto();
        }

        /// <summary>
        /// Cria uma nota nova a partir do XML da NF-e (pArquivo: pXml é o caminho do arquivo; senão,
        /// o próprio conteúdo) e a abre no estado de inclusão.
        /// </summary>
        private void ImportarXML(bool pArquivo, string pXml)
        {
            ClsNotaEntradaFull nota = new ClsNotaEntradaFull();
            if (pArquivo)
                nota.LerXmlNFeDeArquivo(pXml);
            else
                nota.LerXmlNFe(pXml);

            // A nota já importada é aberta em vez de ser importada outra vez.
            if (!string.IsNullOrWhiteSpace(nota.ChaveAcesso))
            {
                ClsNotaEntrada notaExistente = ClsNotaEntrada.Get(nota.ChaveAcesso);
                if (notaExistente != null)
                {
                    MessageBox.Show("Nota fiscal já importada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CarregarNotaEntrada(ClsNotaEntradaFull.Get(notaExistente.GetId()));
                    EstadoBuscar();
                    return;
                }
            }

            CarregarNotaEntrada(nota);
            base.btnNovo_Click(this, EventArgs.Empty);
            // As linhas da grade só recebem cor depois de pintadas (ver dtgProdutos_Paint).
            _atualizarCoresItensOnPaintGrid = true;
            TrataGrupoNovoProduto();
            ComponentesValueChanged_User(null, null);

            if (!string.IsNullOrWhiteSpace(nota.LogImportacao))
                new FrmNotaEntradaLogImportacao(nota.LogImportacao, true).ShowDialog(this);
        }

        #endregion

        #region Cores e estados

        /// <summary>
        /// Cor de cada item conforme o vínculo com o cadastro (vermelho: sem produto; azul:
        /// relacionado pela nota, sem vínculo gravado) e destaque do emitente e da transportadora
        /// ainda não cadastrados.
        /// </summary>
        private void AtualizarCoresItens()
        {
            if (!(bdsNotaEntrada.Current is ClsNotaEntradaFull nota))
                return;

            foreach (DataGridViewRow row in dtgProdutos.Rows)
            {
                if (!(row.DataBoundItem is ClsNotaEntradaItem item))
                    continue;

                Color cor;
                switch (item.GetStatusProdutoFornecedor())
                {
                    case ClsNotaEntradaItem.StatusProdRelacao.vermelho:
                        cor = Color.Red;
                        break;
                    case ClsNotaEntradaItem.StatusProdRelacao.azul:
                        cor = Color.Blue;
                        break;
                    default:
                        cor = dtgProdutos.DefaultCellStyle.ForeColor;
                        break;
                }
                row.DefaultCellStyle.ForeColor = cor;
            }

            // emitente não cadastrado: só o botão de cadastrar
            bool emitenteNaoCadastrado = nota.Emitente != null && nota.Emitente.GetId() == 0;
            gbxEmitente.ForeColor = emitenteNaoCadastrado ? Color.Red : Color.Black;
            btnCadastrarEmitente.Visible = emitenteNaoCadastrado;
            btnBuscarEmitente.Visible = !emitenteNaoCadastrado;
            btnVisualizarEmitente.Visible = !emitenteNaoCadastrado;

            // transportadora não cadastrada: nome do XML e botão de cadastrar no lugar da busca
            bool transportadoraNaoCadastrada = nota.Transportadora != null && nota.Transportadora.GetId() == 0;
            gbxTransportadora.ForeColor = transportadoraNaoCadastrada ? Color.Red : Color.Black;
            txtNomeTransportadora.Visible = transportadoraNaoCadastrada;
            btnCadastrarTransportadora.Visible = transportadoraNaoCadastrada;
            uscBuscaTransportadora.Visible = !transportadoraNaoCadastrada;
        }

        private void AtualizaEstadoColunaTotalLiquidoItem()
        {
            ValorLiquidoTotal.ReadOnly = true;
        }

        /// <summary>
        /// Checked: todos os itens selecionados; Indeterminate: alguns; Unchecked: nenhum.
        /// </summary>
        private void AtualizaSelectAllCheckState()
        {
            List<ClsNotaEntradaItem> itens = (List<ClsNotaEntradaItem>)bdsItens.List;
            int totalSelecionados = itens.Count(it => it.Selecionado);
            CheckState estado = CheckState.Unchecked;
            if (totalSelecionados == itens.Count)
                estado = CheckState.Checked;
            else if (totalSelecionados > 0)
                estado = CheckState.Indeterminate;
            // Sem foco, o CheckedChanged não sobrescreve a seleção dos itens.
            chkSelectAllProdutos.CheckState = estado;
        }

        private DataGridViewColumn GetColumnQtd()
        {
            return qtdDataGridViewTextBoxColumn;
        }

        #endregion

        #region Cadastro rápido de produtos

        /// <summary>
        /// O grupo de cadastro rápido aparece abaixo da aba de itens, durante a inclusão ou a
        /// alteração, quando há itens selecionados sem produto cadastrado, no lugar dos totais; escondido,
        /// os totais voltam à vista.
        /// </summary>
        private void TrataGrupoNovoProduto()
        {
            bool exibir = tbcCorpo.SelectedTab == tbpItens
                && (EstadoAtual == Estados.Novo || EstadoAtual == Estados.Alterar)
                && bdsNotaEntrada.Current is ClsNotaEntradaFull nota
                && nota.ItensSelecionadosNaoRelacionados.Count > 0;

            gbxNovoProduto.Visible = exibir;
            if (exibir)
                TrataGrupoIcmsNovoProduto();
        }

        /// <summary>
        /// Os campos de ICMS do produto novo seguem a situação tributária escolhida.
        /// </summary>
        private void TrataGrupoIcmsNovoProduto()
        {
            ClsSitTribIcms sitTribIcms = chkInformarIcmsNovoProduto.Checked ? cmbSitTribIcmsNovoProduto.SelectedItem as ClsSitTribIcms : null;

            cmbSitTribIcmsNovoProduto.Enabled = chkInformarIcmsNovoProduto.Checked;
            cmbModalidadeIcmsNovoProduto.Enabled = sitTribIcms != null && sitTribIcms.TemModalidadeDeterminacaoBC;
            txtReducaoBcIcmsNovoProduto.Enabled = sitTribIcms != null && sitTribIcms.TemPercentualReducaoBC;
            txtAliquotaIcmsNovoProduto.Enabled = sitTribIcms != null && sitTribIcms.TemAliquota;
            txtAliqEfetivaNovoProduto.Enabled = txtReducaoBcIcmsNovoProduto.Enabled && txtAliquotaIcmsNovoProduto.Enabled;
            // Somente leitura no designer: cada campo é editável quando habilitado.
            cmbSitTribIcmsNovoProduto.ReadOnly_User = !cmbSitTribIcmsNovoProduto.Enabled;
            cmbModalidadeIcmsNovoProduto.ReadOnly_User = !cmbModalidadeIcmsNovoProduto.Enabled;
            txtReducaoBcIcmsNovoProduto.ReadOnly = !txtReducaoBcIcmsNovoProduto.Enabled;
            txtAliquotaIcmsNovoProduto.ReadOnly = !txtAliquotaIcmsNovoProduto.Enabled;
            txtAliqEfetivaNovoProduto.ReadOnly = !txtAliqEfetivaNovoProduto.Enabled;
        }

        private static decimal ValorCampo(TextBox pCampo)
        {
            decimal valor;
            return decimal.TryParse(pCampo.Text, out valor) ? valor : 0M;
        }

        /// <summary>
        /// Alíquota efetiva = alíquota reduzida pela redução da BC. Ex.: 18% com 33,33% de redução
        /// dá 12,00%.
        /// </summary>
        private void AtualizaAliquotaEfetiva()
        {
            decimal aliquota = ValorCampo(txtAliquotaIcmsNovoProduto);
            decimal reducao = ValorCampo(txtReducaoBcIcmsNovoProduto);
            txtAliqEfetivaNovoProduto.Text = decimal.Round(aliquota * (100M - reducao) / 100M, 2).ToString("N2");
        }

        /// <summary>
        /// O inverso de AtualizaAliquotaEfetiva: a redução da BC que leva a alíquota à efetiva.
        /// </summary>
        private void AtualizaReducaoIcms()
        {
            decimal aliquota = ValorCampo(txtAliquotaIcmsNovoProduto);
            decimal efetiva = ValorCampo(txtAliqEfetivaNovoProduto);
            decimal reducao = aliquota == 0 ? 0M : decimal.Round(100M - (efetiva * 100M / aliquota), 2);
            txtReducaoBcIcmsNovoProduto.Text = reducao.ToString("N2");
        }

        /// <summary>
        /// Cadastra cada item selecionado e não relacionado como produto desta loja (ou relaciona o
        /// produto de mesma descrição e unidade já existente) e o relaciona ao fornecedor. Um item
        /// com erro é desfeito e o laço segue com o próximo. Retorna o log.
        /// </summary>
        private string CadastrarERelacionarNovosProdutos()
        {
            StringBuilder stbLog = new StringBuilder();
            ClsNotaEntradaFull nota = (ClsNotaEntradaFull)bdsNotaEntrada.Current;
            var itensSelecionadosNaoRelacionados = nota.ItensSelecionadosNaoRelacionados;
            stbLog.AppendLine(string.Format("Total de itens a cadastrar: {0}", itensSelecionadosNaoRelacionados.Count));

            foreach (var item in itensSelecionadosNaoRelacionados)
            {
                ClsProdutoFull produto = null;
                bool transacaoAberta = false;
                try
                {
                    stbLog.AppendLine();
                    stbLog.AppendLine(string.Format(">Item {0}: {1}", item.OrdemSeq.ToString(), item.Descricao));
                    var unidade = (ClsUnidade)bdsUnidade.Current;
                    // Produtos já relacionados nesta nota, e depois os do cadastro, com a mesma
                    // descrição e unidade.
                    var produtoJaExistente = nota.Itens.FindAll(x => x.ProdutoFornecedor != null).Select(it => it.ProdutoFornecedor.GetProduto()).ToList()
                        .FirstOrDefault(it => it.Descricao == item.Descricao && it.DescricaoUnidade == unidade.Descricao);
                    if (produtoJaExistente == null)
                        produtoJaExistente = ClsProduto.Get(true, new EnumTipoProdutoComposicao?[] { EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto })
                                                       .Find(it => it.Descricao == item.Descricao && it.DescricaoUnidade == unidade.Descricao);
                    if (produtoJaExistente != null)
                    {
                        stbLog.AppendLine("Produto já cadastrado.");
                        produto = ClsProdutoFull.Get(produtoJaExistente.GetId());
                    }
                    else
                    {
                        ClsBDPostgreSQL.GetInstancia().BeginWork();
                        transacaoAberta = true;
                        if (unidade.GetId() == 0)
                        {
                            unidade.Save();
                            stbLog.AppendLine(string.Format("Unidade \"{0}\" cadastrada.", unidade.Descricao));
                        }
                        var subGrupo = uscSubgrupo.SubGrupo;
                        var prodNota = (ClsProduto)item.GetProduto();
                        produto = new ClsProdutoFull(0, ClsConfigNotaEntrada.GetInstancia().ImportarCodigoProdutoFornecedor ? ClsNotaEntradaItem.GerarCodigoProdutoComBaseCodigoFornecedor(item.Codigo) : null, null, item.Descricao, "", unidade, false, false, 0M, 0M, subGrupo, (Cadastros.Fornecedor.ClsFornecedor)(nota.Emitente), "Produto cadastrado pela nota de entrada", 0, prodNota.CodBarras, item.NCM, null, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, null, null, 0M, null, 0M, 0M, 0M, ClsConfigProduto.GetInstancia().MontarProdutoCompostoFazerVenda, ClsConfigProduto.GetInstancia().UsarCustoComposicaoComoPrecoCusto, new List<ClsProdutoComposicao>(), new List<ClsProdutoCombo>(), false, false, null, false, false, false, 0, 0, 0, EnumTipoProduto.MercadoriaParaRevenda, prodNota.TipoProdutoComposicao, 0, null, null, null, null, false, prodNota.Marcador, prodNota.ProducaoPropria, 0, null, null, null, null, item.CEST, prodNota.RecebidoConsignacao, prodNota.OrigemMercadoria, null, null, item.CodigoAnp, item.DescricaoAnp, item.PercentualGlp, item.PercentualGlgnn, item.PercentualGlgni, item.ValorPartidaGlp, new List<ClsProdutoSetorEstoque>(), subGrupo.OpcaoPadraoVendidoAtendimento, null, "", item.CEAN, item.CEANTrib, null, EnumFormaCalculoPrecoVendaMultisabores.Proporcional, subGrupo.IsentoTaxaServico, new List<ClsProdutoFcpUF>(), null, null, nota.PodeImportarCBenef ? item.CodigoBeneficioFiscal : null, null, null, false, 0, 0, 0, 0, false, false, false, false, null, null, null, null, 0, item.IndicadorImportacao, item.CodigoUFOrigem, item.PercentualOriginarioUF, item.PercentualBiodiesel, null, null, 0, false, false, false);
                        if (chkInformarIcmsNovoProduto.Checked)
                        {
                            produto.InformarIcms = true;
                            var sitTribIcms = (ClsSitTribIcms)cmbSitTribIcmsNovoProduto.SelectedItem;
                            produto.SitTribICMS = sitTribIcms;
                            if (sitTribIcms.TemModalidadeDeterminacaoBC) produto.ModalidadeBCICMS = (ClsIcmsNormalModalidadeBC)cmbModalidadeIcmsNovoProduto.SelectedItem;
                            if (sitTribIcms.TemPercentualReducaoBC) produto.PercentualReducaoBCICMS = txtReducaoBcIcmsNovoProduto.Text.ToDecimal("Redução BC ICMS");
                            if (sitTribIcms.TemAliquota) produto.ValorAliquotaICMS = txtAliquotaIcmsNovoProduto.Text.ToDecimal("Alíquota ICMS");
                        }
                        produto.Save();
                        ClsBDPostgreSQL.GetInstancia().CommitWork();
                        transacaoAberta = false;
                        stbLog.AppendLine("Produto cadastrado com sucesso.");
                    }

                    var excRelacionarFornecedorErro = nota.RelacionarProdutoFornecedor(item, new ClsProdutoFornecedor(0, produto, nota.Emitente, item.Codigo, item.Unidade, item.QtdProduto, item.CodBarrasFornecedor, true));
                    if (excRelacionarFornecedorErro != null)
                    {
                        stbLog.AppendLine("Produto relacionado com os seguintes erros:");
                        stbLog.AppendLine(ExcConvertendoTributacao.TratarExceptions(new List<ExcConvertendoTributacao>() { excRelacionarFornecedorErro }, this, false));
                    }
                    else
                    {
                        stbLog.AppendLine("Produto relacionado com sucesso.");
                    }
                }
                catch (Exception err)
                {
                    stbLog.AppendLine("Erro ao cadastrar novo produto: " + err.Message);
                    if (transacaoAberta)
                        ClsBDPostgreSQL.GetInstancia().RollBack();
                }
            }
            return stbLog.ToString();
        }

        /// <summary>
        /// Quando os cadastros são administrados por outra loja, o fornecedor do XML é cadastrado
        /// primeiro na loja responsável e depois aqui, com o mesmo código.
        /// </summary>
        private void CadastraNovoFornecedorOutraLoja()
        {
            var fornecedor = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente;
            var loja = ClsDadosEmpresa.GetInstancia().LojasAtivas.FirstOrDefault(it => { try { return (bool)it.AdmCadastrosLoja; } catch { return false; } });
            if (loja == null) throw new Exception("Loja responsável pelos cadastros não está devidamente configurada ou está inativa.");

            if (MessageBox.Show("Cadastrar o fornecedor \"" + fornecedor.RazaoSocial + "\" na loja responsável pelos cadastros?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (var conn = loja.GetNewConnection())
            {
                conn.Open();
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                new NpgsqlCommand("BEGIN WORK;", conn).ExecuteNonQuery();
                try
                {
                    fornecedor.Save(conn);
                    fornecedor.Save();
                    new NpgsqlCommand("COMMIT WORK;", conn).ExecuteNonQuery();
                    ClsBDPostgreSQL.GetInstancia().CommitWork();
                }
                catch
                {
                    new NpgsqlCommand("ROLLBACK;", conn).ExecuteNonQuery();
                    ClsBDPostgreSQL.GetInstancia().RollBack();
                    throw;
                }
            }
            frmNovoFornecedor_btnConfirmarClick_User(fornecedor, EventArgs.Empty);
        }

        /// <summary>
        /// Busca do produto a relacionar com o item atual (ver
        /// _frmProdutoBuscaRelacProdFornec_btnConfirmarClick_User).
        /// </summary>
        private void ShowProdutoBuscaRelacionarFornecedor()
        {
            if (_frmProdutoBuscaRelacProdFornec == null)
            {
                _frmProdutoBuscaRelacProdFornec = new FrmProdutoBusca();
                _frmProdutoBuscaRelacProdFornec.btnConfirmarClick_User += _frmProdutoBuscaRelacProdFornec_btnConfirmarClick_User;
                _frmProdutoBuscaRelacProdFornec.Owner = this;
            }
            _frmProdutoBuscaRelacProdFornec.ShowDialog();
        }

        /// <summary>
        /// Troca o item do fornecedor pelos itens especificados e atualiza a tela.
        /// </summary>
        private void EspecificarItens(ClsNotaEntradaEspecificacao pEspecificacao)
        {
            pEspecificacao.EspecificarItens(this);
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
            TrataGrupoNovoProduto();
            ComponentesValueChanged_User(this, null);
        }

        #endregion
    }
}
