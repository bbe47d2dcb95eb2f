/*
 * Keeps a local record of payment orders sent to a POS for an attendance in table ordem_pagamento,
 * and builds those orders. CriarOrdemPagamento turns an attendance into a contract with items,
 * fees and customer and location text, sends it through ClsOrdemPagamentoHttpClient and upserts
 * the returned id and times. Get reads rows back, CancelarOrdemPagamento deletes a row and then
 * cancels remotely, and SelecionarPOS lets the user pick the target POS. Upsert, Delete and Get
 * set their optional connection on the command before the shared ClsBDPostgreSQL instance runs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using JalneRo.OrdemPagamento.DataContracts;
using FenvoVex.Extensions;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.Atendimento;
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;

namespace JalneRo.OrdemPagamento
{
    public class ClsOrdemPagamento
    {
		/// <summary>
		/// The order's key, set only by the constructor; Upsert uses it as the conflict target and
		/// Delete uses it as the filter.
		/// </summary>
		public long IdOrdemPagamento { get; private set; }

		public long IdAtendimento { get; set; }
		public long IdPOS { get; set; }
		public string NomePOS { get; set; }

        public DateTime DataHoraCriada { get; set; } = DateTime.Now;
        public DateTime? DataHoraFinalizada { get; set; }

        /// <summary>
        /// An order counts as pending exactly while it has no finalization time, so Pendente and
        /// Finalizada are always opposites.
        /// </summary>
        public bool Pendente => !DataHoraFinalizada.HasValue;
        public bool Finalizada => DataHoraFinalizada.HasValue;
        /// <summary>
        /// Example: created at 14:05 on a POS named "Caixa 1", it yields Ordem de pagamento criada
        /// às 14:05 no POS "Caixa 1"; a finalized order yields an empty string.
        /// </summary>
        public string OrdemPagamentoDisplay => Pendente
            ? "Ordem de pagamento criada às " + DataHoraCriada.ToString("HH:mm") + " no POS \"" + NomePOS + "\""
            : "";

        public ClsOrdemPagamento(
            long idOrdemPagamento,
            long idAtendimento,
            long idPOS,
            string nomePOS,
            DateTime dataHoraCriada,
            DateTime? dataHoraFinalizada
        )
        {
            IdOrdemPagamento = idOrdemPagamento;
            IdAtendimento = idAtendimento;
            IdPOS = idPOS;
            NomePOS = nomePOS;
            DataHoraCriada = dataHoraCriada;
            DataHoraFinalizada = dataHoraFinalizada;
        }

        /// <summary>
        /// Builds a new instance from the same six values, so changing the copy's settable
        /// properties leaves this instance unchanged.
        /// </summary>
        public ClsOrdemPagamento Clone()
            => new ClsOrdemPagamento(
                this.IdOrdemPagamento,
                this.IdAtendimento,
                this.IdPOS,
                this.NomePOS,
                this.DataHoraCriada,
                this.DataHoraFinalizada
            );

        /// <summary>
        /// Inserts every column for a new id. For an existing id, only data_hora_finalizada is
        /// overwritten, so the attendance, POS, POS name and creation time keep the values first
        /// saved.
        /// </summary>
        public void Upsert(NpgsqlConnection? connection = null)
        {
            var cmd = new NpgsqlCommand(@"
                INSERT INTO ordem_pagamento(
                    id_ordem_pagamento,
                    id_atendimento,
                    id_pos,
                    nome_pos,
                    data_hora_criada,
                    data_hora_finalizada
                ) VALUES (
                    @id_ordem_pagamento,
                    @id_atendimento,
                    @id_pos,
                    @nome_pos,
                    @data_hora_criada,
                    @data_hora_finalizada
                ) ON CONFLICT (
                    id_ordem_pagamento
                ) DO UPDATE SET
                    data_hora_finalizada = EXCLUDED.data_hora_finalizada;
            ", connection);
            cmd.Parameters.AddWithValue("@id_ordem_pagamento", this.IdOrdemPagamento);
            cmd.Parameters.AddWithValue("@id_atendimento", this.IdAtendimento);
            cmd.Parameters.AddWithValue("@id_pos", this.IdPOS);
            cmd.Parameters.AddWithValue("@nome_pos", this.NomePOS);
            cmd.Parameters.AddWithValue("@data_hora_criada", this.DataHoraCriada);
            cmd.Parameters.AddWithValue("@data_hora_finalizada", this.DataHoraFinalizada);
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Delete(NpgsqlConnection? connection = null)
        {
            var cmd = new NpgsqlCommand("DELETE FROM ordem_pagamento WHERE id_ordem_pagamento = @id_ordem_pagamento;", connection);
            cmd.Parameters.AddWithValue("@id_ordem_pagamento", this.IdOrdemPagamento);
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsOrdemPagamento> Get(long? idAtendimento = null, bool somentePendentes = false, NpgsqlConnection? connection = null)
        {
            var ordens = new List<ClsOrdemPagamento>();
            var cmd = new NpgsqlCommand();
            var conditions = new List<string>();
            if (idAtendimento.HasValue)
            {
                conditions.Add("id_atendimento = @id_atendimento");
                cmd.Parameters.AddWithValue("@id_atendimento", idAtendimento);
            }
            if (somentePendentes) conditions.Add("data_hora_finalizada IS NULL");

            var cmdText = $@"
                SELECT *
                FROM ordem_pagamento
            ";

            // The WHERE clause is appended only when there is a condition, because an empty one
            // would be invalid SQL.
            if (conditions.Count > 0) 
                cmdText += $" WHERE {string.Join(" AND ", conditions)}";

            cmdText += " ORDER BY data_hora_criada;";

            cmd.CommandText = cmdText;
            cmd.Connection = connection;

            // Each row read becomes one order, with 0, null or new DateTime() passed as the
            // default for each column.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                ordens.Add(new ClsOrdemPagamento(
                    idOrdemPagamento: dr.Get("id_ordem_pagamento", 0L),
                    idAtendimento: dr.Get("id_atendimento", 0L),
                    idPOS: dr.Get("id_pos", 0L),
                    nomePOS: dr.Get<string?>("nome_pos", null),
                    dataHoraCriada: dr.Get("data_hora_criada", new DateTime()),
                    dataHoraFinalizada: dr.Get<DateTime?>("data_hora_finalizada", null)
                ));
            });

            return ordens;
        }

        /// <summary>
        /// Returns the POS passed as the sender of the dialog's btnInAltClick_user event. That
        /// sender may be null, which is returned as null. If the dialog closes without raising the
        /// event, an exception is thrown instead, so a null result and a closed dialog stay
        /// distinguishable.
        /// </summary>
        public static ClsConfigOrdemPagamentoPOS? SelecionarPOS(ClsConfigOrdemPagamento config)
        {
            ClsConfigOrdemPagamentoPOS? pos = null;
            bool ignoradoOuSelecionado = false;
            var frmSelecionarPOS = new FrmSelecionarPOS(config.POSs);
            // The flag records that the event fired at all, separately from whatever value it
            // carried.
            frmSelecionarPOS.btnInAltClick_user += (object? posSelecionado, EventArgs _) =>
            {
                ignoradoOuSelecionado = true;
                pos = (ClsConfigOrdemPagamentoPOS?)posSelecionado;
            };
            frmSelecionarPOS.ShowDialog();
            if (!ignoradoOuSelecionado)
                throw new Exception("Nenhum POS selecionado.");
            return pos;
        }

        /// <summary>
        /// The local row is deleted before the HTTP cancel, and both run inside the callback given
        /// to ExecutaTransacao.
        /// </summary>
        public static void CancelarOrdemPagamento(ClsOrdemPagamento ordemPagamento)
        {
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(_ =>
            {
                ordemPagamento.Delete();

                var ordemPagamentoHttpClient = new ClsOrdemPagamentoHttpClient();
                ordemPagamentoHttpClient.CancelarOrdemPagamento(ordemPagamento.IdOrdemPagamento);
            });
        }

        /// <summary>
        /// Requires a nonzero amount still to pay. A delivery also requires a customer name, and a
        /// delivery to an address also requires a full address; each failure throws before anything
        /// is sent.
        /// </summary>
        public static ClsOrdemPagamento CriarOrdemPagamento(ClsConfigOrdemPagamentoPOS pos, ClsAtendimentoFull atendimento)
        {
            if (atendimento.Pagamento.ValorFaltaPagar == decimal.Zero)
                throw new Exception("Atendimento não possui valor a pagar.");

            string cliente;
            string localizacao;
            string localizacaoFull = "";
            if (atendimento.IsDelivery)
            {
                if (string.IsNullOrWhiteSpace(atendimento.Cliente?.Nome))
                    throw new Exception("Para enviar a ordem de pagamento é necessário informar o nome do cliente no delivery.");
                // For delivery to an address, the full address goes into cliente and into the
                // full-location field, and the delivery's customer display goes into localizacao.
                if (atendimento.Delivery.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
                {
                    if (string.IsNullOrWhiteSpace(atendimento.Delivery.EnderecoDelivery?.EnderecoCompleto))
                        throw new Exception("Para enviar a ordem de pagamento é necessário informar um endereço do cliente no delivery.");
                    cliente = atendimento.Delivery.EnderecoDelivery.EnderecoCompleto;
                    localizacao = atendimento.Delivery.ClienteDisplay;
                    localizacaoFull = atendimento.Delivery.EnderecoDelivery.EnderecoCompleto;
                }
                else
                {
                    // Other delivery types send the customer display as cliente and "Delivery - "
                    // plus the delivery type display as location, leaving the full address empty.
                    cliente = atendimento.Delivery.ClienteDisplay;
                    localizacao = "Delivery - " + atendimento.Delivery.TipoEntregaDisplay;
                }
            }
            else
            {
                // Outside delivery, the customer text is the attendance type display plus its
                // number, for example "Mesa" and 12 give "Mesa 12". The location stays empty when
                // none is set.
                cliente = $"{atendimento.TipoAtendimentoDisplay} {atendimento.NumeroTipoAtendimento}";
                localizacao = string.IsNullOrWhiteSpace(atendimento.Localizacao) ? "" : atendimento.LocalizacaoDisplay;
            }

            // The contract goes out with id 0, no status and no payments. The id and times stored
            // locally come from the contract the HTTP call returns.
            var ordem = new ClsOrdemPagamentoContract(
                id: 0,
                idPOS: pos.IdPOS,
                idStatus: null,
                dataHoraCriada: DateTime.Now,
                dataHoraFinalizada: null,
                cliente: cliente,
                localizacao: localizacao,
                clienteDisplay: atendimento.ClienteDisplay,
                clienteDocumento: atendimento.Cliente?.CpfCnpjFormatado,
                clienteEnderecoCompleto: localizacaoFull,
                clienteTelefone: atendimento.Cliente?.FonesDisplay,
                observacoes: atendimento.Obs,
                itens: CriarItensOrdemPagamentoContract(atendimento),
                taxas: CriarTaxasOrdemPagamentoContract(atendimento),
                pagamentos: new List<ClsOrdemPagamentoPagamentoContract>(),
                valorRestante: atendimento.Pagamento.ValorFaltaPagar,
                descontoReais: atendimento.DescontoReaisPagamento,
                acrescimoReais: atendimento.ValorTotalAcrescimosUnitarioItens
            );

            var ordemPagamentoHttp = new ClsOrdemPagamentoHttpClient();
            var ordemPagamentoContract = ordemPagamentoHttp.EnviarOrdemPagamento(ordem);

            // The POS name comes from the chosen POS and the attendance id from the attendance,
            // since neither is taken from the response.
            var result = new ClsOrdemPagamento(
                ordemPagamentoContract.Id,
                atendimento.GetId(),
                ordemPagamentoContract.IdPOS,
                pos.Nome,
                ordemPagamentoContract.DataHoraCriada,
                ordemPagamentoContract.DataHoraFinalizada
            );
            // The local row is written only after sending returns, so a failed send leaves nothing
            // stored locally.
            result.Upsert();
            return result;
        }

        /// <summary>
        /// Builds one contract line per non-cancelled plain item, and one line with quantity 1 per
        /// group of items that form a mixed product.
        /// </summary>
        private static List<ClsOrdemPagamentoItemContract> CriarItensOrdemPagamentoContract(ClsAtendimentoFull atendimento)
        {
            var itens = new List<ClsOrdemPagamentoItemContract>();

            var itensIgnoradosProdutoMisto = new List<ClsAtendimentoItem>();
            foreach (var item in atendimento.Itens.Where(it => !it.Cancelado))
            {
                if (item.TemItemMisto)
                {
                    // All members of a group are recorded the first time any member is seen, so
                    // later members with the same id are skipped. Example: for members X and Y, X
                    // emits the group line and Y is skipped.
                    if (itensIgnoradosProdutoMisto.Any(it => it.GetId() == item.GetId()))
                        continue;
                    itensIgnoradosProdutoMisto.AddRange(item.ItemMisto.ItensDoProdutoMisto);
                    // Each member becomes a zero-priced subitem whose description carries its
                    // product name and total value.
                    var subitens = item.ItemMisto.ItensDoProdutoMisto.Select(it =>
                    {
                        // In a combo, a member's selected options, each with its price, plus its
                        // note become newline-separated notes on its subitem.
                        if (it.ItemMisto.IsCombo)
                        {
                            var extras = it.Opcoes.Where(it2 => it2.Selecionado).Select(opcao =>
                                $"+ {opcao.Descricao} ({opcao.Preco:C2})"
                            ).ToList();
                            if (!string.IsNullOrWhiteSpace(it.Obs))
                                extras.Add(it.Obs);
                            return new ClsOrdemPagamentoSubItemContract(
                                id: 0,
                                idOrdemPagamentoItem: 0,
                                descricao: $"{it.DescricaoProduto} {it.ValorTotal:C2}",
                                preco: 0,
                                notasMesa: string.Join("\n", extras)
                            );
                        }
                        else
                        {
                            return new ClsOrdemPagamentoSubItemContract(
                                id: 0,
                                idOrdemPagamentoItem: 0,
                                descricao: $"{it.DescricaoProduto} {it.ValorTotal:C2}",
                                preco: 0,
                                notasMesa: null
                            );
                        }
                    }).ToList();
                    // A non-combo group adds its own selected options as zero-priced subitems,
                    // with the price shown in the description.
                    if (!item.ItemMisto.IsCombo)
                        subitens.AddRange(item.ItemMisto.Opcoes.Where(opcao => opcao.Selecionado).Select(opcao => new ClsOrdemPagamentoSubItemContract(
                            id: 0,
                            idOrdemPagamentoItem: 0,
                            descricao: $"{opcao.Descricao} ({opcao.Preco:C2})",
                            preco: 0,
                            notasMesa: null
                        )));
                    itens.Add(new ClsOrdemPagamentoItemContract(
                        id: 0,
                        idAtendimentoItem: 0,
                        cancelado: item.ItemMisto.Cancelado,
                        descricao: item.ItemMisto.Descricao,
                        qtd: 1,
                        casasDecimaisQtd: item.ItemMisto.Produto.NumeroCasasDecimais,
                        notasMesa: item.ItemMisto.Obs,
                        subitens: subitens,
                        valorBrutoTotalItem: item.ItemMisto.ValorBrutoTotal,
                        descontoReaisTotalItem: item.ItemMisto.DescontoReaisTotal,
                        acrescimoReaisUnitario: item.ItemMisto.AcrescimoReaisTotal
                    ));
                }
                else
                {
                    // Plain items keep their quantity, and each selected option's price is sent as
                    // the subitem price.
                    itens.Add(new ClsOrdemPagamentoItemContract(
                        id: 0,
                        idAtendimentoItem: 0,
                        cancelado: item.Cancelado,
                        descricao: item.DescricaoProduto,
                        qtd: item.Qtd,
                        casasDecimaisQtd: item.Produto.NumeroCasasDecimais,
                        notasMesa: item.Obs,
                        subitens: item.Opcoes.Where(opcao => opcao.Selecionado).Select(opcao => new ClsOrdemPagamentoSubItemContract(
                            id: 0,
                            idOrdemPagamentoItem: 0,
                            descricao: opcao.Descricao,
                            preco: opcao.Preco,
                            notasMesa: null
                        )).ToList(),
                        valorBrutoTotalItem: item.PrecoBrutoUnitario,
                        descontoReaisTotalItem: item.DescontoReaisTotal,
                        acrescimoReaisUnitario: item.AcrescimoReaisUnitario
                    ));
                }
            }

            return itens;
        }

        /// <summary>
        /// A delivery sends only its delivery fee, when one exists. Other attendances send one
        /// entry per payment fee with its total in the payment. Every other case yields an empty
        /// list.
        /// </summary>
        private static List<ClsOrdemPagamentoTaxaContract> CriarTaxasOrdemPagamentoContract(ClsAtendimentoFull atendimento)
        {
            if (atendimento.IsDelivery)
            {
                if (atendimento.Delivery.TaxaDelivery != null)
                    return new List<ClsOrdemPagamentoTaxaContract>
                    {
                        new ClsOrdemPagamentoTaxaContract(0, 0, atendimento.Delivery.TaxaDelivery.Nome, atendimento.Delivery.TaxaDelivery.Valor)
                    };
            }
            else
            {
                // A null Pagamento or an empty fee list both fall through to the empty result.
                if (atendimento.Pagamento?.Taxas.Any() ?? false)
                    return atendimento.Pagamento.Taxas.Select(taxa => new ClsOrdemPagamentoTaxaContract(
                        0, 0, taxa.NomeTaxa, taxa.ValorTotalTaxaNoPagamento
                    )).ToList();
            }

            return new List<ClsOrdemPagamentoTaxaContract>();
        }
    }
}
