/*
 * Carries a list of finalization entries together with a FinalizarComNFe flag, both set only by
 * the constructor; the list reference is stored as passed, not copied.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.Caixa.FinalizarAtendimentos
{
    public class ClsFinalizarAtendimentoRetorno
    {
        public List<ClsFinalizarAtendimentoItem> ItensFinalizacaoAtendimento { get; private set; }
        public Boolean FinalizarComNFe { get; private set; }

        public ClsFinalizarAtendimentoRetorno(List<ClsFinalizarAtendimentoItem> itensFinalizacaoAtendimento, Boolean finalizarComoNFe)
        {
            ItensFinalizacaoAtendimento = itensFinalizacaoAtendimento;
            FinalizarComNFe = finalizarComoNFe;
        }
    }
}
