/*
 * Cloud-load states valued 0 to 15. Each has a Description label, and some also carry a Detail
 * text. Many failure states share the single label "Erro", so only the member itself, or its
 * Detail text, tells them apart.
 */
using System.ComponentModel;

namespace JalneRo.Cloud.Config
{
    public enum EnumStatusCloud
    {

		/// <summary>
		/// EmAndamento is 0, so default(EnumStatusCloud) is this state.
		/// </summary>
		[Description("Enviado dados para a nuvem")]
		[Detail("Por favor, aguarde enquanto o Link efetua o envio dos dados para a nuvem. Este procedimento pode levar alguns minutos")]
		EmAndamento = 0,

		[Description("Ativando sincronização com a nuvem")]
		ArquivoEnviadoParaOS3 = 1,

		[Description("Erro")]
		[Detail("Erro ao enviar dados para a nuvem")]
		ErroEnvioArquivoS3 = 2,

		[Description("Sincronizado")]
		Concluido = 3,

		[Description("Não ativada")]
		NaoAtivado = 4,

		/// <summary>
		/// ErroNaSincronizacao has the "Erro" label but no Detail attribute, unlike the other
		/// members labelled "Erro".
		/// </summary>
		[Description("Erro")]
		ErroNaSincronizacao = 5,

		/// <summary>
		/// Values 6, 8, 9, 10 and 11 carry identical Detail text, so that text alone cannot
		/// identify which step failed.
		/// </summary>
		[Description("Erro")]
		[Detail("Erro ao realizar o processamento dos dados enviados")]
		ErroAoNotificarAPICloud = 6,

		[Description("Erro")]
		[Detail("Os dados enviados para a nuvem estão inválidos")]
		Arquivo_Input_Invalido = 7,

		[Description("Erro")]
		[Detail("Erro ao realizar o processamento dos dados enviados")]
		Erro_Ao_Copiar_Arquivo_Do_S3 = 8,

		[Description("Erro")]
		[Detail("Erro ao realizar o processamento dos dados enviados")]
		Falha_Ao_Restaurar_Backup = 9,

		[Description("Erro")]
		[Detail("Erro ao realizar o processamento dos dados enviados")]
		Falha_Ao_Renomear_DB = 10,

		[Description("Erro")]
		[Detail("Erro ao realizar o processamento dos dados enviados")]
		Erro_Ao_Remover_Arquivo_Do_S3 = 11,

		/// <summary>
		/// Restaurando_Backup (12) and Aguardando_Processamento (14) share the label "Ativação em
		/// andamento".
		/// </summary>
		[Description("Ativação em andamento")]
		Restaurando_Backup = 12,

		[Description("Erro")]
		[Detail("O processo foi cancelado")]
		Cancelado = 13,

		[Description("Ativação em andamento")]
		Aguardando_Processamento = 14,

		[Description("Enviando dados")]
		EnviandoDados = 15,
	}
}
