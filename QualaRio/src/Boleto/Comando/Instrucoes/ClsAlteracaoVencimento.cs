/*
 * Describes the due-date change instruction as a set of fixed values: a description, flags saying
 * which kind of request it is, the state the slip moves to, and the states it may be issued from.
 * No member holds state, so every call returns the same values. GetSituacoesAnteriores builds a
 * new list on each call, so a caller can change the returned list without affecting later calls.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    /// <summary>
    /// Due-date change instruction; it is the only instruction shown with AlteraVencimento set to
    /// true.
    /// </summary>
    public class ClsAlteracaoVencimento : ClsInstrucao
    {
        public override string Descricao
        {
            get
            {
                return "Alteração de Vencimento";
            }
        }

        public override bool AlteraVencimento
        {
            get
            {
                return true;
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
                return false;
            }
        }

        public override SituacaoBoleto Situacao
        {
            get
            {
                // Santander and Sicoob both map this state to occurrence code "06".
                return SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento;
            }
        }

        /// <summary>
        /// A due-date change is accepted only for slips whose entry was confirmed.
        /// </summary>
        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            return new List<SituacaoBoleto>
            {
                SituacaoBoleto.EntradaConfirmada
            };
        }
    }
}
