/*
 * Immutable description of one web service endpoint: the service it serves, its version text, its
 * URL and whether it is meant for contingency. ClsConfigWebService.Get builds these from database
 * rows, and GetEnderecoByServico filters them by Servico, Versao and IsContingencia.
 */
#region Imports
using FenvoVex;
using GarriLor.NFe;
using GarriLor.Padroes;
using System;
#endregion

namespace GarriLor.WebService.Config
{
    public class ClsConfigWebServiceEndereco
    {
        #region Atributos

        private EnumServicoWebService _servico;
        private String _versao;
        private String _url;
        private bool _isContingencia;

        #endregion

        #region Metodos

        #region Getters & Setters

        public EnumServicoWebService Servico {
            get { return _servico; }
        }

        /// <summary>
        /// Compared by substring in GetEnderecoByServico, so a value naming several versions can
        /// satisfy more than one requested version.
        /// </summary>
        public String Versao {
            get { return _versao; }
        }

        public String Url {
            get { return _url; }
        }

        public bool IsContingencia { get => _isContingencia; }

        #endregion

        #region Construtores

        public ClsConfigWebServiceEndereco(EnumServicoWebService pServico, String pVersao, String pUrl, bool pIsContingencia)
        {
            this._servico = pServico;
            this._versao = pVersao;
            this._url = pUrl;
            _isContingencia = pIsContingencia;
        }

        #endregion

        #endregion
    }
}
