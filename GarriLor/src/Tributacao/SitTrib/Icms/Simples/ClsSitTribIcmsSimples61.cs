using GarriLor.DadosEmpresa;
using System;

namespace GarriLor.Tributacao.SitTrib.Icms.Simples
{
    /// <summary>
    /// A Simples situation with a two-digit code; every field flag is false, so no ICMS, ST,
    /// diferimento or Simples value fields are enabled.
    /// </summary>
    public class ClsSitTribIcmsSimples61 : ClsSitTribIcmsSimples
    {

        #region PROPRIEDADES SOBREESCRITA

        /// <summary>
        /// Código da CSOSN.
        /// </summary>
        public override String Codigo
        {
            get
            {
                // Two digits where other Simples codes have three, so lookups by Get(String) must
                // pass "61" exactly, and it sorts and displays differently from the CSOSN.
                return "61";
            }
        }

        /// <summary>
        /// Descrição da CSOSN.
        /// </summary>
        public override String Descricao
        {
            get
            {
                return "Tributação monofásica sobre combustíveis cobrada anteriormente";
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
        /// Informa se a CST tem modalidade de determinação da base de cálculo.
        /// Ou seja, se for falso também não poderá informar modalidade de determinação da base de cálculo.
        /// </summary>
        public override Boolean TemModalidadeDeterminacaoBC
        {
            get
            {
                // Overrides the base rule tying these to TemIcmsNormal; both are false here so the
                // result matches, but it stays false even if TemIcmsNormal changes.
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem percentual reduzido da base de cálculo.
        /// Ou seja, se for falso também não poderá informar o percentual reduzido da base de cálculo.
        /// </summary>
        public override Boolean TemPercentualReducaoBC
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Informa se a CST tem valor de base de cálculo.
        /// Ou seja, se for falso também não poderá informar o valor da base de cálculo.
        /// </summary>
        public override Boolean TemValorBC
        {
            get
            {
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
        /// Informa se a CST tem valor de ICMS da operação.
        /// Ou seja, se for falso também não poderá informar o valor de ICMS da operação.
        /// </summary>
        public override Boolean TemValorIcms
        {
            get
            {
                // Also overrides the TemIcmsNormal-derived value from the base class.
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
                // Classified as substitution even though every ST field flag below and above is
                // false, so code that branches on TipoTributacao will treat it as ST without any
                // ST values to fill.
                return TipoTributacaoIcms.SubstituicaoTributaria;
            }
        }

        public override Boolean TemDesoneracao
        {
            get
            {
                // Repeats the base-class false for Simples.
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
                // Being false also disables the normal base, reduction and ICMS value fields
                // through the base getters.
                return false;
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
