/*
 * Product record exchanged with the remote API. It holds identifiers, barcodes, name and grouping,
 * plus tax classification fields: NCM, CEST, ICMS codes, rate and base reduction, PIS/COFINS code,
 * benefit code, CBS/IBS codes with reductions and rates, FCP, and a restriction reason. The
 * demonstration, invoice and synchronization contracts all use it. CodigoExterno links back to the
 * local product: it is the local numeric id with the "produto_" prefix, and CodigoExternoId
 * recovers that number. The product lot response reuses the same prefix.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneProdutoContract
    {
        /// <summary>
        /// The Guid ids are nullable, so a JSON null or a missing value is kept as null.
        /// </summary>
        [JsonProperty("idProduto")]
        public Guid? IdProduto { get; set; }

        [JsonProperty("idCliente")]
        public Guid? IdCliente { get; set; }

        [JsonProperty("codigoExterno")]
        public string CodigoExterno { get; set; }

        /// <summary>
        /// This is a list because a product can carry several barcodes. A missing "codigosBarras"
        /// leaves it null, not empty.
        /// </summary>
        [JsonProperty("codigosBarras")]
        public List<string> CodigosBarras { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("grupo")]
        public string Grupo { get; set; }

        [JsonProperty("subgrupo")]
        public string Subgrupo { get; set; }

        [JsonProperty("ncm")]
        public string Ncm { get; set; }

        [JsonProperty("cest")]
        public string Cest { get; set; }

        [JsonProperty("cstIcms")]
        public string CstIcms { get; set; }

        [JsonProperty("csosnIcms")]
        public string CsosnIcms { get; set; }

        /// <summary>
        /// The rates and reductions are nullable decimals, so an unset value (null) stays distinct
        /// from 0.
        /// </summary>
        [JsonProperty("aliquotaIcms")]
        public decimal? AliquotaIcms { get; set; }

        [JsonProperty("reducaoBcIcms")]
        public decimal? ReducaoBcIcms { get; set; }

        [JsonProperty("cstPisCofins")]
        public string CstPisCofins { get; set; }

        [JsonProperty("cBenef")]
        public string CBenef { get; set; }

        [JsonProperty("cstCbsIbs")]
        public string CstCbsIbs { get; set; }

        [JsonProperty("codClassTribCbsIbs")]
        public string CodClassTribCbsIbs { get; set; }

        [JsonProperty("reducaoCbs")]
        public decimal? ReducaoCbs { get; set; }

        [JsonProperty("reducaoIbs")]
        public decimal? ReducaoIbs { get; set; }

        [JsonProperty("aliquotaCbs")]
        public decimal? AliquotaCbs { get; set; }

        [JsonProperty("aliquotaIbsUf")]
        public decimal? AliquotaIbsUf { get; set; }

        [JsonProperty("aliquotaIbsMun")]
        public decimal? AliquotaIbsMun { get; set; }

        [JsonProperty("fcp")]
        public decimal? Fcp { get; set; }

        [JsonProperty("motivoRestricao")]
        public string MotivoRestricao { get; set; }

        /// <summary>
        /// This property is static, so Newtonsoft does not serialize it.
        /// ClsTributoneProdutoLoteResponseContract uses it to parse its own CodigoExterno.
        /// </summary>
        public static string PrefixCodigoExterno { get => "produto_"; }
        /// <summary>
        /// This is a public instance property without JsonIgnore, so Newtonsoft includes it when
        /// serializing and runs the getter at that point.
        /// </summary>
        public long CodigoExternoId
        {
            get
            {
                // Every occurrence of the prefix is removed before parsing. "produto_123" gives
                // 123, and "123" without the prefix also gives 123. A null CodigoExterno makes
                // Replace throw NullReferenceException before the parse is attempted.
                if (long.TryParse(CodigoExterno.Replace(PrefixCodigoExterno, ""), out long id))
                    return id;

                // Any non-numeric remainder, such as "produto_abc", ends up here. The message
                // names the product through Nome.
                throw new Exception($"Código externo do produto \"{Nome}\" está com identificador inválido.");
            }
        }

        /// <summary>
        /// The only constructor. Newtonsoft deserializes through it, binding each parameter to the
        /// JSON property with the same name, and every value is stored as given.
        /// </summary>
        public ClsTributoneProdutoContract(
            Guid? idProduto,
            Guid? idCliente,
            string codigoExterno,
            List<string> codigosBarras,
            string nome,
            string grupo,
            string subgrupo,
            string ncm,
            string cest,
            string cstIcms,
            string csosnIcms,
            decimal? aliquotaIcms,
            decimal? reducaoBcIcms,
            string cstPisCofins,
            string cBenef,
            string cstCbsIbs,
            string codClassTribCbsIbs,
            decimal? reducaoCbs,
            decimal? reducaoIbs,
            decimal? aliquotaCbs,
            decimal? aliquotaIbsUf,
            decimal? aliquotaIbsMun,
            decimal? fcp,
            string  motivoRestricao)
        {
            IdProduto = idProduto;
            IdCliente = idCliente;
            CodigoExterno = codigoExterno;
            CodigosBarras = codigosBarras;
            Nome = nome;
            Grupo = grupo;
            Subgrupo = subgrupo;
            Ncm = ncm;
            Cest = cest;
            CstIcms = cstIcms;
            CsosnIcms = csosnIcms;
            AliquotaIcms = aliquotaIcms;
            ReducaoBcIcms = reducaoBcIcms;
            CstPisCofins = cstPisCofins;
            CBenef = cBenef;
            CstCbsIbs = cstCbsIbs;
            CodClassTribCbsIbs = codClassTribCbsIbs;
            ReducaoCbs = reducaoCbs;
            ReducaoIbs = reducaoIbs;
            AliquotaCbs = aliquotaCbs;
            AliquotaIbsUf = aliquotaIbsUf;
            AliquotaIbsMun = aliquotaIbsMun;
            Fcp = fcp;
            MotivoRestricao = motivoRestricao;
        }
    }
}
