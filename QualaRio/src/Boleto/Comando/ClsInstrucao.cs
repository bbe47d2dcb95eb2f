/*
 * Defines a boleto instruction as a descriptor. It holds the situation the boleto moves to, flags
 * saying which kind of request it is, and the situations it may be issued from.
 */
using QualaRio.Boleto.Comando.Instrucoes;
using System.Collections.Generic;

namespace QualaRio.Boleto.Comando
{
    public abstract class ClsInstrucao
    {
        public abstract string Descricao { get; }

        public abstract SituacaoBoleto Situacao { get; }

        public abstract bool AlteraVencimento { get; }

        public abstract bool PedidoBaixa { get; }

        public abstract bool PedidoProtesto { get; }

        public abstract bool SustarProtestoBaixarTitulo { get; }

        public abstract bool SustarProtestoManterEmCarteira { get; }

        public abstract List<SituacaoBoleto> GetSituacoesAnteriores();

        /// <summary>
        /// Builds a new list of the six instructions on every call, so a caller changing the list
        /// does not affect later calls.
        /// </summary>
        public static List<ClsInstrucao> Get()
        {
            return new List<ClsInstrucao>
            {
                new ClsAlteracaoVencimento(),
                new ClsPedidoBaixa(),
                new ClsPedidoProtesto(),
                new ClsSustarProtestoBaixarTitulo(),
                new ClsIncluirNegativacao(),
                new ClsExcluirNegativacaoBaixarTitulo()
            };
        }
    }
}
