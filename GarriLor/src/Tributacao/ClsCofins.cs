namespace GarriLor.Tributacao
{
    #region Using
    using System;
    using GarriLor.DadosEmpresa;
    using GarriLor.Tributacao.SitTrib.Cofins;
    #endregion
    /// <summary>
    /// Classe responsável por centralizar informações de Cofins.<br/>
    /// Projeto: <b>NFe</b><br/>
    /// </summary>
    public class ClsCofins
    {
        private ClsSitTribCofins _sitTrib;
        private decimal _valorAliquota = 0m;
        private EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;

        /// <summary>
        /// Situação tributária.
        /// </summary>
        /// <value>The sit trib cofins.</value>
        public ClsSitTribCofins SitTrib
        {
            get { return _sitTrib; }
            set
            {
                if (value == null)
                    throw new Exception("Situação Tributário do COFINS não informada.");
                else if (value != _sitTrib)
                    _sitTrib = value;
            }
        }

        /// <summary>
        /// Código da situação tributária.
        /// </summary>
        /// <value>The codigo ST.</value>
        public string CodigoST
        {
            // Throws NullReferenceException if no situation was ever set. The getter does not
            // guard, but both constructors assign a non-null value.
            get { return _sitTrib.Codigo; }
            set
            {
                // The lookup uses the current incidence. If IncidenciaTributaria is changed after
                // this setter runs, the stored situation keeps the incidence it was looked up
                // with.
                if (value != null && value.Trim().Length > 0)
                    _sitTrib = ClsSitTribCofins.Get(value, _incidenciaTributaria);
                else
                    throw new Exception("Código da situação tributária do COFINS inválido.");
            }
        }

        /// <summary>
        /// Exibe descrição da situação tributária.
        /// </summary>
        /// <value>The descricao ST.</value>
        public string DescricaoST
        {
            get { return _sitTrib.Descricao; }
        }

        /// <summary>
        /// Exibe descrição da situação tributária com código.
        /// </summary>
        /// <value>The codigo descricao ST.</value>
        public string CodigoDescricaoST
        {
            get { return _sitTrib.CodigoDescricao; }
        }

        /// <summary>
        /// Valor da alíquota.
        /// </summary>
        /// <value>The valor aliquota.</value>
        public decimal ValorAliquota
        {
            // When the situation carries no percentage rate, this reads as 0 even though a rate is
            // stored. If the situation is switched back, the stored rate shows again.
            get { return (SitTrib.TemAliquotaPercentual ? _valorAliquota : 0m); }
            set
            {
                if (value != _valorAliquota)
                    _valorAliquota = value;
            }
        }

        /// <summary>
        /// =True - se alíquota for igual 3 ou 7,6
        /// </summary>
        public bool IsAliquotaBasica
        {
            // This checks the effective rate, so a stored 7.6 under a situation without a
            // percentage rate gives false.
            get { return VericaAliquotaBasica(ValorAliquota); }
        }

        /// <summary>
        /// Incidência tributária definida pela série da nota.
        /// </summary>
        public EnumIncidenciaTributaria IncidenciaTributaria
        {
            get
            {
                return _incidenciaTributaria;
            }
            set
            {
                _incidenciaTributaria = value;
            }
        }

        #region Construtores
        /// <summary>
        /// The situation and the incidence come from the same argument, so the object starts out
        /// consistent.
        /// </summary>
        public ClsCofins(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            _sitTrib = ClsSitTribCofins.GetDefault(pIncidenciaTributaria);
            _incidenciaTributaria = pIncidenciaTributaria;
        }

        public ClsCofins(ClsSitTribCofins pSitTrib, decimal pAliquotaCofins)
        {
            if (pSitTrib == null)
                throw new Exception("Situação Tributária do COFINS não informada.");

            _sitTrib = pSitTrib;
            _valorAliquota = pAliquotaCofins;
            // The incidence is taken from the situation, not passed in separately. Clone relies on
            // this to rebuild an equal object from two values.
            _incidenciaTributaria = pSitTrib.IncidenciaTributaria;
        }
        #endregion
        #region Métodos Públicos
        public ClsCofins Clone()
        {
            // Clone passes the raw stored rate, not ValorAliquota. A rate hidden by the current
            // situation survives the copy.
            return new ClsCofins(_sitTrib, _valorAliquota);
        }
        /// <summary>
        /// Verifica se a alíquota é a básica de algum regime de incidência 
        /// (Cumulativo, Não Cumulativo, Cumulativo e Não Cumulativo)<br/>
        /// ALIQUOTA_BASICA_COFINS_CUMULATIVO = 3.0;<br/>
        /// ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO = 7.6;<br/>
        /// </summary>
        /// <param name="pAliquota">Alíquota do COFINS</param>
        /// <returns>True ou False</returns>
        public static bool VericaAliquotaBasica(decimal pAliquota)
        {
            // Only the exact values 3 and 7.6 match. A value such as 7.65 or 2.99 is not basic.
            return (pAliquota == ALIQUOTA_BASICA_COFINS_CUMULATIVO ||
                    pAliquota == ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO);
        }

        public const decimal ALIQUOTA_BASICA_COFINS_CUMULATIVO = 3m;
        public const decimal ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO = 7.6m;

        /// <summary>
        /// Verifica se o CST é de Alíquota Básica, e a alíquota informada é válida.
        /// </summary>
        /// <param name="aliquota">Alíquota do COFINS</param>
        /// <param name="sitTribCofins">Situação Tributária</param>
        public static void ValidarAliquotaBasicaCofins(decimal aliquota, ClsSitTribCofins sitTribCofins, EnumRegimeTributario regimeTributario)
        {
            // Only code "01" is checked. Every other code passes whatever rate it has.
            if (sitTribCofins.Codigo != "01")
                return;

            // This first check accepts either basic rate. The incidence-specific rate is enforced
            // below.
            if (!VericaAliquotaBasica(aliquota))
                throw new Exception(string.Format("Alíquota de COFINS deve ser {0:N2}% ou {1:N2}%.",
                    ClsCofins.ALIQUOTA_BASICA_COFINS_CUMULATIVO, ClsCofins.ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO));

            // For the mixed incidence either basic rate is valid. Skipping here also avoids the
            // throw that GetAliquotaBasica would raise for a tax regime other than presumed or
            // real profit.
            if (sitTribCofins.IncidenciaTributaria == EnumIncidenciaTributaria.NaoCumulativoECumulativo)
                return;

            // This reaches the incidence overload because the code is "01". For example,
            // Cumulativo gives 3, so a rate of 7.6 fails.
            decimal aliquotaBasica = GetAliquotaBasica(sitTribCofins, regimeTributario);
            if (aliquotaBasica != aliquota)
            {
                throw new Exception(string.Format("Alíquota básica de COFINS para o regime de incidência {0} deve ser {1}%",
                    sitTribCofins.IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? "exclusivamente cumulativo" : "diferente de exclusivamente cumulativo", aliquotaBasica.ToString("0.00")));
            }
        }

        /// <summary>
        /// Retorna a alíquota básica de COFINS para o regime de cálculo.<br/>
        /// Se o CST não for alíquota básica, retorna 0.<br/>
        /// Se a incidência for NãoCumulativo ou Cumulativo, retorna a respectiva alíquota básica.<br/>
        /// Se a incidência for NãoCumulativoECumulativo, retorna a alíquota básica de acordo com o regime tributário (NãoCumulativo para o Real e Cumulativo para o presumido).
        /// </summary>
        public static decimal GetAliquotaBasica(ClsSitTribCofins sitTribCofins, EnumRegimeTributario regimeTributario)
        {
            //Se o CST for alíquota básica retorna a alíquota básica, caso contrário retorna zero.
            return (sitTribCofins.Codigo == "01") ? GetAliquotaBasica(sitTribCofins.IncidenciaTributaria, regimeTributario) : 0;
        }

        /// <summary>
        /// Retorna a alíquota básica de COFINS para o regime de incidência e o regime tributário.<br/>
        /// Se a incidência for NãoCumulativoECumulativo, retorna a alíquota básica de acordo com o regime tributário (NãoCumulativo para o Real e Cumulativo para o presumido).
        /// </summary>
        public static decimal GetAliquotaBasica(EnumIncidenciaTributaria incidenciaTributaria, EnumRegimeTributario regimeTributario)
        {
            // Any incidence or regime not matched below falls through to the exception. The method
            // never returns 0.
            switch (incidenciaTributaria)
            {
                case EnumIncidenciaTributaria.Cumulativo: return ALIQUOTA_BASICA_COFINS_CUMULATIVO;
                case EnumIncidenciaTributaria.NaoCumulativo: return ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO;
                case EnumIncidenciaTributaria.NaoCumulativoECumulativo:
                    // In the mixed incidence the tax regime decides: presumed profit gives 3 and
                    // real profit gives 7.6.
                    switch (regimeTributario)
                    {
                        case EnumRegimeTributario.LucroPresumido: return ALIQUOTA_BASICA_COFINS_CUMULATIVO;
                        case EnumRegimeTributario.LucroReal: return ALIQUOTA_BASICA_COFINS_NAO_CUMULATIVO;
                    }
                    // Other regimes leave the inner switch and reach the throw below.
                    break;
            }

            throw new Exception("Incidência tributária não identificada.");
        }

        /// <summary>
        /// Retorna a alíquota para o lançamento do item de entrada.<br/>
        /// Se o CST de entrada não tiver alíquota (Ex. ZeroAliquota, Isento, SubstitusicaoTributaria), retorna 0.<br/>
        /// Se o CST de entrada não tiver alíquota básica, retorna a mesma alíquota da nota de entrada.<br/>
        /// Se o CST de saída não tiver alíquota (Ex. ZeroAliquota, Isento, SubstitusicaoTributaria), retorna 0.<br/>
        /// Se o CST de entrada tiver a alíquota básica e o CST de saída tiver alíquota, retorna aliquota básica da tabela (7,6 ou 3).<br/>
        /// </summary>
        /// <param name="sitTribSaida">CST de COFINS da nota</param>
        /// <param name="sitTribEntrada">CST de COFINS do produto em estoque</param>
        /// <param name="aliquotaNota">Alíquota de COFINS da compra</param>
        /// <param name="incidenciaTributaria">Incidência configurada na compra</param>
        /// <returns>Alíquota da entrada conforme a configuração cadastral.</returns>
        public static decimal GetAliquotaEntrada(ClsSitTribCofins sitTribSaida, ClsSitTribCofins sitTribEntrada, decimal aliquotaNota, EnumIncidenciaTributaria incidenciaTributaria, EnumRegimeTributario regimeTributario)
        {
            // The order of the checks matters. An entry situation without a rate returns 0 before
            // the outgoing situation is consulted.
            if (sitTribSaida == null)
                throw new Exception("Situação tributária de COFINS da nota não informada.");

            if (sitTribEntrada == null)
                throw new Exception("Situação tributária de COFINS de entrada não informada.");

            //Se o CST de entrada não tiver alíquota (Ex. ZeroAliquota, Isento, SubstitusicaoTributaria), retorna 0.
            if (!sitTribEntrada.TemAliquotaPercentual)
                return 0;

            //Se o CST de entrada não tiver alíquota básica, retorna a mesma alíquota da nota de entrada.
            if (!sitTribEntrada.IsCreditoBasico)
                return aliquotaNota;

            //Se o CST de saída não tiver alíquota (Ex. ZeroAliquota, Isento, SubstitusicaoTributaria), retorna 0.
            if (!sitTribSaida.TemAliquotaPercentual)
                return 0;

            //Se o CST de entrada tiver a alíquota básica e o CST de saída tiver alíquota, retorna aliquota básica da tabela (7,6 ou 3).
            return GetAliquotaBasica(incidenciaTributaria, regimeTributario);
        }
        #endregion
    }
}
