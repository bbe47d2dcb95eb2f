/*
 * Concrete type with an empty file list, so the base constructor skips copying and goes straight
 * to the status query through dllsat.dll.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{
    public class ClsSatEmulador : ClsSat
    {
        public override string CNPJEmitenteHomologacao => "";

        public override string IEEmitenteHomologacao => "";

        public override string CNPJSoftwareHouseHomologacao => "16716114000172";

        public override List<string> Dependencias => new List<string>
        {
        };
    }

}
