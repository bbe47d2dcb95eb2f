/*
 * Holds one item of a CF-e SAT record with its fiscal values: CFOP, ICMS situation, rate, base and
 * amount, PIS and COFINS with their ST values, discount, other expenses, gross value and goods
 * origin. Save inserts the item into cfe_sat_item using its owner's id as id_cfe_sat and keeps the
 * id the database returns. It opens no transaction of its own; ClsCaixaCFeSat.Save calls it inside
 * that class's unit of work. The static Get reads items back, turning the stored cst_csosn and
 * origem_mercadoria codes into ClsSitTribIcms and ClsIcmsOrigem objects again.
 */
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System.Collections.Generic;

namespace JalneRo.Comercial.Caixa
{
    public class ClsCaixaCFeSatItem
    {
        #region Atributos

        /// <summary>
        /// Key id_cfe_sat_item; Save sets it from the RETURNING clause, and the constructor sets it
        /// when an item is loaded.
        /// </summary>
        private long _id;
        /// <summary>
        /// The header this item belongs to; Save reads its id as the foreign key, so it must be set
        /// and already saved.
        /// </summary>
        private ClsCaixaCFeSat _owner;
        private int _cfop;
        /// <summary>
        /// Stored in the database only as its Codigo and rebuilt through
        /// ClsSitTribIcms.GetByCstCsosn when read.
        /// </summary>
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
        /// <summary>
        /// Stored as its Codigo in the integer column origem_mercadoria and rebuilt with
        /// ClsIcmsOrigem.Get.
        /// </summary>
        private ClsIcmsOrigem _origemMercadoria;
        #endregion

        #region Propriedades

        public int Cfop
        {
            get => _cfop;
            set => _cfop = value;
        }
        public decimal AliquotaIcms
        {
            get => _aliquotaIcms;
            set => _aliquotaIcms = value;
        }
        public decimal ValorOperacao
        {
            get => _valorOperacao;
            set => _valorOperacao = value;
        }
        public decimal ValorBcIcms
        {
            get => _valorBcIcms;
            set => _valorBcIcms = value;
        }
        public decimal ValorIcms
        {
            get => _valorIcms;
            set => _valorIcms = value;
        }
        public string CodObs
        {
            get => _codObs;
            set => _codObs = value;
        }
        public ClsSitTribIcms CstCsosn
        {
            get => _cstCsosn;
            set => _cstCsosn = value;
        }
        public decimal ValorPis
        {
            get => _valorPis;
            set => _valorPis = value;
        }
        public decimal ValorCofins
        {
            get => _valorCofins;
            set => _valorCofins = value;
        }
        public decimal ValorPisSt
        {
            get => _valorPisSt;
            set => _valorPisSt = value;
        }
        public decimal ValorCofinsSt
        {
            get => _valorCofinsSt;
            set => _valorCofinsSt = value;
        }
        public decimal ValorDesconto
        {
            get => _valorDesconto;
            set => _valorDesconto = value;
        }
        public decimal ValorOutrasDespesas
        {
            get => _valorOutrasDespesas;
            set => _valorOutrasDespesas = value;
        }
        public decimal ValorBruto
        {
            get => _valorBruto;
            set => _valorBruto = value;
        }

        public ClsIcmsOrigem OrigemMercadoria
        {
            get => _origemMercadoria;
            set => _origemMercadoria = value;
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Copies every argument as given, with no checks. Both Get methods use it to rebuild
        /// stored items, and the header they pass becomes the owner.
        /// </summary>
        public ClsCaixaCFeSatItem(
            long id,
                ClsCaixaCFeSat owner,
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
        #endregion

        #region Getters
        /// <summary>
        /// Expects the owner to have an id already; ClsCaixaCFeSat.Save assigns it just before
        /// looping over its items. CstCsosn and OrigemMercadoria are dereferenced for their Codigo,
        /// so both must be set. Each call inserts a new row and overwrites _id.
        /// </summary>
        public void Save()
        {
            var sql = new NpgsqlCommand(@"INSERT INTO cfe_sat_item(
	                id_cfe_sat, 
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
	                @id_cfe_sat, 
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
                ) RETURNING id_cfe_sat_item;");
            var bd = Padroes.ClsBDPostgreSQL.GetInstancia();

            // The foreign key comes from the owner object, not from a stored column value.
            sql.Parameters.AddWithValue("@id_cfe_sat", GetOwner().GetId());
            sql.Parameters.AddWithValue("@cfop", Cfop);
            // Only the code goes to the table; Get maps it back to the object.
            sql.Parameters.AddWithValue("@cst_csosn", CstCsosn.Codigo);
            sql.Parameters.AddWithValue("@aliquota_icms", AliquotaIcms);
            sql.Parameters.AddWithValue("@valor_operacao", ValorOperacao);
            sql.Parameters.AddWithValue("@valor_bc_icms", ValorBcIcms);
            sql.Parameters.AddWithValue("@valor_icms", ValorIcms);
            sql.Parameters.AddWithValue("@cod_obs", CodObs);
            sql.Parameters.AddWithValue("@valor_pis", ValorPis);
            sql.Parameters.AddWithValue("@valor_cofins", ValorCofins);
            sql.Parameters.AddWithValue("@valor_pis_st", ValorPisSt);
            sql.Parameters.AddWithValue("@valor_cofins_st", ValorCofinsSt);
            sql.Parameters.AddWithValue("@valor_desconto", ValorDesconto);
            sql.Parameters.AddWithValue("@valor_outras_despesas", ValorOutrasDespesas);
            sql.Parameters.AddWithValue("@valor_bruto", ValorBruto);
            sql.Parameters.AddWithValue("@origem_mercadoria", OrigemMercadoria.Codigo);

            // The returned id_cfe_sat_item replaces _id, so GetId then matches the inserted row.
            _id = (long)bd.ExecutaQueryScalar(sql);
        }
        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Returns the header passed to the constructor; for items loaded by Get(null) this is
        /// null.
        /// </summary>
        public ClsCaixaCFeSat GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Given a header, loads only its items, matched by GetId. Given null, loads every item in
        /// the table with no filter or ordering. Each item's owner is pCFeSAT exactly as passed, so
        /// GetOwner returns null for items loaded with null.
        /// </summary>
        public static List<ClsCaixaCFeSatItem> Get(ClsCaixaCFeSat pCFeSAT)
        {
            var itens = new List<ClsCaixaCFeSatItem>();
            var sql = new NpgsqlCommand(@"                
	                SELECT 
	                    id_cfe_sat_item, 
	                    id_cfe_sat, 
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
	                    cfe_sat_item
                ");

            // The WHERE is appended only when a header is given; otherwise the base query runs as
            // it is.
            if (pCFeSAT != null)
            {
                sql.CommandText += @"
                    WHERE id_cfe_sat = @id_cfe_sat";
                sql.Parameters.AddWithValue("@id_cfe_sat", pCFeSAT.GetId());
            }

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, dr =>
            {
                // Builds one item per row; the owner comes from pCFeSAT and not from the
                // id_cfe_sat column.
                itens.Add(new ClsCaixaCFeSatItem(
                    dr.Get<long>("id_cfe_sat_item"), 
                        pCFeSAT,
                        dr.Get<int>("cfop"),
                        ClsSitTribIcms.GetByCstCsosn(dr.Get<string>("cst_csosn")),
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
                        ClsIcmsOrigem.Get(dr.Get<int>("origem_mercadoria"))
                    ));
            });
            // The list is empty when no row matches.
            return itens;
        }
        #endregion
    }
}
