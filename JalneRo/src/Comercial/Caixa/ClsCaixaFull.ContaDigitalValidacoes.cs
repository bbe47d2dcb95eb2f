/*
 * Runs the Pix payment steps of a checkout, checks the company's registration data before fiscal
 * emission, writes fiscal coupon ids and the finalization option to the caixa table, and builds
 * the text of a second-copy receipt for received installments. Both Pix flows read the Parcelas
 * list and skip parcels whose flags show they were already settled by TEF, the digital account or
 * manual Pix. They report a cancelled or unpaid flow by throwing, so the caller's sale steps stop
 * there. The database updates need state set up earlier: a loaded SAT or MFe coupon, or a caixa
 * that has already been saved.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Enums;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Padroes.Componentes.Pix;
using JalneRo.TEF;
using DaldeVio;
using static FenvoVex.ClsStatica;
using GarriLor.NFe;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalneRo.Cadastros.PlanoFidelidade;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {
        /// <summary>
        /// Shows the digital-account Pix QR dialog at most once per pending set of parcels. It is
        /// skipped when the feature is off, when Pix is not among the checkout payment forms, or
        /// when the stored dialog status is ContinuarSemConfirmacao.
        /// </summary>
        private void RealizarVendaContaDigital()
        {
            ClsConfigContaDigital configContaDigital = ClsConfigContaDigital.GetInstancia();
            if (configContaDigital.Habilitado && configContaDigital.FormasPagamentoCaixa.Contains(EnumFormasPagamentosContaDigital.Pix)
                && StatusQrCodePixContaDigitalDialog.GetValueOrDefault() != EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao)
            {
                // Keeps only Pix parcels that no earlier step has settled or excluded: not paid or
                // ignored by the digital account, not approved or ignored by TEF, and with no
                // payment order attached.
                List<ClsCaixaParcela> listaParcelas = Parcelas.Where(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Pix && !it.CobrancaPagaPelaContaDigital && !it.ContaDigitalIgnorada && !it.IsTEFAprovado && !it.TEFIgnorado && it.OrdemPagamentoTransacao == null).ToList();
                if (listaParcelas != null && listaParcelas.Count > 0)
                {
                    // The license check and the _tipoVenda value come before the dialog opens,
                    // which receives this caixa.
                    ClsLicenca.ValidaAutorizacaoPixPdv(null);
                    _tipoVenda = "Venda";
                    // The result is stored in the property, so a later call sees
                    // ContinuarSemConfirmacao and skips the dialog.
                    StatusQrCodePixContaDigitalDialog = FrmQRCodePixContaDigital.ShowQrCode(this);
                    if (!StatusQrCodePixContaDigitalDialog.HasValue)
                        throw new Exception("Ocorreu um erro ao processar as parcelas pela conta digital.");
                    // A null status is mapped to Erro here, so it is also treated as cancelled.
                    // Only statuses outside these four let the sale continue.
                    if (new EnumStatusQrCodePixContaDigitalDialog[]
                        {
                            EnumStatusQrCodePixContaDigitalDialog.Pendente,
                            EnumStatusQrCodePixContaDigitalDialog.Interrompida,
                            EnumStatusQrCodePixContaDigitalDialog.Cancelada,
                            EnumStatusQrCodePixContaDigitalDialog.Erro
                        }.Contains(StatusQrCodePixContaDigitalDialog ?? EnumStatusQrCodePixContaDigitalDialog.Erro))
                        throw new Exception("Operação cancelada.");
                }
            }
        }

        /// <summary>
        /// Shows one static Pix QR code per unpaid Pix parcel, built from the Pix settings. It
        /// throws OperationCanceledException if any of those parcels is left unconfirmed. Parcels
        /// marked paid on an earlier call are filtered out, so a retry only shows the parcels still
        /// open.
        /// </summary>
        public void RealizarVendaPixManual()
        {
            ClsConfigPix pix = ClsConfigPix.GetInstancia();
            if (!pix.HabilitadoCaixa) return;
            List<ClsCaixaParcela> listaParcelas = Parcelas.Where(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Pix && !it.IsTEFAprovado
            && !it.CobrancaPagaPelaContaDigital && !it.CobrancaPagaPeloPixManual).ToList();

            // Each dialog shows the parcel's position and the total count. For example, with three
            // open parcels the dialogs read 1 of 3, 2 of 3 and 3 of 3. A parcel is marked paid
            // only when the dialog returns true.
            foreach (ClsCaixaParcela parcela in listaParcelas)
            {
                ClsPix clsPix = new ClsPix(pix.Chave, pix.Descricao, pix.Titular, pix.Cidade, "Pix", parcela.Valor, pix.TipoChave);
                if (FrmQRCodePix.ShowQrCode(clsPix.GerarPayload(), parcela.Valor, listaParcelas.IndexOf(parcela) + 1, listaParcelas.Count()))
                    parcela.CobrancaPagaPeloPixManual = true;
            }

            var listaParcelasRestantes = listaParcelas.Where(it => !it.CobrancaPagaPeloPixManual).ToList();

            // Every parcel the operator did not confirm has its TEFIgnorado value inverted, not
            // set to a fixed value.
            foreach (ClsCaixaParcela parcelaRestante in listaParcelasRestantes)
            {
                parcelaRestante.TEFIgnorado = !parcelaRestante.TEFIgnorado;
            }

            if (listaParcelasRestantes.Any())
                throw new OperationCanceledException();
        }

        /// <summary>
        /// Sends the sale total, type, future-delivery flag, finalization option and payment forms
        /// to the analytics handler. The GroupBy followed by Key reduces the forms to distinct
        /// display names, so two card parcels give a single entry.
        /// </summary>
        private void EnviarAnalytics(ClsCaixaFull caixa)
        {
            ClsAnalyticsHandler.VendaEventHandle(caixa.ValorTotalVenda, caixa.Tipo.ToString(), caixa.GetNegociacao().VendaEntregaFutura, caixa.GetOpcaoFinalizacao().ToString(),
                caixa.Parcelas.GroupBy(g => g.FormaPagamentoDisplay).Select(p => p.Key).ToList());
        }

        /// <summary>
        /// Deletes the loyalty points record linked to this caixa's customer, if one exists. A null
        /// caixa, a caixa with no registered customer, or no points record all leave the method
        /// with nothing done.
        /// </summary>
        private void RemoverPontosFidelidade(ClsCaixaFull pCaixa)
        {
            var cliente = pCaixa?.GetClienteCadastradoCompleto();
            if (cliente != null)
            {
                var pontos = ClsClientePontosFidelidade.Get(cliente, pCaixa);

                if (pontos != null)
                {
                    cliente.DeletarClientePontosFidelidade(pontos, pCaixa);
                }
            }
        }

        /// <summary>
        /// Blocks fiscal emission when NFC-e, CF-e SAT or CF-e MFe is enabled and any required
        /// company field is blank. It always throws once both conditions hold. The outer message is
        /// generic, and the inner exception lists the missing fields.
        /// </summary>
        private void ValidarEmissaoFical()
        {
            if ((ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) && ValidaDadosEmpresa())
            {
                StringBuilder retorno = new StringBuilder();
                string concat = ",";

                // Each missing field is added with a comma separator unless it is the first. For
                // example, a blank CEP and Número give "CEP, Número". The list order is IE, CEP,
                // Logradouro, Número, Bairro.
                if (string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().InscEstadual))
                {
                    retorno.Append(string.IsNullOrWhiteSpace(retorno.ToString()) ? "IE" : concat + " IE");
                }
                if (string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().CEP))
                {
                    retorno.Append(string.IsNullOrWhiteSpace(retorno.ToString()) ? "CEP" : concat + " CEP");
                }
                if (string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Logradouro))
                {
                    retorno.Append(string.IsNullOrWhiteSpace(retorno.ToString()) ? "Logradouro" : concat + " Logradouro");
                }
                if (string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Numero))
                {
                    retorno.Append(string.IsNullOrWhiteSpace(retorno.ToString()) ? "Número" : concat + " Número");
                }
                if (string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Bairro))
                {
                    retorno.Append(string.IsNullOrWhiteSpace(retorno.ToString()) ? "Bairro" : concat + " Bairro");
                }

                throw new Exception("Existem campos nos dados da empresa que ainda não foram preenchidos.",
                    new Exception("Os seguintes campos não estão preenchidos nos dados da empresa: " + retorno.ToString().Trim()));
            }
        }

        /// <summary>
        /// Despite its name, this returns true when data is missing, meaning at least one of IE,
        /// CEP, Número, Logradouro or Bairro is blank. It returns false only when all five are
        /// filled.
        /// </summary>
        private static bool ValidaDadosEmpresa()
        {
            return !(!string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().InscEstadual)
                     && !string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().CEP)
                     && !string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Numero)
                     && !string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Logradouro)) ||
                   string.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().Bairro);
        }

        /// <summary>
        /// Stores the loaded SAT coupon's id on this caixa's row. The coupon must already be
        /// loaded, and pConnection is passed both to the command and to GetId.
        /// </summary>
        public void UpdateIdSAT(Npgsql.NpgsqlConnection pConnection = null)
        {
            if (_caixaCFeSat == null)
                throw new Exception("CF-e-SAT não carregado.");

            var query = $"UPDATE caixa SET id_cfe_sat = @id_cfe_sat WHERE id_caixa = @id_caixa;";

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(query, pConnection);
            cmd.Parameters.AddWithValue("@id_cfe_sat", _caixaCFeSat.GetId());
            cmd.Parameters.AddWithValue("@id_caixa", GetId(pConnection));
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Does the same as UpdateIdSAT for the MFe coupon, writing it to id_cfe_mfe.
        /// </summary>
        public void UpdateIdMFe(Npgsql.NpgsqlConnection pConnection = null)
        {
            if (_caixaCFeMFe == null)
                throw new Exception("CF-e-MFE não carregado.");

            var query = $"UPDATE caixa SET id_cfe_mfe = @id_cfe_mfe WHERE id_caixa = @id_caixa;";

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(query, pConnection);
            cmd.Parameters.AddWithValue("@id_cfe_mfe", _caixaCFeMFe.GetId());
            cmd.Parameters.AddWithValue("@id_caixa", GetId(pConnection));
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Persists the finalization option and then mirrors it in memory. An id of 0 means the
        /// caixa has not been saved, so there would be no row to update.
        /// </summary>
        public void UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa pOpcaoFinalizacaoCaixa, Npgsql.NpgsqlConnection pConnection = null)
        {
            if (GetId() == 0)
                throw new Exception("O caixa ainda não foi salvo.");

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(@"
                UPDATE caixa SET
                    opcao_finalizacao = @opcao_finalizacao
                WHERE id_caixa = @id_caixa;", pConnection);

            // The Indefinido option is not written as an integer. Its parameter is added with a
            // type but no value.
            if (pOpcaoFinalizacaoCaixa != OpcaoFinalizacaoCaixa.Indefinido)
                cmd.Parameters.Add("@opcao_finalizacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pOpcaoFinalizacaoCaixa;
            else
                cmd.Parameters.Add("@opcao_finalizacao", NpgsqlTypes.NpgsqlDbType.Integer);
            
            cmd.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            // This runs only after ExecutaQuery returns, so an exception from the write leaves the
            // in-memory option unchanged.
            SetOpcaoFinalizacao(pOpcaoFinalizacaoCaixa);
        }

        /// <summary>
        /// Builds plain text for a second copy of a receipt. It contains the customer data, each
        /// receipt or payment settlement, the total, the payment forms, and the sum and change when
        /// they apply. Every line is fitted to the fiscal printer's configured column count.
        /// </summary>
        public string CarregarSegundaViaRecebimento(List<IImpressoraFiscalPagamento> pFormasPagamento)
        {
            StringBuilder sb = new StringBuilder();

            int N_COLUNAS = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string divisor = new string('-', N_COLUNAS);
            string solid_divisor = new string('=', N_COLUNAS);

            sb.AppendLine(ClsString.FillOrSubstring("RECEBIMENTO - SEGUNDA VIA", N_COLUNAS, HorizontalAlignment.Center));
            sb.AppendLine(divisor);

            // The customer block, including its closing divider, appears only when there is a
            // customer. Blank fields are left out line by line.
            if (GetCliente() != null)
            {
                if (!string.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                {
                    sb.AppendLine("CNPJ/CPF: " + GetCliente().CpfCnpj);
                }

                if (!string.IsNullOrWhiteSpace(GetCliente().Nome))
                {
                    sb.AppendLine("NOME: " + GetCliente().Nome);
                }

                if (!string.IsNullOrWhiteSpace(GetCliente().EnderecoCompleto))
                {
                    sb.AppendLine("ENDERECO: " + GetCliente().EnderecoCompleto);
                }

                sb.AppendLine(divisor);
            }

            sb.AppendLine(ClsString.FillOrSubstring("Parcelas recebidas", N_COLUNAS, HorizontalAlignment.Center));
            sb.AppendLine(divisor);

            // Splits the width into 60%, 25% and the remainder, using integer division. For
            // example, 48 columns give 28 for the document, 12 for the due date and 8 for the
            // value, so rounding losses go to the value column.
            int tam_doc = 60 * N_COLUNAS / 100;
            int tam_ven = 25 * N_COLUNAS / 100;
            int tam_val = N_COLUNAS - tam_doc - tam_ven;

            sb.AppendLine(ClsString.FillOrSubstring("Documento", tam_doc, HorizontalAlignment.Left) +
                        ClsString.FillOrSubstring("Vencimento", tam_ven, HorizontalAlignment.Right) +
                        ClsString.FillOrSubstring("Valor", tam_val, HorizontalAlignment.Right));

            sb.AppendLine(solid_divisor);

            // Only settlements for which IsRecebimentoOuPagamento is true are listed. A blank
            // document number prints as "-".
            foreach (var it in GetNegociacao().Acertos.FindAll(it => it.IsRecebimentoOuPagamento()).ToList())
            {
                string documento = !string.IsNullOrWhiteSpace(it.GetContaPagarReceber().Documento) ? it.GetContaPagarReceber().Documento : "-";
                string vencimento = it.Vencimento.ToString("dd/MM/yyyy");
                string valor = it.Valor.ToString("0.00");

                sb.AppendLine(ClsString.FillOrSubstring(documento, tam_doc, HorizontalAlignment.Left) +
                            ClsString.FillOrSubstring(vencimento, tam_ven, HorizontalAlignment.Right) +
                            ClsString.FillOrSubstring(valor, tam_val, HorizontalAlignment.Right));
            }

            sb.AppendLine(divisor);
            // The width is reduced by 9 for the "TOTAL R$ " prefix, so the line fills exactly
            // N_COLUNAS. The SOMA line below uses 8 for its shorter prefix.
            sb.AppendLine("TOTAL R$ " + ClsString.FillOrSubstring(ValorTotalRecebimentos.ToString("0.00"), N_COLUNAS - 9, HorizontalAlignment.Right));

            if (pFormasPagamento.Count > 0)
            {
                decimal somaValores = 0;
                // Each payment line places the value right after the description and a space, with
                // the remaining width after both.
                foreach (var formaPagamento in pFormasPagamento)
                {
                    somaValores += formaPagamento.Valor;
                    sb.AppendLine(formaPagamento.DescricaoFormaPagamento + " " +
                                ClsString.FillOrSubstring(formaPagamento.Valor.ToString("0.00"),
                                    N_COLUNAS - formaPagamento.DescricaoFormaPagamento.Length - 1, HorizontalAlignment.Right));
                }

                // The sum is printed only when there are two or more forms, since with one form it
                // would repeat that form's value.
                if (pFormasPagamento.Count > 1)
                    sb.AppendLine("SOMA R$ " + ClsString.FillOrSubstring(somaValores.ToString("0.00"), N_COLUNAS - 8, HorizontalAlignment.Right));

                // Change appears only when the payments exceed the received total. For example,
                // 100.00 paid against 90.00 prints TROCO 10.00.
                if (ValorTotalRecebimentos < somaValores)
                    sb.AppendLine("TROCO R$ " + ClsString.FillOrSubstring((somaValores - ValorTotalRecebimentos).ToString("0.00"), N_COLUNAS - 9, HorizontalAlignment.Right));
            }

            return sb.ToString();
        }

        /// <summary>
        /// The user is kept in the _usuario field, which GetUsuario returns as it is.
        /// </summary>
        public void SetUsuario(ClsUsuario pUsuario)
        {
            this._usuario = pUsuario;
        }

        public ClsUsuario GetUsuario()
        {
            return this._usuario;
        }
    }
}
