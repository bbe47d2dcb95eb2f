/*
 * Builds the full set of standard-user privileges for one profile, with one unsaved entry for each
 * value of EnumPrivilegioUsuarioPadrao.
 */
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    [Obsolete("Marcos: A forma de dar privilégios aos usuarios do tipo padrão não usará mais essa classe", true)]
    public class ClsPerfilPadraoPrivilegioComCheck : ClsPerfilPadraoPrivilegio
    {
        /// <summary>
        /// Id 0 marks an entry that has no database row yet; Save replaces it with the generated
        /// id.
        /// </summary>
        public ClsPerfilPadraoPrivilegioComCheck(ClsPerfilPadrao pOwner, 
                                                 EnumPrivilegioUsuarioPadrao pPrivilegio)
            : base(0, pOwner, pPrivilegio)
        {
        }
        public static List<ClsPerfilPadraoPrivilegioComCheck> GetAll(ClsPerfilPadrao pOwner)
        {
            List<ClsPerfilPadraoPrivilegioComCheck> Lprivilegios = new List<ClsPerfilPadraoPrivilegioComCheck>();
            // Enum.GetValues gives the values ordered by their underlying number, so the list
            // follows that order.
            foreach (EnumPrivilegioUsuarioPadrao privilegio in Enum.GetValues(typeof(EnumPrivilegioUsuarioPadrao)))
            {
                Lprivilegios.Add(new ClsPerfilPadraoPrivilegioComCheck(pOwner, privilegio));
            }

            return Lprivilegios;
        }
    }
}
