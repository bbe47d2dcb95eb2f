/*
 * Maps the servico table to ClsNFSeServico. FromData reads a row into an entity, ToParameters
 * turns an entity into named parameters keyed by column, and OnSaveReturning copies the returned
 * id and code back. GetAll builds a filtered SELECT that also asks the database to check each
 * row's hash, and GetByCodigo takes its first result. Every query runs through
 * ClsDBUtils.Transaction, joining the caller's database object when one is passed.
 */
using Npgsql;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using GarvoTro.Servico.Entities;
using GarvoTro.Padroes.Repositories;
using FenvoVex.Extensions;
using GarvoTro.Padroes;

namespace GarvoTro.Servico.Repositories
{
    public class ClsNFSeServicoRepository : ClsBaseRepository<ClsNFSeServico>, INFSeServicoRepository
    {
        /// <summary>
        /// Name of the table the base class works on; GetAll queries the same table by name
        /// directly.
        /// </summary>
        protected override string Table { get { return "servico"; } }
        /// <summary>
        /// Order matters: OnSaveReturning reads index 0 as the id and index 1 as the code.
        /// </summary>
        protected override List<string> ReturnColumns { get { return new List<string> { "id_servico", "servico_codigo" }; } }

        /// <summary>
        /// Each Get call carries a fallback value. TemValorTributos records whether valor_tributos
        /// was null, so a stored zero is kept apart from having no value.
        /// </summary>
        public override ClsNFSeServico FromData(object data, IFenvoVexDB banco = null, params object[] extras)
        {
            var servico = new ClsNFSeServico()
            {
                Id = data.Get("id_servico", 0L),
                Codigo = data.Get<string>("servico_codigo"),
                NBS = data.Get<string>("nbs"),
                Descricao = data.Get<string>("descricao"),
                UnidadeOuHora = data.Get("unidade_ou_hora", false),
                PrecoVenda = data.Get("preco_venda", 0m),
                Obs = data.Get<string>("obs"),
                ValorTributos = data.Get("valor_tributos", 0m),
                TemValorTributos = !data.IsNull("valor_tributos"),
                CodigoFiscal = data.Get<string>("codigo_fiscal"),
                CodigoTributacao = data.Get<string>("codigo_tributacao"),
                CodigoContribuinte = data.Get<string>("codigo_contribuinte"),
                Cnae = data.Get<string>("cnae"),
                TipoTributacao = data.Get("tipo_tributacao", EnumTipoTributacao.NaoDefinido),
                TipoExigibilidade = data.Get("tipo_exigibilidade", default(EnumTipoExigibilidade)),
                PercDesconto = data.Get("perc_desconto", 0m),
                AliquotaIssqn = data.Get("aliquota_issqn", 0m),
                Retido = data.Get("retido", false),
                ResponsavelRetencao = data.Get("responsavel_retencao", EnumResponsavelRetencao.Prestador),
                CstPisCofins = data.Get("cst_pis_cofins", EnumCstPisConfins.Nenhum),
                AliquotaPis = data.Get("aliquota_pis", 0m),
                AliquotaCofins = data.Get("aliquota_cofins", 0m),
                CstPisCofinsRetencao = data.Get("cst_pis_cofins_retencao", EnumCstPisConfins.Nenhum),
                AliquotaRetencaoPis = data.Get("aliquota_retencao_pis", 0m),
                AliquotaRetencaoCofins = data.Get("aliquota_retencao_cofins", 0m),
                AliquotaRetencaoCsll = data.Get("aliquota_retencao_csll", 0m),
                AliquotaRetencaoInss = data.Get("aliquota_retencao_inss", 0m),
                AliquotaRetencaoIrrf = data.Get("aliquota_retencao_irrf", 0m),
                AliquotaRetencaoCpp = data.Get("aliquota_retencao_cpp", 0m),
                ValorOutrasRetencoes = data.Get("valor_outras_retencoes", 0m),
                HashValido = data.Get("hash_valido_servico", false),
            };
            return servico;
        }

