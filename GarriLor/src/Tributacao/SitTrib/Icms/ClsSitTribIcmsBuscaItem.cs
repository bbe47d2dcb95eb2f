/*
 * Wraps one ICMS tax situation with a selection flag so a list of situations can be offered for
 * picking. Code, description and combined text are read straight from the wrapped object, so they
 * throw NullReferenceException while SitTribIcms is null. Both Get overloads build a fresh list on
 * each call, with every item unselected.
 */
using System.Collections.Generic;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    class ClsSitTribIcmsBuscaItem
    {
        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

        public ClsSitTribIcms SitTribIcms
        {
            get { return _sitTribIcms; }
            set { _sitTribIcms = value; }
        }

        public string SitTribIcmsCodigo
        {
            get { return _sitTribIcms.Codigo; }
        }

        public string SitTribIcmsDescricao
        {
            get { return _sitTribIcms.Descricao; }
        }

        public string SitTribIcmsCodigoDescricao
        {
            get { return _sitTribIcms.CodigoDescricao; }
        }

        private bool _selecionado = false;
        private ClsSitTribIcms _sitTribIcms;

        public ClsSitTribIcmsBuscaItem(bool pSelecionado, ClsSitTribIcms pSitTribIcms)
        {
            _selecionado = pSelecionado;
            _sitTribIcms = pSitTribIcms;
        }

        /// <summary>
        /// Normal-regime situations come first, followed by the Simples ones, each in the order its
        /// own Get returns them.
        /// </summary>
        public static List<ClsSitTribIcmsBuscaItem> Get()
        {
            List<ClsSitTribIcmsBuscaItem> situacoes = new List<ClsSitTribIcmsBuscaItem>();

            foreach (ClsSitTribIcms sit in ClsSitTribIcmsNormal.Get())
            {
                situacoes.Add(new ClsSitTribIcmsBuscaItem(false, sit));
            }

            foreach (ClsSitTribIcms sit in ClsSitTribIcmsSimples.Get())
            {
                situacoes.Add(new ClsSitTribIcmsBuscaItem(false, sit));
            }

            return situacoes;
        }

        public static List<ClsSitTribIcmsBuscaItem> Get( EnumTipoRegimeTributario pRegime)
        {
            List<ClsSitTribIcmsBuscaItem> situacoes = new List<ClsSitTribIcmsBuscaItem>();

            // Any regime other than NORMAL gets the Simples list, not an empty one.
            if(pRegime == EnumTipoRegimeTributario.NORMAL)
            { 
                foreach (ClsSitTribIcms sit in ClsSitTribIcmsNormal.Get())
                {
                    situacoes.Add(new ClsSitTribIcmsBuscaItem(false, sit));
                }
            }
            else
            {
                foreach (ClsSitTribIcms sit in ClsSitTribIcmsSimples.Get())
                {
                    situacoes.Add(new ClsSitTribIcmsBuscaItem(false, sit));
                }
            }
                return situacoes;
        }

    }//----------
}
