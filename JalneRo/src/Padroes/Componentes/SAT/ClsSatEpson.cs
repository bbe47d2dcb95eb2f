/*
 * Concrete device type whose three test-environment identifiers come from ClsConfig when set. A
 * null, empty or whitespace-only setting falls back to the fixed value, and this is checked again
 * on every read. Its single library file is copied to dllsat.dll.
 */
using LinkConfig;
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatEpson : ClsSat
    {
        public override string CNPJEmitenteHomologacao => !string.IsNullOrWhiteSpace(ClsConfig.CFeSATCNPJEmitenteHomologacao) ? ClsConfig.CFeSATCNPJEmitenteHomologacao : "52106911000363";

        public override string IEEmitenteHomologacao => !string.IsNullOrWhiteSpace(ClsConfig.CFeSATIEEmitenteHomologacao) ? ClsConfig.CFeSATIEEmitenteHomologacao : "111111111111";

        public override string CNPJSoftwareHouseHomologacao => !string.IsNullOrWhiteSpace(ClsConfig.CFeSATCNPJSoftwareHouseHomologacao) ? ClsConfig.CFeSATCNPJSoftwareHouseHomologacao : "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_epson.dll"
        };
    }
}
