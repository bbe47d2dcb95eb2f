namespace GarriLor.WebService.CadConsultaCadastro
{
    using GarriLor.NotaFiscal;
    using GarriLor.WebService.Config;
    using System;
    using System.Xml;

    /// <summary>
    /// Fornece um mÃ©todo funcional para consulta de dados cadastrais no
    /// estado do AM
    /// </summary>
    public class ClsWebServiceCadConsultaCadastro1 : ClsWebServiceCadConsultaCadastro
    {
        #region Construtores
        /// <summary>
        /// Used for AM, which Get routes here.
        /// </summary>
        public ClsWebServiceCadConsultaCadastro1(FenvoVex.ICidade pCidade, NFe.EnumAmbiente pAmbiente, String pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pConfigWebService, pModelo)
        { }

        #endregion

        /// <summary>
        /// MÃ©todo utilizado para consulta
        /// </summary>
        public override XmlNode CadConsultaCadastro(XmlNode pCadConsultacadastro)
        {

            // Uses the version 2 proxy with header version ServicoVersao200, not the version
            // passed in.
            GarriLor.wsCadConsultaCadastro2.CadConsultaCadastro2 ws = this.PreparaEObtemWebService();

            return ws.consultaCadastro2(pCadConsultacadastro);
        }
    }
}
