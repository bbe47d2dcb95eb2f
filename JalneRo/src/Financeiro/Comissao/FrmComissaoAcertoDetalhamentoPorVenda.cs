/*
 * Shows a commission settlement broken down by sale: a grid of sales with totals on one side, and
 * the selected sale's details and commission items on the other. The designer chains three binding
 * sources: the settlement wrapper, its Entregas list, and the current sale's Itens. Moving in the
 * sales grid therefore drives both the detail fields and the item grid. Ticking either select-all
 * box, or changing an item cell, rebinds the wrapper so the totals in the read-only text boxes are
 * read again.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using System;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Comissao
{
    public partial class FrmComissaoAcertoDetalhamentoPorVenda : JalneRo.Padroes.FrmModeloSimple
    {
        private GroupBoxDefault gbxEntregas;
        private GroupBoxDefault gbxEntregaSelecionada;
        private DataGridViewChange dtgItens;
        private TextBoxDefault txtValorEntregaSelecionada;
        private TextBoxDefault tdtTotalEntregaSelecionada;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtValorEntregas;
        private DataGridViewChange dtgEntregas;
        private TextBoxDefault txtTotalEntregas;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtCodVenda;
        private LabelDefault labelDefault5;
        private ButtonDefault btnVisualizarCliente;
        private TextBoxDefault txtNomeCliente;
        private LabelDefault labelDefault6;
        private BindingSourceDefault bdsDetalhamentoPorVenda;
        private BindingSourceDefault bdsVendas;
        private BindingSourceDefault bdsItens;
        private LabelDefault labelDefault7;
        private TextBoxDefault txtDataEntrega;
        private ToolTipDefault ttpDetalhamentoPorVenda;
        private CheckBoxDefault chkSelecionarTodos;
        private DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumnDefault origemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorAcertarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorSaldoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorAcertadoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorOriginalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault percentualComissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataLiquidacaoOrigemDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault liquidadoOrigemDataGridViewCheckBoxColumn;
        private SplitContainerDefault spcGeral;
        private TextBoxDefault txtValorTotalEntrega;
        private LabelDefault labelDefault8;
        private CheckBoxDefault chkSelecionarTodosPorEntregas;
        private DataGridViewTextBoxColumnDefault clienteNomeDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault SelecionarTodos;
        private DataGridViewTextBoxColumnDefault vendaCodigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault clienteRazaoSocialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorItensDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault valorLancamentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault DataHoraEntrega;
        /// <summary>
        /// Set only while AtualizarValores is resetting bindings. If that refresh raises
        /// CellValueChanged or Validated again, the nested call sees true and returns instead of
        /// recursing.
        /// </summary>
        private Boolean _controleResetBindings = false;

        /// <summary>
        /// Opens in view mode with no module. It is reachable only through the public constructor,
        /// so InitializeComponent always runs before a data source is assigned.
        /// </summary>
        private FrmComissaoAcertoDetalhamentoPorVenda()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Visualizar, EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        public FrmComissaoAcertoDetalhamentoPorVenda(ClsComissaoAcertoFull pComissaoAcertoFull)
            : this()
        {
            // Replaces the type-only DataSource set by the designer with a live wrapper around the
            // given settlement. bdsVendas and bdsItens follow it through their DataMember chain.
            bdsDetalhamentoPorVenda.DataSource = new ClsComissaoAcertoVendas(pComissaoAcertoFull);
        }

        private void AtualizarValores()
        {
            if (!_controleResetBindings)
            {
                _controleResetBindings = true;
                // false tells the binding source the schema is unchanged, so bound controls only
                // reread values such as ValorTotalItens and ValorTotalLancamento.
                bdsDetalhamentoPorVenda.ResetBindings(false);
                _controleResetBindings = false;
            }
        }

        private void frmVisualizaVenda_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmVisualizarEntrega_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void btnVisualizarCliente_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Current is null when the sales list is empty or no row is positioned.
            if (bdsVendas.Current != null)
            {
                // The current row is cast to ClsComissaoAcertoVenda and only its ClienteCodigo is
                // used. The client is loaded by that code before the form opens.
                FrmCliente frmVisualizarCliente = new FrmCliente(ClsClienteFull.GetByCodigo(((ClsComissaoAcertoVenda)bdsVendas.Current).ClienteCodigo), true);
                frmVisualizarCliente.btnConfirmarClick_User += new EventHandler(frmVisualizarCliente_btnConfirmarClick_User);
                frmVisualizarCliente.MdiParent = MdiParent;
                frmVisualizarCliente.Show();
                // Called after Show, so the client form is already displayed when it switches into
                // its search state.
                frmVisualizarCliente.EstadoBuscar();
            }
            else
                MessageBox.Show("Nenhum cliente selecionado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Cursor = Cursors.Default;
        }

        private void frmVisualizarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void chkSelecionarTodos_Validated(object sender, EventArgs e)
        {
            // Shared by both select-all check boxes, so the overall and per-sale totals refresh
            // after either one changes.
            AtualizarValores();
        }

        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after any item cell change, for example ticking Selecionado or editing
            // ValorAcertar, so the sale and overall selected totals refresh.
            AtualizarValores();
        }
    }
}
