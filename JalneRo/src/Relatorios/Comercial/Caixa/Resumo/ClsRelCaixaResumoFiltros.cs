/*
 * Holds the operator, cash station, period and finalization option chosen for a cash summary
 * report, and turns them into the text shown on the report. The four values arrive together
 * through the constructor and are only read afterwards. The Exibir properties take nothing from
 * these values: each one reads whether a summary section is enabled in the report configuration.
 * So the same filter object can show different sections if that configuration changes between
 * reads.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa;
using JalneRo.Comercial.Caixa;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoFiltros : IRelCaixaResumoFiltros
    {
        #region Atributos
        private ClsUsuario _operador;
        private ClsConfigNegociacaoCaixa _estacaoCaixa;
        private ClsPeriodo _periodo;
        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        #endregion

        #region Propriedades
        public ClsUsuario Operador { get { return _operador; } }
        public ClsConfigNegociacaoCaixa EstacaoCaixa { get { return _estacaoCaixa; } }
        public ClsPeriodo Periodo { get { return _periodo; } }
        public OpcaoFinalizacaoCaixaFiltro OpcaoFinalizacao { get { return _opcaoFinalizacao; } }
        #endregion

        #region Construtor
        /// <summary>
        /// Stores the arguments exactly as given, with no null checks; a missing operator, station
        /// or period becomes an empty string in the matching display property instead of an
        /// exception.
        /// </summary>
        public ClsRelCaixaResumoFiltros(ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacaoCaixa, ClsPeriodo pPeriodo, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            _operador = pOperador;
            _estacaoCaixa = pEstacaoCaixa;
            _periodo = pPeriodo;
            _opcaoFinalizacao = pOpcaoFinalizacao;
        }
        #endregion

        #region Membros de IRelCaixaResumoFiltros
        /// <summary>
        /// Gives an empty string rather than null when no operator was chosen, so the report can
        /// print the label without a null check.
        /// </summary>
        public string OperadorDisplay
        {
            get { return Operador == null ? "" : Operador.Nome; }
        }

        public string EstacaoCaixaDisplay
        {
            get { return EstacaoCaixa == null ? "" : EstacaoCaixa.NomeEstacao; }
        }

        public string PeriodoDisplay
        {
            get
            {
                if (Periodo != null)
                {
                    // Both ends use the same pattern, joined by " a ". In .NET custom formats, "/"
                    // and ":" are replaced by the current culture's date and time separators, so
                    // the output can vary by culture.
                    return string.Format("{0} a {1}", Periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss"), Periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss"));
                }
                else
                    return "";
            }
        }

        public string OpcaoFinalizacaoDisplay
        {
            // Unlike the other display properties this has no null branch, because the option is
            // an enum value and never null.
            get { return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(OpcaoFinalizacao); }
        }

        /// <summary>
        /// Nothing is cached here: every read calls GetInstancia and GetResumo again and returns
        /// the Habilitado flag of the section named by the enum value.
        /// </summary>
        public bool ExibirTotalizadoresGerais
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.TotalizadoresGerais).Habilitado; }
        }

        public bool ExibirResumoOperacoes
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ResumoOperacoes).Habilitado; }
        }

        public bool ExibirResumoOperacoesPorFormaPagamento
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ResumoOperacoesPorFormaPagamento).Habilitado; }
        }

        public bool ExibirExtratoRecebimento
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoRecebimento).Habilitado; }
        }

        public bool ExibirExtratoPagamento
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoPagamento).Habilitado; }
        }

        public bool ExibirExtratoVenda
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoVenda).Habilitado; }
        }

        public bool ExibirExtratoDevolucao
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoDevolucao).Habilitado; }
        }

        public bool ExibirExtratoSuprimento
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoSuprimento).Habilitado; }
        }

        public bool ExibirExtratoSangria
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoSangria).Habilitado; }
        }

        /// <summary>
        /// Follows the same pattern as the flags above, each bound to a single section value of the
        /// report configuration enum.
        /// </summary>
        public bool ExibirExtratoValePresente
        {
            get { return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoValePresente).Habilitado; }
        }
        #endregion
    }
}
