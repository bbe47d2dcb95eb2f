/*
 * Numbers the 0460 observations in order of entry: the base insert runs first, so Count already
 * includes the new item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
{
    /// <summary>
    /// Observações do registro 0460: cada uma recebe, ao entrar, o código seguinte (1, 2, ...).
    /// </summary>
    public class ClsSpedObservacaoLanacamentoFiscalCollection : Collection<ClsSpedObservacaoLancamentoFiscal>
    {
        protected override void InsertItem(int index, ClsSpedObservacaoLancamentoFiscal item)
        {
            base.InsertItem(index, item);
            // The third observation added gets 3; an Insert at an earlier index still gets Count,
            // not its position.
            item.Codigo = Count;
        }

        public void AddRange(IEnumerable<ClsSpedObservacaoLancamentoFiscal> pObservacoes)
        {
            foreach (var observacao in pObservacoes)
                Add(observacao);
        }
    }
}
