/*
 * Reads expected product receipt dates from the vw_proximo_recebimento_produto view, querying only
 * when the shared state is EmRede. Get opens a networked connection, runs the query and turns each
 * row into an instance.
 */
using JalneRo.Padroes;
using JalneRo.StateManagement;
using Npgsql;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoPrevisaoRecebimento
    {        
        public long IdProduto { get; set; } = 0;
        public DateTime Data { get; set; } = default;

        public static List<ClsProdutoPrevisaoRecebimento> Get()
        {
            var previsoesRecebimentos = new List<ClsProdutoPrevisaoRecebimento>();
            // In any other state no query runs and the caller gets an empty list rather than null.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) =>
                {
                    var cmm = new NpgsqlCommand(
                         "SELECT * FROM vw_proximo_recebimento_produto;"
                        , conn);
                    ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, (dr) =>
                    {
                        // One entry per row read, with the id_produto and data columns read by
                        // name.
                        previsoesRecebimentos.Add(new ClsProdutoPrevisaoRecebimento()
                        {
                            IdProduto = dr.Get<long>("id_produto"),
                            Data = dr.Get<DateTime>("data"),
                        });
                    });
                });
            }

            return previsoesRecebimentos;
        }
    }
}
