/*
 * Gives each buyer-presence option a fixed numeric code and a Portuguese display label in its
 * Description attribute.
 */
using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Buyer presence at the operation; the value is the indPres code.
    /// </summary>
    public enum EnumIndicadorPresenca
    {
        [Description("Não se aplica")]
        NaoSeAplica = 0,
        [Description("Operação presencial")]
        OperacaoPresencial = 1,
        [Description("Operação não presencial, pela Internet")]
        OperacaoNaoPresencialInternet = 2,
        [Description("Operação não presencial, Teleatendimento")]
        OperacaoNaoPresencialTeleAtendimento = 3,
        [Description("NFC-e em operação com entrega a domicílio")]
        NFCeEntregaDomicilio = 4,
        [Description("Operação presencial, fora do estabelecimento")]
        OperacaoPresencialForaEstabelecimento = 5,
        /// <summary>
        /// The values jump from 5 to 9, so a member cannot be derived from its position in a list;
        /// 9 must stay as it is.
        /// </summary>
        [Description("Operação não presencial, outros")]
        OperacaoNaoPresencialOutros = 9,
    }
}
