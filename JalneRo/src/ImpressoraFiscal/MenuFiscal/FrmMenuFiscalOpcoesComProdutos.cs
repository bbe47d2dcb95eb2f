/*
 * A Windows Forms dialog for fiscal register options. It holds a period control, a total or
 * partial stock choice, and a grid bound to a list of IProdutoOuServico that the product and
 * service search dialogs fill. Callers read Periodo, EstoqueTotalOuParcial and Produtos after the
 * dialog closes. The confirm button runs the base handler and then shows either a success message
 * or the exception text. A separate handler builds the full stock from every registered product
 * and service and sends it to ClsMenuFiscal for file generation, independent of the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using GarvoTro.Servico;
using ImpressoraFiscalFramework;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using JalneRo.Properties;
using FrmServicoBusca = JalneRo.Cadastros.Servico.FrmServicoBusca;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// This dialog collects the period, the stock mode and, for partial stock, the chosen products
    /// and services. It also generates the full stock file directly.
    /// </summary>
    public class FrmMenuFiscalOpcoesComProdutos : JalneRo.Padroes.FrmModeloSimple
    {
        //Controls
        private FrmProdutoBusca _frmProdutoBusca;
        /// <summary>
        /// Both search-form fields are assigned only in dtgProdutosEServicos_AddNewItem_User, and
        /// the Dispose override below does not dispose them.
        /// </summary>
        private FrmServicoBusca _frmServicoBusca;

        //Atributos 
        public ClsPeriodo Periodo { get { return uscPeriodo.Periodo_User; } }
        /// <summary>
        /// True means total stock and false means partial. The two radio buttons share a group box,
        /// so exactly one is checked.
        /// </summary>
        public bool EstoqueTotalOuParcial { get { return rdbEstoqueTotal.Checked; } }

        public List<IProdutoOuServico> Produtos
        {
            // With rows present, this returns the live list bound to the grid, so changes made by
            // the caller show up there. With no rows, it returns a new empty list that is not
            // bound to anything.
            get
            {
                if (bdsProdutosEServicos.Count > 0)
                    return (List<IProdutoOuServico>)bdsProdutosEServicos.DataSource;
                else
                    return new List<IProdutoOuServico>();
            }
        }

        //Construtor
        public FrmMenuFiscalOpcoesComProdutos(String pTitulo) : base(EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // InitializeComponent binds the source to typeof(IProdutoOuServico) so the grid
            // columns resolve. This line must come after it and replace that with a real list,
            // because Produtos casts DataSource to List<IProdutoOuServico>.
            this.bdsProdutosEServicos.DataSource = new List<IProdutoOuServico>();
            // The caller's title replaces the default text that InitializeComponent assigned, so
            // it must be set after that call.
            this.Text = pTitulo;
        }

        //Eventos
        #region OVERRIDE        
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The base handler generates the file. The success message appears only if it
                // returns without throwing. Any exception is shown as a warning instead.
                base.btnInAlt_Click(sender, e);

                // This line runs only after the base call returns. It reports
                // ClsConfig.LocalArquivosRegistrosPAFECF, the same folder the open-folder button
                // launches.
                MessageBox.Show("Arquivo gerado com sucesso em:" +
                                "\n" + ClsConfig.LocalArquivosRegistrosPAFECF,
                                "Sucesso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Only the exception's Message is displayed, not its inner exceptions or stack.
                MessageBox.Show(ex.Message,
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }
        #endregion
        private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored at the end whether or not the folder could be opened.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Passing a folder path to Process.Start opens it in the Windows shell. A missing
                // path throws, and the exception is shown as a message.
                Process.Start(ClsConfig.LocalArquivosRegistrosPAFECF);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// This also runs when the partial option is unchecked, because selecting total clears it.
        /// That keeps the grid, label and add/remove control enabled only for partial stock.
        /// </summary>
        private void rdbEstoqueParcial_CheckedChanged(object sender, EventArgs e)
        {
            // At startup the designer checks the total option and disables all three controls,
            // which matches this handler's result for an unchecked partial option.
            this.dtgProdutosEServicos.Enabled = rdbEstoqueParcial.Checked;
            this.lblProdutosEServicos.Enabled = rdbEstoqueParcial.Checked;
            this.uscInAltDelProdutosEServicos.Enabled = rdbEstoqueParcial.Checked;
        }
        /// <summary>
        /// The grid's AddNewItem_User event, wired in InitializeComponent, calls this method. No
        /// row is added here. Rows are added only when a search form raises its confirm event.
        /// </summary>
        private void dtgProdutosEServicos_AddNewItem_User(object sender, EventArgs e)
        {
            // Only the ND profile can choose between products and services. Every other profile
            // goes straight to the product search.
            if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
            {
                // Show returns the option the user picked. Any value other than Produto or Servico
                // matches no case, so no search form opens.
                switch (FrmMenuFiscalProdOuServico.Show())
                {
                    case EnumOpcoesMenuFiscalProdOuServico.Produto:
                        // Each search form is created once and then reused. The handler is
                        // attached only here, so each confirmation adds its items once. Attaching
                        // it on every open would add the same selection repeatedly.
                        if (this._frmProdutoBusca == null)
                        {
                            this._frmProdutoBusca = new FrmProdutoBusca();
                            // Multi-select lets one confirmation return several items, which the
                            // handler then adds in a single loop.
                            this._frmProdutoBusca.MultiSelect_User = true;
                            this._frmProdutoBusca.btnInAltClick_user += this._frmProdutoBusca_btnInAltClick_user;
                        }
                        // ShowDialog is modal, so this method returns only after the search form
                        // is closed.
                        this._frmProdutoBusca.ShowDialog();
                        break;
                    case EnumOpcoesMenuFiscalProdOuServico.Servico:
                        if (this._frmServicoBusca == null)
                        {
                            this._frmServicoBusca = new FrmServicoBusca();
                            this._frmServicoBusca.MultiSelect_User = true;
                            this._frmServicoBusca.btnInAltClick_user += this._frmServicoBusca_btnInAltClick_user;
                        }
                        this._frmServicoBusca.ShowDialog();
                        break;
                }
            }
            else
            {

                // This branch uses the same _frmProdutoBusca field as the ND Produto case. A form
                // created in either branch is reused by both and keeps one attached handler.
                if (this._frmProdutoBusca == null)
                {
                    this._frmProdutoBusca = new FrmProdutoBusca();
                    this._frmProdutoBusca.MultiSelect_User = true;
                    this._frmProdutoBusca.btnInAltClick_user += this._frmProdutoBusca_btnInAltClick_user;
                }
                this._frmProdutoBusca.ShowDialog();

            }
        }
        /// <summary>
        /// The cast requires the sender to be a List&lt;ClsProduto&gt;. Any other sender type
        /// throws InvalidCastException before anything is added.
        /// </summary>
        private void _frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes its selection as the sender. Items are not checked against
            // the list, so picking the same product twice adds it twice.
            foreach (var produto in (List<ClsProduto>)sender)
                this.bdsProdutosEServicos.Add(produto);

            // Refresh the grid after the bulk add, then select the last row, where the newly added
            // items sit.
            this.bdsProdutosEServicos.ResetBindings(false);
            this.bdsProdutosEServicos.MoveLast();
        }
        /// <summary>
        /// Here each element is cast inside the foreach. An entry that is not an IProdutoOuServico
        /// throws partway through, and the entries before it stay added to the grid.
        /// </summary>
        private void _frmServicoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The service search sends its selection as IFrmModeloBuscaItem entries. Each one is
            // cast to IProdutoOuServico so it fits the bound list.
            foreach (IProdutoOuServico servico in (List<IFrmModeloBuscaItem>)sender)
                this.bdsProdutosEServicos.Add(servico);

            // This is the same refresh-and-select step as the product handler, so newly added
            // services are shown and the last row becomes current.
            this.bdsProdutosEServicos.ResetBindings(false);
            this.bdsProdutosEServicos.MoveLast();
        }
        private void tsmEstoqueTotal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // This builds the full stock from every registered normal or composite product and
                // every service. It ignores the chosen period and the grid selection.
                List<IProdutoOuServico> list = new List<IProdutoOuServico>();

                //adiciona produtos normais e compostos
                list.AddRange(ClsProduto.Get(true, new EnumTipoProdutoComposicao?[] { EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto }));

                //adiciona serviços...
                list.AddRange(ClsServico.Get(null, null, 0L, null));

                // For example, 3 products and 0 services give a Count of 3 and generation
                // continues. Only 0 products and 0 services reach the throw.
                if (list == null || list.Count == 0)
                    throw new Exception("Nenhum produto ou serviço cadastrado.");

                // The file is generated only when at least one product or service exists. An empty
                // list throws above and is shown as a message.
                ClsMenuFiscal.GetInstancia().GerarArquivoEstoque(list);

                // The location shown is ClsImpressoraFiscalFramework.LocalArquivosECF, not the
                // ClsConfig folder that the open-folder button opens.
                MessageBox.Show("Geração do arquivo de estoque finalizada!" + "\n" +
                                "Local: " + ClsImpressoraFiscalFramework.LocalArquivosECF,
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures here, including the empty-list case, use the Information icon. The
                // confirm handler uses Warning.
                MessageBox.Show(ex.Message,
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            // The cursor is restored after the try/catch, so it is reset on failure too.
            Cursor.Current = Cursors.Default;
        }
        private void tsmEstoqueParcial_Click(object sender, EventArgs e)
        {
        }
        private void tsmDAVEmitidos_Click(object sender, EventArgs e)
        {
        }
        private void tsmMovimentoPorECF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = Cursors.Default;
        }
        private void tsmMeiosPagamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = Cursors.Default;
        }

        #region Desenhador de Tela
        /// <summary>
        /// This container owns designer components such as bdsProdutosEServicos, which is created
        /// with it and released through it in Dispose.
        /// </summary>
        private IContainer components = null;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelProdutosEServicos;
        private DataGridViewChange dtgProdutosEServicos;
        private RadioButtonDefault rdbEstoqueParcial;
        private RadioButtonDefault rdbEstoqueTotal;
        /// <summary>
        /// The grid's DataSource, the Produtos property and both search handlers all go through
        /// this one binding source.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutosEServicos;
        private GroupBoxDefault groupBoxDefault2;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault qtdEstoqueDataGridViewTextBoxColumn;
        private ButtonDefault btnAbrirLocalGeracaoArquivos;
        private LabelDefault lblProdutosEServicos;

        /// <summary>
        /// The container-owned components are disposed first, and then the base class disposes the
        /// form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold off initialization and
        /// layout until every property of the grid, binding source and group box is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.rdbEstoqueTotal = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbEstoqueParcial = new FenvoVex.Componentes.RadioButtonDefault();
            this.dtgProdutosEServicos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEstoqueDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProdutosEServicos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelProdutosEServicos = new FenvoVex.Componentes.UserControlInAltDel();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAbrirLocalGeracaoArquivos = new FenvoVex.Componentes.ButtonDefault();
            this.lblProdutosEServicos = new FenvoVex.Componentes.LabelDefault();
            ((ISupportInitialize)(this.dtgProdutosEServicos)).BeginInit();
            ((ISupportInitialize)(this.bdsProdutosEServicos)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 319);
            this.pnlDefault.Size = new System.Drawing.Size(482, 30);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(5, 7);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // rdbEstoqueTotal
            // 
            this.rdbEstoqueTotal.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.rdbEstoqueTotal.AutoSize = true;
            this.rdbEstoqueTotal.AutoState_User = true;
            this.rdbEstoqueTotal.BackColor = System.Drawing.Color.Transparent;
            this.rdbEstoqueTotal.Checked = true;
            this.rdbEstoqueTotal.EnabledAnteriorBusca = false;
            this.rdbEstoqueTotal.Location = new System.Drawing.Point(37, 18);
            this.rdbEstoqueTotal.Name = "rdbEstoqueTotal";
            this.rdbEstoqueTotal.Size = new System.Drawing.Size(87, 17);
            this.rdbEstoqueTotal.TabIndex = 0;
            this.rdbEstoqueTotal.TabStop = true;
            this.rdbEstoqueTotal.Text = "Estoque total";
            this.rdbEstoqueTotal.UseVisualStyleBackColor = false;
            // 
            // rdbEstoqueParcial
            // 
            this.rdbEstoqueParcial.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.rdbEstoqueParcial.AutoSize = true;
            this.rdbEstoqueParcial.AutoState_User = true;
            this.rdbEstoqueParcial.BackColor = System.Drawing.Color.Transparent;
            this.rdbEstoqueParcial.EnabledAnteriorBusca = false;
            this.rdbEstoqueParcial.Location = new System.Drawing.Point(130, 18);
            this.rdbEstoqueParcial.Name = "rdbEstoqueParcial";
            this.rdbEstoqueParcial.Size = new System.Drawing.Size(98, 17);
            this.rdbEstoqueParcial.TabIndex = 1;
            this.rdbEstoqueParcial.Text = "Estoque parcial";
            this.rdbEstoqueParcial.UseVisualStyleBackColor = false;
            this.rdbEstoqueParcial.CheckedChanged += new EventHandler(this.rdbEstoqueParcial_CheckedChanged);
            // 
            // dtgProdutosEServicos
            // 
            this.dtgProdutosEServicos.AllowUserToAddRows = false;
            this.dtgProdutosEServicos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProdutosEServicos.AllowUserToResizeRows = false;
            this.dtgProdutosEServicos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dtgProdutosEServicos.AutoGenerateColumns = false;
            this.dtgProdutosEServicos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtgProdutosEServicos.AutoState_User = true;
            this.dtgProdutosEServicos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutosEServicos.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dtgProdutosEServicos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutosEServicos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutosEServicos.Columns.AddRange(new DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.qtdEstoqueDataGridViewTextBoxColumn});
            this.dtgProdutosEServicos.DataSource = this.bdsProdutosEServicos;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dtgProdutosEServicos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgProdutosEServicos.Enabled = false;
            this.dtgProdutosEServicos.EnabledAnteriorBusca = false;
            this.dtgProdutosEServicos.Location = new System.Drawing.Point(5, 58);
            this.dtgProdutosEServicos.Name = "dtgProdutosEServicos";
            this.dtgProdutosEServicos.RightToLeft = RightToLeft.No;
            this.dtgProdutosEServicos.RowHeadersWidth = 25;
            this.dtgProdutosEServicos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgProdutosEServicos.Size = new System.Drawing.Size(472, 233);
            this.dtgProdutosEServicos.StandardTab = true;
            this.dtgProdutosEServicos.TabIndex = 2;
            this.dtgProdutosEServicos.AddNewItem_User += new EventHandler(this.dtgProdutosEServicos_AddNewItem_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 65;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 80;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.Width = 48;
            // 
            // qtdEstoqueDataGridViewTextBoxColumn
            // 
            this.qtdEstoqueDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.qtdEstoqueDataGridViewTextBoxColumn.DataPropertyName = "QtdEstoque";
            this.qtdEstoqueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEstoqueDataGridViewTextBoxColumn.HeaderText = "Estoque";
            this.qtdEstoqueDataGridViewTextBoxColumn.Name = "qtdEstoqueDataGridViewTextBoxColumn";
            this.qtdEstoqueDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdEstoqueDataGridViewTextBoxColumn.Width = 71;
            // 
            // bdsProdutosEServicos
            // 
            this.bdsProdutosEServicos.DataSource = typeof(IProdutoOuServico);
            this.bdsProdutosEServicos.SupportsSorting_User = true;
            // 
            // uscInAltDelProdutosEServicos
            // 
            this.uscInAltDelProdutosEServicos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.uscInAltDelProdutosEServicos.AutoState_User = true;
            this.uscInAltDelProdutosEServicos.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelProdutosEServicos.Enabled = false;
            this.uscInAltDelProdutosEServicos.EnabledAnteriorBusca = false;
            this.uscInAltDelProdutosEServicos.Location = new System.Drawing.Point(393, 292);
            this.uscInAltDelProdutosEServicos.Name = "uscInAltDelProdutosEServicos";
            this.uscInAltDelProdutosEServicos.Owner_User = this.dtgProdutosEServicos;
            this.uscInAltDelProdutosEServicos.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelProdutosEServicos.TabIndex = 3;
            this.uscInAltDelProdutosEServicos.TabStop = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbEstoqueParcial);
            this.groupBoxDefault2.Controls.Add(this.rdbEstoqueTotal);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(212, 7);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(265, 45);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Opções para o estoque:";
            // 
            // btnAbrirLocalGeracaoArquivos
            // 
            this.btnAbrirLocalGeracaoArquivos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
            this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
            this.btnAbrirLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAbrirLocalGeracaoArquivos.Image = Resources.folder_16;
            this.btnAbrirLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirLocalGeracaoArquivos.Location = new System.Drawing.Point(5, 322);
            this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
            this.btnAbrirLocalGeracaoArquivos.Size = new System.Drawing.Size(164, 23);
            this.btnAbrirLocalGeracaoArquivos.TabIndex = 3;
            this.btnAbrirLocalGeracaoArquivos.Text = "Local de geração dos arquivos...";
            this.btnAbrirLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
            this.btnAbrirLocalGeracaoArquivos.Click += new EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
            // 
            // lblProdutosEServicos
            // 
            this.lblProdutosEServicos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblProdutosEServicos.AutoSize = true;
            this.lblProdutosEServicos.AutoState_User = true;
            this.lblProdutosEServicos.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutosEServicos.Enabled = false;
            this.lblProdutosEServicos.EnabledAnteriorBusca = false;
            this.lblProdutosEServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProdutosEServicos.Location = new System.Drawing.Point(4, 294);
            this.lblProdutosEServicos.Name = "lblProdutosEServicos";
            this.lblProdutosEServicos.Size = new System.Drawing.Size(268, 13);
            this.lblProdutosEServicos.TabIndex = 19;
            this.lblProdutosEServicos.Text = "Selecione os produtos para geração do estoque parcial";
            // 
            // FrmMenuFiscalOpcoesComProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 349);
            this.Controls.Add(this.lblProdutosEServicos);
            this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
            this.Controls.Add(this.uscInAltDelProdutosEServicos);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.dtgProdutosEServicos);
            this.Controls.Add(this.uscPeriodo);
            this.MinimumSize = new System.Drawing.Size(498, 387);
            this.Name = "FrmMenuFiscalOpcoesComProdutos";
            this.Text = "Registros do PAF-ECF";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.dtgProdutosEServicos, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.uscInAltDelProdutosEServicos, 0);
            this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
            this.Controls.SetChildIndex(this.lblProdutosEServicos, 0);
            ((ISupportInitialize)(this.dtgProdutosEServicos)).EndInit();
            ((ISupportInitialize)(this.bdsProdutosEServicos)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
