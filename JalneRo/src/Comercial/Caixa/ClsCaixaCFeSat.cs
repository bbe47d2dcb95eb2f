/*
 * Persists and loads CF-e SAT records from the cfe_sat table together with their rows in
 * cfe_sat_item. Save inserts the header first and keeps the generated id_cfe_sat in _id. Only then
 * does it save each ClsCaixaCFeSatItem, because every item reads that id from its owner; all of
 * this runs between BeginWork and CommitWork on the ClsBDPostgreSQL instance. Get runs one LEFT
 * JOIN query and folds the flat rows back into headers with their item lists. The two update
 * methods and GetNegociacao all key on GetId, so they need an instance that was saved or loaded
 * first.
 */
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.Caixa
{
    public class ClsCaixaCFeSat
    {
        #region Atributos

        /// <summary>
        /// Database key id_cfe_sat; it stays 0 on an instance built with the parameterless
        /// constructor until Save stores the value returned by the INSERT, and only GetId exposes
        /// it.
        /// </summary>
        private long _id;
        private long _numeroSerieCFe;
        private long _numeroCFe;
        private string _chaveAcessoCFe;
        private DateTime? _dataHoraEmissaoCFe;
        private string _xmlAutorizadoCFe;
        private string _xmlCanceladoCFe;
        private string _chaveAcessoCanceladaCFe;
        private string _cpfCnpj;
        /// <summary>
        /// Id of the caixa row this record complements; when null it is written to the database as
        /// NULL.
        /// </summary>
        private long? _idCaixaOrigemCFeComplementar;
        /// <summary>
        /// Starts as an empty list so Save's item loop works on instances built with the
        /// parameterless constructor; the full constructor replaces it with the list it receives.
        /// </summary>
        private List<ClsCaixaCFeSatItem> _itens = new List<ClsCaixaCFeSatItem>();

        #endregion

        #region Propriedades

        public long NumeroSerieCFe
        {
            get => _numeroSerieCFe;
            set => _numeroSerieCFe = value;
        }

        public long NumeroCFe
        {
            get => _numeroCFe;
            set => _numeroCFe = value;
        }

        public string ChaveAcessoCFe
        {
            get => _chaveAcessoCFe;
            set => _chaveAcessoCFe = value;
        }

        /// <summary>
        /// Removes every occurrence of "CFe" from the key, so "CFe123" becomes "123". Replace is
        /// called directly on _chaveAcessoCFe, so the key must be set before this is read.
        /// </summary>
        public string ChaveAcessoSatFormatada => _chaveAcessoCFe.Replace("CFe", "");

        public DateTime? DataHoraEmissaoCFe
        {
            get => _dataHoraEmissaoCFe;
            set => _dataHoraEmissaoCFe = value;
        }

        public string XmlAutorizadoCFe
        {
            get => _xmlAutorizadoCFe;
            set => _xmlAutorizadoCFe = value;
        }

        public string XmlCanceladoCFe
        {
            get => _xmlCanceladoCFe;
            set => _xmlCanceladoCFe = value;
        }

        /// <summary>
        /// Backs the chave_acesso_cancelada_sat column; Save and UpdateDadosCancelamento both read
        /// it.
        /// </summary>
        public string ChaveAcessoCanceladoCFe
        {
            get => _chaveAcessoCanceladaCFe;
            set => _chaveAcessoCanceladaCFe = value;
        }

        /// <summary>
        /// The setter swaps the whole list, but each item keeps the owner given to its own
        /// constructor, and that owner's id is what the item's Save writes.
        /// </summary>
        public List<ClsCaixaCFeSatItem> Itens
        {
            get => _itens;
            set => _itens = value;
        }

        public string CpfCnpj 
        { 
            get => _cpfCnpj; 
            set => _cpfCnpj = value; 
        }

        public long? IdCaixaOrigemCFeComplementar
        {
            // Both branches of the conditional yield the field's value, null included.
            get => _idCaixaOrigemCFeComplementar.HasValue ? _idCaixaOrigemCFeComplementar.Value : (long?)null;
            set => _idCaixaOrigemCFeComplementar = value;
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Leaves _id at 0 and the item list empty; set the properties before calling Save.
        /// </summary>
        public ClsCaixaCFeSat()
        {
        }

        /// <summary>
        /// Used by Get to rebuild a stored record; the list is kept by reference, so later changes
        /// to itens show in Itens.
        /// </summary>
        public ClsCaixaCFeSat(
            long id,
            long numeroSerieSat,
            long numeroCFe,
            string chaveAcessoSat,
            DateTime? dataHoraEmissaoSat,
            string xmlAutorizadoSat,
            string xmlCanceladoSat,
            string chaveAcessoCanceladaSat,
            List<ClsCaixaCFeSatItem> itens,
            string cpfCnpj,
            long? idCaixaOrigemCFeComplementar
            )
        {
            _id = id;
            _numeroSerieCFe = numeroSerieSat;
            _numeroCFe = numeroCFe;
            _chaveAcessoCFe = chaveAcessoSat;
            _dataHoraEmissaoCFe = dataHoraEmissaoSat;
            _xmlAutorizadoCFe = xmlAutorizadoSat;
            _xmlCanceladoCFe = xmlCanceladoSat;
            _chaveAcessoCanceladaCFe = chaveAcessoCanceladaSat;
            _itens = itens;
            _cpfCnpj = cpfCnpj;
            _idCaixaOrigemCFeComplementar = idCaixaOrigemCFeComplementar;
        }
        #endregion

        #region Getters

        public long GetId() => _id;

        #endregion

        /// <summary>
        /// Runs BeginWork, the header insert, the item inserts and CommitWork in that order. If any
        /// step throws, RollBack runs and the exception is rethrown unchanged. Each call inserts a
        /// new header row.
        /// </summary>
        public void Save()
        {
            var sql = new NpgsqlCommand(@"
                    INSERT INTO cfe_sat(
	                    numero_serie_sat, 
	                    numero_cfe, 
	                    chave_acesso_sat, 
	                    data_hora_emissao_sat, 
	                    xml_sat_autorizada, 
	                    xml_sat_cancelada, 
	                    chave_acesso_cancelada_sat,
                        cpf_cnpj,
                        id_caixa_origem_cfe_complementar
                    )
                    VALUES (
	                    @numero_serie_sat, 
	                    @numero_cfe, 
	                    @chave_acesso_sat, 
	                    @data_hora_emissao_sat, 
	                    @xml_sat_autorizada, 
	                    @xml_sat_cancelada, 
	                    @chave_acesso_cancelada_sat,
                        @cpf_cnpj,
                        @id_caixa_origem_cfe_complementar
                    ) RETURNING id_cfe_sat
            ");

            sql.Parameters.AddWithValue("@numero_serie_sat", NumeroSerieCFe);
            sql.Parameters.AddWithValue("@numero_cfe", NumeroCFe);
            sql.Parameters.AddWithValue("@chave_acesso_sat", ChaveAcessoCFe);
            sql.Parameters.AddWithValue("@data_hora_emissao_sat", DataHoraEmissaoCFe);
            sql.Parameters.AddWithValue("@xml_sat_autorizada", XmlAutorizadoCFe);
            sql.Parameters.AddWithValue("@xml_sat_cancelada", XmlCanceladoCFe);
            sql.Parameters.AddWithValue("@chave_acesso_cancelada_sat", ChaveAcessoCanceladoCFe);
            // A CpfCnpj that is blank or only whitespace is sent as NULL instead of as text.
            sql.Parameters.AddWithValue("@cpf_cnpj", CpfCnpj.IsNullOrWhiteSpace()
                    ? (object)null
                    : CpfCnpj
                );
            // The (object) cast gives both branches one type, so AddWithValue receives either null
            // or the boxed id.
            sql.Parameters.AddWithValue("@id_caixa_origem_cfe_complementar",
                    IdCaixaOrigemCFeComplementar == null
                        ? (object)null
                        : IdCaixaOrigemCFeComplementar
                );

            var bd = ClsBDPostgreSQL.GetInstancia();
            try
            {
                bd.BeginWork();
                // This must come before the item loop: each item's Save reads GetOwner().GetId(),
                // which stays 0 until this line stores the RETURNING id.
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql);
                foreach (var item in Itens)
                {
                    item.Save();
                }
                bd.CommitWork();
            }
            catch (Exception)
            {
                // RollBack undoes the header insert as well, while _id keeps the value assigned
                // above.
                bd.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Rewrites only the cancellation XML and the cancellation key of the stored row, matched
        /// by GetId, so call it only on a saved or loaded instance.
        /// </summary>
        public void UpdateDadosCancelamento()
        {
            var sql = new NpgsqlCommand(@"
                UPDATE 
                    cfe_sat 
                SET
	                xml_sat_cancelada = @xml_sat_cancelada, 
	                chave_acesso_cancelada_sat = @chave_acesso_cancelada_sat
                WHERE 
                    id_cfe_sat = @id_cfe_sat;
            ");
            sql.Parameters.AddWithValue("@id_cfe_sat", GetId());
            sql.Parameters.AddWithValue("@xml_sat_cancelada", XmlCanceladoCFe);
            sql.Parameters.AddWithValue("@chave_acesso_cancelada_sat", ChaveAcessoCanceladoCFe);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);
        }

        /// <summary>
        /// Follows the same pattern as UpdateDadosCancelamento but writes both XML columns; keys
        /// and all other columns are left as stored.
        /// </summary>
        public void UpdateXmls()
        {
            var sql = new NpgsqlCommand(@"
                UPDATE 
                    cfe_sat 
                SET
	                xml_sat_autorizada = @xml_sat_autorizada, 
	                xml_sat_cancelada = @xml_sat_cancelada
                WHERE 
                    id_cfe_sat = @id_cfe_sat;
            ");
            sql.Parameters.AddWithValue("@id_cfe_sat", GetId());
            sql.Parameters.AddWithValue("@xml_sat_autorizada", XmlAutorizadoCFe);
            sql.Parameters.AddWithValue("@xml_sat_cancelada", XmlCanceladoCFe);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);
        }

        /// <summary>
        /// Finds the negociacao linked through the caixa row that points at this record. The inner
        /// join to negociacao drops caixa rows whose negotiation row does not exist, and the scalar
        /// is cast straight to long for ClsNegociacao.GetById.
        /// </summary>
        public ClsNegociacao GetNegociacao()
        {
            var sql = new NpgsqlCommand(@"
                select caixa.id_negociacao                
                from caixa
                inner join cfe_sat on caixa.id_cfe_sat = cfe_sat.id_cfe_sat
                inner join negociacao on negociacao.id_negociacao = caixa.id_negociacao
                where cfe_sat.id_cfe_sat = @idCfeSat;");

            sql.Parameters.AddWithValue("@idCfeSat", GetId());

            var negociacao = ClsNegociacao.GetById(null, (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql));

            return negociacao;
        }

        /// <summary>
        /// Every filter is optional and combined with AND, so with no arguments all records are
        /// returned. autorizadosOuCancelados true keeps rows without a cancellation XML, false
        /// keeps only rows with one, and null applies no filter. pConnection becomes the command's
        /// connection.
        /// </summary>
        public static List<ClsCaixaCFeSat> Get(ClsPeriodo periodo = null, bool? autorizadosOuCancelados = null, long? id = null, long? idCaixaOrigem = null, string chaveAcessoSat = null, NpgsqlConnection pConnection = null)
        {
            var cfes = new List<ClsCaixaCFeSat>();

            // "WHERE 1 = 1" lets each optional filter below simply append "AND ..." in any
            // combination. The LEFT JOIN returns a header with no items as a single row whose item
            // columns are NULL.
            var sql = new NpgsqlCommand(@"                
	            SELECT 
	                cfe_sat.id_cfe_sat,
	                cfe_sat.numero_serie_sat, 
	                cfe_sat.numero_cfe,
	                cfe_sat.chave_acesso_sat, 
	                cfe_sat.data_hora_emissao_sat,
	                cfe_sat.xml_sat_autorizada,
	                cfe_sat.xml_sat_cancelada,
	                cfe_sat.chave_acesso_cancelada_sat,
	                cfe_sat.cpf_cnpj,
                    cfe_sat.id_caixa_origem_cfe_complementar,

	                cfe_sat_item.id_cfe_sat_item, 
	                cfe_sat_item.cfop, 
	                cfe_sat_item.cst_csosn,
	                cfe_sat_item.aliquota_icms, 
	                cfe_sat_item.valor_operacao, 
	                cfe_sat_item.valor_bc_icms, 
	                cfe_sat_item.valor_icms, 
	                cfe_sat_item.cod_obs, 
	                cfe_sat_item.valor_pis, 
	                cfe_sat_item.valor_cofins, 
	                cfe_sat_item.valor_pis_st, 
	                cfe_sat_item.valor_cofins_st, 
	                cfe_sat_item.valor_desconto, 
	                cfe_sat_item.valor_outras_despesas,
	                cfe_sat_item.valor_bruto,
	                cfe_sat_item.origem_mercadoria
                FROM 
	                cfe_sat
                LEFT JOIN
	                cfe_sat_item USING(id_cfe_sat)
                WHERE 
	                1 = 1
            ")
            {
                Connection = pConnection
            };

            // BETWEEN includes both ends, so a record emitted exactly at DataFinal is returned.
            if (periodo != null)
            {
                sql.CommandText += @"
                    AND data_hora_emissao_sat BETWEEN @dataInicial AND @dataFinal";
                sql.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
                sql.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
            }

            if (autorizadosOuCancelados.HasValue)
            {
                if (autorizadosOuCancelados.Value)
                    sql.CommandText += @"
                        AND xml_sat_cancelada IS NULL";
                else
                    sql.CommandText += @"
                        AND xml_sat_cancelada IS NOT NULL";
            }

            if (id != null)
            {
                sql.CommandText += @" 
                    AND id_cfe_sat = @id_cfe_sat";
                sql.Parameters.AddWithValue("@id_cfe_sat", id);
            }

            if (idCaixaOrigem != null)
            {
                sql.CommandText += @" 
                    AND id_caixa_origem_cfe_complementar = @id_caixa_origem_cfe_complementar";
                sql.Parameters.AddWithValue("@id_caixa_origem_cfe_complementar", idCaixaOrigem.Value);
            }

            // A null, empty or whitespace key skips this filter instead of matching it.
            if (!string.IsNullOrWhiteSpace(chaveAcessoSat))
            {
                sql.CommandText += @" 
                    AND chave_acesso_sat = @chave_acesso_sat";
                sql.Parameters.AddWithValue("@chave_acesso_sat", chaveAcessoSat);
            }

            // Ordering by id keeps all rows of one header next to each other, and the grouping
            // below depends on that.
            sql.CommandText += @" 
                ORDER BY cfe_sat.id_cfe_sat;";

            // Holds the header being assembled; the reader delivers one row per item.
            ClsCaixaCFeSat cfe = null;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, dr =>
            {
                // A different id means the previous header is complete, so it is added to cfes and
                // a new one is built from this row. For example, rows with ids 5, 5, 7 give header
                // 5 with two items, then header 7, which is added after the read.
                if (cfe == null || cfe.GetId() != dr.Get<long>("id_cfe_sat"))
                {
                    if (cfe != null)
                        cfes.Add(cfe);

                    cfe = new ClsCaixaCFeSat(
                        dr.Get<long>("id_cfe_sat"),
                        dr.Get<long>("numero_serie_sat"),
                        dr.Get<long>("numero_cfe"),
                        dr.Get<string>("chave_acesso_sat"),
                        dr.Get<DateTime>("data_hora_emissao_sat"),
                        dr.Get<string>("xml_sat_autorizada"),
                        dr.Get<string>("xml_sat_cancelada"),
                        dr.Get<string>("chave_acesso_cancelada_sat"),
                     new List<ClsCaixaCFeSatItem>(),
                            dr.Get<string>("cpf_cnpj"),
                     dr.Get<long>("id_caixa_origem_cfe_complementar")
                        );
                }

                // A NULL item id comes from a header that has no items; that header keeps an empty
                // list.
                if (!dr.IsDBNull(dr.GetOrdinal("id_cfe_sat_item")))
                {
                    // Skips an item id already in the list, so a repeated row adds no duplicate.
                    if (!cfe.Itens.Exists(it => it.GetId() == dr.Get<long>("id_cfe_sat_item")))
                    {
                        // The new item's owner is this cfe, so saving the item later writes this
                        // header's id.
                        cfe.Itens.Add(new ClsCaixaCFeSatItem(
                            dr.Get<long>("id_cfe_sat_item"), 
                            cfe,
                            dr.Get<int>("cfop"),
                            GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms.GetByCstCsosn(dr.Get<string>("cst_csosn")),
                            dr.Get<decimal>("aliquota_icms"),
                            dr.Get<decimal>("valor_operacao"),
                            dr.Get<decimal>("valor_bc_icms"),
                            dr.Get<decimal>("valor_icms"),
                            dr.Get<string>("cod_obs"),
                            dr.Get<decimal>("valor_pis"),
                            dr.Get<decimal>("valor_cofins"),
                            dr.Get<decimal>("valor_pis_st"),
                            dr.Get<decimal>("valor_cofins_st"),
                            dr.Get<decimal>("valor_desconto"),
                            dr.Get<decimal>("valor_outras_despesas"),
                            dr.Get<decimal>("valor_bruto"),
                            GarriLor.Tributacao.ClsIcmsOrigem.Get(dr.Get<int>("origem_mercadoria"))
                            ));
                    }
                }
            });

            // The last header is never followed by a different id, so it is added here; with no
            // rows cfe stays null and an empty list is returned.
            if (cfe != null)
                cfes.Add(cfe);

            return cfes;
        }

        /// <summary>
        /// Returns true when at least one cfe_sat row has no cancellation XML.
        /// </summary>
        public static bool ExisteSATAutorizado()
        {
            var sql = new NpgsqlCommand(@"
                SELECT EXISTS
                (
	                SELECT 
		                id_cfe_sat
	                FROM 
		                cfe_sat
	                WHERE 
		                xml_sat_cancelada IS NULL
                );");

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql);
        }
    }
}
