/*
 * Holds the shared state and persistence of a configurable charge (taxa) kept in
 * config_taxa_servico. It is generic over the concrete taxa type, so Update can take the new state
 * as that type. Save and Update first call SincronizaProdutoVinculado inside the same
 * ExecutaTransacao call, so the linked product exists and has an id before the row is written.
 * Delete removes the row and then the linked product. The charge type cannot change once
 * pagamento_taxa references the taxa.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa
{
    public abstract class ClsTaxa<T> : IDataTreatment where T : IClsTaxa
    {
        /// <summary>
        /// Prefix of the linked product's description: a taxa named "Couvert" gets the product
        /// "Taxa de serviço - Couvert".
        /// </summary>
        public const string PREFIXO_NOME_PRODUTO_TAXA = "Taxa de serviço - ";

        #region Propriedades protegidas
        /// <summary>
        /// Database id, set from the RETURNING clause on Save and 0 before that; it is protected so
        /// derived types can fill it when loading a row.
        /// </summary>
        protected long _id;
        #endregion

        #region Propriedades privadas
        private string _nome;
        private decimal _valor;
        private bool _inativo;
        protected bool _percentualOuValor = true; // true percentual, false valor
        /// <summary>
        /// Product that represents the taxa; SincronizaProdutoVinculado creates it when it is still
        /// null.
        /// </summary>
        protected ClsProduto _produto;
        private bool _delivery;
        #endregion

		#region Propriedades públicas
		public string Nome { get => _nome; set => _nome = value; }
		public decimal Valor { get => _valor; set => _valor = value; }
		public bool Inativo { get => _inativo; set => _inativo = value; }
		public bool PercentualOuValor
		{
			get => _percentualOuValor;
			set
			{
				// VerificaTaxaUtilizada runs before the comparison, so every assignment queries
				// pagamento_taxa, even when the value is unchanged. The ClsTaxaServico loading
				// constructor writes _percentualOuValor directly and skips this query.
				if (VerificaTaxaUtilizada(GetId()) && _percentualOuValor != value) throw new Exception("Não é possível alterar o tipo de cobrança da taxa já utilizada.");
                _percentualOuValor = value;
			}
		}
		public ClsProduto Produto { get => _produto; set => _produto = value; }
        public bool IsDelivery { get => _delivery; set => _delivery = value; }
        public bool Gorjeta { get; set; }
        #endregion

        #region Métodos públicos
        public long GetId()
        {
            return _id;
        }
        #endregion

        #region Métodos protegidos
        protected ClsTaxa()
        {
        }

        /// <summary>
        /// Save and Update both check this one rule: the name may not be empty or whitespace.
        /// </summary>
        public void Validar()
        {
            if (string.IsNullOrWhiteSpace(Nome)) throw new Exception("Nome da taxa deve ser informado.");
        }

        public virtual void Save()
        {
            Validar();
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                // Must run before the insert so Produto has an id for id_produto. The old state is
                // passed as null, and SincronizaProdutoVinculado reads it only when a product is
                // already linked.
                SincronizaProdutoVinculado(null);
                var lCommand = new NpgsqlCommand(@"
		            INSERT INTO config_taxa_servico (nome, valor, inativo, percentual_ou_valor, id_produto, delivery, gorjeta)
                        VALUES(@nome, @valor, @inativo, @percentual_ou_valor, @id_produto, @delivery, @gorjeta)
                    RETURNING id_config_taxa_servico;
                ");
                lCommand.Parameters.AddWithValue("@nome", Nome);
                lCommand.Parameters.AddWithValue("@valor", Valor);
                lCommand.Parameters.AddWithValue("@inativo", Inativo);
                lCommand.Parameters.AddWithValue("@percentual_ou_valor", PercentualOuValor);
                lCommand.Parameters.AddWithNullableValue("@id_produto", Produto?.GetId());
                lCommand.Parameters.AddWithValue("@delivery", IsDelivery);
                lCommand.Parameters.AddWithValue("@gorjeta", Gorjeta);

                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lCommand);
            });
        }

        /// <summary>
        /// Writes the values of pTaxaServico over the row whose id is this object's id, and leaves
        /// this object's fields as they were. A value-based taxa (PercentualOuValor false) without
        /// a product is rejected before any database work.
        /// </summary>
        public virtual void Update(T pTaxaServico)
        {
            pTaxaServico.Validar();

            if(!pTaxaServico.PercentualOuValor && pTaxaServico.Produto == null) throw new Exception("Taxa por valor deve ter produto vinculado.");

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                // The new state is passed as its own old state, so the gorjeta comparison there
                // always sees no change.
                pTaxaServico.SincronizaProdutoVinculado(pTaxaServico);

                var lCommand = new NpgsqlCommand(@"
                    UPDATE
                        config_taxa_servico
                    SET
                        nome = @nome,
                        valor = @valor,
                        inativo = @inativo,                        
                        percentual_ou_valor = @percentual_ou_valor,
                        id_produto = @id_produto,
                        delivery = @delivery,
                        gorjeta = @gorjeta
                    WHERE
                        id_config_taxa_servico = @id_config_taxa_servico
                    RETURNING id_config_taxa_servico;
                ");
                lCommand.Parameters.AddWithValue("@id_config_taxa_servico", GetId());
                lCommand.Parameters.AddWithValue("@nome", pTaxaServico.Nome);
                lCommand.Parameters.AddWithValue("@valor", pTaxaServico.Valor);
                lCommand.Parameters.AddWithValue("@inativo", pTaxaServico.Inativo);
                lCommand.Parameters.AddWithValue("@percentual_ou_valor", pTaxaServico.PercentualOuValor);
                lCommand.Parameters.AddWithNullableValue("@id_produto", pTaxaServico.Produto?.GetId());
                lCommand.Parameters.AddWithValue("@delivery", pTaxaServico.IsDelivery);
                lCommand.Parameters.AddWithValue("@gorjeta", pTaxaServico.Gorjeta);

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
            });
        }

        /// <summary>
        /// Creates or refreshes the product that stands for this taxa. The sale price is zero for a
        /// percentage taxa and Valor for a fixed one: 10 as a percentage gives 0, and 5.00 as a
        /// value gives 5.00. The ICMS situation is looked up by code from the company's regime,
        /// then overridden for a gorjeta taxa.
        /// </summary>
        protected void SincronizaProdutoVinculado(IClsTaxa pTaxaServicoOld)
        {
            var vNomeProduto = $"{PREFIXO_NOME_PRODUTO_TAXA}{Nome}";
            var vPrecoVenda = PercentualOuValor ? decimal.Zero : Valor;
            var vIsRegimeNormal = ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL;
            var vIsEmpresaSimplesNacional = !vIsRegimeNormal;
            var vUFEmpresa = ClsDadosEmpresa.GetInstancia().CidadeUF;

            var SitTribICMS = vIsRegimeNormal ? ClsSitTribIcms.GetByCstCsosn("40") : ClsSitTribIcms.GetByCstCsosn("102");
            // Gorjeta overrides: a non-normal regime gets 900, a normal regime in RS gets 90, and
            // a normal regime in SP gets 40, the same as the normal default; other states keep the
            // default.
            if (Gorjeta && vIsEmpresaSimplesNacional) SitTribICMS = ClsSitTribIcms.GetByCstCsosn("900");
            else if (Gorjeta && vIsRegimeNormal && vUFEmpresa == "SP") SitTribICMS = ClsSitTribIcms.GetByCstCsosn("40");
            else if (Gorjeta && vIsRegimeNormal && vUFEmpresa == "RS") SitTribICMS = ClsSitTribIcms.GetByCstCsosn("90");

            // On first link, a product is built that uses the generated code as both Codigo and
            // CodigoSinc. It is inactive and exempt from the service fee, sits under the first
            // subgroup of the internal-use group, and has the default unit and internal supplier.
            // It is saved so that it has an id.
            if (Produto == null)
            {
                var lCodigo = GetProximoCodigoTaxa();

                var vProduto = new ClsProdutoFull
                {
                    Codigo = lCodigo,
                    Descricao = vNomeProduto,
                    PrecoVenda = vPrecoVenda,
                    Inativo = true,
                    IsentoTaxaServico = true,
                    Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
                    Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.First(),
                    Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                    InformarIcms = true,
                    SitTribICMS = SitTribICMS,
                    CodNcm = "00000000",
                    CodigoSinc = lCodigo,
                };
                vProduto.Save();

                Produto = vProduto;
            }
            else
			{
                var vDescricaoAlterada = Produto.Descricao != vNomeProduto;
                var vPrecoAlterado = Produto.PrecoVenda != vPrecoVenda;
                // The ICMS situation is replaced only for a company in SP, when the gorjeta flag
                // differs from the old state and the product's current code is 102, 900 or 40.
                var vAlterarSitTrib = vUFEmpresa == "SP" && pTaxaServicoOld.Gorjeta != Gorjeta && new List<string>{ "102", "900", "40" }.Contains(Produto.SitTribICMS.Codigo);
                var vUpdateProduto = vDescricaoAlterada || vPrecoAlterado || vAlterarSitTrib;

                if (vUpdateProduto)
                {
                    // The product is reloaded in full before editing, and description and price
                    // are both written back even if only one of the three conditions triggered.
                    Produto = ClsProdutoFull.Get(Produto.GetId());
                    Produto.Descricao = vNomeProduto;
                    Produto.PrecoVenda = vPrecoVenda;
                    if (vAlterarSitTrib) Produto.SitTribICMS = SitTribICMS;
                    ((ClsProdutoFull)Produto).Update((ClsProdutoFull)Produto, null, true, null, null, false);
                }
            }
        }

        /// <summary>
        /// Runs the row delete and the product delete inside one ExecutaTransacao call.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                var lCommand = new NpgsqlCommand("DELETE FROM public.config_taxa_servico WHERE id_config_taxa_servico = @id_config_taxa_servico;");
                lCommand.Parameters.AddWithValue("@id_config_taxa_servico", GetId());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
                Produto?.Delete();
            });
        }
        #endregion

        #region Métodos públicos estáticos
        /// <summary>
        /// True when any pagamento_taxa row references the id.
        /// </summary>
        public static bool VerificaTaxaUtilizada(long id)
        {
            var lComando = new NpgsqlCommand(@"
                SELECT EXISTS(
                    SELECT id_pagamento_taxa 
                    FROM pagamento_taxa
                    WHERE id_config_taxa_servico = @id_config_taxa_servico
                );
            ");
            lComando.Parameters.AddWithValue("@id_config_taxa_servico", id);

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lComando);
        }
        #endregion

        #region Métodos controler banco de dados
        /// <summary>
        /// Builds a product code from the store code and the next value of codigo_taxa_seq: store 3
        /// and sequence 17 give "taxa_3_17". Each call consumes a sequence value.
        /// </summary>
        public static String GetProximoCodigoTaxa()
        {

            var vCodigoLoja = ClsDadosEmpresa.GetInstancia().CodigoLoja;
            var vSequencia = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("select nextval ('public.codigo_taxa_seq')"));
            return string.Format("taxa_{0}_{1}", vCodigoLoja, vSequencia);
        }
        #endregion

        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException when the object is not a T.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((T)pNovoObjeto);
        }
    }
}
