/*
 * Shows one product's stock in every store. The constructor wraps the product in a
 * ClsConsultaEstoqueLojas, binds it to the grid through bdsEstoqueLojas and bdsItens, listens to
 * its EstoqueAtualizado event and then calls ConsultarEstoques. Each update recolours the matching
 * row. A double-click or Enter on the grid passes the current store item to LojaSelecionada
 * subscribers.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
    public partial class FrmConsultaEstoqueLojas : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Kept private, so code outside the class must supply a product to open the form.
        /// </summary>
        private FrmConsultaEstoqueLojas()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        public FrmConsultaEstoqueLojas(ClsProduto pProduto)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Setting DataSource first makes Current the new object, and the handler is attached
            // before ConsultarEstoques so any update raised while querying reaches the grid.
            bdsEstoqueLojas.DataSource = new ClsConsultaEstoqueLojas(pProduto);
            ((ClsConsultaEstoqueLojas)bdsEstoqueLojas.Current).EstoqueAtualizado += new EventEstoqueAtualizado(FrmConsultaEstoqueLojas_EstoqueAtualizado);
            ((ClsConsultaEstoqueLojas)bdsEstoqueLojas.Current).ConsultarEstoques();

            txtCodigo.Text = pProduto.Codigo;
            txtUnidade.Text = pProduto.DescricaoUnidade;
            txtEstoque.Text = pProduto.QtdEstoque.ToString();
            txtDescricao.Text = pProduto.Descricao;

            EstadoInativo();
        }

        private EventLojaSelecionada _lojaSelecionada;
        public event EventLojaSelecionada LojaSelecionada
        {
            // Subscribers are chained into _lojaSelecionada, and removal does nothing while nobody
            // is subscribed.
            add { if (_lojaSelecionada == null) _lojaSelecionada = value; else _lojaSelecionada += value; }
            remove { if (_lojaSelecionada != null) _lojaSelecionada -= value; }
        }

        public void OnLojaSelecionada()
        {
            // An empty grid or no subscriber means nothing happens. A subscriber's exception is
            // shown as a warning instead of leaving the grid event.
            if (bdsItens.Current != null && _lojaSelecionada != null)
            {
                try
                {
                    _lojaSelecionada(this, (ClsConsultaEstoqueLojasItem)bdsItens.Current);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dtgItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OnLojaSelecionada();
        }

        private void dtgItens_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: OnLojaSelecionada(); break;
            }
        }

        private void FrmConsultaEstoqueLojas_EstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta)
        {
            foreach (DataGridViewRow linha in dtgItens.Rows)
            {
                // Rows are matched by reference, so pItem must be the very object in the bound
                // Itens list. Any status other than ConsultaBemSucedida paints the row red.
                if (linha.DataBoundItem == pItem)
                {
                    if (pSituacaoConsulta == StatusConsulta.ConsultaBemSucedida)
                        linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    else
                        linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
}
