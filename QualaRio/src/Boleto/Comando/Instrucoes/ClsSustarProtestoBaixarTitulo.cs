/*
 * Declares the instruction that stops a protest and writes the slip off as constant values.
 * SustarProtestoBaixarTitulo is the single flag set, and the slip moves to awaiting protest-stop
 * confirmation. GetSituacoesAnteriores returns a new list on each call, so changes to it do not
 * carry over.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    /// <summary>
    /// Instruction that stops a protest and writes the slip off. No shown instruction sets
    /// SustarProtestoManterEmCarteira to true.
    /// </summary>
    public class ClsSustarProtestoBaixarTitulo : ClsInstrucao
    {
        public override string Descricao
        {
            get
            {
                return "Sustar Protesto e Baixar Titulo";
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
                return true;
            }
        }

        public override bool SustarProtestoManterEmCarteira
        {
            get
            {
                // Stays false, because this instruction writes the slip off rather than keeping it
                // in the carteira.
                return false;
            }
        }

        public override SituacaoBoleto Situacao
        {
            get
            {
                // Santander turns this state into occurrence code "18" and Sicoob into "10", so
                // the same instruction produces a different code for each bank.
                return SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto;
            }
        }

        /// <summary>
        /// Only slips in EntradaConfirmada may receive this instruction.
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
