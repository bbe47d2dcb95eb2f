/*
 * Concrete device type returning constant test-environment identifiers and a single library file
 * that the base constructor copies to dllsat.dll.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{
    public class ClsSatDaruma : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "45170289000125";

        public override string IEEmitenteHomologacao => "688023460111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
           "sat_daruma.dll"
        };
    }

}
