/*
 * Concrete device type with constant test-environment identifiers and a single library file copied
 * to dllsat.dll when constructed.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatNitere : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "10261693000120";

        public override string IEEmitenteHomologacao => "111111111111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_nitere.dll"
        };
    }
}
