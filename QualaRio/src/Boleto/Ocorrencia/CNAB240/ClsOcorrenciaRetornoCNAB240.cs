/*
 * Wraps one value of the CNAB240 return occurrence enum as an occurrence. The base code is the
 * enum number formatted to two digits, and the description comes from the enum.
 * IdentificaSituacaoBoleto maps a handful of values to a boleto situation. Get builds one instance
 * per enum value.
 */
using QualaRio.Boleto.Motivo;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace QualaRio.Boleto.Ocorrencia.CNAB240
{
	public class ClsOcorrenciaRetornoCNAB240 : ClsOcorrencia
	{
		/// <summary>
		/// The setter changes Descricao and IdentificaSituacaoBoleto, but not the Codigo the
		/// constructor gave the base. After reassignment, the two can disagree.
		/// </summary>
		public EnumOcorrenciaRetornoCNAB240 Ocorrencia { get; set; }

		public override string Descricao => ClsEnum.GetDescription(Ocorrencia);

		/// <summary>
		/// The "00" format pads to at least two digits. For example, 6 gives "06", and 123 stays
		/// "123".
		/// </summary>
		public ClsOcorrenciaRetornoCNAB240(EnumOcorrenciaRetornoCNAB240 pOcorrencia) : base(((int)pOcorrencia).ToString("00"))
		{
			Ocorrencia = pOcorrencia;
		}

		/// <summary>
		/// Each call creates a new motivo from the given code and this occurrence.
		/// </summary>
		public override ClsMotivo GetMotivo(string pCodMotivo)
		{
			return new ClsMotivoCNAB240(pCodMotivo, this);
		}

		/// <summary>
		/// Only the six listed values map to a situation. Every other occurrence returns null.
		/// </summary>
		public override SituacaoBoleto? IdentificaSituacaoBoleto()
		{
			switch (Ocorrencia)
			{
				case EnumOcorrenciaRetornoCNAB240.EntradaConfirmada:
					return SituacaoBoleto.EntradaConfirmada;
				case EnumOcorrenciaRetornoCNAB240.EntradaRejeitada:
					return SituacaoBoleto.EntradaRejeitada;
				case EnumOcorrenciaRetornoCNAB240.Liquidacao:
				case EnumOcorrenciaRetornoCNAB240.LiquidacaoAposBaixaOuLiquidacaoTituloNaoRegistrado:
					return SituacaoBoleto.Liquidado;
				case EnumOcorrenciaRetornoCNAB240.Baixa:
					return SituacaoBoleto.Baixado;
				case EnumOcorrenciaRetornoCNAB240.RemessaACartorio:
					return SituacaoBoleto.EmCartorio;
				default:
					return null;
			}
		}

		public static List<ClsOcorrenciaRetornoCNAB240> Get()
		{
			// Instances come out in the order GetValues yields the enum values.
			return (from ocorrencia in ClsEnums.GetValues<EnumOcorrenciaRetornoCNAB240>() select new ClsOcorrenciaRetornoCNAB240(ocorrencia)).ToList();
		}
	}
}
