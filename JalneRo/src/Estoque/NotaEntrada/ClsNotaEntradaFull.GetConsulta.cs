/*
 * Loads entry invoices (notas de entrada) from PostgreSQL into fully built ClsNotaEntradaFull
 * objects, optionally filtered by id, by a date period and by model. Get builds a single SELECT
 * that joins each note with its supplier, its carrier, both of their cities and the
 * chart-of-accounts item tied to the note's purchase, and it appends only the filters that were
 * supplied. Each result row then becomes a note whose transport and billing objects hold a
 * reference back to that note. Only after the reader is closed does Get fill each note's volumes,
 * duplicates, items, taxpayer remarks and referenced processes, through other Get methods that
 * receive the same connection. This order matters because an Npgsql connection can serve only one
 * open reader at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Estoque.NotaEntrada.Cobranca;
using JalneRo.Estoque.NotaEntrada.ObsContribuinte;
using JalneRo.Estoque.NotaEntrada.ProcessoReferenciado;
using JalneRo.Estoque.NotaEntrada.Transporte;
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Fone;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using GarriLor.NFe.EventosNFe;
using GarriLor.Cadastros.Veiculo;

// 1. A pesquisa no banco de dados pelas notas entrada é feita utilizando o método GET.
// 2. Ao pesquisar, não esqueça de deixar a comanda "connection" passada para o método GET como parâmetro igual a "null", 
// para que o programa nunca tente executar uma consulta em várias tabelas ao mesmo tempo.
// 3. Sempre que este objeto é pesquisado pelo método GET, as informações sobre o volume 
// dos produtos e os produtos desta nota são pesquisadas
// 4. Este objeto é o principal de todo o módulo de estoque.Ele é usado para pesquisa, elaboração
// e alteração de nota entrada do sistema, por isso ele implementa as interfaces ISpedNotaFiscal e ISintegraNotaFiscal. 
namespace JalneRo.Estoque.NotaEntrada
{
    // Todos os comentários a respeito desse objeto estão na classe ClsNotaFiscal. Baseie-se neles para entender como este objeto funciona.
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        /// <summary>
        /// Retorna a lista de notas de entrada baseando-se nos parâmetros passados como filtro.
        /// </summary>
        /// <param name="pId">
        ///  Passar "0" para NÃO filtrar por código.
        ///  Passar o código da nota para filtrar por código.
        /// </param>
        /// <param name="pPeriodo">
        ///  Passar "null" para NÃO filtrar por Data de Emissão e Data de Saída.
        ///  Passar "Objeto" para filtrar por Data de Emissão e Data de Saída.
        /// </param>
        /// <param name="pEmissaoOuSaida">
        /// Passar "false" para filtrar o Período com a Data de Saída.
        /// Passar "true" para filtrar o Período com a Data de Emissão.
        /// </param>
        /// <param name="pConnection">
        /// Passar "null" se esta instrução não for estar em uma comanda SQL que terá mais instruções (ou seja, se estiver inserindo várias notas, por exemplo).
        /// Passar "Objeto" se esta instrução estiver contida em uma comanda SQL que terá mais instruções(ou seja, se estiver inserindo uma nota só).
        /// </param>
        /// <param name="pModelo">
        /// Modelo de Nota Fiscal.
        /// </param>
        /// <returns>
        /// Retorna uma lista de Objetos que correspondem aos filtros passados
        /// </returns>
        private static List<ClsNotaEntradaFull> Get(long pId, ClsPeriodo pPeriodo, Boolean pEmissaoOuSaida, NpgsqlConnection pConnection, EnumModeloNF? pModelo = null)
        {
            // Each result row adds one note, so the list order is the order in which the database
            // returns rows, and the SELECT has no ORDER BY. When nothing matches, the caller gets
            // this empty list, never null.
            List<ClsNotaEntradaFull> __retorno = new List<ClsNotaEntradaFull>();

            // The command starts with no text and no connection. The WHERE section adds parameters
            // to it while the SQL string grows, so every @name appended to the string needs a
            // matching Parameters.Add on this command. CommandText is assigned only once the
            // string is complete.
            NpgsqlCommand __comando = new NpgsqlCommand();

            // The reading loop looks up every column here by name with GetOrdinal. Each alias,
            // such as numero_fornecedor, razao_social_transportadora or id_pc_itens_compra, must
            // therefore match the string used in the loop, or GetOrdinal throws. Carrier and
            // carrier-city columns get aliases because they share names like razao_social, numero
            // and descricao with the supplier and its city. The INNER JOIN drops any note without
            // a matching supplier. The LEFT JOINs leave carrier, city, purchase and account
            // columns null, and the loop turns those into null objects or defaults. The account
            // item is reached from compra through pc_lancamento and pc_lancamento_fonte by
            // pc_codigo_origem.
            String __sqlComando = "SELECT " +
#region SELECT

// UTILIZADA (Colunas/Tabelas) NA CRIAÇÃO DOS OBJETOS:

                                // ClsNotaEntradaFull
                                    // Nota de Entrada
	                                    @"nota_entrada.id_nota_entrada, " +
                                        @"nota_entrada.numero, " +
                                        @"nota_entrada.serie, " +
                                        @"nota_entrada.data_emissao, " +
                                        @"nota_entrada.data_saida, " +
                                        @"nota_entrada.fatura_numero, " +
                                        @"nota_entrada.info_adic_contribuinte, " +
                                        @"nota_entrada.info_adic_fisco, " +
                                        @"nota_entrada.forma_pagamento, " +
                                        @"nota_entrada.modalidade_frete, " +
                                        @"nota_entrada.aplicacao_material, " +
                                        @"nota_entrada.valor_original_cobranca, " +
                                        @"nota_entrada.valor_desconto_cobranca, " +
                                        @"nota_entrada.valor_liquido_cobranca, " +
                                        @"nota_entrada.valor_bc_icms, " +
                                        @"nota_entrada.valor_icms, " +
                                        @"nota_entrada.valor_bc_icms_st, " +
                                        @"nota_entrada.valor_icms_st, " +
                                        @"nota_entrada.valor_produtos, " +
                                        @"nota_entrada.valor_desconto, " +
                                        @"nota_entrada.valor_ipi, " +
                                        @"nota_entrada.valor_pis, " +
                                        @"nota_entrada.valor_cofins, " +
                                        @"nota_entrada.valor_outras_despesas, " +
                                        @"nota_entrada.valor_total, " +
                                        @"nota_entrada.valor_bc_issqn, " +
                                        @"nota_entrada.valor_issqn, " +
                                        @"nota_entrada.xml_nfe, " +
                                        @"nota_entrada.chave_acesso_nfe, " +
                                        @"nota_entrada.modelo,"+
                                        @"nota_entrada.natureza_operacao,"+                                   
                                        @"nota_entrada.valor_frete,"+
                                        @"nota_entrada.valor_seguro,"+
                                        @"nota_entrada.valor_outras_despesas,"+
                                        @"nota_entrada.gerado_da_compra_ou_entrada, "+
                                        @"nota_entrada.id_entrada,"+
                                        @"nota_entrada.data_hora, " +
                                        @"nota_entrada.log_importacao, " +  
                                        @"nota_entrada.incidencia_tributaria, " +  
                                        @"nota_entrada.finalizada, " +
                                    // Compra
                                        @"compra.id_compra,"+
                                        @"pc_itens_compra.id_pc_itens AS id_pc_itens_compra,       "+
                                        @"pc_itens_compra.pc_codigo AS pc_codigo_compra, "+
                                        @"pc_itens_compra.descricao AS descricao_compra,         "+
                                        @"pc_itens_compra.pc_codigo_pai AS pc_codigo_pai_compra,     "+
                                        @"pc_itens_compra.dre_ou_bp AS dre_ou_bp_compra,         "+
                                        @"pc_itens_compra.credito_ou_debito AS credito_ou_debito_compra, "+
                                        @"pc_itens_compra.flutuante AS flutuante_compra,         "+
                                        @"pc_itens_compra.valor_ativo AS valor_ativo_compra,       "+                                        
                                    // Transporte
                                        @"nota_entrada.placa_veiculo, " +
                                        @"nota_entrada.rntc_veiculo, " +
                                        @"nota_entrada.uf_placa_veiculo, " +
                                    // Transportadora
                                        @"transportadora.id_transportadora, " +
                                        @"transportadora.transportadora_codigo, " +
                                        @"transportadora.razao_social AS razao_social_transportadora, " +
                                        @"transportadora.nome_fantasia AS nome_fantasia_transportadora, " +
                                        @"transportadora.cpf_cnpj AS cpf_cnpj_transportadora, " +
                                        @"transportadora.obs AS obs_transportadora, " +
                                        @"transportadora.site AS site_transportadora, " +
                                        @"transportadora.email AS email_transportadora, " +
                                        @"transportadora.inativo AS inativo_transportadora, " +
                                        @"transportadora.insc_estadual AS insc_estadual_transportadora, " +
                                        @"transportadora.fone AS fone_transportadora, " +
                                        @"transportadora.cep AS cep_transportadora, " +
                                        @"transportadora.logradouro AS logradouro_transportadora, " +
                                        @"transportadora.numero AS numero_transportadora, " +
                                        @"transportadora.complemento AS complemento_transportadora, " +
                                        @"transportadora.bairro AS bairro_transportadora, " +
                                        @"transportadora.rntrc AS rntrc_transportadora," +
                                        @"transportadora.tipo_proprietario AS tipo_proprietario_transportadora," +
                                    // Cidade Transportadora
                                        @"cidade_transportadora.id_cidade AS id_cidade_transportadora, " +
                                        @"cidade_transportadora.cod_cidade AS cod_cidade_transportadora, " +
                                        @"cidade_transportadora.descricao AS descricao_cidade_transportadora, " +
                                        @"cidade_transportadora.cod_estado AS cod_estado_cidade_transportadora, " +
                                        @"cidade_transportadora.sigla_estado AS sigla_estado_cidade_transportadora, " +
                                        @"cidade_transportadora.populacao AS populacao_cidade_transportadora, " +
                                        @"cidade_transportadora.inativo AS inativo_cidade_transportadora," +
	                                // Fornecedor
	                                    @"fornecedor.id_fornecedor, " +
	                                    @"fornecedor.fornecedor_codigo, " +
	                                    @"fornecedor.inativo, " +
	                                    @"fornecedor.razao_social, " +
	                                    @"fornecedor.nome_fantasia, " +
	                                    @"fornecedor.logradouro, " +
	                                    @"fornecedor.bairro, " +
	                                    @"fornecedor.obs, " +
	                                    @"fornecedor.site, " +
	                                    @"fornecedor.email, " +
	                                    @"fornecedor.fone, " +
	                                    @"fornecedor.cpf_cnpj, " +
	                                    @"fornecedor.id_cidade, " +
	                                    @"fornecedor.insc_estadual, " +
                                        @"fornecedor.tipo_contribuinte,"+
                                        @"fornecedor.suframa,"+
	                                    @"fornecedor.cep, " +
	                                    @"fornecedor.numero AS numero_fornecedor, " +
	                                    @"fornecedor.complemento, " +
	                                    @"fornecedor.contato, " +
	                                // Cidade
	                                    @"cidade.id_cidade, " +
	                                    @"cidade.cod_cidade," +
	                                    @"cidade.descricao, " +
	                                    @"cidade.cod_estado,"+
	                                    @"cidade.sigla_estado,"+
	                                    @"cidade.populacao, " +
	                                    @"cidade.inativo " +
                                    @"FROM nota_entrada" +
                                    @"	LEFT JOIN transportadora ON transportadora.id_transportadora = nota_entrada.id_transportadora "+
                                    @"	LEFT JOIN cidade AS cidade_transportadora ON cidade_transportadora.id_cidade = transportadora.id_cidade "+
                                    @"	INNER JOIN fornecedor ON fornecedor.id_fornecedor = nota_entrada.id_fornecedor "+
                                    @"	LEFT JOIN cidade ON cidade.id_cidade = fornecedor.id_cidade "+
                                    @"	LEFT JOIN compra ON compra.id_nota_entrada = nota_entrada.id_nota_entrada " +
                                    @" LEFT JOIN pc_lancamento using(id_pc_lancamento)" +
                                    @" LEFT JOIN pc_lancamento_fonte using(id_pc_lancamento) "+
                                    @"	LEFT JOIN pc_itens AS pc_itens_compra ON pc_itens_compra.pc_codigo = pc_lancamento_fonte.pc_codigo_origem ";

#endregion
            // Holds the connector for the next filter. It is " WHERE " until the first filter is
            // appended and " AND " after that, so the filters work in any combination. With no
            // filters the statement has no WHERE and returns every note. For example, pId = 7 plus
            // a model gives "... WHERE nota_entrada.id_nota_entrada = @id_nota_entrada AND
            // nota_entrada.modelo = @modelo".
            string __clauWhere = " WHERE ";

// UTILIZADA (Colunas/Tabelas) NOS FILTROS DO SQL:
#region WHERE

            if (pId > 0)
            {
                // Only a positive id filters. Passing 0 or a negative value skips this block, and
                // the search then relies on the other filters alone.
                __sqlComando += __clauWhere +
                    @"nota_entrada.id_nota_entrada = @id_nota_entrada";
                
                // Bigint matches the long pId. The id is bound as a parameter value instead of
                // being written into the SQL text.
                __comando.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = pId;

                // From here on, any later filter is joined with AND instead of starting a new
                // WHERE.
                __clauWhere = " AND ";
            }

            // A null period means no date filter at all. With a period, exactly one date column is
            // filtered, and pEmissaoOuSaida chooses which one; both are never filtered in the same
            // call.
            if (pPeriodo != null)
            {
                // true compares the issue date (data_emissao); false compares the exit date
                // (data_saida).
                if (pEmissaoOuSaida)
                {
                    // BETWEEN includes both ends. A period from day 1 to day 31 keeps notes issued
                    // on day 1 and on day 31.
                    __sqlComando += __clauWhere +
                    @"nota_entrada.data_emissao BETWEEN @dataInicial AND @dataFinal";

                    // Typed as Date, so Npgsql sends only the calendar date of DataInicial and
                    // drops any time of day it carries.
                    __comando.Parameters.Add("@dataInicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                    // The end bound is also sent as a date only. A DataFinal of day 31 at 08:00
                    // therefore still reaches notes issued on day 31.
                    __comando.Parameters.Add("@dataFinal", NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
                }
                else
                {
                    // A note whose data_saida is null never matches here, because BETWEEN on a
                    // null does not return the row. Those notes appear only in searches without a
                    // period or with the issue-date filter.
                    __sqlComando += __clauWhere +
                    @"nota_entrada.data_saida BETWEEN @dataInicial AND @dataFinal";

                    // Typed as Timestamp, so the time of DataInicial is kept. A start at 00:00 on
                    // day 1 covers the whole first day.
                    __comando.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                    // The end keeps its time as well. If DataFinal is day 31 at 00:00, a
                    // data_saida stored as day 31 at 14:00 lies after the bound and is left out,
                    // unlike the date-only comparison used for the issue date.
                    __comando.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                }
                // Switches the connector to AND whichever date branch ran, so a model filter that
                // follows is chained correctly.
                __clauWhere = " AND ";
            }

            // A null model returns notes of every model, including notes whose modelo column is
            // null.
            if (pModelo != null)
            {
                // The connector and the condition are appended in two steps, with the same result
                // as the single concatenations used by the other filters.
                __sqlComando += __clauWhere;
                __sqlComando += "nota_entrada.modelo = @modelo";

                // The modelo column holds text, so the enum's numeric value is formatted with two
                // digits: 1 is sent as "01" and 12 as "12". The reading loop reverses this with
                // int.Parse, which turns "01" back into 1. Both sides must keep this two-digit
                // text convention, or model filtering and reading will disagree.
                __comando.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = ((int)pModelo).ToString("00");
                // Keeps the connector rule intact, so a filter appended after this one would also
                // be joined with AND.
                __clauWhere = " AND ";
            }
#endregion

            // The text is assigned only after every filter has been appended, so the executed
            // statement and the parameters added above stay in step.
            __comando.CommandText = __sqlComando;

            // Criação do leitor de banco de dados.
            NpgsqlDataReader __ndr = null;
            // The same pConnection value is passed later to every child Get. As a result, the main
            // query and all per-note lookups take the same route: either the shared database
            // instance or the caller's connection.
            if (pConnection == null)
            {
                // No connection is attached to the command on this branch. ExecutaQueryComLeitura
                // on the shared ClsBDPostgreSQL instance runs it and hands back the reader.
                __ndr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(__comando);
            }
            else
            {
                // The command is bound to the caller's connection only on this branch. That
                // connection must already be open, since ExecuteReader on a closed connection
                // throws.
                __comando.Connection = pConnection;
                // The reader holds this connection until Close is called after the loop. Npgsql
                // rejects another command on a connection while a reader is open, which is why the
                // child lookups run only after the reader is closed.
                __ndr = __comando.ExecuteReader();
            }

            // Loop de leitura para cada nota pesquisada.
            while(__ndr.Read())
            {
                // Criação do objeto de fornecedor, já que o objeto de nota contém o objeto do fornecedor pronto e que também deve ser montado de acordo com as propriedades retornadas pela SELECT.
                ClsFornecedorFull __fornF = new ClsFornecedorFull(
                                                __ndr.IsDBNull(__ndr.GetOrdinal("logradouro")) ? null : __ndr.GetString(__ndr.GetOrdinal("logradouro")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("bairro")) ? null : __ndr.GetString(__ndr.GetOrdinal("bairro")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("obs")) ? null : __ndr.GetString(__ndr.GetOrdinal("obs")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("site")) ? null : __ndr.GetString(__ndr.GetOrdinal("site")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("email")) ? null : __ndr.GetString(__ndr.GetOrdinal("email")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("fone")) ? null : ClsFone.ArrayToFones((string[])__ndr.GetValue(__ndr.GetOrdinal("fone"))),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("id_cidade")) ? null : new ClsCidade(__ndr.GetInt64(__ndr.GetOrdinal("id_cidade")),
                                                                                                                      __ndr.GetInt32(__ndr.GetOrdinal("cod_cidade")),
                                                                                                                      __ndr.GetString(__ndr.GetOrdinal("descricao")),
                                                                                                                      __ndr.GetInt32(__ndr.GetOrdinal("cod_estado")),
                                                                                                                      __ndr.GetString(__ndr.GetOrdinal("sigla_estado")),
                                                                                                                      __ndr.GetInt32(__ndr.GetOrdinal("populacao")),
                                                                                                                      __ndr.GetBoolean(__ndr.GetOrdinal("inativo"))),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("insc_estadual")) ? null : __ndr.GetString(__ndr.GetOrdinal("insc_estadual")),
                                                (EnumIndicadorInscEstadual)__ndr.GetInt32(__ndr.GetOrdinal("tipo_contribuinte")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("suframa")) ? null : __ndr.GetString(__ndr.GetOrdinal("suframa")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("cep")) ? null : __ndr.GetString(__ndr.GetOrdinal("cep")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("numero_fornecedor")) ? null : __ndr.GetString(__ndr.GetOrdinal("numero_fornecedor")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("complemento")) ? null : __ndr.GetString(__ndr.GetOrdinal("complemento")),
                                                __ndr.IsDBNull(__ndr.GetOrdinal("contato")) ? null : __ndr.GetString(__ndr.GetOrdinal("contato")),
                                                new ClsFornecedor(__ndr.GetInt64(__ndr.GetOrdinal("id_fornecedor")),
                                                                  __ndr.GetInt64(__ndr.GetOrdinal("fornecedor_codigo")),
                                                                  __ndr.GetBoolean(__ndr.GetOrdinal("inativo")),
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("razao_social")) ? null : __ndr.GetString(__ndr.GetOrdinal("razao_social")),
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("nome_fantasia")) ? null : __ndr.GetString(__ndr.GetOrdinal("nome_fantasia")),
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("cpf_cnpj")) ? null : __ndr.GetString(__ndr.GetOrdinal("cpf_cnpj"))
                                                                  )
                                                );

                // Montagem do objeto de nota entrada, baseando-se nas propriedades retornadas pela SELECT.
                __retorno.Add(new ClsNotaEntradaFull(
                                                     new ClsNotaFiscalFull(new List<ClsNotaFiscalItem>(), // Itens 
                                                                           null, // Transporte 
                                                                           null, // Cobranca 
                                                                           new List<ClsNotaFiscalObsContribuinte>(),  // ObsContribuinte 
                                                                           new List<ClsNotaFiscalProcessoReferenciado>(),  // ProcessoReferenciado 
                                                                           __ndr.IsDBNull(__ndr.GetOrdinal("forma_pagamento")) ? null : ClsNotaFiscalFormaPagamento.Get( __ndr.GetInt32( __ndr.GetOrdinal("forma_pagamento"))),  // FormaPagamento 
                                                                           __ndr.IsDBNull(__ndr.GetOrdinal("aplicacao_material")) ? EnumAplicacaoMaterial.REVENDA : ClsNotaFiscalFull.GetAplicacaoMaterial(__ndr.GetString( __ndr.GetOrdinal("aplicacao_material"))), // AplicacaoMaterial
                                                                           __ndr.IsDBNull(__ndr.GetOrdinal("info_adic_contribuinte")) ? "" : __ndr.GetString(__ndr.GetOrdinal("info_adic_contribuinte")), // ObsContribuinte
                                                                           __ndr.IsDBNull(__ndr.GetOrdinal("info_adic_fisco")) ? "" : __ndr.GetString(__ndr.GetOrdinal("info_adic_fisco")), // ObsFisco
                                                                           null, // ObsCorpoNota
                                                                           new ClsNotaFiscal(EnumTipoOperacaoNF.Entrada,
                                                                                           /* Id */ __ndr.GetInt64(__ndr.GetOrdinal("id_nota_entrada")),
                                                                                   /* NumeroNota */ __ndr.IsDBNull(__ndr.GetOrdinal("numero")) ? 0 : __ndr.GetInt32(__ndr.GetOrdinal("numero")),
                                                                                /* DataDeEmissao */ __ndr.GetDateTime(__ndr.GetOrdinal("data_emissao")),
                                                                                   /* DataDeSaida */ __ndr.IsDBNull(__ndr.GetOrdinal("data_saida")) ? DateTime.MinValue : __ndr.GetDateTime(__ndr.GetOrdinal("data_saida")),
                                                                                /* PossuiDataSaida */ !__ndr.IsDBNull(__ndr.GetOrdinal("data_saida")),
                                                                                         /* Serie */ __ndr.GetInt32(__ndr.GetOrdinal("serie")),
                                                                                    /* Emitente */ ClsDadosEmpresa.GetInstancia(),
                                                                                /* ValorTotalNF */ __ndr.GetDecimal(__ndr.GetOrdinal("valor_total")),
                                                                                        /* Modelo */ __ndr.IsDBNull(__ndr.GetOrdinal("modelo")) ? EnumModeloNF.NaoInformado : (EnumModeloNF)(int.Parse(__ndr.GetString(__ndr.GetOrdinal("modelo")))),
                                                                               /* ChaveAcessoNFe */ __ndr.IsDBNull(__ndr.GetOrdinal("chave_acesso_nfe")) ? null : __ndr.GetString(__ndr.GetOrdinal("chave_acesso_nfe")),
                                                                               /* IndicadorEmitente */ EnumIndicadorEmitente.Terceiros,
                                                                      /* SituacaoDocumento */ EnumSituacaoDocumento.DocumentoRegular, 
                                                                   /* IncidenciaTributaria */(EnumIncidenciaTributaria) __ndr.GetInt32(__ndr.GetOrdinal("incidencia_tributaria"))),
                                                                           null), // SituacaoNFe 
                                                     __fornF,
                                                    /*XmlNfe*/ __ndr.IsDBNull(__ndr.GetOrdinal("xml_nfe")) ? null : __ndr.GetString(__ndr.GetOrdinal("xml_nfe")),
                                                /* ValorBaseCalculoIcms */ __ndr.GetDecimal(__ndr.GetOrdinal("valor_bc_icms")), 
                                                        /* ValorIcmsNota*/ __ndr.GetDecimal(__ndr.GetOrdinal("valor_icms")), 
                                              /* ValorBaseCalculoIcmsST*/ __ndr.GetDecimal(__ndr.GetOrdinal("valor_bc_icms_st")), 
                                            /* ValorIcmsNotaST */        __ndr.GetDecimal(__ndr.GetOrdinal("valor_icms_st")), 
                                    /* ValorTotalProdServ */             __ndr.GetDecimal(__ndr.GetOrdinal("valor_produtos")),
                            /* desonto*/                                 __ndr.GetDecimal(__ndr.GetOrdinal("valor_desconto")), 
                                    /* ValorTotalIpi */                  __ndr.GetDecimal(__ndr.GetOrdinal("valor_ipi")), 
                                    /* ValorPis */                       __ndr.GetDecimal(__ndr.GetOrdinal("valor_pis")), 
                                    /* ValorCofins */                    __ndr.GetDecimal(__ndr.GetOrdinal("valor_cofins")), 
                                    /* ValorTotalNF*/                    __ndr.GetDecimal(__ndr.GetOrdinal("valor_total")), 
                                    /* ValorBaseCalculoIssqn */          __ndr.GetDecimal(__ndr.GetOrdinal("valor_bc_issqn")), 
                                    /* ValorIssqn */                     __ndr.GetDecimal(__ndr.GetOrdinal("valor_issqn")),
              /*ValorDoFrete*/__ndr.IsDBNull(__ndr.GetOrdinal("valor_frete")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_frete")),                                          
              /*ValorDoSeguro*/__ndr.IsDBNull(__ndr.GetOrdinal("valor_seguro")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_seguro")),
              /*ValorOutrasDespesas*/__ndr.IsDBNull(__ndr.GetOrdinal("valor_outras_despesas")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_outras_despesas")),    
              /*naturezaOperacao*/__ndr.IsDBNull(__ndr.GetOrdinal("natureza_operacao")) ? "" : __ndr.GetString(__ndr.GetOrdinal("natureza_operacao")),  
              /*gerado_da_compra_ou_entrada*/__ndr.IsDBNull(__ndr.GetOrdinal("gerado_da_compra_ou_entrada")) ? EnumNotaEntradaFonte.Avulso : __ndr.GetBoolean(__ndr.GetOrdinal("gerado_da_compra_ou_entrada")) ? EnumNotaEntradaFonte.Compra : EnumNotaEntradaFonte.Entrada,                
              /*id_entrada*/__ndr.IsDBNull(__ndr.GetOrdinal("id_entrada")) ? 0 : __ndr.GetInt64(__ndr.GetOrdinal("id_entrada")),
              /*id_compra*/__ndr.IsDBNull(__ndr.GetOrdinal("id_compra")) ? (long)0 : __ndr.GetInt64(__ndr.GetOrdinal("id_compra")),
              /*DataHoraRegistro*/__ndr.GetDateTime(__ndr.GetOrdinal("data_hora")),      
              /*__LogImportacao*/__ndr.IsDBNull(__ndr.GetOrdinal("log_importacao")) ? null : __ndr.GetString(__ndr.GetOrdinal("log_importacao")),
              /*Finalizada*/__ndr.GetBoolean(__ndr.GetOrdinal("finalizada")),      
              /*PlanoDeContaOrigem*/__ndr.IsDBNull(__ndr.GetOrdinal("id_pc_itens_compra")) ? 
                                            ClsFinanceiroAdm.GetInstancia().GetCompraOrigem() :
                                            new ClsPlanoDeContasItem(__ndr.GetString(__ndr.GetOrdinal("pc_codigo_compra")),
                                                                  __ndr.GetString(__ndr.GetOrdinal("pc_codigo_pai_compra")),
                                                                  __ndr.GetString(__ndr.GetOrdinal("descricao_compra")),
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("dre_ou_bp_compra")) ? false : __ndr.GetBoolean(__ndr.GetOrdinal("dre_ou_bp_compra")),
                                                                  new List<ClsPlanoDeContasItem>(),   
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("credito_ou_debito_compra")) ? true : __ndr.GetBoolean(__ndr.GetOrdinal("credito_ou_debito_compra")),
                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("flutuante_compra")) ? false: __ndr.GetBoolean(__ndr.GetOrdinal("flutuante_compra")),
                                                                  false,         
                                                                  __ndr.GetDecimal(__ndr.GetOrdinal("valor_ativo_compra"))          
                                                         )
                                    )); 



                // Montagem do objeto de transporte, baseando-se nas propriedades retornadas pela SELECT.
                ClsTransportadora __transf = __ndr.IsDBNull(__ndr.GetOrdinal("id_transportadora")) ? null : new ClsTransportadora(// Transportadora
                                                                                                                      __ndr.GetInt64(__ndr.GetOrdinal("id_transportadora")),
                                                                                                                      __ndr.GetInt64(__ndr.GetOrdinal("transportadora_codigo")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("razao_social_transportadora")) ? "" : __ndr.GetString(__ndr.GetOrdinal("razao_social_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("nome_fantasia_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("nome_fantasia_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("cpf_cnpj_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("cpf_cnpj_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("obs_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("obs_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("site_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("site_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("email_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("email_transportadora")),
                                                                                                                      __ndr.GetBoolean(__ndr.GetOrdinal("inativo_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("insc_estadual_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("insc_estadual_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("fone_transportadora")) ? null : ClsFone.ArrayToFones((string[])__ndr.GetValue(__ndr.GetOrdinal("fone_transportadora"))),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("cep_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("cep_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("logradouro_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("logradouro_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("numero_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("numero_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("complemento_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("complemento_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("bairro_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("bairro_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("id_cidade_transportadora")) ? null : new ClsCidade(// Cidade Transportadora
                                                                                                                                          __ndr.GetInt64(__ndr.GetOrdinal("id_cidade_transportadora")),
                                                                                                                                          __ndr.GetInt32(__ndr.GetOrdinal("cod_cidade_transportadora")),
                                                                                                                                          __ndr.GetString(__ndr.GetOrdinal("descricao_cidade_transportadora")),
                                                                                                                                          __ndr.GetInt32(__ndr.GetOrdinal("cod_estado_cidade_transportadora")),
                                                                                                                                          __ndr.GetString(__ndr.GetOrdinal("sigla_estado_cidade_transportadora")),
                                                                                                                                          __ndr.GetInt32(__ndr.GetOrdinal("populacao_cidade_transportadora")),
                                                                                                                                          __ndr.GetBoolean(__ndr.GetOrdinal("inativo_cidade_transportadora"))),// Cidade Transportadora
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("rntrc_transportadora")) ? "" :__ndr.GetString(__ndr.GetOrdinal("rntrc_transportadora")),
                                                                                                                      __ndr.IsDBNull(__ndr.GetOrdinal("tipo_proprietario_transportadora")) ? EnumTipoProprietario.Outros : (EnumTipoProprietario)__ndr.GetInt32(__ndr.GetOrdinal("tipo_proprietario_transportadora")));
                // At this point in each row, the supplier has been built first, with its city or
                // with null when it has no id_cidade. The note has been added to __retorno, and
                // the carrier is null when the note has no id_transportadora. Here the transport
                // is built from the note's freight mode, that carrier and the vehicle columns
                // taken from nota_entrada itself, with null turned into "". It starts with an
                // empty volume list that is filled after the reader closes. __retorno.Last() is
                // the note added for this same row, and the transport keeps it as its owner.
                // modalidade_frete is read without a null check, so every note must have it set.
                ClsNotaEntradaTransporte __transpNota = new ClsNotaEntradaTransporte((ModalidadeFrete)__ndr.GetInt32(__ndr.GetOrdinal("modalidade_frete")),
                                                                                    __transf,
                                                                            __ndr.IsDBNull(__ndr.GetOrdinal("placa_veiculo")) ? "" : __ndr.GetString(__ndr.GetOrdinal("placa_veiculo")),
                                                                            __ndr.IsDBNull(__ndr.GetOrdinal("rntc_veiculo")) ? "" : __ndr.GetString(__ndr.GetOrdinal("rntc_veiculo")),
                                                                            __ndr.IsDBNull(__ndr.GetOrdinal("uf_placa_veiculo")) ? "" : __ndr.GetString(__ndr.GetOrdinal("uf_placa_veiculo")),
                                                                            new List<ClsNotaFiscalTransporteVolume>(),
                                                                            __retorno.Last());


                // Passa o transporte para o objeto de NotaEntrada, para que seja o mesmo objeto do Transporte que esteja associado,
                // já que a classe transporte tem um apontado para a notaEntrada
                __retorno.Last().Transporte = __transpNota;
                
                // Montagem do objeto de cobrança, baseando-se nas propriedades retornadas pela SELECT.
                ClsNotaEntradaCobranca __cobrancaNota = new ClsNotaEntradaCobranca(__ndr.IsDBNull(__ndr.GetOrdinal("fatura_numero")) ? "" : __ndr.GetString(__ndr.GetOrdinal("fatura_numero")),
                                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("valor_original_cobranca")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_original_cobranca")),
                                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("valor_desconto_cobranca")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_desconto_cobranca")),
                                                                                  __ndr.IsDBNull(__ndr.GetOrdinal("valor_liquido_cobranca")) ? 0 : __ndr.GetDecimal(__ndr.GetOrdinal("valor_liquido_cobranca")),
                                                                                  null,
                                                                                  __retorno.Last());
                // Passa a cobrança para o objeto de NotaEntrada, para que seja o mesmo objeto da Cobrança que esteja associado,
                // já que a classe cobrança tem um apontado para a notaEntrada
                __retorno.Last().Cobranca = __cobrancaNota;
            }

            // Closing the reader frees the connection for the per-note lookups below. By now every
            // row has become a note in which nullable columns were given defaults: numero 0;
            // data_saida DateTime.MinValue with PossuiDataSaida false; modelo NaoInformado;
            // aplicacao_material REVENDA. gerado_da_compra_ou_entrada maps null to Avulso, true to
            // Compra and false to Entrada. A note without a purchase account item gets the account
            // from GetCompraOrigem. Columns read without a null check, such as data_emissao,
            // serie, valor_total, data_hora, finalizada and incidencia_tributaria, raise an
            // exception from the reader when null.
            __ndr.Close();

            // Para estas notas retornadas do banco de dados, devem ser pesquisados e atribuídos os seus produtos (itens) e seus volumes
            foreach (ClsNotaEntradaFull __notaEntrada in __retorno)
            {
                // Volumes need the transport object that was set during the reader loop, so this
                // loop must stay after that loop and after Close. The returned list replaces the
                // empty volume list the transport was created with.
                __notaEntrada.Transporte.Volumes = ClsNotaEntradaTransporteVolume.Get(__notaEntrada.GetTransporte(), pConnection);
                // The billing object built in the reader loop gets its duplicates here, through
                // the same connection route, once no reader is open.
                __notaEntrada.Cobranca.Duplicatas = ClsNotaEntradaCobrancaDuplicata.Get(__notaEntrada.GetCobranca(), pConnection);                
                // The whole note is passed in. The returned list replaces the empty item list that
                // ClsNotaFiscalFull was built with during the reader loop.
                __notaEntrada.Itens = ClsNotaEntradaItem.Get(__notaEntrada, pConnection);
                // Replaces the empty taxpayer-remark list given at construction with the remarks
                // loaded for this note.
                __notaEntrada.ObservacoesContribuinte = ClsNotaEntradaObsContribuinte.Get(__notaEntrada, pConnection);
                // Replaces the empty referenced-process list given at construction. Each note
                // triggers five more Get calls in this loop, so a search returning 20 notes makes
                // 100 further calls after the main query.
                __notaEntrada.ProcessosReferenciados = ClsNotaEntradaProcessoReferenciado.Get(__notaEntrada, pConnection);
            }

            // Every returned note has its transport, billing, items, remarks and processes
            // assigned. When the main query returns no rows, the foreach does nothing and the
            // empty list is returned.
            return __retorno;
        }
    }
}
