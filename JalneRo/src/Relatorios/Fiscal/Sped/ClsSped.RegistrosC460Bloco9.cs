using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Estoque;
using JalneRo.Financeiro;
using JalneRo.ImpressoraFiscal.CupomFiscalUtils;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using FenvoVex;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class ClsSped
    {
        // ================================================================= //
        //                                                                   //
        //                           REGISTROS ECF                           //
        //                                                                   //
        // ================================================================= //
        private void RegistroC460(ClsDadosEmpresa pDadosEmpresa, ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            var lCupomFiscalUtils = new ClsCupomFiscalUtils(pCupomFiscal);

            // C460 is written only for profile A. Other profiles skip it entirely.
            if (pDadosEmpresa.PerfilSpedFiscal == EnumSpedPerfil.A)
            {
                // ===== 1       C460  ====================================== //
                AdicionarRegistro("C460");
                AdicionarValor("2D");// 02 COD_MOD           
                if (pCupomFiscal.IsCupomCancelado) AdicionarValor("02"); else AdicionarValor("00");// 03 COD_SIT
                AdicionarValor(pCupomFiscal.COO.ToString()); // 04 NUM_DOC
                // A cancelled receipt keeps only its model, situation 02 and COO. Date, values and
                // buyer are sent empty.
                if (pCupomFiscal.IsCupomCancelado)
                {
                    AdicionarValor(null);// 05 DT_DOC            
                    AdicionarValor(null);// 06 VL_DOC          
                    AdicionarValor(null);// 07 VL_PIS          
                    AdicionarValor(null);// 08 VL_COFINS       
                    AdicionarValor(null);// 09 CPF_CNPJ        
                    AdicionarValor(null);// 10 NOM_ADQ         
                }
                else
                {
                    AdicionarValor(pCupomFiscal.DataHoraInicioEmissao, "ddMMyyyy"); // 05 DT_DOC            
                    AdicionarValor(pCupomFiscal.TotalLiquido); // 06 VL_DOC          
                    AdicionarValor(lCupomFiscalUtils.ValorPis); // 07 VL_PIS          
                    AdicionarValor(lCupomFiscalUtils.ValorCofins); // 08 VL_COFINS       
                    AdicionarValor(pCupomFiscal.CpfCnpjCliente); // 09 CPF_CNPJ        
                    // The buyer name is cut to 60 characters.
                    AdicionarValor(pCupomFiscal.NomeCliente, 60); // 10 NOM_ADQ         
                }

                // ===== 11      ENDEREÇO DE CALCULO DO REGISTRO 9900      ==== //
                AdicionarFinalLinha();
            }
        }
        private void RegistroC470(ClsDadosEmpresa pDadosEmpresa, ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            if (pDadosEmpresa.PerfilSpedFiscal == EnumSpedPerfil.A)
            {
                // Cancelled receipts produce no C470 lines, and cancelled items are skipped as
                // well. This is why QTD_CANC is always sent as zero.
                if (!pCupomFiscal.IsCupomCancelado)
                {
                    foreach (ClsECFMovimentacaoCupomFiscalItem item in pCupomFiscal.Itens)
                    {
                        if (!item.Cancelado)
                        {
                            var lCupomFiscalItemUtils = new ClsCupomFiscalItemUtils(item);

                            // ===== 1       C470  ====================================== //
                            AdicionarRegistro("C470");
                            AdicionarValor(lCupomFiscalItemUtils.ProdutoOuServico.Codigo); // 02 COD_ITEM        
                            AdicionarValor(item.Qtd, 3); // 03 QTD             
                            AdicionarValor("0,000"); // 04 QTD_CANC        
                            // A unit is written only when the item is a product. Otherwise the
                            // field is left empty.
                            if (item.IsProdutoOuServico) AdicionarCodUnidade(((ClsProduto)lCupomFiscalItemUtils.ProdutoOuServico).Unidade); // 05 UNID            
                            else AdicionarValor(null);

                            AdicionarValor(item.GetValorTotalLiquido(true)); // 06 VL_ITEM         
                            AdicionarValor(lCupomFiscalItemUtils.CSTComOrigem_CSOSN); // 07 CST_ICMS        
                            AdicionarValor(lCupomFiscalItemUtils.NaturezaOperacao.Cfop.ToString()); // 08 CFOP            
                            AdicionarValor(item.Aliquota); // 09 ALIQ_ICMS        
                            AdicionarValor(lCupomFiscalItemUtils.ValorPis); // 10 VL_PIS           
                            AdicionarValor(lCupomFiscalItemUtils.ValorCofins); // 11 VL_COFINS        

                            // ===== 12      ENDEREÇO DE CALCULO DO REGISTRO 9900      ==== //
                            AdicionarFinalLinha();
                        }
                    }
                }
            }
        }



        // ================================================================= //
        //                                                                   //
        //                           REGISTROS SPED                          //
        //                                                                   //
        // ================================================================= //
        private void RegistroF500(List<ClsSpedReceitas> pReceitas)
        {
            // One F500 line is written per combination of PIS/COFINS CST, rate and model. Amounts
            // are summed within the group and written with 2 decimals.
            foreach (var grouping in pReceitas.GroupBy(it => new { it.CstPis, it.CstCofins, it.AliqPis, it.AliqCofins, it.CodMod }))
            {
                // ===== 1       F500 - REGUPE PERÍODO  ============================= //
                AdicionarRegistro("F500"); // 01 REG            
                AdicionarValor(grouping.Sum(it => it.VlRecCaixa), 2); // 02 VL_REC_CAIXA    
                AdicionarValor(grouping.Key.CstPis); // 03 CST_PIS         
                AdicionarValor(grouping.Sum(it => it.VlDescPis), 2); // 04 VL_DESC_PIS     
                AdicionarValor(grouping.Sum(it => it.VlBcPis), 2); // 05 VL_BC_PIS       
                AdicionarValor(grouping.Key.AliqPis, 2); // 06 ALIQ_PIS        
                AdicionarValor(grouping.Sum(it => it.VlPis), 2); // 07 VL_PIS          
                AdicionarValor(grouping.Key.CstCofins); // 08 CST_COFINS      
                AdicionarValor(grouping.Sum(it => it.VlDescCofins), 2); // 09 VL_DESC_COFINS  
                AdicionarValor(grouping.Sum(it => it.VlBcCofins), 2); // 10 VL_BC_COFINS    
                AdicionarValor(grouping.Key.AliqCofins, 2); // 11 ALIQ_COFINS     
                AdicionarValor(grouping.Sum(it => it.VlCofins), 2); // 12 VL_COFINS       
                AdicionarValor(grouping.Key.CodMod); // 13 COD_MOD         
                AdicionarValor(null); // 14 CNPJ            
                AdicionarValor(null); // 15 CPF             
                AdicionarValor(null); // 16 INFO_COMPL      

                // ===== 17      ENDEREÇO DE CALCULO DO REGISTRO 9900 ================= //
                AdicionarFinalLinha();
            }
        }
        private void RegistroF525(List<ClsSpedReceitas> pReceitas)
        {
            // F525 uses a separate grouping key. The same summed cash revenue fills both VL_REC
            // and VL_REC_DET.
            foreach (var grouping in pReceitas.GroupBy(it => new
            {
                it.TipoReceita,
                it.CpfCnpj,
                it.NumDoc,
                it.CodItem,
                it.CstPis,
                it.CstCofins,
                it.InfoCompl,
                it.CodCta
            }))
            {
                // ===== 1       F525 - DETALHAMENTO RECEITAS PERÍODO  ============================= //
                AdicionarRegistro("F525"); // 01 REG            
                AdicionarValor(grouping.Sum(it => it.VlRecCaixa), 2); // 02 VL_REC        
                AdicionarValor(grouping.Key.TipoReceita, "00"); // 03 IND_REC         
                AdicionarValor(grouping.Key.CpfCnpj); // 04 CNPJ_CPF        
                AdicionarValor(grouping.Key.NumDoc, "00"); // 05 NUM_DOC         
                AdicionarValor(grouping.Key.CodItem); // 06 COD_ITEM        
                AdicionarValor(grouping.Sum(it => it.VlRecCaixa), 2); // 07 VL_REC_DET      
                AdicionarValor(grouping.Key.CstPis); // 08 CST_PIS         
                AdicionarValor(grouping.Key.CstCofins); // 09 CST_COFINS      
                AdicionarValor(grouping.Key.InfoCompl); // 10 INFO_COMPL      
                AdicionarValor(grouping.Key.CodCta); // 11 COD_CTA         

                // ===== 12      ENDEREÇO DE CALCULO DO REGISTRO 9900 ================= //
                AdicionarFinalLinha();
            }
        }
        private void RegistroF550(List<ClsSpedReceitas> pReceitas)
        {
            // F550 is grouped and summed with the same key as F500.
            foreach (var grouping in pReceitas.GroupBy(it => new { it.CstPis, it.CstCofins, it.AliqPis, it.AliqCofins, it.CodMod }))
            {
                // ===== 1       F550 - Operações com Exportação por Equiparação e de Venda de Produção  ============================= //
                AdicionarRegistro("F550"); // 01 REG
                AdicionarValor(grouping.Sum(it => it.VlRecCaixa), 2); // 02 VL_REC_TOTAL
                AdicionarValor(grouping.Key.CstPis); // 03 CST_PIS
                AdicionarValor(grouping.Sum(it => it.VlDescPis), 2); // 04 VL_DESC_PIS
                AdicionarValor(grouping.Sum(it => it.VlBcPis), 2); // 05 VL_BC_PIS
                AdicionarValor(grouping.Key.AliqPis, 2); // 06 ALIQ_PIS
                AdicionarValor(grouping.Sum(it => it.VlPis), 2); // 07 VL_PIS
                AdicionarValor(grouping.Key.CstCofins); // 08 CST_COFINS
                AdicionarValor(grouping.Sum(it => it.VlDescCofins), 2); // 09 VL_DESC_COFINS
                AdicionarValor(grouping.Sum(it => it.VlBcCofins), 2); // 10 VL_BC_COFINS
                AdicionarValor(grouping.Key.AliqCofins, 2); // 11 ALIQ_COFINS
                AdicionarValor(grouping.Sum(it => it.VlCofins), 2); // 12 VL_COFINS
                AdicionarValor(grouping.Key.CodMod); // 13 COD_MOD
                AdicionarValor(null); // 14 CNPJ
                AdicionarValor(null); // 15 CPF
                AdicionarValor(null); // 16 INFO_COMPL
                                      // ===== 17      ENDEREÇO DE CALCULO DO REGISTRO 9900 ================= //
                AdicionarFinalLinha();
            }
        }
        private void Registro1010SpedFiscal(bool pRegistro1601)
        {
            // ===== 1       REGISTRO 1010 - OUTRAS OBRAGAÇÕES TRIBUTÁRIAS, AJUSTES E INFORMAÇÕES DE VALORES PROVENIENTES DE FUNDOS  ======================================== //
            AdicionarRegistro("1010");
            AdicionarValor("N"); // Obrigatoriedade de registros do Bloco G. Indústria – o informante de pessoa jurídica industrial deve prencher este campo com: “S”, se está obrigado a apresentar escrituração no Bloco “G”; “N”, caso não seja obrigado. Se sujeito à apenas inventário Modelo P1, preencher com “N” e os registros do Bloco G apresentados devem considerar apenas itens do ativo imobilizado.
            AdicionarValor("N"); // Obrigatoriedade de registros do Bloco G. Indústria – o informante de pessoa jurídica industrial que apresentar o Bloco “G” deve preencher esse campo com: “S” se está obrigado ao Livro de Controle de Crédito de ICMS do Ativo Permanente – Modelo P2; “N”, caso não seja obrigado. Esse campo só deve ser preenchido com “S” pelo informante de pessoa jurídica industrial que já tenha preenchido o campo anterior com “S”.
            AdicionarValor("N"); // Obrigatoriedade de registros do Bloco G. Comércio – o informante de pessoa jurídica não industrial deve prencher este campo com: “S”, se está obrigado a apresentar escrituração no Bloco “G”; “N”, caso não seja obrigado.
            AdicionarValor("N"); // Obrigatoriedade do Registro K230 e K235 (Deve ser preenchido com ‘S’ por indústrias e comércios que entregarem o registro K230)
            AdicionarValor("N"); // Obrigatoriedade do Registro K250 e K255 (Deve ser preenchido com ‘S’ por indústrias e comércios que entregarem o registro K250)
            AdicionarValor("N"); // Obrigatoriedade do Registro K260 e K265 (Deve ser preenchido com ‘S’ por indústrias e comércios que entregarem o registro K260)
            // The 1601 flag comes from the caller, while every other 1010 indicator is fixed at
            // "N".
            AdicionarValor(pRegistro1601 ? "S" : "N"); // Obrigatoriedade do Registro 1601 - Total das receitas auferidas por meio de instituição de pagamento 
            AdicionarValor("N"); // Obrigatoriedade do Registro 1603 - Detalhamento das vendas por adquirente e por equipamento 
            AdicionarValor("N"); // Obrigatoriedade do Registro 1604 - Total das aquisições por fornecedor 
            AdicionarValor("N"); // Obrigatoriedade do Registro 1605 - Detalhamento das aquisições por fornecedor e por equipamento 
            AdicionarValor("N"); // Obrigatoriedade do Bloco 1 exclusivo para ICMS/IPI 
            AdicionarValor("N");
            AdicionarValor("N"); // Bloco 1 – Obrigatoriedade do Registro 1011. Este registro deve ser preenchido com “S” nos períodos iniciais de obrigatoriedade do bloco. Passada essa fase, seu preenchimento será automático pelo Programa Validador e Assinador.

            AdicionarFinalLinha();
        }
        private void Registro1600(List<Registros.ClsRegistro1600> pRegistros1600)
        {
            if (pRegistros1600 != null)
            {

            }
        }
        private void Registro1601(List<Registros.ClsRegistro1601> registros1601)
        {
            foreach (var reg in registros1601)
            {
                // An entry without a payment institution is not written. It only triggers a
                // warning, so the 1601 count covers written lines only.
                if (reg.CodPartIp != null)
                {
                    AdicionarRegistro("1601"); // 01 REG              
                    AdicionarValor(reg.CodPartIp); // 02 COD_PART_IP      
                    AdicionarValor(reg.CodPartIt); // 03 COD_PART_IT      
                    AdicionarValor(reg.TotalBrutoVendas, 2); // 04 VL_TOT_VENDA      
                    // Check sales are always reported as zero.
                    AdicionarValor(0M, 2); // 05 VL_TOT_CH         
                    AdicionarValor(reg.TotalOutros, 2); // 06 VL_TOT_OUTRAS     
                    AdicionarFinalLinha();
                }
                else
                {
                    _notificacaoGeracaoArquivo("Existem dados de pagamento eletrônico sem informação de instituição financeira.", EnumSpedTipoNotificacao.Advertencia);
                }
            }
        }

        private void Registro1900SpedContribuicoes(ClsDadosEmpresa pDadosEmpresa, List<ClsSpedReceitas> pReceitas)
        {
            // One 1900 line is written per model, series, situation and CST pair. VL_DOC is the
            // summed cash revenue of the group.
            foreach (var grouping in pReceitas.GroupBy(it => new { it.CodMod, it.Serie, it.CodSit, it.CstPis, it.CstCofins }))
            {
                // ===== 1       REGISTRO 1900 - REGISTRO ANALÍTICO DO MOVIMENTO DIÁRIO  ================ //
                AdicionarRegistro("1900"); // 01 REG            
                AdicionarValor(pDadosEmpresa.CNPJ); // 02 CNPJ            
                AdicionarValor(grouping.Key.CodMod); // 03 COD_MOD         
                AdicionarValor(grouping.Key.Serie, null); // 04 SER             
                AdicionarValor(null); // 05 SUBSER          
                AdicionarValor(grouping.Key.CodSit, "00"); // 06 COD_SIT         
                AdicionarValor(grouping.Sum(it => it.VlRecCaixa)); // 07 VL_DOC          
                AdicionarValor(null); // 08 IND_PGTO        
                AdicionarValor(grouping.Key.CstPis); // 09 CST_PIS         
                AdicionarValor(grouping.Key.CstCofins); // 10 CST_COFINS      
                AdicionarValor(null); // 11 COD_MUN_ORIG    
                AdicionarValor(null); // 12 VL_DESC_MENSAL  
                AdicionarValor(null); // 13 IND_ORIG        

                // ===== 14      ENDEREÇO DE CALCULO DO REGISTRO 9900 ================= //
                AdicionarFinalLinha();
            }
        }
        private void Registro1900SpedFiscal(ClsDadosEmpresa pDadosEmpresa, ClsPeriodo pPeriodo, List<ISpedNotaFiscal> pNotas, decimal pValorTotalH020)
        {
            // The IN 48/2018 ICMS ST summary (1900, 1910, 1920, 1921 and 1923) is produced only
            // for RS companies that are not ROT ST optants. Otherwise nothing is written.
            if (pDadosEmpresa.CidadeUF == "RS" && !pDadosEmpresa.OptanteROTST)
            {
                // ===== Salva no banco os registros 1921, rateando proporcionalmente ao que foi informado no inventario pois o programa da SEFAZ está montando os registros 1921 distorcidos ===== //
                var lValSaidasNaApuracao = pNotas.FindAll(it => it.TipoOperacao == EnumTipoOperacaoNF.Saida).Sum(it => it.ValorAjusteApuracaoIN482018);
                var lValEntradasNaApuracao = pNotas.FindAll(it => it.TipoOperacao == EnumTipoOperacaoNF.Entrada).Sum(it => it.ValorAjusteApuracaoIN482018);
                if (pValorTotalH020 > 0)
                {
                    // The inventory value is split into three monthly 1921 rows. The first two are
                    // rounded to cents and the third takes the remainder, so the three always add
                    // up to the total. For example, 100.00 gives 33.33, 33.33 and 34.34 is not
                    // possible, since the third row is 100.00 − 66.66 = 33.34.
                    var lValPorRegistro = Math.Round(pValorTotalH020 / 3, 2, MidpointRounding.ToEven);

                    var lCodApuracao = "IN482018";
                    // Existing IN482018 rows are deleted before the three new ones are saved, so
                    // regenerating the file does not stack duplicate installments.
                    ClsRegistro1921.DeleteByKey(lCodApuracao);
                    // Installment x is dated DataInicial plus (x − 1) months and described as
                    // "x/3".
                    for (int x = 1; x <= 3; x++)
                        new Registros.ClsRegistro1921(0, lCodApuracao, (x == 1 ? pPeriodo.DataInicial : x == 2 ? pPeriodo.DataInicial.AddMonths(1) : pPeriodo.DataInicial.AddMonths(2)), "RS021920", $"{x}/3", x < 3 ? lValPorRegistro : pValorTotalH020 - (lValPorRegistro * 2)).Save();
                }

                // The rows are read back by period, so only installments that fall in this period
                // feed the totals below.
                var lRegistros1921 = ClsRegistro1921.Get(pPeriodo);
                // Positive means entries plus installments exceed exits. This sign later chooses
                // between RS011921 and RS041921 and how 1920 is filled. For example, entries 50,
                // installments 30 and exits 100 give −20.
                var lValorResumo = lValEntradasNaApuracao + lRegistros1921.Sum(it => it.Valor) - lValSaidasNaApuracao;


                // ===== 2.	1900 - Registro "Resumo" do ICMS ST a ser compensado no período ===== //
                AdicionarRegistro("1900"); // 01 REG            
                AdicionarValor("3"); // 02 IND_RESP_INF    
                AdicionarValor("Complemento/Ressarcimento de ICMS ST conforme Art. 25-A a 25-C do Livro III do RICMS"); // 03 DESCR_RESP_INF  
                AdicionarFinalLinha();


                // ===== 3.	REGISTRO 1910 - RESPONSÁVEL PELAS INFORMAÇÕES ===== //
                AdicionarRegistro("1910"); // 01 REG            
                AdicionarValor(pPeriodo.DataInicial); // 02 DT_INI_APUR     
                AdicionarValor(pPeriodo.DataFinal); // 03 DT_FIN_APUR     
                AdicionarFinalLinha();


                // ===== 4.	1920 - Registro do Resumo da Apuração do ICMS Próprio ===== //
                AdicionarRegistro("1920"); // 01 REG            
                AdicionarValor("0,00"); // 02 VLR_TOT_DEBITOS
                AdicionarValor(lValSaidasNaApuracao); // 03 VLR_AJ_DEBITOS  
                // Negative summaries are written as 0 in this field. The amount itself goes to the
                // closing 1921 line.
                AdicionarValor(lValorResumo > 0 ? lValorResumo : 0); // 04 VLR_TOT_AJ_DEBITOS
                AdicionarValor("0,00"); // 05 VLR_ESTORNOS_CRED
                AdicionarValor(lValEntradasNaApuracao + lRegistros1921.Sum(it => it.Valor)); // 06 VLR_TOT_CREDITOS
                AdicionarValor("0,00"); // 07 VLR_AJ_CREDITOS
                AdicionarValor("0,00"); // 08 VLR_TOT_AJ_CREDITOS
                AdicionarValor("0,00"); // 09 VLR_ESTORNOS_DEB
                AdicionarValor("0,00"); // 10 VLR_SLD_CREDOR_ANT
                AdicionarValor("0,00"); // 11 VLR_SLD_APURADO
                AdicionarValor("0,00"); // 12 VLR_TOT_DED
                AdicionarValor("0,00"); // 13 VLR_ICMS_RECOLHER
                AdicionarFinalLinha();


                // ===== 5.	1921 - Registro dos Ajustes da Apuração do ICMS ST (Próprio, Retido Anteriormente ou Ressarcimento/Complementação a Terceiros) ==== //
                foreach (var item in lRegistros1921)
                {
                    AdicionarRegistro("1921"); // 01 REG            
                    AdicionarValor(item.Codigo); // 02 COD_AJ_APUR    
                    AdicionarValor(item.Descricao); // 03 DESCR_COMPL_AJ  
                    AdicionarValor(item.Valor, 2); // 04 VLR_AJ_APUR     
                    AdicionarFinalLinha();
                }


                // Deferred-tax items with a zero IN 48/2018 adjustment only raise a warning. The
                // file is still generated, and their 1923 lines carry 0.
                if (pNotas.SelectMany(it => it.Itens).ToList().Exists(it => it.SitTribICMS.Codigo == GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.CST_51 && it.ValorAjusteApuracaoIN482018SpedFiscal == 0))
                {
                    _notificacaoGeracaoArquivo("Existem produtos com Substituição Tributária de ICMS sem as informações necessárias para gerar os registros referentes a IN 48/2018. Verifique o cadastro de produto.", EnumSpedTipoNotificacao.Advertencia);
                }

                // One 1921 line is written per operation type, with entries as RS021921 and all
                // other types as RS001921. It is followed by the 1923 detail lines of that type's
                // deferred-tax items.
                foreach (var grouping in pNotas.GroupBy(it => it.TipoOperacao))
                {
                    // ===== REGISTRO 1921 - AJUSTES DA APURAÇÃO DO ICMS SUBSTITUIÇÃO TRIBUTÁRIA =============================== //
                    AdicionarRegistro("1921"); // 01 REG
                    AdicionarValor(grouping.Key == EnumTipoOperacaoNF.Entrada ? "RS021921" : "RS001921"); // 02 COD_AJ_APUR
                    AdicionarValor(""); // 03 DESCR_COMPL_AJ
                    AdicionarValor(grouping.Sum(nota => nota.ValorAjusteApuracaoIN482018)); // 04 VLR_AJ_APUR
                    AdicionarFinalLinha();


                    foreach (var nota in grouping)
                    {
                        foreach (var item in nota.Itens.Where(it => it.SitTribICMS.Codigo == GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsNormal.CST_51))
                        {
                            // ===== REGISTRO 1923 - COMPLEMENTO DOS AJUSTES DA APURAÇÃO DO ICMS SUBSTITUIÇÃO TRIBUTÁRIA ========= //
                            AdicionarRegistro("1923");
                            // NFC-e documents leave COD_PART empty. Other models use the
                            // participant code, or empty when there is none.
                            AdicionarValor(nota.Modelo == EnumModeloNF.NFCe ? "" : nota.GetParticipante()?.Codigo ?? ""); // 02 COD_PART - 
                            // The model enum value is written as two digits. For example, 65 stays
                            // "65" and 1 becomes "01".
                            AdicionarValor(((int)nota.Modelo).ToString("00")); // 03 COD_MOD - 
                            AdicionarValor(nota.Serie, null); // 04 SER - 
                            AdicionarValor(""); // 05 SUB
                            AdicionarValor(nota.Numero, null); // 06 NUM_DOC - 
                            AdicionarValor(nota.DataEmissao); // 07 DT_DOC - 
                            AdicionarValor(item.Codigo); // 08 COD_ITEM - 
                            AdicionarValor(item.ValorAjusteApuracaoIN482018SpedFiscal); // 09 VLR_AJ_ITEM - 
                            AdicionarValor(nota.ChaveAcesso); // 10 CHV_DOCe - 
                            AdicionarFinalLinha();
                        }
                    }
                }
                

                // ===== DEFINE O VALOR DO REGISTRO 1921 QUE FOI USADO PARA COMPENSAR O VALOR DEVIDO NO CASO EXIBE UMA NOVA LINHA COM O VALOR PARA COMPENSAÇÃO CASO EXISTA ===== //
                if (lValorResumo != 0)
                {// 9.3.1.5.38. Valor dos ajustes e da dedução da apuração do ICMS Substituição Tributária – “Resumo” do ICMS ST a ser compensado no período
                    AdicionarRegistro("1921"); // 01 REG            
                    AdicionarValor(lValorResumo > 0 ? "RS011921" : "RS041921"); // 02 COD_AJ_APUR    
                    AdicionarValor(""); // 03 DESCR_COMPL_AJ  
                    // Only the magnitude is written. The direction is carried by the code chosen
                    // above.
                    AdicionarValor(lValorResumo < 0 ? lValorResumo * -1 : lValorResumo, 2); // 04 VLR_AJ_APUR
                    AdicionarFinalLinha();
                }
            }
        }
        private void Bloco9()
        {
            // The line count is captured before 9001 is written, so the 9990 total below covers
            // the whole of block 9.
            int lQtdLinhaInicio9900 = _qtdLinhas;
            AdicionarRegistro("9001");
            AdicionarValor("0");
            AdicionarFinalLinha();
            // This call writes the first 9900 line. The loop therefore opens a new 9900 line only
            // after the first record in _registros, whose values go on this already-opened line.
            // This relies on the first registered code not being 9900.
            var lRegistro9900 = AdicionarRegistro("9900");
            foreach (var lRegistro in _registros)
                if (lRegistro.GetRegistro() != lRegistro9900.GetRegistro())
                {
                    if (lRegistro != _registros[0]) AdicionarRegistro(lRegistro9900.GetRegistro());
                    AdicionarValor(lRegistro.GetRegistro());
                    AdicionarValor(lRegistro.GetQtdLinhas());
                    AdicionarFinalLinha();
                }

            AdicionarRegistro(lRegistro9900.GetRegistro());
            AdicionarValor("9990");
            // 9990 and 9999 each occur exactly once and are not yet in _registros, so their counts
            // are written as the literal 1.
            AdicionarValor(1);
            AdicionarFinalLinha();

            AdicionarRegistro(lRegistro9900.GetRegistro());
            AdicionarValor("9999");
            AdicionarValor(1);
            AdicionarFinalLinha();

            // This self-count line is started before GetQtdLinhas is read, so the 9900 total
            // includes this line.
            AdicionarRegistro(lRegistro9900.GetRegistro());
            AdicionarValor(lRegistro9900.GetRegistro());
            AdicionarValor(lRegistro9900.GetQtdLinhas());
            AdicionarFinalLinha();

            AdicionarRegistro("9990");
            // The 9990 line is still open and 9999 is not yet written when this is computed, so 2
            // is added for those two lines. For example, if 9001, 0001 and 9900 give 10 lines, the
            // value written is 12.
            AdicionarValor(_qtdLinhas - lQtdLinhaInicio9900 + 2);
            AdicionarFinalLinha();

            AdicionarRegistro("9999");
            // The 9999 line is still open here, so 1 is added to count it in the file total.
            AdicionarValor(_qtdLinhas + 1);
            AdicionarFinalLinha();
        }

        private ClsSpedRegistro AdicionarRegistro(string pRegistro)
        {
            // Every record line starts with "|" plus the record code. A blank code would start a
            // line with no type, so it is rejected up front.
            if (pRegistro == null || pRegistro.Trim().Length == 0) throw new Exception("Registro não informado");
            if (_registros == null) throw new Exception("Registros não iniciados");
            if (_notificacaoGeracaoArquivo != null)
            {
                // The progress notice fires only when the record type changes. A run of
                // consecutive C470 lines raises one "iniciado" message, not one per line.
                if (_ultimoRegistro == null || _ultimoRegistro.GetRegistro() != pRegistro)
                {
                    _notificacaoGeracaoArquivo.Invoke("Registro " + pRegistro + " iniciado", EnumSpedTipoNotificacao.Aviso);
                }
            }
            // One ClsSpedRegistro exists per record code. The first occurrence creates it and
            // every later one calls AddLinha. GetQtdLinhas is therefore the number of lines
            // written under that code, which Bloco9 reports in 9900.
            var lRegistro = _registros.Find(r => r.GetRegistro() == pRegistro);
            if (lRegistro == null)
            {
                lRegistro = new ClsSpedRegistro(pRegistro);
                _registros.Add(lRegistro);
            }
            else
            {
                lRegistro.AddLinha();
            }
            _ultimoRegistro = lRegistro;
            _arquivo.Append("|");
            // Pipes are stripped from the code because "|" is the field delimiter.
            _arquivo.Append(pRegistro.Replace("|", ""));
            return lRegistro;
        }
        private void AdicionarCodUnidade(ClsUnidade pUnidade)
        {
            // The unit is written from its description, cut to its first 6 characters. For
            // example, "UNIDADE" becomes "UNIDAD".
            string lUnidadeAbrev = pUnidade.Descricao;
            if (lUnidadeAbrev != null && lUnidadeAbrev.Length > 6) lUnidadeAbrev = lUnidadeAbrev.Substring(0, 6);
            AdicionarValor(lUnidadeAbrev);
        }
        private void AdicionarValor(string pValor = null, int? pTamanhoMaximo = null)
        {
            if (_registros == null) throw new Exception("Registros não iniciados");
            if (_registros.Count == 0) throw new Exception("Nenhum registro iniciado");
            // The delimiter is appended even for null or blank values. An empty field still takes
            // its slot, so later fields keep their positions. For example, a null value writes
            // "||".
            _arquivo.Append("|");
            if (pValor != null && pValor.Trim().Length > 0)
            {
                // The value is trimmed and its pipes removed before the length limit is applied.
                // For example, " ABC|DEF " with a maximum of 4 becomes "ABCD".
                pValor = pValor.Trim().Replace("|", "");
                if (pTamanhoMaximo != null && pValor.Length > (int)pTamanhoMaximo)
                {
                    pValor = pValor.Substring(0, (int)pTamanhoMaximo);
                }
                _arquivo.Append(pValor);
            }
        }
        private void AdicionarValor(int pValor, string pFormatacao = null) { AdicionarValor(pValor.ToString(pFormatacao)); }
        private void AdicionarValor(int? pValor, string pFormatacao)
        {
            if (pValor == null) AdicionarValor((string)null);
            else AdicionarValor((int)pValor, pFormatacao);
        }
        private void AdicionarValor(long pValor, string pFormatacao = null) { AdicionarValor(pValor.ToString(pFormatacao)); }
        private void AdicionarValor(long? pValor, string pFormatacao)
        {
            if (pValor == null) AdicionarValor((string)null);
            else AdicionarValor(((long)pValor).ToString(pFormatacao));
        }
        private void AdicionarValor(DateTime pData, string pFormatacao = "ddMMyyyy") { AdicionarValor(pData.ToString(pFormatacao)); }
        /// <summary>
        /// The text comes from decimal.ToString with a "0.00…" pattern, so the decimal mark follows
        /// the current culture. With a comma culture, 12.5 with 2 places is written as "12,50". The
        /// hard-coded "0,00" literals elsewhere use the same comma form.
        /// </summary>
        private void AdicionarValor(decimal pValor, int pNumeroCasasDecimais = 2)
        {
            // At least one decimal place is required because the pattern is built as "0." plus
            // that many zeros.
            if (pNumeroCasasDecimais <= 0) throw new Exception("Número de casas decimais inválido.");
            var lFormatacao = "0." + new string('0', pNumeroCasasDecimais);
            AdicionarValor(pValor.ToString(lFormatacao));
        }
    }
}
