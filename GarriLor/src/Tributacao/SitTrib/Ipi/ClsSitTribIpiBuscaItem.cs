/*
 * Wraps each IPI situation in a row object with a checkbox flag, so that a grid can bind to it.
 * The columns of FrmSitTribIpiBusca read Selecionado, SitTribIpiCodigo and SitTribIpiDescricao.
 * Both static Get methods build a list of unchecked wrappers from ClsSitTribIpi.Get(). The form
 * then ticks the rows to preselect and later reads the ticked rows back.
 */
using System.Collections.Generic;

namespace GarriLor.Tributacao.SitTrib.Ipi
{
    class ClsSitTribIpiBuscaItem
    {
        #region Atributos

        private bool _selecionado = false;
        private ClsSitTribIpi _sitTribIpi;

        #endregion

        #region Propriedades

        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

        public ClsSitTribIpi SitTribIpi
        {
            get { return _sitTribIpi; }
            set { _sitTribIpi = value; }
        }

        /// <summary>
        /// These pass-through getters read the wrapped situation, so an item built with a null
        /// situation throws NullReferenceException when the grid reads them.
        /// </summary>
        public string SitTribIpiCodigo
        {
            get { return _sitTribIpi.Codigo; }
        }

        public string SitTribIpiDescricao
        {
            get { return _sitTribIpi.Descricao; }
        }

        public string SitTribIpiCodigoDescricao
        {
            get { return _sitTribIpi.CodigoDescricao; }
        }

        #endregion

        #region Construtores

        public ClsSitTribIpiBuscaItem(bool pSelecionado, ClsSitTribIpi pSitTribIpi)
        {
            _selecionado = pSelecionado;
            _sitTribIpi = pSitTribIpi;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Each call creates new wrappers, so ticks made in one form never carry over into a list
        /// built later.
        /// </summary>
        public static List<ClsSitTribIpiBuscaItem> Get()
        {
            List<ClsSitTribIpiBuscaItem> lstSitTipiBuscaItem = new List<ClsSitTribIpiBuscaItem>();

            foreach (ClsSitTribIpi sitTribIpi in ClsSitTribIpi.Get())
            {
                lstSitTipiBuscaItem.Add(new ClsSitTribIpiBuscaItem(false, sitTribIpi));
            }

            return lstSitTipiBuscaItem;
        }

        /// <summary>
        /// Keeps only the situations whose IsEntrada equals the flag. True yields entry codes such
        /// as 00 to 03, and false yields the situations whose IsEntrada is false.
        /// </summary>
        public static List<ClsSitTribIpiBuscaItem> Get(bool pEntradaOuSaida)
        {
            List<ClsSitTribIpiBuscaItem> lstSitTipiBuscaItem = new List<ClsSitTribIpiBuscaItem>();

            foreach (ClsSitTribIpi sitTribIpi in ClsSitTribIpi.Get())
            {
                if (sitTribIpi.IsEntrada == pEntradaOuSaida)
                    lstSitTipiBuscaItem.Add(new ClsSitTribIpiBuscaItem(false, sitTribIpi));
            }

            return lstSitTipiBuscaItem;
        }

        #endregion
    }
}
