/*
 * Stores and loads cash-register fiscal receipts (CF-e/MF-e) in the PostgreSQL tables cfe_mfe and
 * cfe_mfe_item, each header holding series, number, access key, emission time, authorized and
 * cancelled XML and an optional CPF/CNPJ. Save on the header inserts it inside a transaction,
 * takes the generated id, then saves each item, and each item reads that id back through its owner
 * reference. Get builds one filtered header-to-item join and folds the returned rows back into
 * headers with item lists. The update methods and GetNegociacao look rows up by Id, so that Id
 * must come from Save or Get first. Every query goes through the shared instance returned by
 * ClsBDPostgreSQL.GetInstancia().
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// One receipt header row of cfe_mfe plus its item lines, with the static queries that read and
    /// filter these rows.
    /// </summary>
    public class ClsCaixaCFeMFe
    {
        /// <summary>
        /// Primary key id_cfe_mfe; zero until Save fills it from RETURNING or Get reads it from the
        /// row.
        /// </summary>
        private long _id;

        // MFE

        private long _numeroSerieCFe;
        private long _numeroCFe;
        private string _chaveAcessoCFe;
        private DateTime? _dataHoraEmissaoCFe;
        private string _xmlAutorizadoCFe;
        private string _xmlCanceladoCFe;
        private string _chaveAcessoCanceladaCFe;
        private string _cpfCnpj;
        /// <summary>
        /// Link to the cash-register row filtered on in Get; neither Save nor Get writes it, and
        /// Get always builds headers with null here.
        /// </summary>
        private long? _idCaixaOrigemCFeComplementar;

        /// <summary>
        /// Item lines; Save inserts them after the header, and Get fills them from the joined item
        /// rows.
        /// </summary>
        private List<ClsCaixaCFeMFeItem> _itens = new List<ClsCaixaCFeMFeItem>();

        // PROPRIEDADES
        public long NumeroSerieCFe { get => _numeroSerieCFe; set => _numeroSerieCFe = value; }
        public long NumeroCFe { get => _numeroCFe; set => _numeroCFe = value; }
        public string ChaveAcessoCFe { get => _chaveAcessoCFe; set => _chaveAcessoCFe = value; }
        public string ChaveAcessoCFeFormatada { get => _chaveAcessoCFe.Replace("CFe", ""); }
        public DateTime? DataHoraEmissaoCFe { get => _dataHoraEmissaoCFe; set => _dataHoraEmissaoCFe = value; }
        public string XmlAutorizadoCFe { get => _xmlAutorizadoCFe; set => _xmlAutorizadoCFe = value; }
        public string XmlCanceladoCfe { get => _xmlCanceladoCFe; set => _xmlCanceladoCFe = value; }
        public string ChaveAcessoCanceladoCFe { get => _chaveAcessoCanceladaCFe; set => _chaveAcessoCanceladaCFe = value; }
        public List<ClsCaixaCFeMFeItem> Itens { get => _itens; set => _itens = value; }
        public string CpfCnpj { get => _cpfCnpj; set => _cpfCnpj = value; }
        public long? IdCaixaOrigemCFeComplementar { get => _idCaixaOrigemCFeComplementar == null ? (long?)null : _idCaixaOrigemCFeComplementar.Value; set => _idCaixaOrigemCFeComplementar = value; }
        public long Id { get => _id; set => _id = value; }

        /// <summary>
        /// Leaves every field at its default, with an empty item list, so callers can fill
        /// properties before Save.
        /// </summary>
        public ClsCaixaCFeMFe() { }

        /// <summary>
        /// Used by Get for each new header row; the item list is stored as given, not copied, so
        /// Get can keep adding items to it afterwards.
        /// </summary>
        public ClsCaixaCFeMFe
        (
            long id,
            long numeroSerieMFe,
            long numeroCFe,
            string chaveAcessoMFe,
            DateTime? dataHoraEmissaoMFe,
            string xmlAutorizadoMFe,
            string xmlCanceladoMFe,
            string chaveAcessoCanceladaMFe,
            List<ClsCaixaCFeMFeItem> itens,
            string cpfCnpj,
            long? idCaixaOrigemCFeComplementar
        )
        {
            _id = id;
            _numeroSerieCFe = numeroSerieMFe;
            _numeroCFe = numeroCFe;
            _chaveAcessoCFe = chaveAcessoMFe;
            _dataHoraEmissaoCFe = dataHoraEmissaoMFe;
            _xmlAutorizadoCFe = xmlAutorizadoMFe;
            _xmlCanceladoCFe = xmlCanceladoMFe;
            _chaveAcessoCanceladaCFe = chaveAcessoCanceladaMFe;
            _itens = itens;
            _cpfCnpj = cpfCnpj;
            _idCaixaOrigemCFeComplementar = idCaixaOrigemCFeComplementar;
        }

        /// <summary>
        /// Same value as Id; the items and the update queries call it to get the key of this
        /// header.
        /// </summary>
        public long GetId()
        {
            return Id;
        }

        /// <summary>
        /// Inserts the header, stores the generated key in Id and then inserts every item, all
        /// inside one BeginWork/CommitWork pair, so a failure on any item rolls back the header as
        /// well.
        /// </summary>
        public void Save()
        {
            var command = new NpgsqlCommand(@"
                    INSERT INTO cfe_mfe(
	                    numero_serie_mfe, 
	                    numero_cfe, 
	                    chave_acesso_mfe, 
	                    data_hora_emissao_mfe, 
	                    xml_mfe_autorizada, 
	                    xml_mfe_cancelada, 
	                    chave_acesso_cancelada_mfe,
                        cpf_cnpj
                    )
                    VALUES (
	                    @numero_serie_mfe, 
	                    @numero_cfe, 
	                    @chave_acesso_mfe, 
	                    @data_hora_emissao_mfe, 
	                    @xml_mfe_autorizada, 
	                    @xml_mfe_cancelada, 
	                    @chave_acesso_cancelada_mfe,
                        @cpf_cnpj
                    ) RETURNING id_cfe_mfe");

            command.Parameters.AddWithValue("@numero_serie_mfe", NumeroSerieCFe);
            command.Parameters.AddWithValue("@numero_cfe", NumeroCFe);
            command.Parameters.AddWithValue("@chave_acesso_mfe", ChaveAcessoCFe);
            command.Parameters.AddWithValue("@data_hora_emissao_mfe", DataHoraEmissaoCFe);
            command.Parameters.AddWithValue("@xml_mfe_autorizada", XmlAutorizadoCFe);
            command.Parameters.AddWithValue("@xml_mfe_cancelada", XmlCanceladoCfe);
            command.Parameters.AddWithValue("@chave_acesso_cancelada_mfe", ChaveAcessoCanceladoCFe);
            // A blank or whitespace-only CPF/CNPJ is stored as NULL instead of an empty string.
            command.Parameters.AddWithValue("@cpf_cnpj", CpfCnpj.IsNullOrWhiteSpace() ? null : CpfCnpj);

            ClsBDPostgreSQL bancoDeDados = ClsBDPostgreSQL.GetInstancia();

            try
            {
                // The transaction must be open before the header insert so that the item inserts
                // join the same unit of work.
                bancoDeDados.BeginWork();

                // Id has to be set here before the loop, because each item's Save sends
                // GetOwner().GetId() as its foreign key; an item whose owner is another object
                // would send that object's id instead.
                Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);

                foreach (var item in Itens)
                {
                    item.Save();
                }

                bancoDeDados.CommitWork();
            }
            catch (Exception)
            {
                // Undoes the header and any items already inserted, then rethrows the original
                // exception unchanged to the caller.
                bancoDeDados.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Writes only the cancellation XML and cancelled access key for the row matching Id; the
        /// authorized XML and the other columns are not touched.
        /// </summary>
        public void UpdateDadosCancelamento()
        {
            var command = new NpgsqlCommand(@"
            UPDATE cfe_mfe 
            SET xml_mfe_cancelada = @xml_cfe_cancelada, 
	            chave_acesso_cancelada_mfe = @chave_acesso_cancelada_cfe
            WHERE id_cfe_mfe = @id_cfe;");

            command.Parameters.AddWithValue("@id_cfe", GetId());
            command.Parameters.AddWithValue("@xml_cfe_cancelada", XmlCanceladoCfe);
            command.Parameters.AddWithValue("@chave_acesso_cancelada_cfe", ChaveAcessoCanceladoCFe);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// Rewrites both stored XMLs for the row matching Id, leaving the access keys and the
        /// cancelled key as they are.
        /// </summary>
        public void UpdateXmls()
        {
            var command = new NpgsqlCommand(@"
                UPDATE 
                    cfe_mfe 
                SET 
                    xml_mfe_autorizada = @xml_mfe_autorizada, 
	                xml_mfe_cancelada = @xml_mfe_cancelada
                WHERE 
                    id_cfe_mfe = @id_cfe_mfe;
            ");
            command.Parameters.AddWithValue("@id_cfe_mfe", GetId());
            command.Parameters.AddWithValue("@xml_mfe_autorizada", XmlAutorizadoCFe);
            command.Parameters.AddWithValue("@xml_mfe_cancelada", XmlCanceladoCfe);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// Finds the negotiation tied to this receipt through the caixa row that points to it, then
        /// loads it through ClsNegociacao.GetById.
        /// </summary>
        public Negociacao.ClsNegociacao GetNegociacao()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                select caixa.id_negociacao                
                from caixa
                inner join cfe_mfe on caixa.id_cfe_mfe = cfe_mfe.id_cfe_mfe
                inner join negociacao on negociacao.id_negociacao = caixa.id_negociacao
                where cfe_mfe.id_cfe_mfe = @idCfemfe;");

            command.Parameters.AddWithValue("@idCfemfe", GetId());

            // The inner joins return nothing unless both a caixa row referencing this receipt and
            // its negociacao row exist; the scalar is cast straight to long.
            Negociacao.ClsNegociacao negociacao = Negociacao.ClsNegociacao.GetById(null, (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command));

            return negociacao;
        }

        /// <summary>
        /// Each argument left null adds no filter, so Get() with no arguments returns every header;
        /// headers come back ordered by id, each with its items.
        /// </summary>
        public static List<ClsCaixaCFeMFe> Get(ClsPeriodo periodo = null, bool? autorizadosOuCancelados = null, long? id = null, long? idCaixaOrigem = null, string chaveAcesso = null, NpgsqlConnection pConnection = null)
        {
            List<ClsCaixaCFeMFe> cfes = new List<ClsCaixaCFeMFe>();
            // The LEFT JOIN yields one row per item, or one row with null item columns for a
            // header without items; WHERE 1 = 1 lets every optional filter below be appended with
            // AND.
            var commandSelect = new NpgsqlCommand(@"                
	            SELECT 
	            cfe_mfe.id_cfe_mfe,
	            cfe_mfe.numero_serie_mfe, 
	            cfe_mfe.numero_cfe,
	            cfe_mfe.chave_acesso_mfe, 
	            cfe_mfe.data_hora_emissao_mfe,
	            cfe_mfe.xml_mfe_autorizada,
	            cfe_mfe.xml_mfe_cancelada,
	            cfe_mfe.chave_acesso_cancelada_mfe,
	            cfe_mfe.cpf_cnpj,
	            cfe_mfe_item.id_cfe_mfe_item, 
	            cfe_mfe_item.cfop, 
	            cfe_mfe_item.cst_csosn,
	            cfe_mfe_item.aliquota_icms, 
	            cfe_mfe_item.valor_operacao, 
	            cfe_mfe_item.valor_bc_icms, 
	            cfe_mfe_item.valor_icms, 
	            cfe_mfe_item.cod_obs, 
	            cfe_mfe_item.valor_pis, 
	            cfe_mfe_item.valor_cofins, 
	            cfe_mfe_item.valor_pis_st, 
	            cfe_mfe_item.valor_cofins_st, 
	            cfe_mfe_item.valor_desconto, 
	            cfe_mfe_item.valor_outras_despesas,
	            cfe_mfe_item.valor_bruto,
	            cfe_mfe_item.origem_mercadoria
                FROM 
	                cfe_mfe
                LEFT JOIN
	                cfe_mfe_item USING(id_cfe_mfe)
                WHERE 
	                1 = 1
                ");

            // BETWEEN includes both ends, so a receipt emitted exactly at DataFinal is returned.
            if (periodo != null)
            {
                commandSelect.CommandText += @"
                AND data_hora_emissao_mfe BETWEEN @dataInicial AND @dataFinal";

                commandSelect.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
                commandSelect.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
            }
            // true keeps receipts with no cancellation XML (still authorized), false keeps only
            // those with one; null applies neither filter.
            if (autorizadosOuCancelados != null)
            {
                if ((bool)autorizadosOuCancelados)
                    commandSelect.CommandText += @"
                    AND xml_mfe_cancelada IS NULL";
                else
                    commandSelect.CommandText += @"
                    AND xml_mfe_cancelada IS NOT NULL";
            }
            if (id != null)
            {
                commandSelect.CommandText += @" 
                AND id_cfe_mfe = @id_cfe_mfe";

                commandSelect.Parameters.AddWithValue("@id_cfe_mfe", id);
            }
            // Filters on the id_caixa_origem_cfe_complementar column, which this class itself
            // never writes.
            if (idCaixaOrigem != null)
            {
                commandSelect.CommandText += @" 
                AND id_caixa_origem_cfe_complementar = @id_caixa_origem_cfe_complementar";

                commandSelect.Parameters.AddWithValue("@id_caixa_origem_cfe_complementar", (long)idCaixaOrigem);
            }
            // A null, empty or whitespace key adds no condition at all.
            if (!string.IsNullOrWhiteSpace(chaveAcesso))
            {
                commandSelect.CommandText += @" 
                AND chave_acesso_mfe = @chave_acesso_mfe";

                commandSelect.Parameters.AddWithValue("@chave_acesso_mfe", chaveAcesso);
            }
            // The ordering by header id keeps every row of one header next to the others, which
            // the grouping in the reader callback depends on.
            commandSelect.CommandText += @" 
                     ORDER BY cfe_mfe.id_cfe_mfe;";
            // Header currently being built; it changes each time the row id differs from the last
            // one seen.
            ClsCaixaCFeMFe cfe = null;

            // Called once per joined row; the second argument of each dr.Get is the typed default
            // handed to that extension.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(commandSelect, (dr) =>
            {
                // A new header id closes the previous header into the result list and starts a new
                // one; for example rows with ids 5, 5, 8 give header 5 with two items, then header
                // 8.
                if (cfe == null || cfe.GetId() != dr.Get("id_cfe_mfe", 0L))
                {
                    if (cfe != null) { cfes.Add(cfe); }
                    cfe = new ClsCaixaCFeMFe
                    (
                        dr.Get("id_cfe_mfe", 0L),
                        dr.Get("numero_serie_mfe", 0L),
                        dr.Get("numero_cfe", 0L),
                        dr.Get("chave_acesso_mfe", (string)null),
                        dr.Get("data_hora_emissao_mfe", new DateTime()),
                        dr.Get("xml_mfe_autorizada", (string)null),
                        dr.Get("xml_mfe_cancelada", (string)null),
                        dr.Get("chave_acesso_cancelada_mfe", (string)null),
                        new List<ClsCaixaCFeMFeItem>(),
                        dr.Get("cpf_cnpj", (string)null),
                        null
                    );
                }
                // Rows where the item id is NULL come from headers with no items and add only the
                // header.
                if (!dr.IsDBNull(dr.GetOrdinal("id_cfe_mfe_item")))
                {
                    // Skips an item id already present in this header's list, so a repeated item
                    // row is added only once.
                    if (!cfe.Itens.Exists(it => it.GetId() == dr.Get("id_cfe_mfe_item", 0L)))
                        cfe.Itens.Add
                        (
                            new ClsCaixaCFeMFeItem
                            (
                                dr.Get("id_cfe_mfe_item", 0L),
                                cfe,
                                dr.Get("cfop", 0),
                                ClsSitTribIcms.GetByCstCsosn(dr.Get("cst_csosn", (string)null)),
                                dr.Get("aliquota_icms", 0M),
                                dr.Get("valor_operacao", 0M),
                                dr.Get("valor_bc_icms", 0M),
                                dr.Get("valor_icms", 0M),
                                dr.Get("cod_obs", (string)null),
                                dr.Get("valor_pis", 0M),
                                dr.Get("valor_cofins", 0M),
                                dr.Get("valor_pis_st", 0M),
                                dr.Get("valor_cofins_st", 0M),
                                dr.Get("valor_desconto", 0M),
                                dr.Get("valor_outras_despesas", 0M),
                                dr.Get("valor_bruto", 0M),
                                ClsIcmsOrigem.Get(dr.Get("origem_mercadoria", 0))
                            )
                        );
                }
            }, false);
            // The last header is never closed inside the callback, so it is added here; with no
            // rows at all cfe stays null and the list is empty.
            if (cfe != null) { cfes.Add(cfe); }
            return cfes;
        }

        /// <summary>
        /// Returns the first match or null; a blank key adds no filter, so it then returns the
        /// header with the lowest id.
        /// </summary>
        public static ClsCaixaCFeMFe GetByChaveAcesso(string chaveAcesso)
        {
            return ClsCaixaCFeMFe.Get(chaveAcesso: chaveAcesso).FirstOrDefault();
        }

        /// <summary>
        /// True when at least one header row has no cancellation XML.
        /// </summary>
        public static bool ExisteMFeAutorizado()
        {
            var command = new NpgsqlCommand(@"
                SELECT EXISTS
                (
	                SELECT 
		                id_cfe_mfe
	                FROM 
		                cfe_mfe
	                WHERE 
		                xml_mfe_cancelada IS NULL
                );");

            // EXISTS always yields exactly one boolean row, so the cast holds even on an empty
            // table, which gives false.
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Collects headers whose card-payment data has a local payment id but no id_pagamento,
        /// loading each one with its items through Get.
        /// </summary>
        public static List<ClsCaixaCFeMFe> GetPagamentoLocalPendenteMFE()
        {
            List<long> ids = new List<long>();
            List<ClsCaixaCFeMFe> mfes = new List<ClsCaixaCFeMFe>();

            var command = new NpgsqlCommand(@"SELECT id_cfe_mfe FROM cfe_mfe_dados_pagamento_cartao
                                        WHERE id_pagamento is NULL
                                        AND id_pagamento_local IS NOT NULL;");

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // The ids are read into a list first and the reader is closed before the per-id Get
            // calls run their own queries.
            var dr = bd.ExecutaQueryComLeitura(command);
            while (dr.Read())
            {
                ids.Add(dr.GetInt64(dr.GetOrdinal("id_cfe_mfe")));
            }
            dr.Close();

            foreach (var item in ids)
            {
                // One Get per id, so an id listed twice in the payment table adds the same receipt
                // twice, and an id with no header row adds null.
                mfes.Add(ClsCaixaCFeMFe.Get(id: item).FirstOrDefault());
            }
            return mfes;
        }

    }

    /// <summary>
    /// One taxed line of a receipt: CFOP, ICMS situation and origin, ICMS, PIS and COFINS amounts,
    /// discount, other charges and gross value.
    /// </summary>
    public class ClsCaixaCFeMFeItem
    {
        private long _id;
        /// <summary>
        /// Parent header; Save reads its id as the foreign key, so the parent must have its Id
        /// before this item is saved.
        /// </summary>
        private ClsCaixaCFeMFe _owner;

        private int _cfop;
        private ClsSitTribIcms _cstCsosn;
        private decimal _aliquotaIcms;
        private decimal _valorOperacao;
        private decimal _valorBcIcms;
        private decimal _valorIcms;
        private string _codObs;
        private decimal _valorPis;
        private decimal _valorCofins;
        private decimal _valorPisSt;
        private decimal _valorCofinsSt;
        private decimal _valorDesconto;
        private decimal _valorOutrasDespesas;
        private decimal _valorBruto;
        private ClsIcmsOrigem _origemMercadoria;

        public int Cfop { get => _cfop; set => _cfop = value; }
        public decimal AliquotaIcms { get => _aliquotaIcms; set => _aliquotaIcms = value; }
        public decimal ValorOperacao { get => _valorOperacao; set => _valorOperacao = value; }
        public decimal ValorBcIcms { get => _valorBcIcms; set => _valorBcIcms = value; }
        public decimal ValorIcms { get => _valorIcms; set => _valorIcms = value; }
        public string CodObs { get => _codObs; set => _codObs = value; }
        public ClsSitTribIcms CstCsosn { get => _cstCsosn; set => _cstCsosn = value; }
        public decimal ValorPis { get => _valorPis; set => _valorPis = value; }
        public decimal ValorCofins { get => _valorCofins; set => _valorCofins = value; }
        public decimal ValorPisSt { get => _valorPisSt; set => _valorPisSt = value; }
        public decimal ValorCofinsSt { get => _valorCofinsSt; set => _valorCofinsSt = value; }
        public decimal ValorDesconto { get => _valorDesconto; set => _valorDesconto = value; }
        public decimal ValorOutrasDespesas { get => _valorOutrasDespesas; set => _valorOutrasDespesas = value; }
        public decimal ValorBruto { get => _valorBruto; set => _valorBruto = value; }
        public ClsIcmsOrigem OrigemMercadoria { get => _origemMercadoria; set => _origemMercadoria = value; }

        /// <summary>
        /// Stores every value as given; the CST/CSOSN and origin arrive as resolved objects, not as
        /// raw codes.
        /// </summary>
        public ClsCaixaCFeMFeItem
        (
            long id,
            ClsCaixaCFeMFe owner,
            int cfop,
            ClsSitTribIcms cstCsosn,
            decimal aliquotaIcms,
            decimal valorOperacao,
            decimal valorBcIcms,
            decimal valorIcms,
            string codObs,
            decimal valorPis,
            decimal valorCofins,
            decimal valorPisSt,
            decimal valorCofinsSt,
            decimal valorDesconto,
            decimal valorOutrasDespesas,
            decimal valorBruto,
            ClsIcmsOrigem origemMercadoria
        )
        {
            _id = id;
            _owner = owner;
            _cfop = cfop;
            _cstCsosn = cstCsosn;
            _aliquotaIcms = aliquotaIcms;
            _valorOperacao = valorOperacao;
            _valorBcIcms = valorBcIcms;
            _valorIcms = valorIcms;
            _codObs = codObs;
            _valorPis = valorPis;
            _valorCofins = valorCofins;
            _valorPisSt = valorPisSt;
            _valorCofinsSt = valorCofinsSt;
            _valorDesconto = valorDesconto;
            _valorOutrasDespesas = valorOutrasDespesas;
            _valorBruto = valorBruto;
            _origemMercadoria = origemMercadoria;
        }

        /// <summary>
        /// Inserts this line under its owner's id and keeps the generated id_cfe_mfe_item; the
        /// parent Save calls it inside its transaction.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand command;

            if (ClsConfig.HabilitarCFeMFe)
            {
                command = new NpgsqlCommand(@"INSERT INTO cfe_mfe_item(
	                id_cfe_mfe, 
	                cfop,
                    cst_csosn,
	                aliquota_icms, 
	                valor_operacao, 
	                valor_bc_icms, 
	                valor_icms, 
	                cod_obs, 
                    valor_pis, 
                    valor_cofins, 
                    valor_pis_st, 
                    valor_cofins_st, 
                    valor_desconto, 
                    valor_outras_despesas,
                    valor_bruto,
                    origem_mercadoria
                ) VALUES (
	                @id_cfe_mfe, 
	                @cfop,
                    @cst_csosn,
	                @aliquota_icms, 
	                @valor_operacao, 
	                @valor_bc_icms, 
	                @valor_icms, 
	                @cod_obs, 
                    @valor_pis, 
                    @valor_cofins, 
                    @valor_pis_st, 
                    @valor_cofins_st, 
                    @valor_desconto, 
                    @valor_outras_despesas,
                    @valor_bruto,
                    @origem_mercadoria
                ) RETURNING id_cfe_mfe_item;");
            }
            else
            {
                command = new NpgsqlCommand(@"INSERT INTO cfe_mfe_item(
	                id_cfe_mfe, 
	                cfop,
                    cst_csosn,
	                aliquota_icms, 
	                valor_operacao, 
	                valor_bc_icms, 
	                valor_icms, 
	                cod_obs, 
                    valor_pis, 
                    valor_cofins, 
                    valor_pis_st, 
                    valor_cofins_st, 
                    valor_desconto, 
                    valor_outras_despesas,
                    valor_bruto,
                    origem_mercadoria
                ) VALUES (
	                @id_cfe_mfe, 
	                @cfop,
                    @cst_csosn,
	                @aliquota_icms, 
	                @valor_operacao, 
	                @valor_bc_icms, 
	                @valor_icms, 
	                @cod_obs, 
                    @valor_pis, 
                    @valor_cofins, 
                    @valor_pis_st, 
                    @valor_cofins_st, 
                    @valor_desconto, 
                    @valor_outras_despesas,
                    @valor_bruto,
                    @origem_mercadoria
                ) RETURNING id_cfe_mfe_item;");
            }

            ClsBDPostgreSQL bancoDeDados = ClsBDPostgreSQL.GetInstancia();

            command.Parameters.AddWithValue(ClsConfig.HabilitarCFeMFe ? "@id_cfe_mfe" : "@id_cfe_mfe", GetOwner().GetId());
            command.Parameters.AddWithValue("@cfop", Cfop);
            // Only the code of the tax situation is stored; Get rebuilds the object from that code
            // through ClsSitTribIcms.GetByCstCsosn.
            command.Parameters.AddWithValue("@cst_csosn", CstCsosn.Codigo);
            command.Parameters.AddWithValue("@aliquota_icms", (decimal)AliquotaIcms);
            command.Parameters.AddWithValue("@valor_operacao", (decimal)ValorOperacao);
            command.Parameters.AddWithValue("@valor_bc_icms", (decimal)ValorBcIcms);
            command.Parameters.AddWithValue("@valor_icms", (decimal)ValorIcms);
            command.Parameters.AddWithValue("@cod_obs", CodObs);
            command.Parameters.AddWithValue("@valor_pis", ValorPis);
            command.Parameters.AddWithValue("@valor_cofins", ValorCofins);
            command.Parameters.AddWithValue("@valor_pis_st", ValorPisSt);
            command.Parameters.AddWithValue("@valor_cofins_st", ValorCofinsSt);
            command.Parameters.AddWithValue("@valor_desconto", ValorDesconto);
            command.Parameters.AddWithValue("@valor_outras_despesas", ValorOutrasDespesas);
            command.Parameters.AddWithValue("@valor_bruto", ValorBruto);
            // Stored as its numeric code and turned back into an object by ClsIcmsOrigem.Get when
            // read.
            command.Parameters.AddWithValue("@origem_mercadoria", OrigemMercadoria.Codigo);

            // Keeps the key returned by RETURNING id_cfe_mfe_item, so GetId matches the stored row
            // afterwards.
            _id = (long)bancoDeDados.ExecutaQueryScalar(command);
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Gives Save the header whose id becomes this line's foreign key.
        /// </summary>
        public ClsCaixaCFeMFe GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Builds item objects from the rows of cfe_mfe_item returned by this select, giving each
        /// one pCFe as its owner.
        /// </summary>
        public static List<ClsCaixaCFeMFeItem> Get(ClsCaixaCFeMFe pCFe)
        {
            List<ClsCaixaCFeMFeItem> itens = new List<ClsCaixaCFeMFeItem>();

            var select = new NpgsqlCommand(@"                
	                SELECT 
	                    id_cfe_mfe_item, 
	                    id_cfe_mfe, 
                        cfop, 
                        cst_csosn,
	                    aliquota_icms, 
	                    valor_operacao, 
	                    valor_bc_icms, 
	                    valor_icms, 
	                    cod_obs, 
                        valor_pis, 
                        valor_cofins, 
                        valor_pis_st, 
                        valor_cofins_st, 
                        valor_desconto, 
                        valor_outras_despesas,
                        valor_bruto,
                        origem_mercadoria
                    FROM 
	                    cfe_mfe_item
                ");

            // Each row becomes one item in read order, with codes resolved in the same way as in
            // the header Get.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(select, (dr) =>
            {
                itens.Add
                (
                    new ClsCaixaCFeMFeItem
                    (
                        dr.Get("id_cfe_mfe_item", 0L),
                        pCFe,
                        dr.Get("cfop", 0),
                        ClsSitTribIcms.GetByCstCsosn(dr.Get("cst_csosn", (string)null)),
                        dr.Get("aliquota_icms", 0M),
                        dr.Get("valor_operacao", 0M),
                        dr.Get("valor_bc_icms", 0M),
                        dr.Get("valor_icms", 0M),
                        dr.Get("cod_obs", (string)null),
                        dr.Get("valor_pis", 0M),
                        dr.Get("valor_cofins", 0M),
                        dr.Get("valor_pis_st", 0M),
                        dr.Get("valor_cofins_st", 0M),
                        dr.Get("valor_desconto", 0M),
                        dr.Get("valor_outras_despesas", 0M),
                        dr.Get("valor_bruto", 0M),
                        ClsIcmsOrigem.Get(dr.Get("origem_mercadoria", 0))
                    )
                );
            }, false);

            return itens;
        }
    }
}
