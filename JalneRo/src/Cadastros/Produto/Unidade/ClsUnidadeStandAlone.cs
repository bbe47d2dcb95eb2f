/*
 * Mirrors units into a separate database reached through connections from
 * ClsBDPostgreSQL.GetNewConnectionStandAlone, keeping the same ids as the source units.
 * Sincronizar reads the mirrored rows with Get and compares them by id with the list it receives.
 * It then deletes, updates and inserts on one new connection, according to three flags. The
 * private Save, Update and Delete overloads each run one statement on the connection they are
 * given and leave opening and closing it to the caller.
 */
using Npgsql;
using System.Collections.Generic;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.Unidade
{
    public class ClsUnidadeStandAlone : ClsUnidade
    {
        /// <summary>
        /// The full description is always set to empty, since the mirror writes only id,
        /// description and decimal places, and also reads the inactive flag.
        /// </summary>
        public ClsUnidadeStandAlone(long pId, string pDescricao, int pNumeroCasasDecimais, bool pInativo) : base(pId, pDescricao, pNumeroCasasDecimais, "", pInativo)
        {
        }

        public ClsUnidadeStandAlone(ClsUnidade pUnidade) : base(pUnidade.GetId(), pUnidade.Descricao, pUnidade.NumeroCasasDecimais, "", pUnidade.Inativo)
        {
        }

        /// <summary>
        /// Has the same signature as the inherited public Save, so inside this class it hides that
        /// method. The id is written explicitly so the mirror row keeps the source id, and the
        /// inactive flag is not written.
        /// </summary>
        private void Save(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"INSERT INTO prod_unidade(
                        id_prod_unidade, 
                        descricao, 
                        numero_casas_decimais)
                    VALUES (
                        @id_prod_unidade, 
                        @descricao, 
                        @numero_casas_decimais);");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Descricao;
            cmd.Parameters.Add("@numero_casas_decimais", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroCasasDecimais;
            int iRowsAffected = cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the row with pUnidade's id; Sincronizar passes the same object as both receiver
        /// and argument.
        /// </summary>
        private void Update(NpgsqlConnection pConnection, ClsUnidadeStandAlone pUnidade)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"UPDATE prod_unidade SET 
                        descricao=@descricao, 
                        numero_casas_decimais=@numero_casas_decimais
                    WHERE id_prod_unidade = @id_prod_unidade;");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUnidade.GetId();
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pUnidade.Descricao;
            cmd.Parameters.Add("@numero_casas_decimais", NpgsqlTypes.NpgsqlDbType.Integer).Value = pUnidade.NumeroCasasDecimais;
            int iRowsAffected = cmd.ExecuteNonQuery();
        }

        private void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
            @"DELETE FROM prod_unidade WHERE id_prod_unidade = @id_prod_unidade;");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            int iRowsAffected = cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every mirrored unit, inactive ones included, using its own connection, which is
        /// closed on both success and failure.
        /// </summary>
        public static List<ClsUnidadeStandAlone> Get()
        {
            List<ClsUnidadeStandAlone> listUnidade = new List<ClsUnidadeStandAlone>();

            NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            connection.Open();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand(
                @"SELECT id_prod_unidade, descricao, numero_casas_decimais, inativo FROM prod_unidade;");
                cmd.Connection = connection;
                NpgsqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    listUnidade.Add(new ClsUnidadeStandAlone(
                        dr.GetInt64(dr.GetOrdinal("id_prod_unidade")),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")))
                    );
                }
            }
            catch
            {
                // Closes the connection before rethrowing, so a failed read does not leave it
                // open.
                connection.Close();
                throw;
            }
            connection.Close();
            return listUnidade;
        }

        public static void Sincronizar(List<ClsUnidade> pUnidades, bool pInserir, bool pAlterar, bool pExcluir)
        {
            List<ClsUnidadeStandAlone> listUnidadesStandAlone = Get();
            List<ClsUnidadeStandAlone> listUnidadesStandAloneDelete = new List<ClsUnidadeStandAlone>();
            List<ClsUnidadeStandAlone> listUnidadesStandAloneUpdate = new List<ClsUnidadeStandAlone>();
            List<ClsUnidadeStandAlone> listUnidadesStandAloneNew = new List<ClsUnidadeStandAlone>();

            foreach (ClsUnidadeStandAlone unidadeOld in listUnidadesStandAlone)
            {
                // Ids found in both lists go to the update list even when nothing changed, so
                // every matching row is rewritten.
                ClsUnidade unidadeNew = pUnidades.Find(u => u.GetId() == unidadeOld.GetId());
                if(unidadeNew == null)
                    listUnidadesStandAloneDelete.Add(unidadeOld);
                else
                    listUnidadesStandAloneUpdate.Add(new ClsUnidadeStandAlone(unidadeNew));
            }

            foreach (ClsUnidade unidadeNew in pUnidades)
            {
                // Example: mirror ids {1, 2} and pUnidades ids {2, 3} give delete {1}, update {2}
                // and insert {3}.
                if (!listUnidadesStandAlone.Exists(u => u.GetId() == unidadeNew.GetId()))
                {
                    listUnidadesStandAloneNew.Add(new ClsUnidadeStandAlone(unidadeNew));
                }
            }

            // The changes use a second connection, opened only after Get has closed its own.
            NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            connection.Open();
            try
            {
                // Deletes run before updates, and updates before inserts. A false flag skips that
                // group, although all three lists are still built. An exception stops the
                // remaining statements and closes the connection before rethrowing.
                if (pExcluir)
                {
                    foreach (ClsUnidadeStandAlone unidade in listUnidadesStandAloneDelete)
                        unidade.Delete(connection);
                }
                if (pAlterar)
                {
                    foreach (ClsUnidadeStandAlone unidade in listUnidadesStandAloneUpdate)
                        unidade.Update(connection, unidade);
                }
                if (pInserir)
                {
                    foreach (ClsUnidadeStandAlone unidade in listUnidadesStandAloneNew)
                        unidade.Save(connection);
                }
            }
            catch
            {
                connection.Close();
                throw;
            }
            connection.Close();
        }
    }
}
