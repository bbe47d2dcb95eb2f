/*
 * Builds an outgoing NF-e from a stock transfer. The constructor first chains to another
 * constructor with a blank outgoing note stamped with the current time, the default series and the
 * company data. It then checks the fiscal and NF-e settings and fills one item per transfer line,
 * taking taxes and CFOP from the transfer settings or from the product. Last, it sets a single
 * payment for the note total, a transport with no freight, an empty billing and a lock on the
 * recipient.
 */
using System;
using System.Collections.Generic;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NFe.Transporte;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Exceptions;
using JalneRo.Estoque.Transferencia.Saida;
using JalneRo.Estoque.Transferencia;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sintegra;
using System.Runtime.CompilerServices;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using ImpressoraFiscalFramework.Hash;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk
        : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash
    {
		public ClsNFeInk(ClsTransferenciaSaidaFull pTransferencia)
			: this(pTransferencia, pTransferencia.Loja,
				new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null,
					null, new List<ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(),
					ClsNotaFiscalFormaPagamento.Get(1), // 1 = Pagamento a Prazo
					EnumAplicacaoMaterial.REVENDA, null, null, null,
					DateTime.Now, DateTime.Now, true,
					ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(),
					EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular,
					ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
				null, true)
		{
			ClsConfigFiscal vConfigFiscal = ClsConfigFiscal.GetInstancia();
			ClsConfigNFe vConfigNFe = ClsConfigNFe.GetInstancia();

			// These checks throw before any item is built, so a missing setting stops the whole
			// note.
			if (pTransferencia == null)
				throw new Exception("Transferência não informada.");
			if (vConfigFiscal == null)
				throw new Exception("Configurações fiscais não cadastradas.\nFaça este procedimento para continuar.");
			if (vConfigFiscal.Transferencia == null)
				throw new Exception("Configurações fiscais de transferência não cadastradas.\nFaça este procedimento para continuar.");
			if (vConfigNFe == null)
				throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");

			// This lookup is for the note header, so it passes false for substitution and no
			// product. If no CFOP setting matches, the nature of operation is left as the chained
			// constructor set it.
			ClsConfigFiscalCFOP vConfigCFOP = vConfigFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.Tranferencia, (this.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado), false, null);
			if (vConfigCFOP != null)
				this.NaturezaOperacao = vConfigCFOP.GetNaturezaOperacao();
			this.FinalidadeEmissao = EnumFinalidadeEmissao.Normal;

			foreach (ClsTransferenciaSaidaItem vItem in pTransferencia.Itens)
			{
				// The full product is loaded by id, and its tax, decimal-place and fuel fields
				// feed the item. Description, cost, NCM, barcodes and CEST are read from the
				// transfer item's own product.
				ClsProdutoFull vProduto = ClsProdutoFull.Get(vItem.GetProduto().GetId());

				// A single product whose ICMS regime differs from the company's regime aborts the
				// whole construction.
				if (vProduto.GetIcmsSaidaProdOuPadrao().SitTrib.Regime != ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
					throw new Exception($"Tributação do produto inválida para o regime tributário da empresa.\nProduto: {vProduto.Codigo} - {vProduto.Descricao}");

				// Each item is priced at cost, and the quantity is scaled to the product's decimal
				// places. The item number is Count + 1 because each item is added at the end of
				// the loop, which gives 1, 2, 3 and so on. An ExNcm of 5 is written as "05", and a
				// null ExNcm as "".
				ClsNFeItemInk vItemNF = new ClsNFeItemInk(
					this, 0, vItem.GetProduto(), vItem.GetProduto().Descricao, vItem.GetProduto().PrecoCusto,
					new ClsDecimal(vItem.Qtd, vProduto.NumeroCasasDecimais), null, this.Itens.Count + 1, vItem.GetProduto().CodNcm,
					vItem.GetProduto().ExNcm == null ? "" : vItem.GetProduto().ExNcm.Value.ToString("00"), "", null, decimal.Zero,
					decimal.Zero, decimal.Zero, null, vItem.GetProduto().CEAN, vItem.GetProduto().CEANTrib,
					null, null, vItem.GetProduto().CEST, false, decimal.Zero, decimal.Zero,
					decimal.Zero, decimal.Zero, vProduto.CodigoAnp, vProduto.DescricaoAnp, vProduto.PercentualGlp,
					vProduto.PercentualGlgnn, vProduto.PercentualGlgni, vProduto.ValorPartidaGlp,
					true, vProduto.CodigoBeneficioFiscal, null, 0, null,
					vProduto.IndicadorImportacao, vProduto.CodigoUFOrigem, vProduto.PercentualOriginarioUF, vProduto.PercentualBiodiesel,
					null, null
				);

				// PIS and COFINS ignore the product and always take the code and rate from the
				// transfer settings.
				vItemNF.PIS.CodigoST = vConfigFiscal.Transferencia.SitTribPis.Codigo;
				vItemNF.PIS.GetPis().ValorAliquota = vConfigFiscal.Transferencia.AliquotaPis;

				vItemNF.COFINS.CodigoST = vConfigFiscal.Transferencia.SitTribCofins.Codigo;
				vItemNF.COFINS.GetCofins().ValorAliquota = vConfigFiscal.Transferencia.AliquotaCofins;

				// For an in-state transfer of a product not under tax substitution, ICMS comes
				// from the transfer settings. Otherwise it comes from the product's own outgoing
				// ICMS. Either one is cloned, so editing the item's ICMS later leaves the shared
				// source unchanged.
				if (vProduto.GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao != GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.SubstituicaoTributaria &&
					this.IsOperacaoNoEstado)
				{
					vItemNF.SetIcms(new ClsNotaFiscalItemIcms(vItemNF, vConfigFiscal.Transferencia.GetIcms().Clone(), null, null, null, null, null, vProduto.OrigemMercadoria, decimal.Zero, decimal.Zero, decimal.Zero, null, null, null, decimal.Zero, decimal.Zero));
				}
				else
				{
					vItemNF.SetIcms(new ClsNFeItemIcms(vItemNF, vProduto.GetIcmsSaidaProdOuPadrao().Clone(), null, null, null, null, null, vProduto.OrigemMercadoria, decimal.Zero, decimal.Zero, decimal.Zero, vProduto.AdRemICMSRet, null, null, null));

                    // For an out-of-state transfer, the product's out-of-state values replace the
                    // ST rate and the MVA only when both the new value and the cloned one are
                    // nonzero. For example, an ST rate of 18 with an out-of-state rate of 12
                    // becomes 12, while an ST rate of 0 stays 0.
                    if (this.IsOperacaoNoEstado == false)
                    {
                        if (vProduto.GetAliquotaICMSOutroEstado() != 0)
                        {
                            if (vItemNF.ICMS.GetIcms().ValorAliquotaST != 0)
                                vItemNF.ICMS.GetIcms().ValorAliquotaST = vProduto.GetAliquotaICMSOutroEstado();
                        }

                        if (vProduto.GetValorMVAICMSOutroEstado() != 0)
                        {
                            if (vItemNF.ICMS.GetIcms().ValorMVA != 0)
                                vItemNF.ICMS.GetIcms().ValorMVA = vProduto.GetValorMVAICMSOutroEstado();
                        }
                    }
				}

				// The item's CFOP lookup uses the substitution flag of the item's ICMS just set,
				// plus the product. The item keeps its current nature when nothing matches.
				ClsConfigFiscalCFOP vConfigCFOPItem = vConfigFiscal.FindConfigCFOP(
                    EnumFindConfigCFOPTipoMovimentacao.Tranferencia, 
                    this.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado,
					vItemNF.SitTribICMS.TipoTributacao == GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.SubstituicaoTributaria,
					vProduto
				);
				if (vConfigCFOPItem != null)
					vItemNF.NaturezaOperacao = vConfigCFOPItem.GetNaturezaOperacao();


				this.Itens.Add(vItemNF);
			}

            // This runs after the loop, so ValorTotal already includes every item, and the whole
            // amount goes into one "Outros" payment.
            this.FormasPagamentoNFCe = new List<GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento> {
                new GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento(0, this, GarriLor.NFe.FormaPagamento.EnumFormaPagamento.Outros,
				this.ValorTotal, null, null, null, null, "Transferência", null, null) }; ;

			// This must come before the volume below, which refers to this.Transporte.
			this.SetTransporte(GarriLor.NotaFiscal.Transporte.ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<ClsNotaFiscalTransporteVolume>());

			// A volume is added only when the products carry weight, and the total product weight
			// goes into that one volume.
			if (this.TotalPesoProdutos > 0)
			{
				ClsNFeTransporteVolume vVolumeNF = new ClsNFeTransporteVolume(0, 1, "", "", "", decimal.Zero, this.TotalPesoProdutos, this.Transporte);
				this.VolumesTransporte.Add(vVolumeNF);
			}

			// The billing is empty and has no duplicates.
			this.SetCobranca("", 0, 0, 0, new List<ClsNotaFiscalCobrancaDuplicata>());


			// Once the note is built, the recipient cannot be changed.
			this._usuarioPodeAlterarDestinatario = false;
		}
	}
}