        public override List<NpgsqlParameter> ToParameters(ClsNFSeServico servico)
        {
            // valor_tributos is written as NULL only when the flag is false and the value is 0.
            // Flag false with 12.5 still stores 12.5, and flag true with 0 stores 0. Enums go in
            // as their int values.
            return new List<NpgsqlParameter>()
            {
                new NpgsqlParameter("@" + ColumnId, servico.Id),
                new NpgsqlParameter("@servico_codigo", servico.Codigo),
                new NpgsqlParameter("@nbs", servico.NBS),
                new NpgsqlParameter("@descricao", servico.Descricao),
                new NpgsqlParameter("@unidade_ou_hora", servico.UnidadeOuHora),
                new NpgsqlParameter("@preco_venda", servico.PrecoVenda),
                new NpgsqlParameter("@obs", servico.Obs),
                new NpgsqlParameter("@valor_tributos", !servico.TemValorTributos && servico.ValorTributos == 0m ? (object)System.DBNull.Value : servico.ValorTributos),
                new NpgsqlParameter("@codigo_fiscal", servico.CodigoFiscal),
                new NpgsqlParameter("@codigo_tributacao", servico.CodigoTributacao),
                new NpgsqlParameter("@codigo_contribuinte", servico.CodigoContribuinte),
                new NpgsqlParameter("@cnae", servico.Cnae),
                new NpgsqlParameter("@tipo_tributacao", (int) servico.TipoTributacao),
                new NpgsqlParameter("@tipo_exigibilidade", (int) servico.TipoExigibilidade),
                new NpgsqlParameter("@perc_desconto", servico.PercDesconto),
                new NpgsqlParameter("@aliquota_issqn", servico.AliquotaIssqn),
                new NpgsqlParameter("@retido", servico.Retido),
                new NpgsqlParameter("@responsavel_retencao", (int) servico.ResponsavelRetencao),
                new NpgsqlParameter("@cst_pis_cofins", (int) servico.CstPisCofins),
                new NpgsqlParameter("@aliquota_pis", servico.AliquotaPis),
                new NpgsqlParameter("@aliquota_cofins", servico.AliquotaCofins),
                new NpgsqlParameter("@cst_pis_cofins_retencao", (int) servico.CstPisCofinsRetencao),
                new NpgsqlParameter("@aliquota_retencao_pis", servico.AliquotaRetencaoPis),
                new NpgsqlParameter("@aliquota_retencao_cofins", servico.AliquotaRetencaoCofins),
                new NpgsqlParameter("@aliquota_retencao_csll", servico.AliquotaRetencaoCsll),
                new NpgsqlParameter("@aliquota_retencao_inss", servico.AliquotaRetencaoInss),
                new NpgsqlParameter("@aliquota_retencao_irrf", servico.AliquotaRetencaoIrrf),
                new NpgsqlParameter("@aliquota_retencao_cpp", servico.AliquotaRetencaoCpp),
                new NpgsqlParameter("@valor_outras_retencoes", servico.ValorOutrasRetencoes),
            };
        }

        /// <summary>
        /// Copies the values the save returned for the ReturnColumns back onto the entity, falling
        /// back to 0 for the id.
        /// </summary>
        protected override void OnSaveReturning(ClsNFSeServico entity, NpgsqlDataReader dr)
        {
            entity.Id = dr.Get(ReturnColumns[0], 0L);
            entity.Codigo = dr.Get<string>(ReturnColumns[1]);
        }

        /// <summary>
        /// Returns the first match in description order, or null when there is none. A null or
        /// blank code adds no filter, so the first service overall comes back.
        /// </summary>
        public ClsNFSeServico GetByCodigo(string codigo, IFenvoVexDB banco = null)
        {
            return GetAll(codigo: codigo, banco: banco).FirstOrDefault();
        }

        /// <summary>
        /// Each argument that is set adds one condition, joined with AND. The codigo and descricao
        /// filters apply only when not blank. With no filters, all services are returned.
        /// </summary>
        public List<ClsNFSeServico> GetAll(long? id = null, string codigo = null, string descricao = null, IFenvoVexDB banco = null)
        {
            var list = new List<ClsNFSeServico>();

            ClsDBUtils.Transaction(b =>
            {
                // Holds the keyword for the next condition: WHERE for the first one, then AND once
                // any condition has been added.
                string sqlWhere = @"
                    WHERE ";
                // fnc_valida_hash receives the whole row as an hstore; its result comes back as
                // hash_valido_servico and ends up in HashValido.
                NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT 
                        servico.*,
                        fnc_valida_hash(hstore(servico.*)) as hash_valido_servico
                    FROM 
                        servico");

                // Nullable id: null, 0 and negatives all skip this filter.
                if (id != null && id > 0)
                {
                    cmd.CommandText += $@"{sqlWhere}
                        id_servico = @id_servico ";
                    cmd.Parameters.AddWithValue("@id_servico", id);
                    sqlWhere = @"
                        AND ";
                }

                if (codigo.NotIsNullOrWhiteSpace())
                {
                    cmd.CommandText += $@"{sqlWhere}
                        servico_codigo = @servico_codigo ";
                    cmd.Parameters.AddWithValue("@servico_codigo", codigo);
                    sqlWhere = @"
                        AND ";
                }

                if (descricao.NotIsNullOrWhiteSpace())
                {
                    cmd.CommandText += $@"{sqlWhere}
                        descricao ILIKE @descricao ";
                    // The term is wrapped in % for a case-insensitive substring match, so "limp"
                    // matches "Limpeza".
                    cmd.Parameters.AddWithValue("@descricao", "%" + descricao + "%");
                    sqlWhere = @"
                        AND ";
                }

                // Ordering by descricao also fixes which row GetByCodigo takes when codes repeat.
                cmd.CommandText += @"
                    ORDER BY descricao";

                // Each row read is mapped with FromData on the same database object and appended
                // in query order.
                b.ExecutaLeituraDt(cmd, row => list.Add(FromData(row, b)));
            }, banco);

            return list;
        }
    }
}
