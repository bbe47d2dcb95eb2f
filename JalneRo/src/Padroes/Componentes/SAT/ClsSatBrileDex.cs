/*
 * Overrides ClsSat for one SAT device variant, returning fixed homologation CNPJ and IE values for
 * emitter and software house, and the single native library it needs.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.SAT
{
    public class ClsSatBrileDex : ClsSat
    {
        public override string CNPJEmitenteHomologacao
        {
            get { return "45170289000125"; }
        }
        public override string IEEmitenteHomologacao
        {
            get { return "688023460111"; }
        }
        public override string CNPJSoftwareHouseHomologacao
        {
            get { return "16716114000172"; }
        }

        public override List<string> Dependencias
        {
            get
            {
                // A new list is built on every read, so a caller changing it does not affect later
                // reads.
                return new List<string>() { "sat_control_id.dll" };
            }
        }
    }
}
