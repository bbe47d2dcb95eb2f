/*
 * Builds an outgoing fiscal note (NF-e or NFC-e) from an effective-delivery record. The
 * constructor chains to a blank outgoing note. It then checks the company, fiscal and NF-e
 * configuration singletons and the presence indicator for the requested model, sets the recipient
 * and delivery address, and picks the operation nature through a CFOP lookup. Each delivered item
 * becomes a note item, and each authorized origin NF-e is added as a referenced document.
 * Transport, one weight volume and one "Outros" payment for the whole total are set last. A
 * separate method asks the user to confirm before sending in the homologation environment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.EntregaEfetiva;
using JalneRo.Comercial.Negociacao.EntregaEfetivaItem;

namespace JalneRo.Comercial.NFe
{
	public partial class ClsNFeInk : ClsNFeFull, JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal, JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal, ImpressoraFiscalFramework.Hash.IOwnerHash, ImpressoraFiscalFramework.Hash.IHash
	{
		/// <summary>
		/// Any dialog result other than 0 throws OperationCanceledException, so the caller stops
		/// the send instead of continuing in homologation.
		/// </summary>
		public virtual void ConfirmarAmbienteHomologacao()
		{
			if (ClsConfigNFe.GetInstancia().Ambiente == EnumAmbiente.Homologacao)
			{
				if (FrmMensagem.ShowMsg("NFC-e será transmitida em ambiente de homologação.", "Homologação", EnumMensagemButtons.OkCancel, EnumMensagemIcon.Exclamation) != 0)
				{
					throw new OperationCanceledException();
				}
			}
		}

		/// <summary>
		/// The chained constructor always creates the base note with EnumModeloNF.NFe and the
		/// default series. pModelo is used here only for the presence-indicator checks and the
		/// transport choice.
		/// </summary>
		public ClsNFeInk(ClsEntregaEfetiva entregaEfetiva, EnumModeloNF pModelo)
			: this(null, null, new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, new List<ClsNotaFiscalItem>(), null, null, new List<GarriLor.NotaFiscal.ObsContribuinte.ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(), null, EnumAplicacaoMaterial.REVENDA, null, null, null, DateTime.Now, DateTime.Now, true, ClsConfigNFe.GetInstancia().SeriePadraoNFe, ClsDadosEmpresa.GetInstancia(), EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria, EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria), null, false)
		{
			EnumIndicadorPresenca indicadorPresenca = ClsConfigNFe.GetInstancia().IndicadorPresenca;
			ClsDadosEmpresa EmpresaConfigurada = ClsDadosEmpresa.GetInstancia();
			ClsConfigFiscal configFiscal = ClsConfigFiscal.GetInstancia();
			ClsClienteFull clienteCompleto = new ClsClienteFull();
			ClsConfigNFe oConfigNFe = ClsConfigNFe.GetInstancia();
			if (EmpresaConfigurada == null)
			{
				throw new Exception("Os dados da empresa não foram cadastrados.\nFaça este procedimento para continuar.");
			}
			if (EmpresaConfigurada.Cidade == null)
			{
				throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");
			}
			if (configFiscal == null)
			{
				throw new Exception("Configurações Fiscais não cadastradas.\nFaça este procedimento para continuar.");
			}
			// NFC-e accepts only the presential or home-delivery indicators, and NF-e rejects home
			// delivery. For example, NFC-e with any other indicator throws before any item is
			// built.
			if (pModelo == EnumModeloNF.NFCe && indicadorPresenca != EnumIndicadorPresenca.OperacaoPresencial && indicadorPresenca != EnumIndicadorPresenca.NFCeEntregaDomicilio)
			{
				throw new Exception("Indicador de presença inválido pra NFC-e");
			}
			if (pModelo == EnumModeloNF.NFe && indicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio)
			{
				throw new Exception("Indicador de presença inválido pra NF-e");
			}
			if (oConfigNFe == null)
			{
				throw new Exception("Configurações da NF-e não cadastradas.\nFaça este procedimento para continuar.");
			}
			// For an unregistered client, clienteCompleto stays a new empty ClsClienteFull. No
			// recipient is set, and the delivery address below depends on that empty object's
			// EnderecoCompleto.
			if (entregaEfetiva.Cliente.IsCadastrado)
			{
				clienteCompleto = entregaEfetiva.Cliente.GetClienteCadastradoCompleto();
				SetDestinatario(clienteCompleto);
			}
			if (clienteCompleto.EnderecoCompleto != null)
			{
				// The CPF/CNPJ comes from the recipient set just above. The address comes from a
				// second fetch of the registered client.
				base.EnderecoEntrega = new ClsNFeEnderecoEntrega(0L, this, base.GetDestinatario().CpfCnpj, entregaEfetiva.Cliente.GetClienteCadastradoCompleto().GetEndereco());
			}
			if (!ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.HasValue)
			{
				throw new Exception("Valor padrão para o indicador de finalização ainda não foi configurado. Configure em \"Administrativo > NF-e > Aba NF-e > Campo Indicador de finalização\"");
			}
			// Read only after the HasValue check, so a missing setting stops construction with a
			// message pointing to the configuration screen.
			base.IndicadorFinalizacao = ClsConfigNFe.GetInstancia().IndicadorFinalizacaoNFe.Value;
			// Any item carrying an origin invoice item id greater than zero makes the whole note a
			// future-delivery sale, which selects the EntrefaEfetivaVendaEntregaFutura CFOP lookup instead of VendaCompra.
			NFeEntregaEfetivaVendaEntregaFutura = entregaEfetiva.ItensEntrega.Any((JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem it) => it.NfeItemOrigem.HasValue && it.NfeItemOrigem > 0);
			// The direction argument follows the note's own in-state flag: SaidaParaOEstado for
			// in-state, SaidaParaOutroEstado otherwise.
			ClsConfigFiscalCFOP configFiscalCFOP = configFiscal.FindConfigCFOP(NFeEntregaEfetivaVendaEntregaFutura ? EnumFindConfigCFOPTipoMovimentacao.EntrefaEfetivaVendaEntregaFutura : EnumFindConfigCFOPTipoMovimentacao.VendaCompra, base.IsOperacaoNoEstado ? EnumTipoOperacaoCFOP.SaidaParaOEstado : EnumTipoOperacaoCFOP.SaidaParaOutroEstado, false, null);
			if (configFiscalCFOP != null)
			{
				base.NaturezaOperacao = configFiscalCFOP.GetNaturezaOperacao();
			}
			// If no CFOP configuration was found, NaturezaOperacao may be unset, and the in-state
			// flag of the note decides between Interna and Interestadual.
			bool operacaoNoEstado = base.NaturezaOperacao?.IsDoEstado ?? base.IsOperacaoNoEstado;
			base.DestinoOperacao = (operacaoNoEstado ? EnumDestinoOperacao.Interna : EnumDestinoOperacao.Interestadual);
			base.FormaPagamento = ClsNotaFiscalFormaPagamento.Get(2);
			foreach (JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem itemEntrega in entregaEfetiva.ItensEntrega)
			{
				ClsProdutoFull produto = ClsProdutoFull.Get(itemEntrega.Produto.GetId());
				ClsNegociacaoItemVendido clsNegociacaoItemVendido = ClsNegociacaoItemVendido.GetById(itemEntrega.IdNegociacaoItemVendido);
				ClsNFeItemInk clsNFeItem;
				// Any non-null, non-zero origin id leads to a lookup of the origin NF-e by that
				// item id.
				if (!(itemEntrega.NfeItemOrigem == null) && !(itemEntrega.NfeItemOrigem == 0))
				{
					ClsNFeFull docFiscalReferenciado = ClsNFeFull.Get(null, itemEntrega.NfeItemOrigem.Value);
					// The check by access key means several items from the same origin note add
					// only one reference. Origin notes that are not Autorizada are never
					// referenced.
					if (!base.DocumentosFiscaisReferenciados.Exists((ClsNFeDocumentoFiscalReferenciado it) => it.ChaveAcesso == docFiscalReferenciado.ChaveAcesso) && docFiscalReferenciado.Situacao == SituacaoNFe.Autorizada)
					{
						// Model code 55 is the NF-e model. The advance-payment flag is true only
						// when the origin's debit-note type is PagamentoAntecipado.
						ClsNFeDocumentoFiscalReferenciado nfeReferenciada = new ClsNFeDocumentoFiscalReferenciado(0L, this, EnumTipoDocumentoFiscalReferenciado.NFe, ClsNFeDocumentoFiscalReferenciadoModelo.Get("55"), docFiscalReferenciado.ChaveAcesso, docFiscalReferenciado.TipoNotaDebito == EnumTipoNotaDebito.PagamentoAntecipado, docFiscalReferenciado.Emitente.Cidade.SiglaEstado, DateTime.MinValue, docFiscalReferenciado.CNPJEmitente, "", docFiscalReferenciado.Serie, docFiscalReferenciado.Numero, docFiscalReferenciado.InscEstadualEmitente, 0, 0L, null, null);
						base.DocumentosFiscaisReferenciados.Add(nfeReferenciada);
					}
				}
				// The unit price is the negotiated item's net total divided by its quantity. For
				// example, 150.00 over 3 gives 50.00, while the note quantity is the delivered
				// amount with the unit's decimal places. The item number is the current count plus
				// one, so items are numbered from 1 in delivery order. ExNcm is formatted to two
				// digits, so 5 becomes "05", and it is empty when absent.
				clsNFeItem = new ClsNFeItemInk(this, 0L, itemEntrega.Produto, produto.Descricao, clsNegociacaoItemVendido.PrecoLiquidoTotal / clsNegociacaoItemVendido.Qtd, new ClsDecimal(itemEntrega.QtdEntregue, clsNegociacaoItemVendido.NumeroCasasDecimaisUnidade), "", base.Itens.Count + 1, clsNegociacaoItemVendido.CodNcm, (!produto.ExNcm.HasValue) ? "" : produto.ExNcm.Value.ToString("00"), "", null, 0m, decimal.Zero, decimal.Zero, null, produto.CEAN, produto.CEANTrib, null, null, produto.CEST, true, 0m, 0m, 0m, 0m, produto.CodigoAnp, produto.DescricaoAnp, produto.PercentualGlp, produto.PercentualGlgnn, produto.PercentualGlgni, produto.ValorPartidaGlp, true, produto.CodigoBeneficioFiscal, null, 0, null, produto.IndicadorImportacao, produto.CodigoUFOrigem, produto.PercentualOriginarioUF, produto.PercentualBiodiesel, null, null);
				clsNFeItem.ValorOutrasDespesas = 0m;
				// In out-of-state operations, the ST rate and MVA are replaced by the product's
				// out-of-state values. This happens only when both the product value and the
				// item's current value are non-zero; a zero on either side leaves the item
				// unchanged.
				if (!base.IsOperacaoNoEstado)
				{
					if (produto.GetAliquotaICMSOutroEstado() != decimal.Zero && clsNFeItem.ICMS.GetIcms().ValorAliquotaST != decimal.Zero)
					{
						clsNFeItem.ICMS.GetIcms().ValorAliquotaST = produto.GetAliquotaICMSOutroEstado();
					}
					if (produto.GetValorMVAICMSOutroEstado() != decimal.Zero && clsNFeItem.ICMS.GetIcms().ValorMVA != decimal.Zero)
					{
						clsNFeItem.ICMS.GetIcms().ValorMVA = produto.GetValorMVAICMSOutroEstado();
					}
				}
				base.Itens.Add(clsNFeItem);
			}
			// Captured after every item is added, so it is the amount of the single payment
			// created below.
			decimal totalNota = base.ValorTotal;
			// Freight is contracted by the sender only when a carrier is configured and the note
			// is NF-e or home-delivery NFC-e. Any other case records no transport.
			if (oConfigNFe.GetTransportadora() != null && (pModelo == EnumModeloNF.NFe || indicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio))
			{
				SetTransporte(ModalidadeFrete.ContratacaoFretePorContaRemetente, oConfigNFe.GetTransportadora(), null, null, null, new List<ClsNotaFiscalTransporteVolume>());
			}
			else
			{
				SetTransporte(ModalidadeFrete.SemOcorrenciaTransporte, null, null, null, null, new List<ClsNotaFiscalTransporteVolume>());
			}
			// A single volume, numbered 1, carrying the total product weight is added only when
			// that weight is positive.
			if (base.TotalPesoProdutos > decimal.Zero)
			{
				ClsNFeTransporteVolume transporteVolume = new ClsNFeTransporteVolume(0L, 1L, "", "", "", decimal.Zero, base.TotalPesoProdutos, base.Transporte);
				base.VolumesTransporte.Add(transporteVolume);
			}
			List<ClsNFeFormaPagamento> formasPagamento = new List<ClsNFeFormaPagamento>();
			EnumFormaPagamento tipoPagamento = EnumFormaPagamento.Outros;
			// The whole note total goes into one payment of type Outros. Sorting a one-element
			// list by display text leaves it unchanged.
			formasPagamento.Add(new ClsNFeFormaPagamento(0L, this, tipoPagamento, totalNota, null, null, null, null, "Outros", null, null));
			base.FormasPagamentoNFCe = formasPagamento.OrderBy((ClsNFeFormaPagamento it) => it.FormaPagamentoDisplay).ToList();
			// Runs last, after items, destination and transport have been set on the note.
			IdentificaTemIcmsUfDest();
		}
	}
}
