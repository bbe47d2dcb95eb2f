using FenvoVex;
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;
using static FenvoVex.ClsStatica;

namespace QualaRio.Boleto.Ocorrencia.Santander
{
    /// <summary>
    /// Santander: Eventos relacionados a comandos de registro/operação e transmissão da cedente (2=Entrada de Título, 6=Alteração outros dados)
    /// </summary>
    public class ClsOcorrenciaRetornoSantander : ClsOcorrencia
    {
        /// <summary>
        /// Evento relacionado ao comando de registro
        /// </summary>
        private EnumOcorrenciaRetornoSantander _ocorrencia;

        /// <summary>
        /// Descrição da ocorrência
        /// </summary>
        public override string Descricao => ClsEnums.ObterDescricao(_ocorrencia);

        /// <summary>
        /// Evento relacionado ao comando de registro
        /// </summary>
        public EnumOcorrenciaRetornoSantander Ocorrencia { get { return _ocorrencia; } set { _ocorrencia = value; } }

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="pOcorrencia"></param>
        public ClsOcorrenciaRetornoSantander(EnumOcorrenciaRetornoSantander pOcorrencia) : base(((int)pOcorrencia).ToString("00"))
        {
            _ocorrencia = pOcorrencia;
        }

        /// <summary>
        /// Método que vai fornecer o motivo com base no Código do Motivo
        /// </summary>
        /// <param name="pCodMotivo"></param>
        /// <returns></returns>
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            return new ClsMotivoSantander(pCodMotivo);
        }

        /// <summary>
        /// Método que identifica o evento (libera, baixa, recebe...).
        /// </summary>
        /// <returns></returns>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            switch (Ocorrencia)
            {
                case EnumOcorrenciaRetornoSantander.EntradaTituloConfirmada:
                // A due-date extension is treated as confirming the entry, so the slip returns to
                // the accepted state rather than keeping its previous one.
                case EnumOcorrenciaRetornoSantander.ProrrogacaoDeVencimento:
                    return SituacaoBoleto.EntradaConfirmada;
                case EnumOcorrenciaRetornoSantander.EntradaTituloRejeitada:
                    return SituacaoBoleto.EntradaRejeitada;
                // A missing slip rejects the instruction, not the entry, so it maps to
                // InstrucaoRejeitada instead of EntradaRejeitada.
                case EnumOcorrenciaRetornoSantander.TituloNaoExiste:
                    return SituacaoBoleto.InstrucaoRejeitada;

                case EnumOcorrenciaRetornoSantander.Liquidacao:
                case EnumOcorrenciaRetornoSantander.LiquidacaoPorConta:
                case EnumOcorrenciaRetornoSantander.LiquidacaoPorSaldo:
                // Payment made at the notary counts as paid, not as still at the notary.
                case EnumOcorrenciaRetornoSantander.LiquidadoEmCartorio:
                    return SituacaoBoleto.Liquidado;

                case EnumOcorrenciaRetornoSantander.BaixaAutomatica:
                // A slip written off after protest counts as written off, which takes precedence
                // over the notary state.
                case EnumOcorrenciaRetornoSantander.TituloBaixadoConformeInstrucaoOuPorTituloProtestado:
                    return SituacaoBoleto.Baixado;

                case EnumOcorrenciaRetornoSantander.EnviadoParaCartorio:
                // Both the dispatch to the notary and its entry there map to the same notary
                // state.
                case EnumOcorrenciaRetornoSantander.EntradaEmCartorio:
                    return SituacaoBoleto.EmCartorio;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Retorna a lista de ClsOcorrenciaRetornoSantander possíveis de acordo com o enum EnumOcorrenciaRetornoSantander
        /// </summary>
        /// <returns></returns>
        public static List<ClsOcorrenciaRetornoSantander> Get()
        {
            // The list follows the order in which ClsEnums.GetValues returns the enum values.
            List<ClsOcorrenciaRetornoSantander> lstDescricao = new List<ClsOcorrenciaRetornoSantander>();

            foreach (EnumOcorrenciaRetornoSantander ocorrencia in ClsEnums.GetValues<EnumOcorrenciaRetornoSantander>())
                lstDescricao.Add(new ClsOcorrenciaRetornoSantander(ocorrencia));

            return lstDescricao;
        }
    }
}
