/*
 * Holds one department (database id, numeric code and description) and maps it to the departamento
 * table through commands run by ClsBDPostgreSQL. Save inserts a row and reads back the id and code
 * the database assigned. Update writes another instance's values into this instance's row, and
 * Delete removes this instance's row; both find the row by _id. Get lists rows ordered by code,
 * optionally filtered by the start of the description. Validar runs before Save and Update and
 * rejects a blank description.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Produto.Departamento
{
    /// <summary>
    /// Departamento (setor da balança) dos produtos, tabela departamento.
    /// </summary>
    public class ClsDepartamento : IFrmModeloBuscaItem
    {
        #region VARIAVEIS
        /// <summary>
        /// Database key. It is set only by the constructor or by the RETURNING row in Save, and
        /// read through GetId.
        /// </summary>
        private long _id;
        #endregion

        #region PROPRIEDADES
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Code 0 here means Save will let the database choose the next code.
        /// </summary>
        public ClsDepartamento() : this(0, "", 0)
        {
        }

        public ClsDepartamento(long pId, string pDescricao, int pCodigo)
        {
            _id = pId;
            Descricao = pDescricao;
            Codigo = pCodigo;
        }
        #endregion

        #region METODOS PUBLICOS
        public long GetId()
        {
            return _id;
        }

        public ClsDepartamento Clone()
        {
            return new ClsDepartamento(_id, Descricao, Codigo);
        }

        /// <summary>
        /// Explicit interface member that hands back the typed copy, so interface callers also get
        /// a new instance.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Grids or lists that show the object as text display its description.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }

        /// <summary>
        /// Null, empty and whitespace-only descriptions all throw, so nothing is sent to the
        /// database.
        /// </summary>
        private static void Validar(ClsDepartamento pDepartamento)
        {
            if (string.IsNullOrWhiteSpace(pDepartamento.Descricao))
                throw new Exception("Descrição não informada.");
        }

        /// <summary>
        /// Sem código, grava o próximo livre.
        /// </summary>
        public void Save()
        {
            Validar(this);

            // With codes 1, 2 and 5 and a NULL parameter, COALESCE takes MAX + 1 = 6; an empty
            // table gives 0 + 1 = 1. A given code is inserted as is.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"INSERT INTO departamento(departamento_codigo, descricao)
                VALUES (COALESCE(@departamento_codigo, (SELECT COALESCE(MAX(departamento_codigo), 0) + 1 FROM departamento)), @descricao)
                RETURNING id_departamento, departamento_codigo;");
            // Any code of 0 or less becomes NULL, so the MAX + 1 fallback applies.
            lCommand.Parameters.Add("@departamento_codigo", NpgsqlDbType.Integer).Value = Codigo > 0 ? (object)Codigo : DBNull.Value;
            lCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = Descricao.Trim();

            // The RETURNING row is read back, so after Save this instance holds the stored id and
            // the code actually written.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
            {
                _id = dr.GetInt64(dr.GetOrdinal("id_departamento"));
                Codigo = dr.GetInt32(dr.GetOrdinal("departamento_codigo"));
            });
        }

        /// <summary>
        /// Grava os valores de pDepartamento na linha de this.
        /// </summary>
        public void Update(ClsDepartamento pDepartamento)
        {
            // The argument is validated, not this instance, because only the argument's values are
            // written.
            Validar(pDepartamento);

            NpgsqlCommand lCommand = new NpgsqlCommand("UPDATE departamento SET departamento_codigo = @departamento_codigo, descricao = @descricao WHERE id_departamento = @id_departamento;");
            // Here the code is written as given, 0 included; only Save has the next-free fallback.
            lCommand.Parameters.Add("@departamento_codigo", NpgsqlDbType.Integer).Value = pDepartamento.Codigo;
            lCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pDepartamento.Descricao.Trim();
            lCommand.Parameters.Add("@id_departamento", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        public void Delete()
        {
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM departamento WHERE id_departamento = @id_departamento;");
            lCommand.Parameters.Add("@id_departamento", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }
        #endregion

        #region METODOS ESTATICOS
        /// <summary>
        /// Departamentos por código; a descrição filtra pelo início, sem distinguir maiúsculas.
        /// </summary>
        public static List<ClsDepartamento> Get(string pDescricao)
        {
            List<ClsDepartamento> lLista = new List<ClsDepartamento>();

            NpgsqlCommand lCommand = new NpgsqlCommand(@"SELECT id_departamento, departamento_codigo, descricao FROM departamento
                WHERE (@descricao IS NULL OR descricao ILIKE @descricao) ORDER BY departamento_codigo;");
            // A blank filter becomes NULL, which turns the WHERE test off and returns every row.
            // Otherwise the trimmed text gets a trailing "%", so " car " becomes "car%" and ILIKE
            // matches "Carnes" regardless of case.
            lCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pDescricao) ? DBNull.Value : (object)(pDescricao.Trim() + "%");

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
                lLista.Add(new ClsDepartamento(dr.GetInt64(dr.GetOrdinal("id_departamento")), dr.Get<string>("descricao", ""), dr.Get<int>("departamento_codigo", 0))));

            return lLista;
        }
        #endregion
    }
}
