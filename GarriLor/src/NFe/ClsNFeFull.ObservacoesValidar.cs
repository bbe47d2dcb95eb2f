/*
 * Builds the automatic observation texts of a fiscal note and validates the note before emission.
 * CarregarObservacoesAutomaticas passes text lists to SincObsAutomatica under key constants. The
 * texts come from referenced documents, from item groups by ICMS tax situation and from the note
 * totals; a null list is passed where a key's condition does not hold. The virtual On* members are
 * lifecycle hooks: they are empty or invoke the matching _on* delegate when one is set. Validar
 * checks the whole note in a fixed order and throws an Exception with a user-facing Portuguese
 * message at the first rule that fails. It calls ValidarDestinatarioNFe or ValidarDestinatarioNFCe
 * depending on the model, and both use ValidaCpfCnpjTodosDigitosRepetidos.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Description;
using System.Xml.Serialization;
using static FenvoVex.ClsStatica;
using System.Net.Http;
using ZalteLix;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml.Xsl;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using GarriLor.NotaFiscal;
using GarriLor.InformacaoComplementar;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.ObsAutomatica;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        /// <summary>
        /// Runs the steps in a fixed order: reference syncs, then removal of blank observations,
        /// then the tax-situation groups, then the totals. Each totals key is synced with a
        /// one-item list when its value applies and with null otherwise, except the returned-IPI
        /// key, which is only synced when its condition holds.
        /// </summary>
        protected virtual void CarregarObservacoesAutomaticas()
        {
            // Only references of type NFe feed the referenced-note key; coupon references are
            // collected separately below with their own key.
            var lstDocFiscalReferenciado = DocumentosFiscaisReferenciados.FindAll(it => it.TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFe);

            SincObsAutomatica(CHAVE_OBS_AUTOMATICA_NOTA_FISCAL_REFERENCIADA,
                lstDocFiscalReferenciado.Select(it => it.NFeDocumentoFiscalReferenciado).ToList());

            var lstCupomFiscalReferenciado = DocumentosFiscaisReferenciados
                .FindAll(it => it.TipoDocumento == EnumTipoDocumentoFiscalReferenciado.CupomFiscal);

            SincObsAutomatica(CHAVE_OBS_AUTOMATICA_CUPOM_FISCAL_REFERENCIADO,
                lstCupomFiscalReferenciado.Select(it => it.CupomFiscalReferenciado).ToList());

            // Drops every observation whose Valor is blank at this point, including any made by
            // the two reference syncs above; entries added later in this method are not filtered
            // by this step.
            ObservacoesAutomaticas.RemoveAll(it => string.IsNullOrWhiteSpace(it.Valor));

            // Loaded once before the loop; each group looks up its own setting in this list.
            var informacoesComplementaresPorST = ClsInformacaoComplementarSitTrib.Get();

            // Items whose SitTribICMS is null fall into the null-key group, which the check below
            // skips, so they produce no tax-situation observation.
            foreach (var grupo in Itens.GroupBy(it => it.SitTribICMS?.Codigo))
            {
                if (grupo.Key != null)
                {
                    // Only positive rates are averaged, so zero-rate items do not pull the mean
                    // down; items at 12, 0 and 18 give (12 + 18) / 2 = 15. DefaultIfEmpty keeps
                    // Average from failing when no item in the group has a positive rate.
                    decimal? aliquotasMedia = grupo.Where(it => it.ValorAliquotaICMS > 0)
                        .Select(it => it.ValorAliquotaICMS).DefaultIfEmpty().Average();
                    decimal? totalTributos = grupo.Sum(it => it.ValorTotalTributos);

                    // When the group has neither a rate nor taxes, GetConteudo receives nulls
                    // instead of zeros; a group whose items all have rate 0 and taxes 0 takes this
                    // branch.
                    if (aliquotasMedia == 0 && totalTributos == 0)
                    {
                        aliquotasMedia = null;
                        totalTributos = null;
                    }

                    // First throws InvalidOperationException if no complementary-information setting
                    // exists for this tax situation, so every situation used on an item needs one.
                    SincObsAutomatica($"{CHAVE_OBS_AUTOMATICA_PREFIXO_SIT_TRIB}{grupo.Key.ToString()}",
                                      new List<string>()
                                              {
                                                  informacoesComplementaresPorST.First(it => it.SitTribICMS.Codigo == grupo.Key)
                                                                           .InformacaoComplementar.GetConteudo(aliquotasMedia, totalTributos)
                                              });
                }
            }

            // The approximate-tax line is written only for models other than NFCe and only with a
            // positive total; otherwise the key is synced with null. The amounts are concatenated
            // with their default ToString, so their format follows the decimal scale and the
            // current culture.
            if (ValorTotalTributos > 0 && Modelo != EnumModeloNF.NFCe)
            {
                string txt = "Valor Aproximado dos Tributos R$ "
                             + ValorTotalTributos + " (" + PercentualTotalTributos + "%).";

                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_TRIB, new List<string>() { txt });
            }
            else
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_TRIB, null);
            }      

            // Uses "0.00", so BC 1000 and FCP 20 print as 1000.00 and 20.00, with the current
            // culture's decimal separator. A non-positive ValorFCP yields an empty string, which
            // leads to the null sync below.
            var txtFcp = ValorFCP > 0 ? "Total de FCP BC R$ " + ValorBcFcp.ToString("0.00") + " | Valor R$ " + ValorFCP.ToString("0.00") + "." : "";

            if (!string.IsNullOrWhiteSpace(txtFcp))
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP,
                                  new List<string>() { txtFcp });
            }
            else
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP, null);
            }

            // Same pattern as the FCP line, driven by ValorFCPST and its base.
            var txtFcpSt = ValorFCPST > 0 ? "Total de FCP ST BC R$ " + ValorBcFcpST.ToString("0.00") + " | Valor ST R$ " + ValorFCPST.ToString("0.00") + "." : "";

            if (!string.IsNullOrWhiteSpace(txtFcpSt))
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP_ST,
                                  new List<string>() { txtFcpSt });
            }
            else
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP_ST, null);
            }

            // Same pattern again for FCP ST retained, driven by ValorFCPSTRet.
            var txtFcpStRet = ValorFCPSTRet > 0 ? "Total de FCP ST Ret. BC R$ " + ValorBcFcpSTRet.ToString("0.00") + " | Valor ST Ret. R$ " + ValorFCPSTRet.ToString("0.00") + "." : "";

            if (!string.IsNullOrWhiteSpace(txtFcpStRet))
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP_ST_RET,
                                  new List<string>() { txtFcpStRet });
            }
            else
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_TOT_FCP_ST_RET, null);
            }

            // The three interstate amounts use the "C" currency format, so the symbol and
            // separators come from the current culture.
            if (TemIcmsUfDest)
            {
                var totalICMS = $@"Valores totais do ICMS Interestadual: UF Destino {ValorIcmsUfDest:C} FCP {ValorFcpUfDest:C} UF Origem {ValorIcmsUfRemetente:C}. ";

                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_ICMS_UF_DEST, new List<string>() { totalICMS });
            }
            else
            {
                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_ICMS_UF_DEST, null);
            }

            // Applies only to returns of goods that have at least one item with IPI. The sum
            // covers ValorIPI of every item, not only the items where TemIPI is true.
            if (Itens.Any(it => it.TemIPI) && this.FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria)
            {
                var txtIpi = $"Valor total de IPI devolvido: R$ {Itens.Select(it => it.ValorIPI).Sum()}";

                SincObsAutomatica(CHAVE_OBS_AUTOMATICA_IPI_DEVOLVIDO, new List<string>() { txtIpi });
            }
        }

        /// <summary>
        /// Empty in the base class, so overriding it adds behaviour without anything to call back.
        /// </summary>
        protected virtual void OnBeforeSave(ClsNFeFull pNFe)
        {

        }

        protected virtual void OnSavedNFe()
        {
            // Passes the note itself; nothing happens when no delegate is set.
            _onSaved?.Invoke(this);
        }

        protected virtual void OnBeforeSaveDuplicata(ClsNFeCobrancaDuplicata pDuplicata)
        {
        }

        protected virtual void OnBeforeUpdate(ClsNFeFull pNFe)
        {
        }

        /// <summary>
        /// The base implementation ignores pConnection and passes the given pNFe to the delegate,
        /// not this.
        /// </summary>
        protected virtual void OnUpdatedNFe(ClsNFeFull pNFe, NpgsqlConnection pConnection)
        {
            _onUpdated?.Invoke(pNFe);
        }

        /// <summary>
        /// Passes this to _onUpdatedSituacao; pConnection is unused here.
        /// </summary>
        protected virtual void OnUpdatedSituacaoNFe(NpgsqlConnection pConnection)
        {
            _onUpdatedSituacao?.Invoke(this);
        }

        protected virtual void OnBeforeCancelar(ClsNFeFull pNFe, NpgsqlConnection pConnection)
        {
        }

        public virtual void OnBeforeDeleteDuplicata(ClsNFeCobrancaDuplicata pDuplicata)
        {
        }

        /// <summary>
        /// Checks run in the order written, and the first failure throws, so a note with several
        /// problems reports only the earliest one. pValidarItens adds a per-item validation.
        /// pNFCeSemCliente skips recipient validation for both models, not only for NFCe.
        /// </summary>
        public void Validar(bool pValidarItens = false, bool pNFCeSemCliente = false)
        {
            // The linked nota fiscal is validated first, so its errors surface before any
            // NF-e-specific rule.
            this.GetNotaFiscal().Validar();

            //validar se o certificado digital esta carregado e dentro da validade
            if (this.TipoEmissao == EnumTipoEmissao.NFCeOffLine)
            {
                if (this.GetParametrizacoesNFe().CertificadoDigital == null)
                    throw new Exception("Certificado digital não carregado");

                if (this.GetParametrizacoesNFe().CertificadoDigital.NotAfter.Date < DateTime.Now.Date)
                    throw new Exception("Certificado digital esta vencido");
            }

            // Compared as an exact string, so "4.0" or "4" is rejected.
            if (Versao != "4.00")
                throw new Exception("Versão da NF-e inválida.");

            if (this.Modelo == EnumModeloNF.NFe && !TemDataSaida)
                throw new Exception("Data de saída não informada.");

            if (EmissaoEmContingencia)
            {
                if (DataHoraContingencia == null)
                    throw new Exception("Emissão em contingência sem data de entrada em contingência");

                if (String.IsNullOrWhiteSpace(JustificativaContingencia))
                    throw new Exception("Emissão em contingência sem justificativa");

                // The difference is taken between dates only, so the time of day is ignored.
                // Entering contingency 30 calendar days before emission passes, while 31 days
                // throws.
                var diasContingencia = this.DataEmissao.Date - DataHoraContingencia.Value.Date;

                if (diasContingencia.Days > 30)
                    throw new Exception($"Data de entrada em contingência muito atrasada.\nA emissão da NFC-e está em contingência offline há mais de 30 dias.\n\nÚltima entrada em contingência: {DataHoraContingencia.Value.ToString("dd/MM/yy HH:mm")} - {JustificativaContingencia}");
            }

            if (this.NaturezaOperacao == null)
                throw new ExcNfeNaturezaOperacao();

            // Together with the next three checks, this keeps two pairs of states in step both
            // ways. Cancelada must go with DocumentoCancelado or its extemporaneous variant, and
            // Denegada must go with NFeOuCTeDenegado.
            if (Situacao == SituacaoNFe.Cancelada
                && SituacaoDocumento != EnumSituacaoDocumento.DocumentoCancelado
                && SituacaoDocumento != EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado)
            {
                throw new Exception(
                  $"Situação da NF-e, \"{Situacao.ObterDescricao()}\", incompatível com Situação do documento, diferente de \"{EnumSituacaoDocumento.DocumentoCancelado.ObterDescricao()}\" ou \"{EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado.ObterDescricao()}\".");
            }

            if (Situacao == SituacaoNFe.Denegada
                && SituacaoDocumento != EnumSituacaoDocumento.NFeOuCTeDenegado)
            {
                throw new Exception(
                  $"Situação da NF-e, \"{Situacao.ObterDescricao()}\", incompatível com Situação do documento, diferente de \"{EnumSituacaoDocumento.NFeOuCTeDenegado.ObterDescricao()}\".");
            }
            if (Situacao != SituacaoNFe.Cancelada
                && (SituacaoDocumento == EnumSituacaoDocumento.DocumentoCancelado
                    || SituacaoDocumento == EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado))
            {
                throw new Exception(
                  $"Situação da NF-e, \"{Situacao.ObterDescricao()}\", incompatível com Situação do documento, \"{SituacaoDocumento.ObterDescricao()}\".");
            }

            if (Situacao != SituacaoNFe.Denegada
                && SituacaoDocumento == EnumSituacaoDocumento.NFeOuCTeDenegado)
            {
                throw new Exception(
                  $"Situação da NF-e, \"{Situacao.ObterDescricao()}\", incompatível com Situação do documento, \"{SituacaoDocumento.ObterDescricao()}\".");
            }

            // Together with the next check, this makes purpose Complementar and the two
            // complementary document situations require each other.
            if (FinalidadeEmissao != EnumFinalidadeEmissao.Complementar
                && (SituacaoDocumento == EnumSituacaoDocumento.DocumentoFiscalComplementar
                   || SituacaoDocumento == EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoComplementar))
            {
                throw new Exception(
                  $"Finalidade de emissão, \"{FinalidadeEmissao.ObterDescricao()}\", incompatível com Situação do documento, \"{SituacaoDocumento.ObterDescricao()}\".");
            }

            if (FinalidadeEmissao == EnumFinalidadeEmissao.Complementar
                && SituacaoDocumento != EnumSituacaoDocumento.DocumentoFiscalComplementar
                && SituacaoDocumento != EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoComplementar)
            {
                throw new Exception(
                  $"Finalidade de emissão, \"{FinalidadeEmissao.ObterDescricao()}\", incompatível com Situação do documento, diferente de \"{EnumSituacaoDocumento.DocumentoFiscalComplementar.ObterDescricao()}\" ou \"{EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoComplementar.ObterDescricao()}\".");
            }

            string foneEmitente = "";

            // Only the digits of the emitter's phone are passed on to ValidarEmitenteCompleto.
            foneEmitente = Emitente.Fone.ExtrairNumeros();

            ValidarEmitenteCompleto(foneEmitente);

            string foneDestinatario = "";

            // foneDestinatario stays empty when there is no recipient; ValidarDestinatarioNFe
            // treats an empty phone as not informed.
            if (GetDestinatario() != null)
            {
                foneDestinatario = GetDestinatario().Fone.ExtrairNumeros();
            }

            // An NF-e always requires a complete recipient. For NFCe the recipient rules depend on
            // value and delivery mode, and pNFCeSemCliente bypasses both validations.
            if (this.Modelo == EnumModeloNF.NFe && !pNFCeSemCliente)
                ValidarDestinatarioNFe(foneDestinatario);
            else if (this.Modelo == EnumModeloNF.NFCe && !pNFCeSemCliente)
                ValidarDestinatarioNFCe();

            // The recipient's document may not appear among the authorized downloaders. The
            // comparison is exact string equality, so a masked and an unmasked form of the same
            // number do not match.
            if (this.AutorizadosDownload.Count > 0 && GetDestinatario() != null && !string.IsNullOrWhiteSpace(GetDestinatario().CpfCnpj))
            {
                if (this.AutorizadosDownload.Exists(it => it.CpfCnpj == GetDestinatario().CpfCnpj))
                    throw new Exception("CPF/CNPJ do destinatário não pode estar na lista de autorizados a fazer download do XML");
            }

            // With freight, transport data is mandatory. A carrier is optional, but if one is set,
            // its document, address and city must all be filled.
            if (TemFrete)
            {
                if (this.Transporte == null)
                    throw new Exception("Os dados do transporte não foram informados.");

                if (this.Transportadora != null)
                {
                    if (string.IsNullOrWhiteSpace(this.Transportadora.CpfCnpj))
                        throw new Exception("CPF/CNPJ da transportadora não informado.");

                    // Rejects a carrier document made of one repeated character; the blank check
                    // just above guards the helper's first-character access.
                    if (ValidaCpfCnpjTodosDigitosRepetidos(this.Transportadora.CpfCnpj))
                        throw new Exception("CPF do destinatário inválido.");

                    if (EnderecoTransportadora == null || EnderecoTransportadora.Trim().Length == 0)
                        throw new Exception("Endereço da transportadora não informado.");

                    if (this.Transportadora.GetCidade() == null ||
                        this.Transportadora.GetCidade().DescricaoCidade == null ||
                        this.Transportadora.GetCidade().DescricaoCidade.Trim().Length == 0)
                        throw new Exception("Cidade da transportadora não informada.");
                }
            }

            // Item validation is opt-in, so a caller passing false gets no item-level errors from
            // here.
            if (pValidarItens == true)
            {
                foreach (ClsNFeItem item in this.Itens)
                {
                    item.Validar();
                }
            }

            // At least one payment form is required for every model, including NF-e.
            if (!FormasPagamentoNFCe.Any())
                throw new Exception("Formas de pagamento não informadas.");

            // For NFCe, payments must cover the total unless the purpose is adjustment or return,
            // or some payment form has no value. For example, a total of 100 paid with 60 + 30 =
            // 90 throws.
            if (this.Modelo == EnumModeloNF.NFCe && FinalidadeEmissao != EnumFinalidadeEmissao.Ajuste && FinalidadeEmissao != EnumFinalidadeEmissao.DevolucaoMercadoria && !PossuiFormaPagamentoSemValor && this.FormasPagamentoNFCe.Sum(it => it.Valor) < this.ValorTotal)
            {
                throw new Exception("Total das formas de pagamentos é menor que o valor total da nota.");
            }

            if (this.Cobranca != null)
            {
                // The invoice number becomes mandatory as soon as the sum of the three amounts is
                // positive.
                if (this.Cobranca.ValorOriginal + this.Cobranca.ValorDesconto + this.Cobranca.ValorLiquido > 0
                    && this.Cobranca.NumeroFatura.IsNullOrWhiteSpace())
                    throw new Exception("Número da fatura não informado na aba cobrança.");

                // Exact equality is required: original 100 with discount 10 needs a net value of
                // exactly 90.
                if (this.Cobranca.ValorLiquido != (this.Cobranca.ValorOriginal - this.Cobranca.ValorDesconto))
                    throw new Exception("Valor Liquido da Fatura difere do Valor Original menos o Valor do Desconto.");

                if (this.Cobranca.ValorDesconto > this.Cobranca.ValorOriginal)
                    throw new Exception(" Valor do Desconto da Fatura maior que Valor Original da Fatura.");

                // The installments must add up exactly to the net value; a net of 90 needs
                // installments such as 45 + 45.
                if (this.Cobranca.ValorLiquido != this.Cobranca.Duplicatas.Sum(it => it.valor))
                    throw new Exception("Soma do valor das duplicatas difere do Valor Líquido da Fatura.");
            }

            // A null list skips this check; up to 500 references are accepted, and 501 throws.
            if (this.DocumentosFiscaisReferenciados != null &&
                DocumentosFiscaisReferenciados.Count > 500)
                throw new Exception("Número de Documentos Fiscais Referenciados ultrapassa o limite permitido" +
                                       "\n" + "Limite Permitido: 500.");
            // NFCe is only accepted for internal operations.
            if (Modelo == EnumModeloNF.NFCe && DestinoOperacao != EnumDestinoOperacao.Interna)
            {
                throw new Exception("Destino da operação inválido para NFC-e(modelo 65).");
            }
            
            // Only notes marked as having an intermediary need its CNPJ and user; other indicators
            // skip both checks.
            if (IndicadorIntermediador == EnumIndicadorIntermediador.OperacaoComIntermediador)
            {
                if (string.IsNullOrEmpty(CnpjIntermediadorNFe))
                    throw new Exception("CPF/CNPJ do intermediador não informado");
            
                if (string.IsNullOrEmpty(UsuarioIntermediadorNFe) || string.IsNullOrWhiteSpace(UsuarioIntermediadorNFe))
                    throw new Exception("Usuário intermediador não informado");
            }
        }

        /// <summary>
        /// Without a recipient, an NFCe is accepted only up to a total of 10000 and when it is not
        /// a home delivery. With a recipient, the document must be present, must not be one
        /// repeated character and must differ from the emitter's CNPJ. A full address is needed
        /// above 10000 or for home delivery. Exactly 10000 does not require an address.
        /// </summary>
        private void ValidarDestinatarioNFCe()
        {
            if (this.GetDestinatario() == null)
            {
                if (ValorTotal > 10000m)
                    throw new Exception($"Destinatário não informado para NFC-e com valor maior que {10000m:C}.");

                if (IndicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio)
                    throw new Exception("Destinatário não informado para NFC-e de entrega a domicílio.");
            }

            if (this.GetDestinatario() != null)
            {
                if (string.IsNullOrWhiteSpace(GetDestinatario().CpfCnpj))
                    throw new Exception("CPF/CNPJ do destinatário não informado.");

                if (ValidaCpfCnpjTodosDigitosRepetidos(this.GetDestinatario().CpfCnpj))
                    throw new Exception("CPF/CNPJ do destinatário inválido.");

                // Masks are removed on both sides, so a formatted and a plain form of the same
                // number count as equal.
                if (Emitente.CNPJ.RemoverMascaraCpfCnpj().Equals(this.GetDestinatario().CpfCnpj.RemoverMascaraCpfCnpj()))
                    throw new Exception("Destinatário da NFC-e não pode ser o próprio emitente.");

                if (ValorTotal > 10000m)
                {
                    if (GetDestinatario().GetCidade() == null)
                        throw new Exception($"Cidade do endereço do destinatário inválida para NFC-e com valor maior que {10000m:C}.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Logradouro))
                        throw new Exception($"Logradouro do endereço do destinatário inválido para NFC-e com valor maior que {10000m:C}.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Numero))
                        throw new Exception($"Número do endereço do destinatário inválido para NFC-e com valor maior que {10000m:C}.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Bairro))
                        throw new Exception($"Bairro do endereço do destinatário inválido para NFC-e com valor maior que {10000m:C}.");
                }

                if (IndicadorPresenca == EnumIndicadorPresenca.NFCeEntregaDomicilio)
                {
                    // Home delivery also rejects the unregistered-client recipient type and
                    // requires a carrier, checked after the address fields.
                    if (GetDestinatario().TipoDestinatario == TIPO_DESTINATARIO_CLIENTE_NC)
                        throw new Exception("Entrega a domicílio não pode ser utilizada para cliente não cadastrado.");

                    if (GetDestinatario().GetCidade() == null)
                        throw new Exception("Cidade do endereço do destinatário inválida para NFC-e de entrega a domicílio.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Logradouro))
                        throw new Exception("Logradouro do endereço do destinatário inválido para NFC-e de entrega a domicílio.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Numero))
                        throw new Exception("Número do endereço do destinatário inválido para NFC-e de entrega a domicílio.");

                    if (string.IsNullOrWhiteSpace(GetDestinatario().Bairro))
                        throw new Exception("Bairro do endereço do destinatário inválido para NFC-e de entrega a domicílio.");

                    if (this.Transportadora == null)
                        throw new Exception("Transportadora não informada para NFC-e de entrega a domicílio.");
                }
            }
        }

        private bool ValidaCpfCnpjTodosDigitosRepetidos(string pCpf)
        {
            // Returns true when every character of the trimmed string equals the string's first
            // character. An 11-character string of the same digit returns true. It needs a
            // non-empty string, because pCpf[0] throws on an empty one; callers check for blank
            // first.
            return pCpf.Trim().Count(it => it.Equals(pCpf[0])) == pCpf.Trim().Count();
        }

        /// <summary>
        /// foneDestinatario is the digits-only phone built in Validar. RazaoSocial, Logradouro and
        /// Bairro are checked only for null, so an empty string passes them, while the document and
        /// number must be non-blank.
        /// </summary>
        private void ValidarDestinatarioNFe(string foneDestinatario)
        {
            if (GetDestinatario() == null)
                throw new Exception("Destinatário não informado.");

            if (this.GetDestinatario().CpfCnpj == null || this.GetDestinatario().CpfCnpj.Trim().Length == 0)
                throw new Exception("CPF/CNPJ do destinatário não informado.");

            if (ValidaCpfCnpjTodosDigitosRepetidos(this.GetDestinatario().CpfCnpj))
                throw new Exception("CPF do destinatário inválido.");

            if (this.GetDestinatario().RazaoSocial == null)
                throw new Exception("Razão Social do destinatário não informado.");

            if (this.LogradouroDestinatario == null)
                throw new Exception("Logradouro do destinatário não informado.");

            if (this.NumeroDestinatario == null || this.NumeroDestinatario.Trim().Length == 0)
                throw new Exception("Número do endereço do destinatário não informado.");

            if (this.BairroDestinatario == null)
                throw new Exception("Bairro do destinatário não informado.");

            if (this.CidadeDestinatario == null)
                throw new Exception("Cidade do destinatário não informada.");

            // The city code's text form must be exactly seven characters; a value such as 1234567
            // passes, while six or eight characters throw.
            if (this.CidadeDestinatario.CodigoCidade.ToString().Length != 7)
                throw new Exception("Código da cidade do destinatário inválido."
                                        + "\n" + "Código da cidade deve ter 7 digitos.");

            if (this.CidadeDestinatario.DescricaoCidade == null)
                throw new Exception("Descrição da cidade do destinatário não informada.");

            // The phone is optional, but once given it must have between 6 and 14 characters: 11
            // digits pass, 5 digits throw.
            if (foneDestinatario != null && foneDestinatario.Trim().Length > 0)
            {
                if (foneDestinatario.Trim().Length < 6 || foneDestinatario.Trim().Length > 14)
                    throw new Exception("Fone do destinatário inválido."
                                                        + "\n"
                                                        + "O Fone deve ter entre 6 e 14 caracteres (considerando apenas números).");
            }
        }
    }
}
