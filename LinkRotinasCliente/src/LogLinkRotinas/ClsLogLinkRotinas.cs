using LinkRotinasCliente.Usuario;
using LinkRotinasFramework;
using Npgsql;
using NpgsqlTypes;
using System;

namespace LinkRotinasCliente.LogLinkRotinas
{
    /// <summary>
    /// Registro (tabela log_link_rotinas) de uma rotina executada neste cliente: quando e por quem.
    /// </summary>
    public class ClsLogLinkRotinas
    {
        #region Propriedades
        public long Id { get; private set; }
        public ClsRotina Rotina { get; private set; }
        public DateTime Data { get; private set; }
        /// <summary>
        /// Nulo quando a execução foi liberada sem um usuário do sistema.
        /// </summary>
        public ClsUsuario Usuario { get; private set; }
        #endregion

        #region Construtores
        public ClsLogLinkRotinas(long id, ClsRotina rotina, DateTime data, ClsUsuario usuario)
        {
            Id = id;
            Rotina = rotina;
            Data = data;
            Usuario = usuario;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Sem conexão informada, grava por uma conexão nova.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            var command = new NpgsqlCommand(@"
                INSERT INTO log_link_rotinas (id_link_rotina, data, id_usuario)
                VALUES (@id_link_rotina, @data, @id_usuario)
                RETURNING id_log_link_rotinas;", pConnection);
            command.Parameters.Add("@id_link_rotina", NpgsqlDbType.Bigint).Value = Rotina.Id;
            command.Parameters.Add("@data", NpgsqlDbType.Timestamp).Value = Data;
            command.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = (object)Usuario?.Id ?? DBNull.Value;

            Id = Convert.ToInt64(ClsBDPostgreSQL.ExecutaQueryScalar(command));
        }

        /// <summary>
        /// Indica se a rotina já tem execução registrada.
        /// </summary>
        public static bool Exists(long pIdRotina, NpgsqlConnection pConnection)
        {
            var command = new NpgsqlCommand("SELECT EXISTS(SELECT 1 FROM log_link_rotinas WHERE id_link_rotina = @id_link_rotina);", pConnection);
            command.Parameters.Add("@id_link_rotina", NpgsqlDbType.Bigint).Value = pIdRotina;

            return (bool)ClsBDPostgreSQL.ExecutaQueryScalar(command);
        }
        #endregion
    }
}
