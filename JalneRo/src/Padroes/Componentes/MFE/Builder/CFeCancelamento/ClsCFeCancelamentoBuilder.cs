/*
 * Abstract fluent builder for a CFe cancellation XML. Callers get a layout-specific subclass from
 * Builder(), chain the Set methods to fill the protected state, and then call MontarXml, which the
 * subclass implements by reading that state. Homologation mode and signAC are read from ClsConfig
 * on each access rather than stored, so they reflect configuration at the moment MontarXml runs.
 * Setters can be called in any order, but their values must be in place before MontarXml.
 */
namespace JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento
{
    using System.Collections.Generic;

    public abstract class ClsCFeCancelamentoBuilder
    {
        public abstract string MontarXml();

        protected MFE.CFe.ICFeEmitente Emitente { get; set; }
        protected MFE.CFe.ICFeDestinatario Destinatario { get; set; }
        protected FenvoVex.Componentes.Controles.Endereco.ClsEndereco EnderecoEntrega { get; set; }
        protected bool Homologacao { get => ClsConfig.CFeMFEHomologacao; }
        protected string CNPJSoftwareHouse { get; set; }
        protected string NumeroCaixa { get; set; }
        protected string SignAC { get => ClsConfig.CFeMFESignAC; }
        protected string ChaveCancelamento { get; set; }


        /// <summary>
        /// Each setter stores its argument as given, null included, and returns the same instance
        /// so calls can be chained.
        /// </summary>
        public ClsCFeCancelamentoBuilder SetEmitente(MFE.CFe.ICFeEmitente pEmitente)
        {
            this.Emitente = pEmitente;
            return this;
        }

        public ClsCFeCancelamentoBuilder SetDestinatario(MFE.CFe.ICFeDestinatario pDestinatario)
        {
            this.Destinatario = pDestinatario;
            return this;
        }
        public ClsCFeCancelamentoBuilder SetEnderecoEntega(FenvoVex.Componentes.Controles.Endereco.ClsEndereco pEnderecoEntrega)
        {
            this.EnderecoEntrega = pEnderecoEntrega;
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
        /// With MFe enabled, layout "0.7" yields the 0007 builder, while "0.8" or any other text
        /// yields the 0008 builder. With MFe disabled the 0007 builder is always returned.
        /// </summary>
        public static ClsCFeCancelamentoBuilder Builder()
        {
            if (ClsConfig.HabilitarCFeMFe)
            {
                switch (ClsMFe.GetInstancia().VersaoLayout.ToString())
                {
                    case "0.7":
                        return new ClsCFeCancelamentoBuilder_0007();

                    case "0.8":
                        return new ClsCFeCancelamentoBuilder_0008();

                    default:
                        return new ClsCFeCancelamentoBuilder_0008();
                }
            }
            else
            {
                return new ClsCFeCancelamentoBuilder_0007();
            }
        }

        /// <summary>
        /// Builds a mask such as "0.00" for decimais = 2, so 3.5m becomes "3.50". The replace turns
        /// a culture's decimal comma into a dot.
        /// </summary>
        private static string FormatarDecimalCFe(decimal valor, int decimais)
        {
            string mascara = "0." + new string('0', decimais);
            return valor.ToString(mascara).Replace(",", ".");
        }
        #region Propriedades protegidas
        protected List<MFE.CFe.ICFeItem> Itens { get; } = new List<MFE.CFe.ICFeItem>();
        protected List<MFE.CFe.ICFeMeioPagamento> MeiosPagamento { get; set; } = new List<MFE.CFe.ICFeMeioPagamento>();
        #endregion
    }
}
