/*
 * Windows Forms screen for creating, editing and viewing a stock entry (ClsEntradaFull), which is
 * either a normal entry with prices, discounts and expenses or a stock count. The entry is bound
 * through bdsEntrada, and CarregarEntrada must bind it before any Estado* override runs, because
 * those overrides read ContagemEstoque from bdsEntrada.Current. The count flag decides which grid
 * columns show, whether the source-items panel is collapsed, and which controls the state methods
 * enable. ImportarArquivoContagem reads a two-field text file of barcodes and quantities, adds the
 * summed quantities to the current entry, and can export the lines whose barcodes were not found.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada.AppBalanco;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using FenvoVex;
using FenvoVex.Componentes;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static JalneRo.Padroes.ClsErrosLog;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : FrmModeloFull
    {

        /// <summary>
        /// The entry being edited; CarregarEntrada binds the entry to bdsEntrada and does not set
        /// this field.
        /// </summary>
        private ClsEntradaFull _entrada;
        private FrmCompraBusca _frmCompraBusca;
        private FrmNotaEntradaBusca _frmNotaEntradaBusca;
        private GroupBoxDefault groupBoxDefault2;
        private UserControlBusca uscFornecedor;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault1;
        private DateTimePickerDefault dateTimePickerDefault1;
        private PanelDefault panelDefault1;
        private SplitContainerDefault splitContainerDefault1;
        private DataGridViewChange dtgItensFonte;
        private DataGridViewChange dtgItensEntrada;
        private GroupBoxDefault groupBoxDefault1;
        private ButtonDefault btnInserir;
        private LabelDefault labelDefault8;
        private TextBoxDefault txtPreco;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault4;
        public BindingSourceDefault bdsEntrada;
        private BindingSourceDefault bdsEntradaItensFonte;
        private DataGridViewTextBoxColumnDefault descontoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault outrasDespesasDataGridViewTextBoxColumn;
        private BindingSourceDefault bdsEntradaItensEntrada;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault outrasDespesasDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault descontoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumnDefault qtdRecebidaDataGridViewTextBoxColumn1;
        private FrmProdutoBusca frmProdutoBusca;
        private BindingSourceDefault bdsProdutoInserir;
        private CheckBoxDefault chkUsaLeitorCodigoBarras;
        private ToolTipDefault toolTipDefault1;
        private DomainUpDownNumerico dupQtdAInserir;
        private FrmFornecedorBusca frmFornecedorBusca;
        private GroupBoxDefault groupBoxDefault3;
        private TextBoxDefault txtValorTotal;
        private TextBoxDefault txtDesconto;
        private TextBoxDefault txtDespesas;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault5;
        private FrmEntradaBusca frmEntradaBusca;
        private LabelDefault labelDefault10;
        private GerarOuAbrirButtonNF uscButtonNF;
        private GerarOuAbrirButtonCompra uscButtonCompra;
        private TextBoxDefault txtUn;
        private LabelDefault labelDefault11;
        private TextBoxDefault txtTotalBruto;
        private LabelDefault labelDefault12;
        private DataGridViewCheckBoxColumnDefault EntradaConcluida;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault QtdAEntrar;
        private DataGridViewTextBoxColumnDefault qtdRecebidaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdSaldoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private ButtonDefault btnComparacao;
        private ContextMenuStripDefault cmsEntradaItens;
        private ToolStripMenuItemDefault tsmImportarArquivo;
        private bool _controleNovaEntrada = true;
        private ToolStripMenuItemDefault tsmPrecoItens;
        private ToolStripMenuItemDefault tsmPrecoCusto;
        private ToolStripMenuItemDefault tsmPrecoVenda;
        public UserControlBusca uscBuscaProduto;
        /// <summary>
        /// Emptied each time CarregarEntrada loads an entry, so nothing carries over from the
        /// previously loaded entry.
        /// </summary>
        private List<ClsContagem> _contagensImportadas = new List<ClsContagem>();
        private ToolStripMenuItem tsmiImportarArquivo;
        private ToolStripMenuItem tsmConfigurarSeparadorPadrao;
        private ToolStripMenuItemDefault tsmAgruparItensEntradaPorProduto;
        private ComboBoxDefault cmbSetorEstoque;
        private LabelDefault labelDefault13;
        private BindingSourceDefault bdsSetoresEstoque;
        private DataGridViewTextBoxColumnDefault CodigoProduto;
        private DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumnDefault colQtdRecebida;
        private DataGridViewTextBoxColumnDefault QtdEstoqueSetor;
        private DataGridViewTextBoxColumnDefault Diferenca;
        private DataGridViewTextBoxColumnDefault PrecoCusto;
        private DataGridViewTextBoxColumnDefault TotalDiferencaCusto;
        private DataGridViewTextBoxColumnDefault PrecoVenda;
        private DataGridViewTextBoxColumnDefault TotalDiferencaVenda;
        private DataGridViewTextBoxColumnDefault Valor;
        private DataGridViewTextBoxColumnDefault Desconto;
        private DataGridViewTextBoxColumnDefault OutrasDespesas;
        private DataGridViewTextBoxColumnDefault ValorLiquidoTotal;
        private DataGridViewTextBoxColumnDefault FornecedorProduto;
        private ToolStripMenuItem tsmImportarContagem;
        private TextBoxDefault txtDesoneracaoICMS;
        private LabelDefault labelDefault14;

        private System.ComponentModel.IContainer components = null;

        public FrmEntrada()
            : base(EnumModulo.estoque_entrada)
        {
            InitializeComponent();

            // Sectors are loaded before any entry is bound, because CarregarEntrada swaps the
            // entry's sector for the matching instance in this list.
            bdsSetoresEstoque.DataSource = ClsSetorEstoque.Get(null, null);
            // With more than one sector, the selection is cleared so none is picked by default.
            // With one or none, the combo keeps whatever selection the binding gives it.
            if (bdsSetoresEstoque.Count > 1)
                cmbSetorEstoque.SelectedIndex = -1;
        }

        public FrmEntrada(ClsEntradaFull pEntrada, bool pNovaEntrada)
            : this()
        {
            // A null entry is rejected here, because CarregarEntrada and the state methods
            // dereference it and bdsEntrada.Current.
            if (pEntrada == null)
                throw new Exception("Entrada não informada");

            // Binding must happen before the state change, since EstadoNovo and EstadoBuscar cast
            // bdsEntrada.Current and read ContagemEstoque.
            CarregarEntrada(pEntrada);

            if (pNovaEntrada)
                EstadoNovo();
            else
                EstadoBuscar();

        }
        /// <summary>
        /// Colours each source-item row by remaining balance: black while QtdSaldo is above zero,
        /// green once it reaches zero or goes below. Rows are matched to binding items by index.
        /// </summary>
        private void DestacaItensComEntrada()
        {

            for (int i = 0; i < bdsEntradaItensFonte.Count; i++)
            {
                // If the grid has fewer rows than the binding source, or an item is not an
                // IEntradaItemFonte, that row's exception is swallowed and the loop goes on to the
                // next index.
                try
                {
                    dtgItensFonte.Rows[i].DefaultCellStyle.ForeColor = ((IEntradaItemFonte)bdsEntradaItensFonte[i]).QtdSaldo > 0 ? Color.Black : Color.Green;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Rebinds the form to a new entry. It validates the items, reconciles the sector, toggles
        /// column visibility and Excel export for count mode, and sets the purchase and invoice
        /// buttons.
        /// </summary>
        public void CarregarEntrada(ClsEntradaFull pEntrada)
        {
            _contagensImportadas.Clear();

            // Grouped display of entry items follows the menu option's checked state at the moment
            // of loading.
            pEntrada.ExibirItensEntradaAgrupado = tsmAgruparItensEntradaPorProduto.Checked;

            // Loading stops with an exception if any source item has no registered product, and
            // then nothing is bound.
            if (pEntrada.ItensFonte.Exists(it => it.IsProdutoCadastrado == false))
                throw new Exception("Existem itens que ainda não foram cadastrados.");

            // A non-null sector is replaced by the instance from bdsSetoresEstoque with the same
            // id. If no id matches, FirstOrDefault leaves the sector null.
            if (pEntrada.SetorEstoque == null)
                cmbSetorEstoque.SelectedIndex = -1;
            else
                pEntrada.SetorEstoque = bdsSetoresEstoque.List.OfType<ClsSetorEstoque>().FirstOrDefault(it => it.GetId() == pEntrada.SetorEstoque.GetId());

            bdsEntrada.DataSource = pEntrada;

            // In count mode the source-items panel is hidden. Each column below gets the same flag
            // for Visible and for ExportarParaExcel, so what is exported matches what is shown.
            splitContainerDefault1.Panel1Collapsed = pEntrada.ContagemEstoque;
            // Difference and stock-in-sector columns belong to count mode only. Value, discount,
            // other expenses and net total belong to normal entries only.
            dtgItensEntrada.Columns["Diferenca"].Visible = pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["Diferenca"]).ExportarParaExcel = pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["Valor"].Visible = !pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["Valor"]).ExportarParaExcel = !pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["Desconto"].Visible = !pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["Desconto"]).ExportarParaExcel = !pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["OutrasDespesas"].Visible = !pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["OutrasDespesas"]).ExportarParaExcel = !pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["ValorLiquidoTotal"].Visible = !pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["ValorLiquidoTotal"]).ExportarParaExcel = !pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["PrecoCusto"].Visible = pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoCusto"]).ExportarParaExcel = pEntrada.ContagemEstoque;
            dtgItensEntrada.Columns["QtdEstoqueSetor"].Visible = pEntrada.ContagemEstoque;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["QtdEstoqueSetor"]).ExportarParaExcel = pEntrada.ContagemEstoque;


            // These lines run after the earlier PrecoCusto assignments, so cost shows only in
            // count mode with the cost menu item checked. Its total-difference column follows the
            // same rule.
            dtgItensEntrada.Columns["PrecoCusto"].Visible = pEntrada.ContagemEstoque && tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoCusto"]).ExportarParaExcel = pEntrada.ContagemEstoque && tsmPrecoCusto.Checked;
            dtgItensEntrada.Columns["TotalDiferencaCusto"].Visible = pEntrada.ContagemEstoque && tsmPrecoCusto.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaCusto"]).ExportarParaExcel = pEntrada.ContagemEstoque && tsmPrecoCusto.Checked;

            // Sale price and its total difference show only in count mode with the sale-price menu
            // item checked.
            dtgItensEntrada.Columns["PrecoVenda"].Visible = pEntrada.ContagemEstoque && tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["PrecoVenda"]).ExportarParaExcel = pEntrada.ContagemEstoque && tsmPrecoVenda.Checked;
            dtgItensEntrada.Columns["TotalDiferencaVenda"].Visible = pEntrada.ContagemEstoque && tsmPrecoVenda.Checked;
            ((DataGridViewTextBoxColumnDefault)dtgItensEntrada.Columns["TotalDiferencaVenda"]).ExportarParaExcel = pEntrada.ContagemEstoque && tsmPrecoVenda.Checked;

            // The price submenu is offered only for counts, since only counts have these columns.
            tsmPrecoItens.Visible = pEntrada.ContagemEstoque;
            // Highlighting runs here, but rows may not be built yet. OnShown repeats it for that
            // reason.
            DestacaItensComEntrada();

            // A saved entry (id above zero) that already has a linked purchase gets GerarOuAbrir
            // false. Unsaved entries and entries with no purchase get true.
            if (pEntrada.GetId() > 0 && ClsCompra.Exists(0, pEntrada.GetId()))
                uscButtonCompra.GerarOuAbrir = false;
            else
                uscButtonCompra.GerarOuAbrir = true;

            // The same id test applies to an entry invoice linked to this entry.
            if (pEntrada.GetId() > 0 && ClsNotaEntrada.Exists(0, pEntrada.GetId()))
                uscButtonNF.GerarOuAbrir = false;
            else
                uscButtonNF.GerarOuAbrir = true;
        }

        public override void EstadoInativo()
        {
            base.EstadoInativo();

            // Clearing the binding leaves bdsEntrada.Current null. EstadoNovo, EstadoAlterar,
            // EstadoBuscar and EstadoSalvo would then fail on their casts until an entry is loaded
            // again.
            bdsEntrada.Clear();

            uscButtonCompra.Enabled_User = false;
            uscButtonNF.Enabled_User = false;

            tsmImportarArquivo.Enabled = false;
            txtPreco.Enabled = false;
            txtPreco.ReadOnly = false;
        }

        public override void EstadoNovo()
        {
            base.EstadoNovo();

            uscButtonCompra.Enabled_User = false;
            uscButtonNF.Enabled_User = false;
            btnComparacao.Enabled = false;

            tsmImportarArquivo.Enabled = true;
            // Price entry is enabled only for normal entries, because counts carry no prices.
            txtPreco.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            txtPreco.ReadOnly = false;
            // For counts, the supplier search is made read-only and also disabled.
            uscFornecedor.ReadOnly_User = ((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            uscFornecedor.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;

            // In a new count, focus goes to the product search box so scanning can start at once.
            if (((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque)
                uscBuscaProduto.txtBusca.Focus();
        }

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            uscButtonCompra.Enabled_User = false;
            uscButtonNF.Enabled_User = false;
            btnComparacao.Enabled = false;
            txtPreco.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            txtPreco.ReadOnly = false;
            // File import is allowed while editing only for normal entries. In a new entry it is
            // enabled for both kinds.
            tsmImportarArquivo.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            uscFornecedor.ReadOnly_User = ((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            uscFornecedor.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
        }

        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            uscButtonCompra.Enabled_User = true;
            uscButtonNF.Enabled_User = true;
            btnComparacao.Enabled = true;
            tsmImportarArquivo.Enabled = false;
            txtPreco.Enabled = false;
            txtPreco.ReadOnly = false;
            uscFornecedor.ReadOnly_User = true;
            // Supplier search is read-only while browsing but stays enabled for normal entries.
            // Only counts disable it.
            uscFornecedor.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
        }
        public override void EstadoSalvo()
        {
            // A saved count goes straight to browse state and skips the base saved state. Normal
            // entries get the saved state with purchase, invoice and comparison buttons enabled.
            if (((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque)
            {
                EstadoBuscar();
            }
            else
            {
                base.EstadoSalvo();
                uscButtonCompra.Enabled_User = true;
                uscButtonNF.Enabled_User = true;
                btnComparacao.Enabled = true;

                txtPreco.Enabled = true;
                txtPreco.ReadOnly = false;
                tsmImportarArquivo.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
                uscFornecedor.ReadOnly_User = ((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
                uscFornecedor.Enabled = !((ClsEntradaFull)bdsEntrada.Current).ContagemEstoque;
            }

        }

        /// <summary>
        /// Imports "barcode&lt;separator&gt;quantity" lines into the current entry. It sums
        /// quantities per product, then inserts each one. Barcodes that are not found can be merged
        /// and written to a text file, which is then opened.
        /// </summary>
        private void ImportarArquivoContagem(StreamReader arquivo)
        {
            // The separator comes from the general configuration, and every Split in this method
            // uses it.
            var separadorPadrao = ClsConfigGeral.GetInstancia().SeparadorImportacaoArquivoTexto;

            // A null reader, or one with nothing left to read, goes to the else branch and throws.
            if (arquivo != null && arquivo.Peek() != -1)
            {
                List<string> listaCodigosNaoEncontrados = new List<string>();

                List<KeyValuePair<ClsProduto, ClsDecimal>> itensEntradaNota = new List<KeyValuePair<ClsProduto, ClsDecimal>>();

                // The using block disposes the reader passed in by the caller, so the caller must
                // not use it afterwards.
                using (StreamReader plsArquivo = arquivo)
                {
                    string linha;

                    while ((linha = plsArquivo.ReadLine()) != null)
                    {
                        string[] dados = linha.Split(separadorPadrao);

                        // Lines without exactly two fields, or with a blank barcode, are skipped
                        // without any notice.
                        if (dados.Length == 2)
                            if (dados[0].Trim().Length > 0)
                                try
                                {
                                    // Only ExcProdutoNaoEncontrado is caught. Any other failure,
                                    // such as a quantity Converter.ToDecimal rejects, leaves the
                                    // method before any item is inserted, because insertion
                                    // happens after the loop.
                                    ClsProduto prod = ClsProduto.GetByCodBarras(dados[0], true);
                                    // The quantity takes the decimal places of the product's unit.
                                    ClsDecimal qtCompra = new ClsDecimal(Converter.ToDecimal(dados[1], "Quantidade"), prod.Unidade.NumeroCasasDecimais);

                                    // Repeated products are merged by changing the stored
                                    // ClsDecimal in place. For example, "789;2" then "789;3" give
                                    // one pair with quantity 5.
                                    if (!itensEntradaNota.Exists(it => it.Key == prod))
                                        itensEntradaNota.Add(new KeyValuePair<ClsProduto, ClsDecimal>(prod, qtCompra));
                                    else
                                        itensEntradaNota.FirstOrDefault(it => it.Key == prod).Value.Valor += qtCompra.Valor;

                                }
                                catch (ExcProdutoNaoEncontrado)
                                {
                                    // The raw code and quantity are rejoined with the separator,
                                    // so the export has the same layout as the input.
                                    listaCodigosNaoEncontrados.Add(dados[0] + separadorPadrao + dados[1]);
                                }
                    }
                }

                // Items are inserted only after the whole file has been read, so the file's totals
                // are added once per product. The third argument is passed as 0.
                foreach (var item in itensEntradaNota)
                {
                    ((ClsEntradaFull)bdsEntrada.Current).InsertItemEntrada(item.Key, item.Value, 0);
                }

                if (listaCodigosNaoEncontrados.Count > 0)
                {
                    if (MessageBox.Show("Exite(m) código(s) de barras não encontrado(s).\nDeseja visualizá-los?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<string> listaCodigosAExportar = new List<string>();

                        // If the user cancels the folder dialog, localSalvar stays null and
                        // nothing is written.
                        string localSalvar = null;
                        using (FolderBrowserDialog dlgCaminho = new FolderBrowserDialog())
                        {
                            dlgCaminho.Description = "Selecione um local para salvar o arquivo com o(s) código(s) de barras.";
                            if (dlgCaminho.ShowDialog() == DialogResult.OK)
                                localSalvar = dlgCaminho.SelectedPath;
                        }
                        if (!string.IsNullOrEmpty(localSalvar))
                        {
                            TextWriter arq = null;
                            string NomeArq = null;
                            // If the base name is taken, the first free numbered name is used. For
                            // example, when "(1)" exists and "(2)" does not, i ends at 2.
                            if (File.Exists(localSalvar + "\\codigo_de_barras_nao_encontrados.txt"))
                            {
                                int i = 1;
                                while (File.Exists(localSalvar + "\\codigo_de_barras_nao_encontrados(" + i + ").txt"))
                                    i++;

                                arq = File.AppendText(localSalvar + "\\codigo_de_barras_nao_encontrados(" + i + ").txt");
                                NomeArq = localSalvar + "\\codigo_de_barras_nao_encontrados(" + i + ").txt";
                            }
                            else
                            {
                                arq = File.AppendText(localSalvar + "\\codigo_de_barras_nao_encontrados.txt");
                                NomeArq = localSalvar + @"\codigo_de_barras_nao_encontrados.txt";
                            }

                            foreach (string item in listaCodigosNaoEncontrados)
                            {
                                // Repeated unknown barcodes are merged: the first entry with the
                                // same code is looked up, and the quantities are added as
                                // integers.
                                int index = listaCodigosAExportar.FindIndex(sc => sc.Split(separadorPadrao)[0].Equals(item.Split(separadorPadrao)[0]));

                                string anterior = "";

                                if (index >= 0)
                                    anterior = listaCodigosAExportar[index];

                                if (anterior.Trim().Length > 0)
                                {
                                    try
                                    {
                                        string[] vetAnterior = anterior.Split(separadorPadrao);
                                        string[] vetAtual = item.Split(separadorPadrao);

                                        // Quantities are parsed as Int32 only when merging. A
                                        // decimal or non-numeric quantity on a repeat throws, is
                                        // logged, and that line is left out while the earlier one
                                        // stays unchanged. For example, "ABC;2" then "ABC;3"
                                        // become "ABC;5".
                                        int QtdAnterior = Int32.Parse(vetAnterior[1]);
                                        int qtdNova = QtdAnterior + Int32.Parse(vetAtual[1]);
                                        vetAtual[1] = qtdNova.ToString();

                                        listaCodigosAExportar[index] = vetAtual[0] + separadorPadrao + vetAtual[1];
                                    }
                                    catch
                                    {
                                        RegistrarErro("Arquivo com Código de Barras e Qtd não esta de acordo com leiaute.", "Cod. Barras: " + item);
                                    }
                                }
                                else
                                    listaCodigosAExportar.Add(item);

                            }

                            foreach (String itemArq in listaCodigosAExportar)
                            {
                                arq.WriteLine(itemArq);
                            }
                            // The writer is closed before the file is opened, so all lines are
                            // flushed. Process.Start then opens the file with the system's default
                            // program for .txt.
                            arq.Close();
                            Process.Start(NomeArq);
                        }
                    }
                }
            }
            else
            {
                throw new Exception("O arquivo selecionado é inválido ou não possui itens!");
            }
        }

        protected override void OnShown(EventArgs e)
        {
            // Highlighting is repeated once the form is visible, since the grid rows styled in
            // CarregarEntrada may not have existed then. It is skipped when no entry is bound.
            if (bdsEntrada.Current != null)
                DestacaItensComEntrada();

            base.OnShown(e);
        }



    }

}
