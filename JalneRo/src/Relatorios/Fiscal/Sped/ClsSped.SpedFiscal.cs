/*
 * Builds the full SPED Fiscal text for one period and returns it as a single string.
 * GerarSpedFiscal first checks parameters, fiscal CFOP setup and company data. It then loads entry
 * notes, NF-e and fiscal-printer data, either from the database or from ECF SPED files supplied by
 * the caller, and from these it gathers the participants, items and units that the 0xxx records
 * need. It then writes blocks 0, B, C, D, E, G, H, K, 1 and 9 in that order through
 * AdicionarRegistro, AdicionarValor and AdicionarFinalLinha, which append to the shared _arquivo
 * and feed _qtdLinhas and _registros. The block-closing counts are computed from those shared
 * counters, so records must be written in this order. When ECF files are given they are read
 * twice: once to collect items for 0200 and once to copy their C4xx lines.
 */
#region Usings

using DevExpress.XtraEditors;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Log;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Estoque;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal.CupomFiscalUtils;
using JalneRo.Padroes;
using JalneRo.Relatorios.Estoque.ProdutoEstoqueRetroativo;
using JalneRo.Relatorios.Fiscal.Sped.CFe;
using JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using ClsStatica = JalneRo.Padroes.ClsStatica;

#endregion

namespace JalneRo.Relatorios.Fiscal.Sped
{
	public partial class ClsSped
	{
        #region Métodos Públicos
        /// <summary>
        /// Returns the finished file text, or throws an Exception with a Portuguese message on the
        /// first failed check. pListaProdutos matters only when block H is requested: a non-empty
        /// list limits the inventory to those products, and an empty list means all normal and
        /// composite products. The shared builders are reset further down, so every call starts a
        /// fresh file.
        /// </summary>
        public string GerarSpedFiscal(ClsPeriodo pPeriodo, ClsSpedFiscalParametros pParametros, List<ClsProduto> pListaProdutos)
		{
			// No null check is made on pParametros, which is dereferenced right after; only the
			// period is checked here.
			if (pPeriodo == null)
				throw new Exception("Período não informado.");

			// Motive 02 needs the product list because the H020 decision later calls Exists on
			// ProdutosComAlteracaoICMS. A null or empty list is rejected here, before any data is
			// loaded.
			if (pParametros.MotivoInventario == EnumSpedMotivoInventario.NaMudancaDeFormaDeTributaçãoDaMercadoria_02 &&
				(pParametros.ProdutosComAlteracaoICMS == null || pParametros.ProdutosComAlteracaoICMS.Count == 0))
				throw new Exception("Informe os produtos que sofreram alteração da tributação do ICMS.");

			// Both lookups use the same movement and operation type and differ only in the final
			// flag (false for taxed CST, true for tax substitution). Generation stops unless both
			// configurations exist.
			ClsConfigFiscalCFOP ConfigCfopCSTTributado = ClsConfigFiscal.GetInstancia().FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado, false);
			ClsConfigFiscalCFOP ConfigCfopCSTST = ClsConfigFiscal.GetInstancia().FindConfigCFOP(EnumFindConfigCFOPTipoMovimentacao.VendaCompra, GarriLor.NaturezaOperacao.EnumTipoOperacaoCFOP.SaidaParaOEstado, true);

			// The combined check comes first so that, when both are missing, the user gets one
			// message naming both instead of two separate runs.
			if (ConfigCfopCSTTributado == null && ConfigCfopCSTST == null)
				throw new Exception("Configure uma CFOP de saída para o estado para CST tributado e substituição tributária");
			
            if (ConfigCfopCSTTributado == null)
				throw new Exception("Configure uma CFOP de saída para o estado para CST tributado.");
			
            if (ConfigCfopCSTST == null)
				throw new Exception("Configure uma CFOP de saída para o estado para CST substituição tributária.");

			// Resets the state shared with the record helpers. _arquivo receives the text,
			// _qtdLinhas counts written lines for the block totals, _registros holds per-register
			// line counts summed for H990, 1990 and block 9, and _produtosNaoEncontrados collects
			// items from ECF files that could not be found.
			_arquivo = new StringBuilder();
			_qtdLinhas = 0;
			_registros = new List<ClsSpedRegistro>();
			_produtosNaoEncontrados = new StringBuilder();

			// Holds the SQL text for the chart-of-accounts query that feeds the 0500 records
			// further down.
			string CodigosProdutosUtilizados = null;
			NpgsqlCommand query = new NpgsqlCommand();
			NpgsqlDataReader reader = null;

