using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    /// <summary>
    /// Busca de produtos da loja informados, pela descrição ou pelo código; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmPendenciasSincronizarLojasProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private readonly List<ClsPendenciasSincronizarLojasItemProduto> _produtos;

        /// <summary>
        /// Escolha entre os produtos da loja informados, sem ler o banco.
        /// </summary>
        public FrmPendenciasSincronizarLojasProdutoBusca(List<ClsPendenciasSincronizarLojasItemProduto> pProdutos)
        {
            _produtos = pProdutos ?? new List<ClsPendenciasSincronizarLojasItemProduto>();
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsPendenciasSincronizarLojasItemProduto.DataSource = _produtos.FindAll(it => (it.Descricao ?? "").ToUpper().Contains(txtFiltro.Text.Trim().ToUpper()) || it.Codigo == txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
