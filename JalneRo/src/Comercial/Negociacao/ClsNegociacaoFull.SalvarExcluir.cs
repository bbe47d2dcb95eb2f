/*
 * Persists a negotiation and removes one, as part of the partial class ClsNegociacaoFull. Save
 * builds a single INSERT whose column list, VALUES list and RETURNING list grow together with
 * optional fields. It copies the generated id, codes, password and version back onto the object,
 * then saves the dependent records (items, settlements, gift vouchers, installments) and finally
 * refreshes the hash. When Save gets no connection it opens, commits or rolls back its own
 * transaction on the shared ClsBDPostgreSQL instance; otherwise it writes through the caller's
 * connection and leaves the transaction to the caller. Delete wraps ZerarValorTotalOS and the row
 * delete in one transaction.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using Npgsql;
using NpgsqlTypes;
using QualaRio;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarvoTro.NFSe;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using static JalneRo.Comercial.Negociacao.Parcela.ClsNegociacaoParcela;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner, IUsarCreditoEmAtrasoClienteOwner,
        IPrecoItemOwner, INegociarValorItem, IDescontoCondicionalOwner
    {
        /// <summary>
        /// Inserts a new negotiation only; updating an existing one is rejected. pPreVenda asks the
        /// database to assign a pre-sale code. When pConnection is null, this method owns the whole
        /// transaction; when it is not null, the caller must commit or roll back.
        /// </summary>
        public void Save(NpgsqlConnection pConnection, bool pPreVenda)
        {
            Validar();

            // A non-zero id means the row already exists; the catch block below resets the id to 0
            // on failure, so a failed object can be saved again.
            if (GetId() != 0)
                throw new Exception("Não é possível salvar uma nova negociação com id já preenchido.");

            // A user is required in one of two forms: a user object or a non-blank user name.
            if (_usuario == null && _nomeUsuario.IsNullOrWhiteSpace())
                throw new ExcUsuarioNaoInformado();

            if (_usuario != null)
            {
                // The cast below needs ClsUsuarioFull, so a lighter user object is replaced by the
                // full one before PodeNegociar is checked.
                if (_usuario.GetType() != typeof(ClsUsuarioFull))
                    _usuario = ClsUsuarioFull.Get(_usuario, pConnection, true);

                if (!((ClsUsuarioFull)_usuario).PodeNegociar())
                    throw new Exception("Usuário não tem permissão para fazer uma negociação.");
            }

            // Kept so the catch block can restore it, because a zero password is overwritten with
            // the value returned by the insert.
            long oldSenhaAtendimento = SenhaAtendimento;

            var sql = @"
                    INSERT INTO negociacao (
                        data, 
                        id_cliente, 
                        desconto_percentual, 
                        opcao_pagamento, 
                        venda, 
                        valor_entrada, 
                        valor_total_venda, 
                        valor_total_devolucao, 
                        valor_total_pagamentos, 
                        valor_total_recebimentos, 
                        valor_total_vale_presente,
                        id_usuario, 
                        id_negociacao_copiada, 
                        data_hora_transmissao, 
                        nome_usuario,
                        obs,
                        acrescimo_percentual,
                        cliente_nao_cadastrado_cpf_cnpj,
                        cliente_nao_cadastrado_nome,
                        cliente_nao_cadastrado_endereco,                        
                        id_ecf_movimentacao,
                        id_negociacao_orcamento,
                        cliente_nao_cadastrado_email,
                        id_endereco_entrega,
                        id_cliente_participante,
                        tipo_pagamento_desconto_condicional,
                        id_condicao_pagamento,
                        tipo,
                        venda_entrega_futura";

            // Optional columns are appended here and their values further down in the same order;
            // adding one on only one side breaks the positional match of the INSERT.
            if (SenhaAtendimento > 0)
                sql += ", senha_atendimento";

            // The pre-sale column gets no parameter; its value is an SQL expression built in the
            // VALUES part.
            if (pPreVenda)
                sql += ", pre_venda_codigo";

            if (CodVenda > 0)
                sql += ", venda_codigo";

            sql += @")
                    VALUES (
                        @data, 
                        @id_cliente, 
                        @desconto_percentual, 
                        @opcao_pagamento, 
                        @venda, 
                        @valor_entrada, 
                        @valor_total_venda, 
                        @valor_total_devolucao, 
                        @valor_total_pagamentos, 
                        @valor_total_recebimentos, 
                        @valor_total_vale_presente,
                        @id_usuario, 
                        @id_negociacao_copiada, 
                        @data_hora_transmissao, 
                        @nome_usuario,
                        @obs,
                        @acrescimo_percentual,
                        @cliente_nao_cadastrado_cpf_cnpj,
                        @cliente_nao_cadastrado_nome,
                        @cliente_nao_cadastrado_endereco,
                        @id_ecf_movimentacao,
                        @id_negociacao_orcamento,
                        @cliente_nao_cadastrado_email,
                        @id_endereco_entrega,
                        @id_cliente_participante,
                        @tipo_pagamento_desconto_condicional,
                        @id_condicao_pagamento,
                        @tipo, 
                        @venda_entrega_futura";

            if (SenhaAtendimento > 0)
                sql += ", @senha_atendimento";

            if (pPreVenda)
            {
                // The pre-sale code must stay above every merged negotiation's code. Example:
                // merged codes 7 and 9 give 10; if fnc_get_next_codigo returns 8, GREATEST stores
                // 10, and if it returns 12, 12 is stored.
                long codPreVendaAtual = 1;
                if (NegociacoesMescladas.Any())
                    codPreVendaAtual = NegociacoesMescladas.Max(n => n.CodPreVenda) + 1;
                sql += $", GREATEST((SELECT fnc_get_next_codigo('negociacao', 'pre_venda_codigo')), {codPreVendaAtual}::BIGINT)";
            }

            if (CodVenda > 0)
                sql += ", @venda_codigo";

            // The generated id, quote code, sale code and version are always read back; the
            // pre-sale code and password are added only when the database supplies them.
            sql += ") RETURNING id_negociacao, orcamento_codigo, venda_codigo,versao";

            if (pPreVenda)
                sql += ", pre_venda_codigo";

            // A zero password was left out of the insert, so the value stored in the row is
            // returned and copied onto the object after the insert.
            if (SenhaAtendimento == 0)
                sql += ", senha_atendimento";

            sql += ";";

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@data", NpgsqlDbType.Timestamp).Value = Data;
            // The client parameters are added first without values; the block below fills either
            // the registered id or the four unregistered-client fields, never both.
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@cliente_nao_cadastrado_cpf_cnpj", NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_nome", NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_endereco", NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_email", NpgsqlDbType.Text);
            if (Cliente != null)
            {
                if (Cliente.IsCadastrado)
                {
                    cmd.Parameters["@id_cliente"].Value = Cliente.GetId();
                }
                else
                {
                    cmd.Parameters["@cliente_nao_cadastrado_cpf_cnpj"].Value = Cliente.CpfCnpj;
                    cmd.Parameters["@cliente_nao_cadastrado_nome"].Value = Cliente.Nome;
                    cmd.Parameters["@cliente_nao_cadastrado_endereco"].Value = Cliente.EnderecoCompleto;
                    cmd.Parameters["@cliente_nao_cadastrado_email"].Value = Cliente.Email;
                }
            }
            cmd.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = _descontoPercentual;
            // The payment option text is stored, trimmed, only for a deferred-payment option;
            // otherwise the parameter is added without a value.
            if (_opcaoPagamento != null && _opcaoPagamento.IsAPrazo)
                cmd.Parameters.Add("@opcao_pagamento", NpgsqlDbType.Text).Value = _opcaoPagamento.OpcaoPagamento.Trim();
            else
                cmd.Parameters.Add("@opcao_pagamento", NpgsqlDbType.Text);
            cmd.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = Venda;
            // A positive sale code is sent explicitly, matching the venda_codigo column that was
            // added above under the same condition.
            if (CodVenda > 0)
                cmd.Parameters.Add("@venda_codigo", NpgsqlDbType.Integer).Value = CodVenda;
            cmd.Parameters.Add("@valor_entrada", NpgsqlDbType.Numeric).Value = ValorEntrada;
            cmd.Parameters.Add("@valor_total_venda", NpgsqlDbType.Numeric).Value = ValorTotalVenda;
            cmd.Parameters.Add("@valor_total_devolucao", NpgsqlDbType.Numeric).Value = ValorTotalDevolucao;
            cmd.Parameters.Add("@valor_total_pagamentos", NpgsqlDbType.Numeric).Value = ValorTotalPagamentos;
            cmd.Parameters.Add("@valor_total_recebimentos", NpgsqlDbType.Numeric).Value = ValorTotalRecebimentos;
            cmd.Parameters.Add("@valor_total_vale_presente", NpgsqlDbType.Numeric).Value = ValorTotalValesPresente;
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = _usuario?.GetId();
            cmd.Parameters.Add("@nome_usuario", NpgsqlDbType.Text).Value = _nomeUsuario;
            if (_idNegociacaoCopiada > 0)
                cmd.Parameters.Add("@id_negociacao_copiada", NpgsqlDbType.Bigint).Value = _idNegociacaoCopiada;
            else
                cmd.Parameters.Add("@id_negociacao_copiada", NpgsqlDbType.Bigint);
            if (TemDataHoraTransmissao)
                cmd.Parameters.Add("@data_hora_transmissao", NpgsqlDbType.Timestamp).Value = _dataHoraTransmissao;
            else
                cmd.Parameters.Add("@data_hora_transmissao", NpgsqlDbType.Timestamp);
            if (Obs != null && Obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = Obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text);
            cmd.Parameters.Add("@acrescimo_percentual", NpgsqlDbType.Numeric).Value = _acrescimoPercentual;
            // When no fiscal receipt is set but a sold item is linked to one, the receipt is taken
            // from the first such item and an error is logged with the negotiation code and the
            // receipt's COO, so the row still points to its receipt.
            if (CupomFiscal == null)
            {
                var itemVendidoTemCupom = _collections.ItensVendidos.FirstOrDefault(it => it.ItemCupomFiscal != null);
                if (itemVendidoTemCupom != null)
                {
                    CupomFiscal = itemVendidoTemCupom.ItemCupomFiscal.GetOwner();
                    ClsErrosLog.RegistrarErro(
                            $"Cupom fiscal não carregado.\nNegociação: {Codigo}\nCupom fiscal: {((ClsECFMovimentacao)itemVendidoTemCupom.ItemCupomFiscal.GetOwner()).COO}",
                            $"{nameof(ClsNegociacaoFull)}.{nameof(Save)}(pConnection, pPrevenda)"
                        );
                }
            }
            if (CupomFiscal != null)
                cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = CupomFiscal.GetId();
            else
                cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint);


            // The parameter exists only when the column was added to the SQL, under the same
            // condition.
            if (SenhaAtendimento > 0)
            {
                cmd.Parameters.Add("@senha_atendimento", NpgsqlDbType.Bigint).Value = SenhaAtendimento;
            }

            // The link to the quote that this negotiation finalizes is stored only in that case;
            // GetIdNegociacaoOrcamento supplies the id.
            if (NegociacaoFinalizouOrcamento)
                cmd.Parameters.Add("@id_negociacao_orcamento", NpgsqlDbType.Bigint).Value = GetIdNegociacaoOrcamento();
            else
                cmd.Parameters.Add("@id_negociacao_orcamento", NpgsqlDbType.Bigint);

            if (_enderecoEntrega != null)
                cmd.Parameters.Add("@id_endereco_entrega", NpgsqlDbType.Bigint).Value = EnderecoEntrega.GetId();
            else
                cmd.Parameters.Add("@id_endereco_entrega", NpgsqlDbType.Bigint);

            if (Participante != null)
                cmd.Parameters.Add("@id_cliente_participante", NpgsqlDbType.Bigint).Value = Participante.GetId();
            else
                cmd.Parameters.Add("@id_cliente_participante", NpgsqlDbType.Bigint);

            if (TipoPagamentoDescontoCondicional != null)
                cmd.Parameters.Add("@tipo_pagamento_desconto_condicional", NpgsqlDbType.Integer).Value = (int)TipoPagamentoDescontoCondicional.Value;
            else
                cmd.Parameters.Add("@tipo_pagamento_desconto_condicional", NpgsqlDbType.Integer);

            if (TemCondicaoPagamento)
                cmd.Parameters.Add("@id_condicao_pagamento", NpgsqlDbType.Bigint).Value = CondicaoPagamento.GetId();
            else
                cmd.Parameters.Add("@id_condicao_pagamento", NpgsqlDbType.Bigint);

            // The negotiation type is stored as the single character obtained by casting _tipo to
            // char.
            cmd.Parameters.Add("@tipo", NpgsqlDbType.Char).Value = (char)_tipo;
            cmd.Parameters.Add("@venda_entrega_futura", NpgsqlDbType.Boolean).Value = VendaEntregaFutura;

            // No connection means this call runs its own transaction on the shared instance,
            // matched by the RollBack in the catch and the CommitWork at the end.
            if (pConnection == null)
                ClsBDPostgreSQL.GetInstancia().BeginWork();

            try
            {
                // Merged negotiations are deleted before the insert and inside the try, so a
                // failure here also goes through the reset and rollback path.
                NegociacoesMescladas.ForEach(it => it.Delete());

                NpgsqlDataReader dr = null;
                if (pConnection == null)
                {
                    dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                }
                else
                {
                    // With a caller connection, the command is bound to it before it is executed.
                    cmd.Connection = pConnection;
                    dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                }
                dr.Read();
                try
                {
                    // The id is set before any dependent record is saved, because every later Save
                    // call in this block runs after this assignment.
                    SetId(dr.GetInt64(dr.GetOrdinal("id_negociacao")));
                    if (!dr.IsDBNull(dr.GetOrdinal("orcamento_codigo")))
                        SetCodOrcamento(dr.GetInt64(dr.GetOrdinal("orcamento_codigo")));
                    if (!dr.IsDBNull(dr.GetOrdinal("venda_codigo")))
                        SetCodVenda(dr.GetInt64(dr.GetOrdinal("venda_codigo")));
                    // The password is read only when it was requested in RETURNING; reading it
                    // otherwise would fail because the column is absent from the result.
                    if (SenhaAtendimento == 0)
                        SetSenhaAtendimento(dr.GetInt64(dr.GetOrdinal("senha_atendimento")));
                    if (pPreVenda)
                        SetCodPreVenda(dr.GetInt64(dr.GetOrdinal("pre_venda_codigo")));
                    Versao = dr.GetInt64(dr.GetOrdinal("versao"));
                }
                finally
                {
                    // The reader is closed before the dependent saves run, since Npgsql allows
                    // only one open reader per connection.
                    dr.Close();
                }

                if (NotaConsumidor != null)
                    NotaConsumidor.Save(pConnection);

                if (NegociacaoFinalizouOrcamento)
                {
                    // A clone is taken before the quote's negotiation is marked as finalized by
                    // this one; Update is then called on the clone with the changed negotiation
                    // and true.
                    var clonedOldNegociacaoOrcamento = GetOrcamento().GetNegociacao().Clone();
                    GetOrcamento().GetNegociacao().SetNegociacaoFinalizada(this);
                    clonedOldNegociacaoOrcamento.Update(GetOrcamento().GetNegociacao(), true);
                }

                // Sold, cancelled and returned items, then settlements, gift vouchers and
                // installments, are each saved through the same connection argument, after the
                // negotiation row exists.
                foreach (var itemVendido in _collections.ItensVendidos)
                    itemVendido.Save(pConnection);

                foreach (var itemCancelado in _collections.ItensCancelados)
                    itemCancelado.Save(pConnection);

                foreach (var itemDevolvido in _collections.ItensDevolvidos)
                    itemDevolvido.Save(pConnection);

                foreach (var acerto in _acertos)
                    acerto.Save(pConnection);

                ValesPresente.ForEach(it => it.Save(pConnection));

                foreach (var parcela in _parcelas)
                    parcela.Save(pConnection);

                //Recalcula a entrada pois o parcelamento só é salvo na própria negociação.
                base.ValorEntrada = ValorEntrada;

                //Transmite pedido depois de salvar os parcelamentos para não dar problema na transmissão
                if (TemPedidoTransferencia && !GetPedidoTransferencia().IsTransmitido)
                {
                    GetPedidoTransferencia().TransmitirPedido();
                }
            }
            catch
            {
                // The object is reset to its unsaved state: quote code, sale code and id go back
                // to 0 and the password to its value before the call, so the guard at the top lets
                // it retry.
                SetCodOrcamento(0);
                SetCodVenda(0);
                SetId(0);
                SetSenhaAtendimento(oldSenhaAtendimento);
                // Only a self-owned transaction is rolled back here; with a caller connection the
                // exception is rethrown and the caller decides.
                if (pConnection == null)
                    ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }

            if (pConnection == null)
            {
                // The hash is refreshed after all dependents are written and before the commit, so
                // it is part of the same transaction.
                GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            else
            {
                // With a caller connection the hash is refreshed through that connection, and
                // nothing is committed here.
                GetHashController().Update(pConnection);
            }
        }

        /// <summary>
        /// Always runs in its own transaction on the shared database instance. It zeroes the totals
        /// of linked service orders, deletes the negotiation and refreshes the hashes of the sold
        /// and returned items.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM negociacao WHERE id_negociacao = @id");
            cmd.Parameters.Add("@id", NpgsqlDbType.Bigint).Value = GetId();


            bd.BeginWork();
            try
            {
                // The service orders are zeroed first: their UPDATE finds them through this
                // negotiation's sold items, which the delete cascades away.
                ZerarValorTotalOS();

                // The DELETE is issued after ZerarValorTotalOS and inside the same transaction, so
                // a failure in either step rolls back both.
                bd.ExecutaQuery(cmd);                

                // Item hashes are refreshed through the shared instance's connection, which is the
                // one holding this transaction.
                foreach (var itVendido in ItensVendidos)
                    itVendido.GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);

                foreach (var itDevolvido in ItensDevolvidos)
                    itDevolvido.GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                
                bd.CommitWork();
            }
            catch
            {
                // Any failure in zeroing, deleting or hashing rolls back the whole transaction
                // before the exception is rethrown.
                bd.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Sets valor_total to 0 on every service order that has an equipment item with a service
        /// or product sold in this negotiation. It runs on the shared instance without its own
        /// transaction, so a caller that needs atomicity, like Delete, must wrap it. It depends on
        /// GetId and on the sold-item rows still existing.
        /// </summary>
        public void ZerarValorTotalOS()
        {
            // The two LEFT JOINs let an equipment item match through either its services or its
            // products; the OR join keeps an item if either matches; GROUP BY returns each service
            // order id once.
            string sql = @"UPDATE os
                SET valor_total = 0
                WHERE id_os IN(
                    SELECT os_equipamento_item.id_os 
                    FROM os_equipamento_item
                    LEFT JOIN os_servico ON os_servico.id_os_equipamento_item = os_equipamento_item.id_os_equipamento_item
                    LEFT JOIN os_produto ON os_produto.id_os_equipamento_item = os_equipamento_item.id_os_equipamento_item
                    INNER JOIN negociacao_item_vendido 
	                    ON negociacao_item_vendido.id_os_servico = os_servico.id_os_servico 
	                    OR negociacao_item_vendido.id_os_produto = os_produto.id_os_produto
                    INNER JOIN negociacao ON negociacao.id_negociacao = negociacao_item_vendido.id_negociacao
                    WHERE negociacao.id_negociacao = @id_negociacao
                    GROUP BY os_equipamento_item.id_os);";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            // The negotiation id selects the sold items; with an id of 0 the subquery finds no
            // rows unless a negotiation with that id exists.
            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
    }
}
