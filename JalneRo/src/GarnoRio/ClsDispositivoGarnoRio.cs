using FenvoVex.Extensions;
using JalneRo.Padroes;
using Npgsql;
using System.Collections.Generic;

namespace JalneRo.GarnoRio
{
    /// <summary>
    /// Dispositivo registrado para usar o sistema (tabela pc_users): serial, nome e o sistema que
    /// usa (os do aplicativo movel tem Sistema "Link Móvel").
    /// </summary>
    public class ClsDispositivoGarnoRio
    {
        public ClsDispositivoGarnoRio(long id, string serial, string nomeEstacao, string sistema)
        {
            Id = id;
            Serial = serial;
            NomeEstacao = nomeEstacao;
            Sistema = sistema;
        }

        public long Id { get; private set; }
        public string Serial { get; }
        public string NomeEstacao { get; }
        public string Sistema { get; }

        /// <summary>
        /// Grava o dispositivo; o banco recusa quando a licenca nao tem mais conexoes.
        /// </summary>
        public void Save(NpgsqlConnection conexao = null)
        {
            using (var cmd = new NpgsqlCommand(@"INSERT INTO pc_users (serial, nome_estacao, sistema) VALUES (@serial, @nome_estacao, @sistema) RETURNING id_pc_users;", conexao))
            {
                cmd.Parameters.AddWithValue("@serial", Serial);
                cmd.Parameters.AddWithValue("@nome_estacao", (object)NomeEstacao ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@sistema", (object)Sistema ?? System.DBNull.Value);
                Id = System.Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
            }
        }

        /// <summary>
        /// Dispositivos registrados; com serial, so o desse serial.
        /// </summary>
        public static List<ClsDispositivoGarnoRio> GetAll(string serial = null, NpgsqlConnection conexao = null)
        {
            var dispositivos = new List<ClsDispositivoGarnoRio>();
            using (var cmd = new NpgsqlCommand(@"SELECT id_pc_users, serial, nome_estacao, sistema FROM pc_users WHERE (@serial::text IS NULL OR serial = @serial) ORDER BY id_pc_users;", conexao))
            {
                cmd.Parameters.AddWithValue("@serial", (object)serial ?? System.DBNull.Value);
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => dispositivos.Add(new ClsDispositivoGarnoRio(
                    dr.Get<long>("id_pc_users"),
                    dr.Get<string>("serial"),
                    dr.Get<string>("nome_estacao"),
                    dr.Get<string>("sistema"))));
            }
            return dispositivos;
        }
    }
}
