/*
 * Supplies one library file, which the base constructor copies from the resources folder to
 * dllsat.dll. Its identifier properties return constant strings and read no configuration.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    /// <summary>
    /// Selected for EnumEquipamentoSAT.Kryptus; fixed test-environment identifiers.
    /// </summary>
    public class ClsSatKryptus : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "05761098000113";

        public override string IEEmitenteHomologacao => "244942208110";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_kryptus.dll"
        };
    }
}
