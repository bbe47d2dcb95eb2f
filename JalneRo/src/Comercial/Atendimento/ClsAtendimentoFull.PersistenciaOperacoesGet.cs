/*
 * Keeps a service (atendimento) and everything that hangs on it in step with the database. Clone
 * makes an editable copy, and Update writes that copy over the loaded original inside one
 * transaction, matching items by id to decide between insert, update and delete. Save inserts a
 * new service in a fixed order: delivery, header row, mixed items, items, payment. The header
 * needs the delivery id, and the children are written after the new Id is known. The one-flag
 * updates write a single column and then mirror it in the field. GetFull builds a filtered query
 * and rebuilds each service with its client, delivery, items and payment, using GetDelivery for
 * the delivery row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.AppEntregador.Enum;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Delivery;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.OrdemPagamento;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using Npgsql;

namespace JalneRo.Comercial.Atendimento
{
    public partial class ClsAtendimentoFull
    {
        #region Clone
        /// <summary>
        /// A copy with its own items, mixed items, payment and delivery data, so the copy can be
        /// changed and then given to Update of the original. The callbacks get each original item
        /// (and mixed item) with its copy.
        /// </summary>
        public new ClsAtendimentoFull Clone(Action<ClsAtendimentoItem, ClsAtendimentoItem> pOnItemClonado = null, Action<ClsAtendimentoItemMisto, ClsAtendimentoItemMisto> pOnItemMistoClonado = null)
        {
            // ClsAtendimento.Clone copies the base part. The properties set here are the ones this
            // class adds, carried over to the copy by plain assignment.
            var clone = new ClsAtendimentoFull((ClsAtendimento)base.Clone())
            {
                Versao = Versao,
                IdCaixa = IdCaixa,
                TeveTransferenciaMesa = TeveTransferenciaMesa,
                TipoPagamentoDescontoCondicional = TipoPagamentoDescontoCondicional,
                UsuarioAtendenteFazendoPedidoAtendimento = UsuarioAtendenteFazendoPedidoAtendimento,
                RelatorioGerencialConferenciaDeMesa = RelatorioGerencialConferenciaDeMesa
            };
            // Mixed items are copied first, keyed by the original object. This lets each item
            // below point to the copy of its own mixed item instead of the original.
            var mistos = _itensMisto.ToDictionary(it => it, it => it.Clone(clone));
            if (pOnItemMistoClonado != null)
                foreach (var par in mistos)
                    pOnItemMistoClonado(par.Key, par.Value);
            clone._itensMisto = mistos.Values.ToList();
            clone._itens = _itens.Select(it =>
            {
                // An item whose mixed item is in the dictionary gets that shared copy. An item
                // whose mixed item is not in _itensMisto gets a copy made just for it, and that
                // copy is not added to clone._itensMisto. An item without a mixed item keeps null.
                var itemClone = it.Clone(clone, it.ItemMisto == null ? null : mistos.TryGetValue(it.ItemMisto, out var misto) ? misto : it.ItemMisto.Clone(clone));
                pOnItemClonado?.Invoke(it, itemClone);
                return itemClone;
            }).ToList();
            // Delivery and payment are copied with the clone as their owner; a null stays null.
            clone._delivery = _delivery?.Clone(clone);
            clone._pagamento = _pagamento?.Clone(clone);
            return clone;
        }
        #endregion

        #region Persistência
        /// <summary>
        /// Inserts the service with its delivery data, mixed items, items and payment in one
        /// transaction.
        /// </summary>
        public void Save(IFenvoVexDB database = null)
        {
            // With no database given, the shared PostgreSQL instance is used.
            database ??= ClsBDPostgreSQL.GetInstancia();

            // Every write below uses the b handed in by ExecutaTransacao, so all the rows go
            // through the same transaction.
            database.ExecutaTransacao(b =>
            {
                // The delivery is saved before the header because AddParametrosCabecalho reads
                // _delivery?.GetId() for id_atendimento_delivery.
                _delivery?.Save(b);

                var cmd = new NpgsqlCommand(@"
                    INSERT INTO atendimento (
                        id_comanda, id_mesa, id_cliente, id_atendimento_delivery, data_hora_abertura, inativo, obs, localizacao,
                        em_fechamento, conferencia_impressa, cancelado_por_transferencia_mesa,
                        cliente_nao_cadastrado_cpf_cnpj, cliente_nao_cadastrado_nome, cliente_nao_cadastrado_endereco,
                        cliente_nao_cadastrado_email, cliente_nao_cadastrado_telefone
                    ) VALUES (
                        @id_comanda, @id_mesa, @id_cliente, @id_atendimento_delivery, @data_hora_abertura, @inativo, @obs, @localizacao,
                        @em_fechamento, @conferencia_impressa, @cancelado_por_transferencia_mesa,
                        @cliente_nao_cadastrado_cpf_cnpj, @cliente_nao_cadastrado_nome, @cliente_nao_cadastrado_endereco,
                        @cliente_nao_cadastrado_email, @cliente_nao_cadastrado_telefone
                    )
                    RETURNING id_atendimento, numero_atendimento;");
                AddParametrosCabecalho(cmd);

                using (var reader = b.ExecutaQueryComLeitura(cmd))
                {
                    // RETURNING yields one row with the new id and the number drawn from the
                    // sequence. Both are copied back here, before the children are saved with Id
                    // already set.
                    reader.Read();
                    Id = reader.GetInt64(0);
                    NumeroAtendimento = reader.GetInt64(1);
                }

                // Mixed items are saved before items. Each item refers to its mixed item through
                // ItemMisto.
                _itensMisto.ForEach(it => it.Save(b));
                _itens.ForEach(it => it.Save(b));
                _pagamento?.Save(b);
            });
        }

        private void AddParametrosCabecalho(NpgsqlCommand cmd)
        {
            // id_cliente is sent only when Cliente is set and IsCadastrado is true. The
            // cliente_nao_cadastrado_* columns are filled only when Cliente is a
            // ClsClienteNaoCadastrado, and are null for any other client or for none.
            var naoCadastrado = Cliente as ClsClienteNaoCadastrado;
            cmd.Parameters.AddWithNullableValue("@id_comanda", Comanda?.GetId());
            cmd.Parameters.AddWithNullableValue("@id_mesa", Mesa?.GetId());
            cmd.Parameters.AddWithNullableValue("@id_cliente", Cliente != null && Cliente.IsCadastrado ? Cliente.GetId() : (long?)null);
            cmd.Parameters.AddWithNullableValue("@id_atendimento_delivery", _delivery?.GetId());
            cmd.Parameters.AddWithValue("@data_hora_abertura", DataHoraAbertura);
            cmd.Parameters.AddWithValue("@inativo", Inativo);
            cmd.Parameters.AddWithNullableValue("@obs", Obs);
            cmd.Parameters.AddWithNullableValue("@localizacao", Localizacao);
            cmd.Parameters.AddWithValue("@em_fechamento", EmFechamento);
            cmd.Parameters.AddWithValue("@conferencia_impressa", ConferenciaImpressa);
            cmd.Parameters.AddWithValue("@cancelado_por_transferencia_mesa", TeveTransferenciaMesa);
            cmd.Parameters.AddWithNullableValue("@cliente_nao_cadastrado_cpf_cnpj", naoCadastrado?.CpfCnpj);
            cmd.Parameters.AddWithNullableValue("@cliente_nao_cadastrado_nome", naoCadastrado?.Nome);
            cmd.Parameters.AddWithNullableValue("@cliente_nao_cadastrado_endereco", naoCadastrado?.EnderecoCompleto);
            cmd.Parameters.AddWithNullableValue("@cliente_nao_cadastrado_email", naoCadastrado?.Email);
            // Only the first phone of a non-registered client is stored. With no phones, or no
            // phone list, the column gets null.
            cmd.Parameters.AddWithNullableValue("@cliente_nao_cadastrado_telefone", naoCadastrado?.Fones?.FirstOrDefault()?.Fone);
        }

        /// <summary>
        /// Writes pAtendimento (the changed copy) over this service, the state it was loaded in.
        /// With pAtualizarItens the items and mixed items are compared and inserted, updated or
        /// deleted; with pAtualizarPagamento the payment is saved too. Without them only the
        /// service's own row and its delivery data are written.
        /// </summary>
        public void Update(ClsAtendimentoFull pAtendimento, bool pAtualizarItens = true, bool pAtualizarPagamento = true, IFenvoVexDB banco = null)
        {
            // With no database given, the shared PostgreSQL instance is used.
            banco ??= ClsBDPostgreSQL.GetInstancia();

            banco.ExecutaTransacao(b =>
            {
                // When the copy has delivery data, they are inserted if the original had none or
                // had one not yet saved (IsNovo). Otherwise they are written over the original's
                // delivery. A copy without delivery leaves the stored delivery untouched.
                if (pAtendimento._delivery != null)
                {
                    if (_delivery == null || _delivery.IsNovo)
                        pAtendimento._delivery.Save(b);
                    else
                        _delivery.Update(pAtendimento._delivery, b);
                }

                var cmd = new NpgsqlCommand(@"
                    UPDATE atendimento SET
                        id_comanda = @id_comanda,
                        id_mesa = @id_mesa,
                        id_cliente = @id_cliente,
                        id_atendimento_delivery = @id_atendimento_delivery,
                        data_hora_abertura = @data_hora_abertura,
                        inativo = @inativo,
                        obs = @obs,
                        localizacao = @localizacao,
                        em_fechamento = @em_fechamento,
                        conferencia_impressa = @conferencia_impressa,
                        cancelado_por_transferencia_mesa = @cancelado_por_transferencia_mesa,
                        cliente_nao_cadastrado_cpf_cnpj = @cliente_nao_cadastrado_cpf_cnpj,
                        cliente_nao_cadastrado_nome = @cliente_nao_cadastrado_nome,
                        cliente_nao_cadastrado_endereco = @cliente_nao_cadastrado_endereco,
                        cliente_nao_cadastrado_email = @cliente_nao_cadastrado_email,
                        cliente_nao_cadastrado_telefone = @cliente_nao_cadastrado_telefone
                    WHERE id_atendimento = @id_atendimento;");
                // Column values come from the copy, but the row is found by the original's id from
                // GetId().
                pAtendimento.AddParametrosCabecalho(cmd);
                cmd.Parameters.AddWithValue("@id_atendimento", GetId());
                b.ExecutaQuery(cmd);

                if (pAtualizarItens)
                {
                    foreach (var misto in pAtendimento._itensMisto)
                    {
                        // Matching is by id, and an original with id 0 never matches. A mixed item
                        // created in the copy with id 0 is therefore inserted, while one found in
                        // the original is updated from the copy.
                        var mistoOld = _itensMisto.Find(it => it.GetId() == misto.GetId() && it.GetId() != 0);
                        if (mistoOld == null) misto.Save(b);
                        else mistoOld.Update(misto, b);
                    }
                    // Items follow the same rule as mixed items: there is no match for id 0, so
                    // new items are saved and matched ones are updated from their copy.
                    foreach (var item in pAtendimento._itens)
                    {
                        var itemOld = _itens.Find(it => it.GetId() == item.GetId() && it.GetId() != 0);
                        if (itemOld == null) item.Save(b);
                        else itemOld.Update(item, b);
                    }
                    // After the inserts and updates, stored entries of the original (id not 0)
                    // that no longer appear in the copy are deleted, items before mixed items.
                    // Example: original items 5, 6 and 7 and a copy with 5, 7 and a new item with
                    // id 0. Items 5 and 7 are updated, the new one is inserted and 6 is deleted.
                    _itens.FindAll(it => it.GetId() != 0 && !pAtendimento._itens.Any(novo => novo.GetId() == it.GetId())).ForEach(it => it.Delete(b));
                    _itensMisto.FindAll(it => it.GetId() != 0 && !pAtendimento._itensMisto.Any(novo => novo.GetId() == it.GetId())).ForEach(it => it.Delete(b));
                }

                // Payment follows the delivery pattern: insert when the original had none or an
                // unsaved one, otherwise update over the original's. Nothing is written when the
                // copy has no payment or pAtualizarPagamento is false.
                if (pAtualizarPagamento && pAtendimento._pagamento != null)
                {
                    if (_pagamento == null || _pagamento.IsNovo)
                        pAtendimento._pagamento.Save(b);
                    else
                        _pagamento.Update(pAtendimento._pagamento, b);
                }
            });

            // The copy's Versao goes up by one only after the transaction call returns. If
            // ExecutaTransacao throws, Versao stays as it was.
            pAtendimento.Versao++;
        }

        /// <summary>
        /// Hands the service over to the cash register (caixa) that received its payment.
        /// </summary>
        public void Finalizar(ClsCaixaFull pCaixa)
        {
            // One statement links the cash register and clears em_fechamento. The fields are set
            // only after the query, so a query that throws leaves the object as it was.
            var cmd = new NpgsqlCommand("UPDATE atendimento SET id_caixa = @id_caixa, em_fechamento = FALSE WHERE id_atendimento = @id_atendimento;");
            cmd.Parameters.AddWithValue("@id_caixa", pCaixa.GetId());
            cmd.Parameters.AddWithValue("@id_atendimento", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            IdCaixa = pCaixa.GetId();
            EmFechamento = false;
        }

        public void UpdateConferenciaImpressa(NpgsqlConnection pConnection = null)
        {
            // This only ever sets the flag to TRUE. The field is changed after the query runs.
            var cmd = new NpgsqlCommand("UPDATE atendimento SET conferencia_impressa = TRUE WHERE id_atendimento = @id_atendimento;", pConnection);
            cmd.Parameters.AddWithValue("@id_atendimento", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            ConferenciaImpressa = true;
        }

        /// <summary>
        /// The number the next service will get (numero_atendimento is a sequence).
        /// </summary>
        public static long GetNextNumeroAtendimento()
        {
            // Uses PostgreSQL sequence state. When is_called is false, the next value handed out
            // is last_value itself; otherwise it is last_value plus one step. Example with a step
            // of 1: last_value 41 and is_called true gives 42, while a fresh sequence with
            // last_value 1 and is_called false gives 1.
            var cmd = new NpgsqlCommand("SELECT last_value + CASE WHEN is_called THEN 1 ELSE 0 END FROM atendimento_numero_atendimento_seq;");
            return Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
        }
        #endregion

        #region Operações
        /// <summary>
        /// Creates the pending payment order of this service on the chosen POS terminal; without
        /// one, on the POS configured for payment orders.
        /// </summary>
        public void CriarOrdemDePagamento(ClsConfigOrdemPagamentoPOS pPos = null)
        {
            // The right side of ??= is evaluated only when pPos is null. So the exception is
            // thrown only when no POS was passed and none is configured. With several configured,
            // the first is taken.
            pPos ??= ClsConfigOrdemPagamento.GetInstancia().POSs.FirstOrDefault()
                ?? throw new Exception("Nenhuma POS configurada para a Ordem de Pagamento.");
            OrdemPagamento = ClsOrdemPagamento.CriarOrdemPagamento(pPos, this);
        }

        /// <summary>
        /// Puts the service in closing: the bill was asked for, so no more changes until it is
        /// reopened or paid.
        /// </summary>
        public void FecharConta() => AtualizarEmFechamento(true);

        public void ReabrirConta() => AtualizarEmFechamento(false);

        /// <summary>
        /// Shared by FecharConta (true) and ReabrirConta (false). It writes only em_fechamento and
        /// then mirrors the value in the field.
        /// </summary>
        private void AtualizarEmFechamento(bool pEmFechamento)
        {
            var cmd = new NpgsqlCommand("UPDATE atendimento SET em_fechamento = @em_fechamento WHERE id_atendimento = @id_atendimento;");
            cmd.Parameters.AddWithValue("@em_fechamento", pEmFechamento);
            cmd.Parameters.AddWithValue("@id_atendimento", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            EmFechamento = pEmFechamento;
        }

        /// <summary>
        /// Marks the order as cancelled in the online stores link, so it is not integrated again.
        /// </summary>
        public void CancelarPedidoLojasOnline()
        {
            // Does nothing for a service that is not a delivery or whose delivery did not come
            // from the online stores.
            if (!IsDelivery || !_delivery.IsLojasOnline)
                return;
            var cmd = new NpgsqlCommand("UPDATE atendimento_delivery SET cancelado_lojas_online = TRUE WHERE id_atendimento_delivery = @id_atendimento_delivery;");
            cmd.Parameters.AddWithValue("@id_atendimento_delivery", _delivery.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            _delivery.CanceladoLojasOnline = true;
        }

        /// <summary>
        /// Reloads the items' products from the product register, so a reprint shows them as they
        /// are now.
        /// </summary>
        public void ConverteProdutos()
        {
            // Each item's Produto is replaced by a fresh Get by its id, once per item, even when
            // several items share a product.
            foreach (var item in _itens)
                item.Produto = ClsProdutoFull.Get(item.Produto.GetId());
        }

        /// <summary>
        /// Print server: prints the items not printed yet whose print point is served by this
        /// machine (one of its addresses).
        /// </summary>
        public void ImprimirAtendimento(NpgsqlConnection connection, List<IPAddress> serverIpAddressList)
        {
            // Items are loaded with the given connection only when the list is empty.
            if (_itens.Count == 0)
                _itens = ClsAtendimentoItem.Get(this, connection);

            // An item is printed only when all of these hold: it is not cancelled, Impresso is
            // false, its product has a print point with a server address, and that address equals
            // one in serverIpAddressList. IPAddress.Equals compares the address values, not the
            // object references.
            var itens = _itens.FindAll(it => !it.Cancelado && it.Impresso == false
                && it.Produto.PontoImpressao?.EnderecoServidorImpressao != null
                && serverIpAddressList.Any(ip => ip.Equals(it.Produto.PontoImpressao.EnderecoServidorImpressao)));
            // When nothing is left for this server, it returns without reading the receipt
            // settings.
            if (itens.Count == 0)
                return;

            // The receipt layout is the AtendimentoPedido one from the negotiation settings.
            var config = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoPedido);
            ClsImpressoraNaoFiscalComprovantes.ImprimirPedidosAtendimento(itens, config, false, false, connection, HasPagamento);
        }
        #endregion

        #region Get
        /// <summary>
        /// Reloads the full service by its id, with incluirInativos true so an inactive service is
        /// still found. A null argument returns null, and an id with no row also returns null.
        /// </summary>
        public static ClsAtendimentoFull Get(ClsAtendimento pAtendimento, NpgsqlConnection pConnection = null)
            => pAtendimento == null ? null : GetFull(connection: pConnection, idAtendimento: pAtendimento.GetId(), incluirInativos: true).FirstOrDefault();

        /// <summary>
        /// Ids of the open services with items not printed yet, included in the last
        /// pBloqueado hours (older ones are left to be reprinted by hand).
        /// </summary>
        public static List<long> GetIdsAtendimentosComItensIprimir(int bloqueado, NpgsqlConnection connection = null)
        {
            var ids = new List<long>();
            // Open means no cash register yet and not inactive. Items with NULL cancelado or
            // impresso count as not cancelled and not printed. DISTINCT gives each service once,
            // however many items it has waiting.
            var cmd = new NpgsqlCommand(@"
                SELECT DISTINCT atendimento.id_atendimento
                FROM atendimento
                    INNER JOIN atendimento_item USING (id_atendimento)
                WHERE atendimento.id_caixa IS NULL
                    AND NOT atendimento.inativo
                    AND NOT COALESCE(atendimento_item.cancelado, FALSE)
                    AND NOT COALESCE(atendimento_item.impresso, FALSE)
                    AND atendimento_item.data_hora_inclusao >= @data_hora_limite;", connection);
            // The limit is counted back from the current time. Example: bloqueado 24 at 10:00
            // keeps items included since 10:00 the day before. A value of 0 puts the limit at the
            // current moment.
            cmd.Parameters.AddWithValue("@data_hora_limite", DateTime.Now.AddHours(-bloqueado));
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => ids.Add(dr.GetInt64(0)));
            return ids;
        }

        /// <summary>
        /// Loads services with everything that hangs on them. Each filter given adds a condition;
        /// habilitarSubSelects false loads only the services' own rows and delivery data.
        /// </summary>
        public static List<ClsAtendimentoFull> GetFull(
            bool somenteAtendimentosEmAberto = false,
            ClsCaixa caixa = null,
            NpgsqlConnection connection = null,
            bool? comandaOuMesa = null,
            bool somenteComItensTransferencia = false,
            long? idAtendimento = null,
            DateTime? dataAberturaInicial = null,
            DateTime? dataAberturaFinal = null,
            bool somenteComPagamento = false,
            bool somenteDelivery = false,
            bool ignorarDelivery = false,
            long? idCliente = null,
            int? maxRegistros = null,
            bool incluirInativos = false,
            bool habilitarSubSelects = true,
            List<long> idsAtendimentos = null)
        {
            // Each filter adds one condition to where, and the conditions are joined with AND.
            // Filters left at their defaults add nothing, except incluirInativos false, which
            // excludes inactive services unless it is set to true.
            var where = new List<string>();
            var cmd = new NpgsqlCommand { Connection = connection };

            if (somenteAtendimentosEmAberto) where.Add("atendimento.id_caixa IS NULL");
            if (!incluirInativos) where.Add("NOT atendimento.inativo");
            if (caixa != null) { where.Add("atendimento.id_caixa = @id_caixa"); cmd.Parameters.AddWithValue("@id_caixa", caixa.GetId()); }
            // comandaOuMesa true keeps only comanda services (no mesa, no delivery), and false
            // keeps only mesa services (no comanda, no delivery). Null adds no condition.
            if (comandaOuMesa == true) where.Add("atendimento.id_mesa IS NULL AND atendimento.id_atendimento_delivery IS NULL");
            if (comandaOuMesa == false) where.Add("atendimento.id_comanda IS NULL AND atendimento.id_atendimento_delivery IS NULL");
            if (somenteComItensTransferencia) where.Add("EXISTS (SELECT 1 FROM atendimento_item_transferencia t INNER JOIN atendimento_item i ON i.id_atendimento_item = t.id_atendimento_item WHERE i.id_atendimento = atendimento.id_atendimento)");
            if (idAtendimento != null) { where.Add("atendimento.id_atendimento = @id_atendimento"); cmd.Parameters.AddWithValue("@id_atendimento", idAtendimento.Value); }
            if (dataAberturaInicial != null) { where.Add("atendimento.data_hora_abertura >= @data_inicial"); cmd.Parameters.AddWithValue("@data_inicial", dataAberturaInicial.Value); }
            if (dataAberturaFinal != null) { where.Add("atendimento.data_hora_abertura <= @data_final"); cmd.Parameters.AddWithValue("@data_final", dataAberturaFinal.Value); }
            if (somenteComPagamento) where.Add("EXISTS (SELECT 1 FROM pagamento INNER JOIN pagamento_parcela USING (id_pagamento) WHERE pagamento.id_atendimento = atendimento.id_atendimento)");
            if (somenteDelivery) where.Add("atendimento.id_atendimento_delivery IS NOT NULL");
            if (ignorarDelivery) where.Add("atendimento.id_atendimento_delivery IS NULL");
            if (idCliente != null) { where.Add("atendimento.id_cliente = @id_cliente"); cmd.Parameters.AddWithValue("@id_cliente", idCliente.Value); }
            // The ids go to PostgreSQL as an array for ANY, so an empty list matches no service.
            if (idsAtendimentos != null) { where.Add("atendimento.id_atendimento = ANY(@ids_atendimentos)"); cmd.Parameters.AddWithValue("@ids_atendimentos", idsAtendimentos.ToArray()); }

            // Sorting is newest number first, and LIMIT applies after the sort, so maxRegistros
            // keeps the most recent services.
            cmd.CommandText = @"
                SELECT
                    atendimento.*,
                    comanda.numero AS numero_comanda, comanda.inativo AS inativo_comanda,
                    mesa.numero AS numero_mesa, mesa.inativo AS inativo_mesa
                FROM atendimento
                    LEFT JOIN comanda USING (id_comanda)
                    LEFT JOIN mesa USING (id_mesa)"
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "")
                + " ORDER BY atendimento.numero_atendimento DESC"
                + (maxRegistros != null ? " LIMIT @max_registros" : "") + ";";
            if (maxRegistros != null) cmd.Parameters.AddWithValue("@max_registros", maxRegistros.Value);

            var lista = new List<ClsAtendimentoFull>();
            var linhas = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, new DataTable());
            foreach (DataRow row in linhas.Rows)
            {
                // In the header row, NULL flags read as false and NULL obs or localizacao read as
                // "".
                var atendimento = new ClsAtendimentoFull(new ClsAtendimento(
                    (long)row["id_atendimento"],
                    row.IsNull("id_comanda") ? null : new ClsComanda((long)row["id_comanda"], Convert.ToInt32(row["numero_comanda"]), (bool)row["inativo_comanda"]),
                    row.IsNull("id_mesa") ? null : new ClsMesa((long)row["id_mesa"], Convert.ToInt32(row["numero_mesa"]), (bool)row["inativo_mesa"]),
                    null,
                    (long)row["numero_atendimento"],
                    (DateTime)row["data_hora_abertura"],
                    !row.IsNull("inativo") && (bool)row["inativo"],
                    row.IsNull("obs") ? "" : (string)row["obs"],
                    row.IsNull("localizacao") ? "" : (string)row["localizacao"],
                    !row.IsNull("em_fechamento") && (bool)row["em_fechamento"],
                    !row.IsNull("conferencia_impressa") && (bool)row["conferencia_impressa"],
                    false,
                    null));
                atendimento.IdCaixa = row.IsNull("id_caixa") ? (long?)null : (long)row["id_caixa"];
                atendimento.TeveTransferenciaMesa = !row.IsNull("cancelado_por_transferencia_mesa") && (bool)row["cancelado_por_transferencia_mesa"];

                // A registered client is loaded by id_cliente. A non-registered client is rebuilt
                // only when its CPF/CNPJ column has a value; if both columns are NULL, Cliente is
                // not set here.
                if (!row.IsNull("id_cliente"))
                    atendimento.Cliente = ClsClienteFull.GetById((long)row["id_cliente"], connection);
                else if (!row.IsNull("cliente_nao_cadastrado_cpf_cnpj"))
                    atendimento.Cliente = new ClsClienteNaoCadastrado(
                        (string)row["cliente_nao_cadastrado_cpf_cnpj"],
                        row.IsNull("cliente_nao_cadastrado_nome") ? "" : (string)row["cliente_nao_cadastrado_nome"],
                        row.IsNull("cliente_nao_cadastrado_endereco") ? "" : (string)row["cliente_nao_cadastrado_endereco"],
                        row.IsNull("cliente_nao_cadastrado_email") ? "" : (string)row["cliente_nao_cadastrado_email"],
                        row.IsNull("cliente_nao_cadastrado_telefone") ? null : new FenvoVex.Componentes.Fone.ClsFone((string)row["cliente_nao_cadastrado_telefone"]));

                // Delivery data are loaded even when habilitarSubSelects is false.
                atendimento._delivery = row.IsNull("id_atendimento_delivery") ? null : GetDelivery(atendimento, (long)row["id_atendimento_delivery"], connection);

                if (habilitarSubSelects)
                {
                    // _itensMisto is rebuilt from the items' ItemMisto references. A mixed item
                    // that no loaded item points to is therefore missing from the list.
                    atendimento._itens = ClsAtendimentoItem.Get(atendimento, connection);
                    atendimento._itensMisto = atendimento._itens.Where(it => it.ItemMisto != null).Select(it => it.ItemMisto).Distinct().ToList();
                    // When no payment is stored, a new empty ClsPagamento is used, so _pagamento
                    // is never null after the sub-selects. HasPagamento is true only when the
                    // payment has at least one installment.
                    atendimento._pagamento = ClsPagamento.Get(atendimento, connection) ?? new ClsPagamento(atendimento);
                    atendimento.HasPagamento = atendimento._pagamento.Parcelas.Count > 0;
                }
                else
                    atendimento._pagamento = null;

                lista.Add(atendimento);
            }
            return lista;
        }

        private static ClsAtendimentoDeliveryFull GetDelivery(ClsAtendimentoFull pOwner, long pIdAtendimentoDelivery, NpgsqlConnection connection)
        {
            var cmd = new NpgsqlCommand("SELECT * FROM atendimento_delivery WHERE id_atendimento_delivery = @id_atendimento_delivery;", connection);
            cmd.Parameters.AddWithValue("@id_atendimento_delivery", pIdAtendimentoDelivery);
            var linhas = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, new DataTable());
            // A missing delivery row yields null rather than an exception.
            if (linhas.Rows.Count == 0)
                return null;
            DataRow row = linhas.Rows[0];

            // Valor returns null for NULL and otherwise converts with Convert.ChangeType, so an
            // int column read as long still works. Texto returns null for NULL, unlike GetFull's
            // "".
            T? Valor<T>(string coluna) where T : struct => row.IsNull(coluna) ? (T?)null : (T)Convert.ChangeType(row[coluna], typeof(T));
            string Texto(string coluna) => row.IsNull(coluna) ? null : row[coluna].ToString();

            var endereco = new ClsAtendimentoDeliveryEndereco(
                Valor<long>("id_cliente_endereco"),
                null,
                new ClsEndereco(Texto("logradouro"), Texto("numero"), Texto("complemento"), Texto("bairro"),
                    row.IsNull("id_cidade") ? null : ClsCidade.Get((long)row["id_cidade"], connection),
                    Texto("cep"), Texto("email"), Texto("site"), Texto("ponto_referencia")));

            // A NULL status falls back to Aberto and a NULL tipo_entrega falls back to 0. An
            // id_pedido_conecta_entregador that is NULL or not a valid Guid becomes null. The
            // nullable enum casts keep NULL as null.
            return new ClsAtendimentoDeliveryFull(
                pIdAtendimentoDelivery,
                pOwner,
                (EnumStatusAtendimentoDelivery)(Valor<int>("status") ?? (int)EnumStatusAtendimentoDelivery.Aberto),
                (EnumTipoEntrega)(Valor<int>("tipo_entrega") ?? 0),
                row.IsNull("id_config_taxa_servico") ? null : ClsTaxaDelivery.GetById(row["id_config_taxa_servico"].ToString(), connection),
                endereco,
                Texto("id_ifood"),
                Valor<long>("id_pedido_tray"),
                Valor<long>("id_pedido_catalogo"),
                Texto("codigo_pedido_catalogo"),
                Valor<DateTime>("data_hora_inicio_agendamento"),
                Valor<DateTime>("data_hora_fim_agendamento"),
                row.IsNull("id_entregador") ? null : ClsEntregador.GetById((long)row["id_entregador"], connection),
                row.IsNull("id_intermediador") ? null : ClsIntermediador.Get((long)row["id_intermediador"], null, connection).FirstOrDefault(),
                Valor<long>("id_loja_tray"),
                Texto("id_pedido_lojas_online"),
                Guid.TryParse(Texto("id_pedido_conecta_entregador"), out var idPedidoConectaEntregador) ? idPedidoConectaEntregador : (Guid?)null,
                Texto("link_localizacao_entregador"),
                (EnumStatusPedidoConectaEntregador?)Valor<int>("status_pedido_conecta_entregador"),
                !row.IsNull("cancelado_ifood") && (bool)row["cancelado_ifood"],
                !row.IsNull("cancelado_lojas_online") && (bool)row["cancelado_lojas_online"],
                Valor<long>("id_config_cupom_desconto"),
                Texto("codigo_cupom"),
                Valor<bool>("desconto_percentual_cupom"),
                (EnumAplicacaoCupom?)Valor<int>("tipo_aplicacao_cupom"),
                Valor<decimal>("valor_desconto_aplicado_cupom"));
        }
        #endregion
    }
}
