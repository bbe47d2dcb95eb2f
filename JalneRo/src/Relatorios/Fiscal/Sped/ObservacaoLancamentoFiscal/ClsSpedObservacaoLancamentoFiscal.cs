namespace JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
{
    /// <summary>
    /// Observação do lançamento fiscal: declarada no registro 0460 e referida pelo código no C195.
    /// </summary>
    public class ClsSpedObservacaoLancamentoFiscal
    {
        private int _codigo;
        private string _observacao;

        /// <summary>
        /// Atribuído ao entrar na coleção do registro 0460; zero enquanto não declarada.
        /// </summary>
        public int Codigo
        {
            get { return _codigo; }
            internal set { _codigo = value; }
        }
        public string Observacao => _observacao;

        public ClsSpedObservacaoLancamentoFiscal(string pObservacao)
        {
            _observacao = pObservacao;
        }
    }
}
