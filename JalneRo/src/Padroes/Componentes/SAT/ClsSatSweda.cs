/*
 * Concrete device type returning fixed test-environment identifiers and one library file that the
 * base constructor copies to dllsat.dll.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatSweda : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "53485215000106";

        public override string IEEmitenteHomologacao => "111072115110";

        public override string CNPJSoftwareHouseHomologacao => "10615281000140";

        public override List<string> Dependencias => new List<string>
        {
            "sat_sweda.dll"
        };
    }
}
