/*
 * Holds one saved grid layout, made of a name, a user and a list of column settings, and stores it
 * in the config_grid and config_grid_column tables. Save inserts the header and then each column
 * inside one unit of work on the shared ClsBDPostgreSQL instance. Update rewrites the header and
 * hands column changes to ClsStatica.SincronizarLista. Get rebuilds a layout from a join. Each
 * column reads its grid's id through its owner reference, so the columns in a list must belong to
 * the grid that holds it.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using JalneRo.Padroes;
using FenvoVex.GridManagement;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGrid
{
    /// <summary>
    /// The id stays 0 until Save or Get assigns it.
    /// </summary>
    public class ClsConfigGrid : IConfigGrid
    {
        #region Propriedades
        private long _id;

        private String _nome;

        private Administrativo.Usuario.ClsUsuario _usuario;

        public String Nome
        {
            set { _nome = value; }
            get { return _nome; }
        }

        public Administrativo.Usuario.ClsUsuario Usuario
        {
            set { _usuario = value; }
            get { return _usuario; }
        }

        /// <summary>
        /// Builds a new list on each call, so adding or removing through the interface does not
        /// change Colunas, though the column objects themselves are shared.
        /// </summary>
        List<IConfigGridColumn> IConfigGrid.Colunas
        {
            get
            {
                return new List<IConfigGridColumn>(Colunas);
            }
        }

        private List<ClsConfigGridColumn> _colunas = new List<ClsConfigGridColumn>();

        public List<ClsConfigGridColumn> Colunas
        {
            set { _colunas = value; }
            get { return _colunas; }
        }

        #endregion

        #region Construtores
        public ClsConfigGrid()
        {

        }

        /// <summary>
        /// Stores pColunas by reference, not a copy. Clone and Get pass a fresh empty list and fill
        /// it after construction so each column can point back at the new grid.
        /// </summary>
        public ClsConfigGrid(long pId, String pNome, Administrativo.Usuario.ClsUsuario pUsuario, List<ClsConfigGridColumn> pColunas)
        {
            _id = pId;
            _nome = pNome;
            _usuario = pUsuario;
            _colunas = pColunas;
        }
        #endregion

        #region Funções
        public ClsConfigGrid Clone()
        {
            // The copy keeps the same id and user object but gets its own column objects, each
            // re-owned by the copy. Editing the copy's columns leaves the original's unchanged,
            // while both still refer to the same database rows.
            ClsConfigGrid result = new ClsConfigGrid(_id, _nome, _usuario, new List<ClsConfigGridColumn>());
            foreach (var item in Colunas)
                result.Colunas.Add(item.Clone(result));

            return result;
        }

        public Int64 GetId()
        {
            return _id;
        }

        // CRIANDO OS DADOS
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                INSERT INTO config_grid(
                    nome, 
                    id_usuario
                ) VALUES (
                    @nome, 
                    @id_usuario
                ) RETURNING id_config_grid;
            ");
            cmd.Parameters.Add("@nome", NpgsqlDbType.Text).Value = Nome;
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = this.Usuario.GetId();

            try
            {
                // The header insert must run before the column loop, because each column's Save
                // reads GetOwner().GetId() and needs the id just returned. All commands go through
                // the same instance between BeginWork and CommitWork.
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                // Cria
                _id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                // Cria colunas
                foreach (var item in Colunas)
                    item.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Any failure, including one in a column insert, rolls back the header insert as
                // well and rethrows the original exception. _id and any column ids already
                // assigned keep the values returned before the failure.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        // MODIFICANDO OS DADOS
        public void Update(ClsConfigGrid pConfigGrid)
        {
            // Name and user come from pConfigGrid, the edited state, while the row to change is
            // picked by this grid's own id.
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                UPDATE config_grid SET 
                    nome = @nome, 
                    id_usuario = @id_usuario
                WHERE 
                    id_config_grid = @id_config_grid;
            ");
            cmd.Parameters.Add("@nome", NpgsqlDbType.Text).Value = pConfigGrid.Nome;
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pConfigGrid.Usuario.GetId();

            cmd.Parameters.Add("@id_config_grid", NpgsqlDbType.Bigint).Value = this.GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                // The header update runs first. Column changes then go to SincronizarLista with a
                // matcher that pairs a column with the one of equal GetId in the other list.
                // Columns built with the one-argument constructor and not yet saved all have id 0,
                // so they match each other.
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                // Mudando as colunas
                ClsStatica.SincronizarLista(
                    this.Colunas, 
                    pConfigGrid.Colunas,
                    (List<IDataTreatment> pList, IDataTreatment pObject) => 
                            pList.Find(it => ((ClsConfigGridColumn)it).GetId() == ((ClsConfigGridColumn)pObject).GetId()));

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Rolls back the header update together with any column changes already made, then
                // rethrows.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }


        // CARREGAR OS DADOS
        public static ClsConfigGrid Get(String pNome, Administrativo.Usuario.ClsUsuario pUsuario)
        {
            // A whitespace-only name counts as missing and, like null, raises
            // ArgumentNullException.
            if (String.IsNullOrWhiteSpace(pNome))
                throw new ArgumentNullException("pNome");

            if (pUsuario == null)
                throw new ArgumentNullException("pUsuario");

            // Stays null when no config_grid row matches the name and user, and that null is what
            // the caller receives.
            ClsConfigGrid result = null;

            // The LEFT JOIN yields one row per column, or a single row with null column fields for
            // a grid that has none. That is why the header is built only from the first row and a
            // column only from rows that carry a column id.
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                SELECT 
	                config_grid.id_config_grid, 
	                config_grid.nome, 
	                config_grid.id_usuario,
	                -- Configurações das colunas
	                config_grid_column.id_config_grid_column, 
	                config_grid_column.column_index, 
	                config_grid_column.display_index, 
	                config_grid_column.width, 
	                config_grid_column.visible
                FROM 
	                config_grid
	                LEFT JOIN config_grid_column USING(id_config_grid)
                WHERE 
	                config_grid.nome = @nome AND 
	                config_grid.id_usuario = @id_usuario;
            ");
            cmd.Parameters.Add("@nome", NpgsqlDbType.Text).Value = pNome;
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pUsuario.GetId();

            NpgsqlDataReader resultset = null;
            try
            {
                // Uses a new connection opened here, which the finally block closes.
                cmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                cmd.Connection.Open();
                resultset = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                while (resultset.Read())
                {
                    // Criando a configuração
                    if (result == null)
                    {
                        // The user object passed in is reused instead of being reloaded from
                        // id_usuario, which the WHERE clause makes equal to its id.
                        result = new ClsConfigGrid(
                            resultset.GetInt64(resultset.GetOrdinal("id_config_grid")),
                            resultset.GetString(resultset.GetOrdinal("nome")),
                            pUsuario,
                            new List<ClsConfigGridColumn>());
                    }

                    // Criando as colunas
                    if (!resultset.IsDBNull(resultset.GetOrdinal("id_config_grid_column")))
                    {
                        result.Colunas.Add(
                            new ClsConfigGridColumn(
                                resultset.GetInt64(resultset.GetOrdinal("id_config_grid_column")),
                                result,
                                resultset.GetInt32(resultset.GetOrdinal("column_index")),
                                resultset.GetInt32(resultset.GetOrdinal("display_index")),
                                resultset.GetInt32(resultset.GetOrdinal("width")),
                                resultset.GetBoolean(resultset.GetOrdinal("visible"))));
                    }
                }
            }
            finally
            {
                // The reader is closed before its connection. Both checks let this block run after
                // a failure at any point, including when GetNewConnectionEmRede or Open threw.
                if (resultset != null && !resultset.IsClosed)
                    resultset.Close();

                if (cmd.Connection != null && cmd.Connection.State != System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }

            return result;
        }
        #endregion
    }
}
