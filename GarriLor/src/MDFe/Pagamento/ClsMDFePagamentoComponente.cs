/*
 * Holds one component of a freight payment and moves it to and from the
 * fisc_mdfe_pagamento_componente table, where id_fisc_mdfe_pagamento ties each row to its payment.
 * An object comes from the constructor, from Get (which loads every row of one payment), or from
 * Clone (which copies it onto another payment object). Save always inserts a new row under
 * Owner.Id, so the owning payment must already hold its database key. Save then replaces Id with
 * the key that the insert returns.
 */
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace GarriLor.MDFe.Pagamento
{
    /// <summary>
    /// One component of the freight payment (group Comp): its type, value and description.
    /// </summary>
    public class ClsMDFePagamentoComponente
    {
        public long Id { get; set; }
        public EnumTipoComponente TipoComponente { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Set through the constructor or through Clone. Save reads Owner.Id as the foreign key, so
        /// Owner must not be null when Save runs.
        /// </summary>
        public ClsMDFePagamento Owner { get; internal set; }

        public ClsMDFePagamentoComponente(long id, EnumTipoComponente tipoComponente, decimal valor, ClsMDFePagamento owner, string descricao)
        {
            Id = id;
            TipoComponente = tipoComponente;
            Valor = valor;
            Owner = owner;
            Descricao = descricao;
        }

        /// <summary>
        /// Copies every value, Id included, and binds the copy to the given payment. If Save is
        /// later called on the copy, it still inserts a new row and overwrites the copied Id.
        /// </summary>
        public ClsMDFePagamentoComponente Clone(ClsMDFePagamento owner)
        {
            return new ClsMDFePagamentoComponente(Id, TipoComponente, Valor, owner, Descricao);
        }

        public void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO fisc_mdfe_pagamento_componente (id_fisc_mdfe_pagamento, tipo_componente, valor, descricao)
                VALUES (@id_fisc_mdfe_pagamento, @tipo_componente, @valor, @descricao)
                RETURNING id_fisc_mdfe_pagamento_componente;");
            comando.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = Owner.Id;
            // The enum is stored as its integer value, and Get casts that stored integer back into
            // EnumTipoComponente.
            comando.Parameters.Add("@tipo_componente", NpgsqlDbType.Integer).Value = (int)TipoComponente;
            comando.Parameters.Add("@valor", NpgsqlDbType.Numeric).Value = Valor;
            // A null description is sent as DBNull, so the column receives SQL NULL. Get turns it
            // back into null through the "as string" cast.
            comando.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object)Descricao ?? System.DBNull.Value;
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
        }

        public static List<ClsMDFePagamentoComponente> Get(ClsMDFePagamento pagamento)
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"SELECT * FROM fisc_mdfe_pagamento_componente
                WHERE id_fisc_mdfe_pagamento = @id_fisc_mdfe_pagamento ORDER BY id_fisc_mdfe_pagamento_componente;");
            comando.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = pagamento.Id;
            List<ClsMDFePagamentoComponente> res = new List<ClsMDFePagamentoComponente>();
            // Rows are read in key order, and every object in the returned list gets the passed
            // payment as its Owner. A payment with no rows gives an empty list.
            foreach (DataRow dr in ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(comando, null).Rows)
                res.Add(new ClsMDFePagamentoComponente((long)dr["id_fisc_mdfe_pagamento_componente"], (EnumTipoComponente)(int)dr["tipo_componente"],
                    (decimal)dr["valor"], pagamento, dr["descricao"] as string));
            return res;
        }
    }
}
