/*
 * Holds a minimal employee record and reads it from the funcionario table for search forms and
 * lookups by id. Get builds one parameterized query with three filters, each switched off when its
 * parameter is NULL or true. GetById reuses that query with only the id set and throws when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using DaldeVio;

namespace JalneRo.Cadastros.Funcionario
{
    /// <summary>
    /// Funcionário resumido (id, nome, inativo), usado nas buscas, na OS e como fonte financeira.
    /// </summary>
    public class ClsFuncionario : IFrmModeloBuscaItem, IFonte
    {
        #region Variaveis
        protected long _id;
        #endregion

        #region Propriedades
        public string Nome { get; set; }
        public bool Inativo { get; set; }

        public string Descricao
        {
            get { return Nome; }
        }
        #endregion

        #region Construtores
        public ClsFuncionario(long pId, string pNome, bool pInativo)
        {
            _id = pId;
            Nome = pNome;
            Inativo = pInativo;
        }
        #endregion

        #region Métodos Públicos
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// A memberwise copy is complete here because the fields are a long, an immutable string
        /// and a bool, so the copy shares nothing mutable.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (ClsFuncionario)MemberwiseClone();
        }

        public override string ToString()
        {
            return Nome;
        }
        #endregion

        #region Métodos Estáticos
        /// <summary>
        /// pInativos keeps its default of true, so an inactive employee is still found by id.
        /// </summary>
        public static ClsFuncionario GetById(long pId)
        {
            List<ClsFuncionario> lLista = Get(pId: pId);
            if (lLista.Count == 0)
                throw new Exception("Funcionário não encontrado.");
            return lLista[0];
        }

        /// <summary>
        /// Funcionários pelo nome; o nome filtra pelo início, sem distinguir maiúsculas.
        /// </summary>
        public static List<ClsFuncionario> Get(string pNome = null, bool pInativos = true, long? pId = null)
        {
            List<ClsFuncionario> lLista = new List<ClsFuncionario>();

            // Each condition is disabled by its parameter: a NULL @nome or @id_funcionario matches
            // every row, and @inativos true admits inactive rows alongside active ones.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"SELECT id_funcionario, nome, inativo FROM funcionario
                WHERE (@nome IS NULL OR nome ILIKE @nome)
                  AND (@inativos OR NOT inativo)
                  AND (@id_funcionario IS NULL OR id_funcionario = @id_funcionario)
                ORDER BY nome;");
            // The trailing % makes ILIKE match by prefix. For example, " ana " becomes "ana%" and
            // matches "Ana Paula", and a blank name sends NULL, which filters nothing.
            lCommand.Parameters.Add("@nome", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pNome) ? DBNull.Value : (object)(pNome.Trim() + "%");
            lCommand.Parameters.Add("@inativos", NpgsqlDbType.Boolean).Value = pInativos;
            lCommand.Parameters.Add("@id_funcionario", NpgsqlDbType.Bigint).Value = pId == null ? DBNull.Value : (object)pId;

            // Each row read becomes one ClsFuncionario, and the list keeps the alphabetical order
            // from the ORDER BY.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
                lLista.Add(new ClsFuncionario(dr.GetInt64(dr.GetOrdinal("id_funcionario")), dr.Get<string>("nome", ""), dr.Get<bool>("inativo", false))));

            return lLista;
        }
        #endregion
    }
}
