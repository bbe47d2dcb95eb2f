using DaldeVio.Financeiro.Lancamento;

namespace DaldeVio.Padroes.Componentes.Controles
{
    public partial class UscFinanceiroFonte
    {
        /// <summary>
        /// A fonte escolhida para o tipo marcado (cliente, credor, fornecedor ou funcionário);
        /// null em "Outros" ou quando nenhuma foi escolhida.
        /// </summary>
        public IFonte GetFonteSelecionada()
        {
            if (this.rdbCliente.Checked) return GetCliente();
            if (this.rdbCredor.Checked) return GetCredor();
            if (this.rdbFornecedor.Checked) return GetFornecedor();
            if (this.rdbFucnionario.Checked) return GetVendedor();
            return null;
        }

        /// <summary>
        /// Marca o tipo de fonte e, para cliente, credor, fornecedor e funcionário, a fonte dele;
        /// os demais tipos marcam "Outros".
        /// </summary>
        public void SetFonte(TiposLancamentoFonte pTipo, IFonte pFonte)
        {
            switch (pTipo)
            {
                case TiposLancamentoFonte.cliente:
                    this.rdbCliente.Checked = true;
                    if (pFonte != null) this.bdsCliente.DataSource = pFonte;
                    break;
                case TiposLancamentoFonte.credor:
                    this.rdbCredor.Checked = true;
                    if (pFonte != null) this.bdsCredor.DataSource = pFonte;
                    break;
                case TiposLancamentoFonte.fornecedor:
                    this.rdbFornecedor.Checked = true;
                    if (pFonte != null) this.bdsFornecedor.DataSource = pFonte;
                    break;
                case TiposLancamentoFonte.funcionario:
                    this.rdbFucnionario.Checked = true;
                    if (pFonte != null) this.bdsFuncionario.DataSource = pFonte;
                    break;
                default:
                    this.rdbOutros.Checked = true;
                    break;
            }
        }
    }
}
