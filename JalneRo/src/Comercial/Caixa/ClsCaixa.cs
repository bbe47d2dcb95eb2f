/*
 * Represents a cash-register record tied to one negotiation and loads such records from
 * PostgreSQL. Each instance wraps a ClsNegociacao that most display and total properties read
 * through. It also holds a ClsHash and a ClsHashController built over the instance itself, so the
 * object answers integrity checks through IHash using the caixa table and the id_caixa column. The
 * static Get overloads all reach one query builder, which adds WHERE clauses only for the filters
 * supplied and runs on the default database instance or on a store's own connection. From each row
 * that builder creates a ClsCaixa, its negotiation and, when present, its registered or
 * unregistered customer, while two further lookups fetch the financial entry linked to a record by
 * its id.
 */
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// The same instance serves as its own hash owner and as its own hashed entity, since it
    /// implements both IOwnerHash and IHash; the explicit members at the end supply the table name,
    /// id column and id value used for those checks.
    /// </summary>
    public class ClsCaixa : IFrmModeloBuscaItem, IOwnerHash, IHash
    {
        /// <summary>
        /// Stays 0 on instances built by the protected constructor until SetId assigns the key;
        /// GetId and IHash.GetValorColunaId both return it.
        /// </summary>
        private long _id;
        /// <summary>
        /// Defaults to the moment of construction; only the public constructor or SetDataHora
        /// overwrite it.
        /// </summary>
        private DateTime _dataHora = DateTime.Now;
        /// <summary>
        /// Never null after construction, because both constructors throw when given null; it is
        /// never reassigned, and most properties below forward straight to it.
        /// </summary>
        private ClsNegociacao _negociacao;
        /// <summary>
        /// Built over this instance with a one-item list containing the instance itself, so the
        /// controller's hash set covers the caixa record alone.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Created as valid by the protected constructor, and with the database's check result by
        /// the public one.
        /// </summary>
        private ClsHash _hash;

        public long CodVenda
        {
            get { return _negociacao.CodVenda; }
        }

        public string CodPreVendaDisplay
        {
            get
            {
                return _negociacao.CodPreVendaDisplay;
            }
        }

        public DateTime DataHora
        {
            get { return _dataHora; }
        }

        /// <summary>
        /// Unlike the neighbouring forwarding properties, these three check _negociacao for null
        /// and return an empty string in that case instead of throwing.
        /// </summary>
        public string ClienteDisplay
        {
            get { if (_negociacao != null) return _negociacao.ClienteDisplay; else return ""; }
        }

        public string RazaoSocialCliente
        {
            get { if (_negociacao != null) return _negociacao.RazaoSocialCliente; else return ""; }
        }

        public string EnderecoCompletoCliente
        {
            get { if (_negociacao != null) return _negociacao.EnderecoCompletoCliente; else return ""; }
        }

        public decimal ValorTotalVenda
        {
            get { return _negociacao.ValorTotalVenda; }
        }

        public decimal ValorTotalDevolucao
        {
            get { return _negociacao.ValorTotalDevolucao; }
        }

        public decimal ValorTotalValesPresente
        {
            get { return _negociacao.ValorTotalValesPresente; }
        }

        public decimal ValorTotalPagamentos
        {
            get { return _negociacao.ValorTotalPagamentos; }
        }

        public decimal ValorTotalRecebimentos
        {
            get { return _negociacao.ValorTotalRecebimentos; }
        }

        public decimal ValorTotalNegociacao
        {
            get { return _negociacao.ValorTotalNegociacao; }
        }

        public string ObservacaoNegociacao
        {
            get { return _negociacao.Obs; }
        }

        public ClsNegociacao Negociacao
        {
            get => _negociacao;
        }

        /// <summary>
        /// Mirrors caixa.inativo; records with it set are excluded from Get results unless
        /// pVerInativos is true.
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Leaves the id at 0 and the date at the construction time, and starts with a hash marked
        /// valid, as no stored row has been checked.
        /// </summary>
        protected ClsCaixa(ClsNegociacao pNegociacao)
        {
            if (pNegociacao == null) throw new Exception("Negociação não informada.");

            _negociacao = pNegociacao;
            // The hash must be assigned before InicializaHashController runs, so the controller is
            // handed an instance whose GetHash already returns a value.
            _hash = new ClsHash(this, true);
            InicializaHashController();
        }

        /// <summary>
        /// Used by Get to rebuild a stored record: pHashValido carries fnc_valida_hash's result for
        /// the caixa row, and inavivo the stored inactive flag.
        /// </summary>
        public ClsCaixa(long pId, DateTime pDataHora, ClsNegociacao pNegociacao, bool pHashValido, bool inavivo)
        {
            if (pNegociacao == null) throw new Exception("Negociação não informada.");

            _id = pId;
            _dataHora = pDataHora;
            _negociacao = pNegociacao;
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
            Inativo = inavivo;

        }

        private void InicializaHashController()
        {
            // The list holds only this instance, so this record is both the owner and the single
            // hashed item the controller handles.
            _hashController = new ClsHashController(this, new List<IHash>(new IHash[] { this }));
        }

        /// <summary>
        /// Creates a new ClsCaixa with the same id, date, hash validity and inactive flag, plus a
        /// fresh ClsHash and controller; the ClsNegociacao reference is passed as is, so both
        /// copies point to one negotiation object and changes made through either are seen by both.
        /// </summary>
        public ClsCaixa Clone()
        {
            return new ClsCaixa(_id, _dataHora, _negociacao, _hash.Valido , Inativo);
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// The connection argument is not used; the id held in memory is returned without any
        /// query.
        /// </summary>
        public long GetId(NpgsqlConnection pConnection)
        {
            return _id;
        }

        public ClsNegociacao GetNegociacao()
        {
            return _negociacao;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        /// <summary>
        /// SetId and SetDataHora let the caller fill in the key and timestamp afterwards; neither
        /// touches _hash or the controller.
        /// </summary>
        public void SetId(long pId)
        {
            _id = pId;
        }

        public void SetDataHora(DateTime pDataHora)
        {
            _dataHora = pDataHora;
        }

        public ClsLancamentoFull GetLancamentoFinanceiro()
        {
            // Finds the financial entry whose id_caixa equals this record's id and loads it in
            // full through ClsLancamentoFull.Get.
            NpgsqlCommand comando = new NpgsqlCommand(
                "SELECT id_pc_lancamento FROM pc_lancamento WHERE id_caixa = @id_caixa;");
            comando.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            object retorno = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);

            // A null or DBNull scalar, meaning no matching entry or a NULL id, both lead to null;
            // only a real id is cast to long and loaded.
            if (retorno != null && retorno.GetType() != typeof(DBNull))
                return ClsLancamentoFull.Get((long)retorno);
            else
                return null;
        }

        public ClsLancamentoFull GetLancamentoFinanceiroValePresente()
        {
            // Same lookup as GetLancamentoFinanceiro, but it matches the id_caixa_vale_presente
            // column instead of id_caixa.
            NpgsqlCommand comando = new NpgsqlCommand(
                "SELECT id_pc_lancamento FROM pc_lancamento WHERE id_caixa_vale_presente = @id_caixa;");
            comando.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            object retorno = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);

            if (retorno != null && retorno.GetType() != typeof(DBNull))
                return ClsLancamentoFull.Get((long)retorno);
            else
                return null;
        }

        /// <summary>
        /// Every other filter is given a neutral value: null code, zero total, period filtering off
        /// with the widest dates, any finishing option and operation type, and false for
        /// pVerInativos so inactive records are not found. FirstOrDefault returns null when nothing
        /// matches; since rows come ordered by id_caixa descending, the highest id wins when
        /// several match.
        /// </summary>
        public static ClsCaixa GetByNegociacao(long pIdNegociacao)
        {
            return Get(null, 0, null, false, DateTime.MinValue, DateTime.MaxValue, OpcaoFinalizacaoCaixaFiltro.QualquerOpcao,
                null, 0, pIdNegociacao, EnumTipoOperacaoCaixa.QualquerTipo,null, null, null,0, false).FirstOrDefault();
        }

        /// <summary>
        /// Buscar caixa pelo cupom
        /// </summary>
        public static List<ClsCaixa> Get(string pCodigoVenda, decimal pValorTotal, ClsCliente pClienteCadastrado, bool pFiltrarPorPeriodo,
            DateTime pDataInicial, DateTime pDataFinal, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, long pCOO, EnumTipoOperacaoCaixa pTipoCaixa)
        {
            // Forwards with no store, negotiation id, operator, station, NF-e or CF-e number, and
            // with inactive records excluded.
            return Get(pCodigoVenda, pValorTotal, pClienteCadastrado, pFiltrarPorPeriodo, pDataInicial, pDataFinal, pOpcaoFinalizacao, null, pCOO, 0
                , pTipoCaixa, null, null, null, 0, false);
        }

        /// <summary>
        /// Reference filters are skipped when null and numeric filters when zero or less, while
        /// pFiltrarPorPeriodo alone decides whether the dates apply. A non-null pLoja makes the
        /// query run on that store's own connection, which this method opens and closes itself.
        /// </summary>
        public static List<ClsCaixa> Get(string pCodigoVenda, decimal pValorTotal, ClsCliente pClienteCadastrado, bool pFiltrarPorPeriodo,
            DateTime pDataInicial, DateTime pDataFinal, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, ClsDadosEmpresaLoja pLoja, long pCOO,
            long pIdNegociacao, EnumTipoOperacaoCaixa pTipoOperacaoCaixa, ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacaoCaixa, ClsNFe pNfe, long pNumeroCFeSat
            , bool pVerInativos = false)
        {
            List<ClsCaixa> listaRetorno = new List<ClsCaixa>();

            NpgsqlCommand cmd = new NpgsqlCommand();

            // hstore(table.*) turns each whole row into a key/value set that fnc_valida_hash
            // evaluates, giving one validity flag each for the caixa, negociacao and cliente rows.
            cmd.CommandText += @"
                SELECT
                    --Caixa
                    caixa.id_caixa,
                    caixa.venda,
                    caixa.valor_entrada,
                    caixa.data_hora,
                    caixa.inativo,
                    fnc_valida_hash(hstore(caixa.*)) as hash_valido_caixa,

                    --Negociação
                    negociacao.id_negociacao,
                    negociacao.data,
                    negociacao.desconto_percentual,
                    negociacao.opcao_pagamento,
                    negociacao.venda,
                    negociacao.valor_entrada,
                    negociacao.venda_codigo,
                    negociacao.orcamento_codigo,
                    negociacao.valor_total_venda,
                    negociacao.valor_total_devolucao,
                    negociacao.valor_total_pagamentos,
                    negociacao.valor_total_recebimentos,
                    negociacao.valor_total_vale_presente,
                    negociacao.senha_atendimento,
                    negociacao.obs AS obs_negociacao,
                    negociacao.cliente_nao_cadastrado_cpf_cnpj,
                    negociacao.cliente_nao_cadastrado_nome,
                    negociacao.cliente_nao_cadastrado_endereco,
                    negociacao.cliente_nao_cadastrado_email,
                    negociacao.id_negociacao_orcamento,
                    negociacao.id_negociacao_finalizada,
                    negociacao.pre_venda_codigo,
                    negociacao.versao,
                    negociacao.venda_entrega_futura, 
                    fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao,

                    --Cliente
                    cliente.id_cliente,
                    cliente.cliente_codigo,
                    cliente.nome,
                    cliente.apelido,
                    cliente.inativo,
                    cliente.pessoa_fisica,
                    cliente.razao_social,
                    cliente.limite_credito,
                    cliente.id_cidade,
                    cliente.cpf,
                    cliente.cnpj,
                    cliente.desconto,
                    cliente.fone,
                    cliente.pontos_fidelidade,

                    --CFeSat
                    cfe_sat.numero_serie_sat,
                    cfe_sat.numero_cfe,

                    fnc_valida_hash(hstore(cliente.*)) as hash_valido ";
            // The inner join drops caixa rows without a negotiation; the left joins keep rows
            // without a customer or fiscal document and leave those columns NULL. Several NF-e
            // rows for one caixa multiply the result, which the GROUP BY below folds back into one
            // row.
            cmd.CommandText += @"
                FROM caixa
                    INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao                    
                    LEFT JOIN cliente ON negociacao.id_cliente = cliente.id_cliente
                    LEFT JOIN nfe USING(id_caixa)
                    LEFT JOIN cfe_sat USING(id_cfe_sat) 
                    LEFT JOIN cfe_mfe USING(id_cfe_mfe)";
            // The always-true condition lets every optional filter below begin with AND no matter
            // which ones are added.
            cmd.CommandText += @"
                WHERE 1 = 1 ";

            if (pVerInativos == false)
            {
                cmd.CommandText += @"
                    AND caixa.inativo IS FALSE ";
            }

            // Whitespace-only codes count as absent; the code is converted with Converter.ToInt64
            // before binding, so a non-numeric code fails in that conversion rather than in the
            // query.
            if (pCodigoVenda != null && pCodigoVenda.Trim().Length > 0)
            {
                cmd.CommandText += @"
                    AND negociacao.venda_codigo = @venda_codigo ";
                cmd.Parameters.Add("@venda_codigo", NpgsqlTypes.NpgsqlDbType.Bigint)
                    .Value = Converter.ToInt64(pCodigoVenda, "Código da Venda");
            }

            // The comparison is against the value fnc_calcula_valor_negociacao derives from four
            // stored totals, not against any single column.
            if (pValorTotal > 0)
            {
                cmd.CommandText += @"
                    AND fnc_calcula_valor_negociacao(negociacao.valor_total_venda, negociacao.valor_total_recebimentos, negociacao.valor_total_pagamentos, negociacao.valor_total_devolucao) = @valor_total ";
                cmd.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pValorTotal;
            }

            if (pClienteCadastrado != null)
            {
                cmd.CommandText += @"
                    AND cliente.id_cliente = @id_cliente ";
                cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pClienteCadastrado.GetId();
            }

            // BETWEEN includes both ends, so a record stamped exactly at pDataFinal still matches.
            if (pFiltrarPorPeriodo)
            {
                cmd.CommandText += @"
                    AND caixa.data_hora BETWEEN @dataInicial AND @dataFinal ";
                cmd.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pDataInicial;
                cmd.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pDataFinal;
            }

            // The finishing option and operation type are turned into an SQL fragment by
            // ComboBoxOpcaoFinalizacao; an empty or blank fragment adds no condition.
            string tipoPesquisa = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, pTipoOperacaoCaixa);

            if (!string.IsNullOrWhiteSpace(tipoPesquisa))
            {
                cmd.CommandText += @"
                    AND " + tipoPesquisa;
            }

            if (pCOO > 0)
            {
                cmd.CommandText += @"
                    AND caixa.coo = @coo ";
                cmd.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCOO;
            }

            if (pIdNegociacao > 0)
            {
                cmd.CommandText += @"
                    AND caixa.id_negociacao = @id_negociacao ";
                cmd.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdNegociacao;
            }

            if (pEstacaoCaixa != null)
            {
                if(!pEstacaoCaixa.TodosTerminais)
                {
                    cmd.CommandText += @"
                    AND caixa.id_caixa_estacao = @id_caixa_estacao ";
                    cmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();
                }
            }

            if (pOperador != null)
            {
                cmd.CommandText += @"
                    AND caixa.id_usuario = @id_usuario ";
                cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOperador.GetId();
            }

            // One parameter is compared with both the SAT and the MFE numbers, so a number found
            // in either table selects the record.
            if (pNumeroCFeSat > 0)
            {
                cmd.CommandText += @"
                    AND (cfe_sat.numero_cfe = @numero_cfe OR cfe_mfe.numero_cfe = @numero_cfe)";
                cmd.Parameters.Add("@numero_cfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNumeroCFeSat;
            }

            // The grouping keeps one row per caixa even when the nfe join returned several, which
            // the HAVING filter below relies on.
            cmd.CommandText += @"
                GROUP BY 
                    caixa.id_caixa,
                    caixa.venda,
                    caixa.valor_entrada,
                    caixa.data_hora,
                    hash_valido_caixa,
                    negociacao.id_negociacao,
                    negociacao.data,
                    negociacao.desconto_percentual,
                    negociacao.opcao_pagamento,
                    negociacao.venda,
                    negociacao.valor_entrada,
                    negociacao.venda_codigo,
                    negociacao.orcamento_codigo,
                    negociacao.valor_total_venda,
                    negociacao.valor_total_devolucao,
                    negociacao.valor_total_pagamentos,
                    negociacao.valor_total_recebimentos,
                    negociacao.senha_atendimento,
                    negociacao.obs,
                    negociacao.cliente_nao_cadastrado_cpf_cnpj,
                    negociacao.cliente_nao_cadastrado_nome,
                    negociacao.cliente_nao_cadastrado_endereco,
                    negociacao.cliente_nao_cadastrado_email,
                    negociacao.id_negociacao_orcamento,
                    negociacao.id_negociacao_finalizada,
                    negociacao.pre_venda_codigo,
                    hash_valido_negociacao,
                    cliente.id_cliente,
                    cliente.cliente_codigo,
                    cliente.nome,
                    cliente.apelido,
                    cliente.inativo,
                    cliente.pessoa_fisica,
                    cliente.razao_social,
                    cliente.limite_credito,
                    cliente.id_cidade,
                    cliente.cpf,
                    cliente.cnpj,
                    cliente.desconto,
                    cfe_sat.numero_serie_sat,
                    cfe_sat.numero_cfe";

            // The NF-e filter goes in HAVING because it tests the aggregate of all NF-e ids of a
            // caixa; havingFiltro becomes AND once a first condition is written.
            string havingFiltro = @"
                HAVING ";

            if (pNfe != null)
            {
                // @> tests array containment, so a caixa matches when any of its NF-e is pNfe; for
                // example, grouped ids {7, 9} contain {9} and match.
                cmd.CommandText += havingFiltro + "array_agg(id_nfe) @> @array_id_nfe ";
                cmd.Parameters.Add("@array_id_nfe", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Bigint).Value = new long[] { pNfe.GetId() };
                havingFiltro = @"
                    AND ";
            }

            // Newest ids first; GetByNegociacao relies on this order when it takes the first row.
            cmd.CommandText += @"
                ORDER BY caixa.id_caixa DESC; ";

            NpgsqlDataReader dadosLidos;
            NpgsqlConnection connLoja = null;
            // Without a store, the shared database instance executes the query and this method
            // opens no connection of its own.
            if (pLoja == null)
            {
                ClsBDPostgreSQL objBancoDados = ClsBDPostgreSQL.GetInstancia();
                dadosLidos = objBancoDados.ExecutaQueryComLeitura(cmd);
            }
            else//Se a loja foi selecionada
            {
                // A new connection is opened for the store; if ExecuteReader throws, it is closed
                // here before the exception is rethrown, otherwise it stays open until the rows
                // have been read.
                connLoja = pLoja.GetNewConnection();
                connLoja.Open();
                cmd.Connection = connLoja;
                try
                {
                    dadosLidos = cmd.ExecuteReader();
                }
                catch
                {
                    connLoja.Close();
                    throw;
                }
            }

            while (dadosLidos.Read())
            {
                // Each row becomes a ClsCaixa holding a new negotiation whose customer starts as
                // null and is set below; nullable codes fall back to 0, the note to an empty
                // string and the referenced negotiations to null.
                ClsCaixa novoCaixa = new ClsCaixa(
                    dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_caixa")),
                    dadosLidos.GetDateTime(dadosLidos.GetOrdinal("data_hora")),
                    new ClsNegociacao(
                        dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_negociacao")),
                        dadosLidos.GetDateTime(dadosLidos.GetOrdinal("data")),
                        null,//Cliente
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("venda")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_entrada")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_total_venda")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_total_devolucao")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_total_pagamentos")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_total_recebimentos")),
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("valor_total_vale_presente")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("venda_codigo")) ? 0 : dadosLidos.GetInt64(dadosLidos.GetOrdinal("venda_codigo")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("orcamento_codigo")) ? 0 : dadosLidos.GetInt64(dadosLidos.GetOrdinal("orcamento_codigo")),
                        dadosLidos.GetInt64(dadosLidos.GetOrdinal("senha_atendimento")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("obs_negociacao")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("obs_negociacao")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("id_negociacao_orcamento")) ? null : new ClsNegociacaoReferenciada(dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_negociacao_orcamento"))),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("id_negociacao_finalizada")) ? null : new ClsNegociacaoReferenciada(dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_negociacao_finalizada"))),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("pre_venda_codigo")) ? 0 : dadosLidos.GetInt64(dadosLidos.GetOrdinal("pre_venda_codigo")),
                        dadosLidos.GetInt64(dadosLidos.GetOrdinal("versao")),
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("hash_valido_negociacao")),
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("venda_entrega_futura"))

                    ),
                    dadosLidos.GetBoolean(dadosLidos.GetOrdinal("hash_valido_caixa")),
                    dadosLidos.Get<bool>("inativo", false)
                );

                // A registered customer takes priority; the unregistered customer data is used
                // only when id_cliente is NULL and the CPF/CNPJ column is filled, and when both
                // are missing Cliente stays null.
                if (!dadosLidos.IsDBNull(dadosLidos.GetOrdinal("id_cliente")))
                {
                    // fone is read as a text array and converted by ClsFone.ArrayToFones, with
                    // NULL giving an empty list; pontos_fidelidade defaults to 0, while apelido,
                    // razao_social, cpf and cnpj fall back to empty strings.
                    novoCaixa.GetNegociacao().Cliente = new ClsCliente(
                        dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_cliente")),//pId
                        dadosLidos.GetString(dadosLidos.GetOrdinal("cliente_codigo")),//pCodigo
                        dadosLidos.GetString(dadosLidos.GetOrdinal("nome")),//pNome
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("apelido")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("apelido")),//pApelido,
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("inativo")),//pInativo
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("pessoa_fisica")),//pPessoa_fisica
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("razao_social")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("razao_social")),//pRazao_social
                        dadosLidos.GetDecimal(dadosLidos.GetOrdinal("limite_credito")),//pLimite_credito,
                        dadosLidos.GetInt64(dadosLidos.GetOrdinal("id_cidade")),//pIdCidade,
                        dadosLidos.GetBoolean(dadosLidos.GetOrdinal("hash_valido")),//pHashValido,
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cpf")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("cpf")),//pCPF,
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cnpj")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("cnpj")),//pCNPJ,
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("desconto")) ? 0 : dadosLidos.GetDecimal(dadosLidos.GetOrdinal("desconto")),//pDesconto,
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])(dadosLidos.GetValue(dadosLidos.GetOrdinal("fone")))),//pFones,
                        dadosLidos.Get<int>("pontos_fidelidade", 0)//pPontos
                        );
                }
                else if (!dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")))
                {
                    // The negotiation itself is passed in to link the unregistered customer to it;
                    // a missing name, address or e-mail becomes an empty string.
                    novoCaixa.GetNegociacao().Cliente = new ClsNegociacaoClienteNaoCadastrado(
                        novoCaixa.GetNegociacao(),
                        dadosLidos.GetString(dadosLidos.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cliente_nao_cadastrado_nome")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("cliente_nao_cadastrado_nome")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cliente_nao_cadastrado_endereco")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("cliente_nao_cadastrado_endereco")),
                        dadosLidos.IsDBNull(dadosLidos.GetOrdinal("cliente_nao_cadastrado_email")) ? "" : dadosLidos.GetString(dadosLidos.GetOrdinal("cliente_nao_cadastrado_email"))
                        );
                }

                listaRetorno.Add(novoCaixa);
            }
            // The reader is closed before the store connection, and that connection is closed only
            // when one was opened above.
            dadosLidos.Close();

            if (connLoja != null)
                connLoja.Close();


            return listaRetorno;

        }

        /// <summary>
        /// Only Nota_Promissoria and Boleto have their own counterparts; any other value falls
        /// through the switch and returns FormaPagamentoVenda.Outros.
        /// </summary>
        public static FormaPagamentoVenda ConverterFormaPagamento(EnumFormaPagCaixaAPrazo pFormaPagamentoCaixa)
        {
            switch (pFormaPagamentoCaixa)
            {
                case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                    return FormaPagamentoVenda.Nota_Promissoria;
                case EnumFormaPagCaixaAPrazo.Boleto:
                    return FormaPagamentoVenda.Boleto;
            }
            return FormaPagamentoVenda.Outros;
        }

        #region implicitas

        /// <summary>
        /// Satisfies the interface by returning the typed copy from Clone, so callers holding an
        /// IFrmModeloBuscaItem get a full ClsCaixa.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// These IHash members point hash validation at the caixa table, the id_caixa column and
        /// the in-memory id from GetId, matching the caixa row that Get checks with
        /// fnc_valida_hash.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "caixa";
        }
        string IHash.GetNomeColunaId()
        {
            return "id_caixa";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }
        #endregion
    }
}
