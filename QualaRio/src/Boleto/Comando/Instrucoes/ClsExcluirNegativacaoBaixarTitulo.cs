/*
 * An instruction that moves a boleto to AguardandoConfirmacaoSustacaoNegativacao. It can only be
 * issued from EntradaConfirmada, and all five request flags are false, including PedidoBaixa.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando.Instrucoes
{
    public class ClsExcluirNegativacaoBaixarTitulo : ClsInstrucao
    {
        public override string Descricao => "Excluir negativação e baixar títulos";

        public override SituacaoBoleto Situacao => SituacaoBoleto.AguardandoConfirmacaoSustacaoNegativacao;

        public override bool AlteraVencimento => false;

        public override bool PedidoBaixa => false;

        public override bool PedidoProtesto => false;

        public override bool SustarProtestoBaixarTitulo => false;

        public override bool SustarProtestoManterEmCarteira => false;

        public override List<SituacaoBoleto> GetSituacoesAnteriores()
        {
            // A new list on each call, holding EntradaConfirmada as the only allowed prior
            // situation.
            return new List<SituacaoBoleto>
            {
                SituacaoBoleto.EntradaConfirmada
            };
        }
    }
}
