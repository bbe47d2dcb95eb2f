/*
 * An instruction that moves a boleto to AguardandoConfirmacaoNegativacao. It can only be issued
 * from EntradaConfirmada, and none of the five request flags is set.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    public class ClsIncluirNegativacao : ClsInstrucao
    {
        public override string Descricao => "Incluir negativação";

        public override SituacaoBoleto Situacao => SituacaoBoleto.AguardandoConfirmacaoNegativacao;

        public override bool AlteraVencimento => false;

        public override bool PedidoBaixa => false;

        public override bool PedidoProtesto => false;

        public override bool SustarProtestoBaixarTitulo => false;

        public override bool SustarProtestoManterEmCarteira => false;

        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            // A new list on each call, so EntradaConfirmada is the only situation this instruction
            // may follow.
            return new List<SituacaoBoleto>
            {
                SituacaoBoleto.EntradaConfirmada
            };
        }
    }
}
