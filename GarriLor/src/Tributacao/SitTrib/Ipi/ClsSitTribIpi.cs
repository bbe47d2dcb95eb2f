/*
 * Abstract base for IPI tax situations. Each subclass fixes its code, description, entry or exit
 * direction, and which of base, rate and value apply. The static Get builds fourteen instances
 * once, on its first call, and afterwards returns that same list object, which GetDefault and
 * Get(string) both search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public abstract class ClsSitTribIpi
    {
        public abstract string Codigo { get; }
        public abstract string Descricao { get; }
        public abstract string CodigoDescricao { get; }
        public abstract bool TemValorBC { get; }
        public abstract bool TemAliquota { get; }
        public abstract bool TemValor { get; }
        public abstract bool IsEntrada { get; }

        public bool IsSaida
        {
            get { return !IsEntrada; }
        }

        #region [ Get … ]

        /// <summary>
        /// Stays null until the first Get call; every later call shares this one list, so a caller
        /// that adds or removes items changes what all lookups see.
        /// </summary>
        private static List<ClsSitTribIpi> _situacoesTributariasIpi;

        public static List<ClsSitTribIpi> Get()
        {
            if (_situacoesTributariasIpi == null)
            {
                _situacoesTributariasIpi = new List<ClsSitTribIpi>()
                {
                    new ClsSitTribIpi00(),
                    new ClsSitTribIpi01(),
                    new ClsSitTribIpi02(),
                    new ClsSitTribIpi03(),
                    new ClsSitTribIpi04(),
                    new ClsSitTribIpi05(),
                    new ClsSitTribIpi49(),
                    new ClsSitTribIpi50(),
                    new ClsSitTribIpi51(),
                    new ClsSitTribIpi52(),
                    new ClsSitTribIpi53(),
                    new ClsSitTribIpi54(),
                    new ClsSitTribIpi55(),
                    new ClsSitTribIpi99()
                };
            }

            return _situacoesTributariasIpi;
        }

        /// <summary>
        /// Takes the first item in list order, which is the ClsSitTribIpi00 instance while the
        /// cached list is as built.
        /// </summary>
        public static ClsSitTribIpi GetDefault()
        {
            ClsSitTribIpi itemDefault = Get().FirstOrDefault();

            if (itemDefault != null)
                return itemDefault;
            else
                throw new Exception(
                    "Nenhuma situação tributária de IPI configurada.");
        }

        /// <summary>
        /// Blank or whitespace-only codes throw. The match is exact and untrimmed, so "50 " finds
        /// nothing and also throws, while a found code returns the first matching item.
        /// </summary>
        public static ClsSitTribIpi Get(string pCodigo)
        {
            if (pCodigo == null || pCodigo.Trim().Length == 0)
                throw new Exception("Código da situação tributária não informado.");

            ClsSitTribIpi sitTrib =
                Get().Find(
                    delegate(ClsSitTribIpi st)
                        {
                            return st.Codigo == pCodigo;
                        });

            if (sitTrib != null)
                return sitTrib;
            else
                throw new Exception(
                    "Nenhuma situação tributária de Ipi encontrada para este código.");
        }

        #endregion
    }
}
