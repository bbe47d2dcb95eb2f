/*
 * Adapts a table, with or without an open attendance, to the card item shape that the attendance
 * screens read. One constructor takes the attendance and reads its table from it. The other takes
 * a bare table and leaves Atendimento null, so every member that reads the attendance falls back
 * to false, empty text or the table number. Occupancy depends on the global ComandaOuMesa setting:
 * when it is on, the caller-filled list of linked attendances decides, otherwise the presence of
 * an attendance does.
 */
using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Atendimento.Componentes;

namespace JalneRo.Comercial.Mesas
{
    public class ClsGerenciamentoMesa : ICardAtendimentoItem
    {
        /// <summary>
        /// Callers fill this list; only its count is read here, and it feeds Status when
        /// ComandaOuMesa is on and both linked-attendance interface members.
        /// </summary>
        public List<string> AtendimentosVinculadosLocalizacao = new List<string>();

        public ClsAtendimento Atendimento { get; }
        public ClsMesa Mesa { get; }
        
        /// <summary>
        /// Table 5 with no attendance shows "Mesa 5 (vazia)".
        /// </summary>
        public string Display => $"Mesa {Mesa.Numero}" + (TemAtendimento ? "" : " (vazia)");
        public int NumeroMesa => Mesa == null ? 0 : Mesa.Numero;
        public string  TituloDisplay => Atendimento != null ? Atendimento.TituloDisplay : NumeroMesa.ToString();
        public string StatusMesa
        {
            get
            {
                // A closing attendance overrides the computed status text.
                if (Atendimento != null && Atendimento.EmFechamento)
                    return "Fechando";

                return StatusMesaHelper.GetDescricaoStatus(Status);
            }
        }

        /// <summary>
        /// Example: with ComandaOuMesa on, a table that holds an attendance but has an empty linked
        /// list is Livre; with it off, the same table is Ocupada.
        /// </summary>
        public EnumStatusMesa Status => Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa ? (TemAtendimentosVinculadosLocalizacao ? EnumStatusMesa.Ocupada : EnumStatusMesa.Livre) : (Atendimento == null ?  EnumStatusMesa.Livre : EnumStatusMesa.Ocupada);

        public bool TemAtendimento => Atendimento != null;
        public string TempoAberturaDisplay => TemAtendimento ? "Tempo: " + Atendimento.TempoAbertura : "";

        /// <summary>
        /// Line breaks become spaces so the note fits on a single line; a null attendance or a null
        /// note gives an empty string.
        /// </summary>
        public string Obs => Atendimento?.Obs?.Replace(Environment.NewLine, " ") ?? "";

        public ClsGerenciamentoMesa(ClsAtendimento pAtendimento)
        {
            this.Atendimento = pAtendimento ?? throw new ArgumentNullException("pAtendimento");
            Mesa = pAtendimento.Mesa;
        }

        public ClsGerenciamentoMesa(ClsMesa pMesa)
        {
            if (pMesa == null)
                throw new ArgumentNullException("pMesa");

            Mesa = pMesa;
        }

        public bool TemAtendimentosVinculadosLocalizacao => AtendimentosVinculadosLocalizacao.Count > 0;

        /// <summary>
        /// The cast reaches the attendance's own interface member, and a null attendance yields
        /// false.
        /// </summary>
        public bool EmFechamento => ((ICardAtendimentoItem)Atendimento)?.EmFechamento ?? false;

        string ICardAtendimentoItem.Titulo => TituloDisplay;

        bool ICardAtendimentoItem.TemPagamento => ((ICardAtendimentoItem)Atendimento)?.TemPagamento ?? false;

        bool ICardAtendimentoItem.TemConferenciaImpressa => ((ICardAtendimentoItem)Atendimento)?.TemConferenciaImpressa ?? false;

        EnumStatusMesa ICardAtendimentoItem.Status => Status;

        bool ICardAtendimentoItem.TemAtendimentosVinculadosLocalizacao => AtendimentosVinculadosLocalizacao.Count > 0;

        bool ICardAtendimentoItem.TemOrdemPagamentoPendente => ((ICardAtendimentoItem)Atendimento)?.TemOrdemPagamentoPendente ?? false;

        string ICardAtendimentoItem.OrdemPagamentoPendenteDisplay => ((ICardAtendimentoItem)Atendimento)?.OrdemPagamentoPendenteDisplay ?? "";

        int ICardAtendimentoItem.AtendimentosVinculadosLocalizacaoCount => AtendimentosVinculadosLocalizacao.Count;

        public string StatusDisplay => StatusMesa;

        public string Localizacao => "";

        public string Tempo => ((ICardAtendimentoItem)Atendimento)?.Tempo ?? "";
    }
}
