using GarriLor.DadosEmpresa;
using System;

namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    /// <summary>
    /// Same flags as 101 except that no Simples credit rate or value is asked for.
    /// </summary>
    public class ClsSitTribIcmsSimples102 : ClsSitTribIcmsSimples
    {

        #region PROPRIEDADES SOBREESCRITA

        /// <summary>
        /// Código da CSOSN.
        /// </summary>
        public override String Codigo
        {
            get
            {
                return CSOSN_102;
            }
        }

        /// <summary>
        /// Descrição da CSOSN.
        /// </summary>
        public override String Descricao
        {
            get
            {
                return "Tributada pelo Simples Nacional sem permissão de crédito";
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
                // False because this code does not allow credit, unlike 101.
                return false;
            }
        }

        /// <summary>
        /// Informa se o CSOSN requer o valor do ICMS Simples ou não.
        /// </summary>
        public override Boolean TemValorIcmsSimples
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se o CSOSN tem ICMS Normal quando a operação normal for o consumidor final.
        /// </summary>
        public override Boolean TemIcmsNormal
        {
            get
            {
                // False, so the inherited base and ICMS value flags are also false and no ICMS
                // field is enabled for this code.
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

        /// <summary>
        /// Informa o tipo da tributação do ICMS, tributado, isento, ou seja, de acordo com a CST informada.
        /// </summary>
        public override TipoTributacaoIcms TipoTributacao
        {
            get
            {
                // Counted as taxed even though no ICMS field is enabled for it.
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
