/*
 * Column descriptor that forwards name, Npgsql type, value and has-value flag to its base
 * constructor, passing null as the third argument.
 */
using FenvoVex.Componentes;
using NpgsqlTypes;
using FenvoVex;

namespace GarriLor
{
    public class ClsNFeFrameworkColumnDBComValor : ClsNFeFrameworkColumnDB
    {
        public ClsNFeFrameworkColumnDBComValor(string pNome, NpgsqlDbType pTipo, object pValor, bool pTemValor)
            : base(pNome, pTipo, null, pValor, pTemValor)
        {
        }
    }
}
