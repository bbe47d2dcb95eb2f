/*
 * Extends the NF-e class with the hooks that run around saving, updating and cancelling a note,
 * and with helpers for returns, cloning, automatic observations, interstate rates and payment
 * mapping. Before save or update, the accountant entries from the NF-e configuration are put back
 * at the head of the download-authorized list; after save or update, the hash controller is
 * written to the database. Automatic observations are rebuilt from the configured MD-5 and from a
 * cash-register origin, then handed to the base class. The static helpers convert values read from
 * a note's XML and map cash-register payment types to NF-e payment codes.
 */
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor;
using GarriLor.NFe;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NFe.ObsContribuinte;
using GarriLor.NFe.ProcessoReferenciado;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using EnumFormaPagamento = GarriLor.NFe.FormaPagamento.EnumFormaPagamento;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash, IHash

    {
        /// <summary>
        /// Rewrites one item's ICMS fields for a return whose entry carried ICMS ST, driven by the
        /// fiscal return configuration. The item must have non-zero ST, or the whole return is
        /// refused with an exception. Own ICMS and ST are handled separately, and an unknown option
        /// in either switch throws instead of leaving the item half-changed.
        /// </summary>
        private void CarregarConfiguracoesDevolucaoComST(ClsNFeItemInk pItemNFe, ClsConfigFiscalItem pConfigFiscalDevolucao)
        {
            //Verifica se o item da nota nfe tem valor de ICMS ST, caso não tenha, a devolução será cancelada:
            if (pItemNFe.ICMS.ValorICMSST == 0)
                throw new Exception("Item não tem valor de ICMS ST.");

            ////INFORMAÇÕES DO ICMS PRÓPRIO:
            //Existe opção de informar SitTrib, então iremos setar de acordo com a informação da config do fiscal na devolução:
            if (pConfigFiscalDevolucao.InformarIcms)
            {
                // Only when the configuration asks for it is the entry's tax situation replaced;
                // otherwise the item keeps the situation it already has.
                pItemNFe.ICMS.SetSitTrib(pConfigFiscalDevolucao.SitTribICMS);
            }

            ////CAMPOS IMPORTANTES QUANDO DESTACADOS, OS DEMAIS SERÃO ZERADOS 
            //Verificar se destaca ou não destaca o ICMS Próprio
            switch (pConfigFiscalDevolucao.OpcaoIcmsProprioDevolucaoSt)
            {
                case EnumOpcoesIcmsProprioDevolucao.DestacarEmCampoProprio:
                    //Já esta preechido com os valores da entrada, já foi destacado o ICMS Próprio em TAGS pŕoprias
                    break;
                // Zeroes base, rate and own ICMS value only where the tax situation has those
                // fields, so fields the situation lacks are left untouched. The matching Informar
                // flag is set alongside each zero.
                case EnumOpcoesIcmsProprioDevolucao.NaoInformar:
                    //Como o ICMS ST já estará nas informações de ICMS, iremos zerar somente as tags do ICMS:
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemValorBC)
                    {
                        pItemNFe.ICMS.InformarValorBC = true;
                        pItemNFe.ICMS.ValorBC = 0;
                    }
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemAliquota)
                    {
                        pItemNFe.ICMS.GetIcms().ValorAliquota = 0;
                    }
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemValorIcms)
                    {
                        pItemNFe.ICMS.InformarValorIcms = true;
                        pItemNFe.ICMS.ValorICMS = 0;
                    }
                    break;
                default:
                    throw new Exception("Opção para ICMS Próprio não identificada.");
            }

            ////CAMPOS IMPORTANTES QUANDO DESTACADOS, OS DEMAIS SERÃO ZERADOS:    
            //Verificar se destaca ou não destaca o ICMS ST em TAG prório, somar em "Outras despesas", ou que não informe:
            switch (pConfigFiscalDevolucao.OpcaoIcmsStDevolucaoSt)
            {
                // Keeps the ST values from the entry. When an MVA is present, the ST base modality
                // is reset to code 4.
                case EnumOpcoesIcmsStDevolucao.DestacarEmCampoProprio:
                    //Inicializa MVA para evitar problema do "gatilho":
                    if (pItemNFe.ICMS.GetIcms().ValorMVA > 0)
                        pItemNFe.ICMS.GetIcms().ModalidadeBCST = ClsIcmsModalidadeBCST.Get(4);
                    break;
                case EnumOpcoesIcmsStDevolucao.SomarEmOutrasDespesas:
                case EnumOpcoesIcmsStDevolucao.NaoInformar:
                    // Both options share the zeroing below; only "add to other expenses" first
                    // moves the ST value. This must happen before ValorICMSST is zeroed. Example:
                    // ST 12.50 and other expenses 3.00 give other expenses 15.50, then ST 0.
                    if (pConfigFiscalDevolucao.OpcaoIcmsStDevolucaoSt == EnumOpcoesIcmsStDevolucao.SomarEmOutrasDespesas)
                    {
                        //Somar ICMS ST da entrada para outras despesas (inclui no total da nota, mas não soma no FCP da nota):
                        pItemNFe.ValorOutrasDespesas += pItemNFe.ICMS.ValorICMSST;
                    }

                    //Como o ICMS ST já estará nas informações de ICMS, iremos zerar todos os campos do ICMS ST:
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemValorBCST)
                    {
                        pItemNFe.ICMS.InformarValorBcSt = true;
                        pItemNFe.ICMS.ValorBCST = 0;
                    }
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemAliquotaST)
                    {
                        pItemNFe.ICMS.GetIcms().ValorAliquotaST = 0;
                    }
                    if (pItemNFe.ICMS.GetIcms().SitTrib.TemValorIcmsST)
                    {
                        pItemNFe.ICMS.InformarValorIcmsSt = true;
                        pItemNFe.ICMS.ValorICMSST = 0;
                    }
                    // Reduction and MVA are cleared unconditionally, whatever the tax situation,
                    // and the modality is set to code 5.
                    pItemNFe.ICMS.GetIcms().PercentualReducaoBCST = 0;
                    pItemNFe.ICMS.GetIcms().ValorMVA = 0;
                    pItemNFe.ICMS.GetIcms().ModalidadeBCST = ClsIcmsModalidadeBCST.Get(5);
                    break;
                default:
                    throw new Exception("Opção para ICMS ST inválida.");
            }
        }

        /// <summary>
        /// Builds a deep copy: scalar values and the fiscal note clone go through the constructor
        /// with empty child lists. Each child is then cloned with the new note as its owner, so no
        /// copied child points back to this instance.
        /// </summary>
        protected override ClsNFeFull CloneNFe()
        {
            ClsNFeInk cloned = new ClsNFeInk((INFeOrigemLink)GetOrigem(), Ambiente, Protocolo, MotivoCancelamento, GetNRec(), GetDhRec(), GetDigVal(), GetIdLote(), GetXmlNFeTransmitido(), GetXmlNFeRetornado(), GetXmlCancelamento(), Versao, GetDestinatario(), Situacao, NaturezaOperacao, CNF, GetXmlValidada(), GetXmlAssinada(), GetXmlAutorizada(), GetXmlCancelada(), GetXmlContingencia(), new ClsNotaFiscalFull(new List<ClsNotaFiscalItem>(), null, null, new List<ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(), FormaPagamento, AplicacaoMaterial, InformacoesAdicionais, InformacoesAdicionaisFisco, null, ((ClsNotaFiscal)GetNotaFiscal()).Clone(), InscEstSt), _usarPrecoCustoItens, IndicadorPresenca, DestinoOperacao, FinalidadeEmissao, new List<ClsNFeDocumentoFiscalReferenciado>(), new List<ClsNFeCartaCorrecao>(), new List<ClsNFeFormaPagamento>(), TipoEmissao, DataHoraContingencia, JustificativaContingencia, UltimaTentativaTransmissao, new List<ClsNFeAutorizadoDownload>(), IsPendenciaArquivada, IndicadorFinalizacao, null, _tipoNotaDevolucao, TemIcmsUfDest, new List<ClsNFeObsAutomatica>(), _hash.Valido, IndicadorIntermediador, CnpjIntermediadorNFe, UsuarioIntermediadorNFe, IdNFeContingenciaVinculada, ReceituarioDefensivoAgricola, TipoNotaDebito, TipoNotaCredito);

            if (Transporte != null)
            {
                // SetTransporte must run before the loop, because each volume is cloned into
                // cloned.Transporte and would otherwise have no owner.
                cloned.SetTransporte(Transporte.ModalidadeFrete, Transporte.Transportadora, Transporte.PlacaVeiculo, Transporte.RNTC, Transporte.SiglaEstado, new List<ClsNotaFiscalTransporteVolume>());
                foreach (ClsNFeTransporteVolume volume in Transporte.Volumes)
                    cloned.Transporte.AddVolume(volume.Clone(cloned.Transporte));
            }

            if (Cobranca != null)
            {
                // Duplicates are rebuilt by hand with their original ids and attached to the new
                // Cobranca, which must exist first.
                cloned.SetCobranca(Cobranca.NumeroFatura, Cobranca.ValorOriginal, Cobranca.ValorDesconto, Cobranca.ValorLiquido, new List<ClsNotaFiscalCobrancaDuplicata>());
                foreach (ClsNFeCobrancaDuplicata duplicata in Cobranca.Duplicatas)
                    cloned.Cobranca.Duplicatas.Add(new ClsNFeCobrancaDuplicata(duplicata.GetId(), duplicata.NroDuplicata, duplicata.DtVenc, duplicata.valor, cloned.Cobranca));
            }

            foreach (ClsNFeItemInk item in base.Itens)
                cloned.Itens.Add(item.Clone(cloned));

            foreach (ClsNFeObsContribuinte obsContribuinte in ObservacoesContribuinte)
                cloned.ObservacoesContribuinte.Add(obsContribuinte.Clone(cloned));

            foreach (ClsNFeProcessoReferenciado processoReferenciado in ProcessosReferenciados)
                cloned.ProcessosReferenciados.Add(processoReferenciado.Clone(cloned));

            if (DocumentosFiscaisReferenciados != null)
            {
                foreach (ClsNFeDocumentoFiscalReferenciado documentoFiscalReferenciado in DocumentosFiscaisReferenciados)
                    cloned.DocumentosFiscaisReferenciados.Add(documentoFiscalReferenciado.Clone(cloned));
            }
            if (CartasCorrecao != null)
            {
                // Correction letters are not cloned: the same instances are added to the copy's
                // list.
                foreach (ClsNFeCartaCorrecao cceNFe in CartasCorrecao)
                    cloned.CartasCorrecao.Add(cceNFe);
            }
            if (FormasPagamentoNFCe != null)
            {
                foreach (ClsNFeFormaPagamento nfeFormaPagamento in FormasPagamentoNFCe)
                    cloned.FormasPagamentoNFCe.Add(nfeFormaPagamento.Clone(cloned));
            }

            if (AutorizadosDownload != null)
            {
                foreach (ClsNFeAutorizadoDownload autorizadoDownload in AutorizadosDownload)
                    cloned.AutorizadosDownload.Add(autorizadoDownload.Clone(cloned));
            }
            if (ObservacoesAutomaticas != null)
            {
                foreach (ClsNFeObsAutomatica obsAutomatica in ObservacoesAutomaticas)
                    cloned.ObservacoesAutomaticas.Add(obsAutomatica.Clone(cloned));
            }

            if (EnderecoEntrega != null)
                cloned.EnderecoEntrega = EnderecoEntrega.Clone(cloned);

            return cloned;
        }

        /// <summary>
        /// Returns null when the note has no origin; otherwise the cast throws if the origin does
        /// not implement INFeOrigemLink.
        /// </summary>
        public INFeOrigemLink GetOrigemLink()
        {
            return GetOrigem() == null ? null : (INFeOrigemLink)GetOrigem();
        }

        /// <summary>
        /// Adds the tipo_nota_devolucao column to persistence. A null return type is written as 0,
        /// with false passed as the last argument.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> ColunasEspecificas()
        {
            return new List<ClsNFeFrameworkColumnDB>()
            {
                new ClsNFeFrameworkColumnDB("tipo_nota_devolucao", NpgsqlDbType.Integer, "", (_tipoNotaDevolucao != null ? (int)_tipoNotaDevolucao : 0), _tipoNotaDevolucao != null)
            };
        }

        /// <summary>
        /// Only duplicates whose runtime type is exactly ClsNFeCobrancaDuplicataInk are linked to a
        /// cash-register instalment. Subclasses and base duplicates are skipped, and a note without
        /// Cobranca does nothing.
        /// </summary>
        private void ClsNFeInk_OnSaved_RelacionarCaixaParcela(ClsNFeFull pNFe)
        {
            if (pNFe.Cobranca != null)
            {
                foreach (var duplicata in pNFe.Cobranca.Duplicatas)
                {
                    if (duplicata.GetType() == typeof(ClsNFeCobrancaDuplicataInk))
                        ((ClsNFeCobrancaDuplicataInk)duplicata).RelacionarCaixaParcela();
                }
            }
        }

        protected override void OnBeforeSave(ClsNFeFull pNFe)
        {
            // Both enums are compared by name. For a non-cancelled note originating from the cash
            // register, saving is refused when another note already exists for the same sale. The
            // check runs before the accountant entries and the base save logic.
            if (TipoOrigemNFe.ToString() == EnumTipoOrigemNFe.Caixa.ToString())
                if (Situacao != SituacaoNFe.Cancelada)
                    if (ExistsNotaParaMesmaVenda(this))
                        throw new Exception("Já existe outra nota fiscal para esta negociação (Venda).");

            InsereContabilistaAutorizadosBaixarXml(pNFe);

            base.OnBeforeSave(pNFe);
        }

        /// <summary>
        /// The hash is written on the shared singleton connection before the base hook runs.
        /// </summary>
        protected override void OnSavedNFe()
        {
            // Salvar hash da NFCe
            GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
            base.OnSavedNFe();
        }

        /// <summary>
        /// Re-applies the accountant download entries on every update, so configuration changes
        /// reach notes that are edited later.
        /// </summary>
        protected override void OnBeforeUpdate(ClsNFeFull pNFe)
        {
            InsereContabilistaAutorizadosBaixarXml(pNFe);
            base.OnBeforeUpdate(pNFe);
        }

        /// <summary>
        /// Only NFC-e notes with an origin are checked, and only while the origin's cash record is
        /// active. The record is reloaded through pConnection so the check sees its current state.
        /// </summary>
        protected override void OnBeforeCancelar(ClsNFeFull pNFe, NpgsqlConnection pConnection)
        {
            if (pNFe.Modelo == EnumModeloNF.NFCe)
            {
                //Verificar se uma NFC-e relacionada com uma Venda (Negociação), caso seja relacionada, não permite o cancelamento e força com que o usuário delete a venda.
                if (pNFe.GetOrigem() != null)
                {
                    //Recupera dados da caixa NFC-e para ver se ela foi vinculada com uma venda caso não tenha sido, poderá cancelar uma NFC-e que não tem vínculo com uma venda, caso tenha, poderá somente deletar a venda.
                    ClsCaixaFull caixa = Comercial.Caixa.ClsCaixaFull.Get(pConnection, ((ClsCaixaFull)pNFe.GetOrigem()).GetId(), null, null);

                    // Looks up notes by the same origin. The exception is raised only when this
                    // lookup returns no note, and it points the user to the sale code.
                    if (!caixa.Inativo)
                    {
                        //Verifica se não é uma nota importada de outro sistema.
                        var nfes = ClsNFe.GetByOrigem(pConnection, pNFe.GetOrigem(), false, true, false, false, false, true);
                        //Verifica se tem alguma nota que não está cancelada:
                        ClsNFe nfeAtiva = nfes.FirstOrDefault();

                        //Caso a nota não for encontrada nas notas relacionadas com a origem, esta nota pode ser uma importação, e o sistema não bloqueia:
                        if (nfeAtiva == null)
                        {
                            throw new Exception("NFC-e está relacionada com uma venda. Para cancelar você deve deletar a venda." +
                                "\nCód. venda relacionada: " + caixa.CodVenda);
                        }
                    }
                }
            }

            base.OnBeforeCancelar(pNFe, pConnection);
        }

        /// <summary>
        /// Uses the caller's connection when given, so the hash update can share its transaction;
        /// otherwise it falls back to the singleton connection.
        /// </summary>
        protected override void OnUpdatedNFe(ClsNFeFull pNFe, NpgsqlConnection pConnection = null)
        {
            ((ClsNFeInk)pNFe).GetHashController().Update(pConnection ?? ClsBDPostgreSQL.GetInstancia().Conexao);
            base.OnUpdatedNFe(pNFe, pConnection);
        }

        /// <summary>
        /// Each automatic text is stored under its own key through SincObsAutomatica, so a rebuild
        /// replaces earlier text for that key. The base observations are loaded last.
        /// </summary>
        protected override void CarregarObservacoesAutomaticas()
        {
            if (!string.IsNullOrWhiteSpace(ClsConfig.PafMD5))
            {
                List<string> textos = new List<string>(new[]
                    {
                            string.Format("MD-5:{0}.", ClsConfig.PafMD5)
                    });

                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_MD5, textos);
            }

            // The exact type is checked, so the pre-sale, budget and table texts come only from a
            // ClsCaixaFull origin, not from subclasses.
            if (TemOrigem && GetOrigem().GetType() == typeof(ClsCaixaFull))
            {
                ClsCaixaFull origemCaixa = (ClsCaixaFull)GetOrigem();

                if (origemCaixa.Tipo == TipoCaixa.PreVenda)
                {
                    String codPreVenda = origemCaixa.CodPreVendaDisplay;

                    List<string> textos = new List<string>(new[]
                        {
                            string.Format("PV:{0}.", codPreVenda)
                        });

                    SincObsAutomatica(CHAVE_OBS_AUTOMATICA_PV, textos);
                }

                // For a sale that finished a budget, the referenced budget's negotiation is loaded
                // before its display code is read.
                if (origemCaixa.GetNegociacao().NegociacaoFinalizouOrcamento)
                {
                    ClsNegociacaoReferenciada orcamentoReferenciado = origemCaixa.GetNegociacao().GetOrcamento();
                    orcamentoReferenciado.CarregarNegociacao();

                    var codigoOrcamentoReferenciado = orcamentoReferenciado.GetNegociacao().CodOrcamentoDisplay;

                    List<string> textos = new List<string>(new[]
                        {
                            string.Format("DAV:{0}.", codigoOrcamentoReferenciado)
                        });

                    SincObsAutomatica(CHAVE_OBS_AUTOMATICA_DAV, textos);

                }

                // Stand-alone attendances are excluded. Example: table numbers 3 and 7 give
                // "<display>: 3, 7." where the prefix comes from the general configuration's
                // comanda-or-table setting.
                if (origemCaixa.TemAtendimentos)
                {
                    if (origemCaixa.Atendimentos.Any(it => !it.AtendimentoAvulso))
                    {
                        List<string> textos = new List<string>(new[]
                            {
                            ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa) + ": " +
                            string.Join(", ", origemCaixa.Atendimentos.Where(it => !it.AtendimentoAvulso).Select(it => it.NumeroComandaMesaDisplay)) + "."
                            });

                        SincObsAutomatica(CHAVE_OBS_AUTOMATICA_MESA_CONTACLIENTE, textos);
                    }
                }
            }

            base.CarregarObservacoesAutomaticas();
        }

        /// <summary>
        /// Processes each configured accountant entry in turn. Since every entry is inserted at
        /// index 0, the last configured entry ends up first in the list.
        /// </summary>
        private void InsereContabilistaAutorizadosBaixarXml(ClsNFeFull pNFe)
        {

            // Toda NFe precisa ser verificada se já existe um CpfCnpj correspondente a um do contador.
            // caso exista, devemos remover para que não seja inserido novamente. Ele sempre será inserido primeiro.
            // após, verifica se já existe o cpf/cnpj a ser inserido. Caso não exista, portanto insere o mesmo.
            foreach (var itemContabilista in ClsConfigNFe.GetInstancia().AutorizadosObterXml)
            {
                // Removes at most one existing entry with the same CPF/CNPJ, so re-saving does not
                // add duplicates.
                pNFe.AutorizadosDownload.Remove(pNFe.AutorizadosDownload.FirstOrDefault(it => it.CpfCnpj == itemContabilista.CpfCnpj));
                // Inserts when there is no recipient, or when the recipient has a non-blank
                // CPF/CNPJ different from the accountant's. A recipient with a blank CPF/CNPJ gets
                // no insertion at all.
                if (pNFe.GetDestinatario() == null || (!string.IsNullOrWhiteSpace(pNFe.GetDestinatario().CpfCnpj) && pNFe.GetDestinatario().CpfCnpj != itemContabilista.CpfCnpj))
                {
                    // Only the field matching the document's valid format is filled. A value valid
                    // as neither leaves both fields empty.
                    String cpf = ClsStatica.ValidaCpf(itemContabilista.CpfCnpj) ? itemContabilista.CpfCnpj : "";
                    String cnpj = ClsStatica.ValidaCnpj(itemContabilista.CpfCnpj) ? itemContabilista.CpfCnpj : "";
                    pNFe.AutorizadosDownload.Insert(0, new ClsNFeAutorizadoDownload(0, pNFe, cpf, cnpj));
                }
            }

        }

        /// <summary>
        /// Throws for an in-state operation. Imported origins (codes 1, 2, 3 and 8) always get 4%.
        /// Any other origin uses the rate for the emitter/recipient state pair.
        /// </summary>
        public decimal GetAliquotaInterestadual(ClsIcmsOrigem pOrigem)
        {
            if (IsOperacaoNoEstado)
                throw new Exception("Operação não é interestadual.");

            switch (pOrigem.Codigo)
            {
                case 1: // Estrangeira - importação direta
                case 2: // Estrangeira - adquirida no mercado interno
                case 3: // Nacional, conteúdo de importação > 40% e <= 70%
                case 8: // Nacional, conteúdo de importação > 70%

                    return 4;
                default:
                    break;
            }

            // The cached rate is reused only while both states still match. A change of emitter or
            // recipient state triggers a new lookup, and a missing pair throws.
            if (_aliquotaInterestadualProdutoNacional == null || _aliquotaInterestadualProdutoNacional.GetUfOrigem().Uf != Emitente.GetCidade().SiglaEstado || _aliquotaInterestadualProdutoNacional.GetUfDestino().Uf != GetDestinatario().GetCidade().SiglaEstado)
            {
                _aliquotaInterestadualProdutoNacional = ClsAliquotaInterestadual.Get(Emitente.GetCidade().SiglaEstado, GetDestinatario().GetCidade().SiglaEstado);
                if (_aliquotaInterestadualProdutoNacional == null)
                {
                    throw new Exception("Alíquota interestadual não encontrada." +
                        "\nUF Origem: " + Emitente.Cidade.SiglaEstado +
                        "\nUF Destino: " + CidadeDestinatario.SiglaEstado);
                }
            }

            return _aliquotaInterestadualProdutoNacional.Aliquota;
        }

        /// <summary>
        /// Runs the item FCP update unless the note is a return and its origin is a supplier
        /// return. A null return type counts as a return here.
        /// </summary>
        protected override void OnDestinatarioChanged()
        {
            var isNotaDevolucao = _tipoNotaDevolucao == null || _tipoNotaDevolucao == EnumTipoNotaDevolucao.Devolucao;
            // Caso não for devolução de fornecedor, associamos o FCP
            if (!(isNotaDevolucao && GetOrigem() is ClsDevolucaoFornecedorFull))
                Itens.ForEach(it => ((ClsNFeItemInk)it).AtualizaFCPItem());
            // Runs after the base hook so the forced final-consumer indicator is not overwritten.
            // It applies to NF-e issued from an NFC-e or to CFOP 5929/6929.
            base.OnDestinatarioChanged();
            // Devemos destacar "Operação com não Consumidor Final (0 Normal – 1 Consumidor Final)"
            // quando: NFe for de acobertamento, ou NFCe devolução
            if (NFeDeNFCe || (NaturezaOperacao != null && (NaturezaOperacao.Cfop == 5929 || NaturezaOperacao.Cfop == 6929)))
                IndicadorFinalizacao = EnumIndicadorFinalizacao.ConsumidorFinal;
        }

        /// <summary>
        /// Sums the net total of items whose IsProdutoOuServico flag is true. The result is rounded
        /// to two places with banker's rounding, so 10.125 becomes 10.12 and 10.135 becomes 10.14.
        /// </summary>
        public decimal ValorTotalSomenteProdutos(List<ClsNegociacaoItemVendido> itensVendidos)
        {
            decimal valorTotalSomenteProdutos = 0;
            foreach (var itemIt in itensVendidos)
            {
                if (itemIt.GetProdutoOuServico().IsProdutoOuServico)
                {
                    valorTotalSomenteProdutos += itemIt.PrecoLiquidoTotal;
                }
            }

            return Math.Round(valorTotalSomenteProdutos, 2, MidpointRounding.ToEven);
        }


        /// <summary>
        /// Blank or null text yields 0. Otherwise commas are dropped and dots become commas, so
        /// "1,234.56" reaches the converter as "1234,56".
        /// </summary>
        static decimal ConverterToDecimalFromXMLNFe(string pValor, string pNomeCampo)
        {
            if (!String.IsNullOrWhiteSpace(pValor))
                //Removemos as vírgulas e trocamos os pontos por vírgula para converter:
                return ClsStatica.Converter.ToDecimal(pValor.Replace(",", "").Replace(".", ","), pNomeCampo);
            else
                return 0;
        }

        /// <summary>
        /// Divides the entry's exempted ICMS by qCom and by the entry quantity, then multiplies by
        /// the returned quantity. The result is formatted with two decimals and a dot separator.
        /// Example: 10 / 1 / 5 × 2 = 4, giving "4.00".
        /// </summary>
        private static String CalculaICMSDesoneradoParaDevolucao(ClsNotaEntradaItem itemNotaEntrada, decimal qCom, decimal qtdDevolvida)
        {
            return ((itemNotaEntrada.ICMS.ValorICMSDesonerado / qCom / itemNotaEntrada.QtdProduto) * qtdDevolvida).ToString("0.00").Replace(",", ".");
        }

        /// <summary>
        /// Maps a cash summary payment to an NF-e payment code. Types not listed in the switch fall
        /// through to Outros.
        /// </summary>
        public static EnumFormaPagamento ConverteFormaPagamentoResumoCaixaToNFe(JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento pFormaPagamentoResumoCaixa, string uf)
        {
            var eletronico = pFormaPagamentoResumoCaixa?.FormaPagamento?.DadosPagamentoEletronico?.IsPOS == true
                || pFormaPagamentoResumoCaixa?.FormaPagamento?.DadosPagamentoEletronico?.IsTEF == true
                || pFormaPagamentoResumoCaixa?.FormaPagamento?.DadosPagamentoEletronico?.IsContaDigital == true;
            // When the payment has no electronic data, credito defaults to true, so a card without
            // that data maps to credit card.
            var credito = pFormaPagamentoResumoCaixa.FormaPagamento.DadosPagamentoEletronico?.IsCredito ?? true;
            // In states listed in EstadosComRestricaoPagamentoPosterior, promissory notes become
            // store credit instead of deferred payment.
            var restricao = EstadosComRestricaoPagamentoPosterior.Contains(uf);

            switch (pFormaPagamentoResumoCaixa.TipoFormaPagamento)
            {
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Cartao:
                    return credito ? EnumFormaPagamento.CartaoCredito : EnumFormaPagamento.CartaoDebito;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Cheque:
                    return EnumFormaPagamento.Cheque;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
                    return EnumFormaPagamento.Dinheiro;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:
                    return restricao ? EnumFormaPagamento.CreditoLoja : EnumFormaPagamento.PagamentoPosterior;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Boleto:
                    return EnumFormaPagamento.BoletoBancario;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Pix:
                    // Pix counts as dynamic only when paid through POS, TEF or a digital account;
                    // otherwise it is reported as static.
                    return eletronico ? EnumFormaPagamento.PixDinamico : EnumFormaPagamento.PixEstatico;
                case Comercial.Caixa.Resumo.EnumTipoFormaPagamentoCaixaResumo.Pagamento:
                    return EnumFormaPagamento.CreditoLoja;
            }

            return EnumFormaPagamento.Outros;
        }
    }
}
