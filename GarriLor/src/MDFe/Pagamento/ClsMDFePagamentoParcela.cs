/*
 * Holds one instalment of a freight that is paid in instalments and moves it to and from
 * fisc_mdfe_pagamento_parcela, linked to its payment through id_fisc_mdfe_pagamento. Get loads
 * every instalment of one payment, sorted by numero_parcela. The constructor and Clone build
 * single objects. Save always inserts a row under Owner.Id, so the owning payment must be saved
 * first so that its Id is the real key. Save then replaces Id with the key that the insert
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace GarriLor.MDFe.Pagamento
{
    /// <summary>
    /// One instalment of a freight paid in instalments (group infPrazo).
    /// </summary>
    public class ClsMDFePagamentoParcela
    {
        public long Id { get; set; }
        public int NumeroParcela { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal ValorParcela { get; set; }
        public ClsMDFePagamento Owner { get; internal set; }

        public ClsMDFePagamentoParcela(long id, int numeroParcela, DateTime dataVencimento, decimal valorParcela, ClsMDFePagamento owner)
        {
            Id = id;
            NumeroParcela = numeroParcela;
            DataVencimento = dataVencimento;
            ValorParcela = valorParcela;
            Owner = owner;
        }

        /// <summary>
        /// Copies all values, Id included, and attaches the copy to the given payment. Save on the
        /// copy inserts a new row and overwrites that Id.
        /// </summary>
        public ClsMDFePagamentoParcela Clone(ClsMDFePagamento owner)
        {
            return new ClsMDFePagamentoParcela(Id, NumeroParcela, DataVencimento, ValorParcela, owner);
        }

        public void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO fisc_mdfe_pagamento_parcela (id_fisc_mdfe_pagamento, numero_parcela, data_vencimento, valor_parcela)
                VALUES (@id_fisc_mdfe_pagamento, @numero_parcela, @data_vencimento, @valor_parcela)
                RETURNING id_fisc_mdfe_pagamento_parcela;");
            comando.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = Owner.Id;
            comando.Parameters.Add("@numero_parcela", NpgsqlDbType.Integer).Value = NumeroParcela;
            // Only the calendar day is kept: .Date drops the time of day before the value is bound
            // as a Date parameter. A value that carries a time therefore comes back from Get
            // without it.
            comando.Parameters.Add("@data_vencimento", NpgsqlDbType.Date).Value = DataVencimento.Date;
            comando.Parameters.Add("@valor_parcela", NpgsqlDbType.Numeric).Value = ValorParcela;
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
        }

        public static List<ClsMDFePagamentoParcela> Get(ClsMDFePagamento pagamento)
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"SELECT * FROM fisc_mdfe_pagamento_parcela
                WHERE id_fisc_mdfe_pagamento = @id_fisc_mdfe_pagamento ORDER BY numero_parcela;");
            comando.Parameters.Add("@id_fisc_mdfe_pagamento", NpgsqlDbType.Bigint).Value = pagamento.Id;
            List<ClsMDFePagamentoParcela> res = new List<ClsMDFePagamentoParcela>();
            foreach (DataRow dr in ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(comando, null).Rows)
                res.Add(new ClsMDFePagamentoParcela((long)dr["id_fisc_mdfe_pagamento_parcela"], (int)dr["numero_parcela"],
                    (DateTime)dr["data_vencimento"], (decimal)dr["valor_parcela"], pagamento));
            return res;
        }
    }
}
