/*
 * Base class for one line of a commission settlement. Each line holds a commission's original
 * amount, the amount already settled and the amount to settle now. Changes to that amount or to
 * the line's selection are reported to the owning settlement through ComunicarAlteracaoValor.
 * Subclasses supply the sign of the balance, the origin text and the reads and writes against
 * pc_comissao_acerto_item. GetComissoesNaoAcertadas clears the owner's item list, reads the
 * salesperson's unsettled generated commissions and reversals from PostgreSQL in date order, and
 * fills the list with items tied to that owner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NpgsqlTypes;
using Npgsql;
using JalneRo.Padroes;
using FenvoVex;

namespace JalneRo.Financeiro.Comissao
{
    public abstract class ClsComissaoAcertoItem : IDataTreatment
    {
        /// <summary>
        /// Key of the pc_comissao_acerto_item row. Items built by GetComissoesNaoAcertadas start at
        /// 0 until a subclass Save stores the key returned by the insert.
        /// </summary>
        private long _id;
        /// <summary>
        /// Settlement notified by the ValorAcertar and Selecionado setters. It may be null, in
        /// which case changes are not reported.
        /// </summary>
        private ClsComissaoAcertoFull _owner;
        private Decimal _valorOriginal;
        private Decimal _valorAcertado;
        /// <summary>
        /// Amount to settle in this settlement. The constructor stores it without the setter's
        /// limit check, and reversal items keep it negative.
        /// </summary>
        private Decimal _valorAcertar;
        private String _nomeCliente;
        private Boolean _selecionado;
        private DateTime _dataLiquidacaoOrigem;
        private Boolean _liquidadoOrigem;
        private Decimal _percentualComissao;
        private long _codigoVenda;

        /// <summary>
        /// Open balance. The generated subclass returns ValorOriginal minus ValorAcertado, and the
        /// reversal subclass returns the same difference negated.
        /// </summary>
        public abstract Decimal ValorSaldo { get; }
        public Decimal ValorOriginal { get { return _valorOriginal; } }
        public Decimal ValorAcertado { get { return _valorAcertado; } }

        public Decimal ValorAcertar
        {
            get { return _valorAcertar; }
            set
            {
                // Caps the amount at the open balance: with ValorOriginal 100 and ValorAcertado
                // 30, 70 is accepted and 80 throws. A negative amount, as reversals use, passes
                // whenever the balance is positive.
                if (value > (ValorOriginal - ValorAcertado))
                    throw new Exception("Valor não pode ser maior do que o saldo.");

                _valorAcertar = value;

                // The owner is told on every assignment, even when the value is unchanged.
                if (_owner != null)
                    _owner.ComunicarAlteracaoValor();
            }
        }

        public String NomeCliente { get { return _nomeCliente; } }

        public Boolean Selecionado
        {
            get { return _selecionado; }
            set
            {
                // Unlike ValorAcertar, the owner is notified only when the selection actually
                // flips, so assigning the same value twice notifies at most once.
                Boolean inalterado = _selecionado == value; 
                _selecionado = value;

                if (_owner != null && !inalterado) 
                    _owner.ComunicarAlteracaoValor();
            }
        }

        public DateTime DataLiquidacaoOrigem { get { return _dataLiquidacaoOrigem; } }
        public Boolean LiquidadoOrigem { get { return _liquidadoOrigem; } }
        public Decimal PercentualComissao { get { return _percentualComissao; } }
        public abstract string Origem { get; }

        public abstract void Delete();
        public abstract void Save();
        public abstract void Update(IDataTreatment pNovoObjeto);
        public abstract ClsComissaoAcertoItem Clone(ClsComissaoAcertoFull pAcerto);

        /// <summary>
        /// Assigns the fields directly, so pValorAcertar is not checked against the balance and the
        /// owner is not notified. Subclasses set Selecionado afterwards through its setter.
        /// </summary>
        public ClsComissaoAcertoItem(Int64 pId, Int64 pCodigoVenda, Decimal pValorOriginal, Decimal pValorAcertado, 
            Decimal pValorAcertar, String pNomeCliente, DateTime pDataLiquidacaoOrigem, decimal pPercentual,
            Boolean pLiquidadoOrigem, ClsComissaoAcertoFull pOwner)
        {
            _id = pId;
            _valorOriginal = pValorOriginal;
            _valorAcertado = pValorAcertado;
            _valorAcertar = pValorAcertar;
            _nomeCliente = pNomeCliente;
            _dataLiquidacaoOrigem = pDataLiquidacaoOrigem;
            _percentualComissao = pPercentual;
            _liquidadoOrigem = pLiquidadoOrigem;
            _owner = pOwner;
            _codigoVenda = pCodigoVenda;
        }
        public long GetCodigoVenda()
        {
            return _codigoVenda;
        }

        public long GetId()
        {
            return _id; 
        }

        public void SetId(long pId)
        {
            _id = pId; 
        }

        /// <summary>
        /// Comparison usable with List.Sort, ordering by DataLiquidacaoOrigem ascending. Items with
        /// no date carry DateTime.MinValue and so come first, matching the loading query's NULLS
        /// FIRST.
        /// </summary>
        public static int ComparaDatas(ClsComissaoAcertoItem p1, ClsComissaoAcertoItem p2)
        {
            return p1.DataLiquidacaoOrigem.CompareTo(p2.DataLiquidacaoOrigem);
        }

        public ClsComissaoAcerto GetOwner()
        {
            return _owner; 
        }

        /// <summary>
        /// Retorna a lista (ordenada pela data) de comissões que o vendedor possui, sem descontar acertos já efetuados anteriormente.
        /// </summary>
        public static List<ClsComissaoAcertoItem> GetComissoesNaoAcertadas(ClsComissaoAcertoFull pAcerto)
        {
            if (pAcerto != null)
            {
                // LimpaItens runs before the salesperson check, so the owner's list is emptied
                // even when no salesperson is set and nothing is loaded.
                pAcerto.LimpaItens();

                if (pAcerto.GetVendedor() != null)
                {
                    // Stops when the list is missing or was not emptied by LimpaItens, so old and
                    // new items are never mixed.
                    if (pAcerto.GetAllItens() == null ||
                        pAcerto.GetAllItens().Count > 0)
                        throw new Exception("Lista de comissões deve estar iniciada e vazia antes deste procedimento.");

                    //Pega todas as comissões geradas
                    NpgsqlCommand lComm = new NpgsqlCommand(@"
                    SELECT 	pc_comissao_gerada.id_pc_comissao_gerada AS id, pc_lancamento_parcela.id_pc_lancamento_parcela AS id_origem, 
	                        pc_comissao_gerada.valor, pc_comissao_gerada.percentual, 
	                        pc_comissao_gerada.valor_acertado, cliente.nome, pc_itens.descricao, 
	                        pc_itens.flutuante, 
	                        CASE WHEN NOT pc_lancamento_parcela.flutuante_destino THEN pc_lancamento.data_emissao ELSE fnc_get_data_pc_parcela_liquidada(pc_comissao_gerada.id_pc_lancamento_parcela, pc_lancamento_parcela.data_vencimento) END AS data, 
	                        pc_lancamento_parcela.liquidada AS origem_liquidada, FALSE AS estorno, negociacao.venda_codigo

                    FROM pc_comissao_gerada 

                    /*Tiago: Tabelas para chegar ao cliente*/ 
                    INNER JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento_parcela = pc_comissao_gerada.id_pc_lancamento_parcela 
                    INNER JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento 
                    INNER JOIN caixa ON caixa.id_caixa = pc_lancamento.id_caixa
                    INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao
                    LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente 

                    /*Tiago: Descobrir descrição da conta usada como entrada*/ 
                    INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_parcela.pc_codigo_destino 

                    WHERE 
                    /*Tiago: Comissão não acertada*/ 
                    pc_comissao_gerada.valor_acertado < pc_comissao_gerada.valor AND negociacao.id_usuario = @id_usuario 

                    UNION ALL 

                    /*Tiago: Une com os estornos realizados para o vendedor*/
                    (
                    SELECT 	pc_comissao_estorno.id_pc_comissao_estorno AS id, pc_lancamento_parcela.id_pc_lancamento_parcela AS id_origem, 
	                        pc_comissao_estorno.valor, pc_comissao_estorno.percentual, 
	                        pc_comissao_estorno.valor_acertado, cliente.nome, NULL, FALSE, 
	                        CASE WHEN NOT pc_lancamento_parcela.flutuante_destino THEN pc_lancamento.data_emissao ELSE fnc_get_data_pc_parcela_liquidada(pc_comissao_estorno.id_pc_lancamento_parcela, pc_lancamento_parcela.data_vencimento) END AS data, 
	                        TRUE AS origem_liquidada, TRUE AS devolucao, negociacao.venda_codigo  

                    FROM pc_comissao_estorno 

                    /*Tiago: Tabelas para chegar ao cliente*/ 
                    INNER JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento_parcela = pc_comissao_estorno.id_pc_lancamento_parcela 
                    INNER JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento 
                    INNER JOIN caixa ON caixa.id_caixa = pc_lancamento.id_caixa
                    INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao
                    LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente 

                    WHERE 
                    /*Tiago: Comissão não acertada*/ 
                    pc_comissao_estorno.valor_acertado < pc_comissao_estorno.valor AND negociacao.id_usuario = @id_usuario ) 

                    ORDER BY data ASC NULLS FIRST;");

                    // The query unions the salesperson's generated commissions and reversals whose
                    // valor_acertado is still below valor. The date is the emission date unless
                    // the destination parcel is floating; in that case
                    // fnc_get_data_pc_parcela_liquidada supplies it. Reversal rows have no
                    // description and are marked settled at origin. Their flag column is named
                    // devolucao, but a UNION takes column names from its first SELECT, so it is
                    // read here as estorno.
                    lComm.Parameters.Add("@id_usuario", pAcerto.GetVendedor().GetId());
                    NpgsqlDataReader lLeitura = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lComm);
                    while (lLeitura.Read())
                    {
                        Int64 id = lLeitura.GetInt64(lLeitura.GetOrdinal("id"));
                        // A sale code stored as NULL becomes 0.
                        Int64 venda_codigo = (lLeitura.IsDBNull(lLeitura.GetOrdinal("venda_codigo")) ? 0 : lLeitura.GetInt64(lLeitura.GetOrdinal("venda_codigo")));
                        Int64 id_origem = lLeitura.GetInt64(lLeitura.GetOrdinal("id_origem"));
                        Decimal valor = lLeitura.GetDecimal(lLeitura.GetOrdinal("valor"));
                        Decimal percentual = lLeitura.GetDecimal(lLeitura.GetOrdinal("percentual"));
                        Decimal valor_acertado = lLeitura.GetDecimal(lLeitura.GetOrdinal("valor_acertado"));
                        // The client join is a LEFT JOIN, so nome may be NULL and stays null here.
                        // A missing descricao, which is the case for every reversal row, becomes
                        // an empty string.
                        String nome_cliente = (lLeitura.IsDBNull(lLeitura.GetOrdinal("nome")) ? null : lLeitura.GetString(lLeitura.GetOrdinal("nome")));
                        String origem = (lLeitura.IsDBNull(lLeitura.GetOrdinal("descricao")) ? "" : lLeitura.GetString(lLeitura.GetOrdinal("descricao")));
                        Boolean origem_flutuante = (!lLeitura.IsDBNull(lLeitura.GetOrdinal("flutuante")) && lLeitura.GetBoolean(lLeitura.GetOrdinal("flutuante"))); //direto da conta eh flutuante (liquida na hora)?
                        // A NULL date becomes DateTime.MinValue, keeping the query's NULLS FIRST
                        // order consistent with ComparaDatas.
                        DateTime data = (lLeitura.IsDBNull(lLeitura.GetOrdinal("data")) ? DateTime.MinValue : lLeitura.GetDateTime(lLeitura.GetOrdinal("data")));
                        Boolean origem_liquidada = lLeitura.GetBoolean(lLeitura.GetOrdinal("origem_liquidada"));

                        // Each row becomes an unselected item with id 0 and a zero amount to
                        // settle, since valor_acertado minus itself is 0.
                        if (!lLeitura.GetBoolean(lLeitura.GetOrdinal("estorno")))
                            pAcerto.GetAllItens().Add(new ClsComissaoAcertoItemGerada(0, id, venda_codigo, valor, valor_acertado, (valor_acertado - valor_acertado), nome_cliente, origem, data, percentual, origem_liquidada, false, pAcerto));
                        else
                            pAcerto.GetAllItens().Add(new ClsComissaoAcertoItemEstorno(0, id, venda_codigo, valor, valor_acertado, (valor_acertado - valor_acertado), nome_cliente, data, percentual, origem_liquidada, false, pAcerto));
                    }
                    lLeitura.Close();
                }
            }

            // Returns the owner's item list as GetAllItens gives it after filling.
            return pAcerto.GetAllItens();
        }
    }
}
