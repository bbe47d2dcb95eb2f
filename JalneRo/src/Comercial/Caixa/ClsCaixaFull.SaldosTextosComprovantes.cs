/*
 * Computes what remains of a sale's interest, fine, open installments and debit and credit
 * balances by subtracting the settlements recorded on a negotiation, and builds fixed-width
 * receipt texts for the fiscal or non-fiscal printer. Every receipt reads its column width from
 * the negotiation configuration singleton and passes each field through ClsString.FillOrSubstring,
 * so fields are padded or cut to the widths derived from it. Customer header lines are written
 * only when a customer exists and the field is not blank. GetParcelaTrocoSaida loads and caches
 * the credit voucher installment in _parcelaTrocoSaida, which CarregarTextoValeCredito reads
 * directly, so that field must already be set before the credit voucher text is built.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Balanca;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.ContaDigital.Interface;
using JalneRo.Estoque;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.TEF;
using QualaRio.Boleto;
using QualaRio.Boleto.Remessa;
using QualaRio.Boleto.Retorno;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using static FenvoVex.ClsStatica;
using ZalteLix;
using GarriLor.NFe;
using GarvoTro.NFSe;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao;
using static JalneRo.Comercial.Caixa.ClsCaixa;
using Npgsql;
using JalneRo.Administrativo.Parametrizacoes;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {
        /// <summary>
        /// Calcula o juros do dia da venda, subtraido o juros do dia dos acertos; caso o caixa informado seja nulo usa a propria instancia
        /// </summary>
        private decimal GetJurosNoDia(ClsCaixaFull pCaixaFull)
        {
            // The base value JurosNoDia always comes from this instance; only the settlements come
            // from pCaixaFull. Example: JurosNoDia 10.00 with settlements carrying interest 2.00
            // and 3.00 returns 5.00.
            decimal total = 0;

            if ((pCaixaFull) == null)
            {
                pCaixaFull = this;
            }

            foreach (ClsNegociacaoAcerto item in pCaixaFull.GetNegociacao().Acertos)
            {
                total += item.GetContaPagarReceber().ValorJuros;
            }

            return JurosNoDia - total;
        }

        /// <summary>
        /// Calcula a multa do dia da venda, subtraida a multa do dia dos acertos; caso o caixa informado seja nulo usa a propria instancia
        /// </summary>
        private decimal GetMultaNoDia(ClsCaixaFull pCaixaFull)
        {
            // Same pattern as GetJurosNoDia but summing ValorMulta: the fine of this instance
            // minus the fines already covered by the settlements of the chosen caixa.
            decimal total = 0;

            if ((pCaixaFull) == null)
            {
                pCaixaFull = this;
            }

            foreach (ClsNegociacaoAcerto item in pCaixaFull.GetNegociacao().Acertos)
            {
                total += item.GetContaPagarReceber().ValorMulta;
            }

            return MultaNoDia - total;
        }


        /// <summary>
        /// Calcula as parcelas em aberto da venda, subtraidos os acertos de recebimento; caso o caixa informado seja nulo usa a propria instancia
        /// </summary>
        private decimal GetParcelasEmAberto(ClsCaixaFull pCaixaFull)
        {
            if ((pCaixaFull) == null)
            {
                pCaixaFull = this;
            }

            // Counts the receipt settlements instead of summing values and takes that count from
            // ParcelasEmAberto. Example: 4 open installments and 1 receipt settlement give 3.
            return ParcelasEmAberto - pCaixaFull.GetNegociacao().Acertos.FindAll(it => it.IsRecebimento).Count();
        }

        /// <summary>
        /// Calcula o saldo devedor da venda, subtraido o saldo devedor dos acertos; caso o caixa informado seja nulo usa a propria instancia
        /// </summary>
        public decimal GetSaldoDevedor(ClsCaixaFull pCaixa)
        {
            // Only settlements where IsRecebimentoOuPagamento is true are summed here;
            // GetSaldoCredor takes the complementary filter, so each settlement lowers exactly one
            // of the two balances.
            decimal total = 0;

            if ((pCaixa) == null)
            {
                pCaixa = this;
            }

            foreach (var item in pCaixa.GetNegociacao().Acertos.FindAll(it => it.IsRecebimentoOuPagamento()))
            {
                total += item.GetContaPagarReceber().Valor;
            }

            // Example: SaldoDevedor 300.00 with receipt or payment settlements of 100.00 and 50.00
            // gives 150.00. The result can go negative if the settlements exceed the balance.
            decimal result = SaldoDevedor - total;

            return result;
        }

        /// <summary>
        /// Calcula o saldo credor da venda, subtraido o saldo credor dos acertos; caso o caixa informado seja nulo usa a propria instancia
        /// </summary>
        public decimal GetSaldoCredor(ClsCaixaFull pCaixa)
        {
            decimal total = 0;

            if ((pCaixa) == null)
            {
                pCaixa = this;
            }

            // Takes exactly the settlements that GetSaldoDevedor leaves out, summing their Valor
            // against SaldoCredor.
            foreach (var item in pCaixa.GetNegociacao().Acertos.FindAll(it => it.IsRecebimentoOuPagamento() == false))
            {
                total += item.GetContaPagarReceber().Valor;
            }
            decimal result = SaldoCredor - total;

            return result;
        }

        /// <summary>
        /// destinado para comprovante de relatorio gerencial
        /// </summary>
        private StringBuilder CarregarComprovanteRelatorioGerencial()
        {
            StringBuilder sb = new StringBuilder();

            // Column width of the printer, shared by every receipt in this class; all separators
            // and field widths are derived from it.
            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string traco = new string('-', nColunas);

            // Customer data lines end with a bare line feed, while the table below uses carriage
            // return plus line feed.
            if (GetCliente() != null)
            {
                if (!string.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                {
                    sb.Append("CPF/CNPJ consumidor: " + GetCliente().CpfCnpj + "\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().Nome))
                {
                    sb.Append("Nome: " + GetCliente().Nome + "\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().EnderecoCompleto))
                {
                    sb.Append("Endereco: " + GetCliente().EnderecoCompleto + "\n");
                }
            }

            // Integer division rounds each share down and the value column takes the remainder.
            // Example: 48 columns give description 25, quantity 11 and value 12, which add back to
            // 48.
            int nColDescricao = 53 * nColunas / 100;
            int nColQtd = 23 * nColunas / 100;
            int nColValor = nColunas - nColQtd - nColDescricao;

            sb.Append(traco + "\r\n" +
                ClsString.FillOrSubstring("DESCRICAO", nColDescricao, HorizontalAlignment.Left) +
                ClsString.FillOrSubstring("QTD", nColQtd, HorizontalAlignment.Left) +
                ClsString.FillOrSubstring("VALOR", nColValor, HorizontalAlignment.Right) + "\r\n" + traco);

            // One line per sold item: description without accents left-aligned, quantity
            // right-aligned, a single space, then the net total price with two decimals
            // right-aligned.
            foreach (ClsNegociacaoItemVendido itemVendido in ItensVendidos)
            {
                string descricaoProduto = ClsString.FillOrSubstring(ClsString.TiraAcentos(itemVendido.DescricaoItem), nColDescricao, HorizontalAlignment.Left);
                sb.Append("\n" + descricaoProduto);

                string qtd = ClsString.FillOrSubstring(itemVendido.Qtd.ToString(), nColQtd, HorizontalAlignment.Right);
                sb.Append(qtd);
                sb.Append(" ");

                string valor = ClsString.FillOrSubstring(itemVendido.PrecoLiquidoTotal.ToString("0.00"), nColValor, HorizontalAlignment.Right);
                sb.Append(valor);
            }
            // The label "TOTAL RS " is 9 characters, so the total is right-aligned in the
            // remaining nColunas - 9 so it ends at the right edge.
            sb.Append("\r\n" + traco + "\r\nTOTAL RS ");
            string total = ClsString.FillOrSubstring(ValorTotalVenda.ToString("0.00"), nColunas - 9, HorizontalAlignment.Right);
            sb.Append(total);

            return sb;
        }


        /// <summary>
        /// Builds the customer lines and a short header block with sale code, date and seller, each
        /// as a left label and a right-aligned value on one line.
        /// </summary>
        public StringBuilder CarregarComprovanteVendaResumidaRelatorioGerencial()
        {
            StringBuilder sb = new StringBuilder();

            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;

            string traco2x = new string('=', nColunas);
            string traco = new string('-', nColunas);

            if (GetCliente() != null)
            {
                if (!string.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                {
                    sb.Append("CPF/CNPJ consumidor: " + GetCliente().CpfCnpj + "\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().Nome))
                {
                    sb.Append("Nome: " + GetCliente().Nome + "\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().EnderecoCompleto))
                {
                    sb.Append("Endereco: " + GetCliente().EnderecoCompleto + "\n");
                }
            }

            sb.AppendLine(traco2x); // ================================================
            sb.AppendLine(ClsString.FillOrSubstring("VENDA RESUMIDA", nColunas, HorizontalAlignment.Center));
            sb.AppendLine(traco); // -------------------------------------------------

            // Both halves use 50 percent; with an odd width such as 47 each gets 23, so the line
            // is one column short of the full width.
            int nCol1 = 50 * nColunas / 100;
            int nCol2 = 50 * nColunas / 100;

            string labelCodVenda = ClsString.FillOrSubstring("Cód. Venda: ", nCol1, HorizontalAlignment.Left);
            sb.Append(labelCodVenda);
            // Uses nCol1 while the lines below use nCol2; both are computed identically, so all
            // label/value pairs share the same split.
            string codVenda = ClsString.FillOrSubstring(CodVenda.ToString(), nCol1, HorizontalAlignment.Right);
            sb.AppendLine(codVenda);

            string labelData = ClsString.FillOrSubstring("Data: ", nCol2, HorizontalAlignment.Left);
            sb.Append(labelData);
            string data = ClsString.FillOrSubstring(Data.ToString("dd/MM/yyyy"), nCol2, HorizontalAlignment.Right);
            sb.AppendLine(data);

            string vendedor1 = ClsString.FillOrSubstring("Vendedor: ", nCol2, HorizontalAlignment.Left);
            sb.Append(vendedor1);
            string vendedor2 = ClsString.FillOrSubstring(NomeVendedor, nCol2, HorizontalAlignment.Right);
            sb.AppendLine(vendedor2);

            return sb;
        }

        /// <summary>
        /// pResumido switches between a full block per installment and a one-line-per-installment
        /// table; pVendaSalva decides whether the sale code is printed; pImpressoraNaoFiscal
        /// decides which configuration governs the debt acknowledgment text at the end.
        /// </summary>
        public StringBuilder CarregarTextoCarne(bool pResumido, bool pVendaSalva, bool pImpressoraNaoFiscal)
        {
            StringBuilder sb = new StringBuilder();

            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string traco = new string('-', nColunas);
            string traco2x = new string('=', nColunas);

            sb.AppendLine(ClsString.FillOrSubstring("CARNE DE PAGAMENTO", nColunas, HorizontalAlignment.Center));
            sb.AppendLine(traco);

            if (GetCliente() != null)
            {
                if (!string.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                {
                    sb.AppendLine("CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(GetCliente().CpfCnpj));
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().Nome))
                {
                    sb.AppendLine("Nome: " + GetCliente().Codigo + " - " + GetCliente().Nome);
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().EnderecoCompleto))
                {
                    sb.AppendLine("Endereco: " + GetCliente().EnderecoCompleto);
                }
                // The loyalty card line is shown only when the customer is a registered one and
                // the full record has a card.
                if (GetClienteCadastrado() != null && GetClienteCadastradoCompleto().GetCartaoFidelidade() != null)
                {
                    sb.AppendLine("Cartão Fidelidade: " + GetClienteCadastradoCompleto().DescricaoCartaoFidelidade);
                }
            }
            if (pVendaSalva)
                sb.AppendLine("Código Venda: " + CodVenda.ToString());
            sb.AppendLine("Data venda: " + DataHora.ToString());

            sb.AppendLine(traco);

            // Example with 48 columns: document 28, due date 12, value 8. The value column takes
            // the remainder of the integer divisions.
            int nColParcela = 60 * nColunas / 100;
            int nColVencimento = 25 * nColunas / 100;
            int nColValor = nColunas - nColParcela - nColVencimento;

            // Only installments for which IsFlutuante is true appear in the booklet, and their
            // count is what "Num. Parcelas" prints.
            List<ClsCaixaParcela> lstParcela = _parcelas.FindAll(it => it.IsFlutuante());

            // The table header is written only for the summarized layout; the full layout labels
            // every field on its own line instead.
            if (pResumido)
            {
                sb.AppendLine(
                    ClsString.FillOrSubstring("Documento", nColParcela, HorizontalAlignment.Left) +
                    ClsString.FillOrSubstring("Vencimento", nColVencimento, HorizontalAlignment.Right) +
                    ClsString.FillOrSubstring("Valor", nColValor, HorizontalAlignment.Right));
                sb.AppendLine(traco2x);
            }

            foreach (ClsCaixaParcela caixaParcela in lstParcela)
            {
                if (!pResumido)
                {
                    ClsContasPagarOuReceber contasPagarOuReceber = ClsContasPagarOuReceber.Get(caixaParcela.GetId());
                    // Compared by reference with the first installment so the separator goes
                    // between blocks but not above the first one.
                    if (caixaParcela != lstParcela[0])
                        sb.AppendLine(traco);
                    // A missing document number prints as "-" so the line is never left empty
                    // after the label.
                    sb.AppendLine("Documento.: " + (caixaParcela.DocumentoParcela != null ? caixaParcela.DocumentoParcela : "-"));
                    sb.AppendLine("Vencimento: " + caixaParcela.DataVencimentoDisplay);
                    sb.AppendLine("Forma Pag.: " + caixaParcela.FormaPagamentoDisplay);
                    sb.AppendLine("Valor.....: " + caixaParcela.Valor.ToString("0.00"));
                }
                else
                {
                    sb.AppendLine(
                        ClsString.FillOrSubstring(caixaParcela.DocumentoParcela != null ? caixaParcela.DocumentoParcela : "-", nColParcela, HorizontalAlignment.Left) +
                        ClsString.FillOrSubstring(caixaParcela.DataVencimentoDisplay, nColVencimento, HorizontalAlignment.Right) +
                        ClsString.FillOrSubstring(caixaParcela.Valor.ToString("0.00"), nColValor, HorizontalAlignment.Right)
                        );
                }
            }

            sb.AppendLine(traco);
            sb.Append("Num. Parcelas ");
            // "Num. Parcelas " is 14 characters and "TOTAL R$ " below is 9, so the right-aligned
            // values fill the rest of the width.
            string numParcelas = ClsString.FillOrSubstring(lstParcela.Count.ToString(), nColunas - 14, HorizontalAlignment.Right);
            sb.AppendLine(numParcelas);
            sb.Append("TOTAL R$ ");
            // The printed total is ValorTotalParcelasAPrazo, not a sum of the installments listed
            // above.
            string total = ClsString.FillOrSubstring(ValorTotalParcelasAPrazo.ToString("0.00"), nColunas - 9, HorizontalAlignment.Right);
            sb.Append(total);
            ClsConfigNegociacaoComprovante config =
                ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne);
            // For a non-fiscal printer the debt acknowledgment needs HabilitarConfissaoDivida on
            // the booklet receipt config plus the first-copy flag for the full layout or the
            // second-copy flag for the summarized one. For a fiscal printer only the general
            // first-copy and second-copy flags are checked, and HabilitarConfissaoDivida is
            // ignored.
            if ((config.HabilitarConfissaoDivida && pImpressoraNaoFiscal &&
                 ((!pResumido && config.ConfissaoDividaNaoFiscalPrimeiraViaCarne) ||
                  (pResumido && config.ConfissaoDividaNaoFiscalSegundaViaCarne)))
                || (!pImpressoraNaoFiscal && ((!pResumido && ClsConfigNegociacao.GetInstancia().ConfissaoDividaPrimeiraViaCarne) ||
                                              (pResumido && ClsConfigNegociacao.GetInstancia().ConfissaoDividaSegundaViaCarne))))
            {
                sb.Append(CarregarTextoConfissaoDivida());
            }
            sb.Append("\r\n" + traco + "\r\n");

            return sb;
        }

        /// <summary>
        /// Returns an empty builder when no acknowledgment text is configured, so callers can
        /// append the result without checking.
        /// </summary>
        private StringBuilder CarregarTextoConfissaoDivida()
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida))
            {
                int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
                sb.AppendLine(new string('-', nColunas));

                // Fills the placeholders {nome_cliente}, {razao_social_empresa} and {cnpj_empresa}
                // in the configured text with the customer name, company name and company
                // CPF/CNPJ.
                sb.AppendLine(ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida
                    .Replace("{nome_cliente}", GetCliente().Nome)
                    .Replace("{razao_social_empresa}", RazaoSocialEmpresa)
                    .Replace("{cnpj_empresa}", cpfCnpjEmpresaDisplay)
                    );
            }

            return sb;
        }

        /// <summary>
        /// Second copy of the credit voucher issued for change. Its barcode comes from the
        /// _parcelaTrocoSaida field, which GetParcelaTrocoSaida fills and caches.
        /// </summary>
        public StringBuilder CarregarTextoValeCredito()
        {
            StringBuilder sb = new StringBuilder();

            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string traco = new string('-', nColunas);

            sb.AppendLine(ClsString.FillOrSubstring("VALE CRÉDITO - SEGUNDA VIA", nColunas, HorizontalAlignment.Center));

            sb.Append("Valor R$: ");
            // "Valor R$: " is 10 characters, so the change amount gets the remaining nColunas -
            // 10, left-aligned.
            string totalTroco = ClsString.FillOrSubstring(ValorTroco.ToString("0.00"), nColunas - 10, HorizontalAlignment.Left);
            sb.AppendLine(totalTroco);
            // The barcode is generated from the id of the change installment, linking the printed
            // voucher to that financial installment.
            string codigoBarras = ClsStatica.GerarCodigoBarras(_parcelaTrocoSaida.GetId());
            sb.Append("Cod. Barras: ");
            // "Cod. Barras: " is 13 characters, hence nColunas - 13 for the code itself.
            string codigoBarrasPrint = ClsString.FillOrSubstring(codigoBarras, nColunas - 13, HorizontalAlignment.Left);
            sb.AppendLine(codigoBarrasPrint);

            if (GetCliente() != null)
            {
                sb.Append(traco + "\r\n");
                if (!string.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                {
                    sb.Append("CPF/CNPJ: " + GetCliente().CpfCnpjFormatado + "\r\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().Nome))
                {
                    sb.Append("Nome: " + GetCliente().Nome + "\r\n");
                }
                if (!string.IsNullOrWhiteSpace(GetCliente().EnderecoCompleto))
                {
                    sb.Append("Endereco: " + GetCliente().EnderecoCompleto + "\r\n");
                }
            }

            sb.Append("\r\n" + traco + "\r\n");

            return sb;
        }

        /// <summary>
        /// Static, so a gift voucher can be printed without a caixa instance; everything comes from
        /// the voucher item and the configuration.
        /// </summary>
        public static string CarregarTextoValePresente(ClsValePresenteItem pValePresente)
        {
            StringBuilder sb = new StringBuilder();

            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string traco = new string('-', nColunas);

            sb.AppendLine(ClsString.FillOrSubstring("VALE PRESENTE", nColunas, HorizontalAlignment.Center));

            string lblLinha1 = "Valor R$: ";
            // Widths are derived from the label lengths, so changing a label keeps the line at
            // nColunas. "N2" formats with two decimals and group separators of the current
            // culture.
            string linha1 = ClsString.FillOrSubstring(pValePresente.Valor.ToString("N2"), nColunas - lblLinha1.Length, HorizontalAlignment.Right);
            sb.AppendLine(lblLinha1 + linha1);

            // The observation line is skipped when the observation is blank; a longer observation
            // is cut to the space left after its label.
            if (!string.IsNullOrWhiteSpace(pValePresente.Observacao))
            {
                string lblObservacao = "Observação: ";
                string observacao = ClsString.FillOrSubstring(pValePresente.Observacao, nColunas - lblObservacao.Length, HorizontalAlignment.Left);
                sb.AppendLine(lblObservacao + observacao);
            }

            string lblCodBarras = "Código: ";
            // The barcode is generated from the id of the installment behind the voucher, the same
            // way CarregarTextoValeCredito builds its barcode.
            string codBarras = ClsString.FillOrSubstring(
                ClsStatica.GerarCodigoBarras(pValePresente.ParcelaLancamento.GetId())
                , nColunas - lblCodBarras.Length, HorizontalAlignment.Left);
            sb.AppendLine(lblCodBarras + codBarras);

            sb.Append("\r\n" + traco + "\r\n");

            return sb.ToString();
        }

        /// <summary>
        /// Retorna a parcela de troco de saida(vale credito)
        /// </summary>
        public ClsLancamentoParcela GetParcelaTrocoSaida()
        {
            // The value is cached in _parcelaTrocoSaida, so the database is queried only while no
            // installment has been found yet.
            if (_parcelaTrocoSaida == null)
            {
                // COALESCE turns a missing voucher link into 0, so the scalar can be cast to long
                // without a null check.
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT COALESCE(id_pc_lancamento_parcela_vale_credito, 0) FROM caixa WHERE id_caixa = @id_caixa");
                cmd.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                long idParcelaValeCredito = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                ClsLancamentoFull clsLancamento = GetLancamentoFinanceiro();

                // When the id is 0 or does not match any installment of the financial posting,
                // Find returns null, nothing is cached, and the next call queries again.
                ClsLancamentoParcela parcela = clsLancamento.Parcelas.Find(it => it.GetId() == idParcelaValeCredito);

                _parcelaTrocoSaida = parcela;
            }

            return _parcelaTrocoSaida;
        }
    }
}
