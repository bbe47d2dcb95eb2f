/*
 * Writes the C-block records of a SPED text file, for both the fiscal (ICMS/IPI) file and the
 * contributions (PIS/COFINS) file, as one text line per record built through the base class
 * sequence AdicionarRegistro, AdicionarValor per field, AdicionarFinalLinha. The two driver
 * methods walk the invoice list: each invoice gets a C100 header, then its child lines right after
 * it. In the fiscal file those are C110 with its C113/C114, C170, grouped C190 totals and C195. In
 * the contributions file they are C170 per item, or grouped C175 lines for NFC-e. Every
 * AdicionarValor call is one positional field, so adding, dropping or reordering a call shifts
 * every later field of that line. Failures are rethrown as new exceptions whose message gains item
 * and invoice context. The C400, C405 and C425 writers are standalone record emitters for fiscal
 * printer data.
 */
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsDadosEmpresa = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class ClsSped : ClsGerarArquivoTexto
    {


        /// <summary>
        /// Fiscal-file driver. A null list throws at once; an empty list writes nothing. pPeriodo
        /// is only used to pick the C113 layout, and pProdutos is only searched for C170 items.
        /// </summary>
        private void RegistroC100SpedFiscal(ClsPeriodo pPeriodo, List<IProdutoOuServico> pProdutos, List<ISpedNotaFiscal> pNotasFiscais)
        {
            
            if (pNotasFiscais == null) throw new Exception("Notas fiscais não informadas.");
            foreach (ISpedNotaFiscal notaFiscal in pNotasFiscais)
            {
                // The try covers the whole invoice, so any failure, including item failures
                // already annotated below, gets the invoice number and date appended before
                // leaving the method.
                try
                {

                    // false selects the fiscal-file layout of C100, which blanks the ST, IPI, PIS
                    // and COFINS fields for NFC-e.
                    RegistroC100(notaFiscal, false);
                    // When this check fails, only the bare C100 line is written for the invoice
                    // and none of the child records follow it.
                    if (VerificarGeracaoRegistrosFilhosC100SpedFiscal(notaFiscal))
                    {
                        if (VerificarGeracaoRegistroC110SpedFiscal(notaFiscal))
                        {
                            // Each C110 line is followed immediately by its own C113 and C114
                            // lines, which keeps the references grouped under their complementary
                            // information; null reference lists are simply skipped.
                            foreach (ClsRegistroC110 informacaoComplementar in notaFiscal.InformacoesComplementares)
                            {
                                RegistroC110(informacaoComplementar);

                                if (informacaoComplementar.DocumentosFiscaisReferenciados != null)
                                {
                                    foreach (ClsRegistroC113 documentoReferenciado in informacaoComplementar.DocumentosFiscaisReferenciados)
                                    {
                                        RegistroC113(pPeriodo, documentoReferenciado);
                                    }
                                }

                                if (informacaoComplementar.CuponsFiscaisReferenciados != null)
                                {
                                    foreach (ClsRegistroC114 cupomReferenciado in informacaoComplementar.CuponsFiscaisReferenciados)
                                    {
                                        RegistroC114(cupomReferenciado);
                                    }
                                }
                            }
                        }

                        //Registros C190
                        List<ClsRegistroC190> registroC190List = new List<ClsRegistroC190>();
                        // The item number is incremented before any filtering, so it is the
                        // 1-based position in Itens even when earlier items produced no C170 line.
                        int numItem = 0;
                        foreach (ClsNotaFiscalItem item in notaFiscal.Itens)
                        {
                            numItem++;
                            try
                            {

                                // Checked first because both C170 and the C190 grouping key read
                                // NaturezaOperacao.Cfop.
                                if (item.NaturezaOperacao == null) throw new Exception("CFOP não informado.");

                                //Registros C170
                                if (RegistroInformadoBlocoC(ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal, "C170"))
                                {
                                    // C170 lines are written only for non-NFC-e invoices issued by
                                    // third parties; own-issued invoices are represented here only
                                    // through the C190 totals.
                                    if (notaFiscal.Modelo != EnumModeloNF.NFCe && notaFiscal.IndicadorEmitente != EnumIndicadorEmitente.EmissaoPropria)
                                    {
                                        // The product must match by id and have IsProdutoOuServico
                                        // set; the result is cast to ClsProduto, and no match
                                        // throws with the item context added below.
                                        ClsProduto produto = (ClsProduto)pProdutos.Find(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico);

                                        if (produto == null) throw new Exception("Produto não encontrado.");

                                        if (RegistroInformadoBlocoC(ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal, "C170")) RegistroC170(numItem, item, produto, notaFiscal.ContaContabil?.Codigo, true);
                                    }
                                }

                                //Registros C190
                                if (RegistroInformadoBlocoC(ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal, "C190"))
                                {
                                    ClsRegistroC190 registroC190 = null;
                                    // Groups by CST, CFOP and ICMS rate. A two-character situation
                                    // code gets the origin digit prefixed (origin 0 with "00"
                                    // gives "000"), while longer codes such as "102" are used as
                                    // they are. C170 decides the same prefix by regime instead of
                                    // by code length.
                                    registroC190 = registroC190List.Find(r => r.CST_ICMS == (item.SitTribICMS.Codigo.Length == 2 ? item.OrigemICMS.Codigo.ToString() + item.SitTribICMS.Codigo : item.SitTribICMS.Codigo) && r.CFOP == item.NaturezaOperacao.Cfop && r.ALIQ_ICMS == item.ValorAliquotaICMS);

                                    // The first item with a new key creates the group; later items
                                    // with the same CST, CFOP and rate add to it, and the list
                                    // keeps first-seen order.
                                    if (registroC190 == null)
                                    {
                                        registroC190 = new ClsRegistroC190(item.SitTribICMS.Codigo.Length == 2 ? item.OrigemICMS.Codigo.ToString() + item.SitTribICMS.Codigo : item.SitTribICMS.Codigo, item.NaturezaOperacao.Cfop, item.ValorAliquotaICMS);
                                        registroC190List.Add(registroC190);
                                    }

                                    // ICMS includes FCP: an item with ICMS 10 and FCP 2 plus one
                                    // with ICMS 5 and FCP 0 give VL_ICMS 17 for their shared
                                    // group.
                                    registroC190.VL_OPR += item.ValorOperacao;
                                    registroC190.VL_BC_ICMS += item.ValorBCICMS;
                                    registroC190.VL_ICMS += item.ValorICMS + item.ValorFcp;

                                    // For NFC-e the ST and IPI totals are not accumulated and keep
                                    // whatever value the new group starts with.
                                    if (notaFiscal.Modelo != EnumModeloNF.NFCe)
                                    {
                                        registroC190.VL_BC_ICMS_ST += item.ValorBCSTICMS;
                                        registroC190.VL_ICMS_ST += (item.ValorSTICMS + item.ValorFcpSt);
                                        registroC190.VL_IPI += item.ValorIPI;
                                    }

                                    registroC190.VL_RED_BC += item.ICMS.GetValorReducaoBC();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // The original exception type is replaced by a plain Exception
                                // carrying the message plus item sequence, product code and
                                // description.
                                throw new Exception(ex.Message + "\nItem: " + item.OrdemSeq.ToString() + " - Produto: " + item.GetProduto().GetCodigo() + " - " + item.GetProduto().GetDescricao());
                            }
                        }

                        //Alimentar os registros C190
                        if (RegistroInformadoBlocoC(ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal, "C190"))
                        {
                            // Written only after every item has been accumulated, so each line
                            // carries the final group totals.
                            foreach (ClsRegistroC190 registroC190 in registroC190List)
                            {
                                AdicionarRegistro("C190");
                                AdicionarValor(registroC190.CST_ICMS);
                                AdicionarValor(registroC190.CFOP);
                                AdicionarValor(registroC190.ALIQ_ICMS, 2);
                                AdicionarValor(registroC190.VL_OPR, 2);
                                AdicionarValor(registroC190.VL_BC_ICMS, 2);
                                AdicionarValor(registroC190.VL_ICMS, 2);
                                AdicionarValor(registroC190.VL_BC_ICMS_ST, 2);
                                AdicionarValor(registroC190.VL_ICMS_ST, 2);
                                AdicionarValor(registroC190.VL_RED_BC, 2);
                                // The last two fields of every C190 line are a constant zero and
                                // an empty value, regardless of the VL_IPI sum accumulated above.
                                AdicionarValor(0);
                                AdicionarValor((string)null);
                                AdicionarFinalLinha();
                            }
                        }

                        //Registro C195
                        if (RegistroInformadoBlocoC(ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal, "C190"))
                        {
                            if (notaFiscal.ObservacoesLancamentoFiscal.Count > 0)
                            {
                                RegistroC195(notaFiscal.ObservacoesLancamentoFiscal);
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The label depends only on the emitter: own issuance reads "NF-e", anything
                    // else "Nota de entrada", followed by number and a dd/MM/yy date.
                    string tipoNotaFiscal = "";
                    if (notaFiscal.IndicadorEmitente == EnumIndicadorEmitente.EmissaoPropria) tipoNotaFiscal = "NF-e";
                    else tipoNotaFiscal = "Nota de entrada";
                    throw new Exception(ex.Message + "\n" + tipoNotaFiscal + ": " + notaFiscal.Numero.ToString() + " - Data de emissão: " + notaFiscal.DataEmissao.ToString("dd/MM/yy"));
                }
            }
        }

        //Contribuições
        private void RegistroC100SpedContribuicoes(List<IProdutoOuServico> pProdutos, List<ISpedNotaFiscal> pNotasFiscais)
        {
            if (pNotasFiscais == null) throw new Exception("Notas fiscais não informadas.");
            foreach (ISpedNotaFiscal notaFiscal in pNotasFiscais)
            {
                try
                {

                    // true keeps the ST, IPI, PIS and COFINS fields filled in C100 even for NFC-e.
                    RegistroC100(notaFiscal, true);

                    if (IsSituacaoGeradoraCreditoDebito(notaFiscal.SituacaoDocumento))
                    {
                        //Registros C170
                        int numItem = 0;
                        if (notaFiscal.Modelo != EnumModeloNF.NFCe)
                        {
                            foreach (ClsNotaFiscalItem item in notaFiscal.Itens)
                            {
                                numItem++;
                                try
                                {
                                    if (item.NaturezaOperacao == null) throw new Exception("CFOP não informado.");

                                    ClsProduto produto = (ClsProduto)pProdutos.Find(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico);

                                    if (produto == null) throw new Exception("Produto não encontrado.");

                                    // false omits the trailing desonerated ICMS field that the
                                    // fiscal-file C170 carries.
                                    RegistroC170(numItem, item, produto, notaFiscal.ContaContabil?.Codigo, false);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(ex.Message + "\nItem: " + item.OrdemSeq.ToString() + " - Produto: " + item.GetProduto().GetCodigo() + " - " + item.GetProduto().GetDescricao());
                                }

                            }
                        }
                        else //C175
                        {
                            //Por regra nas NFCe não podem ser informados repetidos na tag <pPIS>
                            var itensAgrupadosC175 = notaFiscal.Itens.GroupBy(it => new {
                                CstPis = it.PIS.CodigoST,
                                CstCofins = it.COFINS.CodigoST,
                                CFOP = it.NaturezaOperacao.Cfop,
                                AliquotaPis = it.ValorAliquotaPIS,
                                AliquotaCofins = it.ValorAliquotaCOFINS
                            });
                            // One C175 line per distinct combination of PIS CST, COFINS CST, CFOP
                            // and both rates. Three items where two share CFOP, CSTs and rates and
                            // the third has another PIS rate give two lines. The grouping reads
                            // NaturezaOperacao without a null check, so a missing CFOP here fails
                            // inside the invoice-level catch without item context.
                            foreach(var itemC175 in itensAgrupadosC175)
                            {
                                AdicionarRegistro("C175");
                                AdicionarValor(itemC175.Key.CFOP);
                                // The operation value uses the same per-item amount as C170 and
                                // the C100 merchandise total, summed over the group.
                                AdicionarValor(itemC175.Sum(it => it.ValorItemC170SpedFiscal), 2);
                                // The discount field adds the item discount and the ICMS amount
                                // deducted from the PIS/COFINS base.
                                AdicionarValor(itemC175.Sum(it => it.DescontoReaisTotal + it.ValorIcmsAbaterPisCofins), 2);
                                AdicionarValor(itemC175.Key.CstPis);
                                AdicionarValor(itemC175.Sum(it => it.ValorBCPIS), 2);
                                // Rates are written with four decimals, while bases and amounts
                                // use two.
                                AdicionarValor(itemC175.Key.AliquotaPis, 4);
                                AdicionarValor((string)null);
                                AdicionarValor((string)null);
                                AdicionarValor(itemC175.Sum(it => it.ValorPIS), 2);
                                AdicionarValor(itemC175.Key.CstCofins);
                                AdicionarValor(itemC175.Sum(it => it.ValorBCCOFINS), 2);
                                AdicionarValor(itemC175.Key.AliquotaCofins, 4);
                                AdicionarValor((string)null);
                                AdicionarValor((string)null);
                                AdicionarValor(itemC175.Sum(it => it.ValorCOFINS), 2);
                                // The account code comes from the invoice, not the items, and is
                                // written empty when ContaContabil is null.
                                AdicionarValor(notaFiscal.ContaContabil?.Codigo);
                                AdicionarValor((string)null);
                                AdicionarFinalLinha();
                            }   
                        }

                    }

                }
                catch (Exception ex)
                {
                    string tipoNotaFiscal = "";
                    if (notaFiscal.IndicadorEmitente == EnumIndicadorEmitente.EmissaoPropria) tipoNotaFiscal = "NF-e";
                    else tipoNotaFiscal = "Nota de entrada";
                    throw new Exception(ex.Message + "\n" + tipoNotaFiscal + ": " + notaFiscal.Numero.ToString() + " - Data de emissão: " + notaFiscal.DataEmissao.ToString("dd/MM/yy"));
                }
            }
        }

        /// <summary>
        /// Writes one C100 line. An unknown TipoOperacao or IndicadorEmitente throws, and the
        /// caller then appends the invoice number and date. pSpedContribuicoes only changes how
        /// NFC-e fill the tax fields.
        /// </summary>
        private void RegistroC100(ISpedNotaFiscal pNF, bool pSpedContribuicoes)
        {
            AdicionarRegistro("C100");

            //Saida                
            switch (pNF.TipoOperacao)
            {
                case EnumTipoOperacaoNF.Saida:
                    AdicionarValor("0");
                    break;

                case EnumTipoOperacaoNF.Entrada:
                    AdicionarValor("1");
                    break;

                default:
                    throw new Exception("Tipo de operação não identificado.");
            }

            switch (pNF.IndicadorEmitente)
            {
                case EnumIndicadorEmitente.EmissaoPropria:
                    AdicionarValor("0");
                    break;

                case EnumIndicadorEmitente.Terceiros:
                    AdicionarValor("1");
                    break;

                default:
                    throw new Exception("Indicador do emitente não identificado.");
            }

            //Participante
            if (!(pNF.Modelo == EnumModeloNF.NFe || pNF.Modelo == EnumModeloNF.NFCe) ||
                (pNF.Modelo == EnumModeloNF.NFe && IsSituacaoGeradoraCreditoDebito(pNF.SituacaoDocumento)))
            {
                // The participant code is written for models other than NF-e and NFC-e, and for
                // NF-e only when the situation generates credit or debit; NFC-e never carry it.
                AdicionarValor(pNF.GetParticipante().Codigo);
            }
            else AdicionarValor((string)null);

            //Modelo
            AdicionarValor(((int)pNF.Modelo).ToString("00"));

            //Situação            
            if (pNF.Modelo == EnumModeloNF.NFCe && pNF.SituacaoDocumento == EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada) AdicionarValor(0.ToString("00"));
            else AdicionarValor(((int)pNF.SituacaoDocumento).ToString("00"));

            //Série
            AdicionarValor(pNF.Serie.ToString());

            //Num NF
            if (pNF.Numero > 0) AdicionarValor(pNF.Numero.ToString());
            else AdicionarValor((string)null);

            //Chave
            if ((pNF.SituacaoDocumento != EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada) && (!string.IsNullOrWhiteSpace(pNF.ChaveAcesso)))
                AdicionarValor(pNF.ChaveAcesso);
            else
                AdicionarValor((string)null);

            //Colocar os de blank quando documento cancelado e denegado
            if (IsSituacaoGeradoraCreditoDebito(pNF.SituacaoDocumento))
            {
                AdicionarValor(pNF.DataEmissao, "ddMMyyyy");
                AdicionarValor(pNF.DataSaida, "ddMMyyyy");
                AdicionarValor(pNF.ValorTotal, 2);
                AdicionarValor(pNF.FormaPagamento.Codigo);
                AdicionarValor(pNF.ValorDesconto, 2);
                AdicionarValor(pNF.ValorTotalICMSDesonerado, 2);
                // The merchandise total is recomputed from the items rather than read from the
                // invoice, so it matches the C170 item values.
                AdicionarValor(pNF.Itens.Sum(it => it.ValorItemC170SpedFiscal), 2);

                //Modalidade do frete
                if (pNF.Modelo == EnumModeloNF.NFCe) AdicionarValor(9);
                else AdicionarValor((int)pNF.Transporte.ModalidadeFrete);

                if (pNF.Modelo == EnumModeloNF.NFCe) AdicionarValor((string)null);
                else AdicionarValor(pNF.ValorFrete, 2);
                AdicionarValor(pNF.ValorSeguro, 2);
                AdicionarValor(pNF.ValorOutrasDespesas, 2);
                AdicionarValor(pNF.ValorBCICMS, 2);
                // ICMS includes FCP here as well, matching the C190 and C170 amounts.
                AdicionarValor(pNF.ValorICMS + pNF.ValorFCP, 2);

                // The fiscal file blanks these five fields for NFC-e, while the contributions file
                // always fills them; the IPI field is written as zero in either case.
                if (pSpedContribuicoes || pNF.Modelo != EnumModeloNF.NFCe)
                {
                    AdicionarValor(pNF.ValorBCICMSST, 2);
                    AdicionarValor(pNF.ValorICMSST, 2);
                    AdicionarValor(0); //Valor IPI
                    AdicionarValor(pNF.ValorPIS, 2);
                    AdicionarValor(pNF.ValorCOFINS, 2);
                }
                else
                {
                    AdicionarValor((string)null);
                    AdicionarValor((string)null);
                    AdicionarValor((string)null);
                    AdicionarValor((string)null);
                    AdicionarValor((string)null);
                }

                //Pis ST e Cofins ST
                AdicionarValor((string)null);
                AdicionarValor((string)null);
            }
            else
            {
                //Doc Cancelado ou Denegado, colocar blank nos demais campos
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null); //Frete 
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
            }


            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C110 line with the complementary information code and its free description.
        /// </summary>
        private void RegistroC110(ClsRegistroC110 pRegistroC110)
        {
            AdicionarRegistro("C110");
            AdicionarValor(pRegistroC110.InformacaoComplementar.Codigo);

            AdicionarValor(pRegistroC110.DescricaoComplementar);

            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C113 referenced-document line; the trailing document key is added only when
        /// the period ends on or after the configured layout date, so earlier periods get one field
        /// fewer.
        /// </summary>
        private void RegistroC113(ClsPeriodo pPeriodo, ClsRegistroC113 pRegistroC113)
        {
            AdicionarRegistro("C113");
            AdicionarValor(pRegistroC113.IND_OPER);
            AdicionarValor(pRegistroC113.IND_EMIT);
            AdicionarValor(pRegistroC113.COD_PART);
            AdicionarValor(pRegistroC113.COD_MOD);
            AdicionarValor(pRegistroC113.SER);
            AdicionarValor(pRegistroC113.SUB);
            AdicionarValor(pRegistroC113.NUM_DOC);
            AdicionarValor(pRegistroC113.DT_DOC, "ddMMyyyy");

            #region Sped Fiscal 2.0.19
            if (pPeriodo.DataFinal >= ClsDadosEmpresa.GetInstancia().DataSpedFiscalLayout_2_0_19)
            {
                AdicionarValor(pRegistroC113.CHV_DOCe);
            }
            #endregion
            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C114 line for a referenced fiscal coupon with model, printer identifiers,
        /// number and date.
        /// </summary>
        private void RegistroC114(ClsRegistroC114 pRegistroC114)
        {
            AdicionarRegistro("C114");
            AdicionarValor(pRegistroC114.COD_MOD);
            AdicionarValor(pRegistroC114.ECF_FAB);
            AdicionarValor(pRegistroC114.ECF_CX);
            AdicionarValor(pRegistroC114.NUM_DOC);
            AdicionarValor(pRegistroC114.DT_DOC, "ddMMyyyy");
            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C170 item line for either file. spedFiscalOuContribuicoes set to true means
        /// the fiscal file and adds the desonerated ICMS field at the end. The quantity is written
        /// with its plain ToString, and the IPI block is always empty.
        /// </summary>
        private void RegistroC170(int pNumItem, ClsNotaFiscalItem pItem, ClsProduto pProduto, string pContaContabil, bool spedFiscalOuContribuicoes)
        {
            AdicionarRegistro("C170");
            AdicionarValor(pNumItem);
            AdicionarValor(pItem.GetProduto().GetCodigo());
            AdicionarValor((string)null);
            AdicionarValor(pItem.QtdNF.ToString());
            AdicionarValor(pItem.Unidade);
            AdicionarValor(pItem.ValorItemC170SpedFiscal, 2);
            AdicionarValor(pItem.DescontoReaisTotal, 2);
            AdicionarValor(0); //IND_MOV

            //CST ICMS            
            string cstICMS = "";
            // Under the normal regime the origin digit is prefixed to the situation code; for any
            // other regime the code is written as it is.
            if (pItem.SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL) cstICMS = pItem.OrigemICMS.Codigo.ToString() + pItem.SitTribICMS.Codigo;
            else cstICMS = pItem.SitTribICMS.Codigo;
            AdicionarValor(cstICMS);

            AdicionarValor(pItem.NaturezaOperacao.Cfop);
            AdicionarValor((string)null);
            AdicionarValor(pItem.ValorBCICMS, 2);
            
            AdicionarValor(pItem.ValorAliquotaICMS, 2);
            AdicionarValor(pItem.ValorICMS + pItem.ValorFcp, 2);
            AdicionarValor(pItem.ValorBCSTICMS, 2);
            AdicionarValor(pItem.ValorAliquotaSTICMS, 2);
            AdicionarValor(pItem.ValorSTICMS + pItem.ValorFcpSt, 2);
            AdicionarValor((string)null); //IND_APUR
            AdicionarValor((string)null); //CST_IPI
            AdicionarValor((string)null); //COD_ENQ
            AdicionarValor((string)null); //VL_BC_IPI
            AdicionarValor((string)null); //ALIQ_IPI
            AdicionarValor((string)null); //VL_IPI

            //Pis
            AdicionarValor(pItem.SitTribPIS.Codigo);

            // The five PIS value fields are left empty when the PIS situation belongs to the
            // PisOutr group and gives no credit right; otherwise base, rate, two empty fields and
            // the amount follow.
            if (pItem.SitTribPIS.Grupo.Tipo == EnumGrupoPis.PisOutr && !pItem.SitTribPIS.TemDireitoCredito)
            {
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
            }
            else
            {
                AdicionarValor(pItem.ValorBCPIS, 2);
                // The rate is preformatted to four decimals as a string instead of going through
                // the numeric overload.
                AdicionarValor(pItem.ValorAliquotaPIS.ToString("0.0000"));
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor(pItem.ValorPIS, 2);
            }

            //Cofins
            AdicionarValor(pItem.SitTribCOFINS.Codigo);

            // The COFINS blanking condition tests the PIS situation group together with the COFINS
            // credit flag.
            if (pItem.SitTribPIS.Grupo.Tipo == EnumGrupoPis.PisOutr && !pItem.SitTribCOFINS.TemDireitoCredito)
            {
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor((string)null);
            }
            else
            {
                AdicionarValor(pItem.ValorBCCOFINS, 2);
                AdicionarValor(pItem.ValorAliquotaCOFINS.ToString("0.0000"));
                AdicionarValor((string)null);
                AdicionarValor((string)null);
                AdicionarValor(pItem.ValorCOFINS, 2);
            }

            AdicionarValor(pContaContabil);

            //sped fiscal
            if (spedFiscalOuContribuicoes) AdicionarValor(pItem.ICMS.ValorICMSDesonerado, 2);

            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C195 line per observation, with its code and an empty second field; an empty
        /// list writes nothing.
        /// </summary>
        private void RegistroC195(List<ClsSpedObservacaoLancamentoFiscal> pObservacoesLancamentoFiscal)
        {
            foreach (ClsSpedObservacaoLancamentoFiscal obs in pObservacoesLancamentoFiscal)
            {
                AdicionarRegistro("C195");
                AdicionarValor(obs.Codigo);
                AdicionarValor((string)null);
                AdicionarFinalLinha();
            }

        }

        /// <summary>
        /// Writes one C400 line for a fiscal printer, with the fixed code "2D" ahead of the
        /// printer's model, serial number and register number.
        /// </summary>
        private void RegistroC400(ImpressoraFiscalFramework.ECF.ClsECF pECF)
        {
            AdicionarRegistro("C400");
            AdicionarValor("2D");

            AdicionarValor(pECF.Modelo);
            AdicionarValor(pECF.NumSerieFabricacao);
            AdicionarValor(pECF.NumCaixa);

            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C405 line for a Z reduction with movement date, the three counters and the
        /// grand total and gross sale amounts.
        /// </summary>
        private void RegistroC405(ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ pRZ)
        {
            AdicionarRegistro("C405");
            AdicionarValor(pRZ.DataMovimento, "ddMMyyyy");

            AdicionarValor(pRZ.Cro);
            AdicionarValor(pRZ.Crz);
            AdicionarValor(pRZ.Coo);
            AdicionarValor(pRZ.ValorGrandeTotal, 2);
            AdicionarValor(pRZ.ValorVendaBruta, 2);
            AdicionarFinalLinha();
        }

        /// <summary>
        /// Writes one C425 line; quantity uses three decimals and the value, PIS and COFINS amounts
        /// use two.
        /// </summary>
        private void RegistroC425(ClsRegistroC425 pRegistrosC425)
        {
            AdicionarRegistro("C425");
            AdicionarValor(pRegistrosC425.CodItem);
            AdicionarValor(pRegistrosC425.Qtd, 3);
            AdicionarValor(pRegistrosC425.Unidade);
            AdicionarValor(pRegistrosC425.Valor, 2);
            AdicionarValor(pRegistrosC425.ValorPIS, 2);
            AdicionarValor(pRegistrosC425.ValorCofins, 2);
            AdicionarFinalLinha();
        }


    }
}
