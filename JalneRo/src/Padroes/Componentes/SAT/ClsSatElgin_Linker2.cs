/*
 * Concrete device type returning fixed test-environment identifiers and a single library file that
 * ends up as dllsat.dll after construction.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatElgin_Linker2 : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "14200166000166";

        public override string IEEmitenteHomologacao => "111111111111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_elgin_linker2.dll"
        };
    }
}
