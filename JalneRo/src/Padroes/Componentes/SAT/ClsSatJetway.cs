/*
 * Overrides ClsSat for one SAT device variant with fixed homologation identifiers and one native
 * library; unlike the other variants it has no access modifier, so it is internal to the assembly.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{
    class ClsSatJetway : ClsSat
    {
        public override string CNPJSoftwareHouseHomologacao
        {
            get { return "16716114000172"; }
        }
        public override string CNPJEmitenteHomologacao
        {
            get { return "08723218000186"; }
        }
        public override string IEEmitenteHomologacao
        {
            get { return "149626224113"; }
        }

        public override List<string> Dependencias
        {
            get
            {
                // Each read creates a new list, so changes to it are not seen later.
                return new List<string>() { "sat_jetway.dll" };
            }
        }
    }
}
