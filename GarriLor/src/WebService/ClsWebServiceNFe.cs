/*
 * Adds endpoint configuration to the base client. The constructor either keeps a
 * ClsConfigWebService as given or resolves one from the city's state, the environment, the model
 * and the contingency flag, and it exposes the result so subclasses can pick service URLs. The
 * constants name the NF-e layout and service versions.
 */
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.Padroes;
using GarriLor.WebService.Config;
using System;
using System.Linq;
using System.Net.Security;

namespace GarriLor.WebService
{
    public abstract class ClsWebServiceNFe : ClsWebService
    {
        /// <summary>
        /// Set only in the constructor and never changed afterwards.
        /// </summary>
        private ClsConfigWebService _configWebService;

        public ClsConfigWebService ConfigWebService
        {
            get
            {
                return _configWebService;
            }
        }

        public const string VersaoAtualNFe = "4.00";

        public const string ServicoVersao100 = "1.00";

        public const string ServicoVersao200 = "2.00";

        public const string ServicoVersao310 = "3.10";

        public const string ServicoVersao400 = "4.00";

        protected ClsWebServiceNFe(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, ClsConfigWebService pConfigWebService, EnumModeloNF pModelo, bool pIsNfeContingencia)
            : base(pCidade, pAmbiente, pVersao, pTimeout, pIsNfeContingencia)
        {
            if (pConfigWebService is null)
            {
                // A city is needed only when no configuration is passed in.
                if (pCidade is null)
                    throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");

                // The base constructor has already run, so IsNfeContingencia is available here; if
                // ClsUF.Get finds no state, FirstOrDefault passes null on to
                // ClsConfigWebService.Get.
                _configWebService = ClsConfigWebService.Get(ClsUF.Get(pCidade.CodigoEstado, "").FirstOrDefault(), pAmbiente, pModelo, IsNfeContingencia);
            }

            else
                _configWebService = pConfigWebService;
        }


  
    }
}
