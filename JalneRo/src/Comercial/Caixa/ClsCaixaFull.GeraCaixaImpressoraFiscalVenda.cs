/*
 * Rebuilds a complete cash-register sale from the rows of a joined query and exposes it to fiscal
 * printers and printed sale documents. GeraCaixaByDataTable takes the header fields from the first
 * row to build the base caixa, its negotiation, client and user, then walks every row to attach
 * installments. The two lookup methods turn a ledger entry or an attendance into a caixa id and
 * hand it to Get. The explicit interface members adapt the negotiation's items, payments, codes
 * and company data to IImpressoraFiscalVenda and IImpressoNegociacao, while the display properties
 * and the tax message format values for receipts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Cadastros.POS;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.StateManagement;
using JalneRo.TEF;
using JalneRo.OrdemPagamento;
using Newtonsoft.Json;
using ZalteLix;
using GarvoTro;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using static FenvoVex.ClsStatica;
using Convert = System.Convert;

namespace JalneRo.Comercial.Caixa {
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda {

        /// <summary>
        /// Needs at least one row, since Rows[0] is read without a check. Header columns are read
        /// only from the first row and assumed equal on all rows. Each row may carry one
        /// installment. pConnection is passed to every nested lookup so they share the caller's
        /// connection.
        /// </summary>
        private static ClsCaixaFull GeraCaixaByDataTable(DataTable pDt, NpgsqlConnection pConnection) {
            // Nullable codes fall back to 0, a null observation to "", and missing referenced
            // negotiations to null. The client is passed as null here and assigned afterwards from
            // the client columns.
            ClsCaixa caixa = new ClsCaixa((long)pDt.Rows[0]["id_caixa"], (DateTime)pDt.Rows[0]["data_hora"], 
                new ClsNegociacao((long)pDt.Rows[0]["id_negociacao"], (DateTime)pDt.Rows[0]["data"], 
                    null, (bool)pDt.Rows[0]["venda"],
                    (decimal)pDt.Rows[0]["valor_entrada"],
                    (decimal)pDt.Rows[0]["valor_total_venda"],
                    (decimal)pDt.Rows[0]["valor_total_devolucao"],
                    (decimal)pDt.Rows[0]["valor_total_pagamentos"],
                    (decimal)pDt.Rows[0]["valor_total_recebimentos"],
                    (decimal)pDt.Rows[0]["valor_total_vale_presente"],
                    !pDt.Rows[0].IsNull("venda_codigo") ? (long) pDt.Rows[0]["venda_codigo"] : 0   ,
                    !pDt.Rows[0].IsNull("orcamento_codigo") ? (long) pDt.Rows[0]["orcamento_codigo"] : 0,
                    (long)pDt.Rows[0]["senha_atendimento"],
                    !pDt.Rows[0].IsNull("obs_negociacao") ? (string)pDt.Rows[0]["obs_negociacao"] : "",
                    !pDt.Rows[0].IsNull("id_negociacao_orcamento") ? new ClsNegociacaoReferenciada((long) pDt.Rows[0]["id_negociacao_orcamento"]) : null,
                    !pDt.Rows[0].IsNull("id_negociacao_finalizada") ? new ClsNegociacaoReferenciada((long) pDt.Rows[0]["id_negociacao_finalizada"]) : null,
                    !pDt.Rows[0].IsNull("pre_venda_codigo") ? (long) pDt.Rows[0]["pre_venda_codigo"] : 0,
                    (long) pDt.Rows[0]["versao"],
                    (bool)pDt.Rows[0]["hash_valido_negociacao"],
                    (bool)pDt.Rows[0]["venda_entrega_futura"]
                    ), (bool)pDt.Rows[0]["hash_valido_caixa"], (bool)pDt.Rows[0]["caixa_inativo"]);

            // A registered client id wins over the unregistered CPF/CNPJ columns. When both are
            // null no client is assigned. An unregistered client's name, address and email default
            // to "" when null.
            if (!pDt.Rows[0].IsNull("id_cliente") || !pDt.Rows[0].IsNull("cliente_nao_cadastrado_cpf_cnpj")) {
                if (!pDt.Rows[0].IsNull("id_cliente")) {
                    caixa.GetNegociacao().Cliente = ClsCliente.GetById((long)pDt.Rows[0]["id_cliente"]);
                } else if (!pDt.Rows[0].IsNull("cliente_nao_cadastrado_cpf_cnpj")) {
                    caixa.GetNegociacao().Cliente =
                        new ClsNegociacaoClienteNaoCadastrado(caixa.GetNegociacao(),
                            (string)pDt.Rows[0]["cliente_nao_cadastrado_cpf_cnpj"],
                            !pDt.Rows[0].IsNull("cliente_nao_cadastrado_nome") ? (string) pDt.Rows[0]["cliente_nao_cadastrado_nome"] : "",
                            !pDt.Rows[0].IsNull("cliente_nao_cadastrado_endereco") ? (string)pDt.Rows[0]["cliente_nao_cadastrado_endereco"] : "",
                            !pDt.Rows[0].IsNull("cliente_nao_cadastrado_email") ? (string)pDt.Rows[0]["cliente_nao_cadastrado_email"] : "");
                }
            }

            // The full negotiation is loaded again by id. This instance, not the one inside caixa,
            // is the one searched when installments are matched to negotiation parcels below.
            ClsNegociacaoFull neg = caixa.GetNegociacao() == null ? null : ClsNegociacaoFull.GetById(caixa.GetNegociacao().GetId());

            // The column holds the enum as an int. A null column gives a null change form rather
            // than a default member.
            EnumFormaPagamentoTrocoSaida? forma = !pDt.Rows[0].IsNull("forma_pagamento_troco_saida") ? (EnumFormaPagamentoTrocoSaida?)(int)pDt.Rows[0]["forma_pagamento_troco_saida"] : null;
            
            
            // Entry payment is parsed by name through ClsEnums.Find and becomes Nenhum when null.
            // A null opcao_finalizacao falls back to the value 9. A null change due date becomes
            // the current time, and null COO/CCF become 0. SAT and MFe coupons are fetched by id
            // with First, which throws if the lookup returns nothing. The installment list starts
            // empty and is filled by the loop.
            ClsCaixaFull caixaFull = new ClsCaixaFull(caixa, neg,
                !pDt.Rows[0].IsNull("forma_pagamento_entrada") ? (EnumFormaPagCaixaAVista) ClsEnums.Find(typeof(EnumFormaPagCaixaAVista), (string) pDt.Rows[0]["forma_pagamento_entrada"], false) : EnumFormaPagCaixaAVista.Nenhum, new List<ClsCaixaParcela>(),
                (decimal)pDt.Rows[0]["valor_recebido"], 
                (OpcaoFinalizacaoCaixa)(!pDt.Rows[0].IsNull("opcao_finalizacao") ? (int) pDt.Rows[0]["opcao_finalizacao"] : 9), 
                new ClsUsuario((long)pDt.Rows[0]["id_usuario"], (string)pDt.Rows[0]["login_usuario"], (string)pDt.Rows[0]["senha"],
                (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), (string)pDt.Rows[0]["perfil"], false), (bool)pDt.Rows[0]["inativo_usuario"], (bool)pDt.Rows[0]["login_habilitado"], (string)pDt.Rows[0]["nome_usuario"], (decimal)pDt.Rows[0]["comissao"]),
                forma,
                !pDt.Rows[0].IsNull("vencimento_troco") ? (DateTime)pDt.Rows[0]["vencimento_troco"] : DateTime.Now,
                !pDt.Rows[0].IsNull("coo") ? (long)pDt.Rows[0]["coo"] : 0,
                !pDt.Rows[0].IsNull("ccf") ? (long)pDt.Rows[0]["ccf"] : 0,
                new List<ClsAtendimentoFull>(),
                !pDt.Rows[0].IsNull("id_cfe_sat") ? ClsCaixaCFeSat.Get(null, null, (long)pDt.Rows[0]["id_cfe_sat"], null, null, pConnection).First() : null,
                !pDt.Rows[0].IsNull("id_cfe_mfe") ? ClsCaixaCFeMFe.Get(null, null, (long)pDt.Rows[0]["id_cfe_mfe"], null, null, pConnection).First() : null
                );

            // Rows without id_caixa_parcela add nothing, so a sale without installments ends with
            // an empty list.
            foreach (DataRow row in pDt.Rows)
            {
                if (!row.IsNull("id_caixa_parcela")) {
                    ClsInstituicaoFinanceira instituicaoFinanceira = null;
                    // FirstOrDefault leaves the institution null when the id matches nothing.
                    if (!row.IsNull("id_instituicao_financeira"))
                        instituicaoFinanceira = ClsInstituicaoFinanceira
                            .Get(null, null, true, Convert.ToInt64(row["id_instituicao_financeira"]),
                                false, pConnection).FirstOrDefault();
                        
                    // The negotiation parcel is found by id in neg.Parcelas. It is null when neg
                    // is null, when the column is null, or when Find has no match. The card brand
                    // is parsed case-insensitively from its text, and Enum.Parse throws on a name
                    // that is not in EnumBandeiraCartao.
                    caixaFull._parcelas.Add(new ClsCaixaParcela((long) row["id_caixa_parcela"], caixaFull,
                        !(neg != null && !row.IsNull("id_negociacao_parcela")) ? null : neg.Parcelas.Find(p => p.GetId() == (long) row["id_negociacao_parcela"]),
                        (DateTime)row["data_vencimento"],
                        (EnumFormaPagCaixaAPrazo)ClsEnums.Find(typeof(EnumFormaPagCaixaAPrazo), ((string)row["forma_pagamento"]), false),
                        (decimal)row["valor"],
                        !row.IsNull("coo_ccd_parcela") ? (long) row["coo_ccd_parcela"] : 0,
                        !row.IsNull("id_tef_retorno_parcela") ? ClsTEFRetorno.Get((long) row["id_tef_retorno_parcela"], pConnection) : null,
                        (bool) row["hash_valido_caixa_parcela"],
                        !row.IsNull("documento") ? (string) row["documento"] : null,
                        !row.IsNull("serie") ? (string) row["serie"] : null,
                        !row.IsNull("obs") ? (string) row["obs"] : null,
                        !row.IsNull("id_cfe_mfe_pos") ? ClsPOS.Get((long) row["id_cfe_mfe_pos"], pConnection) : null,
                        !row.IsNull("credito_ou_debito_cartao") ? (bool?) row["credito_ou_debito_cartao"] : null,
                        instituicaoFinanceira != null ? instituicaoFinanceira : null,
                        !row.IsNull("bandeira_cartao") ? (EnumBandeiraCartao?) Enum.Parse(typeof(EnumBandeiraCartao), row["bandeira_cartao"].ToString(), true) : null,
                        !row.IsNull("numero_autorizacao_nfce") ? (string) row["numero_autorizacao_nfce"] : null,
                        !row.IsNull("id_ordem_pagamento_caixa_parcela") ? (long?) row["id_ordem_pagamento_caixa_parcela"] : null,
                        !row.IsNull("id_ordem_pagamento_transacao_caixa_parcela") ? ClsOrdemPagamentoTransacao.Get((long) row["id_ordem_pagamento_transacao_caixa_parcela"], pConnection) : null,
                        (bool) row["cobranca_paga_pelo_pix_manual"],
                        !row.IsNull("id_fatura_conta_digital") ? (long?) row["id_fatura_conta_digital"] : null,
                        !row.IsNull("cobranca_paga_pela_conta_digital") ? (bool?) row["cobranca_paga_pela_conta_digital"] : null,
                        !row.IsNull("conta_digital_ignorada") ? (bool?) row["conta_digital_ignorada"] : null
                        ));
                }
            }

            return caixaFull;
        }

        /// <summary>
        /// Fits a Comparison delegate, so a list of items can be sorted by Descricao.
        /// string.Compare uses the current culture, and a null description sorts before any text.
        /// </summary>
        public static int Compare(IImpressoNegociacaoItem A, IImpressoNegociacaoItem B) {
            return string.Compare(A.Descricao, B.Descricao);
        }

        /// <summary>
        /// ExecutaQueryScalar gives null or DBNull when no entry or no caixa id exists, and the
        /// method then returns null instead of calling Get.
        /// </summary>
        public static ClsCaixaFull GetByIdLancamento(long pIdLancamento) {
            string sql = 
                @"
                    SELECT id_caixa 
                    FROM pc_lancamento
                    WHERE pc_lancamento.id_pc_lancamento = @id_pc_lancamento
            ";
            NpgsqlCommand command = new NpgsqlCommand(sql);
            command.Parameters.Add("id_pc_lancamento", NpgsqlDbType.Bigint).Value = pIdLancamento;

            object id = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            if (id != null && id.GetType() != typeof(DBNull)) {
                return Get(null, (long)id, null, null);
            } else
                return null;
        }

        /// <summary>
        /// The inner join drops attendances whose caixa row does not exist, so they also yield
        /// null.
        /// </summary>
        public static ClsCaixaFull GetByIdAtendimento(long pIdAtendimento) {
            string sql = 
                @"
                    SELECT caixa.id_caixa 
                    FROM atendimento
                        INNER JOIN caixa on atendimento.id_caixa = caixa.id_caixa
                    WHERE atendimento.id_atendimento = @id_atendimento
            ";
            NpgsqlCommand command = new NpgsqlCommand(sql);
            command.Parameters.Add("id_atendimento", NpgsqlDbType.Bigint).Value = pIdAtendimento;

            object id = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            if (id != null && id.GetType() != typeof(DBNull)) {
                return Get(null, (long)id, null, null);
            } else
                return null;
        }
        
        /// <summary>
        /// Hands over cancelled items along with sold ones, so the printer receives the whole item
        /// history of the negotiation.
        /// </summary>
        List<IImpressoraFiscalVendaItem> IImpressoraFiscalVenda.GetItens() {
            return GetNegociacao().ItensVendidosECancelados;
        }

        /// <summary>
        /// Payment totals come from a ClsCaixaResumo built for this caixa rather than from the raw
        /// installments. Only the first Venda operation is used. When there is none, the returned
        /// list is empty.
        /// </summary>
        List<IImpressoraFiscalPagamento> IImpressoraFiscalVenda.GetFormasPagamentoVenda()
        {
            List<IImpressoraFiscalPagamento> pagamentos = new List<IImpressoraFiscalPagamento>();
            // The two flags are passed to the summary exactly as shown, and they decide what it
            // includes.
            ClsCaixaResumo resumo = new ClsCaixaResumo(this, true, false);

            ClsCaixaResumoOperacao operacao = resumo.Operacoes.FirstOrDefault(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Venda);
            if (operacao != null)
            {
                // Each summary form type is mapped to the printer's payment type by
                // ClsCaixaParcela.ConverterFormaPagamento, and its value is kept as is.
                foreach (var formaPagamento in operacao.FormasPagamento)
                    pagamentos.Add(new ClsImpressoraFiscalPagamento(ClsCaixaParcela.ConverterFormaPagamento(formaPagamento.TipoFormaPagamento), formaPagamento.Valor));
            }

            return pagamentos;
        }

        /// <summary>
        /// Only pre-sale caixas report a pre-sale code; every other type returns null.
        /// </summary>
        string IImpressoraFiscalVenda.GetCodPreVenda() {
            return Tipo == TipoCaixa.PreVenda ? GetNegociacao().CodPreVendaDisplay : null;
        }

        long IImpressoraFiscalVenda.GetIdNegociacaoOrcamentoFinalizado() {
            return GetNegociacao().GetIdNegociacaoOrcamento();
        }

        long IImpressoraFiscalVenda.GetIdNegociacaoFinalizouOrcamento() {
            return GetNegociacao().GetIdNegociacaoFinalizada();
        }

        bool IImpressoraFiscalVenda.NegociacaoFinalizouOrcamento {
            get => GetNegociacao().NegociacaoFinalizouOrcamento;
        }

        public string Obs => GetNegociacao().Obs;

        INegociacaoCliente IImpressoraFiscalVenda.GetCliente() {
            return GetCliente();
        }

        /// <summary>
        /// Each level sums item total × percentage / 100 and then rounds once to two places with
        /// banker's rounding. For example, items of 50.00 and 30.00 at 4.21% give 2.105 + 1.263 =
        /// 3.368, which becomes 3.37. When all three totals are zero the message stays "".
        /// </summary>
        public string GetMensagemTotalTributosItens() {
            decimal totalTributosFederal = decimal.Round(ItensVendidos.Sum(it => it.Total * it.GetProdutoOuServico().ValorTributosFederal / 100), 2, MidpointRounding.ToEven);
            decimal totalTributosEstadual = decimal.Round(ItensVendidos.Sum(it => it.Total * it.GetProdutoOuServico().ValorTributosEstadual / 100), 2, MidpointRounding.ToEven);
            decimal totalTributosMunicipal = decimal.Round(ItensVendidos.Sum(it => it.Total * it.GetProdutoOuServico().ValorTributosMunicipal / 100), 2, MidpointRounding.ToEven);
            string mensagem = "";
            if (totalTributosFederal + totalTributosEstadual + totalTributosMunicipal > decimal.Zero) {
                // The condition is true when the state is StandAlone or ClsNortaNia is online, and
                // then the instance's Fonte is used. Otherwise the stand-alone source is used. A
                // blank source adds nothing, so no "Fonte:" line is printed.
                string fonte =
                    !(ClsStateManager.GetInstancia().State != EnumState.StandAlone && !ClsNortaNia.GetInstancia().OnLine) ?
                        !string.IsNullOrWhiteSpace(ClsConfigNcm.GetInstancia().Fonte) ?
                            "\nFonte: " + ClsConfigNcm.GetInstancia().Fonte :
                            ""
                    :
                    !string.IsNullOrWhiteSpace(ClsConfigNcm.GetFonteConfigNcmStandAlone()) ?
                        "\nFonte: " + ClsConfigNcm.GetFonteConfigNcmStandAlone() :
                        "";
                // The municipal part appears only when it is above zero, for example "Trib aprox
                // R$: 3.37 Fed, 1.20 Est". ToString("0.00") uses the current culture's decimal
                // separator.
                mensagem = $"Trib aprox R$: {totalTributosFederal.ToString("0.00")} Fed, {totalTributosEstadual.ToString("0.00")} Est{(totalTributosMunicipal > decimal.Zero ? " e " + totalTributosMunicipal.ToString("0.00") + " Mun" : "")}{fonte}";
            }
            return mensagem;
        }

        /// <summary>
        /// The getter reads the COO property, but the setter writes _coo directly, so a printer can
        /// store the coupon number it issued.
        /// </summary>
        long IImpressoraFiscalVenda.COO {
            get { return COO; }
            set { _coo = value; }
        }

        long IImpressoraFiscalVenda.CCF {
            get { return CCF; }
            set { _ccf = value; }
        }

        
        long IImpressoraFiscalVenda.SenhaAtendimento => GetNegociacao().SenhaAtendimento;
        
        /// <summary>
        /// The logo image is converted to bytes again on every read.
        /// </summary>
        public byte[] LogoEmpresa => Converter.ImageToByte(ClsDadosEmpresa.GetInstancia().Logo);

        public string EnderecoCompletoEmpresa => ClsDadosEmpresa.GetInstancia().GetEndereco().EnderecoCompletoSemCEP;

        public string FoneEmpresa => ClsDadosEmpresa.GetInstancia().Fone;

        public string RazaoSocialEmpresa => ClsDadosEmpresa.GetInstancia().RazaoSocial;

        public string CnpjEmpresa => ClsDadosEmpresa.GetInstancia().CNPJ;

        public string cpfCnpjEmpresaDisplay => ClsDadosEmpresa.GetInstancia().cpfCnpjEmpresaDisplay;

        /// <summary>
        /// Gives "" when the company has no city, rather than throwing.
        /// </summary>
        public string NomeCidadeEmpresa => ClsDadosEmpresa.GetInstancia().Cidade == null ? "" : ClsDadosEmpresa.GetInstancia().Cidade.Descricao;

        public DateTime Data => DataHora;

        public string FoneCliente {
            get => GetNegociacao().FoneCliente;
        }

        public string CpfCnpjCliente {
            // Gives "" when there is no client or the client's document is blank; otherwise the
            // document is formatted by FormatarCPFCNPJ.
            get => GetCliente() != null ? !string.IsNullOrWhiteSpace(GetCliente().CpfCnpj) ? FormatarCPFCNPJ(GetCliente().CpfCnpj) : "" : "";
        }

        public bool IsOrcamento {
            get => GetNegociacao().Orcamento;
        }

        [Obsolete("18/10/20017 Ana/Bruno: Não utilizar mais, pois ela utiliza a opção pagamento, que será descontinuada")]
        public bool IsAVista {
            get => GetNegociacao().IsAVista;
        }

        public string CodigoDisplay {
            // Left-pads the code with zeros to ten digits, so 123 becomes "0000000123".
            get => GetNegociacao().Codigo.ToString("0000000000");
        }

        public string OpcaoPagamentoDisplay {
            get {
                if (GetNegociacao().OpcaoPagamento.IsAPrazo) {
                    // For installment options, the amount after the entry is split evenly and
                    // rounded with banker's rounding. For example, a total of 1000.00 with 100.00
                    // entry over 3 parcels gives "… de R$ 300.00".
                    return GetNegociacao().DescricaoTela + " de R$ " + decimal.Round((ValorTotalVenda - ValorEntrada) / GetNegociacao().OpcaoPagamento.NumeroParcelasSemEntrada, 2, MidpointRounding.ToEven).ToString("0.00");
                } else {
                    return GetNegociacao().DescricaoTela;
                }
            }
        }

        public string OpcaoPagamentoCupomDisplay {
            get => GetNegociacao().DescricaoTela;
        }

        /// <summary>
        /// Takes the ordered installments at even positions (first, third, fifth…), and Parcelas2
        /// takes the odd ones. Five installments split into 1, 3, 5 here and 2, 4 there. Items here
        /// are wrapped in ClsImpressoNegociacaoParcelaAdapter.
        /// </summary>
        List<IImpressoNegociacaoParcela> IImpressoNegociacao.Parcelas1 {
            get {
                List<ClsCaixaParcela> parcelasOrdenadas = ParcelasEmOrdem;
                List<IImpressoNegociacaoParcela> parcelasSemEntrada = new List<IImpressoNegociacaoParcela>();

                for (int i = 0; i < parcelasOrdenadas.Count; i++) {
                    if (i % 2 == 0)
                        parcelasSemEntrada.Add(
                            new ClsImpressoNegociacaoParcelaAdapter(parcelasOrdenadas[i])
                        );
                }
                return parcelasSemEntrada;
            }
        }

        /// <summary>
        /// Odd positions of the same ordering used by Parcelas1. These installments are added
        /// without the adapter, so what is printed for them comes from ClsCaixaParcela's own
        /// members.
        /// </summary>
        List<IImpressoNegociacaoParcela> IImpressoNegociacao.Parcelas2 {
            get {
                List<ClsCaixaParcela> parcelasOrdenadas = ParcelasEmOrdem;
                List<IImpressoNegociacaoParcela> parcelasSemEntrada = new List<IImpressoNegociacaoParcela>();

                for (int i = 0; i < parcelasOrdenadas.Count; i++) {
                    if (i % 2 != 0)
                        parcelasSemEntrada.Add(parcelasOrdenadas[i]);
                }
                return parcelasSemEntrada;
            }
        }

        /// <summary>
        /// Copies every sold or cancelled item into a new ClsImpressoNegociacaoItem, so the printed
        /// list is detached from the negotiation's item objects and keeps each item's Cancelado
        /// flag.
        /// </summary>
        List<IImpressoNegociacaoItem> IImpressoNegociacao.Itens {
            get {
                List<IImpressoNegociacaoItem> itens = new List<IImpressoNegociacaoItem>();
                foreach (IImpressoNegociacaoItem item in GetNegociacao().ItensVendidosECancelados) {
                    itens.Add(new ClsImpressoNegociacaoItem() {
                        CodigoDeBarrasConcatenado = item.CodigoDeBarrasConcatenado,
                        CodigoItem = item.CodigoItem,
                        DescontoPercentual = item.DescontoPercentual,
                        Descricao = item.Descricao,
                        DescricaoUnidade = item.DescricaoUnidade,
                        PrecoBrutoMaisAcrescimoUnitario = item.PrecoBrutoMaisAcrescimoUnitario,
                        PrecoLiquidoUnitario = item.PrecoLiquidoUnitario,
                        Qtd = item.Qtd,
                        Total = item.Total,
                        Cancelado = item.Cancelado
                    });
                }
                return itens;
            }
        }

        /// <summary>
        /// A negative result is a net discount and a positive one a surcharge. For example, a sale
        /// total of 95.00 over 100.00 of products gives -5.00.
        /// </summary>
        decimal IImpressoraFiscalVenda.GetDescontoAcrescimo() {
            return ValorTotalVenda - ValorTotalProdutosVendidos;
        }

        public bool ExibiCodigoProduto => ClsConfigRelVenda.GetInstancia().ShowProductCode;

        public bool ExibiCodigoBarras => ClsConfigRelVenda.GetInstancia().ShowCodBarras;

        /// <summary>
        /// The debt-confession text is shown only when the report setting is on and the caixa has a
        /// positive amount in installments.
        /// </summary>
        public bool ExibiConfissaoDivida => ClsConfigRelVenda.GetInstancia().ShowConfissaoDivida && ValorTotalParcelasAPrazo > decimal.Zero;
    }
}
