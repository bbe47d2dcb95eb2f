using JalneRo.Padroes;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    /// <summary>
    /// Pergunta o que fazer com um produto já gravado da descrição: desvincular, excluir ou
    /// cancelar. Quem abre trata o clique de cada botão.
    /// </summary>
    public partial class FrmDescricaoProdutoDelete : FrmDefault
    {
        public FrmDescricaoProdutoDelete() : base(false, true)
        {
            InitializeComponent();
        }
    }
}
