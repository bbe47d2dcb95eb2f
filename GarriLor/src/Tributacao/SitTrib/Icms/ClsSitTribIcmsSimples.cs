using GarriLor.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarriLor;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    /// <summary>
    /// Classe com as situações tributárias do ICMS, regime Simples Nacional.
    /// </summary>
    public abstract class ClsSitTribIcmsSimples : ClsSitTribIcms
    {
        #region CONSTANTES

        /// <summary>
        /// Constante para indicar que o CSOSN é 102.
        /// Tributada pelo Simples Nacional sem permissão de crédito.
        /// </summary>
        public const String CSOSN_102 = "102";

        /// <summary>
        /// Constante para indicar que o CSOSN é 101.
        /// Tributada pelo Simples Nacional com permissão de crédito.
        /// </summary>
        public const String CSOSN_101 = "101";

        /// <summary>
        /// Constante para indicar que o CSOSN é 103.
        /// Isenção do ICMS no Simples Nacional para a faixa de receita bruta.
        /// </summary>
        public const String CSOSN_103 = "103";

        /// <summary>
        /// Constante para indicar que o CSOSN é 201.
        /// Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária.
        /// </summary>
        public const String CSOSN_201 = "201";

        /// <summary>
        /// Constante para indicar que o CSOSN é 202.
        /// Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária.
        /// </summary>
        public const String CSOSN_202 = "202";

        /// <summary>
        /// Constante para indicar que o CSOSN é 203.
        /// Isenção do ICMS para faixa de receita bruta e com cobrança do ICMS por substituição tributária.
        /// </summary>
        public const String CSOSN_203 = "203";

        /// <summary>
        /// Constante para indicar que o CSOSN é 300.
        /// Imune.
        /// </summary>
        public const String CSOSN_300 = "300";

        /// <summary>
        /// Constante para indicar que o CSOSN é 400.
        /// Não tributada pelo Simples Nacional.
        /// </summary>
        public const String CSOSN_400 = "400";

        /// <summary>
        /// Constante para indicar que o CSOSN é 500.
        /// ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação.
        /// </summary>
        public const String CSOSN_500 = "500";

        /// <summary>
        /// Constante para indicar que o CSOSN é 900.
        /// Outros.
        /// </summary>
        public const String CSOSN_900 = "900";

        #endregion

        //*********************************************************** ATRIBUTOS EM MEMÓRIA ***********************************************************

        #region ATRIBUTOS EM MEMÓRIA

        //Situações tributárias, se nulo carrega as informações da CST.
        private static List<ClsSitTribIcmsSimples> _situacoesTributariasIcms;

        #endregion

        //*********************************************************** PROPRIEDADES ***********************************************************

        #region PROPRIEDADES

        /// <summary>
        /// Informa se tem alíquota do ICMS Simples ou não.
        /// </summary>
        public abstract bool TemAliquotaIcmsSimples { get; }

        /// <summary>
        /// Informa se o CSOSN requer o valor do ICMS Simples ou não.
        /// </summary>
        public abstract bool TemValorIcmsSimples { get; }

        /// <summary>
        /// Informa se o CSOSN tem ICMS Normal quando a operação normal for o consumidor final.
        /// </summary>
        public abstract bool TemIcmsNormal { get; }

        #endregion

        #region PROPRIEDADES SOBREESCRITA

        /// <summary>
        /// Informa se a CST tem modalidade de determinação da base de cálculo.
        /// Ou seja, se for falso também não poderá informar modalidade de determinação da base de cálculo.
        /// </summary>
        public override bool TemModalidadeDeterminacaoBC
        {
            get
            {
                // Normal ICMS base and amount fields are enabled only for CSOSN that declare
                // TemIcmsNormal, so a subclass toggles all four with one flag.
                return this.TemIcmsNormal;
            }
        }

        /// <summary>
        /// Informa se a CST tem percentual da redução da base de cálculo.
        /// Ou seja, se for falso também não poderá informar o percentual da redução da base de cálculo.
        /// </summary>
        public override bool TemPercentualReducaoBC
        {
            get
            {
                return this.TemIcmsNormal;
            }
        }

        /// <summary>
        /// Informa se a CST tem valor de base de cálculo.
        /// Ou seja, se for falso também não poderá informar do valor da base de cálculo.
        /// </summary>
        public override bool TemValorBC
        {
            get
            {
                return this.TemIcmsNormal;
            }
        }

        /// <summary>
        /// Informa se a CST tem valor de ICMS.
        /// Ou seja, se for falso também não poderá informar do valor do ICMS.
        /// </summary>
        public override bool TemValorIcms
        {
            get
            {
                return this.TemIcmsNormal;
            }
        }

        public override bool TemDesoneracao
        {
            get
            {
                // Simples codes never expose the desoneration fields unless a subclass overrides
                // this, as Simples61 does to keep it false.
                return false;
            }
        }
        /// <summary>
        /// Informa o regime da situação tributária de ICMS.
        /// </summary>
        public override EnumTipoRegimeTributario Regime
        {
            get
            {
                // Reported for every Simples subclass, including the one with the two-digit code
                // "61", so regime filtering places it here.
                return EnumTipoRegimeTributario.SIMPLES;
            }
        }
        #endregion

        //*********************************************************** CONSTRUTOR ***********************************************************

        #region CONSTRUTOR

        public ClsSitTribIcmsSimples()
        {
        }

        #endregion

        //*********************************************************** SITUAÇÕES ***********************************************************

        #region SITUAÇÕES

        /// <summary>
        /// Pega todas as situações cadastradas no sistema.
        /// </summary>
        public static List<ClsSitTribIcmsSimples> Get()
        {
            // Same lazy, unlocked, shared-instance cache as the normal regime; callers must not
            // modify the returned list.
            if (_situacoesTributariasIcms == null)
            {
                // The first item is the default returned by GetDefault, so 101 rather than 102 is
                // the default despite the constant order. The last entry uses a two-digit code
                // among three-digit CSOSN.
                _situacoesTributariasIcms = new List<ClsSitTribIcmsSimples>()
                {
                    new Simples.ClsSitTribIcmsSimples101(),
                    new Simples.ClsSitTribIcmsSimples102(),
                    new Simples.ClsSitTribIcmsSimples103(),
                    new Simples.ClsSitTribIcmsSimples201(),
                    new Simples.ClsSitTribIcmsSimples202(),
                    new Simples.ClsSitTribIcmsSimples203(),
                    new Simples.ClsSitTribIcmsSimples300(),
                    new Simples.ClsSitTribIcmsSimples400(),
                    new Simples.ClsSitTribIcmsSimples500(),
                    new Simples.ClsSitTribIcmsSimples900(),
                    new Simples.ClsSitTribIcmsSimples61(),
                };
            }
            return _situacoesTributariasIcms;
        }

        /// <summary>
        /// Pega a situação tributária de ICMS padrão.
        /// </summary>
        public static ClsSitTribIcmsSimples GetDefault()
        {
            // Cannot be null while the list above is non-empty.
            ClsSitTribIcmsSimples sitTribIcms = Get().FirstOrDefault();

            if (sitTribIcms != null)
            {
                return sitTribIcms;
            }
            else
            {
                throw new Exception("Nenhuma situação tributária de ICMS simples carregada.");
            }
        }

        /// <summary>
        /// Pega a situação tributária de ICMS simples pelo código.
        /// </summary>
        /// <param name="pCodigo">Código da situação tributária.</param>
        public static ClsSitTribIcmsSimples Get(String pCodigo)
        {
            // Unlike the normal regime, no prefix is stripped here; codes must match exactly,
            // including "61".
            if (pCodigo == null || pCodigo.Trim().Length == 0)
            {
                throw new Exception("Código da situação tributária não informado.");
            }

            //Pegando a situação tributária.
            ClsSitTribIcmsSimples sitTribIcms = Get().Find(st => st.Codigo == pCodigo);

            if (sitTribIcms != null)
            {
                return sitTribIcms;
            }
            else
            {
                throw new Exception("Nenhuma situação tributária de ICMS encontrada para este código.");
            }
        }

        #endregion
    }
}
