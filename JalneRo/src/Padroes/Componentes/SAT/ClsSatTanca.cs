/*
 * Contributes a single library file, copied by the base constructor out of the resources folder as
 * dllsat.dll. Every identifier property returns a constant rather than a configured value.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    /// <summary>
    /// Selected for EnumEquipamentoSAT.Tanca; fixed test-environment identifiers.
    /// </summary>
    public class ClsSatTanca : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "08723218000186";

        public override string IEEmitenteHomologacao => "149626224113";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_tanca.dll"
        };
    }
}
