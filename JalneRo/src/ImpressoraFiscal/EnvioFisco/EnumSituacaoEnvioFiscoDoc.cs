/*
 * Sending states of a fiscal document, with labels. Novo is 99 even though it is listed first, so
 * default(EnumSituacaoEnvioFiscoDoc) is Aguardando (0), not Novo.
 */
using System.ComponentModel;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    public enum EnumSituacaoEnvioFiscoDoc
    {
		[Description("Novo")]
		Novo = 99,

		[Description("Aguardando")]
		Aguardando = 0,

        [Description("Sucesso")]
        Sucesso = 1,

        [Description("Erro")]
		Erro = 2,

		[Description("Cancelado")]
		Cancelado = 3,

		[Description("XML Gerado")]
		XmlGerado = 4
    }
}
