/*
 * Describes a Sicredi document species by wrapping an EspecieDocumentoSicredi value chosen at
 * construction. The enum's underlying numbers are character codes, so Codigo casts the value to
 * char and yields a single letter. Descricao passes the value to ClsEnums.ObterDescricao, and
 * Sigla maps it through a switch. Clone rebuilds through the constructor rather than
 * MemberwiseClone; the enum value is the only state, so the result is the same.
 */
namespace QualaRio.Boleto.EspecieDocumento
{
    using System;
    using System.ComponentModel;

    using QualaRio.Banco;

    using static FenvoVex.ClsStatica;

    public class ClsEspecieDocumentoSicredi : ClsEspecieDocumento
    {
        #region Atributos de Instância

        /// <summary>
        /// The initializer is always replaced by the constructor argument, so the default never
        /// shows through.
        /// </summary>
        private EspecieDocumentoSicredi _especieDocumento = EspecieDocumentoSicredi.NotaPromissoria;

        #endregion

        #region Construtores

        public ClsEspecieDocumentoSicredi(EspecieDocumentoSicredi pEspecieDocumento)
        {
            this._especieDocumento = pEspecieDocumento;
        }

        #endregion
        public override string Codigo
        {
            get
            {
                // Casts the number to a char, for example NotaPromissoria = 67 becomes "C" and
                // Recibo = 71 becomes "G". A value outside the declared members still converts to
                // whatever character its number gives.
                return ((char)_especieDocumento).ToString();
            }
        }

        public override string Descricao
        {
            get
            {
                return ClsEnums.ObterDescricao(this._especieDocumento);
            }
        }

        public override string Sigla
        {
            get
            {
                return this.GetSigla();
            }
        }

        public override Banco Banco
        {
            get { return Banco.Sicredi; }
        }

        public override ClsEspecieDocumento Clone()
        {
            return new ClsEspecieDocumentoSicredi(_especieDocumento);
        }

        /// <summary>
        /// Throws for any value missing from the switch, including an integer cast to the enum such
        /// as 70, which has no member.
        /// </summary>
        private string GetSigla()
        {
            switch (this._especieDocumento)
            {
                case EspecieDocumentoSicredi.DuplicataMercantilIndicacao:
                    return "DMI";
                case EspecieDocumentoSicredi.DuplicataRural:
                    return "DR";
                case EspecieDocumentoSicredi.NotaPromissoria:
                    return "NP";
                case EspecieDocumentoSicredi.NotaPromissoriaRural:
                    return "NPR";
                case EspecieDocumentoSicredi.NotaSeguro:
                    return "NS";
                case EspecieDocumentoSicredi.Recibo:
                    return "RC";
                case EspecieDocumentoSicredi.LetraCambio:
                    return "LC";
                case EspecieDocumentoSicredi.NotaDebito:
                    return "ND";
                case EspecieDocumentoSicredi.DuplicataServicoIndicacao:
                    return "DSI";
                case EspecieDocumentoSicredi.Outros:
                    return "OUTROS";
                default:
                    throw new Exception("Espécie não identificada");
            }
        }
    }

    /// <summary>
    /// The numbers run 65 to 69 and then 71 to 75, skipping 70, so the codes Codigo produces are
    /// A–E and G–K and no member yields "F". Changing a number changes the letter sent as Codigo.
    /// </summary>
    public enum EspecieDocumentoSicredi
    {
        [DescriptionAttribute("Duplicata Mercantil para Indicação (DMI)")]
        DuplicataMercantilIndicacao = 65,
        [DescriptionAttribute("Duplicata Rural (DR)")]
        DuplicataRural = 66,
        [DescriptionAttribute("Nota Promissória (NP)")]
        NotaPromissoria = 67,
        [DescriptionAttribute("Nota Promissória Rural (NPR)")]
        NotaPromissoriaRural = 68,
        [DescriptionAttribute("Nota de Seguro (NS)")]
        NotaSeguro = 69,
        [DescriptionAttribute("Recibo (RC)")]
        Recibo = 71,
        [DescriptionAttribute("Letra de Cambio (LC)")]
        LetraCambio = 72,
        [DescriptionAttribute("Nota de Débito (ND)")]
        NotaDebito = 73,
        [DescriptionAttribute("Duplicata de Serviço para Indicação (DSI)")]
        DuplicataServicoIndicacao = 74,
        [DescriptionAttribute("Outros")]
        Outros = 75,
    }
}
