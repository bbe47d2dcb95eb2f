/*
 * A cancellation request that moves a boleto to AguardandoConfirmacaoPedidoBaixa. The Santander
 * and Sicoob occurrence mappers turn that situation into "02". Of the five flags, only PedidoBaixa
 * is true. It can be issued from EntradaConfirmada or EmAberto.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    public class ClsPedidoBaixa : ClsInstrucao
    {
        public override string Descricao
        {
            get
            {
                return "Pedido de Baixa";
            }
        }

        public override bool AlteraVencimento
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The only flag this instruction sets to true.
        /// </summary>
        public override bool PedidoBaixa
        {
            get
            {
                return true;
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
                return SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa;
            }
        }

        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            // Two prior situations are allowed, so a boleto still EmAberto can also be cancelled,
            // not only one with confirmed entry.
            return new List<SituacaoBoleto>
            {
                SituacaoBoleto.EntradaConfirmada,
                SituacaoBoleto.EmAberto
            };
        }
    }
}
