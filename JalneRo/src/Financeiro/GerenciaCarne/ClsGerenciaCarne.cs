/*
 * Loads a client's open installments charged to the configured promissory-note-receivable account
 * and groups them by the caixa they came from, so that a subset can be selected and summed. Get
 * runs one PostgreSQL query and builds one ClsGerenciaCarneCaixa per distinct id_caixa. Each row
 * becomes a ClsGerenciaCarneParcela that keeps a back reference to its caixa. Selection lives on
 * each caixa's Selecionado flag, and ParcelasTotal, NParcelas and ValorParcelas are recomputed
 * from it on every read, so changing a flag needs no refresh call.
 */
using System;
using Npgsql;
using System.Collections.Generic;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Financeiro.GerenciaCarne
{
    /// <summary>
    /// Holds the client and the list of caixas with open installments; the constructor keeps the
    /// caller's list reference, so later additions to Caixas are visible through that list.
    /// </summary>
    public class ClsGerenciaCarne
    {
        private ClsCliente _cliente;
        private List<ClsGerenciaCarneCaixa> _caixas;

        public ClsCliente Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        /// <summary>
        /// Yields an empty string rather than throwing while no client is set.
        /// </summary>
        public string ClienteNome
        {
            get
            {
                if (_cliente != null) return _cliente.Nome;
                else return "";
            }
        }

        /// <summary>
        /// Joins the client's Codigo and Nome with " - ", so code 12 gives "12 - " followed by the
        /// name; empty when no client is set.
        /// </summary>
        public string ClienteCodigoNome
        {
            get
            {
                if (_cliente != null) return _cliente.Codigo + " - " + _cliente.Nome;
                else return "";
            }
        }

        public List<ClsGerenciaCarneCaixa> Caixas
        {
            get { return _caixas; }
            set { _caixas = value; }
        }

        /// <summary>
        /// Builds a new list on every read by walking the caixas in list order and appending all
        /// installments of each selected caixa; unselected caixas contribute nothing, so with none
        /// selected the result is empty.
        /// </summary>
        public List<ClsGerenciaCarneParcela> ParcelasTotal
        {
            get
            {
                List<ClsGerenciaCarneParcela> parcelas = new List<ClsGerenciaCarneParcela>();

                foreach (ClsGerenciaCarneCaixa cx in _caixas)
                {
                    if (cx.Selecionado)
                    {
                        foreach (ClsGerenciaCarneParcela p in cx.Parcelas)
                        {
                            parcelas.Add(p);
                        }
                    }
                }

                return parcelas;
            }
        }

        /// <summary>
        /// Counts the installments of the selected caixas, 0 when none is selected; each read
        /// rebuilds ParcelasTotal.
        /// </summary>
        public int NParcelas
        {
            get
            {
                if (ParcelasTotal.Count > 0) return this.ParcelasTotal.Count;

                return 0;
            }
        }

        /// <summary>
        /// Sums Valor over the selected installments and formats the total as currency in the
        /// current culture; installments of 50.00 and 25.50 sum to 75.50 before formatting.
        /// </summary>
        public string ValorParcelas
        {
            get
            {
                decimal _valor = 0;

                foreach (ClsGerenciaCarneParcela p in ParcelasTotal) _valor += p.Valor;

                return String.Format("{0:C}", _valor);
            }
        }

        public ClsGerenciaCarne(List<ClsGerenciaCarneCaixa> pCaixas)
        {
            _caixas = pCaixas;
        }

        public void SetCliente(ClsCliente pCliente)
        {
            _cliente = pCliente;
        }

        /// <summary>
        /// pSelecionado becomes the initial Selecionado of every caixa created, so passing false
        /// leaves ParcelasTotal empty until the caller selects caixas. The query keeps only
        /// unsettled floating installments that have a due date, whose destination account code
        /// equals the promissory-note-receivable account and whose source is this client.
        /// </summary>
        public static ClsGerenciaCarne Get(ClsCliente pCliente, bool pSelecionado)
        {
            List<ClsGerenciaCarneCaixa> caixas = new List<ClsGerenciaCarneCaixa>();
            ClsGerenciaCarne gc = new ClsGerenciaCarne(caixas);
            gc.SetCliente(pCliente);

            NpgsqlCommand cmd = new NpgsqlCommand();

            string sql = @"SELECT

                    /*caixa*/
                    caixa.id_caixa,
                    caixa.data_hora AS dt_hora_caixa,
                    negociacao.venda_codigo,
                    negociacao.valor_total_venda,

                    pc_lancamento_parcela.id_pc_lancamento_parcela,
                    pc_lancamento_parcela.valor,
                    pc_lancamento_parcela.data_vencimento,

                    /* Lançamento */
                    pc_lancamento.data_emissao

                FROM pc_lancamento_parcela
                INNER JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento
                INNER JOIN pc_itens AS pc_itens_destino ON pc_itens_destino.pc_codigo = pc_lancamento_parcela.pc_codigo_destino
                INNER JOIN caixa ON caixa.id_caixa = pc_lancamento.id_caixa
                INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao

                /*Rafael: pega apenas as contas a receber do cliente e que não foram A VISTA */
                WHERE flutuante
                AND NOT pc_lancamento_parcela.liquidada
                AND pc_itens_destino.pc_codigo = @pc_itens_destino_codigo
                AND pc_lancamento_parcela.data_vencimento IS NOT NULL
                AND fnc_get_tipo_fonte_by_id_pc_lancamento_parcela(pc_lancamento_parcela.id_pc_lancamento_parcela) = 'cliente'
                AND fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) = @id_cliente

                ORDER BY data_vencimento ASC, id_caixa ASC, pc_lancamento.id_pc_lancamento ASC, id_pc_lancamento_parcela ASC;";



            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCliente.GetId();

            // Without a configured promissory-note-receivable account there is no code to bind to
            // @pc_itens_destino_codigo, so the method stops with a message for the user before any
            // query runs.
            if (Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber() != null)
            {
                string nota_promissoria_codigo = Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber().Codigo;
                cmd.Parameters.Add("@pc_itens_destino_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = nota_promissoria_codigo;
            }
            else throw new Exception("Você deve configurar uma conta automática para Nota Prom. a Receber.");


            cmd.CommandText = sql;

            var bd = Padroes.ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);

            // With no rows, gc is returned with its empty Caixas list.
            if (dr.HasRows)
            {
                ClsGerenciaCarneCaixa _caixa = null;

                while (dr.Read()) {

                    // Linear search for a caixa already built from an earlier row with the same
                    // id_caixa; rows are ordered by due date first, so rows of one caixa need not
                    // be adjacent.
                    _caixa = gc.Caixas.Find(delegate (ClsGerenciaCarneCaixa cx) {
                        return cx.GetId() == dr.GetInt64(dr.GetOrdinal("id_caixa"));
                    });

                    // First row for this caixa: create it with an empty installment list, add this
                    // row's installment and append the caixa, so Caixas ends up ordered by each
                    // caixa's earliest due date. Rows (caixa 7, due Jan), (caixa 3, due Feb),
                    // (caixa 7, due Mar) give caixa 7 with Jan and Mar, then caixa 3 with Feb.
                    if (_caixa == null){

                        List<ClsGerenciaCarneParcela> carne_parcelas = new List<ClsGerenciaCarneParcela>();
                        
                        _caixa = new ClsGerenciaCarneCaixa(dr.GetInt64(dr.GetOrdinal("id_caixa")),
                                                           pSelecionado,
                                                           dr.GetDateTime(dr.GetOrdinal("dt_hora_caixa")),
                                                           dr.GetInt64(dr.GetOrdinal("venda_codigo")),
                                                           dr.GetDecimal(dr.GetOrdinal("valor_total_venda")),
                                                           carne_parcelas);

                        carne_parcelas.Add(new ClsGerenciaCarneParcela(dr.GetInt64(dr.GetOrdinal("id_pc_lancamento_parcela")),
                                                            _caixa,
                                                            dr.GetDateTime(dr.GetOrdinal("data_emissao")),
                                                            dr.GetDateTime(dr.GetOrdinal("data_vencimento")),
                                                            dr.GetDecimal(dr.GetOrdinal("valor"))));

                        gc.Caixas.Add(_caixa);
                    }
                    else {
                        // Later rows of a known caixa append in due-date order, because the query
                        // sorts by data_vencimento first.
                        _caixa.Parcelas.Add(new ClsGerenciaCarneParcela(dr.GetInt64(dr.GetOrdinal("id_pc_lancamento_parcela")),
                                                                _caixa,
                                                                dr.GetDateTime(dr.GetOrdinal("data_emissao")),
                                                                dr.GetDateTime(dr.GetOrdinal("data_vencimento")),
                                                                dr.GetDecimal(dr.GetOrdinal("valor"))));
                    }
                }
            }
            dr.Close();

            return gc;
        }
    }
    /// <summary>
    /// One caixa with its date and time, sale code, sale total and the open installments read for
    /// it; Selecionado decides whether those installments count in ClsGerenciaCarne's totals.
    /// </summary>
    public class ClsGerenciaCarneCaixa
    {
        private long _idCaixa;
        private bool _selecionado;
        private DateTime _dataHora;
        private long _vendaCodigo;
        private decimal _valorTotal;
        private List<ClsGerenciaCarneParcela> _parcelas;

        public bool Selecionado {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public long VendaCodigo
        {
            get { return _vendaCodigo; }
            set { _vendaCodigo = value; }
        }

        public decimal ValorTotal
        {
            get { return _valorTotal; }
            set { _valorTotal = value; }
        }

        public List<ClsGerenciaCarneParcela> Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }

        /// <summary>
        /// Installment count of this caixa alone, regardless of Selecionado.
        /// </summary>
        public int NParcelas
        {
            get
            {
                if (this.Parcelas.Count > 0) return this.Parcelas.Count;

                return 0;
            }
        }

        public ClsGerenciaCarneCaixa(long pIdCaixa, bool pSelecionado, DateTime pDataHora, long pVendaCodigo, decimal pValorTotal, List<ClsGerenciaCarneParcela> pParcelas)
        {
            _idCaixa = pIdCaixa;
            _selecionado = pSelecionado;
            _dataHora = pDataHora;
            _vendaCodigo = pVendaCodigo;
            _valorTotal = pValorTotal;
            _parcelas = pParcelas;
        }

        public long GetId()
        {
            return _idCaixa;
        }
    }

    /// <summary>
    /// One open installment with its value, issue and due dates, and a reference to the caixa it
    /// was grouped under.
    /// </summary>
    public class ClsGerenciaCarneParcela
    {
        private long _idParcela;
        private ClsGerenciaCarneCaixa _owner;
        private DateTime _dtEmissao;
        private DateTime _dtVencimento;
        private decimal _valor;

        /// <summary>
        /// Returns the issue date without its time of day, while DtVencimento is returned as
        /// stored.
        /// </summary>
        public DateTime DtEmissao
        {
            get { return _dtEmissao.Date; }
            set { _dtEmissao = value; }
        }

        public DateTime DtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public ClsGerenciaCarneParcela(long pIdParcela, ClsGerenciaCarneCaixa pOwner, DateTime pDtEmissao, DateTime pDtVencimento, decimal pValor)
        {
            _idParcela = pIdParcela;
            _owner = pOwner;
            _dtEmissao = pDtEmissao;
            _dtVencimento = pDtVencimento;
            _valor = pValor;
        }

        public ClsGerenciaCarneCaixa GetOwner()
        {
            return _owner;
        }

        public long GetId()
        {
            return _idParcela;
        }

        /// <summary>
        /// Comparison for List.Sort that orders installments by DtVencimento ascending, comparing
        /// full date and time; it returns negative, zero or positive as DateTime.Compare does.
        /// </summary>
        public static int Compare(ClsGerenciaCarneParcela pParcela1, ClsGerenciaCarneParcela pParcela2)
        {
            int mes = (DateTime.Compare(pParcela1.DtVencimento, pParcela2.DtVencimento));

            return mes;
        }
    }
}
