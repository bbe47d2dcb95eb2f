/*
 * Generic PostgreSQL CRUD base in which a subclass supplies only the table name and the mapping
 * between an entity and its NpgsqlParameter list or row data. Every SQL text is built from those
 * parameter names, so each name without its @ must equal a column name. Each operation runs
 * through ClsDBUtils.Transaction with the caller's banco. SaveOrUpdate asks Exists first, then
 * picks an UPDATE or an INSERT ... RETURNING whose row is written back to the entity. OnSave,
 * OnSaveReturning and OnUpdade are the hooks subclasses extend.
 */
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarvoTro.Padroes.Repositories
{
	using Npgsql;

	public abstract class ClsBaseRepository<T> : IBaseRepository<T> where T : IBaseEntity
	{
		protected abstract string Table { get; }

		public abstract List<NpgsqlParameter> ToParameters( T entity );
		public abstract T FromData( object data, IFenvoVexDB banco = null, params object[] extras );

		/// <summary>
		/// Example: Table nfse gives id_nfse, used in every WHERE clause and as the default
		/// RETURNING column.
		/// </summary>
		protected virtual string ColumnId => $"id_{Table}";
		protected virtual List<string> ReturnColumns => new List<string>() { ColumnId };

		protected virtual void OnSave( T entity, IFenvoVexDB banco = null )
		{
		}

		protected virtual void OnSaveReturning( T entity, NpgsqlDataReader dr )
		{
			// Reads the first returning column as the new key, so an override that adds columns to
			// ReturnColumns must keep the key first or replace this method.
			entity.Id = dr.Get<long>( ReturnColumns.First() );
		}

		protected virtual void OnUpdade( T entity, IFenvoVexDB banco = null )
		{
		}

		private void Save( T entity, IFenvoVexDB banco = null )
		{
			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				// For a new entity (Id 0 or below) the id parameter is dropped so the database
				// supplies the key; a positive Id is inserted as given.
				List<NpgsqlParameter> parameters = ToParameters( entity )
					.FindAll( p => entity.Id > 0 || p.ParameterName.Replace( "@", "" ) != ColumnId );
				// Npgsql 4 refuses a parameter whose value is null; NULL columns go as DBNull.
				parameters.ForEach( p => p.Value = p.Value ?? DBNull.Value );

				var cmd = new NpgsqlCommand( $@"
                    INSERT INTO {Table} (
                        {string.Join( ", ", parameters.Select( p => p.ParameterName.Replace( "@", "" ) ) )}
                    ) VALUES (
                        {string.Join( ", ", parameters.Select( p => p.ParameterName ) )}
                    ) RETURNING
                        {string.Join( ", ", ReturnColumns )};
                " );
				cmd.Parameters.AddRange( parameters.ToArray() );

				// OnSaveReturning runs before OnSave, so OnSave already sees the new Id.
				b.ExecutaLeitura( cmd, dr => OnSaveReturning( entity, dr ) );

				OnSave( entity, b );
			}, banco );
		}

		private void Update( T nfse, IFenvoVexDB banco = null )
		{
			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				// Every parameter, the id included, goes into SET; the WHERE clause needs one
				// parameter named @ plus ColumnId among them.
				List<NpgsqlParameter> parameters = ToParameters( nfse );
				parameters.ForEach( p => p.Value = p.Value ?? DBNull.Value );

				var cmd = new NpgsqlCommand( $@"
                    UPDATE {Table} SET
                        {string.Join( ", ", parameters.Select( p => $"{p.ParameterName.Replace( "@", "" )} = {p.ParameterName}" ) )}
                    WHERE
                        {ColumnId} = @{ColumnId};
                " );
				cmd.Parameters.AddRange( parameters.ToArray() );

				b.ExecutaQuery( cmd );

				OnUpdade( nfse, b );
			}, banco );
		}

		public virtual void SaveOrUpdate( T entity, IFenvoVexDB banco = null )
		{
			// With Id 0 no row matches, so new entities take the INSERT path; a positive Id with
			// no row is inserted with that Id.
			if ( Exists( entity.Id, banco ) )
				Update( entity, banco );
			else
				Save( entity, banco );
		}

		public void Delete( long id, IFenvoVexDB banco = null )
		{
			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				var cmd = new NpgsqlCommand( $"DELETE FROM {Table} WHERE {ColumnId} = @{ColumnId};" );
				cmd.Parameters.AddWithValue( $"@{ColumnId}", id );

				b.ExecutaQuery( cmd );
			}, banco );
		}

		public bool Exists( long id, IFenvoVexDB banco = null )
		{
			bool exists = false;

			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				var cmd = new NpgsqlCommand( $"SELECT EXISTS(SELECT 1 FROM {Table} WHERE {ColumnId} = @{ColumnId});" );
				cmd.Parameters.AddWithValue( $"@{ColumnId}", id );

				exists = (bool)b.ExecutaQueryScalar( cmd );
			}, banco );

			return exists;
		}

		public bool TableExists( IFenvoVexDB banco = null )
		{
			bool exists = false;

			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				// Compares table_name across all schemas, exactly as Table is spelled.
				var cmd = new NpgsqlCommand( "SELECT EXISTS (SELECT table_name FROM information_schema.tables WHERE table_name = @table_name);" );
				cmd.Parameters.AddWithValue( "@table_name", Table );
				exists = (bool)b.ExecutaQueryScalar( cmd );
			}, banco );

			return exists;
		}

		public T GetById( long id, IFenvoVexDB banco = null )
		{
			T entity = default;

			ClsDBUtils.Transaction( ( IFenvoVexDB b ) =>
			{
				var cmd = new NpgsqlCommand( $"SELECT * FROM {Table} WHERE {ColumnId} = @{ColumnId};" );
				cmd.Parameters.AddWithValue( $"@{ColumnId}", id );

				b.ExecutaLeituraDt( cmd, row =>
				{
					// With no matching row, entity stays at default(T), which is null for
					// reference types.
					entity = FromData( row, b );
				} );
			}, banco );

			return entity;
		}
	}
}
