/*
 * Builds the list of fully loaded cash-register sales from a joined query result in which each row
 * carries one caixa plus at most one of each of its child records (gift voucher, negotiation
 * installment, sold, cancelled or returned item, caixa installment). Rows are walked in order: a
 * new caixa and its negotiation are created whenever id_caixa changes, and every row's child
 * columns are attached to the caixa and negotiation created last. Id checks keep repeated children
 * out, because the join repeats them across rows. After the loop, one separate query loads the
 * settlement records (acertos) of all negotiations found and attaches them to the matching
 * negotiation.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.POS;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.TEF;
using Npgsql;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, Negociacao.Impresso.IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, INFeOrigem, ContaDigital.Interface.IContaDigitalVenda
    {
        /// <summary>
        /// Rows must arrive grouped by id_caixa, because a caixa is only created when the id
        /// differs from the previous row's; if the same id shows up again after another caixa, a
        /// second ClsCaixaFull is created for it. pCarregarItens false leaves the item collections
        /// null and skips their columns; pCarregarCuponsFiscais controls whether the fiscal coupon
        /// and its item links are loaded.
        /// </summary>
        private static List<ClsCaixaFull> GeraCaixasByDataTable(DataTable pDt, NpgsqlConnection pConnection, bool pCarregarCuponsFiscais, bool pCarregarItens = true)
        {
            // Loads the service list once, on pConnection or else on the shared instance's
            // connection, so service items can be matched in memory for every row instead of being
            // queried one at a time.
            List<ClsServico> lServicos = ClsServico.Get(null, null, 0, new ClsBDPostgresSQLSimple(pConnection ?? ClsBDPostgreSQL.GetInstancia().Conexao));

            // caixaFull and negFull hold the caixa and negotiation of the current id_caixa group;
            // child rows further down are attached to whichever pair was created last.
            List<ClsCaixaFull> result = new List<ClsCaixaFull>();
            ClsCaixaFull caixaFull = null;
            ClsNegociacaoFull negFull = null;

            // Only the first row of each id_caixa group builds the caixa and negotiation; every
            // row, the first included, then goes through the child sections below.
            foreach (DataRow row in pDt.Rows)
            {
                //Carrega Caixa
                if (caixaFull == null || caixaFull.GetId() != (long)row["id_caixa"])
                {
                    // The coupon is only looked up when the caller asked for fiscal coupons and
                    // the row links one. It is read on the shared instance's connection, not on
                    // pConnection.
                    ClsECFMovimentacaoCupomFiscal cupom = null;
                    if (pCarregarCuponsFiscais && !row.IsNull("id_ecf_movimentacao"))
                    {
                        cupom = ClsECFMovimentacaoCupomFiscal.GetById(ClsBDPostgreSQL.GetInstancia().Conexao, (long)row["id_ecf_movimentacao"], true);
                    }

                    //Instancia a Negociacao Normal
                    ClsNegociacao negociacao = ClsNegociacao.FillNegociacao(row);

                    // A missing percentage discount becomes 0.
                    decimal descontoPercentual = row.IsNull("desconto_percentual") ? 0 : (decimal)row["desconto_percentual"];
                    // When items are not loaded these three collections stay null, and the
                    // pCarregarItens guard further down keeps the loop from touching them.
                    ClsNegociacaoItemVendidoCollection itensVendidos = pCarregarItens ? new ClsNegociacaoItemVendidoCollection() : null;
                    ClsNegociacaoItemVendidoCanceladoCollection itensCancelados = pCarregarItens ? new ClsNegociacaoItemVendidoCanceladoCollection() : null;
                    List<ClsNegociacaoItemDevolvido> itensDevolvidos = pCarregarItens ? new List<ClsNegociacaoItemDevolvido>() : null;
                    // Acertos and gift vouchers always get lists, because vouchers are read on
                    // every row and acertos are filled after the loop whatever pCarregarItens is.
                    List<ClsNegociacaoAcerto> acertos = new List<ClsNegociacaoAcerto>();
                    List<ClsValePresenteItem> valesPresente = new List<ClsValePresenteItem>();
                    // The second argument is true only when a payment option exists and
                    // valor_entrada is above 0. Because && stops early, valor_entrada is not read
                    // at all when opcao_pagamento is null.
                    ClsNegociacaoOpcaoPagamento opcaoPag = new ClsNegociacaoOpcaoPagamento(row.IsNull("opcao_pagamento") ? null : (string)row["opcao_pagamento"], !row.IsNull("opcao_pagamento") && ((decimal)row["valor_entrada"] > 0));

                    // The negotiation user is optional and becomes null with no
                    // negotiation_usuario id. Its profile string is turned into EnumPerfilUsuario
                    // through ClsEnums.Find.
                    ClsUsuario usuarioNeg = row.IsNull("negociacao_usuario_id_usuario") ? null : new ClsUsuario((long)row["negociacao_usuario_id_usuario"], (string)row["negociacao_usuario_login_usuario"], (string)row["negociacao_usuario_senha"], (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), (string)row["negociacao_usuario_perfil"]), (bool)row["negociacao_usuario_inativo"], (bool)row["negociacao_usuario_login_habilitado"], (string)row["negociacao_usuario_nome"], (decimal)row["negociacao_usuario_comissao"]);
                    
                    // 0 means the negotiation was not copied from another one.
                    long idNegCopiada = row.IsNull("id_negociacao_copiada") ? 0 : (long)row["id_negociacao_copiada"];
                    // A missing transmission time becomes default(DateTime), so the next flag
                    // records whether a real value was present.
                    DateTime dateTransmissao = !row.IsNull("data_hora_transmissao") ? (DateTime)row["data_hora_transmissao"] : new DateTime();
                    bool temDataTransmissao = !row.IsNull("data_hora_transmissao");
                    string nomeUsuario = row.IsNull("nome_usuario") ? null : (string)row["nome_usuario"];
                    // These columns are cast with no null check, so the query has to return a
                    // value for every row.
                    decimal acrescimo = (decimal) row["acrescimo_percentual"];
                    bool finalizada = (bool)row["isFinalizada"];
                    ClsECFMovimentacaoCupomFiscal cupomFiscal = cupom;

                    ClsClienteParticipante clienteParticipante;

                    // A participant is built only when id_cliente_participante is set, and its
                    // client is fetched again with ClsCliente.GetById. Missing text fields become
                    // empty strings, a missing birth date becomes DateTime.MinValue with a false
                    // flag, and the city is null when id_cidade_participante is null.
                    if (!row.IsNull("id_cliente_participante"))
                    {
                        clienteParticipante = new ClsClienteParticipante((long)row["id_cliente_participante"], ClsCliente.GetById((long)row["id_cliente"]),
                        (string)row["nome_participante"],
                        row.IsNull("data_nascimento_participante") ? DateTime.MinValue : (DateTime)row["data_nascimento_participante"],
                        row.IsNull("cargo_participante") ? "" : (string)row["cargo_participante"],
                        row.IsNull("email_participante") ? "" : (string)row["email_participante"],
                        row.IsNull("rg_participante") ? "" : (string)row["rg_participante"],
                        row.IsNull("cpf_participante") ? "" : (string)row["cpf_participante"],
                        !row.IsNull("data_nascimento_participante"),
                        new ClsEndereco(
                            row.IsNull("logradouro_participante") ? "" : (string)row["logradouro_participante"],
                            row.IsNull("numero_participante") ? "" : (string)row["numero_participante"],
                            row.IsNull("complemento_participante") ? "" : (string)row["complemento_participante"],
                            row.IsNull("bairro_participante") ? "" : (string)row["bairro_participante"],
                            row.IsNull("id_cidade_participante") ? null : new ClsCidade(
                                (long)row["id_cidade_participante"],
                                (int)row["cod_cidade_participante"],
                                (string)row["descricao_participante"],
                                (int)row["cod_estado_participante"],
                                (string)row["sigla_estado_participante"],
                                (int)row["populacao_participante"],
                                (bool)row["inativo_participante"]),
                            row.IsNull("cep_participante") ? "" : (string)row["cep_participante"],
                            row.IsNull("email_participante") ? "" : (string)row["email_participante"],
                            null,
                            row.IsNull("ponto_referencia_participante") ? "" :(string)row["ponto_referencia_participante"]
                        ),
                        row.IsNull("fone_participante") ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])row["fone_participante"]),
                        row.IsNull("obs_participante") ? "" : (string)row["obs_participante"],
                        (bool)row["autorizado_participante"],
                        new List<ClsImpressaoDigital>());
                    }
                    else { clienteParticipante = null; };

                    // The condition-discount payment type is kept nullable so an absent column
                    // value stays distinct from any enum member.
                    EnumTipoPagamento? tipoPagamentoDescCond;

                    if (!row.IsNull("tipo_pagamento_desconto_condicional"))
                    {
                        // The column holds an integer that is cast straight to the enum.
                        tipoPagamentoDescCond = (EnumTipoPagamento) (int) row["tipo_pagamento_desconto_condicional"];
                    }
                    else
                    {
                        tipoPagamentoDescCond = null;
                    }

                    // The tipo argument takes the first character of the column text and casts its
                    // character code to TipoCaixa. For example, text "A" gives the char 'A', which
                    // is 65. The payment condition is built only when id_condicao_pagamento is
                    // set, and a missing first-installment date falls back to DateTime.Now.
                    negFull = new ClsNegociacaoFull
                        (
                            negociacao,
                            descontoPercentual,
                            itensVendidos,
                            itensCancelados,
                            itensDevolvidos,
                            acertos,
                            valesPresente,
                            opcaoPag,
                            null,
                            usuarioNeg,
                            idNegCopiada,
                            dateTransmissao,
                            temDataTransmissao,
                            nomeUsuario,
                            acrescimo,
                            finalizada,
                            cupomFiscal,
                            null,
                            null,
                            null,
                            clienteParticipante,
                            tipoPagamentoDescCond,
                            row.IsNull("id_condicao_pagamento") ? null : new ClsConfigCondicaoPagamento((long)row["id_condicao_pagamento"],
                                (long)row["condicao_pagamento_codigo"],
                                (string)row["descricao_condicao_pagamento"],
                                (bool)row["inativo_condicao_pagamento"],
                                (bool)row["possui_entrada"],
                                (int)row["numero_parcelas"],
                                (int)row["dias_primeira_parcela"],
                                new List<ClsConfigCondicaoPagamentoFormaPagamento>(),
                                (bool)row["primeira_parcela_dias_fixa"],
                                row.IsNull("data_primeira_parcela") ? DateTime.Now : (DateTime) row["data_primeira_parcela"]
                            ),
                            (long)row["versao"], (TipoCaixa)(int)row["tipo"].ToString()[0]);

                    //Passa por id o endereco de entrega do cliente.
                    if (negFull.GetClienteCadastrado() != null && !row.IsNull("id_endereco_entrega"))
                        negFull.EnderecoEntrega = negFull.GetClienteCadastradoCompleto().Enderecos.FirstOrDefault(e => e.GetId() == (long)row["id_endereco_entrega"]);

                    // The installment list is created before the child sections because
                    // ExisteParcela and AddParcela fill it below, and caixa installments later
                    // look up their negotiation installment in it.
                    negFull.Parcelas = new List<ClsNegociacaoParcela>();

                    // The consumer note keeps a reference back to negFull; missing series and
                    // subseries stay null.
                    if (!row.IsNull("id_negociacao_nota_consumidor"))
                    {
                        negFull.NotaConsumidor = new ClsNotaConsumidor((long)row["id_negociacao_nota_consumidor"], negFull, (int)row["cfop_nota_consumidor"], (int)row["numero_nota_consumidor"], row.IsNull("serie_nota_consumidor") ? null : (string)row["serie_nota_consumidor"], row.IsNull("subserie_nota_consumidor") ? null : (string)row["subserie_nota_consumidor"], (DateTime)row["data_emissao_nota_consumidor"], (bool)row["hash_valido_nota_consumidor"]);
                    }

                    // id_transferencia_pedido only tells whether a transfer order exists; the
                    // order itself is loaded by negotiation through GetByNegociacao on
                    // pConnection.
                    if (!row.IsNull("id_transferencia_pedido"))
                    {
                        negFull.SetPedidoTransferencia(ClsTransferenciaPedido.GetByNegociacao(negFull, pConnection));
                    }

                    //Forma pagamento para entrada e saída de troco em caixa a vista
                    EnumFormaPagamentoTrocoSaida? formaTroco = !row.IsNull("forma_pagamento_troco_saida") ? (EnumFormaPagamentoTrocoSaida?)(int)row["forma_pagamento_troco_saida"] : null;

                    //Caixa
                    ClsCaixa caixa = new ClsCaixa((long)row["id_caixa"], (DateTime)row["data_hora"], negFull, (bool)row["hash_valido_caixa"], (bool)row["caixa_inativo"]);
                    // Alias for the negotiation just built, which is passed to the ClsCaixaFull
                    // constructor.
                    ClsNegociacaoFull negociacao2 = negFull;
                    // The entry payment form is stored as text and turned into the enum by
                    // ClsEnums.Find; a null value becomes Nenhum.
                    EnumFormaPagCaixaAVista formaPagEntrada = row.IsNull("forma_pagamento_entrada") ? EnumFormaPagCaixaAVista.Nenhum : (EnumFormaPagCaixaAVista)ClsEnums.Find(typeof(EnumFormaPagCaixaAVista), (string)row["forma_pagamento_entrada"]);
                    // Starts empty; caixa installments are added to caixaFull._parcelas on this
                    // and later rows of the group.
                    List<ClsCaixaParcela> parcelas = new List<ClsCaixaParcela>();
                    decimal valorRecebido = (decimal)row["valor_recebido"];
                    // A null finish option becomes Indefinido; otherwise the stored integer is
                    // cast to the enum.
                    OpcaoFinalizacaoCaixa opcaoFinalizacao = row.IsNull("opcao_finalizacao") ? OpcaoFinalizacaoCaixa.Indefinido : (OpcaoFinalizacaoCaixa)(int)row["opcao_finalizacao"];
                    // Unlike the negotiation user, the caixa user is read without null checks, so
                    // every row must carry it.
                    ClsUsuario usuarioCaixa = new ClsUsuario((long)row["caixa_usuario_id_usuario"], (string)row["caixa_usuario_login_usuario"], (string)row["caixa_usuario_senha"], (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), (string)row["caixa_usuario_perfil"]), (bool)row["caixa_usuario_inativo"], (bool)row["caixa_usuario_login_habilitado"], (string)row["caixa_usuario_nome"], (decimal)row["caixa_usuario_comissao"]);
                    EnumFormaPagamentoTrocoSaida? formaPagTroco = formaTroco;
                    // With no stored change due date, the current time is used.
                    DateTime vencimentoTroco = row.IsNull("vencimento_troco") ? DateTime.Now : (DateTime)row["vencimento_troco"];
                    // Missing COO and CCF become 0.
                    long coo = row.IsNull("coo") ? 0 : (long)row["coo"];
                    long ccf = row.IsNull("ccf") ? 0 : (long)row["ccf"];
                    // Attendances start empty and are not filled by this method.
                    List<ClsAtendimentoFull> atendimentos = new List<ClsAtendimentoFull>();

                    //Carrega CFE MFE
                    ClsCaixaCFeSat cfeSat;

                    //Se não está nulo ele vai preencher
                    if (!row.IsNull("id_cfe_sat"))
                    {
                        // First() throws InvalidOperationException if Get returns no CF-e SAT
                        // record for an id the row references.
                        cfeSat = ClsCaixaCFeSat.Get(null, null, (long)row["id_cfe_sat"], null, null, pConnection).First();
                    }
                    else
                    {
                        cfeSat = null;
                    }


                    ClsCaixaCFeMFe cfeMFe;

                    //Se não está nulo ele vai preencher
                    if (!row.IsNull("id_cfe_mfe"))
                    {
                        // Same pattern for CF-e MFe: fetched by id on pConnection, and First()
                        // throws when nothing comes back.
                        cfeMFe = ClsCaixaCFeMFe.Get(null, null, (long)row["id_cfe_Mfe"], null, null, pConnection).First();
                    }
                    else
                    {
                        cfeMFe = null;
                    }


                    // The new caixa becomes the current one, so the child sections below attach
                    // this row's and the following rows' records to it until id_caixa changes.
                    caixaFull = new ClsCaixaFull(caixa, negociacao2, formaPagEntrada, parcelas, valorRecebido, (OpcaoFinalizacaoCaixa)opcaoFinalizacao, usuarioCaixa, formaPagTroco, vencimentoTroco, coo, ccf, atendimentos, cfeSat, cfeMFe);
                    result.Add(caixaFull);
                }

                // Carrega Caixa Parcela Vale Presente
                if (!row.IsNull("id_negociacao_vale_presente"))
                {
                    // The join repeats the same voucher on several rows, so it is added only once
                    // per id.
                    if (!negFull.ValesPresente.Any(v => v.GetId() == (long)row["id_negociacao_vale_presente"]))
                    {
                        // The voucher's accounting installment stays null when the row has no id
                        // or the lançamento is not found, since ?. leaves lanParcela null in that
                        // case.
                        ClsLancamentoParcela lanParcela = null;
                        if (!row.IsNull("id_pc_lancamento_parcela_vale_presente"))
                        {
                            // The whole lançamento is loaded and its installment is then picked
                            // out of its Parcelas by the same id.
                            ClsLancamentoFull lanFull = ClsNegociacaoFull.GetLancamentoDaParcela((long)row["id_pc_lancamento_parcela_vale_presente"]);
                            lanParcela = lanFull?.Parcelas.Find(p => p.GetId() == (long)row["id_pc_lancamento_parcela_vale_presente"]);
                        }
                        negFull.AddValePresente(new ClsValePresenteItem(negFull, (long)row["id_negociacao_vale_presente"], row.IsNull("observacao_vale_presente") ? null : (string)row["observacao_vale_presente"], (decimal)row["valor_vale_presente"], lanParcela));
                    }
                }

                // Carrega Caixa Parcela Recebida
                if (!row.IsNull("negociacao_parcela_id_negociacao_parcela"))
                {
                    // Negotiation installments are also repeated by the join, so ExisteParcela
                    // filters ids already added; the payment form goes to AddParcela as the raw
                    // string.
                    if (!negFull.ExisteParcela((long)row["negociacao_parcela_id_negociacao_parcela"]))
                    {
                        negFull.AddParcela(
                            (long)row["negociacao_parcela_id_negociacao_parcela"],
                            (DateTime)row["negociacao_parcela_data_vencimento"],
                            (decimal)row["negociacao_parcela_valor"],
                            (string)row["negociacao_parcela_forma_pagamento"]
                        );
                    }
                }

                // Item collections exist only when pCarregarItens is true, so all three item
                // sections are skipped otherwise.
                if (pCarregarItens)
                {
                    // Carrega Item Vendido
                    if (!row.IsNull("id_negociacao_item_vendido"))
                    {
                        // A sold item is added once per id, even when its row repeats for other
                        // children.
                        if (!negFull.ItensVendidos.Exists(i => i.GetId() == (long)row["id_negociacao_item_vendido"]))
                        {
                            //Obtem Produto/Serviço, conforme o Id de cada um
                            IProdutoOuServico pos = null;
                            // A product is fetched by id on each new item; a service is matched in
                            // the list loaded at the start.
                            if (!row.IsNull("id_produto_vendido"))
                            {
                                pos = Cadastros.Produto.ClsProduto.GetById((long)row["id_produto_vendido"]);
                            }
                            else if (!row.IsNull("id_servico"))
                            {
                                // A service id that is not in the preloaded list throws instead of
                                // adding an item with no product or service.
                                pos = lServicos.FirstOrDefault(s => s.GetId() == (long)row["id_servico"]) ?? throw new Exception("Serviço não encontrado.");
                            }
                            else
                            {
                                // A sold item row must reference either a product or a service;
                                // with neither, loading stops with an exception.
                                throw new Exception("Item vendido não é produto nem serviço.");
                            }

                            //Obtém Item Cupom Fiscal, se estiver carregando cupons fiscais
                            ClsECFMovimentacaoCupomFiscalItem itemCF = null;
                            // The coupon item link is only resolved when coupons are loaded. Find
                            // returns null when the coupon has no item with that id.
                            if (pCarregarCuponsFiscais && !row.IsNull("id_ecf_movimentacao_cupom_fiscal_item"))
                            {
                                // Throws when the item points to a coupon item but the caixa row
                                // had no id_ecf_movimentacao, so no coupon was loaded at creation.
                                if (negFull.CupomFiscal == null) throw new Exception("Cupom Fiscal não foi carregado.");
                                itemCF = negFull.CupomFiscal.Itens.Find(i => i.GetId() == (long)row["id_ecf_movimentacao_cupom_fiscal_item"]);
                            }

                            //Add Item Normal
                            negFull.ItensVendidos.Add(new ClsNegociacaoItemVendido
                            (
                                negFull,
                                (long)row["id_negociacao_item_vendido"],
                                pos,
                                (decimal)row["qtd_vendida"],
                                row.IsNull("desconto_percentual_item_vendido") ? 0 : (decimal)row["desconto_percentual_item_vendido"],
                                (decimal)row["preco_bruto_unitario"],
                                (decimal)row["valor_acrescimo_padrao"],
                                row.IsNull("id_os_servico") ? 0 : (long)row["id_os_servico"],
                                row.IsNull("id_os_produto") ? 0 : (long)row["id_os_produto"],
                                row.IsNull("descricao_unidade") ? null : (string)row["descricao_unidade"],
                                row.IsNull("numero_casas_decimais_unidade") ? 0 : (int)row["numero_casas_decimais_unidade"],
                                !row.IsNull("unidade_ou_hora_servico") && (bool)row["unidade_ou_hora_servico"],
                                itemCF,
                                (bool)row["hash_valido_item_vendido"],
                                (int)row["numero_item_vendido"],
                                row.IsNull("cod_ncm") ? pos.CodNcm : (string)row["cod_ncm"],
                                row.IsNull("id_pedido_condicional_item") ? null : (long?)row["id_pedido_condicional_item"],
                                row.IsNull("preco_custo_produto_item_vendido") ? 0 : (decimal)row["preco_custo_produto_item_vendido"],
                                row.IsNull("outros_custos_produto_item_vendido") ? 0 : (decimal)row["outros_custos_produto_item_vendido"],
                                !row.IsNull("venda_entrega_futura") && (bool)row["venda_entrega_futura"],
                                row.IsNull("id_atendimento_item_item_vendido") ? null : (long?)row["id_atendimento_item_item_vendido"],
                                (bool)row["tem_taxa_servico_vinculada_item_vendido"],
                                !row.IsNull("gorjeta_item_vendido") && (bool)row["gorjeta_item_vendido"],
                                row.Get<string>("descricao_informada_servico"),
                                row.Get<bool>("finalizado_nfse")
                            ));
                        }
                    }

                    // Carrega Item Vendido Cancelado
                    if (!row.IsNull("id_negociacao_item_vendido_cancelado"))
                    {
                        // Cancelled items follow the same rules as sold items: one per id, and
                        // each must be a product or a service.
                        if (!negFull.ItensCancelados.Exists(i => i.GetId() == (long)row["id_negociacao_item_vendido_cancelado"]))
                        {
                            //Obtem Produto/Serviço, conforme o Id de cada um
                            IProdutoOuServico pos = null;
                            // The product or service comes from the _cancelado columns, looked up
                            // the same way as for sold items.
                            if (!row.IsNull("id_produto_vendido_cancelado"))
                            {
                                pos = Cadastros.Produto.ClsProduto.GetById((long)row["id_produto_vendido_cancelado"]);
                            }
                            else if (!row.IsNull("id_servico_cancelado"))
                            {
                                // A service missing from the preloaded list throws here too.
                                pos = lServicos.FirstOrDefault(s => s.GetId() == (long)row["id_servico_cancelado"]) ?? throw new Exception("Serviço não encontrado.");
                            }
                            else
                            {
                                // A cancelled item row with neither product nor service id is
                                // rejected.
                                throw new Exception("Item vendido não é produto nem serviço.");
                            }

                            //Obtém Item Cupom Fiscal Cancelamento, se estiver carregando cupons fiscais
                            ClsECFMovimentacaoCupomFiscalItem itemCFCancelamento = null;
                            // The cancelled coupon item is matched against the coupon already
                            // attached to the negotiation.
                            if (pCarregarCuponsFiscais && !row.IsNull("id_ecf_movimentacao_cupom_fiscal_item_cancelado"))
                            {
                                // Find returns null when the coupon has no item with this id.
                                itemCFCancelamento = negFull.CupomFiscal.Itens.Find(i => i.GetId() == (long)row["id_ecf_movimentacao_cupom_fiscal_item_cancelado"]);
                            }

                            //Add Item Cancelado
                            negFull.ItensCancelados.Add(new ClsNegociacaoItemVendidoCancelado
                            (
                                pos,
                                (decimal)row["qtd_vendida_cancelado"],
                                row.IsNull("desconto_percentual_item_vendido_cancelado") ? 0 : (decimal)row["desconto_percentual_item_vendido_cancelado"],
                                (decimal)row["preco_bruto_unitario_cancelado"],
                                (decimal)row["valor_acrescimo_padrao_cancelado"],
                                negFull,
                                row.IsNull("id_os_servico_cancelado") ? 0 : (long)row["id_os_servico_cancelado"],
                                row.IsNull("id_os_produto_cancelado") ? 0 : (long)row["id_os_produto_cancelado"],
                                row.IsNull("descricao_unidade_cancelado") ? null : (string)row["descricao_unidade_cancelado"],
                                row.IsNull("numero_casas_decimais_unidade_cancelado") ? 0 : (int)row["numero_casas_decimais_unidade_cancelado"],
                                !row.IsNull("unidade_ou_hora_servico_cancelado") && (bool)row["unidade_ou_hora_servico_cancelado"],
                                itemCFCancelamento,
                                (bool)row["hash_valido_item_vendido_cancelado"],
                                (int)row["numero_item_vendido_cancelado"],
                                (long)row["id_negociacao_item_vendido_cancelado"],
                                row.IsNull("cod_ncm_cancelado") ? pos.CodNcm : (string)row["cod_ncm_cancelado"],
                                row.IsNull("id_atendimento_item_item_vendido_cancelado") ? null : (long?)row["id_atendimento_item_item_vendido_cancelado"],
                                (bool)row["tem_taxa_servico_vinculada_item_vendido_cancelado"],
                                row.Get<string>("descricao_informada_servico_cancelado"),
                                row.Get<bool>("finalizado_nfse_item_vendido_cancelado")
                            ));
                        }
                    }

                    // Carrega Caixa Item Devolvido
                    if (!row.IsNull("id_negociacao_item_devolvido"))
                    {
                        // Returned items are added once per id and are always products, fetched
                        // with GetById.
                        if (!negFull.ItensDevolvidos.Exists(i => i.GetId() == (long)row["id_negociacao_item_devolvido"]))
                        {
                            // id_produto_devolvido is cast without a null check, so every
                            // returned-item row needs it.
                            ClsProduto prod = Cadastros.Produto.ClsProduto.GetById((long)row["id_produto_devolvido"]);
                            negFull.ItensDevolvidos.Add(new ClsNegociacaoItemDevolvido(
                                (long)row["id_negociacao_item_devolvido"],
                                negFull,
                                prod,
                                (decimal)row["qtd_devolvida"],
                                (decimal)row["preco_liquido_unitario_item_devolvido"],
                                row.IsNull("id_negociacao_item_vendido_item_devolvido") ? 0 : (long)row["id_negociacao_item_vendido_item_devolvido"],
                                row.IsNull("id_negociacao_item_vendido_item_devolvido") ? "" : (string)row["descricao_unidade_item_vendido_devolvido"],
                                row.IsNull("id_negociacao_item_vendido_item_devolvido") ? 0 : (int)row["numero_casas_decimais_unidade_item_vendido_devolvido"],
                                row.IsNull("preco_custo_produto_item_devolvido") ? 0 : (decimal)row["preco_custo_produto_item_devolvido"],
                                row.IsNull("outros_custos_produto_item_devolvido") ? 0 : (decimal)row["outros_custos_produto_item_devolvido"]
                            ));
                        }
                    }
                }

                // Carrega Caixa Parcela
                if (!row.IsNull("caixa_parcela_id_caixa_parcela"))
                {
                    if (!caixaFull.Parcelas.Exists(p => p.GetId() == (long)row["caixa_parcela_id_caixa_parcela"]))
                    {
                        // The financial institution is optional; Convert.ToInt64 accepts whichever
                        // integer type the column holds, and FirstOrDefault gives null when the
                        // lookup finds nothing.
                        var ifinn = (row.IsNull("id_instituicao_financeira")) ? null : ClsInstituicaoFinanceira.Get(null, null, true, Convert.ToInt64(row["id_instituicao_financeira"]), false, pConnection).FirstOrDefault();

                        // The caixa installment is linked to the negotiation installment with the
                        // same id, which is found only if that installment was added on this row
                        // or an earlier one of the group. A null card brand stays null; otherwise
                        // its text is parsed into EnumBandeiraCartao ignoring case.
                        caixaFull._parcelas.Add(new ClsCaixaParcela
                        (
                            (long)row["caixa_parcela_id_caixa_parcela"],
                            caixaFull,
                            row.IsNull("caixa_parcela_id_negociacao_parcela") ? null : caixaFull.GetNegociacao().Parcelas.Find(p => (long?)row["caixa_parcela_id_negociacao_parcela"] == p.GetId()),
                            (DateTime)row["caixa_parcela_data_vencimento"],
                            (EnumFormaPagCaixaAPrazo)ClsEnums.Find(typeof(EnumFormaPagCaixaAPrazo), (string)row["caixa_parcela_forma_pagamento"]),
                            (decimal)row["caixa_parcela_valor"],
                            row.IsNull("caixa_parcela_coo_ccd") ? 0 : (long)row["caixa_parcela_coo_ccd"],
                            row.IsNull("caixa_parcela_id_tef_retorno") ? null : TEF.ClsTEFRetorno.Get((long)row["caixa_parcela_id_tef_retorno"], pConnection),
                            (bool)row["hash_valido_caixa_parcela"],
                            row.IsNull("documento") ? null : (string)row["documento"],
                            row.IsNull("serie") ? null : (string)row["serie"],
                            row.IsNull("obs") ? null : (string)row["obs"],
                            row.IsNull("id_cfe_mfe_pos") ? null : ClsPOS.Get((long)row["id_cfe_mfe_pos"]),
                            row.IsNull("credito_ou_debito_cartao") ? null : (bool?)row["credito_ou_debito_cartao"],
                            ifinn != null ? ifinn : null,
                            row.IsNull("bandeira_cartao") ? null : (EnumBandeiraCartao?)Enum.Parse(typeof(EnumBandeiraCartao), row["bandeira_cartao"].ToString(), true),
                            row.IsNull("numero_autorizacao_nfce") ? null : (string)row["numero_autorizacao_nfce"],
                            row.IsNull("id_ordem_pagamento_caixa_parcela") ? null : (long?)row["id_ordem_pagamento_caixa_parcela"],
                            row.IsNull("id_ordem_pagamento_transacao_caixa_parcela") ? null : OrdemPagamento.ClsOrdemPagamentoTransacao.Get((long)row["id_ordem_pagamento_transacao_caixa_parcela"], pConnection),
                            (bool)row["cobranca_paga_pelo_pix_manual"],
                            row.IsNull("id_fatura_conta_digital") ? null :
                                (long?)row["id_fatura_conta_digital"],
                            row.IsNull("cobranca_paga_pela_conta_digital") ? null :
                                (bool?)row["cobranca_paga_pela_conta_digital"],
                            row.IsNull("conta_digital_ignorada") ? null : (bool?) row["conta_digital_ignorada"]
                        ));
                    }
                }
            }

            // With no caixas there are no negotiation ids, and the IN list of the query below
            // would be empty, which PostgreSQL rejects as a syntax error.
            if (result.Count == 0) return result;

            // Carrega Acessórios da Negociação
            //Obs: Carrega acessorios, com um select separado, para não complicar carregamento de caixa com negociacao.
            DataTable acessorios = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(new NpgsqlCommand($@"
                SELECT
	                negociacao_acerto.id_negociacao,
	                /* Negociação */
	                fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS id_fonte,

	                pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                pc_lancamento_parcela.pc_codigo_destino, 
	                pc_lancamento_parcela.documento, 
	                pc_lancamento_parcela.serie, 
	                pc_lancamento_parcela.valor AS valor_parcela, 
	                pc_lancamento_parcela.obs AS obs_parcela, 
	                pc_lancamento_parcela.data_vencimento AS vencimento_parcela, 
	                pc_lancamento_parcela.liquidada, 

	                /* Lançamento */ 
	                pc_lancamento.id_pc_lancamento, 
	                pc_lancamento.data_emissao, 
	                pc_lancamento.obs AS obs_lancamento, 
	                fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS fonte , 

	                /* Destino */ 
	                pc_itens_destino.id_pc_itens AS destino_id_pc_itens, 
	                pc_itens_destino.pc_codigo AS destino_pc_codigo, 
	                pc_itens_destino.descricao AS destino_descricao, 
	                pc_itens_destino.pc_codigo_pai AS destino_pc_codigo_pai, 
	                pc_itens_destino.dre_ou_bp AS destino_dre_ou_bp, 
	                pc_itens_destino.credito_ou_debito AS destino_credito_ou_debito, 
	                pc_itens_destino.flutuante AS destino_flutuante, 
	                pc_itens_destino.valor_ativo AS destino_valor_ativo, 

	                pc_itens_destino.credito_ou_debito,

	                /* Acerto */
	                negociacao_acerto.id_negociacao_acerto, 
	                negociacao_acerto.juros, 
	                negociacao_acerto.desconto AS desconto_acerto, 
	                negociacao_acerto.dias_carencia, 
	                negociacao_acerto.multa, 
	                negociacao_acerto.juros_simples_ou_composto,

	                /* Data de liquidação */
	                COALESCE(lancamento_fonte.data_emissao, lancamento_fonte_parcela.data_emissao) AS data_liquidacao
                FROM 
	                negociacao_acerto
	
	                /* Acerto */
	                LEFT JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento_parcela = negociacao_acerto.id_pc_lancamento_parcela
	                LEFT JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento 
	                LEFT JOIN pc_itens AS pc_itens_destino ON pc_itens_destino.pc_codigo = pc_lancamento_parcela.pc_codigo_destino

	                /* Lançamento Fonte e Lançamento Parcela */
	                LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento_parcela =  pc_lancamento_parcela.id_pc_lancamento_parcela
	                LEFT JOIN pc_lancamento AS lancamento_fonte ON lancamento_fonte.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento

	                LEFT JOIN pc_lancamento_parcela AS parcela_fonte ON parcela_fonte.id_pc_lancamento_parcela_owner = pc_lancamento_parcela.id_pc_lancamento_parcela
	                LEFT JOIN pc_lancamento AS lancamento_fonte_parcela ON lancamento_fonte_parcela.id_pc_lancamento = parcela_fonte.id_pc_lancamento 
                WHERE
	                negociacao_acerto.id_negociacao IN ({string.Join(",", result.Select(c => c.Negociacao.GetId()))})
                ORDER BY
	                negociacao_acerto.id_negociacao_acerto ASC;
            "), null);

            // Each acerto row is attached to the negotiation of the caixa whose negotiation id
            // matches. negFull is reused here only as a pointer to that negotiation.
            foreach (DataRow row in acessorios.Rows)
            {
                negFull = result.Find(c => c.GetNegociacao().GetId() == (long)row["id_negociacao"]).GetNegociacao();

                // The left joins to the source lançamentos can return the same acerto more than
                // once, so each acerto id is added only once. Rows come ordered by acerto id, so
                // acertos are added in ascending id order.
                if (!negFull.Acertos.Exists(a => a.GetId() == (long)row["id_negociacao_acerto"]))
                {
                    // Builds the receivable or payable behind the acerto. A null due date becomes
                    // DateTime.Now with a false flag, a null destination flutuante counts as true,
                    // the open flag is the negation of liquidada, and the liquidation date comes
                    // from the query's COALESCE of the source lançamento and the owner-parcela
                    // lançamento, with DateTime.MinValue when both are null.
                    ClsContasPagarOuReceber conta = new ClsContasPagarOuReceber(
                        (long)row["id_pc_lancamento_parcela"],
                        (long)row["id_pc_lancamento"],
                        (decimal)row["valor_parcela"],
                        new ClsPlanoDeContasItem((string)row["destino_pc_codigo"], row.IsNull("destino_pc_codigo_pai") ? null : (string)row["destino_pc_codigo_pai"], row.IsNull("destino_descricao") ? null : (string)row["destino_descricao"], (bool)row["destino_dre_ou_bp"], new List<ClsPlanoDeContasItem>(), (bool)row["destino_credito_ou_debito"], row.IsNull("destino_flutuante") || (bool)row["destino_flutuante"], false, (decimal)row["destino_valor_ativo"]),
                        row.IsNull("vencimento_parcela") ? DateTime.Now : (DateTime)row["vencimento_parcela"],
                        !row.IsNull("vencimento_parcela"),
                        (DateTime)row["data_emissao"],
                        row.IsNull("fonte") ? null : (string)row["fonte"],
                        row.IsNull("id_fonte") ? 0 : (long)row["id_fonte"],
                        row.IsNull("documento") ? null : (string)row["documento"],
                        !(bool)row["liquidada"],
                        row.IsNull("data_liquidacao") ? DateTime.MinValue : (DateTime)row["data_liquidacao"]
                    );

                    // Interest, grace days, discount, fine and interest type are copied only when
                    // the destination account's CreditoOuDebito is true. In that case the
                    // liquidation day is set to the negotiation date, so charges are reckoned up
                    // to when the sale happened.
                    if (conta.GetPcDestino().CreditoOuDebito)
                    {
                        conta.Juros = (decimal)row["juros"];
                        conta.DiasCarencia = (int)row["dias_carencia"];
                        conta.DescontoPercentual = (decimal)row["desconto_acerto"];
                        conta.Multa = (decimal)row["multa"];
                        conta.JurosSimplesOuComposto = (bool)row["juros_simples_ou_composto"];
                        conta.diaLiquidacao = negFull.Data;
                    }


                    // Wraps the account in an acerto tied to its negotiation and adds it to the
                    // negotiation's list.
                    negFull.Acertos.Add(new ClsNegociacaoAcerto((long)row["id_negociacao_acerto"], negFull, new ClsAcertoCtaPagarReceber(conta)));
                }
            }

            // Returns the caixas in the order their first row appeared in the input table.
            return result;
        }
    }
}
