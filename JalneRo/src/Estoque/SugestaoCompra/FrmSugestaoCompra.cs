/*
 * Builds a purchase suggestion on a WinForms screen and passes the chosen items to a purchase
 * order form. One ClsSugestaoCompra, held by bdsSugestaoCompra, carries all state. The Filtrar
 * button copies the filter controls into it and calls its Filtrar method, and bdsItens, chained to
 * its Itens list, feeds dtgItens. The day count to supply reaches the model only through the
 * Aplicar handler, whose Enabled flag marks a typed value not yet stored. Two radio buttons choose
 * sales-based or minimum-stock calculation, and Gerar compra hands the model's GerarCompra result
 * to a new FrmCompra.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Estoque.Compra;
using static FenvoVex.ClsStatica;
using DevExpress.DataAccess.Sql;
using Npgsql;
using DevExpress.XtraPrinting;
using System.Windows;

namespace JalneRo.Estoque.SugestaoCompra
{
    /// <summary>
    /// pnlDefault and errorProviderDefault are not declared here but are set up in
    /// InitializeComponent, so they come from FrmModeloSimple.
    /// </summary>
    public class FrmSugestaoCompra : JalneRo.Padroes.FrmModeloSimple
    {
        private FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.GroupBoxDefault gbxOpcoes;
        /// <summary>
        /// bdsItens uses this source as its DataSource with DataMember "Itens", so a ResetBindings
        /// on bdsSugestaoCompra also reloads the grid rows.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsSugestaoCompra;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        /// <summary>
        /// The designer marks this period as required. It is disabled while minimum-stock mode is
        /// active.
        /// </summary>
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoVendasBase;
        private JalneRo.Padroes.Componentes.BuscaLojas.UserControlButtonLojasSelecionadas uscLojas;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarOutrasLojas;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarLojaLocal;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarDevolucoes;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutos;
        /// <summary>
        /// Enabled here means the typed day count differs from the stored DiasASuprir.
        /// dupDiasASuprir_TextChanged turns it on, and btnAplicarDiasASuprir_Click turns it off.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault btnAplicarDiasASuprir;
        /// <summary>
        /// Lists the EnumOpcoesDiasASuprir members. Every member except Personalizado fills
        /// dupDiasASuprir with its own numeric value.
        /// </summary>
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcoesDiasASuprir;
        /// <summary>
        /// Starts disabled in the designer and is enabled only when Personalizado is picked in the
        /// combo.
        /// </summary>
        private FenvoVex.Componentes.DomainUpDownNumerico dupDiasASuprir;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarEstoqueNegativo;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarEstoqueAtual;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnGerarCompra;
        /// <summary>
        /// The CheckState of this box is bound to CheckStateItens on the model, updating on
        /// property change, so its tri-state value comes from the items.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault lblQtdVendasColor;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsSelecionarTodos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSelecionarTodosComQtdSugerida;
        /// <summary>
        /// Bound to the Selecionado property of each item. dtgItens_CellValueChanged looks for this
        /// property name.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault ItemSelecionadoColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoProdutoDataGridViewTextBoxColumn;
        /// <summary>
        /// This column and the next two are the sales columns. OnShown colours their headers, and
        /// minimum-stock mode hides them.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdVendidaTotal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdMediaVendasPorDia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdMediaVendasPorDiasASuprir;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEstoqueProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdEstoqueMinimo;
        /// <summary>
        /// This column and QtdSugeridaEstoqueMinimo share the header "Qtd. sugerida", and only one
        /// of them is shown at a time.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdSugerida;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdSugeridaEstoqueMinimo;
        private FenvoVex.Componentes.RadioButtonDefault rdbConsiderarVendas;
        private FenvoVex.Componentes.RadioButtonDefault rdbConsiderarEstoqueMinimo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        /// <summary>
        /// Only this radio button is bound, to ExibirTodosItens. The "Somente com qtd. sugerida"
        /// button follows it through normal radio grouping.
        /// </summary>
        private FenvoVex.Componentes.RadioButtonDefault rdbExibirTodosItens;
        private FenvoVex.Componentes.RadioButtonDefault rdbExibirItensComQtdSugerida;
        private FenvoVex.Componentes.LabelDefault labelDefault3;

        /// <summary>
        /// Holds the two binding sources, which are created with this container, so Dispose
        /// releases them.
        /// </summary>
        private IContainer components = null;
        public FrmSugestaoCompra() : base(EnumModulo.estoque_sugestao_compra)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            chkSelecionarTodos.SetBorderVisible(false);
            // The combo is filled before SelectedValue is set on the next line, so that value can
            // match a loaded item.
            cmbOpcoesDiasASuprir.CarregarEnum(typeof(EnumOpcoesDiasASuprir));

            cmbOpcoesDiasASuprir.SelectedValue = EnumOpcoesDiasASuprir.Trimestral;

            // Each form works on a single ClsSugestaoCompra. Every handler reads it back through
            // bdsSugestaoCompra.Current.
            bdsSugestaoCompra.DataSource = new ClsSugestaoCompra();
            (bdsSugestaoCompra.Current as ClsSugestaoCompra).ExibirTodosItens = true;

            // The numeric value of the selected EnumOpcoesDiasASuprir member is used directly as
            // the day count. This replaces the "30" set in the designer.
            dupDiasASuprir.Text = ((int)cmbOpcoesDiasASuprir.SelectedValue).ToString();
            // The Aplicar button starts disabled, so PerformClick would do nothing here. Calling
            // the handler directly stores the starting day count in the model and sets the column
            // header.
            btnAplicarDiasASuprir_Click(null, null);

            EstadoInativo();
        }
        /// <summary>
        /// Switches between the two calculation modes. Minimum-stock mode hides the sales columns
        /// and shows QtdSugeridaEstoqueMinimo instead of qtdSugerida. It also disables the sales
        /// period, the supply options and returns, because that mode does not use them.
        /// </summary>
        private void TrataCamposSugestaoEstoqueMinimo( bool considerarEstoqueMinimo = false )
        {
            // The column lookups use the designer Name strings. The indexer returns null for an
            // unknown name, so renaming a column makes these lines throw NullReferenceException.
            if( considerarEstoqueMinimo )
            {
                uscPeriodoVendasBase.Enabled = false;
                gbxOpcoes.Enabled = false;
                chkConsiderarDevolucoes.Enabled = false;

                dtgItens.Columns["qtdSugerida"].Visible = false;
                dtgItens.Columns["QtdSugeridaEstoqueMinimo"].Visible = true;
                dtgItens.Columns["qtdMediaVendasPorDiasASuprir"].Visible = false;
                dtgItens.Columns["qtdVendidaTotal"].Visible = false;
                dtgItens.Columns["qtdMediaVendasPorDia"].Visible = false;
            }
            else
            {
                uscPeriodoVendasBase.Enabled = true;
                gbxOpcoes.Enabled = true;
                chkConsiderarDevolucoes.Enabled = true;

                dtgItens.Columns["qtdSugerida"].Visible = true;
                dtgItens.Columns["QtdSugeridaEstoqueMinimo"].Visible = false;
                dtgItens.Columns["qtdMediaVendasPorDiasASuprir"].Visible = true;
                dtgItens.Columns["qtdVendidaTotal"].Visible = true;
                dtgItens.Columns["qtdMediaVendasPorDia"].Visible = true;
            }
        }
        /// <summary>
        /// The header BackColor set here is shown because the designer sets
        /// EnableHeadersVisualStyles to false on dtgItens.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The sales header colour is taken from the legend swatch, so the legend and the
            // highlighted headers always match.
            Color corDestaque = lblQtdVendasColor.BackColor;

            dtgItens.Columns[qtdVendidaTotal.Name].HeaderCell.Style.BackColor = corDestaque;
            dtgItens.Columns[qtdMediaVendasPorDia.Name].HeaderCell.Style.BackColor = corDestaque;
            dtgItens.Columns[qtdMediaVendasPorDiasASuprir.Name].HeaderCell.Style.BackColor = corDestaque;

            // The base handler runs after the colouring, so any Shown subscriber sees the final
            // headers.
            base.OnShown(e);
        }
        private void btnFiltrar_Click(object sender, EventArgs e)
        {

            try
            {
                 // The two radio buttons start with Vendas checked, but the check still guards
                 // against neither being checked.
                 if (!rdbConsiderarVendas.Checked && !rdbConsiderarEstoqueMinimo.Checked)
                     throw new Exception("Selecione uma modalidade para sugestão de compra (Período de vendas / Estoque mínimo)");

                // The finally block restores the cursor even when validation or Filtrar throws.
                Cursor.Current = Cursors.WaitCursor;
                ClsSugestaoCompra scpCurrent = (bdsSugestaoCompra.Current as ClsSugestaoCompra);

                // Each filter starts by showing all items, whatever the display option was before.
                scpCurrent.ExibirTodosItens = true;
                scpCurrent.ConsiderarLojaLocal = chkConsiderarLojaLocal.Checked;
                scpCurrent.ConsiderarOutrasLojas = chkConsiderarOutrasLojas.Checked;
                scpCurrent.Lojas = uscLojas.LojasSelecionados;
                scpCurrent.PeriodoVendasBase = uscPeriodoVendasBase.Periodo_User;
                scpCurrent.Produtos = uscProdutos.ProdutosSelecionados;

                scpCurrent.ConsiderarDevolucao = chkConsiderarDevolucoes.Checked;
                scpCurrent.ConsiderarEstoqueAtual = chkConsiderarEstoqueAtual.Checked;
                scpCurrent.ConsiderarEstoqueNegativo = chkConsiderarEstoqueNegativo.Checked;
                // The mode comes from the radio button at filter time.
                // TrataCamposSugestaoEstoqueMinimo below then reads this stored value rather than
                // the control.
                scpCurrent.ConsiderarEstoqueMinimo = rdbConsiderarEstoqueMinimo.Checked;

                // PerformClick only fires while Aplicar is enabled, which happens only when the
                // typed day count differs from the stored one. A value that was typed but not
                // applied is therefore committed before filtering, and an unchanged value is not
                // applied twice.
                btnAplicarDiasASuprir.PerformClick();

                scpCurrent.Filtrar();

                // The column set is switched to match the mode just filtered before the bindings
                // refresh. The two "Qtd. sugerida" columns are never visible at the same time.
                TrataCamposSugestaoEstoqueMinimo( scpCurrent.ConsiderarEstoqueMinimo );
                // Passing false refreshes values without re-reading the schema. Through the
                // chained bdsItens, the grid shows the new Itens.
                bdsSugestaoCompra.ResetBindings(false);

                // A non-empty log means items sold in other stores were left out because they are
                // not registered in this store. The log text is passed as the message details.
                if (scpCurrent.LogQtdProdutosNaoEncontradosLoja.Length > 0)
                {
                    FrmMensagem.ShowMsg("Sugestão de compra gerada com sucesso!\n" +
                                        "Existem produtos vendidos em outras lojas que não estão cadastrados nesta loja.\n" +
                                        "Estes produtos não serão exibidos nesta sugestão de compra.",
                                        "Atenção",
                                        FenvoVex.Mensagem.EnumMensagemButtons.OK,
                                        EnumMensagemIcon.Information,
                                        FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1,
                                        false,
                                        null,
                                        null,
                                        scpCurrent.LogQtdProdutosNaoEncontradosLoja.ToString() + "Verifique as pendencias de sincronização Em Cadastros > Pendências sincronização para maiores informações.");
                }

                // Checked after the log message, so both messages can appear for one filter.
                if (scpCurrent.Itens.Count == 0)
                    FrmMensagem.ShowMsg("Nenhum item encontrado.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            catch (Exception ex)
            {
                // Every failure in this handler, including the mode check, ends here as a warning.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Only a click by the user refreshes the grid. When the CheckState binding is re-read
            // from dtgItens_CellValueChanged, the box has no focus, so no refresh is triggered.
            if(chkSelecionarTodos.Focused)
                bdsItens.ResetBindings(false);
        }
        /// <summary>
        /// Ticks every item whose QtdSugerida is above zero and unticks the rest. For example,
        /// quantities 5, 0 and -2 give ticked, unticked and unticked. QtdSugeridaEstoqueMinimo is
        /// not consulted.
        /// </summary>
        private void tsmSelecionarTodosComQtdSugerida_Click(object sender, EventArgs e)
        {
            (bdsSugestaoCompra.Current as ClsSugestaoCompra).Itens.ForEach(it => it.Selecionado = it.QtdSugerida > 0);
            // Rebinding makes the grid cells and the header checkbox show the new ticks.
            bdsSugestaoCompra.ResetBindings(false);
        }
        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ticking a row can change the header checkbox's overall state, so that state is
            // re-read from CheckStateItens.
            if (dtgItens.Columns[e.ColumnIndex].DataPropertyName == "Selecionado")
                chkSelecionarTodos.DataBindings["CheckState"].ReadValue();
        }
        /// <summary>
        /// If Estoque negativo was checked, setting it to false below raises its own
        /// CheckedChanged. That stores false in the model and rebinds before this handler
        /// continues.
        /// </summary>
        private void chkConsiderarEstoqueAtual_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            (bdsSugestaoCompra.Current as ClsSugestaoCompra).ConsiderarEstoqueAtual = chkConsiderarEstoqueAtual.Checked;

            // Negative stock only makes sense when current stock is counted. Turning current stock
            // off also clears the negative option and locks it.
            if (!chkConsiderarEstoqueAtual.Checked)
                chkConsiderarEstoqueNegativo.Checked = false;

            // Enabled always matches Estoque atual, so Estoque negativo can only be ticked while
            // current stock is counted.
            chkConsiderarEstoqueNegativo.Enabled = chkConsiderarEstoqueAtual.Checked;

            bdsSugestaoCompra.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }
        private void chkConsiderarEstoqueNegativo_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            (bdsSugestaoCompra.Current as ClsSugestaoCompra).ConsiderarEstoqueNegativo = chkConsiderarEstoqueNegativo.Checked;

            // Toggling the option only updates the model and rebinds. The items are not queried
            // again.
            bdsSugestaoCompra.ResetBindings(false);

            Cursor.Current = Cursors.Default;

        }
        private void cmbOpcoesDiasASuprir_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a change the user makes while the combo has focus is handled. This ignores the
            // selections made in the constructor by CarregarEnum and by setting SelectedValue.
            if (cmbOpcoesDiasASuprir.ContainsFocus)
            {
                // The cast works because the combo items come from CarregarEnum over this same
                // enum type.
                EnumOpcoesDiasASuprir opcoes = (EnumOpcoesDiasASuprir)cmbOpcoesDiasASuprir.SelectedValue;
                if (opcoes == EnumOpcoesDiasASuprir.Personalizado)
                {
                    // Personalizado hands control to the user. The box is enabled, added to the
                    // tab order, focused and fully selected so that typing replaces the value.
                    dupDiasASuprir.Enabled = true;
                    dupDiasASuprir.TabStop = true;
                    dupDiasASuprir.Focus();
                    dupDiasASuprir.SelectAll();
                }
                else
                {
                    dupDiasASuprir.Enabled = false;
                    dupDiasASuprir.TabStop = false;
                    // Setting Text raises dupDiasASuprir_TextChanged, which enables Aplicar when
                    // the number differs from the stored one. The PerformClick below then commits
                    // it.
                    dupDiasASuprir.Text = ((int)opcoes).ToString();
                }
                // If the text still equals the stored DiasASuprir, as with Personalizado before
                // anything is typed, Aplicar is disabled and this click does nothing.
                btnAplicarDiasASuprir.PerformClick();
            }
        }
        private void rdbConsiderarEstoqueMinimo_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so this handler covers switching
            // into and out of minimum-stock mode. The old rows are cleared because their numbers
            // belong to the other mode.
            bdsItens.Clear();
            // The column layout follows the radio button at once, before any new filter runs.
            TrataCamposSugestaoEstoqueMinimo(rdbConsiderarEstoqueMinimo.Checked);
        }
        private void dupDiasASuprir_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The Aplicar button is enabled only when the typed value differs from the stored
                // DiasASuprir. Text that cannot be parsed throws, and the message is shown without
                // changing the button.
                btnAplicarDiasASuprir.Enabled = (bdsSugestaoCompra.Current as ClsSugestaoCompra).DiasASuprir != dupDiasASuprir.Text.ToInt("Dias a suprir");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }
        /// <summary>
        /// Stores the day count in the model, updates the header and marks the value as applied.
        /// The constructor, the combo handler and btnFiltrar_Click all reach this code.
        /// </summary>
        private void btnAplicarDiasASuprir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // ToInt receives the field label "Dias a suprir". The catch below shows any
                // exception it raises.
                int dias = dupDiasASuprir.Text.ToInt("Dias a suprir");
                // Zero or negative day counts are rejected before they reach the model, so the
                // per-period averages are never computed over zero days.
                if (dias <= 0)
                    throw new Exception("Valor para os dias a suprir deve ser maior que zero.");

                (bdsSugestaoCompra.Current as ClsSugestaoCompra).DiasASuprir = dias;
                // Examples: 1 gives "Por 1 dia" and 90 gives "Por 90 dias".
                qtdMediaVendasPorDiasASuprir.HeaderText = string.Format("Por {0} {1}", dias, dias > 1 ? "dias" : "dia");

                // The grid re-reads the item values after the day count changes.
                bdsSugestaoCompra.ResetBindings(false);
                // Disabling the button here marks the typed value as applied. The PerformClick in
                // btnFiltrar_Click relies on this state.
                btnAplicarDiasASuprir.Enabled = false;
            }
            catch (Exception ex)
            {
                // A rejected value leaves Aplicar enabled. The next Filtrar click therefore shows
                // this message again, and filtering then continues with the day count already
                // stored.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnGerarCompra_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsSugestaoCompra scp = (bdsSugestaoCompra.Current as ClsSugestaoCompra);

                // Only an empty selection triggers the automatic ticking. An existing manual
                // selection is used exactly as it is.
                if (scp.ItensSelecionados.Count == 0)
                {
                    // When nothing is ticked, every item with a suggested quantity in either mode
                    // is ticked automatically. If no item has one, this throws before any order is
                    // built.
                    if (!scp.Itens.Exists(it => it.QtdSugerida > 0 || it.QtdSugeridaEstoqueMinimo > 0))
                        throw new Exception("Nenhum item com quantidade sugerida maior que zero.\nSelecione aqueles que deseja gerar a compra.");

                    // Example: items with (QtdSugerida 3, QtdSugeridaEstoqueMinimo 0), (0, 2) and
                    // (0, 0) become ticked, ticked and unticked.
                    scp.Itens.ForEach(it => it.Selecionado = it.QtdSugerida > 0 || it.QtdSugeridaEstoqueMinimo > 0);
                }
                // The automatic ticks stay on the items after the order form opens. The
                // ResetBindings call below shows them in the grid.
                FrmCompra form = new FrmCompra(scp.GerarCompra());

                // Show with an owner opens the order form without blocking, so this screen stays
                // usable behind it.
                form.Show(this);
                form.Focus();
                bdsSugestaoCompra.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Designer

        /// <summary>
        /// components contains the binding sources created with it. Disposing it releases them
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// AutoGenerateColumns is false, so only the twelve listed columns appear. They are bound
        /// by DataPropertyName to item properties. BeginInit and SuspendLayout pair with the
        /// EndInit and ResumeLayout calls at the end, so bindings and layout settle once.
        /// dupDiasASuprir starts with "30", which the constructor replaces with the combo's value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uscLojas = new JalneRo.Padroes.Componentes.BuscaLojas.UserControlButtonLojasSelecionadas();
            this.chkConsiderarOutrasLojas = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkConsiderarLojaLocal = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkConsiderarDevolucoes = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutos = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodoVendasBase = new FenvoVex.Componentes.UserControlPeriodo();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.ItemSelecionadoColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoCustoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdVendidaTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdMediaVendasPorDia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdMediaVendasPorDiasASuprir = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdEstoqueMinimo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdSugerida = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdSugeridaEstoqueMinimo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsSugestaoCompra = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxOpcoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcoesDiasASuprir = new FenvoVex.Componentes.ComboBoxDefault();
            this.dupDiasASuprir = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkConsiderarEstoqueAtual = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnAplicarDiasASuprir = new FenvoVex.Componentes.ButtonDefault();
            this.chkConsiderarEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnGerarCompra = new FenvoVex.Componentes.ButtonDefault();
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmsSelecionarTodos = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmSelecionarTodosComQtdSugerida = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.lblQtdVendasColor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.rdbConsiderarVendas = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbConsiderarEstoqueMinimo = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbExibirTodosItens = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbExibirItensComQtdSugerida = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSugestaoCompra)).BeginInit();
            this.gbxOpcoes.SuspendLayout();
            this.cmsSelecionarTodos.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(890, 30);
            // 
            // uscLojas
            // 
            this.uscLojas.AutoState_User = true;
            this.uscLojas.BackColor = System.Drawing.Color.Transparent;
            this.uscLojas.EnabledAnteriorBusca = false;
            this.uscLojas.Location = new System.Drawing.Point(143, 14);
            this.uscLojas.MinimumSize = new System.Drawing.Size(90, 37);
            this.uscLojas.Name = "uscLojas";
            this.uscLojas.Size = new System.Drawing.Size(90, 37);
            this.uscLojas.TabIndex = 2;
            // 
            // chkConsiderarOutrasLojas
            // 
            this.chkConsiderarOutrasLojas.AutoSize = true;
            this.chkConsiderarOutrasLojas.AutoState_User = true;
            this.chkConsiderarOutrasLojas.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarOutrasLojas.EnabledAnteriorBusca = false;
            this.chkConsiderarOutrasLojas.Location = new System.Drawing.Point(9, 33);
            this.chkConsiderarOutrasLojas.Name = "chkConsiderarOutrasLojas";
            this.chkConsiderarOutrasLojas.Size = new System.Drawing.Size(132, 17);
            this.chkConsiderarOutrasLojas.TabIndex = 1;
            this.chkConsiderarOutrasLojas.Text = "Considerar outras lojas";
            this.chkConsiderarOutrasLojas.UseVisualStyleBackColor = false;
            // 
            // chkConsiderarLojaLocal
            // 
            this.chkConsiderarLojaLocal.AutoSize = true;
            this.chkConsiderarLojaLocal.AutoState_User = true;
            this.chkConsiderarLojaLocal.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarLojaLocal.Checked = true;
            this.chkConsiderarLojaLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarLojaLocal.EnabledAnteriorBusca = false;
            this.chkConsiderarLojaLocal.Location = new System.Drawing.Point(9, 15);
            this.chkConsiderarLojaLocal.Name = "chkConsiderarLojaLocal";
            this.chkConsiderarLojaLocal.Size = new System.Drawing.Size(120, 17);
            this.chkConsiderarLojaLocal.TabIndex = 0;
            this.chkConsiderarLojaLocal.Text = "Considerar loja local";
            this.chkConsiderarLojaLocal.UseVisualStyleBackColor = false;
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.Controls.Add(this.uscLojas);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.chkConsiderarOutrasLojas);
            this.gbxFiltros.Controls.Add(this.chkConsiderarDevolucoes);
            this.gbxFiltros.Controls.Add(this.chkConsiderarLojaLocal);
            this.gbxFiltros.Controls.Add(this.uscProdutos);
            this.gbxFiltros.Controls.Add(this.btnFiltrar);
            this.gbxFiltros.Controls.Add(this.uscPeriodoVendasBase);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(126, 0);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(759, 58);
            this.gbxFiltros.TabIndex = 1;
            this.gbxFiltros.TabStop = false;
            this.gbxFiltros.Text = "Filtros:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(239, 8);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(1, 43);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkConsiderarDevolucoes
            // 
            this.chkConsiderarDevolucoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarDevolucoes.AutoState_User = true;
            this.chkConsiderarDevolucoes.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarDevolucoes.EnabledAnteriorBusca = false;
            this.chkConsiderarDevolucoes.Location = new System.Drawing.Point(591, 18);
            this.chkConsiderarDevolucoes.Name = "chkConsiderarDevolucoes";
            this.chkConsiderarDevolucoes.Size = new System.Drawing.Size(82, 30);
            this.chkConsiderarDevolucoes.TabIndex = 5;
            this.chkConsiderarDevolucoes.Text = "Considerar devoluções";
            this.chkConsiderarDevolucoes.UseVisualStyleBackColor = false;
            // 
            // uscProdutos
            // 
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Location = new System.Drawing.Point(245, 14);
            this.uscProdutos.MinimumSize = new System.Drawing.Size(96, 37);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Size = new System.Drawing.Size(96, 37);
            this.uscProdutos.TabIndex = 3;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(676, 21);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(76, 23);
            this.btnFiltrar.TabIndex = 6;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // uscPeriodoVendasBase
            // 
            this.uscPeriodoVendasBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.uscPeriodoVendasBase.AutoState_User = true;
            this.uscPeriodoVendasBase.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoVendasBase.Checked_User = true;
            this.uscPeriodoVendasBase.CustomFormat_User = null;
            this.uscPeriodoVendasBase.DataFinal_User = new System.DateTime(2017, 7, 5, 0, 0, 0, 0);
            this.uscPeriodoVendasBase.DataInicial_User = new System.DateTime(2017, 7, 5, 0, 0, 0, 0);
            this.uscPeriodoVendasBase.EnabledAnteriorBusca = false;
            this.uscPeriodoVendasBase.Location = new System.Drawing.Point(346, 8);
            this.uscPeriodoVendasBase.Name = "uscPeriodoVendasBase";
            this.uscPeriodoVendasBase.PeriodoObrigatorio_User = true;
            this.uscPeriodoVendasBase.Size = new System.Drawing.Size(239, 45);
            this.uscPeriodoVendasBase.TabIndex = 4;
            this.uscPeriodoVendasBase.Text_User = "Período de vendas base:";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemSelecionadoColumn,
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn,
            this.precoCustoProdutoDataGridViewTextBoxColumn,
            this.qtdVendidaTotal,
            this.qtdMediaVendasPorDia,
            this.qtdMediaVendasPorDiasASuprir,
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn,
            this.QtdEstoqueMinimo,
            this.qtdSugerida,
            this.QtdSugeridaEstoqueMinimo});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.EnableHeadersVisualStyles = false;
            this.dtgItens.Location = new System.Drawing.Point(6, 130);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.Size = new System.Drawing.Size(879, 295);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 8;
            this.dtgItens.TabStop = false;
            this.dtgItens.TrataEventosCheckBoxCell_User = true;
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            // 
            // ItemSelecionadoColumn
            // 
            this.ItemSelecionadoColumn.DataPropertyName = "Selecionado";
            this.ItemSelecionadoColumn.ExportarParaExcel = true;
            this.ItemSelecionadoColumn.HeaderText = "";
            this.ItemSelecionadoColumn.Name = "ItemSelecionadoColumn";
            this.ItemSelecionadoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemSelecionadoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ItemSelecionadoColumn.Width = 25;
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidadeProduto";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Name = "descricaoUnidadeProdutoDataGridViewTextBoxColumn";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Width = 30;
            // 
            // precoCustoProdutoDataGridViewTextBoxColumn
            // 
            this.precoCustoProdutoDataGridViewTextBoxColumn.DataPropertyName = "PrecoCustoProduto";
            this.precoCustoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoCustoProdutoDataGridViewTextBoxColumn.HeaderText = "Custo R$";
            this.precoCustoProdutoDataGridViewTextBoxColumn.Name = "precoCustoProdutoDataGridViewTextBoxColumn";
            this.precoCustoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoCustoProdutoDataGridViewTextBoxColumn.ToolTipText = "Preço de custo atual do produto";
            this.precoCustoProdutoDataGridViewTextBoxColumn.Width = 80;
            // 
            // qtdVendidaTotal
            // 
            this.qtdVendidaTotal.DataPropertyName = "QtdVendidaTotalDisplay";
            this.qtdVendidaTotal.ExportarParaExcel = true;
            this.qtdVendidaTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numero;
            this.qtdVendidaTotal.HeaderText = "Total";
            this.qtdVendidaTotal.Name = "qtdVendidaTotal";
            this.qtdVendidaTotal.ReadOnly = true;
            this.qtdVendidaTotal.ToolTipText = "Quantidade total vendida filtrada";
            this.qtdVendidaTotal.Width = 70;
            // 
            // qtdMediaVendasPorDia
            // 
            this.qtdMediaVendasPorDia.DataPropertyName = "QtdMediaVendasPorDia";
            this.qtdMediaVendasPorDia.ExportarParaExcel = true;
            this.qtdMediaVendasPorDia.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numero;
            this.qtdMediaVendasPorDia.HeaderText = "Por dia";
            this.qtdMediaVendasPorDia.Name = "qtdMediaVendasPorDia";
            this.qtdMediaVendasPorDia.ReadOnly = true;
            this.qtdMediaVendasPorDia.ToolTipText = "Quantidade média de vendas por dia";
            this.qtdMediaVendasPorDia.Width = 70;
            // 
            // qtdMediaVendasPorDiasASuprir
            // 
            this.qtdMediaVendasPorDiasASuprir.DataPropertyName = "QtdMediaVendasPorDiasASuprir";
            this.qtdMediaVendasPorDiasASuprir.ExportarParaExcel = true;
            this.qtdMediaVendasPorDiasASuprir.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numero;
            this.qtdMediaVendasPorDiasASuprir.HeaderText = "Por 90 dias";
            this.qtdMediaVendasPorDiasASuprir.Name = "qtdMediaVendasPorDiasASuprir";
            this.qtdMediaVendasPorDiasASuprir.ReadOnly = true;
            this.qtdMediaVendasPorDiasASuprir.ToolTipText = "Quantidade média de vendas por dias a suprir";
            this.qtdMediaVendasPorDiasASuprir.Width = 90;
            // 
            // qtdEstoqueProdutoDataGridViewTextBoxColumn
            // 
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.DataPropertyName = "QtdEstoqueProduto";
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numero;
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.HeaderText = "Estoque";
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.Name = "qtdEstoqueProdutoDataGridViewTextBoxColumn";
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdEstoqueProdutoDataGridViewTextBoxColumn.Width = 70;
            // 
            // QtdEstoqueMinimo
            // 
            this.QtdEstoqueMinimo.DataPropertyName = "QtdEstoqueMinimo";
            this.QtdEstoqueMinimo.ExportarParaExcel = true;
            this.QtdEstoqueMinimo.HeaderText = "Estoque Mínimo";
            this.QtdEstoqueMinimo.Name = "QtdEstoqueMinimo";
            this.QtdEstoqueMinimo.ReadOnly = true;
            this.QtdEstoqueMinimo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QtdEstoqueMinimo.Width = 110;
            // 
            // qtdSugerida
            // 
            this.qtdSugerida.DataPropertyName = "QtdSugerida";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtdSugerida.DefaultCellStyle = dataGridViewCellStyle3;
            this.qtdSugerida.ExportarParaExcel = true;
            this.qtdSugerida.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numero;
            this.qtdSugerida.HeaderText = "Qtd. sugerida";
            this.qtdSugerida.Name = "qtdSugerida";
            this.qtdSugerida.ReadOnly = true;
            this.qtdSugerida.ToolTipText = "Quandiade sugerida de compra";
            this.qtdSugerida.Width = 95;
            // 
            // QtdSugeridaEstoqueMinimo
            // 
            this.QtdSugeridaEstoqueMinimo.DataPropertyName = "QtdSugeridaEstoqueMinimo";
            this.QtdSugeridaEstoqueMinimo.ExportarParaExcel = true;
            this.QtdSugeridaEstoqueMinimo.HeaderText = "Qtd. sugerida";
            this.QtdSugeridaEstoqueMinimo.Name = "QtdSugeridaEstoqueMinimo";
            this.QtdSugeridaEstoqueMinimo.ReadOnly = true;
            this.QtdSugeridaEstoqueMinimo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QtdSugeridaEstoqueMinimo.Visible = false;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsSugestaoCompra;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsSugestaoCompra
            // 
            this.bdsSugestaoCompra.DataSource = typeof(ClsSugestaoCompra);
            this.bdsSugestaoCompra.SupportsSorting_User = true;
            // 
            // gbxOpcoes
            // 
            this.gbxOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxOpcoes.AutoState_User = true;
            this.gbxOpcoes.Controls.Add(this.groupBoxDefault2);
            this.gbxOpcoes.Controls.Add(this.labelDefault1);
            this.gbxOpcoes.Controls.Add(this.labelDefault2);
            this.gbxOpcoes.Controls.Add(this.cmbOpcoesDiasASuprir);
            this.gbxOpcoes.Controls.Add(this.dupDiasASuprir);
            this.gbxOpcoes.Controls.Add(this.chkConsiderarEstoqueAtual);
            this.gbxOpcoes.Controls.Add(this.btnAplicarDiasASuprir);
            this.gbxOpcoes.EnabledAnteriorBusca = false;
            this.gbxOpcoes.Location = new System.Drawing.Point(6, 61);
            this.gbxOpcoes.Name = "gbxOpcoes";
            this.gbxOpcoes.Size = new System.Drawing.Size(879, 48);
            this.gbxOpcoes.TabIndex = 2;
            this.gbxOpcoes.TabStop = false;
            this.gbxOpcoes.Text = "Opções de sugestão:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(488, 9);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(1, 33);
            this.groupBoxDefault2.TabIndex = 5;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(398, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(34, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Dia(s)";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(85, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Período a suprir:";
            // 
            // cmbOpcoesDiasASuprir
            // 
            this.cmbOpcoesDiasASuprir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcoesDiasASuprir.AutoState_User = true;
            this.cmbOpcoesDiasASuprir.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcoesDiasASuprir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesDiasASuprir.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesDiasASuprir.EnabledAnteriorBusca = false;
            this.cmbOpcoesDiasASuprir.FormattingEnabled = true;
            this.cmbOpcoesDiasASuprir.Location = new System.Drawing.Point(97, 17);
            this.cmbOpcoesDiasASuprir.Name = "cmbOpcoesDiasASuprir";
            this.cmbOpcoesDiasASuprir.ReadOnly_User = false;
            this.cmbOpcoesDiasASuprir.Size = new System.Drawing.Size(230, 21);
            this.cmbOpcoesDiasASuprir.TabIndex = 1;
            this.cmbOpcoesDiasASuprir.SelectedValueChanged += new System.EventHandler(this.cmbOpcoesDiasASuprir_SelectedValueChanged);
            // 
            // dupDiasASuprir
            // 
            this.dupDiasASuprir.AlwaysSelectAll_User = true;
            this.dupDiasASuprir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dupDiasASuprir.AutoState_User = true;
            this.dupDiasASuprir.Enabled = false;
            this.dupDiasASuprir.EnabledAnteriorBusca = false;
            this.dupDiasASuprir.Location = new System.Drawing.Point(333, 17);
            this.dupDiasASuprir.Name = "dupDiasASuprir";
            this.dupDiasASuprir.Size = new System.Drawing.Size(47, 20);
            this.dupDiasASuprir.TabIndex = 2;
            this.dupDiasASuprir.Text = "30";
            this.dupDiasASuprir.ValorPadrao_User = "1";
            this.dupDiasASuprir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupDiasASuprir.TextChanged += new System.EventHandler(this.dupDiasASuprir_TextChanged);
            // 
            // chkConsiderarEstoqueAtual
            // 
            this.chkConsiderarEstoqueAtual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarEstoqueAtual.AutoSize = true;
            this.chkConsiderarEstoqueAtual.AutoState_User = true;
            this.chkConsiderarEstoqueAtual.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarEstoqueAtual.Checked = true;
            this.chkConsiderarEstoqueAtual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarEstoqueAtual.EnabledAnteriorBusca = false;
            this.chkConsiderarEstoqueAtual.Location = new System.Drawing.Point(518, 21);
            this.chkConsiderarEstoqueAtual.Name = "chkConsiderarEstoqueAtual";
            this.chkConsiderarEstoqueAtual.Size = new System.Drawing.Size(143, 17);
            this.chkConsiderarEstoqueAtual.TabIndex = 6;
            this.chkConsiderarEstoqueAtual.Text = "Considerar estoque atual";
            this.chkConsiderarEstoqueAtual.UseVisualStyleBackColor = false;
            this.chkConsiderarEstoqueAtual.CheckedChanged += new System.EventHandler(this.chkConsiderarEstoqueAtual_CheckedChanged);
            // 
            // btnAplicarDiasASuprir
            // 
            this.btnAplicarDiasASuprir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarDiasASuprir.AutoState_User = true;
            this.btnAplicarDiasASuprir.Enabled = false;
            this.btnAplicarDiasASuprir.EnabledAnteriorBusca = false;
            this.btnAplicarDiasASuprir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarDiasASuprir.Location = new System.Drawing.Point(438, 15);
            this.btnAplicarDiasASuprir.Name = "btnAplicarDiasASuprir";
            this.btnAplicarDiasASuprir.Size = new System.Drawing.Size(44, 23);
            this.btnAplicarDiasASuprir.TabIndex = 4;
            this.btnAplicarDiasASuprir.Text = "Aplicar";
            this.btnAplicarDiasASuprir.UseVisualStyleBackColor = true;
            this.btnAplicarDiasASuprir.Click += new System.EventHandler(this.btnAplicarDiasASuprir_Click);
            // 
            // chkConsiderarEstoqueNegativo
            // 
            this.chkConsiderarEstoqueNegativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarEstoqueNegativo.AutoSize = true;
            this.chkConsiderarEstoqueNegativo.AutoState_User = true;
            this.chkConsiderarEstoqueNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarEstoqueNegativo.EnabledAnteriorBusca = false;
            this.chkConsiderarEstoqueNegativo.Location = new System.Drawing.Point(696, 82);
            this.chkConsiderarEstoqueNegativo.Name = "chkConsiderarEstoqueNegativo";
            this.chkConsiderarEstoqueNegativo.Size = new System.Drawing.Size(161, 17);
            this.chkConsiderarEstoqueNegativo.TabIndex = 3;
            this.chkConsiderarEstoqueNegativo.Text = "Considerar estoque negativo";
            this.chkConsiderarEstoqueNegativo.UseVisualStyleBackColor = false;
            this.chkConsiderarEstoqueNegativo.CheckedChanged += new System.EventHandler(this.chkConsiderarEstoqueNegativo_CheckedChanged);
            // 
            // btnGerarCompra
            // 
            this.btnGerarCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerarCompra.AutoState_User = true;
            this.btnGerarCompra.EnabledAnteriorBusca = false;
            this.btnGerarCompra.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarCompra.Image = global::JalneRo.Properties.Resources.compra_16;
            this.btnGerarCompra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerarCompra.Location = new System.Drawing.Point(6, 433);
            this.btnGerarCompra.Name = "btnGerarCompra";
            this.btnGerarCompra.Size = new System.Drawing.Size(101, 25);
            this.btnGerarCompra.TabIndex = 9;
            this.btnGerarCompra.Text = "Gerar compra ...";
            this.btnGerarCompra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGerarCompra.UseVisualStyleBackColor = true;
            this.btnGerarCompra.Click += new System.EventHandler(this.btnGerarCompra_Click);
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = false;
            this.chkSelecionarTodos.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelecionarTodos.ContextMenuStrip = this.cmsSelecionarTodos;
            this.chkSelecionarTodos.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsSugestaoCompra, "CheckStateItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(13, 133);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodos.TabIndex = 7;
            this.chkSelecionarTodos.TabStop = false;
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckedChanged += new System.EventHandler(this.chkSelecionarTodos_CheckedChanged);
            // 
            // cmsSelecionarTodos
            // 
            this.cmsSelecionarTodos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSelecionarTodosComQtdSugerida});
            this.cmsSelecionarTodos.Name = "cmsSelecionarTodos";
            this.cmsSelecionarTodos.Size = new System.Drawing.Size(263, 54);
            // 
            // tsmSelecionarTodosComQtdSugerida
            // 
            this.tsmSelecionarTodosComQtdSugerida.Name = "tsmSelecionarTodosComQtdSugerida";
            this.tsmSelecionarTodosComQtdSugerida.Size = new System.Drawing.Size(262, 22);
            this.tsmSelecionarTodosComQtdSugerida.Text = "Selecionar todos com Qtd. sugerida";
            this.tsmSelecionarTodosComQtdSugerida.Click += new System.EventHandler(this.tsmSelecionarTodosComQtdSugerida_Click);
            // 
            // lblQtdVendasColor
            // 
            this.lblQtdVendasColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtdVendasColor.AutoState_User = true;
            this.lblQtdVendasColor.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblQtdVendasColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQtdVendasColor.EnabledAnteriorBusca = false;
            this.lblQtdVendasColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblQtdVendasColor.ForeColor = System.Drawing.Color.Black;
            this.lblQtdVendasColor.Location = new System.Drawing.Point(647, 434);
            this.lblQtdVendasColor.Name = "lblQtdVendasColor";
            this.lblQtdVendasColor.Size = new System.Drawing.Size(20, 20);
            this.lblQtdVendasColor.TabIndex = 23;
            this.lblQtdVendasColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(673, 438);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(103, 13);
            this.labelDefault6.TabIndex = 24;
            this.labelDefault6.Text = "Quantidade vendida";
            // 
            // rdbConsiderarVendas
            // 
            this.rdbConsiderarVendas.AutoSize = true;
            this.rdbConsiderarVendas.AutoState_User = true;
            this.rdbConsiderarVendas.BackColor = System.Drawing.Color.Transparent;
            this.rdbConsiderarVendas.Checked = true;
            this.rdbConsiderarVendas.EnabledAnteriorBusca = false;
            this.rdbConsiderarVendas.Location = new System.Drawing.Point(6, 14);
            this.rdbConsiderarVendas.Name = "rdbConsiderarVendas";
            this.rdbConsiderarVendas.Size = new System.Drawing.Size(61, 17);
            this.rdbConsiderarVendas.TabIndex = 0;
            this.rdbConsiderarVendas.TabStop = true;
            this.rdbConsiderarVendas.Text = "Vendas";
            this.rdbConsiderarVendas.UseVisualStyleBackColor = false;
            // 
            // rdbConsiderarEstoqueMinimo
            // 
            this.rdbConsiderarEstoqueMinimo.AutoSize = true;
            this.rdbConsiderarEstoqueMinimo.AutoState_User = true;
            this.rdbConsiderarEstoqueMinimo.BackColor = System.Drawing.Color.Transparent;
            this.rdbConsiderarEstoqueMinimo.EnabledAnteriorBusca = false;
            this.rdbConsiderarEstoqueMinimo.Location = new System.Drawing.Point(6, 32);
            this.rdbConsiderarEstoqueMinimo.Name = "rdbConsiderarEstoqueMinimo";
            this.rdbConsiderarEstoqueMinimo.Size = new System.Drawing.Size(101, 17);
            this.rdbConsiderarEstoqueMinimo.TabIndex = 1;
            this.rdbConsiderarEstoqueMinimo.Text = "Estoque mínimo";
            this.rdbConsiderarEstoqueMinimo.UseVisualStyleBackColor = false;
            this.rdbConsiderarEstoqueMinimo.CheckedChanged += new System.EventHandler(this.rdbConsiderarEstoqueMinimo_CheckedChanged);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.rdbConsiderarVendas);
            this.groupBoxDefault3.Controls.Add(this.rdbConsiderarEstoqueMinimo);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(114, 58);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Base de cálculo: ";
            // 
            // rdbExibirTodosItens
            // 
            this.rdbExibirTodosItens.AutoSize = true;
            this.rdbExibirTodosItens.AutoState_User = true;
            this.rdbExibirTodosItens.BackColor = System.Drawing.Color.Transparent;
            this.rdbExibirTodosItens.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSugestaoCompra, "ExibirTodosItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbExibirTodosItens.EnabledAnteriorBusca = false;
            this.rdbExibirTodosItens.Location = new System.Drawing.Point(49, 110);
            this.rdbExibirTodosItens.Name = "rdbExibirTodosItens";
            this.rdbExibirTodosItens.Size = new System.Drawing.Size(55, 17);
            this.rdbExibirTodosItens.TabIndex = 5;
            this.rdbExibirTodosItens.TabStop = true;
            this.rdbExibirTodosItens.Text = "Todos";
            this.rdbExibirTodosItens.UseVisualStyleBackColor = false;
            // 
            // rdbExibirItensComQtdSugerida
            // 
            this.rdbExibirItensComQtdSugerida.AutoSize = true;
            this.rdbExibirItensComQtdSugerida.AutoState_User = true;
            this.rdbExibirItensComQtdSugerida.BackColor = System.Drawing.Color.Transparent;
            this.rdbExibirItensComQtdSugerida.EnabledAnteriorBusca = false;
            this.rdbExibirItensComQtdSugerida.Location = new System.Drawing.Point(104, 110);
            this.rdbExibirItensComQtdSugerida.Name = "rdbExibirItensComQtdSugerida";
            this.rdbExibirItensComQtdSugerida.Size = new System.Drawing.Size(154, 17);
            this.rdbExibirItensComQtdSugerida.TabIndex = 6;
            this.rdbExibirItensComQtdSugerida.TabStop = true;
            this.rdbExibirItensComQtdSugerida.Text = "Somente com qtd. sugerida";
            this.rdbExibirItensComQtdSugerida.UseVisualStyleBackColor = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(12, 112);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(35, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Exibir:";
            // 
            // FrmSugestaoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 461);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.rdbExibirItensComQtdSugerida);
            this.Controls.Add(this.rdbExibirTodosItens);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.btnGerarCompra);
            this.Controls.Add(this.lblQtdVendasColor);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.chkConsiderarEstoqueNegativo);
            this.Controls.Add(this.gbxOpcoes);
            this.Controls.Add(this.gbxFiltros);
            this.Controls.Add(this.dtgItens);
            this.MinimumSize = new System.Drawing.Size(906, 500);
            this.Name = "FrmSugestaoCompra";
            this.Text = "Sugestão de Compra";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxOpcoes, 0);
            this.Controls.SetChildIndex(this.chkConsiderarEstoqueNegativo, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.Controls.SetChildIndex(this.lblQtdVendasColor, 0);
            this.Controls.SetChildIndex(this.btnGerarCompra, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.rdbExibirTodosItens, 0);
            this.Controls.SetChildIndex(this.rdbExibirItensComQtdSugerida, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSugestaoCompra)).EndInit();
            this.gbxOpcoes.ResumeLayout(false);
            this.gbxOpcoes.PerformLayout();
            this.cmsSelecionarTodos.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
