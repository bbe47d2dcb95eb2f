using FenvoVex;
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;
using static FenvoVex.ClsStatica;

namespace QualaRio.Boleto.Ocorrencia.Itau
{
    /// <summary>
    /// Itau: Ocorrência do Sacado (fixo 01)
    /// </summary>
    public class ClsOcorrenciaRetornoItau : ClsOcorrencia
    {
        /// <summary>
        /// Ocorrência do Sacado
        /// </summary>
        private EnumOcorrenciasRetornoItau _ocorrencia;

        /// <summary>
        /// Descrição da ocorrência
        /// </summary>
        public override string Descricao => ClsEnums.ObterDescricao(_ocorrencia);

        /// <summary>
        /// Ocorrência do Sacado
        /// </summary>
        public EnumOcorrenciasRetornoItau Ocorrencia { get { return _ocorrencia; } set { _ocorrencia = value; } }

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="pOcorrencia"></param>
        public ClsOcorrenciaRetornoItau(EnumOcorrenciasRetornoItau pOcorrencia) : base(((int)pOcorrencia).ToString("00"))
        {
            _ocorrencia = pOcorrencia;
        }

        /// <summary>
        /// Método que vai frnecer o motivo com base no Código do Motivo
        /// </summary>
        /// <param name="pCodMotivo"></param>
        /// <returns></returns>
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            return new ClsMotivoItau(pCodMotivo, this);
        }

        /// <summary>
        /// Método que identifica o evento (libera, baixa, recebe...).
        /// </summary>
        /// <returns></returns>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            SituacaoBoleto? result = null;
            // Status de entrada confirmada
            if (Codigo.Equals("02"))
                result = SituacaoBoleto.EntradaConfirmada;
            // status de entrada rejeitada
            else if (Codigo.Equals("03"))
                result = SituacaoBoleto.EntradaRejeitada;
            // liquidado
            else if (Codigo.Equals("06") || Codigo.Equals("08"))
                result = SituacaoBoleto.Liquidado;
            // baixado
            else if (Codigo.Equals("09") || Codigo.Equals("10"))
                result = SituacaoBoleto.Baixado;
            // cartório
            else if (Codigo.Equals("23"))
                result = SituacaoBoleto.EmCartorio;

            return result;
        }

        /// <summary>
        /// Retorna a lista de ClsOcorrenciaRetornoItau possíveis de acordo com o enum EnumOcorrenciasRetornoItau
        /// </summary>
        /// <returns></returns>
        public static List<ClsOcorrenciaRetornoItau> Get()
        {
            List<ClsOcorrenciaRetornoItau> lstDescricao = new List<ClsOcorrenciaRetornoItau>();

            foreach (EnumOcorrenciasRetornoItau ocorrencia in ClsEnums.GetValues<EnumOcorrenciasRetornoItau>())
                lstDescricao.Add(new ClsOcorrenciaRetornoItau(ocorrencia));

            return lstDescricao;
        }
    }
}
