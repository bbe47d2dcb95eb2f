using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;

namespace ImpressoraFiscalFramework.ECF
{
    /// <summary>
    /// Payment method programmed on a fiscal printer, stored in ecf_forma_pagamento: its name and
    /// slot position, owned by the printer's ClsECF.
    /// </summary>
    public class ClsECFFormaPagamento : ClsECFRegistro
    {
        private long _id;
        private ClsECF _owner;

        public ClsECFFormaPagamento(long pId, ClsECF pOwner, string pNome, int pPosicao)
        {
            _id = pId;
            _owner = pOwner;
            Nome = pNome;
            Posicao = pPosicao;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsECF GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Inserts the row for the owner printer; the id the database generates replaces the one
        /// given to the constructor.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO ecf_forma_pagamento(id_ecf, nome, posicao)
                    VALUES (@id_ecf, @nome, @posicao)
                    RETURNING id_ecf_forma_pagamento;");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            cmd.Parameters.Add("@nome", NpgsqlDbType.Text).Value = Nome;
            cmd.Parameters.Add("@posicao", NpgsqlDbType.Integer).Value = Posicao;

            _id = (long)cmd.ExecuteScalar();
        }

        /// <summary>
        /// Payment methods stored for the printer, in slot order.
        /// </summary>
        public static List<ClsECFFormaPagamento> Get(NpgsqlConnection pConnection, ClsECF pECF)
        {
            List<ClsECFFormaPagamento> lst = new List<ClsECFFormaPagamento>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT id_ecf_forma_pagamento, nome, posicao
                    FROM ecf_forma_pagamento
                    WHERE id_ecf = @id_ecf
                    ORDER BY posicao ASC;");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = pECF.GetId();

            using (NpgsqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    lst.Add(new ClsECFFormaPagamento(dr.GetInt64(0), pECF, dr.GetString(1), dr.GetInt32(2)));
            }

            return lst;
        }
    }
}
