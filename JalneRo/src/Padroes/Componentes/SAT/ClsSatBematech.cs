/*
 * Concrete device type with fixed test-environment identifiers and one native library file, which
 * the base constructor copies to dllsat.dll before the first call.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatBematech : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "82373077000171";

        public override string IEEmitenteHomologacao => "111111111111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_bematech.dll"
        };
    }
}
