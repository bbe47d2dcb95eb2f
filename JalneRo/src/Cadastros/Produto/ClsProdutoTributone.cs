/*
 * Writes the tax fields of a batch of products back to the produto table in one statement and
 * refreshes their FCP for the company's own state, all in a single transaction. Each product
 * becomes one JSON object; the array is expanded in SQL with jsonb_to_recordset and joined to
 * produto by id. Before the update, a transaction-local setting tributone.ignorar_sincronizacao is
 * set, and SetLocalProximoEnvioComAtraso sets a second one the same way. SET LOCAL lasts only
 * until the transaction ends, so both must run inside one.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoTributone
    {
        public static void Update(List<ClsProduto> produtos, NpgsqlConnection connection)
        {
            // Company data is read once; its city's state abbreviation decides which FCP rows are
            // replaced.
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            // Blank NCM, CEST and fiscal benefit code become null instead of empty text.
            var payload = produtos.Select(produto => new
            {
                id = produto.GetId(),
                cod_ncm = produto.CodNcm.IsNullOrWhiteSpace()?null:produto.CodNcm,
                cest = produto.CEST.IsNullOrWhiteSpace() ? null : produto.CEST,
                sit_trib_icms = produto.GetIcms().Regime == EnumTipoRegimeTributario.NORMAL ? produto.GetIcms().SitTrib.Codigo : null,
                sit_trib_icms_simples = produto.GetIcms().Regime == EnumTipoRegimeTributario.SIMPLES ? produto.GetIcms().SitTrib.Codigo : null,
                aliquota_icms = produto.ValorAliquotaICMS,
                perc_red_bc_icms = produto.GetIcms().PercentualReducaoBC,
                modalidade_bc_icms = produto.ModalidadeBCICMS?.Codigo,
                sit_trib_pis = produto.SitTribPis.Codigo,
                aliquota_pis = produto.AliquotaPis,
                sit_trib_cofins = produto.SitTribCofins.Codigo,
                aliquota_cofins = produto.AliquotaCofins,
                codigo_beneficio_fiscal = string.IsNullOrWhiteSpace(produto.CodigoBeneficioFiscal.Trim())? null: produto.CodigoBeneficioFiscal.Trim(),
                cst_ibs_cbs = produto.CstIbsCbs,
                cod_class_trib_ibs_cbs = produto.CodClassTribIbsCbs,
                perc_red_aliq_cbs = produto.PercRedAliqCbs,
                perc_cbs = produto.PercCbs,
                perc_red_aliq_ibs_uf = produto.PercRedAliqIbsUf,
                perc_ibs_uf = produto.PercIbsUf,
            });

            // Every listed column is overwritten, so a null in the payload clears the stored
            // value; payload ids with no matching product row are simply not updated.
            const string sql = @"
                WITH foo AS (
                    SELECT *
                    FROM jsonb_to_recordset(@payload::jsonb) AS t(
                        id numeric,
                        cod_ncm text,
                        cest text,
                        sit_trib_icms text,
                        sit_trib_icms_simples text,
                        aliquota_icms numeric,
                        perc_red_bc_icms numeric,
                        modalidade_bc_icms numeric,
                        sit_trib_pis text,
                        aliquota_pis numeric,
                        sit_trib_cofins text,
                        aliquota_cofins numeric,
                        codigo_beneficio_fiscal text,
                        cst_ibs_cbs text,
                        cod_class_trib_ibs_cbs text,
                        perc_red_aliq_cbs numeric,
                        perc_cbs numeric,
                        perc_red_aliq_ibs_uf numeric,
                        perc_ibs_uf numeric
                    )
                )
                    UPDATE produto p
                    SET
                        cod_ncm = foo.cod_ncm,
                        cest = foo.cest,
                        sit_trib_icms = foo.sit_trib_icms,
                        sit_trib_icms_simples = foo.sit_trib_icms_simples,
                        aliquota_icms = foo.aliquota_icms,
                        perc_red_bc_icms = foo.perc_red_bc_icms,
                        modalidade_bc_icms = foo.modalidade_bc_icms,
                        sit_trib_pis = foo.sit_trib_pis,
                        aliquota_pis = foo.aliquota_pis,
                        sit_trib_cofins = foo.sit_trib_cofins,
                        aliquota_cofins = foo.aliquota_cofins,
                        codigo_beneficio_fiscal = foo.codigo_beneficio_fiscal,
                        cst_ibs_cbs = foo.cst_ibs_cbs,
                        cod_class_trib_ibs_cbs = foo.cod_class_trib_ibs_cbs,
                        perc_red_aliq_cbs = foo.perc_red_aliq_cbs,
                        perc_cbs = foo.perc_cbs,
                        perc_red_aliq_ibs_uf = foo.perc_red_aliq_ibs_uf,
                        perc_ibs_uf = foo.perc_ibs_uf
                    FROM foo
                    WHERE
                        p.id_produto = foo.id;
            ";

            var database = new ClsBDPostgresSQLSimple(connection);
            database.ExecutaTransacao(db =>
            {
                // Must come first so the setting is in force for the update that follows in this
                // transaction.
                SetLocalIgnorarSincronizacao(db);

                using (var command = new NpgsqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("payload", JsonSerializer.Serialize(payload));
                    db.ExecutaQuery(command);
                }

                // atualiza os FCPs

                ClsProdutoFcpUF.Delete(db, produtos.Select(p => p.GetId()).ToList(), dadosEmpresa.Cidade.SiglaEstado);

                // All FCP rows of the company's state for these products were just removed, so
                // only products with a positive FCP get a new row. For example, products 10 with 2
                // and 11 with 0 both lose their row and only 10 gets one with 2.
                var produtosComFcp = produtos.Where(e => e.FcpNesteEstado > 0m);
                if (produtosComFcp.Any())
                    ClsProdutoFcpUF.Insert(db, produtosComFcp.Select(p => new ClsProdutoFcpUF(0, dadosEmpresa.Cidade.SiglaEstado, p, p.FcpNesteEstado)).ToList());
            }, null);
        }

        /// <summary>
        /// Needs an open transaction on the given database, as SET LOCAL has no effect outside one.
        /// </summary>
        public static void SetLocalIgnorarSincronizacao(IFenvoVexDB database)
        {
            using (var command = new NpgsqlCommand("SET LOCAL tributone.ignorar_sincronizacao = 'true'"))
            {
                database.ExecutaQuery(command);
            }
        }

        /// <summary>
        /// Same mechanism for tributone.proximo_envio_com_atraso, also reset when the transaction
        /// ends.
        /// </summary>
        public static void SetLocalProximoEnvioComAtraso(IFenvoVexDB database)
        {
            using (var command = new NpgsqlCommand("SET LOCAL tributone.proximo_envio_com_atraso = 'true'"))
            {
                database.ExecutaQuery(command);
            }
        }
    }
}
