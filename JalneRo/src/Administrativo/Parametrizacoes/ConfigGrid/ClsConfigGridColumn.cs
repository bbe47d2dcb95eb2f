/*
 * Holds the stored index, display index, width and visibility of one grid column, and writes them
 * to config_grid_column linked to the owning ClsConfigGrid by that grid's id. Save, Update and
 * Delete each run a single command on the shared ClsBDPostgreSQL instance and open no transaction
 * of their own. ClsConfigGrid.Save calls Save inside its unit of work. The explicit
 * IDataTreatment.Update lets list-synchronising code pass another column in.
 */
using System;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.GridManagement;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGrid
{
    public class ClsConfigGridColumn : IConfigGridColumn, IDataTreatment
    {
        #region Propriedades
        /// <summary>
        /// Zero until Save stores the generated key or a constructor supplies one. Update and
        /// Delete target the row with this id.
        /// </summary>
        private long _id;

        /// <summary>
        /// The grid whose id is written as id_config_grid on Save. That grid must already have its
        /// id by the time Save runs.
        /// </summary>
        private ClsConfigGrid _owner;

        private int _columnIndex;

        private int _displayIndex;

        private int _width;

        private bool _visible;

        public int ColumnIndex
        {
            set { _columnIndex = value; }
            get { return _columnIndex; }
        }

        public int DisplayIndex
        {
            set { _displayIndex = value; }
            get { return _displayIndex; }
        }

        public int Width
        {
            set { _width = value; }
            get { return _width; }
        }

        public bool Visible
        {
            set { _visible = value; }
            get { return _visible; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Leaves the id at 0 and the settings at 0, 0, 0 and false until they are set through the
        /// properties.
        /// </summary>
        public ClsConfigGridColumn(ClsConfigGrid pOwner)
        {
            _owner = pOwner;
        }

        public ClsConfigGridColumn(long pId, ClsConfigGrid pOwner, int pColumnIndex, int pDisplayIndex, int pWidth, bool pVisible)
        {
            _id = pId;
            _owner = pOwner;
            _columnIndex = pColumnIndex;
            _displayIndex = pDisplayIndex;
            _width = pWidth;
            _visible = pVisible;
        }

        #endregion

        #region Funções

        /// <summary>
        /// Keeps the id, so the clone still refers to the same row; only the owner changes.
        /// </summary>
        public ClsConfigGridColumn Clone(ClsConfigGrid pOwner)
        {
            return new ClsConfigGridColumn(_id, pOwner, _columnIndex, _displayIndex, _width, _visible);
        }

        public Int64 GetId()
        {
            return _id;
        }

        public ClsConfigGrid GetOwner()
        {
            return _owner;
        }

        // CRIAR OS DADOS
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                INSERT INTO config_grid_column(
                    id_config_grid, 
                    column_index, 
                    display_index, 
                    width, 
                    visible
                ) VALUES (
                    @id_config_grid, 
                    @column_index, 
                    @display_index, 
                    @width, 
                    @visible
                ) RETURNING id_config_grid_column;
            ");
            // The owner's id is read at call time, not when the column was created.
            cmd.Parameters.Add("@id_config_grid", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@column_index", NpgsqlDbType.Integer).Value = this.ColumnIndex;
            cmd.Parameters.Add("@display_index", NpgsqlDbType.Integer).Value = this.DisplayIndex;
            cmd.Parameters.Add("@width", NpgsqlDbType.Integer).Value = this.Width;
            cmd.Parameters.Add("@visible", NpgsqlDbType.Boolean).Value = this.Visible;
            
            // Stores the key returned by RETURNING. A second Save on the same object inserts
            // another row rather than updating this one.
            this._id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        // MODIFICAR OS DADOS
        public void Update(ClsConfigGridColumn pConfigColumn)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                UPDATE config_grid_column SET 
	                id_config_grid = @id_config_grid, 
	                column_index = @column_index, 
	                display_index = @display_index, 
	                width = @width, 
	                visible = @visible
                WHERE id_config_grid_column = @id_config_grid_column;
            ");
            // Every value, including the grid link, comes from pConfigColumn, while the row is
            // chosen by this column's id. If pConfigColumn is this column's Clone with id 7, for
            // example, row 7 takes the clone's values.
            cmd.Parameters.Add("@id_config_grid", NpgsqlDbType.Bigint).Value = pConfigColumn.GetOwner().GetId();
            cmd.Parameters.Add("@column_index", NpgsqlDbType.Integer).Value = pConfigColumn.ColumnIndex;
            cmd.Parameters.Add("@display_index", NpgsqlDbType.Integer).Value = pConfigColumn.DisplayIndex;
            cmd.Parameters.Add("@width", NpgsqlDbType.Integer).Value = pConfigColumn.Width;
            cmd.Parameters.Add("@visible", NpgsqlDbType.Boolean).Value = pConfigColumn.Visible;

            cmd.Parameters.Add("@id_config_grid_column", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        // EXCLUSÃO
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"
                DELETE FROM config_grid_column
                WHERE id_config_grid_column = @id_config_grid_column;
            ");
            // Deletes by this id only. The object keeps its id and settings afterwards.
            cmd.Parameters.Add("@id_config_grid_column", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
        #endregion

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // The cast throws InvalidCastException when the new object is not a
            // ClsConfigGridColumn.
            this.Update((ClsConfigGridColumn)pNovoObjeto);
        }
    }
}
