/*
 * Applies one set of edits chosen on the form to every product in a list, and adds products picked
 * in a search to that list. The add handler loads full records for the picked ids and skips any
 * product already listed, found by binary search over a sorted snapshot of the current rows. The
 * worker method runs off the UI thread. It copies the fiscal fields of the base product once and
 * suspends both binding sources through the UI thread. It then walks every listed product,
 * applying only the options whose checkbox asks for a change, saving the product and reporting
 * progress. Failures are collected per product and raised together at the end, while product
 * notifications, suspended at the start, are resumed in the finally block.
 */
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using FenvoVex.Extensions;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote : FrmModeloSimple
    {
        /// <summary>
        /// Receives the products picked in the search form as the sender, which is cast to
        /// List&lt;ClsProduto&gt;. A null sender means nothing was picked, and the method does
        /// nothing.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Builds a throwaway list of the edited product of each row. It is used only to
                // check whether a picked product is already in the grid, and it is never bound to
                // anything.
                List<ClsProdutoFull> novosProds = new List<ClsProdutoFull>();
                foreach (ClsProdutoAlteracaoLote prod in (bdsProdutos.List))
                    novosProds.Add(prod.GetProdutoNew());

                // The same comparer must be passed to both Sort and BinarySearch. If the order
                // used to sort differs from the order used to search, BinarySearch can miss an
                // existing product and add it twice.
                novosProds.Sort(new Padroes.Comparers.ClsProdutoComparer()); //ordena pois BinarySearch requer que a lista esteja ordenada

                // Fetches the full records of all picked products in a single call by passing only
                // their ids. Each returned product is then checked against the rows already in the
                // grid.
                var prods = ClsProdutoFull.Get(null, pIds: ((List<ClsProduto>)sender).Select(it => it.GetId()).ToList());
                foreach (var prod in prods)
                {
                    // List.BinarySearch returns the index when the comparer finds a match.
                    // Otherwise it returns a negative number, the bitwise complement of the
                    // insertion point, so any value below zero means the product is not in the
                    // grid yet.
                    var index = novosProds.BinarySearch(prod, new Padroes.Comparers.ClsProdutoComparer());

                    if (index < 0) //não existe
                    {
                        //CARREGA PLATAFORMAS DE VENDAS
                        prod.CarregaPlataformasVendas();

                        // Only new products are loaded with their sales platforms, wrapped in an
                        // alteration row and appended. The display refresh runs once per product
                        // actually added.
                        bdsProdutos.Add(new ClsProdutoAlteracaoLote(prod));
                        AtualizaDisplayAjuste();
                    }
                }

                // Passing false tells bound controls that only the list contents changed, not its
                // schema. The grid therefore shows the appended rows without rebuilding its
                // columns.
                bdsProdutos.ResetBindings(false);
            }
        }

        /// <summary>
        /// Has the EventHandler signature so the worker can pass it to Invoke and run it on the UI
        /// thread. Suspending both sources keeps the bound controls from reacting while the
        /// background loop changes the products.
        /// </summary>
        public void Invoke_SuspendBinding(Object sender, EventArgs e)
        {
            bdsProdutoBase.SuspendBinding();
            bdsProdutos.SuspendBinding();
        }

        /// <summary>
        /// Records the managed id of the thread running the batch before any other step. It is set
        /// even when no base product is selected and the method then returns without doing
        /// anything.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AlteracaoEmLoteThreadId = Thread.CurrentThread.ManagedThreadId;

            // With no current base product the whole batch is skipped. In that case notifications
            // are not suspended, and the finally block that resumes them is never entered.
            if (bdsProdutoBase.Current != null)
            {
                //###################### REALIZA AS ALTERAÇÕES ###################### (OBSERVAR A THREAD)
                try
                {
                    //Desliga as notificacoes de atualizacao dos produtos
                    ClsDados.GetInstancia().SuspendNotifyProd(ClsBDPostgreSQL.GetInstancia().Conexao);

                    // Every fiscal value is read once from the base product before the loop, so
                    // all products receive identical values. Each read casts Current to
                    // ClsProdutoFull, which throws InvalidCastException if the source holds
                    // another type. These locals are used only inside the chkAlterar* blocks
                    // further down.
                    bool informarIcms = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIcms;
                    var sitTribICMS = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribICMS;
                    var modalidadeBCICMS = ((ClsProdutoFull)bdsProdutoBase.Current).ModalidadeBCICMS;
                    decimal percentualReducaoBCICMS = ((ClsProdutoFull)bdsProdutoBase.Current).PercentualReducaoBCICMS;
                    decimal percentualDiferimento = ((ClsProdutoFull)bdsProdutoBase.Current).PercentualDiferimento;
                    decimal valorAliquotaICMS = ((ClsProdutoFull)bdsProdutoBase.Current).ValorAliquotaICMS;
                    decimal valorAliquotaICMSEfetiva = ((ClsProdutoFull)bdsProdutoBase.Current).ValorAliquotaICMSEfetiva;
                    var modalidadeBCSTICMS = ((ClsProdutoFull)bdsProdutoBase.Current).ModalidadeBCSTICMS;
                    decimal percentualReducaoBCSTICMS = ((ClsProdutoFull)bdsProdutoBase.Current).PercentualReducaoBCSTICMS;
                    decimal valorMVAICMS = ((ClsProdutoFull)bdsProdutoBase.Current).ValorMVAICMS;
                    decimal valorAliquotaSTICMS = ((ClsProdutoFull)bdsProdutoBase.Current).ValorAliquotaSTICMS;
                    var bcIcmsSTRetidoAnteriormente = ((ClsProdutoFull)bdsProdutoBase.Current).BcIcmsSTRetidoAnteriormente;
                    var icmsSTRetidoAnteriormente = ((ClsProdutoFull)bdsProdutoBase.Current).IcmsSTRetidoAnteriormente;
                    bool informarPis = ((ClsProdutoFull)bdsProdutoBase.Current).InformarPis;
                    var sitTribPis = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribPis;
                    decimal aliquotaPis = ((ClsProdutoFull)bdsProdutoBase.Current).AliquotaPis;
                    var naturezaReceitaPis = ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaPis;
                    bool informarCofins = ((ClsProdutoFull)bdsProdutoBase.Current).InformarCofins;
                    var sitTribCofins = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribCofins;
                    decimal aliquotaCofins = ((ClsProdutoFull)bdsProdutoBase.Current).AliquotaCofins;
                    var naturezaReceitaCofins = ((ClsProdutoFull)bdsProdutoBase.Current).NaturezaReceitaCofins;

                    //IBSCBS
                    bool informarIbsCbs = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIbsCbs;
                    // The IBS/CBS values are snapshotted the same way. They are copied to a
                    // product only when chkAlterarIbsCbs is checked.
                    string codClassTribIbsCbs = ((ClsProdutoFull)bdsProdutoBase.Current).CodClassTribIbsCbs;
                    decimal percIbsUf = ((ClsProdutoFull)bdsProdutoBase.Current).PercIbsUf;
                    decimal percRedAliqIbsUf = ((ClsProdutoFull)bdsProdutoBase.Current).PercRedAliqIbsUf;
                    decimal percCbs = ((ClsProdutoFull)bdsProdutoBase.Current).PercCbs;
                    decimal percRedAliqCbs = ((ClsProdutoFull)bdsProdutoBase.Current).PercRedAliqCbs;

                    // The entry-side ICMS, PIS and COFINS values mirror the exit-side snapshot
                    // above and are applied under their own chkAlterar*Entrada checkboxes.
                    bool informarIcmsEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).InformarIcmsEntrada;
                    var sitTribICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribICMSEntrada;
                    var modalidadeBCICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).ModalidadeBCICMSEntrada;
                    decimal percentualReducaoBCICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).PercentualReducaoBCICMSEntrada;
                    decimal valorAliquotaICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).ValorAliquotaICMSEntrada;
                    var modalidadeBCSTICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).ModalidadeBCSTICMSEntrada;
                    decimal percentualReducaoBCSTICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).PercentualReducaoBCSTICMSEntrada;
                    decimal valorMVAICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).ValorMVAICMSEntrada;
                    decimal valorAliquotaSTICMSEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).ValorAliquotaSTICMSEntrada;
                    var bcIcmsSTRetidoAnteriormenteEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).BcIcmsSTRetidoAnteriormenteEntrada;
                    var icmsSTRetidoAnteriormenteEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).IcmsSTRetidoAnteriormenteEntrada;
                    bool informarPisEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).InformarPisEntrada;
                    var sitTribPisEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribPisEntrada;
                    decimal aliquotaPisEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).AliquotaPisEntrada;
                    bool informarCofinsEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).InformarCofinsEntrada;
                    var sitTribCofinsEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).SitTribCofinsEntrada;
                    decimal aliquotaCofinsEntrada = ((ClsProdutoFull)bdsProdutoBase.Current).AliquotaCofinsEntrada;
                    

                    // On the worker thread, InvokeRequired is true, and Invoke blocks until the UI
                    // thread has suspended both sources. When the method is called directly on the
                    // UI thread, it suspends them in place.
                    if (InvokeRequired)
                        Invoke(new EventHandler(Invoke_SuspendBinding));
                    else
                        Invoke_SuspendBinding(sender, e);

                    //ZERA O PROGRESS BAR
                    frmProgress.progressBar1.Value = 0;
                    // Counts each product the loop starts. A product that fails still advances the
                    // count, so later progress values account for it.
                    int i = 0;
                    // Gathers one message per failed product so the batch can go on and report
                    // every failure at the end.
                    StringBuilder erros = new StringBuilder();
                    // Iterates the binding source's underlying list while bindings are suspended.
                    // The ClsProdutoAlteracaoLote rows themselves are changed in place.
                    foreach (ClsProdutoAlteracaoLote itemProd in bdsProdutos.List)
                    {
                        // A separate try per product means an exception stops only the current
                        // product. Update is not reached for it, and the loop moves on to the next
                        // one.
                        try
                        {
                            i++;

                            // Two-state checkboxes mean "apply this value". The current Fornecedor
                            // in bdsFornecedor, whatever it is, is set on every product.
                            if (chkFornecedor.Checked)
                                itemProd.SetFornecedor((ClsFornecedor)bdsFornecedor.Current);

                            if (chkMarca.Checked)
                                itemProd.SetMarca((ClsMarca)bdsMarcas.Current);

                            if (chkGrupo.Checked)
                                itemProd.SetSubgrupo(_subGrupo);

                            // decimal.Parse uses the current culture and throws on empty or
                            // invalid text. The exception is caught per product, so one bad field
                            // produces the same error for every product in the list.
                            if (chkDescMax.Checked)
                                itemProd.SetDescontoMax(decimal.Parse(txtPercDesconto.Text));

                            if (chkComissao.Checked)
                                itemProd.SetComissao(decimal.Parse(txtComissao.Text));

                            if (chkZerarEstoque.Checked)
                                itemProd.ZerarEstoque();

                            //PESO
                            if (chkPeso.Checked)
                                itemProd.SetPeso(decimal.Parse(txtPeso.Text));

                            // The assembly setting applies only to composed products. An
                            // indeterminate checkbox means "leave unchanged", and Checked or
                            // Unchecked writes true or false.
                            if (itemProd.GetProdutoNew().TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto && chkMontarAoFazerVenda.CheckState != CheckState.Indeterminate)
                                itemProd.SetMontarProdutoCompostoFazerVenda(chkMontarAoFazerVenda.Checked);

                            //Para produtos que não são do tipo Combo
                            if (!itemProd.GetProdutoNew().TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().IsAgrupador)
                            {
                                // This block is reached only when the composition type's
                                // InfoTipoProdutoComposicao attribute says it is not a grouping
                                // type. Cost fields are set before the sale price or margin on
                                // each product.
                                if (chkPrecoCusto.Checked)
                                    itemProd.SetPrecoCusto(decimal.Parse(txtPrecoCusto.Text));

                                if (chkOutrosCustos.Checked)
                                    itemProd.SetOutrosCustos(decimal.Parse(txtOutrosCustos.Text));

                                // When checked, txtPrecoVendaOuMargem holds the final price or
                                // margin. When unchecked, txtPrecoVendaOuMargemPercentual holds an
                                // adjustment applied to each product's own current value.
                                var sempreCalcularValor = chkPrecoVendaOuMargemValor.Checked;

                                if (chkAlterarPrecoVenda.Checked)
                                {
                                    // VERIFICA SE ALTERA A PRECO
                                    if (rdbPrecoVenda.Checked)
                                    {
                                        decimal novoPreco;
                                        if (sempreCalcularValor)
                                        {
                                            novoPreco = decimal.Parse(txtPrecoVendaOuMargem.Text);
                                        }
                                        else
                                        {
                                            // Raises or lowers the product's own price by a
                                            // percentage. For example, a price of 20 with 10 in
                                            // the field gives 20 + 20 × 10 / 100 = 22, and -10 in
                                            // the field gives 18.
                                            novoPreco = itemProd.PrecoVenda + (itemProd.PrecoVenda * decimal.Parse(txtPrecoVendaOuMargemPercentual.Text)) / 100;
                                        }

                                        itemProd.SetPrecoVenda(novoPreco);
                                    }
                                    // VERIFICA SE ALTERA A MARGEM
                                    else if (rdbMargem.Checked)
                                    {
                                        decimal margem;
                                        if (sempreCalcularValor)
                                        {
                                            margem = decimal.Parse(txtPrecoVendaOuMargem.Text);
                                        }
                                        else
                                        {
                                            // Adds percentage points to the current margin rather
                                            // than scaling it. For example, a margin of 30 with 5
                                            // in the field becomes 35, not 31.5.
                                            margem = itemProd.Margem + decimal.Parse(txtPrecoVendaOuMargemPercentual.Text);
                                        }
                                        itemProd.SetMargem(margem);
                                    }
                                }                                
                            }

                            // From here on, three-state checkboxes follow one rule. Indeterminate
                            // leaves the product's flag as it is, Checked sets true and Unchecked
                            // sets false.
                            if (chkInativo.CheckState != CheckState.Indeterminate)
                                itemProd.SetInativo(chkInativo.Checked);

                            if (chkMarcador.CheckState != CheckState.Indeterminate)
                                itemProd.SetMarcador(chkMarcador.Checked);

                            if (chkAcrescimoPadrao.CheckState != CheckState.Indeterminate)
                                itemProd.SetAcrescimoPadrao(chkAcrescimoPadrao.Checked);

                            if (chkProdutoBalanca.CheckState != CheckState.Indeterminate)
                                itemProd.SetProdutoBalanca(chkProdutoBalanca.Checked);
                            if (chkProdutoPesadoCaixa.CheckState != CheckState.Indeterminate)
                                itemProd.SetProdutoPesadoCaixa(chkProdutoPesadoCaixa.Checked);

                            if (chkProducaoPropria.CheckState != CheckState.Indeterminate)
                                itemProd.SetProducaoPropria(chkProducaoPropria.Checked);

                            if (chkRecebidoConsignacao.CheckState != CheckState.Indeterminate)
                                itemProd.SetRecebidoEmConsignacao(chkRecebidoConsignacao.Checked);
                            if (chkVendidoNoAtendimento.CheckState != CheckState.Indeterminate)
                                itemProd.SetVendidoAtendimento(chkVendidoNoAtendimento.Checked);

                            //Para produtos que não são do tipo Combo/Kit/Multisabores
                            if (itemProd.GetProdutoNew().TipoProdutoComposicao != EnumTipoProdutoComposicao.Combo
                                && itemProd.GetProdutoNew().TipoProdutoComposicao != EnumTipoProdutoComposicao.Kit
                                && itemProd.GetProdutoNew().TipoProdutoComposicao != EnumTipoProdutoComposicao.Multisabores)
                            {
                                //Configurações de e-Commerce
                                if (chkProdutoTray.CheckState != CheckState.Indeterminate)
                                {
                                    // The Tray block skips Combo, Kit and Multisabores products.
                                    // The visibility flag is written whenever the box is not
                                    // indeterminate, but the price and shipping settings below are
                                    // applied only when it is Checked.
                                    itemProd.SetExibirNoTray(chkProdutoTray.Checked);

                                    if (chkProdutoTray.CheckState != CheckState.Unchecked)
                                    {
                                        if (chkPrecoTray.CheckState != CheckState.Indeterminate)
                                        {
                                            // The catalog-specific price is written only when
                                            // chkPrecoTray is Checked. Unchecking the box only
                                            // clears the different-price flag and keeps the stored
                                            // price.
                                            itemProd.SetPrecoDiferenteTray(chkPrecoTray.Checked);

                                            if (chkPrecoTray.Checked)
                                            {
                                                itemProd.SetPrecoPlataformaTray(decimal.Parse(txtPrecoTray.Text));
                                            }
                                        }

                                        // The physical/virtual type changes only when exactly one
                                        // radio is checked. If both radios are in the same state,
                                        // the type is left as it is.
                                        if (rdbProdutoFisico.Checked != rdbProdutoVirtual.Checked)
                                            itemProd.SetProdutoFisicoOuVirtual(rdbProdutoFisico.Checked);

                                        // Dimensions are applied when physical was chosen or when
                                        // the type is left unchanged, and are skipped when virtual
                                        // was chosen. Each dimension also needs its own checkbox
                                        // Checked, and int.Parse on the spinner text throws for
                                        // non-integer text.
                                        if (rdbProdutoFisico.Checked == rdbProdutoVirtual.Checked ||
                                            rdbProdutoFisico.Checked)
                                        {
                                            if (chkPesoProdutoFisico.CheckState == CheckState.Checked)
                                                itemProd.SetPesoProdutoFisico(int.Parse(dupPesoProdutoFisico.Text));

                                            if (chkAlturaProdutoFisico.CheckState == CheckState.Checked)
                                                itemProd.SetAlturaProdutoFisico(int.Parse(dupAlturaProdutoFisico.Text));

                                            if (chkLarguraProdutoFisico.CheckState == CheckState.Checked)
                                                itemProd.SetLarguraProdutoFisico(int.Parse(dupLarguraProdutoFisico.Text));

                                            if (chkComprimentoProdutoFisico.CheckState == CheckState.Checked)
                                                itemProd.SetComprimentoProdutoFisico(int.Parse(dupComprimentoProdutoFisico.Text));
                                        }
                                    }
                                }
                            }

                            //Para produtos que não são do tipo Combo e nem kit
                            if (itemProd.GetProdutoNew().TipoProdutoComposicao != EnumTipoProdutoComposicao.Combo
                                && itemProd.GetProdutoNew().TipoProdutoComposicao != EnumTipoProdutoComposicao.Kit)
                            {
                                //Catalogo Online
                                if (chkProdutoCatalogoOnline.CheckState != CheckState.Indeterminate)
                                {
                                    // The Catalogo Online and iFood blocks exclude only Combo and
                                    // Kit, so unlike Tray they also change Multisabores products.
                                    // The catalog price follows the same rule as Tray, written
                                    // only when the price box is Checked.
                                    itemProd.SetExibirNoCatalogoOnline(chkProdutoCatalogoOnline.Checked);

                                    if (chkPrecoCatalogo.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetPrecoDiferenteCatalogo(chkPrecoCatalogo.Checked);

                                        if (chkPrecoCatalogo.Checked)
                                            itemProd.SetPrecoPlataformaCatalogo(decimal.Parse(txtPrecoCatalogo.Text));
                                    }
                                }

                                // Stock options are applied only when catalog visibility is
                                // explicitly Checked in this batch and the product says its stock
                                // control can be configured. An indeterminate visibility box
                                // leaves stock options untouched even for products already in the
                                // catalog.
                                if (chkProdutoCatalogoOnline.CheckState == CheckState.Checked &&
                                    itemProd.GetProdutoNew().PodeConfigurarControleEstoque())
                                {
                                    if (chkHabilitarOpcoesEstoqueCatalogo.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetControleEstoqueProdutoCatalogoOnlineHabilitado(chkHabilitarOpcoesEstoqueCatalogo.Checked);
                                    }

                                    if (chkHabilitarAvisoEscassezCatalogo.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetAvisoEscassezProdutoCatalogoOnlineHabilitado(chkHabilitarAvisoEscassezCatalogo.Checked);
                                    }
                                }

                                //##############   MENU DIGITAL #################
                                if (chkProdutoMenuDigital.CheckState != CheckState.Indeterminate)
                                {
                                    // The Menu Digital settings follow the catalog pattern.
                                    // Visibility is written whenever the box is not indeterminate,
                                    // and the price is set only when its price box is Checked.
                                    itemProd.SetExibirNoMenuDigital(chkProdutoMenuDigital.Checked);

                                    if (chkPrecoMenuDigital.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetPrecoDiferenteMenuDigital(chkPrecoMenuDigital.Checked);

                                        if (chkPrecoMenuDigital.Checked)
                                            itemProd.SetPrecoPlataformaMenuDigital(decimal.Parse(txtPrecoMenuDigital.Text));
                                    }
                                }
                                // Only the stock-control switch exists for Menu Digital. It is
                                // gated, like the catalog, on an explicit Checked and on
                                // PodeConfigurarControleEstoque.
                                if (chkProdutoMenuDigital.CheckState == CheckState.Checked &&
                                    itemProd.GetProdutoNew().PodeConfigurarControleEstoque())
                                {
                                    if (chkHabilitarOpcoesEstoqueMenuDigital.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetControleEstoqueProdutoMenuDigitalHabilitado(chkHabilitarOpcoesEstoqueMenuDigital.Checked);
                                    }
                                }

                                //##############   IFOOD #################
                                if (chkProdutoIfood.CheckState != CheckState.Indeterminate)
                                {
                                    // The iFood settings have visibility and price only, with no
                                    // stock options.
                                    itemProd.SetExibirNoIfood(chkProdutoIfood.Checked);

                                    if (chkPrecoIfood.CheckState != CheckState.Indeterminate)
                                    {
                                        itemProd.SetPrecoDiferenteIfood(chkPrecoIfood.Checked);

                                        if (chkPrecoIfood.Checked)
                                            itemProd.SetPrecoPlataformaIfood(decimal.Parse(txtPrecoIfood.Text));
                                    }
                                }
                            }

                            if (chkIsentoTaxaServico.CheckState != CheckState.Indeterminate)
                                itemProd.SetIsentoTaxaServico(chkIsentoTaxaServico.Checked);

                            // Sets whatever item bdsPontoImpressao currently points at. That value
                            // can be null if the source is empty.
                            if (chkPontoImpressao.Checked)
                                itemProd.SetPontoImpressao((ClsPontoImpressao)bdsPontoImpressao.Current);

                            if (chkNCM.Checked)
                            {
                                // The NCM is replaced with the text as typed. The Ex code is
                                // changed only when its box is not blank, so an empty box keeps
                                // each product's existing Ex value.
                                itemProd.SetNCM(txtNCM.Text);

                                if (!txtExNCM.Text.IsNullOrWhiteSpace())
                                    itemProd.SetExNCM(int.Parse(txtExNCM.Text));
                            }

                            if (chkQtdEstoqueMinimo.Checked)
                            {
                                itemProd.SetEstoqueMinimo(decimal.Parse(txtQtdEstoqueMinimo.Text));
                            }

                            if (chkCEST.Checked)
                                itemProd.SetCEST(txtCEST.Text);

                            if (chkOrigemProduto.Checked)
                                itemProd.SetOrigemProduto(_origem);

                            if (chkTipoProduto.Checked)
                            {
                                // The exception thrown here is caught per product. As a result,
                                // every product records the same "not informed" error and none of
                                // them is saved.
                                if (_tipoProduto == null)
                                    throw new Exception("Tipo do produto não informado.");

                                itemProd.SetTipoProduto(_tipoProduto.Value);
                            }

                            if (chkUnidade.Checked)
                            {
                                // _unidade and _origem are form fields, set elsewhere on the form.
                                // They are applied as they stand, with no null check.
                                itemProd.SetUnidade(_unidade);
                            }

                            if (chkAplicacao.Checked)
                                itemProd.SetAplicacao(txtAplicacao.Text);

                            if (chkObservacao.Checked)
                                itemProd.SetObservacao(txtObs.Text);

                            #region Dados Fiscais

                            #region ICMS Saida
                            if (chkAlterarICMS.Checked)
                            {
                                // Fiscal fields are written straight onto the edited product
                                // object instead of going through Set* methods. When informarIcms
                                // is false, only the flag is cleared, and the product keeps its
                                // other ICMS values.
                                itemProd.GetProdutoNew().InformarIcms = informarIcms;
                                if (informarIcms)
                                {
                                    itemProd.GetProdutoNew().SitTribICMS = sitTribICMS;
                                    itemProd.GetProdutoNew().ModalidadeBCICMS = modalidadeBCICMS;
                                    itemProd.GetProdutoNew().PercentualReducaoBCICMS = percentualReducaoBCICMS;
                                    itemProd.GetProdutoNew().PercentualDiferimento = percentualDiferimento;
                                    itemProd.GetProdutoNew().ValorAliquotaICMS = valorAliquotaICMS;
                                    itemProd.GetProdutoNew().ValorAliquotaICMSEfetiva = valorAliquotaICMSEfetiva;
                                    itemProd.GetProdutoNew().ModalidadeBCSTICMS = modalidadeBCSTICMS;
                                    itemProd.GetProdutoNew().PercentualReducaoBCSTICMS = percentualReducaoBCSTICMS;
                                    itemProd.GetProdutoNew().ValorMVAICMS = valorMVAICMS;
                                    itemProd.GetProdutoNew().ValorAliquotaSTICMS = valorAliquotaSTICMS;
                                    itemProd.GetProdutoNew().BcIcmsSTRetidoAnteriormente = bcIcmsSTRetidoAnteriormente;
                                    itemProd.GetProdutoNew().IcmsSTRetidoAnteriormente = icmsSTRetidoAnteriormente;
                                }
                            }
                            #endregion

                            #region PIS Saida
                            if (chkAlterarPIS.Checked)
                            {
                                // PIS, COFINS, IBS/CBS and the entry-side groups below follow the
                                // same pattern. The Informar flag is always copied, and the detail
                                // fields are copied only when that flag is true on the base
                                // product.
                                itemProd.GetProdutoNew().InformarPis = informarPis;
                                if (informarPis)
                                {
                                    itemProd.GetProdutoNew().SitTribPis = sitTribPis;
                                    itemProd.GetProdutoNew().AliquotaPis = aliquotaPis;
                                    itemProd.GetProdutoNew().NaturezaReceitaPis = naturezaReceitaPis;
                                }
                            }
                            #endregion

                            #region COFINS Saida
                            if (chkAlterarCOFINS.Checked)
                            {
                                itemProd.GetProdutoNew().InformarCofins = informarCofins;
                                if (informarCofins)
                                {
                                    itemProd.GetProdutoNew().SitTribCofins = sitTribCofins;
                                    itemProd.GetProdutoNew().AliquotaCofins = aliquotaCofins;
                                    itemProd.GetProdutoNew().NaturezaReceitaCofins = naturezaReceitaCofins;
                                }
                            }
                            #endregion

                            #region IBS/CBS
                            if (chkAlterarIbsCbs.Checked)
                            {
                                itemProd.GetProdutoNew().InformarIbsCbs = informarIbsCbs;
                                if (informarIbsCbs)
                                {
                                    itemProd.GetProdutoNew().CodClassTribIbsCbs = codClassTribIbsCbs;
                                    itemProd.GetProdutoNew().PercIbsUf = percIbsUf;
                                    itemProd.GetProdutoNew().PercRedAliqIbsUf = percRedAliqIbsUf;
                                    itemProd.GetProdutoNew().PercCbs = percCbs;
                                    itemProd.GetProdutoNew().PercRedAliqCbs = percRedAliqCbs;
                                }
                            }
                            #endregion

                            #region ICMS Entrada

                            if (chkAlterarICMSEntrada.Checked)
                            {
                                itemProd.GetProdutoNew().InformarIcmsEntrada = informarIcmsEntrada;
                                if (informarIcmsEntrada)
                                {
                                    itemProd.GetProdutoNew().SitTribICMSEntrada = sitTribICMSEntrada;
                                    itemProd.GetProdutoNew().ModalidadeBCICMSEntrada = modalidadeBCICMSEntrada;
                                    itemProd.GetProdutoNew().PercentualReducaoBCICMSEntrada = percentualReducaoBCICMSEntrada;
                                    itemProd.GetProdutoNew().ValorAliquotaICMSEntrada = valorAliquotaICMSEntrada;
                                    itemProd.GetProdutoNew().ModalidadeBCSTICMSEntrada = modalidadeBCSTICMSEntrada;
                                    itemProd.GetProdutoNew().PercentualReducaoBCSTICMSEntrada = percentualReducaoBCSTICMSEntrada;
                                    itemProd.GetProdutoNew().ValorMVAICMSEntrada = valorMVAICMSEntrada;
                                    itemProd.GetProdutoNew().ValorAliquotaSTICMSEntrada = valorAliquotaSTICMSEntrada;
                                    itemProd.GetProdutoNew().BcIcmsSTRetidoAnteriormenteEntrada = bcIcmsSTRetidoAnteriormenteEntrada;
                                    itemProd.GetProdutoNew().IcmsSTRetidoAnteriormenteEntrada = icmsSTRetidoAnteriormenteEntrada;
                                }
                            }
                            #endregion

                            #region PIS Entrada
                            if (chkAlterarPISEntrada.Checked)
                            {
                                itemProd.GetProdutoNew().InformarPisEntrada = informarPisEntrada;
                                if (informarPisEntrada)
                                {
                                    itemProd.GetProdutoNew().SitTribPisEntrada = sitTribPisEntrada;
                                    itemProd.GetProdutoNew().AliquotaPisEntrada = aliquotaPisEntrada;
                                }
                            }
                            #endregion

                            #region COFINS Entrada
                            if (chkAlterarCOFINSEntrada.Checked)
                            {
                                itemProd.GetProdutoNew().InformarCofinsEntrada = informarCofinsEntrada;
                                if (informarCofinsEntrada)
                                {
                                    itemProd.GetProdutoNew().SitTribCofinsEntrada = sitTribCofinsEntrada;
                                    itemProd.GetProdutoNew().AliquotaCofinsEntrada = aliquotaCofinsEntrada;
                                }
                            }
                            #endregion

                            // The same ClsProdutoFcpUF objects are given to every product. Their
                            // owner is repointed to the current product right before
                            // SetFcpsUFProduto on each iteration, so at save time it refers to the
                            // product being updated.
                            if (chkInformarFCPPorUF.Checked)
                            {
                                (bdsFcpUF.List as List<ClsProdutoFcpUF>).ForEach(it => it.SetOwner(itemProd.GetProdutoNew()));
                                itemProd.SetFcpsUFProduto(bdsFcpUF.List as List<ClsProdutoFcpUF>);
                            }
                            #endregion
                            

                            //Salva Produto
                            itemProd.Update();

                            // Integer division gives a whole percentage. For example, the 3rd of 7
                            // products gives 300 / 7 = 42, and the last product gives exactly 100.
                            // Failed products send no report, so the bar can jump.
                            int percResto = i * 100 / bdsProdutos.Count;

                            backgroundWorker.ReportProgress(percResto);
                        }
                        catch (Exception erro)
                        {
                            // Separates messages with a blank line. The first message gets no
                            // leading separator.
                            if (erros.Length > 0)
                                erros.AppendLine().AppendLine();

                            // Names each failed product by code and description so the user can
                            // find it among the others.
                            erros.Append($"Erro ao atualizar produto \"{itemProd.Codigo} - {itemProd.Descricao}\": \"{erro.Message}\"");
                        }
                    }

                    // The products saved before a failure stay saved. The combined exception
                    // reaches the worker's completion handler as its Error, and the finally block
                    // still resumes notifications.
                    if (erros.Length > 0)
                        throw new Exception(erros.ToString());
                }
                finally
                {
                    //Religa as notificacoes de atualizacao dos produtos
                    ClsDados.GetInstancia().ResumeNotifyProd(ClsBDPostgreSQL.GetInstancia().Conexao);

                    //Atualiza atributo de posição do último movimento (itemprodutopdv, itemprodutopdvsaida, itemprodutonfe)
                    ClsDados.GetInstancia().ExecutaUpdateByMovimentacaoProdutoAsync();
                }

            }
        }
    }
}
