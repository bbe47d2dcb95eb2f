/*
 * Reads the latest product-movement id, and finds or creates three inactive helper products for
 * the delivery fee, the expenses fee and the payment-method fee. Each helper's id is remembered in
 * key-value configuration. On the first call, each getter builds a zero-priced product, saves it
 * and stores its id under its key, so later calls just load it. All configuration reads and writes
 * use the connection opened by the base class.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.Tributacao.SitTrib.Icms;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsProdutoRepository : ClsRepositoryBase
    {
        private readonly JalneRo.Padroes.IntegracaoDelivery.ConfigBase.ClsConfigBase _config;

        public ClsProdutoRepository() : base()
        {
            _config = new JalneRo.Padroes.IntegracaoDelivery.ConfigBase.ClsConfigBase();
        }

        /// <summary>
        /// Returns null only if the read callback never runs. Otherwise it returns the column
        /// value, with 0 passed to Get as the fallback.
        /// </summary>
        public long? GetLastProdutoMovimentacao()
        {
            const string SQL = "SELECT MAX(id_produto_movimentacao) as max_id_produto_movimentacao from produto_movimentacao;";

            long? idMovimentacaoFinal = null;
            using (NpgsqlCommand cmd = new NpgsqlCommand(SQL))
            {
                cmd.Connection = _connection;
                _banco.ExecutaLeitura(cmd, dr =>
                {
                    idMovimentacaoFinal = dr.Get<long>("max_id_produto_movimentacao", 0);
                }, true);
            }
            return idMovimentacaoFinal;
        }

        public ClsProduto SincronizaProdutoVinculado()
        {
            // A null value under this key means the delivery-fee product has not been created yet.
            string idProdutoVinculado = ClsConfigKeyValue.GetValue<string>("id_produto_taxa_entrega", null, null, _connection);
            if (idProdutoVinculado == null)
            {
                var produto = new ClsProdutoFull()
                {
                    Descricao = _config.descricao_produto_taxa_integracao ?? "",
                    PrecoVenda = 0m,
                    Inativo = true,
                    IsentoTaxaServico = true,
                    Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
                    Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.First(),
                    Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                    InformarIcms = true,
                    SitTribICMS = ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES ? ClsSitTribIcms.GetByCstCsosn("400") : ClsSitTribIcms.GetByCstCsosn("40"),
                    CodNcm = "00000000",
                };
                // The id is written to configuration only after Save, so the key never points to a
                // product that was not saved.
                produto.Save();

                ClsConfigKeyValue.SetValue("id_produto_taxa_entrega", produto.GetId(), null, _connection);

                return produto;
            }
            else
            {
                // The stored id is a string and is converted with ToInt before the product is
                // loaded.
                return ClsProdutoFull.Get(idProdutoVinculado.ToInt());
            }
        }

        /// <summary>
        /// Same find-or-create pattern as SincronizaProdutoVinculado, but with its own key and the
        /// expenses-fee description.
        /// </summary>
        public ClsProduto ObterProdutoTaxaDespesas()
        {
            string idProdutoVinculado = ClsConfigKeyValue.GetValue<string>("id_produto_taxa_despesas", null, null, _connection);
            if (idProdutoVinculado == null)
            {
                var produto = new ClsProdutoFull()
                {
                    Descricao = _config.descricao_produto_taxa_despesas ?? "",
                    PrecoVenda = 0m,
                    Inativo = true,
                    IsentoTaxaServico = true,
                    Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
                    Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.First(),
                    Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                    InformarIcms = true,
                    SitTribICMS = ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES ? ClsSitTribIcms.GetByCstCsosn("400") : ClsSitTribIcms.GetByCstCsosn("40"),
                    CodNcm = "00000000",
                };
                produto.Save();

                ClsConfigKeyValue.SetValue("id_produto_taxa_despesas", produto.GetId(), null, _connection);

                return produto;
            }
            else
            {
                return ClsProdutoFull.Get(idProdutoVinculado.ToInt());
            }
        }

        /// <summary>
        /// Same find-or-create pattern, keyed by id_produto_taxa_forma_pagamento and described with
        /// the payment-method fee text.
        /// </summary>
        public ClsProduto ObterProdutoTaxaFormaPagamento()
        {
            string idProdutoVinculado = ClsConfigKeyValue.GetValue<string>("id_produto_taxa_forma_pagamento", null, null, _connection);
            if (idProdutoVinculado == null)
            {
                var produto = new ClsProdutoFull()
                {
                    Descricao = _config.descricao_produto_taxa_forma_pagamento ?? "",
                    PrecoVenda = 0m,
                    Inativo = true,
                    IsentoTaxaServico = true,
                    Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
                    Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.First(),
                    Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                    InformarIcms = true,
                    SitTribICMS = ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES ? ClsSitTribIcms.GetByCstCsosn("400") : ClsSitTribIcms.GetByCstCsosn("40"),
                    CodNcm = "00000000",
                };
                produto.Save();

                ClsConfigKeyValue.SetValue("id_produto_taxa_forma_pagamento", produto.GetId(), null, _connection);

                return produto;
            }
            else
            {
                return ClsProdutoFull.Get(idProdutoVinculado.ToInt());
            }
        }

    }
}
