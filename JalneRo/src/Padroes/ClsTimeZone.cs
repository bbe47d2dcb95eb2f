/*
 * Reads the UTC offset in hours of the database and of the operating system, and can set the
 * database time zone from the operating system's offset.
 */
using Npgsql;

namespace JalneRo.Padroes
{
    public static class ClsTimeZone
    {
        public static double DiferencaHorasUTCBanco
        {
            get
            {
                ClsBDPostgreSQL vBDPostgreSQL = ClsBDPostgreSQL.GetInstancia();
                NpgsqlCommand cmdConsulta = new NpgsqlCommand("SELECT DATE_PART('HOUR',  (NOW() - (NOW() AT TIME ZONE 'UTC')));");
                // DATE_PART returns double precision, which the cast expects, and only the hour
                // part of the difference is kept.
                return (double)vBDPostgreSQL.ExecutaQueryScalar(cmdConsulta);
            }
        }

        public static double DiferencaHorasUTCSO
        {
            get
            {
                // Only whole hours are kept, so a half-hour offset loses its minutes.
                return System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now).Hours;
            }
        }

        public static void SincDiferencaHorasUTCBanco()
        {
            ClsBDPostgreSQL vBDPostgreSQL = ClsBDPostgreSQL.GetInstancia();
            // Double quotes in the database name are doubled to keep the identifier quoted. The
            // new setting applies to sessions opened afterwards.
            NpgsqlCommand cmd = new NpgsqlCommand("ALTER DATABASE \"" + (ClsConfig.BDDatabase ?? string.Empty).Replace("\"", "\"\"") + "\" SET timezone TO '" + DiferencaHorasUTCSO.ToString() +  "';");
            vBDPostgreSQL.ExecutaQuery(cmd);
        }
    }
}
