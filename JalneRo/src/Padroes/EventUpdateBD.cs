/*
 * Database version-upgrade callbacks that take integer version numbers; the StandAlone variants
 * also pass the NpgsqlConnection in use.
 */
using Npgsql;

namespace JalneRo.Padroes
{
    public delegate void EventAferUpdateBD(int pVersaoAnterior, int pVersaoAtual);
    public delegate void EventUpdatingBD(int pVersao);
    public delegate void EventBeforeUpdateBD(int pVersaoSistema, int pVersaoBD);
    public delegate void EventBeforeUpdateBDStandAlone(int pVersaoSistema, int pVersaoBDStandAlone, NpgsqlConnection pConnection);
    public delegate void EventUpdatingBDStandAlone(int pVersao, NpgsqlConnection pConnection);
}
