using System.Collections.Generic;
using QualaRio.Boleto.Motivo;
using static FenvoVex.ClsStatica;

namespace QualaRio.Boleto.Ocorrencia.Brasil
{
    /// <summary>
    /// Brasil: Eventos relacionados a comandos de registro/operação e transmissão da cedente (2=Entrada de Título, 3=Alteração de dados)
    /// </summary>
    public class ClsOcorrenciaRetornoBrasil : ClsOcorrencia
    {
        /// <summary>
        /// Evento relacionado ao comando de registro
        /// </summary>
        private EnumComandoRetornoBrasil  _comando;

        /// <summary>
        /// Descrição da ocorrência
        /// </summary>
        public override string Descricao => ClsEnums.ObterDescricao(_comando);

        /// <summary>
        /// Evento relacionado ao comando de registro
        /// </summary>
        public EnumComandoRetornoBrasil  Comando { get { return _comando; } set { _comando = value; } }

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="pComando"></param>
        public ClsOcorrenciaRetornoBrasil (EnumComandoRetornoBrasil  pComando) : base(((int)pComando).ToString("00"))
        {
            _comando = pComando;
        }

        /// <summary>
        /// Método que vai frnecer o motivo com base no Código do Motivo
        /// </summary>
        /// <param name="pCodMotivo"></param>
        /// <returns></returns>
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            return new ClsMotivoBrasil(pCodMotivo, this);
        }

        /// <summary>
        /// Método que identifica o evento (libera, baixa, recebe...).
        /// </summary>
        /// <returns></returns>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            switch (Comando)
            {
                case EnumComandoRetornoBrasil.ConfirmacaoEntrada:
                    return SituacaoBoleto.EntradaConfirmada;

                // A refused command is treated as a rejected entry, even when the refused command
                // was a change rather than an entry.
                case EnumComandoRetornoBrasil.ComandoRecusado:
                    return SituacaoBoleto.EntradaRejeitada;

                // Payment of a slip without registration also counts as paid, along with partial,
                // balance and notary payments.
                case EnumComandoRetornoBrasil.LiquidadoSemRegistro:
                case EnumComandoRetornoBrasil.LiquidacaoNormal:
                case EnumComandoRetornoBrasil.LiquidacaoPorContaParcial:
                case EnumComandoRetornoBrasil.LiquidacaoPorSaldo:
                case EnumComandoRetornoBrasil.LiquidacaoEmCartorio:
                    return SituacaoBoleto.Liquidado;

                case EnumComandoRetornoBrasil.BaixaDeTitulo:
                // A write-off requested by the payee and one made by the bank both count as
                // written off.
                case EnumComandoRetornoBrasil.BaixaSolicitada:
                    return SituacaoBoleto.Baixado;

                case EnumComandoRetornoBrasil.IndicacaoEncaminhamentoCartorio:
                    return SituacaoBoleto.EmCartorio;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Retorna a lista de ClsOcorrenciaRetornoBrasil possíveis de acordo com o enum EnumComandoRetornoBrasil
        /// </summary>
        /// <returns></returns>
        public static List<ClsOcorrenciaRetornoBrasil> Get()
        {
            // One instance per enum value, in the order ClsEnums.GetValues returns them, each with
            // its two-digit code.
            List<ClsOcorrenciaRetornoBrasil> lstDescricao = new List<ClsOcorrenciaRetornoBrasil>();

            foreach (EnumComandoRetornoBrasil ocorrencia in ClsEnums.GetValues<EnumComandoRetornoBrasil>())
                lstDescricao.Add(new ClsOcorrenciaRetornoBrasil(ocorrencia));

            return lstDescricao;
        }
    }
}
