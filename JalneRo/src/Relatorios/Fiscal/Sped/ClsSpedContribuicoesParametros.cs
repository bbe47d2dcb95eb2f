/*
 * Holds the options for generating the SPED Contribuições file. Three values are set by the caller
 * and kept in fields: the entry type, which starts as Original, the special situation, which
 * starts as not selected, and the previous receipt number. The other values are not stored here.
 * Every read of them goes to ClsDadosEmpresa.GetInstancia(), so they always show whatever the
 * company data holds at that moment.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using GarriLor.DadosEmpresa;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Opções do SPED Contribuições: o tipo de escrituração e a situação especial vêm da tela
    /// (FrmSpedContribuicoes); os indicadores da empresa vêm dos dados da empresa.
    /// </summary>
    public class ClsSpedContribuicoesParametros
    {
        private EnumSpedTipoEscrituracao _tipoEscrituracao = EnumSpedTipoEscrituracao.Original;
        private EnumSpedSituacaoEspecial _indicadorSituacaoEspecial = EnumSpedSituacaoEspecial.NaoSelecionado;
        /// <summary>
        /// Stays null until it is set. Changing TipoEscrituracao back to Original does not clear
        /// it, so readers should check HabilitarNumeroReciboEscrituracaoAnterior before using it.
        /// </summary>
        private string _numeroReciboEscrituracaoAnterior;

        public EnumSpedTipoEscrituracao TipoEscrituracao
        {
            get { return _tipoEscrituracao; }
            set { _tipoEscrituracao = value; }
        }
        public EnumSpedSituacaoEspecial IndicadorSituacaoEspecial
        {
            get { return _indicadorSituacaoEspecial; }
            set { _indicadorSituacaoEspecial = value; }
        }
        public string NumeroReciboEscrituracaoAnterior
        {
            get { return _numeroReciboEscrituracaoAnterior; }
            set { _numeroReciboEscrituracaoAnterior = value; }
        }
        /// <summary>
        /// O recibo da escrituração anterior só é informado na retificadora.
        /// </summary>
        public bool HabilitarNumeroReciboEscrituracaoAnterior => _tipoEscrituracao == EnumSpedTipoEscrituracao.Retificadora;

        /// <summary>
        /// Each of these read-only properties calls ClsDadosEmpresa.GetInstancia() again on every
        /// read, and none of them can be set through this class.
        /// </summary>
        public EnumSpedNaturezaPessoaJuridica IndicadorNaturezaPessoaJuridica => ClsDadosEmpresa.GetInstancia().NaturezaPessoaJuridica;
        public EnumSpedTipoAtividade TipoAtividade => ClsDadosEmpresa.GetInstancia().TipoAtividade;
        public EnumIncidenciaTributaria IndicadorIncidenciaTributaria => ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;
        /// <summary>
        /// Nullable, like CriterioEscrituracaoApuracaoLucroPresumido, so callers must handle a
        /// company that has no value set.
        /// </summary>
        public EnumSpedMetodoApropriacaoCreditosComuns? MetodoApropriacaoCredito => ClsDadosEmpresa.GetInstancia().MetodoApropriacaoCreditosComuns;
        public bool HabilitarMetodoApropriacaoCredito => ClsDadosEmpresa.GetInstancia().HabilitarMetodoApropriacaoCredito;
        public EnumSpedTipoContribuicaoApurada TipoContribuicaoApurada => ClsDadosEmpresa.GetInstancia().TipoContribuicaoApurada;
        public EnumSpedCriterioEscrituracaoApuracaoLucroPresumido? CriterioEscrituracaoApuracaoLucroPresumido => ClsDadosEmpresa.GetInstancia().CriterioEscrituracaoApuracaoLucroPresumido;
        public bool HabilitarCriterioEscrituracaoApuracaoLucroPresumido => ClsDadosEmpresa.GetInstancia().HabilitarCriterioEscrituracaoApuracaoLucroPresumido;
    }
}
