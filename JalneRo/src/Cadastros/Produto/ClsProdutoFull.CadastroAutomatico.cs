/*
 * Copies a product model from automatic registration onto this product. The related unit, brand,
 * group and subgroup are looked up by their text, and when none is found a new one is created and
 * saved at once. Barcodes, NCM, CEST, ICMS with FCP, PIS/COFINS and the photo are set next. The
 * tax choices depend on the company's tax regime and tax incidence, which are read at the start.
 * The group must be resolved before the subgroup, because the subgroup lookup and its new code
 * both use it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes.CadastroAutomaticoProduto;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;

using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;


using RegimeTributario = GarriLor.DadosEmpresa.ClsRegimeTributario;
using static FenvoVex.ClsStatica;
using Convert = System.Convert;
using Img = System.Drawing.Image;
using GarriLor.Tributacao.SitTrib.Icms;
using JalneRo.Cadastros.Marca;
using System.Data;

namespace JalneRo.Cadastros.Produto
{
	public partial class ClsProdutoFull
		: ClsProduto
		, IDataTreatment
	{
		#region Integração Automática

		/// <summary>
		/// Description, both EAN fields, NCM, ExNcm and CEST are always overwritten, even with
		/// empty values. The other blocks leave the current values in place when their model field
		/// is empty.
		/// </summary>
		internal void AtualizaInformacoesByCadastroAutomatico(ClsProdutoModel produtoModel)
		{
			var incidenciaTributariaEmitente = ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;
			var emitenteIsRegimeSimples = ClsDadosEmpresa.GetInstancia().RegimeTributario.IsRegimeSimples;

			Descricao = produtoModel.descricao;

			ClsUnidade unidade;

			if (produtoModel.unidade.NotIsNullOrWhiteSpace())
			{
				var unidadeSiglas = ClsUnidade.Get(produtoModel.unidade);

				// A new unit needs numero_casas_decimais to have a value, because .Value is read
				// only on this path.
				unidade = unidadeSiglas.FirstOrDefault() ?? new ClsUnidade(
					0,
					produtoModel.unidade,
					produtoModel.numero_casas_decimais.Value,
					produtoModel.unidade_descricao
				).Apply(it => it.Save());

				Unidade = unidade;
			}

			if (produtoModel.marca.NotIsNullOrWhiteSpace())
			{
				var marca = ClsMarca.Get(
					pDescricao: produtoModel.marca
				).FirstOrDefault();

				marca ??= new ClsMarca(
						pId: 0,
						pCodigo: 0,
						pDescricao: produtoModel.marca,
						pObs: "",
						pIdTray: null
					).Apply(it => it.Save(null));

				Marca = marca;
			}

			ClsGrupoFull grupo = null;
			ClsSubGrupo subGrupo = null;
			if (produtoModel.grupo.NotIsNullOrWhiteSpace())
			{
				grupo = ClsGrupoFull.Get(null, produtoModel.grupo).FirstOrDefault();

				// The model's subgroup is added to a new group before the group is saved, so both
				// are created together.
				grupo ??= new ClsGrupoFull(
						new ClsGrupo(0, produtoModel.grupo, 0, false),
						new List<ClsSubGrupo>()
					).Apply(it =>
					{
						it.SubGrupos.Add(new ClsSubGrupo(0, produtoModel.subgrupo, 0, it, false));
						it.Save();
					});

				Grupo = grupo;
			}

			if (produtoModel.subgrupo.NotIsNullOrWhiteSpace())
			{
				subGrupo = ClsSubGrupo.Get(
						true,
						grupo,
						produtoModel.subgrupo
					).FirstOrDefault();

				// The new code is one more than the highest code in the group, or 1 when the group
				// has none. For example, codes 1, 2 and 5 give 6.
				subGrupo ??= new ClsSubGrupo(
						0,
						produtoModel.subgrupo,
						grupo.SubGrupos.Select(it => it.Codigo).DefaultIfEmpty(0).Max() + 1,
						grupo
					).Apply(it => it.Save());

				Subgrupo = subGrupo;
			}

			CEAN = produtoModel.codigo_barras;
			CEANTrib = produtoModel.codigo_barras;
			// Adds the barcode only if it is not already listed, so repeated imports do not
			// duplicate it.
			if (!CodBarras.Any(it => it.CodigoBarras == produtoModel.codigo_barras))
				CodBarras.Add(new ClsProdutoCodBarras(0, produtoModel.codigo_barras, this));

			CodNcm = produtoModel.ncm;
			ExNcm = string.IsNullOrWhiteSpace(produtoModel.ex_tipi) ? null : (int?)produtoModel.ex_tipi.ToInt("produto.exNcm");

			CEST = produtoModel.cest;

			if (produtoModel.icms_fcp_uf != null)
			{
				CodigoBeneficioFiscal = produtoModel.icms_fcp_uf.cbenef;

				// A company in the Simples regime takes its situation from the CSOSN, and any
				// other company from the CST.
				var sitTrib = emitenteIsRegimeSimples
					? produtoModel.icms_fcp_uf.csosn
					: produtoModel.icms_fcp_uf.cst;

				if (sitTrib.NotIsNullOrWhiteSpace())
				{
					InformarIcms = true;

					SitTribICMS = ClsSitTribIcms.GetByCstCsosn(sitTrib);

					// For codes 500 and 60 the model's rate goes into the ST ICMS rate. For any
					// other code it becomes the normal ICMS rate together with the base reduction.
					if (sitTrib == "500" || sitTrib == "60")
					{
						ValorAliquotaSTICMS = produtoModel.icms_fcp_uf?.p_aliq ?? Decimal.Zero;
					}
					else
					{
						ValorAliquotaICMS = produtoModel.icms_fcp_uf?.p_aliq ?? Decimal.Zero;
						PercentualReducaoBCICMS = produtoModel.icms_fcp_uf?.p_red_bc ?? Decimal.Zero;
					}
				}

				// Only states already in FcpsUFProduto are updated, and a state missing from the
				// model gets zero.
				FcpsUFProduto.ForEach(fcpUf =>
					fcpUf.PercentualFcp = produtoModel
						.fcp_uf
						.FirstOrDefault(it => it.uf == fcpUf.SiglaEstado)
						?.p_fcp ?? Decimal.Zero);
			}

			if (produtoModel.cst_pis_cofins.NotIsNullOrWhiteSpace())
			{
				InformarPis = true;
				InformarCofins = true;

				SitTribPis = ClsSitTribPis.Get(produtoModel.cst_pis_cofins, incidenciaTributariaEmitente);
				SitTribCofins = ClsSitTribCofins.Get(produtoModel.cst_pis_cofins, incidenciaTributariaEmitente);

				// A zero or negative rate from the model is stored as zero.
				AliquotaPis =
					produtoModel.aliq_pis > Decimal.Zero
						? produtoModel.aliq_pis
						: Decimal.Zero;

				AliquotaCofins =
					produtoModel.aliq_cofins > Decimal.Zero
						? produtoModel.aliq_cofins
						: Decimal.Zero;
			}

			if (produtoModel.foto != null)
			{
				// A string that is not valid Base64 throws here.
				var fotoByte = Convert.FromBase64String(produtoModel.foto);

				Img foto = fotoByte == null ? null : Converter.ByteToImage(fotoByte);

				if (foto != null)
				{
					Img foto48 = fotoByte == null ? null : ClsImageUtils.GetResizedImage(foto, 48, 48);

					// Replaces the first existing photo instead of adding one, while a 48x48
					// thumbnail is appended on every call.
					if (_fotoManager.GetProdutoFotos().Any())
						_fotoManager.GetProdutoFotos().FirstOrDefault().Foto = foto;
					else
						_fotoManager.GetProdutoFotos().Add(new ClsProdutoFoto(0, this, foto));

					Fotos48.Add(foto48);
				}
			}
		}

		#endregion
	}
}
