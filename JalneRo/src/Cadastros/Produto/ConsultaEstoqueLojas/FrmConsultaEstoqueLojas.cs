using System;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario.ClsModulo;

namespace JalneRo.Cadastros.Produto.ConsultaEstoqueLojas
{
    public partial class FrmConsultaEstoqueLojas : FrmModeloSimple
    {
        private EventLojaSelecionada _lojaSelecionada;

        /// <summary>
        /// Adding to a null delegate yields the value itself, so both branches build the same
        /// invocation list.
        /// </summary>
        public event EventLojaSelecionada LojaSelecionada
        {
            add
            {
                if (_lojaSelecionada == null)
                {
                    _lojaSelecionada = value;
                }
                else
                {
                    _lojaSelecionada += value;
                }
            }
            remove
            {
                if (_lojaSelecionada != null)
                {
                    _lojaSelecionada -= value;
                }
            }
        }

        /// <summary>
        /// This constructor sets no data source and no stock-updated handler. Only the ClsProduto
        /// constructor loads data.
        /// </summary>
        private FrmConsultaEstoqueLojas() : base(Modulo.indefinido)
        {
            InitializeComponent();
        }

        public FrmConsultaEstoqueLojas(ClsProduto pProduto) : base(Modulo.indefinido)
        {
            InitializeComponent();

            // Atribuímos o novo datasource
            bdsEstoqueLojas.DataSource = new ClsConsultaEstoqueLojas(pProduto);

            // O object source deve ser criado antes da consulta dos estoques.
            ((ClsConsultaEstoqueLojas)bdsEstoqueLojas.Current).EstoqueAtualizado += new EventEstoqueAtualizado(FrmConsultaEstoqueLojas_EstoqueAtualizado);

            // Efetuamos as consultas para que a tela se atualize conforme o resultado for espelhado.
            ((ClsConsultaEstoqueLojas)bdsEstoqueLojas.Current).ConsultarEstoques();

            // Preenchemos os dados do produto
            txtCodigo.Text = pProduto.Codigo;
            txtUnidade.Text = pProduto.DescricaoUnidade;
            // QtdEstoque is formatted with the current culture.
            txtEstoque.Text = pProduto.QtdEstoque.ToString();
            txtDescricao.Text = pProduto.Descricao;

            // O usuario ao chamar esta tela, pode incluir um novo produto, e, ao incluir o produto, ele pode consultar o estoque.
            // Entao, respeitamos a regra de habilitar somente os comandos permitidos para este form.
            EstadoInativo();
        }

        #region Thread
        /// <summary>
        /// Does nothing when no row is current or nobody subscribed. If a handler throws, the
        /// message is shown as a warning, and handlers later in the invocation list are not called.
        /// </summary>
        public void OnLojaSelecionada()
        {
            if (bdsItens.Current != null)
            {
                if (_lojaSelecionada != null)
                {
                    try
                    {
                        // Current comes from bdsItens, which is bound to the Itens member of the
                        // ClsConsultaEstoqueLojas data source, so it is one store's item.
                        _lojaSelecionada(this, (ClsConsultaEstoqueLojasItem)bdsItens.Current);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion

        #region dtg
        private void dtgItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OnLojaSelecionada();
        }

        /// <summary>
        /// Only Enter selects a store, matching double-click. Other keys keep the grid's default
        /// handling.
        /// </summary>
        private void dtgItens_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    OnLojaSelecionada();
                    break;
            }
        }
        #endregion

        #region Eventos da model
        /// <summary>
        /// Rows are matched by reference to the bound item, so only the row bound to that exact
        /// instance changes colour. Any status other than success turns the row red.
        /// </summary>
        private void FrmConsultaEstoqueLojas_EstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta)
        {
            // Localiza no grid o item que foi atualizado para mudar a sua forecolor
            foreach (DataGridViewRow item in dtgItens.Rows)
            {
                if (item.DataBoundItem == pItem)
                {
                    if (pSituacaoConsulta == StatusConsulta.ConsultaBemSucedida)
                    {
                        item.DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else
                    {
                        item.DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }
        }
        #endregion
    }
}
