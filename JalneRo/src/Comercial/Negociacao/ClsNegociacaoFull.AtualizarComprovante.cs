/*
 * Persists an edited negotiation over the stored one and builds a plain-text, non-fiscal receipt
 * for the current negotiation. Update first validates the incoming object and checks
 * ValidarVersaoRegistro, so a row changed by another terminal is refused before anything is
 * written. It then runs, in one database transaction, the parcel cleanup, the UPDATE of the
 * negotiation row, the consumer-note changes, the transfer-order transmission, the child-list
 * synchronisation and the hash update. Throughout, this instance is the stored state and
 * pNegociacao the new one. The new version and codes the UPDATE returns are copied onto
 * pNegociacao. CarregarComprovanteCompleto reads the negotiation, company data and configuration
 * and lays the receipt out in one of two column formats sized to the printer width.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Npgsql;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using ImpressoraFiscalFramework.ECF;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Parcela;
using FenvoVex;
using JalneRo.NortaNia;
using JalneRo.Administrativo;
using JalneRo.Cadastros;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.StateManagement;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Padroes.Preco;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao;
using static FenvoVex.ClsStatica;
using ClsStatica = JalneRo.Padroes.ClsStatica;
namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao,IImpressoNegociacao,IUsarCreditoClienteOwner,IUsarCreditoEmAtrasoClienteOwner,IPrecoItemOwner,INegociarValorItem,IDescontoCondicionalOwner    
    {
        /// <summary>
        /// Envia os comandos necessários a finalizar a negociação para o postgreSql.
        /// </summary>
        /// <param name="pNegociacao">Nova Negociacao.</param>           
        public bool Update(ClsNegociacaoFull pNegociacao, bool pPreVenda)
        {
            // The new object is validated and the stored version checked before the transaction
            // opens, so a failure in either leaves no open transaction and nothing written.
            pNegociacao.Validar();
            // The check uses this instance's Id and Versao, the stored state, not those of
            // pNegociacao.
            ValidarVersaoRegistro();

            // RETURNING gives back both codes and the new versao; after the UPDATE they are read
            // from the first row of the result and copied onto pNegociacao.
            string queryString = @"UPDATE negociacao SET 
                    id_cliente=@id_cliente, 
                    desconto_percentual=@desconto_percentual, 
                    opcao_pagamento=@opcao_pagamento, 
                    venda=@venda, 
                    valor_entrada=@valor_entrada, 
                    valor_total_venda=@valor_total_venda, 
                    valor_total_devolucao=@valor_total_devolucao, 
                    valor_total_pagamentos=@valor_total_pagamentos, 
                    valor_total_recebimentos=@valor_total_recebimentos, 
                    valor_total_vale_presente=@valor_total_vale_presente,
                    id_negociacao_copiada=@id_negociacao_copiada,
                    obs=@obs,
                    data=@data,
                    acrescimo_percentual=@acrescimo_percentual,
                    cliente_nao_cadastrado_cpf_cnpj=@cliente_nao_cadastrado_cpf_cnpj,
                    cliente_nao_cadastrado_nome=@cliente_nao_cadastrado_nome,
                    cliente_nao_cadastrado_endereco=@cliente_nao_cadastrado_endereco,
                    cliente_nao_cadastrado_email=@cliente_nao_cadastrado_email,
                    id_ecf_movimentacao=@id_ecf_movimentacao,
                    id_negociacao_finalizada=@id_negociacao_finalizada,
                    id_endereco_entrega=@id_endereco_entrega,
                    id_cliente_participante=@id_cliente_participante,
                    id_usuario=@id_usuario,
                    nome_usuario=@nome_usuario,
                    tipo_pagamento_desconto_condicional=@tipo_pagamento_desconto_condicional,
                    id_condicao_pagamento=@id_condicao_pagamento,
                    tipo=@tipo
                WHERE id_negociacao=@id_negociacao
                RETURNING orcamento_codigo, venda_codigo, versao;";

            //montando o objeto comando do postgreSql
            NpgsqlCommand cmd = new NpgsqlCommand(queryString.ToString());

            //código do cliente.
            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint);
            // The four unregistered-client parameters are added up front with no value, so each
            // has a parameter whichever branch runs; with a null Cliente all five client
            // parameters stay without a value.
            cmd.Parameters.Add("@cliente_nao_cadastrado_cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_nome", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_endereco", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@cliente_nao_cadastrado_email", NpgsqlTypes.NpgsqlDbType.Text);
            if (pNegociacao.Cliente != null)
            {
                // Registered and unregistered clients are mutually exclusive here: one sets only
                // the id, the other only the four text fields.
                if (pNegociacao.Cliente.IsCadastrado)
                {
                    //Se o cliente for cadastrado, irá gravar o Id, e o restante dos dados vão em branco.
                    cmd.Parameters["@id_cliente"].Value = pNegociacao.Cliente.GetId();
                }
                else
                {
                    //Se o cliente não for cadastrado, irá gravar o Id em branco, e o restante dos dados serão gravados.
                    cmd.Parameters["@cliente_nao_cadastrado_cpf_cnpj"].Value = pNegociacao.Cliente.CpfCnpj;
                    cmd.Parameters["@cliente_nao_cadastrado_nome"].Value = pNegociacao.Cliente.Nome;
                    cmd.Parameters["@cliente_nao_cadastrado_endereco"].Value = pNegociacao.Cliente.EnderecoCompleto;
                    cmd.Parameters["@cliente_nao_cadastrado_email"].Value = pNegociacao.Cliente.Email;
                }
            }

            // The raw discount and surcharge fields are written as they are; no totals are
            // recalculated in this method.
            cmd.Parameters.Add("@desconto_percentual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao._descontoPercentual;           

             // A payment option is written only when it exists and is on credit (IsAPrazo),
             // trimmed; otherwise the parameter is added without a value.
             if (pNegociacao._opcaoPagamento != null && pNegociacao._opcaoPagamento.IsAPrazo)
                 cmd.Parameters.Add("@opcao_pagamento", NpgsqlTypes.NpgsqlDbType.Text).Value = pNegociacao._opcaoPagamento.OpcaoPagamento.Trim();
             else cmd.Parameters.Add("@opcao_pagamento", NpgsqlTypes.NpgsqlDbType.Text);

             // Flags and totals come straight from pNegociacao's properties, so they must already
             // be up to date when Update is called.
             cmd.Parameters.Add("@venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pNegociacao.Venda;
             cmd.Parameters.Add("@valor_entrada", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorEntrada;
             cmd.Parameters.Add("@valor_total_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorTotalVenda;
             cmd.Parameters.Add("@valor_total_devolucao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorTotalDevolucao;
             cmd.Parameters.Add("@valor_total_pagamentos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorTotalPagamentos;
             cmd.Parameters.Add("@valor_total_recebimentos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorTotalRecebimentos;
             cmd.Parameters.Add("@valor_total_vale_presente", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao.ValorTotalValesPresente;
             // Only a positive id counts as a copied negotiation; 0 or below leaves the parameter
             // without a value. The cast to long matches the Bigint type.
             if (pNegociacao._idNegociacaoCopiada > 0)
                 cmd.Parameters.Add("@id_negociacao_copiada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)pNegociacao._idNegociacaoCopiada;
             else cmd.Parameters.Add("@id_negociacao_copiada", NpgsqlTypes.NpgsqlDbType.Bigint);

             // A blank or whitespace-only note counts as absent, but a non-blank note is stored
             // untrimmed, so " abc " keeps its spaces.
             if (pNegociacao.Obs != null && pNegociacao.Obs.Trim().Length > 0)
                 cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pNegociacao.Obs;
             else cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);

             // The negotiation's own Data is stored, unlike the receipt below, which prints the
             // current clock time.
             cmd.Parameters.Add("@data", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNegociacao.Data;

             cmd.Parameters.Add("@acrescimo_percentual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNegociacao._acrescimoPercentual;             

             // Each optional reference below follows the same pattern: if the object exists, its
             // id is sent; otherwise the parameter is added without a value.
             if(pNegociacao.CupomFiscal != null)
                 cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacao.CupomFiscal.GetId();
             else cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint);

             // GetIdNegociacaoFinalizada is called twice, once to test for a positive id and once
             // to read it.
             if (pNegociacao.GetIdNegociacaoFinalizada() > 0)
                 cmd.Parameters.Add("@id_negociacao_finalizada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)pNegociacao.GetIdNegociacaoFinalizada();
             else cmd.Parameters.Add("@id_negociacao_finalizada", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pNegociacao.EnderecoEntrega != null)
            {
                cmd.Parameters.Add("@id_endereco_entrega", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacao.EnderecoEntrega.GetId();
            }
            else
            {
                cmd.Parameters.Add("@id_endereco_entrega", NpgsqlTypes.NpgsqlDbType.Bigint);
            }

            if (pNegociacao.Participante != null)
                cmd.Parameters.Add("@id_cliente_participante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacao.Participante.GetId();
            else cmd.Parameters.Add("@id_cliente_participante", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pNegociacao.GetUsuario() != null)
                cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacao.GetUsuario().GetId();
            else cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint);

            // Only a null name is skipped; an empty string is sent as a value.
            if (pNegociacao._nomeUsuario != null)
                cmd.Parameters.Add("@nome_usuario", NpgsqlTypes.NpgsqlDbType.Text).Value = pNegociacao._nomeUsuario;
            else cmd.Parameters.Add("@nome_usuario", NpgsqlTypes.NpgsqlDbType.Text);

            // The nullable value is sent only when HasValue is true.
            if(pNegociacao._tipoPagamentoDescontoCondicional.HasValue)
                cmd.Parameters.Add("@tipo_pagamento_desconto_condicional", NpgsqlTypes.NpgsqlDbType.Integer).Value =
                    pNegociacao._tipoPagamentoDescontoCondicional;
            else cmd.Parameters.Add("@tipo_pagamento_desconto_condicional",NpgsqlTypes.NpgsqlDbType.Integer);

            // The TemCondicaoPagamento flag, not a null test on CondicaoPagamento, decides whether
            // the condition's id is read.
            if(pNegociacao.TemCondicaoPagamento)            
                cmd.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value =
                    pNegociacao.CondicaoPagamento.GetId();
            else cmd.Parameters.Add("@id_condicao_pagamento",NpgsqlTypes.NpgsqlDbType.Bigint);
            
            // _tipo is cast to char, so the column receives a single character.
            cmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Char).Value = (char)pNegociacao._tipo;

            //código da negociacao (chave) são inclusos no comando.
            cmd.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            //atualizando no banco de dados para garantir transações em paralelo.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // Every command sent through bd until CommitWork or RollBack runs inside this
            // transaction on the shared singleton instance.
            bd.BeginWork();

            try
            {
                // The stored parcels are deleted only when the stored negotiation has some and the
                // new one has none. This is needed because the parcel list is synchronised further
                // down only when the new list is non-empty. Example: 3 stored parcels and 0 new
                // ones delete all 3 rows; 3 stored and 2 new leave the work to SincronizarLista.
                if (_parcelas != null && _parcelas.Count > 0)
                {
                    if (pNegociacao._parcelas == null ||
                        (pNegociacao._parcelas != null && pNegociacao._parcelas.Count == 0))
                    {
                        NpgsqlCommand cmdDeleteParcelas =
                            new NpgsqlCommand("DELETE FROM negociacao_parcela WHERE id_negociacao = @id_negociacao");
                        cmdDeleteParcelas.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value =
                            GetId();
                        bd.ExecutaQuery(cmdDeleteParcelas);
                    }
                }

                //e um update para atualizar a negociação, passando como parâmetros os valores da nova negociação.
                NpgsqlDataReader sdr = bd.ExecutaQueryComLeitura(cmd);
                // The reader is moved to the first row the RETURNING clause produced for this id.
                sdr.Read();
                // Ordinal 0 is orcamento_codigo. When it is set, the record is a quote: venda code
                // 0 and quote code kept. Otherwise the venda_codigo is kept and the quote code
                // becomes 0. Example: orcamento_codigo 57 gives CodOrcamento 57 and CodVenda 0.
                if (!sdr.IsDBNull(0))
                {
                    pNegociacao.SetCodVenda(0);
                    pNegociacao.SetCodOrcamento(sdr.GetInt64(sdr.GetOrdinal("orcamento_codigo")));
                }
                else
                {
                    pNegociacao.SetCodOrcamento(0);
                    pNegociacao.SetCodVenda(sdr.GetInt64(sdr.GetOrdinal("venda_codigo")));
                }
                // Copying the new versao onto pNegociacao lets its next Update pass
                // ValidarVersaoRegistro without a false conflict.
                pNegociacao.Versao = (long) sdr["versao"];
                // The reader is closed before the following steps, which use the same bd instance.
                sdr.Close();

                // Stored and new consumer notes are compared. New only is saved, both are updated
                // from the stored note, and stored only is deleted. When both are null, nothing
                // happens.
                if (NotaConsumidor == null && pNegociacao.NotaConsumidor != null)
                {
                    pNegociacao.NotaConsumidor.Save(null);
                }
                else if (NotaConsumidor != null && pNegociacao.NotaConsumidor != null)
                {
                    pNegociacao.NotaConsumidor.Update(NotaConsumidor);
                }
                else if (NotaConsumidor != null && pNegociacao.NotaConsumidor == null)
                {
                    NotaConsumidor.Delete();
                }

                // An existing transfer order not yet transmitted is transmitted here, inside the
                // transaction, so if it throws the whole update is rolled back.
                if (TemPedidoTransferencia && !GetPedidoTransferencia().IsTransmitido)
                {
                    GetPedidoTransferencia().TransmitirPedido();
                }

                // Each SincronizarLista call receives the stored list first, the new list second,
                // and a lookup used to match an element of one list in the other.
                if (pNegociacao._parcelas != null && pNegociacao._parcelas.Count > 0)
                    ClsStatica.SincronizarLista(_parcelas, pNegociacao._parcelas, ClsNegociacaoParcela.Find);
                // Sold, cancelled and returned items and the settlements are synchronised on every
                // save, whether their lists are empty or not.
                ClsStatica.SincronizarLista(_collections.ItensVendidos, pNegociacao._collections.ItensVendidos, ClsNegociacaoItemVendido.Find);                
                ClsStatica.SincronizarLista(_collections.ItensCancelados, pNegociacao._collections.ItensCancelados, ClsNegociacaoItemVendidoCancelado.Find);
                ClsStatica.SincronizarLista(_collections.ItensDevolvidos, pNegociacao._collections.ItensDevolvidos, ClsNegociacaoItemDevolvido.Find);
                ClsStatica.SincronizarLista(_acertos, pNegociacao._acertos, ClsNegociacaoAcerto.Find);
                // Gift vouchers have no static Find; they are matched by id.
                ClsStatica.SincronizarLista(ValesPresente, pNegociacao.ValesPresente, (lista, vale) => lista.Find(it => it.GetId() == vale.GetId()));

                // The hash update and the commit sit inside the try, so a failure in either of
                // them rolls back as well.
                GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                // Commit happens only after every step above has succeeded.
                bd.CommitWork();
            }
            catch
            {
                // Any failure rolls the whole transaction back, and the bare throw rethrows the
                // original exception with its stack trace.
                bd.RollBack();
                throw;
            }

            // The result is always true on success; a failure reaches the caller as an exception.
            return true;
        }

        /// <summary>
        /// Se caixa estiver online irá buscar a versão da negociação no servidor.
        /// Se os dados forem diferentes, irar disparar uma exception.
        /// Essa validação impede de query ser executada em um pc offline que não tem essa informação.
        /// Por isso é bom ter uma validação de queries no pc principal também.
        /// </summary>
        public void ValidarVersaoRegistro()
        {
            // A new record has no stored row yet, so there is no version to compare.
            if (IsNew)
                return;
            // The server is queried only in the current state or when NortaNia is online. Offline,
            // no check is made and a conflicting save can go through.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede ||
                ClsNortaNia.GetInstancia().OnLine)
            {
                // Only the version column is read, for comparison with this instance's Versao.
                string queryString = @"SELECT versao FROM negociacao WHERE id_negociacao=@id_negociacao;";

                //montando o objeto comando do postgreSql
                NpgsqlCommand cmd = new NpgsqlCommand(queryString.ToString());

                cmd.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)GetId();

                ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

                var result = bd.ExecutaQueryScalar(cmd);
                // A missing row (null) or a null versao passes silently; only a differing value
                // throws. Example: local Versao 4 and server versao 5 raise
                // ExcNegociacaoAlteradaOutroTerminal.
                if (result != null && result != DBNull.Value && (long) result != Versao)
                    throw new ExcNegociacaoAlteradaOutroTerminal();
            }
        }
        /// <summary>
        /// Builds the receipt text from this negotiation and returns the StringBuilder without
        /// printing it. The header, the item rows and the TOTAL line all depend on the configured
        /// column count.
        /// </summary>
        public StringBuilder CarregarComprovanteCompleto()
        {
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            StringBuilder msg = new StringBuilder();
            // Every separator, centred line and column width below is derived from this configured
            // column count.
            int colunasImpressora = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;

            // A separator line of dashes exactly as wide as the printer, for example 48 dashes for
            // 48 columns.
            string sTraco = new string('-', colunasImpressora);

            // A masked text box set to the CNPJ mask is used only to format the company CNPJ; its
            // Text is read back in the header line.
            FenvoVex.Componentes.MaskedTextBoxDefault fmtCNPJ = new FenvoVex.Componentes.MaskedTextBoxDefault();
            fmtCNPJ.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            fmtCNPJ.Text = dadosEmpresa.CNPJ;

            // With no user, the line reads "Atendente: " with nothing after it; otherwise the name
            // is printed without accents.
            string atendente = string.Format("Atendente: {0}", this._usuario == null ? "" : ClsString.TiraAcentos(_usuario.Nome, true, null));

            // The width variables start at 0; each layout branch sets and uses only its own group.
            string string02 = "";            

            int tamTotalD = 0;
            int tamTotalI = 0;
            int tamTotalV = 0;

            int tamTotalCodigoItem = 0;
            int tamTotalDescricao = 0;
            int tamQtdUnidItem = 0;
            int tamVlUnitItem = 0;
            int tamVlTotalItem = 0;
            
            // Single-line item layout. The else branch prints the same header and client block but
            // gives each item two lines.
            if (ClsConfigNegociacao.GetInstancia().ExibirItemDuasLinhas == false)
            {               
                
                // Without a configured header, the company name (centred), address without postal
                // code and CNPJ plus phone are printed; otherwise the configured header text
                // replaces all three lines.
                if (ClsConfigNegociacao.GetInstancia().TemCabecalhoComprovante == false)
                {
                    msg.AppendLine(
                        ClsString.FillOrSubstring(ClsString.TiraAcentos(dadosEmpresa.NomeFantasia, true, null), colunasImpressora, HorizontalAlignment.Center));
                    msg.AppendLine(ClsString.TiraAcentos(dadosEmpresa.GetEndereco().EnderecoCompletoSemCEP, true, null));
                    msg.AppendLine("CNPJ: " + fmtCNPJ.Text + "  " + dadosEmpresa.Fone);
                }
                else
                {
                    msg.AppendLine(ClsConfigNegociacao.GetInstancia().CabecalhoComprovante);
                }   
                
                // The non-fiscal notice is printed centred at the top and again after the total.
                msg.AppendLine(ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL",colunasImpressora,HorizontalAlignment.Center));
                msg.AppendLine(sTraco);
                msg.AppendLine("Senha....: " + SenhaAtendimento);
                // The time printed is the moment of printing, not the negotiation's stored Data.
                msg.AppendLine("Data.....: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));
                msg.AppendLine(atendente);

                if (Cliente != null)
                {
                    // GetClienteCadastradoCompleto runs before the client's CPF/CNPJ, name and
                    // address are read; each of these lines is printed only when the value is not
                    // blank.
                    GetClienteCadastradoCompleto();
                    msg.AppendLine(sTraco);
                    if (string.IsNullOrWhiteSpace(Cliente.CpfCnpj) == false)
                    {
                        msg.AppendLine("CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(Cliente.CpfCnpj));
                    }

                    if (string.IsNullOrWhiteSpace(Cliente.Nome) == false)
                    {
                        msg.AppendLine("Nome: " + Cliente.Nome);
                    }

                    if (string.IsNullOrWhiteSpace(Cliente.EnderecoCompleto) == false)
                    {
                        msg.AppendLine("Endereco: " + Cliente.EnderecoCompleto);
                    }
                }
                // The delivery-address line prints EnderecoEntregaDisplay and appears only when an
                // EnderecoEntrega is set.
                if (EnderecoEntrega != null)
                    msg.AppendLine(
                        $"Endereço Entrega: {EnderecoEntregaDisplay}");
                // Integer division rounds each share down, and the value column takes the
                // remainder so the row fills the full width. Example at 48 columns: 53*48/100 = 25
                // for description, 23*48/100 = 11 for quantity, and 48-11-25 = 12 for value.
                tamTotalD = 53 * colunasImpressora / 100; // DESCRIÇÃO             
                tamTotalI = 23 * colunasImpressora / 100; // QUANTIDADE     
                tamTotalV = colunasImpressora - tamTotalI - tamTotalD; // VALOR            

                msg.AppendLine(sTraco);
                msg.AppendLine(ClsString.FillOrSubstring("DESCRICAO", tamTotalD, HorizontalAlignment.Left) +
                               ClsString.FillOrSubstring("QTD", tamTotalI, HorizontalAlignment.Right) +
                               ClsString.FillOrSubstring("VALOR", tamTotalV, HorizontalAlignment.Right));
                msg.AppendLine(sTraco);

                // One line per sold item, showing the net unit price, not the line total. An empty
                // list still prints the header, the TOTAL line and the footer.
                foreach (ClsNegociacaoItemVendido nit in ItensVendidos)
                {
                    var string03 = ClsString.FillOrSubstring(ClsString.TiraAcentos(nit.DescricaoItem, true, null), tamTotalD,
                        HorizontalAlignment.Left);
                    msg.Append(string03);

                    // The quantity uses its default ToString, with no fixed number of decimals.
                    var string04 = ClsString.FillOrSubstring(nit.Qtd.ToString(), tamTotalI, HorizontalAlignment.Right);
                    msg.Append(string04);

                    var string05 = ClsString.FillOrSubstring(nit.PrecoLiquidoUnitario.ToString("0.00"), tamTotalV,
                        HorizontalAlignment.Right);
                    msg.AppendLine(string05);
                }

                // The separator and the line break are appended together, so "TOTAL R$ " (9
                // characters) starts a new line.
                msg.Append(sTraco + "\r\nTOTAL R$ ");
                // The total takes the remaining width so it lines up with the right edge. Example
                // at 48 columns: 48-9 = 39 characters.
                string02 = ClsString.FillOrSubstring(ValorTotalVenda.ToString("0.00"), colunasImpressora - 9,
                    HorizontalAlignment.Right);
                msg.AppendLine(string02);

                msg.AppendLine(sTraco);
                msg.AppendLine(ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL", colunasImpressora, HorizontalAlignment.Center));
                msg.AppendLine(sTraco);                
            }
            else
            {
                // Two-line item layout. The header, notice, client and delivery blocks match the
                // single-line branch.
                if (ClsConfigNegociacao.GetInstancia().TemCabecalhoComprovante == false)
                {
                    msg.AppendLine(
                        ClsString.FillOrSubstring(ClsString.TiraAcentos(dadosEmpresa.NomeFantasia, true, null), colunasImpressora, HorizontalAlignment.Center));
                    msg.AppendLine(ClsString.TiraAcentos(dadosEmpresa.GetEndereco().EnderecoCompletoSemCEP, true, null));
                    msg.AppendLine("CNPJ: " + fmtCNPJ.Text + "  " + dadosEmpresa.Fone);
                }
                else
                {
                    msg.AppendLine(ClsConfigNegociacao.GetInstancia().CabecalhoComprovante);
                }    
                
                msg.AppendLine(ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL", colunasImpressora, HorizontalAlignment.Center));
                msg.AppendLine(sTraco);
                msg.AppendLine("Senha....: " + SenhaAtendimento);
                msg.AppendLine("Data.....: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));
                msg.AppendLine(atendente);

                if (Cliente != null)
                {
                    GetClienteCadastradoCompleto();
                    msg.AppendLine(sTraco);
                    if (string.IsNullOrWhiteSpace(Cliente.CpfCnpj) == false)
                    {
                        msg.AppendLine("CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(Cliente.CpfCnpj));
                    }

                    if (string.IsNullOrWhiteSpace(Cliente.Nome) == false)
                    {
                        msg.AppendLine("Nome: " + Cliente.Nome);
                    }

                    if (string.IsNullOrWhiteSpace(Cliente.EnderecoCompleto) == false)
                    {
                        msg.AppendLine("Endereco: " + Cliente.EnderecoCompleto);
                    }
                }
                if (EnderecoEntrega != null)
                    msg.AppendLine(
                        $"Endereço Entrega: {EnderecoEntregaDisplay}");

                // First item line: code plus description, 22% and 79%, rounded down. Example at 48
                // columns: 10 + 37 = 47 characters.
                tamTotalCodigoItem = 22 * colunasImpressora / 100; // CODIGO
                tamTotalDescricao = 79 * colunasImpressora / 100; // DESCRICAO    
                tamQtdUnidItem = 32 * colunasImpressora / 100; // QUANTIDADE     
                tamVlUnitItem = 43 * colunasImpressora / 100; // VALOR            
                // Second item line: quantity 32%, unit value 43%, and the total gets the
                // remainder. Example at 48 columns: 15, 20 and 48-35 = 13.
                tamVlTotalItem = colunasImpressora - (tamQtdUnidItem + tamVlUnitItem); // VALOR TOTAL 


                msg.AppendLine(sTraco);
                msg.AppendLine(ClsString.FillOrSubstring("CODIGO", tamTotalCodigoItem, HorizontalAlignment.Left) +
                               ClsString.FillOrSubstring("DESCRICAO", tamTotalDescricao, HorizontalAlignment.Left));
                // The column header also takes two lines, matching the two lines printed for each
                // item.
                msg.AppendLine(ClsString.FillOrSubstring(" QTD  UN", tamQtdUnidItem, HorizontalAlignment.Right) +
                               ClsString.FillOrSubstring("VL. UNIT.", tamVlUnitItem, HorizontalAlignment.Right) +
                               ClsString.FillOrSubstring("TOTAL", tamVlTotalItem, HorizontalAlignment.Right));
                msg.AppendLine(sTraco);

                foreach (ClsNegociacaoItemVendido nit in ItensVendidos)
                {
                    // The code and the description share the first line; AppendLine after the
                    // description ends it.
                    var string03 = ClsString.FillOrSubstring(nit.CodigoItem.ToString(), tamTotalCodigoItem,
                        HorizontalAlignment.Left);
                    msg.Append(string03);
                    var string04 = ClsString.FillOrSubstring(ClsString.TiraAcentos(nit.DescricaoItem, true, null), tamTotalDescricao,
                        HorizontalAlignment.Left);
                    msg.AppendLine(string04);

                    // Quantity and unit text are concatenated with no space, so a quantity of 2
                    // with unit "UN" prints as "2UN".
                    var string05 = ClsString.FillOrSubstring(nit.Qtd + nit.DescricaoUnidade, tamQtdUnidItem,
                        HorizontalAlignment.Right);
                    msg.Append(string05);
                    // The unit price uses banker's rounding (2.125 becomes 2.12) and its default
                    // ToString, while the line total below uses the "0.00" format.
                    var string06 = ClsString.FillOrSubstring(
                        Math.Round(nit.PrecoLiquidoUnitario, 2, MidpointRounding.ToEven).ToString(), tamVlUnitItem,
                        HorizontalAlignment.Right);
                    msg.Append(string06);
                    // The line total uses the item's PrecoLiquidoTotal with two fixed decimals,
                    // closing the item's second line.
                    var string07 = ClsString.FillOrSubstring(nit.PrecoLiquidoTotal.ToString("0.00"), tamVlTotalItem,
                        HorizontalAlignment.Right);
                    msg.AppendLine(string07);
                }

                msg.AppendLine(sTraco);
                // The same TOTAL layout as the single-line branch: 9 characters of label, then the
                // value right-aligned in the remaining width.
                msg.Append("TOTAL R$ ");
                string02 = ClsString.FillOrSubstring(ValorTotalVenda.ToString("0.00"), colunasImpressora - 9,
                    HorizontalAlignment.Right);
                msg.AppendLine(string02);
                msg.AppendLine(sTraco);
                msg.AppendLine(ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL", colunasImpressora, HorizontalAlignment.Center));
                msg.AppendLine(sTraco);
            }
            // The caller receives the builder itself and can append to it further or convert it
            // with ToString.
            return msg;
        }
    }
}
