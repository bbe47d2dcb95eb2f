namespace JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento
{
    using JalneRo.Padroes.Componentes.SAT.CFe;

    /// <summary>
    /// Base dos montadores do XML de cancelamento do CF-e do SAT; Builder() escolhe a versao do
    /// layout do equipamento, depois encadeiam-se os Set e chama-se MontarXml.
    /// </summary>
    public abstract class ClsCFeCancelamentoBuilder
    {
        public abstract string MontarXml();

        protected ICFeDestinatario Destinatario { get; set; }
        /// <summary>
        /// Lido da configuracao a cada acesso; em homologacao os montadores usam a identificacao
        /// de teste no lugar de CNPJSoftwareHouse, NumeroCaixa e SignAC.
        /// </summary>
        protected bool Homologacao { get => ClsConfig.CFeSATHomologacao; }
        protected string CNPJSoftwareHouse { get; set; }
        protected string NumeroCaixa { get; set; }
        protected string SignAC { get => ClsConfig.CFeSATSignAC; }
        protected string ChaveCancelamento { get; set; }

        public ClsCFeCancelamentoBuilder SetDestinatario(ICFeDestinatario pDestinatario)
        {
            this.Destinatario = pDestinatario;
            return this;
        }

        public ClsCFeCancelamentoBuilder SetIdentificacaoCFe(string cPNJSoftwareHouse, string numeroCaixa)
        {
            this.CNPJSoftwareHouse = cPNJSoftwareHouse;
            this.NumeroCaixa = numeroCaixa;
            return this;
        }

        public ClsCFeCancelamentoBuilder SetChaveCancelamento(string chaveCancelamento)
        {
            this.ChaveCancelamento = chaveCancelamento;
            return this;
        }

        /// <summary>
        /// Com o SAT desabilitado usa sempre o layout 0.7; habilitado, "0.7" da o 0.7 e qualquer
        /// outra versao o 0.8.
        /// </summary>
        public static ClsCFeCancelamentoBuilder Builder()
        {
            if (ClsConfig.HabilitarCFeSAT && ClsSat.GetInstancia().VersaoLayout?.ToString() != "0.7")
                return new ClsCFeCancelamentoBuilder_0008();

            return new ClsCFeCancelamentoBuilder_0007();
        }
    }
}
