/*
 * Concrete device type whose file list holds a library, copied as dllsat.dll, and an .ini file
 * copied under its own name beside it.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{

    public class ClsSatDimep : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "61099008000141";

        public override string IEEmitenteHomologacao => "111111111111";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
            "sat_dimep.dll",
            "satdimep.ini"
        };
    }
}
