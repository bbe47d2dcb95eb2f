/*
 * Brings the database up to the version given by the executing assembly's minor version number by
 * running embedded SQL scripts in order. AtualizarBD reads the stored version through the config
 * service and refuses when the database is ahead. It then runs each script from the next version
 * up to the assembly's through the repository, all on the one connection b, and records the new
 * version last. When the versions already match, it checks that no script for the next version is
 * embedded. ValidarVersaoDB only compares the two numbers.
 */
using FenvoVex;
using GarvoTro.Migrations.Repositories;
using GarvoTro.Padroes;
using GarvoTro.ConfigKeyValue.Services;
using System;
using System.IO;
using System.Reflection;

namespace GarvoTro.Migrations.Services
{
	public class ClsNFSeMigrationService : INFSeMigrationService
	{
		private INFSeMigrationRepository _nfseMigrationRepository;
		private INFSeConfigKeyValueService _nfseConfigKeyValueService;
		private INFSeFrameworkCallback _nfseFrameworkCallback;

		public ClsNFSeMigrationService( INFSeMigrationRepository repository, INFSeConfigKeyValueService nfseConfigKeyValueService, INFSeFrameworkCallback nfseFrameworkCallback )
		{
			_nfseMigrationRepository = repository;
			_nfseConfigKeyValueService = nfseConfigKeyValueService;
			_nfseFrameworkCallback = nfseFrameworkCallback;
		}

		public void AtualizarBD()
		{
			int versaoSendoAtualizada;
			var assembly = Assembly.GetExecutingAssembly();

			// Only the minor part of the assembly version counts, and a missing stored version
			// reads as 0, so every script from 001 up would run.
			int versaoAssembly = assembly.GetName().Version.Minor;
			int versaoDatabase = _nfseConfigKeyValueService.GetVersaoNFSeFramework().GetValueOrDefault();

			string root = $"{assembly.GetName().Name}.Migrations.Versoes";

			if ( versaoAssembly != versaoDatabase )
			{
				if ( versaoAssembly < versaoDatabase )
				{
					throw new Exception( $"Versão do framework da NFS-e inferior à versão do banco de dados.\nFramework NFS-e: {versaoAssembly}\nBanco de dados: {versaoDatabase}." );
				}

				// Kept outside the lambda so the catch message can name the script that failed.
				versaoSendoAtualizada = versaoDatabase;

				try
				{
					ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
					{
						for ( int versao = versaoDatabase + 1; versao <= versaoAssembly; versao++ )
						{
							versaoSendoAtualizada = versao;

							// Example: for versao 7 the resource name is the assembly name
							// followed by .Migrations.Versoes.007.sql; a gap in the numbering
							// throws below.
							string nomeArquivo = $"{root}.{versao.ToString( "000" )}.sql";

							var arqSql = assembly.GetManifestResourceStream( nomeArquivo );
							if ( arqSql != null )
							{
								var sr = new StreamReader( arqSql );
								string sql = sr.ReadToEnd();
								sr.Close();

								_nfseMigrationRepository.ExecuteSql( sql, b );
							}
							else
							{
								throw new Exception( "Arquivo de atualização não encontrado." );
							}
						}

						// Written with the same b after the loop, so the stored version moves only
						// if no script threw.
						_nfseConfigKeyValueService.SetVersaoNFSeFramework( versaoAssembly, b );
					}, _nfseFrameworkCallback.GetDB() );
				}
				catch ( Exception ex )
				{
					// Only the inner message is kept in the new exception.
					throw new Exception( $"Erro ao tentar atualizar banco de dados do framework da NSF-e para versão {versaoSendoAtualizada}\n{ex.Message}\nFramework NSF-e: {versaoAssembly}   Banco de dados: {versaoDatabase}" );
				}
			}
			else
			{
				// With equal versions, an embedded script for version + 1 means a script was added
				// without raising the assembly's minor version.
				string nomeArquivo = $"{root}.{(versaoAssembly + 1).ToString( "000" )}.sql"; ;

				if ( assembly.GetManifestResourceStream( nomeArquivo ) != null )
				{
					throw new Exception( $"Existe um arquivo SQL de atualização do framework da NFS-e mas a versão do framework não foi atualizada.\nArquivo SQL: {nomeArquivo}\nVersão Framework NFS-e: {versaoAssembly}" );
				}
			}
		}

		public void ValidarVersaoDB()
		{
			int versaoAssembly = Assembly.GetExecutingAssembly().GetName().Version.Minor;
			int versaoDatabase = _nfseConfigKeyValueService.GetVersaoNFSeFramework().GetValueOrDefault();

			if ( versaoAssembly != versaoDatabase )
			{
				throw new Exception( $"Versão do framework da NFS-e difere da versão do banco de dados.\nFramework NFS-e: {versaoAssembly}\nBanco de dados: {versaoDatabase}." );
			}
		}
	}
}