            _notificacaoGeracaoArquivo?.Invoke("Carregando dados da empresa", EnumSpedTipoNotificacao.Informacao);
			ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
			// The phone is reduced to digits. 1 to 8 digits are rejected as lacking the area code.
			// 9 or 10 digits that do not start with 0 get a leading 0; for example "(51)
			// 3333-4444" becomes "5133334444" and then "05133334444". Eleven or more digits, or an
			// empty phone, pass unchanged.
			string Telefone = DeixarSomenteNumeros(dadosEmpresa.Fone);
			if (Telefone.Length > 0 && Telefone.Length <= 8)
				throw new Exception("Informe o DDD no número de telefone da empresa.");
			if (Telefone.Length > 0 && Telefone.Length < 11 && Telefone[0] != '0')
				Telefone = Telefone.Insert(0, "0");
			// Contabilista must exist with name, CPF and CRC, because Registro0100 writes them.
			// Each missing field gets its own message.
			if (dadosEmpresa.Contabilista == null)
				throw new Exception("Dados do contabilista não cadastrados.");
			if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Nome))
				throw new Exception("Informe o nome do contabilista em dados da empresa.");
			if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Cpf))
				throw new Exception("Informe o CPF do contabilista em dados da empresa.");
			if (string.IsNullOrWhiteSpace(dadosEmpresa.Contabilista.Crc))
				throw new Exception("Informe o CRC do contabilista em dados da empresa.");
            _notificacaoGeracaoArquivo?.Invoke("Dados da empresa carregados com sucesso", EnumSpedTipoNotificacao.Finalizado);

            // A blank registration stays empty. The exact INSC_ESTADUAL_ISENTO value is kept as
            // written. Anything else is reduced to digits before it goes into the 0000 record.
            string InscEstadual = "";
			if ((dadosEmpresa.InscEstadual != null) && (dadosEmpresa.InscEstadual.Trim().Length > 0))
			{
				if (dadosEmpresa.InscEstadual != INSC_ESTADUAL_ISENTO)
					InscEstadual = DeixarSomenteNumeros(dadosEmpresa.InscEstadual);
				else
					InscEstadual = INSC_ESTADUAL_ISENTO;
			}

			// Both lists are used by several later steps: participants and items, the C100
			// records, 0450/0460, and the 1900 register.
			List<ClsNotaEntradaFull> ListaNotaEntradaCompra = CarregarNotasFiscaisEntrada(pPeriodo, dadosEmpresa);
			List<ClsNFeFull> ListaNFeFullVendas = CarregarNFes(pPeriodo, dadosEmpresa);
			
			// These three lists stay null when ECF files are supplied. Only the database branches
			// further down read them.
			List<ClsECF> ListaECFs = null;
			List<ClsECFReducaoZ> ListaReducaoZPeriodo = null;
			List<ClsECFMovimentacaoCupomFiscal> ListaCupomFiscalPeriodo = null;

			// A null or empty file list means fiscal-printer data comes from the database.
			// Otherwise the files are used and this block is skipped entirely.
			if (pParametros.FileNamesSpedECF == null || pParametros.FileNamesSpedECF.GetLength(0) == 0)
			{
                _notificacaoGeracaoArquivo?.Invoke("Carregando impressoras fiscais", EnumSpedTipoNotificacao.Informacao);
				ListaECFs = ClsECF.Get(ClsBDPostgreSQL.GetInstancia().Conexao, null, null);
				// Each printer's ICMS and ISS rates are loaded here because the C420 records later
				// look up a rate's position by name in these lists.
				foreach (ClsECF oECF in ListaECFs)
				{
					oECF.CarregarAliquotasICMS(ClsBDPostgreSQL.GetInstancia().Conexao);
					oECF.CarregarAliquotasISS(ClsBDPostgreSQL.GetInstancia().Conexao);
				}
                _notificacaoGeracaoArquivo?.Invoke("Impressoras fiscais carregadas com sucesso.", EnumSpedTipoNotificacao.Finalizado);

				// Runs on the same period just before the Z-reduction query. Keep the two calls in
				// this order.
				TratarReducoesZNaoRegistradas(pPeriodo);
                _notificacaoGeracaoArquivo?.Invoke("Carregando reduções Z", EnumSpedTipoNotificacao.Informacao);
                // Reductions are sorted by movement date and coupons by emission start time, so
                // the C405 and C460 output follows chronological order within each printer.
                ListaReducaoZPeriodo = ClsECFReducaoZ.Get(ClsBDPostgreSQL.GetInstancia().Conexao, pPeriodo, null, false).OrderBy(it => it.DataMovimento).ToList();
                _notificacaoGeracaoArquivo?.Invoke("Reduções Z carregadas com sucesso.\nNúmero de reduções Z do período: " + ListaReducaoZPeriodo.Count, EnumSpedTipoNotificacao.Finalizado);
                
                _notificacaoGeracaoArquivo?.Invoke("Carregando cupons fiscais", EnumSpedTipoNotificacao.Informacao);
                ListaCupomFiscalPeriodo = ClsECFMovimentacaoCupomFiscal.Get(ClsBDPostgreSQL.GetInstancia().Conexao, null, 0, 0, pPeriodo, true, null, null, true).OrderBy(it => it.DataHoraInicioEmissao).ToList();
                _notificacaoGeracaoArquivo?.Invoke("Cupons fiscais carregados com sucesso. \nNúmero de cupons fiscais do período: " + ListaCupomFiscalPeriodo.Count, EnumSpedTipoNotificacao.Finalizado);
            }

            _notificacaoGeracaoArquivo?.Invoke("Carregando os produtos e participantes", EnumSpedTipoNotificacao.Informacao);
            // These collections are filled from several sources below and later drive 0150, 0190,
            // 0200 and 0220. Each source checks for duplicates before adding.
            List<IProdutoOuServico> ListaProdutosOuServicos = new List<IProdutoOuServico>();
			List<ISpedParticipante> ListaParticipantes = new List<ISpedParticipante>();
			List<ClsUnidade> ListaUnidades = new List<ClsUnidade>();
			List<ClsRegistro0220> ListaRegistro0220 = new List<ClsRegistro0220>();
			List<ClsProduto> produtosSped = null;
			List<ClsRelProdutoEstoqueRetroativoItem> itensEstoqueRetroativo = null;
			decimal ValorTotalInventario = 0;

			// Stock is taken at 23:59:59 of the inventory date so the whole day's movements count.
			// Only items with positive retroactive stock are kept, and their products join the
			// 0200 list. ValorTotalInventario sums cost times quantity; for example 10 units at
			// 2.50 plus 4 units at 5.00 gives 45.00. A total of zero later makes block H be
			// written as empty.
			if (pParametros.GerarBlocoH)
			{
				produtosSped = pListaProdutos.Count > 0 ? pListaProdutos : ClsProduto.Get(true, EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto);
                itensEstoqueRetroativo = ClsRelProdutoEstoqueRetroativoItem.Get(new DateTime(pParametros.DataInventario.Year, pParametros.DataInventario.Month, pParametros.DataInventario.Day, 23, 59, 59), produtosSped, true, true).FindAll(it => it.QtdEstoqueRetroativo > 0);
				ListaProdutosOuServicos.AddRange(itensEstoqueRetroativo.Where(it => ListaProdutosOuServicos.Exists(prod => prod.GetId() == it.GetProduto().GetId() && prod.IsProdutoOuServico) == false).Select(it => it.GetProduto()).ToList());
				ValorTotalInventario = itensEstoqueRetroativo.Sum(it => it.ProdutoPrecoCusto * it.QtdEstoqueRetroativo);
			}

			// Suppliers are deduplicated by participant type and id, so one emitter appears once
			// even when it issued many notes in the period.
			foreach (ClsNotaEntradaFull nf in ListaNotaEntradaCompra)
			{
				if (ListaParticipantes.Exists(p => p.TipoParticipante == EnumSpedTipoParticipante.Fornecedor && p.GetId() == nf.Emitente.GetId()) == false)
					ListaParticipantes.Add(nf.Emitente);

				// Items and units of entry notes are collected only for profiles other than C;
				// under profile C only the emitters are used.
				if (dadosEmpresa.PerfilSpedFiscal != EnumSpedPerfil.C)
				{
					foreach (ClsNotaEntradaItem item in nf.Itens)
					{
						if (ListaProdutosOuServicos.Exists(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico) == false)
							ListaProdutosOuServicos.Add((IProdutoOuServico)item.GetProduto());

						// The note's own unit is wrapped as a ClsUnidade whose full description
						// ends in "*". When it differs from the product's registered unit
						// (compared without case), a 0220 conversion record is needed.
						ClsUnidade unidade = new ClsUnidade(0, item.Unidade, 4, item.Unidade + "*");
                        if (unidade.Descricao.ToUpper() != item.GetProduto().GetUnidade().ToUpper())
                        {
                            // A new 0220 is added only when no entry exists with the same product,
                            // the same unit description and the same factor. The factor is the
                            // note item's QtdProduto.
                            if (ListaRegistro0220.Exists(it => it.Produto.GetId() == item.GetProduto().GetId() && it.Unidade.DescricaoCompleta.ToUpper().Equals(unidade.DescricaoCompleta.ToUpper()) && it.FatorConversao == item.QtdProduto) == false)
                            {

                                // i counts existing 0220 entries for this product and unit that
                                // have a different factor. The new code gets i appended, cut so
                                // the result is at most 6 characters. For example "CAIXAS" with i
                                // = 1 becomes "CAIXA1", and "CX" with i = 2 becomes "CX2". The
                                // note item's Unidade is overwritten, so later records written
                                // from this item carry the suffixed code.
                                int i = ListaRegistro0220.Count(it => it.Produto.GetId() == item.GetProduto().GetId() && it.Unidade.DescricaoCompleta.ToUpper().Equals(unidade.DescricaoCompleta.ToUpper()));
                                if (i > 0)
                                {
                                    if (unidade.Descricao.Length + i.ToString().Length > 6)
                                        unidade.Descricao = unidade.Descricao.Substring(0, 6 - i.ToString().Length);
                                    unidade.Descricao = unidade.Descricao + i.ToString();
                                    item.Unidade = unidade.Descricao;
                                }

                                // The EAN is passed only when it differs from the taxable-unit
                                // EAN; otherwise null is stored.
                                ListaRegistro0220.Add(new ClsRegistro0220((ClsProduto)item.GetProduto(), unidade, item.QtdProduto, item.CEAN != item.CEANTrib ? item.CEAN : null));
                            }
                        }

                        // Every unit seen on an entry item goes to the 0190 list, whether or not a
                        // 0220 was needed. Duplicates are detected by description without case.
                        if (ListaUnidades.Exists(un => un.Descricao.ToUpper().Equals(unidade.Descricao.ToUpper())) == false)
                            ListaUnidades.Add(unidade);
					}
				}
			}
			
			// Only NF-e whose situation generates credit or debit are used here. Recipients of
			// model NF-e, and emitters of referenced documents that carry C113 data, are added as
			// participants, deduplicated by Codigo instead of id.
			foreach (ClsNFeFull nf in ListaNFeFullVendas.Where(it => IsSituacaoGeradoraCreditoDebito(it.SituacaoDocumento)))
			{
				if (nf.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFe)
				{
					ISpedParticipante participanteNfe = (ISpedParticipante)nf.GetDestinatario();
					if (participanteNfe != null && ListaParticipantes.Exists(participante => participante.Codigo == participanteNfe.Codigo) == false)
						ListaParticipantes.Add(participanteNfe);

					foreach (GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado item in nf.DocumentosFiscaisReferenciados)
					{
						if (item.DocSpedFiscalC113 != null)
						{
							ISpedParticipante participanteDocRef = (ISpedParticipante)item.DocSpedFiscalC113.Emitente;
							if (ListaParticipantes.Exists(participante => participante.Codigo == participanteDocRef.Codigo) == false)
								ListaParticipantes.Add(participanteDocRef);
						}
					}
				}

				// For companies in RS that do not opt for ROTST, the products and units of
				// tax-substitution items sold on NF-e are also added, so the 0200 and 0190 records
				// cover them.
				if (dadosEmpresa.CidadeUF == "RS" && !dadosEmpresa.OptanteROTST)
				{
					foreach (GarriLor.NotaFiscal.ClsNotaFiscalItem item in nf.Itens.FindAll(it => it.SitTribICMS.TipoTributacao == GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.SubstituicaoTributaria))
					{
						if (ListaProdutosOuServicos.Exists(p => p.GetId() == item.GetProduto().GetId() && p.IsProdutoOuServico) == false)
							ListaProdutosOuServicos.Add((IProdutoOuServico)item.GetProduto());

						ClsUnidade unidade = new ClsUnidade(0, item.Unidade, 4, item.Unidade + "*");
						if (ListaUnidades.Exists(un => un.Descricao.ToUpper().Equals(unidade.Descricao.ToUpper())) == false)
							ListaUnidades.Add(unidade);
					}
				}
			}

			// First pass over the ECF SPED files. The 0000 line must match the selected period.
			// Each C4xx register must be allowed for the company profile. Item codes on C425 and
			// C470 are resolved to products or services for the 0200 list.
			if (pParametros.FileNamesSpedECF != null && pParametros.FileNamesSpedECF.GetLength(0) > 0)
			{
				foreach (string fn in pParametros.FileNamesSpedECF)
				{
					try
					{
						// Lines are read with a leading "|", so Substring(1, 4) is the register
						// name. In the 0000 line, the start and end dates are read at fixed
						// offsets 12 and 21 as eight-character strings passed to StringToDate.
						if (string.IsNullOrWhiteSpace(fn))
							throw new Exception("Nome do arquivo não informado.");
						StreamReader fileECF = new StreamReader(fn);

						DateTime? DataInicioUltRegC405 = null;
						string line;
						while (!fileECF.EndOfStream)
						{
							line = fileECF.ReadLine();
							try
							{
								if (line != null && line.Trim().Length > 5 && line.Substring(1, 4).Equals("0000"))
								{
									DateTime dtInicio = StringToDate(line.Substring(12, 8));
									DateTime dtFim = StringToDate(line.Substring(21, 8));

									// Only the date part is compared. Any difference in either
									// bound stops generation, and the message shows the dates
									// found in the file.
									if (dtInicio.Date != pPeriodo.DataInicial.Date || dtFim.Date != pPeriodo.DataFinal.Date)
										throw new Exception("Período do arquivo diferente do selecionado: de " + dtInicio.ToString("dd/MM/yyyy") + " até " + dtFim.ToString("dd/MM/yyyy"));
								}

								if (line != null && line.Trim().Length > 3 && line.Substring(1, 2).Equals("C4"))
								{
									string registro = line.Substring(1, 4);

									if (registro == "C405")
									{
										// Stores the date of the latest C405. The C425 and C470
										// lines that follow it resolve product codes as of the end
										// of that day.
										DataInicioUltRegC405 = StringToDate(line.Substring(6, 8));
									}

									if (RegistroInformadoBlocoC(dadosEmpresa.PerfilSpedFiscal, registro))
									{
										if (registro == "C425" || registro == "C470")
										{
											if (DataInicioUltRegC405.HasValue == false)
												throw new Exception("Data do movimento da RZ não foi carregado.");

											// The item code is the field right after "|Cxxx|": it
											// starts at position 6 and runs to the next pipe. For
											// example, "|C425|ABC1|2|UN|..." gives "ABC1". The
											// code is then mapped through the product change log
											// to the code that was current at 23:59:59 of the C405
											// date.
											string cod = line.Substring(6, line.Remove(0, 6).IndexOf('|'));
											string codigo = ClsLogProdutoAlteracaoCodigoDescricao.GetCodigoAtualProdutoByLog(cod, new DateTime(DataInicioUltRegC405.Value.Year, DataInicioUltRegC405.Value.Month, DataInicioUltRegC405.Value.Day, 23, 59, 59));
											if (ListaProdutosOuServicos.Exists(p => p.Codigo.Equals(codigo)) == false)
											{
												IProdutoOuServico prod = null;
												// A product lookup that throws
												// ExcProdutoNaoEncontrado falls back to a service
												// lookup. If both fail, the item is not added; it is
												// recorded with its code, file and line in
												// _produtosNaoEncontrados, and generation continues.
												try
												{
													prod = ClsProduto.GetByCodigo(codigo);
												}
												catch (ExcProdutoNaoEncontrado) 
												{ 
													prod = JalneRo.Cadastros.Servico.ClsServico.GetByCodigo(codigo, null);
												}
												
												if(prod == null) 
												{
													if (_produtosNaoEncontrados.Length == 0) _produtosNaoEncontrados.AppendLine("Produtos/Serviços não encontrados no banco de dados:");
													_produtosNaoEncontrados.AppendLine("---"); 
													_produtosNaoEncontrados.AppendLine("Código: " + codigo); 
													_produtosNaoEncontrados.AppendLine("Arquivo: " + fn); 
													_produtosNaoEncontrados.AppendLine("Linha: " + line);
												}
												else 
												{ 
													ListaProdutosOuServicos.Add(prod);
												}
											}
										}
									}
									else
									{
										// A C4 register the profile does not allow means the file
										// was generated for another profile, so the whole run is
										// aborted.
										throw new Exception("Arquivo gerado para perfil diferente do selecionado.");
									}
								}
							}
							catch (Exception ex)
							{
								// The inner catch appends the offending line and the outer catch
								// appends the file name. The final message therefore carries both,
								// and generation stops.
								throw new Exception(ex.Message + "\nLinha: " + line);
							}
						}
					}
					catch (Exception ex)
					{
						throw new Exception(ex.Message + "\nArquivo ECF: " + fn);
					}
				}
			}
			else
			{
				// Database path. Items of a coupon count only when a Z reduction exists for the
				// same printer and the same day. Canceled coupons and canceled items are skipped,
				// and items are deduplicated by code.
				List<RzFaltando> rzs = new List<RzFaltando>();

				foreach (ClsECFMovimentacaoCupomFiscal cupomFiscal in ListaCupomFiscalPeriodo)
				{
					// Verifica se a existe a redução z da movimentação do cupom
					if (ListaReducaoZPeriodo.Exists(rz => rz.DataMovimento.Date.Equals(cupomFiscal.DataMovimento.Date) && rz.GetECF().GetId() == cupomFiscal.ECF.GetId()))
					{
						if (cupomFiscal.IsCupomCancelado == false)
						{
							foreach (ClsECFMovimentacaoCupomFiscalItem item in cupomFiscal.Itens.FindAll(it => it.Cancelado == false))
							{
								var itemUtils = new ClsCupomFiscalItemUtils(item);
								if (ListaProdutosOuServicos.Exists(p => p.Codigo.Equals(itemUtils.ProdutoOuServico.Codigo)) == false)
								{
									ListaProdutosOuServicos.Add(itemUtils.ProdutoOuServico);
								}
							}
						}
					}
					else
					{
						// Each printer and day without a Z reduction is recorded once. The
						// warnings below are only advisories, and those coupons' items stay out of
						// the item list.
						if(rzs.Exists(rzFaltando => rzFaltando.ECF.GetId().Equals(cupomFiscal.ECF.GetId()) && rzFaltando.DataMovimento.Date.Equals(cupomFiscal.DataMovimento.Date)) == false)
						{ 
							rzs.Add(new RzFaltando(cupomFiscal.ECF, cupomFiscal.DataMovimento)); 
						}
					}
				}

				foreach (var rz in rzs)
				{
                    _notificacaoGeracaoArquivo?.Invoke(String.Format("Verifique o período da apuração do Sped Fiscal.\nExiste movimentação no dia {0}, mas a Redução Z ainda não foi emitida.\nECF: {1} - {2} - {3}\n", rz.DataMovimento.ToString("dd/MM/yy"), rz.ECF.Marca, rz.ECF.Modelo, rz.ECF.NumSerieFabricacao), EnumSpedTipoNotificacao.Advertencia);
				}
			}

			// Items flagged IsProdutoOuServico are cast to ClsProduto and contribute their
			// registered unit to 0190, so every product unit is declared even if no note or coupon
			// used it.
			foreach (var prod in ListaProdutosOuServicos)
			{
				if (prod.IsProdutoOuServico)
				{
					if (ListaUnidades.Exists(un => un.Descricao.ToUpper().Equals(((ClsProduto)prod).Unidade.Descricao.ToUpper())) == false)
						ListaUnidades.Add(((ClsProduto)prod).Unidade);
				}
			}

            // Both run before the lists are written, so their notifications reach the user before
            // any record is built.
            NotificarParticipantesSemCidade(ListaParticipantes);
            NotificarProdutosComEstoqueNegativo(ListaProdutosOuServicos);
            _notificacaoGeracaoArquivo?.Invoke("Produtos e participantes carregados com sucesso", EnumSpedTipoNotificacao.Finalizado);

            List<ClsLogProdutoAlteracaoCodigoDescricao> ListaLogProdutoAlteracaoCodigoDescricao = new List<ClsLogProdutoAlteracaoCodigoDescricao>();
            _notificacaoGeracaoArquivo?.Invoke("Carregando histórico de alterações dos produtos", EnumSpedTipoNotificacao.Informacao);
			// Code and description changes in the period feed the 0200 sub-records. Participant
			// change logs feed the 0150 sub-records.
			ListaLogProdutoAlteracaoCodigoDescricao = ClsLogProdutoAlteracaoCodigoDescricao.GetLogAlteracaoSped(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Histórico de alterações dos produtos carregado com sucesso", EnumSpedTipoNotificacao.Finalizado);

            List<ClsLogAlteracaoParticipante> ListaLogAlteracaoParticipante = new List<ClsLogAlteracaoParticipante>();
            _notificacaoGeracaoArquivo?.Invoke("Carregando histórico de alterações de participantes", EnumSpedTipoNotificacao.Informacao);
			ListaLogAlteracaoParticipante = ClsLogAlteracaoParticipante.Get(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Histórico de alterações de participantes carregado com sucesso", EnumSpedTipoNotificacao.Finalizado);

            _notificacaoGeracaoArquivo?.Invoke("Carregando notas fiscais de venda a consumidor", EnumSpedTipoNotificacao.Informacao);
            List<ClsNotaConsumidor> ListaNotasConsumidor = ClsNotaConsumidor.Get(pPeriodo);
            _notificacaoGeracaoArquivo?.Invoke("Notas fiscais de venda a consumidor carregadas com sucesso.\nNúmero de notas do período: " + ListaNotasConsumidor.Count, EnumSpedTipoNotificacao.Finalizado);

            // Accumulates the ICMS value of H020 lines. It is zero unless block H writes computed
            // H020 records, and it is passed to the 1900 register at the end.
            decimal ValorPISCOFINS_E116E111 = 0;			
			var ListaInstituicaoFinanceira = ClsInstituicaoFinanceira.Get();
			var ListaIntermediador = ClsIntermediador.Get();
			// Computed before writing starts because whether it is empty decides the flag passed
			// to Registro1010SpedFiscal in block 1.
			List<ClsRegistro1601> registro1601 = ClsRegistro1601.GetDadosSpedRegistro1601(pPeriodo, ListaParticipantes, ListaIntermediador, ListaInstituicaoFinanceira);

			// Abertura do Arquivo Digital
			AdicionarRegistro("0000");
			// The layout version is chosen by the period's end date. The 0000 fields follow in
			// fixed order, with null giving an empty field.
			AdicionarValor(GetVersaoLeiaute(pPeriodo.DataFinal, EnumSpedTipoArquivo.SpedFiscal));
			AdicionarValor(0, null);
			AdicionarValor(pPeriodo.DataInicial, "ddMMyyyy");
			AdicionarValor(pPeriodo.DataFinal, "ddMMyyyy");
			AdicionarValor(dadosEmpresa.RazaoSocial);
			AdicionarValor(dadosEmpresa.CNPJ.RemoverMascaraCpfCnpj());
			AdicionarValor(null);
			AdicionarValor(dadosEmpresa.Cidade.SiglaEstado);
			AdicionarValor(InscEstadual);
			AdicionarValor(dadosEmpresa.Cidade.CodCidade, null);
			AdicionarValor(DeixarSomenteNumeros(dadosEmpresa.InscMunicipal));
			AdicionarValor(dadosEmpresa.Suframa);
			// Any profile other than A, B or C aborts here, so the later profile switches never
			// see an unknown value.
			switch (dadosEmpresa.PerfilSpedFiscal)
			{
				case EnumSpedPerfil.A:
					AdicionarValor("A");
					break;
				case EnumSpedPerfil.B:
					AdicionarValor("B");
					break;
				case EnumSpedPerfil.C:
					AdicionarValor("C");
					break;
				default:
					throw new Exception("Perfil não identificado.");
			}
			AdicionarValor("1"); //Atividade
			AdicionarFinalLinha();

			AdicionarRegistro("0001");
			AdicionarValor(0, null);
			AdicionarFinalLinha();

			AdicionarRegistro("0005");
			// The fantasy name is used when present. Otherwise the company name is cut to its
			// first 60 characters.
			if (dadosEmpresa.NomeFantasia != null && dadosEmpresa.NomeFantasia.Trim().Length > 0)
                AdicionarValor(dadosEmpresa.NomeFantasia);
            else
			    AdicionarValor(dadosEmpresa.RazaoSocial.Length > 60 ? dadosEmpresa.RazaoSocial.Substring(0, 60) : dadosEmpresa.RazaoSocial);
			AdicionarValor(DeixarSomenteNumeros(dadosEmpresa.CEP));
			AdicionarValor(dadosEmpresa.Logradouro.Trim());
			AdicionarValor(dadosEmpresa.Numero);
			AdicionarValor(dadosEmpresa.Complemento);
			AdicionarValor(dadosEmpresa.Bairro);
			AdicionarValor(Telefone);
			AdicionarValor(null);
			AdicionarValor(dadosEmpresa.Email);
			AdicionarFinalLinha();

			// Dados do contabilista da empresa
			Registro0100(dadosEmpresa.Contabilista);

			// Cadastro dos participantes
			Registro0150ESubRegistros(ListaParticipantes, ListaLogAlteracaoParticipante);

			// Inventário de Unidades de Medida utilizadas pelo Contribuinte
			Registro0190(ListaUnidades);

			// Identificação do Item (Produtos e Serviços)
			Registro0200ESubRegistros(pPeriodo, ListaProdutosOuServicos, ListaLogProdutoAlteracaoCodigoDescricao, ListaRegistro0220, true);

			// Informações complementares
			foreach (ISpedNotaFiscal itenc110 in ListaNFeFullVendas)
			{
				// 0450 texts are written only for NF-e that will also get a C110, so each
				// complementary-information code has a matching use.
				if (VerificarGeracaoRegistroC110SpedFiscal(itenc110))
				{
					foreach (var item in itenc110.InformacoesComplementares)
						Registro0450(item.InformacaoComplementar);
				}
			}
			// Collects the fiscal-entry observations of every entry note into one collection for
			// 0460.
			var obsLancamentoFiscal = new ClsSpedObservacaoLanacamentoFiscalCollection();
			obsLancamentoFiscal.AddRange(ListaNotaEntradaCompra.SelectMany(it => it.ObservacoesLancamentoFiscal).ToList());
			Registro0460(obsLancamentoFiscal);

			// Plano de Contas Contábeis
			CodigosProdutosUtilizados = @"
                WITH 
	                contas_lancamentos_periodo AS (

				        SELECT 
				            UNNEST(ARRAY[pc_item_venda_origem, pc_item_devolucao, pc_item_compra_origem]) AS pc_codigo_origem, 
				            NULL AS pc_codigo_destino, 
				            NULL AS pc_codigo_adicional 
				        FROM 
				            dados_empresa 

				        UNION ALL

		                SELECT 
			                pc_lancamento_fonte.pc_codigo_origem as pc_codigo_origem, 
			                NULL AS pc_codigo_destino, 
			                NULL AS pc_codigo_adicional
		                FROM 
			                nota_entrada
			                INNER JOIN compra USING(id_nota_entrada)
			                INNER JOIN pc_lancamento USING(id_pc_lancamento)
			                INNER JOIN pc_lancamento_fonte USING(id_pc_lancamento)
			            WHERE 
			                nota_entrada.data_emissao BETWEEN @dataInicial AND @dataFinal

		                UNION ALL
		
		                SELECT 
			                DISTINCT 
			                pc_lancamento_fonte.pc_codigo_origem, 
			                pc_lancamento_parcela.pc_codigo_destino, 
			                pc_lancamento_adicional.pc_codigo AS pc_codigo_adicional
		                FROM 
			                pc_lancamento 
			                LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento = pc_lancamento.id_pc_lancamento
			                LEFT JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento = pc_lancamento.id_pc_lancamento
			                LEFT JOIN pc_lancamento_adicional ON pc_lancamento_adicional.id_pc_lancamento = pc_lancamento.id_pc_lancamento
		                WHERE 
			                data_emissao BETWEEN @dataInicial AND @dataFinal
	                )
                    SELECT 
	                    DISTINCT
	                    pc_codigo, 
	                    descricao, 
	                    dre_ou_bp, 
	                    EXISTS (
		                    SELECT 
			                    it.id_pc_itens 
		                    FROM 
			                    pc_itens AS it 
		                    WHERE 
			                    it.pc_codigo_pai = pc_itens.pc_codigo
	                    ) AS sintetica_ou_analitica
                    FROM 
	                    pc_itens 
	                    INNER JOIN contas_lancamentos_periodo 
		                    ON pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_origem 
		                    OR pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_destino 
		                    OR pc_itens.pc_codigo = contas_lancamentos_periodo.pc_codigo_adicional;";

            // Both bounds are sent as timestamps and used with BETWEEN, so entries on the boundary
            // instants count.
            query.CommandText = CodigosProdutosUtilizados;
            query.Parameters.Clear();
            query.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            query.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(query);

            while (reader.Read())
            {
                string codigo = reader.GetString(reader.GetOrdinal("pc_codigo"));
                string descricao = reader.GetString(reader.GetOrdinal("descricao"));
                bool dre_ou_bp = reader.GetBoolean(reader.GetOrdinal("dre_ou_bp"));
                bool sintetica_ou_analitica = reader.GetBoolean(reader.GetOrdinal("sintetica_ou_analitica"));

                // One 0500 per account. A true dre_ou_bp writes "04". Otherwise the first digit of
                // the code picks "01" for 1, "02" for 2 and "09" for anything else. Accounts with
                // children are written as "S" and the rest as "A".
                AdicionarRegistro("0500");
                AdicionarValor(pPeriodo.DataInicial, "ddMMyyyy");
                if (dre_ou_bp)
                {
                    AdicionarValor("04");
				}
                else
                {
                    switch (codigo.Substring(0, 1))
                    {
                        case "1":
                            AdicionarValor("01");
                            break;
                        case "2":
                            AdicionarValor("02");
                            break;
                        default:
                            AdicionarValor("09");
                            break;
                    }
                }
                if (sintetica_ou_analitica)
                    AdicionarValor("S");
                else
                    AdicionarValor("A");
                // The level is the number of dots plus one; for example "1.01.003" has two dots
                // and gives level 3.
                int nivel = codigo.Length - codigo.Replace(".", "").Length + 1;
                AdicionarValor(nivel, null);
                AdicionarValor(codigo);
                AdicionarValor(descricao);
                AdicionarFinalLinha();
            }
            // The reader is closed before further queries run through the shared connection
            // helper.
            reader.Close();

            // Block 0 starts at the top of the file, so its line count is every line written so
            // far plus this 0990 line.
            AdicionarRegistro("0990");
            AdicionarValor(_qtdLinhas + 1, null);
            AdicionarFinalLinha();
            //Fim do Arquivo Digital

           AdicionarRegistro("B001");
            AdicionarValor("1");  // 1. Bloco B sem dados informados
            AdicionarFinalLinha();

            AdicionarRegistro("B990");
            AdicionarValor(2, null);
            AdicionarFinalLinha();

            // The line count is taken before C001 so C990 can count block C alone by difference.
            int qtdLinhasBlocoC = _qtdLinhas;
            //Registro com informações das notas fiscais de venda a consumidor
            AdicionarRegistro("C001");
            AdicionarValor(0, null);
            AdicionarFinalLinha();

            // The entry notes and sold NF-e are merged into one list for C100. The same list is
            // filtered again for 1900, and it stays empty when the profile does not allow C100.
            List<ISpedNotaFiscal> ListaNotaEntradaNfeC100 = new List<ISpedNotaFiscal>();
			if (RegistroInformadoBlocoC(dadosEmpresa.PerfilSpedFiscal, "C100"))
			{
				//Combinando NotasEntradaCompra para envio
				foreach (var nfen in ListaNotaEntradaCompra)
					ListaNotaEntradaNfeC100.Add(nfen);
				//Combinando NFes para envio
				foreach (JalneRo.Comercial.NFe.ClsNFeInk nfe in ListaNFeFullVendas)
					ListaNotaEntradaNfeC100.Add(nfe);

				//Registros de Nota Fiscal
				RegistroC100SpedFiscal(pPeriodo, ListaProdutosOuServicos, ListaNotaEntradaNfeC100);
			}

            //Notas fiscais de venda a consumidor
			if (ListaNotasConsumidor.Count > 0)
			{
				// Consumer sales notes. Profile A writes one C350 per note with its C370 items and
				// C390 summaries. Profiles B and C group notes into C300 runs instead.
				switch (dadosEmpresa.PerfilSpedFiscal)
				{
					case EnumSpedPerfil.A:
						// Registro de documento totalizado
						foreach (var item in ListaNotasConsumidor)
						{
							AdicionarRegistro("C350");
							AdicionarValor(item.Serie);
							AdicionarValor(item.Subserie);
							AdicionarValor(item.Numero, null);
							AdicionarValor(item.DataEmissao, "ddMMyyyy");
							// The customer document is written only when the sale has a customer;
							// otherwise the field is empty.
							AdicionarValor(item.GetNegociacao().Cliente != null ? item.GetNegociacao().Cliente.CpfCnpj : null);
							AdicionarValor(item.GetNegociacao().ValorTotalProdutosVendidos, 2);
							AdicionarValor(item.GetNegociacao().ValorTotalVenda, 2);
							AdicionarValor(item.GetNegociacao().DescontoReais, 2);
							AdicionarValor(item.GetNegociacao().ValorTotalPis, 2);
							AdicionarValor(item.GetNegociacao().ValorTotalCofins, 2);
							AdicionarValor(null);
							AdicionarFinalLinha();

							// Only items flagged IsProdutoOuServico get C370 lines, since the cast
							// to ClsProduto for the unit needs a product.
							var itensProds = item.GetNegociacao().ItensVendidos.Where(it => it.GetProdutoOuServico().IsProdutoOuServico);
							foreach(var itemProd in itensProds)
							{
								AdicionarRegistro("C370");
								AdicionarValor(itemProd.NumeroItem, null);
								AdicionarValor(itemProd.CodigoItem);
								AdicionarValor(itemProd.Qtd, 3);
								AdicionarCodUnidade(((ClsProduto)itemProd.GetProdutoOuServico()).Unidade);
								AdicionarValor(itemProd.PrecoLiquidoTotal, 2);
								AdicionarValor(itemProd.DescontoReaisTotal, 2);
								AdicionarFinalLinha();
							}

							// The C390 lines summarize product items by CST with origin and ICMS
							// rate, ordered by CST then rate, all with the note's CFOP.
							var listaItens = item.GetNegociacao().ItensVendidos.Where(it => it.GetProdutoOuServico().IsProdutoOuServico)
								.GroupBy(it => new { CST_ICMS = ((ClsProduto)it.GetProdutoOuServico()).GetCSTComOrigemProdOuPadrao(), AliquotaICMS = it.GetProdutoOuServico().AliquotaIcmsOuIss })
								.OrderBy(it => it.Key.CST_ICMS).ThenBy(it => it.Key.AliquotaICMS);

							foreach (var itemCupomAgrupadoPorCst in listaItens)
							{
								AdicionarRegistro("C390");
								AdicionarValor(itemCupomAgrupadoPorCst.Key.CST_ICMS);
								AdicionarValor(item.CfopDisplay);
								AdicionarValor(itemCupomAgrupadoPorCst.Key.AliquotaICMS, 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.PrecoLiquidoTotal), 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.ValorBcIcms), 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.ValorIcms), 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.ValorReducaoBcIcms), 2);
								AdicionarValor(null);
								AdicionarFinalLinha();
							}
						}
						break;
					case EnumSpedPerfil.B:
					case EnumSpedPerfil.C:
						// Registro de documento
						var notasPorComerbInscSimplif = ListaNotasConsumidor.GroupBy(it => new { it.Serie, it.Subserie, it.DataEmissao })
											.OrderBy(it => it.Key.DataEmissao).ThenBy(it => it.Key.Serie).ThenBy(it => it.Key.Subserie);
						foreach (var item in notasPorComerbInscSimplif)
						{
							AdicionarRegistro("C300");
							AdicionarValor("02");
							AdicionarValor(item.Key.Serie);
							AdicionarValor(item.Key.Subserie);
							AdicionarValor(item.Min(it => it.Numero), null);
							AdicionarValor(item.Max(it => it.Numero), null);
							AdicionarValor(item.Key.DataEmissao, "ddMMyyyy");
							var vlrOpr = item.Sum(it => it.GetNegociacao().CupomFiscal.IsCupomCancelado ? 0 : it.GetNegociacao().CupomFiscal.TotalLiquido);
							AdicionarValor(vlrOpr, 2);
							var vlrPis = item.Sum(it => it.GetNegociacao().CupomFiscal.IsCupomCancelado ? 0 : it.GetNegociacao().ValorTotalPis);
							AdicionarValor(vlrPis, 2);
							var vlrCofins = item.Sum(it => it.GetNegociacao().CupomFiscal.IsCupomCancelado ? 0 : it.GetNegociacao().ValorTotalCofins);
							AdicionarValor(vlrCofins, 2);
							AdicionarValor(null);
							AdicionarFinalLinha();

							foreach (var itemnotacupom in item.Where(it => it.GetNegociacao().CupomFiscal.IsCupomCancelado))
							{
								AdicionarRegistro("C310");
								AdicionarValor(itemnotacupom.Numero, null);
								AdicionarFinalLinha();
							}

							// Only product items of non-canceled notes feed the C320 summaries.
							// They are grouped by CST, the owning note's CFOP and the coupon
							// item's rate.
							var itensPorCupom = new List<ClsNegociacaoItemVendido>();
							foreach (var itemNotaConsumidor in item.Where(it => !it.GetNegociacao().CupomFiscal.IsCupomCancelado))
								itensPorCupom.AddRange(itemNotaConsumidor.GetNegociacao().ItensVendidos.Where(it => it.GetProdutoOuServico().IsProdutoOuServico));
							var listaItensPorCupom = itensPorCupom
								.GroupBy(it => new { CST_ICMS = ((ClsProduto)it.GetProdutoOuServico()).GetCSTComOrigemProdOuPadrao(), Cfop = it.GetOwner().NotaConsumidor.CfopDisplay, Aliquota = it.ItemCupomFiscal.Aliquota })
								.OrderBy(it => it.Key.CST_ICMS).ThenBy(it => it.Key.Cfop).ThenBy(it => it.Key.Aliquota);
							foreach (var itense320 in listaItensPorCupom)
							{
								AdicionarRegistro("C320");
								AdicionarValor(itense320.Key.CST_ICMS);
								AdicionarValor(itense320.Key.Cfop);
								AdicionarValor(itense320.Key.Aliquota, 2);
								AdicionarValor(itense320.Sum(it => it.PrecoLiquidoTotal), 2);
								AdicionarValor(itense320.Sum(it => it.ValorBcIcms), 2);
								AdicionarValor(itense320.Sum(it => it.ValorIcms), 2);
								AdicionarValor(itense320.Sum(it => it.ValorReducaoBcIcms), 2);
								AdicionarValor(null);
								AdicionarFinalLinha();

								// Inside each C320, items are grouped per product and ordered by
								// code. A C321 is written only if the profile allows that
								// register.
								var itemConsumidorAgrupPrd = itense320.GroupBy(it => (ClsProduto)it.GetProdutoOuServico()).OrderBy(it => it.Key.Codigo);
								foreach (var itense321 in itemConsumidorAgrupPrd)
								{
									if (RegistroInformadoBlocoC(dadosEmpresa.PerfilSpedFiscal, "C321"))
									{
										AdicionarRegistro("C321");
										AdicionarValor(itense321.Key.Codigo);
										AdicionarValor(itense321.Sum(it => it.Qtd), 3);
										AdicionarCodUnidade(itense321.Key.Unidade);
										AdicionarValor(itense321.Sum(it => it.PrecoLiquidoTotal), 2);
										AdicionarValor(itense321.Sum(it => it.DescontoReaisTotal), 2);
										AdicionarValor(itense321.Sum(it => it.ValorBcIcms), 2);
										AdicionarValor(itense321.Sum(it => it.ValorIcms), 2);
										AdicionarValor(itense321.Sum(it => it.ValorPis), 2);
										AdicionarValor(itense321.Sum(it => it.ValorCofins), 2);
										AdicionarFinalLinha();
									}
								}
							}
						}
						break;
				}
			}

			// Second pass over the ECF files. Allowed C4xx lines are copied into the output.
			// Consecutive C425 lines are merged by item code before being written.
			if (pParametros.FileNamesSpedECF != null && pParametros.FileNamesSpedECF.GetLength(0) > 0)
			{
				foreach (string fn in pParametros.FileNamesSpedECF)
				{
					try
					{
						StreamReader fileECF = new StreamReader(fn);
						List<ClsRegistroC425> listaC425 = new List<ClsRegistroC425>();

						string line;
						while (!fileECF.EndOfStream)
						{
							line = fileECF.ReadLine();
							if (line != null && line.Trim().Length > 3 && line.Substring(1, 2).Equals("C4"))
							{
								string registro = line.Substring(1, 4);
								if (RegistroInformadoBlocoC(dadosEmpresa.PerfilSpedFiscal, registro))
								{
									if (registro == "C425")
									{
										// Parsing starts after the first six characters
										// ("|C425|"). Each field is cut at the next pipe and
										// removed in turn: item code, quantity, unit, value, PIS
										// and COFINS.
										ClsRegistroC425 regC425 = new ClsRegistroC425();
										line = line.Remove(0, 6);
										regC425.CodItem = line.Substring(0, line.IndexOf('|'));

										line = line.Remove(0, line.IndexOf('|') + 1);
										regC425.Qtd = ClsStatica.Converter.ToDecimal(line.Substring(0, line.IndexOf('|')), "Quantidade");

										line = line.Remove(0, line.IndexOf('|') + 1);
										regC425.Unidade = line.Substring(0, line.IndexOf('|'));

										line = line.Remove(0, line.IndexOf('|') + 1);
										regC425.Valor = ClsStatica.Converter.ToDecimal(line.Substring(0, line.IndexOf('|')), "Valor acumulado do item");

										line = line.Remove(0, line.IndexOf('|') + 1);
										regC425.ValorPIS = ClsStatica.Converter.ToDecimal(line.Substring(0, line.IndexOf('|')), "Valor do PIS");

										line = line.Remove(0, line.IndexOf('|') + 1);
										regC425.ValorCofins = ClsStatica.Converter.ToDecimal(line.Substring(0, line.IndexOf('|')), "Valor da COFINS");

										line = line.Remove(0, line.IndexOf('|') + 1);

										// Consecutive C425 lines with the same code are summed.
										// For example, item "10" with quantities 1 and 2 becomes
										// one C425 with quantity 3 and the summed values. The unit
										// kept is the first line's.
										var regc425InList = listaC425.Find(reg => reg.CodItem == regC425.CodItem);
										if (regc425InList == null)
										{
											listaC425.Add(regC425);
										}
										else
										{
											regc425InList.Qtd += regC425.Qtd;
											regc425InList.Valor += regC425.Valor;
											regc425InList.ValorPIS += regC425.ValorPIS;
											regc425InList.ValorCofins += regC425.ValorCofins;
										}
									}
									else
									{
										// Any register other than C425 writes out the merged C425
										// list first, so merged lines stay ahead of the next C460
										// or C470 as in the source file.
										if (listaC425.Count > 0)
										{
											foreach (ClsRegistroC425 regC425 in listaC425)
											{
												RegistroC425(regC425);
											}
											listaC425.Clear();
										}

										// In a C460 line the value after the ninth pipe, which is
										// the eighth field after the register name, is passed
										// through RemoverMascaraCpfCnpj and put back in place. A
										// blank field is left as it is.
										if (registro == "C460")
										{
											int i;
											int vlrInd = 0;
											int contInd = 0;
											string valor = null;
											for (i = 0; i < line.Length; i++)
											{
												if (line[i] == '|')
												{
													contInd++;
													if (contInd == 9)
													{
														vlrInd = i + 1;
														int posFim = line.IndexOf('|', vlrInd);
														valor = line.Substring(vlrInd, posFim - vlrInd);
														break;
													}
												}
											}
											if (string.IsNullOrWhiteSpace(valor) == false)
											{
												line = line.Remove(vlrInd, valor.Length);
												valor = valor.RemoverMascaraCpfCnpj();
												line = line.Insert(vlrInd, valor);
											}
										}

										// AdicionarRegistro writes the register name. The copied
										// line is therefore trimmed of its first five characters
										// ("|" plus the four-letter name) and of its last
										// character before it is appended.
										AdicionarRegistro(registro);
										_arquivo.Append(line.Remove(line.Length - 1, 1).Remove(0, 5));
										AdicionarFinalLinha();
									}
								}
								else
								{
									throw new Exception("Arquivo gerado para perfil diferente do selecionado.\n" + fn);
								}
							}
						}
						// Merged C425 lines still pending when the file ends are flushed here, so
						// a file ending in C425 lines loses none.
						if (listaC425.Count > 0)
						{
							foreach (ClsRegistroC425 regC425 in listaC425)
							{
								RegistroC425(regC425);
							}
							listaC425.Clear();
						}
					}
					catch (Exception ex)
					{
						throw new Exception(ex.Message + "\nArquivo ECF: " + fn);
					}
				}
			}
			else
			{
                // Database path. A C400 is written only for printers with a Z reduction in the
                // period. Under it, each reduction writes C405, an optional C410, C420 lines with
                // C425 for profile B, C460 and C470 per coupon, and C490 summaries.
                foreach(var ecf in ListaECFs)
                {
					//Busca a lista de redução Z que serão utilizadas
					var rzs = ListaReducaoZPeriodo.FindAll(it => it.GetECF().GetId() == ecf.GetId());

					if (rzs.Count > 0)
					{
						RegistroC400(ecf);
						foreach (ClsECFReducaoZ rz in rzs)
						{
							// Coupons are matched to the reduction by exact DataMovimento equality
							// and printer id. The item list leaves out canceled items and items of
							// canceled coupons.
							var listaCupom = ListaCupomFiscalPeriodo.FindAll(it => it.DataMovimento == rz.DataMovimento && it.ECF.GetId().Equals(rz.GetECF().GetId()));
							var listaAllItens = listaCupom.SelectMany(cupom => cupom.Itens.FindAll(item => item.Cancelado == false && item.GetOwner().IsCupomCancelado == false)).ToList();
							RegistroC405(rz);

							decimal vlrPisDiario = 0;
							decimal vlrCofinsDiario = 0;
							foreach (var item in listaAllItens)
							{
								if (item.IsProdutoOuServico)
								{
									var itemUtils = new ClsCupomFiscalItemUtils(item);
									vlrPisDiario += itemUtils.ValorPis;
									vlrCofinsDiario += itemUtils.ValorCofins;
								}
							}

							// C410 is written only when the day's PIS or COFINS total from product
							// items is positive.
							if (vlrPisDiario > 0 || vlrCofinsDiario > 0)
							{
								AdicionarRegistro("C410");
								AdicionarValor(vlrPisDiario, 2);
								AdicionarValor(vlrCofinsDiario, 2);
								AdicionarFinalLinha();
							}

							foreach (ClsECFReducaoZTotPar totPar in rz.TotaisParciais)
							{
								ClsECFRegistro aliqICMS = null;
								// Partial totals of type Tnnnn or Snnnn must match a rate name on
								// the printer, ICMS or ISS respectively. Otherwise generation
								// stops with the code in the message.
								if (totPar.Tipo == EnumTipoTotPar.Tnnnn || totPar.Tipo == EnumTipoTotPar.Snnnn)
								{
									if (totPar.Tipo == EnumTipoTotPar.Tnnnn)
										aliqICMS = ecf.AliquotasICMS.Find(it => it.Nome == totPar.Codigo);
									else
										aliqICMS = ecf.AliquotasISS.Find(it => it.Nome == totPar.Codigo);
									if (aliqICMS == null)
										throw new Exception("Alíquota não encontrada na impressora fiscal: " + totPar.Codigo);
								}

								AdicionarRegistro("C420");
								// The register code is the rate position plus one, with two
								// digits, followed by the total's code; for example position 2
								// gives the prefix "03". The other field carries the same position
								// without padding ("3"). For Nn and In types it carries the first
								// two characters of the code read as an integer, so "03" becomes
								// 3.
								if (totPar.Tipo == EnumTipoTotPar.Tnnnn || totPar.Tipo == EnumTipoTotPar.Snnnn)
									AdicionarValor((aliqICMS.Posicao + 1).ToString("00") + totPar.Codigo);
								else
									AdicionarValor(totPar.Codigo);

								AdicionarValor(totPar.ValorAcumulado, 2);
								if (totPar.Tipo == EnumTipoTotPar.Nn || totPar.Tipo == EnumTipoTotPar.In)
								{
									AdicionarValor(int.Parse(totPar.Codigo.Substring(0, 2)), null);
								}
								else if (totPar.Tipo == EnumTipoTotPar.Tnnnn || totPar.Tipo == EnumTipoTotPar.Snnnn)
								{
									AdicionarValor((aliqICMS.Posicao + 1).ToString());
								}
								else
									AdicionarValor(null);

								AdicionarValor(null);
								AdicionarFinalLinha();

								//Inserção do registro C425 para o perfil B
								if (dadosEmpresa.PerfilSpedFiscal == EnumSpedPerfil.B)
								{
									if (totPar.IsTributacaoICMS)
									{
										var listaCupumItemsorted = listaAllItens.FindAll(it => it.TipoTributacao == totPar.TipoTributacao && it.Aliquota == totPar.Aliquota)
											.Select(it => new ClsCupomFiscalItemUtils(it)).GroupBy(it => it.ProdutoOuServico.Codigo);
										foreach (var itemCupomAgrupadoPorProduto in listaCupumItemsorted)
										{
											AdicionarRegistro("C425");
											AdicionarValor(itemCupomAgrupadoPorProduto.Key);
											AdicionarValor(itemCupomAgrupadoPorProduto.Sum(it => it.Item.Qtd), 3);
											if (itemCupomAgrupadoPorProduto.First().ProdutoOuServico.IsProdutoOuServico)
												AdicionarCodUnidade(((ClsProduto)itemCupomAgrupadoPorProduto.First().ProdutoOuServico).Unidade);
											else
												AdicionarValor(null);

											AdicionarValor(itemCupomAgrupadoPorProduto.Sum(it => it.Item.GetValorTotalLiquido(true)), 2);                                            
											
                                            if (itemCupomAgrupadoPorProduto.First().ProdutoOuServico.IsProdutoOuServico)
                                                AdicionarValor(itemCupomAgrupadoPorProduto.Sum(it => it.ValorPis), 2);
                                            else
                                                AdicionarValor(null);

                                            if (itemCupomAgrupadoPorProduto.First().ProdutoOuServico.IsProdutoOuServico)
												AdicionarValor(itemCupomAgrupadoPorProduto.Sum(it => it.ValorCofins), 2);
											else
												AdicionarValor(null);
											AdicionarFinalLinha();
										}
									}
								}
							}

							// Every coupon of the day is passed, canceled ones included.
							// RegistroC460 and RegistroC470 decide what each writes.
							foreach (var cupom in listaCupom)
							{
								RegistroC460(dadosEmpresa, cupom);
								RegistroC470(dadosEmpresa, cupom);
							}

							// Product items are grouped by CST with origin or CSOSN, CFOP
							// configuration and rate. A group without a CFOP configuration stops
							// generation with a message naming the CST.
							var listaItensAgrupadosPorCst = listaAllItens.FindAll(it => it.IsProdutoOuServico)
								.GroupBy(it => new { CST = new ClsCupomFiscalItemUtils(it).CSTComOrigem_CSOSN, ConfigCFOP = new ClsCupomFiscalItemUtils(it).ConfigCFOP, Aliquota = it.Aliquota });

							//INSERÇÃO DO REGISTRO C490 - Registro analítico do documento
							foreach (var itemCupomAgrupadoPorCst in listaItensAgrupadosPorCst)
							{
								if (itemCupomAgrupadoPorCst.Key.ConfigCFOP == null)
									throw new Exception(String.Format("Configure uma CFOP de saída para o estado para o CST {0}.", itemCupomAgrupadoPorCst.Key.CST));

								AdicionarRegistro("C490");
								AdicionarValor(itemCupomAgrupadoPorCst.Key.CST);
								AdicionarValor(itemCupomAgrupadoPorCst.Key.ConfigCFOP.GetNaturezaOperacao().Cfop.ToString());
								AdicionarValor(itemCupomAgrupadoPorCst.Key.Aliquota, 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.GetValorTotalLiquido(true)), 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.BcIcmsOuIss), 2);
								AdicionarValor(itemCupomAgrupadoPorCst.Sum(it => it.ValorIcmsOuIss), 2);
								AdicionarValor(null);
								AdicionarFinalLinha();
							}
						}
					}
				}
			}

            //Cupom Eletrônico - SAT
			if (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().PerfilSpedFiscal == EnumSpedPerfil.A)
			{
				List<ClsSpedCFeRegistroC850> registrosC850 = ClsSpedCFeRegistroC850.Get(pPeriodo);

				var registrosC800 = ClsSpedCFeRegistroC800.Get(pPeriodo);
				registrosC800.ForEach(registro =>
				{
					if (!registro.Cancelado)
					{
						AdicionarRegistro("C800");
						AdicionarValor("59");
						// "06" is written for complementary coupons and "00" otherwise. The number
						// is zero-padded to six digits, so 123 becomes "000123".
						if (registro.IsCFeComplementar)
							AdicionarValor("06");
						else
							AdicionarValor("00");
						AdicionarValor(registro.NumeroDocumento.ToString().PadLeft(6, '0'));
						AdicionarValor(registro.DataDocumento);
						AdicionarValor(registro.ValorOperacao, 2);
						AdicionarValor(registro.ValorPis, 2);
						AdicionarValor(registro.ValorCofins, 2);
						AdicionarValor(registro.CpfCnpj);
						AdicionarValor(registro.NumeroSerie, null);
						AdicionarValor(registro.ChaveAcessoDisplay);
						AdicionarValor(registro.ValorDesconto, 2);
						AdicionarValor(registro.ValorBruto, 2);
						AdicionarValor(registro.ValorOutrasDespesas, 2);
						AdicionarValor(registro.ValorIcms, 2);
						AdicionarValor(registro.ValorPisST, 2);
						AdicionarValor(registro.ValorCofinsST, 2);
						AdicionarFinalLinha();

						foreach (ClsSpedCFeRegistroC850 item in registrosC850.Where(it => it.NumeroCFe == registro.NumeroDocumento))
						{
							AdicionarRegistro("C850");
							// The CST text is parsed as an integer and written with the "000"
							// format, so "060" comes out as "060". For the codes in the list
							// below, the base field is written as "00" instead of the item's base.
							AdicionarValor(int.Parse(item.CstIcms), "000");
							AdicionarValor(item.Cfop);
							AdicionarValor(item.AliquotaIcms, 2);
							AdicionarValor(item.ValorOperacao, 2);
							if (new[] { 500, 102, 60, 40, 41 }.Contains(int.Parse(item.CstIcms)))
								AdicionarValor("00");
							else
								AdicionarValor(item.ValorBcIcms, 2);
							AdicionarValor(item.ValorIcms, 2);
							AdicionarValor(null);
							AdicionarFinalLinha();
						}
					}
					else
					{
						// A canceled coupon gets situation "02" and only its number, series and
						// access key. The other fields are written as empty strings.
						AdicionarRegistro("C800");
						AdicionarValor("59");
						AdicionarValor("02");
						AdicionarValor(registro.NumeroDocumento.ToString().PadLeft(6, '0'));
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor(registro.NumeroSerie, null);
						AdicionarValor(registro.ChaveAcessoDisplay);
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarValor("");
						AdicionarFinalLinha();
					}
				}
					);
			}
			else
			{
				var registroC890 = ClsSpedCFeRegistroC890.Get(pPeriodo);
				foreach (ClsSpedCFeRegistroC860 sat in ClsSpedCFeRegistroC860.Get(pPeriodo))
				{
					AdicionarRegistro("C860");
					AdicionarValor("59");
					AdicionarValor(sat.NumeroSerie, null);
					AdicionarValor(sat.DataDocumento);
					AdicionarValor(sat.MenorNumeroDocumento, null);
					AdicionarValor(sat.MaiorNumeroDocumento, null);
					AdicionarFinalLinha();

					// C890 lines are the summaries whose serial number and date match the C860
					// being written.
					registroC890
						.FindAll(it => it.NumeroSerie == sat.NumeroSerie && it.DataDocumento == sat.DataDocumento)
						.ForEach(it =>
						{
							AdicionarRegistro("C890");
							AdicionarValor(it.CstIcms);
							AdicionarValor(it.Cfop);
							AdicionarValor(it.AliquotaIcms, 2);
							AdicionarValor(it.ValorOperacao, 2);
							AdicionarValor(it.ValorBcIcms, 2);
							AdicionarValor(it.ValorIcms, 2);
							AdicionarValor(null);
							AdicionarFinalLinha();
						});
				}
			}

			AdicionarRegistro("C990");
			// Block C's count is the lines written since the snapshot taken before C001, plus this
			// C990.
			AdicionarValor(_qtdLinhas + 1 - qtdLinhasBlocoC, null);
			AdicionarFinalLinha();

			//Bloco D
			AdicionarRegistro("D001");
			AdicionarValor("1");
			AdicionarFinalLinha();

			AdicionarRegistro("D990");
			AdicionarValor(2, null);
			AdicionarFinalLinha();

			int qtdLinhasBlocoE = _qtdLinhas;
			AdicionarRegistro("E001");
			AdicionarValor("1");
			AdicionarFinalLinha();

			AdicionarRegistro("E990");
			AdicionarValor(_qtdLinhas + 1 - qtdLinhasBlocoE, null);
			AdicionarFinalLinha();

			AdicionarRegistro("G001");
			AdicionarValor("1");
			AdicionarFinalLinha();

			AdicionarRegistro("G990");
			AdicionarValor(2, null);
			AdicionarFinalLinha();

			// Block H carries data only when requested and the inventory total is positive.
			// Otherwise the empty form below is written.
			if (pParametros.GerarBlocoH && ValorTotalInventario > 0)
			{
				AdicionarRegistro("H001");
				AdicionarValor("0");    //0 - Com dados
				AdicionarFinalLinha();

				AdicionarRegistro("H005");
				AdicionarValor(pParametros.DataInventario, "ddMMyyyy");
				AdicionarValor(ValorTotalInventario, 2);
				// The motive is written as its enum value with two digits.
				AdicionarValor(((int)pParametros.MotivoInventario).ToString("00"));
				AdicionarFinalLinha();

				foreach (var itemEstoqueRetroativo in itensEstoqueRetroativo)
				{
					AdicionarRegistro("H010");
					AdicionarValor(itemEstoqueRetroativo.ProdutoCodigo);
					AdicionarCodUnidade(itemEstoqueRetroativo.GetProduto().Unidade);
					AdicionarValor(itemEstoqueRetroativo.QtdEstoqueRetroativo, 3);
					AdicionarValor(itemEstoqueRetroativo.ProdutoPrecoCusto, 2);
					// The item total is cost times quantity, the same terms summed into
					// ValorTotalInventario, so H010 lines add up to the H005 total. The account
					// code is the purchase-origin account from ClsFinanceiroAdm.
					AdicionarValor(itemEstoqueRetroativo.ProdutoPrecoCusto * itemEstoqueRetroativo.QtdEstoqueRetroativo, 2);
					AdicionarValor("0");  //0 - Mercadoria de propriedade do informante e em seu poder 
					AdicionarValor(null); 
					AdicionarValor(null);
					AdicionarValor(ClsFinanceiroAdm.GetInstancia().GetCompraOrigem().Codigo);
					AdicionarValor(null);
					AdicionarFinalLinha();
					// An H020 with values is skipped for motive 01, for motive 02 when the product
					// is not in the changed-ICMS list, and, when the IN 48/2018 option is on, for
					// products whose output ICMS is not tax substitution.
					bool inseriuH020 = true;
					if (pParametros.MotivoInventario == EnumSpedMotivoInventario.NoFinalDoPeríodo_01)
						inseriuH020 = false;
					else if (pParametros.MotivoInventario == EnumSpedMotivoInventario.NaMudancaDeFormaDeTributaçãoDaMercadoria_02 && !pParametros.ProdutosComAlteracaoICMS.Exists(it => it.GetId() == itemEstoqueRetroativo.GetProduto().GetId()))
						inseriuH020 = false;
					else if (pParametros.GerarInfoIN482018BlocoH020 && itemEstoqueRetroativo.GetProduto().GetIcmsSaidaProdOuPadrao().SitTrib.TipoTributacao != GarriLor.Tributacao.SitTrib.Icms.TipoTributacaoIcms.SubstituicaoTributaria)
						inseriuH020 = false;

					if (inseriuH020)
					{
						// With the IN 48/2018 option, the base is the retained ST base and the
						// rate is the ST rate. Otherwise they are the cost price and the entry
						// ICMS rate. The H020 writes the unit base and base times rate over 100;
						// for example 10.00 at 18 gives 1.80. The accumulator uses base times
						// quantity, so 5 units add 9.00.
						decimal vlrBcIcmsStRetido = (pParametros.GerarInfoIN482018BlocoH020 ? itemEstoqueRetroativo.GetProduto().GetIcmsSaidaProdOuPadrao().BcIcmsSTRetidoAnteriormente : itemEstoqueRetroativo.ProdutoPrecoCusto) * itemEstoqueRetroativo.QtdEstoqueRetroativo;
						var vlrBaseICMS = pParametros.GerarInfoIN482018BlocoH020 ? itemEstoqueRetroativo.GetProduto().GetIcmsSaidaProdOuPadrao().BcIcmsSTRetidoAnteriormente : itemEstoqueRetroativo.ProdutoPrecoCusto;
						var vlrAliqST = pParametros.GerarInfoIN482018BlocoH020 ? itemEstoqueRetroativo.GetProduto().GetIcmsSaidaProdOuPadrao().ValorAliquotaST : itemEstoqueRetroativo.GetProduto().GetIcmsEntradaProdOuPadrao().ValorAliquota;

						AdicionarRegistro("H020");
						AdicionarValor(itemEstoqueRetroativo.GetProduto().GetCSTComOrigemProdOuPadrao());
						AdicionarValor(vlrBaseICMS, 2);
						AdicionarValor(((vlrBaseICMS) * vlrAliqST) / 100, 2);
						AdicionarFinalLinha();

						ValorPISCOFINS_E116E111 += vlrBcIcmsStRetido * vlrAliqST / 100;
					}
					else if (!inseriuH020 && pParametros.MotivoInventario != EnumSpedMotivoInventario.NoFinalDoPeríodo_01)
					{
						AdicionarRegistro("H020");
						AdicionarValor(itemEstoqueRetroativo.GetProduto().GetCSTComOrigemProdOuPadrao());
						AdicionarValor("0,00");
						AdicionarValor("0,00");
						AdicionarFinalLinha();
					}
				}

				AdicionarRegistro("H990");
				// The H990 count is summed from the line counts in _registros of every register
				// whose name contains "H".
				AdicionarValor(_registros.Sum(it => it.GetRegistro().Contains("H") ? it.GetQtdLinhas() : 0), null);
				AdicionarFinalLinha();
			}
			else
			{
				// The empty form of block H has opening and closing lines only.
				AdicionarRegistro("H001");
				AdicionarValor("1");    //1 - Bloco H sem dados informados
				AdicionarFinalLinha();

				AdicionarRegistro("H990");
				AdicionarValor(2, null);
				AdicionarFinalLinha();
			}
			//Fim do Bloco H

			//Bloco K - Controle da Produção e do Estoque
			AdicionarRegistro("K001");
			AdicionarValor("1");    //1 - Bloco K sem dados informados
			AdicionarFinalLinha();

			AdicionarRegistro("K990");
			AdicionarValor(2, null);
			AdicionarFinalLinha();
			//Fim do Bloco K

			//Outras Informações - Bloco 1
			AdicionarRegistro("1001");
			AdicionarValor("0");    //0: Com dados informados
			AdicionarFinalLinha();

			// 1010 is told whether 1601 data exists. 1900 gets the C100 list filtered to credit or
			// debit situations plus the value accumulated in the H020 lines.
			Registro1010SpedFiscal(registro1601 != null && registro1601.Count > 0);
			Registro1600(pParametros.Registros1600);
			Registro1601(registro1601);
			Registro1900SpedFiscal(dadosEmpresa, pPeriodo, ListaNotaEntradaNfeC100.FindAll(it => IsSituacaoGeradoraCreditoDebito(it.SituacaoDocumento)), ValorPISCOFINS_E116E111);

			AdicionarRegistro("1990");
			// Block 1's count sums the line counts in _registros of every register starting with
			// '1'.
			AdicionarValor(_registros.Sum(it => it.GetRegistro()[0] == '1' ? it.GetQtdLinhas() : 0), null);
			AdicionarFinalLinha();
			//Fim do Bloco1

			Bloco9();
			string arquivo = _arquivo.ToString();

			return arquivo;
		}
        #endregion
    }
}
