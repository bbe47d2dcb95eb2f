/*
 * Holds the settings for showing one input field: its value type, length limits, format, position,
 * which navigation buttons are on, the current value, menu options and an optional validation
 * callback.
 */
using System;
using System.Collections.Generic;


namespace JalneRo.TEF.Scope.Delegates
{
    public class ClsConfiguracaoShowCampo
    {
        public string Descricao { get; set; }
        public EnumScopeTipoValor? TipoValor { get; set; }
        /// <summary>
        /// When left unset, the length limits are 1 to 100; nothing here checks that the minimum
        /// stays at or below the maximum.
        /// </summary>
        public int TamanhoMinimo { get; set; } = 1;
        public int TamanhoMaximo { get; set; } = 100;
        public string Format { get; set; }
        public int Posicao { get; set; } = 1;
        public bool RetornarHabilitado { get; set; } = true;
        public bool ProximoHabilitado { get; set; } = true;
        public bool CancelarHabilitado { get; set; } = true;
        public bool OkHabilitado { get; set; } = true;
        public string Valor { get; set; }
        public List<ClsScopeMenuItem> Opcoes { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it stays null until a caller assigns a
        /// callback.
        /// </summary>
        public Action<object> OnValidar = null;
    }
}
