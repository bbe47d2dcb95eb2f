/*
 * Overrides ClsSat for one SAT device variant whose three homologation values are empty strings
 * and whose dependency list names a single native library.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{
    public class ClsSatCare : ClsSat
    {
        public override string CNPJEmitenteHomologacao
        {
            get { return ""; }
        }
        public override string IEEmitenteHomologacao
        {
            get { return ""; }
        }
        public override string CNPJSoftwareHouseHomologacao
        {
            get { return ""; }
        }

        public override List<string> Dependencias
        {
            get
            {
                // Each read returns a fresh list, so callers can modify it without affecting later
                // calls.
                return new List<string>() { "sat_care.dll" };
            }
        }
    }
}
