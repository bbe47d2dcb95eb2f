/*
 * Describes the boleto instruction that suspends a protest while keeping the title in the
 * portfolio. Of its four flag overrides, only SustarProtestoManterEmCarteira returns true, and
 * Situacao reports AguardandoConfirmacaoSustacaoProtesto. GetSituacoesAnteriores returns a fresh
 * list whose only entry is EntradaConfirmada. Every member returns a constant, so instances carry
 * no state.
 */
namespace QualaRio.Boleto.Comando.Instrucoes
{
    using System.Collections.Generic;

    public class ClsSustarProtestoManterEmCarteira : ClsInstrucao
    {
        #region Propriedades

        /// <summary>
        /// Declared without override, so code holding only a ClsInstrucao reference never reaches
        /// this getter and cannot see the "19" value.
        /// </summary>
        public string CodInstrucao
        {
            get
            {
                return "19";
            }
        }

        public override string Descricao
        {
            get
            {
                return "Sustar Protesto e Manter em Carteira.";
            }
        }

        public override bool AlteraVencimento
        {
            get
            {
                return false;
            }
        }

        public override bool PedidoBaixa
        {
            get
            {
                return false;
            }
        }

        public override bool PedidoProtesto
        {
            get
            {
                return false;
            }
        }

        public override bool SustarProtestoBaixarTitulo
        {
            get
            {
                return false;
            }
        }

        public override bool SustarProtestoManterEmCarteira
        {
            get
            {
                return true;
            }
        }

        public override SituacaoBoleto Situacao
        {
            get
            {
                return SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto;
            }
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Builds a new list on each call, so a caller that changes the returned list does not
        /// affect later calls.
        /// </summary>
        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            return new List<SituacaoBoleto>
                {
                    SituacaoBoleto.EntradaConfirmada,
                };
        }

        #endregion
    }
}
