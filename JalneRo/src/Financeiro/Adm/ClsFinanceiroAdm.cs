/*
 * Keeps one shared, lazily created set of chart-of-accounts items, one for each kind of financial
 * posting, plus the lists of card and availability settings. The no-argument Atualizar reads the
 * code columns of dados_empresa over one connection, resolves each code to a ClsPlanoDeContasItem
 * with GetByCodigo, and reloads the card and availability lists. The private constructor runs that
 * load, so the first GetInstancia call goes to the database. The many-argument Atualizar checks
 * each non-null account's DreOuBp, CreditoOuDebito and Flutuante flags and writes all codes in one
 * UPDATE. It then copies the arguments into the fields and rewrites the card and availability
 * tables from the in-memory lists.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.PlanoDeContas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace JalneRo.Financeiro.Adm
{
    /// <summary>
    /// The constructor is private, so instances come only from GetInstancia, and every caller reads
    /// and changes the same fields below.
    /// </summary>
    public class ClsFinanceiroAdm
    {
        /// <summary>
        /// Set on the first GetInstancia call and kept for the rest of the process; no code here
        /// resets it.
        /// </summary>
        static ClsFinanceiroAdm _instancia = null;

        /// <summary>
        /// Each field caches one posting role, filled from one column of dados_empresa. It stays
        /// null until loaded, or when its column is null, and the many-argument Atualizar replaces
        /// all of them together.
        /// </summary>
        private ClsPlanoDeContasItem _vendaOrigem;
        private ClsPlanoDeContasItem _dinheiro;
        private ClsPlanoDeContasItem _liquidacaoBoleto;
        private ClsPlanoDeContasItem _chequeReceber;
        private ClsPlanoDeContasItem _chequePagar;
        private ClsPlanoDeContasItem _cartao;
        private ClsPlanoDeContasItem _outros;
        private ClsPlanoDeContasItem _boletoReceber;
        private ClsPlanoDeContasItem _boletoPagar;
        private ClsPlanoDeContasItem _notaPromissoriaReceber;
        private ClsPlanoDeContasItem _notaPromissoriaPagar;
        private ClsPlanoDeContasItem _descontoRecebido;
        private ClsPlanoDeContasItem _descontoConcedido;
        private ClsPlanoDeContasItem _devolucao;
        private ClsPlanoDeContasItem _sangria;
        private ClsPlanoDeContasItem _suprimento;
        private ClsPlanoDeContasItem _jurosRecebidos;
        private ClsPlanoDeContasItem _multasRecebidas;
        private ClsPlanoDeContasItem _compraOrigem;
        private ClsPlanoDeContasItem _cheque;
        private ClsPlanoDeContasItem _acrescimoConcedido;
        private ClsPlanoDeContasItem _acrescimoRecebido;
        private ClsPlanoDeContasItem _custoMercadoriaVendida;
        private ClsPlanoDeContasItem _custoMercadoriaDevolvida;
        private ClsPlanoDeContasItem _vendaValePresente;
        private ClsPlanoDeContasItem _emissaoValePresente;
        private ClsPlanoDeContasItem _valePresente;
        private ClsPlanoDeContasItem _pix;
        private ClsPlanoDeContasItem _resgatePontos;

        /// <summary>
        /// The many-argument Atualizar writes these card settings back one by one after emptying
        /// dados_empresa_cartoes. SetCartoes and the no-argument Atualizar replace the whole list.
        /// </summary>
        private List<ClsFinanceiroAdmCartao> _cartoes = new List<ClsFinanceiroAdmCartao>();
        /// <summary>
        /// The many-argument Atualizar writes these back after emptying
        /// dados_empresa_disponibilidades. SetDisponibilidades and the no-argument Atualizar
        /// replace the whole list.
        /// </summary>
        private List<ClsFinanceiroAdmDisponibilidade> _disponibilidades = new List<ClsFinanceiroAdmDisponibilidade>();

        /// <summary>
        /// Loads everything in the constructor, so an exception from the query or from any
        /// GetByCodigo lookup means no instance is created.
        /// </summary>
        private ClsFinanceiroAdm()
        {
            Atualizar();
        }

        /// <summary>
        /// Reloads the account roles and the two settings lists. Each account field is set only
        /// while it is still null, so a second call on the same instance leaves roles already
        /// loaded as they are and fills only the missing ones. _cartoes and _disponibilidades, by
        /// contrast, are replaced on every call.
        /// </summary>
        public void Atualizar()
        {
            // The query has no WHERE clause, so every row of dados_empresa comes back.
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT pc_item_venda_origem, pc_item_dinheiro, pc_item_cheque_receber, 
                            pc_item_cheque_pagar, pc_item_boleto, pc_item_nota_promissoria_receber, 
                            pc_item_nota_promissoria_pagar, pc_item_cartao, pc_item_desconto_recebido, 
                            pc_item_desconto_concedido, pc_item_devolucao, pc_item_sangria, pc_item_suprimento,
                            pc_juro_recebido, pc_item_compra_origem, pc_item_boleto_pagar, pc_item_cheque,
                            pc_item_acrescimo_concedido, pc_multa_recebida, pc_item_acrescimo_recebido,
                            pc_item_liquidacao_boleto, pc_item_custo_mercadoria_vendida, pc_item_custo_mercadoria_devolvida, 
                            pc_item_venda_vale_presente, pc_item_emissao_vale_presente, pc_item_vale_presente, pc_item_outros,
                            pc_item_pix, pc_item_resgate_pontos
                     FROM dados_empresa;");

            // This connection is opened here and handed to every GetByCodigo call below, so all
            // lookups run over it. The finally block closes it.
            NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            connection.Open();
            cmd.Connection = connection;

            try
            {
                // Filling a DataTable lets each column be tested with IsNull before the string
                // cast. Casting a DBNull cell to string would throw.
                DataTable dt = new DataTable();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(dt);

                // When there are several rows, the null guard on each field means the first row
                // with a non-null code for a column wins. For example, if row 1 has pc_item_pix
                // null and row 2 has a code, _pix comes from row 2, and no later row can change
                // it.
                foreach(DataRow row in dt.Rows)
                {
                    // Every block below follows this pattern: skip a null column, skip a role that
                    // is already loaded, otherwise resolve the stored code over the open
                    // connection.
                    if (!row.IsNull("pc_item_venda_origem")&&_vendaOrigem==null)
                    {
                        _vendaOrigem = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_venda_origem"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_dinheiro") && _dinheiro == null)
                    {
                        _dinheiro = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_dinheiro"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_liquidacao_boleto") && _liquidacaoBoleto == null)
                    {
                        _liquidacaoBoleto = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_liquidacao_boleto"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_cheque") && _cheque == null)
                    {
                        _cheque = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_cheque"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_cheque_receber") && _chequeReceber == null)
                    {
                        _chequeReceber = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_cheque_receber"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_cheque_pagar") && _chequePagar == null)
                    {
                        _chequePagar = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_cheque_pagar"], false, connection, true);
                    }

                    // Here the column name and the field name differ: pc_item_boleto fills
                    // _boletoReceber, and its payable side comes from pc_item_boleto_pagar.
                    if (!row.IsNull("pc_item_boleto") && _boletoReceber == null)
                    {
                        _boletoReceber = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_boleto"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_boleto_pagar") && _boletoPagar == null)
                    {
                        _boletoPagar = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_boleto_pagar"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_nota_promissoria_receber") && _notaPromissoriaReceber == null)
                    {
                        _notaPromissoriaReceber = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_nota_promissoria_receber"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_nota_promissoria_pagar") && _notaPromissoriaPagar == null)
                    {
                        _notaPromissoriaPagar = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_nota_promissoria_pagar"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_cartao") && _cartao == null)
                    {
                        _cartao = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_cartao"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_outros") && _outros == null)
                    {
                        _outros = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_outros"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_desconto_recebido") && _descontoRecebido == null)
                    {
                        _descontoRecebido = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_desconto_recebido"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_desconto_concedido") && _descontoConcedido == null)
                    {
                        _descontoConcedido = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_desconto_concedido"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_devolucao") && _devolucao == null)
                    {
                        _devolucao = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_devolucao"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_sangria") && _sangria == null)
                    {
                        _sangria = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_sangria"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_suprimento") && _suprimento == null)
                    {
                        _suprimento = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_suprimento"], false, connection, true);
                    }

                    // Two more columns do not carry the pc_item_ prefix: pc_juro_recebido fills
                    // _jurosRecebidos and pc_multa_recebida fills _multasRecebidas.
                    if (!row.IsNull("pc_juro_recebido") && _jurosRecebidos == null)
                    {
                        _jurosRecebidos = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_juro_recebido"], false, connection, true);
                    }

                    if (!row.IsNull("pc_multa_recebida") && _multasRecebidas == null)
                    {
                        _multasRecebidas = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_multa_recebida"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_compra_origem") && _compraOrigem == null)
                    {
                        _compraOrigem = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_compra_origem"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_acrescimo_concedido") && _acrescimoConcedido == null)
                    {
                        _acrescimoConcedido = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_acrescimo_concedido"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_acrescimo_recebido") && _acrescimoRecebido == null)
                    {
                        _acrescimoRecebido = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_acrescimo_recebido"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_custo_mercadoria_vendida") && _custoMercadoriaVendida == null)
                    {
                        _custoMercadoriaVendida = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_custo_mercadoria_vendida"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_custo_mercadoria_devolvida") && _custoMercadoriaDevolvida == null)
                    {
                        _custoMercadoriaDevolvida = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_custo_mercadoria_devolvida"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_venda_vale_presente") && _vendaValePresente == null)
                    {
                        _vendaValePresente = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_venda_vale_presente"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_emissao_vale_presente") && _emissaoValePresente == null)
                    {
                        _emissaoValePresente = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_emissao_vale_presente"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_vale_presente") && _valePresente == null)
                    {
                        _valePresente = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_vale_presente"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_pix") && _pix == null)
                    {
                        _pix = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_pix"], false, connection, true);
                    }

                    if (!row.IsNull("pc_item_resgate_pontos") && _resgatePontos == null)
                    {
                        _resgatePontos = ClsPlanoDeContasItem.GetByCodigo((string)row["pc_item_resgate_pontos"], false, connection, true);
                    }
                }           

                // Both lists are replaced on every call, after all rows are processed. Neither
                // call is given the connection opened above.
                _cartoes = ClsFinanceiroAdmCartao.Get(null);
                _disponibilidades = ClsFinanceiroAdmDisponibilidade.Get(null);                
            }
            finally
            {
                // Any error from Close is swallowed, so it cannot replace an exception already
                // thrown from the try block.
                try
                {
                    connection.Close();
                }
                catch { }
            }                
        }

        /// <summary>
        /// Saves a whole new configuration. Every non-null argument is checked before anything is
        /// written; a null argument skips its check. The first failing check throws, leaving
        /// nothing stored and no field changed. After the UPDATE, each field takes its argument's
        /// value, nulls included. The card and availability tables are then rewritten from _cartoes
        /// and _disponibilidades, so callers must set those lists through SetCartoes and
        /// SetDisponibilidades before calling.
        /// </summary>
        public void Atualizar(ClsPlanoDeContasItem pVenda, ClsPlanoDeContasItem pDinheiro, ClsPlanoDeContasItem  pChequeReceber, ClsPlanoDeContasItem pChequePagar, ClsPlanoDeContasItem pBoletoReceber, ClsPlanoDeContasItem pBoletoPagar, ClsPlanoDeContasItem  pNotaPromissoriaReceber, ClsPlanoDeContasItem pNotaPromissoriaPagar, ClsPlanoDeContasItem pCartao, ClsPlanoDeContasItem pOutros, ClsPlanoDeContasItem pDescontoRecebido, ClsPlanoDeContasItem pDescontoConcedido, ClsPlanoDeContasItem pDevolucao, ClsPlanoDeContasItem pSangria, ClsPlanoDeContasItem pSuprimento, ClsPlanoDeContasItem pJuroRecebido, ClsPlanoDeContasItem pMultaRecebida, ClsPlanoDeContasItem pCompraOrigem, ClsPlanoDeContasItem pCheque, ClsPlanoDeContasItem pAcrescimoConcedido, ClsPlanoDeContasItem pAcrescimoRecebido, ClsPlanoDeContasItem pLiquidacaoBoleto, ClsPlanoDeContasItem pCustoMercadoriaVendida, ClsPlanoDeContasItem pCustoMercadoriaDevolvida, ClsPlanoDeContasItem pVendaValePresente, ClsPlanoDeContasItem pEmissaoValePresente, ClsPlanoDeContasItem pValePresente, ClsPlanoDeContasItem pPix, ClsPlanoDeContasItem pResgatePontos)
        {
            // With no WHERE clause, the same codes are written to every row of dados_empresa.
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dados_empresa 
                SET 
                pc_item_liquidacao_boleto = @pc_item_liquidacao_boleto, 
                pc_item_venda_origem= @pc_item_venda_origem, 
                pc_item_dinheiro=@pc_item_dinheiro, 
                pc_item_cheque_receber=@pc_item_cheque_receber, 
                pc_item_cheque_pagar=@pc_item_cheque_pagar, 
                pc_item_boleto=@pc_item_boleto, 
                pc_item_nota_promissoria_receber=@pc_item_nota_promissoria_receber, 
                pc_item_nota_promissoria_pagar=@pc_item_nota_promissoria_pagar, 
                pc_item_desconto_recebido=@pc_item_desconto_recebido, 
                pc_item_desconto_concedido=@pc_item_desconto_concedido, 
                pc_item_cartao = @pc_item_cartao,
                pc_item_devolucao = @pc_item_devolucao, 
                pc_item_sangria = @pc_item_sangria, 
                pc_juro_recebido = @pc_juro_recebido, 
                pc_multa_recebida = @pc_multa_recebida,
                pc_item_suprimento = @pc_item_suprimento,
                pc_item_compra_origem = @pc_item_compra_origem,
                pc_item_boleto_pagar = @pc_item_boleto_pagar,
                pc_item_cheque = @pc_item_cheque,
                pc_item_acrescimo_concedido = @pc_item_acrescimo_concedido,
                pc_item_acrescimo_recebido = @pc_item_acrescimo_recebido,
                pc_item_custo_mercadoria_vendida = @pc_item_custo_mercadoria_vendida,
                pc_item_custo_mercadoria_devolvida = @pc_item_custo_mercadoria_devolvida,
                pc_item_venda_vale_presente=@pc_item_venda_vale_presente, 
                pc_item_emissao_vale_presente=@pc_item_emissao_vale_presente,
                pc_item_vale_presente=@pc_item_vale_presente,
                pc_item_outros=@pc_item_outros,
                pc_item_pix=@pc_item_pix,
                pc_item_resgate_pontos=@pc_item_resgate_pontos");

            // All 29 parameters are declared here as varchar, one for each column in the SET list.
            // A value is assigned below only when its argument is non-null.
            cmd.Parameters.Add("@pc_item_liquidacao_boleto", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@pc_item_venda_origem", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_dinheiro", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_cheque_receber", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_cheque_pagar", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_boleto", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_nota_promissoria_receber", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_nota_promissoria_pagar", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_desconto_recebido", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_desconto_concedido", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_cartao", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_outros", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_devolucao", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_sangria", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_suprimento", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_juro_recebido", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_multa_recebida", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_compra_origem", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_boleto_pagar", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_cheque", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_acrescimo_concedido", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_acrescimo_recebido", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_custo_mercadoria_vendida", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_custo_mercadoria_devolvida", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_venda_vale_presente", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_emissao_vale_presente", NpgsqlDbType.Varchar);            
            cmd.Parameters.Add("@pc_item_vale_presente", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@pc_item_pix", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@pc_item_resgate_pontos", NpgsqlDbType.Varchar);

            if (pVenda!=null)
            {
                // The sale account passes only when DreOuBp and CreditoOuDebito are both true.
                if (!pVenda.DreOuBp || !pVenda.CreditoOuDebito)
                {
                    throw new Exception("Conta da venda deve ser DRE positivo.");
                }

                cmd.Parameters["pc_item_venda_origem"].Value = pVenda.Codigo;
            }

            // Passes only with DreOuBp false, CreditoOuDebito true and Flutuante false. The
            // liquidação de boleto and compra origem checks below require the same three values.
            if (pDinheiro != null)
            {
                if (pDinheiro.DreOuBp || !pDinheiro.CreditoOuDebito || pDinheiro.Flutuante)
                {
                    throw new Exception("Conta do dinheiro deve ser BP positivo não flutuante.");
                }

                cmd.Parameters["pc_item_dinheiro"].Value = pDinheiro.Codigo;
            }

            if (pLiquidacaoBoleto != null)
            {
                if (pLiquidacaoBoleto.DreOuBp || !pLiquidacaoBoleto.CreditoOuDebito || pLiquidacaoBoleto.Flutuante)
                {
                    throw new Exception("Conta de liquidação de boleto deve ser BP positivo não flutuante.");
                }

                cmd.Parameters["pc_item_liquidacao_boleto"].Value = pLiquidacaoBoleto.Codigo;
            }

            // The receivable instruments (cheque, boleto and nota promissória a receber) each
            // require DreOuBp false, CreditoOuDebito true and Flutuante true.
            if (pChequeReceber != null)
            {
                if (pChequeReceber.DreOuBp || !pChequeReceber.CreditoOuDebito || !pChequeReceber.Flutuante)
                {
                    throw new Exception("Conta do cheque a receber deve ser BP positivo flutuante.");
                }

                cmd.Parameters["pc_item_cheque_receber"].Value = pChequeReceber.Codigo;
            }

            if (pChequePagar != null)
            {
                // The payable instruments (cheque, boleto and nota promissória a pagar) each
                // require DreOuBp false, CreditoOuDebito false and Flutuante true.
                if (pChequePagar.DreOuBp || pChequePagar.CreditoOuDebito || !pChequePagar.Flutuante)
                {
                    throw new Exception("Conta do cheque a pagar deve ser BP negativo flutuante.");
                }

                cmd.Parameters["pc_item_cheque_pagar"].Value = pChequePagar.Codigo;
            }

            if (pBoletoReceber != null)
            {
                if (pBoletoReceber.DreOuBp || !pBoletoReceber.CreditoOuDebito || !pBoletoReceber.Flutuante)
                {
                    throw new Exception("Conta do boleto a receber deve ser BP positivo flutuante.");
                }

                cmd.Parameters["pc_item_boleto"].Value = pBoletoReceber.Codigo;
            }

            if (pBoletoPagar != null)
            {
                if (pBoletoPagar.DreOuBp || pBoletoPagar.CreditoOuDebito || !pBoletoPagar.Flutuante)
                {
                    throw new Exception("Conta do boleto a pagar deve ser BP positivo flutuante.");
                }

                cmd.Parameters["pc_item_boleto_pagar"].Value = pBoletoPagar.Codigo;
            }

            if (pNotaPromissoriaReceber != null)
            {
                if (pNotaPromissoriaReceber.DreOuBp || !pNotaPromissoriaReceber.CreditoOuDebito || !pNotaPromissoriaReceber.Flutuante)
                {
                    throw new Exception("Conta da nota promissória a receber deve ser BP positivo flutuante.");
                }

                cmd.Parameters["pc_item_nota_promissoria_receber"].Value = pNotaPromissoriaReceber.Codigo;
            }
            
            if (pNotaPromissoriaPagar != null)
            {
                if (pNotaPromissoriaPagar.DreOuBp || pNotaPromissoriaPagar.CreditoOuDebito || !pNotaPromissoriaPagar.Flutuante)
                {
                    throw new Exception("Conta da nota promissória a pagar deve ser BP negativo flutuante.");
                }

                cmd.Parameters["pc_item_nota_promissoria_pagar"].Value = pNotaPromissoriaPagar.Codigo;
            }

            if (pCartao != null)
            {
                // Cartão, outros and, further down, Pix need only DreOuBp false and
                // CreditoOuDebito true; Flutuante is not tested for them.
                if (pCartao.DreOuBp || !pCartao.CreditoOuDebito)
                {
                    throw new Exception("Conta do cartão deve ser BP positivo.");
                }

                cmd.Parameters["pc_item_cartao"].Value = pCartao.Codigo;
            }

            if (pOutros != null)
            {
                if (pOutros.DreOuBp || !pOutros.CreditoOuDebito)
                {
                    throw new Exception("Conta outros deve ser BP positivo.");
                }

                cmd.Parameters["pc_item_outros"].Value = pOutros.Codigo;
            }

            if (pDescontoRecebido != null)
            {
                // These DRE roles need DreOuBp and CreditoOuDebito both true: desconto, juro,
                // multa and acréscimo recebidos, custo de mercadoria devolvida, and venda de vale
                // presente. Flutuante is not tested.
                if (!pDescontoRecebido.DreOuBp || !pDescontoRecebido.CreditoOuDebito)
                {
                    throw new Exception("Conta desconto recebido deve ser DRE positivo.");
                }

                cmd.Parameters["pc_item_desconto_recebido"].Value = pDescontoRecebido.Codigo;
            }

            if (pJuroRecebido != null)
            {
                if (!pJuroRecebido.DreOuBp || !pJuroRecebido.CreditoOuDebito)
                {
                    throw new Exception("Conta juro recebido deve ser DRE positivo.");
                }

                cmd.Parameters["pc_juro_recebido"].Value = pJuroRecebido.Codigo;
            }

            if (pMultaRecebida != null)
            {
                if (!pMultaRecebida.DreOuBp || !pMultaRecebida.CreditoOuDebito)
                {
                    throw new Exception("Conta multa recebida deve ser DRE positivo.");
                }

                cmd.Parameters["pc_multa_recebida"].Value = pMultaRecebida.Codigo;
            }

            if (pDescontoConcedido != null)
            {                
                // These DRE roles need DreOuBp true and CreditoOuDebito false: desconto concedido,
                // devolução, acréscimo concedido, custo de mercadoria vendida, emissão de vale
                // presente and resgate de pontos. Flutuante is not tested.
                if (!pDescontoConcedido.DreOuBp || pDescontoConcedido.CreditoOuDebito)
                {
                    throw new Exception("Conta desconto concedido deve ser DRE negativo.");
                }

                cmd.Parameters["pc_item_desconto_concedido"].Value = pDescontoConcedido.Codigo;
            }

            if (pDevolucao != null)
            {
                if (!pDevolucao.DreOuBp || pDevolucao.CreditoOuDebito)
                {
                    throw new Exception("Conta devolução deve ser DRE negativo.");
                }

                cmd.Parameters["pc_item_devolucao"].Value = pDevolucao.Codigo;
            }

            if (pSangria != null)
            {                
                if (pSangria.DreOuBp || !pSangria.CreditoOuDebito || pSangria.Flutuante)
                {
                    throw new Exception("Conta sangria deve ser DRE negativo ou  BP positivo não flutuante.");
                }

                cmd.Parameters["pc_item_sangria"].Value = pSangria.Codigo;
            }

            if (pSuprimento != null)
            {                
                // The account is rejected only when both halves are true, so either form passes. A
                // BP account with CreditoOuDebito true and Flutuante false makes the first half
                // false. A DRE account with CreditoOuDebito true makes the second half false. A
                // floating BP account with CreditoOuDebito true makes both halves true and throws.
                if ((pSuprimento.DreOuBp || !pSuprimento.CreditoOuDebito || pSuprimento.Flutuante) && (!pSuprimento.DreOuBp || !pSuprimento.CreditoOuDebito))
                {
                    throw new Exception("Conta suprimento deve ser BP positivo não flutuante ou DRE positivo.");
                }

                cmd.Parameters["pc_item_suprimento"].Value = pSuprimento.Codigo;
            }

            if (pCompraOrigem != null)
            {
                if (pCompraOrigem.DreOuBp || !pCompraOrigem.CreditoOuDebito || pCompraOrigem.Flutuante)
                {
                    throw new Exception("Conta da origem da compra deve ser BP positivo não flutuante.");
                }

                cmd.Parameters["pc_item_compra_origem"].Value = pCompraOrigem.Codigo;
            }

            if (pCheque != null)
            {
                // The first test passes when the account has the same code as pChequeReceber or is
                // not floating; the account must then still have DreOuBp false and CreditoOuDebito
                // true. For example, a floating account with a different code goes to the else
                // branch and throws. A floating account that shares the cheque-a-receber code
                // passes the first test and meets the flag check next. This code equality is the
                // same one ControlaChequeAVista reads later.
                if (pCheque.Codigo == pChequeReceber.Codigo || !pCheque.Flutuante)
                {
                    if (pCheque.DreOuBp || !pCheque.CreditoOuDebito)
                    {
                        throw new Exception("Conta do Cheque deve ser BP positivo.");
                    }

                    cmd.Parameters["pc_item_cheque"].Value = pCheque.Codigo;
                }
                else
                {
                    throw new Exception("Conta CHEQUE deve ser Não Flutuante ou a mesma configuração da conta CHEQUE A RECEBER.");
                }
            }

            if (pAcrescimoConcedido != null)
            {
                if (!pAcrescimoConcedido.DreOuBp || pAcrescimoConcedido.CreditoOuDebito)
                {
                    throw new Exception("Conta acréscimo concedido deve ser DRE negativo.");
                }

                cmd.Parameters["@pc_item_acrescimo_concedido"].Value = pAcrescimoConcedido.Codigo;
            }

            if (pAcrescimoRecebido != null)
            {
                if (!pAcrescimoRecebido.DreOuBp || !pAcrescimoRecebido.CreditoOuDebito)
                {
                    throw new Exception("Conta acréscimo recebido deve ser DRE positivo.");
                }

                cmd.Parameters["@pc_item_acrescimo_recebido"].Value = pAcrescimoRecebido.Codigo;
            }

            if (pCustoMercadoriaVendida != null)
            {
                if (!pCustoMercadoriaVendida.DreOuBp || pCustoMercadoriaVendida.CreditoOuDebito)
                {
                    throw new Exception("Conta para custo de mercadoria vendida deve ser DRE negativo não flutuante.");
                }

                cmd.Parameters["pc_item_custo_mercadoria_vendida"].Value = pCustoMercadoriaVendida.Codigo;
            }

            if (pCustoMercadoriaDevolvida != null)
            {
                if (!pCustoMercadoriaDevolvida.DreOuBp || !pCustoMercadoriaDevolvida.CreditoOuDebito)
                {
                    throw new Exception("Conta para custo de mercadoria devolvida deve ser DRE positivo não flutuante.");
                }

                cmd.Parameters["pc_item_custo_mercadoria_devolvida"].Value = pCustoMercadoriaDevolvida.Codigo;
            }

            if (pVendaValePresente != null)
            {
                if (!pVendaValePresente.DreOuBp || !pVendaValePresente.CreditoOuDebito)
                {
                    throw new Exception("Conta para a venda de vale presente deve ser DRE positivo.");
                }

                cmd.Parameters["pc_item_venda_vale_presente"].Value = pVendaValePresente.Codigo;
            }

            if (pEmissaoValePresente != null)
            {
                if (!pEmissaoValePresente.DreOuBp || pEmissaoValePresente.CreditoOuDebito)
                {
                    throw new Exception("Conta para a devolução de vale presente deve ser DRE negativo.");
                }

                cmd.Parameters["pc_item_emissao_vale_presente"].Value = pEmissaoValePresente.Codigo;
            }

            if (pValePresente != null)
            {
                // Of the three gift-card roles, only this one is a BP account; it must have
                // CreditoOuDebito false and Flutuante true.
                if (pValePresente.DreOuBp || pValePresente.CreditoOuDebito || !pValePresente.Flutuante)
                {
                    throw new Exception("Conta do vale presente deve ser BP negativo flutuante.");
                }

                cmd.Parameters["pc_item_vale_presente"].Value = pValePresente.Codigo;
            }

            if (pPix != null)
            {
                if (pPix.DreOuBp || !pPix.CreditoOuDebito)
                {
                    throw new Exception("Conta do Pix deve ser BP positivo.");
                }

                cmd.Parameters["pc_item_pix"].Value = pPix.Codigo;
            }

            if (pResgatePontos != null)
            {
                if (!pResgatePontos.DreOuBp || pResgatePontos.CreditoOuDebito)
                {
                    throw new Exception("Conta para o resgate de pontos deve ser DRE negativo.");
                }

                cmd.Parameters["pc_item_resgate_pontos"].Value = pResgatePontos.Codigo;
            }

            // This runs only after every check has passed. If it throws, the fields keep their old
            // values and the card and availability tables are left untouched, since both steps
            // come later.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            // The fields are copied only after the UPDATE, so the cache never takes a
            // configuration that failed a check. A null argument clears its role here.
            _vendaOrigem = pVenda;
            _dinheiro = pDinheiro;
            _liquidacaoBoleto = pLiquidacaoBoleto;
            _chequeReceber = pChequeReceber;
            _chequePagar = pChequePagar;
            _boletoReceber = pBoletoReceber;
            _boletoPagar = pBoletoPagar;
            _notaPromissoriaReceber = pNotaPromissoriaReceber;
            _notaPromissoriaPagar = pNotaPromissoriaPagar;            
            _cartao = pCartao;
            _outros = pOutros;            
            _descontoRecebido = pDescontoRecebido;
            _descontoConcedido = pDescontoConcedido;
            _devolucao = pDevolucao;
            _sangria = pSangria;
            _suprimento = pSuprimento;
            _jurosRecebidos = pJuroRecebido;            
            _multasRecebidas = pMultaRecebida;            
            _compraOrigem = pCompraOrigem;            
            _cheque = pCheque;
            _acrescimoConcedido = pAcrescimoConcedido;            
            _acrescimoRecebido = pAcrescimoRecebido;
            _custoMercadoriaVendida = pCustoMercadoriaVendida;
            _custoMercadoriaDevolvida = pCustoMercadoriaDevolvida;
            _vendaValePresente = pVendaValePresente;
            _emissaoValePresente = pEmissaoValePresente;
            _valePresente = pValePresente;
            _pix = pPix;
            _resgatePontos = pResgatePontos;

            // The table is emptied first and each item of _cartoes is then saved through its own
            // Save, so what lands in the table depends on the list as it stands at this point.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery("DELETE FROM dados_empresa_cartoes;");
            foreach (ClsFinanceiroAdmCartao cartao in _cartoes)
            {
                cartao.Save();
            }

            // The availability table is handled the same way: emptied, then each entry of
            // _disponibilidades is saved in list order.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery("DELETE FROM dados_empresa_disponibilidades;");
            foreach (ClsFinanceiroAdmDisponibilidade disp in _disponibilidades)
            {
                disp.Save();
            }
        }        

        /// <summary>
        /// This and the getters below return the cached item as it is. The result is null when the
        /// role was never loaded or was last saved as null, and nothing is read again from the
        /// database.
        /// </summary>
        public ClsPlanoDeContasItem GetVendaOrigem()
        {
            return _vendaOrigem;
        }

        public ClsPlanoDeContasItem GetDinheiro()
        {
            return _dinheiro;
        }

        public ClsPlanoDeContasItem GetLiquidacaoBoleto()
        {
            return _liquidacaoBoleto;
        }

        public ClsPlanoDeContasItem GetChequeReceber()
        {
            return _chequeReceber;
        }

        public ClsPlanoDeContasItem GetChequePagar()
        {
            return _chequePagar;
        }

        public ClsPlanoDeContasItem GetBoletoReceber()
        {
            return _boletoReceber;
        }

        public ClsPlanoDeContasItem GetBoletoPagar()
        {
            return _boletoPagar;
        }

        public ClsPlanoDeContasItem GetNotaPromissoriaReceber()
        {
            return _notaPromissoriaReceber;
        }

        public ClsPlanoDeContasItem GetNotaPromissoriaPagar()
        {
            return _notaPromissoriaPagar;
        }

        public ClsPlanoDeContasItem GetValePresente()
        {
            return _valePresente;
        }

        public ClsPlanoDeContasItem GetCartao()
        {
            return _cartao;
        }

        public ClsPlanoDeContasItem GetOutros()
        {
            return _outros;
        }
        
        public ClsPlanoDeContasItem GetDescontoRecebido()
        {
            return _descontoRecebido;
        }

        public ClsPlanoDeContasItem GetDescontoConcedido()
        {
            return _descontoConcedido;
        }

        public ClsPlanoDeContasItem GetDevolucao()
        {
            return _devolucao;
        }

        public ClsPlanoDeContasItem GetSangria()
        {
            return _sangria;
        }

        public ClsPlanoDeContasItem GetSuprimento()
        {
            return _suprimento;
        }

        public ClsPlanoDeContasItem GetJurosRecebidos()
        {
            return _jurosRecebidos;
        }

        /// <summary>
        /// Unlike the other getters, this one is internal, so only code in the same assembly can
        /// call it.
        /// </summary>
        internal ClsPlanoDeContasItem GetMultasRecebidas()
        {
            return _multasRecebidas;
        }

        public ClsPlanoDeContasItem GetCompraOrigem()
        {
            return _compraOrigem;
        }

        public List<ClsPlanoDeContasItem> GetCartoesPcItem()
        {
            // Maps each card setting to its PcItemCartao in list order. Each call builds a new
            // list, but it holds the same item objects.
            return _cartoes.Select(it => it.PcItemCartao).ToList();
        }

        public List<ClsFinanceiroAdmCartao> GetCartoes()
        {
            // Returns the live list, so adding or removing entries changes what the next
            // many-argument Atualizar saves. A no-argument Atualizar swaps in a new list, after
            // which earlier references no longer affect what is saved.
            return _cartoes;
        }

        public void SetCartoes(List<ClsFinanceiroAdmCartao> pCartoes)
        {
            // Keeps the given list itself, not a copy. It reaches the database only at the next
            // many-argument Atualizar; a no-argument Atualizar run before that replaces it.
            _cartoes = pCartoes;
        }

        public List<ClsFinanceiroAdmDisponibilidade> GetDisponibilidades()
        {
            // Also the live list, so changes made through this reference are saved by the next
            // many-argument Atualizar.
            return _disponibilidades;
        }

        public void SetDisponibilidades(List<ClsFinanceiroAdmDisponibilidade> pDisponibilidades)
        {
            // Keeps the given list itself. It is written only when the many-argument Atualizar
            // rewrites dados_empresa_disponibilidades.
            _disponibilidades = pDisponibilidades;
        }

        public ClsPlanoDeContasItem GetCheque()
        {
            return _cheque;
        }

        public ClsPlanoDeContasItem GetAcrescimoConcedido()
        {
            return _acrescimoConcedido;
        }

        public ClsPlanoDeContasItem GetAcrescimoRecebido()
        {
            return _acrescimoRecebido;
        }

        public bool ControlaChequeAVista()
        {
            // Returns false when the cheque and cheque-a-receber roles share one code, and true
            // otherwise. Both fields must already be loaded, because their Codigo is read
            // directly.
            if (_cheque.Codigo == _chequeReceber.Codigo)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public ClsPlanoDeContasItem GetCustoMercadoriaVendida()
        {
            return _custoMercadoriaVendida;
        }

        public ClsPlanoDeContasItem GetCustoMercadoriaDevolvida()
        {
            return _custoMercadoriaDevolvida;
        }

        public ClsPlanoDeContasItem GetVendaValePresente()
        {
            return _vendaValePresente;
        }

        public ClsPlanoDeContasItem GetEmissaoValePresente()
        {
            return _emissaoValePresente;
        }

        public ClsPlanoDeContasItem GetPix()
        {
            return _pix;
        }

        public ClsPlanoDeContasItem GetResgatePontos()
        {
            return _resgatePontos;
        }

        public static ClsFinanceiroAdm GetInstancia()
        {
            // Creates the shared instance on first use. If the constructor's database load throws,
            // _instancia stays null and the next call tries again.
            if (_instancia == null) _instancia = new ClsFinanceiroAdm();
            return _instancia;
        }
    }
}
