/*
 * Declares the protest request as constant values. PedidoProtesto is the one flag set to true, and
 * Situacao moves the slip to awaiting protest confirmation. No member holds state.
 * GetSituacoesAnteriores returns a fresh single-item list on every call, so a caller may modify it
 * without affecting other calls.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    /// <summary>
    /// Protest request instruction; it is the only instruction shown with PedidoProtesto set to
    /// true.
    /// </summary>
    public class ClsPedidoProtesto : ClsInstrucao
    {
        public override string Descricao
        {
            get
            {
                return "Pedido de Prostesto";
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
                return true;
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
                // Santander and Sicoob both map this state to remittance occurrence code "09".
                return SituacaoBoleto.AguardandoConfirmacaoProtesto;
            }
        }

        /// <summary>
        /// A protest can be requested only after the bank confirmed the slip entry.
        /// </summary>
        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            // EmAberto is absent here, while ClsPedidoBaixa lists it.
            return new List<SituacaoBoleto>
            {
                SituacaoBoleto.EntradaConfirmada
            };
        }
    }
}
