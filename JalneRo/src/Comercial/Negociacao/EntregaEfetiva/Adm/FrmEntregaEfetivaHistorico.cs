/*
 * Loads the delivery history into the grid once, at construction, from a single PostgreSQL query.
 * The query's column aliases data_hora, cliente and valor_total match the grid's bound property
 * names. A null customer sends DBNull, which makes @id_cliente IS NULL true for every row, so all
 * deliveries are listed; otherwise only that customer's deliveries are listed. The LEFT JOIN keeps
 * deliveries with no matching customer, and their cliente column is null.
 */
using System;
using System.Data;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    /// <summary>
    /// The deliveries already made (entrega_efetiva), newest first, of one customer or of all.
    /// </summary>
    public partial class FrmEntregaEfetivaHistorico : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmEntregaEfetivaHistorico(EnumModulo pModulo, ClsCliente pCliente)
            : base(Eoperacao.Ok, pModulo)
        {
            InitializeComponent();

            var cmd = new NpgsqlCommand(@"
                SELECT entrega_efetiva.data_hora, COALESCE(cliente.nome, cliente.razao_social) AS cliente, entrega_efetiva.valor_total
                FROM entrega_efetiva
                    LEFT JOIN cliente USING (id_cliente)
                WHERE (@id_cliente IS NULL OR entrega_efetiva.id_cliente = @id_cliente)
                ORDER BY entrega_efetiva.data_hora DESC;");
            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (object)pCliente?.GetId() ?? DBNull.Value;
            bdsItens.DataSource = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, new DataTable());
        }
    }
}
