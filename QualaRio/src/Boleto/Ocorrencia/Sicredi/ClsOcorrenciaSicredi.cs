/*
 * Represents one Sicredi return occurrence by its code. A static table supplies the descriptions,
 * and two behaviours depend on the code: choosing which reason type parses the accompanying reason
 * code, and mapping the occurrence to a slip situation. The constructor accepts any string, so an
 * unknown code shows up only when Descricao is read, which throws. IdentificaSituacaoBoleto
 * instead returns null for unknown codes and for known codes that have no situation. Callers
 * therefore have to handle both an exception from Descricao and a null situation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Sicredi
{
    /// <summary>
    /// Sicredi CNAB 400 return occurrence (positions 109..110); occurrence 28 (fee) reads its
    /// reasons from the fee table, every other one from the normal table.
    /// </summary>
    public class ClsOcorrenciaSicredi : ClsOcorrencia
    {
        #region Declarações

        /// <summary>
        /// This table is static and shared by all instances. Keys are unique because the collection
        /// initializer calls Add, which throws on a duplicate key and would make the type fail to
        /// initialize.
        /// </summary>
        private static readonly Dictionary<string, string> _descricoes = new Dictionary<string, string>
        {
            { "02", "Entrada confirmada" },
            { "03", "Entrada rejeitada" },
            { "06", "Liquidação normal" },
            { "07", "Intenção de pagamento" },
            { "09", "Baixado automaticamente via arquivo" },
            { "10", "Baixado conforme instruções da cooperativa de crédito" },
            { "12", "Abatimento concedido" },
            { "13", "Abatimento cancelado" },
            { "14", "Vencimento alterado" },
            { "15", "Liquidação em cartório" },
            { "17", "Liquidação após baixa" },
            { "19", "Confirmação de recebimento de instrução de protesto" },
            { "20", "Confirmação de recebimento de instrução de sustação de protesto" },
            { "23", "Entrada de título em cartório" },
            { "24", "Entrada rejeitada por CEP irregular" },
            { "27", "Baixa rejeitada" },
            { "28", "Tarifa" },
            { "29", "Rejeição do pagador" },
            { "30", "Alteração rejeitada" },
            { "32", "Instrução rejeitada" },
            { "33", "Confirmação de pedido de alteração de outros dados" },
            { "34", "Retirado de cartório e manutenção em carteira" },
            { "35", "Aceite do pagador" },
        };

        #endregion

        #region Propriedades

        public override string Descricao
        {
            get
            {
                string descricao;
                // Looks up Codigo exactly as stored, so only the two-character form such as "02"
                // succeeds; "2" or " 02" throws here.
                if (!_descricoes.TryGetValue(Codigo, out descricao)) throw new Exception("Código não identificado.");
                return descricao;
            }
        }

        #endregion

        #region Construtores

        public ClsOcorrenciaSicredi(string pCodigo) : base(pCodigo) { }

        #endregion

        #region Métodos

        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            // Compares the occurrence code alone, as an exact string. pCodMotivo is forwarded
            // unchanged to whichever reason type is chosen, and nothing here checks it.
            if (Codigo == "28") return new ClsMotivoSicrediTarifa(pCodMotivo);
            return new ClsMotivoSicrediNormal(pCodMotivo);
        }

        /// <summary>
        /// Covers 15 of the table's codes. Codes "07", "12", "13", "14", "28", "29", "33" and "35"
        /// are in the description table but fall to the default and return null, as does any code
        /// outside the table.
        /// </summary>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            switch (Codigo)
            {
                case "02": return SituacaoBoleto.EntradaConfirmada;
                case "03": return SituacaoBoleto.EntradaRejeitada;
                case "06": return SituacaoBoleto.Liquidado;
                case "09": return SituacaoBoleto.BaixadoAutomaticamenteViaArquivo;
                case "10": return SituacaoBoleto.BaixadoConformeCooperativa;
                case "15": return SituacaoBoleto.LiquidacaoEmCartorio;
                case "17": return SituacaoBoleto.LiquidacaoAposBaixa;
                case "19": return SituacaoBoleto.ConfirmacaoRecebimentoProtesto;
                case "20": return SituacaoBoleto.ConfirmacaoRecebimentoSustacaoProtesto;
                case "23": return SituacaoBoleto.EntradaTituloEmCartorio;
                case "24": return SituacaoBoleto.EntradaRejeitadaCepIrregular;
                case "27": return SituacaoBoleto.BaixaRejeitada;
                case "30": return SituacaoBoleto.AlteracaoRejeitada;
                case "32": return SituacaoBoleto.InstrucaoRejeitada;
                case "34": return SituacaoBoleto.RetiradoCartorioEmCarteira;
                default: return null;
            }
        }

        public static List<ClsOcorrenciaSicredi> Get()
        {
            // Creates one instance per dictionary key, so Descricao never throws on these
            // instances. The list order follows Dictionary enumeration, which that type does not
            // guarantee.
            return _descricoes.Keys.Select(codigo => new ClsOcorrenciaSicredi(codigo)).ToList();
        }

        #endregion
    }
}
