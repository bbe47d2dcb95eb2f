/*
 * Holds one run of adjacent queue items sharing operation and entity, built by the polling loop's
 * grouping and consumed by its product batch sender.
 */
using System.Collections.Generic;

namespace JalneRo.Tributone.Polling
{
    internal class GrupoSincronizacao
    {
        public EnumTributoneSincronizacaoOperacao Operacao { get; set; }
        public EnumTributoneSincronizacaoEntidade Entidade { get; set; }
        /// <summary>
        /// Kept in queue order.
        /// </summary>
        public List<ClsTributoneSincronizacao> Sincronizacoes { get; set; }

        public GrupoSincronizacao(EnumTributoneSincronizacaoOperacao operacao, EnumTributoneSincronizacaoEntidade entidade, List<ClsTributoneSincronizacao> sincronizacoes)
        {
            Operacao = operacao;
            Entidade = entidade;
            Sincronizacoes = sincronizacoes;
        }
    }
}
