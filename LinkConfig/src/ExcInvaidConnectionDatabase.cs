/*
 * Exception with a fixed message for a failed database connection.
 */
using System;

namespace LinkConfig
{
    public class ExcInvaidConnectionDatabase : Exception
    {
        public ExcInvaidConnectionDatabase() : base("Não foi possível conectar-se à base de dados.")
        {

        }
    }
}
