/*
 * Runs a raw SQL string as one command inside ClsDBUtils.Transaction, passing the caller's banco
 * along to it.
 */
using FenvoVex;
using Npgsql;
using GarvoTro.Padroes;

namespace GarvoTro.Migrations.Repositories
{
	public class ClsNFSeMigrationRepository : INFSeMigrationRepository
	{
		public void ExecuteSql( string sql, IFenvoVexDB banco = null )
		{
			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				using ( var cmd = new NpgsqlCommand( sql ) )
				{
					b.ExecutaQuery( cmd );
				}
			}, banco );
		}
	}
}
