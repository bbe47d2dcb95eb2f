/*
 * Loads delivery fees from config_taxa_servico, where only rows with delivery true count. Get
 * reads all of them ordered by name, or only active ones. GetById reads a single row by id. Each
 * row becomes an instance through the full constructor, which loads the linked product when
 * id_produto is not null. Through IClsTaxa the fee exposes its id, forwards product
 * synchronization to the inherited member, and always reports itself as mandatory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery
{
    public class ClsTaxaDelivery : ClsTaxa<ClsTaxaDelivery>, IClsTaxa
    {
        public ClsTaxaDelivery() : base()
        {

        }
        /// <summary>
        /// Sets the id and the percent-or-amount flag through their backing fields. All other
        /// values go through properties.
        /// </summary>
        public ClsTaxaDelivery(long id, string nome, decimal valor, bool inativo, bool percentualOuValor, ClsProduto produto, bool isDelivery) : base()
        {
            this._id = id;
            this.Nome = nome;
            this.Valor = valor;
            this.Inativo = inativo;
            this._percentualOuValor = percentualOuValor;
            this.Produto = produto;
            this.IsDelivery = isDelivery;
        }
        public ClsTaxaDelivery Clone()
        {
            // Copies every value into a new instance, but the Produto reference is shared with the
            // original.
            return new ClsTaxaDelivery(GetId(), Nome, Valor, Inativo, PercentualOuValor, Produto, IsDelivery);
        }
        public static List<ClsTaxaDelivery> Get(bool pVerInativos, NpgsqlConnection pConnection = null)
        {
            List<ClsTaxaDelivery> taxasDelivery = new List<ClsTaxaDelivery>();

            List<string> filtrosSql = new List<string>();
            // With pVerInativos false, the clause is appended after "WHERE delivery IS TRUE",
            // giving "delivery IS TRUE AND inativo IS FALSE". With true, the join yields an empty
            // string and only the delivery filter applies.
            if (!pVerInativos)
                filtrosSql.Add("AND inativo IS FALSE");


            NpgsqlCommand cmd = new NpgsqlCommand($@"
                SELECT
                    id_config_taxa_servico,
                    nome,
                    valor,
                    inativo,
                    percentual_ou_valor,
                    id_produto,
                    delivery
                FROM
                    config_taxa_servico
                WHERE delivery IS TRUE
                    {string.Join(" AND ", filtrosSql)}
                ORDER BY
                    nome;
            ", pConnection);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (NpgsqlDataReader dr) =>
            {
                // Called once per row returned, appending in the ORDER BY nome order.
                taxasDelivery.Add(new ClsTaxaDelivery(
                        dr.Get("id_config_taxa_servico", (long)0),
                        dr.Get("nome", (string)null),
                        dr.Get("valor", (decimal)0),
                        dr.Get("inativo", (bool)false),
                        dr.Get("percentual_ou_valor", (bool)false),
                        dr.IsNull("id_produto") ? null : ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                        dr.Get("delivery", false)
                    ));
            }, false);

            // Runs after the whole list is read. Each fee without a linked product is passed to
            // its own Update.
            taxasDelivery.FindAll(delegate (ClsTaxaDelivery taxa) { return taxa.Produto == null; }).ForEach(delegate (ClsTaxaDelivery taxa) { taxa.Update(taxa); });

            return taxasDelivery;
        }
        public static ClsTaxaDelivery GetById(string pId, NpgsqlConnection pConnection = null)
        {
            // A null id throws the same not-found message. A non-numeric id makes Convert.ToInt64
            // throw a FormatException.
            if (pId == null)
                throw new Exception("Taxa de delivery não encontrada.");

            ClsTaxaDelivery taxaDelivery = null;
            NpgsqlCommand cmd = new NpgsqlCommand($@"
                SELECT
                    id_config_taxa_servico,
                    nome,
                    valor,
                    inativo,
                    percentual_ou_valor,
                    id_produto,
                    delivery
                FROM
                    config_taxa_servico
                WHERE 
                    delivery IS TRUE AND
                    id_config_taxa_servico = @id_config_taxa_servico;
            ", pConnection);
            cmd.Parameters.AddWithValue("@id_config_taxa_servico", Convert.ToInt64(pId));
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (NpgsqlDataReader dr) =>
            {
                taxaDelivery = new ClsTaxaDelivery(
                        dr.Get("id_config_taxa_servico", (long)0),
                        dr.Get("nome", (string)null),
                        dr.Get("valor", (decimal)0),
                        dr.Get("inativo", (bool)false),
                        dr.Get("percentual_ou_valor", (bool)false),
                        dr.IsNull("id_produto") ? null : ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                        dr.Get("delivery", false)
                    );

            }, false);

            // Stays null when no delivery row has that id, for example an id that exists but has
            // delivery false.
            return taxaDelivery;
        }
        /// <summary>
        /// Explicit interface member that forwards to the inherited SincronizaProdutoVinculado with
        /// the previous fee.
        /// </summary>
        void IClsTaxa.SincronizaProdutoVinculado(IClsTaxa pTaxaServicoOld)
        {
            SincronizaProdutoVinculado(pTaxaServicoOld);
        }

        public long IdTaxa => GetId();
        /// <summary>
        /// Delivery fees always answer true here, whatever their stored values.
        /// </summary>
        bool IClsTaxa.ObrigatorioOuOpcional => true;
    }
}
