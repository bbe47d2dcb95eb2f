using GarriLor.DadosEmpresa;
using System;

namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    /// <summary>
    /// Only the Simples credit fields are enabled: alíquota and valor of ICMS Simples are true, all
    /// ST and normal fields are false.
    /// </summary>
    public class ClsSitTribIcmsSimples101 : ClsSitTribIcmsSimples
    {

        #region PROPRIEDADES SOBREESCRITA

        /// <summary>
        /// Código da CSOSN.
        /// </summary>
        public override String Codigo
        {
            get
            {
                return CSOSN_101;
            }
        }

        /// <summary>
        /// Descrição da CSOSN.
        /// </summary>
        public override String Descricao
        {
            get
            {
                return "Tributada pelo Simples Nacional com permissão de crédito";
            }
        }

        /// <summary>
        /// Informa se a CST tem modalidade de determinação da base de cálculo da ST.
        /// Ou seja, se for falso também não poderá informar modalidade de determinação da base de cálculo da ST.
        /// </summary>
        public override Boolean TemModalidadeDeterminacaoBCST
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem percentual da redução da base de cálculo da ST.
        /// Ou seja, se for falso também não poderá informar o percentual da redução da base de cálculo da ST.
        /// </summary>
        public override Boolean TemPercentualReducaoBCST
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Informa se a CST tem percentual de diferimento.
        /// Ou seja, se for falso também não poderá informar o percentual de diferimento.
        /// </summary>
        public override Boolean TemPercentualDiferimento
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem valor de base de cálculo da ST.
        /// Ou seja, se for falso também não poderá informar o valor da base de cálculo da ST.
        /// </summary>
        public override Boolean TemValorBCST
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem alíquota da ST.
        /// Ou seja, se for falso também não poderá informar a alíquota da ST.
        /// </summary>
        public override Boolean TemAliquotaST
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem valor de ICMS da ST.
        /// Ou seja, se for falso também não poderá informar o valor de ICMS da ST.
        /// </summary>
        public override Boolean TemValorIcmsST
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem percentual da margem de valor adicionado da ST.
        /// Ou seja, se for falso também não poderá informar o percentual da margem de valor adicionado da ST.
        /// </summary>
        public override Boolean TemPercentualMargemValorAdicionadoST
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se tem alíquota do ICMS Simples ou não.
        /// </summary>
        public override Boolean TemAliquotaIcmsSimples
        {
            get
            {
                // True here is what distinguishes 101 from 102, which has the same flags but
                // without the Simples credit rate and value.
                return true;
            }
        }

        /// <summary>
        /// Informa se o CSOSN requer o valor do ICMS Simples ou não.
        /// </summary>
        public override Boolean TemValorIcmsSimples
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Informa se o CSOSN tem ICMS Normal quando a operação normal for o consumidor final.
        /// </summary>
        public override Boolean TemIcmsNormal
        {
            get
            {
                // False keeps the inherited base, reduction and ICMS value flags false too.
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem alíquota da operação.
        /// Ou seja, se for falso também não poderá informar a alíquota da operação.
        /// </summary>
        public override Boolean TemAliquota
        {
            get
            {
                // The normal operation rate is off even though the item is taxed; only the Simples
                // rate above is used.
                return false;
            }
        }

        /// <summary>
        /// Informa se o ST foi retido anteriormente.
        /// </summary>
        public override Boolean TemSTRetidoAnteriormente
        {
            get
            {
                return false;
            }
        }

        public override TipoTributacaoIcms TipoTributacao
        {
            get
            {
                // Taxed classification with no normal ICMS fields; the tax comes only through the
                // Simples credit fields.
                return TipoTributacaoIcms.Tributado;
            }
        }
        #endregion

        //*********************************************************** CONSTRUTOR ***********************************************************

        #region CONSTRUTOR
        #endregion

        //*********************************************************** SITUAÇÕES ***********************************************************

        #region SITUAÇÕES
        #endregion
    }
}
