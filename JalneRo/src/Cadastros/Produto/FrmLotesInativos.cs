using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Cadastros.Produto
{
    /// <summary>
    /// Lista os lotes inativos do produto; ativar um lote o entrega a OnAtivarClick e o tira da lista.
    /// </summary>
    public partial class FrmLotesInativos : FrmDefault
    {
        /// <summary>
        /// Recebe o lote ativado.
        /// </summary>
        public Action<ClsLoteValidade> OnAtivarClick;

        public FrmLotesInativos(ClsProdutoFull pProduto, List<ClsLoteValidade> pLotesInativos) : base(false, true)
        {
            InitializeComponent();
            Text = "Lotes inativos - " + pProduto.Descricao;
            bdsLotes.DataSource = pLotesInativos;
        }

        private void btnAtivar_Click(object sender, EventArgs e)
        {
            ClsLoteValidade lLote = bdsLotes.Current as ClsLoteValidade;
            if (lLote == null)
            {
                MessageBox.Show("Nenhum lote selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lLote.Inativo = false;
            OnAtivarClick?.Invoke(lLote);
            bdsLotes.Remove(lLote);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
