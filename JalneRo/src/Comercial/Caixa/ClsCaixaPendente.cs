/*
 * Records ids of PostgreSQL prepared transactions in the caixa_pendente table so they can be
 * undone later. Save and the parameterless Delete each open their own stand-alone connection and
 * close it in finally. DesfazerTransacoesPendentes reads every pending row, issues ROLLBACK
 * PREPARED for each one through either the shared ClsBDPostgreSQL instance or the local
 * connection, depending on ServidorOuLocal, and then deletes the row. The Obsolete attribute with
 * its error flag set makes any use of the type a compile error.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using JalneRo.Padroes;

namespace JalneRo.Comercial.Caixa
{
    [Obsolete("Marcos: não precisará mais ser utilizado pois o Cupom e TEF estão sendo feitos antes de iniciar a transação. O Prepared não está sendo mais utilizado.", true)]
    public class ClsCaixaPendente
    {
        private String _idTransacao;
        /// <summary>
        /// Chooses the connection used for the rollback: true goes through
        /// ClsBDPostgreSQL.GetInstancia(), and false goes through the stand-alone connection.
        /// </summary>
        private Boolean _servidorOuLocal;

        public ClsCaixaPendente(String pIdTransacao, Boolean pServidorOuLocal)
        {
            _idTransacao = pIdTransacao;
            _servidorOuLocal = pServidorOuLocal;
        }

        public void Save()
        {
            var conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);

            conn.Open();
            
            try
            {
                NpgsqlCommand command = new NpgsqlCommand("INSERT INTO caixa_pendente(id_transacao, servidor_ou_local)"
                    + " VALUES (@id_transacao, @servidor_ou_local);");

                command.Connection = conn;
                command.Parameters.Add("@id_transacao", NpgsqlTypes.NpgsqlDbType.Text).Value = IdTransacao;
                command.Parameters.Add("@servidor_ou_local", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ServidorOuLocal;

                command.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        public void Delete()
        {
            var conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);

            conn.Open();
            
            try
            {
                Delete(conn);
            }
            catch
            {
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// With a null connection the delete runs on the shared ClsBDPostgreSQL instance. Otherwise
        /// it runs on the caller's open connection, which lets DesfazerTransacoesPendentes reuse
        /// its own.
        /// </summary>
        public void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM caixa_pendente WHERE id_transacao = @idTransacao;");
            command.Parameters.Add("@idTransacao", NpgsqlTypes.NpgsqlDbType.Text).Value = IdTransacao;

            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
            else
            {
                command.Connection = pConnection;

                command.ExecuteNonQuery();
            }
        }

        public static void DesfazerTransacoesPendentes()
        {
            var conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
                
            conn.Open();
            
            try
            {
                NpgsqlCommand command = new NpgsqlCommand("SELECT id_transacao, servidor_ou_local FROM caixa_pendente;");
                command.Connection = conn;
                NpgsqlDataReader reader = command.ExecuteReader();

                List<ClsCaixaPendente> transacoesPendentes = new List<ClsCaixaPendente>();
                while (reader.Read())
                {
                    transacoesPendentes.Add(
                        new ClsCaixaPendente(
                            reader.GetString(0),
                            reader.GetBoolean(1)
                            )
                        );
                }

                foreach (ClsCaixaPendente lTransacao in transacoesPendentes)
                {
                    try
                    {
                        // ROLLBACK PREPARED takes the transaction id as a string literal rather
                        // than a bind parameter, so the id is embedded in the statement with each
                        // single quote doubled.
                        command = new NpgsqlCommand("ROLLBACK PREPARED '" + (lTransacao.IdTransacao ?? String.Empty).Replace("'", "''") + "';");

                        if (lTransacao.ServidorOuLocal)
                        {
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                        }
                        else
                        {
                            command.Connection = conn;
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (NpgsqlException e)
                    {
                        // 42704 is PostgreSQL's undefined_object code, raised when no prepared
                        // transaction has that id. It is ignored so that the pending row is still
                        // deleted below. Any other error propagates and leaves the row in place.
                        if (e.Code == "42704")
                        {
                            //-> Esse erro irá acontecer caso a caixa_pendente não foi excluída no sucesso do commit previous prepared e o rollback entrou de surpresa após todo esse fluxo                        
                        }
                        else
                        {
                            //-> Outra exception -> Erro -> Sobe
                            throw;
                        }
                    }

                    // The pending row is deleted through conn, whichever connection the rollback
                    // used.
                    lTransacao.Delete(conn);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        public String IdTransacao
        {
            get { return _idTransacao; }
            set { _idTransacao = value; }
        }

        public Boolean ServidorOuLocal
        {
            get { return _servidorOuLocal; }
            set { _servidorOuLocal = value; }
        }
    }
}
