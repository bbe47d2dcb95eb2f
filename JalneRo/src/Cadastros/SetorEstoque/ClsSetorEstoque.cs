/*
 * Represents a stock sector as an id and a description, and loads sectors from the setor_estoque
 * table for search lists. Get builds a SELECT with an optional description filter, runs it through
 * the shared PostgreSQL helper and turns each row into an instance. ExisteMaisDeUm asks the
 * database whether more than one sector row exists. The id is written only by the constructor or,
 * from subclasses, by SetId, so a subclass can record the key the database returns after an
 * insert.
 */
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;
using System.Collections.Generic;

namespace JalneRo.Cadastros.SetorEstoque
{
    public class ClsSetorEstoque : IFrmModeloBuscaItem
    {

        /// <summary>
        /// Database key of the row. It stays 0 for an instance made with the parameterless
        /// constructor until a subclass calls SetId.
        /// </summary>
        private long _id;

        private string _descricao;
        public string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }

        public ClsSetorEstoque()
        {

        }

        public ClsSetorEstoque(long pId, string pDescricao)
        {
            _id = pId;
            _descricao = pDescricao;
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone: the id and the description reference are copied into a
        /// new object.
        /// </summary>
        public ClsSetorEstoque Clone()
        {
            return (ClsSetorEstoque)MemberwiseClone();
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Protected so only subclasses can assign the key, as ClsSetorEstoqueFull does after its
        /// INSERT returns one.
        /// </summary>
        protected void SetId(long pId)
        {
            _id = pId;
        }

        public static List<ClsSetorEstoque> Get(NpgsqlConnection pConnection = null, string pDescricao = null)
        {
            List<ClsSetorEstoque> lstSetoresEstoque = new List<ClsSetorEstoque>();

            NpgsqlCommand CommandSetorEstoque = new NpgsqlCommand(@"
                SELECT 
                    id_setor_estoque, 
                    descricao 
                FROM 
                    setor_estoque");

            // Holds the keyword for the next condition. After the first filter it becomes AND, so
            // a later condition would be joined to it instead of opening a second WHERE.
            string StrWhere = " WHERE ";

            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                CommandSetorEstoque.CommandText += StrWhere;
                StrWhere = " AND ";

                CommandSetorEstoque.CommandText += "descricao ILIKE @descricao";
                // The value is wrapped in % on both sides, so ILIKE does a case-insensitive
                // substring match. For example, pDescricao "ALM" becomes "%ALM%" and matches
                // "Almoxarifado central".
                CommandSetorEstoque.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pDescricao + "%";
            }

            CommandSetorEstoque.CommandText += @"
                ORDER BY 
                    descricao;";

            CommandSetorEstoque.Connection = pConnection;
            NpgsqlDataReader Reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(CommandSetorEstoque);
            try
            {
                while (Reader.Read())
                {
                    lstSetoresEstoque.Add(new ClsSetorEstoque(
                        Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque")),
                        Reader.GetString(Reader.GetOrdinal("descricao"))
                    ));
                }
            }
            finally
            {
                // Closes the reader on both the normal path and the exception path, including when
                // reading a row throws.
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
            }

            return lstSetoresEstoque;
        }

        public static bool ExisteMaisDeUm()
        {
            // The comparison runs in SQL, so the scalar is a boolean: 0 or 1 rows give false, and
            // 2 or more give true.
            NpgsqlCommand CommandExiste = new NpgsqlCommand(@"SELECT count(id_setor_estoque) > 1 FROM setor_estoque;");
            return (bool) ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(CommandExiste);
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

    }
}
