using System;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;

namespace GarriLor.DadosEmpresa {
    /// <summary>
    /// Holds one tax regime value; defaults to SimplesNacional but the constructor always
    /// overwrites it.
    /// </summary>
    public class ClsRegimeTributario {
        private EnumRegimeTributario _regimeTributario = EnumRegimeTributario.SimplesNacional;

        /// <summary>Código do regime tributário conforme tabela do SEFAZ</summary>
        public EnumRegimeTributario Regime {
            get {
                return _regimeTributario;
            }
            set {
                _regimeTributario = value;
            }
        }

        /// <summary>
        /// Read from the TipoRegimeTributarioAttribute on the enum member, so every
        /// EnumRegimeTributario value must carry that attribute.
        /// </summary>
        public EnumTipoRegimeTributario TipoRegime {
            get {
                // Realizar identificação se o regime tributário é do Lucro Real, Lucro Presumido ou Simples Nacional
                return _regimeTributario.GetAttribute<TipoRegimeTributarioAttribute>().Value;
            }
        }

        public bool IsRegimeSimples {
            get {
                // Both Simples variants, including MEI, count as Simples; every other regime is
                // treated as normal.
                return _regimeTributario == EnumRegimeTributario.SimplesNacional ||
                    _regimeTributario == EnumRegimeTributario.SimplesNacionalMEI;
            }
        }

        public bool IsRegimeNormal {
            get {
                return !IsRegimeSimples;
            }
        }

        public ClsRegimeTributario(EnumRegimeTributario pRegimeTributario) {
            _regimeTributario = pRegimeTributario;
        }

        /// <summary>
        /// Copies only the enum value, so the clone shares nothing mutable with the original.
        /// </summary>
        public ClsRegimeTributario Clone() {
            return new ClsRegimeTributario(_regimeTributario);
        }
    }

    /// <summary>
    /// Atributo para establecer para qual Tipo de Regime Tributário seria o regime tributário apresentado
    /// </summary>
    public class TipoRegimeTributarioAttribute : Attribute {
        public EnumTipoRegimeTributario Value { get; }

        public TipoRegimeTributarioAttribute(EnumTipoRegimeTributario value) {
            Value = value;
        }
    }

    /// <summary>
    /// Message is fixed; callers raise it when a regime type cannot be determined.
    /// </summary>
    public class ExcTipoTributacaoNaoIdentificado : Exception {
        public ExcTipoTributacaoNaoIdentificado() : base("Tipo de tributação da empresa não identificado") { }
    }
}
