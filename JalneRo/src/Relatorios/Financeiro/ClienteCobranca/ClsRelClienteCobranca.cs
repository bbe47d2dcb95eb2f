/*
 * Builds the data for a receivables collection report, one row per client. Get picks a due-date or
 * issue-date window from its filter flags and loads the matching receivable accounts into
 * CtaAtivas through ClsContasPagarOuReceber.Get. It then queries the cliente table for every
 * source id found in those accounts and adds one ClsRelClienteCobrancaItem per returned row. Each
 * item keeps a reference to this report and reads the shared account list and the interest flag
 * from it, so the accounts must be loaded before the items' figures are read.
 */
using Npgsql;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Financeiro.ClienteCobranca
{
    using Cadastros = JalneRo.Cadastros;

    /// <summary>
    /// Report header and container for client rows; Get fills the account list and the date-filter
    /// fields directly through the private fields.
    /// </summary>
    public class ClsRelClienteCobranca : IRelClienteCobranca
    {
        /// <summary>
        /// Client chosen as filter; when null, Get passes 0 to the accounts query instead of a
        /// client id.
        /// </summary>
        private Cadastros.Cliente.ClsCliente _clienteFiltro;
        /// <summary>
        /// Receivable accounts shared by all items; each item picks its own by matching GetIdFonte
        /// to its client id. It starts as an empty list, so Count is usable before Get assigns it.
        /// </summary>
        private List<ClsContasPagarOuReceber> _ctaAtivas = new List<ClsContasPagarOuReceber>();
        /// <summary>
        /// Set only by the two "vencidos" filters in Get; when non-null it takes precedence over
        /// _periodoFiltro in PeriodoFiltroDisplay.
        /// </summary>
        private DateTime? _dataFinalFiltroVencidosAte = null;
        /// <summary>
        /// Non-null only when Get was called with pHasVencimentoPeriodo set.
        /// </summary>
        private FenvoVex.ClsPeriodo _periodoFiltro = null;
        private List<ClsRelClienteCobrancaItem> _clientes;
        /// <summary>
        /// Read by every item when totalling, to choose ValorLiquido with configured interest over
        /// plain Valor.
        /// </summary>
        private bool _exibirValorComJuros = false;

        public string ClienteNome {
            // Gives an empty string rather than null when there is no client filter.
            get {return _clienteFiltro != null ? _clienteFiltro.Nome : "";}
        }
        public List<ClsRelClienteCobrancaItem> Clientes { get => _clientes; set => _clientes = value; }
        public List<ClsContasPagarOuReceber> CtaAtivas { get => _ctaAtivas; set => _ctaAtivas = value; }
        public string PeriodoFiltroDisplay { 
            get 
            {
                // Precedence is the "vencidos até" date, then the period, then an empty string.
                // Only the Date part of the stored value is formatted, so a time of day saved from
                // DateTime.Now never shows.
                return _dataFinalFiltroVencidosAte != null ? "Vencidos até " + _dataFinalFiltroVencidosAte.Value.Date.ToString("dd/MM/yyyy") : (_periodoFiltro != null ? string.Format("Período de: {0} a {1}", _periodoFiltro.DataInicial.ToString("dd/MM/yyyy"), _periodoFiltro.DataFinal.ToString("dd/MM/yyyy")) : "");
            } 
        }
        public bool ExibirValorComJuros { get => _exibirValorComJuros; set => _exibirValorComJuros = value; }

        /// <summary>
        /// The given list becomes the Clientes collection itself, so rows that Get adds later to
        /// its local list appear here.
        /// </summary>
        public ClsRelClienteCobranca(Cadastros.Cliente.ClsCliente pClienteFiltro, FenvoVex.ClsPeriodo pPeriodoFiltro, List<ClsRelClienteCobrancaItem> pClientes, bool pExibirValorComJuros)
        {
            _clienteFiltro = pClienteFiltro;
            _clientes = pClientes;
            _periodoFiltro = pPeriodoFiltro;
            _exibirValorComJuros = pExibirValorComJuros;
        }

        /// <summary>
        /// Chooses the account window in this order: the explicit period when pHasVencimentoPeriodo
        /// is true, else overdue up to now, else overdue up to the end of the current month, else
        /// accounts issued between now and now. pFiltroVencimento is not consulted when
        /// pHasVencimentoPeriodo is true, and pDataInicial and pDataFinal are used only in that
        /// case. pExibirSemVencimento is passed unchanged to every accounts query.
        /// </summary>
        public static ClsRelClienteCobranca Get(Cadastros.Cliente.ClsCliente pCliente, TipoVencimentoFiltro pFiltroVencimento, bool pHasVencimentoPeriodo, DateTime pDataInicial, DateTime pDataFinal, bool pExibirValorComJuros, bool pExibirSemVencimento)
        {
            // The returned instance is not stored.
            JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
            List<ClsRelClienteCobrancaItem> clientes = new List<ClsRelClienteCobrancaItem>();
            // The period object exists only in the explicit-period case, which is what lets
            // PeriodoFiltroDisplay report it. clientes is the same list that is filled by the
            // reader loop below.
            ClsRelClienteCobranca retorno = new ClsRelClienteCobranca(pCliente, 
                                                                      (pHasVencimentoPeriodo ? new FenvoVex.ClsPeriodo(pDataInicial, pDataFinal) : null), 
                                                                      clientes,
                                                                      pExibirValorComJuros);

            // Both branches run the same four queries and differ only in the source id argument:
            // the client's id here, 0 in the else branch.
            if (pCliente != null)
            {
                if (pHasVencimentoPeriodo)
                {
                    // Due-date window from pDataInicial to pDataFinal over receivable accounts
                    // whose source is a client.
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber, 
                                                                              0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento, 
                                                                              pDataInicial, pDataFinal,
                                                                              true, true,
                                                                              DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, pCliente.GetId(),
                                                                              null, false, pExibirSemVencimento);
                }
                else if (pFiltroVencimento == TipoVencimentoFiltro.VencidosDataAtual)
                {
                    // The range runs from DateTime.MinValue to DateTime.Now, including the current
                    // time of day, so it covers everything due up to this moment.
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento,
                        DateTime.MinValue, DateTime.Now,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, pCliente.GetId(),
                        null, false, pExibirSemVencimento);
                    // Stored for the header; PeriodoFiltroDisplay drops the time part.
                    retorno._dataFinalFiltroVencidosAte = DateTime.Now;
                }
                else if (pFiltroVencimento == TipoVencimentoFiltro.VencidosMesAtual)
                {
                    // Worked example: on the 15th of a 30-day month, Day - 1 = 14 days back gives
                    // the 1st. One month on gives the next month's 1st, and one day back gives the
                    // 30th. Going through AddMonths keeps this right for months of 28 to 31 days.
                    DateTime primeiroDiaDoMesAtual = DateTime.Now.Date.AddDays(-(DateTime.Now.Date.Day - 1)); // Pega o primeiro dia do mês
                    DateTime primeiroDiaMesAsseguir = primeiroDiaDoMesAtual.AddMonths(1); // Somar 1 mês
                    DateTime ultimoDiaDoMesAtual = primeiroDiaMesAsseguir.AddDays(-1); // Subtrai 1 dia que dá o ultimo dia do mês atual

                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento,
                        DateTime.MinValue, ultimoDiaDoMesAtual,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, pCliente.GetId(),
                        null, false, pExibirSemVencimento);
                    // The header then reads "Vencidos até" with the last day of the month.
                    retorno._dataFinalFiltroVencidosAte = ultimoDiaDoMesAtual;
                }
                else
                {
                    // With no period and neither "vencidos" filter, the query switches to the
                    // issue date, with both ends at DateTime.Now.
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.emissao,
                        DateTime.Now, DateTime.Now,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, pCliente.GetId(),
                        null, false, pExibirSemVencimento);
                }
            }
            else
            {
                // Same four cases as above, with 0 passed as the source id instead of a client's
                // id.
                if (pHasVencimentoPeriodo)
                {
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                                                                              0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento,
                                                                              pDataInicial, pDataFinal,
                                                                              true, true,
                                                                              DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, 0,
                                                                              null, false, pExibirSemVencimento);
                }
                else if (pFiltroVencimento == TipoVencimentoFiltro.VencidosDataAtual)
                {
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento,
                        DateTime.MinValue, DateTime.Now,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, 0,
                        null, false, pExibirSemVencimento);
                    retorno._dataFinalFiltroVencidosAte = DateTime.Now;
                }
                else if (pFiltroVencimento == TipoVencimentoFiltro.VencidosMesAtual)
                {
                    DateTime primeiroDiaDoMesAtual = DateTime.Now.Date.AddDays(-(DateTime.Now.Date.Day - 1)); // Pega o primeiro dia do mês
                    DateTime primeiroDiaMesAsseguir = primeiroDiaDoMesAtual.AddMonths(1); // Somar 1 mês
                    DateTime ultimoDiaDoMesAtual = primeiroDiaMesAsseguir.AddDays(-1); // Subtrai 1 dia que dá o ultimo dia do mês atual

                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.vencimento,
                        DateTime.MinValue, ultimoDiaDoMesAtual,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, 0,
                        null, false, pExibirSemVencimento);
                    retorno._dataFinalFiltroVencidosAte = ultimoDiaDoMesAtual;
                }
                else
                {
                    retorno._ctaAtivas = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber,
                        0, null, ClsContasPagarOuReceber.TipoPeriodo.emissao,
                        DateTime.Now, DateTime.Now,
                        true, true,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.clientes, 0,
                        null, false, pExibirSemVencimento);
                }
            }

            // Consultar os clientes
            NpgsqlCommand cmd = new NpgsqlCommand();
            // Holds " WHERE " for the first condition and is switched to " AND " once that
            // condition is added.
            string where = " WHERE ";

            // With no accounts the IN list would be empty, so the client query is skipped and
            // Clientes is left empty.
            if (retorno._ctaAtivas.Count > 0)
            {
                // The LEFT JOIN keeps clients that have no matching cidade row.
                string comando = @"SELECT id_cliente, cliente_codigo, nome, COALESCE(cpf,cnpj) AS cpf_cnpj, fone, logradouro, numero, complemento, bairro, cep, email, 
                cidade.id_cidade, cidade.cod_cidade, cidade.descricao AS cidade_desc, cidade.cod_estado, sigla_estado 
                
                FROM cliente 
                LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade";

                comando += where + " id_cliente IN ("; where = " AND ";
                string ids = "";
                int i = 0;
                // Builds a comma list of the accounts' source ids, with a comma after every id but
                // the last: ids 5, 5 and 9 give "5,5,9". Repeated ids are harmless because IN
                // returns each matching cliente row once.
                foreach (var item in retorno._ctaAtivas)
                {
                    i++;
                    ids += item.GetIdFonte() + (i != retorno._ctaAtivas.Count ? "," : "");
                }

                comando += ids + ")";

                // Rows come back sorted by name, which is the order in which items are added.
                comando += " ORDER BY nome ASC ";

                cmd.CommandText = comando;

                JalneRo.Padroes.ClsBDPostgreSQL GDAO = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
                // The query runs through the shared ClsBDPostgreSQL instance.
                NpgsqlDataReader reader = GDAO.ExecutaQueryComLeitura(cmd);

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Each item gets this report as its owner. Nullable text columns become
                        // empty strings, and the fone column is read as a string array and turned
                        // into ClsFone objects, with a null becoming an empty list.
                        retorno._clientes.Add(new ClsRelClienteCobrancaItem(
                            reader.GetInt64(reader.GetOrdinal("id_cliente")),
                            reader.GetString(reader.GetOrdinal("cliente_codigo")),
                            reader.GetString(reader.GetOrdinal("nome")),
                            reader.IsDBNull(reader.GetOrdinal("cpf_cnpj")) ? "" : reader.GetString(reader.GetOrdinal("cpf_cnpj")),
                            retorno,
                            new FenvoVex.Componentes.Controles.Endereco.ClsEndereco
                            (
                                reader.IsDBNull(reader.GetOrdinal("logradouro")) ? "" : reader.GetString(reader.GetOrdinal("logradouro")),
                                reader.IsDBNull(reader.GetOrdinal("numero")) ? "" : reader.GetString(reader.GetOrdinal("numero")),
                                reader.IsDBNull(reader.GetOrdinal("complemento")) ? "" : reader.GetString(reader.GetOrdinal("complemento")),
                                reader.IsDBNull(reader.GetOrdinal("bairro")) ? "" : reader.GetString(reader.GetOrdinal("bairro")),
                                new JalneRo.Cadastros.Cidade.ClsCidade(Convert.ToInt64(reader.GetValue(reader.GetOrdinal("id_cidade"))),
                                Convert.ToInt32(reader.GetValue(reader.GetOrdinal("cod_cidade"))),
                                reader.GetString(reader.GetOrdinal("cidade_desc")),
                                Convert.ToInt32(reader.GetValue(reader.GetOrdinal("cod_estado"))),
                                reader.GetString(reader.GetOrdinal("sigla_estado")), 0, false),
                                reader.IsDBNull(reader.GetOrdinal("cep")) ? "" : reader.GetString(reader.GetOrdinal("cep")),
                                reader.IsDBNull(reader.GetOrdinal("email")) ? "" : reader.GetString(reader.GetOrdinal("email")),"",""
                            ),
                            reader.IsDBNull(reader.GetOrdinal("fone")) ? new List<FenvoVex.Componentes.Fone.ClsFone>() : FenvoVex.Componentes.Fone.ClsFone.ArrayToFones((string[])reader.GetValue(reader.GetOrdinal("fone")))
                            ));
                    }
                    reader.Close();
                }
            }
            else
            {
                // Replaces the list with a fresh empty one, so Clientes is not null after Get.
                retorno._clientes = new List<ClsRelClienteCobrancaItem>();
            }

            return retorno;
        }



        /// <summary>
        /// List&lt;T&gt; is not covariant, so the items are copied into a new
        /// List&lt;IRelClienteCobrancaItem&gt; on each read. Adding to or removing from the
        /// returned list does not change _clientes.
        /// </summary>
        List<IRelClienteCobrancaItem> IRelClienteCobranca.Clientes 
        { 
            get
            {
                List<IRelClienteCobrancaItem> retorno = new List<IRelClienteCobrancaItem>();
                foreach (var item in _clientes)
                    retorno.Add(item);
                return retorno;
            }
        }
        

    }
}
