using JalneRo.Cadastros.Produto.Log;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Cadastros.Produto
{
    // Written for the 006 build: FrmAjusteEstoqueMotivo and ClsProdutoAjusteMotivo use
    // UltimoAjuste and CarregaUltimoAjusteComMotivo, which were found nowhere. The "last
    // adjustment" is the product's newest row of log_produto_qtd_estoque, kept only when it
    // carries a reason (ClsLogProdutoQtdEstoque already offers QtdUltimoAjuste, MotivoAjuste and
    // Delete). Undoing an adjustment saves a row without reason (FrmAjusteEstoqueMotivo), which
    // then is the newest, so the same adjustment can't be undone twice and an older one is not
    // offered after later stock changes.
    public partial class ClsProdutoFull
    {
        /// <summary>
        /// The last stock adjustment made with a reason, or null when none was loaded or it was
        /// undone. Filled only by <see cref="CarregaUltimoAjusteComMotivo"/>.
        /// </summary>
        public ClsLogProdutoQtdEstoque UltimoAjuste { get; set; }

        /// <summary>
        /// Loads into <see cref="UltimoAjuste"/> the newest log row of this product when that row
        /// has a reason (id_ajuste_estoque_motivo filled); leaves null otherwise or when the
        /// product has no log.
        /// </summary>
        public void CarregaUltimoAjusteComMotivo()
        {
            UltimoAjuste = null;

            var comando = new NpgsqlCommand(@"
                SELECT id_log_produto_qtd_estoque
                FROM (
                    SELECT id_log_produto_qtd_estoque, id_ajuste_estoque_motivo
                    FROM log_produto_qtd_estoque
                    WHERE id_produto = @id_produto
                    ORDER BY data_hora DESC NULLS LAST, id_log_produto_qtd_estoque DESC
                    LIMIT 1
                ) ultimo
                WHERE ultimo.id_ajuste_estoque_motivo IS NOT NULL");
            comando.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetId();

            object idLog = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
            if (idLog != null && idLog != System.DBNull.Value)
                UltimoAjuste = ClsLogProdutoQtdEstoque.GetById(System.Convert.ToInt64(idLog));
        }
    }
}
