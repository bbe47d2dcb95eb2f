/*
 * Concrete device type with constant identifiers for the test environment and one library file
 * that the base constructor copies to dllsat.dll.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatElgin_Smart : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "14200166000166";

        public override string IEEmitenteHomologacao => "111111111111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_elgin_smart.dll"
        };
    }
}
