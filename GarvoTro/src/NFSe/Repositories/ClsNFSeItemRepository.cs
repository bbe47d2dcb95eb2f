/*
 * Maps NFSe items between entity objects and rows of the nfse_item table, and removes an invoice's
 * items that are not in a keep-list. ToParameters turns an item into named Npgsql parameters for
 * writing. FromData builds an item back from a row and takes its parent invoice from the extra
 * arguments. DeleteAllByNFSe deletes rows by invoice id. ClsNFSeRepository uses FromData when
 * folding joined invoice rows, and calls DeleteAllByNFSe before it re-saves items on update.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Repositories;
using GarvoTro.Servico.Entities;
using System.Collections.Generic;
using System.Linq;

namespace GarvoTro.NFSe.Repositories
{
    public class ClsNFSeItemRepository : ClsBaseRepository<ClsNFSeItem>, INFSeItemRepository
    {
        protected override string Table => "nfse_item";

        /// <summary>
        /// Parameter names match the nfse_item column names. The parent invoice id is read straight
        /// from entity.NFSe.Id, so the item's NFSe must be set before the item is written. Enum
        /// fields are cast to int, so they are stored as integer codes, which FromData turns back
        /// into enums.
        /// </summary>
        public override List<NpgsqlParameter> ToParameters(ClsNFSeItem entity)
        {
            return new List<NpgsqlParameter>
            {
                new NpgsqlParameter("@id_nfse_item", entity.Id),
                new NpgsqlParameter("@id_nfse", entity.NFSe.Id),
                new NpgsqlParameter("@id_servico", entity.IdServico),
                new NpgsqlParameter("@id_negociacao_item_vendido", entity.IdItemNegociacao),
                new NpgsqlParameter("@codigo", entity.Codigo),
                new NpgsqlParameter("@nbs", entity.NBS),
                new NpgsqlParameter("@codigo_tributacao", entity.CodigoTributacao),
                new NpgsqlParameter("@codigo_contribuinte", entity.CodigoContribuinte),
                new NpgsqlParameter("@cnae", entity.Cnae),
                new NpgsqlParameter("@discriminacao", entity.Discriminacao),
                new NpgsqlParameter("@valor", entity.Valor),
                new NpgsqlParameter("@tipo_tributacao", (int)entity.TipoTributacao),
                new NpgsqlParameter("@tipo_exigibilidade", (int)entity.TipoExigibilidade),
                new NpgsqlParameter("@aliquota_iss", entity.AliquotaIssqn),
                new NpgsqlParameter("@retido", entity.Retido),
                new NpgsqlParameter("@responsavel_retencao", (int)entity.ResponsavelRetencao),
                new NpgsqlParameter("@cst_pis_cofins", (int)entity.CstPisCofins),
                new NpgsqlParameter("@aliquota_pis", entity.AliquotaPis),
                new NpgsqlParameter("@aliquota_cofins", entity.AliquotaCofins),
                new NpgsqlParameter("@cst_pis_cofins_retencao", (int)entity.CstPisCofinsRetencao),
                new NpgsqlParameter("@aliquota_retencao_pis", entity.AliquotaRetencaoPis),
                new NpgsqlParameter("@aliquota_retencao_cofins", entity.AliquotaRetencaoCofins),
                new NpgsqlParameter("@aliquota_retencao_csll", entity.AliquotaRetencaoCsll),
                new NpgsqlParameter("@aliquota_retencao_inss", entity.AliquotaRetencaoInss),
                new NpgsqlParameter("@aliquota_retencao_irrf", entity.AliquotaRetencaoIrrf),
                new NpgsqlParameter("@aliquota_retencao_cpp", entity.AliquotaRetencaoCpp),
                new NpgsqlParameter("@valor_outras_retencoes", entity.ValorOutrasRetencoes),
            };
        }

        /// <summary>
        /// Each column is read with Get, and where a second argument is given it serves as the
        /// fallback: TipoExigibilidade falls back to Exigivel and Retido to false, for example.
        /// IdItemNegociacao stays nullable, so an item with no linked negotiation item keeps null.
        /// NFSe is the first ClsNFSe among the extras, or null when extras is null or holds none.
        /// Callers that need the back-reference must pass the invoice, as GetAll does.
        /// </summary>
        public override ClsNFSeItem FromData(object data, IFenvoVexDB b = null, params object[] extras)
        {
            return new ClsNFSeItem
            {
                Id = data.Get("id_nfse_item", 0L),
                NFSe = extras?.OfType<ClsNFSe>().FirstOrDefault(),
                IdServico = data.Get("id_servico", 0L),
                IdItemNegociacao = data.Get<long?>("id_negociacao_item_vendido"),
                Codigo = data.Get<string>("codigo"),
                NBS = data.Get<string>("nbs"),
                CodigoTributacao = data.Get<string>("codigo_tributacao"),
                CodigoContribuinte = data.Get<string>("codigo_contribuinte"),
                Cnae = data.Get<string>("cnae"),
                Discriminacao = data.Get<string>("discriminacao"),
                Valor = data.Get<decimal>("valor"),
                TipoTributacao = data.Get("tipo_tributacao", EnumTipoTributacao.NaoDefinido),
                TipoExigibilidade = data.Get("tipo_exigibilidade", EnumTipoExigibilidade.Exigivel),
                AliquotaIssqn = data.Get<decimal>("aliquota_iss"),
                Retido = data.Get("retido", false),
                ResponsavelRetencao = data.Get("responsavel_retencao", EnumResponsavelRetencao.Prestador),
                CstPisCofins = data.Get("cst_pis_cofins", EnumCstPisConfins.Nenhum),
                AliquotaPis = data.Get<decimal>("aliquota_pis"),
                AliquotaCofins = data.Get<decimal>("aliquota_cofins"),
                CstPisCofinsRetencao = data.Get("cst_pis_cofins_retencao", EnumCstPisConfins.Nenhum),
                AliquotaRetencaoPis = data.Get<decimal>("aliquota_retencao_pis"),
                AliquotaRetencaoCofins = data.Get<decimal>("aliquota_retencao_cofins"),
                AliquotaRetencaoCsll = data.Get<decimal>("aliquota_retencao_csll"),
                AliquotaRetencaoInss = data.Get<decimal>("aliquota_retencao_inss"),
                AliquotaRetencaoIrrf = data.Get<decimal>("aliquota_retencao_irrf"),
                AliquotaRetencaoCpp = data.Get<decimal>("aliquota_retencao_cpp"),
                ValorOutrasRetencoes = data.Get<decimal>("valor_outras_retencoes")
            };
        }

        /// <summary>
        /// Deletes every item row of invoice idNFSe whose id is not in idsExcecao. In SQL, x
        /// &lt;&gt; ALL(array) is true only when x differs from every element, and it is also true
        /// for an empty array, so an empty list deletes all of the invoice's items. Example: the
        /// invoice has items 5, 6 and 7 and idsExcecao is [5, 7], so only row 6 is deleted.
        /// </summary>
        public void DeleteAllByNFSe(long idNFSe, List<long> idsExcecao, IFenvoVexDB banco)
        {
            ClsDBUtils.Transaction(b =>
            {
                var cmd = new NpgsqlCommand($@"
                    DELETE FROM 
                        {Table} 
                    WHERE 
                        id_nfse = @id_nfse 
                        AND id_nfse_item <> ALL(@ids_excecao);
                ");

                cmd.Parameters.AddWithValue("@id_nfse", idNFSe);
                // The list is passed as an array so PostgreSQL can compare each row against it
                // with ALL in a single statement.
                cmd.Parameters.AddWithValue("@ids_excecao", idsExcecao.ToArray());

                b.ExecutaQuery(cmd);
            }, banco);
        }
    }
}
