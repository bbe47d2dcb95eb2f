/*
 * Builds two NF-e documents from a base note for a supplier return: a return note that copies the
 * base items, and an in-state adjustment note that claims the ICMS credit on the base note's ST
 * items. Both methods fill fields of the current instance and append sentences to
 * InformacoesAdicionais, adding a space first when text is already present. GerarNFeDevolucao
 * clones the items, folds freight, insurance and FCP ST into other expenses and desonerated ICMS
 * into discount, then writes the totals as text. GerarNFeAdjudicacao needs the return NF-e to
 * already exist in the supplier return and adds one item carrying the summed own ICMS.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.NFSe;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.Produto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash
    {
        /// <summary>
        /// Fills this instance as a return of pNotaBase: it copies the nature of operation, marks
        /// the purpose as goods return and declares no payment. Each base item is cloned and
        /// adjusted, and then totals and explanatory sentences are appended to the additional
        /// information.
        /// </summary>
        private void GerarNFeDevolucao(ClsNFeInk pNotaBase, ClsDevolucaoFornecedorFull pDevolucaoFornecedor,
            List<Estoque.NotaEntrada.ClsNotaEntradaFull> pNotasEntrada, ClsConfigNFe pConfigNFe, ClsConfigFiscal pConfigFiscal, ClsConfigFiscalItem pConfigFiscalDevolucao)
        {
            this.NaturezaOperacao = pNotaBase.NaturezaOperacao;
            this.FinalidadeEmissao = EnumFinalidadeEmissao.DevolucaoMercadoria;

            // A return moves no money, so the payment list holds a single no-payment entry
            // described as a return.
            this.FormasPagamentoNFCe = new List<GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento>()
            {
                new GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento(0, this,
                    GarriLor.NFe.FormaPagamento.EnumFormaPagamento.SemPagamento, 0, null, null, null, null, "Devolução", null, null)
            };

            // Accumulators across all items: desonerated ICMS moved into discount, informed FCP ST
            // moved into other expenses, and the FCP ST base of those same items.
            decimal xValorICMSDesonerado = 0;
            decimal xValorFcpStInformado = 0;
            decimal xValorBcFcpStItens = 0;

            foreach (ClsNFeItemInk item in pNotaBase.Itens)
            {
                // The clone belongs to this note, so the adjustments below change only the return
                // item and leave the base item as it was.
                ClsNFeItemInk itemNovo = (ClsNFeItemInk)item.Clone(this);
                // Freight and insurance are carried in other expenses instead of their own fields.
                // Example: freight 10, insurance 5 and other expenses 2 become other expenses 17
                // with freight and insurance 0.
                itemNovo.ValorOutrasDespesas += (itemNovo.ValorFrete + itemNovo.ValorSeguro);
                itemNovo.ValorFrete = 0;
                itemNovo.ValorSeguro = 0;

                // Read before CarregarConfiguracoesDevolucaoComST runs, so the FCP ST base
                // reported in the text is the value as cloned.
                decimal xValorBCST = itemNovo.ICMS.ValorBcFcpST;
                if (itemNovo.ICMS.ValorICMSST > 0)
                {
                    this.CarregarConfiguracoesDevolucaoComST(itemNovo, pConfigFiscalDevolucao);
                }

                // FCP ST is moved only when the operation is interstate or the item is not flagged
                // to report FCP ST itself.
                if (!this.IsOperacaoNoEstado || !itemNovo.ICMS.InformarFcpSt)
                {
                    decimal valorFcpStInformado = itemNovo.ICMS.GetValorFcpStInformado() ?? 0;
                    if (valorFcpStInformado > 0)
                    {
                        // With the NaoInformar option the amount is not added to other expenses
                        // and not counted for the text, but the FCP ST fields below are still
                        // cleared. Example: an informed value of 3 raises other expenses from 17
                        // to 20.
                        if (pConfigFiscalDevolucao.OpcaoIcmsStDevolucaoSt != EnumOpcoesIcmsStDevolucao.NaoInformar)
                        {
                            itemNovo.ValorOutrasDespesas += valorFcpStInformado;
                            xValorFcpStInformado += valorFcpStInformado;
                            xValorBcFcpStItens += xValorBCST;
                        }

                        itemNovo.ICMS.ValorFcpSt = 0;
                        itemNovo.ICMS.PercentualFcpSt = 0;
                    }
                }

                // For CST 900 the desonerated ICMS is added to the item discount and cleared, and
                // its total is explained in the additional information.
                if (itemNovo.SitTribICMS.Codigo.Trim() == "900")
                {
                    xValorICMSDesonerado += itemNovo.ICMS.ValorICMSDesonerado;
                    itemNovo.DescontoReaisTotal += itemNovo.ICMS.ValorICMSDesonerado;
                    itemNovo.ICMS.ValorICMSDesonerado = 0;
                }

                this.Itens.Add(itemNovo);
            }

            // Filters the original base items rather than the clones, so the totals below use the
            // values from before any return adjustment.
            List<ClsNotaFiscalItem> itensST = pNotaBase.Itens.FindAll(it => it.ICMS.ValorICMSST > 0).ToList();

            if (xValorICMSDesonerado > 0)
            {
                if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
                this.InformacoesAdicionais += $"No campo desconto está incluso {xValorICMSDesonerado:C} referente ao ICMS desonerado.";
            }

            if (itensST.Count > 0)
            {
                decimal xValorBCTotal = itensST.Sum(it => it.ICMS.ValorBC);
                decimal xValorIcmsTotal = itensST.Sum(it => it.ICMS.ValorICMS);

                decimal xValorBCSTTotal = itensST.Sum(it => it.ICMS.ValorBCST);
                decimal xValorIcmsSTTotal = itensST.Sum(it => it.ICMS.ValorICMSST);

                // Each ICMS sentence is added only when its configuration flag is on and both its
                // base and its value are positive.
                if (pConfigFiscalDevolucao.InformarIcmsProprioInfCplDevolucaoSt && xValorBCTotal > 0 && xValorIcmsTotal > 0)
                {
                    if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
                    this.InformacoesAdicionais += $"ICMS próprio de produtos com ST: BC {xValorBCTotal:C} Valor {xValorIcmsTotal:C}.";
                }

                if (pConfigFiscalDevolucao.InformarIcmsStInfCplDevolucaoSt && xValorBCSTTotal > 0 && xValorIcmsSTTotal > 0)
                {
                    if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
                    this.InformacoesAdicionais += $"ICMS ST: BC {xValorBCSTTotal:C} Valor {xValorIcmsSTTotal:C}.";
                }
            }

            if (xValorFcpStInformado > 0)
            {
                if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
                this.InformacoesAdicionais += $"FCP ST: BC {xValorBcFcpStItens:C} Valor {xValorFcpStInformado:C}, incluído em Outras Despesas Acessórias.";
            }

            // The reference sentences and the other-expenses breakdown are written only when the
            // supplier return lists referenced notes; one note gives the singular wording, more
            // give the plural.
            if (pDevolucaoFornecedor.NotasReferenciadas != null && pDevolucaoFornecedor.NotasReferenciadas.Count > 0)
            {
                if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
                if (pDevolucaoFornecedor.NotasReferenciadas.Count == 1)
                    this.InformacoesAdicionais += $"Devolução total e/ou parcial referente a nota fiscal referenciada.";
                else
                    this.InformacoesAdicionais += $"Devolução total e/ou parcial referente as notas fiscais referenciadas.";

                // The heading appears when IPI, freight or insurance is positive, and only freight
                // and insurance are listed after it, each followed by a space.
                if ((pNotaBase.ValorIPI > 0 || pNotaBase.ValorFrete > 0) ||
                    pNotaBase.ValorSeguro > 0)
                {
                    this.InformacoesAdicionais += $"Valores informados em Outras Despesas Acessórias: ";
                    if (pNotaBase.ValorFrete > 0)
                    {
                        this.InformacoesAdicionais += $"Frete {pNotaBase.ValorFrete:C} ";
                    }

                    if (pNotaBase.ValorSeguro > 0)
                    {
                        this.InformacoesAdicionais += $"Seguro {pNotaBase.ValorSeguro:C} ";
                    }
                }
            }
        }

        /// <summary>
        /// Fills this instance as an in-state adjustment note that claims the ICMS credit from the
        /// base note's ST items. It throws when the operation is interstate, when the supplier
        /// return has no return NF-e, when no adjudication product is configured, or when no valid
        /// nature of operation can be found.
        /// </summary>
        private void GerarNFeAdjudicacao(ClsNFeInk pNotaBase, ClsDevolucaoFornecedorFull pDevolucaoFornecedor,
            List<Estoque.NotaEntrada.ClsNotaEntradaFull> pNotasEntrada, ClsConfigNFe pConfigNFe, ClsConfigFiscal pConfigFiscal, ClsConfigFiscalItem pConfigFiscalDevolucao)
        {
            if (!this.IsOperacaoNoEstado) throw new Exception("Não é possível fazer nota de adjudicação para outro estado.");

            // The return note must already have been generated and attached to the supplier
            // return, because this note references its access key.
            ClsNFe notaEntrada = pDevolucaoFornecedor.GetNFes().Find(nfe => nfe.TipoNotaDevolucao.Value == EnumTipoNotaDevolucao.Devolucao);
            if (notaEntrada == null) throw new Exception("NF-e de devolução não encontrada.");

            ClsProduto prodAdjudicacaoSt = pConfigFiscalDevolucao.ProdutoAdjudicacaoDevolucaoSt;
            if (prodAdjudicacaoSt == null) throw new Exception("Produto para adjudicação não configurado.");

            // Looks up the in-state entry CFOP configuration for other operations.
            ClsConfigFiscalCFOP configCfopOutrasOper = pConfigFiscal.FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.OutrasOperacoes, GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.EntradaDoEstado, false);

            // When no configuration is found, the nature already on this note stays in place, so
            // the null and CFOP checks apply to whichever nature is present.
            if (configCfopOutrasOper != null) this.NaturezaOperacao = configCfopOutrasOper.GetNaturezaOperacao();
            if (this.NaturezaOperacao == null) throw new Exception("Natureza de operação para Outras operações não configurada.");
            if (!this.NaturezaOperacao.TemCfop) throw new Exception("Natureza de operação configurada para Outras operações inválida.");

            this.FinalidadeEmissao = EnumFinalidadeEmissao.Ajuste;

            this.FormasPagamentoNFCe = new List<GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento>()
            {
                new GarriLor.NFe.FormaPagamento.ClsNFeFormaPagamento(0, this,
                    GarriLor.NFe.FormaPagamento.EnumFormaPagamento.SemPagamento, 0, null, null, null, null, "Devolução", null, null)
            };

            // References the return NF-e by its access key, and the attached C113 record copies
            // its operation type, issuer, model, series, number, issue date and key for SPED.
            GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado notaReferencia = new GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado(0, this,
                new GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef.ClsTipoDocRefNFe(notaEntrada.ChaveAcesso, false, null));
            notaReferencia.DocSpedFiscalC113 = new GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113.ClsDocSpedFiscalC113(0, notaEntrada.TipoOperacao, notaEntrada.IndicadorEmitente, JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia(),
                GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(notaEntrada.Modelo), notaEntrada.Serie, null, notaEntrada.NumeroNFe, notaEntrada.DataEmissao, notaEntrada.ChaveAcesso, notaReferencia);

            this.DocumentosFiscaisReferenciados.Add(notaReferencia);

            // Adds the item-level own ICMS of every base item that has ICMS ST. Example: ST items
            // with own ICMS 12.00 and 8.00 give 20.00, while items without ST add nothing.
            decimal xValorIcmsItensST = 0;

            foreach (ClsNFeItemInk item in pNotaBase.Itens)
            {
                if (item.ICMS.ValorICMSST > 0)
                {
                    xValorIcmsItensST += item.ValorICMS;
                }
            }

            // The single item of this note uses the adjudication product and the nature of
            // operation chosen above.
            ClsNFeItemInk itemNovo = new ClsNFeItemInk(this, 0, prodAdjudicacaoSt, prodAdjudicacaoSt.Descricao, 0, new ClsDecimal(0m, prodAdjudicacaoSt.NumeroCasasDecimais),
                null, 1, prodAdjudicacaoSt.CodNcm, prodAdjudicacaoSt.ExNcm?.ToString("00") ?? "", "", this.NaturezaOperacao, 0, 0, 0, null, prodAdjudicacaoSt.CEAN, prodAdjudicacaoSt.CEANTrib, null, null, prodAdjudicacaoSt.CEST,
                false, 0, 0, 0, 0, "", "", 0, 0, 0, 0, true, null, null, 0, null, null, null, null, null, null, null);
            // PIS and COFINS take the product's entry setting, or the default when the product has
            // none.
            itemNovo.PIS.CodigoST = prodAdjudicacaoSt.GetSitTribPisEntradaProdOuPadrao().Codigo;
            itemNovo.PIS.GetPis().ValorAliquota = prodAdjudicacaoSt.GetAliquotaPisEntradaProdOuPadrao();
            itemNovo.COFINS.CodigoST = prodAdjudicacaoSt.GetSitTribCofinsEntradaProdOuPadrao().Codigo;
            itemNovo.COFINS.GetCofins().ValorAliquota = prodAdjudicacaoSt.GetAliquotaCofinsEntradaProdOuPadrao();
            // ICMS starts from a clone of the product's entry ICMS setting, so the values set
            // below do not change the product's configuration.
            itemNovo.SetIcms(new GarriLor.NFe.ClsNFeItemIcms(itemNovo, prodAdjudicacaoSt.GetIcmsEntradaProdOuPadrao().Clone(), null, null, null, null, null,
                prodAdjudicacaoSt.OrigemMercadoria, 0, 0, 0, prodAdjudicacaoSt.AdRemICMSRet, null, null, null));

            // Each value is set only when the item's tax situation has that field, and it is
            // marked as informed so the value given here is used.
            if (itemNovo.TemValorBCICMS)
            {
                itemNovo.InformarValorBcIcms = true;
                itemNovo.ValorBCICMS = 0;
            }

            // The credit is placed in the own ICMS value, the only amount on this item that is not
            // zero.
            if (itemNovo.TemValorICMS)
            {
                itemNovo.InformarValorIcms = true;
                itemNovo.ValorICMS = xValorIcmsItensST;
            }

            if (itemNovo.TemValorBCICMSST)
            {
                itemNovo.InformarValorBcIcmsSt = true;
                itemNovo.ValorBCICMS = 0;
            }

            if (itemNovo.TemValorICMSST)
            {
                itemNovo.InformarValorIcmsSt = true;
                itemNovo.ValorSTICMS = 0;
            }

            this.Itens.Add(itemNovo);

            // Adds the adjudication sentence after any text already present in the additional
            // information.
            if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionais)) this.InformacoesAdicionais += " ";
            this.InformacoesAdicionais += $"Adjudicação de crédido de ICMS referente a nota fiscal referenciada. ";
        }
    }
}
